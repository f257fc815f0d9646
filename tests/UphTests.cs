// AddUPH (task countdown, alarm [54, 2], UPH counts, cycle figures) and the output displays
// with their clear by double-click.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garretor.Dispenser;
using Garretor.Dispenser.Managers.ProcessUPHs;
using PLCEx.Control.Control;
using PLCEx.Data;
using PLCEx.Data.Main;
using PLCEx.MainForm.Start;
using Xunit;

namespace PLCEx.MainForm.Tests;

/// <summary>
/// Each test changes state that all tests share: the PLC's DT words, alarm [54, 2], PLC.User and
/// the UPH manager's counts. WithForm sets these back afterwards, so the next test starts from
/// zeroed counts.
/// </summary>
public class UphTests
{
	/// <summary>
	/// These are the DT addresses that AddUPH uses for the task countdown and for the average,
	/// maximum and minimum cycle. WithForm writes 0 to all four after each test.
	/// </summary>
	const int Task = 2980, Avg = 40002, Max = 40004, Min = 40006;
	const string Shift = "当班产量NumShow", Total = "累计产量NumShow";

	static IProcessUPHManager Manager => GlobalManager.Instance.GetManager<IProcessUPHManager>("ProcessUPHManager");

	// Opens and shows the layout as the start does (its Load takes the UPH manager), starts from zeroed counts
	// and leaves the PLC memory and user as found.
	static void WithForm(string layout, Action<Form, Action<int, int, bool>> test)
	{
		// The user is read before the UI-thread run so that the finally block can restore it,
		// whatever the test set.
		var user = PLC.User;
		Ui.Run(() =>
		{
			using var form = Host.Open(layout);
			form.Show();
			Ui.Pump(100);
			// Any form that is not the Base or V main form is cast to the H one, so an unknown
			// layout name fails at this line.
			Action<int, int, bool> add = form is PLCEx.MainForm.MainForm b ? b.AddUPH
				: form is ControlV.MainForm v ? v.AddUPH : ((ControlH.MainForm)form).AddUPH;
			// Counts are cleared after Load has taken the manager, so the displays start from zero
			// whatever earlier tests added.
			Manager.BatchUPHsClear();
			Manager.ProcessUPHsClear();
			try { test(form, add); }
			finally
			{
				Manager.BatchUPHsClear();
				Manager.ProcessUPHsClear();
				foreach (int a in new[] { Task, Avg, Max, Min }) PLC.DT[a].L = 0;
				PLC.Alm[54, 2] = false;
				PLC.User = user;
				form.Close();
			}
		});
	}

	/// <summary>
	/// Single throws when the form has no display with that name, or more than one.
	/// </summary>
	static PLCNumShow Display(Form form, string name) => Ui.All(form).OfType<PLCNumShow>().Single(c => c.Name == name);

	/// <summary>
	/// The Base main form has its own static stopwatch, and the other layouts share the one on
	/// MainFormBase.
	/// </summary>
	static Stopwatch Watch(Form form) => form is PLCEx.MainForm.MainForm ? PLCEx.MainForm.MainForm.StEv : MainFormBase.StEv;

	[Theory, InlineData("Base"), InlineData("V")]
	public void AddUphCountsTheTaskDownToZeroWithAlarmAndTheDisplaysFollow(string layout) => WithForm(layout, (form, add) =>
	{
		PLC.DT[Task].L = 5;
		add(1, 0, false);
		Assert.Equal(4, PLC.DT[Task].L);
		Assert.False(PLC.Alm[54, 2]);
		add(3, 4, false);
		Assert.Equal(0, PLC.DT[Task].L);
		// Both arguments count against the task: 4 − (3 + 4) would go below zero, so it stops at 0
		// and raises the alarm.
		Assert.True(PLC.Alm[54, 2]);
		// A task of 0 is no task: it stays 0 and raises nothing.
		PLC.Alm[54, 2] = false;
		add(2, 0, false);
		Assert.Equal(0, PLC.DT[Task].L);
		Assert.False(PLC.Alm[54, 2]);
		Ui.Pump(300);
		// The display totals are both arguments of every call: (1 + 0) + (3 + 4) + (2 + 0) = 10.
		Assert.Equal("10", Display(form, Shift).Text);
		Assert.Equal("10", Display(form, Total).Text);
	});

	[Theory, InlineData("Base"), InlineData("V"), InlineData("H")]
	public void AddUphWithoutPositiveCountDoesNothing(string layout) => WithForm(layout, (form, add) =>
	{
		Tuple<int, int> got = null;
		EventHandler<Tuple<int, int>> seen = (s, e) => got = e;
		Manager.OnBatchUPHRefresh += seen;
		try
		{
			PLC.DT[Task].L = 5;
			// The stopwatch is reset first, so if it is still stopped later, the non-positive
			// calls never reached the timing step.
			Watch(form).Reset();
			add(0, 0, true);
			add(-1, 0, true);
			Assert.Null(got);
			Assert.Equal(5, PLC.DT[Task].L);
			Assert.False(Watch(form).IsRunning);
			add(2, 1, false);
			Assert.Equal(Tuple.Create(2, 1), got);
		}
		finally { Manager.OnBatchUPHRefresh -= seen; }
	});

	[Theory, InlineData("Base"), InlineData("V")]
	public void TimedCallsGiveMaxMinAndAverageCyclePerPiece(string layout) => WithForm(layout, (form, add) =>
	{
		Watch(form).Reset();
		// A fresh list of 20 keeps cycles from earlier tests out of the maximum, minimum and
		// average.
		if (form is PLCEx.MainForm.MainForm) PLCEx.MainForm.MainForm.EvList = new RunnelList<double>(20);
		else MainFormBase.EvList = new RunnelList<double>(20);
		void Cycle(int max, int min, int avg)
		{
			// The window from −1 to +6 allows for rounding and for Sleep and the calls taking
			// longer than asked.
			Assert.InRange(PLC.DT[Max].L, max - 1, max + 6);
			Assert.InRange(PLC.DT[Min].L, min - 1, min + 6);
			Assert.InRange(PLC.DT[Avg].L, avg - 1, avg + 6);
		}
		add(1, 0, true);
		Cycle(0, 0, 0);
		Thread.Sleep(400);
		// 400 ms for 2 pieces gives 200 ms per piece, stored as 20. The next step is 1000 ms for 1
		// piece, stored as 100. So max 100, min 20, average (20 + 100) / 2 = 60.
		add(2, 0, true);
		Cycle(20, 20, 20);
		Thread.Sleep(1000);
		add(1, 0, true);
		Cycle(100, 20, 60);
	});

	[Theory]
	[InlineData("Base", Shift, PLC.UserClass.Guest, null)]
	[InlineData("V", Total, PLC.UserClass.Operator, "No")]
	[InlineData("Base", Total, PLC.UserClass.Operator, "Yes")]
	[InlineData("V", Shift, PLC.UserClass.Engineer, "Yes")]
	public void DoubleClickClearsItsCountForOperatorAfterYes(string layout, string name, PLC.UserClass user, string answer) => WithForm(layout, (form, add) =>
	{
		add(2, 1, false);
		PLC.User = user;
		// This is armed before the double-click because the dialog is modal and blocks the call
		// that opens it. For a guest, "No" is armed but nothing should open.
		var shown = Ui.Answer(answer ?? "No");
		// OnMouseDoubleClick is protected, so it is invoked by reflection to raise the display's
		// double-click as a mouse would.
		typeof(System.Windows.Forms.Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(Display(form, name), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
		Ui.Pump(300);
		Assert.Equal(answer != null, shown() != null);
		Assert.Equal(answer == "Yes" ? "0" : "3", Display(form, name).Text);
		// The other display keeps its 3, so a clear resets only the count that was clicked.
		Assert.Equal("3", Display(form, name == Shift ? Total : Shift).Text);
	});
}
