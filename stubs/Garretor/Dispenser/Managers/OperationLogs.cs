// Stand-in for the Garretor dispenser operation log manager: keeps the operator actions in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Garretor.Dispenser.Entities.OperationLogs;

namespace Garretor.Dispenser.Managers.OperationLogs;

public interface IOperationLogManager
{
	void InsertOperationLog(string text, object tag);
}

public class OperationLogManager : IOperationLogManager
{
	private readonly List<OperationLogEntity> logs = new List<OperationLogEntity>();

	public event EventHandler LogInserted;

	// tag is the caller's extra data; the callers pass null and nothing keeps it.
	public void InsertOperationLog(string text, object tag)
	{
		lock (logs)
			logs.Add(new OperationLogEntity { Time = DateTime.Now, Text = text });
		LogInserted?.Invoke(this, EventArgs.Empty);
	}

	public List<OperationLogEntity> GetLogs()
	{
		lock (logs)
			return logs.ToList();
	}
}
