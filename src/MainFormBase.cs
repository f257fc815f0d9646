/*
 * Base main form that polls PLC flags on each base-form timer tick and turns them into one
 * equipment status, raising a static event whenever it changes. The upstream and downstream wait
 * flags feed both that status and the link-wait manager. Form1_Load resolves the shared static
 * managers and maps the logged-in role onto PLC.User, and later login and logout events keep that
 * mapping current. Until Load runs, the managers stay null, and the wait setters skip their
 * notifications. The user context menu opens login, logout, card binding, password,
 * user-management and lock-screen dialogs, and language and theme events restyle the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Garretor.App;
using Garretor.Dispenser;
using Garretor.Dispenser.Managers.EQPStatuses;
using Garretor.Dispenser.Managers.LinkWaits;
using Garretor.Dispenser.Managers.ProcessDatas;
using Garretor.Dispenser.Managers.ProcessUPHs;
using Garretor.Internationalization;
using Garretor.Product.Managers;
using Garretor.User;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Garretor.User.UI.Forms;
using Garretor.User.UI.Forms.Login;
using Garretor.User.UI.Forms.Lock;
using Garretor.User.UI.UserControls.Bind;
using Garretor.User.UI.UserControls.Lock;
using Garretor.User.UI.UserControls.UserManager;
using Garretor.Windows;
using Garretor.Windows.Themes;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.Data.Main;
using PLCEx.Dispensing.Main.Camera;

namespace PLCEx.MainForm;

public class MainFormBase : PLCEx.Control.Forms.MainForm
{
	public delegate void EQPCurrentStatusChangeEventHandler(StatusType Status);

	[Browsable(true)]
	[Description("设备状态")]
	[Category("PLC")]
	public enum StatusType
	{
		None,
		Manual,
		Home,
		Auto,
		Runing,
		Pause,
		Stop,
		Idle,
		Blockage,
		PM
	}

	/// <summary>
	/// Static managers shared by every form; Form1_Load fills them by name, and they stay null in
	/// the designer or before Load.
	/// </summary>
	public static IProcessUPHManager _processUPHManager;

	public static IProcessDataManager _processDataManager;

	public static IProductManager _productManager;

	public static IUserManager _userManager;

	public static ILinkWaitManager _linkWaitManager;

	public static IEQPCurrentStatusManager _EQPCurrentStatusManager;

	public static Camera Camera;

	public static IAppBuilder appBuilder;

	private bool MyUpStreamWait;

	private bool MyDownStreamWait;

	private StatusType MyEQPCurrentStatus;

	public static Stopwatch StEv = new Stopwatch();

	public static RunnelList<double> EvList = new RunnelList<double>(20);

	internal MyContextMenuStrip UserContextMenuStrip;

	internal ToolStripMenuItem 用户登录ToolStripMenuItem;

	internal ToolStripMenuItem 用户登出ToolStripMenuItem;

	internal ToolStripMenuItem 卡号绑定ToolStripMenuItem;

	internal ToolStripMenuItem 修改密码ToolStripMenuItem;

	internal ToolStripMenuItem 用户管理ToolStripMenuItem;

	internal ToolStripMenuItem 锁屏界面ToolStripMenuItem;

	/// <summary>
	/// Each Language.Message takes one text per language in the order Chinese, English, Japanese,
	/// Korean, Vietnamese, Thai.
	/// </summary>
	internal Language.Message CycleMessage = new Language.Message("周期:", "Cycle:", "サイクル:", "주기:", "Chu kỳ:", "วงจร:");

	internal Language.Message RunTimeMessage = new Language.Message("运行时间:", "RunTime:", "実行時間:", "실행 시간:", "Thời gian chạy:", "เวลาการทำงาน:");

	internal Language.Message UserMessage = new Language.Message("<未登录>", "<Not Logged>", "<ログインしていません>", "<로그인하지 않음>", "<Chưa đăng nhập>", "<ไม่ได้เข้าสู่ระบบ>");

	internal Language.Message LogoutMessage = new Language.Message("用户将登出", "user will log out", "ユーザーがログインする", "사용자가 로그아웃됨", "Người dùng sẽ đăng xuất", "ผู้ใช้จะออกจากระบบ");

	internal Language.Message CardBindMessage = new Language.Message("请把权限登录到管理员级别再进行卡号绑定", "Please log in to the administrator level before binding the card number", "管理者レベルに権限を登録してカード番号のバインドを行ってください", "권한을 관리자 레벨에 로그인하고 카드 번호 바인딩을 진행하십시오", "Vui lòng đăng nhập quyền vào cấp quản trị viên trước khi liên kết số thẻ", "กรุณาเข้าสู่ระบบด้วยสิทธิ์ผู้ดูแลระบบก่อนทำการผูกบัตร");

	/// <summary>
	/// Five role names per language, in Guest, Operator, Engineer, Admin, Mfr order.
	/// </summary>
	internal Language.Messages UserStrMessages = new Language.Messages(new string[] { "来宾", "操作员", "工程师", "管理员", "厂商" }, new string[] { "Guest", "Operator", "Engineer", "Admin", "Mfr" }, new string[] { "来賓", "操作員", "工程師", "管理員", "廠商" }, new string[] { "내빈", "운영자", "엔지니어", "관리자", "공급업체" }, new string[] { "Khách mời", "Nhà điều hành", "Kỹ sư", "Trang chủ", "Nhà máy" }, new string[] { "แขกผู้มีเกียรติ", "ผู้ปฏิบัติงาน", "วิศวกร", "ผู้ดูแลระบบ", "ผู้ผลิต" });

	internal Language.Message BatchUPHClearMessage = new Language.Message("确认要把当班产量清零?", "Are you sure you want to reset the on duty output to zero?", "当直生産量をゼロにすることを確認しますか？", "당번 생산량을 제로로 해야 한다는 것을 확인합니까?", "Xác nhận phải làm sạch sản lượng trực ban?", "ยืนยันว่าจะทำการล้างผลผลิตของกะนี้ให้เป็นศูนย์?");

	internal Language.Message ProcessUPHClearMessage = new Language.Message("确认要把累计产量清零?", "Are you sure you want to reset the cumulative production to zero?", "累計生産量をゼロにすることを確認しますか？", "누계 생산량을 청산해야 한다는 것을 확인합니까?", "Xác nhận phải thanh toán hết sản lượng tích lũy?", "ยืนยันว่าจะล้างผลผลิตสะสมให้เป็นศูนย์?");

	private IContainer components = null;

	[Browsable(true)]
	[Description("上游空闲使能")]
	[Category("PLC")]
	public bool UpStreamWait
	{
		get
		{
			return MyUpStreamWait;
		}
		set
		{
			// Comparing first means Start or End fires only on a real transition, so assigning the
			// same value on every tick does not restart a wait.
			if (UpStreamWait != value)
			{
				MyUpStreamWait = value;
				if (UpStreamWait)
				{
					// Null-conditional: before Form1_Load sets the manager, the flag still changes
					// but no wait is recorded.
					_linkWaitManager?.UpStreamWaitStart();
				}
				else
				{
					_linkWaitManager?.UpStreamWaitEnd();
				}
			}
		}
	}

	[Browsable(true)]
	[Description("下游空闲使能")]
	[Category("PLC")]
	public bool DownStreamWait
	{
		get
		{
			return MyDownStreamWait;
		}
		set
		{
			// Same transition-only rule as UpStreamWait, for the downstream side.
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

	public StatusType EQPCurrentStatus
	{
		get
		{
			return MyEQPCurrentStatus;
		}
		set
		{
			// The event fires only when the status actually changes, not on every timer tick that
			// recomputes it.
			if (EQPCurrentStatus != value)
			{
				MyEQPCurrentStatus = value;
				EQPCurrentStatusChange?.Invoke(EQPCurrentStatus);
			}
		}
	}

	/// <summary>
	/// Static, so listeners subscribe without a form reference and receive the status of whichever
	/// form instance changed.
	/// </summary>
	public static event EQPCurrentStatusChangeEventHandler EQPCurrentStatusChange;

	public MainFormBase()
	{
		InitializeComponent();
		UserContextMenuStrip.Renderer = new CustomProfessionalRenderer();
		// TimerWork comes from the base form and drives Form1_TimerWork, the only place the status
		// is recomputed.
		TimerWork += Form1_TimerWork;
		BaseTheme.ThemeChage += BaseTheme_ThemeChage;
		Language.FormLanguageChange += Language_FormLanguageChange;
	}

	private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
	{
		// Resources are reapplied first, then the culture prefix picks the internationalization
		// code; for example "ja-JP" gives "ja_jp", while Korean or Vietnamese cultures fall
		// through to "en_ww".
		LanguageEx();
		if (Language.CultureLanguage.StartsWith("zh"))
		{
			GlobalInternationalizationManager.Language.SetCurrentLanguage("zh_ww");
		}
		else if (Language.CultureLanguage.StartsWith("ja"))
		{
			GlobalInternationalizationManager.Language.SetCurrentLanguage("ja_jp");
		}
		else if (Language.CultureLanguage.StartsWith("th"))
		{
			GlobalInternationalizationManager.Language.SetCurrentLanguage("th_th");
		}
		else
		{
			GlobalInternationalizationManager.Language.SetCurrentLanguage("en_ww");
		}
	}

	private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
	{
		// The menu restyles itself before the library theme is swapped; any value other than Dark
		// selects Light.
		UserContextMenuStrip.ThemeChage();
		if (Theme == BaseTheme.ThemeType.Dark)
		{
			Garretor.Windows.Theme.CurrentTheme = new Dark();
		}
		else
		{
			Garretor.Windows.Theme.CurrentTheme = new Light();
		}
	}

	private void Form1_TimerWork(object sender)
	{
		// First match wins, so branch order matters: Manual together with Homeing gives Home; Auto
		// with AutoStop but without AutoStart gives Auto; Auto, AutoStart and Wait with no stop
		// give Pause. Only index 0 of each PLC flag array is read.
		if (PLC.Manual[0] && !PLC.Homeing[0])
		{
			EQPCurrentStatus = StatusType.Manual;
		}
		else if (PLC.Homeing[0])
		{
			EQPCurrentStatus = StatusType.Home;
		}
		else if (PLC.Auto[0] && !PLC.AutoStart[0])
		{
			EQPCurrentStatus = StatusType.Auto;
		}
		else if (PLC.Auto[0] && PLC.AutoStart[0] && !PLC.AutoStop[0] && !PLC.Wait[0] && !UpStreamWait && !DownStreamWait)
		{
			EQPCurrentStatus = StatusType.Runing;
		}
		else if (PLC.Auto[0] && PLC.AutoStop[0])
		{
			EQPCurrentStatus = StatusType.Stop;
		}
		else if (PLC.Auto[0] && !PLC.AutoStop[0] && PLC.Wait[0])
		{
			EQPCurrentStatus = StatusType.Pause;
		}
		else if (PLC.Auto[0] && PLC.AutoStart[0] && !PLC.AutoStop[0] && !PLC.Wait[0] && UpStreamWait)
		{
			// With both wait flags set, this earlier branch wins, so the status is Idle rather
			// than Blockage.
			EQPCurrentStatus = StatusType.Idle;
		}
		else if (PLC.Auto[0] && PLC.AutoStart[0] && !PLC.AutoStop[0] && !PLC.Wait[0] && DownStreamWait)
		{
			EQPCurrentStatus = StatusType.Blockage;
		}
		else
		{
			EQPCurrentStatus = StatusType.None;
		}
	}

	private void Form1_Load(object sender, EventArgs e)
	{
		UserContextMenuStrip.ThemeChage();
		// Returning in the designer keeps it from touching the global user and manager singletons;
		// the menu theme is still applied.
		if (DesignMode)
		{
			return;
		}
		_userManager = GlobalUserManager.Instance;
		// A null CurrentUserInfo makes the switch value null and lands in default, giving Guest.
		// Mfr and Debug both map to Manufactor.
		switch (GlobalUserManager.Instance.CurrentUserInfo?.Role)
		{
		case RoleType.Guest:
			PLC.User = PLC.UserClass.Guest;
			break;
		case RoleType.Operator:
			PLC.User = PLC.UserClass.Operator;
			break;
		case RoleType.Engineer:
			PLC.User = PLC.UserClass.Engineer;
			break;
		case RoleType.Admin:
			PLC.User = PLC.UserClass.Admin;
			break;
		case RoleType.Mfr:
		case RoleType.Debug:
			PLC.User = PLC.UserClass.Manufactor;
			break;
		default:
			PLC.User = PLC.UserClass.Guest;
			break;
		}
		_processDataManager = GlobalManager.Instance.GetManager<IProcessDataManager>("ProcessDataManager");
		_productManager = GlobalManager.Instance.GetManager<IProductManager>("ProductManager");
		_linkWaitManager = GlobalManager.Instance.GetManager<ILinkWaitManager>("LinkWaitManager");
		_EQPCurrentStatusManager = GlobalManager.Instance.GetManager<IEQPCurrentStatusManager>("EQPCurrentStatusManager");
		_processUPHManager = GlobalManager.Instance.GetManager<IProcessUPHManager>("ProcessUPHManager");
		// Subscribing after the initial mapping lets later login and logout events take over from
		// the role read here.
		GlobalUserManager.Instance.OnUserLoginChanged += Instance_OnUserLoginChanged;
		GlobalUserManager.Instance.OnUserLogoutChanged += Instance_OnUserLogoutChanged;
	}

	private void 用户登录ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		FrmUserLogin frmUserLogin = new FrmUserLogin();
		// ShowDialog does not dispose the form, so it is disposed explicitly once the dialog
		// closes.
		frmUserLogin.ShowDialog();
		frmUserLogin.Dispose();
	}

	private void 用户登出ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (Language.MessageBox.Show(this, LogoutMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
		{
			// Only OK logs out; PLC.User is reset to Guest by Instance_OnUserLogoutChanged, not
			// here.
			GlobalUserManager.Instance.UserLogout(LogoutStatusType.Active, GlobalUserManager.Instance.CurrentUserInfo);
		}
	}

	private void 卡号绑定ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// Relies on UserClass ordering: Admin or any class ordered above it may bind cards.
		if (PLC.User >= PLC.UserClass.Admin)
		{
			FrmPopupBase<UcUserCardBind> frmPopupBase = new FrmPopupBase<UcUserCardBind>("", 900, 600);
			frmPopupBase.ShowDialog();
			frmPopupBase.Dispose();
		}
		else
		{
			Language.MessageBox.Show(this, CardBindMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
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
		FrmPopupBase<UcUserManager> frmPopupBase = new FrmPopupBase<UcUserManager>("用户管理", 900, 600);
		// Unlike the other menu items, this popup opens modeless, so the call returns at once and
		// the form is not disposed here.
		frmPopupBase.Show();
	}

	private void 锁屏界面ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// The lock screen opens only while the PLC manual flag is set; otherwise the click does
		// nothing.
		if (PLC.Manual[0])
		{
			FrmPopupLockBase<UcDefaultLockScreen> frmPopupLockBase = new FrmPopupLockBase<UcDefaultLockScreen>();
			frmPopupLockBase.ShowDialog();
			frmPopupLockBase.Dispose();
		}
	}

	private void Instance_OnUserLogoutChanged(object sender, UserInfo e)
	{
		// Any logout drops the PLC privilege to Guest, whoever logged out.
		PLC.User = PLC.UserClass.Guest;
	}

	private void Instance_OnUserLoginChanged(object sender, UserInfo e)
	{
		// Same mapping as Form1_Load; Guest has no case but reaches default, which gives the same
		// result.
		switch (e.Role)
		{
		case RoleType.Operator:
			PLC.User = PLC.UserClass.Operator;
			break;
		case RoleType.Engineer:
			PLC.User = PLC.UserClass.Engineer;
			break;
		case RoleType.Admin:
			PLC.User = PLC.UserClass.Admin;
			break;
		case RoleType.Mfr:
		case RoleType.Debug:
			PLC.User = PLC.UserClass.Manufactor;
			break;
		default:
			PLC.User = PLC.UserClass.Guest;
			break;
		}
	}

	public virtual void LanguageEx()
	{
		// Uses the base type of the runtime type: for a form deriving directly from MainFormBase
		// this loads MainFormBase resources, while a plain MainFormBase instance would load
		// PLCEx.Control.Forms.MainForm resources.
		ResourceManager resourceManager = new ResourceManager(GetType().BaseType);
		Language.ApplyResouce(this, resourceManager);
	}

	public virtual void LanguageEx1()
	{
		ResourceManager resourceManager = new ResourceManager(GetType().BaseType);
		// Same resource lookup as LanguageEx, applied only to the context menu, which the
		// form-wide pass may not reach.
		Language.ApplyResouce(UserContextMenuStrip, resourceManager);
	}

	private void UserContextMenuStrip_Opening(object sender, CancelEventArgs e)
	{
		// Resources are reapplied on every opening so the menu texts follow the current language;
		// this is skipped in the designer.
		if (!base.DesignMode)
		{
			LanguageEx1();
		}
	}

	protected override void Dispose(bool disposing)
	{
		// components owns UserContextMenuStrip, so disposing it also disposes the menu.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer setup: the menu is created inside components, each item gets its icon, name,
	/// resources and click handler, and the Load handler is hooked last.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainFormBase));
		UserContextMenuStrip = new MyContextMenuStrip(components);
		用户登录ToolStripMenuItem = new ToolStripMenuItem();
		用户登出ToolStripMenuItem = new ToolStripMenuItem();
		卡号绑定ToolStripMenuItem = new ToolStripMenuItem();
		修改密码ToolStripMenuItem = new ToolStripMenuItem();
		用户管理ToolStripMenuItem = new ToolStripMenuItem();
		锁屏界面ToolStripMenuItem = new ToolStripMenuItem();
		UserContextMenuStrip.SuspendLayout();
		SuspendLayout();
		UserContextMenuStrip.BackColor = Color.FromArgb(40, 40, 40);
		resources.ApplyResources(UserContextMenuStrip, "UserContextMenuStrip");
		UserContextMenuStrip.Items.AddRange(new ToolStripItem[] { 用户登录ToolStripMenuItem, 用户登出ToolStripMenuItem, 卡号绑定ToolStripMenuItem, 修改密码ToolStripMenuItem, 用户管理ToolStripMenuItem, 锁屏界面ToolStripMenuItem });
		UserContextMenuStrip.Name = "UserContextMenuStrip";
		UserContextMenuStrip.Opening += UserContextMenuStrip_Opening;
		用户登录ToolStripMenuItem.ForeColor = Color.White;
		用户登录ToolStripMenuItem.Image = Properties.Resources.人员左_people_left;
		用户登录ToolStripMenuItem.Name = "用户登录ToolStripMenuItem";
		resources.ApplyResources(用户登录ToolStripMenuItem, "用户登录ToolStripMenuItem");
		用户登录ToolStripMenuItem.Click += 用户登录ToolStripMenuItem_Click;
		用户登出ToolStripMenuItem.ForeColor = Color.White;
		用户登出ToolStripMenuItem.Image = Properties.Resources.人员右_people_right;
		用户登出ToolStripMenuItem.Name = "用户登出ToolStripMenuItem";
		resources.ApplyResources(用户登出ToolStripMenuItem, "用户登出ToolStripMenuItem");
		用户登出ToolStripMenuItem.Click += 用户登出ToolStripMenuItem_Click;
		卡号绑定ToolStripMenuItem.ForeColor = Color.White;
		卡号绑定ToolStripMenuItem.Image = Properties.Resources.身份证_id_card_h;
		卡号绑定ToolStripMenuItem.Name = "卡号绑定ToolStripMenuItem";
		resources.ApplyResources(卡号绑定ToolStripMenuItem, "卡号绑定ToolStripMenuItem");
		卡号绑定ToolStripMenuItem.Click += 卡号绑定ToolStripMenuItem_Click;
		修改密码ToolStripMenuItem.ForeColor = Color.White;
		修改密码ToolStripMenuItem.Image = Properties.Resources.智能门锁_electronic_door_lock;
		修改密码ToolStripMenuItem.Name = "修改密码ToolStripMenuItem";
		resources.ApplyResources(修改密码ToolStripMenuItem, "修改密码ToolStripMenuItem");
		修改密码ToolStripMenuItem.Click += 修改密码ToolStripMenuItem_Click;
		用户管理ToolStripMenuItem.ForeColor = Color.White;
		用户管理ToolStripMenuItem.Image = Properties.Resources.人员_people;
		用户管理ToolStripMenuItem.Name = "用户管理ToolStripMenuItem";
		resources.ApplyResources(用户管理ToolStripMenuItem, "用户管理ToolStripMenuItem");
		用户管理ToolStripMenuItem.Click += 用户管理ToolStripMenuItem_Click;
		锁屏界面ToolStripMenuItem.ForeColor = Color.White;
		锁屏界面ToolStripMenuItem.Image = Properties.Resources.钥匙_key;
		锁屏界面ToolStripMenuItem.Name = "锁屏界面ToolStripMenuItem";
		resources.ApplyResources(锁屏界面ToolStripMenuItem, "锁屏界面ToolStripMenuItem");
		锁屏界面ToolStripMenuItem.Click += 锁屏界面ToolStripMenuItem_Click;
		resources.ApplyResources(this, "$this");
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(40, 40, 40);
		Name = "MainFormBase";
		Load += Form1_Load;
		UserContextMenuStrip.ResumeLayout(false);
		ResumeLayout(false);
	}
}
