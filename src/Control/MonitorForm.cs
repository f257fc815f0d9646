/*
 * Paged monitor that shows an IOControl on Page1 and embeds the window of a running rtioc or
 * NoTime process into Page3, choosing between them by MemoryType. Embedding is tried on every
 * visibility change while exetool.proApp is still null, and that process is killed when the
 * control is disposed.
 */
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Control.ControlGroup;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.MainForm.Control;

public class MonitorForm : PageControlH
{
	private readonly EmbeddedExeTool exetool = new EmbeddedExeTool();

	public static PLCEx.Data.PLC.ShareMemoryType MemoryType;

	private IOControl ioControl1;

	public MonitorForm()
	{
		InitializeComponent();
		Disposed += MonitorForm_Disposed;
		VisibleChanged += MonitorForm_VisibleChanged;
	}

	private void MonitorForm_VisibleChanged(object sender, System.EventArgs e)
	{
		if (exetool.proApp == null)
		{
			Init();
		}
	}

	private void MonitorForm_Disposed(object sender, System.EventArgs e)
	{
		if (exetool.proApp != null && !exetool.proApp.HasExited)
		{
			exetool.proApp?.Kill();
		}
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorForm));
		ioControl1 = new IOControl();
		Page1.SuspendLayout();
		SuspendLayout();
		resources.ApplyResources(Page1, "Page1");
		Page1.Controls.Add(ioControl1);
		resources.ApplyResources(Page7, "Page7");
		resources.ApplyResources(Page6, "Page6");
		resources.ApplyResources(Page5, "Page5");
		resources.ApplyResources(Page4, "Page4");
		resources.ApplyResources(Page3, "Page3");
		resources.ApplyResources(Page2, "Page2");
		resources.ApplyResources(Page8, "Page8");
		resources.ApplyResources(ioControl1, "ioControl1");
		ioControl1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		ioControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		ioControl1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
		ioControl1.ForeColor = System.Drawing.Color.White;
		ioControl1.Name = "ioControl1";
		resources.ApplyResources(this, "$this");
		Name = "MonitorForm";
		PageCount = 3;
		TitleHeight = 50f;
		Paint += MonitorForm_Paint;
		Page1.ResumeLayout(false);
		ResumeLayout(false);
	}

	public void Init()
	{
		Process[] processes;
		if (MemoryType == PLCEx.Data.PLC.ShareMemoryType.Rtioc)
			processes = Process.GetProcessesByName("rtioc");
		else
			processes = Process.GetProcessesByName("NoTime");
		for (int i = 0; i < processes.Length; i++)
		{
			// A process that cannot be embedded is killed.
			if (!exetool.LoadEXE(processes[i], Page3))
				processes[i].Kill();
		}
	}

	private void MonitorForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
		if (Page1.Visible)
		{
			ioControl1.Invalidate();
		}
	}
}
