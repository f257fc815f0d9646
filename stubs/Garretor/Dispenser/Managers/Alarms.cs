// Stand-in for the Garretor dispenser alarm manager: in-memory alarm definitions, active alarms and
// their history, driven by PLC alarm addresses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Garretor.Dispenser.Entities.Alarms;

namespace Garretor.Dispenser.Managers.Alarms;

public interface IAlarmManager
{
	event EventHandler AlarmsUpdated;
	Task<List<AlarmEntity>> GetAllAlarms();
	void InsertAlarms(AlarmAddress[] addresses);
	void ResetAlarms(AlarmAddress[] addresses);
	void SetReadOnlyMode(bool readOnly);
}

public class AlarmManager : IAlarmManager
{
	private readonly object sync = new object();
	private readonly List<AlarmEntity> definitions = new List<AlarmEntity>();
	private readonly List<AlarmRecord> history = new List<AlarmRecord>();

	// Definitions added or removed.
	public event EventHandler AlarmsUpdated;
	// An alarm became active or was reset.
	public event EventHandler ActiveAlarmsChanged;
	public event EventHandler ReadOnlyModeChanged;

	public bool ReadOnly { get; private set; }

	public Task<List<AlarmEntity>> GetAllAlarms()
	{
		lock (sync)
			return Task.FromResult(definitions.ToList());
	}

	public void AddAlarm(AlarmEntity alarm)
	{
		lock (sync)
			definitions.Add(alarm);
		AlarmsUpdated?.Invoke(this, EventArgs.Empty);
	}

	public void RemoveAlarm(AlarmEntity alarm)
	{
		lock (sync)
			definitions.Remove(alarm);
		AlarmsUpdated?.Invoke(this, EventArgs.Empty);
	}

	public List<AlarmRecord> GetActiveAlarms()
	{
		lock (sync)
			return history.Where(r => r.EndTime == null).ToList();
	}

	public List<AlarmRecord> GetAlarmHistory()
	{
		lock (sync)
			return history.ToList();
	}

	private static bool Matches(AlarmEntity a, AlarmAddress address)
	{
		return a.PorgramNum == address.PorgramNum && a.SubIndex == address.SubIndex && a.Type == address.Type;
	}

	public void InsertAlarms(AlarmAddress[] addresses)
	{
		lock (sync)
		{
			var raised = new List<AlarmEntity>();
			foreach (var address in addresses)
			{
				var found = definitions.Where(a => Matches(a, address)).ToList();
				if (found.Count == 0)
					throw new InvalidOperationException($"No alarm is defined for PorgramNum {address.PorgramNum}, SubIndex {address.SubIndex}, Type {address.Type}.");
				raised.AddRange(found);
			}
			var now = DateTime.Now;
			foreach (var alarm in raised.Distinct())
			{
				if (!history.Any(r => r.Alarm == alarm && r.EndTime == null))
					history.Add(new AlarmRecord { Alarm = alarm, StartTime = now });
			}
		}
		ActiveAlarmsChanged?.Invoke(this, EventArgs.Empty);
	}

	public void ResetAlarms(AlarmAddress[] addresses)
	{
		lock (sync)
		{
			var now = DateTime.Now;
			foreach (var record in history.Where(r => r.EndTime == null && addresses.Any(a => Matches(r.Alarm, a))))
				record.EndTime = now;
		}
		ActiveAlarmsChanged?.Invoke(this, EventArgs.Empty);
	}

	public void SetReadOnlyMode(bool readOnly)
	{
		ReadOnly = readOnly;
		ReadOnlyModeChanged?.Invoke(this, EventArgs.Empty);
	}
}
