// Stand-in for the Garretor dispenser UPH manager: shift (batch) and total OK/NG counts plus hourly
// records, all in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Garretor.Dispenser.Entities.ProcessUPHs;

namespace Garretor.Dispenser.Managers.ProcessUPHs;

public interface IProcessUPHManager
{
	event EventHandler<Tuple<int, int>> OnBatchUPHRefresh;
	event EventHandler<Tuple<int, int>> OnProcessUPHRefresh;
	void ProcessUPHRecord(int ok, int ng);
	void BatchUPHsClear();
	void ProcessUPHsClear();
}

public class ProcessUPHManager : IProcessUPHManager
{
	private readonly object sync = new object();
	private readonly List<ProcessUPHEntity> hours = new List<ProcessUPHEntity>();

	// Both carry (OK, NG) of their count.
	public event EventHandler<Tuple<int, int>> OnBatchUPHRefresh;
	public event EventHandler<Tuple<int, int>> OnProcessUPHRefresh;

	private int BatchOK, BatchNG, TotalOK, TotalNG;

	public void ProcessUPHRecord(int ok, int ng)
	{
		lock (sync)
		{
			BatchOK += ok;
			BatchNG += ng;
			TotalOK += ok;
			TotalNG += ng;
			var now = DateTime.Now;
			var hour = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);
			var record = hours.FirstOrDefault(h => h.Hour == hour);
			if (record == null)
				hours.Add(record = new ProcessUPHEntity { Hour = hour });
			record.OK += ok;
			record.NG += ng;
		}
		RaiseBatch();
		RaiseTotal();
	}

	public void BatchUPHsClear()
	{
		lock (sync)
			BatchOK = BatchNG = 0;
		RaiseBatch();
	}

	public void ProcessUPHsClear()
	{
		lock (sync)
			TotalOK = TotalNG = 0;
		RaiseTotal();
	}

	public List<ProcessUPHEntity> GetHourlyRecords()
	{
		lock (sync)
			return hours.ToList();
	}

	private void RaiseBatch() => OnBatchUPHRefresh?.Invoke(this, Tuple.Create(BatchOK, BatchNG));

	private void RaiseTotal() => OnProcessUPHRefresh?.Invoke(this, Tuple.Create(TotalOK, TotalNG));
}
