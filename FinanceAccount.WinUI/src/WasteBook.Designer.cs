using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    /// <summary>
    /// 收支记账窗口。
    /// </summary>
    public partial class WasteBook : Form
    {
        #region 私有实例变量。
        private string contractID; //合同ID。
        #endregion

        #region 窗口构造器。
        /// <summary>
        /// 窗口构造器。
        /// </summary>
        public WasteBook()
        {
            // The order matters: controls must exist before Initialize, and the user and account
            // must be read before FetchData uses them.
            InitializeComponent();
            // Reads the signed-in user, the current account and the rights.
            Initialize();
            FetchData();
        }
        #endregion

        #region 窗口事件。
        void WasteBook_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 查找。
        void searchButton_Click(object sender, EventArgs e)
        {
            // Display and other helpers branch on CurrentFunction, so it is set before the work
            // and put back to "None" afterwards.
            CurrentFunction = "Search"; //当前处理：查找
            // Index 0 rebuilds the condition from the search controls, index 1 does nothing, and
            // any other index reruns the condition already held.
            switch (sucSearch.SelectedIndex)
            {
                case 0: //对 全部 查找。
                    if (VerifySearch()) //查询条件通过验证
                    {
                        condition = GetSearchCondition();
                        FetchData();
                    }
                    else
                    {
                        MessageBox.Show(this, searchError, "查找");
                        // searchControl may be null once a new entry has cleared it, hence the
                        // check before focusing.
                        if (searchControl != null)
                        {
                            searchControl.Focus();
                        }
                    }
                    break;
                case 1: //对 标识 查找。
                    break;
                default: //对 查询 查找。
                    if (VerifyCondition()) //查询条件通过验证
                    {
                        FetchData(condition);
                    }
                    else
                    {
                        MessageBox.Show(this, conditionError, "查询");
                    }
                    break;
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 按钮事件。

        #region 新建。
        void newButton_Click(object sender, EventArgs e)
        {
            // Modify reads CurrentFunction to tell a new entry from an edit, so the value is set
            // before the call.
            CurrentFunction = "New"; //当前处理：新建
            Modify(true);
            CurrentFunction = "None";
        }
        #endregion

        #region 修改。
        void modifyButton_Click(object sender, EventArgs e)
        {
            CurrentFunction = "Modify"; //当前处理：修改
            Modify(true);
            CurrentFunction = "None";
        }
        #endregion

        #endregion

        #region 可选事件。

        #region 属性标签点击事件。
        /// <summary>
        /// 属性标签点击事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void propertyButton_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel2Collapsed)
            {
                propertyButton.Text = "隐藏属性";
                // Restores the designer minimum so the property panel has room again when shown.
                base.MinimumSize = new System.Drawing.Size(700, 500);
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                propertyButton.Text = "显示属性";
                // The minimum width shrinks to the list panel plus the splitter, so the form can
                // narrow once the property panel is hidden. For example, width 700, split
                // container 684, splitter distance 419 and splitter width 4 give 700 − 684 + 419 +
                // 4 = 439.
                base.MinimumSize = new System.Drawing.Size(base.Width - splitContainer1.Width + splitContainer1.SplitterDistance + splitContainer1.SplitterWidth, base.MinimumSize.Height);
                splitContainer1.Panel2Collapsed = true;
            }
        }
        #endregion

        #region 超链接标签点击事件。
        /// <summary>
        /// 关联标签点击事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void relationLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关联业务标签点击事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void businessLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关联标签点击事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void resourceLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 备注标签点击事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void remarkLabel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        #region 实例方法（窗口基本方法）。
        /// <summary>
        /// 清除所有具有绑定关系的视图对象。
        /// </summary>
        protected void ClearDataBinding()
        {
            // Every bound control is cleared before rebinding, because Windows Forms throws when a
            // second binding targets the same property of a control.
            VoucherDateDTUC.ClearDataBindings();
            VoucherWordComboBox.DataBindings.Clear();
            TypeComboBox.DataBindings.Clear();
            VoucherNumberTextBox.DataBindings.Clear();
            accountSUC.ClearDataBindings();
            summarySUC.ClearDataBindings();
            remarkTextBox.DataBindings.Clear();
            businessSUC.ClearDataBindings();
            relationSUC.ClearDataBindings();
            categorySUC.ClearDataBindings();
            DirectionComboBox.DataBindings.Clear();
            DebitMoneyTextBox.DataBindings.Clear();
            BalanceTextBox.DataBindings.Clear();
            UnitComboBox.DataBindings.Clear();
            BalanceCompanyTextBox.DataBindings.Clear();
            BalanceTypeComboBox.DataBindings.Clear();
            BalanceNumberTextBox.DataBindings.Clear();
            BalanceDateTimePicker.DataBindings.Clear();
            BillTypeComboBox.DataBindings.Clear();
            BillNumberTextBox.DataBindings.Clear();
            QuantityTextBox.DataBindings.Clear();
            PriceTextBox.DataBindings.Clear();
            MoneyQtyTextBox.DataBindings.Clear();
            CurrencyComboBox.DataBindings.Clear();
            CurrencyRateTextBox.DataBindings.Clear();
            ExplainTextBox.DataBindings.Clear();
            departmentSUC.ClearDataBindings();
            handlerSUC.ClearDataBindings();
            tallySUC.ClearDataBindings();
            directorSUC.ClearDataBindings();
            bursarSUC.ClearDataBindings();
            treasurerSUC.ClearDataBindings();
            fillinSUC.ClearDataBindings();
            checkSUC.ClearDataBindings();
            PostComboBox.DataBindings.Clear();

            VerificationDateTimePicker.DataBindings.Clear();
            VerificationCheckBox.DataBindings.Clear();
            checkupSUC.ClearDataBindings();
        }
        #endregion

        #region 窗口设计器生成的代码。
        /// <summary>
        /// 初始化窗口控件。
        /// </summary>
        private void InitializeComponent()
        {
            Label label7 = new Label();
            Label remarkLabel = new Label();
            Label accessDateLabel2 = new Label();
            Label auditedDateLabel2 = new Label();
            Label auditedLabel = new Label();
            Label menderLabel2 = new Label();
            Label modifiedDateLabel2 = new Label();
            Label creatorLabel2 = new Label();
            Label auditorLabel2 = new Label();
            Label visitorLabel2 = new Label();
            Label createdDateLabel2 = new Label();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WasteBook));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            verificationLabel = new Label();
            splitContainer1 = new SplitContainer();
            dataTableLayoutPanel = new TableLayoutPanel();
            listTableLayoutPanel = new TableLayoutPanel();
            propertyButton = new Button();
            listLabel = new Label();
            countLabel = new Label();
            searchFlowLayoutPanel = new FlowLayoutPanel();
            searchLabel = new Label();
            cucID = new ConditionUserControl();
            cucCondition = new ConditionUserControl();
            sducDate = new SearchDateUserControl();
            sucCategory = new SearchUserControl();
            sucType = new SearchUserControl();
            sucAccount = new SelectUserControl();
            sucSubject = new SelectUserControl();
            sucRelation = new SelectUserControl();
            sucBusiness = new SelectUserControl();
            sucSearch = new SearchUserControl();
            searchButton = new Button();
            dataDataGridView = new DataGridView();
            ID = new DataGridViewTextBoxColumn();
            CompanyID = new DataGridViewTextBoxColumn();
            SuiteID = new DataGridViewTextBoxColumn();
            Date = new DataGridViewTextBoxColumn();
            this.Category = new DataGridViewTextBoxColumn();
            Type = new DataGridViewTextBoxColumn();
            Number = new DataGridViewTextBoxColumn();
            Summary = new DataGridViewTextBoxColumn();
            AccountID = new DataGridViewTextBoxColumn();
            AccountFullID = new DataGridViewTextBoxColumn();
            AccountNumber = new DataGridViewTextBoxColumn();
            AccountName = new DataGridViewTextBoxColumn();
            AccountFullName = new DataGridViewTextBoxColumn();
            CategoryID = new DataGridViewTextBoxColumn();
            CategoryFullID = new DataGridViewTextBoxColumn();
            CategoryNumber = new DataGridViewTextBoxColumn();
            CategoryName = new DataGridViewTextBoxColumn();
            CategoryFullName = new DataGridViewTextBoxColumn();
            Direction = new DataGridViewTextBoxColumn();
            DebitMoney = new DataGridViewTextBoxColumn();
            CreditMoney = new DataGridViewTextBoxColumn();
            Balance = new DataGridViewTextBoxColumn();
            RelationType = new DataGridViewTextBoxColumn();
            RelationID = new DataGridViewTextBoxColumn();
            RelationName = new DataGridViewTextBoxColumn();
            BusinessType = new DataGridViewTextBoxColumn();
            BusinessID = new DataGridViewTextBoxColumn();
            BusinessNumber = new DataGridViewTextBoxColumn();
            BusinessName = new DataGridViewTextBoxColumn();
            Department = new DataGridViewTextBoxColumn();
            Handler = new DataGridViewTextBoxColumn();
            Tally = new DataGridViewTextBoxColumn();
            Discontinued = new DataGridViewCheckBoxColumn();
            VerificationDate = new DataGridViewTextBoxColumn();
            Checkup = new DataGridViewTextBoxColumn();
            Verification = new DataGridViewCheckBoxColumn();
            Director = new DataGridViewTextBoxColumn();
            Bursar = new DataGridViewTextBoxColumn();
            Treasurer = new DataGridViewTextBoxColumn();
            Fillin = new DataGridViewTextBoxColumn();
            Check = new DataGridViewTextBoxColumn();
            Post = new DataGridViewTextBoxColumn();
            BalanceCompany = new DataGridViewTextBoxColumn();
            BalanceType = new DataGridViewTextBoxColumn();
            BalanceNumber = new DataGridViewTextBoxColumn();
            BalanceDate = new DataGridViewTextBoxColumn();
            BillType = new DataGridViewTextBoxColumn();
            BillNumber = new DataGridViewTextBoxColumn();
            Quantity = new DataGridViewTextBoxColumn();
            Unit = new DataGridViewTextBoxColumn();
            Price = new DataGridViewTextBoxColumn();
            MoneyQty = new DataGridViewTextBoxColumn();
            Currency = new DataGridViewTextBoxColumn();
            CurrencyRate = new DataGridViewTextBoxColumn();
            Explain = new DataGridViewTextBoxColumn();
            Remark = new DataGridViewTextBoxColumn();
            Audited = new DataGridViewCheckBoxColumn();
            Eligibility = new DataGridViewCheckBoxColumn();
            AuditedDate = new DataGridViewTextBoxColumn();
            Auditor = new DataGridViewTextBoxColumn();
            CreatedDate = new DataGridViewTextBoxColumn();
            ModifiedDate = new DataGridViewTextBoxColumn();
            AccessDate = new DataGridViewTextBoxColumn();
            Creator = new DataGridViewTextBoxColumn();
            Mender = new DataGridViewTextBoxColumn();
            Visitor = new DataGridViewTextBoxColumn();
            totalTextBox = new TextBox();
            buttonTableLayoutPanel = new TableLayoutPanel();
            printButton = new Button();
            reportButton = new Button();
            exportButton = new Button();
            modifyButton = new Button();
            newButton = new Button();
            deleteButton = new Button();
            statusLabel = new Label();
            idLabel = new Label();
            saveButton = new Button();
            propertyTabControl = new TabControl();
            tabPage1 = new TabPage();
            generalTableLayoutPanel = new TableLayoutPanel();
            VoucherDateDTUC = new DateTimeUserControl();
            businessSUC = new SelectUserControl();
            relationSUC = new SelectUserControl();
            categoryTableLayoutPanel = new TableLayoutPanel();
            label27 = new Label();
            VoucherWordComboBox = new ComboBox();
            label44 = new Label();
            TypeComboBox = new ComboBox();
            VerificationDateTimePicker = new DateTimePicker();
            accountSUC = new SelectUserControl();
            businessLabel = new Label();
            payeeLabel = new Label();
            summarySUC = new SelectUserControl();
            label25 = new Label();
            VoucherNumberTextBox = new TextBox();
            VerificationCheckBox = new CheckBox();
            checkupSUC = new SelectUserControl();
            tallySUC = new SelectUserControl();
            handlerSUC = new SelectUserControl();
            departmentSUC = new SelectUserControl();
            categorySUC = new SelectUserControl();
            DirectionComboBox = new ComboBox();
            moneyLabel = new Label();
            DebitMoneyTextBox = new TextBox();
            label29 = new Label();
            BalanceTextBox = new TextBox();
            label30 = new Label();
            label14 = new Label();
            label20 = new Label();
            DiscontinuedCheckBox = new CheckBox();
            directionLabel = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            RepaymentCheckBox = new CheckBox();
            DepositCheckBox = new CheckBox();
            tabPage3 = new TabPage();
            balanceTableLayoutPanel = new TableLayoutPanel();
            label5 = new Label();
            ExplainTextBox = new TextBox();
            label22 = new Label();
            PostComboBox = new ComboBox();
            label43 = new Label();
            label3 = new Label();
            label31 = new Label();
            label42 = new Label();
            label32 = new Label();
            BalanceTypeComboBox = new ComboBox();
            PriceTextBox = new TextBox();
            label41 = new Label();
            label36 = new Label();
            BalanceCompanyTextBox = new TextBox();
            bursarSUC = new SelectUserControl();
            treasurerSUC = new SelectUserControl();
            fillinSUC = new SelectUserControl();
            label8 = new Label();
            checkSUC = new SelectUserControl();
            label34 = new Label();
            directorSUC = new SelectUserControl();
            label35 = new Label();
            UnitComboBox = new ComboBox();
            label45 = new Label();
            BalanceNumberTextBox = new TextBox();
            label37 = new Label();
            CurrencyRateTextBox = new TextBox();
            QuantityTextBox = new TextBox();
            CurrencyComboBox = new ComboBox();
            BalanceDateTimePicker = new DateTimePicker();
            label10 = new Label();
            BillTypeComboBox = new ComboBox();
            label9 = new Label();
            BillNumberTextBox = new TextBox();
            label47 = new Label();
            label12 = new Label();
            MoneyQtyTextBox = new TextBox();
            tabPage2 = new TabPage();
            remarkTableLayoutPanel = new TableLayoutPanel();
            remarkTextBox = new TextBox();
            auditTableLayoutPanel = new TableLayoutPanel();
            auditedCheckBox = new CheckBox();
            eligibilityCheckBox = new CheckBox();
            auditedDateLabel = new Label();
            auditorLabel = new Label();
            areatedDateLabel = new Label();
            modifiedDateLabel = new Label();
            accessDateLabel = new Label();
            creatorLabel = new Label();
            menderLabel = new Label();
            visitorLabel = new Label();
            companyIDLabel = new Label();
            propertyLabel = new Label();
            editLabel = new Label();
            accountIDLabel = new Label();
            auditingButton = new Button();
            closeButton = new Button();
            noButton = new Button();
            okButton = new Button();
            folderBrowserDialog1 = new FolderBrowserDialog();
            printDialog1 = new PrintDialog();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            dataTableLayoutPanel.SuspendLayout();
            listTableLayoutPanel.SuspendLayout();
            searchFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataDataGridView).BeginInit();
            buttonTableLayoutPanel.SuspendLayout();
            propertyTabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            generalTableLayoutPanel.SuspendLayout();
            categoryTableLayoutPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tabPage3.SuspendLayout();
            balanceTableLayoutPanel.SuspendLayout();
            tabPage2.SuspendLayout();
            remarkTableLayoutPanel.SuspendLayout();
            auditTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            //
            // label7
            //
            label7.Anchor = AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(3, 105);
            label7.Margin = new Padding(3, 0, 0, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 7;
            label7.Text = "结算日期：";
            //
            // remarkLabel
            //
            remarkLabel.Anchor = AnchorStyles.Right;
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(27, 6);
            remarkLabel.Margin = new Padding(3, 6, 3, 0);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 1;
            remarkLabel.Text = "备注：";
            //
            // accessDateLabel2
            //
            accessDateLabel2.Anchor = AnchorStyles.Right;
            accessDateLabel2.AutoSize = true;
            accessDateLabel2.Location = new System.Drawing.Point(3, 259);
            accessDateLabel2.Name = "accessDateLabel2";
            accessDateLabel2.Size = new System.Drawing.Size(65, 12);
            accessDateLabel2.TabIndex = 15;
            accessDateLabel2.Text = "访问时间：";
            //
            // auditedDateLabel2
            //
            auditedDateLabel2.Anchor = AnchorStyles.Right;
            auditedDateLabel2.AutoSize = true;
            auditedDateLabel2.Location = new System.Drawing.Point(3, 141);
            auditedDateLabel2.Name = "auditedDateLabel2";
            auditedDateLabel2.Size = new System.Drawing.Size(65, 12);
            auditedDateLabel2.TabIndex = 7;
            auditedDateLabel2.Text = "审核时间：";
            //
            // auditedLabel
            //
            auditedLabel.Anchor = AnchorStyles.Right;
            auditedLabel.AutoSize = true;
            auditedLabel.Location = new System.Drawing.Point(27, 114);
            auditedLabel.Name = "auditedLabel";
            auditedLabel.Size = new System.Drawing.Size(41, 12);
            auditedLabel.TabIndex = 3;
            auditedLabel.Text = "审核：";
            //
            // menderLabel2
            //
            menderLabel2.Anchor = AnchorStyles.Right;
            menderLabel2.AutoSize = true;
            menderLabel2.Location = new System.Drawing.Point(15, 313);
            menderLabel2.Name = "menderLabel2";
            menderLabel2.Size = new System.Drawing.Size(53, 12);
            menderLabel2.TabIndex = 19;
            menderLabel2.Text = "修改者：";
            //
            // modifiedDateLabel2
            //
            modifiedDateLabel2.Anchor = AnchorStyles.Right;
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new System.Drawing.Point(3, 232);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel2.TabIndex = 13;
            modifiedDateLabel2.Text = "修改时间：";
            //
            // creatorLabel2
            //
            creatorLabel2.Anchor = AnchorStyles.Right;
            creatorLabel2.AutoSize = true;
            creatorLabel2.Location = new System.Drawing.Point(15, 286);
            creatorLabel2.Name = "creatorLabel2";
            creatorLabel2.Size = new System.Drawing.Size(53, 12);
            creatorLabel2.TabIndex = 17;
            creatorLabel2.Text = "创建者：";
            //
            // auditorLabel2
            //
            auditorLabel2.Anchor = AnchorStyles.Right;
            auditorLabel2.AutoSize = true;
            auditorLabel2.Location = new System.Drawing.Point(15, 168);
            auditorLabel2.Name = "auditorLabel2";
            auditorLabel2.Size = new System.Drawing.Size(53, 12);
            auditorLabel2.TabIndex = 9;
            auditorLabel2.Text = "审核者：";
            //
            // visitorLabel2
            //
            visitorLabel2.Anchor = AnchorStyles.Right;
            visitorLabel2.AutoSize = true;
            visitorLabel2.Location = new System.Drawing.Point(15, 340);
            visitorLabel2.Name = "visitorLabel2";
            visitorLabel2.Size = new System.Drawing.Size(53, 12);
            visitorLabel2.TabIndex = 21;
            visitorLabel2.Text = "访问者：";
            //
            // createdDateLabel2
            //
            createdDateLabel2.Anchor = AnchorStyles.Right;
            createdDateLabel2.AutoSize = true;
            createdDateLabel2.Location = new System.Drawing.Point(3, 205);
            createdDateLabel2.Name = "createdDateLabel2";
            createdDateLabel2.Size = new System.Drawing.Size(65, 12);
            createdDateLabel2.TabIndex = 11;
            createdDateLabel2.Text = "创建时间：";
            //
            // verificationLabel
            //
            verificationLabel.Anchor = AnchorStyles.Right;
            verificationLabel.AutoSize = true;
            verificationLabel.Location = new System.Drawing.Point(3, 562);
            verificationLabel.Name = "verificationLabel";
            verificationLabel.Size = new System.Drawing.Size(65, 12);
            verificationLabel.TabIndex = 40;
            verificationLabel.Text = "还账日期：";
            //
            // splitContainer1
            //
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(dataTableLayoutPanel);
            splitContainer1.Panel2.Controls.Add(statusLabel);
            splitContainer1.Panel2.Controls.Add(idLabel);
            splitContainer1.Panel2.Controls.Add(saveButton);
            splitContainer1.Panel2.Controls.Add(propertyTabControl);
            splitContainer1.Panel2.Controls.Add(companyIDLabel);
            splitContainer1.Panel2.Controls.Add(propertyLabel);
            splitContainer1.Panel2.Controls.Add(editLabel);
            splitContainer1.Panel2.Controls.Add(accountIDLabel);
            splitContainer1.Panel2.Controls.Add(auditingButton);
            splitContainer1.Panel2.Controls.Add(closeButton);
            splitContainer1.Panel2.Controls.Add(noButton);
            splitContainer1.Panel2.Controls.Add(okButton);
            splitContainer1.Size = new System.Drawing.Size(684, 461);
            splitContainer1.SplitterDistance = 419;
            splitContainer1.TabIndex = 0;
            //
            // dataTableLayoutPanel
            //
            dataTableLayoutPanel.ColumnCount = 1;
            dataTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            dataTableLayoutPanel.Controls.Add(listTableLayoutPanel, 0, 1);
            dataTableLayoutPanel.Controls.Add(searchFlowLayoutPanel, 0, 0);
            dataTableLayoutPanel.Controls.Add(dataDataGridView, 0, 2);
            dataTableLayoutPanel.Controls.Add(totalTextBox, 0, 3);
            dataTableLayoutPanel.Controls.Add(buttonTableLayoutPanel, 0, 4);
            dataTableLayoutPanel.Dock = DockStyle.Fill;
            dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            dataTableLayoutPanel.Padding = new Padding(8);
            dataTableLayoutPanel.RowCount = 5;
            dataTableLayoutPanel.RowStyles.Add(new RowStyle());
            dataTableLayoutPanel.RowStyles.Add(new RowStyle());
            dataTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            dataTableLayoutPanel.RowStyles.Add(new RowStyle());
            dataTableLayoutPanel.RowStyles.Add(new RowStyle());
            dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            dataTableLayoutPanel.TabIndex = 0;
            //
            // listTableLayoutPanel
            //
            listTableLayoutPanel.AutoSize = true;
            listTableLayoutPanel.ColumnCount = 3;
            listTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            listTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            listTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            listTableLayoutPanel.Controls.Add(propertyButton, 2, 0);
            listTableLayoutPanel.Controls.Add(listLabel, 0, 0);
            listTableLayoutPanel.Controls.Add(countLabel, 1, 0);
            listTableLayoutPanel.Dock = DockStyle.Top;
            listTableLayoutPanel.Location = new System.Drawing.Point(8, 170);
            listTableLayoutPanel.Margin = new Padding(0);
            listTableLayoutPanel.Name = "listTableLayoutPanel";
            listTableLayoutPanel.RowCount = 1;
            listTableLayoutPanel.RowStyles.Add(new RowStyle());
            listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            listTableLayoutPanel.TabIndex = 30;
            //
            // propertyButton
            //
            propertyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            propertyButton.Location = new System.Drawing.Point(323, 3);
            propertyButton.Name = "propertyButton";
            propertyButton.Size = new System.Drawing.Size(75, 23);
            propertyButton.TabIndex = 33;
            propertyButton.Text = "隐藏属性";
            propertyButton.UseVisualStyleBackColor = true;
            propertyButton.Click += new System.EventHandler(propertyButton_Click);
            //
            // listLabel
            //
            listLabel.Anchor = AnchorStyles.Left;
            listLabel.AutoSize = true;
            listLabel.Location = new System.Drawing.Point(3, 8);
            listLabel.Name = "listLabel";
            listLabel.Size = new System.Drawing.Size(41, 12);
            listLabel.TabIndex = 31;
            listLabel.Text = "列表：";
            //
            // countLabel
            //
            countLabel.Anchor = AnchorStyles.Left;
            countLabel.AutoSize = true;
            countLabel.Location = new System.Drawing.Point(50, 8);
            countLabel.Name = "countLabel";
            countLabel.Size = new System.Drawing.Size(53, 12);
            countLabel.TabIndex = 32;
            countLabel.Text = "0 个记录";
            //
            // searchFlowLayoutPanel
            //
            searchFlowLayoutPanel.AutoSize = true;
            searchFlowLayoutPanel.Controls.Add(searchLabel);
            searchFlowLayoutPanel.Controls.Add(cucID);
            searchFlowLayoutPanel.Controls.Add(cucCondition);
            searchFlowLayoutPanel.Controls.Add(sducDate);
            searchFlowLayoutPanel.Controls.Add(sucCategory);
            searchFlowLayoutPanel.Controls.Add(sucType);
            searchFlowLayoutPanel.Controls.Add(sucAccount);
            searchFlowLayoutPanel.Controls.Add(sucSubject);
            searchFlowLayoutPanel.Controls.Add(sucRelation);
            searchFlowLayoutPanel.Controls.Add(sucBusiness);
            searchFlowLayoutPanel.Controls.Add(sucSearch);
            searchFlowLayoutPanel.Controls.Add(searchButton);
            searchFlowLayoutPanel.Dock = DockStyle.Top;
            searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            searchFlowLayoutPanel.Margin = new Padding(0);
            searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 162);
            searchFlowLayoutPanel.TabIndex = 1;
            //
            // searchLabel
            //
            searchLabel.AutoSize = true;
            searchLabel.Location = new System.Drawing.Point(3, 7);
            searchLabel.Margin = new Padding(3, 7, 3, 0);
            searchLabel.Name = "searchLabel";
            searchLabel.Size = new System.Drawing.Size(41, 12);
            searchLabel.TabIndex = 2;
            searchLabel.Text = "查找：";
            //
            // cucID
            //
            cucID.AutoSize = true;
            cucID.Checked = false;
            cucID.ID = 0;
            cucID.Key = "DetailID";
            cucID.Label = "标识";
            cucID.Location = new System.Drawing.Point(50, 3);
            cucID.Name = "cucID";
            cucID.Query = "DetailID=0";
            cucID.Size = new System.Drawing.Size(48, 19);
            cucID.TabIndex = 3;
            cucID.Visible = false;
            //
            // cucCondition
            //
            cucCondition.AutoSize = true;
            cucCondition.Checked = false;
            cucCondition.ID = 0;
            cucCondition.Key = "";
            cucCondition.Label = "条件";
            cucCondition.Location = new System.Drawing.Point(104, 3);
            cucCondition.Name = "cucCondition";
            cucCondition.Query = "";
            cucCondition.Size = new System.Drawing.Size(48, 19);
            cucCondition.TabIndex = 4;
            cucCondition.Visible = false;
            //
            // sducDate
            //
            sducDate.AutoSize = true;
            sducDate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            sducDate.BeginDate = new DateTime(2012, 3, 25, 17, 30, 44, 328);
            sducDate.Checked = false;
            sducDate.EndDate = new DateTime(2012, 3, 25, 17, 30, 44, 343);
            sducDate.Items = "记账日期,Date";
            sducDate.Location = new System.Drawing.Point(158, 3);
            sducDate.Mode = "Normal";
            sducDate.Name = "sducDate";
            sducDate.Query = "";
            sducDate.Size = new System.Drawing.Size(48, 19);
            sducDate.TabIndex = 5;
            //
            // sucCategory
            //
            sucCategory.AutoSize = true;
            sucCategory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            sucCategory.Checked = false;
            sucCategory.Items = resources.GetString("sucCategory.Items");
            sucCategory.Label = "类别";
            sucCategory.Location = new System.Drawing.Point(212, 3);
            sucCategory.Mode = "Single";
            sucCategory.Name = "sucCategory";
            sucCategory.Query = "";
            sucCategory.SelectedIndex = 0;
            sucCategory.Size = new System.Drawing.Size(48, 19);
            sucCategory.Symbol = "：";
            sucCategory.TabIndex = 6;
            //
            // sucType
            //
            sucType.AutoSize = true;
            sucType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            sucType.Checked = false;
            sucType.Items = "类型,[Type],等于,ListText,|记账|余额|日结|周结|月结|季结|年结|结账|累计,70";
            sucType.Label = "类型";
            sucType.Location = new System.Drawing.Point(266, 3);
            sucType.Mode = "Single";
            sucType.Name = "sucType";
            sucType.Query = "";
            sucType.SelectedIndex = 0;
            sucType.Size = new System.Drawing.Size(48, 19);
            sucType.Symbol = "：";
            sucType.TabIndex = 7;
            //
            // sucAccount
            //
            sucAccount.Checked = false;
            sucAccount.ClearText = "清除";
            sucAccount.Data = null;
            sucAccount.Form = null;
            sucAccount.FullID = "";
            sucAccount.ID = "0";
            sucAccount.Label = "资金账户";
            sucAccount.ListHeight = 350;
            sucAccount.ListWidth = 250;
            sucAccount.Location = new System.Drawing.Point(3, 28);
            sucAccount.MaxListItems = 0;
            sucAccount.MinimumSize = new System.Drawing.Size(125, 21);
            sucAccount.Mode = "CheckListDialog";
            sucAccount.Name = "sucAccount";
            sucAccount.Number = "";
            sucAccount.SelectForm = "Category(账户)";
            sucAccount.SelectText = "选择";
            sucAccount.Size = new System.Drawing.Size(225, 21);
            sucAccount.Symbol = "：";
            sucAccount.TabIndex = 8;
            //
            // sucSubject
            //
            sucSubject.Checked = false;
            sucSubject.ClearText = "清除";
            sucSubject.Data = null;
            sucSubject.Form = null;
            sucSubject.FullID = "";
            sucSubject.ID = "0";
            sucSubject.Label = "收支类别";
            sucSubject.ListHeight = 350;
            sucSubject.ListWidth = 250;
            sucSubject.Location = new System.Drawing.Point(3, 55);
            sucSubject.MaxListItems = 0;
            sucSubject.MinimumSize = new System.Drawing.Size(125, 21);
            sucSubject.Mode = "CheckListDialog";
            sucSubject.Name = "sucSubject";
            sucSubject.Number = "";
            sucSubject.SelectForm = "Category(收支类别)";
            sucSubject.SelectText = "选择";
            sucSubject.Size = new System.Drawing.Size(300, 21);
            sucSubject.Symbol = "：";
            sucSubject.TabIndex = 9;
            //
            // sucRelation
            //
            sucRelation.Checked = false;
            sucRelation.ClearText = "清除";
            sucRelation.Data = null;
            sucRelation.Form = null;
            sucRelation.FullID = "";
            sucRelation.ID = "0";
            sucRelation.Label = "关联所属";
            sucRelation.ListHeight = 350;
            sucRelation.ListWidth = 250;
            sucRelation.Location = new System.Drawing.Point(3, 82);
            sucRelation.MaxListItems = 0;
            sucRelation.MinimumSize = new System.Drawing.Size(125, 21);
            sucRelation.Mode = "CheckListDialog";
            sucRelation.Name = "sucRelation";
            sucRelation.Number = "";
            sucRelation.SelectForm = ",;客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Employee;商品服务,Product";
            sucRelation.SelectText = "选择";
            sucRelation.Size = new System.Drawing.Size(350, 21);
            sucRelation.Symbol = "：";
            sucRelation.TabIndex = 10;
            //
            // sucBusiness
            //
            sucBusiness.Checked = false;
            sucBusiness.ClearText = "清除";
            sucBusiness.Data = null;
            sucBusiness.Form = null;
            sucBusiness.FullID = "";
            sucBusiness.ID = "0";
            sucBusiness.Label = "业务";
            sucBusiness.ListHeight = 350;
            sucBusiness.ListWidth = 250;
            sucBusiness.Location = new System.Drawing.Point(3, 109);
            sucBusiness.MaxListItems = 0;
            sucBusiness.Mode = "CheckNumberDialog";
            sucBusiness.Name = "sucBusiness";
            sucBusiness.Number = "";
            sucBusiness.SelectForm = ",;采购,PurchaseOrder(采购订单);采购退货,PurchaseOrder(采购退货);销售,SaleOrder(销售订单);销售退货,SaleOrder(销售退货);合同,Contract;工资,Wage";
            sucBusiness.SelectText = "选择";
            sucBusiness.Size = new System.Drawing.Size(395, 21);
            sucBusiness.Symbol = "：";
            sucBusiness.TabIndex = 11;
            //
            // sucSearch
            //
            sucSearch.AutoSize = true;
            sucSearch.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            sucSearch.Checked = false;
            sucSearch.Items = resources.GetString("sucSearch.Items");
            sucSearch.Label = "选项";
            sucSearch.Location = new System.Drawing.Point(3, 136);
            sucSearch.Mode = "Normal";
            sucSearch.Name = "sucSearch";
            sucSearch.Query = "";
            sucSearch.SelectedIndex = 0;
            sucSearch.Size = new System.Drawing.Size(48, 19);
            sucSearch.Symbol = "：";
            sucSearch.TabIndex = 12;
            //
            // searchButton
            //
            searchButton.Location = new System.Drawing.Point(57, 136);
            searchButton.Name = "searchButton";
            searchButton.Size = new System.Drawing.Size(75, 23);
            searchButton.TabIndex = 15;
            searchButton.Text = "查找";
            searchButton.UseVisualStyleBackColor = true;
            searchButton.Click += new System.EventHandler(searchButton_Click);
            //
            // dataDataGridView
            //
            dataDataGridView.AllowUserToAddRows = false;
            dataDataGridView.AllowUserToDeleteRows = false;
            dataDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                ID,
                CompanyID,
                SuiteID,
                Date,
                this.Category,
                Type,
                Number,
                Summary,
                AccountID,
                AccountFullID,
                AccountNumber,
                AccountName,
                AccountFullName,
                CategoryID,
                CategoryFullID,
                CategoryNumber,
                CategoryName,
                CategoryFullName,
                Direction,
                DebitMoney,
                CreditMoney,
                Balance,
                RelationType,
                RelationID,
                RelationName,
                BusinessType,
                BusinessID,
                BusinessNumber,
                BusinessName,
                Department,
                Handler,
                Tally,
                Discontinued,
                VerificationDate,
                Checkup,
                Verification,
                Director,
                Bursar,
                Treasurer,
                Fillin,
                Check,
                Post,
                BalanceCompany,
                BalanceType,
                BalanceNumber,
                BalanceDate,
                BillType,
                BillNumber,
                Quantity,
                Unit,
                Price,
                MoneyQty,
                Currency,
                CurrencyRate,
                Explain,
                Remark,
                Audited,
                Eligibility,
                AuditedDate,
                Auditor,
                CreatedDate,
                ModifiedDate,
                AccessDate,
                Creator,
                Mender,
                Visitor});
            dataDataGridView.Dock = DockStyle.Fill;
            dataDataGridView.Location = new System.Drawing.Point(11, 202);
            dataDataGridView.Name = "dataDataGridView";
            dataDataGridView.ReadOnly = true;
            dataDataGridView.RowTemplate.Height = 23;
            dataDataGridView.Size = new System.Drawing.Size(395, 111);
            dataDataGridView.TabIndex = 40;
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            //
            // ID
            //
            ID.DataPropertyName = "ID";
            ID.HeaderText = "标识号码";
            ID.Name = "ID";
            ID.ReadOnly = true;
            ID.Visible = false;
            //
            // CompanyID
            //
            CompanyID.DataPropertyName = "CompanyID";
            CompanyID.HeaderText = "公司标识";
            CompanyID.Name = "CompanyID";
            CompanyID.ReadOnly = true;
            CompanyID.Visible = false;
            //
            // SuiteID
            //
            SuiteID.DataPropertyName = "SuiteID";
            SuiteID.HeaderText = "帐套标识";
            SuiteID.Name = "SuiteID";
            SuiteID.ReadOnly = true;
            SuiteID.Visible = false;
            //
            // Date
            //
            Date.DataPropertyName = "Date";
            dataGridViewCellStyle1.Format = "f";
            dataGridViewCellStyle1.NullValue = null;
            Date.DefaultCellStyle = dataGridViewCellStyle1;
            Date.HeaderText = "日期";
            Date.Name = "Date";
            Date.ReadOnly = true;
            Date.Width = 102;
            //
            // Category
            //
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Width = 54;
            //
            // Type
            //
            Type.DataPropertyName = "Type";
            Type.HeaderText = "类型";
            Type.Name = "Type";
            Type.ReadOnly = true;
            Type.Width = 54;
            //
            // Number
            //
            Number.DataPropertyName = "Number";
            Number.HeaderText = "编号";
            Number.Name = "Number";
            Number.ReadOnly = true;
            Number.Width = 54;
            //
            // Summary
            //
            Summary.DataPropertyName = "Summary";
            Summary.HeaderText = "摘要";
            Summary.Name = "Summary";
            Summary.ReadOnly = true;
            Summary.Resizable = DataGridViewTriState.True;
            Summary.SortMode = DataGridViewColumnSortMode.NotSortable;
            Summary.Width = 150;
            //
            // AccountID
            //
            AccountID.DataPropertyName = "AccountID";
            AccountID.HeaderText = "账户标识";
            AccountID.Name = "AccountID";
            AccountID.ReadOnly = true;
            AccountID.Resizable = DataGridViewTriState.True;
            AccountID.Visible = false;
            //
            // AccountFullID
            //
            AccountFullID.DataPropertyName = "AccountFullID";
            AccountFullID.HeaderText = "账户完全标识";
            AccountFullID.Name = "AccountFullID";
            AccountFullID.ReadOnly = true;
            AccountFullID.Visible = false;
            //
            // AccountNumber
            //
            AccountNumber.DataPropertyName = "AccountNumber";
            AccountNumber.HeaderText = "账户编号";
            AccountNumber.Name = "AccountNumber";
            AccountNumber.ReadOnly = true;
            AccountNumber.Visible = false;
            //
            // AccountName
            //
            AccountName.DataPropertyName = "AccountName";
            AccountName.HeaderText = "账户";
            AccountName.Name = "AccountName";
            AccountName.ReadOnly = true;
            //
            // AccountFullName
            //
            AccountFullName.DataPropertyName = "AccountFullName";
            AccountFullName.HeaderText = "账户全名";
            AccountFullName.Name = "AccountFullName";
            AccountFullName.ReadOnly = true;
            AccountFullName.Visible = false;
            //
            // CategoryID
            //
            CategoryID.DataPropertyName = "CategoryID";
            CategoryID.HeaderText = "类别标识";
            CategoryID.Name = "CategoryID";
            CategoryID.ReadOnly = true;
            CategoryID.Visible = false;
            //
            // CategoryFullID
            //
            CategoryFullID.DataPropertyName = "CategoryFullID";
            CategoryFullID.HeaderText = "类别完全标识";
            CategoryFullID.Name = "CategoryFullID";
            CategoryFullID.ReadOnly = true;
            CategoryFullID.Visible = false;
            //
            // CategoryNumber
            //
            CategoryNumber.DataPropertyName = "CategoryNumber";
            CategoryNumber.HeaderText = "类别编号";
            CategoryNumber.Name = "CategoryNumber";
            CategoryNumber.ReadOnly = true;
            CategoryNumber.Visible = false;
            //
            // CategoryName
            //
            CategoryName.DataPropertyName = "CategoryName";
            CategoryName.HeaderText = "收支类别";
            CategoryName.Name = "CategoryName";
            CategoryName.ReadOnly = true;
            CategoryName.Visible = false;
            //
            // CategoryFullName
            //
            CategoryFullName.DataPropertyName = "CategoryFullName";
            CategoryFullName.HeaderText = "收支类别";
            CategoryFullName.Name = "CategoryFullName";
            CategoryFullName.ReadOnly = true;
            //
            // Direction
            //
            Direction.DataPropertyName = "Direction";
            Direction.HeaderText = "款项";
            Direction.Name = "Direction";
            Direction.ReadOnly = true;
            Direction.Width = 54;
            //
            // DebitMoney
            //
            DebitMoney.DataPropertyName = "DebitMoney";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            DebitMoney.DefaultCellStyle = dataGridViewCellStyle2;
            DebitMoney.HeaderText = "金额";
            DebitMoney.Name = "DebitMoney";
            DebitMoney.ReadOnly = true;
            //
            // CreditMoney
            //
            CreditMoney.DataPropertyName = "CreditMoney";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            CreditMoney.DefaultCellStyle = dataGridViewCellStyle3;
            CreditMoney.HeaderText = "贷方金额";
            CreditMoney.Name = "CreditMoney";
            CreditMoney.ReadOnly = true;
            CreditMoney.Visible = false;
            //
            // Balance
            //
            Balance.DataPropertyName = "Balance";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            Balance.DefaultCellStyle = dataGridViewCellStyle4;
            Balance.HeaderText = "余额";
            Balance.Name = "Balance";
            Balance.ReadOnly = true;
            //
            // RelationType
            //
            RelationType.DataPropertyName = "RelationType";
            RelationType.HeaderText = "关联类型";
            RelationType.Name = "RelationType";
            RelationType.ReadOnly = true;
            RelationType.Width = 78;
            //
            // RelationID
            //
            RelationID.DataPropertyName = "RelationID";
            RelationID.HeaderText = "关联ID";
            RelationID.Name = "RelationID";
            RelationID.ReadOnly = true;
            RelationID.Resizable = DataGridViewTriState.True;
            RelationID.Visible = false;
            //
            // RelationName
            //
            RelationName.DataPropertyName = "RelationName";
            RelationName.HeaderText = "关联名称";
            RelationName.Name = "RelationName";
            RelationName.ReadOnly = true;
            //
            // BusinessType
            //
            BusinessType.DataPropertyName = "BusinessType";
            BusinessType.HeaderText = "业务类型";
            BusinessType.Name = "BusinessType";
            BusinessType.ReadOnly = true;
            BusinessType.Width = 78;
            //
            // BusinessID
            //
            BusinessID.DataPropertyName = "BusinessID";
            BusinessID.HeaderText = "业务ID";
            BusinessID.Name = "BusinessID";
            BusinessID.ReadOnly = true;
            BusinessID.Visible = false;
            //
            // BusinessNumber
            //
            BusinessNumber.DataPropertyName = "BusinessNumber";
            BusinessNumber.HeaderText = "业务编号";
            BusinessNumber.Name = "BusinessNumber";
            BusinessNumber.ReadOnly = true;
            //
            // BusinessName
            //
            BusinessName.DataPropertyName = "BusinessName";
            BusinessName.HeaderText = "业务名称";
            BusinessName.Name = "BusinessName";
            BusinessName.ReadOnly = true;
            BusinessName.Visible = false;
            //
            // Department
            //
            Department.DataPropertyName = "Department";
            Department.HeaderText = "部门";
            Department.Name = "Department";
            Department.ReadOnly = true;
            Department.Width = 78;
            //
            // Handler
            //
            Handler.DataPropertyName = "Handler";
            Handler.HeaderText = "经办人";
            Handler.Name = "Handler";
            Handler.ReadOnly = true;
            Handler.Width = 66;
            //
            // Tally
            //
            Tally.DataPropertyName = "Tally";
            Tally.HeaderText = "记账";
            Tally.Name = "Tally";
            Tally.ReadOnly = true;
            Tally.Width = 66;
            //
            // Discontinued
            //
            Discontinued.DataPropertyName = "Discontinued";
            Discontinued.HeaderText = "作废";
            Discontinued.Name = "Discontinued";
            Discontinued.ReadOnly = true;
            Discontinued.Width = 54;
            //
            // VerificationDate
            //
            VerificationDate.DataPropertyName = "VerificationDate";
            dataGridViewCellStyle5.Format = "f";
            dataGridViewCellStyle5.NullValue = null;
            VerificationDate.DefaultCellStyle = dataGridViewCellStyle5;
            VerificationDate.HeaderText = "还账日期";
            VerificationDate.Name = "VerificationDate";
            VerificationDate.ReadOnly = true;
            VerificationDate.Width = 102;
            //
            // Checkup
            //
            Checkup.DataPropertyName = "Checkup";
            Checkup.HeaderText = "收付款人";
            Checkup.Name = "Checkup";
            Checkup.ReadOnly = true;
            Checkup.Width = 90;
            //
            // Verification
            //
            Verification.DataPropertyName = "Verification";
            Verification.HeaderText = "还款销账";
            Verification.Name = "Verification";
            Verification.ReadOnly = true;
            Verification.Width = 78;
            //
            // Director
            //
            Director.DataPropertyName = "Director";
            Director.HeaderText = "财务主管";
            Director.Name = "Director";
            Director.ReadOnly = true;
            Director.Width = 78;
            //
            // Bursar
            //
            Bursar.DataPropertyName = "Bursar";
            Bursar.HeaderText = "会计";
            Bursar.Name = "Bursar";
            Bursar.ReadOnly = true;
            Bursar.Width = 66;
            //
            // Treasurer
            //
            Treasurer.DataPropertyName = "Treasurer";
            Treasurer.HeaderText = "出纳";
            Treasurer.Name = "Treasurer";
            Treasurer.ReadOnly = true;
            Treasurer.Width = 66;
            //
            // Fillin
            //
            Fillin.DataPropertyName = "Fillin";
            Fillin.HeaderText = "填制";
            Fillin.Name = "Fillin";
            Fillin.ReadOnly = true;
            Fillin.Width = 66;
            //
            // Check
            //
            Check.DataPropertyName = "Check";
            Check.HeaderText = "审核";
            Check.Name = "Check";
            Check.ReadOnly = true;
            Check.Width = 66;
            //
            // Post
            //
            Post.DataPropertyName = "Post";
            Post.HeaderText = "过账";
            Post.Name = "Post";
            Post.ReadOnly = true;
            Post.Visible = false;
            Post.Width = 66;
            //
            // BalanceCompany
            //
            BalanceCompany.DataPropertyName = "BalanceCompany";
            BalanceCompany.HeaderText = "结算单位";
            BalanceCompany.Name = "BalanceCompany";
            BalanceCompany.ReadOnly = true;
            //
            // BalanceType
            //
            BalanceType.DataPropertyName = "BalanceType";
            BalanceType.HeaderText = "结算方式";
            BalanceType.Name = "BalanceType";
            BalanceType.ReadOnly = true;
            BalanceType.Width = 78;
            //
            // BalanceNumber
            //
            BalanceNumber.DataPropertyName = "BalanceNumber";
            BalanceNumber.HeaderText = "结算编号";
            BalanceNumber.Name = "BalanceNumber";
            BalanceNumber.ReadOnly = true;
            //
            // BalanceDate
            //
            BalanceDate.DataPropertyName = "BalanceDate";
            BalanceDate.HeaderText = "结算日期";
            BalanceDate.Name = "BalanceDate";
            BalanceDate.ReadOnly = true;
            BalanceDate.Width = 102;
            //
            // BillType
            //
            BillType.DataPropertyName = "BillType";
            BillType.HeaderText = "票据类型";
            BillType.Name = "BillType";
            BillType.ReadOnly = true;
            BillType.Width = 78;
            //
            // BillNumber
            //
            BillNumber.DataPropertyName = "BillNumber";
            BillNumber.HeaderText = "票据编号";
            BillNumber.Name = "BillNumber";
            BillNumber.ReadOnly = true;
            //
            // Quantity
            //
            Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            Quantity.DefaultCellStyle = dataGridViewCellStyle6;
            Quantity.HeaderText = "数量";
            Quantity.Name = "Quantity";
            Quantity.ReadOnly = true;
            Quantity.Width = 54;
            //
            // Unit
            //
            Unit.DataPropertyName = "Unit";
            Unit.HeaderText = "单位";
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            Unit.Width = 54;
            //
            // Price
            //
            Price.DataPropertyName = "Price";
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            Price.DefaultCellStyle = dataGridViewCellStyle7;
            Price.HeaderText = "价格";
            Price.Name = "Price";
            Price.ReadOnly = true;
            Price.Width = 78;
            //
            // MoneyQty
            //
            MoneyQty.DataPropertyName = "MoneyQty";
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            MoneyQty.DefaultCellStyle = dataGridViewCellStyle8;
            MoneyQty.HeaderText = "结算金额";
            MoneyQty.Name = "MoneyQty";
            MoneyQty.ReadOnly = true;
            //
            // Currency
            //
            Currency.DataPropertyName = "Currency";
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            Currency.DefaultCellStyle = dataGridViewCellStyle9;
            Currency.HeaderText = "货币";
            Currency.Name = "Currency";
            Currency.ReadOnly = true;
            Currency.Width = 54;
            //
            // CurrencyRate
            //
            CurrencyRate.DataPropertyName = "CurrencyRate";
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            CurrencyRate.DefaultCellStyle = dataGridViewCellStyle10;
            CurrencyRate.HeaderText = "汇率";
            CurrencyRate.Name = "CurrencyRate";
            CurrencyRate.ReadOnly = true;
            CurrencyRate.Width = 54;
            //
            // Explain
            //
            Explain.DataPropertyName = "Explain";
            Explain.HeaderText = "说明";
            Explain.Name = "Explain";
            Explain.ReadOnly = true;
            //
            // Remark
            //
            Remark.DataPropertyName = "Remark";
            Remark.HeaderText = "备注";
            Remark.Name = "Remark";
            Remark.ReadOnly = true;
            Remark.Width = 150;
            //
            // Audited
            //
            Audited.DataPropertyName = "Audited";
            Audited.HeaderText = "审核";
            Audited.Name = "Audited";
            Audited.ReadOnly = true;
            Audited.Width = 54;
            //
            // Eligibility
            //
            Eligibility.DataPropertyName = "Eligibility";
            Eligibility.HeaderText = "合格";
            Eligibility.Name = "Eligibility";
            Eligibility.ReadOnly = true;
            Eligibility.Width = 54;
            //
            // AuditedDate
            //
            AuditedDate.DataPropertyName = "AuditedDate";
            AuditedDate.HeaderText = "审核时间";
            AuditedDate.Name = "AuditedDate";
            AuditedDate.ReadOnly = true;
            AuditedDate.Width = 102;
            //
            // Auditor
            //
            Auditor.DataPropertyName = "Auditor";
            Auditor.HeaderText = "审核者";
            Auditor.Name = "Auditor";
            Auditor.ReadOnly = true;
            Auditor.Width = 66;
            //
            // CreatedDate
            //
            CreatedDate.DataPropertyName = "CreatedDate";
            CreatedDate.HeaderText = "创建时间";
            CreatedDate.Name = "CreatedDate";
            CreatedDate.ReadOnly = true;
            CreatedDate.Width = 102;
            //
            // ModifiedDate
            //
            ModifiedDate.DataPropertyName = "ModifiedDate";
            ModifiedDate.HeaderText = "修改时间";
            ModifiedDate.Name = "ModifiedDate";
            ModifiedDate.ReadOnly = true;
            ModifiedDate.Width = 102;
            //
            // AccessDate
            //
            AccessDate.DataPropertyName = "AccessDate";
            AccessDate.HeaderText = "访问时间";
            AccessDate.Name = "AccessDate";
            AccessDate.ReadOnly = true;
            AccessDate.Width = 102;
            //
            // Creator
            //
            Creator.DataPropertyName = "Creator";
            Creator.HeaderText = "创建者";
            Creator.Name = "Creator";
            Creator.ReadOnly = true;
            Creator.Width = 66;
            //
            // Mender
            //
            Mender.DataPropertyName = "Mender";
            Mender.HeaderText = "修改者";
            Mender.Name = "Mender";
            Mender.ReadOnly = true;
            Mender.Width = 66;
            //
            // Visitor
            //
            Visitor.DataPropertyName = "Visitor";
            Visitor.HeaderText = "访问者";
            Visitor.Name = "Visitor";
            Visitor.ReadOnly = true;
            Visitor.Width = 66;
            //
            // totalTextBox
            //
            totalTextBox.Dock = DockStyle.Top;
            totalTextBox.Location = new System.Drawing.Point(11, 319);
            totalTextBox.Multiline = true;
            totalTextBox.Name = "totalTextBox";
            totalTextBox.ScrollBars = ScrollBars.Vertical;
            totalTextBox.Size = new System.Drawing.Size(395, 100);
            totalTextBox.TabIndex = 41;
            totalTextBox.Text = "合计：收入金额：0元，支出金额：0元。";
            //
            // buttonTableLayoutPanel
            //
            buttonTableLayoutPanel.AutoSize = true;
            buttonTableLayoutPanel.ColumnCount = 7;
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            buttonTableLayoutPanel.Controls.Add(printButton, 4, 0);
            buttonTableLayoutPanel.Controls.Add(reportButton, 2, 0);
            buttonTableLayoutPanel.Controls.Add(exportButton, 3, 0);
            buttonTableLayoutPanel.Controls.Add(modifyButton, 1, 0);
            buttonTableLayoutPanel.Controls.Add(newButton, 0, 0);
            buttonTableLayoutPanel.Controls.Add(deleteButton, 6, 0);
            buttonTableLayoutPanel.Dock = DockStyle.Top;
            buttonTableLayoutPanel.Location = new System.Drawing.Point(8, 422);
            buttonTableLayoutPanel.Margin = new Padding(0);
            buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            buttonTableLayoutPanel.RowCount = 1;
            buttonTableLayoutPanel.RowStyles.Add(new RowStyle());
            buttonTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            buttonTableLayoutPanel.TabIndex = 50;
            //
            // printButton
            //
            printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            printButton.Location = new System.Drawing.Point(327, 3);
            printButton.Name = "printButton";
            printButton.Size = new System.Drawing.Size(75, 23);
            printButton.TabIndex = 55;
            printButton.Text = "打印";
            printButton.UseVisualStyleBackColor = true;
            printButton.Click += new System.EventHandler(printButton_Click);
            //
            // reportButton
            //
            reportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            reportButton.Location = new System.Drawing.Point(165, 3);
            reportButton.Name = "reportButton";
            reportButton.Size = new System.Drawing.Size(75, 23);
            reportButton.TabIndex = 53;
            reportButton.Text = "报表";
            reportButton.UseVisualStyleBackColor = true;
            reportButton.Click += new System.EventHandler(reportButton_Click);
            //
            // exportButton
            //
            exportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            exportButton.Location = new System.Drawing.Point(246, 3);
            exportButton.Name = "exportButton";
            exportButton.Size = new System.Drawing.Size(75, 23);
            exportButton.TabIndex = 54;
            exportButton.Text = "导出";
            exportButton.UseVisualStyleBackColor = true;
            exportButton.Click += new System.EventHandler(exportButton_Click);
            //
            // modifyButton
            //
            modifyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            modifyButton.Location = new System.Drawing.Point(84, 3);
            modifyButton.Name = "modifyButton";
            modifyButton.Size = new System.Drawing.Size(75, 23);
            modifyButton.TabIndex = 52;
            modifyButton.Text = "修改";
            modifyButton.UseVisualStyleBackColor = true;
            modifyButton.Click += new System.EventHandler(modifyButton_Click);
            //
            // newButton
            //
            newButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            newButton.Location = new System.Drawing.Point(3, 3);
            newButton.Name = "newButton";
            newButton.Size = new System.Drawing.Size(75, 23);
            newButton.TabIndex = 51;
            newButton.Text = "新建";
            newButton.UseVisualStyleBackColor = true;
            newButton.Click += new System.EventHandler(newButton_Click);
            //
            // deleteButton
            //
            deleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            deleteButton.Location = new System.Drawing.Point(323, 3);
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new System.Drawing.Size(75, 23);
            deleteButton.TabIndex = 7;
            deleteButton.Text = "删除";
            deleteButton.UseVisualStyleBackColor = true;
            deleteButton.Click += new System.EventHandler(deleteButton_Click);
            //
            // statusLabel
            //
            statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            statusLabel.AutoSize = true;
            statusLabel.Location = new System.Drawing.Point(219, 8);
            statusLabel.Margin = new Padding(0, 0, 3, 0);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(29, 12);
            statusLabel.TabIndex = 6;
            statusLabel.Text = "新建";
            //
            // idLabel
            //
            idLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(53, 8);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(17, 12);
            idLabel.TabIndex = 2;
            idLabel.Text = "ID";
            idLabel.Visible = false;
            //
            // saveButton
            //
            saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            saveButton.Location = new System.Drawing.Point(11, 425);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(75, 23);
            saveButton.TabIndex = 11;
            saveButton.Text = "保存";
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new System.EventHandler(saveButton_Click);
            //
            // propertyTabControl
            //
            propertyTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            propertyTabControl.Controls.Add(tabPage1);
            propertyTabControl.Controls.Add(tabPage3);
            propertyTabControl.Controls.Add(tabPage2);
            propertyTabControl.Location = new System.Drawing.Point(0, 23);
            propertyTabControl.Name = "propertyTabControl";
            propertyTabControl.SelectedIndex = 0;
            propertyTabControl.Size = new System.Drawing.Size(260, 396);
            propertyTabControl.TabIndex = 10;
            //
            // tabPage1
            //
            tabPage1.AutoScroll = true;
            tabPage1.Controls.Add(generalTableLayoutPanel);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(252, 370);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "常规";
            tabPage1.UseVisualStyleBackColor = true;
            //
            // generalTableLayoutPanel
            //
            generalTableLayoutPanel.AutoSize = true;
            generalTableLayoutPanel.ColumnCount = 2;
            generalTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            generalTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            generalTableLayoutPanel.Controls.Add(VoucherDateDTUC, 0, 0);
            generalTableLayoutPanel.Controls.Add(businessSUC, 0, 13);
            generalTableLayoutPanel.Controls.Add(relationSUC, 0, 11);
            generalTableLayoutPanel.Controls.Add(verificationLabel, 0, 19);
            generalTableLayoutPanel.Controls.Add(categoryTableLayoutPanel, 0, 1);
            generalTableLayoutPanel.Controls.Add(VerificationDateTimePicker, 1, 19);
            generalTableLayoutPanel.Controls.Add(accountSUC, 0, 5);
            generalTableLayoutPanel.Controls.Add(businessLabel, 0, 12);
            generalTableLayoutPanel.Controls.Add(payeeLabel, 0, 20);
            generalTableLayoutPanel.Controls.Add(summarySUC, 0, 4);
            generalTableLayoutPanel.Controls.Add(label25, 0, 3);
            generalTableLayoutPanel.Controls.Add(VoucherNumberTextBox, 1, 3);
            generalTableLayoutPanel.Controls.Add(VerificationCheckBox, 1, 18);
            generalTableLayoutPanel.Controls.Add(checkupSUC, 1, 20);
            generalTableLayoutPanel.Controls.Add(tallySUC, 1, 16);
            generalTableLayoutPanel.Controls.Add(handlerSUC, 1, 15);
            generalTableLayoutPanel.Controls.Add(departmentSUC, 1, 14);
            generalTableLayoutPanel.Controls.Add(categorySUC, 0, 6);
            generalTableLayoutPanel.Controls.Add(DirectionComboBox, 1, 8);
            generalTableLayoutPanel.Controls.Add(moneyLabel, 0, 9);
            generalTableLayoutPanel.Controls.Add(DebitMoneyTextBox, 1, 9);
            generalTableLayoutPanel.Controls.Add(label29, 0, 10);
            generalTableLayoutPanel.Controls.Add(BalanceTextBox, 1, 10);
            generalTableLayoutPanel.Controls.Add(label30, 0, 14);
            generalTableLayoutPanel.Controls.Add(label14, 0, 15);
            generalTableLayoutPanel.Controls.Add(label20, 0, 16);
            generalTableLayoutPanel.Controls.Add(DiscontinuedCheckBox, 1, 17);
            generalTableLayoutPanel.Controls.Add(directionLabel, 0, 7);
            generalTableLayoutPanel.Controls.Add(tableLayoutPanel1, 1, 7);
            generalTableLayoutPanel.Dock = DockStyle.Top;
            generalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            generalTableLayoutPanel.RowCount = 22;
            for (int i = 0; i < 21; i++)
            {
                generalTableLayoutPanel.RowStyles.Add(new RowStyle());
            }
            generalTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            generalTableLayoutPanel.Size = new System.Drawing.Size(235, 629);
            generalTableLayoutPanel.TabIndex = 0;
            //
            // VoucherDateDTUC
            //
            VoucherDateDTUC.Checked = false;
            VoucherDateDTUC.ClearText = "×";
            generalTableLayoutPanel.SetColumnSpan(VoucherDateDTUC, 2);
            VoucherDateDTUC.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            VoucherDateDTUC.Dock = DockStyle.Top;
            VoucherDateDTUC.Label = "记账日期";
            VoucherDateDTUC.Location = new System.Drawing.Point(3, 3);
            VoucherDateDTUC.Lunar = "";
            VoucherDateDTUC.Mode = "Normal";
            VoucherDateDTUC.Name = "VoucherDateDTUC";
            VoucherDateDTUC.Size = new System.Drawing.Size(229, 21);
            VoucherDateDTUC.Symbol = "：";
            VoucherDateDTUC.TabIndex = 6;
            VoucherDateDTUC.Value = "";
            //
            // businessSUC
            //
            businessSUC.Checked = false;
            businessSUC.ClearText = "清除";
            generalTableLayoutPanel.SetColumnSpan(businessSUC, 2);
            businessSUC.Data = null;
            businessSUC.Dock = DockStyle.Top;
            businessSUC.Form = null;
            businessSUC.FullID = "";
            businessSUC.ID = "0";
            businessSUC.Label = "";
            businessSUC.ListHeight = 350;
            businessSUC.ListWidth = 250;
            businessSUC.Location = new System.Drawing.Point(3, 384);
            businessSUC.MaxListItems = 0;
            businessSUC.Mode = "LongNumberDialog";
            businessSUC.Name = "businessSUC";
            businessSUC.Number = "";
            businessSUC.SelectForm = ",;采购,PurchaseOrder(采购订单);采购退货,PurchaseOrder(采购退货);销售,SaleOrder(销售订单);销售退货,SaleOrder(销售退货);合同,Contract;工资,Wage";
            businessSUC.SelectText = "选择";
            businessSUC.Size = new System.Drawing.Size(229, 43);
            businessSUC.Symbol = "：";
            businessSUC.TabIndex = 31;
            //
            // relationSUC
            //
            relationSUC.Checked = false;
            relationSUC.ClearText = "清除";
            generalTableLayoutPanel.SetColumnSpan(relationSUC, 2);
            relationSUC.Data = null;
            relationSUC.Dock = DockStyle.Top;
            relationSUC.Form = null;
            relationSUC.FullID = "";
            relationSUC.ID = "0";
            relationSUC.Label = "关联所属";
            relationSUC.ListHeight = 350;
            relationSUC.ListWidth = 250;
            relationSUC.Location = new System.Drawing.Point(3, 320);
            relationSUC.MaxListItems = 0;
            relationSUC.MinimumSize = new System.Drawing.Size(125, 43);
            relationSUC.Mode = "LongListDialog";
            relationSUC.Name = "relationSUC";
            relationSUC.Number = "";
            relationSUC.SelectForm = ",;客户,Customer(客户);供应商,Customer(供应商);个人或单位,Customer(个人或单位);员工,Employee;商品服务,Product";
            relationSUC.SelectText = "选择";
            relationSUC.Size = new System.Drawing.Size(229, 43);
            relationSUC.Symbol = "：";
            relationSUC.TabIndex = 29;
            //
            // categoryTableLayoutPanel
            //
            categoryTableLayoutPanel.AutoSize = true;
            categoryTableLayoutPanel.ColumnCount = 4;
            generalTableLayoutPanel.SetColumnSpan(categoryTableLayoutPanel, 2);
            categoryTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            categoryTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            categoryTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            categoryTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            categoryTableLayoutPanel.Controls.Add(label27, 0, 0);
            categoryTableLayoutPanel.Controls.Add(VoucherWordComboBox, 1, 0);
            categoryTableLayoutPanel.Controls.Add(label44, 2, 0);
            categoryTableLayoutPanel.Controls.Add(TypeComboBox, 3, 0);
            categoryTableLayoutPanel.Dock = DockStyle.Top;
            categoryTableLayoutPanel.Location = new System.Drawing.Point(0, 27);
            categoryTableLayoutPanel.Margin = new Padding(0);
            categoryTableLayoutPanel.Name = "categoryTableLayoutPanel";
            categoryTableLayoutPanel.RowCount = 1;
            categoryTableLayoutPanel.RowStyles.Add(new RowStyle());
            categoryTableLayoutPanel.Size = new System.Drawing.Size(235, 26);
            categoryTableLayoutPanel.TabIndex = 7;
            //
            // label27
            //
            label27.Anchor = AnchorStyles.Right;
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(3, 7);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(41, 12);
            label27.TabIndex = 8;
            label27.Text = "类别：";
            //
            // VoucherWordComboBox
            //
            VoucherWordComboBox.Dock = DockStyle.Top;
            VoucherWordComboBox.FormattingEnabled = true;
            VoucherWordComboBox.Items.AddRange(new object[] {
                "收入",
                "支出",
                "应收",
                "应付",
                "预收",
                "预付",
                "存款",
                "取款"});
            VoucherWordComboBox.Location = new System.Drawing.Point(50, 3);
            VoucherWordComboBox.MaxDropDownItems = 10;
            VoucherWordComboBox.Name = "VoucherWordComboBox";
            VoucherWordComboBox.Size = new System.Drawing.Size(64, 20);
            VoucherWordComboBox.TabIndex = 9;
            VoucherWordComboBox.TextChanged += new System.EventHandler(VoucherWordComboBox_TextChanged);
            //
            // label44
            //
            label44.Anchor = AnchorStyles.Right;
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(120, 7);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(41, 12);
            label44.TabIndex = 10;
            label44.Text = "类型：";
            //
            // TypeComboBox
            //
            TypeComboBox.Dock = DockStyle.Top;
            TypeComboBox.FormattingEnabled = true;
            TypeComboBox.Items.AddRange(new object[] {
                "记账",
                "余额",
                "日结",
                "周结",
                "月结",
                "季结",
                "年结",
                "结账",
                "累计"});
            TypeComboBox.Location = new System.Drawing.Point(167, 3);
            TypeComboBox.Name = "TypeComboBox";
            TypeComboBox.Size = new System.Drawing.Size(65, 20);
            TypeComboBox.TabIndex = 11;
            //
            // VerificationDateTimePicker
            //
            VerificationDateTimePicker.CustomFormat = "''";
            VerificationDateTimePicker.Dock = DockStyle.Top;
            VerificationDateTimePicker.Format = DateTimePickerFormat.Custom;
            VerificationDateTimePicker.Location = new System.Drawing.Point(74, 558);
            VerificationDateTimePicker.Name = "VerificationDateTimePicker";
            VerificationDateTimePicker.Size = new System.Drawing.Size(158, 21);
            VerificationDateTimePicker.TabIndex = 41;
            VerificationDateTimePicker.CloseUp += new System.EventHandler(VerificationDateTimePicker_CloseUp);
            //
            // accountSUC
            //
            accountSUC.Checked = false;
            accountSUC.ClearText = "清除";
            generalTableLayoutPanel.SetColumnSpan(accountSUC, 2);
            accountSUC.Data = null;
            accountSUC.Dock = DockStyle.Top;
            accountSUC.Form = null;
            accountSUC.FullID = "";
            accountSUC.ID = "0";
            accountSUC.Label = "资金账户";
            accountSUC.ListHeight = 350;
            accountSUC.ListWidth = 250;
            accountSUC.Location = new System.Drawing.Point(3, 142);
            accountSUC.MaxListItems = 0;
            accountSUC.MinimumSize = new System.Drawing.Size(125, 21);
            accountSUC.Mode = "ListDialog";
            accountSUC.Name = "accountSUC";
            accountSUC.Number = "";
            accountSUC.SelectForm = "Category(账户)";
            accountSUC.SelectText = "选择";
            accountSUC.Size = new System.Drawing.Size(229, 21);
            accountSUC.Symbol = "：";
            accountSUC.TabIndex = 18;
            //
            // businessLabel
            //
            businessLabel.Anchor = AnchorStyles.Right;
            businessLabel.AutoSize = true;
            businessLabel.Location = new System.Drawing.Point(3, 369);
            businessLabel.Margin = new Padding(3, 3, 3, 0);
            businessLabel.Name = "businessLabel";
            businessLabel.Size = new System.Drawing.Size(65, 12);
            businessLabel.TabIndex = 30;
            businessLabel.Text = "关联业务：";
            //
            // payeeLabel
            //
            payeeLabel.Anchor = AnchorStyles.Right;
            payeeLabel.AutoSize = true;
            payeeLabel.Location = new System.Drawing.Point(3, 589);
            payeeLabel.Name = "payeeLabel";
            payeeLabel.Size = new System.Drawing.Size(65, 12);
            payeeLabel.TabIndex = 42;
            payeeLabel.Text = "收付款人：";
            //
            // summarySUC
            //
            summarySUC.Checked = false;
            summarySUC.ClearText = "清除";
            generalTableLayoutPanel.SetColumnSpan(summarySUC, 2);
            summarySUC.Data = null;
            summarySUC.Dock = DockStyle.Top;
            summarySUC.Form = null;
            summarySUC.FullID = "";
            summarySUC.ID = "0";
            summarySUC.Label = "摘要";
            summarySUC.ListHeight = 0;
            summarySUC.ListWidth = 0;
            summarySUC.Location = new System.Drawing.Point(3, 83);
            summarySUC.MaxListItems = 0;
            summarySUC.Mode = "LongDialogEdit";
            summarySUC.Name = "summarySUC";
            summarySUC.Number = "";
            summarySUC.SelectForm = "Category(摘要)";
            summarySUC.SelectText = "选择";
            summarySUC.Size = new System.Drawing.Size(229, 53);
            summarySUC.Symbol = "：";
            summarySUC.TabIndex = 17;
            //
            // label25
            //
            label25.Anchor = AnchorStyles.Right;
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(27, 60);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(41, 12);
            label25.TabIndex = 15;
            label25.Text = "编号：";
            //
            // VoucherNumberTextBox
            //
            VoucherNumberTextBox.Dock = DockStyle.Top;
            VoucherNumberTextBox.Location = new System.Drawing.Point(74, 56);
            VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            VoucherNumberTextBox.Size = new System.Drawing.Size(158, 21);
            VoucherNumberTextBox.TabIndex = 16;
            //
            // VerificationCheckBox
            //
            VerificationCheckBox.AutoSize = true;
            VerificationCheckBox.Location = new System.Drawing.Point(74, 536);
            VerificationCheckBox.Name = "VerificationCheckBox";
            VerificationCheckBox.Size = new System.Drawing.Size(72, 16);
            VerificationCheckBox.TabIndex = 39;
            VerificationCheckBox.Text = "还款销账";
            VerificationCheckBox.UseVisualStyleBackColor = true;
            VerificationCheckBox.CheckedChanged += new System.EventHandler(VerificationCheckBox_CheckedChanged);
            //
            // checkupSUC
            //
            checkupSUC.Checked = false;
            checkupSUC.ClearText = "清除";
            checkupSUC.Data = null;
            checkupSUC.Dock = DockStyle.Top;
            checkupSUC.Form = null;
            checkupSUC.FullID = "";
            checkupSUC.ID = "0";
            checkupSUC.Label = "";
            checkupSUC.ListHeight = 350;
            checkupSUC.ListWidth = 250;
            checkupSUC.Location = new System.Drawing.Point(74, 585);
            checkupSUC.MaxListItems = 0;
            checkupSUC.Mode = "ListDialog";
            checkupSUC.Name = "checkupSUC";
            checkupSUC.Number = "";
            checkupSUC.SelectForm = "Employee";
            checkupSUC.SelectText = "选择";
            checkupSUC.Size = new System.Drawing.Size(158, 21);
            checkupSUC.Symbol = "：";
            checkupSUC.TabIndex = 43;
            //
            // tallySUC
            //
            tallySUC.Checked = false;
            tallySUC.ClearText = "清除";
            tallySUC.Data = null;
            tallySUC.Dock = DockStyle.Top;
            tallySUC.Form = null;
            tallySUC.FullID = "";
            tallySUC.ID = "0";
            tallySUC.Label = "";
            tallySUC.ListHeight = 350;
            tallySUC.ListWidth = 250;
            tallySUC.Location = new System.Drawing.Point(74, 487);
            tallySUC.MaxListItems = 0;
            tallySUC.Mode = "ListDialog";
            tallySUC.Name = "tallySUC";
            tallySUC.Number = "";
            tallySUC.SelectForm = "Employee";
            tallySUC.SelectText = "选择";
            tallySUC.Size = new System.Drawing.Size(158, 21);
            tallySUC.Symbol = "：";
            tallySUC.TabIndex = 37;
            //
            // handlerSUC
            //
            handlerSUC.Checked = false;
            handlerSUC.ClearText = "清除";
            handlerSUC.Data = null;
            handlerSUC.Dock = DockStyle.Top;
            handlerSUC.Form = null;
            handlerSUC.FullID = "";
            handlerSUC.ID = "0";
            handlerSUC.Label = "";
            handlerSUC.ListHeight = 350;
            handlerSUC.ListWidth = 250;
            handlerSUC.Location = new System.Drawing.Point(74, 460);
            handlerSUC.MaxListItems = 0;
            handlerSUC.Mode = "ListDialog";
            handlerSUC.Name = "handlerSUC";
            handlerSUC.Number = "";
            handlerSUC.SelectForm = "Employee";
            handlerSUC.SelectText = "选择";
            handlerSUC.Size = new System.Drawing.Size(158, 21);
            handlerSUC.Symbol = "：";
            handlerSUC.TabIndex = 35;
            //
            // departmentSUC
            //
            departmentSUC.Checked = false;
            departmentSUC.ClearText = "清除";
            departmentSUC.Data = null;
            departmentSUC.Dock = DockStyle.Top;
            departmentSUC.Form = null;
            departmentSUC.FullID = "";
            departmentSUC.ID = "0";
            departmentSUC.Label = "";
            departmentSUC.ListHeight = 350;
            departmentSUC.ListWidth = 250;
            departmentSUC.Location = new System.Drawing.Point(74, 433);
            departmentSUC.MaxListItems = 0;
            departmentSUC.Mode = "ListDialog";
            departmentSUC.Name = "departmentSUC";
            departmentSUC.Number = "";
            departmentSUC.SelectForm = "Category(部门)";
            departmentSUC.SelectText = "选择";
            departmentSUC.Size = new System.Drawing.Size(158, 21);
            departmentSUC.Symbol = "：";
            departmentSUC.TabIndex = 33;
            //
            // categorySUC
            //
            categorySUC.Checked = false;
            categorySUC.ClearText = "清除";
            generalTableLayoutPanel.SetColumnSpan(categorySUC, 2);
            categorySUC.Data = null;
            categorySUC.Dock = DockStyle.Top;
            categorySUC.Form = null;
            categorySUC.FullID = "";
            categorySUC.ID = "0";
            categorySUC.Label = "收支类别";
            categorySUC.ListHeight = 350;
            categorySUC.ListWidth = 250;
            categorySUC.Location = new System.Drawing.Point(3, 169);
            categorySUC.MaxListItems = 0;
            categorySUC.MinimumSize = new System.Drawing.Size(125, 43);
            categorySUC.Mode = "LongNumberListDialog";
            categorySUC.Name = "categorySUC";
            categorySUC.Number = "";
            categorySUC.SelectForm = "Category(收支类别)";
            categorySUC.SelectText = "选择";
            categorySUC.Size = new System.Drawing.Size(229, 43);
            categorySUC.Symbol = "：";
            categorySUC.TabIndex = 19;
            //
            // DirectionComboBox
            //
            DirectionComboBox.Dock = DockStyle.Top;
            DirectionComboBox.FormattingEnabled = true;
            DirectionComboBox.Items.AddRange(new object[] {
                "",
                "应收还款",
                "应付还款",
                "预收款",
                "预付款",
                "增加",
                "减少"});
            DirectionComboBox.Location = new System.Drawing.Point(74, 240);
            DirectionComboBox.Name = "DirectionComboBox";
            DirectionComboBox.Size = new System.Drawing.Size(158, 20);
            DirectionComboBox.TabIndex = 24;
            DirectionComboBox.Visible = false;
            //
            // moneyLabel
            //
            moneyLabel.Anchor = AnchorStyles.Right;
            moneyLabel.AutoSize = true;
            moneyLabel.Location = new System.Drawing.Point(3, 270);
            moneyLabel.Name = "moneyLabel";
            moneyLabel.Size = new System.Drawing.Size(65, 12);
            moneyLabel.TabIndex = 25;
            moneyLabel.Text = "收入金额：";
            //
            // DebitMoneyTextBox
            //
            DebitMoneyTextBox.Dock = DockStyle.Top;
            DebitMoneyTextBox.Location = new System.Drawing.Point(74, 266);
            DebitMoneyTextBox.Name = "DebitMoneyTextBox";
            DebitMoneyTextBox.Size = new System.Drawing.Size(158, 21);
            DebitMoneyTextBox.TabIndex = 26;
            DebitMoneyTextBox.Leave += new System.EventHandler(DebitMoneyTextBox_Leave);
            //
            // label29
            //
            label29.Anchor = AnchorStyles.Right;
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(27, 297);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(41, 12);
            label29.TabIndex = 27;
            label29.Text = "余额：";
            //
            // BalanceTextBox
            //
            BalanceTextBox.Dock = DockStyle.Top;
            BalanceTextBox.Location = new System.Drawing.Point(74, 293);
            BalanceTextBox.Name = "BalanceTextBox";
            BalanceTextBox.Size = new System.Drawing.Size(158, 21);
            BalanceTextBox.TabIndex = 28;
            BalanceTextBox.Enter += new System.EventHandler(DebitMoneyTextBox_Leave);
            //
            // label30
            //
            label30.Anchor = AnchorStyles.Right;
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(27, 437);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(41, 12);
            label30.TabIndex = 32;
            label30.Text = "部门：";
            //
            // label14
            //
            label14.Anchor = AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(15, 464);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 34;
            label14.Text = "经办人：";
            //
            // label20
            //
            label20.Anchor = AnchorStyles.Right;
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(27, 491);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(41, 12);
            label20.TabIndex = 36;
            label20.Text = "记账：";
            //
            // DiscontinuedCheckBox
            //
            DiscontinuedCheckBox.AutoSize = true;
            DiscontinuedCheckBox.Location = new System.Drawing.Point(74, 514);
            DiscontinuedCheckBox.Name = "DiscontinuedCheckBox";
            DiscontinuedCheckBox.Size = new System.Drawing.Size(48, 16);
            DiscontinuedCheckBox.TabIndex = 38;
            DiscontinuedCheckBox.Text = "作废";
            DiscontinuedCheckBox.UseVisualStyleBackColor = true;
            //
            // directionLabel
            //
            directionLabel.Anchor = AnchorStyles.Right;
            directionLabel.AutoSize = true;
            directionLabel.Location = new System.Drawing.Point(27, 233);
            directionLabel.Name = "directionLabel";
            generalTableLayoutPanel.SetRowSpan(directionLabel, 2);
            directionLabel.Size = new System.Drawing.Size(41, 12);
            directionLabel.TabIndex = 20;
            directionLabel.Text = "款项：";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(RepaymentCheckBox, 0, 0);
            tableLayoutPanel1.Controls.Add(DepositCheckBox, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(71, 215);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(164, 22);
            tableLayoutPanel1.TabIndex = 21;
            //
            // RepaymentCheckBox
            //
            RepaymentCheckBox.Anchor = AnchorStyles.Left;
            RepaymentCheckBox.AutoSize = true;
            RepaymentCheckBox.Location = new System.Drawing.Point(3, 3);
            RepaymentCheckBox.Name = "RepaymentCheckBox";
            RepaymentCheckBox.Size = new System.Drawing.Size(48, 16);
            RepaymentCheckBox.TabIndex = 22;
            RepaymentCheckBox.Text = "还款";
            RepaymentCheckBox.UseVisualStyleBackColor = true;
            RepaymentCheckBox.CheckedChanged += new System.EventHandler(RepaymentCheckBox_CheckedChanged);
            //
            // DepositCheckBox
            //
            DepositCheckBox.Anchor = AnchorStyles.Left;
            DepositCheckBox.AutoSize = true;
            DepositCheckBox.Location = new System.Drawing.Point(57, 3);
            DepositCheckBox.Name = "DepositCheckBox";
            DepositCheckBox.Size = new System.Drawing.Size(60, 16);
            DepositCheckBox.TabIndex = 23;
            DepositCheckBox.Text = "预收款";
            DepositCheckBox.UseVisualStyleBackColor = true;
            DepositCheckBox.CheckedChanged += new System.EventHandler(DepositCheckBox_CheckedChanged);
            //
            // tabPage3
            //
            tabPage3.AutoScroll = true;
            tabPage3.Controls.Add(balanceTableLayoutPanel);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(252, 370);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "结算";
            tabPage3.UseVisualStyleBackColor = true;
            //
            // balanceTableLayoutPanel
            //
            balanceTableLayoutPanel.AutoSize = true;
            balanceTableLayoutPanel.ColumnCount = 2;
            balanceTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            balanceTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            balanceTableLayoutPanel.Controls.Add(label5, 0, 0);
            balanceTableLayoutPanel.Controls.Add(ExplainTextBox, 0, 14);
            balanceTableLayoutPanel.Controls.Add(label22, 0, 13);
            balanceTableLayoutPanel.Controls.Add(PostComboBox, 1, 20);
            balanceTableLayoutPanel.Controls.Add(label43, 0, 20);
            balanceTableLayoutPanel.Controls.Add(label3, 0, 2);
            balanceTableLayoutPanel.Controls.Add(label31, 0, 18);
            balanceTableLayoutPanel.Controls.Add(label42, 0, 16);
            balanceTableLayoutPanel.Controls.Add(label32, 0, 19);
            balanceTableLayoutPanel.Controls.Add(BalanceTypeComboBox, 1, 2);
            balanceTableLayoutPanel.Controls.Add(PriceTextBox, 1, 9);
            balanceTableLayoutPanel.Controls.Add(label41, 0, 17);
            balanceTableLayoutPanel.Controls.Add(label36, 0, 9);
            balanceTableLayoutPanel.Controls.Add(BalanceCompanyTextBox, 0, 1);
            balanceTableLayoutPanel.Controls.Add(bursarSUC, 1, 16);
            balanceTableLayoutPanel.Controls.Add(treasurerSUC, 1, 17);
            balanceTableLayoutPanel.Controls.Add(fillinSUC, 1, 18);
            balanceTableLayoutPanel.Controls.Add(label8, 0, 3);
            balanceTableLayoutPanel.Controls.Add(checkSUC, 1, 19);
            balanceTableLayoutPanel.Controls.Add(label34, 0, 11);
            balanceTableLayoutPanel.Controls.Add(directorSUC, 1, 15);
            balanceTableLayoutPanel.Controls.Add(label35, 0, 12);
            balanceTableLayoutPanel.Controls.Add(UnitComboBox, 1, 8);
            balanceTableLayoutPanel.Controls.Add(label45, 0, 15);
            balanceTableLayoutPanel.Controls.Add(BalanceNumberTextBox, 1, 3);
            balanceTableLayoutPanel.Controls.Add(label37, 0, 7);
            balanceTableLayoutPanel.Controls.Add(CurrencyRateTextBox, 1, 12);
            balanceTableLayoutPanel.Controls.Add(label7, 0, 4);
            balanceTableLayoutPanel.Controls.Add(QuantityTextBox, 1, 7);
            balanceTableLayoutPanel.Controls.Add(CurrencyComboBox, 1, 11);
            balanceTableLayoutPanel.Controls.Add(BalanceDateTimePicker, 1, 4);
            balanceTableLayoutPanel.Controls.Add(label10, 0, 5);
            balanceTableLayoutPanel.Controls.Add(BillTypeComboBox, 1, 5);
            balanceTableLayoutPanel.Controls.Add(label9, 0, 6);
            balanceTableLayoutPanel.Controls.Add(BillNumberTextBox, 1, 6);
            balanceTableLayoutPanel.Controls.Add(label47, 0, 8);
            balanceTableLayoutPanel.Controls.Add(label12, 0, 10);
            balanceTableLayoutPanel.Controls.Add(MoneyQtyTextBox, 1, 10);
            balanceTableLayoutPanel.Dock = DockStyle.Top;
            balanceTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            balanceTableLayoutPanel.Name = "balanceTableLayoutPanel";
            balanceTableLayoutPanel.RowCount = 22;
            for (int i = 0; i < 21; i++)
            {
                balanceTableLayoutPanel.RowStyles.Add(new RowStyle());
            }
            balanceTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            balanceTableLayoutPanel.Size = new System.Drawing.Size(235, 693);
            balanceTableLayoutPanel.TabIndex = 0;
            //
            // label5
            //
            label5.Anchor = AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(3, 6);
            label5.Margin = new Padding(3, 6, 0, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 12);
            label5.TabIndex = 1;
            label5.Text = "结算单位：";
            //
            // ExplainTextBox
            //
            balanceTableLayoutPanel.SetColumnSpan(ExplainTextBox, 2);
            ExplainTextBox.Dock = DockStyle.Top;
            ExplainTextBox.Location = new System.Drawing.Point(3, 359);
            ExplainTextBox.Multiline = true;
            ExplainTextBox.Name = "ExplainTextBox";
            ExplainTextBox.ScrollBars = ScrollBars.Vertical;
            ExplainTextBox.Size = new System.Drawing.Size(229, 150);
            ExplainTextBox.TabIndex = 26;
            //
            // label22
            //
            label22.Anchor = AnchorStyles.Right;
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(27, 344);
            label22.Margin = new Padding(3, 6, 0, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(41, 12);
            label22.TabIndex = 25;
            label22.Text = "说明：";
            //
            // PostComboBox
            //
            PostComboBox.Dock = DockStyle.Top;
            PostComboBox.FormattingEnabled = true;
            PostComboBox.Location = new System.Drawing.Point(71, 650);
            PostComboBox.Name = "PostComboBox";
            PostComboBox.Size = new System.Drawing.Size(161, 20);
            PostComboBox.TabIndex = 38;
            PostComboBox.Visible = false;
            //
            // label43
            //
            label43.Anchor = AnchorStyles.Right;
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(27, 654);
            label43.Margin = new Padding(3, 0, 0, 0);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(41, 12);
            label43.TabIndex = 37;
            label43.Text = "过账：";
            label43.Visible = false;
            //
            // label3
            //
            label3.Anchor = AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 52);
            label3.Margin = new Padding(3, 0, 0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 3;
            label3.Text = "结算方式：";
            //
            // label31
            //
            label31.Anchor = AnchorStyles.Right;
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(27, 600);
            label31.Margin = new Padding(3, 0, 0, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(41, 12);
            label31.TabIndex = 33;
            label31.Text = "填制：";
            //
            // label42
            //
            label42.Anchor = AnchorStyles.Right;
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(27, 546);
            label42.Margin = new Padding(3, 0, 0, 0);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(41, 12);
            label42.TabIndex = 29;
            label42.Text = "会计：";
            //
            // label32
            //
            label32.Anchor = AnchorStyles.Right;
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(27, 627);
            label32.Margin = new Padding(3, 0, 0, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(41, 12);
            label32.TabIndex = 35;
            label32.Text = "审核：";
            //
            // BalanceTypeComboBox
            //
            BalanceTypeComboBox.Dock = DockStyle.Top;
            BalanceTypeComboBox.FormattingEnabled = true;
            BalanceTypeComboBox.Items.AddRange(new object[] {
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
            BalanceTypeComboBox.Location = new System.Drawing.Point(71, 48);
            BalanceTypeComboBox.MaxDropDownItems = 21;
            BalanceTypeComboBox.Name = "BalanceTypeComboBox";
            BalanceTypeComboBox.Size = new System.Drawing.Size(161, 20);
            BalanceTypeComboBox.TabIndex = 4;
            //
            // PriceTextBox
            //
            PriceTextBox.Dock = DockStyle.Top;
            PriceTextBox.Location = new System.Drawing.Point(71, 234);
            PriceTextBox.Name = "PriceTextBox";
            PriceTextBox.Size = new System.Drawing.Size(161, 21);
            PriceTextBox.TabIndex = 18;
            //
            // label41
            //
            label41.Anchor = AnchorStyles.Right;
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(27, 573);
            label41.Margin = new Padding(3, 0, 0, 0);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(41, 12);
            label41.TabIndex = 31;
            label41.Text = "出纳：";
            //
            // label36
            //
            label36.Anchor = AnchorStyles.Right;
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(27, 238);
            label36.Margin = new Padding(3, 0, 0, 0);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(41, 12);
            label36.TabIndex = 17;
            label36.Text = "价格：";
            //
            // BalanceCompanyTextBox
            //
            balanceTableLayoutPanel.SetColumnSpan(BalanceCompanyTextBox, 2);
            BalanceCompanyTextBox.Dock = DockStyle.Top;
            BalanceCompanyTextBox.Location = new System.Drawing.Point(3, 21);
            BalanceCompanyTextBox.Name = "BalanceCompanyTextBox";
            BalanceCompanyTextBox.Size = new System.Drawing.Size(229, 21);
            BalanceCompanyTextBox.TabIndex = 2;
            //
            // bursarSUC
            //
            bursarSUC.Checked = false;
            bursarSUC.ClearText = "清除";
            bursarSUC.Data = null;
            bursarSUC.Dock = DockStyle.Top;
            bursarSUC.Form = null;
            bursarSUC.FullID = "";
            bursarSUC.ID = "0";
            bursarSUC.Label = "";
            bursarSUC.ListHeight = 350;
            bursarSUC.ListWidth = 250;
            bursarSUC.Location = new System.Drawing.Point(71, 542);
            bursarSUC.MaxListItems = 0;
            bursarSUC.Mode = "ListDialog";
            bursarSUC.Name = "bursarSUC";
            bursarSUC.Number = "";
            bursarSUC.SelectForm = "Employee";
            bursarSUC.SelectText = "选择";
            bursarSUC.Size = new System.Drawing.Size(161, 21);
            bursarSUC.Symbol = "：";
            bursarSUC.TabIndex = 30;
            //
            // treasurerSUC
            //
            treasurerSUC.Checked = false;
            treasurerSUC.ClearText = "清除";
            treasurerSUC.Data = null;
            treasurerSUC.Dock = DockStyle.Top;
            treasurerSUC.Form = null;
            treasurerSUC.FullID = "";
            treasurerSUC.ID = "0";
            treasurerSUC.Label = "";
            treasurerSUC.ListHeight = 350;
            treasurerSUC.ListWidth = 250;
            treasurerSUC.Location = new System.Drawing.Point(71, 569);
            treasurerSUC.MaxListItems = 0;
            treasurerSUC.Mode = "ListDialog";
            treasurerSUC.Name = "treasurerSUC";
            treasurerSUC.Number = "";
            treasurerSUC.SelectForm = "Employee";
            treasurerSUC.SelectText = "选择";
            treasurerSUC.Size = new System.Drawing.Size(161, 21);
            treasurerSUC.Symbol = "：";
            treasurerSUC.TabIndex = 32;
            //
            // fillinSUC
            //
            fillinSUC.Checked = false;
            fillinSUC.ClearText = "清除";
            fillinSUC.Data = null;
            fillinSUC.Dock = DockStyle.Top;
            fillinSUC.Form = null;
            fillinSUC.FullID = "";
            fillinSUC.ID = "0";
            fillinSUC.Label = "";
            fillinSUC.ListHeight = 350;
            fillinSUC.ListWidth = 250;
            fillinSUC.Location = new System.Drawing.Point(71, 596);
            fillinSUC.MaxListItems = 0;
            fillinSUC.Mode = "ListDialog";
            fillinSUC.Name = "fillinSUC";
            fillinSUC.Number = "";
            fillinSUC.SelectForm = "Employee";
            fillinSUC.SelectText = "选择";
            fillinSUC.Size = new System.Drawing.Size(161, 21);
            fillinSUC.Symbol = "：";
            fillinSUC.TabIndex = 34;
            //
            // label8
            //
            label8.Anchor = AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(3, 78);
            label8.Margin = new Padding(3, 0, 0, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(65, 12);
            label8.TabIndex = 5;
            label8.Text = "结算编号：";
            //
            // checkSUC
            //
            checkSUC.Checked = false;
            checkSUC.ClearText = "清除";
            checkSUC.Data = null;
            checkSUC.Dock = DockStyle.Top;
            checkSUC.Form = null;
            checkSUC.FullID = "";
            checkSUC.ID = "0";
            checkSUC.Label = "";
            checkSUC.ListHeight = 350;
            checkSUC.ListWidth = 250;
            checkSUC.Location = new System.Drawing.Point(71, 623);
            checkSUC.MaxListItems = 0;
            checkSUC.Mode = "ListDialog";
            checkSUC.Name = "checkSUC";
            checkSUC.Number = "";
            checkSUC.SelectForm = "Employee";
            checkSUC.SelectText = "选择";
            checkSUC.Size = new System.Drawing.Size(161, 21);
            checkSUC.Symbol = "：";
            checkSUC.TabIndex = 36;
            //
            // label34
            //
            label34.Anchor = AnchorStyles.Right;
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(3, 292);
            label34.Margin = new Padding(3, 0, 0, 0);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(65, 12);
            label34.TabIndex = 21;
            label34.Text = "货币单位：";
            //
            // directorSUC
            //
            directorSUC.Checked = false;
            directorSUC.ClearText = "清除";
            directorSUC.Data = null;
            directorSUC.Dock = DockStyle.Top;
            directorSUC.Form = null;
            directorSUC.FullID = "";
            directorSUC.ID = "0";
            directorSUC.Label = "";
            directorSUC.ListHeight = 350;
            directorSUC.ListWidth = 250;
            directorSUC.Location = new System.Drawing.Point(71, 515);
            directorSUC.MaxListItems = 0;
            directorSUC.Mode = "ListDialog";
            directorSUC.Name = "directorSUC";
            directorSUC.Number = "";
            directorSUC.SelectForm = "Employee";
            directorSUC.SelectText = "选择";
            directorSUC.Size = new System.Drawing.Size(161, 21);
            directorSUC.Symbol = "：";
            directorSUC.TabIndex = 28;
            //
            // label35
            //
            label35.Anchor = AnchorStyles.Right;
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(27, 318);
            label35.Margin = new Padding(3, 0, 0, 0);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(41, 12);
            label35.TabIndex = 23;
            label35.Text = "汇率：";
            //
            // UnitComboBox
            //
            UnitComboBox.Dock = DockStyle.Top;
            UnitComboBox.FormattingEnabled = true;
            UnitComboBox.Items.AddRange(new object[] {
                "",
                "个",
                "张",
                "只",
                "件",
                "箱",
                "千克",
                "米",
                "平方米"});
            UnitComboBox.Location = new System.Drawing.Point(71, 208);
            UnitComboBox.MaxDropDownItems = 21;
            UnitComboBox.Name = "UnitComboBox";
            UnitComboBox.Size = new System.Drawing.Size(161, 20);
            UnitComboBox.TabIndex = 16;
            //
            // label45
            //
            label45.Anchor = AnchorStyles.Right;
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(3, 519);
            label45.Margin = new Padding(3, 0, 0, 0);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(65, 12);
            label45.TabIndex = 27;
            label45.Text = "财务主管：";
            //
            // BalanceNumberTextBox
            //
            BalanceNumberTextBox.Dock = DockStyle.Top;
            BalanceNumberTextBox.Location = new System.Drawing.Point(71, 74);
            BalanceNumberTextBox.Name = "BalanceNumberTextBox";
            BalanceNumberTextBox.Size = new System.Drawing.Size(161, 21);
            BalanceNumberTextBox.TabIndex = 6;
            //
            // label37
            //
            label37.Anchor = AnchorStyles.Right;
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(27, 185);
            label37.Margin = new Padding(3, 0, 0, 0);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(41, 12);
            label37.TabIndex = 13;
            label37.Text = "数量：";
            //
            // CurrencyRateTextBox
            //
            CurrencyRateTextBox.Dock = DockStyle.Top;
            CurrencyRateTextBox.Location = new System.Drawing.Point(71, 314);
            CurrencyRateTextBox.Name = "CurrencyRateTextBox";
            CurrencyRateTextBox.Size = new System.Drawing.Size(161, 21);
            CurrencyRateTextBox.TabIndex = 24;
            //
            // QuantityTextBox
            //
            QuantityTextBox.Dock = DockStyle.Top;
            QuantityTextBox.Location = new System.Drawing.Point(71, 181);
            QuantityTextBox.Name = "QuantityTextBox";
            QuantityTextBox.Size = new System.Drawing.Size(161, 21);
            QuantityTextBox.TabIndex = 14;
            //
            // CurrencyComboBox
            //
            CurrencyComboBox.Dock = DockStyle.Top;
            CurrencyComboBox.FormattingEnabled = true;
            CurrencyComboBox.Items.AddRange(new object[] {
                "",
                "元",
                "美元",
                "英镑",
                "欧元"});
            CurrencyComboBox.Location = new System.Drawing.Point(71, 288);
            CurrencyComboBox.Name = "CurrencyComboBox";
            CurrencyComboBox.Size = new System.Drawing.Size(161, 20);
            CurrencyComboBox.TabIndex = 22;
            //
            // BalanceDateTimePicker
            //
            BalanceDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            BalanceDateTimePicker.Dock = DockStyle.Top;
            BalanceDateTimePicker.Format = DateTimePickerFormat.Custom;
            BalanceDateTimePicker.Location = new System.Drawing.Point(71, 101);
            BalanceDateTimePicker.Name = "BalanceDateTimePicker";
            BalanceDateTimePicker.Size = new System.Drawing.Size(161, 21);
            BalanceDateTimePicker.TabIndex = 8;
            //
            // label10
            //
            label10.Anchor = AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(3, 132);
            label10.Margin = new Padding(3, 0, 0, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(65, 12);
            label10.TabIndex = 9;
            label10.Text = "票据类型：";
            //
            // BillTypeComboBox
            //
            BillTypeComboBox.Dock = DockStyle.Top;
            BillTypeComboBox.FormattingEnabled = true;
            BillTypeComboBox.Items.AddRange(new object[] {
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
            BillTypeComboBox.Location = new System.Drawing.Point(71, 128);
            BillTypeComboBox.MaxDropDownItems = 21;
            BillTypeComboBox.Name = "BillTypeComboBox";
            BillTypeComboBox.Size = new System.Drawing.Size(161, 20);
            BillTypeComboBox.TabIndex = 10;
            //
            // label9
            //
            label9.Anchor = AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(3, 158);
            label9.Margin = new Padding(3, 0, 0, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(65, 12);
            label9.TabIndex = 11;
            label9.Text = "票据编号：";
            //
            // BillNumberTextBox
            //
            BillNumberTextBox.Dock = DockStyle.Top;
            BillNumberTextBox.Location = new System.Drawing.Point(71, 154);
            BillNumberTextBox.Name = "BillNumberTextBox";
            BillNumberTextBox.Size = new System.Drawing.Size(161, 21);
            BillNumberTextBox.TabIndex = 12;
            //
            // label47
            //
            label47.Anchor = AnchorStyles.Right;
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(27, 212);
            label47.Margin = new Padding(3, 0, 0, 0);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(41, 12);
            label47.TabIndex = 15;
            label47.Text = "单位：";
            //
            // label12
            //
            label12.Anchor = AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(3, 265);
            label12.Margin = new Padding(3, 0, 0, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(65, 12);
            label12.TabIndex = 19;
            label12.Text = "结算金额：";
            //
            // MoneyQtyTextBox
            //
            MoneyQtyTextBox.Dock = DockStyle.Top;
            MoneyQtyTextBox.Location = new System.Drawing.Point(71, 261);
            MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            MoneyQtyTextBox.Size = new System.Drawing.Size(161, 21);
            MoneyQtyTextBox.TabIndex = 20;
            //
            // tabPage2
            //
            tabPage2.Controls.Add(remarkTableLayoutPanel);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(252, 370);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "备注";
            tabPage2.UseVisualStyleBackColor = true;
            //
            // remarkTableLayoutPanel
            //
            remarkTableLayoutPanel.ColumnCount = 2;
            remarkTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            remarkTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            remarkTableLayoutPanel.Controls.Add(remarkLabel, 0, 0);
            remarkTableLayoutPanel.Controls.Add(remarkTextBox, 0, 1);
            remarkTableLayoutPanel.Controls.Add(auditedLabel, 0, 3);
            remarkTableLayoutPanel.Controls.Add(auditTableLayoutPanel, 1, 3);
            remarkTableLayoutPanel.Controls.Add(auditedDateLabel2, 0, 4);
            remarkTableLayoutPanel.Controls.Add(auditedDateLabel, 1, 4);
            remarkTableLayoutPanel.Controls.Add(auditorLabel, 1, 5);
            remarkTableLayoutPanel.Controls.Add(auditorLabel2, 0, 5);
            remarkTableLayoutPanel.Controls.Add(createdDateLabel2, 0, 7);
            remarkTableLayoutPanel.Controls.Add(areatedDateLabel, 1, 7);
            remarkTableLayoutPanel.Controls.Add(modifiedDateLabel2, 0, 8);
            remarkTableLayoutPanel.Controls.Add(modifiedDateLabel, 1, 8);
            remarkTableLayoutPanel.Controls.Add(accessDateLabel, 1, 9);
            remarkTableLayoutPanel.Controls.Add(accessDateLabel2, 0, 9);
            remarkTableLayoutPanel.Controls.Add(creatorLabel2, 0, 10);
            remarkTableLayoutPanel.Controls.Add(creatorLabel, 1, 10);
            remarkTableLayoutPanel.Controls.Add(menderLabel, 1, 11);
            remarkTableLayoutPanel.Controls.Add(visitorLabel, 1, 12);
            remarkTableLayoutPanel.Controls.Add(menderLabel2, 0, 11);
            remarkTableLayoutPanel.Controls.Add(visitorLabel2, 0, 12);
            remarkTableLayoutPanel.Dock = DockStyle.Fill;
            remarkTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            remarkTableLayoutPanel.Name = "remarkTableLayoutPanel";
            remarkTableLayoutPanel.RowCount = 14;
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle());
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            remarkTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            remarkTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            remarkTableLayoutPanel.TabIndex = 0;
            //
            // remarkTextBox
            //
            remarkTableLayoutPanel.SetColumnSpan(remarkTextBox, 2);
            remarkTextBox.Dock = DockStyle.Fill;
            remarkTextBox.Location = new System.Drawing.Point(3, 21);
            remarkTextBox.Multiline = true;
            remarkTextBox.Name = "remarkTextBox";
            remarkTextBox.ScrollBars = ScrollBars.Vertical;
            remarkTextBox.Size = new System.Drawing.Size(246, 73);
            remarkTextBox.TabIndex = 2;
            //
            // auditTableLayoutPanel
            //
            auditTableLayoutPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            auditTableLayoutPanel.AutoSize = true;
            auditTableLayoutPanel.ColumnCount = 2;
            auditTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            auditTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            auditTableLayoutPanel.Controls.Add(auditedCheckBox, 0, 0);
            auditTableLayoutPanel.Controls.Add(eligibilityCheckBox, 1, 0);
            auditTableLayoutPanel.Location = new System.Drawing.Point(71, 109);
            auditTableLayoutPanel.Margin = new Padding(0);
            auditTableLayoutPanel.Name = "auditTableLayoutPanel";
            auditTableLayoutPanel.RowCount = 1;
            auditTableLayoutPanel.RowStyles.Add(new RowStyle());
            auditTableLayoutPanel.Size = new System.Drawing.Size(181, 22);
            auditTableLayoutPanel.TabIndex = 4;
            //
            // auditedCheckBox
            //
            auditedCheckBox.Anchor = AnchorStyles.Left;
            auditedCheckBox.AutoSize = true;
            auditedCheckBox.Location = new System.Drawing.Point(3, 3);
            auditedCheckBox.Name = "auditedCheckBox";
            auditedCheckBox.Size = new System.Drawing.Size(48, 16);
            auditedCheckBox.TabIndex = 5;
            auditedCheckBox.Text = "审核";
            //
            // eligibilityCheckBox
            //
            eligibilityCheckBox.Anchor = AnchorStyles.Left;
            eligibilityCheckBox.AutoSize = true;
            eligibilityCheckBox.Location = new System.Drawing.Point(57, 3);
            eligibilityCheckBox.Name = "eligibilityCheckBox";
            eligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            eligibilityCheckBox.TabIndex = 6;
            eligibilityCheckBox.Text = "合格";
            //
            // auditedDateLabel
            //
            auditedDateLabel.Anchor = AnchorStyles.Left;
            auditedDateLabel.AutoSize = true;
            auditedDateLabel.Location = new System.Drawing.Point(74, 141);
            auditedDateLabel.Name = "auditedDateLabel";
            auditedDateLabel.Size = new System.Drawing.Size(71, 12);
            auditedDateLabel.TabIndex = 8;
            auditedDateLabel.Text = "AuditedDate";
            //
            // auditorLabel
            //
            auditorLabel.Anchor = AnchorStyles.Left;
            auditorLabel.AutoSize = true;
            auditorLabel.Location = new System.Drawing.Point(74, 168);
            auditorLabel.Name = "auditorLabel";
            auditorLabel.Size = new System.Drawing.Size(47, 12);
            auditorLabel.TabIndex = 10;
            auditorLabel.Text = "Auditor";
            //
            // areatedDateLabel
            //
            areatedDateLabel.Anchor = AnchorStyles.Left;
            areatedDateLabel.AutoSize = true;
            areatedDateLabel.Location = new System.Drawing.Point(74, 205);
            areatedDateLabel.Name = "areatedDateLabel";
            areatedDateLabel.Size = new System.Drawing.Size(101, 12);
            areatedDateLabel.TabIndex = 12;
            areatedDateLabel.Text = "CreatedDateLabel";
            //
            // modifiedDateLabel
            //
            modifiedDateLabel.Anchor = AnchorStyles.Left;
            modifiedDateLabel.AutoSize = true;
            modifiedDateLabel.Location = new System.Drawing.Point(74, 232);
            modifiedDateLabel.Name = "modifiedDateLabel";
            modifiedDateLabel.Size = new System.Drawing.Size(107, 12);
            modifiedDateLabel.TabIndex = 14;
            modifiedDateLabel.Text = "ModifiedDateLabel";
            //
            // accessDateLabel
            //
            accessDateLabel.Anchor = AnchorStyles.Left;
            accessDateLabel.AutoSize = true;
            accessDateLabel.Location = new System.Drawing.Point(74, 259);
            accessDateLabel.Name = "accessDateLabel";
            accessDateLabel.Size = new System.Drawing.Size(65, 12);
            accessDateLabel.TabIndex = 16;
            accessDateLabel.Text = "AccessDate";
            //
            // creatorLabel
            //
            creatorLabel.Anchor = AnchorStyles.Left;
            creatorLabel.AutoSize = true;
            creatorLabel.Location = new System.Drawing.Point(74, 286);
            creatorLabel.Name = "creatorLabel";
            creatorLabel.Size = new System.Drawing.Size(77, 12);
            creatorLabel.TabIndex = 18;
            creatorLabel.Text = "CreatorLabel";
            //
            // menderLabel
            //
            menderLabel.Anchor = AnchorStyles.Left;
            menderLabel.AutoSize = true;
            menderLabel.Location = new System.Drawing.Point(74, 313);
            menderLabel.Name = "menderLabel";
            menderLabel.Size = new System.Drawing.Size(71, 12);
            menderLabel.TabIndex = 20;
            menderLabel.Text = "MenderLabel";
            //
            // visitorLabel
            //
            visitorLabel.Anchor = AnchorStyles.Left;
            visitorLabel.AutoSize = true;
            visitorLabel.Location = new System.Drawing.Point(74, 340);
            visitorLabel.Name = "visitorLabel";
            visitorLabel.Size = new System.Drawing.Size(47, 12);
            visitorLabel.TabIndex = 22;
            visitorLabel.Text = "Visitor";
            //
            // companyIDLabel
            //
            companyIDLabel.AutoSize = true;
            companyIDLabel.Location = new System.Drawing.Point(76, 8);
            companyIDLabel.Name = "companyIDLabel";
            companyIDLabel.Size = new System.Drawing.Size(59, 12);
            companyIDLabel.TabIndex = 3;
            companyIDLabel.Text = "CompanyID";
            companyIDLabel.Visible = false;
            //
            // propertyLabel
            //
            propertyLabel.AutoSize = true;
            propertyLabel.Location = new System.Drawing.Point(11, 8);
            propertyLabel.Name = "propertyLabel";
            propertyLabel.Size = new System.Drawing.Size(41, 12);
            propertyLabel.TabIndex = 1;
            propertyLabel.Text = "属性：";
            //
            // editLabel
            //
            editLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            editLabel.AutoSize = true;
            editLabel.Location = new System.Drawing.Point(130, 8);
            editLabel.Margin = new Padding(3, 0, 0, 0);
            editLabel.Name = "editLabel";
            editLabel.Size = new System.Drawing.Size(89, 12);
            editLabel.TabIndex = 5;
            editLabel.Text = "当前编辑状态：";
            //
            // accountIDLabel
            //
            accountIDLabel.AutoSize = true;
            accountIDLabel.Location = new System.Drawing.Point(141, 8);
            accountIDLabel.Name = "accountIDLabel";
            accountIDLabel.Size = new System.Drawing.Size(59, 12);
            accountIDLabel.TabIndex = 4;
            accountIDLabel.Text = "AccountID";
            accountIDLabel.Visible = false;
            //
            // auditingButton
            //
            auditingButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            auditingButton.Location = new System.Drawing.Point(92, 425);
            auditingButton.Name = "auditingButton";
            auditingButton.Size = new System.Drawing.Size(75, 23);
            auditingButton.TabIndex = 12;
            auditingButton.Text = "审核";
            auditingButton.UseVisualStyleBackColor = true;
            auditingButton.Click += new System.EventHandler(auditingButton_Click);
            //
            // closeButton
            //
            closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            closeButton.Location = new System.Drawing.Point(173, 425);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(75, 23);
            closeButton.TabIndex = 13;
            closeButton.Text = "关闭";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(closeButton_Click);
            //
            // noButton
            //
            noButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            noButton.Location = new System.Drawing.Point(173, 425);
            noButton.Name = "noButton";
            noButton.Size = new System.Drawing.Size(75, 23);
            noButton.TabIndex = 15;
            noButton.Text = "取消";
            noButton.UseVisualStyleBackColor = true;
            noButton.Visible = false;
            noButton.Click += new System.EventHandler(noButton_Click);
            //
            // okButton
            //
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new System.Drawing.Point(92, 425);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 14;
            okButton.Text = "确定";
            okButton.UseVisualStyleBackColor = true;
            okButton.Visible = false;
            okButton.Click += new System.EventHandler(okButton_Click);
            //
            // printDialog1
            //
            printDialog1.UseEXDialog = true;
            //
            // printDocument1
            //
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
            //
            // printPreviewDialog1
            //
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = (System.Drawing.Icon)resources.GetObject("printPreviewDialog1.Icon");
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            //
            // WasteBook
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 461);
            Controls.Add(splitContainer1);
            MinimumSize = new System.Drawing.Size(700, 500);
            Name = "WasteBook";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "收支记账";
            FormClosing += new FormClosingEventHandler(WasteBook_FormClosing);
            Load += new System.EventHandler(WasteBook_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            dataTableLayoutPanel.ResumeLayout(false);
            dataTableLayoutPanel.PerformLayout();
            listTableLayoutPanel.ResumeLayout(false);
            listTableLayoutPanel.PerformLayout();
            searchFlowLayoutPanel.ResumeLayout(false);
            searchFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataDataGridView).EndInit();
            buttonTableLayoutPanel.ResumeLayout(false);
            propertyTabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            generalTableLayoutPanel.ResumeLayout(false);
            generalTableLayoutPanel.PerformLayout();
            categoryTableLayoutPanel.ResumeLayout(false);
            categoryTableLayoutPanel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            balanceTableLayoutPanel.ResumeLayout(false);
            balanceTableLayoutPanel.PerformLayout();
            tabPage2.ResumeLayout(false);
            remarkTableLayoutPanel.ResumeLayout(false);
            remarkTableLayoutPanel.PerformLayout();
            auditTableLayoutPanel.ResumeLayout(false);
            auditTableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
