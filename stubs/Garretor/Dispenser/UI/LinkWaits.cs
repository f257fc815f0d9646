// Stand-in for the Garretor dispenser link-wait view: the wait periods of the registered
// "LinkWaitManager".
using System.Windows.Forms;
using Garretor.Dispenser.Managers.LinkWaits;

namespace Garretor.Dispenser.UI.UserControls.LinkWaits;

public class UcLinkWait : UserControl
{
	private readonly LinkWaitManager manager = GlobalManager.Instance.GetManager<LinkWaitManager>("LinkWaitManager");
	private readonly ListView list;

	public UcLinkWait()
	{
		list = ViewHelper.AddList(this, "Start", "End", "Seconds", "Stream");
		if (manager == null)
			return;
		manager.LinkWaitsChanged += (s, e) => ViewHelper.OnUi(this, Reload);
		Reload();
	}

	private void Reload()
	{
		ViewHelper.Fill(list, manager.GetWaits(), w => new[] { ViewHelper.Time(w.StartTime), ViewHelper.Time(w.EndTime), w.EndTime == null ? "" : ((int)(w.EndTime.Value - w.StartTime).TotalSeconds).ToString(), w.DownStream ? "Down" : "Up" });
	}
}
