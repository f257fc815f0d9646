// Stand-in for the Garretor dispenser process data view; the process data manager keeps no data, so
// the list stays empty.
using System.Windows.Forms;

namespace Garretor.Dispenser.UI.UserControls.ProcessDatas;

public class UcProcessData : UserControl
{
	public UcProcessData()
	{
		ViewHelper.AddList(this, "Time", "Data");
	}
}
