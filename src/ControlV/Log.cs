/*
 * Paged control whose designer setup applies localized resources to eight pages, gives the control
 * and Page1 a dark background, and sets six pages.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Control;

namespace PLCEx.MainForm.ControlV;

public class Log : PageControlH
{
	private IContainer components = null;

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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(Log));
		SuspendLayout();
		Page1.BackColor = Color.FromArgb(40, 40, 40);
		resources.ApplyResources(Page1, "Page1");
		resources.ApplyResources(Page7, "Page7");
		resources.ApplyResources(Page6, "Page6");
		resources.ApplyResources(Page5, "Page5");
		resources.ApplyResources(Page4, "Page4");
		resources.ApplyResources(Page3, "Page3");
		resources.ApplyResources(Page2, "Page2");
		resources.ApplyResources(Page8, "Page8");
		resources.ApplyResources(this, "$this");
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(40, 40, 40);
		Name = "Log";
		PageCount = 6;
		TitleHeight = 50f;
		ResumeLayout(false);
	}
}
