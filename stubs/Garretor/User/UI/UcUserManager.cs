// Stand-in for the Garretor user management view: lists the users the sign-in service knows.
using System;
using System.Windows.Forms;
using Garretor.User.Entities.User;

namespace Garretor.User.UI.UserControls.UserManager;

public class UcUserManager : UserControl
{
	private readonly ListView list = new ListView { Name = "list", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

	public UcUserManager()
	{
		list.Columns.Add("用户名", 200);
		list.Columns.Add("角色", 150);
		list.Columns.Add("卡号", 200);
		Controls.Add(list);
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		foreach (UserInfo user in GlobalUserManager.Instance.Users)
		{
			list.Items.Add(new ListViewItem(new[] { user.Dicname, user.Role.ToString(), user.UserCard ?? "" }));
		}
	}
}
