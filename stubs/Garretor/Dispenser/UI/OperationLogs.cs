// Stand-in for the Garretor dispenser operation log view: the entries of the registered
// "OperationLogManager".
using System.Windows.Forms;
using Garretor.Dispenser.Managers.OperationLogs;

namespace Garretor.Dispenser.UI.UserControls.OperationLogs;

public class UcOperationLog : UserControl
{
	private readonly OperationLogManager manager = GlobalManager.Instance.GetManager<OperationLogManager>("OperationLogManager");
	private readonly ListView list;

	public UcOperationLog()
	{
		list = ViewHelper.AddList(this, "Time", "Operation");
		if (manager == null)
			return;
		manager.LogInserted += (s, e) => ViewHelper.OnUi(this, Reload);
		Reload();
	}

	private void Reload()
	{
		ViewHelper.Fill(list, manager.GetLogs(), l => new[] { ViewHelper.Time(l.Time), l.Text });
	}
}
