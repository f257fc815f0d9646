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
}

public class LinkWaitManager : ILinkWaitManager
{
	private readonly List<LinkWaitEntity> waits = new List<LinkWaitEntity>();

	public event EventHandler LinkWaitsChanged;

	// Each start opens a period; each end closes the oldest open one.
	public void UpStreamWaitStart()
	{
		lock (waits)
			waits.Add(new LinkWaitEntity { StartTime = DateTime.Now });
		LinkWaitsChanged?.Invoke(this, EventArgs.Empty);
	}

	public void UpStreamWaitEnd()
	{
		lock (waits)
		{
			var open = waits.FirstOrDefault(w => w.EndTime == null);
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
