/*
 * Seven-page dark container; MainControl.Init fills Page1 to Page7 with alarm, report, process
 * data, link wait and operation log views.
 */
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using System.Drawing;

namespace PLCEx.MainForm.Control;

public class Log : PageControlH
{
	private System.ComponentModel.IContainer components = null;

	public Log()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log));
		SuspendLayout();
		resources.ApplyResources(Page1, "Page1");
		Page1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		resources.ApplyResources(Page7, "Page7");
		resources.ApplyResources(Page6, "Page6");
		resources.ApplyResources(Page5, "Page5");
		resources.ApplyResources(Page4, "Page4");
		resources.ApplyResources(Page3, "Page3");
		resources.ApplyResources(Page2, "Page2");
		resources.ApplyResources(Page8, "Page8");
		resources.ApplyResources(this, "$this");
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		Name = "Log";
		PageCount = 7;
		TitleHeight = 50f;
		ResumeLayout(false);
	}
}
