// Stand-in helpers shared by the Garretor dispenser views: a detail ListView that follows its owner's
// colours, row filling and marshalling of manager events to the UI thread.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garretor.Dispenser.UI.UserControls;

internal static class ViewHelper
{
	public static ListView AddList(Control owner, params string[] columns)
	{
		var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
		foreach (var c in columns)
			list.Columns.Add(c, 160);
		owner.BackColorChanged += (s, e) => list.BackColor = owner.BackColor;
		owner.ForeColorChanged += (s, e) => list.ForeColor = owner.ForeColor;
		owner.Controls.Add(list);
		return list;
	}

	public static void Fill<T>(ListView list, IEnumerable<T> items, Func<T, string[]> row)
	{
		list.BeginUpdate();
		list.Items.Clear();
		foreach (var item in items)
			list.Items.Add(new ListViewItem(row(item)) { Tag = item });
		list.EndUpdate();
	}

	// Managers raise their events on whatever thread changed them.
	public static void OnUi(Control c, Action a)
	{
		if (c.IsDisposed)
			return;
		if (c.IsHandleCreated && c.InvokeRequired)
			c.BeginInvoke(a);
		else
			a();
	}

	public static string Time(DateTime? t) => t?.ToString("yyyy-MM-dd HH:mm:ss") ?? "";
}
