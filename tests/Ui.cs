// Test helpers: one UI thread for every test (WinForms under Mono wants one), and a user's answer to a
// dialog that the code under test opens.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PLCEx.MainForm.Tests;

public static class Ui
{
	static readonly System.Windows.Forms.Control marshal;

	static Ui()
	{
		var ready = new ManualResetEvent(false);
		System.Windows.Forms.Control created = null;
		Exception failed = null;
		var thread = new Thread(() =>
		{
			try
			{
				created = new System.Windows.Forms.Control();
				created.CreateControl();
			}
			catch (Exception e) { failed = e; }
			finally { ready.Set(); }
			if (failed == null) Application.Run();
		}) { IsBackground = true };
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		ready.WaitOne();
		// Every test fails at once with the reason, instead of waiting for a thread that is gone.
		if (failed != null) throw new InvalidOperationException("The UI thread did not start: " + failed.Message, failed);
		marshal = created;
	}

	public static void Run(Action action)
	{
		Exception error = null;
		marshal.Invoke(new Action(() =>
		{
			try { action(); }
			catch (Exception e) { error = e; }
		}));
		if (error != null) throw new Exception(error.Message, error);
	}

	public static T Get<T>(Func<T> func)
	{
		T result = default;
		Run(() => result = func());
		return result;
	}

	/// <summary>Lets the UI thread handle what is queued for the given time.</summary>
	public static void Pump(int milliseconds = 50)
	{
		var end = DateTime.Now.AddMilliseconds(milliseconds);
		while (DateTime.Now < end)
		{
			Application.DoEvents();
			Thread.Sleep(5);
		}
	}

	/// <summary>
	/// Answers the next dialog that opens as a user would: presses its button with the given text.
	/// Returns the texts of the labels the dialog showed. Call before the action that opens it.
	/// </summary>
	public static Func<string> Answer(string button)
	{
		string shown = null;
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
			var target = dialog == null ? null : All(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
			if (target == null) return;
			timer.Stop();
			shown = string.Join("\n", All(dialog).Where(c => !(c is Button)).Select(c => c.Text).Append(dialog.Text));
			target.PerformClick();
		};
		timer.Start();
		return () => { timer.Stop(); return shown; };
	}

	public static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control root)
	{
		foreach (System.Windows.Forms.Control c in root.Controls)
		{
			yield return c;
			foreach (var d in All(c)) yield return d;
		}
	}
}
