/*
 * Single-page container whose infoProduct panel on Page1 is where MainControl.Init places the
 * product editor.
 */
using PLCEx.Control.Control;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.MainForm.Control;

public class ProductManger : PageControlH
{
	internal Panel infoProduct;

	private System.ComponentModel.IContainer components = null;

	public ProductManger()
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductManger));
		infoProduct = new System.Windows.Forms.Panel();
		Page1.SuspendLayout();
		SuspendLayout();
		resources.ApplyResources(Page1, "Page1");
		Page1.Controls.Add(infoProduct);
		resources.ApplyResources(Page7, "Page7");
		resources.ApplyResources(Page6, "Page6");
		resources.ApplyResources(Page5, "Page5");
		resources.ApplyResources(Page4, "Page4");
		resources.ApplyResources(Page3, "Page3");
		resources.ApplyResources(Page2, "Page2");
		resources.ApplyResources(Page8, "Page8");
		resources.ApplyResources(infoProduct, "infoProduct");
		infoProduct.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		infoProduct.Name = "infoProduct";
		resources.ApplyResources(this, "$this");
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		Name = "ProductManger";
		PageCount = 1;
		TitleHeight = 50f;
		Page1.ResumeLayout(false);
		ResumeLayout(false);
	}
}
