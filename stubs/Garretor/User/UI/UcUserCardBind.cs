// Stand-in for the Garretor card binding view: binds a card number to the current user.
using System;
using System.Drawing;
using System.Windows.Forms;
using Garretor.User.Entities.User;

namespace Garretor.User.UI.UserControls.Bind;

public class UcUserCardBind : UserControl
{
	private readonly TextBox card = new TextBox { Name = "card", Location = new Point(100, 20), Width = 240 };

	private readonly Label state = new Label { Name = "state", Location = new Point(20, 100), AutoSize = true };

	public UcUserCardBind()
	{
		Button bind = new Button { Name = "bind", Text = "绑定", Location = new Point(100, 60) };
		bind.Click += Bind_Click;
		Controls.AddRange(new Control[] { new Label { Text = "卡号", Location = new Point(20, 23), AutoSize = true }, card, bind, state });
	}

	private void Bind_Click(object sender, EventArgs e)
	{
		UserInfo user = GlobalUserManager.Instance.CurrentUserInfo;
		if (user == null)
		{
			state.Text = "未登录";
			return;
		}
		user.UserCard = card.Text.Trim();
		state.Text = "已绑定: " + user.Dicname;
	}
}
