// Stand-in for EmbeddedExeTool of the PLCEx control library. There is no window embedding on this
// OS: a running process is taken into the page as a label naming it, and kept as proApp.
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace PLCEx.Control.Control;

public class EmbeddedExeTool
{
	public Process proApp { get; private set; }

	public bool LoadEXE(Process process, System.Windows.Forms.Control page)
	{
		if (process.HasExited || page.Controls.OfType<Label>().Any(label => label.Tag is Process))
			return false;
		page.Controls.Add(new Label
		{
			Text = $"{process.ProcessName} ({process.Id})",
			Tag = process,
			Dock = DockStyle.Fill,
			TextAlign = System.Drawing.ContentAlignment.MiddleCenter
		});
		proApp = process;
		return true;
	}
}
