// Stand-in for the Garretor popup window: a dialog that hosts one user control of the sign-in service.
using System.Drawing;
using System.Windows.Forms;

namespace Garretor.User.UI.Forms;

public class FrmPopupBase<T> : Form where T : Control, new()
{
	public T Content { get; }

	public FrmPopupBase(string title, int width, int height)
	{
		Text = title;
		ClientSize = new Size(width, height);
		StartPosition = FormStartPosition.CenterParent;
		Content = new T { Dock = DockStyle.Fill };
		Controls.Add(Content);
	}
}
