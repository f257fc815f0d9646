// Stand-in for the widgets of PLCEx.Control.Control (PLCEx control library): buttons and number
// fields bound to the PLC memory of PLCEx.Data, and the themed group box, label and context menu.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;

namespace PLCEx.Control.Control;

public class MyButton : Button
{
	public enum ColorThemeEnum { Normal, Warning, Default, Bright, LED }

	public bool AutoCheck { get; set; }
	public bool Checked { get; set; }
	public bool CheckedProminent { get; set; }
	public bool CheckedTextDifferent { get; set; }
	public ColorThemeEnum ColorTheme { get; set; }
	public Color CustomForeColor { get; set; }
	public bool Door { get; set; }
	public bool EEnabled { get; set; }
	public bool Home { get; set; }
	public int ImageKeyNum { get; set; }
	public bool Man { get; set; }
	public Color OffColor { get; set; }
	public Color OnColor { get; set; }
	public uint PressDownTime { get; set; }
	public int ProgramNum { get; set; }
	public ContentAlignment StickAlign { get; set; }
	public int StickDistance { get; set; }
	public int StickHeight { get; set; }
	public int UnitNum { get; set; }
	public PLC.UserClass UserClass { get; set; }
}

// Shows its read bit (OnColor when set, OffColor when not) and writes its write bit when clicked.
public class PLCButton : MyButton
{
	readonly Timer refresh = new Timer { Interval = 200 };

	public bool Affirm { get; set; }
	public string LogName { get; set; }
	public double RAddr { get; set; }
	public bool Reverse { get; set; }
	public PLC.Bit_Type RType { get; set; }
	public Base.SetType SetType { get; set; }
	public double WAddr { get; set; }
	public bool WriteEnabled { get; set; }
	public PLC.Bit_Type WType { get; set; }

	public PLCButton()
	{
		refresh.Tick += (s, e) => ShowState();
	}

	void ShowState()
	{
		Checked = PLC.GetBit(RType, RAddr) != Reverse;
		Color color = Checked ? OnColor : OffColor;
		if (BackColor != color)
			BackColor = color;
	}

	protected override void OnClick(EventArgs e)
	{
		base.OnClick(e);
		if (WriteEnabled && PLC.User >= UserClass)
		{
			bool value = SetType != Base.SetType.Toggle || !PLC.GetBit(WType, WAddr);
			PLC.SetBit(WType, WAddr, value);
			if (SetType == Base.SetType.Set_Reset || SetType == Base.SetType.立即)
				ResetLater();
			Base.OnLogRecord($"{LogName}: {WType}{WAddr:0.00} = {(value ? "ON" : "OFF")}");
		}
		ShowState();
	}

	// A pulse: the write bit goes back to false after PressDownTime ms.
	void ResetLater()
	{
		var pulse = new Timer { Interval = Math.Max(1, (int)PressDownTime) };
		pulse.Tick += (s, e) =>
		{
			pulse.Dispose();
			PLC.SetBit(WType, WAddr, false);
		};
		pulse.Start();
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		ShowState();
		refresh.Start();
	}

	protected override void OnHandleDestroyed(EventArgs e)
	{
		refresh.Stop();
		base.OnHandleDestroyed(e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			refresh.Dispose();
		base.Dispose(disposing);
	}
}

// Shows PLC.DT[Addr].L with DecimalPlaces decimals as its Text, refreshed by a timer.
public class PLCNumShow : System.Windows.Forms.Control
{
	readonly Timer refresh = new Timer { Interval = 200 };

	public int Addr { get; set; }
	public ushort DecimalPlaces { get; set; }
	public bool Door { get; set; }
	public PLC.DT_Type DTType { get; set; }
	public bool EEnabled { get; set; }
	public bool Home { get; set; }
	public bool Man { get; set; }
	public int ProgramNum { get; set; }
	public PLC.ShowModeEnum ShowMode { get; set; }
	public PLC.Data_Type Type { get; set; }
	public int UnitNum { get; set; }
	public PLC.UserClass UserClass { get; set; }

	public PLCNumShow()
	{
		SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		refresh.Tick += (s, e) => ShowValue();
	}

	internal double Factor => Math.Pow(10, DecimalPlaces);

	internal void ShowValue()
	{
		string text = (PLC.DT[Addr].L / Factor).ToString("F" + DecimalPlaces, CultureInfo.InvariantCulture);
		if (Text != text)
			Text = text;
	}

	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);
		Invalidate();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		ShowValue();
		refresh.Start();
	}

	protected override void OnHandleDestroyed(EventArgs e)
	{
		refresh.Stop();
		base.OnHandleDestroyed(e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			refresh.Dispose();
		base.Dispose(disposing);
	}
}

// A PLCNumShow whose click (by a user at or above UserClass) asks for a new value within
// Minimum..Maximum, writes it to PLC.DT[Addr].L and logs it.
public class PLCNumInput : PLCNumShow
{
	public int AddrMaxMin { get; set; }
	public string LogName { get; set; }
	public double MaxDifferent { get; set; }
	public double Maximum { get; set; }
	public double Minimum { get; set; }
	public bool WriteEnabled { get; set; }

	protected override void OnClick(EventArgs e)
	{
		base.OnClick(e);
		if (!WriteEnabled || PLC.User < UserClass)
			return;
		double scale = Factor;
		using var dialog = new NumInputDialog(LogName, Text, Minimum, Maximum, v => Math.Abs(v * scale) <= int.MaxValue);
		if (dialog.ShowDialog(this) != DialogResult.OK)
			return;
		string old = Text;
		PLC.DT[Addr].L = (int)Math.Round(dialog.Value * scale);
		ShowValue();
		Base.OnLogRecord($"{LogName}: {old} -> {Text}");
	}
}

sealed class NumInputDialog : Form
{
	public double Value { get; private set; }

	public NumInputDialog(string title, string current, double minimum, double maximum, Func<double, bool> fits)
	{
		Text = title;
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterParent;
		MinimizeBox = false;
		MaximizeBox = false;
		ShowInTaskbar = false;
		ClientSize = new Size(260, 100);
		var range = new Label { Text = $"{minimum} ~ {maximum}", Bounds = new Rectangle(10, 8, 240, 20) };
		var box = new TextBox { Name = "Value", Bounds = new Rectangle(10, 30, 240, 24) };
		var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(90, 64, 75, 26) };
		var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(175, 64, 75, 26) };
		box.TextChanged += (s, e) =>
		{
			ok.Enabled = double.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) && v >= minimum && v <= maximum && fits(v);
			Value = v;
		};
		box.Text = current;
		Controls.AddRange(new System.Windows.Forms.Control[] { range, box, ok, cancel });
		AcceptButton = ok;
		CancelButton = cancel;
	}
}

public class MyGroupBox : GroupBox
{
	public Color BorderColor { get; set; }

	protected override void OnPaint(PaintEventArgs e)
	{
		Size caption = TextRenderer.MeasureText(Text, Font);
		int top = caption.Height / 2;
		e.Graphics.Clear(BackColor);
		using (var pen = new Pen(BorderColor))
			e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
		TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 0), ForeColor, BackColor);
	}
}

public class MyLabel : Label
{
	public Color CustomForeColor { get; set; }
}

public class MyContextMenuStrip : ContextMenuStrip
{
	public MyContextMenuStrip(IContainer container) : base(container)
	{
	}

	public void ThemeChage()
	{
		BackColor = BaseTheme.FormBackColor;
		ForeColor = BaseTheme.FormForeColor;
		foreach (ToolStripItem item in Items)
		{
			item.BackColor = BaseTheme.FormBackColor;
			item.ForeColor = BaseTheme.FormForeColor;
		}
	}
}

// Paints a strip in its own BackColor, so the theme colours set by ThemeChage show.
public class CustomProfessionalRenderer : ToolStripProfessionalRenderer
{
	protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
	{
		using var brush = new SolidBrush(e.ToolStrip.BackColor);
		e.Graphics.FillRectangle(brush, e.AffectedBounds);
	}

	protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
	{
		using var brush = new SolidBrush(e.ToolStrip.BackColor);
		e.Graphics.FillRectangle(brush, e.AffectedBounds);
	}
}
