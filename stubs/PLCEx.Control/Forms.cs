// Stand-in for PLCEx.Control.Forms of the PLCEx control library: the main-window base class that
// raises TimerWork from a UI timer while the form is loaded.
using System;
using System.Windows.Forms;

namespace PLCEx.Control.Forms;

public class MainForm : Form
{
	public delegate void TimerWorkEventHandler(object sender);

	public event TimerWorkEventHandler TimerWork;

	readonly Timer timer = new Timer { Interval = 100 };

	public MainForm()
	{
		timer.Tick += (s, e) => TimerWork?.Invoke(this);
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		timer.Start();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			timer.Stop();
			timer.Dispose();
		}
		base.Dispose(disposing);
	}
}
