/*
 * Main operator screen for a PLC-driven machine. It joins the designer layout to user,
 * production-count, link-wait and equipment-status managers. The constructor hooks the base form's
 * timer, theme and language events. Form1_Load then resolves the managers, maps the logged-in role
 * onto PLCEx.Data.PLC.User and wires the count and login events. Each timer tick refreshes the
 * clock, cycle and run-time labels, blinks the run indicator, rewrites the user label and derives
 * the machine state from the PLC bits. State changes go through EQPCurrentStatus, which records
 * some of them and updates the status label on the UI thread.
 */
using PLCEx.Control.Forms;
using PLCEx.Data;
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Garretor.Dispenser.Managers.ProcessDatas;
using Garretor.Dispenser.Managers.ProcessUPHs;
using Garretor.Product.Managers;
using Garretor.User;
using Garretor.User.Entities.User;
using Garretor.User.UI.Forms;
using Garretor.Dispenser.Managers.LinkWaits;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Dispenser.Entities.EQPStatuses;
using Garretor.User.UI.Forms.Lock;
using Garretor.User.UI.Forms.Login;
using Garretor.User.UI.UserControls.Bind;
using Garretor.User.UI.UserControls.Lock;
using Garretor.User.UI.UserControls.UserManager;
using Garretor.User.Enums;
namespace PLC.MainForm
{
    public partial class MainForm : PLCEx.Control.Forms.MainForm
    {
        /// <summary>
        /// 产量记录器
        /// </summary>
        public IProcessUPHManager _processUPHManager ;
        /// <summary>
        /// 过站信息记录器
        /// </summary>
        public IProcessDataManager _processDataManager ;

        /// <summary>
        /// 产品管理器
        /// </summary>
        public IProductManager _productManager ;

        /// <summary>
        /// 用户管理器
        /// </summary>
        public IUserManager _userManager;

        /// <summary>
        /// 等待管理器
        /// </summary>
        public ILinkWaitManager _linkWaitManager ;

        /// <summary>
        /// 状态设备管理器
        /// </summary>
        public IEQPCurrentStatusManager _EQPCurrentStatusManager ;


        /// <summary>
        /// Logo图片
        /// </summary>
        [Description("Logo图片"), DefaultValue(null)]
        [Localizable(true)]
        [Browsable(true), Category("PLC")]
        public Image LogoImage
        {
            // Passes straight through to LogoPanel, so the image is stored nowhere else in this
            // class.
            set
            {
                LogoPanel.BackgroundImage = value;
            }
            get
            {
                return LogoPanel.BackgroundImage;
            }
        }

        /// <summary>
        /// Backing field for UpStreamWait. Form1_TimerWork reads the property to tell the Runing
        /// state from the Idle state.
        /// </summary>
        private bool MyUpStreamWait;
        /// <summary>
        /// 上游空闲使能
        /// </summary>
        [Description("上游空闲使能")]
        [Browsable(true), Category("PLC")]
        public bool UpStreamWait
        {
            get
            {
                return MyUpStreamWait;
            }
            set
            {
                // Only a real change does anything, so setting the same value repeatedly opens no
                // second wait interval.
                if (UpStreamWait != value)
                {
                    MyUpStreamWait = value;
                    if (UpStreamWait)
                    {
                        // Uses a null-conditional call because _linkWaitManager is only assigned
                        // in Form1_Load. A change made before that still updates the flag but is
                        // not reported to the manager.
                        _linkWaitManager?.UpStreamWaitStart();
                    }
                    else
                    {
                        _linkWaitManager?.UpStreamWaitEnd();
                    }
                }
            }
        }


        /// <summary>
        /// Backing field for DownStreamWait. Unlike UpStreamWait, the shown state logic does not
        /// read it.
        /// </summary>
        private bool MyDownStreamWait;
        /// <summary>
        /// 下游空闲使能
        /// </summary>
        [Description("下游空闲使能")]
        [Browsable(true), Category("PLC")]
        public bool DownStreamWait
        {
            get
            {
                return MyDownStreamWait;
            }
            set
            {
                // Same change guard as UpStreamWait, so each true/false edge sends exactly one
                // start or end call to the link-wait manager.
                if (DownStreamWait != value)
                {
                    MyDownStreamWait = value;
                    if (DownStreamWait)
                    {
                        _linkWaitManager?.DownStreamWaitStart();
                    }
                    else
                    {
                        _linkWaitManager?.DownStreamWaitEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Starts at the enum default None (0), so a first tick that also resolves to None triggers
        /// no record and no label update.
        /// </summary>
        private StatusType MyEQPCurrentStatus;
        public StatusType EQPCurrentStatus
        {
            get
            {
                return MyEQPCurrentStatus;
            }
            set
            {
                // Runs only when the state changes. Form1_TimerWork assigns this every tick, so
                // the guard keeps one record per transition.
                if (EQPCurrentStatus != value)
                {
                    MyEQPCurrentStatus = value;
                    // Only Manual, Home, Runing and Idle are recorded. Auto, Pause, Stop, None and
                    // PM change the label only. The stored codes are not the enum values: Runing
                    // (4) is written as 3 and Idle (7) as 0. These cases call
                    // _EQPCurrentStatusManager without a null check, so they rely on Form1_Load
                    // having assigned it.
                    switch (EQPCurrentStatus)
                    {
                        case StatusType.Manual:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity()
                            {
                                Status = 1
                            });
                            break;
                        case StatusType.Home:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity()
                            {
                                Status = 2
                            });
                            break;
                        case StatusType.Runing:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity()
                            {
                                Status = 3
                            });
                            break;
                        case StatusType.Idle:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity()
                            {
                                Status = 0
                            });
                            break;
                        default:
                            break;
                    }
                    // The label shows the enum member name as is, for example "Runing", not a
                    // localized text.
                    UpdateStatusText(EQPCurrentStatus.ToString());
                }

            }
        }


        private void UpdateStatusText(string text)
        {
            // The setter can run off the UI thread, so the label write is marshalled through
            // Invoke in that case. Otherwise it is set directly.
            if (this.状态.InvokeRequired)
            {
                this.状态.Invoke(new System.Action(() =>this.状态.Text = text));
            }
            else
            {
                this.状态.Text = text;
            }
        }

        /// <summary>
        /// Each Message holds one text per language in the order Chinese, English, Japanese,
        /// Korean, Vietnamese. Its String property is read where the text is shown.
        /// </summary>
        private PLCEx.Control.Main.Language.Message CycleMessage = new PLCEx.Control.Main.Language.Message("周期:", "Cycle:", "サイクル:", "주기:", "Chu kỳ:");
        private PLCEx.Control.Main.Language.Message RunTimeMessage = new PLCEx.Control.Main.Language.Message("运行时间:", "RunTime:", "実行時間:", "실행 시간:", "Thời gian chạy:");
        private PLCEx.Control.Main.Language.Message UserMessage = new PLCEx.Control.Main.Language.Message("<未登录>", "<Not Logged>", "<ログインしていません>", "<로그인하지 않음>", "<Chưa đăng nhập>");
        private PLCEx.Control.Main.Language.Message LogoutMessage = new PLCEx.Control.Main.Language.Message("用户将登出", "user will log out", "ユーザーがログインする", "사용자가 로그아웃됨", "Người dùng sẽ đăng xuất");
        private PLCEx.Control.Main.Language.Message CardBindMessage = new PLCEx.Control.Main.Language.Message("请把权限登录到管理员级别再进行卡号绑定", "Please log in to the administrator level before binding the card number", "管理者レベルに権限を登録してカード番号のバインドを行ってください", "권한을 관리자 레벨에 로그인하고 카드 번호 바인딩을 진행하십시오", "Vui lòng đăng nhập quyền vào cấp quản trị viên trước khi liên kết số thẻ");
        private PLCEx.Control.Main.Language.Message BatchUPHClearMessage = new PLCEx.Control.Main.Language.Message("确认要把当班产量清零?", "Are you sure you want to reset the on duty output to zero?", "当直生産量をゼロにすることを確認しますか？", "당번 생산량을 제로로 해야 한다는 것을 확인합니까?", "Xác nhận phải làm sạch sản lượng trực ban?");
        private PLCEx.Control.Main.Language.Message ProcessUPHClearMessage = new PLCEx.Control.Main.Language.Message("确认要把累计产量清零?", "Are you sure you want to reset the cumulative production to zero?", "累計生産量をゼロにすることを確認しますか？", "누계 생산량을 청산해야 한다는 것을 확인합니까?", "Xác nhận phải thanh toán hết sản lượng tích lũy?");
        /// <summary>
        /// Role names in the same five-language layout. Form1_TimerWork indexes them by the numeric
        /// value of PLCEx.Data.PLC.User, so every user class in use needs a position among these
        /// five entries.
        /// </summary>
        private PLCEx.Control.Main.Language.Messages UserStrMessages = new PLCEx.Control.Main.Language.Messages(
            new string[] { "来宾", "操作员", "工程师", "管理员", "厂商" },
            new string[] { "Guest", "Operator", "Engineer", "Admin", "Mfr" },
            new string[] { "来賓", "操作員", "工程師", "管理員", "廠商" },
            new string[] { "내빈", "운영자", "엔지니어", "관리자", "공급업체" },
            new string[] { "Khách mời", "Nhà điều hành", "Kỹ sư", "Trang chủ", "Nhà máy" });

        /// <summary>
        /// InitializeComponent must run first, because the next line replaces the renderer on the
        /// menu it creates.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            UserContextMenuStrip.Renderer = new PLCEx.Control.Control.CustomProfessionalRenderer();
            // Form1_TimerWork is raised by the base form. The theme and language handlers keep the
            // context menu and resources in step with global changes.
            TimerWork += Form1_TimerWork;
            PLCEx.Control.Main.BaseTheme.ThemeChage  += BaseTheme_ThemeChage;
            Language.FormLanguageChange += Language_FormLanguageChange;
        }

        private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
        {
            // Reapplies this form's resources first, then tells the shared internationalization
            // manager the matching language code.
            LanguageEx();
            // The culture prefix chooses the code: "zh…" gives "zh_ww" and "ja…" gives "ja_jp".
            // Everything else, including Korean and Vietnamese, falls back to "en_ww".
            if (PLCEx.Control.Main.Language.CultureLanguage.StartsWith("zh"))
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("zh_ww");
            }
            else if (PLCEx.Control.Main.Language.CultureLanguage.StartsWith("ja"))
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("ja_jp");
            }
            else
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("en_ww");
            }
        }

        private void BaseTheme_ThemeChage(PLCEx.Control.Main.BaseTheme.ThemeType Theme)
        {
            // The context menu is not a child control of the form, so it is re-themed here
            // explicitly.
            UserContextMenuStrip.ThemeChage();
        }
        /// <summary>
        /// Marked unsafe because PLCEx.Data.PLC.Sys is read through a pointer.
        /// </summary>
        private unsafe void Form1_TimerWork(object sender)
        {
           
            TimeStr.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss dddd", System.Threading.Thread.CurrentThread.CurrentUICulture);
            // Divides the raw Cycle value by 1000, prints three decimals and left-pads to six
            // characters. For example, 1234 becomes "1.234" and then "01.234ms", while 12345 gives
            // "12.345ms" unchanged.
            ScanTimeStr.Text = CycleMessage.String + (((double)PLCEx.Data.PLC.Sys->Cycle) / 1000.0).ToString("F3").PadLeft(6, '0') + "ms";
            // Multiplies RunTime by 10 to get TimeSpan ticks of 100 ns, so one RunTime unit is one
            // microsecond. For example, 1,000,000 gives 10,000,000 ticks, shown as "00.00:00:01".
            RunTimeStr.Text = RunTimeMessage.String + new TimeSpan(((long)PLCEx.Data.PLC.Sys->RunTime) * 10).ToString(@"dd\.hh\:mm\:ss");
            // While running, the two branches flip the indicator each tick. A Lime label fails the
            // first test and becomes Olive, and any other colour becomes Lime. When not running it
            // is held Red.
            if (PLCEx.Data.PLC.Runing)
            {
                //运行显示
                if (RunStr.BackColor != Color.Lime)
                    RunStr.BackColor = Color.Lime;
                else if (RunStr.BackColor != Color.Olive)
                    RunStr.BackColor = Color.Olive;
            }
            else
            {
                //非运行显示
                if (RunStr.BackColor != Color.Red)
                    RunStr.BackColor = Color.Red;
            }
            // With nobody logged in, the label shows the role name and the "not logged" text.
            // Otherwise the text is rebuilt as role, newline, and the user's Dicname in angle
            // brackets, and written only when it differs.
            if ((GlobalUserManager.Instance.CurrentUserInfo == null))
            {
                用户名称.Text = UserStrMessages.String[(int)PLCEx.Data.PLC.User] + "\n" + UserMessage.String;
            }
            else if (用户名称.Text != UserStrMessages.String[(int)PLCEx.Data.PLC.User] + "\n<" + GlobalUserManager.Instance.CurrentUserInfo?.Dicname + ">")
            {
                用户名称.Text = UserStrMessages.String[(int)PLCEx.Data.PLC.User] + "\n<" + GlobalUserManager.Instance.CurrentUserInfo?.Dicname + ">";
            }

            // The tests run in order and the first match wins. For example, Manual and Homeing
            // both true falls to the second test and gives Home. Auto with AutoStart, no AutoStop,
            // no Wait and UpStreamWait false gives Runing, while the same with UpStreamWait true
            // gives Idle. Only index 0 of each bit array is read.
            if (PLCEx.Data.PLC.Manual[0] && !PLCEx.Data.PLC.Homeing[0])
            {
                EQPCurrentStatus = StatusType.Manual;
            }
            else if (PLCEx.Data.PLC.Homeing[0])
            {
                EQPCurrentStatus = StatusType.Home;
            }
            else if(PLCEx.Data.PLC.Auto[0] && !PLCEx.Data.PLC.AutoStart[0])
            {
                EQPCurrentStatus = StatusType.Auto;
            }
            else if (PLCEx.Data.PLC.Auto[0] && PLCEx.Data.PLC.AutoStart[0] && !PLCEx.Data.PLC.AutoStop[0]&& !PLCEx.Data.PLC.Wait[0] && !UpStreamWait)
            {
                EQPCurrentStatus = StatusType.Runing;
            }
            else if (PLCEx.Data.PLC.Auto[0] && PLCEx.Data.PLC.AutoStop[0])
            {
                EQPCurrentStatus = StatusType.Stop;
            }
            else if (PLCEx.Data.PLC.Auto[0] && !PLCEx.Data.PLC.AutoStop[0] && PLCEx.Data.PLC.Wait[0])
            {
                EQPCurrentStatus = StatusType.Pause;
            }
            else if (PLCEx.Data.PLC.Auto[0] && PLCEx.Data.PLC.AutoStart[0] && !PLCEx.Data.PLC.AutoStop[0]  && !PLCEx.Data.PLC.Wait[0] && UpStreamWait)
            {
                EQPCurrentStatus = StatusType.Idle;
            }
            else
            {
                // Anything not matched above, such as no Manual and no Auto, becomes None. None
                // changes the label but writes no status record.
                EQPCurrentStatus = StatusType.None;
            }
        }

        /// <summary>
        /// 设备状态
        /// </summary>
        [Description("设备状态")]
        [Browsable(true), Category("PLC")]
        public enum StatusType
        {
            /// <summary>
            /// The numbers here are not the codes stored by EQPCurrentStatus, which uses its own
            /// 0–3 mapping. PM is declared but never chosen by Form1_TimerWork.
            /// </summary>
            None = 0,
            Manual = 1,
            Home = 2,
            Auto = 3,
            Runing = 4,
            Pause = 5,
            Stop = 6,
            Idle=7,
            PM=8
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs before the DesignMode check, so the menu is themed in the designer as well.
            // Everything after that check needs the runtime managers.
            UserContextMenuStrip.ThemeChage();

          
            if (DesignMode) return;
            LanguageEx();

            //加载管理器
            _userManager = Garretor.User.GlobalUserManager.Instance;

            // A null CurrentUserInfo makes the nullable Role null, so it reaches default and the
            // PLC user class becomes Guest. Manu and Develop both map to UserClass.Manu.
            switch (Garretor.User.GlobalUserManager.Instance.CurrentUserInfo?.Role)
            {
                case RoleType.Guest:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Guest;
                    break;
                case RoleType.Manu:
                case RoleType.Develop:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Manu;
                    break;
                case RoleType.Operator:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Operator;
                    break;
                case RoleType.Admin:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Admin;
                    break;
                case RoleType.Engineer:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Engineer;
                    break;
                default:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Guest;
                    break;
            }
            
            // Each manager is looked up by a fixed name string in the global dispenser manager.
            // The names must match the registered managers.
            _processDataManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IProcessDataManager>("ProcessDataManager");


            _productManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IProductManager>("ProductManager");


            _linkWaitManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<ILinkWaitManager>("LinkWaitManager");

            _EQPCurrentStatusManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IEQPCurrentStatusManager>("EQPCurrentStatusManager");


            _processUPHManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IProcessUPHManager>("ProcessUPHManager");
            // The refresh event's two counts are summed and written into the DT word at the
            // display's own Addr. For example, (120, 5) stores 125, which 当班产量NumShow then reads
            // and shows. Only the address is taken from the control.
            _processUPHManager.OnBatchUPHRefresh += (object obj, Tuple<int, int> value) =>
            {

                PLCEx.Data.PLC.DT[当班产量NumShow.Addr].L = value.Item1 + value.Item2;
            };
            // Same summing as above for the cumulative count, written at 累计产量NumShow.Addr.
            _processUPHManager.OnProcessUPHRefresh += (object obj, Tuple<int, int> value) =>
            {
                PLCEx.Data.PLC.DT[累计产量NumShow.Addr].L = value.Item1 + value.Item2;
            };

            // Subscribed last, so later login and logout changes keep PLCEx.Data.PLC.User in step
            // with the role mapping done above.
            GlobalUserManager.Instance.OnUserLoginChanged += Instance_OnUserLoginChanged;
            GlobalUserManager.Instance.OnUserLogoutChanged += Instance_OnUserLogoutChanged;
            

        }


        private void 用户名称_DoubleClick(object sender, EventArgs e)
        {
            // Opens the user menu just below the name label. Its Opening handler reloads the menu
            // texts first.
            UserContextMenuStrip.Show(用户名称, 0, 用户名称.Height);
        }

        private void 用户登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmUserLogin frmUserLogin = new FrmUserLogin();
            // Shown modally and disposed right after it closes. Any role change reaches this form
            // through the OnUserLoginChanged handler, not through a return value.
            frmUserLogin.ShowDialog();
            frmUserLogin.Dispose();
        }

        private void 用户登出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Logs out only after OK is confirmed, passing the current user with the proactive
            // logout type. Instance_OnUserLogoutChanged then drops the PLC user class to Guest.
            DialogResult dialogResult = PLCEx.Control.Main.Language.MessageBox_Show(this, LogoutMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.OK)
               GlobalUserManager.Instance.UserLogout(LogoutStatusType.Proactive,  GlobalUserManager.Instance.CurrentUserInfo);
        }

        private void 卡号绑定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on UserClass ordering, so Admin and any class ranked above it may bind cards.
            // Lower classes get the localized warning instead.
            if (PLCEx.Data.PLC.User >= PLCEx.Data.PLC.UserClass.Admin) 
            {
                FrmPopupBase<UcUserCardBind> frmPopupBase = new FrmPopupBase<UcUserCardBind>("", 900, 600);
                frmPopupBase.ShowDialog();
                frmPopupBase.Dispose();
            }
            else 
            {
              PLCEx.Control.Main.Language.MessageBox_Show(this, CardBindMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            
        }

        private void 修改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
         
            FrmPasswordReset frmPasswordReset = new FrmPasswordReset();
            frmPasswordReset.ShowDialog();
            frmPasswordReset.Dispose();
        }

        private void 用户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
      
            // Opened modeless with Show and not disposed here, unlike the other dialogs in this
            // menu. Its caption is fixed Chinese text rather than a localized Message.
            FrmPopupBase<UcUserManager> frmPopupBase = new FrmPopupBase<UcUserManager>("用户管理", 900, 600);
            frmPopupBase.Show();
        }

        private void 锁屏界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The lock screen opens only while PLC manual mode bit 0 is set. Otherwise the menu
            // click does nothing and gives no feedback.
            if (PLCEx.Data.PLC.Manual[0])
            {
                FrmPopupLockBase<UcDefaultLockScreen> frmPopupLockBase = new FrmPopupLockBase<UcDefaultLockScreen>();
                frmPopupLockBase.ShowDialog();
                frmPopupLockBase.Dispose();
            }           

        }

        private void Instance_OnUserLogoutChanged(object sender, Garretor.User.Entities.User.UserInfo e)
        {
            // Any logout, whoever is logged out, resets the PLC user class to Guest.
            PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Guest;
        }

        private void Instance_OnUserLoginChanged(object sender, Garretor.User.Entities.User.UserInfo e)
        {
            // Same role-to-class mapping as in Form1_Load. Guest and any unlisted role fall to
            // default and become Guest.
            switch (e.Role)
            {

                case RoleType.Operator:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Operator;
                    break;
                case RoleType.Admin:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Admin;
                    break;
                case RoleType.Engineer:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Engineer;
                    break;
                case RoleType.Manu:
                case RoleType.Develop:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Manu;
                    break;
                default:
                    PLCEx.Data.PLC.User = PLCEx.Data.PLC.UserClass.Guest;
                    break;
            }
        }

        public virtual void LanguageEx()
        {
            // The ResourceManager is built from the runtime type's base type. For a form derived
            // from this class, that is this class's resources, and the result is applied to the
            // whole form.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(GetType().BaseType);
           PLCEx.Control.Main.Language.ApplyResouce(this, rm);
        }
        public virtual void LanguageEx1()
        {
            // Same resource source as LanguageEx, but applied only to the context menu, which is
            // not part of the form's control tree.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(GetType().BaseType);
            PLCEx.Control.Main.Language.ApplyResouce(this.UserContextMenuStrip, rm);
        }

        private void 当班产量NumShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clearing needs Operator or higher plus a Yes confirmation. The manager's clear call
            // is expected to update the display through OnBatchUPHRefresh.
            if (PLCEx.Data.PLC.User >= PLCEx.Data.PLC.UserClass.Operator)
            {
                DialogResult dialogResult = PLCEx.Control.Main.Language.MessageBox_Show(this, BatchUPHClearMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                    _processUPHManager.BatchUPHsClear();
            }
        }

        private void 累计产量NumShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same rank and confirmation rule as the shift count, but clears the cumulative counts
            // through ProcessUPHsClear.
            if (PLCEx.Data.PLC.User >= PLCEx.Data.PLC.UserClass.Operator)
            {
                DialogResult dialogResult = PLCEx.Control.Main.Language.MessageBox_Show(this, ProcessUPHClearMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                    _processUPHManager.ProcessUPHsClear();
            }
        }

        private void UserContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (DesignMode) return;
            // Reloads the menu texts on every opening, so the menu follows any language change
            // made since it was last shown.
            LanguageEx1();
        }

        private void MainPanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
