// Stand-in for the Garretor dispenser link-wait entity: one wait period of the line link, on the upstream or the
// downstream side.
using System;

namespace Garretor.Dispenser.Entities.LinkWaits;

public class LinkWaitEntity
{
	public DateTime StartTime { get; set; }
	public DateTime? EndTime { get; set; }
	public bool DownStream { get; set; }
}
