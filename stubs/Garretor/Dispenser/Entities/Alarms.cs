// Stand-in for the Garretor dispenser alarm entities: definitions, PLC addresses and occurrences.
using System;

namespace Garretor.Dispenser.Entities.Alarms;

public class AlarmEntity
{
	public int Type { get; set; }
	public int PorgramNum { get; set; }
	public int SubIndex { get; set; }
	public int UnitId { get; set; }
	public int ALCD { get; set; }
	public string ResetAddress { get; set; }
	public string Message { get; set; }
}

public class AlarmAddress
{
	public int PorgramNum { get; set; }
	public int SubIndex { get; set; }
	public int Type { get; set; }
}

// One occurrence of an alarm; EndTime stays null while it is active.
public class AlarmRecord
{
	public AlarmEntity Alarm { get; set; }
	public DateTime StartTime { get; set; }
	public DateTime? EndTime { get; set; }
}
