namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    partial class Option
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
            this.CancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.locationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.StockOrderGroupBox = new System.Windows.Forms.GroupBox();
            this.StockOrderCheckBox = new System.Windows.Forms.CheckBox();
            this.StockOrderAuditCheckBox = new System.Windows.Forms.CheckBox();
            this.MoneyGroupBox = new System.Windows.Forms.GroupBox();
            this.category2SUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.category1SUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.bankSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.cashSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.BankComboBox = new System.Windows.Forms.ComboBox();
            this.MoneyAccountCheckBox = new System.Windows.Forms.CheckBox();
            this.MoneyAccountAuditCheckBox = new System.Windows.Forms.CheckBox();
            this.Category2IDLabel = new System.Windows.Forms.Label();
            this.CashComboBox = new System.Windows.Forms.ComboBox();
            this.Category1IDLabel = new System.Windows.Forms.Label();
            this.Category1NameTextBox = new System.Windows.Forms.TextBox();
            this.SelectCategory2Button = new System.Windows.Forms.Button();
            this.ClearCategory2Button = new System.Windows.Forms.Button();
            this.ClearCategory1Button = new System.Windows.Forms.Button();
            this.Category2NameTextBox = new System.Windows.Forms.TextBox();
            this.SelectCategory1Button = new System.Windows.Forms.Button();
            this.LocationComboBox = new System.Windows.Forms.ComboBox();
            this.VoucherGroupBox = new System.Windows.Forms.GroupBox();
            this.VoucherCheckBox = new System.Windows.Forms.CheckBox();
            this.VoucherAuditCheckBox = new System.Windows.Forms.CheckBox();
            this.sucSubject1001 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject6401 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject1002 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject1123 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject2202 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.PayerComboBox = new System.Windows.Forms.ComboBox();
            this.PurchasesPersonComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.StockOrderGroupBox.SuspendLayout();
            this.MoneyGroupBox.SuspendLayout();
            this.VoucherGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 36);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(137, 12);
            label2.TabIndex = 564;
            label2.Text = "默认商品采购的采购员：";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 63);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(137, 12);
            label3.TabIndex = 562;
            label3.Text = "默认商品采购的付款员：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 46);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(149, 12);
            label4.TabIndex = 22;
            label4.Text = "默认收支记账的现金账户：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 99);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(173, 12);
            label5.TabIndex = 28;
            label5.Text = "默认商品采购记账的收支类别：";
            label5.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 145);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(173, 12);
            label6.TabIndex = 34;
            label6.Text = "默认采购退货记账的收支类别：";
            label6.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(6, 72);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(149, 12);
            label7.TabIndex = 25;
            label7.Text = "默认收支记账的银行账户：";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(255, 438);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "取消(&C)";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(174, 438);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "确定(&OK)";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(318, 420);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.StockOrderGroupBox);
            this.tabPage1.Controls.Add(this.locationSUC);
            this.tabPage1.Controls.Add(this.MoneyGroupBox);
            this.tabPage1.Controls.Add(this.LocationComboBox);
            this.tabPage1.Controls.Add(this.VoucherGroupBox);
            this.tabPage1.Controls.Add(this.PayerComboBox);
            this.tabPage1.Controls.Add(this.PurchasesPersonComboBox);
            this.tabPage1.Controls.Add(label2);
            this.tabPage1.Controls.Add(label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(310, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "门店进货";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // locationSUC
            // 
            this.locationSUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.locationSUC.Checked = false;
            this.locationSUC.ClearText = "清除";
            this.locationSUC.Data = null;
            this.locationSUC.Form = null;
            this.locationSUC.FullID = "";
            this.locationSUC.ID = "0";
            this.locationSUC.Label = "";
            this.locationSUC.ListHeight = 350;
            this.locationSUC.ListWidth = 250;
            this.locationSUC.Location = new System.Drawing.Point(161, 6);
            this.locationSUC.MaxListItems = 0;
            this.locationSUC.MinimumSize = new System.Drawing.Size(126, 0);
            this.locationSUC.Mode = "Dialog";
            this.locationSUC.Name = "locationSUC";
            this.locationSUC.Number = "";
            this.locationSUC.SelectForm = "Category(存放位置)";
            this.locationSUC.SelectText = "选择";
            this.locationSUC.Size = new System.Drawing.Size(126, 21);
            this.locationSUC.Symbol = "：";
            this.locationSUC.TabIndex = 2;
            // 
            // StockOrderGroupBox
            // 
            this.StockOrderGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.StockOrderGroupBox.Controls.Add(this.StockOrderCheckBox);
            this.StockOrderGroupBox.Controls.Add(this.StockOrderAuditCheckBox);
            this.StockOrderGroupBox.Location = new System.Drawing.Point(6, 33);
            this.StockOrderGroupBox.MinimumSize = new System.Drawing.Size(282, 0);
            this.StockOrderGroupBox.Name = "StockOrderGroupBox";
            this.StockOrderGroupBox.Size = new System.Drawing.Size(282, 65);
            this.StockOrderGroupBox.TabIndex = 10;
            this.StockOrderGroupBox.TabStop = false;
            this.StockOrderGroupBox.Text = "商品采购入出库单";
            // 
            // StockOrderCheckBox
            // 
            this.StockOrderCheckBox.AutoSize = true;
            this.StockOrderCheckBox.Checked = true;
            this.StockOrderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StockOrderCheckBox.Enabled = false;
            this.StockOrderCheckBox.Location = new System.Drawing.Point(6, 20);
            this.StockOrderCheckBox.Name = "StockOrderCheckBox";
            this.StockOrderCheckBox.Size = new System.Drawing.Size(204, 16);
            this.StockOrderCheckBox.TabIndex = 11;
            this.StockOrderCheckBox.Text = "自动生成采购入库单或退货出库单";
            this.StockOrderCheckBox.UseVisualStyleBackColor = true;
            // 
            // StockOrderAuditCheckBox
            // 
            this.StockOrderAuditCheckBox.AutoSize = true;
            this.StockOrderAuditCheckBox.Checked = true;
            this.StockOrderAuditCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StockOrderAuditCheckBox.Enabled = false;
            this.StockOrderAuditCheckBox.Location = new System.Drawing.Point(6, 42);
            this.StockOrderAuditCheckBox.Name = "StockOrderAuditCheckBox";
            this.StockOrderAuditCheckBox.Size = new System.Drawing.Size(204, 16);
            this.StockOrderAuditCheckBox.TabIndex = 12;
            this.StockOrderAuditCheckBox.Text = "采购入库单或退货出库单自动审核";
            this.StockOrderAuditCheckBox.UseVisualStyleBackColor = true;
            // 
            // MoneyGroupBox
            // 
            this.MoneyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MoneyGroupBox.Controls.Add(this.category2SUC);
            this.MoneyGroupBox.Controls.Add(this.category1SUC);
            this.MoneyGroupBox.Controls.Add(this.bankSUC);
            this.MoneyGroupBox.Controls.Add(this.cashSUC);
            this.MoneyGroupBox.Controls.Add(this.BankComboBox);
            this.MoneyGroupBox.Controls.Add(label7);
            this.MoneyGroupBox.Controls.Add(this.MoneyAccountCheckBox);
            this.MoneyGroupBox.Controls.Add(this.MoneyAccountAuditCheckBox);
            this.MoneyGroupBox.Controls.Add(this.Category2IDLabel);
            this.MoneyGroupBox.Controls.Add(this.CashComboBox);
            this.MoneyGroupBox.Controls.Add(this.Category1IDLabel);
            this.MoneyGroupBox.Controls.Add(this.Category1NameTextBox);
            this.MoneyGroupBox.Controls.Add(this.SelectCategory2Button);
            this.MoneyGroupBox.Controls.Add(label4);
            this.MoneyGroupBox.Controls.Add(this.ClearCategory2Button);
            this.MoneyGroupBox.Controls.Add(label5);
            this.MoneyGroupBox.Controls.Add(label6);
            this.MoneyGroupBox.Controls.Add(this.ClearCategory1Button);
            this.MoneyGroupBox.Controls.Add(this.Category2NameTextBox);
            this.MoneyGroupBox.Controls.Add(this.SelectCategory1Button);
            this.MoneyGroupBox.Location = new System.Drawing.Point(6, 104);
            this.MoneyGroupBox.MinimumSize = new System.Drawing.Size(282, 0);
            this.MoneyGroupBox.Name = "MoneyGroupBox";
            this.MoneyGroupBox.Size = new System.Drawing.Size(282, 213);
            this.MoneyGroupBox.TabIndex = 20;
            this.MoneyGroupBox.TabStop = false;
            this.MoneyGroupBox.Text = "商品采购收支记账";
            // 
            // category2SUC
            // 
            this.category2SUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.category2SUC.Checked = false;
            this.category2SUC.ClearText = "清除";
            this.category2SUC.Data = null;
            this.category2SUC.Form = null;
            this.category2SUC.FullID = "";
            this.category2SUC.ID = "0";
            this.category2SUC.Label = "默认采购退货记账的收支类别";
            this.category2SUC.ListHeight = 350;
            this.category2SUC.ListWidth = 250;
            this.category2SUC.Location = new System.Drawing.Point(6, 141);
            this.category2SUC.MaxListItems = 0;
            this.category2SUC.Mode = "LongDialog";
            this.category2SUC.Name = "category2SUC";
            this.category2SUC.Number = "";
            this.category2SUC.SelectForm = "Category(收支类别)";
            this.category2SUC.SelectText = "选择";
            this.category2SUC.Size = new System.Drawing.Size(270, 42);
            this.category2SUC.Symbol = "：";
            this.category2SUC.TabIndex = 39;
            // 
            // category1SUC
            // 
            this.category1SUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.category1SUC.Checked = false;
            this.category1SUC.ClearText = "清除";
            this.category1SUC.Data = null;
            this.category1SUC.Form = null;
            this.category1SUC.FullID = "";
            this.category1SUC.ID = "0";
            this.category1SUC.Label = "默认商品采购记账的收支类别";
            this.category1SUC.ListHeight = 350;
            this.category1SUC.ListWidth = 250;
            this.category1SUC.Location = new System.Drawing.Point(6, 96);
            this.category1SUC.MaxListItems = 0;
            this.category1SUC.Mode = "LongDialog";
            this.category1SUC.Name = "category1SUC";
            this.category1SUC.Number = "";
            this.category1SUC.SelectForm = "Category(收支类别)";
            this.category1SUC.SelectText = "选择";
            this.category1SUC.Size = new System.Drawing.Size(270, 42);
            this.category1SUC.Symbol = "：";
            this.category1SUC.TabIndex = 33;
            // 
            // bankSUC
            // 
            this.bankSUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.bankSUC.Checked = false;
            this.bankSUC.ClearText = "清除";
            this.bankSUC.Data = null;
            this.bankSUC.Form = null;
            this.bankSUC.FullID = "";
            this.bankSUC.ID = "0";
            this.bankSUC.Label = "";
            this.bankSUC.ListHeight = 350;
            this.bankSUC.ListWidth = 250;
            this.bankSUC.Location = new System.Drawing.Point(161, 69);
            this.bankSUC.MaxListItems = 0;
            this.bankSUC.Mode = "Dialog";
            this.bankSUC.Name = "bankSUC";
            this.bankSUC.Number = "";
            this.bankSUC.SelectForm = "Category(账户)";
            this.bankSUC.SelectText = "选择";
            this.bankSUC.Size = new System.Drawing.Size(115, 21);
            this.bankSUC.Symbol = "：";
            this.bankSUC.TabIndex = 27;
            // 
            // cashSUC
            // 
            this.cashSUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cashSUC.Checked = false;
            this.cashSUC.ClearText = "清除";
            this.cashSUC.Data = null;
            this.cashSUC.Form = null;
            this.cashSUC.FullID = "";
            this.cashSUC.ID = "0";
            this.cashSUC.Label = "";
            this.cashSUC.ListHeight = 350;
            this.cashSUC.ListWidth = 250;
            this.cashSUC.Location = new System.Drawing.Point(161, 42);
            this.cashSUC.MaxListItems = 0;
            this.cashSUC.Mode = "Dialog";
            this.cashSUC.Name = "cashSUC";
            this.cashSUC.Number = "";
            this.cashSUC.SelectForm = "Category(账户)";
            this.cashSUC.SelectText = "选择";
            this.cashSUC.Size = new System.Drawing.Size(115, 21);
            this.cashSUC.Symbol = "：";
            this.cashSUC.TabIndex = 24;
            // 
            // BankComboBox
            // 
            this.BankComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BankComboBox.FormattingEnabled = true;
            this.BankComboBox.Location = new System.Drawing.Point(161, 69);
            this.BankComboBox.Name = "BankComboBox";
            this.BankComboBox.Size = new System.Drawing.Size(115, 20);
            this.BankComboBox.TabIndex = 26;
            this.BankComboBox.Visible = false;
            // 
            // MoneyAccountCheckBox
            // 
            this.MoneyAccountCheckBox.AutoSize = true;
            this.MoneyAccountCheckBox.Location = new System.Drawing.Point(6, 20);
            this.MoneyAccountCheckBox.Name = "MoneyAccountCheckBox";
            this.MoneyAccountCheckBox.Size = new System.Drawing.Size(192, 16);
            this.MoneyAccountCheckBox.TabIndex = 21;
            this.MoneyAccountCheckBox.Text = "自动生成商品采购付收款记账单";
            this.MoneyAccountCheckBox.UseVisualStyleBackColor = true;
            // 
            // MoneyAccountAuditCheckBox
            // 
            this.MoneyAccountAuditCheckBox.AutoSize = true;
            this.MoneyAccountAuditCheckBox.Location = new System.Drawing.Point(6, 189);
            this.MoneyAccountAuditCheckBox.Name = "MoneyAccountAuditCheckBox";
            this.MoneyAccountAuditCheckBox.Size = new System.Drawing.Size(120, 16);
            this.MoneyAccountAuditCheckBox.TabIndex = 40;
            this.MoneyAccountAuditCheckBox.Text = "收支记账自动审核";
            this.MoneyAccountAuditCheckBox.UseVisualStyleBackColor = true;
            // 
            // Category2IDLabel
            // 
            this.Category2IDLabel.AutoSize = true;
            this.Category2IDLabel.Location = new System.Drawing.Point(159, 163);
            this.Category2IDLabel.Name = "Category2IDLabel";
            this.Category2IDLabel.Size = new System.Drawing.Size(71, 12);
            this.Category2IDLabel.TabIndex = 35;
            this.Category2IDLabel.Text = "Category2ID";
            this.Category2IDLabel.Visible = false;
            // 
            // CashComboBox
            // 
            this.CashComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CashComboBox.FormattingEnabled = true;
            this.CashComboBox.Location = new System.Drawing.Point(161, 43);
            this.CashComboBox.MaxDropDownItems = 21;
            this.CashComboBox.Name = "CashComboBox";
            this.CashComboBox.Size = new System.Drawing.Size(115, 20);
            this.CashComboBox.TabIndex = 23;
            this.CashComboBox.Visible = false;
            // 
            // Category1IDLabel
            // 
            this.Category1IDLabel.AutoSize = true;
            this.Category1IDLabel.Location = new System.Drawing.Point(159, 118);
            this.Category1IDLabel.Name = "Category1IDLabel";
            this.Category1IDLabel.Size = new System.Drawing.Size(71, 12);
            this.Category1IDLabel.TabIndex = 29;
            this.Category1IDLabel.Text = "Category1ID";
            this.Category1IDLabel.Visible = false;
            // 
            // Category1NameTextBox
            // 
            this.Category1NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Category1NameTextBox.Location = new System.Drawing.Point(6, 114);
            this.Category1NameTextBox.Name = "Category1NameTextBox";
            this.Category1NameTextBox.Size = new System.Drawing.Size(270, 21);
            this.Category1NameTextBox.TabIndex = 30;
            this.Category1NameTextBox.Visible = false;
            // 
            // SelectCategory2Button
            // 
            this.SelectCategory2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectCategory2Button.Location = new System.Drawing.Point(201, 141);
            this.SelectCategory2Button.Name = "SelectCategory2Button";
            this.SelectCategory2Button.Size = new System.Drawing.Size(37, 20);
            this.SelectCategory2Button.TabIndex = 37;
            this.SelectCategory2Button.Text = "选择";
            this.SelectCategory2Button.UseVisualStyleBackColor = true;
            this.SelectCategory2Button.Visible = false;
            this.SelectCategory2Button.Click += new System.EventHandler(this.SelectCategory2Button_Click);
            // 
            // ClearCategory2Button
            // 
            this.ClearCategory2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearCategory2Button.Location = new System.Drawing.Point(239, 141);
            this.ClearCategory2Button.Name = "ClearCategory2Button";
            this.ClearCategory2Button.Size = new System.Drawing.Size(37, 20);
            this.ClearCategory2Button.TabIndex = 38;
            this.ClearCategory2Button.Text = "清除";
            this.ClearCategory2Button.UseVisualStyleBackColor = true;
            this.ClearCategory2Button.Visible = false;
            this.ClearCategory2Button.Click += new System.EventHandler(this.ClearCategory2Button_Click);
            // 
            // ClearCategory1Button
            // 
            this.ClearCategory1Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearCategory1Button.Location = new System.Drawing.Point(239, 95);
            this.ClearCategory1Button.Name = "ClearCategory1Button";
            this.ClearCategory1Button.Size = new System.Drawing.Size(37, 20);
            this.ClearCategory1Button.TabIndex = 32;
            this.ClearCategory1Button.Text = "清除";
            this.ClearCategory1Button.UseVisualStyleBackColor = true;
            this.ClearCategory1Button.Visible = false;
            this.ClearCategory1Button.Click += new System.EventHandler(this.ClearCategory1Button_Click);
            // 
            // Category2NameTextBox
            // 
            this.Category2NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Category2NameTextBox.Location = new System.Drawing.Point(6, 160);
            this.Category2NameTextBox.Name = "Category2NameTextBox";
            this.Category2NameTextBox.Size = new System.Drawing.Size(270, 21);
            this.Category2NameTextBox.TabIndex = 36;
            this.Category2NameTextBox.Visible = false;
            // 
            // SelectCategory1Button
            // 
            this.SelectCategory1Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectCategory1Button.Location = new System.Drawing.Point(202, 95);
            this.SelectCategory1Button.Name = "SelectCategory1Button";
            this.SelectCategory1Button.Size = new System.Drawing.Size(37, 20);
            this.SelectCategory1Button.TabIndex = 31;
            this.SelectCategory1Button.Text = "选择";
            this.SelectCategory1Button.UseVisualStyleBackColor = true;
            this.SelectCategory1Button.Visible = false;
            this.SelectCategory1Button.Click += new System.EventHandler(this.SelectCategory1Button_Click);
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(161, 6);
            this.LocationComboBox.MinimumSize = new System.Drawing.Size(127, 0);
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.Size = new System.Drawing.Size(127, 20);
            this.LocationComboBox.TabIndex = 2;
            this.LocationComboBox.Visible = false;
            // 
            // VoucherGroupBox
            // 
            this.VoucherGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherGroupBox.Controls.Add(this.VoucherCheckBox);
            this.VoucherGroupBox.Controls.Add(this.VoucherAuditCheckBox);
            this.VoucherGroupBox.Controls.Add(this.sucSubject1001);
            this.VoucherGroupBox.Controls.Add(this.sucSubject6401);
            this.VoucherGroupBox.Controls.Add(this.sucSubject1002);
            this.VoucherGroupBox.Controls.Add(this.sucSubject1123);
            this.VoucherGroupBox.Controls.Add(this.sucSubject2202);
            this.VoucherGroupBox.Location = new System.Drawing.Point(6, 323);
            this.VoucherGroupBox.MinimumSize = new System.Drawing.Size(282, 0);
            this.VoucherGroupBox.Name = "VoucherGroupBox";
            this.VoucherGroupBox.Size = new System.Drawing.Size(282, 304);
            this.VoucherGroupBox.TabIndex = 50;
            this.VoucherGroupBox.TabStop = false;
            this.VoucherGroupBox.Text = "商品采购记账凭证";
            // 
            // VoucherCheckBox
            // 
            this.VoucherCheckBox.AutoSize = true;
            this.VoucherCheckBox.Location = new System.Drawing.Point(6, 20);
            this.VoucherCheckBox.Name = "VoucherCheckBox";
            this.VoucherCheckBox.Size = new System.Drawing.Size(204, 16);
            this.VoucherCheckBox.TabIndex = 51;
            this.VoucherCheckBox.Text = "自动生成商品采购付收款记账凭证";
            this.VoucherCheckBox.UseVisualStyleBackColor = true;
            // 
            // VoucherAuditCheckBox
            // 
            this.VoucherAuditCheckBox.AutoSize = true;
            this.VoucherAuditCheckBox.Location = new System.Drawing.Point(6, 279);
            this.VoucherAuditCheckBox.Name = "VoucherAuditCheckBox";
            this.VoucherAuditCheckBox.Size = new System.Drawing.Size(120, 16);
            this.VoucherAuditCheckBox.TabIndex = 27;
            this.VoucherAuditCheckBox.Text = "记账凭证自动审核";
            this.VoucherAuditCheckBox.UseVisualStyleBackColor = true;
            // 
            // sucSubject1001
            // 
            this.sucSubject1001.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject1001.Checked = false;
            this.sucSubject1001.ClearText = "清除";
            this.sucSubject1001.Data = null;
            this.sucSubject1001.Form = null;
            this.sucSubject1001.FullID = "";
            this.sucSubject1001.ID = "0";
            this.sucSubject1001.Label = "默认记账凭证的库存现金科目";
            this.sucSubject1001.ListHeight = 0;
            this.sucSubject1001.ListWidth = 0;
            this.sucSubject1001.Location = new System.Drawing.Point(6, 42);
            this.sucSubject1001.MaxListItems = 0;
            this.sucSubject1001.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject1001.Mode = "LongDialog";
            this.sucSubject1001.Name = "sucSubject1001";
            this.sucSubject1001.Number = "";
            this.sucSubject1001.SelectForm = "Category(科目)";
            this.sucSubject1001.SelectText = "选择";
            this.sucSubject1001.Size = new System.Drawing.Size(270, 42);
            this.sucSubject1001.Symbol = "：";
            this.sucSubject1001.TabIndex = 52;
            // 
            // sucSubject6401
            // 
            this.sucSubject6401.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject6401.Checked = false;
            this.sucSubject6401.ClearText = "清除";
            this.sucSubject6401.Data = null;
            this.sucSubject6401.Form = null;
            this.sucSubject6401.FullID = "";
            this.sucSubject6401.ID = "0";
            this.sucSubject6401.Label = "默认记账凭证的主营业务成本科目";
            this.sucSubject6401.ListHeight = 0;
            this.sucSubject6401.ListWidth = 0;
            this.sucSubject6401.Location = new System.Drawing.Point(6, 230);
            this.sucSubject6401.MaxListItems = 0;
            this.sucSubject6401.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject6401.Mode = "LongDialog";
            this.sucSubject6401.Name = "sucSubject6401";
            this.sucSubject6401.Number = "";
            this.sucSubject6401.SelectForm = "Category(科目)";
            this.sucSubject6401.SelectText = "选择";
            this.sucSubject6401.Size = new System.Drawing.Size(270, 42);
            this.sucSubject6401.Symbol = "：";
            this.sucSubject6401.TabIndex = 56;
            // 
            // sucSubject1002
            // 
            this.sucSubject1002.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject1002.Checked = false;
            this.sucSubject1002.ClearText = "清除";
            this.sucSubject1002.Data = null;
            this.sucSubject1002.Form = null;
            this.sucSubject1002.FullID = "";
            this.sucSubject1002.ID = "0";
            this.sucSubject1002.Label = "默认记账凭证的银行存款科目";
            this.sucSubject1002.ListHeight = 0;
            this.sucSubject1002.ListWidth = 0;
            this.sucSubject1002.Location = new System.Drawing.Point(6, 89);
            this.sucSubject1002.MaxListItems = 0;
            this.sucSubject1002.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject1002.Mode = "LongDialog";
            this.sucSubject1002.Name = "sucSubject1002";
            this.sucSubject1002.Number = "";
            this.sucSubject1002.SelectForm = "Category(科目)";
            this.sucSubject1002.SelectText = "选择";
            this.sucSubject1002.Size = new System.Drawing.Size(270, 42);
            this.sucSubject1002.Symbol = "：";
            this.sucSubject1002.TabIndex = 53;
            // 
            // sucSubject1123
            // 
            this.sucSubject1123.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject1123.Checked = false;
            this.sucSubject1123.ClearText = "清除";
            this.sucSubject1123.Data = null;
            this.sucSubject1123.Form = null;
            this.sucSubject1123.FullID = "";
            this.sucSubject1123.ID = "0";
            this.sucSubject1123.Label = "默认记账凭证的预付账款科目";
            this.sucSubject1123.ListHeight = 0;
            this.sucSubject1123.ListWidth = 0;
            this.sucSubject1123.Location = new System.Drawing.Point(6, 183);
            this.sucSubject1123.MaxListItems = 0;
            this.sucSubject1123.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject1123.Mode = "LongDialog";
            this.sucSubject1123.Name = "sucSubject1123";
            this.sucSubject1123.Number = "";
            this.sucSubject1123.SelectForm = "Category(科目)";
            this.sucSubject1123.SelectText = "选择";
            this.sucSubject1123.Size = new System.Drawing.Size(270, 42);
            this.sucSubject1123.Symbol = "：";
            this.sucSubject1123.TabIndex = 55;
            // 
            // sucSubject2202
            // 
            this.sucSubject2202.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject2202.Checked = false;
            this.sucSubject2202.ClearText = "清除";
            this.sucSubject2202.Data = null;
            this.sucSubject2202.Form = null;
            this.sucSubject2202.FullID = "";
            this.sucSubject2202.ID = "0";
            this.sucSubject2202.Label = "默认记账凭证的应付账款科目";
            this.sucSubject2202.ListHeight = 0;
            this.sucSubject2202.ListWidth = 0;
            this.sucSubject2202.Location = new System.Drawing.Point(6, 136);
            this.sucSubject2202.MaxListItems = 0;
            this.sucSubject2202.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject2202.Mode = "LongDialog";
            this.sucSubject2202.Name = "sucSubject2202";
            this.sucSubject2202.Number = "";
            this.sucSubject2202.SelectForm = "Category(科目)";
            this.sucSubject2202.SelectText = "选择";
            this.sucSubject2202.Size = new System.Drawing.Size(270, 42);
            this.sucSubject2202.Symbol = "：";
            this.sucSubject2202.TabIndex = 54;
            // 
            // PayerComboBox
            // 
            this.PayerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PayerComboBox.FormattingEnabled = true;
            this.PayerComboBox.Location = new System.Drawing.Point(161, 58);
            this.PayerComboBox.MaxDropDownItems = 21;
            this.PayerComboBox.Name = "PayerComboBox";
            this.PayerComboBox.Size = new System.Drawing.Size(0, 20);
            this.PayerComboBox.TabIndex = 567;
            // 
            // PurchasesPersonComboBox
            // 
            this.PurchasesPersonComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PurchasesPersonComboBox.FormattingEnabled = true;
            this.PurchasesPersonComboBox.Location = new System.Drawing.Point(161, 32);
            this.PurchasesPersonComboBox.MaxDropDownItems = 21;
            this.PurchasesPersonComboBox.Name = "PurchasesPersonComboBox";
            this.PurchasesPersonComboBox.Size = new System.Drawing.Size(0, 20);
            this.PurchasesPersonComboBox.TabIndex = 566;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "默认商品采购的存放位置：";
            // 
            // Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(342, 473);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选项";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Option_FormClosing);
            this.Load += new System.EventHandler(this.Option_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.StockOrderGroupBox.ResumeLayout(false);
            this.StockOrderGroupBox.PerformLayout();
            this.MoneyGroupBox.ResumeLayout(false);
            this.MoneyGroupBox.PerformLayout();
            this.VoucherGroupBox.ResumeLayout(false);
            this.VoucherGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox LocationComboBox;
        private System.Windows.Forms.ComboBox PurchasesPersonComboBox;
        private System.Windows.Forms.ComboBox PayerComboBox;
        private System.Windows.Forms.CheckBox StockOrderAuditCheckBox;
        private System.Windows.Forms.ComboBox CashComboBox;
        private System.Windows.Forms.TextBox Category1NameTextBox;
        private System.Windows.Forms.Button SelectCategory1Button;
        private System.Windows.Forms.Button ClearCategory1Button;
        private System.Windows.Forms.Button SelectCategory2Button;
        private System.Windows.Forms.Button ClearCategory2Button;
        private System.Windows.Forms.TextBox Category2NameTextBox;
        private System.Windows.Forms.Label Category2IDLabel;
        private System.Windows.Forms.Label Category1IDLabel;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject1001;
        private System.Windows.Forms.CheckBox MoneyAccountAuditCheckBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject1002;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject6401;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject1123;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject2202;
        private System.Windows.Forms.CheckBox VoucherAuditCheckBox;
        private System.Windows.Forms.GroupBox VoucherGroupBox;
        private System.Windows.Forms.CheckBox VoucherCheckBox;
        private System.Windows.Forms.GroupBox MoneyGroupBox;
        private System.Windows.Forms.CheckBox MoneyAccountCheckBox;
        private System.Windows.Forms.GroupBox StockOrderGroupBox;
        private System.Windows.Forms.CheckBox StockOrderCheckBox;
        private System.Windows.Forms.ComboBox BankComboBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl category2SUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl category1SUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl bankSUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl cashSUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl locationSUC;
    }
}
