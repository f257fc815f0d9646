/*
 * Builds the main frame around a status display refreshed on each tick of the base timer: clock,
 * start time, PLC scan and run time, run indicator, recipe and user labels. Status, theme and
 * language events relabel or recolor the form. Load records the start time, hooks login and
 * logout, and adds the alarm carousel that the theme handler later recolors. Login, logout and
 * AddCamera all map Guest to the camera's OP level and every other user class to Mgr.
 */
using Garretor.Dispenser;
using Garretor.User;
using Garretor.User.Entities.User;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.Dispensing.Main.Camera;
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace PLCEx.MainForm.ControlH
{
    public partial class MainForm : MainFormBase
    {
        /// <summary>
        /// Shared by all instances, and set when Load runs; until then it holds the default
        /// DateTime.
        /// </summary>
        static DateTime StartTime;
        public MainForm()
        {
            InitializeComponent();
            TimerWork += Form1_TimerWork;
            EQPCurrentStatusChange += MainForm_EQPCurrentStatusChange;
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
            PLCEx.Control.Main.Language.FormLanguageChange += Language_FormLanguageChange;
        }

        /// <summary>
        /// 设备状态改变
        /// </summary>
        /// <param name="Status"></param>
        private void MainForm_EQPCurrentStatusChange(StatusType Status)
        {
            // The status event may arrive on a non-UI thread, so in that case the text is set
            // through Invoke.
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
        /// 主题改变
        /// </summary>
        /// <param name="Theme"></param>
        private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
        {
            tableLayoutPanel1000.BackColor = BaseTheme.FormBackColor;
            tableLayoutPanel1000.ForeColor = BaseTheme.FormForeColor;
            // Recolors the children of AlmPanle, which after Load include the alarm carousel; an
            // empty panel is skipped.
            if (AlmPanle.Controls.Count > 0)
            {
                foreach (System.Windows.Forms.Control item in AlmPanle.Controls)
                {
                    item.BackColor = BaseTheme.FormBackColor;
                    item.ForeColor = BaseTheme.FormForeColor;
                }
            }
        }

        /// <summary>
        /// 窗体切换语言
        /// </summary>
        /// <param name="OldLanguage"></param>
        /// <param name="NewLanguage"></param>
        private void Language_FormLanguageChange(string OldLanguage, string NewLanguage)
        {
            // Resources are looked up for the base type of the runtime type, so a plain MainForm
            // instance reads those of MainFormBase.
            System.Resources.ResourceManager res = new System.Resources.ResourceManager(GetType().BaseType);
            PLCEx.Control.Main.Language.ApplyResouce(this, res);
        }

        /// <summary>
        /// 二次开发的时间事件
        /// </summary>
        /// <param name="sender"></param>
        private unsafe void Form1_TimerWork(object sender)
        {
            // unsafe is needed for the PLC.Sys pointer reads below. The weekday is named in the UI
            // culture and inserted as a quoted literal, so the invariant format copies it
            // verbatim.
            string dayOfWeek = DateTime.Now.ToString("dddd", Thread.CurrentThread.CurrentUICulture);
            TimeStr.Text = DateTime.Now.ToString($"yyyy/MM/dd\nHH:mm:ss '{dayOfWeek}'", CultureInfo.InvariantCulture);
            StartTimeStr.Text = StartTime.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Cycle is divided by 1000, shown to three decimals and left-padded with zeros to six
            // characters; for example, 2500 gives 2.500, then 02.500ms.
            ScanTimeStr.Text = $"{CycleMessage.String} {(PLC.Sys->Cycle / 1000.0).ToString("F3").PadLeft(6, '0')}ms";
            // RunTime times 10 is taken as 100 ns ticks, so RunTime counts microseconds;
            // 90,061,000,000 shows as 01.01:01:01.
            RunTimeStr.Text = $"{RunTimeMessage.String} {new TimeSpan((long)PLC.Sys->RunTime * 10).ToString(@"dd\.hh\:mm\:ss")}";
            CurrentProductName.Text = $"Recipe: {MainControl.ucProduct.CurrentProductName}";

            if (PLC.Runing)
            {
                // While the PLC runs, each tick turns Lime into Olive and any other color into
                // Lime, so the indicator blinks at the timer rate; when stopped it stays Red.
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

            // With no logged-in user, all three labels show the UserMessage text; otherwise the
            // level text comes from UserStrMessages, indexed by the numeric value of PLC.User.
            if (GlobalUserManager.Instance.CurrentUserInfo == null)
            {
                Role.Text = $"User Name: {UserMessage.String}";
                DicName.Text = $"User Name: {UserMessage.String}";
                UserCard.Text = $"User ID: {UserMessage.String}";
            }
            else
            {
                Role.Text = $"Lever: {UserStrMessages.String[(int)PLC.User]}";
                DicName.Text = $"User Name: {GlobalUserManager.Instance.CurrentUserInfo.Dicname}";
                UserCard.Text = $"User ID: {GlobalUserManager.Instance.CurrentUserInfo.UserCard}";
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The start time is recorded before the DesignMode check; the user hooks and the
            // carousel are skipped in the designer.
            StartTime = DateTime.Now;
            if (DesignMode) return;
            GlobalUserManager.Instance.OnUserLoginChanged += Instance_OnUserLoginChanged;
            GlobalUserManager.Instance.OnUserLogoutChanged += Instance_OnUserLogoutChanged;
            机器型号.Text = System.Reflection.Assembly.GetEntryAssembly().GetName().Name;
            var alarmCarousel = new Garretor.Dispenser.UI.UserControls.Alarms.UcAlarmCarousel() { Dock = DockStyle.Fill };
            AlmPanle.Controls.Add(alarmCarousel);
            alarmCarousel.BackColor= AlmPanle.BackColor;
        }

        /// <summary>
        /// Stores the camera, then sets its user level: a Guest user maps to OP and every other class
        /// maps to Mgr.
        /// </summary>
        public static void AddCamera(PLCEx.Dispensing.Main.Camera.Camera Camera)
        {
            MainFormBase.Camera = Camera;
            // The cast runs before ?., so a null camera skips the call, but a camera of another
            // type throws InvalidCastException.
            if (PLC.User == PLC.UserClass.Guest)
                ((ZalbetoAvision.C_ZaldeRen)MainFormBase.Camera)?.UpdataUser(ZalbetoAvision.User.OP);
            else ((ZalbetoAvision.C_ZaldeRen)MainFormBase.Camera)?.UpdataUser(ZalbetoAvision.User.Mgr);

        }

        /// <summary>
        /// 增加UPH
        /// </summary>
        /// <param name="OK_Count"></param>
        /// <param name="NG_Count"></param>
        /// <param name="IsCycle"></param>
        public void AddUPH(int OK_Count, int NG_Count, bool IsCycle = false)
        {
            // Ticks with nothing counted are dropped; for example, (0, 0) or (0, -2) returns here,
            // while (3, 0) is recorded.
            if (OK_Count <= 0 && NG_Count <= 0) return;
            _processUPHManager.ProcessUPHRecord(OK_Count, NG_Count);
        }

        #region 身份认证
        private void Role_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shared by the Role, DicName and UserCard labels; the menu opens at the cursor's
                // X, just below the clicked label.
                Label label = sender as Label;
                UserContextMenuStrip.Show(label, e.X, label.Height);
            }
        }

        private void Instance_OnUserLogoutChanged(object sender, UserInfo e)
        {
            // Login and logout both reapply the AddCamera mapping, using PLC.User as it reads when
            // the event fires.
            if (PLC.User == PLC.UserClass.Guest)
                ((ZalbetoAvision.C_ZaldeRen)MainFormBase.Camera)?.UpdataUser(ZalbetoAvision.User.OP);
            else ((ZalbetoAvision.C_ZaldeRen)MainFormBase.Camera)?.UpdataUser(ZalbetoAvision.User.Mgr);
        }

        private void Instance_OnUserLoginChanged(object sender, UserInfo e)
        {
            if (PLC.User == PLC.UserClass.Guest)
                ((ZalbetoAvision.C_ZaldeRen)MainFormBase.Camera)?.UpdataUser(ZalbetoAvision.User.OP);
            else ((ZalbetoAvision.C_ZaldeRen)MainFormBase.Camera)?.UpdataUser(ZalbetoAvision.User.Mgr);
        }
        #endregion

    }
}
