// Stand-in for the Garretor dispenser alarm views: carousel, realtime list, history and definition
// editor, all reading the registered "AlarmManager".
using System;
using System.Windows.Forms;
using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.Managers.Alarms;

namespace Garretor.Dispenser.UI.UserControls.Alarms;

// Shows the active alarms one after another, switching every two seconds.
public class UcAlarmCarousel : UserControl
{
	private readonly AlarmManager manager = GlobalManager.Instance.GetManager<AlarmManager>("AlarmManager");
	private readonly Label text = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
	private readonly Timer timer = new Timer { Interval = 2000 };
	private int index;

	public UcAlarmCarousel()
	{
		Controls.Add(text);
		if (manager == null)
			return;
		manager.ActiveAlarmsChanged += (s, e) => ViewHelper.OnUi(this, ShowAlarm);
		timer.Tick += (s, e) => { index++; ShowAlarm(); };
		timer.Start();
		ShowAlarm();
	}

	private void ShowAlarm()
	{
		var active = manager.GetActiveAlarms();
		if (active.Count == 0)
		{
			text.Text = "";
			return;
		}
		var a = active[index % active.Count].Alarm;
		text.Text = $"{a.ALCD} {a.Message}";
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			timer.Dispose();
		base.Dispose(disposing);
	}
}

public class UcAlarmRealtime : UserControl
{
	private readonly AlarmManager manager = GlobalManager.Instance.GetManager<AlarmManager>("AlarmManager");
	private readonly ListView list;

	public UcAlarmRealtime()
	{
		list = ViewHelper.AddList(this, "Start", "ALCD", "Unit", "Message");
		if (manager == null)
			return;
		manager.ActiveAlarmsChanged += (s, e) => ViewHelper.OnUi(this, Reload);
		Reload();
	}

	private void Reload()
	{
		ViewHelper.Fill(list, manager.GetActiveAlarms(), r => new[] { ViewHelper.Time(r.StartTime), r.Alarm.ALCD.ToString(), r.Alarm.UnitId.ToString(), r.Alarm.Message });
	}
}

public class UcAlarmHistory : UserControl
{
	private readonly AlarmManager manager = GlobalManager.Instance.GetManager<AlarmManager>("AlarmManager");
	private readonly ListView list;

	public UcAlarmHistory()
	{
		list = ViewHelper.AddList(this, "Start", "End", "ALCD", "Unit", "Message");
		if (manager == null)
			return;
		manager.ActiveAlarmsChanged += (s, e) => ViewHelper.OnUi(this, Reload);
		Reload();
	}

	private void Reload()
	{
		ViewHelper.Fill(list, manager.GetAlarmHistory(), r => new[] { ViewHelper.Time(r.StartTime), ViewHelper.Time(r.EndTime), r.Alarm.ALCD.ToString(), r.Alarm.UnitId.ToString(), r.Alarm.Message });
	}
}

// Lists the alarm definitions; Add and Delete work unless the manager is read-only.
public class UcAlarmEditPro : UserControl
{
	private static readonly string[] Fields = { "Type", "PorgramNum", "SubIndex", "UnitId", "ALCD", "ResetAddress", "Message" };
	private readonly AlarmManager manager = GlobalManager.Instance.GetManager<AlarmManager>("AlarmManager");
	private readonly ListView list;
	private readonly TextBox[] boxes = new TextBox[Fields.Length];
	private readonly Button add = new Button { Text = "Add", AutoSize = true };
	private readonly Button delete = new Button { Text = "Delete", AutoSize = true };

	public UcAlarmEditPro()
	{
		list = ViewHelper.AddList(this, Fields);
		var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
		for (int i = 0; i < Fields.Length; i++)
		{
			bar.Controls.Add(new Label { Text = Fields[i], AutoSize = true, Anchor = AnchorStyles.Left });
			bar.Controls.Add(boxes[i] = new TextBox { Width = i == Fields.Length - 1 ? 200 : 70 });
		}
		bar.Controls.Add(add);
		bar.Controls.Add(delete);
		Controls.Add(bar);
		if (manager == null)
		{
			add.Enabled = delete.Enabled = false;
			return;
		}
		add.Click += Add_Click;
		delete.Click += Delete_Click;
		manager.AlarmsUpdated += (s, e) => ViewHelper.OnUi(this, Reload);
		manager.ReadOnlyModeChanged += (s, e) => ViewHelper.OnUi(this, ApplyMode);
		Reload();
		ApplyMode();
	}

	private void ApplyMode() => add.Enabled = delete.Enabled = !manager.ReadOnly;

	private void Reload()
	{
		ViewHelper.Fill(list, manager.GetAllAlarms().Result, a => new[] { a.Type.ToString(), a.PorgramNum.ToString(), a.SubIndex.ToString(), a.UnitId.ToString(), a.ALCD.ToString(), a.ResetAddress, a.Message });
	}

	private void Add_Click(object sender, EventArgs e)
	{
		var n = new int[5];
		for (int i = 0; i < n.Length; i++)
		{
			if (!int.TryParse(boxes[i].Text, out n[i]))
			{
				MessageBox.Show($"{Fields[i]}: a whole number is needed.");
				return;
			}
		}
		if (manager.ReadOnly)
			return;
		manager.AddAlarm(new AlarmEntity { Type = n[0], PorgramNum = n[1], SubIndex = n[2], UnitId = n[3], ALCD = n[4], ResetAddress = boxes[5].Text, Message = boxes[6].Text });
	}

	private void Delete_Click(object sender, EventArgs e)
	{
		if (!manager.ReadOnly && list.SelectedItems.Count > 0)
			manager.RemoveAlarm((AlarmEntity)list.SelectedItems[0].Tag);
	}
}
