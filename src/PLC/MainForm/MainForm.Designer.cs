namespace PLC.MainForm
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.UserContextMenuStrip = new PLCEx.Control.Control.MyContextMenuStrip(this.components);
            this.用户登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户登出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.卡号绑定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.锁屏界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.label202 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.当班产量NumShow = new PLCEx.Control.Control.PLCNumShow();
            this.配方groupBox = new PLCEx.Control.Control.MyGroupBox();
            this.配方名称 = new PLCEx.Control.Control.MyLabel();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label200 = new System.Windows.Forms.Label();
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
            this.UserContextMenuStrip.SuspendLayout();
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
            this.p回零.Door = false;
            this.p回零.DoorNum = 0;
            this.p回零.EEnabled = true;
            this.p回零.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p回零.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p回零.ForeColor = System.Drawing.Color.White;
            this.p回零.Home = false;
            this.p回零.ImageKeyNum = 0;
            this.p回零.LogName = "plcButton1";
            this.p回零.Man = false;
            this.p回零.ManualNum = 0;
            this.p回零.Name = "p回零";
            this.p回零.OffColor = System.Drawing.Color.Transparent;
            this.p回零.OnColor = System.Drawing.Color.DodgerBlue;
            this.p回零.PressDownTime = 0U;
            this.p回零.RAddr = 3D;
            this.p回零.Reverse = false;
            this.p回零.RType = PLCEx.Data.PLC.Bit_Type.X;
            this.p回零.SetType = PLCEx.Control.Main.Base.SetType.Momentary;
            this.p回零.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p回零.StickDistance = 1;
            this.p回零.StickHeight = 5;
            this.p回零.TabStop = false;
            this.p回零.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p回零.UseVisualStyleBackColor = false;
            this.p回零.WAddr = 900.01D;
            this.p回零.WriteEnabled = true;
            this.p回零.WType = PLCEx.Data.PLC.Bit_Type.R;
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
            this.p报警.DoorNum = 0;
            this.p报警.EEnabled = true;
            this.p报警.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p报警.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p报警.ForeColor = System.Drawing.Color.White;
            this.p报警.Home = false;
            this.p报警.ImageKeyNum = 0;
            this.p报警.LogName = "p报警";
            this.p报警.Man = false;
            this.p报警.ManualNum = 0;
            this.p报警.Name = "p报警";
            this.p报警.OffColor = System.Drawing.Color.Transparent;
            this.p报警.OnColor = System.Drawing.Color.Red;
            this.p报警.PressDownTime = 0U;
            this.p报警.RAddr = 900.04D;
            this.p报警.Reverse = false;
            this.tableLayoutPanel103.SetRowSpan(this.p报警, 2);
            this.p报警.RType = PLCEx.Data.PLC.Bit_Type.Y;
            this.p报警.SetType = PLCEx.Control.Main.Base.SetType.Momentary;
            this.p报警.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p报警.StickDistance = 1;
            this.p报警.StickHeight = 6;
            this.p报警.TabStop = false;
            this.p报警.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.p报警.UseVisualStyleBackColor = false;
            this.p报警.WAddr = 900.04D;
            this.p报警.WriteEnabled = true;
            this.p报警.WType = PLCEx.Data.PLC.Bit_Type.R;
            // 
            // 用户GroupBox
            // 
            resources.ApplyResources(this.用户GroupBox, "用户GroupBox");
            this.用户GroupBox.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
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
            this.用户名称.Name = "用户名称";
            this.用户名称.DoubleClick += new System.EventHandler(this.用户名称_DoubleClick);
            // 
            // UserContextMenuStrip
            // 
            this.UserContextMenuStrip.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            resources.ApplyResources(this.UserContextMenuStrip, "UserContextMenuStrip");
            this.UserContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用户登录ToolStripMenuItem,
            this.用户登出ToolStripMenuItem,
            this.卡号绑定ToolStripMenuItem,
            this.修改密码ToolStripMenuItem,
            this.用户管理ToolStripMenuItem,
            this.锁屏界面ToolStripMenuItem});
            this.UserContextMenuStrip.Name = "UserContextMenuStrip";
            this.UserContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.UserContextMenuStrip_Opening);
            // 
            // 用户登录ToolStripMenuItem
            // 
            this.用户登录ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.用户登录ToolStripMenuItem.Image = global::PLC.MainForm.Properties.Resources.人员左_people_left;
            this.用户登录ToolStripMenuItem.Name = "用户登录ToolStripMenuItem";
            resources.ApplyResources(this.用户登录ToolStripMenuItem, "用户登录ToolStripMenuItem");
            this.用户登录ToolStripMenuItem.Click += new System.EventHandler(this.用户登录ToolStripMenuItem_Click);
            // 
            // 用户登出ToolStripMenuItem
            // 
            this.用户登出ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.用户登出ToolStripMenuItem.Image = global::PLC.MainForm.Properties.Resources.人员右_people_right;
            this.用户登出ToolStripMenuItem.Name = "用户登出ToolStripMenuItem";
            resources.ApplyResources(this.用户登出ToolStripMenuItem, "用户登出ToolStripMenuItem");
            this.用户登出ToolStripMenuItem.Click += new System.EventHandler(this.用户登出ToolStripMenuItem_Click);
            // 
            // 卡号绑定ToolStripMenuItem
            // 
            this.卡号绑定ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.卡号绑定ToolStripMenuItem.Image = global::PLC.MainForm.Properties.Resources.身份证_id_card_h;
            this.卡号绑定ToolStripMenuItem.Name = "卡号绑定ToolStripMenuItem";
            resources.ApplyResources(this.卡号绑定ToolStripMenuItem, "卡号绑定ToolStripMenuItem");
            this.卡号绑定ToolStripMenuItem.Click += new System.EventHandler(this.卡号绑定ToolStripMenuItem_Click);
            // 
            // 修改密码ToolStripMenuItem
            // 
            this.修改密码ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.修改密码ToolStripMenuItem.Image = global::PLC.MainForm.Properties.Resources.智能门锁_electronic_door_lock;
            this.修改密码ToolStripMenuItem.Name = "修改密码ToolStripMenuItem";
            resources.ApplyResources(this.修改密码ToolStripMenuItem, "修改密码ToolStripMenuItem");
            this.修改密码ToolStripMenuItem.Click += new System.EventHandler(this.修改密码ToolStripMenuItem_Click);
            // 
            // 用户管理ToolStripMenuItem
            // 
            this.用户管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.用户管理ToolStripMenuItem.Image = global::PLC.MainForm.Properties.Resources.人员_people;
            this.用户管理ToolStripMenuItem.Name = "用户管理ToolStripMenuItem";
            resources.ApplyResources(this.用户管理ToolStripMenuItem, "用户管理ToolStripMenuItem");
            this.用户管理ToolStripMenuItem.Click += new System.EventHandler(this.用户管理ToolStripMenuItem_Click);
            // 
            // 锁屏界面ToolStripMenuItem
            // 
            this.锁屏界面ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.锁屏界面ToolStripMenuItem.Image = global::PLC.MainForm.Properties.Resources.钥匙_key;
            this.锁屏界面ToolStripMenuItem.Name = "锁屏界面ToolStripMenuItem";
            resources.ApplyResources(this.锁屏界面ToolStripMenuItem, "锁屏界面ToolStripMenuItem");
            this.锁屏界面ToolStripMenuItem.Click += new System.EventHandler(this.锁屏界面ToolStripMenuItem_Click);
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
            this.p启动.DoorNum = 0;
            this.p启动.EEnabled = true;
            this.p启动.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p启动.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p启动.ForeColor = System.Drawing.Color.White;
            this.p启动.Home = false;
            this.p启动.ImageKeyNum = 0;
            this.p启动.LogName = "plcButton1";
            this.p启动.Man = false;
            this.p启动.ManualNum = 0;
            this.p启动.Name = "p启动";
            this.p启动.OffColor = System.Drawing.Color.DarkOliveGreen;
            this.p启动.OnColor = System.Drawing.Color.Lime;
            this.p启动.PressDownTime = 0U;
            this.p启动.RAddr = 900.02D;
            this.p启动.Reverse = false;
            this.p启动.RType = PLCEx.Data.PLC.Bit_Type.Y;
            this.p启动.SetType = PLCEx.Control.Main.Base.SetType.Momentary;
            this.p启动.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p启动.StickDistance = 1;
            this.p启动.StickHeight = 5;
            this.p启动.TabStop = false;
            this.p启动.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p启动.UseVisualStyleBackColor = false;
            this.p启动.WAddr = 900.02D;
            this.p启动.WriteEnabled = true;
            this.p启动.WType = PLCEx.Data.PLC.Bit_Type.R;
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
            this.p停止.DoorNum = 0;
            this.p停止.EEnabled = true;
            this.p停止.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p停止.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p停止.ForeColor = System.Drawing.Color.White;
            this.p停止.Home = false;
            this.p停止.ImageKeyNum = 0;
            this.p停止.LogName = "plcButton1";
            this.p停止.Man = false;
            this.p停止.ManualNum = 0;
            this.p停止.Name = "p停止";
            this.p停止.OffColor = System.Drawing.Color.RosyBrown;
            this.p停止.OnColor = System.Drawing.Color.Red;
            this.p停止.PressDownTime = 0U;
            this.p停止.RAddr = 900.03D;
            this.p停止.Reverse = false;
            this.p停止.RType = PLCEx.Data.PLC.Bit_Type.Y;
            this.p停止.SetType = PLCEx.Control.Main.Base.SetType.Momentary;
            this.p停止.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p停止.StickDistance = 1;
            this.p停止.StickHeight = 5;
            this.p停止.TabStop = false;
            this.p停止.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p停止.UseVisualStyleBackColor = false;
            this.p停止.WAddr = 900.03D;
            this.p停止.WriteEnabled = true;
            this.p停止.WType = PLCEx.Data.PLC.Bit_Type.R;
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
            this.p手动_自动.DoorNum = 0;
            this.p手动_自动.EEnabled = true;
            this.p手动_自动.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p手动_自动.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p手动_自动.ForeColor = System.Drawing.Color.White;
            this.p手动_自动.Home = false;
            this.p手动_自动.ImageKeyNum = 0;
            this.p手动_自动.LogName = "plcButton1";
            this.p手动_自动.Man = false;
            this.p手动_自动.ManualNum = 0;
            this.p手动_自动.Name = "p手动_自动";
            this.p手动_自动.OffColor = System.Drawing.Color.DarkCyan;
            this.p手动_自动.OnColor = System.Drawing.Color.DeepSkyBlue;
            this.p手动_自动.PressDownTime = 0U;
            this.p手动_自动.RAddr = 900D;
            this.p手动_自动.Reverse = false;
            this.p手动_自动.RType = PLCEx.Data.PLC.Bit_Type.R;
            this.p手动_自动.SetType = PLCEx.Control.Main.Base.SetType.Toggle;
            this.p手动_自动.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p手动_自动.StickDistance = 1;
            this.p手动_自动.StickHeight = 5;
            this.p手动_自动.TabStop = false;
            this.p手动_自动.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p手动_自动.UseVisualStyleBackColor = false;
            this.p手动_自动.WAddr = 900D;
            this.p手动_自动.WriteEnabled = true;
            this.p手动_自动.WType = PLCEx.Data.PLC.Bit_Type.R;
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
            this.p暂停.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.Warning;
            this.p暂停.CustomForeColor = System.Drawing.Color.Empty;
            this.p暂停.Door = false;
            this.p暂停.DoorNum = 0;
            this.p暂停.EEnabled = true;
            this.p暂停.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p暂停.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p暂停.ForeColor = System.Drawing.Color.White;
            this.p暂停.Home = false;
            this.p暂停.ImageKeyNum = 0;
            this.p暂停.LogName = "plcButton1";
            this.p暂停.Man = false;
            this.p暂停.ManualNum = 0;
            this.p暂停.Name = "p暂停";
            this.p暂停.OffColor = System.Drawing.Color.Olive;
            this.p暂停.OnColor = System.Drawing.Color.Gold;
            this.p暂停.PressDownTime = 0U;
            this.p暂停.RAddr = 900.05D;
            this.p暂停.Reverse = false;
            this.p暂停.RType = PLCEx.Data.PLC.Bit_Type.Y;
            this.p暂停.SetType = PLCEx.Control.Main.Base.SetType.Momentary;
            this.p暂停.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.p暂停.StickDistance = 1;
            this.p暂停.StickHeight = 5;
            this.p暂停.TabStop = false;
            this.p暂停.UserClass = PLCEx.Data.PLC.UserClass.Guest;
            this.p暂停.UseVisualStyleBackColor = false;
            this.p暂停.WAddr = 900.05D;
            this.p暂停.WriteEnabled = true;
            this.p暂停.WType = PLCEx.Data.PLC.Bit_Type.R;
            // 
            // 平均循环NumShow
            // 
            this.平均循环NumShow.Addr = 40002;
            resources.ApplyResources(this.平均循环NumShow, "平均循环NumShow");
            this.平均循环NumShow.BackColor = System.Drawing.Color.DimGray;
            this.平均循环NumShow.DecimalPlaces = 2;
            this.平均循环NumShow.Door = false;
            this.平均循环NumShow.DoorNum = 0;
            this.平均循环NumShow.DTType = PLCEx.Data.PLC.DT_Type.W;
            this.平均循环NumShow.EEnabled = true;
            this.平均循环NumShow.ForeColor = System.Drawing.Color.White;
            this.平均循环NumShow.Home = false;
            this.平均循环NumShow.Man = false;
            this.平均循环NumShow.ManualNum = 0;
            this.平均循环NumShow.Name = "平均循环NumShow";
            this.平均循环NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
            this.平均循环NumShow.TabStop = false;
            this.平均循环NumShow.Type = PLCEx.Data.PLC.Data_Type.Int32;
            this.平均循环NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            // 
            // 最小循环NumShow
            // 
            this.最小循环NumShow.Addr = 40006;
            resources.ApplyResources(this.最小循环NumShow, "最小循环NumShow");
            this.最小循环NumShow.BackColor = System.Drawing.Color.DimGray;
            this.最小循环NumShow.DecimalPlaces = 2;
            this.最小循环NumShow.Door = false;
            this.最小循环NumShow.DoorNum = 0;
            this.最小循环NumShow.DTType = PLCEx.Data.PLC.DT_Type.W;
            this.最小循环NumShow.EEnabled = true;
            this.最小循环NumShow.ForeColor = System.Drawing.Color.White;
            this.最小循环NumShow.Home = false;
            this.最小循环NumShow.Man = false;
            this.最小循环NumShow.ManualNum = 0;
            this.最小循环NumShow.Name = "最小循环NumShow";
            this.最小循环NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
            this.最小循环NumShow.TabStop = false;
            this.最小循环NumShow.Type = PLCEx.Data.PLC.Data_Type.Int32;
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
            this.最大循环NumShow.DecimalPlaces = 2;
            this.最大循环NumShow.Door = false;
            this.最大循环NumShow.DoorNum = 0;
            this.最大循环NumShow.DTType = PLCEx.Data.PLC.DT_Type.W;
            this.最大循环NumShow.EEnabled = true;
            this.最大循环NumShow.ForeColor = System.Drawing.Color.White;
            this.最大循环NumShow.Home = false;
            this.最大循环NumShow.Man = false;
            this.最大循环NumShow.ManualNum = 0;
            this.最大循环NumShow.Name = "最大循环NumShow";
            this.最大循环NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
            this.最大循环NumShow.TabStop = false;
            this.最大循环NumShow.Type = PLCEx.Data.PLC.Data_Type.Int32;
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
            this.累计产量NumShow.DecimalPlaces = 0;
            this.累计产量NumShow.Door = false;
            this.累计产量NumShow.DoorNum = 0;
            this.累计产量NumShow.DTType = PLCEx.Data.PLC.DT_Type.L;
            this.累计产量NumShow.EEnabled = true;
            this.累计产量NumShow.ForeColor = System.Drawing.Color.White;
            this.累计产量NumShow.Home = false;
            this.累计产量NumShow.Man = false;
            this.累计产量NumShow.ManualNum = 0;
            this.累计产量NumShow.Name = "累计产量NumShow";
            this.累计产量NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
            this.累计产量NumShow.TabStop = false;
            this.累计产量NumShow.Type = PLCEx.Data.PLC.Data_Type.Int32;
            this.累计产量NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.累计产量NumShow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.累计产量NumShow_MouseDoubleClick);
            // 
            // label202
            // 
            resources.ApplyResources(this.label202, "label202");
            this.label202.Name = "label202";
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.Name = "label201";
            // 
            // 当班产量NumShow
            // 
            this.当班产量NumShow.Addr = 2982;
            resources.ApplyResources(this.当班产量NumShow, "当班产量NumShow");
            this.当班产量NumShow.BackColor = System.Drawing.Color.DimGray;
            this.当班产量NumShow.DecimalPlaces = 0;
            this.当班产量NumShow.Door = false;
            this.当班产量NumShow.DoorNum = 0;
            this.当班产量NumShow.DTType = PLCEx.Data.PLC.DT_Type.L;
            this.当班产量NumShow.EEnabled = true;
            this.当班产量NumShow.ForeColor = System.Drawing.Color.White;
            this.当班产量NumShow.Home = false;
            this.当班产量NumShow.Man = false;
            this.当班产量NumShow.ManualNum = 0;
            this.当班产量NumShow.Name = "当班产量NumShow";
            this.当班产量NumShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
            this.当班产量NumShow.TabStop = false;
            this.当班产量NumShow.Type = PLCEx.Data.PLC.Data_Type.Int32;
            this.当班产量NumShow.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.当班产量NumShow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.当班产量NumShow_MouseDoubleClick);
            // 
            // 配方groupBox
            // 
            resources.ApplyResources(this.配方groupBox, "配方groupBox");
            this.配方groupBox.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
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
            // label200
            // 
            resources.ApplyResources(this.label200, "label200");
            this.label200.Name = "label200";
            // 
            // 生产任务NumInput
            // 
            this.生产任务NumInput.Addr = 2980;
            this.生产任务NumInput.AddrMaxMin = -2;
            resources.ApplyResources(this.生产任务NumInput, "生产任务NumInput");
            this.生产任务NumInput.BackColor = System.Drawing.Color.DodgerBlue;
            this.生产任务NumInput.DecimalPlaces = 0;
            this.生产任务NumInput.Door = false;
            this.生产任务NumInput.DoorNum = 0;
            this.生产任务NumInput.DTType = PLCEx.Data.PLC.DT_Type.L;
            this.生产任务NumInput.EEnabled = true;
            this.生产任务NumInput.ForeColor = System.Drawing.Color.White;
            this.生产任务NumInput.Home = false;
            this.生产任务NumInput.LogName = "plcNumInput1";
            this.生产任务NumInput.Man = false;
            this.生产任务NumInput.ManualNum = 0;
            this.生产任务NumInput.MaxDifferent = 0D;
            this.生产任务NumInput.Maximum = 2147483647D;
            this.生产任务NumInput.Minimum = 0D;
            this.生产任务NumInput.Name = "生产任务NumInput";
            this.生产任务NumInput.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
            this.生产任务NumInput.TabStop = false;
            this.生产任务NumInput.Type = PLCEx.Data.PLC.Data_Type.Int32;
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
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel103, 10, 0);
            this.tableLayoutPanel1000.Controls.Add(this.p回零, 4, 0);
            this.tableLayoutPanel1000.Controls.Add(this.panel2, 11, 0);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel102, 7, 0);
            this.tableLayoutPanel1000.Controls.Add(this.tableLayoutPanel100, 6, 0);
            this.tableLayoutPanel1000.Controls.Add(this.LogoPanel, 0, 0);
            this.tableLayoutPanel1000.Controls.Add(this.配方groupBox, 2, 0);
            this.tableLayoutPanel1000.Controls.Add(this.用户GroupBox, 1, 0);
            this.tableLayoutPanel1000.Controls.Add(this.PanelEx, 8, 0);
            this.tableLayoutPanel1000.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1000.Name = "tableLayoutPanel1000";
            // 
            // 状态GroupBox
            // 
            resources.ApplyResources(this.状态GroupBox, "状态GroupBox");
            this.状态GroupBox.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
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
            this.状态.Name = "状态";
            // 
            // tableLayoutPanel103
            // 
            resources.ApplyResources(this.tableLayoutPanel103, "tableLayoutPanel103");
            this.tableLayoutPanel103.Controls.Add(this.p门限, 3, 0);
            this.tableLayoutPanel103.Controls.Add(this.p手动_自动, 1, 0);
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
            this.p门限.DoorNum = 0;
            this.p门限.EEnabled = true;
            this.p门限.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p门限.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.p门限.ForeColor = System.Drawing.Color.White;
            this.p门限.Home = false;
            this.p门限.ImageKeyNum = 0;
            this.p门限.LogName = "plcButton1";
            this.p门限.Man = true;
            this.p门限.ManualNum = 0;
            this.p门限.Name = "p门限";
            this.p门限.OffColor = System.Drawing.Color.Transparent;
            this.p门限.OnColor = System.Drawing.Color.Green;
            this.p门限.PressDownTime = 10U;
            this.p门限.RAddr = 249.15D;
            this.p门限.Reverse = false;
            this.tableLayoutPanel103.SetRowSpan(this.p门限, 2);
            this.p门限.RType = PLCEx.Data.PLC.Bit_Type.L;
            this.p门限.SetType = PLCEx.Control.Main.Base.SetType.Toggle;
            this.p门限.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p门限.StickDistance = 1;
            this.p门限.StickHeight = 5;
            this.p门限.TabStop = false;
            this.p门限.UserClass = PLCEx.Data.PLC.UserClass.Operator;
            this.p门限.UseVisualStyleBackColor = false;
            this.p门限.WAddr = 249.15D;
            this.p门限.WriteEnabled = true;
            this.p门限.WType = PLCEx.Data.PLC.Bit_Type.L;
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
            this.tableLayoutPanel100.Controls.Add(this.label200, 2, 0);
            this.tableLayoutPanel100.Controls.Add(this.label201, 2, 1);
            this.tableLayoutPanel100.Controls.Add(this.label202, 2, 2);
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
            this.MainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainPanel_Paint);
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
            this.panel2.ResumeLayout(false);
            this.用户GroupBox.ResumeLayout(false);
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

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label TimeStr;
        private PLCEx.Control.Control.MyGroupBox 配方groupBox;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label RunStr;
        private System.Windows.Forms.Label ScanTimeStr;
        private System.Windows.Forms.Label RunTimeStr;
        private PLCEx.Control.Control.MyGroupBox 用户GroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel102;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel100;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel103;
        public System.Windows.Forms.Panel MainPanel;
        public PLCEx.Control.Control.PLCNumInput 生产任务NumInput;
        public PLCEx.Control.Control.PLCNumShow 平均循环NumShow;
        public PLCEx.Control.Control.PLCNumShow 最小循环NumShow;
        public PLCEx.Control.Control.PLCNumShow 最大循环NumShow;
        public PLCEx.Control.Control.PLCNumShow 累计产量NumShow;
        public PLCEx.Control.Control.PLCNumShow 当班产量NumShow;
        public PLCEx.Control.Control.PLCButton p暂停;
        public PLCEx.Control.Control.PLCButton p启动;
        public PLCEx.Control.Control.PLCButton p停止;
        public PLCEx.Control.Control.PLCButton p手动_自动;
        public PLCEx.Control.Control.PLCButton p报警;
        public PLCEx.Control.Control.PLCButton p回零;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1000;
        private PLCEx.Control.Control.MyGroupBox 状态GroupBox;
        private PLCEx.Control.Control.MyContextMenuStrip UserContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 用户登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户登出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 卡号绑定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 锁屏界面ToolStripMenuItem;
        public PLCEx.Control.Control.MyLabel 配方名称;
        public PLCEx.Control.Control.MyLabel 用户名称;
        public PLCEx.Control.Control.MyLabel 状态;
        private System.Windows.Forms.Panel LogoPanel;
        public PLCEx.Control.Control.PLCButton p门限;
        public System.Windows.Forms.Panel PanelEx;
    }
}
