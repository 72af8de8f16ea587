namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    partial class AccountBook
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label remarkLabel;
            System.Windows.Forms.Label visitorLabel2;
            System.Windows.Forms.Label menderLabel2;
            System.Windows.Forms.Label accessDateLabel2;
            System.Windows.Forms.Label creatorLabel2;
            System.Windows.Forms.Label auditedLabel;
            System.Windows.Forms.Label auditedDateLabel2;
            System.Windows.Forms.Label modifiedDateLabel2;
            System.Windows.Forms.Label auditorLabel2;
            System.Windows.Forms.Label createdDateLabel2;
            System.Windows.Forms.DataGridViewCellStyle VoucherDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle BeginBalanceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DebitMoneyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CreditMoneyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle BalanceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle VerificationDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle QuantityCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle PriceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle MoneyQtyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CurrencyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CurrencyRateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountBook));
            this.verificationDateLabel = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.modifyButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.listTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.propertyButton = new System.Windows.Forms.Button();
            this.listLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.searchButton = new System.Windows.Forms.Button();
            this.dataDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Word = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2FullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DebitMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Director = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bursar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Treasurer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fillin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tally = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checkup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Verification = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VerificationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discontinued = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RelationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.statusLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.propertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.generalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkupSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.PostComboBox = new System.Windows.Forms.ComboBox();
            this.subject2SUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.label43 = new System.Windows.Forms.Label();
            this.VoucherDateDTUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.debitMoneyLabel = new System.Windows.Forms.Label();
            this.summarySUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.DebitMoneyTextBox = new System.Windows.Forms.TextBox();
            this.creditMoneyLabel = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.CreditMoneyTextBox = new System.Windows.Forms.TextBox();
            this.numberTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.voucherWordLabel = new System.Windows.Forms.Label();
            this.periodLabel = new System.Windows.Forms.Label();
            this.VoucherWordComboBox = new System.Windows.Forms.ComboBox();
            this.PeriodTextBox = new System.Windows.Forms.TextBox();
            this.subNumberLabel = new System.Windows.Forms.Label();
            this.voucherNumberLabel = new System.Windows.Forms.Label();
            this.VoucherNumberTextBox = new System.Windows.Forms.TextBox();
            this.SubNumberTextBox = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.balanceLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.BalanceTextBox = new System.Windows.Forms.TextBox();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.subjectSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.directionLabel = new System.Windows.Forms.Label();
            this.DirectionComboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.DiscontinuedCheckBox = new System.Windows.Forms.CheckBox();
            this.BeginBalanceTextBox = new System.Windows.Forms.TextBox();
            this.beginBalanceLabel = new System.Windows.Forms.Label();
            this.handlerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.departmentSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.relationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.handlerLabel = new System.Windows.Forms.Label();
            this.departmentLabel = new System.Windows.Forms.Label();
            this.VerificationDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label31 = new System.Windows.Forms.Label();
            this.VerificationCheckBox = new System.Windows.Forms.CheckBox();
            this.checkupLabel = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.fillinSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.checkSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.tallySUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.directorSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.treasurerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.bursarSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.VoucherIDLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.balanceTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label46 = new System.Windows.Forms.Label();
            this.businessSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.label5 = new System.Windows.Forms.Label();
            this.BalanceCompanyTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BalanceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.BalanceNumberTextBox = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            this.BalanceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CurrencyRateTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.BillTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BillNumberTextBox = new System.Windows.Forms.TextBox();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.MoneyQtyTextBox = new System.Windows.Forms.TextBox();
            this.QuantityTextBox = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.remarkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            auditedLabel = new System.Windows.Forms.Label();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            auditorLabel2 = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            menderLabel2 = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            remarkLabel = new System.Windows.Forms.Label();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.auditTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.auditedCheckBox = new System.Windows.Forms.CheckBox();
            this.eligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.modifiedDateLabel = new System.Windows.Forms.Label();
            this.auditedDateLabel = new System.Windows.Forms.Label();
            this.createdDateLabel = new System.Windows.Forms.Label();
            this.auditorLabel = new System.Windows.Forms.Label();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.accessDateLabel = new System.Windows.Forms.Label();
            this.menderLabel = new System.Windows.Forms.Label();
            this.visitorLabel = new System.Windows.Forms.Label();
            this.companyIDLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.auditingButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.editLabel = new System.Windows.Forms.Label();
            this.accountIDLabel = new System.Windows.Forms.Label();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucSubject = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucRelation = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucBusiness = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataTableLayoutPanel.SuspendLayout();
            this.buttonTableLayoutPanel.SuspendLayout();
            this.listTableLayoutPanel.SuspendLayout();
            this.searchFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).BeginInit();
            this.propertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.generalTableLayoutPanel.SuspendLayout();
            this.numberTableLayoutPanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.balanceTableLayoutPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.remarkTableLayoutPanel.SuspendLayout();
            this.auditTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // verificationDateLabel
            // 
            this.verificationDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.verificationDateLabel.AutoSize = true;
            this.verificationDateLabel.Location = new System.Drawing.Point(3, 855);
            this.verificationDateLabel.Name = "verificationDateLabel";
            this.verificationDateLabel.Size = new System.Drawing.Size(65, 12);
            this.verificationDateLabel.TabIndex = 60;
            this.verificationDateLabel.Text = "对账时间：";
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
            this.splitContainer1.Panel1.Controls.Add(this.dataTableLayoutPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.statusLabel);
            this.splitContainer1.Panel2.Controls.Add(this.idLabel);
            this.splitContainer1.Panel2.Controls.Add(this.saveButton);
            this.splitContainer1.Panel2.Controls.Add(this.propertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.companyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.propertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.auditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.closeButton);
            this.splitContainer1.Panel2.Controls.Add(this.okButton);
            this.splitContainer1.Panel2.Controls.Add(this.noButton);
            this.splitContainer1.Panel2.Controls.Add(this.editLabel);
            this.splitContainer1.Panel2.Controls.Add(this.accountIDLabel);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataTableLayoutPanel
            // 
            this.dataTableLayoutPanel.ColumnCount = 1;
            this.dataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.Controls.Add(this.buttonTableLayoutPanel, 0, 4);
            this.dataTableLayoutPanel.Controls.Add(this.listTableLayoutPanel, 0, 1);
            this.dataTableLayoutPanel.Controls.Add(this.totalTextBox, 0, 3);
            this.dataTableLayoutPanel.Controls.Add(this.searchFlowLayoutPanel, 0, 0);
            this.dataTableLayoutPanel.Controls.Add(this.dataDataGridView, 0, 2);
            this.dataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            this.dataTableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.dataTableLayoutPanel.RowCount = 5;
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            this.dataTableLayoutPanel.TabIndex = 0;
            // 
            // buttonTableLayoutPanel
            // 
            this.buttonTableLayoutPanel.AutoSize = true;
            this.buttonTableLayoutPanel.ColumnCount = 6;
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.Controls.Add(this.modifyButton, 1, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.deleteButton, 5, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.exportButton, 2, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.newButton, 0, 0);
            this.buttonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonTableLayoutPanel.Location = new System.Drawing.Point(8, 422);
            this.buttonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.RowCount = 1;
            this.buttonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.buttonTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.buttonTableLayoutPanel.TabIndex = 50;
            // 
            // modifyButton
            // 
            this.modifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.modifyButton.Location = new System.Drawing.Point(84, 3);
            this.modifyButton.Name = "modifyButton";
            this.modifyButton.Size = new System.Drawing.Size(75, 23);
            this.modifyButton.TabIndex = 52;
            this.modifyButton.Text = "修改";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteButton.Location = new System.Drawing.Point(323, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 54;
            this.deleteButton.Text = "删除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.Location = new System.Drawing.Point(165, 3);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 23);
            this.exportButton.TabIndex = 53;
            this.exportButton.Text = "导出";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // newButton
            // 
            this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newButton.Location = new System.Drawing.Point(3, 3);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 51;
            this.newButton.Text = "新建";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // listTableLayoutPanel
            // 
            this.listTableLayoutPanel.AutoSize = true;
            this.listTableLayoutPanel.ColumnCount = 3;
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.Controls.Add(this.propertyButton, 2, 0);
            this.listTableLayoutPanel.Controls.Add(this.listLabel, 0, 0);
            this.listTableLayoutPanel.Controls.Add(this.countLabel, 1, 0);
            this.listTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTableLayoutPanel.Location = new System.Drawing.Point(8, 143);
            this.listTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listTableLayoutPanel.Name = "listTableLayoutPanel";
            this.listTableLayoutPanel.RowCount = 1;
            this.listTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.listTableLayoutPanel.TabIndex = 30;
            // 
            // propertyButton
            // 
            this.propertyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyButton.Location = new System.Drawing.Point(323, 3);
            this.propertyButton.Name = "propertyButton";
            this.propertyButton.Size = new System.Drawing.Size(75, 23);
            this.propertyButton.TabIndex = 33;
            this.propertyButton.Text = "隐藏属性";
            this.propertyButton.UseVisualStyleBackColor = true;
            this.propertyButton.Click += new System.EventHandler(this.propertyButton_Click);
            // 
            // listLabel
            // 
            this.listLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.listLabel.AutoSize = true;
            this.listLabel.Location = new System.Drawing.Point(3, 8);
            this.listLabel.Name = "listLabel";
            this.listLabel.Size = new System.Drawing.Size(41, 12);
            this.listLabel.TabIndex = 31;
            this.listLabel.Text = "列表：";
            // 
            // countLabel
            // 
            this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(50, 8);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(53, 12);
            this.countLabel.TabIndex = 32;
            this.countLabel.Text = "0 个记录";
            // 
            // totalTextBox
            // 
            this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.totalTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.totalTextBox.Location = new System.Drawing.Point(11, 384);
            this.totalTextBox.Multiline = true;
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.totalTextBox.Size = new System.Drawing.Size(395, 35);
            this.totalTextBox.TabIndex = 41;
            this.totalTextBox.Text = "合计：借方金额：0元，贷方金额：0元。";
            // 
            // searchFlowLayoutPanel
            // 
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.sducDate);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSubject);
            this.searchFlowLayoutPanel.Controls.Add(this.sucRelation);
            this.searchFlowLayoutPanel.Controls.Add(this.sucBusiness);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.searchButton);
            this.searchFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.searchFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 135);
            this.searchFlowLayoutPanel.TabIndex = 1;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 6);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 1;
            this.searchLabel.Text = "查找：";
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(57, 109);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 11;
            this.searchButton.Text = "查找";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // dataDataGridView
            // 
            this.dataDataGridView.AllowUserToAddRows = false;
            this.dataDataGridView.AllowUserToDeleteRows = false;
            this.dataDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CompanyID,
            this.AccountID,
            this.VoucherID,
            this.SerialNumber,
            this.VoucherDate,
            this.Word,
            this.Number,
            this.SubNumber,
            this.Period,
            this.Type,
            this.Category,
            this.Summary,
            this.SubjectID,
            this.SubjectFullID,
            this.SubjectCode,
            this.SubjectName,
            this.Subject2ID,
            this.Subject2FullID,
            this.Subject2Code,
            this.Subject2Name,
            this.Direction,
            this.BeginBalance,
            this.DebitMoney,
            this.CreditMoney,
            this.Balance,
            this.Department,
            this.Handler,
            this.Director,
            this.Bursar,
            this.Treasurer,
            this.Fillin,
            this.Check,
            this.Tally,
            this.Post,
            this.Checkup,
            this.Verification,
            this.VerificationDate,
            this.Discontinued,
            this.RelationType,
            this.RelationID,
            this.RelationName,
            this.BusinessType,
            this.BusinessID,
            this.BusinessNumber,
            this.BusinessName,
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
            this.dataDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataDataGridView.Location = new System.Drawing.Point(11, 175);
            this.dataDataGridView.Name = "dataDataGridView";
            this.dataDataGridView.ReadOnly = true;
            this.dataDataGridView.RowTemplate.Height = 23;
            this.dataDataGridView.Size = new System.Drawing.Size(395, 203);
            this.dataDataGridView.TabIndex = 40;
            this.dataDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_RowEnter);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "DetailID";
            this.ID.HeaderText = "明细ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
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
            VoucherDateCellStyle.Format = "D";
            VoucherDateCellStyle.NullValue = null;
            this.VoucherDate.DefaultCellStyle = VoucherDateCellStyle;
            this.VoucherDate.HeaderText = "凭证日期";
            this.VoucherDate.Name = "VoucherDate";
            this.VoucherDate.ReadOnly = true;
            this.VoucherDate.Width = 78;
            // 
            // Word
            // 
            this.Word.DataPropertyName = "VoucherWord";
            this.Word.HeaderText = "字";
            this.Word.Name = "Word";
            this.Word.ReadOnly = true;
            this.Word.Width = 42;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "VoucherNumber";
            this.Number.HeaderText = "号";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 42;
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
            this.Period.Width = 54;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 66;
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
            // SubjectFullID
            // 
            this.SubjectFullID.DataPropertyName = "SubjectFullID";
            this.SubjectFullID.HeaderText = "科目完全标识";
            this.SubjectFullID.Name = "SubjectFullID";
            this.SubjectFullID.ReadOnly = true;
            this.SubjectFullID.Visible = false;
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
            // Subject2ID
            // 
            this.Subject2ID.DataPropertyName = "Subject2ID";
            this.Subject2ID.HeaderText = "对方科目ID";
            this.Subject2ID.Name = "Subject2ID";
            this.Subject2ID.ReadOnly = true;
            this.Subject2ID.Visible = false;
            // 
            // Subject2FullID
            // 
            this.Subject2FullID.DataPropertyName = "Subject2FullID";
            this.Subject2FullID.HeaderText = "对方科目完全标识";
            this.Subject2FullID.Name = "Subject2FullID";
            this.Subject2FullID.ReadOnly = true;
            this.Subject2FullID.Visible = false;
            // 
            // Subject2Code
            // 
            this.Subject2Code.DataPropertyName = "Subject2Code";
            this.Subject2Code.HeaderText = "对方科目代码";
            this.Subject2Code.Name = "Subject2Code";
            this.Subject2Code.ReadOnly = true;
            this.Subject2Code.Width = 102;
            // 
            // Subject2Name
            // 
            this.Subject2Name.DataPropertyName = "Subject2Name";
            this.Subject2Name.HeaderText = "对方科目名称";
            this.Subject2Name.Name = "Subject2Name";
            this.Subject2Name.ReadOnly = true;
            this.Subject2Name.Width = 150;
            // 
            // Direction
            // 
            this.Direction.DataPropertyName = "Direction";
            this.Direction.HeaderText = "方向";
            this.Direction.Name = "Direction";
            this.Direction.ReadOnly = true;
            this.Direction.Width = 54;
            // 
            // BeginBalance
            // 
            BeginBalanceCellStyle.Format = "c2";
            BeginBalanceCellStyle.NullValue = null;
            this.BeginBalance.DefaultCellStyle = BeginBalanceCellStyle;
            this.BeginBalance.HeaderText = "年初余额";
            this.BeginBalance.Name = "BeginBalance";
            this.BeginBalance.ReadOnly = true;
            this.BeginBalance.Visible = false;
            // 
            // DebitMoney
            // 
            this.DebitMoney.DataPropertyName = "DebitMoney";
            DebitMoneyCellStyle.Format = "c2";
            DebitMoneyCellStyle.NullValue = null;
            this.DebitMoney.DefaultCellStyle = DebitMoneyCellStyle;
            this.DebitMoney.HeaderText = "借方金额";
            this.DebitMoney.Name = "DebitMoney";
            this.DebitMoney.ReadOnly = true;
            // 
            // CreditMoney
            // 
            this.CreditMoney.DataPropertyName = "CreditMoney";
            CreditMoneyCellStyle.Format = "c2";
            CreditMoneyCellStyle.NullValue = null;
            this.CreditMoney.DefaultCellStyle = CreditMoneyCellStyle;
            this.CreditMoney.HeaderText = "贷方金额";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            BalanceCellStyle.Format = "c2";
            BalanceCellStyle.NullValue = null;
            this.Balance.DefaultCellStyle = BalanceCellStyle;
            this.Balance.HeaderText = "余额";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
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
            this.Bursar.Width = 78;
            // 
            // Treasurer
            // 
            this.Treasurer.DataPropertyName = "Treasurer";
            this.Treasurer.HeaderText = "出纳";
            this.Treasurer.Name = "Treasurer";
            this.Treasurer.ReadOnly = true;
            this.Treasurer.Width = 78;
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
            // Checkup
            // 
            this.Checkup.DataPropertyName = "Checkup";
            this.Checkup.HeaderText = "对账";
            this.Checkup.Name = "Checkup";
            this.Checkup.ReadOnly = true;
            this.Checkup.Width = 66;
            // 
            // Verification
            // 
            this.Verification.DataPropertyName = "Verification";
            this.Verification.HeaderText = "勾对";
            this.Verification.Name = "Verification";
            this.Verification.ReadOnly = true;
            this.Verification.Width = 54;
            // 
            // VerificationDate
            // 
            this.VerificationDate.DataPropertyName = "VerificationDate";
            VerificationDateCellStyle.Format = "G";
            VerificationDateCellStyle.NullValue = null;
            this.VerificationDate.DefaultCellStyle = VerificationDateCellStyle;
            this.VerificationDate.HeaderText = "勾对时间";
            this.VerificationDate.Name = "VerificationDate";
            this.VerificationDate.ReadOnly = true;
            this.VerificationDate.Width = 120;
            // 
            // Discontinued
            // 
            this.Discontinued.DataPropertyName = "Discontinued";
            this.Discontinued.HeaderText = "作废";
            this.Discontinued.Name = "Discontinued";
            this.Discontinued.ReadOnly = true;
            this.Discontinued.Width = 54;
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
            // BusinessID
            // 
            this.BusinessID.DataPropertyName = "BusinessID";
            this.BusinessID.HeaderText = "业务ID";
            this.BusinessID.Name = "BusinessID";
            this.BusinessID.ReadOnly = true;
            this.BusinessID.Visible = false;
            // 
            // BusinessNumber
            // 
            this.BusinessNumber.DataPropertyName = "BusinessNumber";
            this.BusinessNumber.HeaderText = "业务编号";
            this.BusinessNumber.Name = "BusinessNumber";
            this.BusinessNumber.ReadOnly = true;
            // 
            // BusinessName
            // 
            this.BusinessName.DataPropertyName = "BusinessName";
            this.BusinessName.HeaderText = "业务名称";
            this.BusinessName.Name = "BusinessName";
            this.BusinessName.ReadOnly = true;
            this.BusinessName.Visible = false;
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
            QuantityCellStyle.Format = "N2";
            QuantityCellStyle.NullValue = null;
            this.Quantity.DefaultCellStyle = QuantityCellStyle;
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
            PriceCellStyle.Format = "c2";
            PriceCellStyle.NullValue = null;
            this.Price.DefaultCellStyle = PriceCellStyle;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 78;
            // 
            // MoneyQty
            // 
            this.MoneyQty.DataPropertyName = "MoneyQty";
            MoneyQtyCellStyle.Format = "c2";
            MoneyQtyCellStyle.NullValue = null;
            this.MoneyQty.DefaultCellStyle = MoneyQtyCellStyle;
            this.MoneyQty.HeaderText = "结算金额";
            this.MoneyQty.Name = "MoneyQty";
            this.MoneyQty.ReadOnly = true;
            // 
            // Currency
            // 
            this.Currency.DataPropertyName = "Currency";
            CurrencyCellStyle.Format = "c2";
            CurrencyCellStyle.NullValue = null;
            this.Currency.DefaultCellStyle = CurrencyCellStyle;
            this.Currency.HeaderText = "货币";
            this.Currency.Name = "Currency";
            this.Currency.ReadOnly = true;
            this.Currency.Width = 54;
            // 
            // CurrencyRate
            // 
            this.CurrencyRate.DataPropertyName = "CurrencyRate";
            CurrencyRateCellStyle.Format = "c2";
            CurrencyRateCellStyle.NullValue = null;
            this.CurrencyRate.DefaultCellStyle = CurrencyRateCellStyle;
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
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(219, 8);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(29, 12);
            this.statusLabel.TabIndex = 6;
            this.statusLabel.Text = "新建";
            // 
            // idLabel
            // 
            this.idLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(58, 8);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(17, 12);
            this.idLabel.TabIndex = 2;
            this.idLabel.Text = "ID";
            this.idLabel.Visible = false;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(11, 425);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // propertyTabControl
            // 
            this.propertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTabControl.Controls.Add(this.tabPage1);
            this.propertyTabControl.Controls.Add(this.tabPage3);
            this.propertyTabControl.Controls.Add(this.tabPage2);
            this.propertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.propertyTabControl.Name = "propertyTabControl";
            this.propertyTabControl.SelectedIndex = 0;
            this.propertyTabControl.Size = new System.Drawing.Size(260, 396);
            this.propertyTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.generalTableLayoutPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(252, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            // 
            // generalTableLayoutPanel
            // 
            this.generalTableLayoutPanel.AutoSize = true;
            this.generalTableLayoutPanel.ColumnCount = 2;
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalTableLayoutPanel.Controls.Add(this.checkupSUC, 1, 29);
            this.generalTableLayoutPanel.Controls.Add(this.PostComboBox, 1, 25);
            this.generalTableLayoutPanel.Controls.Add(this.subject2SUC, 0, 10);
            this.generalTableLayoutPanel.Controls.Add(this.label43, 0, 25);
            this.generalTableLayoutPanel.Controls.Add(this.VoucherDateDTUC, 0, 2);
            this.generalTableLayoutPanel.Controls.Add(this.debitMoneyLabel, 0, 14);
            this.generalTableLayoutPanel.Controls.Add(this.summarySUC, 0, 7);
            this.generalTableLayoutPanel.Controls.Add(this.CategoryComboBox, 1, 5);
            this.generalTableLayoutPanel.Controls.Add(this.DebitMoneyTextBox, 1, 14);
            this.generalTableLayoutPanel.Controls.Add(this.creditMoneyLabel, 0, 15);
            this.generalTableLayoutPanel.Controls.Add(this.label45, 0, 19);
            this.generalTableLayoutPanel.Controls.Add(this.CreditMoneyTextBox, 1, 15);
            this.generalTableLayoutPanel.Controls.Add(this.numberTableLayoutPanel, 0, 3);
            this.generalTableLayoutPanel.Controls.Add(this.label40, 0, 5);
            this.generalTableLayoutPanel.Controls.Add(this.balanceLabel, 0, 16);
            this.generalTableLayoutPanel.Controls.Add(this.typeLabel, 0, 6);
            this.generalTableLayoutPanel.Controls.Add(this.BalanceTextBox, 1, 16);
            this.generalTableLayoutPanel.Controls.Add(this.TypeComboBox, 1, 6);
            this.generalTableLayoutPanel.Controls.Add(this.SerialNumberLabel, 1, 1);
            this.generalTableLayoutPanel.Controls.Add(this.subjectSUC, 0, 9);
            this.generalTableLayoutPanel.Controls.Add(this.directionLabel, 0, 11);
            this.generalTableLayoutPanel.Controls.Add(this.DirectionComboBox, 1, 11);
            this.generalTableLayoutPanel.Controls.Add(this.label20, 0, 24);
            this.generalTableLayoutPanel.Controls.Add(this.label32, 0, 23);
            this.generalTableLayoutPanel.Controls.Add(this.DiscontinuedCheckBox, 1, 26);
            this.generalTableLayoutPanel.Controls.Add(this.BeginBalanceTextBox, 1, 13);
            this.generalTableLayoutPanel.Controls.Add(this.beginBalanceLabel, 0, 13);
            this.generalTableLayoutPanel.Controls.Add(this.handlerSUC, 1, 18);
            this.generalTableLayoutPanel.Controls.Add(this.departmentSUC, 1, 17);
            this.generalTableLayoutPanel.Controls.Add(this.handlerLabel, 0, 18);
            this.generalTableLayoutPanel.Controls.Add(this.departmentLabel, 0, 17);
            this.generalTableLayoutPanel.Controls.Add(this.relationSUC, 0, 8);
            this.generalTableLayoutPanel.Controls.Add(this.VerificationDateTimePicker, 1, 31);
            this.generalTableLayoutPanel.Controls.Add(this.label31, 0, 22);
            this.generalTableLayoutPanel.Controls.Add(this.VerificationCheckBox, 1, 30);
            this.generalTableLayoutPanel.Controls.Add(this.verificationDateLabel, 0, 31);
            this.generalTableLayoutPanel.Controls.Add(this.checkupLabel, 0, 29);
            this.generalTableLayoutPanel.Controls.Add(this.label42, 0, 20);
            this.generalTableLayoutPanel.Controls.Add(this.label41, 0, 21);
            this.generalTableLayoutPanel.Controls.Add(this.fillinSUC, 1, 22);
            this.generalTableLayoutPanel.Controls.Add(this.checkSUC, 1, 23);
            this.generalTableLayoutPanel.Controls.Add(this.tallySUC, 1, 24);
            this.generalTableLayoutPanel.Controls.Add(this.directorSUC, 1, 19);
            this.generalTableLayoutPanel.Controls.Add(this.treasurerSUC, 1, 21);
            this.generalTableLayoutPanel.Controls.Add(this.bursarSUC, 1, 20);
            this.generalTableLayoutPanel.Controls.Add(this.VoucherIDLabel, 1, 0);
            this.generalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            this.generalTableLayoutPanel.RowCount = 33;
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.generalTableLayoutPanel.Size = new System.Drawing.Size(235, 895);
            this.generalTableLayoutPanel.TabIndex = 564;
            // 
            // checkupSUC
            // 
            this.checkupSUC.Checked = false;
            this.checkupSUC.ClearText = "清除";
            this.checkupSUC.Data = null;
            this.checkupSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkupSUC.Form = null;
            this.checkupSUC.FullID = "";
            this.checkupSUC.ID = "0";
            this.checkupSUC.Label = "";
            this.checkupSUC.ListHeight = 350;
            this.checkupSUC.ListWidth = 250;
            this.checkupSUC.Location = new System.Drawing.Point(74, 802);
            this.checkupSUC.MaxListItems = 0;
            this.checkupSUC.Mode = "ListDialog";
            this.checkupSUC.Name = "checkupSUC";
            this.checkupSUC.Number = "";
            this.checkupSUC.SelectForm = "Employee";
            this.checkupSUC.SelectText = "选择";
            this.checkupSUC.Size = new System.Drawing.Size(158, 21);
            this.checkupSUC.Symbol = "：";
            this.checkupSUC.TabIndex = 58;
            // 
            // PostComboBox
            // 
            this.PostComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PostComboBox.FormattingEnabled = true;
            this.PostComboBox.Location = new System.Drawing.Point(74, 754);
            this.PostComboBox.Name = "PostComboBox";
            this.PostComboBox.Size = new System.Drawing.Size(158, 20);
            this.PostComboBox.TabIndex = 55;
            this.PostComboBox.Visible = false;
            // 
            // subject2SUC
            // 
            this.subject2SUC.Checked = false;
            this.subject2SUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.subject2SUC, 2);
            this.subject2SUC.Data = null;
            this.subject2SUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.subject2SUC.Form = null;
            this.subject2SUC.FullID = "";
            this.subject2SUC.ID = "0";
            this.subject2SUC.Label = "对方科目";
            this.subject2SUC.ListHeight = 350;
            this.subject2SUC.ListWidth = 250;
            this.subject2SUC.Location = new System.Drawing.Point(3, 355);
            this.subject2SUC.MaxListItems = 0;
            this.subject2SUC.Mode = "LongNumberListDialog";
            this.subject2SUC.Name = "subject2SUC";
            this.subject2SUC.Number = "";
            this.subject2SUC.SelectForm = "Category(科目)";
            this.subject2SUC.SelectText = "选择";
            this.subject2SUC.Size = new System.Drawing.Size(229, 43);
            this.subject2SUC.Symbol = "：";
            this.subject2SUC.TabIndex = 27;
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(27, 758);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 12);
            this.label43.TabIndex = 54;
            this.label43.Text = "过账：";
            this.label43.Visible = false;
            // 
            // VoucherDateDTUC
            // 
            this.VoucherDateDTUC.Checked = false;
            this.VoucherDateDTUC.ClearText = "×";
            this.generalTableLayoutPanel.SetColumnSpan(this.VoucherDateDTUC, 2);
            this.VoucherDateDTUC.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.VoucherDateDTUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.VoucherDateDTUC.Label = "凭证日期";
            this.VoucherDateDTUC.Location = new System.Drawing.Point(3, 27);
            this.VoucherDateDTUC.Lunar = "";
            this.VoucherDateDTUC.Mode = "Check";
            this.VoucherDateDTUC.Name = "VoucherDateDTUC";
            this.VoucherDateDTUC.Size = new System.Drawing.Size(229, 21);
            this.VoucherDateDTUC.Symbol = "：";
            this.VoucherDateDTUC.TabIndex = 8;
            this.VoucherDateDTUC.Value = "2012-04-08 16:59:14";
            // 
            // debitMoneyLabel
            // 
            this.debitMoneyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.debitMoneyLabel.AutoSize = true;
            this.debitMoneyLabel.Location = new System.Drawing.Point(3, 461);
            this.debitMoneyLabel.Name = "debitMoneyLabel";
            this.debitMoneyLabel.Size = new System.Drawing.Size(65, 12);
            this.debitMoneyLabel.TabIndex = 32;
            this.debitMoneyLabel.Text = "借方金额：";
            // 
            // summarySUC
            // 
            this.summarySUC.Checked = false;
            this.summarySUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.summarySUC, 2);
            this.summarySUC.Data = null;
            this.summarySUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.summarySUC.Form = null;
            this.summarySUC.FullID = "";
            this.summarySUC.ID = "0";
            this.summarySUC.Label = "摘要";
            this.summarySUC.ListHeight = 0;
            this.summarySUC.ListWidth = 0;
            this.summarySUC.Location = new System.Drawing.Point(3, 160);
            this.summarySUC.MaxListItems = 0;
            this.summarySUC.Mode = "LongDialogEdit";
            this.summarySUC.Name = "summarySUC";
            this.summarySUC.Number = "";
            this.summarySUC.SelectForm = "Category(摘要)";
            this.summarySUC.SelectText = "选择";
            this.summarySUC.Size = new System.Drawing.Size(229, 91);
            this.summarySUC.Symbol = "：";
            this.summarySUC.TabIndex = 24;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Items.AddRange(new object[] {
            "",
            "明细账",
            "日记账",
            "流水账"});
            this.CategoryComboBox.Location = new System.Drawing.Point(74, 108);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(158, 20);
            this.CategoryComboBox.TabIndex = 21;
            this.CategoryComboBox.Visible = false;
            // 
            // DebitMoneyTextBox
            // 
            this.DebitMoneyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DebitMoneyTextBox.Location = new System.Drawing.Point(74, 457);
            this.DebitMoneyTextBox.Name = "DebitMoneyTextBox";
            this.DebitMoneyTextBox.Size = new System.Drawing.Size(158, 21);
            this.DebitMoneyTextBox.TabIndex = 33;
            this.DebitMoneyTextBox.Leave += new System.EventHandler(this.DebitMoneyTextBox_Leave);
            // 
            // creditMoneyLabel
            // 
            this.creditMoneyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.creditMoneyLabel.AutoSize = true;
            this.creditMoneyLabel.Location = new System.Drawing.Point(3, 488);
            this.creditMoneyLabel.Name = "creditMoneyLabel";
            this.creditMoneyLabel.Size = new System.Drawing.Size(65, 12);
            this.creditMoneyLabel.TabIndex = 34;
            this.creditMoneyLabel.Text = "贷方金额：";
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(3, 596);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 42;
            this.label45.Text = "财务主管：";
            // 
            // CreditMoneyTextBox
            // 
            this.CreditMoneyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CreditMoneyTextBox.Location = new System.Drawing.Point(74, 484);
            this.CreditMoneyTextBox.Name = "CreditMoneyTextBox";
            this.CreditMoneyTextBox.Size = new System.Drawing.Size(158, 21);
            this.CreditMoneyTextBox.TabIndex = 35;
            this.CreditMoneyTextBox.Leave += new System.EventHandler(this.DebitMoneyTextBox_Leave);
            // 
            // numberTableLayoutPanel
            // 
            this.numberTableLayoutPanel.AutoSize = true;
            this.numberTableLayoutPanel.ColumnCount = 5;
            this.generalTableLayoutPanel.SetColumnSpan(this.numberTableLayoutPanel, 2);
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.numberTableLayoutPanel.Controls.Add(this.voucherWordLabel, 0, 0);
            this.numberTableLayoutPanel.Controls.Add(this.periodLabel, 0, 1);
            this.numberTableLayoutPanel.Controls.Add(this.VoucherWordComboBox, 1, 0);
            this.numberTableLayoutPanel.Controls.Add(this.PeriodTextBox, 1, 1);
            this.numberTableLayoutPanel.Controls.Add(this.subNumberLabel, 2, 1);
            this.numberTableLayoutPanel.Controls.Add(this.voucherNumberLabel, 3, 0);
            this.numberTableLayoutPanel.Controls.Add(this.VoucherNumberTextBox, 4, 0);
            this.numberTableLayoutPanel.Controls.Add(this.SubNumberTextBox, 4, 1);
            this.numberTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.numberTableLayoutPanel.Location = new System.Drawing.Point(0, 51);
            this.numberTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.numberTableLayoutPanel.Name = "numberTableLayoutPanel";
            this.numberTableLayoutPanel.RowCount = 2;
            this.numberTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.numberTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.numberTableLayoutPanel.Size = new System.Drawing.Size(235, 54);
            this.numberTableLayoutPanel.TabIndex = 10;
            // 
            // voucherWordLabel
            // 
            this.voucherWordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.voucherWordLabel.AutoSize = true;
            this.voucherWordLabel.Location = new System.Drawing.Point(15, 7);
            this.voucherWordLabel.Name = "voucherWordLabel";
            this.voucherWordLabel.Size = new System.Drawing.Size(53, 12);
            this.voucherWordLabel.TabIndex = 11;
            this.voucherWordLabel.Text = "凭证字：";
            // 
            // periodLabel
            // 
            this.periodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(3, 34);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(65, 12);
            this.periodLabel.TabIndex = 15;
            this.periodLabel.Text = "会计期间：";
            // 
            // VoucherWordComboBox
            // 
            this.numberTableLayoutPanel.SetColumnSpan(this.VoucherWordComboBox, 2);
            this.VoucherWordComboBox.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.VoucherWordComboBox.Location = new System.Drawing.Point(74, 3);
            this.VoucherWordComboBox.MaxDropDownItems = 10;
            this.VoucherWordComboBox.Name = "VoucherWordComboBox";
            this.VoucherWordComboBox.Size = new System.Drawing.Size(70, 20);
            this.VoucherWordComboBox.TabIndex = 12;
            // 
            // PeriodTextBox
            // 
            this.PeriodTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PeriodTextBox.Location = new System.Drawing.Point(74, 30);
            this.PeriodTextBox.Name = "PeriodTextBox";
            this.PeriodTextBox.Size = new System.Drawing.Size(46, 21);
            this.PeriodTextBox.TabIndex = 16;
            // 
            // subNumberLabel
            // 
            this.subNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.subNumberLabel.AutoSize = true;
            this.numberTableLayoutPanel.SetColumnSpan(this.subNumberLabel, 2);
            this.subNumberLabel.Location = new System.Drawing.Point(126, 34);
            this.subNumberLabel.Name = "subNumberLabel";
            this.subNumberLabel.Size = new System.Drawing.Size(53, 12);
            this.subNumberLabel.TabIndex = 17;
            this.subNumberLabel.Text = "分录号：";
            // 
            // voucherNumberLabel
            // 
            this.voucherNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.voucherNumberLabel.AutoSize = true;
            this.voucherNumberLabel.Location = new System.Drawing.Point(150, 7);
            this.voucherNumberLabel.Name = "voucherNumberLabel";
            this.voucherNumberLabel.Size = new System.Drawing.Size(29, 12);
            this.voucherNumberLabel.TabIndex = 13;
            this.voucherNumberLabel.Text = "号：";
            // 
            // VoucherNumberTextBox
            // 
            this.VoucherNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.VoucherNumberTextBox.Location = new System.Drawing.Point(185, 3);
            this.VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            this.VoucherNumberTextBox.Size = new System.Drawing.Size(47, 21);
            this.VoucherNumberTextBox.TabIndex = 14;
            // 
            // SubNumberTextBox
            // 
            this.SubNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubNumberTextBox.Location = new System.Drawing.Point(185, 30);
            this.SubNumberTextBox.Name = "SubNumberTextBox";
            this.SubNumberTextBox.Size = new System.Drawing.Size(47, 21);
            this.SubNumberTextBox.TabIndex = 18;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(27, 112);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 12);
            this.label40.TabIndex = 20;
            this.label40.Text = "类别：";
            this.label40.Visible = false;
            // 
            // balanceLabel
            // 
            this.balanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.balanceLabel.AutoSize = true;
            this.balanceLabel.Location = new System.Drawing.Point(27, 515);
            this.balanceLabel.Name = "balanceLabel";
            this.balanceLabel.Size = new System.Drawing.Size(41, 12);
            this.balanceLabel.TabIndex = 36;
            this.balanceLabel.Text = "余额：";
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(27, 138);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(41, 12);
            this.typeLabel.TabIndex = 22;
            this.typeLabel.Text = "类型：";
            // 
            // BalanceTextBox
            // 
            this.BalanceTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceTextBox.Location = new System.Drawing.Point(74, 511);
            this.BalanceTextBox.Name = "BalanceTextBox";
            this.BalanceTextBox.Size = new System.Drawing.Size(158, 21);
            this.BalanceTextBox.TabIndex = 37;
            this.BalanceTextBox.Enter += new System.EventHandler(this.DebitMoneyTextBox_Leave);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "记账",
            "期初余额",
            "余额",
            "日结",
            "周结",
            "月结",
            "季结",
            "年结",
            "结账",
            "累计"});
            this.TypeComboBox.Location = new System.Drawing.Point(74, 134);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(158, 20);
            this.TypeComboBox.TabIndex = 23;
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new System.Drawing.Point(74, 12);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(77, 12);
            this.SerialNumberLabel.TabIndex = 7;
            this.SerialNumberLabel.Text = "SerialNumber";
            this.SerialNumberLabel.Visible = false;
            // 
            // subjectSUC
            // 
            this.subjectSUC.Checked = false;
            this.subjectSUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.subjectSUC, 2);
            this.subjectSUC.Data = null;
            this.subjectSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.subjectSUC.Form = null;
            this.subjectSUC.FullID = "";
            this.subjectSUC.ID = "0";
            this.subjectSUC.Label = "会计科目";
            this.subjectSUC.ListHeight = 350;
            this.subjectSUC.ListWidth = 250;
            this.subjectSUC.Location = new System.Drawing.Point(3, 306);
            this.subjectSUC.MaxListItems = 0;
            this.subjectSUC.Mode = "LongNumberListDialog";
            this.subjectSUC.Name = "subjectSUC";
            this.subjectSUC.Number = "";
            this.subjectSUC.SelectForm = "Category(科目)";
            this.subjectSUC.SelectText = "选择";
            this.subjectSUC.Size = new System.Drawing.Size(229, 43);
            this.subjectSUC.Symbol = "：";
            this.subjectSUC.TabIndex = 26;
            this.subjectSUC.Validated += new System.EventHandler(this.subjectSUC_Validated);
            // 
            // directionLabel
            // 
            this.directionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.directionLabel.AutoSize = true;
            this.directionLabel.Location = new System.Drawing.Point(3, 408);
            this.directionLabel.Name = "directionLabel";
            this.directionLabel.Size = new System.Drawing.Size(65, 12);
            this.directionLabel.TabIndex = 28;
            this.directionLabel.Text = "借贷方向：";
            // 
            // DirectionComboBox
            // 
            this.DirectionComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DirectionComboBox.FormattingEnabled = true;
            this.DirectionComboBox.Items.AddRange(new object[] {
            "",
            "借",
            "贷",
            "平"});
            this.DirectionComboBox.Location = new System.Drawing.Point(74, 404);
            this.DirectionComboBox.Name = "DirectionComboBox";
            this.DirectionComboBox.Size = new System.Drawing.Size(158, 20);
            this.DirectionComboBox.TabIndex = 29;
            this.DirectionComboBox.TextChanged += new System.EventHandler(this.DirectionComboBox_TextChanged);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(27, 731);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 52;
            this.label20.Text = "记账：";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(27, 704);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 50;
            this.label32.Text = "审核：";
            // 
            // DiscontinuedCheckBox
            // 
            this.DiscontinuedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.DiscontinuedCheckBox.AutoSize = true;
            this.DiscontinuedCheckBox.Location = new System.Drawing.Point(74, 780);
            this.DiscontinuedCheckBox.Name = "DiscontinuedCheckBox";
            this.DiscontinuedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.DiscontinuedCheckBox.TabIndex = 56;
            this.DiscontinuedCheckBox.Text = "作废";
            this.DiscontinuedCheckBox.UseVisualStyleBackColor = true;
            // 
            // BeginBalanceTextBox
            // 
            this.BeginBalanceTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BeginBalanceTextBox.Location = new System.Drawing.Point(74, 430);
            this.BeginBalanceTextBox.Name = "BeginBalanceTextBox";
            this.BeginBalanceTextBox.Size = new System.Drawing.Size(158, 21);
            this.BeginBalanceTextBox.TabIndex = 31;
            this.BeginBalanceTextBox.Visible = false;
            // 
            // beginBalanceLabel
            // 
            this.beginBalanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.beginBalanceLabel.AutoSize = true;
            this.beginBalanceLabel.Location = new System.Drawing.Point(3, 434);
            this.beginBalanceLabel.Name = "beginBalanceLabel";
            this.beginBalanceLabel.Size = new System.Drawing.Size(65, 12);
            this.beginBalanceLabel.TabIndex = 30;
            this.beginBalanceLabel.Text = "年初余额：";
            this.beginBalanceLabel.Visible = false;
            // 
            // handlerSUC
            // 
            this.handlerSUC.Checked = false;
            this.handlerSUC.ClearText = "清除";
            this.handlerSUC.Data = null;
            this.handlerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.handlerSUC.Form = null;
            this.handlerSUC.FullID = "";
            this.handlerSUC.ID = "0";
            this.handlerSUC.Label = "";
            this.handlerSUC.ListHeight = 350;
            this.handlerSUC.ListWidth = 250;
            this.handlerSUC.Location = new System.Drawing.Point(74, 565);
            this.handlerSUC.MaxListItems = 0;
            this.handlerSUC.Mode = "ListDialog";
            this.handlerSUC.Name = "handlerSUC";
            this.handlerSUC.Number = "";
            this.handlerSUC.SelectForm = "Employee";
            this.handlerSUC.SelectText = "选择";
            this.handlerSUC.Size = new System.Drawing.Size(158, 21);
            this.handlerSUC.Symbol = "：";
            this.handlerSUC.TabIndex = 41;
            // 
            // departmentSUC
            // 
            this.departmentSUC.Checked = false;
            this.departmentSUC.ClearText = "清除";
            this.departmentSUC.Data = null;
            this.departmentSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.departmentSUC.Form = null;
            this.departmentSUC.FullID = "";
            this.departmentSUC.ID = "0";
            this.departmentSUC.Label = "";
            this.departmentSUC.ListHeight = 350;
            this.departmentSUC.ListWidth = 250;
            this.departmentSUC.Location = new System.Drawing.Point(74, 538);
            this.departmentSUC.MaxListItems = 0;
            this.departmentSUC.Mode = "ListDialog";
            this.departmentSUC.Name = "departmentSUC";
            this.departmentSUC.Number = "";
            this.departmentSUC.SelectForm = "Category(部门)";
            this.departmentSUC.SelectText = "选择";
            this.departmentSUC.Size = new System.Drawing.Size(158, 21);
            this.departmentSUC.Symbol = "：";
            this.departmentSUC.TabIndex = 39;
            // 
            // relationSUC
            // 
            this.relationSUC.Checked = false;
            this.relationSUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.relationSUC, 2);
            this.relationSUC.Data = null;
            this.relationSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.relationSUC.Form = null;
            this.relationSUC.FullID = "";
            this.relationSUC.ID = "0";
            this.relationSUC.Label = "关联所属";
            this.relationSUC.ListHeight = 350;
            this.relationSUC.ListWidth = 250;
            this.relationSUC.Location = new System.Drawing.Point(3, 257);
            this.relationSUC.MaxListItems = 0;
            this.relationSUC.MinimumSize = new System.Drawing.Size(125, 43);
            this.relationSUC.Mode = "LongListDialog";
            this.relationSUC.Name = "relationSUC";
            this.relationSUC.Number = "";
            this.relationSUC.SelectForm = ",;客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Em" +
                "ployee;商品服务,Product";
            this.relationSUC.SelectText = "选择";
            this.relationSUC.Size = new System.Drawing.Size(229, 43);
            this.relationSUC.Symbol = "：";
            this.relationSUC.TabIndex = 25;
            // 
            // handlerLabel
            // 
            this.handlerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.handlerLabel.AutoSize = true;
            this.handlerLabel.Location = new System.Drawing.Point(15, 569);
            this.handlerLabel.Name = "handlerLabel";
            this.handlerLabel.Size = new System.Drawing.Size(53, 12);
            this.handlerLabel.TabIndex = 40;
            this.handlerLabel.Text = "经办人：";
            // 
            // departmentLabel
            // 
            this.departmentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.departmentLabel.AutoSize = true;
            this.departmentLabel.Location = new System.Drawing.Point(27, 542);
            this.departmentLabel.Name = "departmentLabel";
            this.departmentLabel.Size = new System.Drawing.Size(41, 12);
            this.departmentLabel.TabIndex = 38;
            this.departmentLabel.Text = "部门：";
            // 
            // VerificationDateTimePicker
            // 
            this.VerificationDateTimePicker.CustomFormat = "\'\'";
            this.VerificationDateTimePicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.VerificationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.VerificationDateTimePicker.Location = new System.Drawing.Point(74, 851);
            this.VerificationDateTimePicker.Name = "VerificationDateTimePicker";
            this.VerificationDateTimePicker.Size = new System.Drawing.Size(158, 21);
            this.VerificationDateTimePicker.TabIndex = 61;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 677);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 48;
            this.label31.Text = "填制：";
            // 
            // VerificationCheckBox
            // 
            this.VerificationCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.VerificationCheckBox.AutoSize = true;
            this.VerificationCheckBox.Location = new System.Drawing.Point(74, 829);
            this.VerificationCheckBox.Name = "VerificationCheckBox";
            this.VerificationCheckBox.Size = new System.Drawing.Size(48, 16);
            this.VerificationCheckBox.TabIndex = 59;
            this.VerificationCheckBox.Text = "勾对";
            this.VerificationCheckBox.UseVisualStyleBackColor = true;
            this.VerificationCheckBox.CheckedChanged += new System.EventHandler(this.VerificationCheckBox_CheckedChanged);
            // 
            // checkupLabel
            // 
            this.checkupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.checkupLabel.AutoSize = true;
            this.checkupLabel.Location = new System.Drawing.Point(27, 806);
            this.checkupLabel.Name = "checkupLabel";
            this.checkupLabel.Size = new System.Drawing.Size(41, 12);
            this.checkupLabel.TabIndex = 57;
            this.checkupLabel.Text = "对账：";
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(27, 623);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 44;
            this.label42.Text = "会计：";
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(27, 650);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 46;
            this.label41.Text = "出纳：";
            // 
            // fillinSUC
            // 
            this.fillinSUC.Checked = false;
            this.fillinSUC.ClearText = "清除";
            this.fillinSUC.Data = null;
            this.fillinSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.fillinSUC.Form = null;
            this.fillinSUC.FullID = "";
            this.fillinSUC.ID = "0";
            this.fillinSUC.Label = "";
            this.fillinSUC.ListHeight = 350;
            this.fillinSUC.ListWidth = 250;
            this.fillinSUC.Location = new System.Drawing.Point(74, 673);
            this.fillinSUC.MaxListItems = 0;
            this.fillinSUC.Mode = "ListDialog";
            this.fillinSUC.Name = "fillinSUC";
            this.fillinSUC.Number = "";
            this.fillinSUC.SelectForm = "Employee";
            this.fillinSUC.SelectText = "选择";
            this.fillinSUC.Size = new System.Drawing.Size(158, 21);
            this.fillinSUC.Symbol = "：";
            this.fillinSUC.TabIndex = 49;
            // 
            // checkSUC
            // 
            this.checkSUC.Checked = false;
            this.checkSUC.ClearText = "清除";
            this.checkSUC.Data = null;
            this.checkSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkSUC.Form = null;
            this.checkSUC.FullID = "";
            this.checkSUC.ID = "0";
            this.checkSUC.Label = "";
            this.checkSUC.ListHeight = 350;
            this.checkSUC.ListWidth = 250;
            this.checkSUC.Location = new System.Drawing.Point(74, 700);
            this.checkSUC.MaxListItems = 0;
            this.checkSUC.Mode = "ListDialog";
            this.checkSUC.Name = "checkSUC";
            this.checkSUC.Number = "";
            this.checkSUC.SelectForm = "Employee";
            this.checkSUC.SelectText = "选择";
            this.checkSUC.Size = new System.Drawing.Size(158, 21);
            this.checkSUC.Symbol = "：";
            this.checkSUC.TabIndex = 51;
            // 
            // tallySUC
            // 
            this.tallySUC.Checked = false;
            this.tallySUC.ClearText = "清除";
            this.tallySUC.Data = null;
            this.tallySUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.tallySUC.Form = null;
            this.tallySUC.FullID = "";
            this.tallySUC.ID = "0";
            this.tallySUC.Label = "";
            this.tallySUC.ListHeight = 350;
            this.tallySUC.ListWidth = 250;
            this.tallySUC.Location = new System.Drawing.Point(74, 727);
            this.tallySUC.MaxListItems = 0;
            this.tallySUC.Mode = "ListDialog";
            this.tallySUC.Name = "tallySUC";
            this.tallySUC.Number = "";
            this.tallySUC.SelectForm = "Employee";
            this.tallySUC.SelectText = "选择";
            this.tallySUC.Size = new System.Drawing.Size(158, 21);
            this.tallySUC.Symbol = "：";
            this.tallySUC.TabIndex = 53;
            // 
            // directorSUC
            // 
            this.directorSUC.Checked = false;
            this.directorSUC.ClearText = "清除";
            this.directorSUC.Data = null;
            this.directorSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.directorSUC.Form = null;
            this.directorSUC.FullID = "";
            this.directorSUC.ID = "0";
            this.directorSUC.Label = "";
            this.directorSUC.ListHeight = 350;
            this.directorSUC.ListWidth = 250;
            this.directorSUC.Location = new System.Drawing.Point(74, 592);
            this.directorSUC.MaxListItems = 0;
            this.directorSUC.Mode = "ListDialog";
            this.directorSUC.Name = "directorSUC";
            this.directorSUC.Number = "";
            this.directorSUC.SelectForm = "Employee";
            this.directorSUC.SelectText = "选择";
            this.directorSUC.Size = new System.Drawing.Size(158, 21);
            this.directorSUC.Symbol = "：";
            this.directorSUC.TabIndex = 43;
            // 
            // treasurerSUC
            // 
            this.treasurerSUC.Checked = false;
            this.treasurerSUC.ClearText = "清除";
            this.treasurerSUC.Data = null;
            this.treasurerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.treasurerSUC.Form = null;
            this.treasurerSUC.FullID = "";
            this.treasurerSUC.ID = "0";
            this.treasurerSUC.Label = "";
            this.treasurerSUC.ListHeight = 350;
            this.treasurerSUC.ListWidth = 250;
            this.treasurerSUC.Location = new System.Drawing.Point(74, 646);
            this.treasurerSUC.MaxListItems = 0;
            this.treasurerSUC.Mode = "ListDialog";
            this.treasurerSUC.Name = "treasurerSUC";
            this.treasurerSUC.Number = "";
            this.treasurerSUC.SelectForm = "Employee";
            this.treasurerSUC.SelectText = "选择";
            this.treasurerSUC.Size = new System.Drawing.Size(158, 21);
            this.treasurerSUC.Symbol = "：";
            this.treasurerSUC.TabIndex = 47;
            // 
            // bursarSUC
            // 
            this.bursarSUC.Checked = false;
            this.bursarSUC.ClearText = "清除";
            this.bursarSUC.Data = null;
            this.bursarSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.bursarSUC.Form = null;
            this.bursarSUC.FullID = "";
            this.bursarSUC.ID = "0";
            this.bursarSUC.Label = "";
            this.bursarSUC.ListHeight = 350;
            this.bursarSUC.ListWidth = 250;
            this.bursarSUC.Location = new System.Drawing.Point(74, 619);
            this.bursarSUC.MaxListItems = 0;
            this.bursarSUC.Mode = "ListDialog";
            this.bursarSUC.Name = "bursarSUC";
            this.bursarSUC.Number = "";
            this.bursarSUC.SelectForm = "Employee";
            this.bursarSUC.SelectText = "选择";
            this.bursarSUC.Size = new System.Drawing.Size(158, 21);
            this.bursarSUC.Symbol = "：";
            this.bursarSUC.TabIndex = 45;
            // 
            // VoucherIDLabel
            // 
            this.VoucherIDLabel.AutoSize = true;
            this.VoucherIDLabel.Location = new System.Drawing.Point(74, 0);
            this.VoucherIDLabel.Name = "VoucherIDLabel";
            this.VoucherIDLabel.Size = new System.Drawing.Size(59, 12);
            this.VoucherIDLabel.TabIndex = 6;
            this.VoucherIDLabel.Text = "VoucherID";
            this.VoucherIDLabel.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.balanceTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "结算";
            // 
            // balanceTableLayoutPanel
            // 
            this.balanceTableLayoutPanel.AutoSize = true;
            this.balanceTableLayoutPanel.ColumnCount = 2;
            this.balanceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.balanceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.balanceTableLayoutPanel.Controls.Add(this.label46, 0, 0);
            this.balanceTableLayoutPanel.Controls.Add(this.businessSUC, 0, 1);
            this.balanceTableLayoutPanel.Controls.Add(this.label5, 0, 2);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceCompanyTextBox, 0, 3);
            this.balanceTableLayoutPanel.Controls.Add(this.label3, 0, 4);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceTypeComboBox, 1, 4);
            this.balanceTableLayoutPanel.Controls.Add(this.label8, 0, 5);
            this.balanceTableLayoutPanel.Controls.Add(this.ExplainTextBox, 0, 16);
            this.balanceTableLayoutPanel.Controls.Add(this.noteLabel, 0, 15);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceNumberTextBox, 1, 5);
            this.balanceTableLayoutPanel.Controls.Add(label7, 0, 6);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceDateTimePicker, 1, 6);
            this.balanceTableLayoutPanel.Controls.Add(this.label36, 0, 11);
            this.balanceTableLayoutPanel.Controls.Add(this.label10, 0, 7);
            this.balanceTableLayoutPanel.Controls.Add(this.CurrencyRateTextBox, 1, 14);
            this.balanceTableLayoutPanel.Controls.Add(this.label35, 0, 14);
            this.balanceTableLayoutPanel.Controls.Add(this.label34, 0, 13);
            this.balanceTableLayoutPanel.Controls.Add(this.PriceTextBox, 1, 11);
            this.balanceTableLayoutPanel.Controls.Add(this.CurrencyComboBox, 1, 13);
            this.balanceTableLayoutPanel.Controls.Add(this.BillTypeComboBox, 1, 7);
            this.balanceTableLayoutPanel.Controls.Add(this.label9, 0, 8);
            this.balanceTableLayoutPanel.Controls.Add(this.BillNumberTextBox, 1, 8);
            this.balanceTableLayoutPanel.Controls.Add(this.UnitComboBox, 1, 10);
            this.balanceTableLayoutPanel.Controls.Add(this.label37, 0, 9);
            this.balanceTableLayoutPanel.Controls.Add(this.label12, 0, 12);
            this.balanceTableLayoutPanel.Controls.Add(this.MoneyQtyTextBox, 1, 12);
            this.balanceTableLayoutPanel.Controls.Add(this.QuantityTextBox, 1, 9);
            this.balanceTableLayoutPanel.Controls.Add(this.label47, 0, 10);
            this.balanceTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.balanceTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.balanceTableLayoutPanel.Name = "balanceTableLayoutPanel";
            this.balanceTableLayoutPanel.RowCount = 18;
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.balanceTableLayoutPanel.Size = new System.Drawing.Size(235, 574);
            this.balanceTableLayoutPanel.TabIndex = 0;
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(3, 6);
            this.label46.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 1;
            this.label46.Text = "关联业务：";
            // 
            // businessSUC
            // 
            this.businessSUC.Checked = false;
            this.businessSUC.ClearText = "清除";
            this.balanceTableLayoutPanel.SetColumnSpan(this.businessSUC, 2);
            this.businessSUC.Data = null;
            this.businessSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.businessSUC.Form = null;
            this.businessSUC.FullID = "";
            this.businessSUC.ID = "0";
            this.businessSUC.Label = "";
            this.businessSUC.ListHeight = 350;
            this.businessSUC.ListWidth = 250;
            this.businessSUC.Location = new System.Drawing.Point(3, 21);
            this.businessSUC.MaxListItems = 0;
            this.businessSUC.Mode = "LongNumberDialog";
            this.businessSUC.Name = "businessSUC";
            this.businessSUC.Number = "";
            this.businessSUC.SelectForm = ",;采购,PurchaseOrder(采购订单);采购退货,PurchaseOrder(采购退货);销售,SaleOrder(销售订单);销售退货,S" +
                "aleOrder(销售退货);合同,Contract;工资,Wage";
            this.businessSUC.SelectText = "选择";
            this.businessSUC.Size = new System.Drawing.Size(229, 43);
            this.businessSUC.Symbol = "：";
            this.businessSUC.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 73);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "结算单位：";
            // 
            // BalanceCompanyTextBox
            // 
            this.balanceTableLayoutPanel.SetColumnSpan(this.BalanceCompanyTextBox, 2);
            this.BalanceCompanyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceCompanyTextBox.Location = new System.Drawing.Point(3, 88);
            this.BalanceCompanyTextBox.Name = "BalanceCompanyTextBox";
            this.BalanceCompanyTextBox.Size = new System.Drawing.Size(229, 21);
            this.BalanceCompanyTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "结算方式：";
            // 
            // BalanceTypeComboBox
            // 
            this.BalanceTypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.BalanceTypeComboBox.Location = new System.Drawing.Point(74, 115);
            this.BalanceTypeComboBox.MaxDropDownItems = 21;
            this.BalanceTypeComboBox.Name = "BalanceTypeComboBox";
            this.BalanceTypeComboBox.Size = new System.Drawing.Size(158, 20);
            this.BalanceTypeComboBox.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "结算编号：";
            // 
            // ExplainTextBox
            // 
            this.balanceTableLayoutPanel.SetColumnSpan(this.ExplainTextBox, 2);
            this.ExplainTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExplainTextBox.Location = new System.Drawing.Point(3, 426);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(229, 125);
            this.ExplainTextBox.TabIndex = 28;
            // 
            // noteLabel
            // 
            this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(27, 411);
            this.noteLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(41, 12);
            this.noteLabel.TabIndex = 27;
            this.noteLabel.Text = "说明：";
            // 
            // BalanceNumberTextBox
            // 
            this.BalanceNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceNumberTextBox.Location = new System.Drawing.Point(74, 141);
            this.BalanceNumberTextBox.Name = "BalanceNumberTextBox";
            this.BalanceNumberTextBox.Size = new System.Drawing.Size(158, 21);
            this.BalanceNumberTextBox.TabIndex = 8;
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(3, 172);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 9;
            label7.Text = "结算日期：";
            // 
            // BalanceDateTimePicker
            // 
            this.BalanceDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.BalanceDateTimePicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BalanceDateTimePicker.Location = new System.Drawing.Point(74, 168);
            this.BalanceDateTimePicker.Name = "BalanceDateTimePicker";
            this.BalanceDateTimePicker.Size = new System.Drawing.Size(158, 21);
            this.BalanceDateTimePicker.TabIndex = 10;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(27, 305);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 19;
            this.label36.Text = "价格：";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 199);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "票据类型：";
            // 
            // CurrencyRateTextBox
            // 
            this.CurrencyRateTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrencyRateTextBox.Location = new System.Drawing.Point(74, 381);
            this.CurrencyRateTextBox.Name = "CurrencyRateTextBox";
            this.CurrencyRateTextBox.Size = new System.Drawing.Size(158, 21);
            this.CurrencyRateTextBox.TabIndex = 26;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(27, 385);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 25;
            this.label35.Text = "汇率：";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 359);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 23;
            this.label34.Text = "货币单位：";
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PriceTextBox.Location = new System.Drawing.Point(74, 301);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(158, 21);
            this.PriceTextBox.TabIndex = 20;
            // 
            // CurrencyComboBox
            // 
            this.CurrencyComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrencyComboBox.FormattingEnabled = true;
            this.CurrencyComboBox.Items.AddRange(new object[] {
            "",
            "元",
            "美元",
            "英镑",
            "欧元"});
            this.CurrencyComboBox.Location = new System.Drawing.Point(74, 355);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(158, 20);
            this.CurrencyComboBox.TabIndex = 24;
            // 
            // BillTypeComboBox
            // 
            this.BillTypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.BillTypeComboBox.Location = new System.Drawing.Point(74, 195);
            this.BillTypeComboBox.MaxDropDownItems = 21;
            this.BillTypeComboBox.Name = "BillTypeComboBox";
            this.BillTypeComboBox.Size = new System.Drawing.Size(158, 20);
            this.BillTypeComboBox.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "票据编号：";
            // 
            // BillNumberTextBox
            // 
            this.BillNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BillNumberTextBox.Location = new System.Drawing.Point(74, 221);
            this.BillNumberTextBox.Name = "BillNumberTextBox";
            this.BillNumberTextBox.Size = new System.Drawing.Size(158, 21);
            this.BillNumberTextBox.TabIndex = 14;
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.UnitComboBox.Location = new System.Drawing.Point(74, 275);
            this.UnitComboBox.MaxDropDownItems = 21;
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(158, 20);
            this.UnitComboBox.TabIndex = 18;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(27, 252);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 15;
            this.label37.Text = "数量：";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "结算金额：";
            // 
            // MoneyQtyTextBox
            // 
            this.MoneyQtyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MoneyQtyTextBox.Location = new System.Drawing.Point(74, 328);
            this.MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            this.MoneyQtyTextBox.Size = new System.Drawing.Size(158, 21);
            this.MoneyQtyTextBox.TabIndex = 22;
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.QuantityTextBox.Location = new System.Drawing.Point(74, 248);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(158, 21);
            this.QuantityTextBox.TabIndex = 16;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(27, 279);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 17;
            this.label47.Text = "单位：";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.remarkTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(252, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "备注";
            // 
            // remarkTableLayoutPanel
            // 
            this.remarkTableLayoutPanel.ColumnCount = 2;
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.Controls.Add(remarkLabel, 0, 0);
            this.remarkTableLayoutPanel.Controls.Add(this.visitorLabel, 1, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.menderLabel, 1, 11);
            this.remarkTableLayoutPanel.Controls.Add(visitorLabel2, 0, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.remarkTextBox, 0, 1);
            this.remarkTableLayoutPanel.Controls.Add(menderLabel2, 0, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.creatorLabel, 1, 10);
            this.remarkTableLayoutPanel.Controls.Add(accessDateLabel2, 0, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.accessDateLabel, 1, 9);
            this.remarkTableLayoutPanel.Controls.Add(creatorLabel2, 0, 10);
            this.remarkTableLayoutPanel.Controls.Add(auditedLabel, 0, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.auditTableLayoutPanel, 1, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.modifiedDateLabel, 1, 8);
            this.remarkTableLayoutPanel.Controls.Add(auditedDateLabel2, 0, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.auditedDateLabel, 1, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.createdDateLabel, 1, 7);
            this.remarkTableLayoutPanel.Controls.Add(modifiedDateLabel2, 0, 8);
            this.remarkTableLayoutPanel.Controls.Add(auditorLabel2, 0, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.auditorLabel, 1, 5);
            this.remarkTableLayoutPanel.Controls.Add(createdDateLabel2, 0, 7);
            this.remarkTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.remarkTableLayoutPanel.Name = "remarkTableLayoutPanel";
            this.remarkTableLayoutPanel.RowCount = 14;
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.remarkTableLayoutPanel.TabIndex = 0;
            // 
            // auditedLabel
            // 
            auditedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            auditedLabel.AutoSize = true;
            auditedLabel.Location = new System.Drawing.Point(27, 114);
            auditedLabel.Name = "auditedLabel";
            auditedLabel.Size = new System.Drawing.Size(41, 12);
            auditedLabel.TabIndex = 3;
            auditedLabel.Text = "审核：";
            // 
            // auditedDateLabel2
            // 
            auditedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            auditedDateLabel2.AutoSize = true;
            auditedDateLabel2.Location = new System.Drawing.Point(3, 141);
            auditedDateLabel2.Name = "auditedDateLabel2";
            auditedDateLabel2.Size = new System.Drawing.Size(65, 12);
            auditedDateLabel2.TabIndex = 7;
            auditedDateLabel2.Text = "审核时间：";
            // 
            // auditorLabel2
            // 
            auditorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            auditorLabel2.AutoSize = true;
            auditorLabel2.Location = new System.Drawing.Point(15, 168);
            auditorLabel2.Name = "auditorLabel2";
            auditorLabel2.Size = new System.Drawing.Size(53, 12);
            auditorLabel2.TabIndex = 9;
            auditorLabel2.Text = "审核者：";
            // 
            // createdDateLabel2
            // 
            createdDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            createdDateLabel2.AutoSize = true;
            createdDateLabel2.Location = new System.Drawing.Point(3, 205);
            createdDateLabel2.Name = "createdDateLabel2";
            createdDateLabel2.Size = new System.Drawing.Size(65, 12);
            createdDateLabel2.TabIndex = 11;
            createdDateLabel2.Text = "创建时间：";
            // 
            // modifiedDateLabel2
            // 
            modifiedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new System.Drawing.Point(3, 232);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel2.TabIndex = 13;
            modifiedDateLabel2.Text = "修改时间：";
            // 
            // accessDateLabel2
            // 
            accessDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            accessDateLabel2.AutoSize = true;
            accessDateLabel2.Location = new System.Drawing.Point(3, 259);
            accessDateLabel2.Name = "accessDateLabel2";
            accessDateLabel2.Size = new System.Drawing.Size(65, 12);
            accessDateLabel2.TabIndex = 15;
            accessDateLabel2.Text = "访问时间：";
            // 
            // creatorLabel2
            // 
            creatorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            creatorLabel2.AutoSize = true;
            creatorLabel2.Location = new System.Drawing.Point(15, 286);
            creatorLabel2.Name = "creatorLabel2";
            creatorLabel2.Size = new System.Drawing.Size(53, 12);
            creatorLabel2.TabIndex = 17;
            creatorLabel2.Text = "创建者：";
            // 
            // menderLabel2
            // 
            menderLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            menderLabel2.AutoSize = true;
            menderLabel2.Location = new System.Drawing.Point(15, 313);
            menderLabel2.Name = "menderLabel2";
            menderLabel2.Size = new System.Drawing.Size(53, 12);
            menderLabel2.TabIndex = 19;
            menderLabel2.Text = "修改者：";
            // 
            // visitorLabel2
            // 
            visitorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            visitorLabel2.AutoSize = true;
            visitorLabel2.Location = new System.Drawing.Point(15, 340);
            visitorLabel2.Name = "visitorLabel2";
            visitorLabel2.Size = new System.Drawing.Size(53, 12);
            visitorLabel2.TabIndex = 21;
            visitorLabel2.Text = "访问者：";
            // 
            // remarkLabel
            // 
            remarkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(27, 6);
            remarkLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 1;
            remarkLabel.Text = "备注：";
            // 
            // remarkTextBox
            // 
            this.remarkTableLayoutPanel.SetColumnSpan(this.remarkTextBox, 2);
            this.remarkTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTextBox.Location = new System.Drawing.Point(3, 21);
            this.remarkTextBox.Multiline = true;
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remarkTextBox.Size = new System.Drawing.Size(246, 73);
            this.remarkTextBox.TabIndex = 2;
            // 
            // auditTableLayoutPanel
            // 
            this.auditTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.auditTableLayoutPanel.AutoSize = true;
            this.auditTableLayoutPanel.ColumnCount = 2;
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.Controls.Add(this.auditedCheckBox, 0, 0);
            this.auditTableLayoutPanel.Controls.Add(this.eligibilityCheckBox, 1, 0);
            this.auditTableLayoutPanel.Location = new System.Drawing.Point(71, 109);
            this.auditTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.auditTableLayoutPanel.Name = "auditTableLayoutPanel";
            this.auditTableLayoutPanel.RowCount = 1;
            this.auditTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.auditTableLayoutPanel.Size = new System.Drawing.Size(181, 22);
            this.auditTableLayoutPanel.TabIndex = 4;
            // 
            // auditedCheckBox
            // 
            this.auditedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.auditedCheckBox.AutoSize = true;
            this.auditedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.auditedCheckBox.Name = "auditedCheckBox";
            this.auditedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.auditedCheckBox.TabIndex = 5;
            this.auditedCheckBox.Text = "审核";
            // 
            // eligibilityCheckBox
            // 
            this.eligibilityCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.eligibilityCheckBox.AutoSize = true;
            this.eligibilityCheckBox.Location = new System.Drawing.Point(57, 3);
            this.eligibilityCheckBox.Name = "eligibilityCheckBox";
            this.eligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            this.eligibilityCheckBox.TabIndex = 6;
            this.eligibilityCheckBox.Text = "合格";
            // 
            // modifiedDateLabel
            // 
            this.modifiedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.modifiedDateLabel.AutoSize = true;
            this.modifiedDateLabel.Location = new System.Drawing.Point(74, 232);
            this.modifiedDateLabel.Name = "modifiedDateLabel";
            this.modifiedDateLabel.Size = new System.Drawing.Size(107, 12);
            this.modifiedDateLabel.TabIndex = 14;
            this.modifiedDateLabel.Text = "ModifiedDateLabel";
            // 
            // auditedDateLabel
            // 
            this.auditedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.auditedDateLabel.AutoSize = true;
            this.auditedDateLabel.Location = new System.Drawing.Point(74, 141);
            this.auditedDateLabel.Name = "auditedDateLabel";
            this.auditedDateLabel.Size = new System.Drawing.Size(71, 12);
            this.auditedDateLabel.TabIndex = 8;
            this.auditedDateLabel.Text = "AuditedDate";
            // 
            // createdDateLabel
            // 
            this.createdDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.createdDateLabel.AutoSize = true;
            this.createdDateLabel.Location = new System.Drawing.Point(74, 205);
            this.createdDateLabel.Name = "createdDateLabel";
            this.createdDateLabel.Size = new System.Drawing.Size(101, 12);
            this.createdDateLabel.TabIndex = 12;
            this.createdDateLabel.Text = "CreatedDateLabel";
            // 
            // auditorLabel
            // 
            this.auditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.auditorLabel.AutoSize = true;
            this.auditorLabel.Location = new System.Drawing.Point(74, 168);
            this.auditorLabel.Name = "auditorLabel";
            this.auditorLabel.Size = new System.Drawing.Size(47, 12);
            this.auditorLabel.TabIndex = 10;
            this.auditorLabel.Text = "Auditor";
            // 
            // creatorLabel
            // 
            this.creatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(74, 286);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(77, 12);
            this.creatorLabel.TabIndex = 18;
            this.creatorLabel.Text = "CreatorLabel";
            // 
            // accessDateLabel
            // 
            this.accessDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.accessDateLabel.AutoSize = true;
            this.accessDateLabel.Location = new System.Drawing.Point(74, 259);
            this.accessDateLabel.Name = "accessDateLabel";
            this.accessDateLabel.Size = new System.Drawing.Size(65, 12);
            this.accessDateLabel.TabIndex = 16;
            this.accessDateLabel.Text = "AccessDate";
            // 
            // menderLabel
            // 
            this.menderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.menderLabel.AutoSize = true;
            this.menderLabel.Location = new System.Drawing.Point(74, 313);
            this.menderLabel.Name = "menderLabel";
            this.menderLabel.Size = new System.Drawing.Size(71, 12);
            this.menderLabel.TabIndex = 20;
            this.menderLabel.Text = "MenderLabel";
            // 
            // visitorLabel
            // 
            this.visitorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.visitorLabel.AutoSize = true;
            this.visitorLabel.Location = new System.Drawing.Point(74, 340);
            this.visitorLabel.Name = "visitorLabel";
            this.visitorLabel.Size = new System.Drawing.Size(47, 12);
            this.visitorLabel.TabIndex = 22;
            this.visitorLabel.Text = "Visitor";
            // 
            // companyIDLabel
            // 
            this.companyIDLabel.AutoSize = true;
            this.companyIDLabel.Location = new System.Drawing.Point(81, 8);
            this.companyIDLabel.Name = "companyIDLabel";
            this.companyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.companyIDLabel.TabIndex = 3;
            this.companyIDLabel.Text = "CompanyID";
            this.companyIDLabel.Visible = false;
            // 
            // propertyLabel
            // 
            this.propertyLabel.AutoSize = true;
            this.propertyLabel.Location = new System.Drawing.Point(11, 8);
            this.propertyLabel.Name = "propertyLabel";
            this.propertyLabel.Size = new System.Drawing.Size(41, 12);
            this.propertyLabel.TabIndex = 1;
            this.propertyLabel.Text = "属性：";
            // 
            // auditingButton
            // 
            this.auditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.auditingButton.Location = new System.Drawing.Point(92, 425);
            this.auditingButton.Name = "auditingButton";
            this.auditingButton.Size = new System.Drawing.Size(75, 23);
            this.auditingButton.TabIndex = 2;
            this.auditingButton.Text = "审核";
            this.auditingButton.UseVisualStyleBackColor = true;
            this.auditingButton.Click += new System.EventHandler(this.auditingButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(173, 425);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(92, 425);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // noButton
            // 
            this.noButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.noButton.Location = new System.Drawing.Point(173, 425);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 5;
            this.noButton.Text = "取消";
            this.noButton.UseVisualStyleBackColor = true;
            this.noButton.Visible = false;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            // 
            // editLabel
            // 
            this.editLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editLabel.AutoSize = true;
            this.editLabel.Location = new System.Drawing.Point(130, 8);
            this.editLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.editLabel.Name = "editLabel";
            this.editLabel.Size = new System.Drawing.Size(89, 12);
            this.editLabel.TabIndex = 5;
            this.editLabel.Text = "当前编辑状态：";
            // 
            // accountIDLabel
            // 
            this.accountIDLabel.AutoSize = true;
            this.accountIDLabel.Location = new System.Drawing.Point(146, 8);
            this.accountIDLabel.Name = "accountIDLabel";
            this.accountIDLabel.Size = new System.Drawing.Size(59, 12);
            this.accountIDLabel.TabIndex = 4;
            this.accountIDLabel.Text = "AccountID";
            this.accountIDLabel.Visible = false;
            // 
            // cucID
            // 
            this.cucID.AutoSize = true;
            this.cucID.Checked = false;
            this.cucID.ID = 0;
            this.cucID.Key = "DetailID";
            this.cucID.Label = "标识";
            this.cucID.Location = new System.Drawing.Point(50, 3);
            this.cucID.Name = "cucID";
            this.cucID.Query = "DetailID=0";
            this.cucID.Size = new System.Drawing.Size(48, 19);
            this.cucID.TabIndex = 2;
            this.cucID.Visible = false;
            // 
            // cucCondition
            // 
            this.cucCondition.AutoSize = true;
            this.cucCondition.Checked = false;
            this.cucCondition.ID = 0;
            this.cucCondition.Key = "";
            this.cucCondition.Label = "条件";
            this.cucCondition.Location = new System.Drawing.Point(104, 3);
            this.cucCondition.Name = "cucCondition";
            this.cucCondition.Query = "";
            this.cucCondition.Size = new System.Drawing.Size(48, 19);
            this.cucCondition.TabIndex = 3;
            this.cucCondition.Visible = false;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 25, 17, 30, 44, 328);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 25, 17, 30, 44, 343);
            this.sducDate.Items = "凭证账日期,VoucherDate";
            this.sducDate.Location = new System.Drawing.Point(158, 3);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 4;
            // 
            // sucSubject
            // 
            this.sucSubject.Checked = false;
            this.sucSubject.ClearText = "清除";
            this.sucSubject.Data = null;
            this.sucSubject.Form = null;
            this.sucSubject.FullID = "";
            this.sucSubject.ID = "0";
            this.sucSubject.Label = "科目";
            this.sucSubject.ListHeight = 350;
            this.sucSubject.ListWidth = 250;
            this.sucSubject.Location = new System.Drawing.Point(3, 28);
            this.sucSubject.MaxListItems = 0;
            this.sucSubject.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject.Mode = "CheckDialog";
            this.sucSubject.Name = "sucSubject";
            this.sucSubject.Number = "";
            this.sucSubject.SelectForm = "Category(科目)";
            this.sucSubject.SelectText = "选择";
            this.sucSubject.Size = new System.Drawing.Size(300, 21);
            this.sucSubject.Symbol = "：";
            this.sucSubject.TabIndex = 5;
            // 
            // sucRelation
            // 
            this.sucRelation.Checked = false;
            this.sucRelation.ClearText = "清除";
            this.sucRelation.Data = null;
            this.sucRelation.Form = null;
            this.sucRelation.FullID = "";
            this.sucRelation.ID = "0";
            this.sucRelation.Label = "关联所属";
            this.sucRelation.ListHeight = 350;
            this.sucRelation.ListWidth = 250;
            this.sucRelation.Location = new System.Drawing.Point(3, 55);
            this.sucRelation.MaxListItems = 0;
            this.sucRelation.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucRelation.Mode = "CheckListDialog";
            this.sucRelation.Name = "sucRelation";
            this.sucRelation.Number = "";
            this.sucRelation.SelectForm = ",;客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Em" +
                "ployee;商品服务,Product";
            this.sucRelation.SelectText = "选择";
            this.sucRelation.Size = new System.Drawing.Size(350, 21);
            this.sucRelation.Symbol = "：";
            this.sucRelation.TabIndex = 6;
            // 
            // sucBusiness
            // 
            this.sucBusiness.Checked = false;
            this.sucBusiness.ClearText = "清除";
            this.sucBusiness.Data = null;
            this.sucBusiness.Form = null;
            this.sucBusiness.FullID = "";
            this.sucBusiness.ID = "0";
            this.sucBusiness.Label = "业务";
            this.sucBusiness.ListHeight = 350;
            this.sucBusiness.ListWidth = 250;
            this.sucBusiness.Location = new System.Drawing.Point(3, 82);
            this.sucBusiness.MaxListItems = 0;
            this.sucBusiness.Mode = "CheckNumberDialog";
            this.sucBusiness.Name = "sucBusiness";
            this.sucBusiness.Number = "";
            this.sucBusiness.SelectForm = ",;采购,PurchaseOrder(采购订单);采购退货,PurchaseOrder(采购退货);销售,SaleOrder(销售订单);销售退货,S" +
                "aleOrder(销售退货);合同,Contract;工资,Wage";
            this.sucBusiness.SelectText = "选择";
            this.sucBusiness.Size = new System.Drawing.Size(395, 21);
            this.sucBusiness.Symbol = "：";
            this.sucBusiness.TabIndex = 7;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(3, 109);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 8;
            // 
            // AccountBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "AccountBook";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "浏览账簿";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountBook_FormClosing);
            this.Load += new System.EventHandler(this.AccountBook_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.dataTableLayoutPanel.ResumeLayout(false);
            this.dataTableLayoutPanel.PerformLayout();
            this.buttonTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.PerformLayout();
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).EndInit();
            this.propertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.generalTableLayoutPanel.ResumeLayout(false);
            this.generalTableLayoutPanel.PerformLayout();
            this.numberTableLayoutPanel.ResumeLayout(false);
            this.numberTableLayoutPanel.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.balanceTableLayoutPanel.ResumeLayout(false);
            this.balanceTableLayoutPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.remarkTableLayoutPanel.ResumeLayout(false);
            this.remarkTableLayoutPanel.PerformLayout();
            this.auditTableLayoutPanel.ResumeLayout(false);
            this.auditTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
