using System.Windows.Forms;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.CustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IndividualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CorporationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkmanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.个人或单位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.个人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企业ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.个人客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企业客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.个人供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企业供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntercourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VisitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppealToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TelephoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MemberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MemberCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PresentExchangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TerritoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.IntegralRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.DatabaseVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReleaseDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustomerToolStripMenuItem,
            this.ContactToolStripMenuItem,
            this.RemindToolStripMenuItem,
            this.ServiceToolStripMenuItem,
            this.MemberToolStripMenuItem,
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
            this.CustomerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IndividualToolStripMenuItem,
            this.toolStripSeparator1,
            this.CorporationToolStripMenuItem,
            this.LinkmanToolStripMenuItem,
            this.toolStripSeparator9,
            this.个人或单位ToolStripMenuItem,
            this.个人ToolStripMenuItem,
            this.企业ToolStripMenuItem,
            this.个人客户ToolStripMenuItem,
            this.企业客户ToolStripMenuItem,
            this.个人供应商ToolStripMenuItem,
            this.企业供应商ToolStripMenuItem,
            this.toolStripSeparator11,
            this.客户ToolStripMenuItem,
            this.供应商ToolStripMenuItem,
            this.联系人ToolStripMenuItem});
            this.CustomerToolStripMenuItem.Name = "CustomerToolStripMenuItem";
            this.CustomerToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.CustomerToolStripMenuItem.Text = "客户(&K)";
            this.CustomerToolStripMenuItem.Click += new System.EventHandler(this.CustomerToolStripMenuItem_Click);
            this.IndividualToolStripMenuItem.Name = "IndividualToolStripMenuItem";
            this.IndividualToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.IndividualToolStripMenuItem.Text = "个人客户";
            this.IndividualToolStripMenuItem.Visible = false;
            this.IndividualToolStripMenuItem.Click += new System.EventHandler(this.IndividualToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(131, 6);
            this.toolStripSeparator1.Visible = false;
            this.CorporationToolStripMenuItem.Name = "CorporationToolStripMenuItem";
            this.CorporationToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.CorporationToolStripMenuItem.Text = "企业客户";
            this.CorporationToolStripMenuItem.Visible = false;
            this.CorporationToolStripMenuItem.Click += new System.EventHandler(this.CorporationToolStripMenuItem_Click);
            this.LinkmanToolStripMenuItem.Name = "LinkmanToolStripMenuItem";
            this.LinkmanToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.LinkmanToolStripMenuItem.Text = "联系人";
            this.LinkmanToolStripMenuItem.Visible = false;
            this.LinkmanToolStripMenuItem.Click += new System.EventHandler(this.ContactToolStripMenuItem_Click);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(131, 6);
            this.toolStripSeparator9.Visible = false;
            this.个人或单位ToolStripMenuItem.Name = "个人或单位ToolStripMenuItem";
            this.个人或单位ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.个人或单位ToolStripMenuItem.Text = "个人或单位";
            this.个人或单位ToolStripMenuItem.Visible = false;
            this.个人或单位ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.个人ToolStripMenuItem.Name = "个人ToolStripMenuItem";
            this.个人ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.个人ToolStripMenuItem.Text = "个人";
            this.个人ToolStripMenuItem.Visible = false;
            this.个人ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.企业ToolStripMenuItem.Name = "企业ToolStripMenuItem";
            this.企业ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.企业ToolStripMenuItem.Text = "企业";
            this.企业ToolStripMenuItem.Visible = false;
            this.企业ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.个人客户ToolStripMenuItem.Name = "个人客户ToolStripMenuItem";
            this.个人客户ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.个人客户ToolStripMenuItem.Text = "个人客户";
            this.个人客户ToolStripMenuItem.Visible = false;
            this.个人客户ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.企业客户ToolStripMenuItem.Name = "企业客户ToolStripMenuItem";
            this.企业客户ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.企业客户ToolStripMenuItem.Text = "企业客户";
            this.企业客户ToolStripMenuItem.Visible = false;
            this.企业客户ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.个人供应商ToolStripMenuItem.Name = "个人供应商ToolStripMenuItem";
            this.个人供应商ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.个人供应商ToolStripMenuItem.Text = "个人供应商";
            this.个人供应商ToolStripMenuItem.Visible = false;
            this.个人供应商ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.企业供应商ToolStripMenuItem.Name = "企业供应商ToolStripMenuItem";
            this.企业供应商ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.企业供应商ToolStripMenuItem.Text = "企业供应商";
            this.企业供应商ToolStripMenuItem.Visible = false;
            this.企业供应商ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(131, 6);
            this.toolStripSeparator11.Visible = false;
            this.客户ToolStripMenuItem.Name = "客户ToolStripMenuItem";
            this.客户ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.客户ToolStripMenuItem.Text = "客户";
            this.客户ToolStripMenuItem.Visible = false;
            this.客户ToolStripMenuItem.Click += new System.EventHandler(this.客户ToolStripMenuItem_Click);
            this.供应商ToolStripMenuItem.Name = "供应商ToolStripMenuItem";
            this.供应商ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.供应商ToolStripMenuItem.Text = "供应商";
            this.供应商ToolStripMenuItem.Visible = false;
            this.供应商ToolStripMenuItem.Click += new System.EventHandler(this.个人或单位ToolStripMenuItem_Click);
            this.联系人ToolStripMenuItem.Name = "联系人ToolStripMenuItem";
            this.联系人ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.联系人ToolStripMenuItem.Text = "联系人";
            this.联系人ToolStripMenuItem.Visible = false;
            this.联系人ToolStripMenuItem.Click += new System.EventHandler(this.联系人ToolStripMenuItem_Click);
            this.ContactToolStripMenuItem.Name = "ContactToolStripMenuItem";
            this.ContactToolStripMenuItem.Size = new System.Drawing.Size(69, 19);
            this.ContactToolStripMenuItem.Text = "联系人(&L)";
            this.ContactToolStripMenuItem.Click += new System.EventHandler(this.CustomerToolStripMenuItem_Click);
            this.RemindToolStripMenuItem.Name = "RemindToolStripMenuItem";
            this.RemindToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
            this.RemindToolStripMenuItem.Text = "事务提醒(&T)";
            this.RemindToolStripMenuItem.Click += new System.EventHandler(this.RemindToolStripMenuItem_Click);
            this.ServiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IntercourseToolStripMenuItem,
            this.VisitToolStripMenuItem,
            this.AdviceToolStripMenuItem,
            this.AppealToolStripMenuItem,
            this.TelephoneToolStripMenuItem});
            this.ServiceToolStripMenuItem.Name = "ServiceToolStripMenuItem";
            this.ServiceToolStripMenuItem.Size = new System.Drawing.Size(81, 19);
            this.ServiceToolStripMenuItem.Text = "联系服务(&F)";
            this.IntercourseToolStripMenuItem.Name = "IntercourseToolStripMenuItem";
            this.IntercourseToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.IntercourseToolStripMenuItem.Text = "业务联系";
            this.IntercourseToolStripMenuItem.Click += new System.EventHandler(this.IntercourseToolStripMenuItem_Click);
            this.VisitToolStripMenuItem.Name = "VisitToolStripMenuItem";
            this.VisitToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.VisitToolStripMenuItem.Text = "售后回访";
            this.VisitToolStripMenuItem.Click += new System.EventHandler(this.IntercourseToolStripMenuItem_Click);
            this.AdviceToolStripMenuItem.Name = "AdviceToolStripMenuItem";
            this.AdviceToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.AdviceToolStripMenuItem.Text = "客户建议";
            this.AdviceToolStripMenuItem.Click += new System.EventHandler(this.IntercourseToolStripMenuItem_Click);
            this.AppealToolStripMenuItem.Name = "AppealToolStripMenuItem";
            this.AppealToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.AppealToolStripMenuItem.Text = "客户投诉";
            this.AppealToolStripMenuItem.Click += new System.EventHandler(this.IntercourseToolStripMenuItem_Click);
            this.TelephoneToolStripMenuItem.Name = "TelephoneToolStripMenuItem";
            this.TelephoneToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.TelephoneToolStripMenuItem.Text = "来电去电";
            this.TelephoneToolStripMenuItem.Click += new System.EventHandler(this.IntercourseToolStripMenuItem_Click);
            this.MemberToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MemberCardToolStripMenuItem,
            this.IntegralToolStripMenuItem,
            this.PresentExchangeToolStripMenuItem});
            this.MemberToolStripMenuItem.Name = "MemberToolStripMenuItem";
            this.MemberToolStripMenuItem.Size = new System.Drawing.Size(84, 19);
            this.MemberToolStripMenuItem.Text = "会员积分(&H)";
            this.MemberCardToolStripMenuItem.Name = "MemberCardToolStripMenuItem";
            this.MemberCardToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.MemberCardToolStripMenuItem.Text = "会员卡";
            this.MemberCardToolStripMenuItem.Click += new System.EventHandler(this.MemberCardToolStripMenuItem_Click);
            this.IntegralToolStripMenuItem.Name = "IntegralToolStripMenuItem";
            this.IntegralToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.IntegralToolStripMenuItem.Text = "积分记录";
            this.IntegralToolStripMenuItem.Click += new System.EventHandler(this.IntegralToolStripMenuItem_Click);
            this.PresentExchangeToolStripMenuItem.Name = "PresentExchangeToolStripMenuItem";
            this.PresentExchangeToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.PresentExchangeToolStripMenuItem.Text = "礼品兑换";
            this.PresentExchangeToolStripMenuItem.Click += new System.EventHandler(this.PresentExchangeToolStripMenuItem_Click);
            this.SetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TerritoryToolStripMenuItem,
            this.toolStripSeparator6,
            this.IntegralRuleToolStripMenuItem,
            this.ProductIntegralToolStripMenuItem,
            this.toolStripSeparator2,
            this.OptionToolStripMenuItem,
            this.toolStripSeparator7,
            this.TitleToolStripMenuItem,
            this.BackgroundToolStripMenuItem});
            this.SetToolStripMenuItem.Name = "SetToolStripMenuItem";
            this.SetToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
            this.SetToolStripMenuItem.Text = "设置(&S)";
            this.TerritoryToolStripMenuItem.Name = "TerritoryToolStripMenuItem";
            this.TerritoryToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.TerritoryToolStripMenuItem.Text = "区域";
            this.TerritoryToolStripMenuItem.Click += new System.EventHandler(this.TerritoryToolStripMenuItem_Click);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(149, 6);
            this.IntegralRuleToolStripMenuItem.Name = "IntegralRuleToolStripMenuItem";
            this.IntegralRuleToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.IntegralRuleToolStripMenuItem.Text = "积分规则";
            this.IntegralRuleToolStripMenuItem.Click += new System.EventHandler(this.IntegralRuleToolStripMenuItem_Click);
            this.ProductIntegralToolStripMenuItem.Name = "ProductIntegralToolStripMenuItem";
            this.ProductIntegralToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ProductIntegralToolStripMenuItem.Text = "商品积分";
            this.ProductIntegralToolStripMenuItem.Click += new System.EventHandler(this.ProductIntegralToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            this.OptionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.OptionToolStripMenuItem.Text = "选项";
            this.OptionToolStripMenuItem.Click += new System.EventHandler(this.OptionToolStripMenuItem_Click);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(149, 6);
            this.TitleToolStripMenuItem.Name = "TitleToolStripMenuItem";
            this.TitleToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.TitleToolStripMenuItem.Text = "标题";
            this.TitleToolStripMenuItem.Click += new System.EventHandler(this.ApplicationTitleToolStripMenuItem_Click);
            this.BackgroundToolStripMenuItem.Name = "BackgroundToolStripMenuItem";
            this.BackgroundToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.BackgroundToolStripMenuItem.Text = "背景";
            this.BackgroundToolStripMenuItem.Click += new System.EventHandler(this.BackgroundToolStripMenuItem_Click);
            this.DataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackupToolStripMenuItem,
            this.RestoreToolStripMenuItem,
            this.InitializtionToolStripMenuItem,
            this.toolStripSeparator5,
            this.DatabaseVersionToolStripMenuItem,
            this.ReleaseDatabaseToolStripMenuItem});
            this.DataToolStripMenuItem.Name = "DataToolStripMenuItem";
            this.DataToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
            this.DataToolStripMenuItem.Text = "数据(&D)";
            this.BackupToolStripMenuItem.Name = "BackupToolStripMenuItem";
            this.BackupToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.BackupToolStripMenuItem.Text = "备份";
            this.BackupToolStripMenuItem.Click += new System.EventHandler(this.BackupToolStripMenuItem_Click);
            this.RestoreToolStripMenuItem.Name = "RestoreToolStripMenuItem";
            this.RestoreToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.RestoreToolStripMenuItem.Text = "还原";
            this.RestoreToolStripMenuItem.Visible = false;
            this.RestoreToolStripMenuItem.Click += new System.EventHandler(this.RestoreToolStripMenuItem_Click);
            this.InitializtionToolStripMenuItem.Name = "InitializtionToolStripMenuItem";
            this.InitializtionToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.InitializtionToolStripMenuItem.Text = "初始化";
            this.InitializtionToolStripMenuItem.Visible = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(131, 6);
            this.toolStripSeparator5.Visible = false;
            this.DatabaseVersionToolStripMenuItem.Name = "DatabaseVersionToolStripMenuItem";
            this.DatabaseVersionToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.DatabaseVersionToolStripMenuItem.Text = "数据库版本";
            this.DatabaseVersionToolStripMenuItem.Click += new System.EventHandler(this.DatabaseVersionToolStripMenuItem_Click);
            this.ReleaseDatabaseToolStripMenuItem.Name = "ReleaseDatabaseToolStripMenuItem";
            this.ReleaseDatabaseToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.ReleaseDatabaseToolStripMenuItem.Text = "发布数据库";
            this.ReleaseDatabaseToolStripMenuItem.Visible = false;
            this.ReleaseDatabaseToolStripMenuItem.Click += new System.EventHandler(this.ReleaseDatabaseToolStripMenuItem_Click);
            this.SecurityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyPasswordToolStripMenuItem});
            this.SecurityToolStripMenuItem.Name = "SecurityToolStripMenuItem";
            this.SecurityToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.SecurityToolStripMenuItem.Text = "安全(&A)";
            this.ModifyPasswordToolStripMenuItem.Name = "ModifyPasswordToolStripMenuItem";
            this.ModifyPasswordToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.ModifyPasswordToolStripMenuItem.Text = "修改密码";
            this.ModifyPasswordToolStripMenuItem.Click += new System.EventHandler(this.ModifyPasswordToolStripMenuItem_Click);
            this.ToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NotepadToolStripMenuItem,
            this.CalculatorToolStripMenuItem,
            this.TestToolStripMenuItem});
            this.ToolToolStripMenuItem.Name = "ToolToolStripMenuItem";
            this.ToolToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
            this.ToolToolStripMenuItem.Text = "工具(&T)";
            this.NotepadToolStripMenuItem.Name = "NotepadToolStripMenuItem";
            this.NotepadToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.NotepadToolStripMenuItem.Text = "记事本";
            this.NotepadToolStripMenuItem.Click += new System.EventHandler(this.NotepadToolStripMenuItem_Click);
            this.CalculatorToolStripMenuItem.Name = "CalculatorToolStripMenuItem";
            this.CalculatorToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.CalculatorToolStripMenuItem.Text = "计算器";
            this.CalculatorToolStripMenuItem.Click += new System.EventHandler(this.CalculatorToolStripMenuItem_Click);
            this.TestToolStripMenuItem.Name = "TestToolStripMenuItem";
            this.TestToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.TestToolStripMenuItem.Text = "测试";
            this.TestToolStripMenuItem.Click += new System.EventHandler(this.TestToolStripMenuItem_Click);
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
            this.NormalToolStripMenuItem.Name = "NormalToolStripMenuItem";
            this.NormalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.NormalToolStripMenuItem.Text = "还原";
            this.NormalToolStripMenuItem.Click += new System.EventHandler(this.NormalToolStripMenuItem_Click);
            this.MinimizeToolStripMenuItem.Name = "MinimizeToolStripMenuItem";
            this.MinimizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.MinimizeToolStripMenuItem.Text = "最小化";
            this.MinimizeToolStripMenuItem.Click += new System.EventHandler(this.MinimizeToolStripMenuItem_Click);
            this.MaximizeToolStripMenuItem.Name = "MaximizeToolStripMenuItem";
            this.MaximizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.MaximizeToolStripMenuItem.Text = "最大化";
            this.MaximizeToolStripMenuItem.Click += new System.EventHandler(this.MaximizeToolStripMenuItem_Click);
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CloseToolStripMenuItem.Text = "关闭";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(136, 6);
            this.HorizontalToolStripMenuItem.Name = "HorizontalToolStripMenuItem";
            this.HorizontalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.HorizontalToolStripMenuItem.Text = "水平平铺(&H)";
            this.HorizontalToolStripMenuItem.Click += new System.EventHandler(this.HorizontalToolStripMenuItem_Click);
            this.VerticalToolStripMenuItem.Name = "VerticalToolStripMenuItem";
            this.VerticalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.VerticalToolStripMenuItem.Text = "垂直平铺(&V)";
            this.VerticalToolStripMenuItem.Click += new System.EventHandler(this.VerticalToolStripMenuItem_Click);
            this.CascadeToolStripMenuItem.Name = "CascadeToolStripMenuItem";
            this.CascadeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CascadeToolStripMenuItem.Text = "层叠(&C)";
            this.CascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            this.IconsToolStripMenuItem.Name = "IconsToolStripMenuItem";
            this.IconsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.IconsToolStripMenuItem.Text = "排列图标(&A)";
            this.IconsToolStripMenuItem.Click += new System.EventHandler(this.IconsToolStripMenuItem_Click);
            this.CloseAllToolStripMenuItem.Name = "CloseAllToolStripMenuItem";
            this.CloseAllToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CloseAllToolStripMenuItem.Text = "全部关闭(&L)";
            this.CloseAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            this.WindowsToolStripSeparator.Name = "WindowsToolStripSeparator";
            this.WindowsToolStripSeparator.Size = new System.Drawing.Size(136, 6);
            this.WindowsToolStripSeparator.Visible = false;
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
            this.AssistToolStripMenuItem.Name = "AssistToolStripMenuItem";
            this.AssistToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.AssistToolStripMenuItem.Text = "如何使用";
            this.AssistToolStripMenuItem.Click += new System.EventHandler(this.AssistToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.StartToolStripMenuItem.Text = "起始页";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
            this.WebsiteToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.WebsiteToolStripMenuItem.Text = "移云科技";
            this.WebsiteToolStripMenuItem.Click += new System.EventHandler(this.WebsiteToolStripMenuItem_Click);
            this.RegistrationProductToolStripMenuItem.Name = "RegistrationProductToolStripMenuItem";
            this.RegistrationProductToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.RegistrationProductToolStripMenuItem.Text = "注册产品";
            this.RegistrationProductToolStripMenuItem.Click += new System.EventHandler(this.RegistrationProductToolStripMenuItem_Click);
            this.TechnologyAuspiceToolStripMenuItem.Name = "TechnologyAuspiceToolStripMenuItem";
            this.TechnologyAuspiceToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.TechnologyAuspiceToolStripMenuItem.Text = "技术支持";
            this.TechnologyAuspiceToolStripMenuItem.Click += new System.EventHandler(this.TechnologyAuspiceToolStripMenuItem_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.AboutToolStripMenuItem.Text = "关于移云产品";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.ExitToolStripMenuItem.Text = "退出(&X)";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(692, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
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
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(75, 17);
            this.toolStripStatusLabel1.Text = "正在打开……";
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(187, 17);
            this.toolStripStatusLabel2.Text = "移云公司欢迎您使用本软件产品！";
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(640, 445);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户服务 - veldedex 企业资源规划 网络版 V1.0";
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

        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem CustomerToolStripMenuItem;
        private ToolStripMenuItem RemindToolStripMenuItem;
        private ToolStripMenuItem SecurityToolStripMenuItem;
        private ToolStripMenuItem ModifyPasswordToolStripMenuItem;
        private ToolStripMenuItem SetToolStripMenuItem;
        private ToolStripMenuItem DataToolStripMenuItem;
        private ToolStripMenuItem ToolToolStripMenuItem;
        private ToolStripMenuItem WindowToolStripMenuItem;
        private ToolStripMenuItem NormalToolStripMenuItem;
        private ToolStripMenuItem MinimizeToolStripMenuItem;
        private ToolStripMenuItem MaximizeToolStripMenuItem;
        private ToolStripMenuItem CloseToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStripMenuItem AssistToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem WebsiteToolStripMenuItem;
        private ToolStripMenuItem RegistrationProductToolStripMenuItem;
        private ToolStripMenuItem TechnologyAuspiceToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem LinkmanToolStripMenuItem;
        private ToolStripMenuItem IndividualToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem CorporationToolStripMenuItem;
        private ToolStripMenuItem TerritoryToolStripMenuItem;
        private ToolStripMenuItem DatabaseVersionToolStripMenuItem;
        private ToolStripMenuItem ReleaseDatabaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem TitleToolStripMenuItem;
        private ToolStripMenuItem BackgroundToolStripMenuItem;
        private ToolStripMenuItem BackupToolStripMenuItem;
        private ToolStripMenuItem RestoreToolStripMenuItem;
        private ToolStripMenuItem InitializtionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem NotepadToolStripMenuItem;
        private ToolStripMenuItem CalculatorToolStripMenuItem;
        private ToolStripMenuItem MemberToolStripMenuItem;
        private ToolStripMenuItem MemberCardToolStripMenuItem;
        private ToolStripMenuItem IntegralRuleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem ProductIntegralToolStripMenuItem;
        private ToolStripMenuItem IntegralToolStripMenuItem;
        private ToolStripMenuItem PresentExchangeToolStripMenuItem;
        private ToolStripMenuItem StartToolStripMenuItem;
        private ToolStripMenuItem OptionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem HorizontalToolStripMenuItem;
        private ToolStripMenuItem VerticalToolStripMenuItem;
        private ToolStripMenuItem CascadeToolStripMenuItem;
        private ToolStripMenuItem IconsToolStripMenuItem;
        private ToolStripMenuItem CloseAllToolStripMenuItem;
        private ToolStripSeparator WindowsToolStripSeparator;
        private ToolStripMenuItem ServiceToolStripMenuItem;
        private ToolStripMenuItem IntercourseToolStripMenuItem;
        private ToolStripMenuItem VisitToolStripMenuItem;
        private ToolStripMenuItem AdviceToolStripMenuItem;
        private ToolStripMenuItem AppealToolStripMenuItem;
        private ToolStripMenuItem TelephoneToolStripMenuItem;
        private ToolStripMenuItem TestToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem 个人供应商ToolStripMenuItem;
        private ToolStripMenuItem 企业供应商ToolStripMenuItem;
        private ToolStripMenuItem 联系人ToolStripMenuItem;
        private ToolStripMenuItem 个人ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem 客户ToolStripMenuItem;
        private ToolStripMenuItem 供应商ToolStripMenuItem;
        private ToolStripMenuItem 企业ToolStripMenuItem;
        private ToolStripMenuItem 个人或单位ToolStripMenuItem;
        private ToolStripMenuItem 个人客户ToolStripMenuItem;
        private ToolStripMenuItem 企业客户ToolStripMenuItem;
        private ToolStripMenuItem ContactToolStripMenuItem;
        private Timer timer1;

    }
}
