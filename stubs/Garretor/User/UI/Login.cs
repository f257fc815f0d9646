// Stand-in for the Garretor login dialogs: log a user in with a role, change the current user's password.
using System;
using System.Drawing;
using System.Windows.Forms;
using Garretor.User.Entities.User;
using Garretor.User.Enums;

namespace Garretor.User.UI.Forms.Login;

public class FrmUserLogin : Form
{
	private readonly TextBox userName = new TextBox { Name = "userName", Location = new Point(100, 20), Width = 200 };

	private readonly ComboBox role = new ComboBox { Name = "role", Location = new Point(100, 60), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };

	public FrmUserLogin()
	{
		Text = "用户登录";
		ClientSize = new Size(340, 150);
		StartPosition = FormStartPosition.CenterParent;
		foreach (RoleType r in Enum.GetValues(typeof(RoleType)))
		{
			role.Items.Add(r);
		}
		role.SelectedIndex = 0;
		Button ok = new Button { Name = "ok", Text = "确定", Location = new Point(100, 105) };
		Button cancel = new Button { Name = "cancel", Text = "取消", Location = new Point(200, 105), DialogResult = DialogResult.Cancel };
		ok.Click += Ok_Click;
		AcceptButton = ok;
		CancelButton = cancel;
		Controls.AddRange(new Control[]
		{
			new Label { Text = "用户名", Location = new Point(20, 23), AutoSize = true }, userName,
			new Label { Text = "角色", Location = new Point(20, 63), AutoSize = true }, role, ok, cancel
		});
	}

	private void Ok_Click(object sender, EventArgs e)
	{
		string name = userName.Text.Trim();
		if (name.Length == 0)
		{
			return;
		}
		// A known name is the same user again (keeps its card and password).
		UserInfo user = GlobalUserManager.Instance.Users.Find(u => u.Dicname == name);
		if (user == null)
		{
			user = new UserInfo { Dicname = name };
			GlobalUserManager.Instance.Users.Add(user);
		}
		user.Role = (RoleType)role.SelectedItem;
		GlobalUserManager.Instance.UserLogin(user);
		DialogResult = DialogResult.OK;
	}
}

public class FrmPasswordReset : Form
{
	private readonly TextBox oldPassword = new TextBox { Name = "oldPassword", Location = new Point(100, 20), Width = 200, PasswordChar = '*' };

	private readonly TextBox newPassword = new TextBox { Name = "newPassword", Location = new Point(100, 60), Width = 200, PasswordChar = '*' };

	private readonly Label state = new Label { Name = "state", Location = new Point(20, 95), AutoSize = true };

	public FrmPasswordReset()
	{
		Text = "修改密码";
		ClientSize = new Size(340, 160);
		StartPosition = FormStartPosition.CenterParent;
		Button ok = new Button { Name = "ok", Text = "确定", Location = new Point(100, 120) };
		Button cancel = new Button { Name = "cancel", Text = "取消", Location = new Point(200, 120), DialogResult = DialogResult.Cancel };
		ok.Click += Ok_Click;
		AcceptButton = ok;
		CancelButton = cancel;
		Controls.AddRange(new Control[]
		{
			new Label { Text = "原密码", Location = new Point(20, 23), AutoSize = true }, oldPassword,
			new Label { Text = "新密码", Location = new Point(20, 63), AutoSize = true }, newPassword, state, ok, cancel
		});
	}

	private void Ok_Click(object sender, EventArgs e)
	{
		// A user without a password yet has the empty password.
		UserInfo user = GlobalUserManager.Instance.CurrentUserInfo;
		if (user == null || oldPassword.Text != (user.Password ?? ""))
		{
			state.Text = user == null ? "未登录" : "原密码错误";
			return;
		}
		user.Password = newPassword.Text;
		DialogResult = DialogResult.OK;
	}
}
