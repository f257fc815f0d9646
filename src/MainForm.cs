/*
 * Runs the main window of a PLC-driven station. Each timer tick in Form1_TimerWork refreshes the
 * clock, scan cycle, run time, run lamp and user label, then works out the equipment status from
 * PLC bits. The EQPCurrentStatus setter logs some of those statuses through a manager and shows
 * the status name. Form1_Load maps the logged-in role onto PLC.User and fetches the managers by
 * name into static fields, which the property setters, AddUPH and the clear handlers then use.
 * Login and logout events keep PLC.User and the camera's user level in step, and AddUPH counts
 * down the production task while keeping cycle-time statistics in the registers the panel shows.
 */
using Garretor.App;
using Garretor.Dispenser.Entities.EQPStatuses;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Dispenser.Managers.LinkWaits;
using Garretor.Dispenser.Managers.ProcessDatas;
using Garretor.Dispenser.Managers.ProcessUPHs;
using Garretor.Product.Managers;
using Garretor.User;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Garretor.User.UI.Forms.Lock;
using Garretor.User.UI.UserControls.Bind;
using Garretor.User.UI.UserControls.Lock;
using Garretor.User.UI.UserControls.UserManager;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using static PLCEx.Control.Main.Language;
using PLCEx.Data;
using PLCEx.Data.Main;
using PLCEx.Dispensing.Main.Camera;
using ZalbetoAvision;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using static PLCEx.Data.PLC;

namespace PLCEx.MainForm
{
    public partial class MainForm : PLCEx.Control.Forms.MainForm
    {
        [Browsable(true)]
        [System.ComponentModel.Description("Logo图片")]
        [DefaultValue(null)]
        [Localizable(true)]
        [Category("PLC")]
        public Image LogoImage
        {
            // The logo is stored only as the logo panel's background image, so setting null clears
            // the panel.
            get { return LogoPanel.BackgroundImage; }
            set
            {
                LogoPanel.BackgroundImage = value;
            }
        }
        /// <summary>
        /// Statuses the tick handler can derive. Only Manual, Home, Runing and Idle are written to
        /// the status manager; the rest only change the status text.
        /// </summary>
        [Browsable(true)]
        [System.ComponentModel.Description("设备状态")]
        [Category("PLC")]
        public enum StatusType
        {
            None = 0,
            Manual,
            Home,
            Auto,
            Runing,
            Pause,
            Stop,
            Idle,
            PM,
        }

        /// <summary>
        /// Backing fields for the properties below; the setters act only when the value actually
        /// changes.
        /// </summary>
        private bool MyUpStreamWait;
        private bool MyDownStreamWait;
        private StatusType MyEQPCurrentStatus;

        [Browsable(true)]
        [System.ComponentModel.Description("上游空闲使能")]
        [Category("PLC")]
        public bool UpStreamWait
        {
            get
            {
                return MyUpStreamWait;
            }
            set
            {
                // Comparing first means repeated ticks with the same flag do not start or end the
                // wait again. Before Form1_Load fetches the link-wait manager, the ?. calls do
                // nothing and only the flag is stored.
                if (UpStreamWait != value)
                {
                    MyUpStreamWait = value;
                    if (UpStreamWait)
                        _linkWaitManager?.UpStreamWaitStart();
                    else
                        _linkWaitManager?.UpStreamWaitEnd();
                }
            }
        }
        [Browsable(true)]
        [System.ComponentModel.Description("下游空闲使能")]
        [Category("PLC")]
        public bool DownStreamWait
        {
            get
            {
                return MyDownStreamWait;
            }
            set
            {
                // Same change-only rule as UpStreamWait, driving the downstream start and end
                // calls instead.
                if (DownStreamWait != value)
                {
                    MyDownStreamWait = value;
                    if (DownStreamWait)
                        _linkWaitManager?.DownStreamWaitStart();
                    else
                        _linkWaitManager?.DownStreamWaitEnd();
                }
            }
        }

        public StatusType EQPCurrentStatus
        {
            get
            {
                return MyEQPCurrentStatus;
            }
            set
            {
                // Records and text are written only on a transition, so the status manager gets
                // one entry per change rather than one per timer tick.
                if (EQPCurrentStatus != value)
                {
                    MyEQPCurrentStatus = value;
                    // Status codes written: Manual 1, Home 2, Runing 3, Idle 0. Auto, Pause, Stop,
                    // PM and None write nothing. These cases call the manager without a null
                    // check, so Form1_Load must have fetched it before such a status is set.
                    switch (EQPCurrentStatus)
                    {
                        case StatusType.Manual:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity() { Status = 1 });
                            break;
                        case StatusType.Home:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity() { Status = 2 });
                            break;
                        case StatusType.Runing:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity() { Status = 3 });
                            break;
                        case StatusType.Idle:
                            _EQPCurrentStatusManager.InsertEQPCurrentStatus(new EQPCurrentStatusEntity() { Status = 0 });
                            break;
                    }
                    UpdateStatusText(EQPCurrentStatus.ToString());
                }
            }
        }

        /// <summary>
        /// The status label may be set from a thread other than its own, so the write is marshalled
        /// through Invoke, which waits until the label has been updated.
        /// </summary>
        private void UpdateStatusText(string text)
        {
            if (状态.InvokeRequired)
            {
                状态.Invoke(new Action(() => 状态.Text = text));
            }
            else
            {
                状态.Text = text;
            }
        }

        /// <summary>
        /// '各部管理器的引用
        /// </summary>
        public static IProcessUPHManager _processUPHManager;
        /// <summary>
        /// Static, so every instance shares them; Form1_Load fills them, and code that runs before
        /// Load sees null.
        /// </summary>
        public static IProcessDataManager _processDataManager = null;
        public static IProductManager _productManager = null;
        public static IUserManager _userManager = null;
        public static ILinkWaitManager _linkWaitManager = null;
        public static IEQPCurrentStatusManager _EQPCurrentStatusManager = null;

        /// <summary>
        /// 视觉对象
        /// </summary>
        public static Camera Camera;

        /// <summary>
        /// Each message holds one text per language, and its String property is read each time it
        /// is used, so a language switch takes effect on the next tick or dialog.
        /// </summary>
        private Language.Message CycleMessage = new Language.Message("周期:", "Cycle:", "サイクル:", "주기:", "Chu kỳ:", "วงจร:");
        private Language.Message RunTimeMessage = new Language.Message("运行时间:", "RunTime:", "実行時間:", "실행 시간:", "Thời gian chạy:", "เวลาการทำงาน:");
        private Language.Message UserMessage = new Language.Message("<未登录>", "<Not Logged>", "<ログインしていません>", "<로그인하지 않음>", "<Chưa đăng nhập>", "<ไม่ได้เข้าสู่ระบบ>");
        private Language.Message LogoutMessage = new Language.Message("用户将登出", "user will log out", "ユーザーがログインする", "사용자가 로그아웃됨", "Người dùng sẽ đăng xuất", "ผู้ใช้จะออกจากระบบ");
        private Language.Message CardBindMessage = new Language.Message("请把权限登录到管理员级别再进行卡号绑定", "Please log in to the administrator level before binding the card number", "管理者レベルに権限を登録してカード番号のバインドを行ってください", "권한을 관리자 레벨에 로그인하고 카드 번호 바인딩을 진행하십시오", "Vui lòng đăng nhập quyền vào cấp quản trị viên trước khi liên kết số thẻ", "กรุณาเข้าสู่ระบบด้วยสิทธิ์ผู้ดูแลระบบก่อนทำการผูกบัตร");
        private Language.Message BatchUPHClearMessage = new Language.Message("确认要把当班产量清零?", "Are you sure you want to reset the on duty output to zero?", "当直生産量をゼロにすることを確認しますか？", "당번 생산량을 제로로 해야 한다는 것을 확인합니까?", "Xác nhận phải làm sạch sản lượng trực ban?", "ยืนยันว่าจะทำการล้างผลผลิตของกะนี้ให้เป็นศูนย์?");
        private Language.Message ProcessUPHClearMessage = new Language.Message("确认要把累计产量清零?", "Are you sure you want to reset the cumulative production to zero?", "累計生産量をゼロにすることを確認しますか？", "누계 생산량을 청산해야 한다는 것을 확인합니까?", "Xác nhận phải thanh toán hết sản lượng tích lũy?", "ยืนยันว่าจะล้างผลผลิตสะสมให้เป็นศูนย์?");
        /// <summary>
        /// Indexed by the numeric value of PLC.User, so the five names must stay in the same order
        /// as the user classes and that value must stay within them.
        /// </summary>
        private Language.Messages UserStrMessages = new Language.Messages(
            new string[] { "来宾", "操作员", "工程师", "管理员", "厂商" },
            new string[] { "Guest", "Operator", "Engineer", "Admin", "Mfr" },
            new string[] { "来賓", "操作員", "工程師", "管理員", "廠商" },
            new string[] { "내빈", "운영자", "엔지니어", "관리자", "공급업체" },
            new string[] { "Khách mời", "Nhà điều hành", "Kỹ sư", "Trang chủ", "Nhà máy" },
            new string[] { "แขกผู้มีเกียรติ", "ผู้ปฏิบัติงาน", "วิศวกร", "ผู้ดูแลระบบ", "ผู้ผลิต" });

        public MainForm() : base()
        {
            // Must come first, because the renderer and the handlers below use controls that it
            // creates.
            InitializeComponent();
            UserContextMenuStrip.Renderer = new PLCEx.Control.Control.CustomProfessionalRenderer();
            // These event sources are static, so the form stays subscribed to them for as long as
            // the program runs.
            this.TimerWork += new TimerWorkEventHandler(Form1_TimerWork);
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
            Language.FormLanguageChange += Language_FormLanguageChange;
        }

        private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
        {
            LanguageEx();
            // Maps the form's culture to the library's language code by prefix, for example
            // "zh-CN" becomes "zh_ww". Any culture other than Chinese, Japanese or Thai falls back
            // to "en_ww".
            if (Language.CultureLanguage.StartsWith("zh"))
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("zh_ww");
            }
            else if (Language.CultureLanguage.StartsWith("ja"))
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("ja_jp");
            }
            else if (Language.CultureLanguage.StartsWith("th"))
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("th_th");
            }
            else
            {
                Garretor.Internationalization.GlobalInternationalizationManager.Language.SetCurrentLanguage("en_ww");
            }
        }

        private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
        {
            UserContextMenuStrip.ThemeChage();
        }

        private unsafe void Form1_TimerWork(object sender)
        {
            // Uses the UI culture, so the weekday name matches the chosen language.
            TimeStr.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss dddd", System.Threading.Thread.CurrentThread.CurrentUICulture);
            // Cycle is divided by 1000 and padded to six characters; for example, 1234 becomes
            // "01.234ms".
            ScanTimeStr.Text = CycleMessage.String + (PLC.Sys->Cycle / 1000.0).ToString("F3").PadLeft(6, '0') + "ms";
            // RunTime is multiplied by 10 to make TimeSpan ticks of 100 ns, so it is read as
            // microseconds; for example, 3,723,000,000 shows as "00.01:02:03".
            RunTimeStr.Text = RunTimeMessage.String + (new TimeSpan((long)PLC.Sys->RunTime * 10)).ToString(@"dd\.hh\:mm\:ss");
            // While running, the lamp alternates each tick: any colour other than Lime becomes
            // Lime, and Lime becomes Olive. When not running, it stays Red.
            if (Runing)
            {
                if (RunStr.BackColor != Color.Lime)
                    RunStr.BackColor = Color.Lime;
                else if (RunStr.BackColor != Color.Olive)
                    RunStr.BackColor = Color.Olive;
            }
            else
            {
                if (RunStr.BackColor != Color.Red)
                    RunStr.BackColor = Color.Red;
            }
            // With nobody logged in, the label shows the class name and the not-logged text.
            // Otherwise it shows the name in angle brackets, and the text is reassigned only when
            // it differs.
            if (GlobalUserManager.Instance.CurrentUserInfo == null)
            {
                用户名称.Text = UserStrMessages.String[(int)PLC.User] + "\n" + UserMessage.String;
            }
            else
            {
                if (用户名称.Text != UserStrMessages.String[(int)PLC.User] + "\n<" + GlobalUserManager.Instance.CurrentUserInfo?.Dicname + ">")
                    用户名称.Text = UserStrMessages.String[(int)PLC.User] + "\n<" + GlobalUserManager.Instance.CurrentUserInfo?.Dicname + ">";
            }
            // Checked in priority order, so the first match wins. Homing outranks Manual, a stop
            // outranks a pause, and Idle needs the Runing conditions plus the upstream-wait flag.
            if (Manual[0] && !Homeing[0])
            {
                EQPCurrentStatus = StatusType.Manual;
            }
            else if (Homeing[0])
            {
                EQPCurrentStatus = StatusType.Home;
            }
            else if (Auto[0] && !AutoStart[0])
            {
                EQPCurrentStatus = StatusType.Auto;
            }
            else if (Auto[0] && AutoStart[0] && !AutoStop[0] && !Wait[0] && !UpStreamWait)
            {
                EQPCurrentStatus = StatusType.Runing;
            }
            else if (Auto[0] && AutoStop[0])
            {
                EQPCurrentStatus = StatusType.Stop;
            }
            else if (Auto[0] && !AutoStop[0] && Wait[0])
            {
                EQPCurrentStatus = StatusType.Pause;
            }
            else if (Auto[0] && AutoStart[0] && !AutoStop[0] && !Wait[0] && UpStreamWait)
            {
                EQPCurrentStatus = StatusType.Idle;
            }
            else
            {
                EQPCurrentStatus = StatusType.None;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            UserContextMenuStrip.ThemeChage();
            // The menu theme is set even in the designer, but everything after this line needs the
            // running program.
            if (DesignMode == true) return;
            LanguageEx();

            // With no user logged in, the role is null and the mapping falls through to Guest.
            _userManager = GlobalUserManager.Instance;
            // With no logged-in user, the role is null and falls through to Guest. Debug shares
            // the Manufactor class with Mfr.
            switch (Garretor.User.GlobalUserManager.Instance.CurrentUserInfo?.Role)
            {
                case RoleType.Guest:
                    PLC.User = UserClass.Guest;
                    break;
                case RoleType.Operator:
                    PLC.User = UserClass.Operator;
                    break;
                case RoleType.Engineer:
                    PLC.User = UserClass.Engineer;
                    break;
                case RoleType.Admin:
                    PLC.User = UserClass.Admin;
                    break;
                case RoleType.Mfr:
                case RoleType.Debug:
                    PLC.User = UserClass.Manufactor;
                    break;
                default:
                    PLC.User = UserClass.Guest;
                    break;
            }
            // Managers are looked up by registered name; a wrong name affects every later use of
            // that static field.
            _processDataManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IProcessDataManager>("ProcessDataManager");
            _productManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IProductManager>("ProductManager");
            _linkWaitManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<ILinkWaitManager>("LinkWaitManager");
            _EQPCurrentStatusManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IEQPCurrentStatusManager>("EQPCurrentStatusManager");

            _processUPHManager = Garretor.Dispenser.GlobalManager.Instance.GetManager<IProcessUPHManager>("ProcessUPHManager");
            // Writes OK plus NG into the same register the shift display reads, so the display
            // follows the manager's refresh.
            _processUPHManager.OnBatchUPHRefresh += (obj, value) =>
            {
                PLC.DT[当班产量NumShow.Addr].L = value.Item1 + value.Item2;
            };
            // Same as the shift total, but for the cumulative display's register.
            _processUPHManager.OnProcessUPHRefresh += (obj, value) =>
            {
                PLC.DT[累计产量NumShow.Addr].L = value.Item1 + value.Item2;
            };
            GlobalUserManager.Instance.OnUserLoginChanged += Instance_OnUserLoginChanged;
            GlobalUserManager.Instance.OnUserLogoutChanged += Instance_OnUserLogoutChanged;
        }
        /// <summary>
        /// Static, so the camera is shared. A null camera is stored without error, and it is given
        /// Guest level for Guest users and Admin level for every other user class.
        /// </summary>
        public static void AddCamera(Camera Camera)
        {
            MainForm.Camera = Camera;
            if (PLC.User == UserClass.Guest) Camera?.UpdataUser(ZalbetoAvision.User.Guest);
            else Camera?.UpdataUser(ZalbetoAvision.User.Admin);
        }
        public void AddUPH(int OK_Count, int NG_Count, bool IsCycle = false)
        {
            // Nothing happens when neither count is positive.
            if (OK_Count <= 0 && NG_Count <= 0) return;
            // The task register only counts down while it is positive. Example: task 5 with 3 OK
            // and 4 NG gives -2, which is clamped to 0 and raises alarm bit [54,2].
            if (PLC.DT[生产任务NumInput.Addr].L > 0)
            {
                PLC.DT[生产任务NumInput.Addr].L -= (OK_Count + NG_Count);
                if (PLC.DT[生产任务NumInput.Addr].L <= 0)
                {
                    PLC.DT[生产任务NumInput.Addr].L = 0;
                    PLC.Alm[54, 2] = true;
                }
            }
            // Output is recorded even when the task is already 0.
            _processUPHManager.ProcessUPHRecord(OK_Count, NG_Count);
            if (IsCycle)
            {
                int count = OK_Count + NG_Count;
                // The first call after start only starts the stopwatch and stores no sample. A
                // call where count is zero or negative, which can happen when one count is negative,
                // also restarts the stopwatch without a sample.
                if (StEv.IsRunning && count > 0)
                {
                    // A sample is elapsed ms times 0.1 divided by the part count; for example,
                    // 2000 ms over 4 parts gives 50.
                    EvList.Push(StEv.ElapsedMilliseconds * 0.1 / count);
                    StEv.Restart();
                    double[] times = EvList.ToArray();
                    double MaxTime = times.Max();
                    double MinTime = times.Min();
                    double AveTime = times.Average();
                    // A double above int.MaxValue cannot be cast to a meaningful int, so each
                    // value is capped before it is written to its register.
                    if (MaxTime < int.MaxValue)
                        PLC.DT[最大循环NumShow.Addr].L = (int)MaxTime;
                    else
                        PLC.DT[最大循环NumShow.Addr].L = int.MaxValue;
                    if (MinTime < int.MaxValue)
                        PLC.DT[最小循环NumShow.Addr].L = (int)MinTime;
                    else
                        PLC.DT[最小循环NumShow.Addr].L = int.MaxValue;
                    if (AveTime < int.MaxValue)
                        PLC.DT[平均循环NumShow.Addr].L = (int)AveTime;
                    else
                        PLC.DT[平均循环NumShow.Addr].L = int.MaxValue;
                }
                else StEv.Restart();
            }
        }
        /// <summary>
        /// Static timing state shared by every caller of AddUPH; EvList, built with 20, holds the
        /// samples that max, min and average are taken over.
        /// </summary>
        public static Stopwatch StEv = new Stopwatch();
        public static RunnelList<double> EvList = new RunnelList<double>(20);
        private void 用户名称_DoubleClick(object sender, EventArgs e)
        {
            // Opens the user menu just below the label.
            UserContextMenuStrip.Show(用户名称, 0, 用户名称.Height);
        }
        private void 用户登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frm = new Garretor.User.UI.Forms.Login.FrmUserLogin())
            {
                frm.ShowDialog();
            }
        }
        private void 用户登出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Logs out only after confirmation, passing in the current user.
            if (PLCEx.Control.Main.Language.MessageBox.Show(this, LogoutMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                GlobalUserManager.Instance.UserLogout(LogoutStatusType.Active, GlobalUserManager.Instance.CurrentUserInfo);
        }
        private void 卡号绑定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Card binding needs Admin or a higher user class; lower classes only get a message.
            if (PLC.User >= UserClass.Admin)
            {
                using (var frm = new Garretor.User.UI.Forms.FrmPopupBase<UcUserCardBind>("", 900, 600))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                PLCEx.Control.Main.Language.MessageBox.Show(this, CardBindMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        private void 修改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frm = new Garretor.User.UI.Forms.Login.FrmPasswordReset())
            {
                frm.ShowDialog();
            }
        }
        private void 用户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without a modal wait, so the main window stays usable while users are
            // managed.
            var frm = new Garretor.User.UI.Forms.FrmPopupBase<UcUserManager>("用户管理", 900, 600);
            frm.Show();
        }
        private void 锁屏界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The lock screen opens only in manual mode; in any other mode the click does nothing.
            if (PLC.Manual[0])
            {
                using (var frm = new FrmPopupLockBase<UcDefaultLockScreen>())
                {
                    frm.ShowDialog();
                }
            }
        }
        private void Instance_OnUserLogoutChanged(object sender, UserInfo e)
        {
            // Logout always drops the PLC level to Guest and gives the camera Guest level.
            PLC.User = PLC.UserClass.Guest;
            if (PLC.User == UserClass.Guest) Camera?.UpdataUser(ZalbetoAvision.User.Guest);
            else Camera?.UpdataUser(ZalbetoAvision.User.Admin);
        }
        private void Instance_OnUserLoginChanged(object sender, UserInfo e)
        {
            // Same role mapping as Form1_Load, except that Guest is handled by the default branch.
            switch (e.Role)
            {
                case RoleType.Operator:
                    PLC.User = UserClass.Operator;
                    break;
                case RoleType.Engineer:
                    PLC.User = UserClass.Engineer;
                    break;
                case RoleType.Admin:
                    PLC.User = UserClass.Admin;
                    break;
                case RoleType.Mfr:
                case RoleType.Debug:
                    PLC.User = UserClass.Manufactor;
                    break;
                default:
                    PLC.User = UserClass.Guest;
                    break;
            }
            if (PLC.User == UserClass.Guest) Camera?.UpdataUser(ZalbetoAvision.User.Guest);
            else Camera?.UpdataUser(ZalbetoAvision.User.Admin);
        }

        public static Garretor.App.IAppBuilder appBuilder;
        public virtual void LanguageEx()
        {
            // GetType().BaseType selects the resources of the type one level above the runtime
            // type, so a subclass of this form loads this form's resources.
            var resources = new ResourceManager(GetType().BaseType);
            ApplyResouce(this, resources);
        }
        public virtual void LanguageEx1()
        {
            var resources = new ResourceManager(GetType().BaseType);
            // Reapplies only the context menu's texts; this is called each time the menu opens, so
            // the menu shows the current language.
            ApplyResouce(UserContextMenuStrip, resources);
        }

        private void 当班产量NumShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Classes below Operator cannot clear totals, and the clear runs only after the user
            // answers Yes.
            if (PLC.User < UserClass.Operator) return;
            if (PLCEx.Control.Main.Language.MessageBox.Show(this, BatchUPHClearMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                _processUPHManager.BatchUPHsClear();
        }
        private void 累计产量NumShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same guard and confirmation as the shift total, but it clears the cumulative output.
            if (PLC.User < UserClass.Operator) return;
            if (PLCEx.Control.Main.Language.MessageBox.Show(this, ProcessUPHClearMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                _processUPHManager.ProcessUPHsClear();
        }

        private void UserContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (DesignMode == true) return;
            LanguageEx1();
        }

        private void MainPanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
