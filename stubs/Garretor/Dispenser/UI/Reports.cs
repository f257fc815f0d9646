// Stand-in for the Garretor dispenser production report view: the hourly OK/NG records of the
// registered "ProcessUPHManager".
using System.Windows.Forms;
using Garretor.Dispenser.Managers.ProcessUPHs;

namespace Garretor.Dispenser.UI.UserControls.Reports;

public class UcProductionReport : UserControl
{
	private readonly ProcessUPHManager manager = GlobalManager.Instance.GetManager<ProcessUPHManager>("ProcessUPHManager");
	private readonly ListView list;

	public UcProductionReport()
	{
		list = ViewHelper.AddList(this, "Hour", "OK", "NG", "Total");
		if (manager == null)
			return;
		manager.OnProcessUPHRefresh += (s, e) => ViewHelper.OnUi(this, Reload);
		Reload();
	}

	private void Reload()
	{
		ViewHelper.Fill(list, manager.GetHourlyRecords(), h => new[] { h.Hour.ToString("yyyy-MM-dd HH:00"), h.OK.ToString(), h.NG.ToString(), (h.OK + h.NG).ToString() });
	}
}
