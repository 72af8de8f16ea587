namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    partial class Main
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.voucherMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.accountBookMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.journalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.wasteBookMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.wAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DatabaseVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReleaseDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.测试ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AssistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegistrationProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TechnologyAuspiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voucherMenu,
            this.accountBookMenu,
            this.ledgerMenu,
            this.journalMenu,
            this.wasteBookMenu,
            this.ReportToolStripMenuItem,
            this.setMenu,
            this.dataMenu,
            this.securityMenu,
            this.toolsMenu,
            this.windowsMenu,
            this.helpMenu,
            this.ExitToolStripMenuItem});
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(584, 42);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // voucherMenu
            // 
            this.voucherMenu.Name = "voucherMenu";
            this.voucherMenu.Size = new System.Drawing.Size(82, 19);
            this.voucherMenu.Text = "记账凭证(&P)";
            this.voucherMenu.Click += new System.EventHandler(this.voucherMenu_Click);
            // 
            // accountBookMenu
            // 
            this.accountBookMenu.Name = "accountBookMenu";
            this.accountBookMenu.Size = new System.Drawing.Size(82, 19);
            this.accountBookMenu.Text = "浏览账簿(&Z)";
            this.accountBookMenu.Click += new System.EventHandler(this.accountBookMenu_Click);
            // 
            // ledgerMenu
            // 
            this.ledgerMenu.Name = "ledgerMenu";
            this.ledgerMenu.Size = new System.Drawing.Size(69, 19);
            this.ledgerMenu.Text = "分类账(&F)";
            this.ledgerMenu.Click += new System.EventHandler(this.accountBookMenu_Click);
            // 
            // journalMenu
            // 
            this.journalMenu.Name = "journalMenu";
            this.journalMenu.Size = new System.Drawing.Size(71, 19);
            this.journalMenu.Text = "日记账(&R)";
            this.journalMenu.Click += new System.EventHandler(this.accountBookMenu_Click);
            // 
            // wasteBookMenu
            // 
            this.wasteBookMenu.Name = "wasteBookMenu";
            this.wasteBookMenu.Size = new System.Drawing.Size(80, 19);
            this.wasteBookMenu.Text = "收支记账(&J)";
            this.wasteBookMenu.Click += new System.EventHandler(this.wasteBookMenu_Click);
            // 
            // ReportToolStripMenuItem
            // 
            this.ReportToolStripMenuItem.Name = "ReportToolStripMenuItem";
            this.ReportToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.ReportToolStripMenuItem.Text = "报表(&B)";
            this.ReportToolStripMenuItem.Click += new System.EventHandler(this.ReportToolStripMenuItem_Click);
            // 
            // setMenu
            // 
            this.setMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem,
            this.subjectToolStripMenuItem,
            this.BalanceToolStripMenuItem,
            this.SummaryToolStripMenuItem,
            this.toolStripSeparator5,
            this.wAccountToolStripMenuItem,
            this.CategoryToolStripMenuItem,
            this.toolStripSeparator1,
            this.TitleToolStripMenuItem,
            this.BackgroundToolStripMenuItem});
            this.setMenu.Name = "setMenu";
            this.setMenu.Size = new System.Drawing.Size(58, 19);
            this.setMenu.Text = "设置(&S)";
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.accountToolStripMenuItem.Text = "账套(&Z)";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
            // 
            // subjectToolStripMenuItem
            // 
            this.subjectToolStripMenuItem.Name = "subjectToolStripMenuItem";
            this.subjectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.subjectToolStripMenuItem.Text = "科目(&K)";
            this.subjectToolStripMenuItem.Click += new System.EventHandler(this.CategoryToolStripMenuItem_Click);
            // 
            // BalanceToolStripMenuItem
            // 
            this.BalanceToolStripMenuItem.Name = "BalanceToolStripMenuItem";
            this.BalanceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.BalanceToolStripMenuItem.Text = "期初余额(&Q)";
            this.BalanceToolStripMenuItem.Click += new System.EventHandler(this.accountBookMenu_Click);
            // 
            // SummaryToolStripMenuItem
            // 
            this.SummaryToolStripMenuItem.Name = "SummaryToolStripMenuItem";
            this.SummaryToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SummaryToolStripMenuItem.Text = "常用摘要(&C)";
            this.SummaryToolStripMenuItem.Click += new System.EventHandler(this.CategoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
            // 
            // wAccountToolStripMenuItem
            // 
            this.wAccountToolStripMenuItem.Name = "wAccountToolStripMenuItem";
            this.wAccountToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.wAccountToolStripMenuItem.Text = "账户(&A)";
            this.wAccountToolStripMenuItem.Click += new System.EventHandler(this.CategoryToolStripMenuItem_Click);
            // 
            // CategoryToolStripMenuItem
            // 
            this.CategoryToolStripMenuItem.Name = "CategoryToolStripMenuItem";
            this.CategoryToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CategoryToolStripMenuItem.Text = "收支类别(&S)";
            this.CategoryToolStripMenuItem.Click += new System.EventHandler(this.CategoryToolStripMenuItem_Click);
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
            // dataMenu
            // 
            this.dataMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackupToolStripMenuItem,
            this.RestoreToolStripMenuItem,
            this.InitializtionToolStripMenuItem,
            this.toolStripSeparator2,
            this.DatabaseVersionToolStripMenuItem,
            this.ReleaseDatabaseToolStripMenuItem});
            this.dataMenu.Name = "dataMenu";
            this.dataMenu.Size = new System.Drawing.Size(60, 19);
            this.dataMenu.Text = "数据(&D)";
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
            // 
            // securityMenu
            // 
            this.securityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyPasswordToolStripMenuItem});
            this.securityMenu.Name = "securityMenu";
            this.securityMenu.Size = new System.Drawing.Size(59, 19);
            this.securityMenu.Text = "安全(&A)";
            // 
            // ModifyPasswordToolStripMenuItem
            // 
            this.ModifyPasswordToolStripMenuItem.Name = "ModifyPasswordToolStripMenuItem";
            this.ModifyPasswordToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.ModifyPasswordToolStripMenuItem.Text = "修改密码";
            this.ModifyPasswordToolStripMenuItem.Click += new System.EventHandler(this.ModifyPasswordToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NotepadToolStripMenuItem,
            this.CalculatorToolStripMenuItem,
            this.测试ToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(58, 19);
            this.toolsMenu.Text = "工具(&T)";
            // 
            // NotepadToolStripMenuItem
            // 
            this.NotepadToolStripMenuItem.Name = "NotepadToolStripMenuItem";
            this.NotepadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.NotepadToolStripMenuItem.Text = "记事本";
            this.NotepadToolStripMenuItem.Click += new System.EventHandler(this.NotepadToolStripMenuItem_Click);
            // 
            // CalculatorToolStripMenuItem
            // 
            this.CalculatorToolStripMenuItem.Name = "CalculatorToolStripMenuItem";
            this.CalculatorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CalculatorToolStripMenuItem.Text = "计算器";
            this.CalculatorToolStripMenuItem.Click += new System.EventHandler(this.CalculatorToolStripMenuItem_Click);
            // 
            // 测试ToolStripMenuItem
            // 
            this.测试ToolStripMenuItem.Name = "测试ToolStripMenuItem";
            this.测试ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.测试ToolStripMenuItem.Text = "测试";
            this.测试ToolStripMenuItem.Visible = false;
            this.测试ToolStripMenuItem.Click += new System.EventHandler(this.BalanceToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(63, 19);
            this.windowsMenu.Text = "窗口(&W)";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.cascadeToolStripMenuItem.Text = "层叠(&C)";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.tileVerticalToolStripMenuItem.Text = "垂直平铺(&V)";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.tileHorizontalToolStripMenuItem.Text = "水平平铺(&H)";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.arrangeIconsToolStripMenuItem.Text = "排列图标(&A)";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.closeAllToolStripMenuItem.Text = "全部关闭(&L)";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AssistToolStripMenuItem,
            this.toolStripSeparator3,
            this.StartToolStripMenuItem,
            this.WebsiteToolStripMenuItem,
            this.RegistrationProductToolStripMenuItem,
            this.TechnologyAuspiceToolStripMenuItem,
            this.toolStripSeparator4,
            this.AboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(60, 19);
            this.helpMenu.Text = "帮助(&H)";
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
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(632, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            this.toolStrip.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip.Location = new System.Drawing.Point(0, 384);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(584, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(31, 17);
            this.toolStripStatusLabel.Text = "状态";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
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
            this.ClientSize = new System.Drawing.Size(584, 406);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(600, 445);
            this.Name = "Main";
            this.Text = "财务记账 - veldedex 企业资源规划 网络版 V4.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem voucherMenu;
        private System.Windows.Forms.ToolStripMenuItem accountBookMenu;
        private System.Windows.Forms.ToolStripMenuItem setMenu;
        private System.Windows.Forms.ToolStripMenuItem dataMenu;
        private System.Windows.Forms.ToolStripMenuItem securityMenu;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem NotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatabaseVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializtionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ReleaseDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModifyPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssistToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegistrationProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TechnologyAuspiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem journalMenu;
        private System.Windows.Forms.ToolStripMenuItem ledgerMenu;
        private System.Windows.Forms.ToolStripMenuItem wasteBookMenu;
        private System.Windows.Forms.ToolStripMenuItem accountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem CategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 测试ToolStripMenuItem;
    }
}
