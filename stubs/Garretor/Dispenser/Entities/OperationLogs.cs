// Stand-in for the Garretor dispenser operation log entity.
using System;

namespace Garretor.Dispenser.Entities.OperationLogs;

public class OperationLogEntity
{
	public DateTime Time { get; set; }
	public string Text { get; set; }
}
