namespace EnterpriseResoursePlanning.StockProduct.WinUI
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
            this.ProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StockOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutboundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StockProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitMeasureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VendorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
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
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.ProductToolStripMenuItem,
            this.InventoryToolStripMenuItem,
            this.StockOrderToolStripMenuItem,
            this.InStockToolStripMenuItem,
            this.OutboundToolStripMenuItem,
            this.StatisticsToolStripMenuItem,
            this.StockProductToolStripMenuItem,
            this.SetToolStripMenuItem,
            this.DataToolStripMenuItem,
            this.SecurityToolStripMenuItem,
            this.ToolToolStripMenuItem,
            this.WindowToolStripMenuItem,
            this.HelpToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.WindowToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemAdded += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemAdded);
            this.menuStrip1.ItemRemoved += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemRemoved);
            // 
            // ProductToolStripMenuItem
            // 
            this.ProductToolStripMenuItem.Name = "ProductToolStripMenuItem";
            this.ProductToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.ProductToolStripMenuItem.Text = "商品服务(&S)";
            this.ProductToolStripMenuItem.Click += new System.EventHandler(this.ProductToolStripMenuItem_Click);
            // 
            // InventoryToolStripMenuItem
            // 
            this.InventoryToolStripMenuItem.Name = "InventoryToolStripMenuItem";
            this.InventoryToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.InventoryToolStripMenuItem.Text = "库存货位(&K)";
            this.InventoryToolStripMenuItem.Click += new System.EventHandler(this.InventoryToolStripMenuItem_Click);
            // 
            // StockOrderToolStripMenuItem
            // 
            this.StockOrderToolStripMenuItem.Name = "StockOrderToolStripMenuItem";
            this.StockOrderToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.StockOrderToolStripMenuItem.Text = "入库出库(&O)";
            this.StockOrderToolStripMenuItem.Click += new System.EventHandler(this.StockOrderToolStripMenuItem_Click);
            // 
            // InStockToolStripMenuItem
            // 
            this.InStockToolStripMenuItem.Name = "InStockToolStripMenuItem";
            this.InStockToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.InStockToolStripMenuItem.Text = "入库(&R)";
            this.InStockToolStripMenuItem.Click += new System.EventHandler(this.InStockToolStripMenuItem_Click);
            // 
            // OutboundToolStripMenuItem
            // 
            this.OutboundToolStripMenuItem.Name = "OutboundToolStripMenuItem";
            this.OutboundToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.OutboundToolStripMenuItem.Text = "出库(&C)";
            this.OutboundToolStripMenuItem.Click += new System.EventHandler(this.OutboundToolStripMenuItem_Click);
            // 
            // StatisticsToolStripMenuItem
            // 
            this.StatisticsToolStripMenuItem.Name = "StatisticsToolStripMenuItem";
            this.StatisticsToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.StatisticsToolStripMenuItem.Text = "统计查询(&J)";
            this.StatisticsToolStripMenuItem.Click += new System.EventHandler(this.StatisticsToolStripMenuItem_Click);
            // 
            // StockProductToolStripMenuItem
            // 
            this.StockProductToolStripMenuItem.Name = "StockProductToolStripMenuItem";
            this.StockProductToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.StockProductToolStripMenuItem.Text = "入库出库报表(&B)";
            this.StockProductToolStripMenuItem.Click += new System.EventHandler(this.StockProductToolStripMenuItem_Click);
            // 
            // SetToolStripMenuItem
            // 
            this.SetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProductCategoryToolStripMenuItem,
            this.UnitMeasureToolStripMenuItem,
            this.LocationToolStripMenuItem,
            this.VendorToolStripMenuItem,
            this.toolStripSeparator1,
            this.TitleToolStripMenuItem,
            this.BackgroundToolStripMenuItem});
            this.SetToolStripMenuItem.Name = "SetToolStripMenuItem";
            this.SetToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.SetToolStripMenuItem.Text = "设置(&S)";
            // 
            // ProductCategoryToolStripMenuItem
            // 
            this.ProductCategoryToolStripMenuItem.Name = "ProductCategoryToolStripMenuItem";
            this.ProductCategoryToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ProductCategoryToolStripMenuItem.Text = "商品类别";
            this.ProductCategoryToolStripMenuItem.Click += new System.EventHandler(this.ProductCategoryToolStripMenuItem_Click);
            // 
            // UnitMeasureToolStripMenuItem
            // 
            this.UnitMeasureToolStripMenuItem.Name = "UnitMeasureToolStripMenuItem";
            this.UnitMeasureToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.UnitMeasureToolStripMenuItem.Text = "计量单位";
            this.UnitMeasureToolStripMenuItem.Click += new System.EventHandler(this.ProductCategoryToolStripMenuItem_Click);
            // 
            // LocationToolStripMenuItem
            // 
            this.LocationToolStripMenuItem.Name = "LocationToolStripMenuItem";
            this.LocationToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.LocationToolStripMenuItem.Text = "存放位置";
            this.LocationToolStripMenuItem.Click += new System.EventHandler(this.ProductCategoryToolStripMenuItem_Click);
            // 
            // VendorToolStripMenuItem
            // 
            this.VendorToolStripMenuItem.Name = "VendorToolStripMenuItem";
            this.VendorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.VendorToolStripMenuItem.Text = "供应商";
            this.VendorToolStripMenuItem.Click += new System.EventHandler(this.VendorToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // TitleToolStripMenuItem
            // 
            this.TitleToolStripMenuItem.Name = "TitleToolStripMenuItem";
            this.TitleToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.TitleToolStripMenuItem.Text = "标题";
            this.TitleToolStripMenuItem.Click += new System.EventHandler(this.ApplicationTitleToolStripMenuItem_Click);
            // 
            // BackgroundToolStripMenuItem
            // 
            this.BackgroundToolStripMenuItem.Name = "BackgroundToolStripMenuItem";
            this.BackgroundToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.BackgroundToolStripMenuItem.Text = "背景";
            this.BackgroundToolStripMenuItem.Click += new System.EventHandler(this.BackgroundToolStripMenuItem_Click);
            // 
            // DataToolStripMenuItem
            // 
            this.DataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackupToolStripMenuItem,
            this.RestoreToolStripMenuItem,
            this.InitializtionToolStripMenuItem,
            this.toolStripSeparator2,
            this.DatabaseVersionToolStripMenuItem,
            this.ReleaseDatabaseToolStripMenuItem});
            this.DataToolStripMenuItem.Name = "DataToolStripMenuItem";
            this.DataToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(131, 6);
            this.toolStripSeparator2.Visible = false;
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
            this.SecurityToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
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
            this.ToolToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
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
            this.toolStripSeparator5,
            this.HorizontalToolStripMenuItem,
            this.VerticalToolStripMenuItem,
            this.CascadeToolStripMenuItem,
            this.IconsToolStripMenuItem,
            this.CloseAllToolStripMenuItem,
            this.WindowsToolStripSeparator});
            this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
            this.WindowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(136, 6);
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
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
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
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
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
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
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
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存商品 - veldedex 企业资源规划 网络版 V1.0";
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
        private System.Windows.Forms.ToolStripMenuItem ProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataToolStripMenuItem;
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
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripMenuItem ProductCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitMeasureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VendorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatabaseVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReleaseDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializtionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem NotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StockOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StockProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutboundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StatisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem HorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator WindowsToolStripSeparator;
    }
}
