/*
 * Shows an I/O view on its first page and loads an external process into Page3 through
 * EmbeddedExeTool. The static MemoryType picks which process: rtioc for Rtioc, NoTime otherwise.
 * Loading is retried on each visibility change while no process is held, and a held process that
 * is still running is killed when the form is disposed.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using System.Resources;
using PLCEx.Control.ControlGroup;

namespace PLCEx.MainForm.ControlV
{
    public class MonitorForm : PageControlH
    {
        public static PLC.ShareMemoryType MemoryType;
        readonly EmbeddedExeTool exetool = new EmbeddedExeTool();
        IOControl ioControl1;
        #region 构造方法
        public MonitorForm()
        {
            InitializeComponent();
            this.Disposed += MonitorForm_Disposed;
            this.VisibleChanged += MonitorForm_VisibleChanged;

        }

        #region 组件设计器生成的代码
        ///<summary>
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorForm));
            this.ioControl1 = new PLCEx.Control.ControlGroup.IOControl();
            this.Page1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Page1
            // 
            this.Page1.Controls.Add(this.ioControl1);
            resources.ApplyResources(this.Page1, "Page1");
            resources.ApplyResources(this.Page7, "Page7");
            resources.ApplyResources(this.Page6, "Page6");
            resources.ApplyResources(this.Page5, "Page5");
            resources.ApplyResources(this.Page4, "Page4");
            resources.ApplyResources(this.Page3, "Page3");
            resources.ApplyResources(this.Page2, "Page2");
            resources.ApplyResources(this.Page8, "Page8");
            // 
            // ioControl1
            // 
            this.ioControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ioControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ioControl1.CurrTheme = PLCEx.Control.Main.BaseTheme.ThemeType.Default;
            resources.ApplyResources(this.ioControl1, "ioControl1");
            this.ioControl1.ForeColor = System.Drawing.Color.White;
            this.ioControl1.Name = "ioControl1";
            // 
            // MonitorForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "MonitorForm";
            this.PageCount = 2;
            this.TitleHeight = 50F;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MonitorForm_Paint);
            this.Page1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        public void Init()
        {
            Process[] processes;
            if (MemoryType == PLC.ShareMemoryType.Rtioc)
            {
                processes = Process.GetProcessesByName("rtioc");
            }
            else
            {
                processes = Process.GetProcessesByName("NoTime");
            }
            for (int i = 0; i < processes.Length; i++)
            {
                // Every matching process that fails to load into Page3 is killed; one that loads
                // is left running.
                if (!exetool.LoadEXE(processes[i], Page3))
                {
                    processes[i].Kill();
                }
            }
        }

        #region 事件处理
        private void MonitorForm_VisibleChanged(object sender, EventArgs e)
        {
            if (exetool.proApp == null)
                Init();
        }

        private void MonitorForm_Disposed(object sender, EventArgs e)
        {
            if (exetool.proApp != null && !exetool.proApp.HasExited)
            {
                exetool.proApp?.Kill();
            }
        }
        #endregion
        #region 自定义函数
        /// <summary>
        /// Redraws ioControl1 on each paint of the form, but only while Page1 is visible.
        /// </summary>
        private void MonitorForm_Paint(object sender, PaintEventArgs e)
        {
            if (Page1.Visible)
                ioControl1.Invalidate();
        }
        #endregion  
    }
}
