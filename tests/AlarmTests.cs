// The alarm pages and the PLC alarm bits, the operation log, read-only unless Manual[0].
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Garretor.Dispenser;
using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.Managers.Alarms;
using Garretor.Dispenser.Managers.OperationLogs;
using Garretor.Dispenser.UI.UserControls.Alarms;
using Garretor.Dispenser.UI.UserControls.OperationLogs;
using Garretor.Product.UI.UserControls;
using PLCEx.Data;
using PLCEx.Data.Main.AlmControler;
using PLCEx.MainForm.Start;
using Xunit;
using BaseControl = PLCEx.MainForm.Control.MainControl;
using WinControl = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;

namespace PLCEx.MainForm.Tests;

public class AlarmTests
{
	static T Find<T>(WinControl root) => Ui.All(root).OfType<T>().Single();

	static string[] Rows(WinControl view, int column) =>
		Find<ListView>(view).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();

	// A user's click on the page's title in its host.
	static void Open(Panel page) => page.Parent.Parent.Controls.OfType<Panel>()
		.SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == page.Text).PerformClick();

	static void Until(Func<bool> done)
	{
		bool Done() { try { return done(); } catch (Exception) { return false; } }
		var end = DateTime.Now.AddSeconds(3);
		while (!Done() && DateTime.Now < end)
			Ui.Pump(20);
		Assert.True(Done());
	}

	// Runs the test with a fresh manager under the name: only the MainControl opened in it uses that one
	// (those left from other tests keep theirs). Then the old one goes back, also into MainControl statics,
	// and so does the PLC alarm list.
	static void With(string name, object manager, Action test)
	{
		Host.StartServices();
		var old = GlobalManager.Instance.GetManager<object>(name);
		var list = PLC.Alm.AlmList.ToArray();
		GlobalManager.Instance.RegisterManager(name, manager);
		try { Ui.Run(test); }
		finally
		{
			GlobalManager.Instance.RegisterManager(name, old);
			PLC.Alm.AlmList.Clear();
			PLC.Alm.AlmList.AddRange(list);
			foreach (var f in new[] { typeof(BaseControl), typeof(ControlH.MainControl), typeof(ControlV.MainControl) }.SelectMany(t => t.GetFields()))
				if (f.IsStatic && f.GetValue(null) == manager)
					f.SetValue(null, old);
		}
	}

	// Every MainControl opened in this process listens to the alarm bits: one bit may open a message box
	// per control. Answers each as it comes; returns how many there were.
	static int AnswerEach(Action action)
	{
		int shown = 0;
		var answer = Ui.Answer("OK");
		using var next = new Timer { Interval = 150 };
		next.Tick += (s, e) => { shown += answer() == null ? 0 : 1; answer = Ui.Answer("OK"); };
		next.Start();
		action();
		next.Stop();
		return shown + (answer() == null ? 0 : 1);
	}

	[Fact]
	public void AlarmDefinedInManualModeShowsWhileItsBitIsSet()
	{
		var alarms = new AlarmManager();
		With("AlarmManager", alarms, () =>
		{
			using var form = Host.Open("Base");
			form.Show();
			var control = Find<BaseControl>(form);
			var editor = Find<UcAlarmEditPro>(form);
			var carousel = Find<Label>(Find<UcAlarmCarousel>(control.AlmPanle));
			var add = Ui.All(editor).OfType<Button>().Single(b => b.Text == "Add");
			int index = 0;
			try
			{
				Open(control.Page13);
				Open(control.log1.Page3);
				PLC.Manual[0] = true;
				Until(() => add.Enabled);
				var boxes = Ui.All(editor).OfType<TextBox>().ToArray();
				foreach (var (box, text) in boxes.Zip(new[] { "7", "7001", "3", "1", "71", "", "i7 alarm" }, (b, t) => (b, t)))
					box.Text = text;
				add.PerformClick();
				Until(() => PLC.Alm.AlmList.Any(a => a.PorgramNum == 7001));
				index = PLC.Alm.AlmList.Single(a => a.PorgramNum == 7001).Index;
				Open(control.log1.Page1);
				// MainControls left from other tests show errors: their managers don't know this alarm.
				AnswerEach(() => PLC.Alm[index / 16, (byte)(index % 16)] = true);
				Until(() => Rows(BaseControl._alarmRealtime, 3).Contains("i7 alarm") && carousel.Text == "71 i7 alarm");
				PLC.Alm[index / 16, (byte)(index % 16)] = false;
				Until(() => Rows(BaseControl._alarmRealtime, 3).Length == 0 && carousel.Text == "");
				Assert.NotEqual("", Rows(BaseControl.ucAlarmHistory, 1).Single());
			}
			finally
			{
				PLC.Alm[index / 16, (byte)(index % 16)] = false;
				PLC.Manual[0] = false;
			}
		});
	}

	[Fact]
	public void AlarmListAtInitNumbersTheDefinitionsAndSavesThem()
	{
		var alarms = new AlarmManager();
		foreach (var reset in new[] { "12.5", "", "3" })
			alarms.AddAlarm(new AlarmEntity { ResetAddress = reset });
		With("AlarmManager", alarms, () =>
		{
			File.Delete(PLC.Alm.FilePath);
			using var form = Host.Open("Base");
			XElement saved = null;
			Until(() => (saved = XElement.Load(PLC.Alm.FilePath)) != null);
			Assert.Equal(new[] { 0, 1, 2 }, PLC.Alm.AlmList.Select(a => (int)a.Index));
			Assert.Equal(new[] { 12.5, 0, 3 }, PLC.Alm.AlmList.Select(a => a.ResetAddress));
			Assert.Equal(new[] { "0", "1", "2" }, saved.Elements().Select(e => (string)e.Attribute("Index")));
			Assert.Equal(new[] { "12.5", "0", "3" }, saved.Elements().Select(e => (string)e.Attribute("ResetAddress")));
		});
	}

	// A manager whose store answers with the given task: a failure as on a database error, or a list that comes later.
	class StoreAlarmManager : IAlarmManager
	{
		public Task<List<AlarmEntity>> Fetch;
		public event EventHandler AlarmsUpdated { add { } remove { } }
		public Task<List<AlarmEntity>> GetAllAlarms() => Fetch;
		public void InsertAlarms(AlarmAddress[] addresses) { }
		public void ResetAlarms(AlarmAddress[] addresses) { }
		public void SetReadOnlyMode(bool readOnly) { }
	}

	// Two rebuilds that run at once (init and an update close together) leave each definition once, in order.
	[Theory, InlineData("Base"), InlineData("H"), InlineData("V")]
	public void CloseAlarmListUpdatesKeepEachDefinitionOnce(string layout)
	{
		var store = new TaskCompletionSource<List<AlarmEntity>>();
		With("AlarmManager", new StoreAlarmManager { Fetch = store.Task }, () =>
		{
			using var form = Host.Open(layout);
			var control = Ui.All(form).Single(c => c.GetType().Name == "MainControl");
			Action update = control is BaseControl b ? b.AlarmListUpdate : control is ControlH.MainControl h ? h.AlarmListUpdate : ((ControlV.MainControl)control).AlarmListUpdate;
			update();
			store.SetResult(Enumerable.Range(0, 60000).Select(i => new AlarmEntity { PorgramNum = i }).ToList());
			// Done once the count and the saved file have stood still for a second.
			var (state, since, end) = ((-1, DateTime.MinValue), DateTime.Now, DateTime.Now.AddSeconds(30));
			while (DateTime.Now - since < TimeSpan.FromSeconds(1) && DateTime.Now < end)
			{
				var now = (PLC.Alm.AlmList.Count, File.GetLastWriteTimeUtc(PLC.Alm.FilePath));
				if (now != state)
					(state, since) = (now, DateTime.Now);
				Thread.Sleep(20);
			}
			Assert.Equal(Enumerable.Range(0, 60000), PLC.Alm.AlmList.Select(a => a.PorgramNum));
		});
	}

	[Theory, InlineData("Base"), InlineData("H"), InlineData("V")]
	public void AlarmListFetchErrorIsShownAndKeepsTheList(string layout)
	{
		var kept = new AlmStruct(4001, 7, 7004, 1, 0, 74, 0, true);
		With("AlarmManager", new StoreAlarmManager { Fetch = Task.FromException<List<AlarmEntity>>(new IOException("alarm store unavailable")) }, () =>
		{
			PLC.Alm.AlmList.Clear();
			PLC.Alm.AlmList.Add(kept);
			Form form = null;
			try { Assert.Equal(1, AnswerEach(() => { form = Host.Open(layout); Ui.Pump(1000); })); }
			finally { form?.Dispose(); }
			Assert.Equal(new[] { kept }, PLC.Alm.AlmList);
		});
	}

	[Fact]
	public void ManagerErrorIsShownNotThrown()
	{
		var alarms = new AlarmManager();
		// H and V MainControls left from other tests get a manager that knows the alarm: only Base's show.
		var knowing = new AlarmManager();
		knowing.AddAlarm(new AlarmEntity { Type = 7, PorgramNum = 7003, SubIndex = 1 });
		var (h, v) = (ControlH.MainControl._alarmManager, ControlV.MainControl._alarmManager);
		ControlH.MainControl._alarmManager = ControlV.MainControl._alarmManager = knowing;
		// Bit 4000 (word 250, bit 0), which the Base manager has no definition for.
		var unknown = new AlmStruct(4000, 7, 7003, 1, 0, 73, 0, true);
		With("AlarmManager", alarms, () =>
		{
			using var form = Host.Open("Base");
			Ui.Pump(300);
			PLC.Alm.AlmList.Add(unknown);
			try
			{
				Assert.NotEqual(0, AnswerEach(() => PLC.Alm[250, 0] = true));
				Assert.Empty(alarms.GetAlarmHistory());
			}
			finally
			{
				PLC.Alm.AlmList.Remove(unknown);
				PLC.Alm[250, 0] = false;
				(ControlH.MainControl._alarmManager, ControlV.MainControl._alarmManager) = (h, v);
			}
		});
	}

	[Fact]
	public void PlcButtonWriteReachesTheOperationLogPage()
	{
		With("OperationLogManager", new OperationLogManager(), () =>
		{
			using var form = (MainForm)Host.Open("Base");
			form.Show();
			try
			{
				form.p报警.PerformClick();
				Until(() => Rows(Find<UcOperationLog>(form), 1).Contains("p报警: Y900.04 = ON"));
			}
			finally
			{
				PLC.SetBit(PLC.Bit_Type.Y, 900.04, false);
			}
		});
	}

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	[InlineData("V")]
	public void EditorsAreReadOnlyUnlessManual(string layout)
	{
		var alarms = new AlarmManager();
		With("AlarmManager", alarms, () =>
		{
			using var form = Host.Open(layout);
			form.Show();
			var create = Ui.All(Find<UcProduct>(form)).OfType<Button>().Single(b => b.Text == "Create");
			try
			{
				Assert.False(create.Enabled);
				Assert.True(alarms.ReadOnly);
				PLC.Manual[0] = true;
				Until(() => create.Enabled && !alarms.ReadOnly);
				// Manual[0] does not change: the PLC scan leaves the mode as it is.
				alarms.SetReadOnlyMode(true);
				Ui.Pump(200);
				Assert.True(alarms.ReadOnly);
				PLC.Manual[0] = false;
				Until(() => !create.Enabled);
			}
			finally
			{
				PLC.Manual[0] = false;
			}
		});
	}
}
