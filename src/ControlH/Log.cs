/*
 * A page control with six pages, a dark grey (40,40,40) background and its layout taken from
 * resources. It adds no content of its own: MainControl.Init later docks the alarm, report,
 * process-data, link-wait and operation-log views into its pages.
 */
using PLCEx.Control.Control;
using System.Windows.Forms;

namespace PLCEx.MainForm.ControlH
{
    public class Log : PageControlV
    {
        private System.ComponentModel.IContainer components = null;

        public Log()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
        #region 组件设计器生成的代码
        ///<summary>
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log));
            this.SuspendLayout();
            // 
            // Page1
            // 
            this.Page1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            resources.ApplyResources(this.Page1, "Page1");
            resources.ApplyResources(this.Page8, "Page8");
            resources.ApplyResources(this.Page7, "Page7");
            resources.ApplyResources(this.Page6, "Page6");
            resources.ApplyResources(this.Page5, "Page5");
            resources.ApplyResources(this.Page4, "Page4");
            resources.ApplyResources(this.Page3, "Page3");
            resources.ApplyResources(this.Page2, "Page2");
            // 
            // Log
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Name = "Log";
            this.PageCount = 6;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
