// The I/O monitor page takes the running `rtioc` process into its process page (Page3), kills one it
// can't take, retries on each visibility change while it holds none, and ends the taken one on dispose.
// The `rtioc` processes are copies of /bin/sleep started here and always killed after each test.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PLCEx.MainForm.Start;
using Xunit;

namespace PLCEx.MainForm.Tests;

public class MonitorTests : IDisposable
{
	readonly string dir = Path.Combine(Path.GetTempPath(), "rtioc-" + Guid.NewGuid().ToString("N"));
	readonly List<Process> started = new List<Process>();

	Process StartRtioc()
	{
		string exe = Path.Combine(dir, "rtioc");
		if (!File.Exists(exe))
		{
			Directory.CreateDirectory(dir);
			File.Copy("/bin/sleep", exe);
		}
		var process = Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
		started.Add(process);
		return process;
	}

	public void Dispose()
	{
		foreach (var process in started)
		{
			try
			{
				if (!process.HasExited) process.Kill();
				process.WaitForExit(5000);
			}
			catch (InvalidOperationException) { }
			process.Dispose();
		}
		if (Directory.Exists(dir)) Directory.Delete(dir, true);
	}

	// A user's click on a page title; the title must be shown to be clicked.
	static void Click(System.Windows.Forms.Control root, string title)
	{
		var button = Ui.All(root).OfType<Button>().First(b => b.Text == title);
		Assert.True(button.Visible, title + " is not reachable");
		button.PerformClick();
		Ui.Pump(100);
	}

	static System.Windows.Forms.Control Monitor(Form form) => Ui.All(form).First(c => c.GetType().Name == "MonitorForm");

	static Label Shown(System.Windows.Forms.Control monitor, Process process) =>
		Ui.All(monitor).OfType<Label>().SingleOrDefault(l => l.Text == $"rtioc ({process.Id})");

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	[InlineData("V")]
	public void MonitorShowsRtiocOnItsProcessPageAndClosingEndsIt(string layout)
	{
		var rtioc = StartRtioc();
		Ui.Run(() =>
		{
			using var form = Host.Open(layout);
			form.Show();
			Click(form, "监控");
			var monitor = Monitor(form);
			Click(monitor, "进程监控");
			Assert.True(Shown(monitor, rtioc)?.Visible);
			Assert.False(rtioc.HasExited);
			form.Close();
		});
		Assert.True(rtioc.WaitForExit(5000));
	}

	[Fact]
	public void SecondRtiocIsKilled()
	{
		var first = StartRtioc();
		var second = StartRtioc();
		Ui.Run(() =>
		{
			using var form = Host.Open("H");
			form.Show();
			Click(form, "监控");
			var monitor = Monitor(form);
			var taken = Shown(monitor, first) != null ? first : second;
			var other = taken == first ? second : first;
			Assert.Null(Shown(monitor, other));
			Assert.True(other.WaitForExit(5000));
			Assert.False(taken.HasExited);
			form.Close();
			Assert.True(taken.WaitForExit(5000));
		});
	}

	[Fact]
	public void WithNoRtiocNothingIsTakenAndTheNextVisibilityChangeRetries()
	{
		Ui.Run(() =>
		{
			using var form = Host.Open("H");
			form.Show();
			Click(form, "监控");
			var monitor = Monitor(form);
			Assert.Empty(Ui.All(monitor).OfType<Label>());
			var rtioc = StartRtioc();
			Click(form, "日志");
			Click(form, "监控");
			Assert.NotNull(Shown(monitor, rtioc));
			form.Close();
			Assert.True(rtioc.WaitForExit(5000));
		});
	}
}
