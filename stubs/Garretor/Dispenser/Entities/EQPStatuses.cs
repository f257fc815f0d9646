// Stand-in for the Garretor dispenser equipment status entity.
using System;

namespace Garretor.Dispenser.Entities.EQPStatuses;

public class EQPCurrentStatusEntity
{
	public int Status { get; set; }
	public DateTime Time { get; set; }
}
