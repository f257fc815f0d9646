// Stand-in for the Garretor dispenser equipment status manager: records each status with its time.
using System;
using System.Collections.Generic;
using System.Linq;
using Garretor.Dispenser.Entities.EQPStatuses;

namespace Garretor.Dispenser.Managers.EQPStatuses;

public interface IEQPCurrentStatusManager
{
	void InsertEQPCurrentStatus(EQPCurrentStatusEntity status);
}

public class EQPCurrentStatusManager : IEQPCurrentStatusManager
{
	private readonly List<EQPCurrentStatusEntity> statuses = new List<EQPCurrentStatusEntity>();

	public void InsertEQPCurrentStatus(EQPCurrentStatusEntity status)
	{
		status.Time = DateTime.Now;
		lock (statuses)
			statuses.Add(status);
	}

	public List<EQPCurrentStatusEntity> GetStatuses()
	{
		lock (statuses)
			return statuses.ToList();
	}
}
