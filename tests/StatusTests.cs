/*
 * Drives the PLC mode flags and the form's upstream and downstream waits, lets the form's timers
 * run by pumping messages on the UI thread, and checks what the header and the status label show
 * and what the status and link-wait managers record. Forms are created and shown through Ui.Get,
 * so they belong to the UI thread. Set writes only index 0 of each flag array. Close clears every
 * flag and both waits before closing, so the next test starts from no mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garretor.Dispenser;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Dispenser.Managers.LinkWaits;
using Garretor.Dispenser.UI.UserControls.LinkWaits;
using PLCEx.Data;
using PLCEx.MainForm.Start;
using Xunit;

namespace PLCEx.MainForm.Tests;

public class StatusTests
{
	static Form Open(string layout) => Ui.Get(() => { var f = Host.Open(layout); f.Show(); Ui.Pump(150); return (Form)f; });

	static System.Windows.Forms.Control Find(Form form, string name) => Ui.All(form).First(c => c.Name == name);

	// The flags named in `flags` are set, all others cleared; up/down are the form's link waits.
	static void Set(Form form, string flags, bool up = false, bool down = false)
	{
		// An empty string splits into one empty token that matches no flag name, so Set(form, "")
		// clears all six flags.
		var on = flags.Split(' ');
		foreach (var (name, area) in new[] { ("Manual", PLC.Manual), ("Homeing", PLC.Homeing), ("Auto", PLC.Auto), ("AutoStart", PLC.AutoStart), ("AutoStop", PLC.AutoStop), ("Wait", PLC.Wait) })
			area[0] = on.Contains(name);
		// A form that is not a MainFormBase is cast to MainForm, so any other form type throws
		// here.
		if (form is MainFormBase b) { b.UpStreamWait = up; b.DownStreamWait = down; }
		else { var m = (MainForm)form; m.UpStreamWait = up; m.DownStreamWait = down; }
	}

	static void Close(Form form) => Ui.Run(() => { Set(form, ""); form.Close(); });

	/// <summary>
	/// Values are in microseconds. Cycle 1234 gives "01.234ms". A run time of 90_000_000 (90 s)
	/// gives "00.00:01:30", read as days.hours:minutes:seconds, and 90_061_000_000 is 90061 s =
	/// 86400 + 3600 + 60 + 1, which gives "01.01:01:01".
	/// </summary>
	[Theory]
	[InlineData("Base", 1234, 90_000_000L, "01.234ms", "00.00:01:30")]
	[InlineData("H", 12345, 3_600_000_000L, "12.345ms", "00.01:00:00")]
	[InlineData("V", 7, 90_061_000_000L, "00.007ms", "01.01:01:01")]
	public unsafe void HeaderShowsClockScanRunTimeAndRunLight(string layout, long cycle, long runTime, string scan, string run)
	{
		var form = Open(layout);
		// Stop joins the scan thread, so ScanLoop cannot overwrite the Sys values written next.
		// With the PLC no longer running, the run light is expected to be red.
		PLC.Stop();
		try
		{
			PLC.Sys->Cycle = cycle;
			PLC.Sys->RunTime = runTime;
			Ui.Run(() =>
			{
				// TimeStr is blanked first, so the year check passes only if the form writes the
				// clock again during the pump.
				Find(form, "TimeStr").Text = "";
				Ui.Pump(300);
				Assert.EndsWith(scan, Find(form, "ScanTimeStr").Text);
				Assert.EndsWith(run, Find(form, "RunTimeStr").Text);
				Assert.Contains(DateTime.Now.Year.ToString(), Find(form, "TimeStr").Text);
				if (layout == "H") Assert.Contains(DateTime.Now.Year.ToString(), Find(form, "StartTimeStr").Text);
				Assert.Equal(Color.Red, Find(form, "RunStr").BackColor);
			});
		}
		finally { PLC.Start(); }
		Ui.Run(() =>
		{
			var seen = new HashSet<Color>();
			// After the restart the light is sampled 40 times over about 600 ms. Every colour seen
			// must be Lime or Olive; one colour alone also passes a subset check.
			for (int i = 0; i < 40; i++) { Ui.Pump(15); seen.Add(Find(form, "RunStr").BackColor); }
			Assert.Subset(seen, new HashSet<Color> { Color.Lime, Color.Olive });
		});
		Close(form);
	}

	// Each row starts from Manual, so every expected status is a change the tick has to make.
	[Theory]
	[InlineData("H", "Manual Homeing", false, false, "Home")]
	[InlineData("H", "Manual", false, false, "Manual")]
	[InlineData("H", "Auto AutoStop", false, false, "Auto")]
	[InlineData("H", "Auto AutoStart", false, false, "Runing")]
	[InlineData("H", "Auto AutoStart AutoStop Wait", false, false, "Stop")]
	[InlineData("H", "Auto AutoStart Wait", false, false, "Pause")]
	[InlineData("H", "Auto AutoStart", true, true, "Idle")]
	[InlineData("V", "Auto AutoStart", false, true, "Blockage")]
	[InlineData("H", "AutoStart", false, false, "None")]
	[InlineData("Base", "Manual Homeing", false, false, "Home")]
	[InlineData("Base", "Manual", false, false, "Manual")]
	[InlineData("Base", "Auto", false, false, "Auto")]
	[InlineData("Base", "Auto AutoStart", false, true, "Runing")]
	[InlineData("Base", "Auto AutoStart AutoStop Wait", false, false, "Stop")]
	[InlineData("Base", "Auto AutoStart Wait", false, false, "Pause")]
	[InlineData("Base", "Auto AutoStart", true, false, "Idle")]
	[InlineData("Base", "", false, false, "None")]
	public void StatusLabelFollowsPlcFlags(string layout, string flags, bool up, bool down, string expected)
	{
		var form = Open(layout);
		Ui.Run(() =>
		{
			Set(form, "Manual");
			Ui.Pump(250);
			Set(form, flags, up, down);
			Ui.Pump(250);
			// Examples: on H, Auto and AutoStart with both waits gives Idle, and on V the down
			// wait alone gives Blockage. On Base the down wait alone still gives Runing, and
			// AutoStart without Auto gives None on H.
			Assert.Equal(expected, Find(form, "状态").Text);
		});
		Close(form);
	}

	// Several ticks per step: a status is reported once per change; Base records only its four kinds.
	[Theory]
	[InlineData("Base", "1 2 3 0")]
	[InlineData("H", "Manual Home Auto Runing Pause Idle None")]
	public void StatusIsReportedOncePerChange(string layout, string expected)
	{
		Host.StartServices();
		var manager = GlobalManager.Instance.GetManager<EQPCurrentStatusManager>("EQPCurrentStatusManager");
		var events = new List<string>();
		MainFormBase.EQPCurrentStatusChangeEventHandler handler = s => events.Add(s.ToString());
		var form = Open(layout);
		// The manager is shared, so only the records added after this count are compared.
		int before = manager.GetStatuses().Count;
		MainFormBase.EQPCurrentStatusChange += handler;
		try
		{
			Ui.Run(() =>
			{
				foreach (var step in new[] { "Manual", "Homeing", "Auto", "Auto AutoStart", "Auto AutoStart Wait", "Auto AutoStart up", "" })
				{
					// The "up" token in the sixth step matches no flag; it only turns on the
					// upstream wait through the EndsWith check.
					Set(form, step, up: step.EndsWith("up"));
					Ui.Pump(250);
				}
			});
		}
		finally { MainFormBase.EQPCurrentStatusChange -= handler; Close(form); }
		// Base's statuses are read from the manager's new records, and H's from the raised events.
		var reported = layout == "Base" ? manager.GetStatuses().Skip(before).Select(s => s.Status.ToString()) : events;
		Assert.Equal(expected, string.Join(" ", reported));
	}

	[Theory]
	[InlineData("Base", false)]
	[InlineData("Base", true)]
	[InlineData("H", false)]
	[InlineData("V", true)]
	public void LinkWaitStartsAndEndsOncePerEdge(string layout, bool down)
	{
		Host.StartServices();
		var manager = GlobalManager.Instance.GetManager<LinkWaitManager>("LinkWaitManager");
		var form = Open(layout);
		int before = manager.GetWaits().Count;
		Ui.Run(() =>
		{
			Set(form, "", up: !down, down: down);
			// Set is called twice with the same waits and no pumping, so the wait must be recorded
			// by the property setter itself, and a repeated level must not start a second one.
			Set(form, "", up: !down, down: down);
			Assert.Equal(before + 1, manager.GetWaits().Count);
			Assert.Null(manager.GetWaits().Last().EndTime);
			Set(form, "");
			// Clearing twice must end the wait once: the count stays the same and the last record
			// gets an EndTime.
			Set(form, "");
			Assert.Equal(before + 1, manager.GetWaits().Count);
			Assert.NotNull(manager.GetWaits().Last().EndTime);
			var rows = Ui.All(form).OfType<UcLinkWait>().Single().Controls.OfType<ListView>().Single().Items;
			// The UcLinkWait list must show the same number of rows. In its last row, column 1
			// must be filled and column 3 must name the direction.
			Assert.Equal(before + 1, rows.Count);
			Assert.NotEqual("", rows[rows.Count - 1].SubItems[1].Text);
			Assert.Equal(down ? "Down" : "Up", rows[rows.Count - 1].SubItems[3].Text);
		});
		Close(form);
	}
}
