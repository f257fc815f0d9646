/*
 * Runs the top status bar of a PLC machine screen: clock, scan and run time, recipe, run lamp,
 * user, machine status, production counters and cycle-time statistics. The constructor wires a
 * periodic timer event and the status, theme and language events. Form1_Load adds the UPH-manager
 * and login/logout handlers, except in the designer. AddUPH and the UPH events write counts and
 * cycle times into PLC DT registers, located by each display control's Addr. The camera user level
 * is re-derived from PLC.User on login, on logout and when AddCamera is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using System.Linq;

namespace PLCEx.MainForm.ControlV
{
    // MainForm 类，继承自 MainFormBase
    public class MainForm : MainFormBase
    {
        #region IContainer 容器接口

        private System.ComponentModel.IContainer components = null;

        #endregion IContainer 容器接口

        #region 自定义 LOGO

        /// <summary>
        /// Designer-visible property that stores the logo directly as LogoPanel's background image,
        /// so setting null removes the logo.
        /// </summary>
        [Browsable(true)]
        [Category("PLC")]
        [DefaultValue(null)]
        [Description("Logo图片")]
        [Localizable(true)] //允许属性值被本地化
        public Image LogoImage
        {
            get { return LogoPanel.BackgroundImage; }
            set { LogoPanel.BackgroundImage = value; }
        }

        #endregion 自定义 LOGO

        #region 构造函数

        /// <summary>
        /// 初始化 MainForm 类的新实例
        /// </summary>
        public MainForm()
        {
            // Controls are created before the handlers are attached, so a handler that fires right
            // away finds its labels present.
            InitializeComponent();                           // 初始化组件
            UserContextMenuStrip.Renderer = new CustomProfessionalRenderer();
            TimerWork += Form1_TimerWork;                    // 订阅定时器工作事件
            EQPCurrentStatusChange += MainForm_EQPCurrentStatusChange; // 订阅设备状态变化事件
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;    // 订阅主题变化事件
            Language.FormLanguageChange += Language_FormLanguageChange; // 订阅语言变化事件
        }

        /// <summary>
        /// The status event can arrive off the UI thread, so the label update is marshalled with
        /// Invoke, which waits until the UI thread has applied the text.
        /// </summary>
        private void MainForm_EQPCurrentStatusChange(StatusType Status)
        {
            if (状态.InvokeRequired)
            {
                状态.Invoke(new Action(() => 状态.Text = Status.ToString()));
            }
            else
            {
                状态.Text = Status.ToString();
            }
        }

        /// <summary>
        /// 处理语言变化事件，更新资源
        /// </summary>
        /// <param name="OldLanguage">旧语言代码</param>
        /// <param name="NewLanguage">新语言代码</param>
        private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
        {
            // 创建资源管理器以加载本地化字符串
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(this.GetType().BaseType);
            // 应用新语言的资源到当前控件
            Language.ApplyResouce(this, resources);
        }

        /// <summary>
        /// 处理主题变化事件，更新界面主题
        /// </summary>
        /// <param name="Theme">新主题类型</param>
        private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
        {
            // Only the top table is recoloured here; child controls keep whatever colours they set
            // themselves.
            tableLayoutPanel1000.BackColor = BaseTheme.FormBackColor; // 设置背景色
            tableLayoutPanel1000.ForeColor = BaseTheme.FormForeColor; // 设置前景色
        }

        /// <summary>
        /// 定时器工作事件：更新界面显示和状态
        /// </summary>
        /// <param name="sender">事件发送者</param>
        private unsafe void Form1_TimerWork(object sender)
        {
            // 获取当前语言的星期
            string day = DateTime.Now.ToString("dddd", Thread.CurrentThread.CurrentUICulture);
            // 更新时间字符串
            TimeStr.Text = DateTime.Now.ToString("yyyy/MM/dd\nHH:mm:ss '" + day + "'", CultureInfo.InvariantCulture);
            // Cycle is divided by 1000 and shown with three decimals, padded to six characters;
            // Cycle 2500 shows "02.500ms" and 12345 shows "12.345ms".
            ScanTimeStr.Text = CycleMessage.String + " " + (PLC.Sys->Cycle / 1000.0).ToString("F3").PadLeft(6, '0') + "ms";
            // TimeSpan ticks are 100 ns, so multiplying by 10 treats RunTime as microseconds;
            // RunTime 90,000,000 becomes 90 s and shows "00.00:01:30".
            RunTimeStr.Text = RunTimeMessage.String + " " + new TimeSpan(PLC.Sys->RunTime * 10L).ToString(@"dd\.hh\:mm\:ss");
            配方名称.Text = MainControl.ucProduct.CurrentProductName;

            // 更新运行状态指示器
            if (PLC.Runing)
            {
                // While running, each tick swaps Lime and Olive, making the lamp blink; when
                // stopped it stays solid red.
                if (RunStr.BackColor != Color.Lime)
                    RunStr.BackColor = Color.Lime;
                else
                if (RunStr.BackColor != Color.Olive)
                    RunStr.BackColor = Color.Olive;
            }
            else
            {
                if (RunStr.BackColor != Color.Red)
                    RunStr.BackColor = Color.Red;
            }

            // 更新用户名称显示
            if (Garretor.User.GlobalUserManager.Instance.CurrentUserInfo == null)
            {
                // With no logged-in account, the text is the PLC user level plus a fixed message;
                // the (int) cast needs UserStrMessages to hold an entry for every level value.
                用户名称.Text = UserStrMessages.String[(int)PLC.User] + "\n" + UserMessage.String;
            }
            else
            {
                // The text is compared before it is assigned, so an unchanged name is not re-set
                // on every tick.
                if (用户名称.Text != UserStrMessages.String[(int)PLC.User] + "\n<" + Garretor.User.GlobalUserManager.Instance.CurrentUserInfo?.Dicname + ">")
                    用户名称.Text = UserStrMessages.String[(int)PLC.User] + "\n<" + Garretor.User.GlobalUserManager.Instance.CurrentUserInfo?.Dicname + ">";
            }
        }

        #endregion 构造函数

        #region 加载事件

        /// <summary>
        /// 窗体加载事件：初始化事件关联
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Skipping this in the designer keeps the form from subscribing to the UPH manager and
            // the global user manager at design time.
            if (DesignMode) return; // 设计模式下不执行

            // Each refresh writes the sum of the tuple's two parts into the DT register behind the
            // shift-output display.
            _processUPHManager.OnBatchUPHRefresh += (obj, value) =>
            {
                PLC.DT[当班产量NumShow.Addr].L = value.Item1 + value.Item2;
            };
            _processUPHManager.OnProcessUPHRefresh += (obj, value) =>
            {
                PLC.DT[累计产量NumShow.Addr].L = value.Item1 + value.Item2;
            };
            // These handlers never look at the user passed in; they only re-map PLC.User to a
            // camera user level.
            Garretor.User.GlobalUserManager.Instance.OnUserLoginChanged += Instance_OnUserLoginChanged;
            Garretor.User.GlobalUserManager.Instance.OnUserLogoutChanged += Instance_OnUserLogoutChanged;
        }

        /// <summary>
        /// 添加视觉相机到主界面
        /// </summary>
        /// <param name="Camera">相机实例</param>
        public static void AddCamera(PLCEx.Dispensing.Main.Camera.Camera Camera)
        {
            // The ?. skips the update when Camera is null, but a camera of any other type makes
            // the cast throw. Guest maps to Wafer; every other level maps to User.
            MainFormBase.Camera = Camera; // 设置全局相机
            // 根据设备用户更新相机用户
            if (PLC.User == PLC.UserClass.Guest)
                ((QuintinAvision.C_KTvision)MainFormBase.Camera)?.UpdataUser(QuintinAvision.User.Wafer);
            else
                ((QuintinAvision.C_KTvision)MainFormBase.Camera)?.UpdataUser(QuintinAvision.User.User);
        }

        #endregion 加载事件

        #region 事件

        /// <summary>
        /// 积分UPH
        /// </summary>
        /// <param name="OK_Count">OK数</param>
        /// <param name="NG_Count">NG数</param>
        /// <param name="IsCycle">是否统计循环时间</param>
        public void AddUPH(int OK_Count, int NG_Count, bool IsCycle = false)
        {
            // A call with no positive count changes nothing, including the cycle stopwatch.
            if (OK_Count <= 0 && NG_Count <= 0)
                return;
            // A task of 0 means no target, so it is left alone. Example: task 3 with OK 2 and NG 2
            // gives -1, which is clamped to 0 and raises alarm [54,2].
            if (PLC.DT[生产任务NumInput.Addr].L > 0)
            {
                PLC.DT[生产任务NumInput.Addr].L -= OK_Count + NG_Count;
                if (PLC.DT[生产任务NumInput.Addr].L <= 0)
                {
                    PLC.DT[生产任务NumInput.Addr].L = 0;
                    PLC.Alm[54, 2] = true;
                }
            }
            // Counts are recorded whether or not a task target is set.
            _processUPHManager.ProcessUPHRecord(OK_Count, NG_Count);
            // The first cycle call, with the stopwatch not yet running, only starts the stopwatch;
            // intervals are measured from then on.
            if (IsCycle)
            {
                int Count = OK_Count + NG_Count;
                if (StEv.IsRunning && Count > 0)
                {
                    // Each push is a tenth of the stopwatch milliseconds per piece of this call,
                    // so a 2,500 ms gap before a call with 5 pieces is stored as 50.
                    EvList.Push(StEv.ElapsedMilliseconds * 0.1 / Count); // 放置循环时间
                    // The restart comes right after the push, so the next interval is measured
                    // from this call.
                    StEv.Restart();
                    double[] times = EvList.ToArray();
                    // Max, Min and Avg are per piece, over the entries EvList holds.
                    double Max = times.Max();
                    double Min = times.Min();
                    double Avg = times.Average();
                    // Each statistic is capped at int.MaxValue before the cast to int, so an
                    // oversized double is never converted out of range.
                    if (Max < int.MaxValue)
                        PLC.DT[最大循环NumShow.Addr].L = (int)Max;
                    else
                        PLC.DT[最大循环NumShow.Addr].L = int.MaxValue;
                    if (Min < int.MaxValue)
                        PLC.DT[最小循环NumShow.Addr].L = (int)Min;
                    else
                        PLC.DT[最小循环NumShow.Addr].L = int.MaxValue;
                    if (Avg < int.MaxValue)
                        PLC.DT[平均循环NumShow.Addr].L = (int)Avg;
                    else
                        PLC.DT[平均循环NumShow.Addr].L = int.MaxValue;
                }
                else
                    StEv.Restart();
            }
        }

        /// <summary>
        /// Opens the user menu just below the name label.
        /// </summary>
        private void 用户名称_DoubleClick(object sender, EventArgs e)
        {
            UserContextMenuStrip.Show(this.用户名称, 0, this.用户名称.Height);
        }

        private void Instance_OnUserLogoutChanged(object sender, Garretor.User.Entities.User.UserInfo e)
        {
            // 根据设备用户更新相机用户
            if (PLC.User == PLC.UserClass.Guest)
                ((QuintinAvision.C_KTvision)MainFormBase.Camera)?.UpdataUser(QuintinAvision.User.Wafer);
            else
                ((QuintinAvision.C_KTvision)MainFormBase.Camera)?.UpdataUser(QuintinAvision.User.User);
        }

        private void Instance_OnUserLoginChanged(object sender, Garretor.User.Entities.User.UserInfo e)
        {
            // 根据设备用户更新相机用户
            if (PLC.User == PLC.UserClass.Guest)
                ((QuintinAvision.C_KTvision)MainFormBase.Camera)?.UpdataUser(QuintinAvision.User.Wafer);
            else
                ((QuintinAvision.C_KTvision)MainFormBase.Camera)?.UpdataUser(QuintinAvision.User.User);
        }

        /// <summary>
        /// Only Operator level or higher may clear, and only after confirming with Yes.
        /// </summary>
        private void 当班产量NumShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (PLC.User >= PLC.UserClass.Operator)
            {
                if (PLCEx.Control.Main.Language.MessageBox.Show(this, BatchUPHClearMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    _processUPHManager.BatchUPHsClear();
            }
        }

        /// <summary>
        /// Same rule as the shift counter, but this clears the cumulative process UPH.
        /// </summary>
        private void 累计产量NumShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (PLC.User >= PLC.UserClass.Operator)
            {
                if (PLCEx.Control.Main.Language.MessageBox.Show(this, ProcessUPHClearMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    _processUPHManager.ProcessUPHsClear();
            }
        }

        #endregion 事件

        #region Dispose

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; controls go through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.RunStr = new System.Windows.Forms.Label();
            this.RunTimeStr = new System.Windows.Forms.Label();
            this.ScanTimeStr = new System.Windows.Forms.Label();
            this.TimeStr = new System.Windows.Forms.Label();
            this.p回零 = new PLCEx.Control.Control.PLCButton();
            this.p报警 = new PLCEx.Control.Control.PLCButton();
            this.用户GroupBox = new PLCEx.Control.Control.MyGroupBox();
            this.用户名称 = new PLCEx.Control.Control.MyLabel();
            this.p启动 = new PLCEx.Control.Control.PLCButton();
            this.p停止 = new PLCEx.Control.Control.PLCButton();
            this.p手动_自动 = new PLCEx.Control.Control.PLCButton();
            this.p暂停 = new PLCEx.Control.Control.PLCButton();
            this.平均循环NumShow = new PLCEx.Control.Control.PLCNumShow();
            this.最小循环NumShow = new PLCEx.Control.Control.PLCNumShow();
            this.label205 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.最大循环NumShow = new PLCEx.Control.Control.PLCNumShow();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.累计产量NumShow = new PLCEx.Control.Control.PLCNumShow();
            this.当班产量NumShow = new PLCEx.Control.Control.PLCNumShow();
            this.配方groupBox = new PLCEx.Control.Control.MyGroupBox();
            this.配方名称 = new PLCEx.Control.Control.MyLabel();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.生产任务NumInput = new PLCEx.Control.Control.PLCNumInput();
            this.label100 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1000 = new System.Windows.Forms.TableLayoutPanel();
            this.状态GroupBox = new PLCEx.Control.Control.MyGroupBox();
            this.状态 = new PLCEx.Control.Control.MyLabel();
            this.tableLayoutPanel103 = new System.Windows.Forms.TableLayoutPanel();
            this.p门限 = new PLCEx.Control.Control.PLCButton();
            this.tableLayoutPanel102 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel100 = new System.Windows.Forms.TableLayoutPanel();
            this.LogoPanel = new System.Windows.Forms.Panel();
            this.PanelEx = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.用户GroupBox.SuspendLayout();
            this.配方groupBox.SuspendLayout();
            this.tableLayoutPanel1000.SuspendLayout();
            this.状态GroupBox.SuspendLayout();
            this.tableLayoutPanel103.SuspendLayout();
            this.tableLayoutPanel102.SuspendLayout();
            this.tableLayoutPanel100.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.RunStr);
            this.panel2.Controls.Add(this.RunTimeStr);
            this.panel2.Controls.Add(this.ScanTimeStr);
            this.panel2.Controls.Add(this.TimeStr);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // RunStr
            // 
            resources.ApplyResources(this.RunStr, "RunStr");
            this.RunStr.BackColor = System.Drawing.Color.Olive;
            this.RunStr.Name = "RunStr";
            // 
            // RunTimeStr
            // 
            resources.ApplyResources(this.RunTimeStr, "RunTimeStr");
            this.RunTimeStr.AutoEllipsis = true;
            this.RunTimeStr.Name = "RunTimeStr";
            // 
            // ScanTimeStr
            // 
            resources.ApplyResources(this.ScanTimeStr, "ScanTimeStr");
            this.ScanTimeStr.AutoEllipsis = true;
            this.ScanTimeStr.Name = "ScanTimeStr";
            // 
            // TimeStr
            // 
            resources.ApplyResources(this.TimeStr, "TimeStr");
            this.TimeStr.AutoEllipsis = true;
            this.TimeStr.Name = "TimeStr";
            // 
            // p回零
            // 
            this.p回零.Affirm = false;
            resources.ApplyResources(this.p回零, "p回零");
            this.p回零.AutoCheck = false;
            this.p回零.AutoEllipsis = true;
            this.p回零.BackColor = System.Drawing.Color.Transparent;
            this.p回零.Checked = false;
            this.p回零.CheckedProminent = false;
            this.p回零.CheckedTextDifferent = true;
            this.p回零.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Default;
            this.p回零.CustomForeColor = System.Drawing.Color.Empty;
            this.p回零.Door = true;
            this.p回零.EEnabled = true;
            this.p回零.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p回零.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p回零.ForeColor = System.Drawing.Color.White;
            this.p回零.Home = false;
            this.p回零.ImageKeyNum = 0;
            this.p回零.LogName = "p回零";
            this.p回零.Man = true;
            this.p回零.Name = "p回零";
            this.p回零.OffColor = System.Drawing.Color.Transparent;
            this.p回零.OnColor = System.Drawing.Color.DodgerBlue;
            this.p回零.PressDownTime = ((uint)(10u));
            this.p回零.ProgramNum = 0;
            this.p回零.RAddr = 3D;
            this.p回零.Reverse = false;
            this.tableLayoutPanel103.SetRowSpan(this.p回零, 2);
            this.p回零.RType = PLCEx.Data.PLC.Bit_Type.直接输入;
            this.p回零.SetType = PLCEx.Control.Main.Base.SetType.Reset;
            this.p回零.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p回零.StickDistance = 1;
            this.p回零.StickHeight = 5;
            this.p回零.TabStop = false;
            this.p回零.UnitNum = 0;
            this.p回零.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.p回零.UseVisualStyleBackColor = false;
            this.p回零.WAddr = 900.01D;
            this.p回零.WriteEnabled = true;
            this.p回零.WType = PLCEx.Data.PLC.Bit_Type.Bit;
            // 
            // p报警
            // 
            this.p报警.Affirm = false;
            resources.ApplyResources(this.p报警, "p报警");
            this.p报警.AutoCheck = false;
            this.p报警.BackColor = System.Drawing.Color.Transparent;
            this.p报警.Checked = false;
            this.p报警.CheckedProminent = false;
            this.p报警.CheckedTextDifferent = true;
            this.p报警.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Default;
            this.p报警.CustomForeColor = System.Drawing.Color.Empty;
            this.p报警.Door = false;
            this.p报警.EEnabled = true;
            this.p报警.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p报警.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p报警.ForeColor = System.Drawing.Color.White;
            this.p报警.Home = false;
            this.p报警.ImageKeyNum = 0;
            this.p报警.LogName = "p报警";
            this.p报警.Man = false;
            this.p报警.Name = "p报警";
            this.p报警.OffColor = System.Drawing.Color.Transparent;
            this.p报警.OnColor = System.Drawing.Color.Red;
            this.p报警.PressDownTime = 0u;
            this.p报警.ProgramNum = 0;
            this.p报警.RAddr = 900.04D;
            this.p报警.Reverse = false;
            this.tableLayoutPanel103.SetRowSpan(this.p报警, 2);
            this.p报警.RType = PLCEx.Data.PLC.Bit_Type.直接输出;
            this.p报警.SetType = PLCEx.Control.Main.Base.SetType.立即;
            this.p报警.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p报警.StickDistance = 1;
            this.p报警.StickHeight = 5;
            this.p报警.TabStop = false;
            this.p报警.UnitNum = 0;
            this.p报警.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p报警.UseVisualStyleBackColor = false;
            this.p报警.WAddr = 900.04D;
            this.p报警.WriteEnabled = true;
            this.p报警.WType = PLCEx.Data.PLC.Bit_Type.Bit;
            // 
            // 用户GroupBox
            // 
            resources.ApplyResources(this.用户GroupBox, "用户GroupBox");
            this.用户GroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.用户GroupBox.BorderColor = System.Drawing.Color.White;
            this.用户GroupBox.Controls.Add(this.用户名称);
            this.用户GroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.用户GroupBox.ForeColor = System.Drawing.Color.White;
            this.用户GroupBox.Name = "用户GroupBox";
            this.用户GroupBox.TabStop = false;
            // 
            // 用户名称
            // 
            this.用户名称.BackColor = System.Drawing.Color.Transparent;
            this.用户名称.CustomForeColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.用户名称, "用户名称");
            this.用户名称.ForeColor = System.Drawing.Color.White;
            this.用户名称.Name = "用户名称";
            this.用户名称.DoubleClick += 用户名称_DoubleClick;
            // 
            // p启动
            // 
            this.p启动.Affirm = false;
            resources.ApplyResources(this.p启动, "p启动");
            this.p启动.AutoCheck = false;
            this.p启动.AutoEllipsis = true;
            this.p启动.Checked = false;
            this.p启动.CheckedProminent = false;
            this.p启动.CheckedTextDifferent = true;
            this.p启动.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Default;
            this.p启动.CustomForeColor = System.Drawing.Color.Empty;
            this.p启动.Door = false;
            this.p启动.EEnabled = true;
            this.p启动.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p启动.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p启动.ForeColor = System.Drawing.Color.White;
            this.p启动.Home = false;
            this.p启动.ImageKeyNum = 0;
            this.p启动.LogName = "p启动";
            this.p启动.Man = false;
            this.p启动.Name = "p启动";
            this.p启动.OffColor = System.Drawing.Color.DarkOliveGreen;
            this.p启动.OnColor = System.Drawing.Color.Lime;
            this.p启动.PressDownTime = 0u;
            this.p启动.ProgramNum = 0;
            this.p启动.RAddr = 900.02D;
            this.p启动.Reverse = false;
            this.p启动.RType = PLCEx.Data.PLC.Bit_Type.直接输出;
            this.p启动.SetType = PLCEx.Control.Main.Base.SetType.立即;
            this.p启动.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p启动.StickDistance = 1;
            this.p启动.StickHeight = 5;
            this.p启动.TabStop = false;
            this.p启动.UnitNum = 0;
            this.p启动.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p启动.UseVisualStyleBackColor = false;
            this.p启动.WAddr = 900.02D;
            this.p启动.WriteEnabled = true;
            this.p启动.WType = PLCEx.Data.PLC.Bit_Type.Bit;
            // 
            // p停止
            // 
            this.p停止.Affirm = false;
            resources.ApplyResources(this.p停止, "p停止");
            this.p停止.AutoCheck = false;
            this.p停止.AutoEllipsis = true;
            this.p停止.Checked = false;
            this.p停止.CheckedProminent = false;
            this.p停止.CheckedTextDifferent = true;
            this.p停止.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Default;
            this.p停止.CustomForeColor = System.Drawing.Color.Empty;
            this.p停止.Door = false;
            this.p停止.EEnabled = true;
            this.p停止.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p停止.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p停止.ForeColor = System.Drawing.Color.White;
            this.p停止.Home = false;
            this.p停止.ImageKeyNum = 0;
            this.p停止.LogName = "p停止";
            this.p停止.Man = false;
            this.p停止.Name = "p停止";
            this.p停止.OffColor = System.Drawing.Color.RosyBrown;
            this.p停止.OnColor = System.Drawing.Color.Red;
            this.p停止.PressDownTime = 0u;
            this.p停止.ProgramNum = 0;
            this.p停止.RAddr = 900.03D;
            this.p停止.Reverse = false;
            this.p停止.RType = PLCEx.Data.PLC.Bit_Type.直接输出;
            this.p停止.SetType = PLCEx.Control.Main.Base.SetType.立即;
            this.p停止.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p停止.StickDistance = 1;
            this.p停止.StickHeight = 5;
            this.p停止.TabStop = false;
            this.p停止.UnitNum = 0;
            this.p停止.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p停止.UseVisualStyleBackColor = false;
            this.p停止.WAddr = 900.03D;
            this.p停止.WriteEnabled = true;
            this.p停止.WType = PLCEx.Data.PLC.Bit_Type.Bit;
            // 
            // p手动_自动
            // 
            this.p手动_自动.Affirm = false;
            resources.ApplyResources(this.p手动_自动, "p手动_自动");
            this.p手动_自动.AutoCheck = false;
            this.p手动_自动.AutoEllipsis = true;
            this.p手动_自动.Checked = false;
            this.p手动_自动.CheckedProminent = false;
            this.p手动_自动.CheckedTextDifferent = true;
            this.p手动_自动.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Default;
            this.p手动_自动.CustomForeColor = System.Drawing.Color.Empty;
            this.p手动_自动.Door = false;
            this.p手动_自动.EEnabled = true;
            this.p手动_自动.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p手动_自动.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p手动_自动.ForeColor = System.Drawing.Color.White;
            this.p手动_自动.Home = false;
            this.p手动_自动.ImageKeyNum = 0;
            this.p手动_自动.LogName = "p手动/自动";
            this.p手动_自动.Man = false;
            this.p手动_自动.Name = "p手动_自动";
            this.p手动_自动.OffColor = System.Drawing.Color.DarkCyan;
            this.p手动_自动.OnColor = System.Drawing.Color.DeepSkyBlue;
            this.p手动_自动.PressDownTime = 0u;
            this.p手动_自动.ProgramNum = 0;
            this.p手动_自动.RAddr = 900D;
            this.p手动_自动.Reverse = false;
            this.p手动_自动.RType = PLCEx.Data.PLC.Bit_Type.Bit;
            this.p手动_自动.SetType = PLCEx.Control.Main.Base.SetType.Reset;
            this.p手动_自动.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p手动_自动.StickDistance = 1;
            this.p手动_自动.StickHeight = 5;
            this.p手动_自动.TabStop = false;
            this.p手动_自动.UnitNum = 0;
            this.p手动_自动.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p手动_自动.UseVisualStyleBackColor = false;
            this.p手动_自动.WAddr = 900D;
            this.p手动_自动.WriteEnabled = true;
            this.p手动_自动.WType = PLCEx.Data.PLC.Bit_Type.Bit;
            // 
            // p暂停
            // 
            this.p暂停.Affirm = false;
            resources.ApplyResources(this.p暂停, "p暂停");
            this.p暂停.AutoCheck = false;
            this.p暂停.AutoEllipsis = true;
            this.p暂停.Checked = false;
            this.p暂停.CheckedProminent = false;
            this.p暂停.CheckedTextDifferent = true;
            this.p暂停.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Bright;
            this.p暂停.CustomForeColor = System.Drawing.Color.Empty;
            this.p暂停.Door = false;
            this.p暂停.EEnabled = true;
            this.p暂停.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p暂停.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p暂停.ForeColor = System.Drawing.Color.White;
            this.p暂停.Home = false;
            this.p暂停.ImageKeyNum = 0;
            this.p暂停.LogName = "p暂停";
            this.p暂停.Man = false;
            this.p暂停.Name = "p暂停";
            this.p暂停.OffColor = System.Drawing.Color.Olive;
            this.p暂停.OnColor = System.Drawing.Color.Gold;
            this.p暂停.PressDownTime = 0u;
            this.p暂停.ProgramNum = 0;
            this.p暂停.RAddr = 900.05D;
            this.p暂停.Reverse = false;
            this.p暂停.RType = PLCEx.Data.PLC.Bit_Type.直接输出;
            this.p暂停.SetType = PLCEx.Control.Main.Base.SetType.立即;
            this.p暂停.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p暂停.StickDistance = 1;
            this.p暂停.StickHeight = 5;
            this.p暂停.TabStop = false;
            this.p暂停.UnitNum = 0;
            this.p暂停.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p暂停.UseVisualStyleBackColor = false;
            this.p暂停.WAddr = 900.05D;
            this.p暂停.WriteEnabled = true;
            this.p暂停.WType = PLCEx.Data.PLC.Bit_Type.Bit;
            // 
            // 平均循环NumShow
            // 
            this.平均循环NumShow.Addr = 40002;
            resources.ApplyResources(this.平均循环NumShow, "平均循环NumShow");
            this.平均循环NumShow.BackColor = System.Drawing.Color.DimGray;
            this.平均循环NumShow.DecimalPlaces = ((ushort)(2));
            this.平均循环NumShow.Door = false;
            this.平均循环NumShow.DTType = PLCEx.Data.PLC.DT_Type.DT;
            this.平均循环NumShow.EEnabled = true;
            this.平均循环NumShow.ForeColor = System.Drawing.Color.White;
            this.平均循环NumShow.Home = false;
            this.平均循环NumShow.Man = false;
            this.平均循环NumShow.Name = "平均循环NumShow";
            this.平均循环NumShow.ProgramNum = 0;
            this.平均循环NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Little_E;
            this.平均循环NumShow.TabStop = false;
            this.平均循环NumShow.Type = PLCEx.Data.PLC.Data_Type.Int;
            this.平均循环NumShow.UnitNum = 0;
            this.平均循环NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            // 
            // 最小循环NumShow
            // 
            this.最小循环NumShow.Addr = 40006;
            resources.ApplyResources(this.最小循环NumShow, "最小循环NumShow");
            this.最小循环NumShow.BackColor = System.Drawing.Color.DimGray;
            this.最小循环NumShow.DecimalPlaces = ((ushort)(2));
            this.最小循环NumShow.Door = false;
            this.最小循环NumShow.DTType = PLCEx.Data.PLC.DT_Type.DT;
            this.最小循环NumShow.EEnabled = true;
            this.最小循环NumShow.ForeColor = System.Drawing.Color.White;
            this.最小循环NumShow.Home = false;
            this.最小循环NumShow.Man = false;
            this.最小循环NumShow.Name = "最小循环NumShow";
            this.最小循环NumShow.ProgramNum = 0;
            this.最小循环NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Little_E;
            this.最小循环NumShow.TabStop = false;
            this.最小循环NumShow.Type = PLCEx.Data.PLC.Data_Type.Int;
            this.最小循环NumShow.UnitNum = 0;
            this.最小循环NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            // 
            // label205
            // 
            resources.ApplyResources(this.label205, "label205");
            this.label205.Name = "label205";
            // 
            // label204
            // 
            resources.ApplyResources(this.label204, "label204");
            this.label204.Name = "label204";
            // 
            // 最大循环NumShow
            // 
            this.最大循环NumShow.Addr = 40004;
            resources.ApplyResources(this.最大循环NumShow, "最大循环NumShow");
            this.最大循环NumShow.BackColor = System.Drawing.Color.DimGray;
            this.最大循环NumShow.DecimalPlaces = ((ushort)(2));
            this.最大循环NumShow.Door = false;
            this.最大循环NumShow.DTType = PLCEx.Data.PLC.DT_Type.DT;
            this.最大循环NumShow.EEnabled = true;
            this.最大循环NumShow.ForeColor = System.Drawing.Color.White;
            this.最大循环NumShow.Home = false;
            this.最大循环NumShow.Man = false;
            this.最大循环NumShow.Name = "最大循环NumShow";
            this.最大循环NumShow.ProgramNum = 0;
            this.最大循环NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Little_E;
            this.最大循环NumShow.TabStop = false;
            this.最大循环NumShow.Type = PLCEx.Data.PLC.Data_Type.Int;
            this.最大循环NumShow.UnitNum = 0;
            this.最大循环NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // label203
            // 
            resources.ApplyResources(this.label203, "label203");
            this.label203.Name = "label203";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // 累计产量NumShow
            // 
            this.累计产量NumShow.Addr = 2984;
            resources.ApplyResources(this.累计产量NumShow, "累计产量NumShow");
            this.累计产量NumShow.BackColor = System.Drawing.Color.DimGray;
            this.累计产量NumShow.DecimalPlaces = ((ushort)(0));
            this.累计产量NumShow.Door = false;
            this.累计产量NumShow.DTType = PLCEx.Data.PLC.DT_Type.DT;
            this.累计产量NumShow.EEnabled = true;
            this.累计产量NumShow.ForeColor = System.Drawing.Color.White;
            this.累计产量NumShow.Home = false;
            this.累计产量NumShow.Man = false;
            this.累计产量NumShow.Name = "累计产量NumShow";
            this.累计产量NumShow.ProgramNum = 0;
            this.累计产量NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Little_E;
            this.累计产量NumShow.TabStop = false;
            this.累计产量NumShow.Type = PLCEx.Data.PLC.Data_Type.Int;
            this.累计产量NumShow.UnitNum = 0;
            this.累计产量NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.累计产量NumShow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.累计产量NumShow_MouseDoubleClick);
            // 
            // 当班产量NumShow
            // 
            this.当班产量NumShow.Addr = 2982;
            resources.ApplyResources(this.当班产量NumShow, "当班产量NumShow");
            this.当班产量NumShow.BackColor = System.Drawing.Color.DimGray;
            this.当班产量NumShow.DecimalPlaces = ((ushort)(0));
            this.当班产量NumShow.Door = false;
            this.当班产量NumShow.DTType = PLCEx.Data.PLC.DT_Type.DT;
            this.当班产量NumShow.EEnabled = true;
            this.当班产量NumShow.ForeColor = System.Drawing.Color.White;
            this.当班产量NumShow.Home = false;
            this.当班产量NumShow.Man = false;
            this.当班产量NumShow.Name = "当班产量NumShow";
            this.当班产量NumShow.ProgramNum = 0;
            this.当班产量NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Little_E;
            this.当班产量NumShow.TabStop = false;
            this.当班产量NumShow.Type = PLCEx.Data.PLC.Data_Type.Int;
            this.当班产量NumShow.UnitNum = 0;
            this.当班产量NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.当班产量NumShow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.当班产量NumShow_MouseDoubleClick);
            // 
            // 配方groupBox
            // 
            resources.ApplyResources(this.配方groupBox, "配方groupBox");
            this.配方groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.配方groupBox.BorderColor = System.Drawing.Color.White;
            this.配方groupBox.Controls.Add(this.配方名称);
            this.配方groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.配方groupBox.ForeColor = System.Drawing.Color.White;
            this.配方groupBox.Name = "配方groupBox";
            this.配方groupBox.TabStop = false;
            // 
            // 配方名称
            // 
            resources.ApplyResources(this.配方名称, "配方名称");
            this.配方名称.BackColor = System.Drawing.Color.Transparent;
            this.配方名称.CustomForeColor = System.Drawing.Color.Empty;
            this.配方名称.ForeColor = System.Drawing.Color.White;
            this.配方名称.Name = "配方名称";
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // 生产任务NumInput
            // 
            this.生产任务NumInput.Addr = 2980;
            this.生产任务NumInput.AddrMaxMin = -2;
            resources.ApplyResources(this.生产任务NumInput, "生产任务NumInput");
            this.生产任务NumInput.BackColor = System.Drawing.Color.DodgerBlue;
            this.生产任务NumInput.DecimalPlaces = ((ushort)(0));
            this.生产任务NumInput.Door = false;
            this.生产任务NumInput.DTType = PLCEx.Data.PLC.DT_Type.DT;
            this.生产任务NumInput.EEnabled = true;
            this.生产任务NumInput.ForeColor = System.Drawing.Color.White;
            this.生产任务NumInput.Home = false;
            this.生产任务NumInput.LogName = "生产任务";
            this.生产任务NumInput.Man = false;
            this.生产任务NumInput.MaxDifferent = 0;
            this.生产任务NumInput.Maximum = 2147483647;
            this.生产任务NumInput.Minimum = 0;
            this.生产任务NumInput.Name = "生产任务NumInput";
            this.生产任务NumInput.ProgramNum = 0;
            this.生产任务NumInput.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Little_E;
            this.生产任务NumInput.TabStop = false;
            this.生产任务NumInput.Type = PLCEx.Data.PLC.Data_Type.Int;
            this.生产任务NumInput.UnitNum = 0;
            this.生产任务NumInput.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.生产任务NumInput.WriteEnabled = true;
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // tableLayoutPanel1000
            // 
            resources.ApplyResources(this.tableLayoutPanel1000, "tableLayoutPanel1000");
            this.tableLayoutPanel1000.Controls.Add(this.状态GroupBox, 3, 0);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel103, 9, 0);
            this.tableLayoutPanel1000.Controls.Add(this.panel2, 10, 0);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel102, 6, 0);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel100, 5, 0);
            this.tableLayoutPanel1000.Controls.Add(this.LogoPanel, 0, 0);
            this.tableLayoutPanel1000.Controls.Add(this.配方groupBox, 2, 0);
            this.tableLayoutPanel1000.Controls.Add(this.用户GroupBox, 1, 0);
            this.tableLayoutPanel1000.Controls.Add(this.PanelEx, 7, 0);
            this.tableLayoutPanel1000.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1000.Name = "tableLayoutPanel1000";
            // 
            // 状态GroupBox
            // 
            resources.ApplyResources(this.状态GroupBox, "状态GroupBox");
            this.状态GroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.状态GroupBox.BorderColor = System.Drawing.Color.White;
            this.状态GroupBox.Controls.Add(this.状态);
            this.状态GroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.状态GroupBox.ForeColor = System.Drawing.Color.White;
            this.状态GroupBox.Name = "状态GroupBox";
            this.状态GroupBox.TabStop = false;
            // 
            // 状态
            // 
            this.状态.BackColor = System.Drawing.Color.Transparent;
            this.状态.CustomForeColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.状态, "状态");
            this.状态.ForeColor = System.Drawing.Color.White;
            this.状态.Name = "状态";
            // 
            // tableLayoutPanel103
            // 
            resources.ApplyResources(this.tableLayoutPanel103, "tableLayoutPanel103");
            this.tableLayoutPanel103.Controls.Add(this.p门限, 3, 0);
            this.tableLayoutPanel103.Controls.Add(this.p手动_自动, 1, 0);
            this.tableLayoutPanel103.Controls.Add(this.p回零, 4, 0);
            this.tableLayoutPanel103.Controls.Add(this.p报警, 0, 0);
            this.tableLayoutPanel103.Controls.Add(this.p启动, 1, 1);
            this.tableLayoutPanel103.Controls.Add(this.p停止, 2, 0);
            this.tableLayoutPanel103.Controls.Add(this.p暂停, 2, 1);
            this.tableLayoutPanel103.Name = "tableLayoutPanel103";
            // 
            // p门限
            // 
            this.p门限.Affirm = false;
            resources.ApplyResources(this.p门限, "p门限");
            this.p门限.AutoCheck = false;
            this.p门限.AutoEllipsis = true;
            this.p门限.BackColor = System.Drawing.Color.Transparent;
            this.p门限.Checked = false;
            this.p门限.CheckedProminent = false;
            this.p门限.CheckedTextDifferent = true;
            this.p门限.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Default;
            this.p门限.CustomForeColor = System.Drawing.Color.Empty;
            this.p门限.Door = false;
            this.p门限.EEnabled = true;
            this.p门限.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p门限.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.p门限.ForeColor = System.Drawing.Color.White;
            this.p门限.Home = false;
            this.p门限.ImageKeyNum = 0;
            this.p门限.LogName = "p门限";
            this.p门限.Man = true;
            this.p门限.Name = "p门限";
            this.p门限.OffColor = System.Drawing.Color.Transparent;
            this.p门限.OnColor = System.Drawing.Color.Green;
            this.p门限.PressDownTime = ((uint)(10u));
            this.p门限.ProgramNum = 0;
            this.p门限.RAddr = 249.15D;
            this.p门限.Reverse = false;
            this.tableLayoutPanel103.SetRowSpan(this.p门限, 2);
            this.p门限.RType = PLCEx.Data.PLC.Bit_Type.Word;
            this.p门限.SetType = PLCEx.Control.Main.Base.SetType.Reset;
            this.p门限.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p门限.StickDistance = 1;
            this.p门限.StickHeight = 5;
            this.p门限.TabStop = false;
            this.p门限.UnitNum = 0;
            this.p门限.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.p门限.UseVisualStyleBackColor = false;
            this.p门限.WAddr = 249.15D;
            this.p门限.WriteEnabled = true;
            this.p门限.WType = PLCEx.Data.PLC.Bit_Type.Word;
            // 
            // tableLayoutPanel102
            // 
            resources.ApplyResources(this.tableLayoutPanel102, "tableLayoutPanel102");
            this.tableLayoutPanel102.Controls.Add(this.label103, 0, 0);
            this.tableLayoutPanel102.Controls.Add(this.label104, 0, 1);
            this.tableLayoutPanel102.Controls.Add(this.label105, 0, 2);
            this.tableLayoutPanel102.Controls.Add(this.平均循环NumShow, 1, 0);
            this.tableLayoutPanel102.Controls.Add(this.最大循环NumShow, 1, 1);
            this.tableLayoutPanel102.Controls.Add(this.最小循环NumShow, 1, 2);
            this.tableLayoutPanel102.Controls.Add(this.label203, 2, 0);
            this.tableLayoutPanel102.Controls.Add(this.label204, 2, 1);
            this.tableLayoutPanel102.Controls.Add(this.label205, 2, 2);
            this.tableLayoutPanel102.Name = "tableLayoutPanel102";
            // 
            // tableLayoutPanel100
            // 
            resources.ApplyResources(this.tableLayoutPanel100, "tableLayoutPanel100");
            this.tableLayoutPanel100.Controls.Add(this.label100, 0, 0);
            this.tableLayoutPanel100.Controls.Add(this.label101, 0, 1);
            this.tableLayoutPanel100.Controls.Add(this.label102, 0, 2);
            this.tableLayoutPanel100.Controls.Add(this.生产任务NumInput, 1, 0);
            this.tableLayoutPanel100.Controls.Add(this.当班产量NumShow, 1, 1);
            this.tableLayoutPanel100.Controls.Add(this.累计产量NumShow, 1, 2);
            this.tableLayoutPanel100.Name = "tableLayoutPanel100";
            // 
            // LogoPanel
            // 
            resources.ApplyResources(this.LogoPanel, "LogoPanel");
            this.LogoPanel.Name = "LogoPanel";
            // 
            // PanelEx
            // 
            resources.ApplyResources(this.PanelEx, "PanelEx");
            this.PanelEx.Name = "PanelEx";
            // 
            // MainPanel
            // 
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Name = "MainPanel";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.tableLayoutPanel1000);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel2.ResumeLayout(false);
            this.用户GroupBox.ResumeLayout(false);
            this.用户GroupBox.PerformLayout();
            this.UserContextMenuStrip.ResumeLayout(false);
            this.配方groupBox.ResumeLayout(false);
            this.tableLayoutPanel1000.ResumeLayout(false);
            this.状态GroupBox.ResumeLayout(false);
            this.tableLayoutPanel103.ResumeLayout(false);
            this.tableLayoutPanel102.ResumeLayout(false);
            this.tableLayoutPanel102.PerformLayout();
            this.tableLayoutPanel100.ResumeLayout(false);
            this.tableLayoutPanel100.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form 设计器生成的代码

        #region 主界面
        private MyGroupBox 配方groupBox;
        private Panel panel2;
        private Panel LogoPanel;
        /// <summary>
        /// The start, stop, auto/manual and pause buttons read and write the bits at 900, 900.02,
        /// 900.03 and 900.05 set in InitializeComponent.
        /// </summary>
        public PLCButton p启动;
        public PLCButton p停止;
        public PLCButton p手动_自动;
        public PLCButton p暂停;
        public PLCButton p报警;
        public PLCButton p回零;
        public PLCButton p门限;
        public Panel PanelEx;
        private Label label101;
        private Label label100;
        private Label label103;
        /// <summary>
        /// Bound to DT 2980; AddUPH decrements this register as pieces are counted.
        /// </summary>
        public PLCNumInput 生产任务NumInput;
        /// <summary>
        /// Bound to DT 2982 and 2984, which the batch and process UPH refresh handlers overwrite.
        /// </summary>
        public PLCNumShow 当班产量NumShow;
        private Label label102;
        private MyLabel 配方名称;
        public PLCNumShow 累计产量NumShow;
        private Label label105;
        private Label label104;
        private Label label203;
        /// <summary>
        /// AddUPH writes the average, minimum and maximum cycle values into DT 40002, 40006 and
        /// 40004 behind these displays.
        /// </summary>
        public PLCNumShow 平均循环NumShow;
        public PLCNumShow 最小循环NumShow;
        private Label label205;
        private Label label204;
        public PLCNumShow 最大循环NumShow;
        private Label TimeStr;
        private Label RunStr;
        private Label ScanTimeStr;
        private Label RunTimeStr;
        public Panel MainPanel;
        private MyGroupBox 用户GroupBox;
        private MyLabel 用户名称;
        private MyGroupBox 状态GroupBox;
        private MyLabel 状态;
        private TableLayoutPanel tableLayoutPanel102;
        private TableLayoutPanel tableLayoutPanel100;
        private TableLayoutPanel tableLayoutPanel103;
        public TableLayoutPanel tableLayoutPanel1000;
        #endregion 主界面
    }
}
