namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    partial class Voucher
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.Windows.Forms.Label voucherDateLabel;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label29;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Voucher));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblOtherOption = new System.Windows.Forms.Label();
            this.cbOtherColumn = new System.Windows.Forms.ComboBox();
            this.lblEqual = new System.Windows.Forms.Label();
            this.tbOtherColumnValue = new System.Windows.Forms.TextBox();
            this.cbOtherColumnValue = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.PrintButton = new System.Windows.Forms.Button();
            this.VoucherDataGridView = new System.Windows.Forms.DataGridView();
            this.ListLabel = new System.Windows.Forms.Label();
            this.NewButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.DetailDataGridView = new System.Windows.Forms.DataGridView();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.DetailIDLabel = new System.Windows.Forms.Label();
            this.BalanceButton = new System.Windows.Forms.Button();
            this.BalanceCheckBox = new System.Windows.Forms.CheckBox();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.UpButton = new System.Windows.Forms.Button();
            this.AddButton = new System.Windows.Forms.Button();
            this.DownButton = new System.Windows.Forms.Button();
            this.DelButton = new System.Windows.Forms.Button();
            this.AccountIDLabel = new System.Windows.Forms.Label();
            this.VoucherIDLabel = new System.Windows.Forms.Label();
            this.CompanyIDLabel = new System.Windows.Forms.Label();
            this.PropertyLabel = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.PropertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.PeriodTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.SelectRelationButton = new System.Windows.Forms.Button();
            this.DiscontinuedCheckBox = new System.Windows.Forms.CheckBox();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.FillinComboBox = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.VoucherNumberTextBox = new System.Windows.Forms.TextBox();
            this.ClearRelationButton = new System.Windows.Forms.Button();
            this.TreasurerComboBox = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RelationIDLabel = new System.Windows.Forms.Label();
            this.RelationNameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PostComboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TallyComboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CheckComboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.BursarComboBox = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.DirectorComboBox = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DepartmentComboBox = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.HandlerComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.AccessoryNumericUpDown = new System.Windows.Forms.NumericUpDown();
            label7 = new System.Windows.Forms.Label();
            voucherDateLabel = new System.Windows.Forms.Label();
            this.VoucherDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.VoucherWordComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RelationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.BusinessNumberTextBox = new System.Windows.Forms.TextBox();
            this.CurrencyRateTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BalanceNumberTextBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.BalanceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.BillTypeComboBox = new System.Windows.Forms.ComboBox();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.BalanceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.BalanceCompanyTextBox = new System.Windows.Forms.TextBox();
            this.BillNumberTextBox = new System.Windows.Forms.TextBox();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.QuantityTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.MoneyQtyTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            label28 = new System.Windows.Forms.Label();
            menderLabel2 = new System.Windows.Forms.Label();
            this.MenderLabel = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            this.CreatorLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            remarkLabel = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            this.ModifiedDateLabel = new System.Windows.Forms.Label();
            this.AccessDateLabel = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            this.CreatedDateLabel = new System.Windows.Forms.Label();
            this.AuditedDateLabel = new System.Windows.Forms.Label();
            this.VisitorLabel = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            this.EligibilityCheckBox = new System.Windows.Forms.CheckBox();
            auditorLabel2 = new System.Windows.Forms.Label();
            this.AuditedCheckBox = new System.Windows.Forms.CheckBox();
            this.AuditorLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.AuditingButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DebitMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRelationType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dRelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRelationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dMoneyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dExplain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dHandler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDirector = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBursar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTreasurer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dFillin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTally = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checkup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Verification = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VerificationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDiscontinued = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dMender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Accessory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Director = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bursar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Treasurer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fillin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tally = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discontinued = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailDataGridView)).BeginInit();
            this.PropertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccessoryNumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.AccountIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.VoucherIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.CompanyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.SaveButton);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.OKButton);
            this.splitContainer1.Panel2.Controls.Add(this.CancelButton);
            this.splitContainer1.Panel2.Controls.Add(this.AuditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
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
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(427, 473);
            this.splitContainer2.SplitterDistance = 124;
            this.splitContainer2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.SearchLabel);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchColumn);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchOperator);
            this.flowLayoutPanel1.Controls.Add(this.tbSearchKey);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchValue);
            this.flowLayoutPanel1.Controls.Add(this.dtpSearchDate);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEndDate);
            this.flowLayoutPanel1.Controls.Add(this.lblOtherOption);
            this.flowLayoutPanel1.Controls.Add(this.cbOtherColumn);
            this.flowLayoutPanel1.Controls.Add(this.lblEqual);
            this.flowLayoutPanel1.Controls.Add(this.tbOtherColumnValue);
            this.flowLayoutPanel1.Controls.Add(this.cbOtherColumnValue);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(403, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(403, 111);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(3, 6);
            this.SearchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(41, 12);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Text = "查找：";
            // 
            // cbSearchColumn
            // 
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "凭证日期",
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
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(226, 3);
            this.tbSearchKey.MinimumSize = new System.Drawing.Size(121, 21);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 3;
            this.tbSearchKey.Visible = false;
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.DisplayMember = "CustomerID";
            this.cbSearchValue.FormattingEnabled = true;
            this.cbSearchValue.Location = new System.Drawing.Point(3, 30);
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 4;
            this.cbSearchValue.ValueMember = "CustomerID";
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(159, 30);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 5;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(315, 33);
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
            this.dtpEndDate.Location = new System.Drawing.Point(3, 57);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 6;
            this.dtpEndDate.Visible = false;
            // 
            // lblOtherOption
            // 
            this.lblOtherOption.AutoSize = true;
            this.lblOtherOption.Location = new System.Drawing.Point(159, 60);
            this.lblOtherOption.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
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
            "凭证字",
            "凭证号",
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
            "记账"});
            this.cbOtherColumn.Location = new System.Drawing.Point(230, 57);
            this.cbOtherColumn.MaxDropDownItems = 21;
            this.cbOtherColumn.Name = "cbOtherColumn";
            this.cbOtherColumn.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumn.TabIndex = 7;
            this.cbOtherColumn.SelectedIndexChanged += new System.EventHandler(this.cbOtherColumn_SelectedIndexChanged);
            // 
            // lblEqual
            // 
            this.lblEqual.AutoSize = true;
            this.lblEqual.Location = new System.Drawing.Point(336, 60);
            this.lblEqual.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(29, 12);
            this.lblEqual.TabIndex = 66;
            this.lblEqual.Text = "等于";
            this.lblEqual.Visible = false;
            // 
            // tbOtherColumnValue
            // 
            this.tbOtherColumnValue.Location = new System.Drawing.Point(3, 84);
            this.tbOtherColumnValue.Name = "tbOtherColumnValue";
            this.tbOtherColumnValue.Size = new System.Drawing.Size(150, 21);
            this.tbOtherColumnValue.TabIndex = 8;
            this.tbOtherColumnValue.Visible = false;
            // 
            // cbOtherColumnValue
            // 
            this.cbOtherColumnValue.FormattingEnabled = true;
            this.cbOtherColumnValue.Location = new System.Drawing.Point(159, 84);
            this.cbOtherColumnValue.MaxDropDownItems = 21;
            this.cbOtherColumnValue.Name = "cbOtherColumnValue";
            this.cbOtherColumnValue.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumnValue.TabIndex = 9;
            this.cbOtherColumnValue.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(265, 84);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.PrintButton);
            this.splitContainer3.Panel1.Controls.Add(this.NewButton);
            this.splitContainer3.Panel1.Controls.Add(this.VoucherDataGridView);
            this.splitContainer3.Panel1.Controls.Add(this.ListLabel);
            this.splitContainer3.Panel1.Controls.Add(this.DeleteButton);
            this.splitContainer3.Panel1.Controls.Add(this.lblResult);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.DetailDataGridView);
            this.splitContainer3.Panel2.Controls.Add(this.UpdateButton);
            this.splitContainer3.Panel2.Controls.Add(this.DetailIDLabel);
            this.splitContainer3.Panel2.Controls.Add(this.BalanceButton);
            this.splitContainer3.Panel2.Controls.Add(this.BalanceCheckBox);
            this.splitContainer3.Panel2.Controls.Add(this.TotalLabel);
            this.splitContainer3.Panel2.Controls.Add(this.label13);
            this.splitContainer3.Panel2.Controls.Add(this.UpButton);
            this.splitContainer3.Panel2.Controls.Add(this.AddButton);
            this.splitContainer3.Panel2.Controls.Add(this.DownButton);
            this.splitContainer3.Panel2.Controls.Add(this.DelButton);
            this.splitContainer3.Size = new System.Drawing.Size(427, 345);
            this.splitContainer3.SplitterDistance = 144;
            this.splitContainer3.TabIndex = 0;
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.Location = new System.Drawing.Point(258, 116);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 5;
            this.PrintButton.Text = "打印";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // VoucherDataGridView
            // 
            this.VoucherDataGridView.AllowUserToAddRows = false;
            this.VoucherDataGridView.AllowUserToDeleteRows = false;
            this.VoucherDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VoucherDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VoucherID,
            this.CompanyID,
            this.AccountID,
            this.VoucherDate,
            this.VoucherWord,
            this.VoucherNumber,
            this.Period,
            this.Type,
            this.Category,
            this.RelationType,
            this.RelationID,
            this.RelationName,
            this.BusinessNumber,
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
            this.Accessory,
            this.Department,
            this.Handler,
            this.Director,
            this.Bursar,
            this.Treasurer,
            this.Fillin,
            this.Check,
            this.Tally,
            this.Post,
            this.Discontinued,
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
            this.VoucherDataGridView.Location = new System.Drawing.Point(11, 18);
            this.VoucherDataGridView.Name = "VoucherDataGridView";
            this.VoucherDataGridView.ReadOnly = true;
            this.VoucherDataGridView.RowTemplate.Height = 23;
            this.VoucherDataGridView.Size = new System.Drawing.Size(403, 92);
            this.VoucherDataGridView.TabIndex = 1;
            this.VoucherDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.VoucherDataGridView_RowEnter);
            // 
            // ListLabel
            // 
            this.ListLabel.AutoSize = true;
            this.ListLabel.Location = new System.Drawing.Point(11, 3);
            this.ListLabel.Name = "ListLabel";
            this.ListLabel.Size = new System.Drawing.Size(65, 12);
            this.ListLabel.TabIndex = 218;
            this.ListLabel.Text = "凭证列表：";
            // 
            // NewButton
            // 
            this.NewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NewButton.Location = new System.Drawing.Point(11, 116);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(75, 23);
            this.NewButton.TabIndex = 2;
            this.NewButton.Text = "新建凭证";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteButton.Location = new System.Drawing.Point(339, 116);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 6;
            this.DeleteButton.Text = "删除凭证";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(82, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(59, 12);
            this.lblResult.TabIndex = 11;
            this.lblResult.Text = "lblResult";
            // 
            // DetailDataGridView
            // 
            this.DetailDataGridView.AllowUserToAddRows = false;
            this.DetailDataGridView.AllowUserToDeleteRows = false;
            this.DetailDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailID,
            this.dVoucherID,
            this.SerialNumber,
            this.dVoucherDate,
            this.dVoucherWord,
            this.dVoucherNumber,
            this.SubNumber,
            this.dPeriod,
            this.dType,
            this.dCategory,
            this.Summary,
            this.SubjectID,
            this.SubjectCode,
            this.SubjectName,
            this.Subject2ID,
            this.Direction,
            this.DebitMoney,
            this.CreditMoney,
            this.Balance,
            this.dDepartment,
            this.dHandler,
            this.dDirector,
            this.dBursar,
            this.dTreasurer,
            this.dFillin,
            this.dCheck,
            this.dTally,
            this.dPost,
            this.Checkup,
            this.Verification,
            this.VerificationDate,
            this.dDiscontinued,
            this.dRemark,
            this.dRelationType,
            this.dRelationID,
            this.dRelationName,
            this.BusinessType,
            this.dBusinessNumber,
            this.dBalanceCompany,
            this.dBalanceType,
            this.dBalanceNumber,
            this.dBalanceDate,
            this.dBillType,
            this.dBillNumber,
            this.dQuantity,
            this.dUnit,
            this.dPrice,
            this.dMoneyQty,
            this.dCurrency,
            this.dCurrencyRate,
            this.dExplain,
            this.dCreatedDate,
            this.dCreator,
            this.dModifiedDate,
            this.dMender});
            this.DetailDataGridView.Location = new System.Drawing.Point(11, 15);
            this.DetailDataGridView.Name = "DetailDataGridView";
            this.DetailDataGridView.RowTemplate.Height = 23;
            this.DetailDataGridView.Size = new System.Drawing.Size(403, 111);
            this.DetailDataGridView.TabIndex = 1;
            this.DetailDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailDataGridView_CellValueChanged);
            this.DetailDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailDataGridView_RowEnter);
            this.DetailDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailDataGridView_CellDoubleClick);
            this.DetailDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailDataGridView_DataError);
            this.DetailDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailDataGridView_CellEnter);
            // 
            // UpdateButton
            // 
            this.UpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpdateButton.Location = new System.Drawing.Point(92, 161);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(75, 23);
            this.UpdateButton.TabIndex = 6;
            this.UpdateButton.Text = "保存项目";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // DetailIDLabel
            // 
            this.DetailIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailIDLabel.AutoSize = true;
            this.DetailIDLabel.Location = new System.Drawing.Point(361, 0);
            this.DetailIDLabel.Name = "DetailIDLabel";
            this.DetailIDLabel.Size = new System.Drawing.Size(53, 12);
            this.DetailIDLabel.TabIndex = 230;
            this.DetailIDLabel.Text = "DetailID";
            this.DetailIDLabel.Visible = false;
            // 
            // BalanceButton
            // 
            this.BalanceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BalanceButton.Location = new System.Drawing.Point(254, 132);
            this.BalanceButton.Name = "BalanceButton";
            this.BalanceButton.Size = new System.Drawing.Size(75, 23);
            this.BalanceButton.TabIndex = 3;
            this.BalanceButton.Text = "试算平衡";
            this.BalanceButton.UseVisualStyleBackColor = true;
            this.BalanceButton.Visible = false;
            // 
            // BalanceCheckBox
            // 
            this.BalanceCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BalanceCheckBox.AutoSize = true;
            this.BalanceCheckBox.Checked = true;
            this.BalanceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BalanceCheckBox.Location = new System.Drawing.Point(366, 136);
            this.BalanceCheckBox.Name = "BalanceCheckBox";
            this.BalanceCheckBox.Size = new System.Drawing.Size(48, 16);
            this.BalanceCheckBox.TabIndex = 4;
            this.BalanceCheckBox.Text = "平衡";
            this.BalanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // TotalLabel
            // 
            this.TotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TotalLabel.AutoSize = true;
            this.TotalLabel.Location = new System.Drawing.Point(11, 137);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(221, 12);
            this.TotalLabel.TabIndex = 2;
            this.TotalLabel.Text = "合计：借方金额：0元，贷方金额：0元。";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 226;
            this.label13.Text = "凭证明细：";
            // 
            // UpButton
            // 
            this.UpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpButton.Location = new System.Drawing.Point(173, 161);
            this.UpButton.Name = "UpButton";
            this.UpButton.Size = new System.Drawing.Size(75, 23);
            this.UpButton.TabIndex = 7;
            this.UpButton.Text = "上移";
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddButton.Location = new System.Drawing.Point(11, 161);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 5;
            this.AddButton.Text = "添加项目";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // DownButton
            // 
            this.DownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DownButton.Location = new System.Drawing.Point(254, 161);
            this.DownButton.Name = "DownButton";
            this.DownButton.Size = new System.Drawing.Size(75, 23);
            this.DownButton.TabIndex = 8;
            this.DownButton.Text = "下移";
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // DelButton
            // 
            this.DelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelButton.Location = new System.Drawing.Point(339, 161);
            this.DelButton.Name = "DelButton";
            this.DelButton.Size = new System.Drawing.Size(75, 23);
            this.DelButton.TabIndex = 9;
            this.DelButton.Text = "删除项目";
            this.DelButton.UseVisualStyleBackColor = true;
            this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
            // 
            // AccountIDLabel
            // 
            this.AccountIDLabel.AutoSize = true;
            this.AccountIDLabel.Location = new System.Drawing.Point(186, 8);
            this.AccountIDLabel.Name = "AccountIDLabel";
            this.AccountIDLabel.Size = new System.Drawing.Size(59, 12);
            this.AccountIDLabel.TabIndex = 372;
            this.AccountIDLabel.Text = "AccountID";
            this.AccountIDLabel.Visible = false;
            // 
            // VoucherIDLabel
            // 
            this.VoucherIDLabel.AutoSize = true;
            this.VoucherIDLabel.Location = new System.Drawing.Point(50, 8);
            this.VoucherIDLabel.Name = "VoucherIDLabel";
            this.VoucherIDLabel.Size = new System.Drawing.Size(59, 12);
            this.VoucherIDLabel.TabIndex = 370;
            this.VoucherIDLabel.Text = "VoucherID";
            this.VoucherIDLabel.Visible = false;
            // 
            // CompanyIDLabel
            // 
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new System.Drawing.Point(121, 8);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.CompanyIDLabel.TabIndex = 371;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            // 
            // PropertyLabel
            // 
            this.PropertyLabel.AutoSize = true;
            this.PropertyLabel.Location = new System.Drawing.Point(3, 8);
            this.PropertyLabel.Name = "PropertyLabel";
            this.PropertyLabel.Size = new System.Drawing.Size(41, 12);
            this.PropertyLabel.TabIndex = 369;
            this.PropertyLabel.Text = "属性：";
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
            this.PropertyTabControl.Location = new System.Drawing.Point(1, 23);
            this.PropertyTabControl.Name = "PropertyTabControl";
            this.PropertyTabControl.SelectedIndex = 0;
            this.PropertyTabControl.Size = new System.Drawing.Size(259, 408);
            this.PropertyTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.TypeComboBox);
            this.tabPage1.Controls.Add(this.PeriodTextBox);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(label29);
            this.tabPage1.Controls.Add(this.SelectRelationButton);
            this.tabPage1.Controls.Add(this.DiscontinuedCheckBox);
            this.tabPage1.Controls.Add(this.ExplainTextBox);
            this.tabPage1.Controls.Add(this.FillinComboBox);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.VoucherNumberTextBox);
            this.tabPage1.Controls.Add(this.ClearRelationButton);
            this.tabPage1.Controls.Add(this.TreasurerComboBox);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.RelationIDLabel);
            this.tabPage1.Controls.Add(this.RelationNameTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.PostComboBox);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.TallyComboBox);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.CheckComboBox);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.BursarComboBox);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.DirectorComboBox);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.DepartmentComboBox);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.HandlerComboBox);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.AccessoryNumericUpDown);
            this.tabPage1.Controls.Add(voucherDateLabel);
            this.tabPage1.Controls.Add(this.VoucherDateTimePicker);
            this.tabPage1.Controls.Add(this.VoucherWordComboBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.RelationTypeComboBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(251, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(30, 526);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 513;
            this.label31.Text = "类型：";
            this.label31.Visible = false;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "记账",
            "年初余额",
            "期初累计"});
            this.TypeComboBox.Location = new System.Drawing.Point(77, 523);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(152, 20);
            this.TypeComboBox.TabIndex = 6;
            this.TypeComboBox.Text = "记账";
            this.TypeComboBox.Visible = false;
            // 
            // PeriodTextBox
            // 
            this.PeriodTextBox.Location = new System.Drawing.Point(77, 60);
            this.PeriodTextBox.Name = "PeriodTextBox";
            this.PeriodTextBox.Size = new System.Drawing.Size(37, 21);
            this.PeriodTextBox.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 63);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 512;
            this.label23.Text = "会计期间：";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(6, 377);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(41, 12);
            label29.TabIndex = 398;
            label29.Text = "说明：";
            // 
            // SelectRelationButton
            // 
            this.SelectRelationButton.Location = new System.Drawing.Point(149, 140);
            this.SelectRelationButton.Name = "SelectRelationButton";
            this.SelectRelationButton.Size = new System.Drawing.Size(37, 20);
            this.SelectRelationButton.TabIndex = 10;
            this.SelectRelationButton.Text = "选择";
            this.SelectRelationButton.UseVisualStyleBackColor = true;
            this.SelectRelationButton.Click += new System.EventHandler(this.SelectRelationButton_Click);
            // 
            // DiscontinuedCheckBox
            // 
            this.DiscontinuedCheckBox.AutoSize = true;
            this.DiscontinuedCheckBox.Location = new System.Drawing.Point(181, 350);
            this.DiscontinuedCheckBox.Name = "DiscontinuedCheckBox";
            this.DiscontinuedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.DiscontinuedCheckBox.TabIndex = 20;
            this.DiscontinuedCheckBox.Text = "作废";
            this.DiscontinuedCheckBox.UseVisualStyleBackColor = true;
            // 
            // ExplainTextBox
            // 
            this.ExplainTextBox.Location = new System.Drawing.Point(8, 392);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(221, 176);
            this.ExplainTextBox.TabIndex = 22;
            // 
            // FillinComboBox
            // 
            this.FillinComboBox.FormattingEnabled = true;
            this.FillinComboBox.Location = new System.Drawing.Point(77, 296);
            this.FillinComboBox.Name = "FillinComboBox";
            this.FillinComboBox.Size = new System.Drawing.Size(152, 20);
            this.FillinComboBox.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(30, 299);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 506;
            this.label22.Text = "填制：";
            // 
            // VoucherNumberTextBox
            // 
            this.VoucherNumberTextBox.Location = new System.Drawing.Point(179, 33);
            this.VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            this.VoucherNumberTextBox.Size = new System.Drawing.Size(50, 21);
            this.VoucherNumberTextBox.TabIndex = 3;
            // 
            // ClearRelationButton
            // 
            this.ClearRelationButton.Location = new System.Drawing.Point(192, 140);
            this.ClearRelationButton.Name = "ClearRelationButton";
            this.ClearRelationButton.Size = new System.Drawing.Size(37, 20);
            this.ClearRelationButton.TabIndex = 11;
            this.ClearRelationButton.Text = "清除";
            this.ClearRelationButton.UseVisualStyleBackColor = true;
            this.ClearRelationButton.Click += new System.EventHandler(this.ClearRelationButton_Click);
            // 
            // TreasurerComboBox
            // 
            this.TreasurerComboBox.FormattingEnabled = true;
            this.TreasurerComboBox.Location = new System.Drawing.Point(77, 270);
            this.TreasurerComboBox.Name = "TreasurerComboBox";
            this.TreasurerComboBox.Size = new System.Drawing.Size(152, 20);
            this.TreasurerComboBox.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 273);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 498;
            this.label18.Text = "出纳：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(144, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 461;
            this.label1.Text = "号：";
            // 
            // RelationIDLabel
            // 
            this.RelationIDLabel.AutoSize = true;
            this.RelationIDLabel.Location = new System.Drawing.Point(78, 144);
            this.RelationIDLabel.Name = "RelationIDLabel";
            this.RelationIDLabel.Size = new System.Drawing.Size(65, 12);
            this.RelationIDLabel.TabIndex = 509;
            this.RelationIDLabel.Text = "RelationID";
            this.RelationIDLabel.Visible = false;
            // 
            // RelationNameTextBox
            // 
            this.RelationNameTextBox.Location = new System.Drawing.Point(77, 113);
            this.RelationNameTextBox.Name = "RelationNameTextBox";
            this.RelationNameTextBox.Size = new System.Drawing.Size(152, 21);
            this.RelationNameTextBox.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 463;
            this.label2.Text = "关联编号：";
            // 
            // PostComboBox
            // 
            this.PostComboBox.FormattingEnabled = true;
            this.PostComboBox.Location = new System.Drawing.Point(77, 374);
            this.PostComboBox.Name = "PostComboBox";
            this.PostComboBox.Size = new System.Drawing.Size(152, 20);
            this.PostComboBox.TabIndex = 21;
            this.PostComboBox.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(30, 377);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 504;
            this.label21.Text = "过账：";
            this.label21.Visible = false;
            // 
            // TallyComboBox
            // 
            this.TallyComboBox.FormattingEnabled = true;
            this.TallyComboBox.Location = new System.Drawing.Point(77, 348);
            this.TallyComboBox.Name = "TallyComboBox";
            this.TallyComboBox.Size = new System.Drawing.Size(98, 20);
            this.TallyComboBox.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 351);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 502;
            this.label20.Text = "记账：";
            // 
            // CheckComboBox
            // 
            this.CheckComboBox.FormattingEnabled = true;
            this.CheckComboBox.Location = new System.Drawing.Point(77, 322);
            this.CheckComboBox.Name = "CheckComboBox";
            this.CheckComboBox.Size = new System.Drawing.Size(152, 20);
            this.CheckComboBox.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(30, 325);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 500;
            this.label19.Text = "审核：";
            // 
            // BursarComboBox
            // 
            this.BursarComboBox.FormattingEnabled = true;
            this.BursarComboBox.Location = new System.Drawing.Point(77, 244);
            this.BursarComboBox.Name = "BursarComboBox";
            this.BursarComboBox.Size = new System.Drawing.Size(152, 20);
            this.BursarComboBox.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 247);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 496;
            this.label17.Text = "会计：";
            // 
            // DirectorComboBox
            // 
            this.DirectorComboBox.FormattingEnabled = true;
            this.DirectorComboBox.Location = new System.Drawing.Point(77, 218);
            this.DirectorComboBox.Name = "DirectorComboBox";
            this.DirectorComboBox.Size = new System.Drawing.Size(152, 20);
            this.DirectorComboBox.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 221);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 494;
            this.label16.Text = "财务主管：";
            // 
            // DepartmentComboBox
            // 
            this.DepartmentComboBox.FormattingEnabled = true;
            this.DepartmentComboBox.Location = new System.Drawing.Point(77, 166);
            this.DepartmentComboBox.Name = "DepartmentComboBox";
            this.DepartmentComboBox.Size = new System.Drawing.Size(152, 20);
            this.DepartmentComboBox.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 169);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 492;
            this.label15.Text = "部门：";
            // 
            // HandlerComboBox
            // 
            this.HandlerComboBox.FormattingEnabled = true;
            this.HandlerComboBox.Location = new System.Drawing.Point(77, 192);
            this.HandlerComboBox.Name = "HandlerComboBox";
            this.HandlerComboBox.Size = new System.Drawing.Size(152, 20);
            this.HandlerComboBox.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 195);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 490;
            this.label14.Text = "经办人：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(120, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 485;
            this.label11.Text = "附件数：";
            // 
            // AccessoryNumericUpDown
            // 
            this.AccessoryNumericUpDown.Location = new System.Drawing.Point(179, 60);
            this.AccessoryNumericUpDown.Name = "AccessoryNumericUpDown";
            this.AccessoryNumericUpDown.Size = new System.Drawing.Size(50, 21);
            this.AccessoryNumericUpDown.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(6, 117);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 476;
            label7.Text = "结算日期：";
            // 
            // voucherDateLabel
            // 
            voucherDateLabel.AutoSize = true;
            voucherDateLabel.Location = new System.Drawing.Point(6, 10);
            voucherDateLabel.Name = "birthDateLabel";
            voucherDateLabel.Size = new System.Drawing.Size(65, 12);
            voucherDateLabel.TabIndex = 472;
            voucherDateLabel.Text = "凭证日期：";
            // 
            // VoucherDateTimePicker
            // 
            this.VoucherDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.VoucherDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.VoucherDateTimePicker.Location = new System.Drawing.Point(77, 6);
            this.VoucherDateTimePicker.Name = "VoucherDateTimePicker";
            this.VoucherDateTimePicker.Size = new System.Drawing.Size(152, 21);
            this.VoucherDateTimePicker.TabIndex = 1;
            // 
            // VoucherWordComboBox
            // 
            this.VoucherWordComboBox.FormattingEnabled = true;
            this.VoucherWordComboBox.Items.AddRange(new object[] {
            "",
            "记",
            "收",
            "付",
            "转",
            "现",
            "银",
            "现收",
            "现付",
            "银收",
            "银付"});
            this.VoucherWordComboBox.Location = new System.Drawing.Point(77, 33);
            this.VoucherWordComboBox.MaxDropDownItems = 10;
            this.VoucherWordComboBox.Name = "VoucherWordComboBox";
            this.VoucherWordComboBox.Size = new System.Drawing.Size(61, 20);
            this.VoucherWordComboBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 471;
            this.label4.Text = "凭证字：";
            // 
            // RelationTypeComboBox
            // 
            this.RelationTypeComboBox.FormattingEnabled = true;
            this.RelationTypeComboBox.Items.AddRange(new object[] {
            "",
            "采购订单",
            "采购退货",
            "销售订单",
            "销售退货",
            "企业合同",
            "工资发放"});
            this.RelationTypeComboBox.Location = new System.Drawing.Point(77, 87);
            this.RelationTypeComboBox.Name = "RelationTypeComboBox";
            this.RelationTypeComboBox.Size = new System.Drawing.Size(152, 20);
            this.RelationTypeComboBox.TabIndex = 8;
            this.RelationTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.RelationTypeComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 465;
            this.label6.Text = "关联类型：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.BusinessNumberTextBox);
            this.tabPage3.Controls.Add(this.CurrencyRateTextBox);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.BalanceNumberTextBox);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(label7);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.PriceTextBox);
            this.tabPage3.Controls.Add(this.BalanceDateTimePicker);
            this.tabPage3.Controls.Add(this.BillTypeComboBox);
            this.tabPage3.Controls.Add(this.UnitComboBox);
            this.tabPage3.Controls.Add(this.BalanceTypeComboBox);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.BalanceCompanyTextBox);
            this.tabPage3.Controls.Add(this.BillNumberTextBox);
            this.tabPage3.Controls.Add(this.CurrencyComboBox);
            this.tabPage3.Controls.Add(this.QuantityTextBox);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.MoneyQtyTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(251, 383);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "结算";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 277);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 523;
            this.label27.Text = "货币单位：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 524;
            this.label30.Text = "业务编号：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(147, 277);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 521;
            this.label26.Text = "汇率：";
            // 
            // BusinessNumberTextBox
            // 
            this.BusinessNumberTextBox.Location = new System.Drawing.Point(77, 6);
            this.BusinessNumberTextBox.Name = "BusinessNumberTextBox";
            this.BusinessNumberTextBox.Size = new System.Drawing.Size(152, 21);
            this.BusinessNumberTextBox.TabIndex = 1;
            // 
            // CurrencyRateTextBox
            // 
            this.CurrencyRateTextBox.Location = new System.Drawing.Point(194, 274);
            this.CurrencyRateTextBox.Name = "CurrencyRateTextBox";
            this.CurrencyRateTextBox.Size = new System.Drawing.Size(35, 21);
            this.CurrencyRateTextBox.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 478;
            this.label8.Text = "结算编号：";
            // 
            // BalanceNumberTextBox
            // 
            this.BalanceNumberTextBox.Location = new System.Drawing.Point(77, 86);
            this.BalanceNumberTextBox.Name = "BalanceNumberTextBox";
            this.BalanceNumberTextBox.Size = new System.Drawing.Size(152, 21);
            this.BalanceNumberTextBox.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 223);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 519;
            this.label25.Text = "价格：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 466;
            this.label3.Text = "结算方式：";
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.Location = new System.Drawing.Point(77, 220);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(152, 21);
            this.PriceTextBox.TabIndex = 10;
            // 
            // BalanceDateTimePicker
            // 
            this.BalanceDateTimePicker.CustomFormat = "yyy-MM-dd HH:mm:ss";
            this.BalanceDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BalanceDateTimePicker.Location = new System.Drawing.Point(77, 113);
            this.BalanceDateTimePicker.Name = "BalanceDateTimePicker";
            this.BalanceDateTimePicker.Size = new System.Drawing.Size(152, 21);
            this.BalanceDateTimePicker.TabIndex = 5;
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
            this.BillTypeComboBox.Location = new System.Drawing.Point(77, 140);
            this.BillTypeComboBox.MaxDropDownItems = 21;
            this.BillTypeComboBox.Name = "BillTypeComboBox";
            this.BillTypeComboBox.Size = new System.Drawing.Size(152, 20);
            this.BillTypeComboBox.TabIndex = 6;
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Items.AddRange(new object[] {
            "",
            "个",
            "张",
            "件",
            "只",
            "箱",
            "千克",
            "米",
            "平方米"});
            this.UnitComboBox.Location = new System.Drawing.Point(167, 193);
            this.UnitComboBox.MaxDropDownItems = 21;
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(62, 20);
            this.UnitComboBox.TabIndex = 9;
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
            this.BalanceTypeComboBox.Location = new System.Drawing.Point(77, 60);
            this.BalanceTypeComboBox.MaxDropDownItems = 21;
            this.BalanceTypeComboBox.Name = "BalanceTypeComboBox";
            this.BalanceTypeComboBox.Size = new System.Drawing.Size(152, 20);
            this.BalanceTypeComboBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 480;
            this.label10.Text = "票据类型：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 474;
            this.label5.Text = "结算单位：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(30, 196);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 516;
            this.label24.Text = "数量：";
            // 
            // BalanceCompanyTextBox
            // 
            this.BalanceCompanyTextBox.Location = new System.Drawing.Point(77, 33);
            this.BalanceCompanyTextBox.Name = "BalanceCompanyTextBox";
            this.BalanceCompanyTextBox.Size = new System.Drawing.Size(152, 21);
            this.BalanceCompanyTextBox.TabIndex = 2;
            // 
            // BillNumberTextBox
            // 
            this.BillNumberTextBox.Location = new System.Drawing.Point(77, 166);
            this.BillNumberTextBox.Name = "BillNumberTextBox";
            this.BillNumberTextBox.Size = new System.Drawing.Size(152, 21);
            this.BillNumberTextBox.TabIndex = 7;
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
            this.CurrencyComboBox.Location = new System.Drawing.Point(77, 274);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(64, 20);
            this.CurrencyComboBox.TabIndex = 12;
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Location = new System.Drawing.Point(77, 193);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(84, 21);
            this.QuantityTextBox.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 250);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 486;
            this.label12.Text = "结算金额：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 482;
            this.label9.Text = "票据编号：";
            // 
            // MoneyQtyTextBox
            // 
            this.MoneyQtyTextBox.Location = new System.Drawing.Point(77, 247);
            this.MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            this.MoneyQtyTextBox.Size = new System.Drawing.Size(152, 21);
            this.MoneyQtyTextBox.TabIndex = 11;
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
            this.tabPage2.Size = new System.Drawing.Size(251, 383);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "备注";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            this.RemarkTextBox.Location = new System.Drawing.Point(8, 24);
            this.RemarkTextBox.Multiline = true;
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RemarkTextBox.Size = new System.Drawing.Size(235, 107);
            this.RemarkTextBox.TabIndex = 1;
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
            // CreatedDateLabel
            // 
            this.CreatedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreatedDateLabel.AutoSize = true;
            this.CreatedDateLabel.Location = new System.Drawing.Point(77, 222);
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
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "序号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Width = 54;
            // 
            // Summary
            // 
            this.Summary.DataPropertyName = "Summary";
            this.Summary.HeaderText = "摘要";
            this.Summary.Name = "Summary";
            this.Summary.Width = 150;
            // 
            // SubNumber
            // 
            this.SubNumber.DataPropertyName = "SubNumber";
            this.SubNumber.HeaderText = "分录号";
            this.SubNumber.Name = "SubNumber";
            this.SubNumber.Visible = false;
            this.SubNumber.Width = 66;
            // 
            // Direction
            // 
            this.Direction.DataPropertyName = "Direction";
            this.Direction.HeaderText = "方向";
            this.Direction.Items.AddRange(new object[] {
            "",
            "借",
            "贷",
            "平"});
            this.Direction.Name = "Direction";
            this.Direction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Direction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Direction.Width = 54;
            // 
            // DebitMoney
            // 
            this.DebitMoney.DataPropertyName = "DebitMoney";
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = null;
            this.DebitMoney.DefaultCellStyle = dataGridViewCellStyle1;
            this.DebitMoney.HeaderText = "借方金额";
            this.DebitMoney.Name = "DebitMoney";
            this.DebitMoney.ReadOnly = true;
            // 
            // CreditMoney
            // 
            this.CreditMoney.DataPropertyName = "CreditMoney";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.CreditMoney.DefaultCellStyle = dataGridViewCellStyle2;
            this.CreditMoney.HeaderText = "贷方金额";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            this.Balance.HeaderText = "余额";
            this.Balance.Name = "Balance";
            this.Balance.Visible = false;
            // 
            // SubjectID
            // 
            this.SubjectID.DataPropertyName = "SubjectID";
            this.SubjectID.HeaderText = "科目ID";
            this.SubjectID.Name = "SubjectID";
            this.SubjectID.Visible = false;
            // 
            // Subject2ID
            // 
            this.Subject2ID.DataPropertyName = "Subject2ID";
            this.Subject2ID.HeaderText = "对方科目ID";
            this.Subject2ID.Name = "Subject2ID";
            this.Subject2ID.Visible = false;
            this.Subject2ID.Width = 90;
            // 
            // dVoucherID
            // 
            this.dVoucherID.DataPropertyName = "VoucherID";
            this.dVoucherID.HeaderText = "凭证ID";
            this.dVoucherID.Name = "dVoucherID";
            this.dVoucherID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dVoucherID.Visible = false;
            // 
            // DetailID
            // 
            this.DetailID.DataPropertyName = "DetailID";
            this.DetailID.HeaderText = "明细ID";
            this.DetailID.Name = "DetailID";
            this.DetailID.Visible = false;
            // 
            // SubjectCode
            // 
            this.SubjectCode.DataPropertyName = "SubjectCode";
            this.SubjectCode.HeaderText = "科目代码";
            this.SubjectCode.Name = "SubjectCode";
            this.SubjectCode.ReadOnly = true;
            this.SubjectCode.Width = 102;
            // 
            // SubjectName
            // 
            this.SubjectName.DataPropertyName = "SubjectName";
            this.SubjectName.HeaderText = "科目名称";
            this.SubjectName.Name = "SubjectName";
            this.SubjectName.ReadOnly = true;
            this.SubjectName.Width = 150;
            // 
            // dVoucherDate
            // 
            this.dVoucherDate.DataPropertyName = "VoucherDate";
            this.dVoucherDate.HeaderText = "凭证日期";
            this.dVoucherDate.Name = "dVoucherDate";
            this.dVoucherDate.Visible = false;
            this.dVoucherDate.Width = 102;
            // 
            // dVoucherWord
            // 
            this.dVoucherWord.DataPropertyName = "VoucherWord";
            this.dVoucherWord.HeaderText = "凭证字";
            this.dVoucherWord.Name = "dVoucherWord";
            this.dVoucherWord.Visible = false;
            this.dVoucherWord.Width = 66;
            // 
            // dVoucherNumber
            // 
            this.dVoucherNumber.DataPropertyName = "VoucherNumber";
            this.dVoucherNumber.HeaderText = "凭证号";
            this.dVoucherNumber.Name = "dVoucherNumber";
            this.dVoucherNumber.Visible = false;
            this.dVoucherNumber.Width = 66;
            // 
            // dPeriod
            // 
            this.dPeriod.DataPropertyName = "Period";
            this.dPeriod.HeaderText = "期间";
            this.dPeriod.Name = "dPeriod";
            this.dPeriod.Visible = false;
            this.dPeriod.Width = 54;
            // 
            // dType
            // 
            this.dType.DataPropertyName = "Type";
            this.dType.HeaderText = "类型";
            this.dType.Name = "dType";
            this.dType.Visible = false;
            // 
            // dCategory
            // 
            this.dCategory.DataPropertyName = "Category";
            this.dCategory.HeaderText = "类别";
            this.dCategory.Name = "dCategory";
            this.dCategory.Visible = false;
            this.dCategory.Width = 66;
            // 
            // dRelationType
            // 
            this.dRelationType.DataPropertyName = "RelationType";
            this.dRelationType.HeaderText = "关联类型";
            this.dRelationType.Items.AddRange(new object[] {
            "",
            "个人客户",
            "企业客户",
            "供应商",
            "联系单位",
            "商品服务",
            "员工"});
            this.dRelationType.Name = "dRelationType";
            this.dRelationType.Width = 78;
            // 
            // dRelationID
            // 
            this.dRelationID.DataPropertyName = "RelationID";
            this.dRelationID.HeaderText = "关联ID";
            this.dRelationID.Name = "dRelationID";
            this.dRelationID.Visible = false;
            // 
            // dRelationName
            // 
            this.dRelationName.DataPropertyName = "RelationName";
            this.dRelationName.HeaderText = "关联名称";
            this.dRelationName.Name = "dRelationName";
            this.dRelationName.ReadOnly = true;
            // 
            // BusinessType
            // 
            this.BusinessType.DataPropertyName = "BusinessType";
            this.BusinessType.HeaderText = "业务类型";
            this.BusinessType.Name = "BusinessType";
            this.BusinessType.Visible = false;
            // 
            // dBusinessNumber
            // 
            this.dBusinessNumber.DataPropertyName = "BusinessNumber";
            this.dBusinessNumber.HeaderText = "业务编号";
            this.dBusinessNumber.Name = "dBusinessNumber";
            this.dBusinessNumber.Visible = false;
            // 
            // dBalanceCompany
            // 
            this.dBalanceCompany.DataPropertyName = "BalanceCompany";
            this.dBalanceCompany.HeaderText = "结算单位";
            this.dBalanceCompany.Name = "dBalanceCompany";
            this.dBalanceCompany.Visible = false;
            // 
            // dBalanceType
            // 
            this.dBalanceType.DataPropertyName = "BalanceType";
            this.dBalanceType.HeaderText = "结算方式";
            this.dBalanceType.Name = "dBalanceType";
            this.dBalanceType.Visible = false;
            // 
            // dBalanceNumber
            // 
            this.dBalanceNumber.DataPropertyName = "BalanceNumber";
            this.dBalanceNumber.HeaderText = "结算编号";
            this.dBalanceNumber.Name = "dBalanceNumber";
            this.dBalanceNumber.Visible = false;
            // 
            // dBalanceDate
            // 
            this.dBalanceDate.DataPropertyName = "BalanceDate";
            this.dBalanceDate.HeaderText = "结算日期";
            this.dBalanceDate.Name = "dBalanceDate";
            this.dBalanceDate.Visible = false;
            // 
            // dBillType
            // 
            this.dBillType.DataPropertyName = "BillType";
            this.dBillType.HeaderText = "票据类型";
            this.dBillType.Name = "dBillType";
            this.dBillType.Visible = false;
            // 
            // dBillNumber
            // 
            this.dBillNumber.DataPropertyName = "BillNumber";
            this.dBillNumber.HeaderText = "票据编号";
            this.dBillNumber.Name = "dBillNumber";
            this.dBillNumber.Visible = false;
            // 
            // dQuantity
            // 
            this.dQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.dQuantity.HeaderText = "数量";
            this.dQuantity.Name = "dQuantity";
            this.dQuantity.Visible = false;
            this.dQuantity.Width = 54;
            // 
            // dUnit
            // 
            this.dUnit.DataPropertyName = "Unit";
            this.dUnit.HeaderText = "单位";
            this.dUnit.Name = "dUnit";
            this.dUnit.Visible = false;
            this.dUnit.Width = 54;
            // 
            // dPrice
            // 
            this.dPrice.DataPropertyName = "Price";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.dPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.dPrice.HeaderText = "价格";
            this.dPrice.Name = "dPrice";
            this.dPrice.Visible = false;
            this.dPrice.Width = 54;
            // 
            // dMoneyQty
            // 
            this.dMoneyQty.DataPropertyName = "MoneyQty";
            this.dMoneyQty.HeaderText = "结算金额";
            this.dMoneyQty.Name = "dMoneyQty";
            this.dMoneyQty.Visible = false;
            this.dMoneyQty.Width = 78;
            // 
            // dCurrency
            // 
            this.dCurrency.DataPropertyName = "Currency";
            this.dCurrency.HeaderText = "货币";
            this.dCurrency.Name = "dCurrency";
            this.dCurrency.Visible = false;
            this.dCurrency.Width = 54;
            // 
            // dCurrencyRate
            // 
            this.dCurrencyRate.DataPropertyName = "CurrencyRate";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.dCurrencyRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.dCurrencyRate.HeaderText = "汇率";
            this.dCurrencyRate.Name = "dCurrencyRate";
            this.dCurrencyRate.Visible = false;
            this.dCurrencyRate.Width = 54;
            // 
            // dExplain
            // 
            this.dExplain.DataPropertyName = "Explain";
            this.dExplain.HeaderText = "说明";
            this.dExplain.Name = "dExplain";
            this.dExplain.Visible = false;
            // 
            // dDepartment
            // 
            this.dDepartment.DataPropertyName = "Department";
            this.dDepartment.HeaderText = "部门";
            this.dDepartment.Name = "dDepartment";
            this.dDepartment.Visible = false;
            this.dDepartment.Width = 78;
            // 
            // dHandler
            // 
            this.dHandler.DataPropertyName = "Handler";
            this.dHandler.HeaderText = "经办人";
            this.dHandler.Name = "dHandler";
            this.dHandler.Visible = false;
            this.dHandler.Width = 66;
            // 
            // dDirector
            // 
            this.dDirector.DataPropertyName = "Director";
            this.dDirector.HeaderText = "财务主管";
            this.dDirector.Name = "dDirector";
            this.dDirector.Visible = false;
            // 
            // dBursar
            // 
            this.dBursar.DataPropertyName = "Bursar";
            this.dBursar.HeaderText = "会计";
            this.dBursar.Name = "dBursar";
            this.dBursar.Visible = false;
            // 
            // dTreasurer
            // 
            this.dTreasurer.DataPropertyName = "Treasurer";
            this.dTreasurer.HeaderText = "出纳";
            this.dTreasurer.Name = "dTreasurer";
            this.dTreasurer.Visible = false;
            // 
            // dFillin
            // 
            this.dFillin.DataPropertyName = "Fillin";
            this.dFillin.HeaderText = "填制";
            this.dFillin.Name = "dFillin";
            this.dFillin.Visible = false;
            this.dFillin.Width = 66;
            // 
            // dCheck
            // 
            this.dCheck.DataPropertyName = "Check";
            this.dCheck.HeaderText = "审核";
            this.dCheck.Name = "dCheck";
            this.dCheck.Visible = false;
            this.dCheck.Width = 66;
            // 
            // dTally
            // 
            this.dTally.DataPropertyName = "Tally";
            this.dTally.HeaderText = "记账";
            this.dTally.Name = "dTally";
            this.dTally.Visible = false;
            this.dTally.Width = 66;
            // 
            // dPost
            // 
            this.dPost.DataPropertyName = "Post";
            this.dPost.HeaderText = "过账";
            this.dPost.Name = "dPost";
            this.dPost.Visible = false;
            // 
            // Checkup
            // 
            this.Checkup.DataPropertyName = "Checkup";
            this.Checkup.HeaderText = "对账";
            this.Checkup.Name = "Checkup";
            this.Checkup.Visible = false;
            this.Checkup.Width = 66;
            // 
            // Verification
            // 
            this.Verification.DataPropertyName = "Verification";
            this.Verification.HeaderText = "勾对";
            this.Verification.Name = "Verification";
            this.Verification.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Verification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Verification.Visible = false;
            this.Verification.Width = 54;
            // 
            // VerificationDate
            // 
            this.VerificationDate.DataPropertyName = "VerificationDate";
            dataGridViewCellStyle6.NullValue = null;
            this.VerificationDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.VerificationDate.HeaderText = "对账时间";
            this.VerificationDate.Name = "VerificationDate";
            this.VerificationDate.Visible = false;
            this.VerificationDate.Width = 120;
            // 
            // dDiscontinued
            // 
            this.dDiscontinued.DataPropertyName = "Discontinued";
            this.dDiscontinued.HeaderText = "废弃";
            this.dDiscontinued.Name = "dDiscontinued";
            this.dDiscontinued.Visible = false;
            this.dDiscontinued.Width = 54;
            // 
            // dRemark
            // 
            this.dRemark.DataPropertyName = "Remark";
            this.dRemark.HeaderText = "注释";
            this.dRemark.Name = "dRemark";
            // 
            // dCreatedDate
            // 
            this.dCreatedDate.DataPropertyName = "CreatedDate";
            this.dCreatedDate.HeaderText = "创建时间";
            this.dCreatedDate.Name = "dCreatedDate";
            this.dCreatedDate.ReadOnly = true;
            this.dCreatedDate.Width = 102;
            // 
            // dCreator
            // 
            this.dCreator.DataPropertyName = "Creator";
            this.dCreator.HeaderText = "创建者";
            this.dCreator.Name = "dCreator";
            this.dCreator.ReadOnly = true;
            this.dCreator.Width = 66;
            // 
            // dModifiedDate
            // 
            this.dModifiedDate.DataPropertyName = "ModifiedDate";
            this.dModifiedDate.HeaderText = "修改时间";
            this.dModifiedDate.Name = "dModifiedDate";
            this.dModifiedDate.ReadOnly = true;
            this.dModifiedDate.Width = 102;
            // 
            // dMender
            // 
            this.dMender.DataPropertyName = "Mender";
            this.dMender.HeaderText = "修改者";
            this.dMender.Name = "dMender";
            this.dMender.ReadOnly = true;
            this.dMender.Width = 66;
            // 
            // VoucherID
            // 
            this.VoucherID.DataPropertyName = "VoucherID";
            this.VoucherID.HeaderText = "凭证ID";
            this.VoucherID.Name = "VoucherID";
            this.VoucherID.ReadOnly = true;
            this.VoucherID.Visible = false;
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
            // VoucherDate
            // 
            this.VoucherDate.DataPropertyName = "VoucherDate";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.VoucherDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.VoucherDate.HeaderText = "凭证日期";
            this.VoucherDate.Name = "VoucherDate";
            this.VoucherDate.ReadOnly = true;
            this.VoucherDate.Width = 78;
            // 
            // VoucherWord
            // 
            this.VoucherWord.DataPropertyName = "VoucherWord";
            this.VoucherWord.HeaderText = "字";
            this.VoucherWord.Name = "VoucherWord";
            this.VoucherWord.ReadOnly = true;
            this.VoucherWord.Width = 54;
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.DataPropertyName = "VoucherNumber";
            this.VoucherNumber.HeaderText = "号";
            this.VoucherNumber.Name = "VoucherNumber";
            this.VoucherNumber.ReadOnly = true;
            this.VoucherNumber.Width = 54;
            // 
            // Period
            // 
            this.Period.DataPropertyName = "Period";
            this.Period.HeaderText = "期间";
            this.Period.Name = "Period";
            this.Period.ReadOnly = true;
            this.Period.Width = 54;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Visible = false;
            this.Type.Width = 66;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Visible = false;
            this.Category.Width = 78;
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
            this.RelationName.HeaderText = "关联编号";
            this.RelationName.Name = "RelationName";
            this.RelationName.ReadOnly = true;
            // 
            // BusinessNumber
            // 
            this.BusinessNumber.DataPropertyName = "BusinessNumber";
            this.BusinessNumber.HeaderText = "业务编号";
            this.BusinessNumber.Name = "BusinessNumber";
            this.BusinessNumber.ReadOnly = true;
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
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle9;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 78;
            // 
            // MoneyQty
            // 
            this.MoneyQty.DataPropertyName = "MoneyQty";
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.MoneyQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.MoneyQty.HeaderText = "结算金额";
            this.MoneyQty.Name = "MoneyQty";
            this.MoneyQty.ReadOnly = true;
            // 
            // Currency
            // 
            this.Currency.DataPropertyName = "Currency";
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = null;
            this.Currency.DefaultCellStyle = dataGridViewCellStyle11;
            this.Currency.HeaderText = "货币";
            this.Currency.Name = "Currency";
            this.Currency.ReadOnly = true;
            this.Currency.Width = 54;
            // 
            // CurrencyRate
            // 
            this.CurrencyRate.DataPropertyName = "CurrencyRate";
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.CurrencyRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.CurrencyRate.HeaderText = "汇率";
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.ReadOnly = true;
            this.CurrencyRate.Width = 54;
            // 
            // Accessory
            // 
            this.Accessory.DataPropertyName = "Accessory";
            this.Accessory.HeaderText = "附件";
            this.Accessory.Name = "Accessory";
            this.Accessory.ReadOnly = true;
            this.Accessory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Accessory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Accessory.Width = 54;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "部门";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            this.Department.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Department.Width = 78;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Width = 78;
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
            // Tally
            // 
            this.Tally.DataPropertyName = "Tally";
            this.Tally.HeaderText = "记账";
            this.Tally.Name = "Tally";
            this.Tally.ReadOnly = true;
            this.Tally.Width = 66;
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
            // Discontinued
            // 
            this.Discontinued.DataPropertyName = "Discontinued";
            this.Discontinued.HeaderText = "作废";
            this.Discontinued.Name = "Discontinued";
            this.Discontinued.ReadOnly = true;
            this.Discontinued.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Discontinued.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Discontinued.Width = 54;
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
            // Voucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 473);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Voucher";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记账凭证";
            this.Load += new System.EventHandler(this.Voucher_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Voucher_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailDataGridView)).EndInit();
            this.PropertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccessoryNumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
