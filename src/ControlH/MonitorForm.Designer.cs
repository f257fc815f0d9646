namespace PLCEx.MainForm.ControlH
{
    partial class MonitorForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MonitorForm_Paint);
            this.Page1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PLCEx.Control.ControlGroup.IOControl ioControl1;
    }
}
