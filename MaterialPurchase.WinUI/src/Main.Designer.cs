namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    partial class Main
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WithdrawalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GatheringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefundmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VendorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DatabaseVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReleaseDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaximizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.HorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowsToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegistrationProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TechnologyAuspiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PurchaseOrderToolStripMenuItem,
            this.WithdrawalToolStripMenuItem,
            this.GatheringToolStripMenuItem,
            this.RefundmentToolStripMenuItem,
            this.PurchaseToolStripMenuItem,
            this.StatisticsToolStripMenuItem,
            this.PurchaseProductToolStripMenuItem,
            this.SetToolStripMenuItem,
            this.DataToolStripMenuItem,
            this.SecurityToolStripMenuItem,
            this.ToolToolStripMenuItem,
            this.WindowToolStripMenuItem,
            this.HelpToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.WindowToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 42);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemAdded += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemAdded);
            this.menuStrip1.ItemRemoved += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemRemoved);
            // 
            // PurchaseOrderToolStripMenuItem
            // 
            this.PurchaseOrderToolStripMenuItem.Name = "PurchaseOrderToolStripMenuItem";
            this.PurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(84, 19);
            this.PurchaseOrderToolStripMenuItem.Text = "采购订单(&D)";
            this.PurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.PurchaseOrderToolStripMenuItem_Click);
            // 
            // WithdrawalToolStripMenuItem
            // 
            this.WithdrawalToolStripMenuItem.Name = "WithdrawalToolStripMenuItem";
            this.WithdrawalToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
            this.WithdrawalToolStripMenuItem.Text = "采购退货(&T)";
            this.WithdrawalToolStripMenuItem.Click += new System.EventHandler(this.WithdrawalToolStripMenuItem_Click);
            // 
            // GatheringToolStripMenuItem
            // 
            this.GatheringToolStripMenuItem.Name = "GatheringToolStripMenuItem";
            this.GatheringToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
            this.GatheringToolStripMenuItem.Text = "支付货款(&Z)";
            this.GatheringToolStripMenuItem.Click += new System.EventHandler(this.GatheringToolStripMenuItem_Click);
            // 
            // RefundmentToolStripMenuItem
            // 
            this.RefundmentToolStripMenuItem.Name = "RefundmentToolStripMenuItem";
            this.RefundmentToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
            this.RefundmentToolStripMenuItem.Text = "收到退款(&S)";
            this.RefundmentToolStripMenuItem.Click += new System.EventHandler(this.RefundmentToolStripMenuItem_Click);
            // 
            // PurchaseToolStripMenuItem
            // 
            this.PurchaseToolStripMenuItem.Name = "PurchaseToolStripMenuItem";
            this.PurchaseToolStripMenuItem.Size = new System.Drawing.Size(80, 19);
            this.PurchaseToolStripMenuItem.Text = "门店进货(&J)";
            this.PurchaseToolStripMenuItem.Click += new System.EventHandler(this.PurchaseToolStripMenuItem_Click);
            // 
            // StatisticsToolStripMenuItem
            // 
            this.StatisticsToolStripMenuItem.Name = "StatisticsToolStripMenuItem";
            this.StatisticsToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
            this.StatisticsToolStripMenuItem.Text = "统计查询(&T)";
            this.StatisticsToolStripMenuItem.Click += new System.EventHandler(this.StatisticsToolStripMenuItem_Click);
            // 
            // PurchaseProductToolStripMenuItem
            // 
            this.PurchaseProductToolStripMenuItem.Name = "PurchaseProductToolStripMenuItem";
            this.PurchaseProductToolStripMenuItem.Size = new System.Drawing.Size(107, 19);
            this.PurchaseProductToolStripMenuItem.Text = "采购入库报表(&B)";
            this.PurchaseProductToolStripMenuItem.Click += new System.EventHandler(this.PurchaseProductToolStripMenuItem_Click);
            // 
            // SetToolStripMenuItem
            // 
            this.SetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VendorToolStripMenuItem,
            this.OptionToolStripMenuItem,
            this.toolStripSeparator2,
            this.TitleToolStripMenuItem,
            this.BackgroundToolStripMenuItem});
            this.SetToolStripMenuItem.Name = "SetToolStripMenuItem";
            this.SetToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
            this.SetToolStripMenuItem.Text = "设置(&S)";
            // 
            // VendorToolStripMenuItem
            // 
            this.VendorToolStripMenuItem.Name = "VendorToolStripMenuItem";
            this.VendorToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.VendorToolStripMenuItem.Text = "供应商";
            this.VendorToolStripMenuItem.Click += new System.EventHandler(this.VendorToolStripMenuItem_Click);
            // 
            // OptionToolStripMenuItem
            // 
            this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            this.OptionToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.OptionToolStripMenuItem.Text = "选项";
            this.OptionToolStripMenuItem.Click += new System.EventHandler(this.OptionToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(107, 6);
            // 
            // TitleToolStripMenuItem
            // 
            this.TitleToolStripMenuItem.Name = "TitleToolStripMenuItem";
            this.TitleToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.TitleToolStripMenuItem.Text = "标题";
            this.TitleToolStripMenuItem.Click += new System.EventHandler(this.ApplicationTitleToolStripMenuItem_Click);
            // 
            // BackgroundToolStripMenuItem
            // 
            this.BackgroundToolStripMenuItem.Name = "BackgroundToolStripMenuItem";
            this.BackgroundToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.BackgroundToolStripMenuItem.Text = "背景";
            this.BackgroundToolStripMenuItem.Click += new System.EventHandler(this.BackgroundToolStripMenuItem_Click);
            // 
            // DataToolStripMenuItem
            // 
            this.DataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackupToolStripMenuItem,
            this.RestoreToolStripMenuItem,
            this.InitializtionToolStripMenuItem,
            this.toolStripSeparator1,
            this.DatabaseVersionToolStripMenuItem,
            this.ReleaseDatabaseToolStripMenuItem});
            this.DataToolStripMenuItem.Name = "DataToolStripMenuItem";
            this.DataToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
            this.DataToolStripMenuItem.Text = "数据(&D)";
            // 
            // BackupToolStripMenuItem
            // 
            this.BackupToolStripMenuItem.Name = "BackupToolStripMenuItem";
            this.BackupToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.BackupToolStripMenuItem.Text = "备份";
            this.BackupToolStripMenuItem.Click += new System.EventHandler(this.BackupToolStripMenuItem_Click);
            // 
            // RestoreToolStripMenuItem
            // 
            this.RestoreToolStripMenuItem.Name = "RestoreToolStripMenuItem";
            this.RestoreToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.RestoreToolStripMenuItem.Text = "还原";
            this.RestoreToolStripMenuItem.Visible = false;
            this.RestoreToolStripMenuItem.Click += new System.EventHandler(this.RestoreToolStripMenuItem_Click);
            // 
            // InitializtionToolStripMenuItem
            // 
            this.InitializtionToolStripMenuItem.Name = "InitializtionToolStripMenuItem";
            this.InitializtionToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.InitializtionToolStripMenuItem.Text = "初始化";
            this.InitializtionToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(131, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // DatabaseVersionToolStripMenuItem
            // 
            this.DatabaseVersionToolStripMenuItem.Name = "DatabaseVersionToolStripMenuItem";
            this.DatabaseVersionToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.DatabaseVersionToolStripMenuItem.Text = "数据库版本";
            this.DatabaseVersionToolStripMenuItem.Click += new System.EventHandler(this.DatabaseVersionToolStripMenuItem_Click);
            // 
            // ReleaseDatabaseToolStripMenuItem
            // 
            this.ReleaseDatabaseToolStripMenuItem.Name = "ReleaseDatabaseToolStripMenuItem";
            this.ReleaseDatabaseToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.ReleaseDatabaseToolStripMenuItem.Text = "发布数据库";
            this.ReleaseDatabaseToolStripMenuItem.Visible = false;
            this.ReleaseDatabaseToolStripMenuItem.Click += new System.EventHandler(this.ReleaseDatabaseToolStripMenuItem_Click);
            // 
            // SecurityToolStripMenuItem
            // 
            this.SecurityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyPasswordToolStripMenuItem});
            this.SecurityToolStripMenuItem.Name = "SecurityToolStripMenuItem";
            this.SecurityToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.SecurityToolStripMenuItem.Text = "安全(&A)";
            // 
            // ModifyPasswordToolStripMenuItem
            // 
            this.ModifyPasswordToolStripMenuItem.Name = "ModifyPasswordToolStripMenuItem";
            this.ModifyPasswordToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.ModifyPasswordToolStripMenuItem.Text = "修改密码";
            this.ModifyPasswordToolStripMenuItem.Click += new System.EventHandler(this.ModifyPasswordToolStripMenuItem_Click);
            // 
            // ToolToolStripMenuItem
            // 
            this.ToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NotepadToolStripMenuItem,
            this.CalculatorToolStripMenuItem});
            this.ToolToolStripMenuItem.Name = "ToolToolStripMenuItem";
            this.ToolToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
            this.ToolToolStripMenuItem.Text = "工具(&T)";
            // 
            // NotepadToolStripMenuItem
            // 
            this.NotepadToolStripMenuItem.Name = "NotepadToolStripMenuItem";
            this.NotepadToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.NotepadToolStripMenuItem.Text = "记事本";
            this.NotepadToolStripMenuItem.Click += new System.EventHandler(this.NotepadToolStripMenuItem_Click);
            // 
            // CalculatorToolStripMenuItem
            // 
            this.CalculatorToolStripMenuItem.Name = "CalculatorToolStripMenuItem";
            this.CalculatorToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.CalculatorToolStripMenuItem.Text = "计算器";
            this.CalculatorToolStripMenuItem.Click += new System.EventHandler(this.CalculatorToolStripMenuItem_Click);
            // 
            // WindowToolStripMenuItem
            // 
            this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NormalToolStripMenuItem,
            this.MinimizeToolStripMenuItem,
            this.MaximizeToolStripMenuItem,
            this.CloseToolStripMenuItem,
            this.toolStripSeparator8,
            this.HorizontalToolStripMenuItem,
            this.VerticalToolStripMenuItem,
            this.CascadeToolStripMenuItem,
            this.IconsToolStripMenuItem,
            this.CloseAllToolStripMenuItem,
            this.WindowsToolStripSeparator});
            this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
            this.WindowToolStripMenuItem.Size = new System.Drawing.Size(63, 19);
            this.WindowToolStripMenuItem.Text = "窗口(&W)";
            // 
            // NormalToolStripMenuItem
            // 
            this.NormalToolStripMenuItem.Name = "NormalToolStripMenuItem";
            this.NormalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.NormalToolStripMenuItem.Text = "还原";
            this.NormalToolStripMenuItem.Click += new System.EventHandler(this.NormalToolStripMenuItem_Click);
            // 
            // MinimizeToolStripMenuItem
            // 
            this.MinimizeToolStripMenuItem.Name = "MinimizeToolStripMenuItem";
            this.MinimizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.MinimizeToolStripMenuItem.Text = "最小化";
            this.MinimizeToolStripMenuItem.Click += new System.EventHandler(this.MinimizeToolStripMenuItem_Click);
            // 
            // MaximizeToolStripMenuItem
            // 
            this.MaximizeToolStripMenuItem.Name = "MaximizeToolStripMenuItem";
            this.MaximizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.MaximizeToolStripMenuItem.Text = "最大化";
            this.MaximizeToolStripMenuItem.Click += new System.EventHandler(this.MaximizeToolStripMenuItem_Click);
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CloseToolStripMenuItem.Text = "关闭";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(136, 6);
            // 
            // HorizontalToolStripMenuItem
            // 
            this.HorizontalToolStripMenuItem.Name = "HorizontalToolStripMenuItem";
            this.HorizontalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.HorizontalToolStripMenuItem.Text = "水平平铺(&H)";
            this.HorizontalToolStripMenuItem.Click += new System.EventHandler(this.HorizontalToolStripMenuItem_Click);
            // 
            // VerticalToolStripMenuItem
            // 
            this.VerticalToolStripMenuItem.Name = "VerticalToolStripMenuItem";
            this.VerticalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.VerticalToolStripMenuItem.Text = "垂直平铺(&V)";
            this.VerticalToolStripMenuItem.Click += new System.EventHandler(this.VerticalToolStripMenuItem_Click);
            // 
            // CascadeToolStripMenuItem
            // 
            this.CascadeToolStripMenuItem.Name = "CascadeToolStripMenuItem";
            this.CascadeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CascadeToolStripMenuItem.Text = "层叠(&C)";
            this.CascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // IconsToolStripMenuItem
            // 
            this.IconsToolStripMenuItem.Name = "IconsToolStripMenuItem";
            this.IconsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.IconsToolStripMenuItem.Text = "排列图标(&A)";
            this.IconsToolStripMenuItem.Click += new System.EventHandler(this.IconsToolStripMenuItem_Click);
            // 
            // CloseAllToolStripMenuItem
            // 
            this.CloseAllToolStripMenuItem.Name = "CloseAllToolStripMenuItem";
            this.CloseAllToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CloseAllToolStripMenuItem.Text = "全部关闭(&L)";
            this.CloseAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // WindowsToolStripSeparator
            // 
            this.WindowsToolStripSeparator.Name = "WindowsToolStripSeparator";
            this.WindowsToolStripSeparator.Size = new System.Drawing.Size(136, 6);
            this.WindowsToolStripSeparator.Visible = false;
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AssistToolStripMenuItem,
            this.toolStripSeparator3,
            this.StartToolStripMenuItem,
            this.WebsiteToolStripMenuItem,
            this.RegistrationProductToolStripMenuItem,
            this.TechnologyAuspiceToolStripMenuItem,
            this.toolStripSeparator4,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
            this.HelpToolStripMenuItem.Text = "帮助(&H)";
            // 
            // AssistToolStripMenuItem
            // 
            this.AssistToolStripMenuItem.Name = "AssistToolStripMenuItem";
            this.AssistToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.AssistToolStripMenuItem.Text = "如何使用";
            this.AssistToolStripMenuItem.Click += new System.EventHandler(this.AssistToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            // 
            // StartToolStripMenuItem
            // 
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.StartToolStripMenuItem.Text = "起始页";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            // 
            // WebsiteToolStripMenuItem
            // 
            this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
            this.WebsiteToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.WebsiteToolStripMenuItem.Text = "移云科技";
            this.WebsiteToolStripMenuItem.Click += new System.EventHandler(this.WebsiteToolStripMenuItem_Click);
            // 
            // RegistrationProductToolStripMenuItem
            // 
            this.RegistrationProductToolStripMenuItem.Name = "RegistrationProductToolStripMenuItem";
            this.RegistrationProductToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.RegistrationProductToolStripMenuItem.Text = "注册产品";
            this.RegistrationProductToolStripMenuItem.Click += new System.EventHandler(this.RegistrationProductToolStripMenuItem_Click);
            // 
            // TechnologyAuspiceToolStripMenuItem
            // 
            this.TechnologyAuspiceToolStripMenuItem.Name = "TechnologyAuspiceToolStripMenuItem";
            this.TechnologyAuspiceToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.TechnologyAuspiceToolStripMenuItem.Text = "技术支持";
            this.TechnologyAuspiceToolStripMenuItem.Click += new System.EventHandler(this.TechnologyAuspiceToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.AboutToolStripMenuItem.Text = "关于移云产品";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.ExitToolStripMenuItem.Text = "退出(&X)";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(692, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(684, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(75, 17);
            this.toolStripStatusLabel1.Text = "正在打开……";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(187, 17);
            this.toolStripStatusLabel2.Text = "移云公司欢迎您使用本软件产品！";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品采购 - veldedex 企业资源规划 网络版 V1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem PurchaseOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatabaseVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SecurityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModifyPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MaximizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssistToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem WebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegistrationProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TechnologyAuspiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReleaseDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializtionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem NotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WithdrawalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GatheringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RefundmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StatisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PurchaseProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem PurchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VendorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem HorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator WindowsToolStripSeparator;
    }
}
