/*
 * Shows IO monitoring on Page1 and embeds an external process into Page3. The process name depends
 * on the static MemoryType. Embedding is tried when the form's visibility changes, and the
 * embedded process is killed when the form is disposed.
 */
using PLCEx.Control.Control;
using PLCEx.Control.ControlGroup;
using PLCEx.Control.Main;
using PLCEx.Data;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PLCEx.MainForm.ControlH
{
    public partial class MonitorForm : PageControlV
    {
        public static PLC.ShareMemoryType MemoryType;//共享内存类型
        readonly EmbeddedExeTool exetool = new EmbeddedExeTool();
        public MonitorForm()
        {
            InitializeComponent();
            
            Disposed += MonitorForm_Disposed;
            VisibleChanged += MonitorForm_VisibleChanged;
        }

        private void MonitorForm_VisibleChanged(object sender, EventArgs e)
        {
            // Init runs again on each visibility change until a process is held, so a process that
            // is missing now is retried later.
            if (exetool.proApp == null)
            {
                Init();
            }
        }

        private void MonitorForm_Disposed(object sender, EventArgs e)
        {
            if ((exetool.proApp != null) && (!exetool.proApp.HasExited))
            {
                exetool.proApp?.Kill();
            }
        }

        private void MonitorForm_Paint(object sender, PaintEventArgs e)
        {
            if (Page1.Visible)
            {
                ioControl1.Invalidate();
            }
        }
        public void Init()
        {
            Process[] processes;
            if (MemoryType == PLC.ShareMemoryType.Rtioc)
                processes = Process.GetProcessesByName("rtioc");
            else
                processes = Process.GetProcessesByName("NoTime");
            for (int i = 0; i < processes.Length; i++)
            {
                // A matching process that cannot be embedded is killed rather than left running.
                if (!exetool.LoadEXE(processes[i], Page3))
                    processes[i].Kill();//崩溃的直接清理
            }
        }
    }
}
