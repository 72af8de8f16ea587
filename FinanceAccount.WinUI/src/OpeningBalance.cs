/*
 * Maintains opening-balance entries of the detail ledger: a searchable grid lists them and a
 * property pane beside it edits the selected one. The four-argument constructor captures session
 * values from Common. The Load handler sets permissions for the given mode and runs
 * btnSearch_Click, which builds strCondition and calls LoadAccountBook to bind the grid and
 * compute the unbound begin balances and totals. Entering a grid row copies it into the editor
 * through AccountBookDataGridView_RowEnter, and whether DetailIDLabel is empty decides if
 * SaveButton_Click inserts or updates. Every data call first fills accountBookdata with a Set
 * method and then calls the matching accountBooksys method.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.FinanceGain.WinUI;
using EnterpriseResoursePlanning.OfficeAutomation.WinUI;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using Excel = Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    /// <summary>
    /// 期初余额
    /// </summary>
    public partial class OpeningBalance : System.Windows.Forms.Form
    {
        /// <summary>
        /// 当前应用程序的路径
        /// </summary>
        public static string ApplicationStartupPath = System.Windows.Forms.Application.StartupPath;

        /// <summary>
        /// 当前调用此回话框界面的父界面
        /// 引用它是为了获取用户，数据库连接串，公司ID，事件等
        /// </summary>
        private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;

        /// <summary>
        /// 当前登录的公司代号
        /// </summary>
        private int intCompanyID;

        /// <summary>
        /// 当前登录用户名
        /// </summary>
        private string strUserName;

        /// <summary>
        /// 当前登录用户姓名
        /// </summary>
        private string strFullName;

        /// <summary>
        /// 当前登录用户的事件代号
        /// </summary>
        private int intEventID;

        /// <summary>
        /// 当前功能的事件描述
        /// </summary>
        private string strEventDescription;

        /// <summary>
        /// 权限检查
        /// </summary>
        private IntegrateControl.WinUI.Method.Authorization auth = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization();

        /// <summary>
        /// 是否授权插入
        /// </summary>
        private bool bAllowInsert;

        /// <summary>
        /// 是否授权更新
        /// </summary>
        private bool bAllowUpdate;

        /// <summary>
        /// 是否授权删除
        /// </summary>
        private bool bAllowDelete;

        /// <summary>
        /// 是否授权审核
        /// </summary>
        private bool bAllowAudit;

        /// <summary>
        /// 是否授权导出
        /// </summary>
        private bool bAllowExport;

        /// <summary>
        /// 是否授权打印
        /// </summary>
        private bool bAllowPrint;

        /// <summary>
        /// 账簿的访问类
        /// </summary>
        private EnterpriseResoursePlanning.FinanceGain.Common.Data.AccountBookData accountBookdata = new AccountBookData();
        /// <summary>
        /// Business facade that runs the ledger operations. Each of its calls in this class follows
        /// a Set method on accountBookdata that loads the parameters, so accountBookdata only
        /// carries the most recent request.
        /// </summary>
        private EnterpriseResoursePlanning.FinanceGain.BusinessFacade.AccountBookSystem accountBooksys = new AccountBookSystem();

        /// <summary>
        /// 账簿信息列表
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Default view of the AccountBook table. LoadAccountBook sorts it by VoucherDate and binds
        /// it as the grid's data source, and it is replaced on every reload.
        /// </summary>
        private DataView dv = new DataView();

        /// <summary>
        /// 列表当前行的行号
        /// </summary>
        private int intRowIndex;

        /// <summary>
        /// 查询条件的属性列名
        /// </summary>
        private string strColumnName = "";

        /// <summary>
        /// 查询条件的属性的值
        /// </summary>
        private string strCondition = "";

        /// <summary>
        /// 查询条件的其它属性列名
        /// </summary>
        private string strOtherColumnName = "";

        /// <summary>
        /// 查询条件的其它属性的值
        /// </summary>
        private string strOtherCondition = "";

        /// <summary>
        /// 当前画面的标题
        /// </summary>
        private string strTitle = "";

        /// <summary>
        /// 当前画面调用进来的方式
        /// </summary>
        private string strMode = "";

        /// <summary>
        /// 选择标志：为true时表示已选择一条记录。
        /// </summary>
        public bool boolSelect = false;

        /// <summary>
        /// 当前选中记录的DetailID号
        /// </summary>
        private int intDetailID;

        /// <summary>
        /// 当前帐套的AccountID
        /// </summary>
        private int intAccountID;

        /// <summary>
        /// 调用时传入的DetailID号
        /// </summary>
        private int intDetailID0;

        /// <summary>
        /// 当前输入的数据库的连接字符串
        /// </summary>
        private string dbConnectionString;

        /// <summary>
        /// 查询语句
        /// </summary>
        protected string query;

        /// <summary>
        /// 与Sql数据库连接对象
        /// </summary>
        protected SqlConnection conn;

        /// <summary>
        /// 与数据库连接操作命令对象
        /// </summary>
        protected SqlCommand cmd;

        /// <summary>
        /// 与数据库连接读取数据记录对象
        /// </summary>
        protected SqlDataReader dr;

        /// <summary>
        /// 账簿类别
        /// </summary>
        string strCategory = "";
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public OpeningBalance()
        {
            // Only builds the controls. CurrentEvent, the session fields, the title and the mode
            // are set by the four-argument constructor, and the Load, closing and save handlers
            // use them.
            InitializeComponent();
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="sTitle"></param>
        /// <param name="sMode"></param>
        /// <param name="nDetailID"></param>
        /// <param name="nRelationID"></param>
        public OpeningBalance(string sTitle, string sMode, int nDetailID, int nRelationID)
        {
            InitializeComponent();
            // Session data comes from the static Common.currentEvent: the company, the user name,
            // the full name and the event ID. The form's open, add, change, audit, delete and
            // close lines are appended under that event ID.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();

            intDetailID0 = nDetailID;
            // The account set comes from Common.currentAccount. Its OpenDate also sets the date
            // given to every saved entry.
            intAccountID = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.AccountID;
            dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;
            strTitle = sTitle;
            strMode = sMode;
            // The caller's title is the window caption and the word used in every message and
            // event line. Its content also picks the selection mode below.
            this.Text = strTitle;
            // Loads the list once before the form is shown. strCondition is still empty here, so
            // only the ledger category and type filter apply; Load then reloads through
            // btnSearch_Click with the company filter.
            LoadAccountBook();
             
            // A title containing 选择 opens the form as a picker. The editing buttons are hidden, OK
            // and Cancel are shown, and the caller reads boolSelect after the dialog closes, in
            // the same way this form reads the Subject picker.
            if (strTitle.IndexOf("选择") >= 0)
            {
                NewButton.Visible = false;
                DeleteButton.Visible = false;
                SaveButton.Visible = false;
                AuditingButton.Visible = false;
                CloseButton.Visible = false;
                // Grows the list from its designed 193 pixels to 266. With its top at 18, the grid
                // now reaches 284, covering the totals box (217 to 252) and the hidden button row
                // (258 to 281).
                AccountBookDataGridView.Size = new Size(AccountBookDataGridView.Width, 266);
                OKButton.Visible = true;
                CancelButton.Visible = true;
                boolSelect = false;
            }
        }

        /// <summary>
        /// 窗口载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpeningBalance_Load(object sender, EventArgs e)
        {
            // Each event line starts with a line break and the time, so repeated appends to the
            // same event record stay one per line. A failed append only shows a message, and the
            // form still opens.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strTitle + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }

            //窗口权限检查
            bAllowInsert = false;
            // Every right starts false, so a mode not listed in the switch leaves add, change,
            // delete, audit and export refused by the handlers that check them.
            bAllowUpdate = false;
            bAllowDelete = false;
            bAllowAudit = false;
            bAllowExport = false;
            bAllowPrint = false;

            switch (strMode)
            {
                // Only the 分类账 mode gets rights. Each right comes from its own permission number,
                // passed to CheckIsAllowPopedom with the current user name. The category set here
                // goes into the field; SaveButton_Click uses a local of its own.
                case "分类账":
                    bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1968);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1969);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1970);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1971);
                    bAllowExport = auth.CheckIsAllowPopedom(strUserName, 1972);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1973);
                    strCategory = "明细账";
                    break;
            }

            // The editor is reset before the first search. The search then fills the grid, and the
            // count label starts empty until it reports the result.
            InitializeOpeningBalance();
            lblResult.Text = "";
            //使用执行一次查询的方法刷新列表，使列表中有内容可以点击
            btnSearch_Click(this, e);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 将数据初始化
        /// </summary>
        private void InitializeOpeningBalance()
        {
            // Sets the editor to a blank new record. intDetailID becomes 0 and DetailIDLabel
            // becomes empty, which makes the next save an insert. The company and account labels
            // go back to the session values instead of blank.
            intDetailID = 0;
            DetailIDLabel.Text = "";
            CompanyIDLabel.Text = intCompanyID.ToString();
            AccountIDLabel.Text = intAccountID.ToString();
            VoucherIDLabel.Text = "";
            SerialNumberLabel.Text = "";
            VoucherDateTimePicker.Value =  System.DateTime.Now;
            SubNumberTextBox.Text = "";
            // The relation picker is reset and its type text cleared. SaveButton_Click reads the
            // relation type and ID from this control.
            relationSUC.Initialize();
            relationSUC.typeComboBox.Text = "";

            QuantityTextBox.Text = "";
            UnitComboBox.Text = "";
            PriceTextBox.Text = "";
            MoneyQtyTextBox.Text = "";
            CurrencyComboBox.Text = "";
            CurrencyRateTextBox.Text = "";
            SubjectIDLabel.Text = "";
            SubjectCodeTextBox.Text = "";
            SubjectNameTextBox.Text = "";
            DirectionComboBox.Text = "";
            BeginBalanceTextBox.Text = "";
            DebitMoneyTextBox.Text = "";
            CreditMoneyTextBox.Text = "";
            BalanceTextBox.Text = "";
            // Reloads the six employee lists each time the editor is reset, so the lists reflect
            // the current staff. The texts are cleared after the load.
            LoadEmployee();
            DirectorComboBox.Text = "";
            BursarComboBox.Text = "";
            TreasurerComboBox.Text = "";
            FillinComboBox.Text = "";
            CheckComboBox.Text = "";
            TallyComboBox.Text="";
            DiscontinuedCheckBox.Checked = false;
            ExplainTextBox.Text = "";
            RemarkTextBox.Text = "";
            AuditedCheckBox.Checked = false;
            EligibilityCheckBox.Checked = false;
            // Without the user's permission 708, the audit and eligibility boxes are disabled.
            // AuditingButton_Click still sends whatever they show.
            if (!auth.CheckIsAllowPopedom(strUserName, 708))
            {
                AuditedCheckBox.Enabled = false;
                EligibilityCheckBox.Enabled = false;
            }
            AuditedDateLabel.Text = "";
            AuditorLabel.Text = "";
            CreatedDateLabel.Text = "";
            ModifiedDateLabel.Text = "";
            AccessDateLabel.Text = "";
            CreatorLabel.Text = "";
            MenderLabel.Text = "";
            VisitorLabel.Text = "";
        }

        /// <summary>
        /// 加载期初余额列表
        /// </summary>
        private void LoadAccountBook()
        {
            // Every list query is limited to detail-ledger entries of type 期初余额. Example: with
            // strCondition "CompanyID=5" from btnSearch_Click, the filter becomes "Category='明细账'
            // and [Type]='期初余额' and CompanyID=5". The prefix is added to the field itself, so the
            // condition must be rebuilt before each call, as btnSearch_Click does.
            if (strCondition == "") strCondition = "Category='明细账' and [Type]='期初余额'";
            else strCondition = "Category='明细账' and [Type]='期初余额' and " + strCondition;

            string Selected = strCondition;
            accountBookdata.SetLoadAccountBook(intCompanyID, intAccountID, Selected);
            ds = accountBooksys.GetAccountBook(accountBookdata);

            // GetAccountBook must return a table named AccountBook. Each bound grid column reads
            // the table column named in its DataPropertyName.
            dv = ds.Tables["AccountBook"].DefaultView;
            dv.Sort = "VoucherDate";
            AccountBookDataGridView.DataSource = dv;
            decimal debitmoney = 0;
            decimal creditmoney = 0;
            decimal olddebitmoney = 0;
            decimal oldcreditmoney = 0;
            decimal newdebitmoney = 0;
            decimal newcreditmoney = 0;

            // BeginBalance has no DataPropertyName, so it is not in the table. This loop writes it
            // into each grid row after binding, backing out the period movement from the opening
            // balance according to the direction.
            foreach (DataGridViewRow dataGridViewRow in AccountBookDataGridView.Rows)
            {
                AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["BeginBalance"].Value = 0m;
                // On the debit side, BeginBalance = Balance - (DebitMoney - CreditMoney). Example:
                // Balance 1000, debit 300 and credit 100 give 1000 - 200 = 800. The credit side
                // swaps the movement: Balance 500, credit 200 and debit 50 give 500 - 150 = 350.
                // Any other direction, such as 平, keeps 0.
                if (dataGridViewRow.Cells["Direction"].Value.ToString() == "借") AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["BeginBalance"].Value = ((decimal)dataGridViewRow.Cells["Balance"].Value - ((decimal)dataGridViewRow.Cells["DebitMoney"].Value - (decimal)dataGridViewRow.Cells["CreditMoney"].Value));
                else if (dataGridViewRow.Cells["Direction"].Value.ToString() == "贷") AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["BeginBalance"].Value = ((decimal)dataGridViewRow.Cells["Balance"].Value - ((decimal)dataGridViewRow.Cells["CreditMoney"].Value - (decimal)dataGridViewRow.Cells["DebitMoney"].Value));  
                // Begin balances are set for every row, but only rows of type 期初余额 that have a
                // tally name and are not discontinued count toward the totals.
                if (dataGridViewRow.Cells["Type"].Value.ToString() != "期初余额") continue;
                if (dataGridViewRow.Cells["Tally"].Value.ToString() == "") continue;
                if ((bool)dataGridViewRow.Cells["Discontinued"].Value) continue;
                // debitmoney and creditmoney sum the period movement of every counted row,
                // whatever its direction. The old and new pairs split the begin balance and
                // Balance by direction.
                debitmoney += (decimal)dataGridViewRow.Cells["DebitMoney"].Value;
                creditmoney += (decimal)dataGridViewRow.Cells["CreditMoney"].Value;
                if (dataGridViewRow.Cells["Direction"].Value.ToString() == "借")
                {
                    olddebitmoney += (decimal)AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["BeginBalance"].Value;
                    newdebitmoney += (decimal)AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["Balance"].Value;
                }
                else if (dataGridViewRow.Cells["Direction"].Value.ToString() == "贷")
                {
                    oldcreditmoney += (decimal)AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["BeginBalance"].Value;
                    newcreditmoney += (decimal)AccountBookDataGridView.Rows[dataGridViewRow.Index].Cells["Balance"].Value; ;
                }
            }
            // C2 formats with the current culture's currency symbol and two decimals, and the text
            // adds 元 after each amount. ExportButton_Click writes the same text as the last line
            // of the sheet.
            string sDebit = debitmoney.ToString("C2");
            string sCredit = creditmoney.ToString("C2");
            string sOldDebit = olddebitmoney.ToString("C2");
            string sOldCredit = oldcreditmoney.ToString("C2");
            string sNewDebit = newdebitmoney.ToString("C2");
            string sNewCredit = newcreditmoney.ToString("C2");
            TotalTextBox.Text = "合计：年初余额：借方" + sOldDebit + "元，贷方" + sOldCredit + "元；期初累计：借方" + sDebit + "元，贷方" + sCredit + "元；期初余额：借方" + sNewDebit + "元，贷方" + sNewCredit + "元。";
        }

        /// <summary>
        /// 加载员工信息列表
        /// </summary>
        private void LoadEmployee()
        {
            // A local DataSet is used, so the form's list data in the ds field is untouched.
            DataSet ds = new DataSet();
            auth.SetLoadEmployee(intCompanyID);
            auth.GetEmployee(ref ds);
            // One extra slot holds a blank entry at index 0, so each list can be set back to
            // nothing. Example: three employees give intCount 4 and the items "", followed by the
            // three full names.
            int intCount = ds.Tables["EmployeeList"].DefaultView.Count + 1;
            object[] values = new object[intCount];
            values[0] = "";
            for (int i = 0; i < intCount - 1; i++)
            {
                values[i + 1] = ds.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
            }
            // The same array fills all six lists. Clearing each list first keeps repeated resets
            // from doubling the entries.
            DirectorComboBox.Items.Clear();
            DirectorComboBox.Items.AddRange(values);
            BursarComboBox.Items.Clear();
            BursarComboBox.Items.AddRange(values);
            TreasurerComboBox.Items.Clear();
            TreasurerComboBox.Items.AddRange(values);
            FillinComboBox.Items.Clear();
            FillinComboBox.Items.AddRange(values);
            CheckComboBox.Items.Clear();
            CheckComboBox.Items.AddRange(values);
            TallyComboBox.Items.Clear();
            TallyComboBox.Items.AddRange(values);
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!bAllowInsert)
            {
                MessageBox.Show("您没有权限添加" + strTitle + "！", "错误提示");
                return;
            }
            // Refreshes first and blanks afterwards, so the editor is empty even if rebinding
            // enters a row, and the next save inserts.
            btnSearch_Click(this, e);
            InitializeOpeningBalance();
            PropertyTabControl.SelectedIndex = 0;
            // The picker shows the account's open date. SaveButton_Click takes the stored date
            // from OpenDate itself, not from the picker.
            VoucherDateTimePicker.Value = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.OpenDate;
        }

        /// <summary>
        /// 选择科目按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectSubjectButton_Click(object sender, EventArgs e)
        {
            string str = "选择科目";
            // Subject picker with the title 选择科目 and two zero arguments. After ShowDialog returns,
            // its boolSelect and public controls hold the choice.
            Subject sj = new Subject(str, 0, 0);
            sj.ShowDialog(this);
            if (!sj.boolSelect)
            {
                sj.Dispose();
                return;
            }
            // Only end-level subjects can take an opening balance here. A subject whose
            // EndLevelCheckBox is unchecked is refused with a message.
            if (!sj.EndLevelCheckBox.Checked)
            {
                MessageBox.Show("不能选择非末级明细科目！", "错误提示");
                sj.Dispose();
                return;
            }
            string strSubjectID = sj.SubjectIDLabel.Text.Trim();
            string strSubjectCode = sj.SubjectCodeTextBox.Text.Trim();
            string strSubjectName = sj.SubjectNameTextBox.Text.Trim();
            // The balance direction comes from the subject. DirectionComboBox is disabled in the
            // designer, so this handler and RowEnter are where it gets its value.
            string strDirection = sj.DirectionComboBox.Text.Trim();

            SubjectIDLabel.Text = strSubjectID;
            SubjectCodeTextBox.Text = strSubjectCode;
            SubjectNameTextBox.Text = strSubjectName;
            DirectionComboBox.Text = strDirection;
        }

        /// <summary>
        /// 关联类型变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RelationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the relation type drops the relation picked before, since the ID belonged
            // to the previous type's list.
            RelationIDLabel.Text = ""; 
            RelationNameTextBox.Text = "";
        }
        
        /// <summary>
        /// 选择关联记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectRelationButton_Click(object sender, EventArgs e)
        {
            string strRelID = "";
            string strRelName = "";
            // Local title for the picker dialog. It hides the field of the same name, so the form
            // title used in messages is unchanged.
            string strTitle = "";
            string strRelationType = RelationTypeComboBox.Text.Trim();
            switch (strRelationType)
            {
                // An empty type means there is nothing to pick. 商品服务, 员工 and any other text also
                // return without changing the current relation.
                case "":
                    return;
                case "个人客户":
                    strTitle = "选择个人客户";
                    CustomerService.WinUI.Individual cert1 = new CustomerService.WinUI.Individual(strTitle);
                    cert1.ShowDialog(this);
                    // Each picker reports a selection through its own flag (Selected for
                    // Individual, boolSelect for the others) and exposes the chosen ID and name
                    // through public controls.
                    if (!cert1.Selected)
                    {
                        cert1.Dispose();
                        return;
                    }
                    strRelID = cert1.idLabel.Text.Trim();
                    strRelName = cert1.nameTextBox.Text.Trim();
                    break;
                case "企业客户":
                    strTitle = "选择企业客户";
                    CustomerService.WinUI.Corporation cert2 = new CustomerService.WinUI.Corporation(strTitle);
                    cert2.ShowDialog(this);
                    if (!cert2.boolSelect)
                    {
                        cert2.Dispose();
                        return;
                    }
                    strRelID = cert2.lblCustomerID.Text.Trim();
                    strRelName = cert2.tbCorporationName.Text.Trim();
                    break;
                case "供应商":
                    strTitle = "选择供应商";
                    StockProduct.WinUI.Vendor cert3 = new StockProduct.WinUI.Vendor(strTitle);
                    cert3.ShowDialog(this);
                    if (!cert3.boolSelect)
                    {
                        cert3.Dispose();
                        return;
                    }
                    strRelID = cert3.lblVendorID.Text.Trim();
                    strRelName = cert3.tbVendorName.Text.Trim();
                    break;
                case "联系单位":
                    strTitle = "选择联系单位";
                    OfficeAutomation.WinUI.Collective cert4 = new OfficeAutomation.WinUI.Collective(strTitle,0);
                    cert4.ShowDialog(this);
                    if (!cert4.boolSelect)
                    {
                        cert4.Dispose();
                        return;
                    }
                    strRelID = cert4.CollectiveIDLabel.Text.Trim();
                    strRelName = cert4.tbCollectiveName.Text.Trim();
                    break;
                case "商品服务":
                    return;
                case "员工":
                    return;
                default:
                    return;
            }
            // Only this hidden pair is filled. SaveButton_Click reads the relation from
            // relationSUC instead.
            RelationIDLabel.Text = strRelID;
            RelationNameTextBox.Text = strRelName;
        }

        /// <summary>
        /// 清除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearRelationButton_Click(object sender, EventArgs e)
        {
            // Resets the hidden relation type, ID and name together, so no ID is left without its
            // type.
            RelationTypeComboBox.Text = "";
            RelationIDLabel.Text = "";
            RelationNameTextBox.Text = "";
        }

        /// <summary>
        /// 保存按钮按下事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Values are gathered and checked in order. The first invalid field shows a message
            // and returns before anything is sent, so no partial record is written.
            int intCompanyID = this.intCompanyID;
            int intAccountID = 0;
            // The account comes from the label, which RowEnter fills from the row and
            // InitializeOpeningBalance fills from the session. An empty label falls back to the
            // session account.
            if (AccountIDLabel.Text.Trim() == "") intAccountID = this.intAccountID; else intAccountID = int.Parse(AccountIDLabel.Text.Trim());
            int intVoucherID = 0;
            int intSerialNumber = 0;
            // The serial number is kept from the loaded row, or 0 for a new record. The voucher ID
            // is always 0 and is passed only on insert.
            if (SerialNumberLabel.Text.Trim() == "") intSerialNumber = 0; else intSerialNumber = int.Parse(SerialNumberLabel.Text.Trim());
            // The entry date is one second before the account set's open date, so opening balances
            // come before entries dated at or after that moment. RowEnter adds the second back, so
            // the picker shows the open date itself.
            DateTime dateVoucher = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.OpenDate.AddSeconds(-1);
            string strVoucherWord = "记";
            string strVoucherNumber = "";
            string strSubNumber = SubNumberTextBox.Text.Trim();
            int intPeriod = 0;
            string strType="期初余额";
            string strCategory = "明细账";
            // The relation type and ID come from relationSUC. Its ID must hold an integer string
            // for int.Parse; the designer starts it at "0".
            string strRelationType = relationSUC.typeComboBox.Text.Trim();
            int intRelationID = int.Parse(relationSUC.ID); 
            string strBusinessType = "";
            int intBusinessID = 0;
            string strBusinessNumber = "";
            string strBusinessName = "";
            string strBalanceCompany = "";
            string strBalanceType = "";
            string strBalanceNumber = "";
            // The balance date is the time of saving. The business, balance and bill fields are
            // saved empty.
            DateTime dateBalance = System.DateTime.Now;
            string strBillType = "";
            string strBillNumber = "";
            decimal decQuantity = 0;
            // Blank numeric boxes save as 0. Text that decimal.Parse rejects in the current
            // culture shows that field's message and stops the save. Parse also accepts the group
            // separators that RowEnter's N2 format adds, such as 1,234.50.
            if (QuantityTextBox.Text.Trim() != "")
            {
                try
                {
                    decQuantity = decimal.Parse(QuantityTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("数量格式输入不正确！", "错误提示");
                    return;
                }

            }
            string strUnit = UnitComboBox.Text.Trim();
            decimal dPrice = 0;
            if (PriceTextBox.Text.Trim() != "")
            {
                try
                {
                    dPrice = decimal.Parse(PriceTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("价格格式输入不正确！", "错误提示");
                    return;
                }

            }
            // A bad quantity, price, amount, rate, debit, credit or balance shows a message and
            // stops the save.
            decimal dMoney = 0;
            if (MoneyQtyTextBox.Text.Trim() != "")
            {
                try
                {
                    dMoney = decimal.Parse(MoneyQtyTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("金额格式输入不正确！", "错误提示");
                    return;
                }
            }
            string strCurrency = CurrencyComboBox.Text.Trim();
            // A blank rate saves as 1. This matches RowEnter, which shows a rate of exactly 1 as
            // blank.
            decimal dExchangeRate = 1;
            if (CurrencyRateTextBox.Text.Trim() != "")
            {
                try
                {
                    dExchangeRate = decimal.Parse(CurrencyRateTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("外币汇率格式输入不正确！", "错误提示");
                    return;
                }

            }

            // The summary is always saved as "期初余额". The text typed in ExplainTextBox goes
            // into strExplain, and RemarkTextBox goes into strRemark.
            string strSummary = "期初余额";

            // The subject and the direction are the only required fields.
            // SelectSubjectButton_Click normally sets both together.
            if (SubjectIDLabel.Text.Trim() == "")
            {
                MessageBox.Show("会计科目不能为空！", "错误提示");
                return;
            }
            int intSubjectID = int.Parse(SubjectIDLabel.Text.Trim());
            // No counter-subject is recorded for an opening balance.
            int intSubject2ID = 0;

            string strDirection = "";
            if (DirectionComboBox.Text.Trim() == "")
            {
                MessageBox.Show("借贷方向不能为空！", "错误提示");
                return;
            }
            strDirection = DirectionComboBox.Text.Trim();
            decimal dDebitMoney = 0;
            if (DebitMoneyTextBox.Text.Trim() != "")
            {
                try
                {
                    dDebitMoney = decimal.Parse(DebitMoneyTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("累计借方格式输入不正确！", "错误提示");
                    return;
                }

            }
            decimal dCreditMoney = 0;
            if (CreditMoneyTextBox.Text.Trim() != "")
            {
                try
                {
                    dCreditMoney = decimal.Parse(CreditMoneyTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("累计贷方格式输入不正确！", "错误提示");
                    return;
                }

            }
            // Balance is saved as typed. BeginBalanceTextBox is never read here; LoadAccountBook
            // derives the begin balance from Balance, debit and credit on the next load.
            decimal dBalance = 0;
            if (BalanceTextBox.Text.Trim() != "")
            {
                try
                {
                    dBalance = decimal.Parse(BalanceTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("期初余额格式输入不正确！", "错误提示");
                    return;
                }

            }
            string strDepartment = "";
            string strHandler = "";
            // Names are saved as the combo text, so a name typed by hand is kept even if it is not
            // in the employee list.
            string strDirector = DirectorComboBox.Text.Trim();
            string strBursar = BursarComboBox.Text.Trim();
            string strTreasurer = TreasurerComboBox.Text.Trim();
            string strFillin = FillinComboBox.Text.Trim();
            string strCheck = CheckComboBox.Text.Trim();
            string strTally = TallyComboBox.Text.Trim();
            string strPost = "" ;
            string strCheckup = "";
            bool bVerification = false;
            DateTime dateVerification = System.DateTime.Parse("1900-1-1 00:00:00");
            bool bDiscontinued = DiscontinuedCheckBox.Checked;
            string strExplain = ExplainTextBox.Text.Trim();
            string strRemark = RemarkTextBox.Text.Trim();
            // The creator is passed on insert and the mender on update. Both are the current
            // user's full name.
            string strCreator = strFullName;
            string strMender = strFullName;
            // An empty DetailIDLabel means the editor holds a new record. InitializeOpeningBalance
            // empties the label, and RowEnter fills it from the selected row.
            if (DetailIDLabel.Text.Trim() == "")
            {
                //插入记录
                if (!bAllowInsert)
                {
                    MessageBox.Show("您没有权限添加" + strTitle + "！", "错误提示");
                    return;
                }
                accountBookdata.SetInsertAccountBook(intCompanyID, intAccountID, intVoucherID, intSerialNumber, dateVoucher, strVoucherWord, strVoucherNumber, strSubNumber, intPeriod, strType, strCategory, strRelationType, intRelationID, strBusinessType, strBusinessNumber, strBalanceCompany, strBalanceType, strBalanceNumber, dateBalance, strBillType, strBillNumber, decQuantity, strUnit, dPrice, dMoney, strCurrency, dExchangeRate, strSummary, intSubjectID,intSubject2ID, strDirection, dDebitMoney, dCreditMoney, dBalance, strDepartment, strHandler, strDirector, strBursar, strTreasurer, strFillin, strCheck, strTally, strPost, strCheckup, bVerification, dateVerification, bDiscontinued, strExplain, strRemark, strCreator);
                
                int nCount = accountBooksys.CreateAccountBook(accountBookdata);

                // -2 is the facade's result for an existing voucher number. Any other result of 0
                // or less is a general failure. The event line and the refresh happen only after
                // success.
                if (nCount == -2) { MessageBox.Show("凭证编号已经存在。", "错误提示"); return; }
                else if (nCount <= 0)
                {
                    MessageBox.Show("添加" + strTitle + "失败！", "错误提示");
                    return;
                }
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 添加 " + strTitle + " " + SubjectCodeTextBox.Text.Trim() + " " + SubjectNameTextBox.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }
                // After a successful insert, the list is reloaded and then the editor is blanked,
                // ready for the next entry.
                MessageBox.Show("添加" + strTitle + "成功！", "成功提示");
                //更新列表
                btnSearch_Click(this, e);
                //初始化窗体
                InitializeOpeningBalance();
            }
            else
            {   //更新记录
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + strTitle + "！", "错误提示");
                    return;
                }
                // A record that is both audited and eligible is locked. One that is audited but
                // not eligible can still be changed.
                if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
                {
                    MessageBox.Show("此" + strTitle + "已经审核合格，不能修改！", "错误提示");
                    return;
                }
                 
                int intDetailID = this.intDetailID;
                accountBookdata.SetUpdateAccountBook(intDetailID, intSerialNumber, dateVoucher, strVoucherWord, strVoucherNumber, strSubNumber, intPeriod, strType, strCategory, strRelationType, intRelationID, strBusinessType, strBusinessNumber, strBalanceCompany, strBalanceType, strBalanceNumber, dateBalance, strBillType, strBillNumber, decQuantity, strUnit, dPrice, dMoney, strCurrency, dExchangeRate, strSummary, intSubjectID, intSubject2ID, strDirection, dDebitMoney, dCreditMoney, dBalance, strDepartment, strHandler, strDirector, strBursar, strTreasurer, strFillin, strCheck, strTally, strPost, strCheckup, bVerification, dateVerification, bDiscontinued, strExplain, strRemark, strMender);
                // The row position is saved before the update, so the same record can be selected
                // again after the list is rebuilt.
                intRowIndex = AccountBookDataGridView.CurrentRow.Index; 
                // A negative count is a failure. 0 counts as success here.
                int nCount = accountBooksys.UpdateAccountBook(accountBookdata);

                if (nCount < 0)
                    MessageBox.Show("更新" + strTitle + "失败！", "错误提示");
                else
                {
                    MessageBox.Show("更新" + strTitle + "成功！", "成功提示");
                    strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 " + strTitle + " " + SubjectCodeTextBox.Text.Trim() + " " + SubjectNameTextBox.Text.Trim() + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (!CurrentEvent.UpdateEventByID())
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示");
                    }
                    //初始化窗体
                    InitializeOpeningBalance();

                    // The list is reloaded after the reset; the code below then tries to put the
                    // cursor back on the edited record.
                    btnSearch_Click(this, e);

                    // Selects the row again only if the position is still in range and still holds
                    // the same DetailID. If the reload moved the record, the selection stays
                    // wherever the rebind put it. Setting CurrentCell enters the row, and RowEnter
                    // fills the editor again.
                    if (intRowIndex < 0) return;
                    if (intRowIndex >= AccountBookDataGridView.RowCount) return;
                    if ((int)AccountBookDataGridView.Rows[intRowIndex].Cells["DetailID"].Value != intDetailID) return;

                    AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                    AccountBookDataGridView.Rows[intRowIndex].Cells["SubNumber"].Selected = true;
                    AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["SubNumber"];
                }
            }
        }

        /// <summary>
        /// 更改当前选中的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccountBookDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs whenever a row becomes current, including through code after each reload. It
            // copies the row into the editor, so DetailIDLabel is no longer empty and the next
            // save updates this row.
            intDetailID = (int)AccountBookDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value;
            DetailIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value.ToString();
            CompanyIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            AccountIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();
            VoucherIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["VoucherID"].Value.ToString();
            SerialNumberLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            // Shows the stored date plus the one second that SaveButton_Click subtracted from
            // OpenDate.
            VoucherDateTimePicker.Value = ((System.DateTime)(AccountBookDataGridView.Rows[e.RowIndex].Cells["VoucherDate"].Value)).AddSeconds(1);
            SubNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubNumber"].Value.ToString();
            // The relation type, ID and name go into relationSUC, where SaveButton_Click reads
            // them back.
            relationSUC.typeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationType"].Value.ToString();
            relationSUC.ID = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationID"].Value.ToString();
            relationSUC.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationName"].Value.ToString();
            decimal vQuantity = 0;
            // For numeric cells, empty cell text reads as 0, and 0 shows as a blank box, which
            // SaveButton_Click turns back into 0. Non-zero values use N2: 12.5 shows as 12.50. A
            // value with more decimals is shown rounded, and it is stored rounded if the record is
            // saved again.
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value.ToString() != "") vQuantity = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value;
            if (vQuantity != 0) QuantityTextBox.Text = vQuantity.ToString("N2");
            else QuantityTextBox.Text = "";
            UnitComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Unit"].Value.ToString();
            decimal vPrice = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Price"].Value.ToString() != "") vPrice = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Price"].Value;
            if (vPrice != 0) PriceTextBox.Text = vPrice.ToString("N2");
            else PriceTextBox.Text = "";
            decimal vMoney = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["MoneyQty"].Value.ToString() != "") vMoney = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["MoneyQty"].Value;
            if (vMoney != 0) MoneyQtyTextBox.Text = vMoney.ToString("N2");
            else MoneyQtyTextBox.Text = "";
            CurrencyComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Currency"].Value.ToString();
            // The rate defaults to 1, and a rate of 1 shows blank. SaveButton_Click reads blank as
            // 1, so the value survives a save.
            decimal vCurrencyRate = 1;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value.ToString() != "") vCurrencyRate = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value;
            if (vCurrencyRate != 1) CurrencyRateTextBox.Text = vCurrencyRate.ToString("N2");
            else CurrencyRateTextBox.Text = "";
            SubjectIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectID"].Value.ToString();
            SubjectCodeTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectCode"].Value.ToString();
            SubjectNameTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectName"].Value.ToString();
            DirectionComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Direction"].Value.ToString();
            decimal vBeginBalance = 0;
            // BeginBalance is the unbound column that LoadAccountBook fills, so its cell is
            // checked for null instead of empty text.
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginBalance"].Value!=null) vBeginBalance=(decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginBalance"].Value;
            else BeginBalanceTextBox.Text = "";
            if (vBeginBalance != 0) BeginBalanceTextBox.Text = vBeginBalance.ToString("N2");
            else BeginBalanceTextBox.Text = "";
            decimal vDebitMoney = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value.ToString() != "") vDebitMoney = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value;
            if (vDebitMoney != 0) DebitMoneyTextBox.Text = vDebitMoney.ToString("N2");
            else DebitMoneyTextBox.Text = "";
            decimal vCreditMoney = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].Value.ToString() != "") vCreditMoney = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].Value;
            if (vCreditMoney != 0) CreditMoneyTextBox.Text = vCreditMoney.ToString("N2");
            else CreditMoneyTextBox.Text = "";
            decimal vBalance = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Balance"].Value.ToString() != "") vBalance = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Balance"].Value;
            if (vBalance != 0) BalanceTextBox.Text = vBalance.ToString("N2");
            else BalanceTextBox.Text = "";
            DirectorComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Director"].Value.ToString();
            BursarComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Bursar"].Value.ToString();
            TreasurerComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Treasurer"].Value.ToString();
            FillinComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Fillin"].Value.ToString();
            CheckComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Check"].Value.ToString();
            TallyComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Tally"].Value.ToString();
            // Check box cells are cast directly to bool.
            DiscontinuedCheckBox.Checked = (bool)AccountBookDataGridView.Rows[e.RowIndex].Cells["Discontinued"].Value;
            ExplainTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Explain"].Value.ToString();
            RemarkTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Remark"].Value.ToString();
            AuditedCheckBox.Checked = (bool)AccountBookDataGridView.Rows[e.RowIndex].Cells["Audited"].Value;
            EligibilityCheckBox.Checked = (bool)AccountBookDataGridView.Rows[e.RowIndex].Cells["Eligibility"].Value;
            AuditedDateLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["AuditedDate"].Value.ToString();
            AuditorLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Auditor"].Value.ToString();
            CreatedDateLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString();
            ModifiedDateLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
            AccessDateLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["AccessDate"].Value.ToString();
            CreatorLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Creator"].Value.ToString();
            MenderLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Mender"].Value.ToString();
            VisitorLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Visitor"].Value.ToString();
            //更新最后访问人和时间
            if (intDetailID > 0)
            {
                // Opening a saved row records the current user as its latest visitor through
                // AccessAccountBook. A blank record with ID 0 is skipped.
                string strVisitor = strFullName;
                accountBookdata.SetAccessAccountBook(intDetailID, strVisitor);
                accountBooksys.AccessAccountBook(accountBookdata);
            }
        }

        /// <summary>
        /// 审核按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AuditingButton_Click(object sender, EventArgs e)
        {
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核" + strTitle + "！", "错误提示");
                return;
            }
            // A blank DetailIDLabel means no saved record is loaded. That is the case after New
            // and after a search that returns no rows.
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strTitle + "。", "错误提示");
                return;
            }
            intRowIndex = AccountBookDataGridView.CurrentRow.Index;
           
            // The audit state is taken from the check boxes as the user left them, so the same
            // button can both set and clear the audited and eligible flags. The auditor is the
            // current user.
            bool bAudited = AuditedCheckBox.Checked;
            bool bEligibility = EligibilityCheckBox.Checked;
            string strAuditor = strFullName;

            accountBookdata.SetAuditingAccountBook(intDetailID,bAudited,bEligibility,strAuditor);
            bool blnRes = accountBooksys.AuditingAccountBook(accountBookdata);

            if (blnRes)
            {
                MessageBox.Show("审核" + strTitle + "成功！", "成功提示");

                // The list is reloaded and the same index selected again. Unlike the save path,
                // the DetailID at that index is not compared.
                btnSearch_Click(this, e);

                if (intRowIndex < 0) return;
                if (intRowIndex >= AccountBookDataGridView.RowCount) return;
                AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                AccountBookDataGridView.Rows[intRowIndex].Cells["SubNumber"].Selected = true;
                AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["SubNumber"];
                // The event line is built after the row is selected again, so the subject code and
                // name come from the editor as RowEnter refilled it.
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 审核 " + strTitle + " " + SubjectCodeTextBox.Text.Trim() + " " + SubjectNameTextBox.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }
            }
            else
            {
                MessageBox.Show("审核" + strTitle + "失败！", "错误提示");
                return;
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + strTitle + "！", "错误提示");
                return;
            }
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strTitle + "。", "错误提示");
                return;
            }
            // A record that is audited and eligible cannot be deleted. The message reuses the
            // wording of the edit lock.
            if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此" + strTitle + "已经审核合格，不能修改！", "错误提示");
                return;
            }
            // The index is captured before the deletion, to choose the row to land on afterwards.
            intRowIndex = AccountBookDataGridView.CurrentRow.Index;
            string strMessage = "您真的要删除当前选择的" + strTitle +" " + SubjectCodeTextBox.Text.Trim() +" " + SubjectNameTextBox.Text.Trim() +" 吗？ 是，将删除；否，将取消此操作。";
            string strCaption = "删除确认";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            // Displays the MessageBox.
            result = MessageBox.Show(this, strMessage, strCaption, buttons,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Closing the MessageBox.
            if (result == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // Deletes by the DetailID of the row entered last.
            accountBookdata.SetDeleteAccountBook(intDetailID);
                        
            if (!accountBooksys.DeleteAccountBook(accountBookdata))
            {
                MessageBox.Show("删除" + strTitle + " " + SubjectCodeTextBox.Text.Trim() + " " + SubjectNameTextBox.Text.Trim() + " 失败！", "错误提示");
                return;
            }
            else
            {
                MessageBox.Show("删除" + strTitle + " " + SubjectCodeTextBox.Text.Trim() + " " + SubjectNameTextBox.Text.Trim() + " 成功！", "成功提示");
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 " + strTitle + " " + SubjectCodeTextBox.Text.Trim() + " " + SubjectNameTextBox.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }

                // The list is reloaded, and then the editor is blanked so no fields of the deleted
                // record remain.
                btnSearch_Click(this, e);
                InitializeOpeningBalance();

                // If the deleted row was the last one, the cursor steps back one. Example: five
                // rows, delete index 4; four remain, 4 > 3, so index 3 is chosen. Deleting the
                // only row gives -1, and nothing is selected.
                if (intRowIndex > AccountBookDataGridView.Rows.Count - 1) intRowIndex--;
                if (intRowIndex < 0) return;
                if (intRowIndex >= AccountBookDataGridView.RowCount) return;
                AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                AccountBookDataGridView.Rows[intRowIndex].Cells["SubNumber"].Selected = true;
                // CurrentCell is cleared before it is set, so the grid enters the chosen row even
                // if that row was already current after the rebind. RowEnter can then load it into
                // the editor that was just blanked.
                AccountBookDataGridView.CurrentCell = null;
                AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["SubNumber"];
            }
        }

        //更改搜索按钮位置时，重置查询条件区域的高度
        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            // Sizes the search area to the search button's top plus 40 pixels. Example: with
            // btnSearch at Y 135, the splitter sits at 175, the designed value. lblResult's
            // LocationChanged is wired here too, but the height still comes from btnSearch.
            splitContainer2.SplitterDistance = btnSearch.Location.Y + 40;
        }

        /// <summary>
        /// 选择科目条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSubject_Enter(object sender, EventArgs e)
        {
            // If cbAll was checked, unchecking it raises cbAll_CheckedChanged and clears tbSubject
            // before the picker opens. lblSubjectID is only cleared when cbAll becomes checked.
            cbAll.Checked = false;

            string str = "选择科目";
            Subject sj = new Subject(str, 0, 0);
            sj.ShowDialog(this);
            if (!sj.boolSelect)
            {
                sj.Dispose();
                return;
            }
          
            string strSubjectID = sj.SubjectIDLabel.Text.Trim();
            string strSubjectCode = sj.SubjectCodeTextBox.Text.Trim();
            string strSubjectName = sj.SubjectNameTextBox.Text.Trim();            
            // The ID goes to lblSubjectID, the code to its Tag, "code name" to tbSubject and the
            // parent ID to the Tag of tbSubject.
            lblSubjectID.Text = strSubjectID;
            lblSubjectID.Tag = strSubjectCode;
            tbSubject.Text = strSubjectCode + " " + strSubjectName;
            tbSubject.Tag = sj.ParentIDLabel.Text.Trim();
            // cbAll is already unchecked at this point, so setting it false again raises no event
            // and the new text stays.
            if (tbSubject.Text.Trim() != "") cbAll.Checked = false;
            else cbAll.Checked = true;
        }

        /// <summary>
        /// 是否不限科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Any change clears the subject text. Only checking the box also drops the subject ID.
            if (cbAll.Checked) lblSubjectID.Text = "";
            tbSubject.Text = "";
        }

        /// <summary>
        /// 设置其他属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first switch picks which value editor is shown: a text box for the entry number
            // and relations, or a list for people and the discontinued flag. The second switch
            // sets strOtherColumnName, which the first one only blanks.
            int index = cbOtherColumn.SelectedIndex;
            switch (index)
            {
                case 0:
                    strOtherColumnName = "";
                    lblEqual.Visible = false;
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 1://分录编号
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 2://2关联个人客户
                case 3://3关联企业客户
                case 4://4关联供应商
                case 5://5关联联系单位
                case 6://6关联商品
                case 7://7关联员工
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                // The people choices fill the value list with a blank entry and every employee's
                // full name, built the same way as in LoadEmployee.
                case 8://8财务主管
                case 9://9会计
                case 10://10出纳
                case 11://11填制
                case 12://12审核
                case 13://13记账
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Text = "";
                    // DataSource is cleared before Items.Clear, because a ComboBox that has a
                    // DataSource does not allow its Items to be changed.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet dsEmployee = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsEmployee);
                    int intCount = dsEmployee.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] values = new object[intCount];
                    values[0] = "";
                    for (int i = 0; i < intCount - 1; i++)
                    {
                        values[i + 1] = dsEmployee.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(values);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 14://14作废
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Text = "";
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // Two fixed choices for the discontinued flag, with the first one selected.
                    cbOtherColumnValue.Items.Add("已作废");
                    cbOtherColumnValue.Items.Add("未作废");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
            }
            switch (index)
            {
                case 0:
                    strOtherColumnName = "";
                    break;
                case 1:
                    strOtherColumnName = "SubNumber";
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    // Substring(2) drops the two-character 关联 prefix from the choice text.
                    // Example: 关联供应商 gives "RelationType='供应商' and RelationID", to be followed by
                    // a comparison with the picked ID.
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2) + "' and RelationID";
                    break;
                case 8:
                    strOtherColumnName = "Director";
                    break;
                case 9:
                    strOtherColumnName = "Bursar";
                    break;
                case 10:
                    strOtherColumnName = "Treasurer";
                    break;
                case 11:
                    strOtherColumnName = "Fillin";
                    break;
                case 12:
                    strOtherColumnName = "Check";
                    break;
                case 13:
                    strOtherColumnName = "Tally";
                    break;
                case 14:
                    strOtherColumnName = "Discontinued";
                    break;
            }
        }

        /// <summary>
        /// 编辑附加属性值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbOtherColumnValue_Enter(object sender, EventArgs e)
        {
            // Picks the comparison value by opening the picker that matches the chosen column. The
            // ID goes to lblID and the name to the box. Cancelling a picker leaves both as they
            // were.
            int index = cbOtherColumn.SelectedIndex;
            string strTitle = "";
            string strID = "";
            string strName = "";
            switch (index)
            {
                case 2:
                    strTitle = "选择个人客户";
                    CustomerService.WinUI.Individual cert1 = new CustomerService.WinUI.Individual(strTitle);
                    cert1.ShowDialog(this);
                    if (!cert1.Selected)
                    {
                        cert1.Dispose();
                        break;
                    }
                    strID = cert1.idLabel.Text.Trim();
                    strName = cert1.nameTextBox.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strName;
                    break;
                case 3:
                    strTitle = "选择企业客户";
                    CustomerService.WinUI.Corporation cert2 = new CustomerService.WinUI.Corporation(strTitle);
                    cert2.ShowDialog(this);
                    if (!cert2.boolSelect)
                    {
                        cert2.Dispose();
                        break;
                    }
                    strID = cert2.lblCustomerID.Text.Trim();
                    strName = cert2.tbCorporationName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strName;
                    break;
                case 4:
                    strTitle = "选择供应商";
                    StockProduct.WinUI.Vendor cert3 = new StockProduct.WinUI.Vendor(strTitle);
                    cert3.ShowDialog(this);
                    if (!cert3.boolSelect)
                    {
                        cert3.Dispose();
                        break;
                    }
                    strID = cert3.lblVendorID.Text.Trim();
                    strName = cert3.tbVendorName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strName;
                    break;
                case 5:
                    strTitle = "选择联系单位";
                    OfficeAutomation.WinUI.Collective cert4 = new OfficeAutomation.WinUI.Collective(strTitle, 0);
                    cert4.ShowDialog(this);
                    if (!cert4.boolSelect)
                    {
                        cert4.Dispose();
                        break;
                    }
                    strID = cert4.CollectiveIDLabel.Text.Trim();
                    strName = cert4.tbCollectiveName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strName;
                    break;
                // Choice 6 only blanks the ID and the name. Choice 7 changes nothing.
                case 6:
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strName;
                    break;
                case 7:
                    break;
            }
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Builds the filter from scratch on each search, starting with the company. Example:
            // company 5 with sucSubject checked and number 1001 gives "CompanyID=5 and SubjectCode
            // like '1001%'", and LoadAccountBook then adds the category and type prefix.
            strCondition = "CompanyID=" + intCompanyID.ToString();
            if (cucID.Checked && cucID.Query != "")
            {
                // A checked ID condition replaces the whole filter, including the company part,
                // and the other search controls are ignored.
                strCondition = cucID.Query;
            }
            else
            { 
                if (cucCondition.Checked && cucCondition.Query != "")
                    strCondition = strCondition + " and " + cucCondition.Query;
                // Subjects match by code prefix, so a parent code also lists its child subjects.
                // Single quotes are doubled so the text stays one SQL literal, and a null Number
                // counts as empty.
                if (sucSubject.Checked) strCondition = strCondition + " and SubjectCode like '" + (sucSubject.Number ?? "").Replace("'", "''") + "%'";
                if (sucRelation.Checked)
                {
                    int nRelationID = 0;
                    // A non-numeric relation ID becomes 0 through TryParse.
                    int.TryParse(sucRelation.ID, out nRelationID);
                    strCondition = strCondition + " and RelationType='" + sucRelation.typeComboBox.Text.Trim().Replace("'", "''") + "' and RelationID=" + nRelationID.ToString();
                }
                // The query text from sucSearch, like that from cucCondition above, is joined as
                // given.
                if (sucSearch.Checked && sucSearch.Query != "") strCondition = strCondition + " and " + sucSearch.Query;
                
            }
            LoadAccountBook();
            // With no rows no RowEnter fires, so the editor is blanked here to drop the fields of
            // a record that is no longer listed.
            if (AccountBookDataGridView.RowCount == 0) InitializeOpeningBalance();
            lblResult.Text = AccountBookDataGridView.RowCount.ToString() + " 条记录";
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (!bAllowExport)
            {
                MessageBox.Show("您没有权限导出" + strTitle + "！", "错误提示：");
                return;
            }

            string strPath = "";
            // Cancelling the folder dialog ends the export before any file is touched.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strPath = folderBrowserDialog1.SelectedPath;
            }
            else
                return;

            // The file name is the mode followed by the picker's date as yyyyMMdd and .xls.
            string strFileName = strMode + VoucherDateTimePicker.Value.ToString("yyyyMMdd") + ".xls";
            string strPrintFileName = strPath + "\\" + strFileName;
            string strTemplateName = "期初余额.xls";
            //创建新目标文件
            try
            {
                // The template next to the executable is copied over any existing file of that
                // name. Any copy error is reported as the target being open.
                System.IO.File.Copy(ApplicationStartupPath + "\\" + strTemplateName, strPrintFileName, true);
            }
            catch
            {
                MessageBox.Show("文件 " + strPrintFileName + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示");
                return;
            }
            // With an empty list, the copied template is left as it is and Excel is not started.
            if (AccountBookDataGridView.RowCount == 0) return;

            string filename = strPrintFileName;
            Excel._Application excel = null;
            Excel._Workbook workbook = null;
            Excel._Worksheet worksheet = null;
            object missing = System.Reflection.Missing.Value;
            //创建Excel的应用程序类的实例
            excel = new Excel.ApplicationClass();
            //是否显示：false隐藏，true显示
            excel.Visible = true;
            //打开目标文件所在的工作簿
            workbook = excel.Workbooks.Open(filename, missing, missing, missing, missing, missing, 
                                                        missing, missing, missing, missing, missing, missing, missing, missing, missing);
            //获得工作簿中的第一个工作表
            worksheet = workbook.Worksheets[1] as Excel._Worksheet;

            //表头
            worksheet.Cells[1, "A"] = "期初余额";
            // Row 1 holds the title, the picker date and, when they are set, the subject filter
            // and the other-column filter with its value.
            worksheet.Cells[1, "D"] = "日期：" + VoucherDateTimePicker.Value.ToString("yyyy-MM-dd");
            if (tbSubject.Text.Trim() !="") worksheet.Cells[1,"F"]= "科目："+tbSubject.Text.Trim();
            if (cbOtherColumn.Text.Trim() != "")
            {
                string strOtherColumn="";
                strOtherColumn=cbOtherColumn.Text.Trim()+"：";
                if (tbOtherColumnValue.Visible && tbOtherColumnValue.Text.Trim() != "") strOtherColumn += tbOtherColumnValue.Text.Trim();
                else if (cbOtherColumnValue.Visible && cbOtherColumnValue.Text.Trim() != "") strOtherColumn += cbOtherColumnValue.Text.Trim();                
                worksheet.Cells[1, "I"] = strOtherColumn;
            }
            int irow = 0;
            // Data starts on sheet row 3, leaving row 2 untouched; grid row i goes to sheet row i
            // + 3.
            int intTitlerow = 3;
            // Rows are written in grid order to columns A through X, as text from each cell's
            // value. Discontinued is written as 是 or 否.
            for (int i = 0; i < AccountBookDataGridView.RowCount; i++)
            {
                worksheet.Cells[i + intTitlerow, "A"] = AccountBookDataGridView.Rows[i].Cells["SubNumber"].Value.ToString();     //分录编号
                worksheet.Cells[i + intTitlerow, "B"] = AccountBookDataGridView.Rows[i].Cells["SubjectCode"].Value.ToString();  //科目代码
                worksheet.Cells[i + intTitlerow, "C"] = AccountBookDataGridView.Rows[i].Cells["SubjectName"].Value.ToString();   //科目名称
                worksheet.Cells[i + intTitlerow, "D"] = AccountBookDataGridView.Rows[i].Cells["Direction"].Value.ToString();     //方向
                worksheet.Cells[i + intTitlerow, "E"] = AccountBookDataGridView.Rows[i].Cells["RelationType"].Value.ToString();  //关联类型
                worksheet.Cells[i + intTitlerow, "F"] = AccountBookDataGridView.Rows[i].Cells["RelationName"].Value.ToString();  //关联名称
                worksheet.Cells[i + intTitlerow, "G"] = AccountBookDataGridView.Rows[i].Cells["BeginBalance"].Value.ToString();   //年初余额
                worksheet.Cells[i + intTitlerow, "H"] = AccountBookDataGridView.Rows[i].Cells["DebitMoney"].Value.ToString();   //累计借方
                worksheet.Cells[i + intTitlerow, "I"] = AccountBookDataGridView.Rows[i].Cells["CreditMoney"].Value.ToString();  //累计贷方
                worksheet.Cells[i + intTitlerow, "J"] = AccountBookDataGridView.Rows[i].Cells["Balance"].Value.ToString();    //期初余额
                worksheet.Cells[i + intTitlerow, "K"] = AccountBookDataGridView.Rows[i].Cells["Quantity"].Value.ToString();  //数量
                worksheet.Cells[i + intTitlerow, "L"] = AccountBookDataGridView.Rows[i].Cells["Unit"].Value.ToString();      //单位
                worksheet.Cells[i + intTitlerow, "M"] = AccountBookDataGridView.Rows[i].Cells["Price"].Value.ToString();      //价格
                worksheet.Cells[i + intTitlerow, "N"] = AccountBookDataGridView.Rows[i].Cells["MoneyQty"].Value.ToString();      //金额
                worksheet.Cells[i + intTitlerow, "O"] = AccountBookDataGridView.Rows[i].Cells["Currency"].Value.ToString();      //货币
                worksheet.Cells[i + intTitlerow, "P"] = AccountBookDataGridView.Rows[i].Cells["CurrencyRate"].Value.ToString();      //汇率
                worksheet.Cells[i + intTitlerow, "Q"] = AccountBookDataGridView.Rows[i].Cells["Explain"].Value.ToString();      //说明
                worksheet.Cells[i + intTitlerow, "R"] = AccountBookDataGridView.Rows[i].Cells["Director"].Value.ToString();      //财务主管
                worksheet.Cells[i + intTitlerow, "S"] = AccountBookDataGridView.Rows[i].Cells["Bursar"].Value.ToString();      //会计
                worksheet.Cells[i + intTitlerow, "T"] = AccountBookDataGridView.Rows[i].Cells["Treasurer"].Value.ToString();      //出纳
                worksheet.Cells[i + intTitlerow, "U"] = AccountBookDataGridView.Rows[i].Cells["Fillin"].Value.ToString();      //填制
                worksheet.Cells[i + intTitlerow, "V"] = AccountBookDataGridView.Rows[i].Cells["Check"].Value.ToString();      //审核
                worksheet.Cells[i + intTitlerow, "W"] = AccountBookDataGridView.Rows[i].Cells["Tally"].Value.ToString();      //记账
                worksheet.Cells[i + intTitlerow, "X"] = ((bool)(AccountBookDataGridView.Rows[i].Cells["Discontinued"].Value)) ? "是" : "否";      //作废
                irow++;
            }
            // The totals go below one blank row. Example: two data rows fill sheet rows 3 and 4,
            // irow is 2, so the totals land on row 6. The workbook is then saved in place, and
            // Excel is left running and visible with it open.
            worksheet.Cells[irow + intTitlerow + 1, "A"] = this.TotalTextBox.Text.Trim();
            //保存对工作簿的修改
            workbook.Save();
        }

        /// <summary>
        /// 选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Choosing requires a loaded record. boolSelect tells the caller that the editor's
            // fields hold that record.
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strTitle + "。", "错误提示");
                return;
            }
            boolSelect = true;
            Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            Close();
        }
 
        /// <summary>
        /// 关闭时处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpeningBalance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including OK, Cancel and Close, and appends the close line to
            // the event record.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strTitle + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
