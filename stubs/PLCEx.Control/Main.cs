// Stand-in for PLCEx.Control.Main of the PLCEx control library: the operation-log and recipe events
// (Base), the current theme and its colours (BaseTheme) and the current language with its texts,
// resource reapplying and message box (Language).
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace PLCEx.Control.Main;

public static class Base
{
	public enum SetType { Toggle, Reset, Set_Reset, 立即 }

	public static event Action<string> LogRecord;

	public static event Action LoadProductAfter;

	// The PLC widgets log their writes through this.
	public static void OnLogRecord(string log) => LogRecord?.Invoke(log);

	public static void OnLoadProductAfter() => LoadProductAfter?.Invoke();
}

public static class BaseTheme
{
	public enum ThemeType { Default, Dark }

	static ThemeType theme;

	public static event Action<ThemeType> ThemeChage;

	public static ThemeType CurrTheme
	{
		get => theme;
		set
		{
			theme = value;
			ThemeChage?.Invoke(value);
		}
	}

	public static Color FormBackColor => BackColorOf(theme);

	public static Color FormForeColor => ForeColorOf(theme);

	internal static Color BackColorOf(ThemeType type) => type == ThemeType.Dark ? Color.FromArgb(40, 40, 40) : SystemColors.Control;

	internal static Color ForeColorOf(ThemeType type) => type == ThemeType.Dark ? Color.White : SystemColors.ControlText;
}

public static class Language
{
	static string culture = "zh-CN";

	public static event Action<string, string> FormLanguageChange;

	public static string CultureLanguage
	{
		get => culture;
		set
		{
			string old = culture;
			culture = value;
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(value);
			FormLanguageChange?.Invoke(old, value);
		}
	}

	// Position of the current language in the (zh, en, ja, ko, vi, th) argument order.
	static int Index()
	{
		if (culture.StartsWith("zh"))
			return 0;
		if (culture.StartsWith("ja"))
			return 2;
		if (culture.StartsWith("ko"))
			return 3;
		if (culture.StartsWith("vi"))
			return 4;
		if (culture.StartsWith("th"))
			return 5;
		return 1;
	}

	// Sets "<name>.Text" of the control ("$this" for a root form or user control, whose resources
	// these are; a menu strip is named), of its ToolStrip items and of its children; a child
	// UserControl gets its own text only, its inside belongs to its own resources.
	public static void ApplyResouce(System.Windows.Forms.Control control, ResourceManager resources)
	{
		try
		{
			Apply(control, control is ContainerControl ? "$this" : control.Name, resources);
		}
		catch (MissingManifestResourceException)
		{
			// The type has no resources: there is nothing to reapply.
		}
	}

	static void Apply(System.Windows.Forms.Control control, string name, ResourceManager resources)
	{
		SetText(name, resources, text => control.Text = text);
		if (control is ToolStrip strip)
		{
			foreach (ToolStripItem item in strip.Items)
				SetText(item.Name, resources, text => item.Text = text);
		}
		foreach (System.Windows.Forms.Control child in control.Controls)
		{
			if (child is UserControl)
				SetText(child.Name, resources, text => child.Text = text);
			else
				Apply(child, child.Name, resources);
		}
	}

	static void SetText(string name, ResourceManager resources, Action<string> set)
	{
		if (string.IsNullOrEmpty(name))
			return;
		string text = resources.GetString(name + ".Text", CultureInfo.CurrentUICulture);
		if (text != null)
			set(text);
	}

	public class Message
	{
		readonly string[] texts;

		public Message(string zh, string en, string ja, string ko, string vi, string th)
		{
			texts = new[] { zh, en, ja, ko, vi, th };
		}

		public string String => texts[Index()];
	}

	public class Messages
	{
		readonly string[][] texts;

		public Messages(string[] zh, string[] en, string[] ja, string[] ko, string[] vi, string[] th)
		{
			texts = new[] { zh, en, ja, ko, vi, th };
		}

		public string[] String => texts[Index()];
	}

	public static class MessageBox
	{
		public static DialogResult Show(IWin32Window owner, Message message, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return System.Windows.Forms.MessageBox.Show(owner, message.String, "", buttons, icon, defaultButton);
		}
	}
}
