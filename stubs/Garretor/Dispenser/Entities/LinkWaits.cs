// Stand-in for the Garretor dispenser link-wait entity: one wait period of the line link.
using System;

namespace Garretor.Dispenser.Entities.LinkWaits;

public class LinkWaitEntity
{
	public DateTime StartTime { get; set; }
	public DateTime? EndTime { get; set; }
}
