// The user menu, role -> PLC.User and the camera's user level, through each layout's own code.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garretor.User;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Garretor.User.UI.Forms;
using Garretor.User.UI.Forms.Login;
using Garretor.User.UI.UserControls.Bind;
using PLCEx.Data;
using PLCEx.MainForm.Start;
using Xunit;
using Level = PLCEx.Data.PLC.UserClass;

namespace PLCEx.MainForm.Tests;

/// <summary>
/// The constructor and Dispose both run Reset on the UI thread, so each test starts and ends signed
/// out as a guest.
/// </summary>
public class UserTests : IDisposable
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	static GlobalUserManager Users => GlobalUserManager.Instance;

	public UserTests() => Ui.Run(Reset);

	public void Dispose() => Ui.Run(Reset);

	// Closed forms of other tests stay subscribed to the sign-in service: drop them, then sign out.
	static void Reset()
	{
		// Setting the event fields to null drops every handler at once, including those of forms
		// this test opened and disposed.
		foreach (var name in new[] { "OnUserLoginChanged", "OnUserLogoutChanged" })
			typeof(GlobalUserManager).GetField(name, Any).SetValue(Users, null);
		Users.UserLogout(LogoutStatusType.Active, Users.CurrentUserInfo);
		// Test users carry the "t_" prefix from SignIn, so only they are removed from the user
		// list.
		Users.Users.RemoveAll(u => u.Dicname.StartsWith("t_"));
		PLC.User = Level.Guest;
		PLC.Manual[0] = false;
	}

	static Form Open(string layout) { var form = Host.Open(layout); form.Show(); return form; }

	// Opens the user menu as a user does (double-click on the name; H: right-click on the role), clicks an item.
	static void Menu(Form form, string item)
	{
		bool h = form is ControlH.MainForm;
		// The Base and V layouts open the menu from the user-name label, and H opens it from the
		// role label with a right-click.
		var label = Ui.All(form).First(c => c.Name == (h ? "Role" : "用户名称"));
		typeof(System.Windows.Forms.Control).GetMethod(h ? "OnMouseDown" : "OnDoubleClick", Any)
			.Invoke(label, new object[] { h ? new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) : EventArgs.Empty });
		// The menu field is declared on the layout's base class, so it is read from BaseType and
		// not from the form's own type.
		var menu = (ContextMenuStrip)form.GetType().BaseType.GetField("UserContextMenuStrip", Any).GetValue(form);
		Assert.True(menu.Visible);
		menu.Items[item + "ToolStripMenuItem"].PerformClick();
		menu.Close();
	}

	// Handles the next modal window of type T as a user would; returns it, or null when none opened.
	static Func<T> On<T>(Action<T> act) where T : Form
	{
		T seen = null;
		// The timer ticks on the UI thread inside the modal loop the dialog runs, so act can fill
		// and close the dialog while Menu is still blocked in PerformClick. If act leaves the
		// dialog open, the test hangs.
		var timer = new Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			if (Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal) is not T f) return;
			timer.Stop();
			act(seen = f);
		};
		timer.Start();
		// Calling the result stops the timer, so a handler left armed cannot act on a later
		// dialog.
		return () => { timer.Stop(); return seen; };
	}

	static System.Windows.Forms.Control Find(Form f, string name) => Ui.All(f).First(c => c.Name == name);

	static string Labels(Form form) => string.Join("|", Ui.All(form)
		.Where(c => new[] { "用户名称", "Role", "DicName", "UserCard" }.Contains(c.Name)).Select(c => c.Text));

	static UserInfo SignIn(RoleType role) { var u = new UserInfo { Dicname = "t_" + role, Role = role }; Users.UserLogin(u); return u; }

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	[InlineData("V")]
	public void MenuLogsInAnAdminWhoMayBindACardThenLogsOut(string layout) => Ui.Run(() =>
	{
		using var form = Open(layout);
		var login = On<FrmUserLogin>(f =>
		{
			Find(f, "userName").Text = "t_ann";
			((ComboBox)Find(f, "role")).SelectedItem = RoleType.Admin;
			((Button)Find(f, "ok")).PerformClick();
		});
		Menu(form, "用户登录");
		Assert.NotNull(login());
		Assert.Equal(Level.Admin, PLC.User);
		// The bind popup is closed at once; the test only needs it to open for an admin.
		var card = On<FrmPopupBase<UcUserCardBind>>(f => f.Close());
		Menu(form, "卡号绑定");
		Assert.NotNull(card());
		Ui.Pump(300);
		Assert.Contains("管理员", Labels(form));
		Assert.Contains("t_ann", Labels(form));
		// Logout asks for confirmation; the Cancel test below shows that only the confirming
		// answer signs out.
		var ok = Ui.Answer("OK");
		Menu(form, "用户登出");
		Assert.NotNull(ok());
		Assert.Null(Users.CurrentUserInfo);
		Assert.Equal(Level.Guest, PLC.User);
		Ui.Pump(300);
		Assert.Contains("未登录", Labels(form));
	});

	[Theory]
	[InlineData(null, Level.Guest)]
	[InlineData(RoleType.Guest, Level.Guest)]
	[InlineData(RoleType.Operator, Level.Operator)]
	[InlineData(RoleType.Engineer, Level.Engineer)]
	[InlineData(RoleType.Admin, Level.Admin)]
	[InlineData(RoleType.Mfr, Level.Manufactor)]
	[InlineData(RoleType.Debug, Level.Manufactor)]
	[InlineData((RoleType)9, Level.Guest)]
	public void RoleSetsPlcUserOnLoadLoginAndLogout(RoleType? role, Level level) => Ui.Run(() =>
	{
		// PLC.User starts at a level other than the expected one, so the first assert shows that
		// opening the form set it.
		var other = level == Level.Guest ? Level.Admin : Level.Guest;
		foreach (var layout in new[] { "Base", "H" })
		{
			// With no role, nobody is signed in and the form must fall back to Guest.
			var user = role == null ? null : SignIn(role.Value);
			PLC.User = other;
			using (var form = Open(layout))
			{
				Assert.Equal(level, PLC.User);
				// PLC.User is set to Admin just before logout, so reading Guest afterwards shows
				// the logout handler set it.
				PLC.User = Level.Admin;
				Users.UserLogout(LogoutStatusType.Active, user);
				Assert.Equal(Level.Guest, PLC.User);
				if (user != null)
				{
					PLC.User = other;
					Users.UserLogin(user);
					Assert.Equal(level, PLC.User);
				}
			}
			// Reset between the two layouts drops the first form's handlers and signs out before
			// the second form opens.
			Reset();
		}
	});

	[Theory]
	[InlineData("Base", "Guest", "Admin")]
	[InlineData("H", "OP", "Mgr")]
	[InlineData("V", "Wafer", "User")]
	public void CameraLevelFollowsTheUser(string layout, string guest, string user) => Ui.Run(() =>
	{
		// Engineer is set before the form opens, so the first read shows the camera level the
		// layout sets on opening.
		PLC.User = Level.Engineer;
		using var form = Host.Open(layout);
		var cam = PLCEx.Dispensing.Main.Camera.Camera.Cam;
		// A KT camera keeps its level in KTLevel; other cameras keep it in Level.
		Func<string> level = () => cam is QuintinAvision.C_KTvision kt ? kt.KTLevel.ToString() : cam.Level.ToString();
		Assert.Equal(user, level());
		form.Show();
		var op = SignIn(RoleType.Operator);
		Users.UserLogout(LogoutStatusType.Active, op);
		Assert.Equal(guest, level());
		Users.UserLogin(op);
		Assert.Equal(user, level());
	});

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	public void CardBindingIsRefusedBelowAdmin(string layout) => Ui.Run(() =>
	{
		using var form = Open(layout);
		SignIn(RoleType.Engineer);
		// An engineer gets a message to dismiss, and the bind popup must not open.
		var message = Ui.Answer("OK");
		var card = On<FrmPopupBase<UcUserCardBind>>(f => f.Close());
		Menu(form, "卡号绑定");
		Assert.NotNull(message());
		Assert.Null(card());
	});

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	public void LockScreenOpensOnlyInManualMode(string layout) => Ui.Run(() =>
	{
		using var form = Open(layout);
		foreach (var manual in new[] { false, true })
		{
			PLC.Manual[0] = manual;
			// A fresh Answer is armed for each pass. Outside manual mode no unlock dialog opens,
			// so unlock() returns null.
			var unlock = Ui.Answer("解锁");
			Menu(form, "锁屏界面");
			Assert.Equal(manual, unlock() != null);
		}
	});

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	public void LogoutCancelledKeepsTheUser(string layout) => Ui.Run(() =>
	{
		using var form = Open(layout);
		var user = SignIn(RoleType.Operator);
		var cancel = Ui.Answer("Cancel");
		Menu(form, "用户登出");
		Assert.NotNull(cancel());
		// After Cancel, the very same user object is still signed in, not a new one.
		Assert.Same(user, Users.CurrentUserInfo);
		Assert.Equal(Level.Operator, PLC.User);
	});
}
