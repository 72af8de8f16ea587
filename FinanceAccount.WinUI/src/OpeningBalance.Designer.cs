namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    partial class OpeningBalance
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
        /// 设计器支持所需的方法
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeningBalance));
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblSubjectID = new System.Windows.Forms.Label();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.cbAll = new System.Windows.Forms.CheckBox();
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
            this.ListLabel = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.DetailIDLabel = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.PropertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ClearRelationButton = new System.Windows.Forms.Button();
            this.VoucherIDLabel = new System.Windows.Forms.Label();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.SubNumberTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SelectRelationButton = new System.Windows.Forms.Button();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.SubjectNameTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.BeginBalanceTextBox = new System.Windows.Forms.TextBox();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DebitMoneyTextBox = new System.Windows.Forms.TextBox();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.MoneyQtyTextBox = new System.Windows.Forms.TextBox();
            this.DirectorComboBox = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.RelationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.QuantityTextBox = new System.Windows.Forms.TextBox();
            this.RelationNameTextBox = new System.Windows.Forms.TextBox();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CurrencyRateTextBox = new System.Windows.Forms.TextBox();
            this.CreditMoneyTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.RelationIDLabel = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SelectSubjectButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.SubjectCodeTextBox = new System.Windows.Forms.TextBox();
            this.BalanceTextBox = new System.Windows.Forms.TextBox();
            this.VoucherDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SubjectIDLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.DirectionComboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.TallyComboBox = new System.Windows.Forms.ComboBox();
            this.DiscontinuedCheckBox = new System.Windows.Forms.CheckBox();
            this.TreasurerComboBox = new System.Windows.Forms.ComboBox();
            this.FillinComboBox = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.CheckComboBox = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.BursarComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.MenderLabel = new System.Windows.Forms.Label();
            this.CreatorLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.ModifiedDateLabel = new System.Windows.Forms.Label();
            this.AccessDateLabel = new System.Windows.Forms.Label();
            this.CreatedDateLabel = new System.Windows.Forms.Label();
            this.AuditedDateLabel = new System.Windows.Forms.Label();
            this.VisitorLabel = new System.Windows.Forms.Label();
            this.EligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.AuditedCheckBox = new System.Windows.Forms.CheckBox();
            this.AuditorLabel = new System.Windows.Forms.Label();
            this.AccountIDLabel = new System.Windows.Forms.Label();
            this.CompanyIDLabel = new System.Windows.Forms.Label();
            this.PropertyLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.AuditingButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.relationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.sucSubject = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucRelation = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DebitMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoneyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.RelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            remarkLabel = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            menderLabel2 = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            auditorLabel2 = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.searchFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBookDataGridView)).BeginInit();
            this.PropertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer2.Panel1.Controls.Add(this.searchFlowLayoutPanel);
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
            this.splitContainer2.SplitterDistance = 175;
            this.splitContainer2.TabIndex = 0;
            // 
            // searchFlowLayoutPanel
            // 
            this.searchFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSubject);
            this.searchFlowLayoutPanel.Controls.Add(this.sucRelation);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.lblSubject);
            this.searchFlowLayoutPanel.Controls.Add(this.lblSubjectID);
            this.searchFlowLayoutPanel.Controls.Add(this.tbSubject);
            this.searchFlowLayoutPanel.Controls.Add(this.cbAll);
            this.searchFlowLayoutPanel.Controls.Add(this.cbOtherColumn);
            this.searchFlowLayoutPanel.Controls.Add(this.lblEqual);
            this.searchFlowLayoutPanel.Controls.Add(this.lblID);
            this.searchFlowLayoutPanel.Controls.Add(this.tbOtherColumnValue);
            this.searchFlowLayoutPanel.Controls.Add(this.cbOtherColumnValue);
            this.searchFlowLayoutPanel.Controls.Add(this.btnSearch);
            this.searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.searchFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.searchFlowLayoutPanel.MinimumSize = new System.Drawing.Size(403, 0);
            this.searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(403, 161);
            this.searchFlowLayoutPanel.TabIndex = 0;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 7);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 0;
            this.searchLabel.Text = "查找：";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(57, 85);
            this.lblSubject.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(41, 12);
            this.lblSubject.TabIndex = 420;
            this.lblSubject.Text = "科目：";
            this.lblSubject.Visible = false;
            // 
            // lblSubjectID
            // 
            this.lblSubjectID.AutoSize = true;
            this.lblSubjectID.Location = new System.Drawing.Point(104, 79);
            this.lblSubjectID.Name = "lblSubjectID";
            this.lblSubjectID.Size = new System.Drawing.Size(59, 12);
            this.lblSubjectID.TabIndex = 421;
            this.lblSubjectID.Text = "SubjectID";
            this.lblSubjectID.Visible = false;
            // 
            // tbSubject
            // 
            this.tbSubject.Location = new System.Drawing.Point(169, 82);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(210, 21);
            this.tbSubject.TabIndex = 2;
            this.tbSubject.Visible = false;
            this.tbSubject.Enter += new System.EventHandler(this.tbSubject_Enter);
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.Checked = true;
            this.cbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAll.Location = new System.Drawing.Point(3, 112);
            this.cbAll.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(48, 16);
            this.cbAll.TabIndex = 424;
            this.cbAll.Text = "全部";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.Visible = false;
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // cbOtherColumn
            // 
            this.cbOtherColumn.FormattingEnabled = true;
            this.cbOtherColumn.Items.AddRange(new object[] {
            "",
            "分录编号",
            "关联个人客户",
            "关联企业客户",
            "关联供应商",
            "关联联系单位",
            "关联商品服务",
            "关联员工",
            "财务主管",
            "会计",
            "出纳",
            "填制",
            "审核",
            "记账",
            "作废"});
            this.cbOtherColumn.Location = new System.Drawing.Point(57, 109);
            this.cbOtherColumn.Name = "cbOtherColumn";
            this.cbOtherColumn.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumn.TabIndex = 3;
            this.cbOtherColumn.Visible = false;
            this.cbOtherColumn.SelectedIndexChanged += new System.EventHandler(this.cbOtherColumn_SelectedIndexChanged);
            // 
            // lblEqual
            // 
            this.lblEqual.AutoSize = true;
            this.lblEqual.Location = new System.Drawing.Point(163, 112);
            this.lblEqual.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(29, 12);
            this.lblEqual.TabIndex = 66;
            this.lblEqual.Text = "等于";
            this.lblEqual.Visible = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(198, 106);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(17, 12);
            this.lblID.TabIndex = 423;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // tbOtherColumnValue
            // 
            this.tbOtherColumnValue.Location = new System.Drawing.Point(3, 135);
            this.tbOtherColumnValue.Name = "tbOtherColumnValue";
            this.tbOtherColumnValue.Size = new System.Drawing.Size(210, 21);
            this.tbOtherColumnValue.TabIndex = 4;
            this.tbOtherColumnValue.Visible = false;
            this.tbOtherColumnValue.Enter += new System.EventHandler(this.tbOtherColumnValue_Enter);
            // 
            // cbOtherColumnValue
            // 
            this.cbOtherColumnValue.FormattingEnabled = true;
            this.cbOtherColumnValue.Location = new System.Drawing.Point(219, 135);
            this.cbOtherColumnValue.Name = "cbOtherColumnValue";
            this.cbOtherColumnValue.Size = new System.Drawing.Size(100, 20);
            this.cbOtherColumnValue.TabIndex = 5;
            this.cbOtherColumnValue.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(325, 135);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExportButton.Location = new System.Drawing.Point(258, 258);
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
            this.TotalTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.TotalTextBox.Location = new System.Drawing.Point(11, 217);
            this.TotalTextBox.Multiline = true;
            this.TotalTextBox.Name = "TotalTextBox";
            this.TotalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TotalTextBox.Size = new System.Drawing.Size(403, 35);
            this.TotalTextBox.TabIndex = 2;
            this.TotalTextBox.Text = "合计：借方金额：0元，贷方金额：0元。";
            // 
            // NewButton
            // 
            this.NewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NewButton.Location = new System.Drawing.Point(11, 258);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(75, 23);
            this.NewButton.TabIndex = 3;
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
            this.VoucherNumber,
            this.SubNumber,
            this.Period,
            this.Type,
            this.Category,
            this.Summary,
            this.SubjectID,
            this.SubjectCode,
            this.SubjectName,
            this.Subject2ID,
            this.Subject2Code,
            this.Subject2Name,
            this.Direction,
            this.RelationType,
            this.RelationName,
            this.BeginBalance,
            this.DebitMoney,
            this.CreditMoney,
            this.Balance,
            this.Quantity,
            this.Unit,
            this.Price,
            this.MoneyQty,
            this.Currency,
            this.CurrencyRate,
            this.Explain,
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
            this.RelationID,
            this.BusinessID,
            this.BusinessType,
            this.BusinessNumber,
            this.BusinessName,
            this.BalanceCompany,
            this.BalanceType,
            this.BalanceNumber,
            this.BalanceDate,
            this.BillType,
            this.BillNumber,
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
            this.AccountBookDataGridView.MultiSelect = false;
            this.AccountBookDataGridView.Name = "AccountBookDataGridView";
            this.AccountBookDataGridView.ReadOnly = true;
            this.AccountBookDataGridView.RowTemplate.Height = 23;
            this.AccountBookDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AccountBookDataGridView.Size = new System.Drawing.Size(403, 193);
            this.AccountBookDataGridView.TabIndex = 1;
            this.AccountBookDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.AccountBookDataGridView_RowEnter);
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
            this.DeleteButton.Location = new System.Drawing.Point(339, 258);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 4;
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
            this.lblResult.TabIndex = 12;
            this.lblResult.Text = "lblResult";
            this.lblResult.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            // 
            // DetailIDLabel
            // 
            this.DetailIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailIDLabel.AutoSize = true;
            this.DetailIDLabel.Location = new System.Drawing.Point(54, 8);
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
            this.tabPage1.Controls.Add(this.relationSUC);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.ClearRelationButton);
            this.tabPage1.Controls.Add(this.VoucherIDLabel);
            this.tabPage1.Controls.Add(this.ExplainTextBox);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.SubNumberTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.SelectRelationButton);
            this.tabPage1.Controls.Add(this.SerialNumberLabel);
            this.tabPage1.Controls.Add(this.SubjectNameTextBox);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.BeginBalanceTextBox);
            this.tabPage1.Controls.Add(this.PriceTextBox);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.DebitMoneyTextBox);
            this.tabPage1.Controls.Add(this.UnitComboBox);
            this.tabPage1.Controls.Add(this.MoneyQtyTextBox);
            this.tabPage1.Controls.Add(this.DirectorComboBox);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.RelationTypeComboBox);
            this.tabPage1.Controls.Add(this.QuantityTextBox);
            this.tabPage1.Controls.Add(this.RelationNameTextBox);
            this.tabPage1.Controls.Add(this.CurrencyComboBox);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.CurrencyRateTextBox);
            this.tabPage1.Controls.Add(this.CreditMoneyTextBox);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.RelationIDLabel);
            this.tabPage1.Controls.Add(this.label45);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.SelectSubjectButton);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.SubjectCodeTextBox);
            this.tabPage1.Controls.Add(this.BalanceTextBox);
            this.tabPage1.Controls.Add(this.VoucherDateTimePicker);
            this.tabPage1.Controls.Add(this.SubjectIDLabel);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.DirectionComboBox);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.TallyComboBox);
            this.tabPage1.Controls.Add(this.DiscontinuedCheckBox);
            this.tabPage1.Controls.Add(this.TreasurerComboBox);
            this.tabPage1.Controls.Add(this.FillinComboBox);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.CheckComboBox);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label42);
            this.tabPage1.Controls.Add(this.BursarComboBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 382);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 455);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 506;
            this.label22.Text = "说明：";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 486);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 31);
            this.panel1.TabIndex = 560;
            this.panel1.Visible = false;
            // 
            // ClearRelationButton
            // 
            this.ClearRelationButton.Location = new System.Drawing.Point(193, 191);
            this.ClearRelationButton.Name = "ClearRelationButton";
            this.ClearRelationButton.Size = new System.Drawing.Size(37, 20);
            this.ClearRelationButton.TabIndex = 4;
            this.ClearRelationButton.Text = "清除";
            this.ClearRelationButton.UseVisualStyleBackColor = true;
            this.ClearRelationButton.Visible = false;
            this.ClearRelationButton.Click += new System.EventHandler(this.ClearRelationButton_Click);
            // 
            // VoucherIDLabel
            // 
            this.VoucherIDLabel.AutoSize = true;
            this.VoucherIDLabel.Location = new System.Drawing.Point(86, 10);
            this.VoucherIDLabel.Name = "VoucherIDLabel";
            this.VoucherIDLabel.Size = new System.Drawing.Size(59, 12);
            this.VoucherIDLabel.TabIndex = 536;
            this.VoucherIDLabel.Text = "VoucherID";
            this.VoucherIDLabel.Visible = false;
            // 
            // ExplainTextBox
            // 
            this.ExplainTextBox.Location = new System.Drawing.Point(6, 470);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(224, 56);
            this.ExplainTextBox.TabIndex = 21;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(30, 374);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 531;
            this.label36.Text = "价格：";
            // 
            // SubNumberTextBox
            // 
            this.SubNumberTextBox.Location = new System.Drawing.Point(77, 33);
            this.SubNumberTextBox.Name = "SubNumberTextBox";
            this.SubNumberTextBox.Size = new System.Drawing.Size(153, 21);
            this.SubNumberTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 461;
            this.label1.Text = "分录编号：";
            // 
            // SelectRelationButton
            // 
            this.SelectRelationButton.Location = new System.Drawing.Point(150, 191);
            this.SelectRelationButton.Name = "SelectRelationButton";
            this.SelectRelationButton.Size = new System.Drawing.Size(37, 20);
            this.SelectRelationButton.TabIndex = 3;
            this.SelectRelationButton.Text = "选择";
            this.SelectRelationButton.UseVisualStyleBackColor = true;
            this.SelectRelationButton.Visible = false;
            this.SelectRelationButton.Click += new System.EventHandler(this.SelectRelationButton_Click);
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new System.Drawing.Point(141, 10);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(77, 12);
            this.SerialNumberLabel.TabIndex = 537;
            this.SerialNumberLabel.Text = "SerialNumber";
            this.SerialNumberLabel.Visible = false;
            // 
            // SubjectNameTextBox
            // 
            this.SubjectNameTextBox.Location = new System.Drawing.Point(77, 112);
            this.SubjectNameTextBox.Name = "SubjectNameTextBox";
            this.SubjectNameTextBox.Size = new System.Drawing.Size(153, 21);
            this.SubjectNameTextBox.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 239);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 565;
            this.label18.Text = "年初余额：";
            // 
            // BeginBalanceTextBox
            // 
            this.BeginBalanceTextBox.Location = new System.Drawing.Point(77, 236);
            this.BeginBalanceTextBox.Name = "BeginBalanceTextBox";
            this.BeginBalanceTextBox.Size = new System.Drawing.Size(153, 21);
            this.BeginBalanceTextBox.TabIndex = 564;
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.Location = new System.Drawing.Point(77, 371);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(153, 21);
            this.PriceTextBox.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 266);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 521;
            this.label15.Text = "累计借方：";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 685);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 10);
            this.panel2.TabIndex = 561;
            // 
            // DebitMoneyTextBox
            // 
            this.DebitMoneyTextBox.Location = new System.Drawing.Point(77, 263);
            this.DebitMoneyTextBox.Name = "DebitMoneyTextBox";
            this.DebitMoneyTextBox.Size = new System.Drawing.Size(153, 21);
            this.DebitMoneyTextBox.TabIndex = 14;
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
            this.UnitComboBox.Location = new System.Drawing.Point(167, 344);
            this.UnitComboBox.MaxDropDownItems = 21;
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(63, 20);
            this.UnitComboBox.TabIndex = 14;
            // 
            // MoneyQtyTextBox
            // 
            this.MoneyQtyTextBox.Location = new System.Drawing.Point(77, 398);
            this.MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            this.MoneyQtyTextBox.Size = new System.Drawing.Size(153, 21);
            this.MoneyQtyTextBox.TabIndex = 16;
            // 
            // DirectorComboBox
            // 
            this.DirectorComboBox.FormattingEnabled = true;
            this.DirectorComboBox.Location = new System.Drawing.Point(77, 532);
            this.DirectorComboBox.Name = "DirectorComboBox";
            this.DirectorComboBox.Size = new System.Drawing.Size(153, 20);
            this.DirectorComboBox.TabIndex = 17;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(30, 347);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 528;
            this.label37.Text = "数量：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 293);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 523;
            this.label16.Text = "累计贷方：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 401);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 486;
            this.label12.Text = "金额：";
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
            this.RelationTypeComboBox.Location = new System.Drawing.Point(77, 165);
            this.RelationTypeComboBox.Name = "RelationTypeComboBox";
            this.RelationTypeComboBox.Size = new System.Drawing.Size(153, 20);
            this.RelationTypeComboBox.TabIndex = 1;
            this.RelationTypeComboBox.Visible = false;
            this.RelationTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.RelationTypeComboBox_SelectedIndexChanged);
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Location = new System.Drawing.Point(77, 344);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(84, 21);
            this.QuantityTextBox.TabIndex = 13;
            // 
            // RelationNameTextBox
            // 
            this.RelationNameTextBox.Location = new System.Drawing.Point(6, 209);
            this.RelationNameTextBox.Name = "RelationNameTextBox";
            this.RelationNameTextBox.Size = new System.Drawing.Size(224, 21);
            this.RelationNameTextBox.TabIndex = 2;
            this.RelationNameTextBox.Visible = false;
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
            this.CurrencyComboBox.Location = new System.Drawing.Point(77, 425);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(64, 20);
            this.CurrencyComboBox.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 514;
            this.label11.Text = "科目代码：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 428);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 527;
            this.label34.Text = "货币单位：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 463;
            this.label2.Text = "关联名称：";
            this.label2.Visible = false;
            // 
            // CurrencyRateTextBox
            // 
            this.CurrencyRateTextBox.Location = new System.Drawing.Point(194, 425);
            this.CurrencyRateTextBox.Name = "CurrencyRateTextBox";
            this.CurrencyRateTextBox.Size = new System.Drawing.Size(36, 21);
            this.CurrencyRateTextBox.TabIndex = 18;
            // 
            // CreditMoneyTextBox
            // 
            this.CreditMoneyTextBox.Location = new System.Drawing.Point(77, 290);
            this.CreditMoneyTextBox.Name = "CreditMoneyTextBox";
            this.CreditMoneyTextBox.Size = new System.Drawing.Size(153, 21);
            this.CreditMoneyTextBox.TabIndex = 15;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(147, 428);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 525;
            this.label35.Text = "汇率：";
            // 
            // RelationIDLabel
            // 
            this.RelationIDLabel.AutoSize = true;
            this.RelationIDLabel.Location = new System.Drawing.Point(73, 195);
            this.RelationIDLabel.Name = "RelationIDLabel";
            this.RelationIDLabel.Size = new System.Drawing.Size(65, 12);
            this.RelationIDLabel.TabIndex = 509;
            this.RelationIDLabel.Text = "RelationID";
            this.RelationIDLabel.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 535);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 496;
            this.label45.Text = "财务主管：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 465;
            this.label6.Text = "关联类型：";
            this.label6.Visible = false;
            // 
            // SelectSubjectButton
            // 
            this.SelectSubjectButton.Location = new System.Drawing.Point(193, 60);
            this.SelectSubjectButton.Name = "SelectSubjectButton";
            this.SelectSubjectButton.Size = new System.Drawing.Size(37, 20);
            this.SelectSubjectButton.TabIndex = 7;
            this.SelectSubjectButton.Text = "选择";
            this.SelectSubjectButton.UseVisualStyleBackColor = true;
            this.SelectSubjectButton.Click += new System.EventHandler(this.SelectSubjectButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 115);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 517;
            this.label13.Text = "科目名称：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 320);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 546;
            this.label29.Text = "期初余额：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 542;
            this.label26.Text = "期初日期：";
            // 
            // SubjectCodeTextBox
            // 
            this.SubjectCodeTextBox.Location = new System.Drawing.Point(77, 85);
            this.SubjectCodeTextBox.Name = "SubjectCodeTextBox";
            this.SubjectCodeTextBox.Size = new System.Drawing.Size(153, 21);
            this.SubjectCodeTextBox.TabIndex = 8;
            // 
            // BalanceTextBox
            // 
            this.BalanceTextBox.Location = new System.Drawing.Point(77, 317);
            this.BalanceTextBox.Name = "BalanceTextBox";
            this.BalanceTextBox.Size = new System.Drawing.Size(153, 21);
            this.BalanceTextBox.TabIndex = 16;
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
            // SubjectIDLabel
            // 
            this.SubjectIDLabel.AutoSize = true;
            this.SubjectIDLabel.Location = new System.Drawing.Point(77, 64);
            this.SubjectIDLabel.Name = "SubjectIDLabel";
            this.SubjectIDLabel.Size = new System.Drawing.Size(59, 12);
            this.SubjectIDLabel.TabIndex = 526;
            this.SubjectIDLabel.Text = "SubjectID";
            this.SubjectIDLabel.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 534;
            this.label17.Text = "会计科目：";
            // 
            // DirectionComboBox
            // 
            this.DirectionComboBox.Enabled = false;
            this.DirectionComboBox.FormattingEnabled = true;
            this.DirectionComboBox.Items.AddRange(new object[] {
            "",
            "借",
            "贷",
            "平"});
            this.DirectionComboBox.Location = new System.Drawing.Point(77, 139);
            this.DirectionComboBox.Name = "DirectionComboBox";
            this.DirectionComboBox.Size = new System.Drawing.Size(153, 20);
            this.DirectionComboBox.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 142);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 504;
            this.label21.Text = "余额方向：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 665);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 502;
            this.label20.Text = "记账：";
            // 
            // TallyComboBox
            // 
            this.TallyComboBox.FormattingEnabled = true;
            this.TallyComboBox.Location = new System.Drawing.Point(77, 662);
            this.TallyComboBox.Name = "TallyComboBox";
            this.TallyComboBox.Size = new System.Drawing.Size(99, 20);
            this.TallyComboBox.TabIndex = 22;
            // 
            // DiscontinuedCheckBox
            // 
            this.DiscontinuedCheckBox.AutoSize = true;
            this.DiscontinuedCheckBox.Location = new System.Drawing.Point(182, 664);
            this.DiscontinuedCheckBox.Name = "DiscontinuedCheckBox";
            this.DiscontinuedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.DiscontinuedCheckBox.TabIndex = 23;
            this.DiscontinuedCheckBox.Text = "作废";
            this.DiscontinuedCheckBox.UseVisualStyleBackColor = true;
            // 
            // TreasurerComboBox
            // 
            this.TreasurerComboBox.FormattingEnabled = true;
            this.TreasurerComboBox.Location = new System.Drawing.Point(77, 584);
            this.TreasurerComboBox.Name = "TreasurerComboBox";
            this.TreasurerComboBox.Size = new System.Drawing.Size(153, 20);
            this.TreasurerComboBox.TabIndex = 19;
            // 
            // FillinComboBox
            // 
            this.FillinComboBox.FormattingEnabled = true;
            this.FillinComboBox.Location = new System.Drawing.Point(77, 610);
            this.FillinComboBox.Name = "FillinComboBox";
            this.FillinComboBox.Size = new System.Drawing.Size(153, 20);
            this.FillinComboBox.TabIndex = 20;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(30, 639);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 550;
            this.label32.Text = "审核：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(30, 587);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 552;
            this.label41.Text = "出纳：";
            // 
            // CheckComboBox
            // 
            this.CheckComboBox.FormattingEnabled = true;
            this.CheckComboBox.Location = new System.Drawing.Point(77, 636);
            this.CheckComboBox.Name = "CheckComboBox";
            this.CheckComboBox.Size = new System.Drawing.Size(153, 20);
            this.CheckComboBox.TabIndex = 21;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(30, 613);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 552;
            this.label31.Text = "填制：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(30, 561);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 551;
            this.label42.Text = "会计：";
            // 
            // BursarComboBox
            // 
            this.BursarComboBox.FormattingEnabled = true;
            this.BursarComboBox.Location = new System.Drawing.Point(77, 558);
            this.BursarComboBox.Name = "BursarComboBox";
            this.BursarComboBox.Size = new System.Drawing.Size(153, 20);
            this.BursarComboBox.TabIndex = 18;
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
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(252, 382);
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
            this.RemarkTextBox.Size = new System.Drawing.Size(246, 101);
            this.RemarkTextBox.TabIndex = 1;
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
            this.AccountIDLabel.Location = new System.Drawing.Point(178, 8);
            this.AccountIDLabel.Name = "AccountIDLabel";
            this.AccountIDLabel.Size = new System.Drawing.Size(59, 12);
            this.AccountIDLabel.TabIndex = 376;
            this.AccountIDLabel.Text = "AccountID";
            this.AccountIDLabel.Visible = false;
            // 
            // CompanyIDLabel
            // 
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new System.Drawing.Point(113, 8);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.CompanyIDLabel.TabIndex = 375;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            // 
            // PropertyLabel
            // 
            this.PropertyLabel.AutoSize = true;
            this.PropertyLabel.Location = new System.Drawing.Point(7, 8);
            this.PropertyLabel.Name = "PropertyLabel";
            this.PropertyLabel.Size = new System.Drawing.Size(41, 12);
            this.PropertyLabel.TabIndex = 373;
            this.PropertyLabel.Text = "属性：";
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
            // relationSUC
            // 
            this.relationSUC.Checked = false;
            this.relationSUC.ClearText = "清除";
            this.relationSUC.FullID = "";
            this.relationSUC.ID = "0";
            this.relationSUC.Label = "关联所属";
            this.relationSUC.ListHeight = 350;
            this.relationSUC.ListWidth = 250;
            this.relationSUC.Location = new System.Drawing.Point(6, 165);
            this.relationSUC.MaxListItems = 0;
            this.relationSUC.MinimumSize = new System.Drawing.Size(125, 43);
            this.relationSUC.Mode = "LongDialog";
            this.relationSUC.Name = "relationSUC";
            this.relationSUC.Number = "";
            this.relationSUC.SelectForm = ",;客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Employee;商品服务,Product";
            this.relationSUC.SelectText = "选择";
            this.relationSUC.Size = new System.Drawing.Size(223, 43);
            this.relationSUC.Symbol = "：";
            this.relationSUC.TabIndex = 566;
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
            this.cucID.TabIndex = 425;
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
            this.cucCondition.TabIndex = 426;
            this.cucCondition.Visible = false;
            // 
            // sucSubject
            // 
            this.sucSubject.Checked = false;
            this.sucSubject.ClearText = "清除";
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
            this.sucSubject.SelectForm = "Subject";
            this.sucSubject.SelectText = "选择";
            this.sucSubject.Size = new System.Drawing.Size(300, 21);
            this.sucSubject.Symbol = "：";
            this.sucSubject.TabIndex = 427;
            // 
            // sucRelation
            // 
            this.sucRelation.Checked = false;
            this.sucRelation.ClearText = "清除";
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
            this.sucRelation.SelectForm = ",;客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Employee;商品服务,Product";
            this.sucRelation.SelectText = "选择";
            this.sucRelation.Size = new System.Drawing.Size(350, 21);
            this.sucRelation.Symbol = "：";
            this.sucRelation.TabIndex = 428;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(3, 82);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 429;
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
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.VoucherDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.VoucherDate.HeaderText = "期初日期";
            this.VoucherDate.Name = "VoucherDate";
            this.VoucherDate.ReadOnly = true;
            this.VoucherDate.Visible = false;
            this.VoucherDate.Width = 78;
            // 
            // VoucherWord
            // 
            this.VoucherWord.DataPropertyName = "VoucherWord";
            this.VoucherWord.HeaderText = "字";
            this.VoucherWord.Name = "VoucherWord";
            this.VoucherWord.ReadOnly = true;
            this.VoucherWord.Visible = false;
            this.VoucherWord.Width = 42;
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.DataPropertyName = "VoucherNumber";
            this.VoucherNumber.HeaderText = "号";
            this.VoucherNumber.Name = "VoucherNumber";
            this.VoucherNumber.ReadOnly = true;
            this.VoucherNumber.Visible = false;
            this.VoucherNumber.Width = 42;
            // 
            // SubNumber
            // 
            this.SubNumber.DataPropertyName = "SubNumber";
            this.SubNumber.HeaderText = "分录编号";
            this.SubNumber.Name = "SubNumber";
            this.SubNumber.ReadOnly = true;
            this.SubNumber.Width = 78;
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
            // 
            // Summary
            // 
            this.Summary.DataPropertyName = "Summary";
            this.Summary.HeaderText = "摘要";
            this.Summary.Name = "Summary";
            this.Summary.ReadOnly = true;
            this.Summary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Summary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Summary.Visible = false;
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
            // Subject2Code
            // 
            this.Subject2Code.DataPropertyName = "Subject2Code";
            this.Subject2Code.HeaderText = "对方科目代码";
            this.Subject2Code.Name = "Subject2Code";
            this.Subject2Code.ReadOnly = true;
            this.Subject2Code.Visible = false;
            this.Subject2Code.Width = 102;
            // 
            // Subject2Name
            // 
            this.Subject2Name.DataPropertyName = "Subject2Name";
            this.Subject2Name.HeaderText = "对方科目名称";
            this.Subject2Name.Name = "Subject2Name";
            this.Subject2Name.ReadOnly = true;
            this.Subject2Name.Visible = false;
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
            // RelationType
            // 
            this.RelationType.DataPropertyName = "RelationType";
            this.RelationType.HeaderText = "关联类型";
            this.RelationType.Name = "RelationType";
            this.RelationType.ReadOnly = true;
            this.RelationType.Width = 78;
            // 
            // RelationName
            // 
            this.RelationName.DataPropertyName = "RelationName";
            this.RelationName.HeaderText = "关联名称";
            this.RelationName.Name = "RelationName";
            this.RelationName.ReadOnly = true;
            // 
            // BeginBalance
            // 
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.BeginBalance.DefaultCellStyle = dataGridViewCellStyle2;
            this.BeginBalance.HeaderText = "年初余额";
            this.BeginBalance.Name = "BeginBalance";
            this.BeginBalance.ReadOnly = true;
            // 
            // DebitMoney
            // 
            this.DebitMoney.DataPropertyName = "DebitMoney";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.DebitMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.DebitMoney.HeaderText = "累计借方";
            this.DebitMoney.Name = "DebitMoney";
            this.DebitMoney.ReadOnly = true;
            // 
            // CreditMoney
            // 
            this.CreditMoney.DataPropertyName = "CreditMoney";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.CreditMoney.DefaultCellStyle = dataGridViewCellStyle4;
            this.CreditMoney.HeaderText = "累计贷方";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.Balance.DefaultCellStyle = dataGridViewCellStyle5;
            this.Balance.HeaderText = "期初余额";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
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
            this.MoneyQty.HeaderText = "金额";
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
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "部门";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            this.Department.Visible = false;
            this.Department.Width = 78;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Visible = false;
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
            this.Checkup.Visible = false;
            this.Checkup.Width = 66;
            // 
            // Verification
            // 
            this.Verification.DataPropertyName = "Verification";
            this.Verification.HeaderText = "勾对";
            this.Verification.Name = "Verification";
            this.Verification.ReadOnly = true;
            this.Verification.Visible = false;
            this.Verification.Width = 54;
            // 
            // VerificationDate
            // 
            this.VerificationDate.DataPropertyName = "VerificationDate";
            dataGridViewCellStyle11.Format = "G";
            dataGridViewCellStyle11.NullValue = null;
            this.VerificationDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.VerificationDate.HeaderText = "勾对时间";
            this.VerificationDate.Name = "VerificationDate";
            this.VerificationDate.ReadOnly = true;
            this.VerificationDate.Visible = false;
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
            // RelationID
            // 
            this.RelationID.DataPropertyName = "RelationID";
            this.RelationID.HeaderText = "关联ID";
            this.RelationID.Name = "RelationID";
            this.RelationID.ReadOnly = true;
            this.RelationID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelationID.Visible = false;
            // 
            // BusinessID
            // 
            this.BusinessID.DataPropertyName = "BusinessID";
            this.BusinessID.HeaderText = "业务标识";
            this.BusinessID.Name = "BusinessID";
            this.BusinessID.ReadOnly = true;
            this.BusinessID.Visible = false;
            // 
            // BusinessType
            // 
            this.BusinessType.DataPropertyName = "BusinessType";
            this.BusinessType.HeaderText = "业务类型";
            this.BusinessType.Name = "BusinessType";
            this.BusinessType.ReadOnly = true;
            this.BusinessType.Visible = false;
            this.BusinessType.Width = 78;
            // 
            // BusinessNumber
            // 
            this.BusinessNumber.DataPropertyName = "BusinessNumber";
            this.BusinessNumber.HeaderText = "业务编号";
            this.BusinessNumber.Name = "BusinessNumber";
            this.BusinessNumber.ReadOnly = true;
            this.BusinessNumber.Visible = false;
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
            this.BalanceCompany.Visible = false;
            // 
            // BalanceType
            // 
            this.BalanceType.DataPropertyName = "BalanceType";
            this.BalanceType.HeaderText = "结算方式";
            this.BalanceType.Name = "BalanceType";
            this.BalanceType.ReadOnly = true;
            this.BalanceType.Visible = false;
            this.BalanceType.Width = 78;
            // 
            // BalanceNumber
            // 
            this.BalanceNumber.DataPropertyName = "BalanceNumber";
            this.BalanceNumber.HeaderText = "结算编号";
            this.BalanceNumber.Name = "BalanceNumber";
            this.BalanceNumber.ReadOnly = true;
            this.BalanceNumber.Visible = false;
            // 
            // BalanceDate
            // 
            this.BalanceDate.DataPropertyName = "BalanceDate";
            this.BalanceDate.HeaderText = "结算日期";
            this.BalanceDate.Name = "BalanceDate";
            this.BalanceDate.ReadOnly = true;
            this.BalanceDate.Visible = false;
            this.BalanceDate.Width = 102;
            // 
            // BillType
            // 
            this.BillType.DataPropertyName = "BillType";
            this.BillType.HeaderText = "票据类型";
            this.BillType.Name = "BillType";
            this.BillType.ReadOnly = true;
            this.BillType.Visible = false;
            this.BillType.Width = 78;
            // 
            // BillNumber
            // 
            this.BillNumber.DataPropertyName = "BillNumber";
            this.BillNumber.HeaderText = "票据编号";
            this.BillNumber.Name = "BillNumber";
            this.BillNumber.ReadOnly = true;
            this.BillNumber.Visible = false;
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
            // OpeningBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 473);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "OpeningBalance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期初余额";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpeningBalance_FormClosing);
            this.Load += new System.EventHandler(this.OpeningBalance_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBookDataGridView)).EndInit();
            this.PropertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label AccountIDLabel;
        private System.Windows.Forms.Label CompanyIDLabel;
        private System.Windows.Forms.Label PropertyLabel;
        private System.Windows.Forms.TabControl PropertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button SelectRelationButton;
        private System.Windows.Forms.Button ClearRelationButton;
        private System.Windows.Forms.Label RelationIDLabel;
        private System.Windows.Forms.TextBox RelationNameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox DirectionComboBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox TallyComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox MoneyQtyTextBox;
        private System.Windows.Forms.ComboBox RelationTypeComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label MenderLabel;
        private System.Windows.Forms.Label CreatorLabel;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.Label ModifiedDateLabel;
        private System.Windows.Forms.Label AccessDateLabel;
        private System.Windows.Forms.Label CreatedDateLabel;
        private System.Windows.Forms.Label AuditedDateLabel;
        private System.Windows.Forms.Label VisitorLabel;
        private System.Windows.Forms.CheckBox EligibilityCheckBox;
        private System.Windows.Forms.CheckBox AuditedCheckBox;
        private System.Windows.Forms.Label AuditorLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button AuditingButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.FlowLayoutPanel searchFlowLayoutPanel;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.ComboBox cbOtherColumn;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.TextBox tbOtherColumnValue;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button NewButton;
        private System.Windows.Forms.DataGridView AccountBookDataGridView;
        private System.Windows.Forms.Label ListLabel;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Label DetailIDLabel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button SelectSubjectButton;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox SubjectNameTextBox;
        public System.Windows.Forms.TextBox SubjectCodeTextBox;
        public System.Windows.Forms.TextBox DebitMoneyTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ExplainTextBox;
        public System.Windows.Forms.TextBox CreditMoneyTextBox;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label SubjectIDLabel;
        private System.Windows.Forms.CheckBox DiscontinuedCheckBox;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblSubjectID;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox BalanceTextBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox FillinComboBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox CheckComboBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox CurrencyRateTextBox;
        private System.Windows.Forms.ComboBox CurrencyComboBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox PriceTextBox;
        private System.Windows.Forms.ComboBox UnitComboBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox QuantityTextBox;
        private System.Windows.Forms.TextBox TotalTextBox;
        private System.Windows.Forms.ComboBox TreasurerComboBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox BursarComboBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox DirectorComboBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker VoucherDateTimePicker;
        private System.Windows.Forms.Label VoucherIDLabel;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SubNumberTextBox;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox BeginBalanceTextBox;
        private System.Windows.Forms.CheckBox cbAll;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl relationSUC;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucID;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucCondition;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucRelation;
        public EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Period;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn DebitMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoneyQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Director;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bursar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Treasurer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fillin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tally;
        private System.Windows.Forms.DataGridViewTextBoxColumn Post;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checkup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Verification;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerificationDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discontinued;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Visitor;
    }
}
