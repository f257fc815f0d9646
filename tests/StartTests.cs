/*
 * Opens each of the three layouts on the UI thread, lets it run for 300 ms after showing it, and
 * checks that its control tree holds an alarm realtime view, an operation log, a product page and
 * a camera control.
 */
using System.Linq;
using Garretor.Dispenser.UI.UserControls.Alarms;
using Garretor.Dispenser.UI.UserControls.OperationLogs;
using Garretor.Product.UI.UserControls;
using PLCEx.MainForm.Start;
using Xunit;

namespace PLCEx.MainForm.Tests;

public class StartTests
{
	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	[InlineData("V")]
	public void EachLayoutOpensWithItsPages(string layout)
	{
		Ui.Run(() =>
		{
			using var form = Host.Open(layout);
			form.Show();
			Ui.Pump(300);
			var all = Ui.All(form).ToList();
			Assert.Contains(all, c => c is UcAlarmRealtime);
			Assert.Contains(all, c => c is UcOperationLog);
			Assert.Contains(all, c => c is UcProduct);
			Assert.Contains(all, c => c is PLCEx.Dispensing.Main.Camera.Camera);
			form.Close();
		});
	}
}
