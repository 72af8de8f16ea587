namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    partial class WasteBook
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label remarkLabel;
            System.Windows.Forms.Label accessDateLabel2;
            System.Windows.Forms.Label auditedDateLabel2;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label menderLabel2;
            System.Windows.Forms.Label modifiedDateLabel2;
            System.Windows.Forms.Label creatorLabel2;
            System.Windows.Forms.Label auditorLabel2;
            System.Windows.Forms.Label visitorLabel2;
            System.Windows.Forms.Label createdDateLabel2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label33 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbVoucherWord = new System.Windows.Forms.ComboBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblSubjectID = new System.Windows.Forms.Label();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cbAccount = new System.Windows.Forms.ComboBox();
            this.lblOtherOption = new System.Windows.Forms.Label();
            this.cbOtherColumn = new System.Windows.Forms.ComboBox();
            this.lblEqual = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.tbOtherColumnValue = new System.Windows.Forms.TextBox();
            this.cbOtherColumnValue = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.TotalTextBox = new System.Windows.Forms.TextBox();
            this.NewButton = new System.Windows.Forms.Button();
            this.AccountBookDataGridView = new System.Windows.Forms.DataGridView();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryIDNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category2IDNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category2FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DebitMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tally = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discontinued = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VerificationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checkup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Verification = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Director = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bursar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Treasurer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fillin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoneyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuditedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ListLabel = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.DetailIDLabel = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.PropertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.SelectSummaryButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SubNumberTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.PeriodTextBox = new System.Windows.Forms.TextBox();
            this.Subject2CodeTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.SubjectIDLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.SubjectNameTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SelectSubjectButton = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.DirectionComboBox = new System.Windows.Forms.ComboBox();
            this.SubjectCodeTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SelectSubject2Button = new System.Windows.Forms.Button();
            this.SelectRelationButton = new System.Windows.Forms.Button();
            this.Subject2IDLabel = new System.Windows.Forms.Label();
            this.ClearRelationButton = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.RelationIDLabel = new System.Windows.Forms.Label();
            this.Subject2NameTextBox = new System.Windows.Forms.TextBox();
            this.SummaryTextBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.VerificationDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.VoucherNumberTextBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.RelationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.VoucherDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.RelationNameTextBox = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CheckupComboBox = new System.Windows.Forms.ComboBox();
            this.VerificationCheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.VoucherWordComboBox = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.BusinessNumberTextBox = new System.Windows.Forms.TextBox();
            this.VoucherIDLabel = new System.Windows.Forms.Label();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.TallyComboBox = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CreditMoneyTextBox = new System.Windows.Forms.TextBox();
            this.DebitMoneyTextBox = new System.Windows.Forms.TextBox();
            this.DiscontinuedCheckBox = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.BalanceTextBox = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DepartmentComboBox = new System.Windows.Forms.ComboBox();
            this.HandlerComboBox = new System.Windows.Forms.ComboBox();
            this.BusinessTypeComboBox = new System.Windows.Forms.ComboBox();
            this.AccountComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.DirectorComboBox = new System.Windows.Forms.ComboBox();
            this.BursarComboBox = new System.Windows.Forms.ComboBox();
            this.QuantityTextBox = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.PostComboBox = new System.Windows.Forms.ComboBox();
            this.CheckComboBox = new System.Windows.Forms.ComboBox();
            this.CurrencyRateTextBox = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.FillinComboBox = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            this.TreasurerComboBox = new System.Windows.Forms.ComboBox();
            this.BalanceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label45 = new System.Windows.Forms.Label();
            this.BillNumberTextBox = new System.Windows.Forms.TextBox();
            this.BillTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.BalanceCompanyTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MoneyQtyTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.BalanceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.BalanceNumberTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.MenderLabel = new System.Windows.Forms.Label();
            remarkLabel = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            this.CreatorLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            this.ModifiedDateLabel = new System.Windows.Forms.Label();
            this.AccessDateLabel = new System.Windows.Forms.Label();
            this.CreatedDateLabel = new System.Windows.Forms.Label();
            this.AuditedDateLabel = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            menderLabel2 = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            this.VisitorLabel = new System.Windows.Forms.Label();
            this.EligibilityCheckBox = new System.Windows.Forms.CheckBox();
            auditorLabel2 = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            this.AuditedCheckBox = new System.Windows.Forms.CheckBox();
            this.AuditorLabel = new System.Windows.Forms.Label();
            this.AccountIDLabel = new System.Windows.Forms.Label();
            this.CompanyIDLabel = new System.Windows.Forms.Label();
            this.PropertyLabel = new System.Windows.Forms.Label();
            this.AuditingButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBookDataGridView)).BeginInit();
            this.PropertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 520);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 554;
            this.label33.Text = "还账日期：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 542;
            this.label26.Text = "记账日期：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DetailIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.SaveButton);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.AccountIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.CompanyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.AuditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
            this.splitContainer1.Panel2.Controls.Add(this.CancelButton);
            this.splitContainer1.Panel2.Controls.Add(this.OKButton);
            this.splitContainer1.Size = new System.Drawing.Size(692, 473);
            this.splitContainer1.SplitterDistance = 427;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ExportButton);
            this.splitContainer2.Panel2.Controls.Add(this.TotalTextBox);
            this.splitContainer2.Panel2.Controls.Add(this.NewButton);
            this.splitContainer2.Panel2.Controls.Add(this.AccountBookDataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.ListLabel);
            this.splitContainer2.Panel2.Controls.Add(this.DeleteButton);
            this.splitContainer2.Panel2.Controls.Add(this.lblResult);
            this.splitContainer2.Size = new System.Drawing.Size(427, 473);
            this.splitContainer2.SplitterDistance = 202;
            this.splitContainer2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.SearchLabel);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchColumn);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchOperator);
            this.flowLayoutPanel1.Controls.Add(this.dtpSearchDate);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEndDate);
            this.flowLayoutPanel1.Controls.Add(this.tbSearchKey);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchValue);
            this.flowLayoutPanel1.Controls.Add(this.lblCategory);
            this.flowLayoutPanel1.Controls.Add(this.cbVoucherWord);
            this.flowLayoutPanel1.Controls.Add(this.cbType);
            this.flowLayoutPanel1.Controls.Add(this.lblSubject);
            this.flowLayoutPanel1.Controls.Add(this.lblSubjectID);
            this.flowLayoutPanel1.Controls.Add(this.tbSubject);
            this.flowLayoutPanel1.Controls.Add(this.lblAccount);
            this.flowLayoutPanel1.Controls.Add(this.cbAccount);
            this.flowLayoutPanel1.Controls.Add(this.lblOtherOption);
            this.flowLayoutPanel1.Controls.Add(this.cbOtherColumn);
            this.flowLayoutPanel1.Controls.Add(this.lblEqual);
            this.flowLayoutPanel1.Controls.Add(this.lblID);
            this.flowLayoutPanel1.Controls.Add(this.tbOtherColumnValue);
            this.flowLayoutPanel1.Controls.Add(this.cbOtherColumnValue);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(403, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(403, 188);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(3, 7);
            this.SearchLabel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(41, 12);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Text = "查找：";
            // 
            // cbSearchColumn
            // 
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "记账日期",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(50, 3);
            this.cbSearchColumn.Name = "cbSearchColumn";
            this.cbSearchColumn.Size = new System.Drawing.Size(82, 20);
            this.cbSearchColumn.TabIndex = 1;
            this.cbSearchColumn.SelectedIndexChanged += new System.EventHandler(this.cbSearchColumn_SelectedIndexChanged);
            // 
            // cbSearchOperator
            // 
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Items.AddRange(new object[] {
            "等于"});
            this.cbSearchOperator.Location = new System.Drawing.Point(138, 3);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            this.cbSearchOperator.SelectedIndexChanged += new System.EventHandler(this.cbSearchOperator_SelectedIndexChanged);
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(226, 3);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(382, 6);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 53;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(3, 30);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 4;
            this.dtpEndDate.Visible = false;
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(159, 30);
            this.tbSearchKey.MinimumSize = new System.Drawing.Size(121, 21);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 5;
            this.tbSearchKey.Visible = false;
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.DisplayMember = "CustomerID";
            this.cbSearchValue.FormattingEnabled = true;
            this.cbSearchValue.Location = new System.Drawing.Point(3, 57);
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 6;
            this.cbSearchValue.ValueMember = "CustomerID";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(159, 61);
            this.lblCategory.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(41, 12);
            this.lblCategory.TabIndex = 421;
            this.lblCategory.Text = "类别：";
            // 
            // cbVoucherWord
            // 
            this.cbVoucherWord.FormattingEnabled = true;
            this.cbVoucherWord.Items.AddRange(new object[] {
            "",
            "营业",
            "  收入",
            "  支出",
            "欠账",
            "  应收",
            "  应付",
            "存取",
            "  存款",
            "  取款"});
            this.cbVoucherWord.Location = new System.Drawing.Point(206, 57);
            this.cbVoucherWord.Name = "cbVoucherWord";
            this.cbVoucherWord.Size = new System.Drawing.Size(121, 20);
            this.cbVoucherWord.TabIndex = 424;
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "",
            "记账",
            "余额",
            "日结",
            "周结",
            "月结",
            "季结",
            "年结",
            "结账",
            "累计"});
            this.cbType.Location = new System.Drawing.Point(3, 83);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(70, 20);
            this.cbType.TabIndex = 425;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(79, 87);
            this.lblSubject.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(65, 12);
            this.lblSubject.TabIndex = 420;
            this.lblSubject.Text = "收支类别：";
            // 
            // lblSubjectID
            // 
            this.lblSubjectID.AutoSize = true;
            this.lblSubjectID.Location = new System.Drawing.Point(150, 80);
            this.lblSubjectID.Name = "lblSubjectID";
            this.lblSubjectID.Size = new System.Drawing.Size(59, 12);
            this.lblSubjectID.TabIndex = 421;
            this.lblSubjectID.Text = "SubjectID";
            this.lblSubjectID.Visible = false;
            // 
            // tbSubject
            // 
            this.tbSubject.Location = new System.Drawing.Point(3, 109);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(210, 21);
            this.tbSubject.TabIndex = 7;
            this.tbSubject.Enter += new System.EventHandler(this.tbSubject_Enter);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(219, 113);
            this.lblAccount.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(41, 12);
            this.lblAccount.TabIndex = 426;
            this.lblAccount.Text = "账户：";
            // 
            // cbAccount
            // 
            this.cbAccount.FormattingEnabled = true;
            this.cbAccount.Location = new System.Drawing.Point(266, 109);
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.Size = new System.Drawing.Size(121, 20);
            this.cbAccount.TabIndex = 8;
            // 
            // lblOtherOption
            // 
            this.lblOtherOption.AutoSize = true;
            this.lblOtherOption.Location = new System.Drawing.Point(3, 140);
            this.lblOtherOption.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblOtherOption.Name = "lblOtherOption";
            this.lblOtherOption.Size = new System.Drawing.Size(65, 12);
            this.lblOtherOption.TabIndex = 63;
            this.lblOtherOption.Text = "其他选项：";
            // 
            // cbOtherColumn
            // 
            this.cbOtherColumn.FormattingEnabled = true;
            this.cbOtherColumn.Items.AddRange(new object[] {
            "",
            "编号",
            "摘要",
            "关联个人客户",
            "关联企业客户",
            "关联供应商",
            "关联联系单位",
            "关联商品服务",
            "关联员工",
            "业务类型",
            "业务编号",
            "结算单位",
            "结算编号",
            "部门",
            "经办人",
            "财务主管",
            "会计",
            "出纳",
            "填制",
            "审核",
            "记账",
            "销账",
            "作废"});
            this.cbOtherColumn.Location = new System.Drawing.Point(74, 136);
            this.cbOtherColumn.Name = "cbOtherColumn";
            this.cbOtherColumn.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumn.TabIndex = 9;
            this.cbOtherColumn.SelectedIndexChanged += new System.EventHandler(this.cbOtherColumn_SelectedIndexChanged);
            // 
            // lblEqual
            // 
            this.lblEqual.AutoSize = true;
            this.lblEqual.Location = new System.Drawing.Point(180, 140);
            this.lblEqual.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(29, 12);
            this.lblEqual.TabIndex = 66;
            this.lblEqual.Text = "等于";
            this.lblEqual.Visible = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(215, 133);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(17, 12);
            this.lblID.TabIndex = 423;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // tbOtherColumnValue
            // 
            this.tbOtherColumnValue.Location = new System.Drawing.Point(3, 162);
            this.tbOtherColumnValue.Name = "tbOtherColumnValue";
            this.tbOtherColumnValue.Size = new System.Drawing.Size(210, 21);
            this.tbOtherColumnValue.TabIndex = 10;
            this.tbOtherColumnValue.Visible = false;
            this.tbOtherColumnValue.Enter += new System.EventHandler(this.tbOtherColumnValue_Enter);
            // 
            // cbOtherColumnValue
            // 
            this.cbOtherColumnValue.FormattingEnabled = true;
            this.cbOtherColumnValue.Location = new System.Drawing.Point(219, 162);
            this.cbOtherColumnValue.Name = "cbOtherColumnValue";
            this.cbOtherColumnValue.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumnValue.TabIndex = 11;
            this.cbOtherColumnValue.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(325, 162);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExportButton.Location = new System.Drawing.Point(258, 231);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(75, 23);
            this.ExportButton.TabIndex = 5;
            this.ExportButton.Text = "导出";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // TotalTextBox
            // 
            this.TotalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalTextBox.Location = new System.Drawing.Point(11, 170);
            this.TotalTextBox.Multiline = true;
            this.TotalTextBox.Name = "TotalTextBox";
            this.TotalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TotalTextBox.Size = new System.Drawing.Size(403, 55);
            this.TotalTextBox.TabIndex = 3;
            this.TotalTextBox.Text = "合计：收入金额：0元，支出金额：0元。";
            // 
            // NewButton
            // 
            this.NewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NewButton.Location = new System.Drawing.Point(11, 231);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(75, 23);
            this.NewButton.TabIndex = 4;
            this.NewButton.Text = "添加";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // AccountBookDataGridView
            // 
            this.AccountBookDataGridView.AllowUserToAddRows = false;
            this.AccountBookDataGridView.AllowUserToDeleteRows = false;
            this.AccountBookDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountBookDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AccountBookDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailID,
            this.CompanyID,
            this.AccountID,
            this.VoucherID,
            this.SerialNumber,
            this.VoucherDate,
            this.VoucherWord,
            this.Type,
            this.VoucherNumber,
            this.SubNumber,
            this.Period,
            this.Category,
            this.Summary,
            this.SubjectID,
            this.CategoryIDNumber,
            this.SubjectCode,
            this.SubjectName,
            this.CategoryFullName,
            this.Subject2ID,
            this.Category2IDNumber,
            this.Subject2Code,
            this.Subject2Name,
            this.Category2FullName,
            this.Direction,
            this.DebitMoney,
            this.CreditMoney,
            this.Balance,
            this.RelationType,
            this.RelationID,
            this.RelationName,
            this.BusinessType,
            this.BusinessNumber,
            this.Department,
            this.Handler,
            this.Tally,
            this.Discontinued,
            this.VerificationDate,
            this.Checkup,
            this.Verification,
            this.Director,
            this.Bursar,
            this.Treasurer,
            this.Fillin,
            this.Check,
            this.Post,
            this.BalanceCompany,
            this.BalanceType,
            this.BalanceNumber,
            this.BalanceDate,
            this.BillType,
            this.BillNumber,
            this.Quantity,
            this.Unit,
            this.Price,
            this.MoneyQty,
            this.Currency,
            this.CurrencyRate,
            this.Explain,
            this.Remark,
            this.Audited,
            this.Eligibility,
            this.AuditedDate,
            this.Auditor,
            this.CreatedDate,
            this.ModifiedDate,
            this.AccessDate,
            this.Creator,
            this.Mender,
            this.Visitor});
            this.AccountBookDataGridView.Location = new System.Drawing.Point(11, 18);
            this.AccountBookDataGridView.Name = "AccountBookDataGridView";
            this.AccountBookDataGridView.ReadOnly = true;
            this.AccountBookDataGridView.RowTemplate.Height = 23;
            this.AccountBookDataGridView.Size = new System.Drawing.Size(403, 146);
            this.AccountBookDataGridView.TabIndex = 2;
            this.AccountBookDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.AccountBookDataGridView_RowEnter);
            // 
            // DetailID
            // 
            this.DetailID.DataPropertyName = "DetailID";
            this.DetailID.HeaderText = "明细ID";
            this.DetailID.Name = "DetailID";
            this.DetailID.ReadOnly = true;
            this.DetailID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            // 
            // AccountID
            // 
            this.AccountID.DataPropertyName = "AccountID";
            this.AccountID.HeaderText = "帐套ID";
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            this.AccountID.Visible = false;
            // 
            // VoucherID
            // 
            this.VoucherID.DataPropertyName = "VoucherID";
            this.VoucherID.HeaderText = "凭证ID";
            this.VoucherID.Name = "VoucherID";
            this.VoucherID.ReadOnly = true;
            this.VoucherID.Visible = false;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "序号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Visible = false;
            this.SerialNumber.Width = 54;
            // 
            // VoucherDate
            // 
            this.VoucherDate.DataPropertyName = "VoucherDate";
            dataGridViewCellStyle1.Format = "f";
            dataGridViewCellStyle1.NullValue = null;
            this.VoucherDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.VoucherDate.HeaderText = "记账日期";
            this.VoucherDate.Name = "VoucherDate";
            this.VoucherDate.ReadOnly = true;
            this.VoucherDate.Width = 102;
            // 
            // VoucherWord
            // 
            this.VoucherWord.DataPropertyName = "VoucherWord";
            this.VoucherWord.HeaderText = "类别";
            this.VoucherWord.Name = "VoucherWord";
            this.VoucherWord.ReadOnly = true;
            this.VoucherWord.Width = 54;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 54;
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.DataPropertyName = "VoucherNumber";
            this.VoucherNumber.HeaderText = "编号";
            this.VoucherNumber.Name = "VoucherNumber";
            this.VoucherNumber.ReadOnly = true;
            this.VoucherNumber.Width = 54;
            // 
            // SubNumber
            // 
            this.SubNumber.DataPropertyName = "SubNumber";
            this.SubNumber.HeaderText = "分录号";
            this.SubNumber.Name = "SubNumber";
            this.SubNumber.ReadOnly = true;
            this.SubNumber.Visible = false;
            this.SubNumber.Width = 66;
            // 
            // Period
            // 
            this.Period.DataPropertyName = "Period";
            this.Period.HeaderText = "期间";
            this.Period.Name = "Period";
            this.Period.ReadOnly = true;
            this.Period.Visible = false;
            this.Period.Width = 54;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Visible = false;
            // 
            // Summary
            // 
            this.Summary.DataPropertyName = "Summary";
            this.Summary.HeaderText = "摘要";
            this.Summary.Name = "Summary";
            this.Summary.ReadOnly = true;
            this.Summary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Summary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Summary.Width = 150;
            // 
            // SubjectID
            // 
            this.SubjectID.DataPropertyName = "SubjectID";
            this.SubjectID.HeaderText = "科目ID";
            this.SubjectID.Name = "SubjectID";
            this.SubjectID.ReadOnly = true;
            this.SubjectID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SubjectID.Visible = false;
            // 
            // CategoryIDNumber
            // 
            this.CategoryIDNumber.DataPropertyName = "CategoryIDNumber";
            this.CategoryIDNumber.HeaderText = "账户ID";
            this.CategoryIDNumber.Name = "CategoryIDNumber";
            this.CategoryIDNumber.ReadOnly = true;
            this.CategoryIDNumber.Visible = false;
            // 
            // SubjectCode
            // 
            this.SubjectCode.DataPropertyName = "CategoryNumber";
            this.SubjectCode.HeaderText = "账户代码";
            this.SubjectCode.Name = "SubjectCode";
            this.SubjectCode.ReadOnly = true;
            this.SubjectCode.Visible = false;
            // 
            // SubjectName
            // 
            this.SubjectName.DataPropertyName = "CategoryName";
            this.SubjectName.HeaderText = "账户";
            this.SubjectName.Name = "SubjectName";
            this.SubjectName.ReadOnly = true;
            // 
            // CategoryFullName
            // 
            this.CategoryFullName.DataPropertyName = "CategoryFullName";
            this.CategoryFullName.HeaderText = "账户全名";
            this.CategoryFullName.Name = "CategoryFullName";
            this.CategoryFullName.ReadOnly = true;
            this.CategoryFullName.Visible = false;
            // 
            // Subject2ID
            // 
            this.Subject2ID.DataPropertyName = "Subject2ID";
            this.Subject2ID.HeaderText = "对方科目ID";
            this.Subject2ID.Name = "Subject2ID";
            this.Subject2ID.ReadOnly = true;
            this.Subject2ID.Visible = false;
            // 
            // Category2IDNumber
            // 
            this.Category2IDNumber.DataPropertyName = "Category2IDNumber";
            this.Category2IDNumber.HeaderText = "收支ID";
            this.Category2IDNumber.Name = "Category2IDNumber";
            this.Category2IDNumber.ReadOnly = true;
            this.Category2IDNumber.Visible = false;
            // 
            // Subject2Code
            // 
            this.Subject2Code.DataPropertyName = "Category2Number";
            this.Subject2Code.HeaderText = "收支代码";
            this.Subject2Code.Name = "Subject2Code";
            this.Subject2Code.ReadOnly = true;
            this.Subject2Code.Visible = false;
            // 
            // Subject2Name
            // 
            this.Subject2Name.DataPropertyName = "Category2Name";
            this.Subject2Name.HeaderText = "收支名称";
            this.Subject2Name.Name = "Subject2Name";
            this.Subject2Name.ReadOnly = true;
            this.Subject2Name.Visible = false;
            // 
            // Category2FullName
            // 
            this.Category2FullName.DataPropertyName = "Category2FullName";
            this.Category2FullName.HeaderText = "收支类别";
            this.Category2FullName.Name = "Category2FullName";
            this.Category2FullName.ReadOnly = true;
            // 
            // Direction
            // 
            this.Direction.DataPropertyName = "Direction";
            this.Direction.HeaderText = "方向";
            this.Direction.Name = "Direction";
            this.Direction.ReadOnly = true;
            this.Direction.Visible = false;
            this.Direction.Width = 54;
            // 
            // DebitMoney
            // 
            this.DebitMoney.DataPropertyName = "DebitMoney";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.DebitMoney.DefaultCellStyle = dataGridViewCellStyle2;
            this.DebitMoney.HeaderText = "金额";
            this.DebitMoney.Name = "DebitMoney";
            this.DebitMoney.ReadOnly = true;
            // 
            // CreditMoney
            // 
            this.CreditMoney.DataPropertyName = "CreditMoney";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.CreditMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.CreditMoney.HeaderText = "已还";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.Balance.DefaultCellStyle = dataGridViewCellStyle4;
            this.Balance.HeaderText = "余额";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            // 
            // RelationType
            // 
            this.RelationType.DataPropertyName = "RelationType";
            this.RelationType.HeaderText = "关联类型";
            this.RelationType.Name = "RelationType";
            this.RelationType.ReadOnly = true;
            this.RelationType.Width = 78;
            // 
            // RelationID
            // 
            this.RelationID.DataPropertyName = "RelationID";
            this.RelationID.HeaderText = "关联ID";
            this.RelationID.Name = "RelationID";
            this.RelationID.ReadOnly = true;
            this.RelationID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelationID.Visible = false;
            // 
            // RelationName
            // 
            this.RelationName.DataPropertyName = "RelationName";
            this.RelationName.HeaderText = "关联名称";
            this.RelationName.Name = "RelationName";
            this.RelationName.ReadOnly = true;
            // 
            // BusinessType
            // 
            this.BusinessType.DataPropertyName = "BusinessType";
            this.BusinessType.HeaderText = "业务类型";
            this.BusinessType.Name = "BusinessType";
            this.BusinessType.ReadOnly = true;
            this.BusinessType.Width = 78;
            // 
            // BusinessNumber
            // 
            this.BusinessNumber.DataPropertyName = "BusinessNumber";
            this.BusinessNumber.HeaderText = "业务编号";
            this.BusinessNumber.Name = "BusinessNumber";
            this.BusinessNumber.ReadOnly = true;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "部门";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            this.Department.Width = 78;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Width = 66;
            // 
            // Tally
            // 
            this.Tally.DataPropertyName = "Tally";
            this.Tally.HeaderText = "记账";
            this.Tally.Name = "Tally";
            this.Tally.ReadOnly = true;
            this.Tally.Width = 66;
            // 
            // Discontinued
            // 
            this.Discontinued.DataPropertyName = "Discontinued";
            this.Discontinued.HeaderText = "作废";
            this.Discontinued.Name = "Discontinued";
            this.Discontinued.ReadOnly = true;
            this.Discontinued.Width = 54;
            // 
            // VerificationDate
            // 
            this.VerificationDate.DataPropertyName = "VerificationDate";
            dataGridViewCellStyle5.Format = "f";
            dataGridViewCellStyle5.NullValue = null;
            this.VerificationDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.VerificationDate.HeaderText = "销账日期";
            this.VerificationDate.Name = "VerificationDate";
            this.VerificationDate.ReadOnly = true;
            this.VerificationDate.Width = 102;
            // 
            // Checkup
            // 
            this.Checkup.DataPropertyName = "Checkup";
            this.Checkup.HeaderText = "还账收付";
            this.Checkup.Name = "Checkup";
            this.Checkup.ReadOnly = true;
            this.Checkup.Width = 78;
            // 
            // Verification
            // 
            this.Verification.DataPropertyName = "Verification";
            this.Verification.HeaderText = "销账";
            this.Verification.Name = "Verification";
            this.Verification.ReadOnly = true;
            this.Verification.Width = 54;
            // 
            // Director
            // 
            this.Director.DataPropertyName = "Director";
            this.Director.HeaderText = "财务主管";
            this.Director.Name = "Director";
            this.Director.ReadOnly = true;
            this.Director.Width = 78;
            // 
            // Bursar
            // 
            this.Bursar.DataPropertyName = "Bursar";
            this.Bursar.HeaderText = "会计";
            this.Bursar.Name = "Bursar";
            this.Bursar.ReadOnly = true;
            this.Bursar.Width = 66;
            // 
            // Treasurer
            // 
            this.Treasurer.DataPropertyName = "Treasurer";
            this.Treasurer.HeaderText = "出纳";
            this.Treasurer.Name = "Treasurer";
            this.Treasurer.ReadOnly = true;
            this.Treasurer.Width = 66;
            // 
            // Fillin
            // 
            this.Fillin.DataPropertyName = "Fillin";
            this.Fillin.HeaderText = "填制";
            this.Fillin.Name = "Fillin";
            this.Fillin.ReadOnly = true;
            this.Fillin.Width = 66;
            // 
            // Check
            // 
            this.Check.DataPropertyName = "Check";
            this.Check.HeaderText = "审核";
            this.Check.Name = "Check";
            this.Check.ReadOnly = true;
            this.Check.Width = 66;
            // 
            // Post
            // 
            this.Post.DataPropertyName = "Post";
            this.Post.HeaderText = "过账";
            this.Post.Name = "Post";
            this.Post.ReadOnly = true;
            this.Post.Visible = false;
            this.Post.Width = 66;
            // 
            // BalanceCompany
            // 
            this.BalanceCompany.DataPropertyName = "BalanceCompany";
            this.BalanceCompany.HeaderText = "结算单位";
            this.BalanceCompany.Name = "BalanceCompany";
            this.BalanceCompany.ReadOnly = true;
            // 
            // BalanceType
            // 
            this.BalanceType.DataPropertyName = "BalanceType";
            this.BalanceType.HeaderText = "结算方式";
            this.BalanceType.Name = "BalanceType";
            this.BalanceType.ReadOnly = true;
            this.BalanceType.Width = 78;
            // 
            // BalanceNumber
            // 
            this.BalanceNumber.DataPropertyName = "BalanceNumber";
            this.BalanceNumber.HeaderText = "结算编号";
            this.BalanceNumber.Name = "BalanceNumber";
            this.BalanceNumber.ReadOnly = true;
            // 
            // BalanceDate
            // 
            this.BalanceDate.DataPropertyName = "BalanceDate";
            this.BalanceDate.HeaderText = "结算日期";
            this.BalanceDate.Name = "BalanceDate";
            this.BalanceDate.ReadOnly = true;
            this.BalanceDate.Width = 102;
            // 
            // BillType
            // 
            this.BillType.DataPropertyName = "BillType";
            this.BillType.HeaderText = "票据类型";
            this.BillType.Name = "BillType";
            this.BillType.ReadOnly = true;
            this.BillType.Width = 78;
            // 
            // BillNumber
            // 
            this.BillNumber.DataPropertyName = "BillNumber";
            this.BillNumber.HeaderText = "票据编号";
            this.BillNumber.Name = "BillNumber";
            this.BillNumber.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle6;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 54;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 54;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle7;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 78;
            // 
            // MoneyQty
            // 
            this.MoneyQty.DataPropertyName = "MoneyQty";
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.MoneyQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.MoneyQty.HeaderText = "结算金额";
            this.MoneyQty.Name = "MoneyQty";
            this.MoneyQty.ReadOnly = true;
            // 
            // Currency
            // 
            this.Currency.DataPropertyName = "Currency";
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.Currency.DefaultCellStyle = dataGridViewCellStyle9;
            this.Currency.HeaderText = "货币";
            this.Currency.Name = "Currency";
            this.Currency.ReadOnly = true;
            this.Currency.Width = 54;
            // 
            // CurrencyRate
            // 
            this.CurrencyRate.DataPropertyName = "CurrencyRate";
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.CurrencyRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.CurrencyRate.HeaderText = "汇率";
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.ReadOnly = true;
            this.CurrencyRate.Width = 54;
            // 
            // Explain
            // 
            this.Explain.DataPropertyName = "Explain";
            this.Explain.HeaderText = "说明";
            this.Explain.Name = "Explain";
            this.Explain.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 150;
            // 
            // Audited
            // 
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.ReadOnly = true;
            this.Audited.Width = 54;
            // 
            // Eligibility
            // 
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.ReadOnly = true;
            this.Eligibility.Width = 54;
            // 
            // AuditedDate
            // 
            this.AuditedDate.DataPropertyName = "AuditedDate";
            this.AuditedDate.HeaderText = "审核时间";
            this.AuditedDate.Name = "AuditedDate";
            this.AuditedDate.ReadOnly = true;
            this.AuditedDate.Width = 102;
            // 
            // Auditor
            // 
            this.Auditor.DataPropertyName = "Auditor";
            this.Auditor.HeaderText = "审核者";
            this.Auditor.Name = "Auditor";
            this.Auditor.ReadOnly = true;
            this.Auditor.Width = 66;
            // 
            // CreatedDate
            // 
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "创建时间";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Width = 102;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.ReadOnly = true;
            this.ModifiedDate.Width = 102;
            // 
            // AccessDate
            // 
            this.AccessDate.DataPropertyName = "AccessDate";
            this.AccessDate.HeaderText = "访问时间";
            this.AccessDate.Name = "AccessDate";
            this.AccessDate.ReadOnly = true;
            this.AccessDate.Width = 102;
            // 
            // Creator
            // 
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "创建者";
            this.Creator.Name = "Creator";
            this.Creator.ReadOnly = true;
            this.Creator.Width = 66;
            // 
            // Mender
            // 
            this.Mender.DataPropertyName = "Mender";
            this.Mender.HeaderText = "修改者";
            this.Mender.Name = "Mender";
            this.Mender.ReadOnly = true;
            this.Mender.Width = 66;
            // 
            // Visitor
            // 
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "访问者";
            this.Visitor.Name = "Visitor";
            this.Visitor.ReadOnly = true;
            this.Visitor.Width = 66;
            // 
            // ListLabel
            // 
            this.ListLabel.AutoSize = true;
            this.ListLabel.Location = new System.Drawing.Point(11, 3);
            this.ListLabel.Name = "ListLabel";
            this.ListLabel.Size = new System.Drawing.Size(41, 12);
            this.ListLabel.TabIndex = 223;
            this.ListLabel.Text = "列表：";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteButton.Location = new System.Drawing.Point(339, 231);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 6;
            this.DeleteButton.Text = "删除";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(58, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(59, 12);
            this.lblResult.TabIndex = 13;
            this.lblResult.Text = "lblResult";
            this.lblResult.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            // 
            // DetailIDLabel
            // 
            this.DetailIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailIDLabel.AutoSize = true;
            this.DetailIDLabel.Location = new System.Drawing.Point(53, 8);
            this.DetailIDLabel.Name = "DetailIDLabel";
            this.DetailIDLabel.Size = new System.Drawing.Size(53, 12);
            this.DetailIDLabel.TabIndex = 420;
            this.DetailIDLabel.Text = "DetailID";
            this.DetailIDLabel.Visible = false;
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(11, 437);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "保存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // PropertyTabControl
            // 
            this.PropertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PropertyTabControl.Controls.Add(this.tabPage1);
            this.PropertyTabControl.Controls.Add(this.tabPage3);
            this.PropertyTabControl.Controls.Add(this.tabPage2);
            this.PropertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.PropertyTabControl.Name = "PropertyTabControl";
            this.PropertyTabControl.SelectedIndex = 0;
            this.PropertyTabControl.Size = new System.Drawing.Size(260, 408);
            this.PropertyTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.SelectSummaryButton);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.SelectSubject2Button);
            this.tabPage1.Controls.Add(this.SelectRelationButton);
            this.tabPage1.Controls.Add(this.Subject2IDLabel);
            this.tabPage1.Controls.Add(this.ClearRelationButton);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.RelationIDLabel);
            this.tabPage1.Controls.Add(this.Subject2NameTextBox);
            this.tabPage1.Controls.Add(this.SummaryTextBox);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.TypeComboBox);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.VerificationDateTimePicker);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.VoucherNumberTextBox);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.RelationTypeComboBox);
            this.tabPage1.Controls.Add(this.VoucherDateTimePicker);
            this.tabPage1.Controls.Add(this.RelationNameTextBox);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.CheckupComboBox);
            this.tabPage1.Controls.Add(this.VerificationCheckBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.VoucherWordComboBox);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.BusinessNumberTextBox);
            this.tabPage1.Controls.Add(this.VoucherIDLabel);
            this.tabPage1.Controls.Add(this.SerialNumberLabel);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.TallyComboBox);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.CreditMoneyTextBox);
            this.tabPage1.Controls.Add(this.DebitMoneyTextBox);
            this.tabPage1.Controls.Add(this.DiscontinuedCheckBox);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.BalanceTextBox);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.DepartmentComboBox);
            this.tabPage1.Controls.Add(this.HandlerComboBox);
            this.tabPage1.Controls.Add(this.BusinessTypeComboBox);
            this.tabPage1.Controls.Add(this.AccountComboBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // SelectSummaryButton
            // 
            this.SelectSummaryButton.Location = new System.Drawing.Point(193, 86);
            this.SelectSummaryButton.Name = "SelectSummaryButton";
            this.SelectSummaryButton.Size = new System.Drawing.Size(37, 20);
            this.SelectSummaryButton.TabIndex = 562;
            this.SelectSummaryButton.Text = "选择";
            this.SelectSummaryButton.UseVisualStyleBackColor = true;
            this.SelectSummaryButton.Click += new System.EventHandler(this.SelectSummaryButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SubNumberTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.PeriodTextBox);
            this.panel1.Controls.Add(this.Subject2CodeTextBox);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.CategoryComboBox);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.SubjectIDLabel);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.SubjectNameTextBox);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.SelectSubjectButton);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.DirectionComboBox);
            this.panel1.Controls.Add(this.SubjectCodeTextBox);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Location = new System.Drawing.Point(0, 117);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 10);
            this.panel1.TabIndex = 560;
            this.panel1.Visible = false;
            // 
            // SubNumberTextBox
            // 
            this.SubNumberTextBox.Location = new System.Drawing.Point(176, 7);
            this.SubNumberTextBox.Name = "SubNumberTextBox";
            this.SubNumberTextBox.Size = new System.Drawing.Size(51, 21);
            this.SubNumberTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(117, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 461;
            this.label1.Text = "分录号：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 544;
            this.label24.Text = "会计期间：";
            // 
            // PeriodTextBox
            // 
            this.PeriodTextBox.Location = new System.Drawing.Point(74, 7);
            this.PeriodTextBox.Name = "PeriodTextBox";
            this.PeriodTextBox.Size = new System.Drawing.Size(37, 21);
            this.PeriodTextBox.TabIndex = 4;
            // 
            // Subject2CodeTextBox
            // 
            this.Subject2CodeTextBox.Location = new System.Drawing.Point(74, 134);
            this.Subject2CodeTextBox.Name = "Subject2CodeTextBox";
            this.Subject2CodeTextBox.Size = new System.Drawing.Size(153, 21);
            this.Subject2CodeTextBox.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 514;
            this.label11.Text = "科目代码：";
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Items.AddRange(new object[] {
            "",
            "明细账",
            "日记账",
            "流水账"});
            this.CategoryComboBox.Location = new System.Drawing.Point(74, 34);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(153, 20);
            this.CategoryComboBox.TabIndex = 21;
            this.CategoryComboBox.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(27, 37);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 12);
            this.label40.TabIndex = 559;
            this.label40.Text = "类别：";
            this.label40.Visible = false;
            // 
            // SubjectIDLabel
            // 
            this.SubjectIDLabel.AutoSize = true;
            this.SubjectIDLabel.Location = new System.Drawing.Point(74, 64);
            this.SubjectIDLabel.Name = "SubjectIDLabel";
            this.SubjectIDLabel.Size = new System.Drawing.Size(59, 12);
            this.SubjectIDLabel.TabIndex = 526;
            this.SubjectIDLabel.Text = "SubjectID";
            this.SubjectIDLabel.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 137);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 535;
            this.label23.Text = "科目代码：";
            // 
            // SubjectNameTextBox
            // 
            this.SubjectNameTextBox.Location = new System.Drawing.Point(74, 107);
            this.SubjectNameTextBox.Name = "SubjectNameTextBox";
            this.SubjectNameTextBox.Size = new System.Drawing.Size(153, 21);
            this.SubjectNameTextBox.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 160);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 530;
            this.label18.Text = "科目名称：";
            // 
            // SelectSubjectButton
            // 
            this.SelectSubjectButton.Location = new System.Drawing.Point(190, 60);
            this.SelectSubjectButton.Name = "SelectSubjectButton";
            this.SelectSubjectButton.Size = new System.Drawing.Size(37, 20);
            this.SelectSubjectButton.TabIndex = 7;
            this.SelectSubjectButton.Text = "选择";
            this.SelectSubjectButton.UseVisualStyleBackColor = true;
            this.SelectSubjectButton.Click += new System.EventHandler(this.SelectSubjectButton_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 179);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 504;
            this.label21.Text = "借货方向：";
            // 
            // DirectionComboBox
            // 
            this.DirectionComboBox.FormattingEnabled = true;
            this.DirectionComboBox.Items.AddRange(new object[] {
            "",
            "借",
            "贷"});
            this.DirectionComboBox.Location = new System.Drawing.Point(74, 176);
            this.DirectionComboBox.Name = "DirectionComboBox";
            this.DirectionComboBox.Size = new System.Drawing.Size(153, 20);
            this.DirectionComboBox.TabIndex = 13;
            this.DirectionComboBox.TextChanged += new System.EventHandler(this.DirectionComboBox_TextChanged);
            // 
            // SubjectCodeTextBox
            // 
            this.SubjectCodeTextBox.Location = new System.Drawing.Point(74, 80);
            this.SubjectCodeTextBox.Name = "SubjectCodeTextBox";
            this.SubjectCodeTextBox.Size = new System.Drawing.Size(153, 21);
            this.SubjectCodeTextBox.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 517;
            this.label13.Text = "科目名称：";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 388);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 559;
            this.label46.Text = "业务类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 513;
            this.label4.Text = "摘要：";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 569);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 10);
            this.panel2.TabIndex = 561;
            // 
            // SelectSubject2Button
            // 
            this.SelectSubject2Button.Location = new System.Drawing.Point(193, 186);
            this.SelectSubject2Button.Name = "SelectSubject2Button";
            this.SelectSubject2Button.Size = new System.Drawing.Size(37, 20);
            this.SelectSubject2Button.TabIndex = 10;
            this.SelectSubject2Button.Text = "选择";
            this.SelectSubject2Button.UseVisualStyleBackColor = true;
            this.SelectSubject2Button.Click += new System.EventHandler(this.SelectSubject2Button_Click);
            // 
            // SelectRelationButton
            // 
            this.SelectRelationButton.Location = new System.Drawing.Point(150, 339);
            this.SelectRelationButton.Name = "SelectRelationButton";
            this.SelectRelationButton.Size = new System.Drawing.Size(37, 20);
            this.SelectRelationButton.TabIndex = 19;
            this.SelectRelationButton.Text = "选择";
            this.SelectRelationButton.UseVisualStyleBackColor = true;
            this.SelectRelationButton.Click += new System.EventHandler(this.SelectRelationButton_Click);
            // 
            // Subject2IDLabel
            // 
            this.Subject2IDLabel.AutoSize = true;
            this.Subject2IDLabel.Location = new System.Drawing.Point(77, 190);
            this.Subject2IDLabel.Name = "Subject2IDLabel";
            this.Subject2IDLabel.Size = new System.Drawing.Size(65, 12);
            this.Subject2IDLabel.TabIndex = 533;
            this.Subject2IDLabel.Text = "Subject2ID";
            this.Subject2IDLabel.Visible = false;
            // 
            // ClearRelationButton
            // 
            this.ClearRelationButton.Location = new System.Drawing.Point(193, 339);
            this.ClearRelationButton.Name = "ClearRelationButton";
            this.ClearRelationButton.Size = new System.Drawing.Size(37, 20);
            this.ClearRelationButton.TabIndex = 20;
            this.ClearRelationButton.Text = "清除";
            this.ClearRelationButton.UseVisualStyleBackColor = true;
            this.ClearRelationButton.Click += new System.EventHandler(this.ClearRelationButton_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 190);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 528;
            this.label19.Text = "收支类别：";
            // 
            // RelationIDLabel
            // 
            this.RelationIDLabel.AutoSize = true;
            this.RelationIDLabel.Location = new System.Drawing.Point(77, 343);
            this.RelationIDLabel.Name = "RelationIDLabel";
            this.RelationIDLabel.Size = new System.Drawing.Size(65, 12);
            this.RelationIDLabel.TabIndex = 509;
            this.RelationIDLabel.Text = "RelationID";
            this.RelationIDLabel.Visible = false;
            // 
            // Subject2NameTextBox
            // 
            this.Subject2NameTextBox.Location = new System.Drawing.Point(6, 205);
            this.Subject2NameTextBox.Name = "Subject2NameTextBox";
            this.Subject2NameTextBox.Size = new System.Drawing.Size(224, 21);
            this.Subject2NameTextBox.TabIndex = 12;
            // 
            // SummaryTextBox
            // 
            this.SummaryTextBox.Location = new System.Drawing.Point(6, 105);
            this.SummaryTextBox.Multiline = true;
            this.SummaryTextBox.Name = "SummaryTextBox";
            this.SummaryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SummaryTextBox.Size = new System.Drawing.Size(224, 49);
            this.SummaryTextBox.TabIndex = 6;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 36);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 12);
            this.label44.TabIndex = 407;
            this.label44.Text = "类型：";
            this.label44.Visible = false;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "记账",
            "余额",
            "日结",
            "周结",
            "月结",
            "季结",
            "年结",
            "结账",
            "累计"});
            this.TypeComboBox.Location = new System.Drawing.Point(170, 33);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(60, 20);
            this.TypeComboBox.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 414);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 533;
            this.label38.Text = "业务编号：";
            // 
            // VerificationDateTimePicker
            // 
            this.VerificationDateTimePicker.CustomFormat = "\'\'";
            this.VerificationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.VerificationDateTimePicker.Location = new System.Drawing.Point(77, 516);
            this.VerificationDateTimePicker.Name = "VerificationDateTimePicker";
            this.VerificationDateTimePicker.Size = new System.Drawing.Size(153, 21);
            this.VerificationDateTimePicker.TabIndex = 27;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 534;
            this.label17.Text = "账户：";
            // 
            // VoucherNumberTextBox
            // 
            this.VoucherNumberTextBox.Location = new System.Drawing.Point(77, 59);
            this.VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            this.VoucherNumberTextBox.Size = new System.Drawing.Size(153, 21);
            this.VoucherNumberTextBox.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 538;
            this.label25.Text = "编号：";
            // 
            // RelationTypeComboBox
            // 
            this.RelationTypeComboBox.FormattingEnabled = true;
            this.RelationTypeComboBox.Items.AddRange(new object[] {
            "",
            "个人客户",
            "企业客户",
            "供应商",
            "联系单位",
            "商品服务",
            "员工"});
            this.RelationTypeComboBox.Location = new System.Drawing.Point(77, 313);
            this.RelationTypeComboBox.Name = "RelationTypeComboBox";
            this.RelationTypeComboBox.Size = new System.Drawing.Size(153, 20);
            this.RelationTypeComboBox.TabIndex = 17;
            this.RelationTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.RelationTypeComboBox_SelectedIndexChanged);
            // 
            // VoucherDateTimePicker
            // 
            this.VoucherDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.VoucherDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.VoucherDateTimePicker.Location = new System.Drawing.Point(77, 6);
            this.VoucherDateTimePicker.Name = "VoucherDateTimePicker";
            this.VoucherDateTimePicker.Size = new System.Drawing.Size(153, 21);
            this.VoucherDateTimePicker.TabIndex = 1;
            // 
            // RelationNameTextBox
            // 
            this.RelationNameTextBox.Location = new System.Drawing.Point(6, 358);
            this.RelationNameTextBox.Name = "RelationNameTextBox";
            this.RelationNameTextBox.Size = new System.Drawing.Size(224, 21);
            this.RelationNameTextBox.TabIndex = 18;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 546);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 557;
            this.label39.Text = "还账收付：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 343);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 463;
            this.label2.Text = "关联名称：";
            // 
            // CheckupComboBox
            // 
            this.CheckupComboBox.FormattingEnabled = true;
            this.CheckupComboBox.Location = new System.Drawing.Point(77, 543);
            this.CheckupComboBox.Name = "CheckupComboBox";
            this.CheckupComboBox.Size = new System.Drawing.Size(99, 20);
            this.CheckupComboBox.TabIndex = 28;
            // 
            // VerificationCheckBox
            // 
            this.VerificationCheckBox.AutoSize = true;
            this.VerificationCheckBox.Location = new System.Drawing.Point(182, 545);
            this.VerificationCheckBox.Name = "VerificationCheckBox";
            this.VerificationCheckBox.Size = new System.Drawing.Size(48, 16);
            this.VerificationCheckBox.TabIndex = 29;
            this.VerificationCheckBox.Text = "销账";
            this.VerificationCheckBox.UseVisualStyleBackColor = true;
            this.VerificationCheckBox.CheckedChanged += new System.EventHandler(this.VerificationCheckBox_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 316);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 465;
            this.label6.Text = "关联类型：";
            // 
            // VoucherWordComboBox
            // 
            this.VoucherWordComboBox.FormattingEnabled = true;
            this.VoucherWordComboBox.Items.AddRange(new object[] {
            "收入",
            "支出",
            "应收",
            "应付",
            "存款",
            "取款"});
            this.VoucherWordComboBox.Location = new System.Drawing.Point(77, 33);
            this.VoucherWordComboBox.MaxDropDownItems = 10;
            this.VoucherWordComboBox.Name = "VoucherWordComboBox";
            this.VoucherWordComboBox.Size = new System.Drawing.Size(87, 20);
            this.VoucherWordComboBox.TabIndex = 2;
            this.VoucherWordComboBox.TextChanged += new System.EventHandler(this.VoucherWordComboBox_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(30, 36);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 541;
            this.label27.Text = "类别：";
            // 
            // BusinessNumberTextBox
            // 
            this.BusinessNumberTextBox.Location = new System.Drawing.Point(77, 411);
            this.BusinessNumberTextBox.Name = "BusinessNumberTextBox";
            this.BusinessNumberTextBox.Size = new System.Drawing.Size(153, 21);
            this.BusinessNumberTextBox.TabIndex = 22;
            // 
            // VoucherIDLabel
            // 
            this.VoucherIDLabel.AutoSize = true;
            this.VoucherIDLabel.Location = new System.Drawing.Point(53, 90);
            this.VoucherIDLabel.Name = "VoucherIDLabel";
            this.VoucherIDLabel.Size = new System.Drawing.Size(59, 12);
            this.VoucherIDLabel.TabIndex = 536;
            this.VoucherIDLabel.Text = "VoucherID";
            this.VoucherIDLabel.Visible = false;
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new System.Drawing.Point(118, 90);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(77, 12);
            this.SerialNumberLabel.TabIndex = 537;
            this.SerialNumberLabel.Text = "SerialNumber";
            this.SerialNumberLabel.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 235);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 521;
            this.label15.Text = "收入金额：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 493);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 502;
            this.label20.Text = "记账：";
            // 
            // TallyComboBox
            // 
            this.TallyComboBox.FormattingEnabled = true;
            this.TallyComboBox.Location = new System.Drawing.Point(77, 490);
            this.TallyComboBox.Name = "TallyComboBox";
            this.TallyComboBox.Size = new System.Drawing.Size(99, 20);
            this.TallyComboBox.TabIndex = 25;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 262);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 523;
            this.label16.Text = "已还金额：";
            // 
            // CreditMoneyTextBox
            // 
            this.CreditMoneyTextBox.Location = new System.Drawing.Point(77, 259);
            this.CreditMoneyTextBox.Name = "CreditMoneyTextBox";
            this.CreditMoneyTextBox.Size = new System.Drawing.Size(153, 21);
            this.CreditMoneyTextBox.TabIndex = 15;
            this.CreditMoneyTextBox.Leave += new System.EventHandler(this.DebitMoneyTextBox_Leave);
            // 
            // DebitMoneyTextBox
            // 
            this.DebitMoneyTextBox.Location = new System.Drawing.Point(77, 232);
            this.DebitMoneyTextBox.Name = "DebitMoneyTextBox";
            this.DebitMoneyTextBox.Size = new System.Drawing.Size(153, 21);
            this.DebitMoneyTextBox.TabIndex = 14;
            this.DebitMoneyTextBox.Leave += new System.EventHandler(this.DebitMoneyTextBox_Leave);
            // 
            // DiscontinuedCheckBox
            // 
            this.DiscontinuedCheckBox.AutoSize = true;
            this.DiscontinuedCheckBox.Location = new System.Drawing.Point(182, 492);
            this.DiscontinuedCheckBox.Name = "DiscontinuedCheckBox";
            this.DiscontinuedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.DiscontinuedCheckBox.TabIndex = 26;
            this.DiscontinuedCheckBox.Text = "作废";
            this.DiscontinuedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(30, 289);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 546;
            this.label29.Text = "余额：";
            // 
            // BalanceTextBox
            // 
            this.BalanceTextBox.Location = new System.Drawing.Point(77, 286);
            this.BalanceTextBox.Name = "BalanceTextBox";
            this.BalanceTextBox.Size = new System.Drawing.Size(153, 21);
            this.BalanceTextBox.TabIndex = 16;
            this.BalanceTextBox.Enter += new System.EventHandler(this.DebitMoneyTextBox_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(30, 441);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 12);
            this.label30.TabIndex = 548;
            this.label30.Text = "部门：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 467);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 490;
            this.label14.Text = "经办人：";
            // 
            // DepartmentComboBox
            // 
            this.DepartmentComboBox.FormattingEnabled = true;
            this.DepartmentComboBox.Location = new System.Drawing.Point(77, 438);
            this.DepartmentComboBox.Name = "DepartmentComboBox";
            this.DepartmentComboBox.Size = new System.Drawing.Size(153, 20);
            this.DepartmentComboBox.TabIndex = 23;
            // 
            // HandlerComboBox
            // 
            this.HandlerComboBox.FormattingEnabled = true;
            this.HandlerComboBox.Location = new System.Drawing.Point(77, 464);
            this.HandlerComboBox.Name = "HandlerComboBox";
            this.HandlerComboBox.Size = new System.Drawing.Size(153, 20);
            this.HandlerComboBox.TabIndex = 24;
            // 
            // BusinessTypeComboBox
            // 
            this.BusinessTypeComboBox.FormattingEnabled = true;
            this.BusinessTypeComboBox.Items.AddRange(new object[] {
            "",
            "采购订单",
            "采购退货",
            "销售订单",
            "销售退货",
            "企业合同",
            "工资发放"});
            this.BusinessTypeComboBox.Location = new System.Drawing.Point(77, 385);
            this.BusinessTypeComboBox.Name = "BusinessTypeComboBox";
            this.BusinessTypeComboBox.Size = new System.Drawing.Size(153, 20);
            this.BusinessTypeComboBox.TabIndex = 21;
            // 
            // AccountComboBox
            // 
            this.AccountComboBox.FormattingEnabled = true;
            this.AccountComboBox.Location = new System.Drawing.Point(77, 160);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(153, 20);
            this.AccountComboBox.TabIndex = 7;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.ExplainTextBox);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.PriceTextBox);
            this.tabPage3.Controls.Add(this.UnitComboBox);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.DirectorComboBox);
            this.tabPage3.Controls.Add(this.BursarComboBox);
            this.tabPage3.Controls.Add(this.QuantityTextBox);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.PostComboBox);
            this.tabPage3.Controls.Add(this.CheckComboBox);
            this.tabPage3.Controls.Add(this.CurrencyRateTextBox);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.CurrencyComboBox);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.FillinComboBox);
            this.tabPage3.Controls.Add(label7);
            this.tabPage3.Controls.Add(this.TreasurerComboBox);
            this.tabPage3.Controls.Add(this.BalanceDateTimePicker);
            this.tabPage3.Controls.Add(this.label45);
            this.tabPage3.Controls.Add(this.BillNumberTextBox);
            this.tabPage3.Controls.Add(this.BillTypeComboBox);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.BalanceCompanyTextBox);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.MoneyQtyTextBox);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.BalanceTypeComboBox);
            this.tabPage3.Controls.Add(this.BalanceNumberTextBox);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 383);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "结算";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 277);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 506;
            this.label22.Text = "说明：";
            // 
            // ExplainTextBox
            // 
            this.ExplainTextBox.Location = new System.Drawing.Point(6, 292);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(224, 141);
            this.ExplainTextBox.TabIndex = 22;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(30, 196);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 531;
            this.label36.Text = "价格：";
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.Location = new System.Drawing.Point(77, 193);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(153, 21);
            this.PriceTextBox.TabIndex = 14;
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Items.AddRange(new object[] {
            "",
            "个",
            "张",
            "只",
            "件",
            "箱",
            "千克",
            "米",
            "平方米"});
            this.UnitComboBox.Location = new System.Drawing.Point(167, 166);
            this.UnitComboBox.MaxDropDownItems = 21;
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(63, 20);
            this.UnitComboBox.TabIndex = 13;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(30, 169);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 528;
            this.label37.Text = "数量：";
            // 
            // DirectorComboBox
            // 
            this.DirectorComboBox.FormattingEnabled = true;
            this.DirectorComboBox.Location = new System.Drawing.Point(77, 439);
            this.DirectorComboBox.Name = "DirectorComboBox";
            this.DirectorComboBox.Size = new System.Drawing.Size(153, 20);
            this.DirectorComboBox.TabIndex = 23;
            // 
            // BursarComboBox
            // 
            this.BursarComboBox.FormattingEnabled = true;
            this.BursarComboBox.Location = new System.Drawing.Point(77, 465);
            this.BursarComboBox.Name = "BursarComboBox";
            this.BursarComboBox.Size = new System.Drawing.Size(153, 20);
            this.BursarComboBox.TabIndex = 24;
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Location = new System.Drawing.Point(77, 166);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(84, 21);
            this.QuantityTextBox.TabIndex = 12;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(30, 572);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 12);
            this.label43.TabIndex = 506;
            this.label43.Text = "过账：";
            this.label43.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(30, 468);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 551;
            this.label42.Text = "会计：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 250);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 527;
            this.label34.Text = "货币单位：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(30, 520);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 552;
            this.label31.Text = "填制：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(147, 250);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 525;
            this.label35.Text = "汇率：";
            // 
            // PostComboBox
            // 
            this.PostComboBox.FormattingEnabled = true;
            this.PostComboBox.Location = new System.Drawing.Point(77, 569);
            this.PostComboBox.Name = "PostComboBox";
            this.PostComboBox.Size = new System.Drawing.Size(153, 20);
            this.PostComboBox.TabIndex = 28;
            this.PostComboBox.Visible = false;
            // 
            // CheckComboBox
            // 
            this.CheckComboBox.FormattingEnabled = true;
            this.CheckComboBox.Location = new System.Drawing.Point(77, 543);
            this.CheckComboBox.Name = "CheckComboBox";
            this.CheckComboBox.Size = new System.Drawing.Size(153, 20);
            this.CheckComboBox.TabIndex = 27;
            // 
            // CurrencyRateTextBox
            // 
            this.CurrencyRateTextBox.Location = new System.Drawing.Point(194, 247);
            this.CurrencyRateTextBox.Name = "CurrencyRateTextBox";
            this.CurrencyRateTextBox.Size = new System.Drawing.Size(36, 21);
            this.CurrencyRateTextBox.TabIndex = 17;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(30, 494);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 552;
            this.label41.Text = "出纳：";
            // 
            // CurrencyComboBox
            // 
            this.CurrencyComboBox.FormattingEnabled = true;
            this.CurrencyComboBox.Items.AddRange(new object[] {
            "",
            "元",
            "美元",
            "英镑",
            "欧元"});
            this.CurrencyComboBox.Location = new System.Drawing.Point(77, 247);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(64, 20);
            this.CurrencyComboBox.TabIndex = 16;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(30, 546);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 550;
            this.label32.Text = "审核：";
            // 
            // FillinComboBox
            // 
            this.FillinComboBox.FormattingEnabled = true;
            this.FillinComboBox.Location = new System.Drawing.Point(77, 517);
            this.FillinComboBox.Name = "FillinComboBox";
            this.FillinComboBox.Size = new System.Drawing.Size(153, 20);
            this.FillinComboBox.TabIndex = 26;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(6, 90);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 476;
            label7.Text = "结算日期：";
            // 
            // TreasurerComboBox
            // 
            this.TreasurerComboBox.FormattingEnabled = true;
            this.TreasurerComboBox.Location = new System.Drawing.Point(77, 491);
            this.TreasurerComboBox.Name = "TreasurerComboBox";
            this.TreasurerComboBox.Size = new System.Drawing.Size(153, 20);
            this.TreasurerComboBox.TabIndex = 25;
            // 
            // BalanceDateTimePicker
            // 
            this.BalanceDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.BalanceDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BalanceDateTimePicker.Location = new System.Drawing.Point(77, 86);
            this.BalanceDateTimePicker.Name = "BalanceDateTimePicker";
            this.BalanceDateTimePicker.Size = new System.Drawing.Size(153, 21);
            this.BalanceDateTimePicker.TabIndex = 9;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 442);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 496;
            this.label45.Text = "财务主管：";
            // 
            // BillNumberTextBox
            // 
            this.BillNumberTextBox.Location = new System.Drawing.Point(77, 139);
            this.BillNumberTextBox.Name = "BillNumberTextBox";
            this.BillNumberTextBox.Size = new System.Drawing.Size(153, 21);
            this.BillNumberTextBox.TabIndex = 11;
            // 
            // BillTypeComboBox
            // 
            this.BillTypeComboBox.FormattingEnabled = true;
            this.BillTypeComboBox.Items.AddRange(new object[] {
            "",
            "现金支票",
            "转帐支票",
            "电汇凭证",
            "进帐单",
            "汇票申请书",
            "现金交款单",
            "商业承兑汇票",
            "收款收据",
            "托收凭证(邮) ",
            "结算凭证",
            "拨款凭证",
            "银行承兑汇票",
            "外贸核销单",
            "境外汇款申请书",
            "报关单",
            "其他自定义票据"});
            this.BillTypeComboBox.Location = new System.Drawing.Point(77, 113);
            this.BillTypeComboBox.MaxDropDownItems = 21;
            this.BillTypeComboBox.Name = "BillTypeComboBox";
            this.BillTypeComboBox.Size = new System.Drawing.Size(153, 20);
            this.BillTypeComboBox.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 486;
            this.label12.Text = "结算金额：";
            // 
            // BalanceCompanyTextBox
            // 
            this.BalanceCompanyTextBox.Location = new System.Drawing.Point(77, 6);
            this.BalanceCompanyTextBox.Name = "BalanceCompanyTextBox";
            this.BalanceCompanyTextBox.Size = new System.Drawing.Size(153, 21);
            this.BalanceCompanyTextBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 466;
            this.label3.Text = "结算方式：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 478;
            this.label8.Text = "结算编号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 474;
            this.label5.Text = "结算单位：";
            // 
            // MoneyQtyTextBox
            // 
            this.MoneyQtyTextBox.Location = new System.Drawing.Point(77, 220);
            this.MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            this.MoneyQtyTextBox.Size = new System.Drawing.Size(153, 21);
            this.MoneyQtyTextBox.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 116);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 480;
            this.label10.Text = "票据类型：";
            // 
            // BalanceTypeComboBox
            // 
            this.BalanceTypeComboBox.FormattingEnabled = true;
            this.BalanceTypeComboBox.Items.AddRange(new object[] {
            "",
            "现金",
            "支票",
            "现金支票",
            "转账支票",
            "汇票",
            "银行承兑汇票",
            "本票",
            "电汇",
            "同城委托"});
            this.BalanceTypeComboBox.Location = new System.Drawing.Point(77, 33);
            this.BalanceTypeComboBox.MaxDropDownItems = 21;
            this.BalanceTypeComboBox.Name = "BalanceTypeComboBox";
            this.BalanceTypeComboBox.Size = new System.Drawing.Size(153, 20);
            this.BalanceTypeComboBox.TabIndex = 7;
            // 
            // BalanceNumberTextBox
            // 
            this.BalanceNumberTextBox.Location = new System.Drawing.Point(77, 59);
            this.BalanceNumberTextBox.Name = "BalanceNumberTextBox";
            this.BalanceNumberTextBox.Size = new System.Drawing.Size(153, 21);
            this.BalanceNumberTextBox.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 482;
            this.label9.Text = "票据编号：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.MenderLabel);
            this.tabPage2.Controls.Add(remarkLabel);
            this.tabPage2.Controls.Add(accessDateLabel2);
            this.tabPage2.Controls.Add(this.CreatorLabel);
            this.tabPage2.Controls.Add(this.RemarkTextBox);
            this.tabPage2.Controls.Add(auditedDateLabel2);
            this.tabPage2.Controls.Add(this.ModifiedDateLabel);
            this.tabPage2.Controls.Add(this.AccessDateLabel);
            this.tabPage2.Controls.Add(this.CreatedDateLabel);
            this.tabPage2.Controls.Add(this.AuditedDateLabel);
            this.tabPage2.Controls.Add(label28);
            this.tabPage2.Controls.Add(menderLabel2);
            this.tabPage2.Controls.Add(modifiedDateLabel2);
            this.tabPage2.Controls.Add(creatorLabel2);
            this.tabPage2.Controls.Add(this.VisitorLabel);
            this.tabPage2.Controls.Add(this.EligibilityCheckBox);
            this.tabPage2.Controls.Add(auditorLabel2);
            this.tabPage2.Controls.Add(visitorLabel2);
            this.tabPage2.Controls.Add(createdDateLabel2);
            this.tabPage2.Controls.Add(this.AuditedCheckBox);
            this.tabPage2.Controls.Add(this.AuditorLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(252, 383);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "备注";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // MenderLabel
            // 
            this.MenderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MenderLabel.AutoSize = true;
            this.MenderLabel.Location = new System.Drawing.Point(77, 329);
            this.MenderLabel.Name = "MenderLabel";
            this.MenderLabel.Size = new System.Drawing.Size(71, 12);
            this.MenderLabel.TabIndex = 379;
            this.MenderLabel.Text = "MenderLabel";
            // 
            // remarkLabel
            // 
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(6, 9);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 396;
            remarkLabel.Text = "备注：";
            // 
            // accessDateLabel2
            // 
            accessDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            accessDateLabel2.AutoSize = true;
            accessDateLabel2.Location = new System.Drawing.Point(6, 275);
            accessDateLabel2.Name = "accessDateLabel2";
            accessDateLabel2.Size = new System.Drawing.Size(65, 12);
            accessDateLabel2.TabIndex = 392;
            accessDateLabel2.Text = "访问时间：";
            // 
            // CreatorLabel
            // 
            this.CreatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreatorLabel.AutoSize = true;
            this.CreatorLabel.Location = new System.Drawing.Point(77, 302);
            this.CreatorLabel.Name = "CreatorLabel";
            this.CreatorLabel.Size = new System.Drawing.Size(77, 12);
            this.CreatorLabel.TabIndex = 378;
            this.CreatorLabel.Text = "CreatorLabel";
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RemarkTextBox.Location = new System.Drawing.Point(6, 24);
            this.RemarkTextBox.Multiline = true;
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RemarkTextBox.Size = new System.Drawing.Size(246, 107);
            this.RemarkTextBox.TabIndex = 1;
            // 
            // auditedDateLabel2
            // 
            auditedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            auditedDateLabel2.AutoSize = true;
            auditedDateLabel2.Location = new System.Drawing.Point(6, 167);
            auditedDateLabel2.Name = "auditedDateLabel2";
            auditedDateLabel2.Size = new System.Drawing.Size(65, 12);
            auditedDateLabel2.TabIndex = 387;
            auditedDateLabel2.Text = "审核时间：";
            // 
            // ModifiedDateLabel
            // 
            this.ModifiedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModifiedDateLabel.AutoSize = true;
            this.ModifiedDateLabel.Location = new System.Drawing.Point(77, 248);
            this.ModifiedDateLabel.Name = "ModifiedDateLabel";
            this.ModifiedDateLabel.Size = new System.Drawing.Size(107, 12);
            this.ModifiedDateLabel.TabIndex = 377;
            this.ModifiedDateLabel.Text = "ModifiedDateLabel";
            // 
            // AccessDateLabel
            // 
            this.AccessDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AccessDateLabel.AutoSize = true;
            this.AccessDateLabel.Location = new System.Drawing.Point(77, 274);
            this.AccessDateLabel.Name = "AccessDateLabel";
            this.AccessDateLabel.Size = new System.Drawing.Size(65, 12);
            this.AccessDateLabel.TabIndex = 394;
            this.AccessDateLabel.Text = "AccessDate";
            // 
            // CreatedDateLabel
            // 
            this.CreatedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreatedDateLabel.AutoSize = true;
            this.CreatedDateLabel.Location = new System.Drawing.Point(77, 221);
            this.CreatedDateLabel.Name = "CreatedDateLabel";
            this.CreatedDateLabel.Size = new System.Drawing.Size(101, 12);
            this.CreatedDateLabel.TabIndex = 376;
            this.CreatedDateLabel.Text = "CreatedDateLabel";
            // 
            // AuditedDateLabel
            // 
            this.AuditedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuditedDateLabel.AutoSize = true;
            this.AuditedDateLabel.Location = new System.Drawing.Point(77, 167);
            this.AuditedDateLabel.Name = "AuditedDateLabel";
            this.AuditedDateLabel.Size = new System.Drawing.Size(71, 12);
            this.AuditedDateLabel.TabIndex = 389;
            this.AuditedDateLabel.Text = "AuditedDate";
            // 
            // label28
            // 
            label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(30, 140);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(41, 12);
            label28.TabIndex = 385;
            label28.Text = "审核：";
            // 
            // menderLabel2
            // 
            menderLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            menderLabel2.AutoSize = true;
            menderLabel2.Location = new System.Drawing.Point(18, 329);
            menderLabel2.Name = "menderLabel2";
            menderLabel2.Size = new System.Drawing.Size(53, 12);
            menderLabel2.TabIndex = 383;
            menderLabel2.Text = "修改者：";
            // 
            // modifiedDateLabel2
            // 
            modifiedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new System.Drawing.Point(6, 248);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel2.TabIndex = 381;
            modifiedDateLabel2.Text = "修改时间：";
            // 
            // creatorLabel2
            // 
            creatorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            creatorLabel2.AutoSize = true;
            creatorLabel2.Location = new System.Drawing.Point(18, 302);
            creatorLabel2.Name = "creatorLabel2";
            creatorLabel2.Size = new System.Drawing.Size(53, 12);
            creatorLabel2.TabIndex = 382;
            creatorLabel2.Text = "创建者：";
            // 
            // VisitorLabel
            // 
            this.VisitorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VisitorLabel.AutoSize = true;
            this.VisitorLabel.Location = new System.Drawing.Point(77, 356);
            this.VisitorLabel.Name = "VisitorLabel";
            this.VisitorLabel.Size = new System.Drawing.Size(47, 12);
            this.VisitorLabel.TabIndex = 395;
            this.VisitorLabel.Text = "Visitor";
            // 
            // EligibilityCheckBox
            // 
            this.EligibilityCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EligibilityCheckBox.AutoSize = true;
            this.EligibilityCheckBox.Location = new System.Drawing.Point(131, 139);
            this.EligibilityCheckBox.Name = "EligibilityCheckBox";
            this.EligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            this.EligibilityCheckBox.TabIndex = 3;
            this.EligibilityCheckBox.Text = "合格";
            // 
            // auditorLabel2
            // 
            auditorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            auditorLabel2.AutoSize = true;
            auditorLabel2.Location = new System.Drawing.Point(18, 194);
            auditorLabel2.Name = "auditorLabel2";
            auditorLabel2.Size = new System.Drawing.Size(53, 12);
            auditorLabel2.TabIndex = 390;
            auditorLabel2.Text = "审核者：";
            // 
            // visitorLabel2
            // 
            visitorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            visitorLabel2.AutoSize = true;
            visitorLabel2.Location = new System.Drawing.Point(18, 356);
            visitorLabel2.Name = "visitorLabel2";
            visitorLabel2.Size = new System.Drawing.Size(53, 12);
            visitorLabel2.TabIndex = 393;
            visitorLabel2.Text = "访问者：";
            // 
            // createdDateLabel2
            // 
            createdDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            createdDateLabel2.AutoSize = true;
            createdDateLabel2.Location = new System.Drawing.Point(6, 221);
            createdDateLabel2.Name = "createdDateLabel2";
            createdDateLabel2.Size = new System.Drawing.Size(65, 12);
            createdDateLabel2.TabIndex = 380;
            createdDateLabel2.Text = "创建时间：";
            // 
            // AuditedCheckBox
            // 
            this.AuditedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuditedCheckBox.AutoSize = true;
            this.AuditedCheckBox.Location = new System.Drawing.Point(77, 139);
            this.AuditedCheckBox.Name = "AuditedCheckBox";
            this.AuditedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.AuditedCheckBox.TabIndex = 2;
            this.AuditedCheckBox.Text = "审核";
            // 
            // AuditorLabel
            // 
            this.AuditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuditorLabel.AutoSize = true;
            this.AuditorLabel.Location = new System.Drawing.Point(77, 194);
            this.AuditorLabel.Name = "AuditorLabel";
            this.AuditorLabel.Size = new System.Drawing.Size(47, 12);
            this.AuditorLabel.TabIndex = 391;
            this.AuditorLabel.Text = "Auditor";
            // 
            // AccountIDLabel
            // 
            this.AccountIDLabel.AutoSize = true;
            this.AccountIDLabel.Location = new System.Drawing.Point(177, 8);
            this.AccountIDLabel.Name = "AccountIDLabel";
            this.AccountIDLabel.Size = new System.Drawing.Size(59, 12);
            this.AccountIDLabel.TabIndex = 376;
            this.AccountIDLabel.Text = "AccountID";
            this.AccountIDLabel.Visible = false;
            // 
            // CompanyIDLabel
            // 
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new System.Drawing.Point(112, 8);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.CompanyIDLabel.TabIndex = 375;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            // 
            // PropertyLabel
            // 
            this.PropertyLabel.AutoSize = true;
            this.PropertyLabel.Location = new System.Drawing.Point(6, 8);
            this.PropertyLabel.Name = "PropertyLabel";
            this.PropertyLabel.Size = new System.Drawing.Size(41, 12);
            this.PropertyLabel.TabIndex = 373;
            this.PropertyLabel.Text = "属性：";
            // 
            // AuditingButton
            // 
            this.AuditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuditingButton.Location = new System.Drawing.Point(92, 437);
            this.AuditingButton.Name = "AuditingButton";
            this.AuditingButton.Size = new System.Drawing.Size(75, 23);
            this.AuditingButton.TabIndex = 2;
            this.AuditingButton.Text = "审核";
            this.AuditingButton.UseVisualStyleBackColor = true;
            this.AuditingButton.Click += new System.EventHandler(this.AuditingButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(173, 437);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(173, 437);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = "取消";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Visible = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(92, 437);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Visible = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // WasteBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 473);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "WasteBook";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "简易记账";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WasteBook_FormClosing);
            this.Load += new System.EventHandler(this.WasteBook_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBookDataGridView)).EndInit();
            this.PropertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
