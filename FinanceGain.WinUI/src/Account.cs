/*
 * Windows Forms screen that lists the ledger sets of the session's company in a read-only grid and
 * edits one set at a time in a side panel. On load it reads four permission flags, fills the
 * director list from the employee list, and binds the grid through AccountSystem.GetAccount.
 * Binding raises RowEnter, which copies the current row into the panel and sets intAccountID and
 * AccountIDLabel; Save, Open and Delete then read those two values. Save calls SetInsertAccount
 * when the label is empty and SetUpdateAccount otherwise. After a successful action the panel is
 * reset, the grid reloaded and the earlier row index reselected where possible, and a timestamped
 * line is appended to the session event through CurrentEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using Method = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    /// <summary>
    /// Form for listing, creating, editing, opening and deleting the ledger sets of the session's
    /// company. Each action is gated by a permission flag read at load and appended to the session
    /// event log.
    /// </summary>
    public class Account : Form
    {
        private System.ComponentModel.IContainer components = null;

        private SplitContainer splitContainer1;
        private Label AccountIDLabel;
        private Label CompanyIDLabel;
        private Button SaveButton;
        private Button CloseButton;
        private Label PropertyLabel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ComboBox IndustryComboBox;
        private Label label17;
        private CheckBox Preset2CheckBox;
        private CheckBox Preset3CheckBox;
        private CheckBox Preset4CheckBox;
        private CheckBox Preset5CheckBox;
        private CheckBox CurrentCheckBox;
        private Label label9;
        private Label label8;
        private TextBox ForShortTextBox;
        private CheckBox DefaultedCheckBox;
        private ComboBox Preset1ComboBox;
        private Label label7;
        private ComboBox DirectorComboBox;
        private Label label5;
        public ComboBox RatepayingCharacterComboBox;
        private Label label4;
        private ComboBox TypeComboBox;
        private Label label6;
        private Label label2;
        private TextBox FilePathTextBox;
        private Label label3;
        public TextBox AccountNameTextBox;
        private Label label1;
        public TextBox AccountNumberTextBox;
        private DataGridView AccountDataGridView;
        private Label lblResult;
        private Button NewButton;
        private Label ListLabel;
        private Button DeleteButton;
        private DateTimePicker FiscalYearDateTimePicker;
        private DateTimePicker EndDateTimePicker;
        private DateTimePicker BeginDateTimePicker;
        private DateTimePicker OpenDateTimePicker;
        private Label label19;
        public TextBox CorporationNameTextBox;
        private TextBox StandardMoneyTextBox;
        private Label label21;
        private TextBox MoneyCodeTextBox;
        private Label label20;
        private TabPage tabPage2;
        private NumericUpDown numericUpDown0;
        private NumericUpDown numericUpDown1;
        private Label label22;
        private NumericUpDown numericUpDown3;
        private Label label24;
        private NumericUpDown numericUpDown2;
        private Label label23;
        private NumericUpDown numericUpDown8;
        private Label label29;
        private NumericUpDown numericUpDown7;
        private Label label28;
        private NumericUpDown numericUpDown6;
        private Label label27;
        private NumericUpDown numericUpDown5;
        private Label label26;
        private NumericUpDown numericUpDown4;
        private Label label25;
        private NumericUpDown numericUpDown10;
        private Label label31;
        private NumericUpDown numericUpDown9;
        private Label label30;
        private Label label32;
        private TextBox CommentTextBox;
        private Label ModifiedDateLabel;
        private DataGridViewTextBoxColumn AccountID;
        private DataGridViewTextBoxColumn CompanyID;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn AccountName;
        private DataGridViewTextBoxColumn FiscalYear;
        private DataGridViewTextBoxColumn BeginDate;
        private DataGridViewTextBoxColumn EndDate;
        private DataGridViewTextBoxColumn FilePath;
        private DataGridViewTextBoxColumn OpenDate;
        private DataGridViewCheckBoxColumn Defaulted;
        private DataGridViewCheckBoxColumn Current;
        private DataGridViewTextBoxColumn CorporationName;
        private DataGridViewTextBoxColumn ForShort;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Industry;
        private DataGridViewTextBoxColumn RatepayingCharacter;
        private DataGridViewTextBoxColumn Director;
        private DataGridViewTextBoxColumn MoneyCode;
        private DataGridViewTextBoxColumn StandardMoney;
        private DataGridViewTextBoxColumn SubjectLevel;
        private DataGridViewTextBoxColumn Level1Length;
        private DataGridViewTextBoxColumn Level2Length;
        private DataGridViewTextBoxColumn Level3Length;
        private DataGridViewTextBoxColumn Level4Length;
        private DataGridViewTextBoxColumn Level5Length;
        private DataGridViewTextBoxColumn Level6Length;
        private DataGridViewTextBoxColumn Level7Length;
        private DataGridViewTextBoxColumn Level8Length;
        private DataGridViewTextBoxColumn Level9Length;
        private DataGridViewTextBoxColumn Level10Length;
        private DataGridViewTextBoxColumn Preset1;
        private DataGridViewCheckBoxColumn Preset2;
        private DataGridViewCheckBoxColumn Preset3;
        private DataGridViewCheckBoxColumn Preset4;
        private DataGridViewCheckBoxColumn Preset5;
        private DataGridViewTextBoxColumn Comment;
        private DataGridViewTextBoxColumn ModifiedDate;
        private Button OpenButton;

        /// <summary>
        /// Serves both the permission checks in Account_Load and the employee lookup in
        /// LoadEmployee.
        /// </summary>
        private Authorization auth = new Authorization();
        /// <summary>
        /// One AccountData instance is shared by load, insert, update, open and delete. Each Set
        /// method overwrites only some fields, so the other fields keep values from whatever call
        /// came before.
        /// </summary>
        private AccountData accountdata = new AccountData();
        /// <summary>
        /// Facade whose return codes decide which message each handler shows.
        /// </summary>
        private AccountSystem accountsys = new AccountSystem();
        /// <summary>
        /// Replaced on every LoadAccount; the empty DataSet created here only serves until the
        /// first load.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// DefaultView of the loaded "Account" table and the grid's DataSource, so a RowFilter set
        /// on it limits what the grid shows.
        /// </summary>
        private DataView dv = new DataView();

        /// <summary>
        /// Session event shared with the rest of the program. Every log line here is written with
        /// SetUpdateEvent followed by UpdateEventByID.
        /// </summary>
        private Method.Event CurrentEvent;
        private int intCompanyID;
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;

        /// <summary>
        /// All four are false until Account_Load sets them, so no action is allowed before the form
        /// has loaded.
        /// </summary>
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowOpen;

        /// <summary>
        /// Grid row index saved before a reload and used afterwards to reselect a row; -1 or an
        /// index past the end skips the reselection.
        /// </summary>
        private int intRowIndex;
        private string strCondition;
        /// <summary>
        /// Id of the row RowEnter last filled into the panel, and 0 after InitializeAccount.
        /// Update, Open and Delete send this value, not the label text.
        /// </summary>
        private int intAccountID;
        
        /// <summary>
        /// Starts false for each new form and is set only after a successful open. Nothing here
        /// clears it, so it stays true through later actions in the same window.
        /// </summary>
        public bool boolOpen = false;

        /// <summary>
        /// Takes company, user and event IDs from the shared Method.Common.currentEvent, so a
        /// session event must exist before this form is constructed.
        /// </summary>
        public Account()
        {
            // Creates the controls only. No data is read until the Load event, so the grid is
            // empty at construction.
            InitializeComponent();

            // The IDs and names are copied into fields here, so later changes to the session
            // event's values do not reach this form.
            CurrentEvent = Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed explicitly; base.Dispose takes care of the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the window: the left split panel holds the grid and the New, Open and Delete
        /// buttons, and the fixed right panel holds two tabs of fields with Save and Close. Grid
        /// columns bind by DataPropertyName to table columns of the same name, and RowEnter reads
        /// the cells back by column Name.
        /// </summary>
        private void InitializeComponent()
        {
            Label birthDateLabel;
            Label label14;
            Label label15;
            Label label16;
            Label modifiedDateLabel2;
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
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.OpenButton = new Button();
            this.AccountDataGridView = new DataGridView();
            this.AccountID = new DataGridViewTextBoxColumn();
            this.CompanyID = new DataGridViewTextBoxColumn();
            this.AccountNumber = new DataGridViewTextBoxColumn();
            this.AccountName = new DataGridViewTextBoxColumn();
            this.FiscalYear = new DataGridViewTextBoxColumn();
            this.BeginDate = new DataGridViewTextBoxColumn();
            this.EndDate = new DataGridViewTextBoxColumn();
            this.FilePath = new DataGridViewTextBoxColumn();
            this.OpenDate = new DataGridViewTextBoxColumn();
            this.Defaulted = new DataGridViewCheckBoxColumn();
            this.Current = new DataGridViewCheckBoxColumn();
            this.CorporationName = new DataGridViewTextBoxColumn();
            this.ForShort = new DataGridViewTextBoxColumn();
            this.Type = new DataGridViewTextBoxColumn();
            this.Industry = new DataGridViewTextBoxColumn();
            this.RatepayingCharacter = new DataGridViewTextBoxColumn();
            this.Director = new DataGridViewTextBoxColumn();
            this.MoneyCode = new DataGridViewTextBoxColumn();
            this.StandardMoney = new DataGridViewTextBoxColumn();
            this.SubjectLevel = new DataGridViewTextBoxColumn();
            this.Level1Length = new DataGridViewTextBoxColumn();
            this.Level2Length = new DataGridViewTextBoxColumn();
            this.Level3Length = new DataGridViewTextBoxColumn();
            this.Level4Length = new DataGridViewTextBoxColumn();
            this.Level5Length = new DataGridViewTextBoxColumn();
            this.Level6Length = new DataGridViewTextBoxColumn();
            this.Level7Length = new DataGridViewTextBoxColumn();
            this.Level8Length = new DataGridViewTextBoxColumn();
            this.Level9Length = new DataGridViewTextBoxColumn();
            this.Level10Length = new DataGridViewTextBoxColumn();
            this.Preset1 = new DataGridViewTextBoxColumn();
            this.Preset2 = new DataGridViewCheckBoxColumn();
            this.Preset3 = new DataGridViewCheckBoxColumn();
            this.Preset4 = new DataGridViewCheckBoxColumn();
            this.Preset5 = new DataGridViewCheckBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            this.ModifiedDate = new DataGridViewTextBoxColumn();
            this.lblResult = new Label();
            this.NewButton = new Button();
            this.ListLabel = new Label();
            this.DeleteButton = new Button();
            this.AccountIDLabel = new Label();
            this.CompanyIDLabel = new Label();
            this.SaveButton = new Button();
            this.CloseButton = new Button();
            this.PropertyLabel = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.StandardMoneyTextBox = new TextBox();
            this.label21 = new Label();
            this.MoneyCodeTextBox = new TextBox();
            this.label20 = new Label();
            this.label19 = new Label();
            this.CorporationNameTextBox = new TextBox();
            this.OpenDateTimePicker = new DateTimePicker();
            this.IndustryComboBox = new ComboBox();
            this.label7 = new Label();
            this.Preset1ComboBox = new ComboBox();
            this.label17 = new Label();
            this.label4 = new Label();
            this.EndDateTimePicker = new DateTimePicker();
            this.Preset5CheckBox = new CheckBox();
            this.Preset3CheckBox = new CheckBox();
            this.RatepayingCharacterComboBox = new ComboBox();
            this.Preset4CheckBox = new CheckBox();
            this.BeginDateTimePicker = new DateTimePicker();
            this.label6 = new Label();
            this.Preset2CheckBox = new CheckBox();
            this.FiscalYearDateTimePicker = new DateTimePicker();
            this.TypeComboBox = new ComboBox();
            this.FilePathTextBox = new TextBox();
            this.label2 = new Label();
            this.ForShortTextBox = new TextBox();
            this.label8 = new Label();
            this.CurrentCheckBox = new CheckBox();
            this.DefaultedCheckBox = new CheckBox();
            this.label3 = new Label();
            this.AccountNameTextBox = new TextBox();
            this.label1 = new Label();
            this.AccountNumberTextBox = new TextBox();
            this.tabPage2 = new TabPage();
            this.ModifiedDateLabel = new Label();
            this.label32 = new Label();
            this.CommentTextBox = new TextBox();
            this.numericUpDown10 = new NumericUpDown();
            this.label5 = new Label();
            this.label31 = new Label();
            this.DirectorComboBox = new ComboBox();
            this.numericUpDown9 = new NumericUpDown();
            this.label30 = new Label();
            this.numericUpDown8 = new NumericUpDown();
            this.label29 = new Label();
            this.numericUpDown7 = new NumericUpDown();
            this.label28 = new Label();
            this.numericUpDown6 = new NumericUpDown();
            this.label27 = new Label();
            this.numericUpDown5 = new NumericUpDown();
            this.label26 = new Label();
            this.numericUpDown4 = new NumericUpDown();
            this.label25 = new Label();
            this.numericUpDown3 = new NumericUpDown();
            this.label24 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.label23 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label22 = new Label();
            this.numericUpDown0 = new NumericUpDown();
            this.label9 = new Label();
            birthDateLabel = new Label();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            modifiedDateLabel2 = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountDataGridView)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown0)).BeginInit();
            this.SuspendLayout();
            // 
            // birthDateLabel
            // 
            birthDateLabel.AutoSize = true;
            birthDateLabel.Location = new Point(6, 64);
            birthDateLabel.Name = "birthDateLabel";
            birthDateLabel.Size = new Size(65, 12);
            birthDateLabel.TabIndex = 474;
            birthDateLabel.Text = "使用年度：";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(6, 91);
            label14.Name = "label14";
            label14.Size = new Size(65, 12);
            label14.TabIndex = 476;
            label14.Text = "起始日期：";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(6, 118);
            label15.Name = "label15";
            label15.Size = new Size(65, 12);
            label15.TabIndex = 478;
            label15.Text = "终止日期：";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(6, 172);
            label16.Name = "label16";
            label16.Size = new Size(65, 12);
            label16.TabIndex = 480;
            label16.Text = "启用日期：";
            // 
            // modifiedDateLabel2
            // 
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new Point(6, 546);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new Size(65, 12);
            modifiedDateLabel2.TabIndex = 420;
            modifiedDateLabel2.Text = "修改时间：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.OpenButton);
            this.splitContainer1.Panel1.Controls.Add(this.AccountDataGridView);
            this.splitContainer1.Panel1.Controls.Add(this.lblResult);
            this.splitContainer1.Panel1.Controls.Add(this.NewButton);
            this.splitContainer1.Panel1.Controls.Add(this.ListLabel);
            this.splitContainer1.Panel1.Controls.Add(this.DeleteButton);
            this.splitContainer1.Panel2.Controls.Add(this.AccountIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.CompanyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.SaveButton);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new Size(632, 418);
            this.splitContainer1.SplitterDistance = 367;
            this.splitContainer1.TabIndex = 0;
            // 
            // OpenButton
            // 
            this.OpenButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.OpenButton.Location = new Point(93, 382);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new Size(75, 23);
            this.OpenButton.TabIndex = 4;
            this.OpenButton.Text = "打开";
            this.OpenButton.UseVisualStyleBackColor = true;
            this.OpenButton.Click += new EventHandler(this.OpenButton_Click);
            // 
            // AccountDataGridView
            // 
            this.AccountDataGridView.AllowUserToAddRows = false;
            this.AccountDataGridView.AllowUserToDeleteRows = false;
            this.AccountDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AccountDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AccountDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.AccountID,
                this.CompanyID,
                this.AccountNumber,
                this.AccountName,
                this.FiscalYear,
                this.BeginDate,
                this.EndDate,
                this.FilePath,
                this.OpenDate,
                this.Defaulted,
                this.Current,
                this.CorporationName,
                this.ForShort,
                this.Type,
                this.Industry,
                this.RatepayingCharacter,
                this.Director,
                this.MoneyCode,
                this.StandardMoney,
                this.SubjectLevel,
                this.Level1Length,
                this.Level2Length,
                this.Level3Length,
                this.Level4Length,
                this.Level5Length,
                this.Level6Length,
                this.Level7Length,
                this.Level8Length,
                this.Level9Length,
                this.Level10Length,
                this.Preset1,
                this.Preset2,
                this.Preset3,
                this.Preset4,
                this.Preset5,
                this.Comment,
                this.ModifiedDate});
            this.AccountDataGridView.Location = new Point(12, 24);
            this.AccountDataGridView.Name = "AccountDataGridView";
            this.AccountDataGridView.ReadOnly = true;
            this.AccountDataGridView.RowTemplate.Height = 23;
            this.AccountDataGridView.Size = new Size(341, 351);
            this.AccountDataGridView.TabIndex = 2;
            this.AccountDataGridView.RowEnter += new DataGridViewCellEventHandler(this.AccountDataGridView_RowEnter);
            // 
            // AccountID
            // 
            this.AccountID.DataPropertyName = "AccountID";
            this.AccountID.HeaderText = "账套ID";
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            this.AccountID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            // 
            // AccountNumber
            // 
            this.AccountNumber.DataPropertyName = "AccountNumber";
            this.AccountNumber.HeaderText = "账套代码";
            this.AccountNumber.Name = "AccountNumber";
            this.AccountNumber.ReadOnly = true;
            // 
            // AccountName
            // 
            this.AccountName.DataPropertyName = "AccountName";
            this.AccountName.HeaderText = "账套名称";
            this.AccountName.Name = "AccountName";
            this.AccountName.ReadOnly = true;
            this.AccountName.Width = 150;
            // 
            // FiscalYear
            // 
            this.FiscalYear.DataPropertyName = "FiscalYear";
            dataGridViewCellStyle1.Format = "yyyy年";
            this.FiscalYear.DefaultCellStyle = dataGridViewCellStyle1;
            this.FiscalYear.HeaderText = "使用年度";
            this.FiscalYear.Name = "FiscalYear";
            this.FiscalYear.ReadOnly = true;
            this.FiscalYear.Width = 78;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.BeginDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.BeginDate.HeaderText = "起始日期";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.ReadOnly = true;
            this.BeginDate.Width = 90;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.EndDate.HeaderText = "终止日期";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            this.EndDate.Width = 90;
            // 
            // FilePath
            // 
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "存放路径";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // OpenDate
            // 
            this.OpenDate.DataPropertyName = "OpenDate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.OpenDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.OpenDate.HeaderText = "启用日期";
            this.OpenDate.Name = "OpenDate";
            this.OpenDate.ReadOnly = true;
            this.OpenDate.Width = 90;
            // 
            // Defaulted
            // 
            this.Defaulted.DataPropertyName = "Defaulted";
            this.Defaulted.HeaderText = "默认账套";
            this.Defaulted.Name = "Defaulted";
            this.Defaulted.ReadOnly = true;
            this.Defaulted.Resizable = DataGridViewTriState.True;
            this.Defaulted.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Defaulted.Width = 78;
            // 
            // Current
            // 
            this.Current.DataPropertyName = "Current";
            this.Current.HeaderText = "当前账套";
            this.Current.Name = "Current";
            this.Current.ReadOnly = true;
            this.Current.Resizable = DataGridViewTriState.True;
            this.Current.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Current.Width = 78;
            // 
            // CorporationName
            // 
            this.CorporationName.DataPropertyName = "CorporationName";
            this.CorporationName.HeaderText = "单位名称";
            this.CorporationName.Name = "CorporationName";
            this.CorporationName.ReadOnly = true;
            this.CorporationName.Width = 150;
            // 
            // ForShort
            // 
            this.ForShort.DataPropertyName = "ForShort";
            this.ForShort.HeaderText = "单位简称";
            this.ForShort.Name = "ForShort";
            this.ForShort.ReadOnly = true;
            this.ForShort.Resizable = DataGridViewTriState.True;
            this.ForShort.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            dataGridViewCellStyle5.NullValue = null;
            this.Type.DefaultCellStyle = dataGridViewCellStyle5;
            this.Type.HeaderText = "企业类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // Industry
            // 
            this.Industry.DataPropertyName = "Industry";
            this.Industry.HeaderText = "行业性质";
            this.Industry.Name = "Industry";
            this.Industry.ReadOnly = true;
            // 
            // RatepayingCharacter
            // 
            this.RatepayingCharacter.DataPropertyName = "RatepayingCharacter";
            this.RatepayingCharacter.HeaderText = "纳税性质";
            this.RatepayingCharacter.Name = "RatepayingCharacter";
            this.RatepayingCharacter.ReadOnly = true;
            // 
            // Director
            // 
            this.Director.DataPropertyName = "Director";
            this.Director.HeaderText = "账套主管";
            this.Director.Name = "Director";
            this.Director.ReadOnly = true;
            this.Director.Resizable = DataGridViewTriState.True;
            this.Director.Width = 78;
            // 
            // MoneyCode
            // 
            this.MoneyCode.DataPropertyName = "MoneyCode";
            this.MoneyCode.HeaderText = "本币代码";
            this.MoneyCode.Name = "MoneyCode";
            this.MoneyCode.ReadOnly = true;
            this.MoneyCode.Resizable = DataGridViewTriState.True;
            this.MoneyCode.Width = 78;
            // 
            // StandardMoney
            // 
            this.StandardMoney.DataPropertyName = "StandardMoney";
            this.StandardMoney.HeaderText = "本币名称";
            this.StandardMoney.Name = "StandardMoney";
            this.StandardMoney.ReadOnly = true;
            this.StandardMoney.Width = 78;
            // 
            // SubjectLevel
            // 
            this.SubjectLevel.DataPropertyName = "SubjectLevel";
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.SubjectLevel.DefaultCellStyle = dataGridViewCellStyle6;
            this.SubjectLevel.HeaderText = "科目级数";
            this.SubjectLevel.Name = "SubjectLevel";
            this.SubjectLevel.ReadOnly = true;
            this.SubjectLevel.Width = 78;
            // 
            // Level1Length
            // 
            this.Level1Length.DataPropertyName = "Level1Length";
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.Level1Length.DefaultCellStyle = dataGridViewCellStyle7;
            this.Level1Length.HeaderText = "一级长度";
            this.Level1Length.Name = "Level1Length";
            this.Level1Length.ReadOnly = true;
            this.Level1Length.Width = 78;
            // 
            // Level2Length
            // 
            this.Level2Length.DataPropertyName = "Level2Length";
            dataGridViewCellStyle8.Format = "N0";
            this.Level2Length.DefaultCellStyle = dataGridViewCellStyle8;
            this.Level2Length.HeaderText = "二级长度";
            this.Level2Length.Name = "Level2Length";
            this.Level2Length.ReadOnly = true;
            this.Level2Length.Width = 78;
            // 
            // Level3Length
            // 
            this.Level3Length.DataPropertyName = "Level3Length";
            dataGridViewCellStyle9.Format = "N0";
            this.Level3Length.DefaultCellStyle = dataGridViewCellStyle9;
            this.Level3Length.HeaderText = "三级长度";
            this.Level3Length.Name = "Level3Length";
            this.Level3Length.ReadOnly = true;
            this.Level3Length.Width = 78;
            // 
            // Level4Length
            // 
            this.Level4Length.DataPropertyName = "Level4Length";
            dataGridViewCellStyle10.Format = "N0";
            this.Level4Length.DefaultCellStyle = dataGridViewCellStyle10;
            this.Level4Length.HeaderText = "四级长度";
            this.Level4Length.Name = "Level4Length";
            this.Level4Length.ReadOnly = true;
            this.Level4Length.Width = 78;
            // 
            // Level5Length
            // 
            this.Level5Length.DataPropertyName = "Level5Length";
            dataGridViewCellStyle11.Format = "N0";
            this.Level5Length.DefaultCellStyle = dataGridViewCellStyle11;
            this.Level5Length.HeaderText = "五级长度";
            this.Level5Length.Name = "Level5Length";
            this.Level5Length.ReadOnly = true;
            this.Level5Length.Width = 78;
            // 
            // Level6Length
            // 
            this.Level6Length.DataPropertyName = "Level6Length";
            dataGridViewCellStyle12.Format = "N0";
            this.Level6Length.DefaultCellStyle = dataGridViewCellStyle12;
            this.Level6Length.HeaderText = "六级长度";
            this.Level6Length.Name = "Level6Length";
            this.Level6Length.ReadOnly = true;
            this.Level6Length.Width = 78;
            // 
            // Level7Length
            // 
            this.Level7Length.DataPropertyName = "Level7Length";
            dataGridViewCellStyle13.Format = "N0";
            this.Level7Length.DefaultCellStyle = dataGridViewCellStyle13;
            this.Level7Length.HeaderText = "七级长度";
            this.Level7Length.Name = "Level7Length";
            this.Level7Length.ReadOnly = true;
            this.Level7Length.Width = 78;
            // 
            // Level8Length
            // 
            this.Level8Length.DataPropertyName = "Level8Length";
            dataGridViewCellStyle14.Format = "N0";
            this.Level8Length.DefaultCellStyle = dataGridViewCellStyle14;
            this.Level8Length.HeaderText = "八级长度";
            this.Level8Length.Name = "Level8Length";
            this.Level8Length.ReadOnly = true;
            this.Level8Length.Width = 78;
            // 
            // Level9Length
            // 
            this.Level9Length.DataPropertyName = "Level9Length";
            dataGridViewCellStyle15.Format = "N0";
            this.Level9Length.DefaultCellStyle = dataGridViewCellStyle15;
            this.Level9Length.HeaderText = "九级长度";
            this.Level9Length.Name = "Level9Length";
            this.Level9Length.ReadOnly = true;
            this.Level9Length.Width = 78;
            // 
            // Level10Length
            // 
            this.Level10Length.DataPropertyName = "Level10Length";
            dataGridViewCellStyle16.Format = "N0";
            this.Level10Length.DefaultCellStyle = dataGridViewCellStyle16;
            this.Level10Length.HeaderText = "十级长度";
            this.Level10Length.Name = "Level10Length";
            this.Level10Length.ReadOnly = true;
            this.Level10Length.Width = 78;
            // 
            // Preset1
            // 
            this.Preset1.DataPropertyName = "Preset1";
            this.Preset1.HeaderText = "存货计价";
            this.Preset1.Name = "Preset1";
            this.Preset1.ReadOnly = true;
            // 
            // Preset2
            // 
            this.Preset2.DataPropertyName = "Preset2";
            this.Preset2.HeaderText = "期末结账前必须结转损益";
            this.Preset2.Name = "Preset2";
            this.Preset2.ReadOnly = true;
            this.Preset2.Resizable = DataGridViewTriState.True;
            this.Preset2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Preset2.Width = 162;
            // 
            // Preset3
            // 
            this.Preset3.DataPropertyName = "Preset3";
            this.Preset3.HeaderText = "需处理增值税业务";
            this.Preset3.Name = "Preset3";
            this.Preset3.ReadOnly = true;
            this.Preset3.Resizable = DataGridViewTriState.True;
            this.Preset3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Preset3.Width = 126;
            // 
            // Preset4
            // 
            this.Preset4.DataPropertyName = "Preset4";
            this.Preset4.HeaderText = "凭证没有复核不能记账";
            this.Preset4.Name = "Preset4";
            this.Preset4.ReadOnly = true;
            this.Preset4.Resizable = DataGridViewTriState.True;
            this.Preset4.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Preset4.Width = 150;
            // 
            // Preset5
            // 
            this.Preset5.DataPropertyName = "Preset5";
            this.Preset5.HeaderText = "有无外币核算";
            this.Preset5.Name = "Preset5";
            this.Preset5.ReadOnly = true;
            this.Preset5.Resizable = DataGridViewTriState.True;
            this.Preset5.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Preset5.Width = 102;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "注释";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.ReadOnly = true;
            this.ModifiedDate.Width = 105;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new Point(59, 9);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(59, 12);
            this.lblResult.TabIndex = 1;
            this.lblResult.Text = "lblResult";
            // 
            // NewButton
            // 
            this.NewButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NewButton.Location = new Point(12, 381);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new Size(75, 23);
            this.NewButton.TabIndex = 3;
            this.NewButton.Text = "新建";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new EventHandler(this.NewButton_Click);
            // 
            // ListLabel
            // 
            this.ListLabel.AutoSize = true;
            this.ListLabel.Location = new Point(12, 9);
            this.ListLabel.Name = "ListLabel";
            this.ListLabel.Size = new Size(41, 12);
            this.ListLabel.TabIndex = 0;
            this.ListLabel.Text = "列表：";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.DeleteButton.Location = new Point(278, 381);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(75, 23);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = "删除";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // AccountIDLabel
            // 
            this.AccountIDLabel.AutoSize = true;
            this.AccountIDLabel.Location = new Point(57, 9);
            this.AccountIDLabel.Name = "AccountIDLabel";
            this.AccountIDLabel.Size = new Size(59, 12);
            this.AccountIDLabel.TabIndex = 0;
            this.AccountIDLabel.Text = "AccountID";
            this.AccountIDLabel.Visible = false;
            // 
            // CompanyIDLabel
            // 
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new Point(122, 9);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new Size(59, 12);
            this.CompanyIDLabel.TabIndex = 0;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.SaveButton.Location = new Point(10, 381);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new Size(75, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "保存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CloseButton.Location = new Point(172, 381);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(75, 23);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // PropertyLabel
            // 
            this.PropertyLabel.AutoSize = true;
            this.PropertyLabel.Location = new Point(10, 9);
            this.PropertyLabel.Name = "PropertyLabel";
            this.PropertyLabel.Size = new Size(41, 12);
            this.PropertyLabel.TabIndex = 0;
            this.PropertyLabel.Text = "属性：";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(3, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(252, 351);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.StandardMoneyTextBox);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.MoneyCodeTextBox);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.CorporationNameTextBox);
            this.tabPage1.Controls.Add(label16);
            this.tabPage1.Controls.Add(this.OpenDateTimePicker);
            this.tabPage1.Controls.Add(this.IndustryComboBox);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(label15);
            this.tabPage1.Controls.Add(this.Preset1ComboBox);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.EndDateTimePicker);
            this.tabPage1.Controls.Add(this.Preset5CheckBox);
            this.tabPage1.Controls.Add(this.Preset3CheckBox);
            this.tabPage1.Controls.Add(this.RatepayingCharacterComboBox);
            this.tabPage1.Controls.Add(this.Preset4CheckBox);
            this.tabPage1.Controls.Add(label14);
            this.tabPage1.Controls.Add(this.BeginDateTimePicker);
            this.tabPage1.Controls.Add(birthDateLabel);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.Preset2CheckBox);
            this.tabPage1.Controls.Add(this.FiscalYearDateTimePicker);
            this.tabPage1.Controls.Add(this.TypeComboBox);
            this.tabPage1.Controls.Add(this.FilePathTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.ForShortTextBox);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.CurrentCheckBox);
            this.tabPage1.Controls.Add(this.DefaultedCheckBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.AccountNameTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.AccountNumberTextBox);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(244, 326);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // StandardMoneyTextBox
            // 
            this.StandardMoneyTextBox.Location = new Point(89, 416);
            this.StandardMoneyTextBox.Name = "StandardMoneyTextBox";
            this.StandardMoneyTextBox.Size = new Size(135, 21);
            this.StandardMoneyTextBox.TabIndex = 16;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(6, 419);
            this.label21.Name = "label21";
            this.label21.Size = new Size(77, 12);
            this.label21.TabIndex = 486;
            this.label21.Text = "记账本位币：";
            // 
            // MoneyCodeTextBox
            // 
            this.MoneyCodeTextBox.Location = new Point(89, 389);
            this.MoneyCodeTextBox.Name = "MoneyCodeTextBox";
            this.MoneyCodeTextBox.Size = new Size(135, 21);
            this.MoneyCodeTextBox.TabIndex = 15;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(6, 392);
            this.label20.Name = "label20";
            this.label20.Size = new Size(77, 12);
            this.label20.TabIndex = 484;
            this.label20.Text = "本位币代码：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(6, 242);
            this.label19.Name = "label19";
            this.label19.Size = new Size(65, 12);
            this.label19.TabIndex = 482;
            this.label19.Text = "单位名称：";
            // 
            // CorporationNameTextBox
            // 
            this.CorporationNameTextBox.Location = new Point(6, 257);
            this.CorporationNameTextBox.Name = "CorporationNameTextBox";
            this.CorporationNameTextBox.Size = new Size(218, 21);
            this.CorporationNameTextBox.TabIndex = 10;
            // 
            // OpenDateTimePicker
            // 
            this.OpenDateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.OpenDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.OpenDateTimePicker.Location = new Point(77, 168);
            this.OpenDateTimePicker.Name = "OpenDateTimePicker";
            this.OpenDateTimePicker.Size = new Size(147, 21);
            this.OpenDateTimePicker.TabIndex = 7;
            // 
            // IndustryComboBox
            // 
            this.IndustryComboBox.FormattingEnabled = true;
            this.IndustryComboBox.Items.AddRange(new object[] {
                "",
                "新会计制度科目",
                "工业企业",
                "商品流通",
                "旅游饮食",
                "施工企业",
                "外商投资",
                "铁路运输",
                "对外合作",
                "房地产",
                "交通运输",
                "民航运输",
                "金融企业",
                "保险企业",
                "邮电通信",
                "农业企业",
                "股份制",
                "地质勘探",
                "普通事业",
                "科学事业",
                "医院",
                "建设单位",
                "种子",
                "国家物资储备",
                "中小学校",
                "高校",
                "行政",
                "社会保险-医疗",
                "社会保险-失业",
                "社会保险-养老",
                "社会保险-其他",
                "律师行业",
                "中国铁路",
                "医药",
                "小企业会计制度",
                "民间非营利组织",
                "村集体经济组织"});
            this.IndustryComboBox.Location = new Point(77, 337);
            this.IndustryComboBox.Name = "IndustryComboBox";
            this.IndustryComboBox.Size = new Size(147, 20);
            this.IndustryComboBox.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 446);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 380;
            this.label7.Text = "存货计价：";
            // 
            // Preset1ComboBox
            // 
            this.Preset1ComboBox.FormattingEnabled = true;
            this.Preset1ComboBox.Items.AddRange(new object[] {
                "",
                "移动加权平均法"});
            this.Preset1ComboBox.Location = new Point(77, 443);
            this.Preset1ComboBox.Name = "Preset1ComboBox";
            this.Preset1ComboBox.Size = new Size(147, 20);
            this.Preset1ComboBox.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(6, 340);
            this.label17.Name = "label17";
            this.label17.Size = new Size(65, 12);
            this.label17.TabIndex = 402;
            this.label17.Text = "行业性质：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 366);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 376;
            this.label4.Text = "纳税性质：";
            // 
            // EndDateTimePicker
            // 
            this.EndDateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.EndDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.EndDateTimePicker.Location = new Point(77, 114);
            this.EndDateTimePicker.Name = "EndDateTimePicker";
            this.EndDateTimePicker.Size = new Size(147, 21);
            this.EndDateTimePicker.TabIndex = 5;
            // 
            // Preset5CheckBox
            // 
            this.Preset5CheckBox.AutoSize = true;
            this.Preset5CheckBox.Location = new Point(8, 535);
            this.Preset5CheckBox.Name = "Preset5CheckBox";
            this.Preset5CheckBox.Size = new Size(96, 16);
            this.Preset5CheckBox.TabIndex = 21;
            this.Preset5CheckBox.Text = "有无外币核算";
            this.Preset5CheckBox.UseVisualStyleBackColor = true;
            // 
            // Preset3CheckBox
            // 
            this.Preset3CheckBox.AutoSize = true;
            this.Preset3CheckBox.Location = new Point(8, 491);
            this.Preset3CheckBox.Name = "Preset3CheckBox";
            this.Preset3CheckBox.Size = new Size(120, 16);
            this.Preset3CheckBox.TabIndex = 19;
            this.Preset3CheckBox.Text = "需处理增值税业务";
            this.Preset3CheckBox.UseVisualStyleBackColor = true;
            // 
            // RatepayingCharacterComboBox
            // 
            this.RatepayingCharacterComboBox.FormattingEnabled = true;
            this.RatepayingCharacterComboBox.Items.AddRange(new object[] {
                "",
                "一般纳税人",
                "小规模纳税人"});
            this.RatepayingCharacterComboBox.Location = new Point(77, 363);
            this.RatepayingCharacterComboBox.Name = "RatepayingCharacterComboBox";
            this.RatepayingCharacterComboBox.Size = new Size(147, 20);
            this.RatepayingCharacterComboBox.TabIndex = 14;
            // 
            // Preset4CheckBox
            // 
            this.Preset4CheckBox.AutoSize = true;
            this.Preset4CheckBox.Location = new Point(8, 513);
            this.Preset4CheckBox.Name = "Preset4CheckBox";
            this.Preset4CheckBox.Size = new Size(144, 16);
            this.Preset4CheckBox.TabIndex = 20;
            this.Preset4CheckBox.Text = "凭证没有复核不能记账";
            this.Preset4CheckBox.UseVisualStyleBackColor = true;
            // 
            // BeginDateTimePicker
            // 
            this.BeginDateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.BeginDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.BeginDateTimePicker.Location = new Point(77, 87);
            this.BeginDateTimePicker.Name = "BeginDateTimePicker";
            this.BeginDateTimePicker.Size = new Size(147, 21);
            this.BeginDateTimePicker.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 314);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 374;
            this.label6.Text = "企业类型：";
            // 
            // Preset2CheckBox
            // 
            this.Preset2CheckBox.AutoSize = true;
            this.Preset2CheckBox.Location = new Point(8, 469);
            this.Preset2CheckBox.Name = "Preset2CheckBox";
            this.Preset2CheckBox.Size = new Size(156, 16);
            this.Preset2CheckBox.TabIndex = 18;
            this.Preset2CheckBox.Text = "期末结账前必须结转损益";
            this.Preset2CheckBox.UseVisualStyleBackColor = true;
            // 
            // FiscalYearDateTimePicker
            // 
            this.FiscalYearDateTimePicker.CustomFormat = "yyyy年";
            this.FiscalYearDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.FiscalYearDateTimePicker.Location = new Point(77, 60);
            this.FiscalYearDateTimePicker.Name = "FiscalYearDateTimePicker";
            this.FiscalYearDateTimePicker.Size = new Size(147, 21);
            this.FiscalYearDateTimePicker.TabIndex = 3;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
                "",
                "商业",
                "工业",
                "医药流通"});
            this.TypeComboBox.Location = new Point(77, 311);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new Size(147, 20);
            this.TypeComboBox.TabIndex = 12;
            // 
            // FilePathTextBox
            // 
            this.FilePathTextBox.Location = new Point(77, 141);
            this.FilePathTextBox.Name = "FilePathTextBox";
            this.FilePathTextBox.Size = new Size(147, 21);
            this.FilePathTextBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 144);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 371;
            this.label2.Text = "存放路径：";
            // 
            // ForShortTextBox
            // 
            this.ForShortTextBox.Location = new Point(77, 284);
            this.ForShortTextBox.Name = "ForShortTextBox";
            this.ForShortTextBox.Size = new Size(147, 21);
            this.ForShortTextBox.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(6, 287);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 382;
            this.label8.Text = "单位简称：";
            // 
            // CurrentCheckBox
            // 
            this.CurrentCheckBox.AutoSize = true;
            this.CurrentCheckBox.Enabled = false;
            this.CurrentCheckBox.Location = new Point(77, 217);
            this.CurrentCheckBox.Name = "CurrentCheckBox";
            this.CurrentCheckBox.Size = new Size(108, 16);
            this.CurrentCheckBox.TabIndex = 9;
            this.CurrentCheckBox.Text = "当前打开的账套";
            this.CurrentCheckBox.UseVisualStyleBackColor = true;
            // 
            // DefaultedCheckBox
            // 
            this.DefaultedCheckBox.AutoSize = true;
            this.DefaultedCheckBox.Location = new Point(77, 195);
            this.DefaultedCheckBox.Name = "DefaultedCheckBox";
            this.DefaultedCheckBox.Size = new Size(108, 16);
            this.DefaultedCheckBox.TabIndex = 8;
            this.DefaultedCheckBox.Text = "默认为系统账套";
            this.DefaultedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 36);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 369;
            this.label3.Text = "账套名称：";
            // 
            // AccountNameTextBox
            // 
            this.AccountNameTextBox.Location = new Point(77, 33);
            this.AccountNameTextBox.Name = "AccountNameTextBox";
            this.AccountNameTextBox.Size = new Size(147, 21);
            this.AccountNameTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 367;
            this.label1.Text = "账套代码：";
            // 
            // AccountNumberTextBox
            // 
            this.AccountNumberTextBox.Location = new Point(77, 6);
            this.AccountNumberTextBox.Name = "AccountNumberTextBox";
            this.AccountNumberTextBox.Size = new Size(147, 21);
            this.AccountNumberTextBox.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.ModifiedDateLabel);
            this.tabPage2.Controls.Add(modifiedDateLabel2);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.CommentTextBox);
            this.tabPage2.Controls.Add(this.numericUpDown10);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.DirectorComboBox);
            this.tabPage2.Controls.Add(this.numericUpDown9);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.numericUpDown8);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.numericUpDown7);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.numericUpDown6);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.numericUpDown5);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.numericUpDown4);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.numericUpDown3);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.numericUpDown2);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.numericUpDown1);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.numericUpDown0);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Location = new Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(244, 326);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "科目";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ModifiedDateLabel
            // 
            this.ModifiedDateLabel.AutoSize = true;
            this.ModifiedDateLabel.Location = new Point(77, 546);
            this.ModifiedDateLabel.Name = "ModifiedDateLabel";
            this.ModifiedDateLabel.Size = new Size(107, 12);
            this.ModifiedDateLabel.TabIndex = 14;
            this.ModifiedDateLabel.Text = "ModifiedDateLabel";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(6, 306);
            this.label32.Name = "label32";
            this.label32.Size = new Size(41, 12);
            this.label32.TabIndex = 418;
            this.label32.Text = "注释：";
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Location = new Point(8, 321);
            this.CommentTextBox.Multiline = true;
            this.CommentTextBox.Name = "CommentTextBox";
            this.CommentTextBox.ScrollBars = ScrollBars.Vertical;
            this.CommentTextBox.Size = new Size(216, 191);
            this.CommentTextBox.TabIndex = 12;
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new Point(149, 276);
            this.numericUpDown10.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new Size(75, 21);
            this.numericUpDown10.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 523);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 378;
            this.label5.Text = "账套主管：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(6, 279);
            this.label31.Name = "label31";
            this.label31.Size = new Size(137, 12);
            this.label31.TabIndex = 405;
            this.label31.Text = "十级会计科目代码长度：";
            // 
            // DirectorComboBox
            // 
            this.DirectorComboBox.FormattingEnabled = true;
            this.DirectorComboBox.Location = new Point(77, 518);
            this.DirectorComboBox.Name = "DirectorComboBox";
            this.DirectorComboBox.Size = new Size(147, 20);
            this.DirectorComboBox.TabIndex = 13;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new Point(149, 249);
            this.numericUpDown9.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new Size(75, 21);
            this.numericUpDown9.TabIndex = 10;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(6, 252);
            this.label30.Name = "label30";
            this.label30.Size = new Size(137, 12);
            this.label30.TabIndex = 403;
            this.label30.Text = "九级会计科目代码长度：";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new Point(149, 222);
            this.numericUpDown8.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new Size(75, 21);
            this.numericUpDown8.TabIndex = 9;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(6, 225);
            this.label29.Name = "label29";
            this.label29.Size = new Size(137, 12);
            this.label29.TabIndex = 401;
            this.label29.Text = "八级会计科目代码长度：";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new Point(149, 195);
            this.numericUpDown7.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new Size(75, 21);
            this.numericUpDown7.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(6, 198);
            this.label28.Name = "label28";
            this.label28.Size = new Size(137, 12);
            this.label28.TabIndex = 399;
            this.label28.Text = "七级会计科目代码长度：";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new Point(149, 168);
            this.numericUpDown6.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new Size(75, 21);
            this.numericUpDown6.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(6, 171);
            this.label27.Name = "label27";
            this.label27.Size = new Size(137, 12);
            this.label27.TabIndex = 397;
            this.label27.Text = "六级会计科目代码长度：";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new Point(149, 141);
            this.numericUpDown5.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new Size(75, 21);
            this.numericUpDown5.TabIndex = 6;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(6, 144);
            this.label26.Name = "label26";
            this.label26.Size = new Size(137, 12);
            this.label26.TabIndex = 395;
            this.label26.Text = "五级会计科目代码长度：";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new Point(149, 114);
            this.numericUpDown4.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new Size(75, 21);
            this.numericUpDown4.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(6, 117);
            this.label25.Name = "label25";
            this.label25.Size = new Size(137, 12);
            this.label25.TabIndex = 393;
            this.label25.Text = "四级会计科目代码长度：";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new Point(149, 87);
            this.numericUpDown3.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new Size(75, 21);
            this.numericUpDown3.TabIndex = 4;
            this.numericUpDown3.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(6, 90);
            this.label24.Name = "label24";
            this.label24.Size = new Size(137, 12);
            this.label24.TabIndex = 391;
            this.label24.Text = "三级会计科目代码长度：";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(149, 60);
            this.numericUpDown2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(75, 21);
            this.numericUpDown2.TabIndex = 3;
            this.numericUpDown2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(6, 63);
            this.label23.Name = "label23";
            this.label23.Size = new Size(137, 12);
            this.label23.TabIndex = 389;
            this.label23.Text = "二级会计科目代码长度：";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(149, 33);
            this.numericUpDown1.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(75, 21);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(6, 36);
            this.label22.Name = "label22";
            this.label22.Size = new Size(137, 12);
            this.label22.TabIndex = 387;
            this.label22.Text = "一级会计科目代码长度：";
            // 
            // numericUpDown0
            // 
            this.numericUpDown0.Location = new Point(149, 6);
            this.numericUpDown0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown0.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown0.Name = "numericUpDown0";
            this.numericUpDown0.Size = new Size(75, 21);
            this.numericUpDown0.TabIndex = 1;
            this.numericUpDown0.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(6, 9);
            this.label9.Name = "label9";
            this.label9.Size = new Size(113, 12);
            this.label9.TabIndex = 385;
            this.label9.Text = "会计科目结构级数：";
            // 
            // Account
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(632, 418);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Account";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "账套";
            this.Load += new EventHandler(this.Account_Load);
            this.FormClosing += new FormClosingEventHandler(this.Account_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountDataGridView)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown0)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The order matters here. The event is logged, permissions are read, the panel is reset,
        /// directors are loaded, and then the grid is bound, so RowEnter can overwrite the reset
        /// panel with the first row.
        /// </summary>
        private void Account_Load(object sender, EventArgs e)
        {
            // Each log entry starts on a new line with the time, and is appended to this session's
            // event description.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 账套 窗口。";
            // SetUpdateEvent stages the id and text and UpdateEventByID writes them, so the two
            // calls must stay paired and in this order.
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failed log write is reported but does not stop the window from opening.
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }

            // 授权
            bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1954);
            // Each action has its own permission code and is checked once per window load; later
            // permission changes apply only after reopening.
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1955);
            bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1956);
            bAllowOpen = auth.CheckIsAllowPopedom(strUserName, 1957);

            // Clears the designer placeholder until LoadAccount writes the record count.
            this.lblResult.Text = "";

            // Puts the panel in new-record state first; if the grid turns out to be non-empty, the
            // RowEnter raised by binding replaces these values.
            InitializeAccount();
            // Fills the director list before binding. RowEnter sets the combo's Text directly, so
            // a stored director that is missing from the list still shows.
            LoadEmployee();
            LoadAccount();
            // With no ledger sets yet, the first one is forced to be both default and current, and
            // the boxes are locked so the user cannot untick them.
            if (this.AccountDataGridView.Rows.Count == 0)
            {
                this.DefaultedCheckBox.Checked = true;
                // InitializeAccount does not restore Enabled, so this box stays locked until
                // RowEnter enables it for a non-default row.
                this.DefaultedCheckBox.Enabled = false;
                this.CurrentCheckBox.Checked = true;
                this.CurrentCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the panel to its new-record state. Clearing AccountIDLabel is what makes the
        /// next Save insert rather than update; the Enabled states of the check boxes are left as
        /// they are.
        /// </summary>
        private void InitializeAccount()
        {
            // 0 stands for no selected set; RowEnter replaces it with a real id.
            intAccountID = 0;
            // The empty label is the marker that SaveButton, OpenButton and DeleteButton test for
            // no selection.
            AccountIDLabel.Text = "";
            CompanyIDLabel.Text = "";
            // The company ID always comes from the session, not from a selected row.
            CompanyIDLabel.Text = intCompanyID.ToString();
            AccountNumberTextBox.Text = "";
            AccountNameTextBox.Text = "";
            // The picker shows only the year through its "yyyy年" format, but it keeps today's full
            // date and time, and Save stores that full value.
            FiscalYearDateTimePicker.Value = DateTime.Now;
            // Defaults cover the whole current year, from January 1 at 00:00:00...
            BeginDateTimePicker.Value = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);
            // ...to December 31 at 23:59:59, so the last day is included in full.
            EndDateTimePicker.Value = new DateTime(DateTime.Now.Year, 12, 31, 23, 59, 59);
            FilePathTextBox.Text = "";
            // The opening date defaults to the first day of the current month.
            OpenDateTimePicker.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            // Only Checked is reset here. A box that an earlier step disabled stays disabled.
            DefaultedCheckBox.Checked = false;
            CurrentCheckBox.Checked = false;
            CorporationNameTextBox.Text = "";
            ForShortTextBox.Text = "";
            // Combos are set through Text rather than SelectedIndex, so any text, including text
            // not in Items, can be shown and saved.
            TypeComboBox.Text = "";
            IndustryComboBox.Text = "";
            RatepayingCharacterComboBox.Text = "";
            DirectorComboBox.Text = "";
            MoneyCodeTextBox.Text = "";
            StandardMoneyTextBox.Text = "";
            // These are the same structure defaults as the designer: 3 levels with lengths 4, 2
            // and 2, and unused levels set to 0.
            numericUpDown0.Value = 3;
            numericUpDown1.Value = 4;
            numericUpDown2.Value = 2;
            numericUpDown3.Value = 2;
            // Levels two to ten set no Minimum, so the NumericUpDown default of 0 applies and 0 is
            // in range. Their Maximum is 15, so a code of three levels could be 4 + 2 + 2 = 8
            // characters long.
            numericUpDown4.Value = 0;
            numericUpDown5.Value = 0;
            numericUpDown6.Value = 0;
            numericUpDown7.Value = 0;
            numericUpDown8.Value = 0;
            numericUpDown9.Value = 0;
            numericUpDown10.Value = 0;
            Preset1ComboBox.Text = "";
            Preset2CheckBox.Checked = false;
            Preset3CheckBox.Checked = false;
            Preset4CheckBox.Checked = false;
            Preset5CheckBox.Checked = false;
            CommentTextBox.Text = "";
            // Display only. Save never reads this label, because the modified time is not sent.
            ModifiedDateLabel.Text = "";
        }

        /// <summary>
        /// Asks the facade for the sets of the session company and binds the view to the grid.
        /// Binding a non-empty result raises RowEnter for the first row, which refills the panel.
        /// </summary>
        private void LoadAccount()
        {
            // Changes only companyID in the shared accountdata; all other fields keep their
            // earlier values.
            accountdata.SetLoadAccount(intCompanyID);
            // The returned DataSet must contain a table named "Account". The Tables indexer
            // returns null for a missing name, and the next line would then throw.
            ds = accountsys.GetAccount(accountdata);
            dv = ds.Tables["Account"].DefaultView;
            // A null or empty condition clears the filter, so all rows of the company are shown.
            if (strCondition == "") dv.RowFilter = null;
            else dv.RowFilter = strCondition;
            // Reassigning DataSource rebuilds the rows, and the current row moves back to the
            // first one.
            AccountDataGridView.DataSource = dv;
            // An empty grid raises no RowEnter, so the panel is reset explicitly to avoid showing
            // the last selection.
            if (this.AccountDataGridView.RowCount == 0) InitializeAccount();
            // Shows the count after the filter, such as "5 条记录".
            lblResult.Text = this.AccountDataGridView.RowCount.ToString() + " 条记录";
        }

        /// <summary>
        /// Builds the director choices from the employees of the session company.
        /// </summary>
        private void LoadEmployee()
        {
            DataSet dset = new DataSet();
            // SetLoadEmployee stages the company, and GetEmployee then fills dset by reference.
            // The result must hold an "EmployeeList" table with a "FullName" column.
            auth.SetLoadEmployee(intCompanyID);
            auth.GetEmployee(ref dset);
            // The extra slot holds a leading blank entry, so no director can be chosen.
            int intRowCount = dset.Tables["EmployeeList"].DefaultView.Count + 1;
            // With 3 employees the array has 4 slots: "" at index 0, then the three names at
            // indexes 1 to 3.
            object[] objectEmployee = new object[intRowCount];

            objectEmployee[0] = "";
            for (int Index = 0; Index < intRowCount - 1; Index++)
            {

                // Rows are read by position from the table, which assumes DefaultView has the same
                // count and order as Rows.
                objectEmployee[Index + 1] = dset.Tables["EmployeeList"].Rows[Index]["FullName"].ToString();
            }
            // Clearing first keeps a second call from adding the names twice.
            DirectorComboBox.Items.Clear();
            DirectorComboBox.Items.AddRange(objectEmployee);
        }

        /// <summary>
        /// Only resets the panel; nothing is stored until Save.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!bAllowInsert)
            {
                MessageBox.Show("您没有权限新建账套！", "错误提示");
                return;
            }

            // Leaves AccountIDLabel empty, so the following Save takes the insert path.
            InitializeAccount();
            // Same rule as on load: a new set created into an empty list must be default and
            // current.
            if (this.AccountDataGridView.Rows.Count == 0)
            {
                this.DefaultedCheckBox.Checked = true;
                this.DefaultedCheckBox.Enabled = false;
                this.CurrentCheckBox.Checked = true;
                this.CurrentCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Requires a non-blank number and name, copies every control into locals, then inserts or
        /// updates depending on AccountIDLabel.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            //账套基本信息
            if (AccountNumberTextBox.Text.Trim() == "")
            {
                MessageBox.Show("账套代码不能为空！", "错误提示");
                return;
            }
            if (AccountNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("账套名称不能为空！", "错误提示");
                return;
            }
            // The company comes from the session and not from CompanyIDLabel, which RowEnter may
            // have filled from the row.
            int intTempCompanyID = intCompanyID;
            // Stored trimmed, so "  A01 " is saved as "A01"; the blank check above uses the same
            // trim.
            string strTempAccountNumber = AccountNumberTextBox.Text.Trim();
            string strTempAccountName = AccountNameTextBox.Text.Trim();
            // Date pickers give full DateTime values, including any time portion.
            DateTime dateTempFiscalYear = FiscalYearDateTimePicker.Value;
            DateTime dateTempBeginDate = BeginDateTimePicker.Value;
            DateTime dateTempEndDate = EndDateTimePicker.Value;
            string strTempFilePath = FilePathTextBox.Text.Trim();
            DateTime dateTempOpenDate = OpenDateTimePicker.Value;
            bool bTempDefaulted = DefaultedCheckBox.Checked;
            bool bTempCurrent = CurrentCheckBox.Checked;
            string strTempCorporationName = CorporationNameTextBox.Text.Trim();
            string strTempForShort = ForShortTextBox.Text.Trim();
            string strTempType = TypeComboBox.Text.Trim();
            string strTempIndustry = IndustryComboBox.Text.Trim();
            string strTempRatepayingCharacter = RatepayingCharacterComboBox.Text.Trim();
            string strTempDirector = DirectorComboBox.Text.Trim();
            string strTempMoneyCode = MoneyCodeTextBox.Text.Trim();
            string strTempStandardMoney = StandardMoneyTextBox.Text.Trim();
            //科目选项
            byte bTempSubjectLevel = (byte)this.numericUpDown0.Value;
            // Decimal to byte conversion drops nothing here, because the controls allow no decimal
            // places and none allows more than 15.
            byte bTempLevel1Length = (byte)this.numericUpDown1.Value;
            byte bTempLevel2Length = (byte)this.numericUpDown2.Value;
            byte bTempLevel3Length = (byte)this.numericUpDown3.Value;
            byte bTempLevel4Length = (byte)this.numericUpDown4.Value;
            byte bTempLevel5Length = (byte)this.numericUpDown5.Value;
            byte bTempLevel6Length = (byte)this.numericUpDown6.Value;
            byte bTempLevel7Length = (byte)this.numericUpDown7.Value;
            byte bTempLevel8Length = (byte)this.numericUpDown8.Value;
            byte bTempLevel9Length = (byte)this.numericUpDown9.Value;
            byte bTempLevel10Length = (byte)this.numericUpDown10.Value;

            string strTempPreset1 = Preset1ComboBox.Text.Trim();
            bool bTempPreset2 = Preset2CheckBox.Checked;
            bool bTempPreset3 = Preset3CheckBox.Checked;
            bool bTempPreset4 = Preset4CheckBox.Checked;
            bool bTempPreset5 = Preset5CheckBox.Checked;

            // Trim also strips leading and trailing line breaks from the multiline comment.
            string strTempComment = CommentTextBox.Text.Trim();

            // An empty AccountIDLabel means a new record. InitializeAccount clears it and RowEnter
            // fills it, so this label decides insert versus update.
            if (AccountIDLabel.Text.Trim() == "")
            {
                // Checked again at save, because NewButton's check can be bypassed by clearing the
                // panel in other ways, such as an empty reload.
                if (!bAllowInsert)
                {
                    MessageBox.Show("您没有权限新建账套！", "错误提示");
                    return;
                }

                // Because accountdata is shared, its accountID still holds the id from the last
                // open, update or delete, since SetInsertAccount does not set it.
                accountdata.SetInsertAccount(intTempCompanyID, strTempAccountNumber, strTempAccountName, dateTempFiscalYear, dateTempBeginDate, dateTempEndDate, strTempFilePath, dateTempOpenDate, bTempDefaulted, bTempCurrent, strTempCorporationName, strTempForShort, strTempType, strTempIndustry, strTempRatepayingCharacter, strTempDirector, strTempMoneyCode, strTempStandardMoney, bTempSubjectLevel, bTempLevel1Length, bTempLevel2Length, bTempLevel3Length, bTempLevel4Length, bTempLevel5Length, bTempLevel6Length, bTempLevel7Length, bTempLevel8Length, bTempLevel9Length, bTempLevel10Length, strTempPreset1, bTempPreset2, bTempPreset3, bTempPreset4, bTempPreset5, strTempComment);
                int intReturn = accountsys.CreateAccount(accountdata);
                // CreateAccount returns -2 for a duplicate number and -3 for a duplicate name. Any
                // other value of zero or below is a failure, and a positive value is success.
                if (intReturn == -2)
                {
                    MessageBox.Show("账套代码已经存在。", "错误提示");
                    return;
                }
                else if (intReturn == -3)
                {
                    MessageBox.Show("账套名称已经存在。", "错误提示");
                    return;
                }
                else if (intReturn <= 0)
                {
                    MessageBox.Show("新建账套失败！", "错误提示");
                    return;
                }
                else
                {
                    // Create logs the account number, whereas open and delete log the name.
                    strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 新建 账套 " + strTempAccountNumber + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (!CurrentEvent.UpdateEventByID())
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示");
                    }

                    MessageBox.Show("新建账套成功！", "成功提示");
                    // The new set is not reselected. Binding makes the first row current, and
                    // RowEnter fills the panel from that row.
                    InitializeAccount();
                    LoadAccount();
                }
            }
            else
            {
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改账套！", "错误提示");
                    return;
                }

                // This is the id of the row that last filled the panel through RowEnter.
                int intTempAccountID = intAccountID;
                // companyID is not set here and keeps the session company that SetLoadAccount put
                // there during LoadAccount.
                accountdata.SetUpdateAccount(intTempAccountID, strTempAccountNumber, strTempAccountName, dateTempFiscalYear, dateTempBeginDate, dateTempEndDate, strTempFilePath, dateTempOpenDate, bTempDefaulted, bTempCurrent, strTempCorporationName, strTempForShort, strTempType, strTempIndustry, strTempRatepayingCharacter, strTempDirector, strTempMoneyCode, strTempStandardMoney, bTempSubjectLevel, bTempLevel1Length, bTempLevel2Length, bTempLevel3Length, bTempLevel4Length, bTempLevel5Length, bTempLevel6Length, bTempLevel7Length, bTempLevel8Length, bTempLevel9Length, bTempLevel10Length, strTempPreset1, bTempPreset2, bTempPreset3, bTempPreset4, bTempPreset5, strTempComment);
                // Captured before InitializeAccount and LoadAccount rebind the grid, because the
                // current row is lost after the reload.
                intRowIndex = AccountDataGridView.CurrentRow.Index;
                {
                    int intReturn = accountsys.UpdateAccount(accountdata);
                    // Unlike create, a return of 0 from UpdateAccount counts as success; only
                    // negative values fail.
                    if (intReturn == -2)
                    {
                        MessageBox.Show("账套代码已经存在。", "错误提示");
                        return;
                    }
                    else if (intReturn == -3)
                    {
                        MessageBox.Show("账套名称已经存在。", "错误提示");
                        return;
                    }
                    else if (intReturn < 0)
                    {
                        MessageBox.Show("更新账套失败！", "错误提示");
                        return;
                    }
                    else
                    {
                        // The message appears before the reload, so the grid still shows the old
                        // values while it is open.
                        MessageBox.Show("更新账套成功！", "成功提示");
                        InitializeAccount();
                        LoadAccount();

                        if (intRowIndex < 0) return;
                        // The reload can reorder rows. The old index is reselected only if it
                        // still holds the edited AccountID; otherwise this returns, which also
                        // skips the log entry below.
                        if ((int)AccountDataGridView.Rows[intRowIndex].Cells["AccountID"].Value != intTempAccountID) return;

                        // Column index 3 is AccountName: index 0 is AccountID, 1 CompanyID, 2
                        // AccountNumber.
                        AccountDataGridView.Rows[intRowIndex].Selected = true;
                        AccountDataGridView.Rows[intRowIndex].Cells[3].Selected = true;
                        // Setting CurrentCell makes that row current and raises RowEnter, so the
                        // panel shows the edited set again.
                        AccountDataGridView.CurrentCell = AccountDataGridView.Rows[intRowIndex].Cells["AccountNumber"];
                        
                        // Because of the early returns above, the update is logged only when the
                        // edited row is found again at its old index.
                        strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 账套 " + strTempAccountNumber + "。";
                        CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                        if (!CurrentEvent.UpdateEventByID())
                        {
                            MessageBox.Show("不能追加事件描述！", "错误提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies every cell of the entered row into the panel and sets intAccountID and
        /// AccountIDLabel, which turns the next Save into an update.
        /// </summary>
        private void AccountDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires when the grid is bound, so the edit panel follows the first row
            // after each load. The casts require non-null cells of exactly these types; a DBNull
            // date or flag throws here.
            intAccountID = (int)AccountDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value;
            // A non-empty label marks the panel as holding an existing set.
            AccountIDLabel.Text = AccountDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();
            // Display only; Save takes the company from the session instead.
            CompanyIDLabel.Text = AccountDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            AccountNumberTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["AccountNumber"].Value.ToString();
            AccountNameTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["AccountName"].Value.ToString();
            FiscalYearDateTimePicker.Value = (DateTime)AccountDataGridView.Rows[e.RowIndex].Cells["FiscalYear"].Value;
            BeginDateTimePicker.Value = (DateTime)AccountDataGridView.Rows[e.RowIndex].Cells["BeginDate"].Value;
            EndDateTimePicker.Value = (DateTime)AccountDataGridView.Rows[e.RowIndex].Cells["EndDate"].Value;
            FilePathTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["FilePath"].Value.ToString();
            OpenDateTimePicker.Value = (DateTime)AccountDataGridView.Rows[e.RowIndex].Cells["OpenDate"].Value;
            DefaultedCheckBox.Checked = (bool)AccountDataGridView.Rows[e.RowIndex].Cells["Defaulted"].Value;
            // A default set cannot be unticked here; only a non-default set can be made default.
            if (DefaultedCheckBox.Checked)
            {
                DefaultedCheckBox.Enabled = false;
            }
            else
            {
                DefaultedCheckBox.Enabled = true;
            }
            // CurrentCheckBox is disabled in the designer, so the current flag can only come from
            // data and never from the user.
            CurrentCheckBox.Checked = (bool)AccountDataGridView.Rows[e.RowIndex].Cells["Current"].Value;
            CorporationNameTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["CorporationName"].Value.ToString();
            ForShortTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["ForShort"].Value.ToString();
            TypeComboBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();
            IndustryComboBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["Industry"].Value.ToString();
            RatepayingCharacterComboBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["RatepayingCharacter"].Value.ToString();
            // Set as text, so the stored name shows even when it is not among the loaded
            // employees.
            DirectorComboBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["Director"].Value.ToString();
            MoneyCodeTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["MoneyCode"].Value.ToString();
            StandardMoneyTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["StandardMoney"].Value.ToString();
            // The cell must hold a boxed byte, and the value must lie within the control's Minimum
            // and Maximum or NumericUpDown throws. For example, Level1Length must be 2 to 4 and
            // SubjectLevel 2 to 10.
            numericUpDown0.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["SubjectLevel"].Value;
            numericUpDown1.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level1Length"].Value;
            numericUpDown2.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level2Length"].Value;
            numericUpDown3.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level3Length"].Value;
            numericUpDown4.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level4Length"].Value;
            numericUpDown5.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level5Length"].Value;
            numericUpDown6.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level6Length"].Value;
            numericUpDown7.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level7Length"].Value;
            numericUpDown8.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level8Length"].Value;
            numericUpDown9.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level9Length"].Value;
            numericUpDown10.Value = (byte)AccountDataGridView.Rows[e.RowIndex].Cells["Level10Length"].Value;
            Preset1ComboBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["Preset1"].Value.ToString();
            Preset2CheckBox.Checked = (bool)AccountDataGridView.Rows[e.RowIndex].Cells["Preset2"].Value;
            Preset3CheckBox.Checked = (bool)AccountDataGridView.Rows[e.RowIndex].Cells["Preset3"].Value;
            Preset4CheckBox.Checked = (bool)AccountDataGridView.Rows[e.RowIndex].Cells["Preset4"].Value;
            Preset5CheckBox.Checked = (bool)AccountDataGridView.Rows[e.RowIndex].Cells["Preset5"].Value;
            CommentTextBox.Text = AccountDataGridView.Rows[e.RowIndex].Cells["Comment"].Value.ToString();
            // Uses the default ToString of the cell value, so the format follows the current
            // culture.
            ModifiedDateLabel.Text = AccountDataGridView.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
        }

        /// <summary>
        /// Opens the selected set after a permission check, a selection check and a confirmation,
        /// then reloads the grid and sets boolOpen.
        /// </summary>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            if (!bAllowOpen)
            {
                MessageBox.Show("您没有权限打开账套！", "错误提示");
                return;
            }
            
            // Also blocks an action when the list is empty, since CurrentRow would then be null.
            if (AccountIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个账套。", "错误提示");
                return;
            }

            // Taken before the reload. Opening removes no rows, so unlike Delete the index needs
            // no adjustment.
            intRowIndex = AccountDataGridView.CurrentRow.Index;
            // The confirmation names the set from the panel text, which RowEnter keeps in step
            // with intAccountID.
            string message = "您真的要打开当前选择的账套 " + AccountNameTextBox.Text.Trim() + " 吗？ 建议打开账套前关闭正在操作的账务窗口，否则将自动关闭。是，将打开账套；否，将取消此操作。";
            string caption = "打开确认";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            // Button1 is Yes, so pressing Enter confirms the open.
            result = MessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.No)
            {
                return;
            }

            // Uses intAccountID set by RowEnter, which is the row whose values fill the panel.
            accountdata.SetOpenAccount(intAccountID);
            // A positive return from OpenAccount is treated as failure, and zero or negative as
            // success.
            if (accountsys.OpenAccount(accountdata) > 0)
            {
                MessageBox.Show("打开账套 " + AccountNameTextBox.Text.Trim() + " 失败！", "错误提示");
                return;
            }

            MessageBox.Show("打开账套 " + AccountNameTextBox.Text.Trim() + " 成功！", "成功提示");
            // The log names the set by its panel name, not its number.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 账套 " + AccountNameTextBox.Text.Trim() + "。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
            // The reload picks up the new Current flags, and reselecting the row below shows them
            // in the panel.
            InitializeAccount();
            LoadAccount();
            if (intRowIndex < 0) return;

            // There is no check that this index still holds the opened set, unlike the update
            // path.
            AccountDataGridView.Rows[intRowIndex].Selected = true;
            AccountDataGridView.Rows[intRowIndex].Cells[3].Selected = true;
            AccountDataGridView.CurrentCell = AccountDataGridView.Rows[intRowIndex].Cells["AccountNumber"];
            // Public flag the caller can read after the form closes to learn that a set was
            // opened.
            boolOpen = true;
        }

        /// <summary>
        /// Deletes the selected set after a permission check, a selection check, the default and
        /// current checks, and a confirmation.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除账套！", "错误提示");
                return;
            }

            if (AccountIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个账套。", "错误提示");
                return;
            }

            // Saved before the reload so a neighbouring row can be reselected after the delete.
            intRowIndex = AccountDataGridView.CurrentRow.Index;
            // Default and current sets are refused before any confirmation is shown.
            if (DefaultedCheckBox.Checked)
            {
                MessageBox.Show("该账套为唯一系统默认的账套，不能删除。", "错误提示");
                return;
            }
            if (CurrentCheckBox.Checked)
            {
                MessageBox.Show("该账套为当前打开正在使用中的账套，不能删除。", "错误提示");
                return;
            }
            
            string message = "您真的要删除当前选择的账套 " + AccountNameTextBox.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";
            string caption = "删除确认";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            // Button1 is Yes, so Enter confirms the delete.
            result = MessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.No)
            {
                return;
            }

            // Only accountID is set; the other fields of accountdata keep their earlier values.
            accountdata.SetDeleteAccount(intAccountID);
            // DeleteAccount reports success as a bool, unlike the int codes from create, update
            // and open.
            if (!accountsys.DeleteAccount(accountdata))
            {
                MessageBox.Show("删除账套 " + AccountNameTextBox.Text.Trim() + " 失败！", "错误提示");
                return;
            }

            MessageBox.Show("删除账套 " + AccountNameTextBox.Text.Trim() + " 成功！", "成功提示");
            // Uses the panel name, which is still the deleted set's name because the reload has
            // not run yet.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 账套 " + AccountNameTextBox.Text.Trim() + "。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
            InitializeAccount();
            LoadAccount();
            // The list now has one row fewer, so a deleted last row moves the index back by one.
            // Example: 3 rows, delete index 2, reload gives 2 rows, index becomes 1. Deleting the
            // only row gives -1 and the method returns.
            if (intRowIndex > AccountDataGridView.Rows.Count - 1) intRowIndex--;
            if (intRowIndex < 0) return;
            AccountDataGridView.Rows[intRowIndex].Selected = true;
            // Column index 2 is AccountNumber, the same cell that is made current on the next
            // line.
            AccountDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
            // Making the cell current raises RowEnter, so the panel shows the set that now sits at
            // that index, usually the one after the deleted row.
            AccountDataGridView.CurrentCell = AccountDataGridView.Rows[intRowIndex].Cells["AccountNumber"];
        }
        
        /// <summary>
        /// Logs every close, including CloseButton, which raises this event through Close.
        /// </summary>
        private void Account_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The log write happens while closing. A failure only shows a message, and e.Cancel is
            // left untouched, so the window still closes.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 账套 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which writes the close entry, so this handler does not log
            // anything itself.
            this.Close();
        }
    }
}
