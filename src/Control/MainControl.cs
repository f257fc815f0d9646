/*
 * Builds the main paged screen and wires the alarm, operation-log and product (recipe) views to
 * the PLC and the vision camera. InitializeComponent places the product manager, log and monitor
 * controls on pages 14, 13 and 12. Init, which needs the control to already sit on a MainForm,
 * then fills those pages, fetches the alarm and operation-log managers from GlobalManager and
 * subscribes to PLC, alarm and product events. Alarm definitions flow from the alarm manager into
 * PLC.Alm.AlmList through AlarmListUpdate, while PLC alarm state changes flow back through
 * OnAlmOccur. Product create, load and delete events keep the camera's vision schemes, keyed by
 * product Id, in step with the recipes, and PLC.Manual[0] decides whether recipes and alarms are
 * editable.
 */
using Garretor.Dispenser;
using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.Managers.Alarms;
using Garretor.Dispenser.Managers.OperationLogs;
using Garretor.Dispenser.UI.UserControls.Alarms;
using Garretor.Dispenser.UI.UserControls.LinkWaits;
using Garretor.Dispenser.UI.UserControls.OperationLogs;
using Garretor.Dispenser.UI.UserControls.ProcessDatas;
using Garretor.Dispenser.UI.UserControls.Reports;
using Garretor.Product.UI.UserControls;
using PLCEx.Control.Control;
using PLCEx.Dispensing.Main.Camera;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.Data.Main.AlmControler;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Garretor.Product.Entities;
using ZalbetoAvision;

namespace PLCEx.MainForm.Control;

public partial class MainControl : PageControlM
{
	public struct ProductData
	{
		public PlcBase<PLCEx.Data.Main.BaseStructure.Bit16_Base> DTBase;

		public PlcBase<PLCEx.Data.Main.BaseStructure.Bit16_Base> WHRBase;

		public PlcBase<PLCEx.Data.Panle.Panel_Base> PanelBase;

		public PlcBase<PLCEx.Data.Panle.IC_Base> ICBase;

		public PlcBase<PLCEx.Data.Panle.FPC_Base> FPCBase;

		public PlcBase<PLCEx.Data.Panle.AG_Base> AGBase;

		public PlcBase<PLCEx.Data.Panle.Mark_Base> MarkBase;
	}

	/// <summary>
	/// Static, so one set is shared by every MainControl; these stay null until Init assigns them,
	/// and the event handlers below depend on Init having run.
	/// </summary>
	public static IAlarmManager _alarmManager;

	public static IOperationLogManager _operationLogManager;

	public static UcAlarmRealtime _alarmRealtime;

	public static UcProduct ucProduct;

	public static UcOperationLog ucOperationLog;

	public static UcAlarmHistory ucAlarmHistory;

	public static UcAlarmEditPro alarmEdit;

	public static UcProcessData ucProcessData;

	public static UcLinkWait ucLinkWait;

	public static UcProductionReport ucProductionReport;

	public ushort DTSave_Count = 6000;

	public ushort HRSave_Count = 40;

	public ushort DTSave_StartNo = 60000;

	public ushort HRSave_StartNo = 200;

	public MonitorForm monitorForm1;

	public ProductManger productManger1;

	public Log log1;

	/// <summary>
	/// Passed by ref to PLC.DFN on each PLC_Work call, so its value carries from one call to the
	/// next; it starts false.
	/// </summary>
	private bool Manualtemp;

	public MainControl()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
		productManger1 = new PLCEx.MainForm.Control.ProductManger();
		log1 = new PLCEx.MainForm.Control.Log();
		monitorForm1 = new PLCEx.MainForm.Control.MonitorForm();
		Page14.SuspendLayout();
		Page13.SuspendLayout();
		Page12.SuspendLayout();
		SuspendLayout();
		resources.ApplyResources(Page1, "Page1");
		resources.ApplyResources(Page8, "Page8");
		resources.ApplyResources(Page7, "Page7");
		resources.ApplyResources(Page6, "Page6");
		resources.ApplyResources(Page5, "Page5");
		resources.ApplyResources(Page4, "Page4");
		resources.ApplyResources(Page3, "Page3");
		resources.ApplyResources(Page2, "Page2");
		resources.ApplyResources(Page15, "Page15");
		Page14.Controls.Add(productManger1);
		resources.ApplyResources(Page14, "Page14");
		Page13.Controls.Add(log1);
		resources.ApplyResources(Page13, "Page13");
		Page12.Controls.Add(monitorForm1);
		resources.ApplyResources(Page12, "Page12");
		resources.ApplyResources(Page11, "Page11");
		resources.ApplyResources(Page10, "Page10");
		resources.ApplyResources(Page9, "Page9");
		productManger1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		productManger1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		productManger1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
		resources.ApplyResources(productManger1, "productManger1");
		productManger1.ForeColor = System.Drawing.Color.White;
		productManger1.Name = "productManger1";
		productManger1.PageCount = 1;
		productManger1.SidingWidth = 8f;
		productManger1.TitleHeight = 50f;
		log1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		log1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		log1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
		resources.ApplyResources(log1, "log1");
		log1.ForeColor = System.Drawing.Color.White;
		log1.Name = "log1";
		log1.PageCount = 7;
		log1.SidingWidth = 8f;
		log1.TitleHeight = 50f;
		monitorForm1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
		monitorForm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		monitorForm1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
		resources.ApplyResources(monitorForm1, "monitorForm1");
		monitorForm1.ForeColor = System.Drawing.Color.White;
		monitorForm1.Name = "monitorForm1";
		monitorForm1.PageCount = 3;
		monitorForm1.SidingWidth = 8f;
		monitorForm1.TitleHeight = 50f;
		resources.ApplyResources(this, "$this");
		Name = "MainControl";
		TitleWidth = 150f;
		Load += new System.EventHandler(MainControl_Load);
		Page14.ResumeLayout(false);
		Page13.ResumeLayout(false);
		Page12.ResumeLayout(false);
		ResumeLayout(false);
	}

	private void MainControl_Load(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Cam is optional; when given it is docked to fill Page15, otherwise Page15 stays empty.
	/// </summary>
	public void Init(Camera Cam = null)
	{
		UcAlarmCarousel ucAlarmCarousel1 = new UcAlarmCarousel
		{
			Dock = DockStyle.Fill
		};
		AlmPanle.Controls.Add(ucAlarmCarousel1);
		ucAlarmCarousel1.BackColor = AlmPanle.BackColor;
		_alarmManager = GlobalManager.Instance.GetManager<IAlarmManager>("AlarmManager");
		_alarmRealtime = new UcAlarmRealtime
		{
			Dock = DockStyle.Fill
		};
		log1.Page1.Controls.Add(_alarmRealtime);
		// From here on, any alarm update from the manager rebuilds PLC.Alm.AlmList through
		// AlarmListUpdate.
		_alarmManager.AlarmsUpdated += _alarmManager_AlarmsUpdated;
		ucAlarmHistory = new UcAlarmHistory
		{
			Dock = DockStyle.Fill
		};
		log1.Page2.Controls.Add(ucAlarmHistory);
		alarmEdit = new UcAlarmEditPro
		{
			Dock = DockStyle.Fill
		};
		log1.Page3.Controls.Add(alarmEdit);
		// Seeds AlmList now, but the rebuild finishes asynchronously, so the list may still be
		// filling while the lines below run.
		AlarmListUpdate();
		PLC.Alm.AlmOccur += OnAlmOccur;
		ucProductionReport = new UcProductionReport
		{
			Dock = DockStyle.Fill
		};
		log1.Page4.Controls.Add(ucProductionReport);
		ucProcessData = new UcProcessData
		{
			Dock = DockStyle.Fill
		};
		log1.Page5.Controls.Add(ucProcessData);
		ucLinkWait = new UcLinkWait
		{
			Dock = DockStyle.Fill
		};
		log1.Page6.Controls.Add(ucLinkWait);
		_operationLogManager = GlobalManager.Instance.GetManager<IOperationLogManager>("OperationLogManager");
		ucOperationLog = new UcOperationLog
		{
			Dock = DockStyle.Fill
		};
		log1.Page7.Controls.Add(ucOperationLog);
		ucProduct = new UcProduct
		{
			Dock = DockStyle.Fill,
			SaveInterval = 10000u
		};
		productManger1.infoProduct.Controls.Add(ucProduct);
		// ucProduct must already exist here, because the PLC's current product Id and the recipe
		// name label are taken from its current product.
		PLC.CurrentID = ucProduct.CurrentProductInfo.Id;
		((MainForm)FindForm()).配方名称.Text = ucProduct.CurrentProductInfo.Name;
		ucProduct.OnBeforeCreate += UcProduct_OnBeforeCreate;
		ucProduct.OnAfterCreate += UcProduct_OnAfterCreate;
		ucProduct.OnBeforeLoad += UcProduct_OnBeforeLoad;
		ucProduct.OnAfterLoad += UcProduct_OnAfterLoad;
		ucProduct.OnAfterDelete += UcProduct_OnAfterDelete;
		Base.LogRecord += Base_LogRecord;
		PLC.Work += PLC_Work;
		// Recipes and alarms are read-only whenever PLC.Manual[0] is false; PLC_Work re-applies
		// this when DFN reports a change.
		ucProduct.SetReadOnlyMode(!PLC.Manual[0]);
		_alarmManager.SetReadOnlyMode(!PLC.Manual[0]);
		if (Cam != null)
		{
			Cam.Dock = DockStyle.Fill;
			Page15.Controls.Add(Cam);
		}
	}

	private void PLC_Work()
	{
		// Only when DFN returns true are both read-only modes re-read from Manual[0]; otherwise
		// this handler changes nothing.
		if (PLC.DFN(PLC.Manual[0], ref Manualtemp))
		{
			ucProduct.SetReadOnlyMode(!PLC.Manual[0]);
			_alarmManager.SetReadOnlyMode(!PLC.Manual[0]);
		}
	}

	private void Base_LogRecord(string Log)
	{
		// Each Base.LogRecord message is stored as an operation log, with null passed as the
		// second argument.
		_operationLogManager.InsertOperationLog(Log, null);
	}

	private void _alarmManager_AlarmsUpdated(object sender, System.EventArgs e)
	{
		AlarmListUpdate();
	}

	public void AlarmListUpdate()
	{
		// This continuation runs on a pool thread, one rebuild at a time. If GetAllAlarms faulted,
		// the error is shown and AlmList stays as it was.
		_alarmManager.GetAllAlarms().ContinueWith(delegate(Task<System.Collections.Generic.List<AlarmEntity>> task)
		{
			if (task.IsFaulted)
			{
				MessageBox.Show(task.Exception.ToString());
				return;
			}
			// Clearing, refilling and serializing all happen under the list's lock, so other code
			// that locks AlmList never sees it half built.
			lock (PLC.Alm.AlmList)
			{
				PLC.Alm.AlmList.Clear();
				System.Collections.Generic.List<AlarmEntity> AlarmList = task.Result;
				for (int i = 0; i < AlarmList.Count; i++)
				{
					// A ResetAddress that is null or not a number leaves address at 0 instead of
					// failing the rebuild.
					double.TryParse(AlarmList[i].ResetAddress, out var address);
					// Each entry's index is the list count just before it is added, so alarms are
					// numbered 0, 1, 2 in the order GetAllAlarms returned them; the count is cast
					// to ushort.
					PLC.Alm.AlmList.Add(new AlmStruct((ushort)PLC.Alm.AlmList.Count, AlarmList[i].Type, AlarmList[i].PorgramNum, AlarmList[i].SubIndex, AlarmList[i].UnitId, AlarmList[i].ALCD, address, true));
				}
				PLC.Alm.AlmListSerializer();
			}
		});
	}

	/// <summary>
	/// A true State inserts the alarm and a false State resets it, keyed by program number, sub
	/// index and type. Any exception from the alarm manager is shown in a message box instead of
	/// being thrown back to whoever raised AlmOccur.
	/// </summary>
	public void OnAlmOccur(object sender, AlmStruct Alm)
	{
		AlarmAddress[] alarms = new AlarmAddress[1]
		{
			new AlarmAddress
			{
				PorgramNum = Alm.PorgramNum,
				SubIndex = Alm.SubIndex,
				Type = Alm.Type
			}
		};
		try
		{
			if (Alm.State)
			{
				_alarmManager.InsertAlarms(alarms);
			}
			else
			{
				_alarmManager.ResetAlarms(alarms);
			}
			Debug.WriteLine($"{System.DateTime.Now}   Index:{Alm.Index}   Type:{Alm.Type}   ObjIndex:{Alm.SubIndex}   State:{Alm.State}   PorgramNum:{Alm.PorgramNum}");
		}
		catch (System.Exception ex)
		{
			MessageBox.Show(ex.ToString());
		}
	}

	/// <summary>
	/// Hands the new product to Write_ProductData before creation and always returns true.
	/// </summary>
	private bool UcProduct_OnBeforeCreate(ProductInfo productInfo)
	{
		Write_ProductData(productInfo);
		return true;
	}

	private void UcProduct_OnAfterCreate(ProductInfo productInfo)
	{
		// Vision schemes are only touched when the camera has vision operations; Invoke runs the
		// clone on the UI thread and names the scheme after the product Id.
		if (Camera.Cam.cloneobject.visionOperates.Count > 0)
		{
			Invoke(new System.Action(delegate
			{
				Camera.Cam.CloneScheme(productInfo.Id.ToString(), false);
			}));
		}
	}

	private bool UcProduct_OnBeforeLoad(ProductInfo productInfo)
	{
		// Invoke blocks until the delegate finishes, so ret is set before it is returned. It is
		// false only when vision operations exist and the scheme for the product Id fails to open.
		bool ret = false;
		Invoke(new System.Action(() =>
		{
			if (Camera.Cam.cloneobject.visionOperates.Count > 0)
			{
				if (Camera.Cam.OpenScheme(productInfo.Id.ToString(), false))//先切换配方
				{
					// After a successful scheme switch, the outgoing current product is written
					// first, then the incoming one as well if it has no Data.
					Write_ProductData(ucProduct.CurrentProductInfo);
					if (productInfo.Data == null)
					{
						Write_ProductData(productInfo);
					}
					ret = true;
				}
				else
				{
					MessageBox.Show("视觉配方加载失败！！");
					ret = false;
				}
			}
			else
			{
				ret = true;
			}
		}));
		return ret;
	}

	private void UcProduct_OnAfterLoad(ProductInfo productInfo)
	{
		// Runs after the load completes: updates the PLC's current Id, reads the loaded product's
		// data, refreshes the recipe name on the MainForm and then calls Base.OnLoadProductAfter.
		PLC.CurrentID = ucProduct.CurrentProductInfo.Id;
		Read_ProductData(productInfo);
		((MainForm)FindForm()).配方名称.Text = ucProduct.CurrentProductInfo.Name;
		Base.OnLoadProductAfter();
	}

	private void UcProduct_OnAfterDelete(ProductInfo productInfo)
	{
		// Deletes the vision scheme named after the product Id, on the UI thread and only when
		// vision operations exist.
		Invoke(new System.Action(delegate
		{
			if (Camera.Cam.cloneobject.visionOperates.Count > 0)
				Camera.Cam.DeleteScheme(productInfo.Id.ToString());
		}));
	}
}
