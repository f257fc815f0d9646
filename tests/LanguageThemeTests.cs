// A language change (texts from resources, Message prefixes, Garretor language code) and a
// theme change (user menu, Garretor theme, H header and alarm carousel).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garretor.Internationalization;
using PLCEx.Control.Main;
using PLCEx.MainForm.Start;
using Xunit;

namespace PLCEx.MainForm.Tests;

public class LanguageThemeTests
{
	/// <summary>
	/// The form is opened, shown and pumped for 300 ms before the action runs, all inside Ui.Run.
	/// The finally block puts the culture back to zh-CN and the theme to Default before closing, so
	/// a failing assertion does not leave the next test in English or in the dark theme.
	/// </summary>
	static void With(string layout, Action<PLCEx.Control.Forms.MainForm> action)
	{
		Ui.Run(() =>
		{
			using var form = Host.Open(layout);
			try
			{
				form.Show();
				Ui.Pump(300);
				action(form);
			}
			finally
			{
				Language.CultureLanguage = "zh-CN";
				BaseTheme.CurrTheme = BaseTheme.ThemeType.Default;
				form.Close();
			}
		});
	}

	/// <summary>
	/// The private instance field is read by reflection on the owner type given. That type must be
	/// the one that declares the field (MainForm for Base, MainFormBase for H), because GetField
	/// with these flags does not return private fields declared on a base class.
	/// </summary>
	static ContextMenuStrip Menu(Form form, Type owner) =>
		(ContextMenuStrip)owner.GetField("UserContextMenuStrip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

	/// <summary>
	/// First throws when no control in the tree has the name.
	/// </summary>
	static System.Windows.Forms.Control Find(System.Windows.Forms.Control root, string name) => Ui.All(root).First(c => c.Name == name);

	[Theory]
	[InlineData("Base", null)]
	[InlineData("H", "Page12")]
	[InlineData("V", "Page12")]
	public void LanguageChangeBringsTextsBackFromResources(string layout, string page)
	{
		With(layout, form =>
		{
			string title = form.Text;
			// The title and the page text are overwritten first, so the assertions can only pass
			// if the change to en-US sets them again from resources. Base passes no page, so only
			// its title is checked, and MainPanel's first child is taken as the page's parent.
			form.Text = "changed";
			var pageOfMainControl = page == null ? null : Find(Find(form, "MainPanel").Controls[0], page);
			string pageText = pageOfMainControl?.Text;
			if (pageOfMainControl != null)
				pageOfMainControl.Text = "changed";
			Language.CultureLanguage = "en-US";
			Assert.Equal(title, form.Text);
			// Without this check the test would also pass when both texts were empty.
			Assert.NotEmpty(title);
			if (pageOfMainControl != null)
			{
				Assert.Equal(pageText, pageOfMainControl.Text);
				Assert.NotEmpty(pageText);
			}
		});
	}

	[Fact]
	public void UserMenuTextsComeBackWhenItOpens()
	{
		With("Base", form =>
		{
			var menu = Menu(form, typeof(PLCEx.MainForm.MainForm));
			var login = menu.Items[0];
			string text = login.Text;
			login.Text = "changed";
			// The first item was set to "changed". Showing the menu under the 用户名称 control is what
			// has to give it back its resource text 用户登录.
			menu.Show(Find(form, "用户名称"), 0, 10);
			Ui.Pump(100);
			menu.Close();
			Assert.Equal("用户登录", text);
			Assert.Equal(text, login.Text);
		});
	}

	[Theory]
	[InlineData("zh-TW", "zh_ww")]
	[InlineData("ja-JP", "ja_jp")]
	[InlineData("th-TH", "th_th")]
	[InlineData("ko-KR", "en_ww")]
	public void CultureMapsToGarretorLanguageCode(string culture, string code)
	{
		// Base has its own copy of the mapping; H and V use MainFormBase's.
		foreach (var layout in new[] { "Base", "H" })
		{
			With(layout, form =>
			{
				// Setting a code that no culture maps to first means the assertion cannot pass on
				// a code left over from an earlier case. For example, ko-KR has no own code and is
				// expected to fall back to en_ww.
				GlobalInternationalizationManager.Language.SetCurrentLanguage("none");
				Language.CultureLanguage = culture;
				Assert.Equal(code, GlobalInternationalizationManager.Language.CurrentLanguage);
			});
		}
	}

	[Fact]
	public void HeaderPrefixesFollowTheLanguage()
	{
		With("H", form =>
		{
			var scan = Find(form, "ScanTimeStr");
			var run = Find(form, "RunTimeStr");
			Assert.StartsWith("周期:", scan.Text);
			Assert.StartsWith("运行时间:", run.Text);
			Language.CultureLanguage = "en-US";
			// The prefixes are checked only after 300 ms of pumping, so they may be rewritten on a
			// later tick rather than at the moment the culture changes.
			Ui.Pump(300);
			Assert.StartsWith("Cycle:", scan.Text);
			Assert.StartsWith("RunTime:", run.Text);
		});
	}

	[Fact]
	public void ThemeChangeReachesGarretorMenuAndHHeader()
	{
		With("H", form =>
		{
			var h = (PLCEx.MainForm.ControlH.MainForm)form;
			var menu = Menu(form, typeof(MainFormBase));
			var carousel = h.AlmPanle.Controls[0];
			var dark = Color.FromArgb(40, 40, 40);

			// Default is set explicitly, so the light-theme expectations do not rest on whatever
			// theme was current.
			BaseTheme.CurrTheme = BaseTheme.ThemeType.Default;
			Assert.IsType<Garretor.Windows.Themes.Light>(Garretor.Windows.Theme.CurrentTheme);
			Assert.Equal(SystemColors.Control, h.tableLayoutPanel1000.BackColor);
			Assert.Equal(SystemColors.ControlText, h.tableLayoutPanel1000.ForeColor);
			Assert.Equal(SystemColors.Control, carousel.BackColor);
			Assert.Equal(SystemColors.Control, menu.BackColor);

			BaseTheme.CurrTheme = BaseTheme.ThemeType.Dark;
			Assert.IsType<Garretor.Windows.Themes.Dark>(Garretor.Windows.Theme.CurrentTheme);
			Assert.Equal(dark, h.tableLayoutPanel1000.BackColor);
			Assert.Equal(Color.White, h.tableLayoutPanel1000.ForeColor);
			Assert.Equal(dark, carousel.BackColor);
			Assert.Equal(dark, menu.BackColor);
			// In the dark theme each item of the user menu must also have white text, not only the
			// strip's background.
			Assert.All(menu.Items.Cast<ToolStripItem>(), item => Assert.Equal(Color.White, item.ForeColor));
		});
	}
}
