// The start: does for a layout what the machine program that hosts this assembly does — starts the PLC
// stand-in, registers the stand-in managers, creates a camera, declares its own form deriving from the
// layout, puts the layout's MainControl on MainPanel, calls Init(camera) and AddCamera.
using System;
using System.Windows.Forms;
using Garretor.Dispenser;
using PLCEx.Data;

namespace PLCEx.MainForm.Start;

/// <summary>
/// Adds nothing to its base type; Open creates it for every layout name other than "H" and "V",
/// just as HForm and VForm below are created for those two names.
/// </summary>
public class BaseForm : PLCEx.MainForm.MainForm
{
}

public class HForm : PLCEx.MainForm.ControlH.MainForm
{
}

public class VForm : PLCEx.MainForm.ControlV.MainForm
{
}

public static class Host
{
	/// <summary>
	/// Set on the first call to StartServices, so the PLC is started and the managers are
	/// registered once per process, however often Open runs.
	/// </summary>
	static bool started;

	public static void StartServices()
	{
		if (started) return;
		started = true;
		// Called before any form or MainControl is built in Open.
		PLC.Start();
		// The views fetch their manager by these exact names when they are created and stay empty
		// if the lookup gives null, so registration has to come before any form is opened.
		GlobalManager.Instance.RegisterManager("AlarmManager", new Garretor.Dispenser.Managers.Alarms.AlarmManager());
		GlobalManager.Instance.RegisterManager("OperationLogManager", new Garretor.Dispenser.Managers.OperationLogs.OperationLogManager());
		GlobalManager.Instance.RegisterManager("ProcessUPHManager", new Garretor.Dispenser.Managers.ProcessUPHs.ProcessUPHManager());
		GlobalManager.Instance.RegisterManager("LinkWaitManager", new Garretor.Dispenser.Managers.LinkWaits.LinkWaitManager());
		GlobalManager.Instance.RegisterManager("EQPCurrentStatusManager", new Garretor.Dispenser.Managers.EQPStatuses.EQPCurrentStatusManager());
		GlobalManager.Instance.RegisterManager("ProcessDataManager", new Garretor.Dispenser.Managers.ProcessDatas.ProcessDataManager());
		GlobalManager.Instance.RegisterManager("ProductManager", new Garretor.Product.Managers.ProductManager());
	}

	/// <summary>
	/// Returns an unshown form whose MainPanel already holds the layout's MainControl, initialised
	/// with a fresh camera.
	/// </summary>
	public static PLCEx.Control.Forms.MainForm Open(string layout)
	{
		StartServices();
		// The match is case-sensitive: "h" or "v" takes the default branch.
		switch (layout)
		{
			case "H":
			{
				// All three branches keep the same order: add the control to MainPanel, call
				// Init(camera), then pass the same camera instance to the layout's static
				// AddCamera.
				var form = new HForm();
				var control = new PLCEx.MainForm.ControlH.MainControl { Dock = DockStyle.Fill };
				var camera = new ZalbetoAvision.C_ZaldeRen();
				form.MainPanel.Controls.Add(control);
				control.Init(camera);
				PLCEx.MainForm.ControlH.MainForm.AddCamera(camera);
				return form;
			}
			case "V":
			{
				var form = new VForm();
				var control = new PLCEx.MainForm.ControlV.MainControl { Dock = DockStyle.Fill };
				// Only the V layout uses this camera class; H and the base layout both use
				// C_ZaldeRen.
				var camera = new QuintinAvision.C_KTvision();
				form.MainPanel.Controls.Add(control);
				control.Init(camera);
				PLCEx.MainForm.ControlV.MainForm.AddCamera(camera);
				return form;
			}
			default:
			{
				var form = new BaseForm();
				var control = new PLCEx.MainForm.Control.MainControl { Dock = DockStyle.Fill };
				var camera = new ZalbetoAvision.C_ZaldeRen();
				form.MainPanel.Controls.Add(control);
				control.Init(camera);
				PLCEx.MainForm.MainForm.AddCamera(camera);
				return form;
			}
		}
	}

	/// <summary>
	/// WinForms needs a single-threaded apartment on the thread that runs its message loop.
	/// </summary>
	[STAThread]
	static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		// With no argument the layout is "Base", which lands in the default branch; for example,
		// running with H opens HForm. Application.Run returns when that form closes.
		Application.Run(Open(args.Length > 0 ? args[0] : "Base"));
	}
}
