// Stand-in for the Garretor default lock screen: shows that the machine is locked until Unlock is pressed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garretor.User.UI.UserControls.Lock;

public class UcDefaultLockScreen : UserControl
{
	public UcDefaultLockScreen()
	{
		Button unlock = new Button { Name = "unlock", Text = "解锁", Dock = DockStyle.Bottom, Height = 60 };
		unlock.Click += Unlock_Click;
		Controls.Add(new Label { Text = "已锁定", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(SystemFonts.DefaultFont.FontFamily, 36f) });
		Controls.Add(unlock);
	}

	private void Unlock_Click(object sender, EventArgs e)
	{
		Form form = FindForm();
		if (form == null)
		{
			return;
		}
		if (form.Modal)
		{
			form.DialogResult = DialogResult.OK;
		}
		else
		{
			form.Close();
		}
	}
}
