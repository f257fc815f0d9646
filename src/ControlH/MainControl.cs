/*
 * Hosts the main pages and wires the alarm, operation-log, product-recipe and camera views to PLC
 * and vision code. The constructor only builds the designer layout and hooks language changes.
 * Init must then run to fetch the alarm and operation-log managers, dock each view into log1's
 * pages, productManger1 or Page12, and subscribe the alarm, log-record and PLC work events. Alarms
 * flow two ways: those raised through Alm.AlmOccur are inserted into or reset in the manager, and
 * each AlarmsUpdated from the manager rebuilds Alm.AlmList. Recipe events from ucProduct keep the
 * vision scheme, PLC.CurrentID and PLC station data in step with the selected product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.Data.Main;
using PLCEx.Data.Main.BaseStructure;
using PLCEx.Dispensing.Main.Camera;
using Garretor.Dispenser.Managers.Alarms;
using Garretor.Dispenser.Managers.OperationLogs;
using Garretor.Dispenser.UI.UserControls.Alarms;
using Garretor.Dispenser.UI.UserControls.OperationLogs;
using Garretor.Dispenser.Entities.Alarms;
using PLCEx.Data.Main.AlmControler;
using System.Diagnostics;
using Garretor.Product.Entities;
using Garretor.Dispenser.UI.UserControls.Reports;
using Garretor.Dispenser.UI.UserControls.ProcessDatas;
using Garretor.Dispenser.UI.UserControls.LinkWaits;
using Garretor.Product.UI.UserControls;
using static PLCEx.Data.PLC;
using ZalbetoAvision;

namespace PLCEx.MainForm.ControlH
{
    public partial class MainControl : PageControlHM
    {
        /// <summary>
        /// Init assigns these static fields, so each call replaces the values shared by every
        /// MainControl instance.
        /// </summary>
        public static IAlarmManager _alarmManager;
        public static IOperationLogManager _operationLogManager;
        public static UcAlarmRealtime _alarmRealtime;
        public static UcProduct ucProduct;
        public static UcOperationLog ucOperationLog;
        public static UcAlarmHistory ucAlarmHistory;
        public static UcProcessData ucProcessData;
        public static UcLinkWait ucLinkWait;
        public static UcProductionReport ucProductionReport;
        /// <summary>
        /// Built in InitializeComponent and placed on Page9, Page11 and Page10 respectively; Init
        /// later fills log1's pages and productManger1.
        /// </summary>
        public MonitorForm monitorForm1;
        public Panel productManger1;
        public Log log1;
        public ushort DTSave_Count = 6000;
        public ushort HRSave_Count = 40;
        public ushort DTSave_StartNo = 60000;
        public ushort HRSave_StartNo = 200;
        #region 构造方法
        public MainControl()
        {
            InitializeComponent();
            // Each language change reapplies this control's resources through LanguageEx.
            Language.FormLanguageChange += Language_FormLanguageChange;
        }

        #region 组件设计器生成的代码
        ///<summary>
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            this.productManger1 = new System.Windows.Forms.Panel();
            this.log1 = new PLCEx.MainForm.ControlH.Log();
            this.monitorForm1 = new MonitorForm();
            this.Page11.SuspendLayout();
            this.Page10.SuspendLayout();
            this.Page9.SuspendLayout();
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
            // Page12
            // 
            resources.ApplyResources(this.Page12, "Page12");
            // 
            // Page11
            // 
            resources.ApplyResources(this.Page11, "Page11");
            this.Page11.Controls.Add(this.productManger1);
            // 
            // Page10
            // 
            resources.ApplyResources(this.Page10, "Page10");
            this.Page10.Controls.Add(this.log1);
            // 
            // Page9
            // 
            resources.ApplyResources(this.Page9, "Page9");
            this.Page9.Controls.Add(this.monitorForm1);
            // 
            // productManger1
            // 
            resources.ApplyResources(this.productManger1, "productManger1");
            this.productManger1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.productManger1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productManger1.ForeColor = System.Drawing.Color.White;
            this.productManger1.Name = "productManger1";
            // 
            // log1
            // 
            resources.ApplyResources(this.log1, "log1");
            this.log1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.log1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.log1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Default;
            this.log1.ForeColor = System.Drawing.Color.White;
            this.log1.Name = "log1";
            this.log1.PageCount = 6;
            this.log1.SidingWidth = 8F;
            this.log1.TitleWidth = 112F;
            // 
            // monitorForm1
            // 
            resources.ApplyResources(this.monitorForm1, "monitorForm1");
            this.monitorForm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.monitorForm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.monitorForm1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Default;
            this.monitorForm1.ForeColor = System.Drawing.Color.White;
            this.monitorForm1.Name = "monitorForm1";
            this.monitorForm1.PageCount = 3;
            this.monitorForm1.SidingWidth = 8F;
            this.monitorForm1.TitleWidth = 112F;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Name = "MainControl";
            this.Load += new System.EventHandler(this.MainControl_Load);
            this.Page11.ResumeLayout(false);
            this.Page10.ResumeLayout(false);
            this.Page9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
        {
            LanguageEx(this.GetType());
        }
        /// <summary>
        /// Applies the resources named after type, then recurses into its base type, stopping once
        /// the base is PageControlHM. For MainControl itself the base is PageControlHM, so one pass
        /// runs. For a class derived from MainControl, its own resources are applied first, then
        /// MainControl's.
        /// </summary>
        private void LanguageEx(Type type)
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(type);
            Language.ApplyResouce(this, resources);
            if (type.BaseType != typeof(PageControlHM)) LanguageEx(type.BaseType);
        }

        #region 事件处理
        private void MainControl_Load(object sender, EventArgs e)
        {
        }
        #endregion
        #region 自定义函数
        /// <summary>
        /// Cam is optional; when it is null, Page12 stays empty. Every view is docked to fill its
        /// page and takes the theme colours current at the time of the call.
        /// </summary>
        public void Init(Camera Cam = null)
        {
            // The manager must be fetched before the handlers and read-only calls below use it.
            _alarmManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IAlarmManager>("AlarmManager");
            _alarmRealtime = new UcAlarmRealtime
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            log1.Page1.Controls.Add(_alarmRealtime);
            _alarmManager.AlarmsUpdated += _alarmManager_AlarmsUpdated;
            ucAlarmHistory = new UcAlarmHistory
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            log1.Page2.Controls.Add(ucAlarmHistory);

            // Builds Alm.AlmList once from the manager's current alarms; later rebuilds come from
            // AlarmsUpdated.
            AlarmListUpdate();

            // From here on, alarms raised through Alm are forwarded to the manager by OnAlmOccur.
            Alm.AlmOccur += OnAlmOccur;

            ucProductionReport = new UcProductionReport
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor,
            };
            log1.Page3.Controls.Add(ucProductionReport);
            ucProcessData = new UcProcessData
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            log1.Page4.Controls.Add(ucProcessData);

            ucLinkWait = new UcLinkWait
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            log1.Page5.Controls.Add(ucLinkWait);

            _operationLogManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IOperationLogManager>("OperationLogManager");
            ucOperationLog = new UcOperationLog
            {
                Dock = DockStyle.Fill,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            log1.Page6.Controls.Add(ucOperationLog);

            ucProduct = new UcProduct
            {
                Dock = DockStyle.Fill,
                SaveInterval = 10000,
                BackColor = BaseTheme.FormBackColor,
                ForeColor = BaseTheme.FormForeColor
            };
            productManger1.Controls.Add(ucProduct);
            // PLC.CurrentID starts as the product ucProduct has selected when it is created, and
            // UcProduct_OnAfterLoad updates it again.
            PLC.CurrentID = ucProduct.CurrentProductInfo.Id;
            ucProduct.OnBeforeCreate += UcProduct_OnBeforeCreate;
            ucProduct.OnAfterCreate += UcProduct_OnAfterCreate;
            ucProduct.OnBeforeLoad += UcProduct_OnBeforeLoad;
            ucProduct.OnAfterLoad += UcProduct_OnAfterLoad;
            ucProduct.OnAfterDelete += UcProduct_OnAfterDelete;
            Base.LogRecord += Base_LogRecord;
            PLC.Work += PLC_Work;
            // Product editing and alarm handling are read-only unless Manual[0] is true; PLC_Work
            // reapplies the same rule later.
            ucProduct.SetReadOnlyMode(!Manual[0]);
            _alarmManager.SetReadOnlyMode(!Manual[0]);

            if (Cam != null)
            {
                Cam.Dock = DockStyle.Fill;
                Page12.Controls.Add(Cam);
            }
        }

        /// <summary>
        /// Kept between PLC_Work calls and passed by ref to DFN.
        /// </summary>
        bool Manualtemp;
        /// <summary>
        /// Runs on each PLC.Work event. When DFN returns true for Manual[0] and Manualtemp, both
        /// read-only modes are set again from the current Manual[0].
        /// </summary>
        private void PLC_Work()
        {
            if (DFN(Manual[0], ref Manualtemp))
            {
                ucProduct.SetReadOnlyMode(!Manual[0]);
                _alarmManager.SetReadOnlyMode(!Manual[0]);
            }
        }


        /// <summary>
        /// Each Base.LogRecord text becomes one operation-log entry, with null passed as the second
        /// argument.
        /// </summary>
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
            // The continuation runs off the UI thread. A failed fetch is shown and leaves AlmList as
            // it was; else AlmList is cleared and then refilled from the full list the manager
            // returns, one rebuild at a time.
            _alarmManager.GetAllAlarms().ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    MessageBox.Show(task.Exception.ToString());
                    return;
                }
                // Locking AlmList makes the clear, refill and serialize a single step for any
                // other code that locks the same list.
                lock (Alm.AlmList)
                {
                    Alm.AlmList.Clear();
                    var AlarmList = task.Result;
                    for (int i = 0; i < AlarmList.Count; i++)
                    {
                        // A ResetAddress that does not parse gives 0. For example, "12.5" gives
                        // 12.5 and "" gives 0.
                        double.TryParse(AlarmList[i].ResetAddress, out var resetAddress);
                        // The index is the list count before the add, so alarms are numbered 0, 1,
                        // 2 and on in the manager's order.
                        Alm.AlmList.Add(new AlmStruct(
                            (ushort)Alm.AlmList.Count,
                            AlarmList[i].Type,
                            AlarmList[i].PorgramNum,
                            AlarmList[i].SubIndex,
                            AlarmList[i].UnitId,
                            AlarmList[i].ALCD,
                            resetAddress,
                            true));
                    }
                    // Serialized while the lock is still held, so what is saved is the rebuilt
                    // list.
                    Alm.AlmListSerializer();
                }
            });
        }

        /// <summary>
        /// Inside this method Alm is the AlmStruct parameter, which hides the Alm class used
        /// elsewhere. A State of true inserts the alarm and false resets it, identified only by
        /// program number, sub index and type. Any exception is shown in a message box and is not
        /// rethrown.
        /// </summary>
        public void OnAlmOccur(object sender, AlmStruct Alm)
        {
            AlarmAddress[] alarmAddresses = new AlarmAddress[1];
            alarmAddresses[0] = new AlarmAddress()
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
                // Debug.WriteLine is compiled only into builds that define DEBUG.
                Debug.WriteLine(string.Format("{0}   Index:{1}   Type:{2}   ObjIndex:{3}   State:{4}   PorgramNum:{5}", DateTime.Now, Alm.Index, Alm.Type, Alm.SubIndex, Alm.State, Alm.PorgramNum));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #region UcProduct

        /// <summary>
        /// Always returns true, so this handler never stops a recipe from being created; before
        /// returning, it passes the new productInfo to Write_ProductData.
        /// </summary>
        private bool UcProduct_OnBeforeCreate(ProductInfo productInfo)//配方创建前事件处理
        {
            #region//＜修改_Ver2.8.3.24＞-s-配方创建前将PLC工位信息写入配方参数	
            Write_ProductData(productInfo);
            #endregion＜修改_Ver2.8.3.24＞-e-配方创建前将PLC工位信息写入配方参数

            return true;
        }

        private void UcProduct_OnAfterCreate(ProductInfo productInfo)//配方创建后事件处理
        {
            // Camera.Cam must be a C_ZaldeRen, because the direct cast throws for any other type.
            var Cam = (C_ZaldeRen)Camera.Cam;
            // A scheme copy named after the new product's Id is made only when the camera has
            // vision operations, and the copy runs on the UI thread through Invoke.
            if (Cam.cloneobject.visionOperates.Count > 0)
                Invoke(new Action(() => { Cam.CloneScheme(productInfo.Id.ToString(), false); }));
        }

        /// <summary>
        /// Invoke blocks until the lambda finishes, so ret already holds the lambda's result when
        /// it is returned. When vision operations exist, the load succeeds only if the scheme named
        /// after productInfo.Id opens. In that case the current product's data is written first,
        /// and the incoming product's data is also written when its Data is null. Without vision
        /// operations the method returns true and writes nothing.
        /// </summary>
        private bool UcProduct_OnBeforeLoad(ProductInfo productInfo)//配方加载前事件处理
        {
            bool ret = false;
            Invoke(new Action(() =>
            {
                var Cam = (C_ZaldeRen)Camera.Cam;
                if (Cam.cloneobject.visionOperates.Count > 0)
                {

                    if (Cam.OpenScheme(productInfo.Id.ToString(), false))
                    {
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
            //配方加载阻塞 请使用Invoke等方法
            return ret;
        }

        /// <summary>
        /// PLC.CurrentID is taken from ucProduct.CurrentProductInfo rather than from productInfo.
        /// The loaded product's data is then read, and Base.OnLoadProductAfter runs last.
        /// </summary>
        private void UcProduct_OnAfterLoad(ProductInfo productInfo)//配方加载后事件处理
        {
            PLC.CurrentID = ucProduct.CurrentProductInfo.Id;
            Read_ProductData(productInfo);

            Base.OnLoadProductAfter();

        }
        /// <summary>
        /// On the UI thread, deletes the vision scheme named after the deleted product's Id, but
        /// only when vision operations exist.
        /// </summary>
        private void UcProduct_OnAfterDelete(ProductInfo productInfo)
        {
            Invoke(new Action(() =>
            {
                var Cam = (C_ZaldeRen)Camera.Cam;
                if (Cam.cloneobject.visionOperates.Count > 0)
                    Cam.DeleteScheme(productInfo.Id.ToString());
            }));
        }

        #endregion
        #region//＜修改_Ver2.8.3.24＞-s-使用工序命名空间将PLC工位信息写入参数
        /// <summary>
        /// As a ref struct it can live only on the stack: it cannot be boxed, stored in a class
        /// field or captured by a lambda. It groups one PlcBase per area: DT and WHR over
        /// Bit16_Base, plus the Panel, IC, FPC, AG and Mark bases from Data.Panle.
        /// </summary>
        public ref struct ProductData
        {
            public PlcBase<Bit16_Base> DTBase;
            public PlcBase<Bit16_Base> WHRBase;
            public PlcBase<Data.Panle.Panel_Base> PanelBase;
            public PlcBase<Data.Panle.IC_Base> ICBase;
            public PlcBase<Data.Panle.FPC_Base> FPCBase;
            public PlcBase<Data.Panle.AG_Base> AGBase;
            public PlcBase<Data.Panle.Mark_Base> MarkBase;
        }
        #endregion
        #endregion
    }
}
