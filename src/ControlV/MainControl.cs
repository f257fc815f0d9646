/*
 * Hosts the machine's main paged screen and wires the alarm, operation-log, product-recipe and
 * camera views to the PLC layer. The designer code places a product manager, a log view and a
 * monitor view on pages 14, 13 and 12. Init must run once after construction: it fetches the alarm
 * and operation-log managers from GlobalManager, fills the log view's six pages and the product
 * page, and subscribes to PLC, alarm, logging and product events. Alarm changes go both ways. PLC
 * alarm edges are written into the alarm manager, and manager updates rebuild PLC.Alm.AlmList.
 * Product create, load and delete events keep the camera's vision schemes, keyed by product Id, in
 * step with the product list.
 */
using Garretor.Dispenser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Dispensing.Main.Camera;
using PLCEx.Control.Main;
using System.Diagnostics;
using PLCEx.Data;
using Garretor.Product.UI.UserControls;
using PLCEx.Data.Panle;
using PLCEx.Data.Main.BaseStructure;
using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.UI.UserControls.Alarms;
using Garretor.Dispenser.UI.UserControls.OperationLogs;
using Garretor.Dispenser.UI.UserControls.LinkWaits;
using ZalbetoAvision;
using Garretor.Dispenser.UI.UserControls.ProcessDatas;
using Garretor.Dispenser.UI.UserControls.Reports;

namespace PLCEx.MainForm.ControlV
{
    public partial class MainControl : PageControlVM
    {
        public ushort DTSave_Count = 6000;
        public ushort HRSave_Count = 40;
        public ushort DTSave_StartNo = 60000;
        public ushort HRSave_StartNo = 200;
        public MonitorForm monitorForm1;
        /// <summary>
        /// Static, so every MainControl instance shares one manager reference, and each call to
        /// Init replaces it. The static user-control fields below follow the same rule.
        /// </summary>
        public static Garretor.Dispenser.Managers.Alarms.IAlarmManager _alarmManager;
        public static Garretor.Dispenser.Managers.OperationLogs.IOperationLogManager _operationLogManager;
        public ProductManger productManger1;
        public Log log1;

        public static UcAlarmRealtime _alarmRealtime;
        public static UcProduct ucProduct;
        public static UcOperationLog ucOperationLog;
        public static UcAlarmHistory ucAlarmHistory;
        public static UcProcessData ucProcessData;
        public static UcLinkWait ucLinkWait;
        public static UcProductionReport ucProductionReport;


        /// <summary>
        /// Subscribing to the language event here means a language switch re-applies resources even
        /// before Init has run.
        /// </summary>
        public MainControl()
        {

            InitializeComponent();


            Language.FormLanguageChange += Language_FormLanguageChange;

        }
        /// <summary>
        /// Generated layout code. Each child view uses the same dark theme, with RGB 40,40,40 back
        /// colour and white text. log1's PageCount of 6 matches the Page1 to Page6 slots that Init
        /// fills.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            this.productManger1 = new PLCEx.MainForm.ControlV.ProductManger();
            this.log1 = new PLCEx.MainForm.ControlV.Log();
            this.monitorForm1 = new PLCEx.MainForm.ControlV.MonitorForm();
            this.Page14.SuspendLayout();
            this.Page13.SuspendLayout();
            this.Page12.SuspendLayout();
            this.SuspendLayout();
            // 
            // Page1
            // 
            resources.ApplyResources(this.Page1, "Page1");
            // 
            // Page8
            // 
            resources.ApplyResources(this.Page8, "Page8");
            // 
            // Page7
            // 
            resources.ApplyResources(this.Page7, "Page7");
            // 
            // Page6
            // 
            resources.ApplyResources(this.Page6, "Page6");
            // 
            // Page5
            // 
            resources.ApplyResources(this.Page5, "Page5");
            // 
            // Page4
            // 
            resources.ApplyResources(this.Page4, "Page4");
            // 
            // Page3
            // 
            resources.ApplyResources(this.Page3, "Page3");
            // 
            // Page2
            // 
            resources.ApplyResources(this.Page2, "Page2");
            // 
            // Page15
            // 
            resources.ApplyResources(this.Page15, "Page15");
            // 
            // Page14
            // 
            this.Page14.Controls.Add(this.productManger1);
            resources.ApplyResources(this.Page14, "Page14");
            // 
            // Page13
            // 
            this.Page13.Controls.Add(this.log1);
            resources.ApplyResources(this.Page13, "Page13");
            // 
            // Page12
            // 
            this.Page12.Controls.Add(this.monitorForm1);
            resources.ApplyResources(this.Page12, "Page12");
            // 
            // Page11
            // 
            resources.ApplyResources(this.Page11, "Page11");
            // 
            // Page10
            // 
            resources.ApplyResources(this.Page10, "Page10");
            // 
            // Page9
            // 
            resources.ApplyResources(this.Page9, "Page9");
            // 
            // productManger1
            // 
            this.productManger1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.productManger1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productManger1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
            resources.ApplyResources(this.productManger1, "productManger1");
            this.productManger1.ForeColor = System.Drawing.Color.White;
            this.productManger1.Name = "productManger1";
            this.productManger1.PageCount = 1;
            this.productManger1.SidingWidth = 8F;
            this.productManger1.TitleHeight = 50F;
            // 
            // log1
            // 
            this.log1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.log1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.log1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
            resources.ApplyResources(this.log1, "log1");
            this.log1.ForeColor = System.Drawing.Color.White;
            this.log1.Name = "log1";
            this.log1.PageCount = 6;
            this.log1.SidingWidth = 8F;
            this.log1.TitleHeight = 50F;
            // 
            // monitorForm1
            // 
            this.monitorForm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.monitorForm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.monitorForm1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Dark;
            resources.ApplyResources(this.monitorForm1, "monitorForm1");
            this.monitorForm1.ForeColor = System.Drawing.Color.White;
            this.monitorForm1.Name = "monitorForm1";
            this.monitorForm1.PageCount = 3;
            this.monitorForm1.SidingWidth = 8F;
            this.monitorForm1.TitleHeight = 50F;
            // 
            // MainControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "MainControl";
            this.TitleWidth = 150F;
            this.Load += new System.EventHandler(this.MainControl_Load);
            this.Page14.ResumeLayout(false);
            this.Page13.ResumeLayout(false);
            this.Page12.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
        {
            LanguageEx(this.GetType());

        }
        /// <summary>
        /// Applies the resource file of the given type, then recurses into its base type and stops
        /// once the base is PageControlVM. For a MainControl instance this is one pass. For a
        /// subclass it also re-applies MainControl's own resources.
        /// </summary>
        private void LanguageEx(Type type)
        {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(type);
            Language.ApplyResouce(this, rm);
            if (type.BaseType != typeof(PageControlVM))
            {
                LanguageEx(type.BaseType);
            }
        }

        private void MainControl_Load(object sender, EventArgs e)
        {

        }

        public void Init(Camera Cam = null)
        {
            UcAlarmCarousel alarmCarousel = new UcAlarmCarousel
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            AlmPanle.Controls.Add(alarmCarousel);
            // Overrides the theme colour set in the initializer so the carousel blends into the
            // panel it sits in.
            alarmCarousel.BackColor = this.AlmPanle.BackColor;

            _alarmManager = GlobalManager.Instance.GetManager<Garretor.Dispenser.Managers.Alarms.IAlarmManager>("AlarmManager");
            _alarmRealtime = new UcAlarmRealtime
            {
                Dock = DockStyle.Fill,
            };
            this.log1.Page1.Controls.Add(_alarmRealtime);
            _alarmManager.AlarmsUpdated += _alarmManager_AlarmsUpdated;

            ucAlarmHistory = new UcAlarmHistory
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            this.log1.Page2.Controls.Add(ucAlarmHistory);
            // Seeds PLC.Alm.AlmList from the stored alarms. The rebuild finishes asynchronously,
            // so this line does not wait for it.
            AlarmListUpdate();
            PLC.Alm.AlmOccur += new PLCEx.Data.Main.AlmControler.AlmEventHandler(OnAlmOccur);

            ucProductionReport = new UcProductionReport
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            this.log1.Page3.Controls.Add(ucProductionReport);
            ucProcessData = new UcProcessData
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            this.log1.Page4.Controls.Add(ucProcessData);
            ucLinkWait = new UcLinkWait
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            this.log1.Page5.Controls.Add(ucLinkWait);

            // Must be assigned before Base.LogRecord is hooked below, because Base_LogRecord calls
            // it unguarded.
            _operationLogManager = GlobalManager.Instance.GetManager<Garretor.Dispenser.Managers.OperationLogs.IOperationLogManager>("OperationLogManager");

            ucOperationLog = new UcOperationLog
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            this.log1.Page6.Controls.Add(ucOperationLog);


            ucProduct = new UcProduct
            {
                Dock = DockStyle.Fill,
                SaveInterval = 10000,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            this.productManger1.infoProduct.Controls.Add(ucProduct);
            // The PLC starts on whatever product the product control opens with.
            // UcProduct_OnAfterLoad keeps this in step later.
            PLC.CurrentID = ucProduct.CurrentProductInfo.Id;
            ucProduct.OnBeforeCreate += UcProduct_OnBeforeCreate;
            ucProduct.OnAfterCreate += UcProduct_OnAfterCreate;
            ucProduct.OnBeforeLoad += UcProduct_OnBeforeLoad;
            ucProduct.OnAfterLoad += UcProduct_OnAfterLoad;
            ucProduct.OnAfterDelete += UcProduct_OnAfterDelete;
            Base.LogRecord += Base_LogRecord;
            // Hooked only after ucProduct and _alarmManager exist, because PLC_Work uses both.
            PLC.Work += PLC_Work;
            // Product editing and alarm editing are read-only unless Manual[0] is true.
            ucProduct.SetReadOnlyMode(PLC.Manual[0] == false);
            _alarmManager.SetReadOnlyMode(PLC.Manual[0] == false);
            // Without a camera, Page15 stays empty.
            if (Cam != null)
            {
                Cam.Dock = DockStyle.Fill;
                Page15.Controls.Add(Cam);
            }

        }

        /// <summary>
        /// Holds the previous Manual[0] state that PLC.DFN compares against between PLC_Work calls.
        /// </summary>
        bool Manualtemp;
        private void PLC_Work()
        {
            // The read-only modes are updated only when DFN reports a change, not on every PLC
            // cycle.
            if (PLC.DFN(PLC.Manual[0], ref Manualtemp))
            {
                ucProduct.SetReadOnlyMode(PLC.Manual[0] == false);
                _alarmManager.SetReadOnlyMode(PLC.Manual[0] == false);
            }
        }

        private void Base_LogRecord(string Log)
        {
            _operationLogManager.InsertOperationLog(Log, null);
        }

        private void _alarmManager_AlarmsUpdated(object sender, EventArgs e)
        {
            AlarmListUpdate();
        }

        public void AlarmListUpdate()
        {
            // GetAllAlarms completes on a task continuation, so the rebuild below runs off the UI
            // thread, one at a time, and after this method has returned; callers must not expect
            // AlmList to be refreshed when AlarmListUpdate returns. A failed fetch is shown and
            // leaves AlmList as it was.
            _alarmManager.GetAllAlarms().ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    MessageBox.Show(task.Exception.ToString());
                    return;
                }
                lock (PLC.Alm.AlmList)
                {
                    PLC.Alm.AlmList.Clear();
                    List<AlarmEntity> AlarmList = task.Result;
                    for (int i = 0; i < AlarmList.Count; i++)
                    {
                        // A ResetAddress that does not parse as a number gives 0, so such an
                        // alarm is stored with a reset address of 0 rather than being skipped.
                        double.TryParse(AlarmList[i].ResetAddress, out double resetAddress);

                        // The index passed is the list count before the add, so entries are
                        // numbered 0, 1, 2 and so on in the manager's order.
                        PLC.Alm.AlmList.Add(new PLCEx.Data.Main.AlmControler.AlmStruct((ushort)PLC.Alm.AlmList.Count, AlarmList[i].Type, AlarmList[i].PorgramNum, AlarmList[i].SubIndex, AlarmList[i].UnitId, AlarmList[i].ALCD, resetAddress, true));
                    }
                    // Called inside the lock so the serialized list matches the one just rebuilt.
                    PLC.Alm.AlmListSerializer();
                }
            });
        }

        /// <summary>
        /// Relays one PLC alarm change to the alarm manager as a one-element address array. State
        /// true inserts the alarm and false resets it. Any manager exception is shown in a message
        /// box rather than passed to the PLC event source.
        /// </summary>
        public void OnAlmOccur(object sender, PLCEx.Data.Main.AlmControler.AlmStruct Alm)
        {
            AlarmAddress[] alarmAddresses = new AlarmAddress[1];
            alarmAddresses[0] = new AlarmAddress
            {
                PorgramNum = Alm.PorgramNum,
                SubIndex = Alm.SubIndex,
                Type = Alm.Type
            };
            try
            {
                if (Alm.State)
                {
                    _alarmManager.InsertAlarms(alarmAddresses);

                }
                else
                {
                    _alarmManager.ResetAlarms(alarmAddresses);
                }
                Debug.WriteLine(string.Format("{0}   Index:{1}   Type:{2}   ObjIndex:{3}   State:{4}   PorgramNum:{5}",
                    DateTime.Now, Alm.Index, Alm.Type, Alm.SubIndex, Alm.State, Alm.PorgramNum));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }




        }

        /// <summary>
        /// Hands the new product to Write_ProductData before it is created. Always returns true, so
        /// this handler never blocks creation.
        /// </summary>
        private bool UcProduct_OnBeforeCreate(Garretor.Product.Entities.ProductInfo productInfo)
        {
            Write_ProductData(productInfo);
            return true;
        }

        private void UcProduct_OnAfterCreate(Garretor.Product.Entities.ProductInfo productInfo)
        {
            // Vision schemes are cloned only when the camera has vision operations configured. The
            // clone is named by the new product's Id.
            if (Camera.Cam.cloneobject.visionOperates.Count > 0)
            {
                this.Invoke(new Action(() =>
                {
                    Camera.Cam.CloneScheme(productInfo.Id.ToString());
                }));

            }
        }

        /// <summary>
        /// Returns false, which vetoes the load, only when vision operations exist and the scheme
        /// for the product's Id fails to open. With no vision operations the load always proceeds.
        /// </summary>
        private bool UcProduct_OnBeforeLoad(Garretor.Product.Entities.ProductInfo productInfo)
        {
            bool ret = false;
            // Invoke is synchronous, so ret is set before it is returned below.
            this.Invoke(new Action(() =>
            {
                if (Camera.Cam.cloneobject.visionOperates.Count > 0)
                {
                    if (Camera.Cam.OpenScheme(productInfo.Id.ToString()))
                    {
                        // Writes the currently loaded product first. A product whose Data is null
                        // is then also written, since it has no stored data of its own.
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

        private void UcProduct_OnAfterLoad(Garretor.Product.Entities.ProductInfo productInfo)
        {
            // Reads the Id from the product control, not from the argument, so CurrentID follows
            // what the control reports as current.
            PLC.CurrentID = ucProduct.CurrentProductInfo.Id;
            Read_ProductData(productInfo);
            // Called last, after the PLC ID and product data are in place.
            Base.OnLoadProductAfter();


        }

        private void UcProduct_OnAfterDelete(Garretor.Product.Entities.ProductInfo productInfo)
        {
            // Mirrors the delete on the UI thread: the vision scheme named by the deleted
            // product's Id is removed only when vision operations exist.
            this.Invoke(new Action(() =>
            {
                if (Camera.Cam.cloneobject.visionOperates.Count > 0)
                    Camera.Cam.DeleteScheme(productInfo.Id.ToString());
            }));
        }

        /// <summary>
        /// A ref struct, so it lives only on the stack. It cannot be boxed, stored in a class field
        /// or captured by a lambda. It groups one PlcBase for each data kind.
        /// </summary>
        public ref struct ProductData
        {
            public PlcBase<Bit16_Base> DTBase;
            public PlcBase<Bit16_Base> WHRBase;
            public PlcBase<Panel_Base> PanelBase;
            public PlcBase<IC_Base> ICBase;
            public PlcBase<FPC_Base> FPCBase;
            public PlcBase<AG_Base> AGBase;
            public PlcBase<Mark_Base> MarkBase;


        }


    }
}
