// Stand-in for the Garretor dispenser link-wait manager: records the periods the machine waits on the
// line link.
using System;
using System.Collections.Generic;
using System.Linq;
using Garretor.Dispenser.Entities.LinkWaits;

namespace Garretor.Dispenser.Managers.LinkWaits;

public interface ILinkWaitManager
{
	void UpStreamWaitStart();
	void UpStreamWaitEnd();
	void DownStreamWaitStart();
	void DownStreamWaitEnd();
}

public class LinkWaitManager : ILinkWaitManager
{
	private readonly List<LinkWaitEntity> waits = new List<LinkWaitEntity>();

	public event EventHandler LinkWaitsChanged;

	public void UpStreamWaitStart() => WaitStart(false);
	public void UpStreamWaitEnd() => WaitEnd(false);
	public void DownStreamWaitStart() => WaitStart(true);
	public void DownStreamWaitEnd() => WaitEnd(true);

	// Each start opens a period on its side; each end closes that side's oldest open one.
	private void WaitStart(bool downStream)
	{
		lock (waits)
			waits.Add(new LinkWaitEntity { StartTime = DateTime.Now, DownStream = downStream });
		LinkWaitsChanged?.Invoke(this, EventArgs.Empty);
	}

	private void WaitEnd(bool downStream)
	{
		lock (waits)
		{
			var open = waits.FirstOrDefault(w => w.EndTime == null && w.DownStream == downStream);
			if (open == null)
				return;
			open.EndTime = DateTime.Now;
		}
		LinkWaitsChanged?.Invoke(this, EventArgs.Empty);
	}

	public List<LinkWaitEntity> GetWaits()
	{
		lock (waits)
			return waits.ToList();
	}
}
