// Stand-in for the Garretor lock window: a maximised borderless window that hosts a lock screen control.
using System.Windows.Forms;

namespace Garretor.User.UI.Forms.Lock;

public class FrmPopupLockBase<T> : Form where T : Control, new()
{
	public T Content { get; }

	public FrmPopupLockBase()
	{
		FormBorderStyle = FormBorderStyle.None;
		WindowState = FormWindowState.Maximized;
		ShowInTaskbar = false;
		TopMost = true;
		Content = new T { Dock = DockStyle.Fill };
		Controls.Add(Content);
	}
}
