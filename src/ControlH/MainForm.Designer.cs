namespace PLCEx.MainForm.ControlH
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel1000 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RunStr = new System.Windows.Forms.Label();
            this.RunTimeStr = new System.Windows.Forms.Label();
            this.ScanTimeStr = new System.Windows.Forms.Label();
            this.TimeStr = new System.Windows.Forms.Label();
            this.p门限 = new PLCEx.Control.Control.PLCButton();
            this.AlmPanle = new System.Windows.Forms.Panel();
            this.AlmHeadStr = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.UserCard = new System.Windows.Forms.Label();
            this.DicName = new System.Windows.Forms.Label();
            this.Role = new System.Windows.Forms.Label();
            this.LogoPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.状态 = new System.Windows.Forms.Label();
            this.CurrentProductName = new System.Windows.Forms.Label();
            this.机器型号 = new System.Windows.Forms.Label();
            this.StartTimeStr = new System.Windows.Forms.Label();
            this.LanguageOp = new PLCEx.Control.Control.MyButton();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1000.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1000
            // 
            resources.ApplyResources(this.tableLayoutPanel1000, "tableLayoutPanel1000");
            this.tableLayoutPanel1000.Controls.Add(this.panel2, 5, 0);
            this.tableLayoutPanel1000.Controls.Add(this.p门限, 3, 0);
            this.tableLayoutPanel1000.Controls.Add(this.AlmPanle, 1, 2);
            this.tableLayoutPanel1000.Controls.Add(this.AlmHeadStr, 0, 2);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1000.Controls.Add(this.LogoPanel, 0, 0);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanel1000.Controls.Add(this.StartTimeStr, 3, 1);
            this.tableLayoutPanel1000.Controls.Add(this.LanguageOp, 4, 0);
            this.tableLayoutPanel1000.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1000.Name = "tableLayoutPanel1000";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.RunStr);
            this.panel2.Controls.Add(this.RunTimeStr);
            this.panel2.Controls.Add(this.ScanTimeStr);
            this.panel2.Controls.Add(this.TimeStr);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.tableLayoutPanel1000.SetRowSpan(this.panel2, 2);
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
            this.RunTimeStr.ForeColor = System.Drawing.Color.White;
            this.RunTimeStr.Name = "RunTimeStr";
            // 
            // ScanTimeStr
            // 
            resources.ApplyResources(this.ScanTimeStr, "ScanTimeStr");
            this.ScanTimeStr.AutoEllipsis = true;
            this.ScanTimeStr.ForeColor = System.Drawing.Color.White;
            this.ScanTimeStr.Name = "ScanTimeStr";
            // 
            // TimeStr
            // 
            resources.ApplyResources(this.TimeStr, "TimeStr");
            this.TimeStr.AutoEllipsis = true;
            this.TimeStr.ForeColor = System.Drawing.Color.White;
            this.TimeStr.Name = "TimeStr";
            // 
            // p门限
            // 
            this.p门限.Affirm = false;
            resources.ApplyResources(this.p门限, "p门限");
            this.p门限.AutoCheck = false;
            this.p门限.AutoEllipsis = true;
            this.p门限.BackColor = System.Drawing.Color.LimeGreen;
            this.p门限.Checked = false;
            this.p门限.CheckedProminent = false;
            this.p门限.CheckedTextDifferent = true;
            this.p门限.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.LED;
            this.p门限.CustomForeColor = System.Drawing.SystemColors.ControlText;
            this.p门限.Door = false;
            this.p门限.EEnabled = true;
            this.p门限.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(225)))), ((int)(((byte)(70)))));
            this.p门限.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(225)))), ((int)(((byte)(70)))));
            this.p门限.ForeColor = System.Drawing.SystemColors.ControlText;
            this.p门限.Home = false;
            this.p门限.ImageKeyNum = 0;
            this.p门限.LogName = "p门限";
            this.p门限.Man = true;
            this.p门限.Name = "p门限";
            this.p门限.OffColor = System.Drawing.Color.LimeGreen;
            this.p门限.OnColor = System.Drawing.Color.Lime;
            this.p门限.PressDownTime = ((uint)(10u));
            this.p门限.ProgramNum = 0;
            this.p门限.RAddr = 249.15;
            this.p门限.Reverse = false;
            this.p门限.RType = PLCEx.Data.PLC.Bit_Type.M;
            this.p门限.SetType = PLCEx.Control.Main.Base.SetType.Set_Reset;
            this.p门限.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p门限.StickDistance = 1;
            this.p门限.StickHeight = 5;
            this.p门限.TabStop = false;
            this.p门限.UnitNum = 0;
            this.p门限.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.p门限.UseVisualStyleBackColor = false;
            this.p门限.WAddr = 249.15;
            this.p门限.WriteEnabled = true;
            this.p门限.WType = PLCEx.Data.PLC.Bit_Type.M;
            // 
            // AlmPanle
            // 
            this.tableLayoutPanel1000.SetColumnSpan(this.AlmPanle, 5);
            resources.ApplyResources(this.AlmPanle, "AlmPanle");
            this.AlmPanle.Name = "AlmPanle";
            // 
            // AlmHeadStr
            // 
            resources.ApplyResources(this.AlmHeadStr, "AlmHeadStr");
            this.AlmHeadStr.Name = "AlmHeadStr";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1000.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.Controls.Add(this.UserCard, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.DicName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.Role, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // UserCard
            // 
            this.UserCard.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            resources.ApplyResources(this.UserCard, "UserCard");
            this.UserCard.ForeColor = System.Drawing.Color.White;
            this.UserCard.Name = "UserCard";
            this.UserCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Role_MouseDown);
            // 
            // DicName
            // 
            this.DicName.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            resources.ApplyResources(this.DicName, "DicName");
            this.DicName.ForeColor = System.Drawing.Color.White;
            this.DicName.Name = "DicName";
            this.DicName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Role_MouseDown);
            // 
            // Role
            // 
            this.Role.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            resources.ApplyResources(this.Role, "Role");
            this.Role.ForeColor = System.Drawing.Color.White;
            this.Role.Name = "Role";
            this.Role.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Role_MouseDown);
            // 
            // LogoPanel
            // 
            resources.ApplyResources(this.LogoPanel, "LogoPanel");
            this.LogoPanel.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            this.LogoPanel.Name = "LogoPanel";
            this.tableLayoutPanel1000.SetRowSpan(this.LogoPanel, 2);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1000.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.Controls.Add(this.状态, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.CurrentProductName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.机器型号, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // 状态
            // 
            this.状态.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            resources.ApplyResources(this.状态, "状态");
            this.状态.ForeColor = System.Drawing.Color.Lime;
            this.状态.Name = "状态";
            // 
            // CurrentProductName
            // 
            this.CurrentProductName.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            resources.ApplyResources(this.CurrentProductName, "CurrentProductName");
            this.CurrentProductName.ForeColor = System.Drawing.Color.White;
            this.CurrentProductName.Name = "CurrentProductName";
            // 
            // 机器型号
            // 
            this.机器型号.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            resources.ApplyResources(this.机器型号, "机器型号");
            this.机器型号.ForeColor = System.Drawing.Color.Lime;
            this.机器型号.Name = "机器型号";
            // 
            // StartTimeStr
            // 
            this.StartTimeStr.AutoEllipsis = true;
            this.StartTimeStr.BackColor = System.Drawing.Color.FromArgb(0, 64, 160);
            this.tableLayoutPanel1000.SetColumnSpan(this.StartTimeStr, 2);
            resources.ApplyResources(this.StartTimeStr, "StartTimeStr");
            this.StartTimeStr.ForeColor = System.Drawing.Color.White;
            this.StartTimeStr.Name = "StartTimeStr";
            // 
            // LanguageOp
            // 
            this.LanguageOp.AutoCheck = false;
            this.LanguageOp.BackColor = System.Drawing.Color.Lime;
            this.LanguageOp.Checked = false;
            this.LanguageOp.CheckedProminent = false;
            this.LanguageOp.CheckedTextDifferent = false;
            this.LanguageOp.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.LED;
            this.LanguageOp.CustomForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.LanguageOp, "LanguageOp");
            this.LanguageOp.Door = false;
            this.LanguageOp.EEnabled = true;
            this.LanguageOp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(20)))));
            this.LanguageOp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(20)))));
            this.LanguageOp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LanguageOp.Home = false;
            this.LanguageOp.ImageKeyNum = 0;
            this.LanguageOp.Man = false;
            this.LanguageOp.Name = "LanguageOp";
            this.LanguageOp.OffColor = System.Drawing.Color.Lime;
            this.LanguageOp.OnColor = System.Drawing.Color.Lime;
            this.LanguageOp.PressDownTime = ((uint)(0u));
            this.LanguageOp.ProgramNum = 0;
            this.LanguageOp.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LanguageOp.StickDistance = 1;
            this.LanguageOp.StickHeight = 6;
            this.LanguageOp.TabStop = false;
            this.LanguageOp.UnitNum = 0;
            this.LanguageOp.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.LanguageOp.UseVisualStyleBackColor = false;
            // 
            // MainPanel
            // 
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MainPanel.Name = "MainPanel";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.tableLayoutPanel1000);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tableLayoutPanel1000.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel MainPanel;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1000;
        private System.Windows.Forms.Panel LogoPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label 机器型号;
        private System.Windows.Forms.Label StartTimeStr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label Role;
        private System.Windows.Forms.Label DicName;
        private System.Windows.Forms.Label UserCard;
        private System.Windows.Forms.Label 状态;
        private System.Windows.Forms.Label CurrentProductName;
        private System.Windows.Forms.Label AlmHeadStr;
        public System.Windows.Forms.Panel AlmPanle;
        public PLCEx.Control.Control.MyButton LanguageOp;
        public PLCEx.Control.Control.PLCButton p门限;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label RunStr;
        private System.Windows.Forms.Label RunTimeStr;
        private System.Windows.Forms.Label ScanTimeStr;
        private System.Windows.Forms.Label TimeStr;
        /// <summary>
        /// 设置或获取LOGO图片属性
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Logo图片")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("PLC")]
        public System.Drawing.Image LogoImage
        {
            get { return LogoPanel.BackgroundImage; }
            set { LogoPanel.BackgroundImage = value; }
        }

      
    }
}
