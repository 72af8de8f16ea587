/*
 * Lists the current company and suite's waste-book entries, filters them from a search bar, shows
 * the chosen entry in an editing panel and works out totals and a running account balance.
 * Initialize reads the current event, user and permission flags and hooks the Shown handler.
 * GetSearchCondition builds a filter string such as "Category='流水账' and SubjectID=3". LoadData
 * passes that filter through dataModel to businessObject, renames the returned columns to the
 * grid's names and binds them. The loaded DataSet ds is kept, so DebitMoneyTextBox_Leave can scan
 * earlier entries of the same account when computing a balance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 收支记账：窗口控件、窗口变量、载入和查找。
    /// </summary>
    public partial class WasteBook : System.Windows.Forms.Form
    {
        #region 窗口控件。
        /// <summary>
        /// Container used by the designer-generated disposal code.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label verificationLabel;
        private SplitContainer splitContainer1;
        private TableLayoutPanel dataTableLayoutPanel;
        private TableLayoutPanel listTableLayoutPanel;
        private Button propertyButton;
        private Label listLabel;
        private Label countLabel;
        private FlowLayoutPanel searchFlowLayoutPanel;
        private Label searchLabel;
        private ConditionUserControl cucID;
        private ConditionUserControl cucCondition;
        private SearchDateUserControl sducDate;
        private SearchUserControl sucCategory;
        private SearchUserControl sucType;
        private SelectUserControl sucAccount;
        private SelectUserControl sucSubject;
        private SelectUserControl sucRelation;
        /// <summary>
        /// Public so a caller can preset a business before showing the form in List mode;
        /// WasteBook_Shown then filters by it.
        /// </summary>
        public SelectUserControl sucBusiness;
        private SearchUserControl sucSearch;
        private Button searchButton;
        private DataGridView dataDataGridView;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn CompanyID;
        private DataGridViewTextBoxColumn SuiteID;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn Category;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Number;
        private DataGridViewTextBoxColumn Summary;
        private DataGridViewTextBoxColumn AccountID;
        private DataGridViewTextBoxColumn AccountFullID;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn AccountName;
        private DataGridViewTextBoxColumn AccountFullName;
        private DataGridViewTextBoxColumn CategoryID;
        private DataGridViewTextBoxColumn CategoryFullID;
        private DataGridViewTextBoxColumn CategoryNumber;
        private DataGridViewTextBoxColumn CategoryName;
        private DataGridViewTextBoxColumn CategoryFullName;
        private DataGridViewTextBoxColumn Direction;
        private DataGridViewTextBoxColumn DebitMoney;
        private DataGridViewTextBoxColumn CreditMoney;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn RelationType;
        private DataGridViewTextBoxColumn RelationID;
        private DataGridViewTextBoxColumn RelationName;
        private DataGridViewTextBoxColumn BusinessType;
        private DataGridViewTextBoxColumn BusinessID;
        private DataGridViewTextBoxColumn BusinessNumber;
        private DataGridViewTextBoxColumn BusinessName;
        private DataGridViewTextBoxColumn Department;
        private DataGridViewTextBoxColumn Handler;
        private DataGridViewTextBoxColumn Tally;
        private DataGridViewCheckBoxColumn Discontinued;
        private DataGridViewTextBoxColumn VerificationDate;
        private DataGridViewTextBoxColumn Checkup;
        private DataGridViewCheckBoxColumn Verification;
        private DataGridViewTextBoxColumn Director;
        private DataGridViewTextBoxColumn Bursar;
        private DataGridViewTextBoxColumn Treasurer;
        private DataGridViewTextBoxColumn Fillin;
        private DataGridViewTextBoxColumn Check;
        private DataGridViewTextBoxColumn Post;
        private DataGridViewTextBoxColumn BalanceCompany;
        private DataGridViewTextBoxColumn BalanceType;
        private DataGridViewTextBoxColumn BalanceNumber;
        private DataGridViewTextBoxColumn BalanceDate;
        private DataGridViewTextBoxColumn BillType;
        private DataGridViewTextBoxColumn BillNumber;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn MoneyQty;
        private DataGridViewTextBoxColumn Currency;
        private DataGridViewTextBoxColumn CurrencyRate;
        private DataGridViewTextBoxColumn Explain;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewCheckBoxColumn Audited;
        private DataGridViewCheckBoxColumn Eligibility;
        private DataGridViewTextBoxColumn AuditedDate;
        private DataGridViewTextBoxColumn Auditor;
        private DataGridViewTextBoxColumn CreatedDate;
        private DataGridViewTextBoxColumn ModifiedDate;
        private DataGridViewTextBoxColumn AccessDate;
        private DataGridViewTextBoxColumn Creator;
        private DataGridViewTextBoxColumn Mender;
        private DataGridViewTextBoxColumn Visitor;
        private TextBox totalTextBox;
        private TableLayoutPanel buttonTableLayoutPanel;
        private Button printButton;
        private Button reportButton;
        private Button exportButton;
        private Button modifyButton;
        private Button newButton;
        private Button deleteButton;
        private Label statusLabel;
        private Label idLabel;
        private Button saveButton;
        private TabControl propertyTabControl;
        private TabPage tabPage1;
        private TableLayoutPanel generalTableLayoutPanel;
        private DateTimeUserControl VoucherDateDTUC;
        private SelectUserControl businessSUC;
        private SelectUserControl relationSUC;
        private TableLayoutPanel categoryTableLayoutPanel;
        private Label label27;
        private ComboBox VoucherWordComboBox;
        private Label label44;
        private ComboBox TypeComboBox;
        private DateTimePicker VerificationDateTimePicker;
        private SelectUserControl accountSUC;
        private Label businessLabel;
        private Label payeeLabel;
        private SelectUserControl summarySUC;
        private Label label25;
        private TextBox VoucherNumberTextBox;
        private CheckBox VerificationCheckBox;
        private SelectUserControl checkupSUC;
        private SelectUserControl tallySUC;
        private SelectUserControl handlerSUC;
        private SelectUserControl departmentSUC;
        private SelectUserControl categorySUC;
        private ComboBox DirectionComboBox;
        private Label moneyLabel;
        private TextBox DebitMoneyTextBox;
        private Label label29;
        private TextBox BalanceTextBox;
        private Label label30;
        private Label label14;
        private Label label20;
        private CheckBox DiscontinuedCheckBox;
        private Label directionLabel;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox RepaymentCheckBox;
        private CheckBox DepositCheckBox;
        private TabPage tabPage3;
        private TableLayoutPanel balanceTableLayoutPanel;
        private Label label5;
        private TextBox ExplainTextBox;
        private Label label22;
        private ComboBox PostComboBox;
        private Label label43;
        private Label label3;
        private Label label31;
        private Label label42;
        private Label label32;
        private ComboBox BalanceTypeComboBox;
        private TextBox PriceTextBox;
        private Label label41;
        private Label label36;
        private TextBox BalanceCompanyTextBox;
        private SelectUserControl bursarSUC;
        private SelectUserControl treasurerSUC;
        private SelectUserControl fillinSUC;
        private Label label8;
        private SelectUserControl checkSUC;
        private Label label34;
        private SelectUserControl directorSUC;
        private Label label35;
        private ComboBox UnitComboBox;
        private Label label45;
        private TextBox BalanceNumberTextBox;
        private Label label37;
        private TextBox CurrencyRateTextBox;
        private TextBox QuantityTextBox;
        private ComboBox CurrencyComboBox;
        private DateTimePicker BalanceDateTimePicker;
        private Label label10;
        private ComboBox BillTypeComboBox;
        private Label label9;
        private TextBox BillNumberTextBox;
        private Label label47;
        private Label label12;
        private TextBox MoneyQtyTextBox;
        private TabPage tabPage2;
        private TableLayoutPanel remarkTableLayoutPanel;
        private TextBox remarkTextBox;
        private TableLayoutPanel auditTableLayoutPanel;
        private CheckBox auditedCheckBox;
        private CheckBox eligibilityCheckBox;
        private Label auditedDateLabel;
        private Label auditorLabel;
        private Label areatedDateLabel;
        private Label modifiedDateLabel;
        private Label accessDateLabel;
        private Label creatorLabel;
        private Label menderLabel;
        private Label visitorLabel;
        private Label companyIDLabel;
        private Label propertyLabel;
        private Label editLabel;
        private Label accountIDLabel;
        private Button auditingButton;
        private Button closeButton;
        private Button noButton;
        private Button okButton;
        private FolderBrowserDialog folderBrowserDialog1;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        #endregion

        #region 窗口变量。
        /// <summary>
        /// Default module name, used in messages and in the text appended to the current event.
        /// </summary>
        private string strModule = "收支记账";
        /// <summary>
        /// Tested by substring, so a value such as "SelectList" counts as both select and list
        /// mode.
        /// </summary>
        private string strMode = "";
        private bool bSelected = false;
        /// <summary>
        /// Modify treats "New" as creating a record and any other value as editing the selected
        /// one.
        /// </summary>
        private string CurrentFunction = "None";
        private Event currentEvent;
        private int intCompanyID;
        private int intAccountID;
        private int intEventID;
        private int intID;
        private int intRowIndex;
        private string strName;
        private string strDescription;
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowExport;
        private bool bAllowPrint;
        /// <summary>
        /// Request model reused for loading, and for recording access on every row entry.
        /// </summary>
        private AccountBookData dataModel = new AccountBookData();
        private AccountBookSystem businessObject = new AccountBookSystem();
        /// <summary>
        /// Holds the last loaded result; DebitMoneyTextBox_Leave reads its "AccountBook" table, so
        /// it stays valid only until the next LoadData.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Starts as the base waste-book filter with no other restriction, so a plain reload lists
        /// every entry of the suite.
        /// </summary>
        private string condition = "Category='流水账'";
        /// <summary>
        /// Set by VerifySearch to the first selector that failed, so a caller can focus it and show
        /// searchError.
        /// </summary>
        private Control searchControl;
        private string searchError = "";
        /// <summary>
        /// Message for the case where VerifyCondition finds no condition.
        /// </summary>
        private string conditionError = "没有可执行的查询条件。";

        /// <summary>
        /// 模块名称，用于提示和事件描述。
        /// </summary>
        public string Module
        {
            get { return strModule; }
            set { strModule = value; }
        }

        /// <summary>
        /// 窗口模式：含 Select 时双击选择，List 时按调用者设置的查找条件列出。
        /// </summary>
        public string Mode
        {
            get { return strMode; }
            set { strMode = value; }
        }

        /// <summary>
        /// 选择模式下是否选中了记录。
        /// </summary>
        public bool Selected
        {
            get { return bSelected; }
            set { bSelected = value; }
        }

        /// <summary>
        /// 编辑状态：新建或修改，显示在状态标签上。
        /// </summary>
        private string Status
        {
            get { return statusLabel.Text; }
            set { statusLabel.Text = value; }
        }
        #endregion

        #region 初始化和载入。
        /// <summary>
        /// 初始化：当前用户、账套和权限。
        /// </summary>
        private void Initialize()
        {
            // Company, event, user name and suite are read once here; every later load and access
            // record uses these cached values.
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            intEventID = currentEvent.GetEventID();
            strName = currentEvent.GetFullName();
            intAccountID = Common.currentAccount.AccountID;

            // 收支记账的权限：浏览 1929、编辑 1930 之后依次为添加、修改、删除、审核、导出、打印。
            Authorization auth = new Authorization();
            string strUserName = currentEvent.GetUserName();
            bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1931);
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1932);
            bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1933);
            bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1934);
            bAllowExport = auth.CheckIsAllowPopedom(strUserName, 1935);
            bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1936);

            // The line starts with a line break and the time, so each opening is appended to the
            // event description as its own line.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + Module + " 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            // The Shown handler is attached here, so Initialize must run before the form is shown
            // or the list-mode reload never happens.
            Shown += new EventHandler(WasteBook_Shown);
        }

        /// <summary>
        /// 列表模式下按调用者设置的条件（如 sucBusiness）重新查找。
        /// </summary>
        private void WasteBook_Shown(object sender, EventArgs e)
        {
            // Outside list mode the form keeps whatever the caller loaded. GetSearchCondition is
            // not preceded by VerifySearch here, so any selector the caller checks must already
            // hold a numeric ID.
            if (Mode.IndexOf("List") < 0)
                return;
            condition = GetSearchCondition();
            FetchData();
        }

        /// <summary>
        /// 按当前条件重新载入。
        /// </summary>
        private void FetchData()
        {
            LoadData();
        }

        /// <summary>
        /// 按指定条件载入。
        /// </summary>
        private void FetchData(string strCondition)
        {
            condition = strCondition;
            LoadData();
        }

        /// <summary>
        /// 载入流水，列名换成列表的列名，并合计收入和支出。
        /// </summary>
        private void LoadData()
        {
            // The grid shows whatever the business layer returns for this company, suite and
            // condition; ds is replaced, not merged.
            dataModel.SetLoadWasteBook(intCompanyID, intAccountID, condition);
            ds = businessObject.GetWasteBook(dataModel);
            DataTable dt = ds.Tables["AccountBook"];
            // Each pair maps a returned column name to the grid column it feeds. Order matters
            // because several new names equal old names of later pairs. For example, "Category"
            // becomes "ModuleCode" before "VoucherWord" becomes "Category", and "AccountID"
            // becomes "SuiteID" before "SubjectID" becomes "AccountID". Reversing them would
            // rename onto a name still in use, which DataColumnCollection rejects.
            string[,] names = {
                { "Category", "ModuleCode" },
                { "CategoryIDNumber", "AccountFullID" }, { "CategoryNumber", "AccountNumber" },
                { "CategoryName", "AccountName" }, { "CategoryFullName", "AccountFullName" },
                { "Category2IDNumber", "CategoryFullID" }, { "Category2Number", "CategoryNumber" },
                { "Category2Name", "CategoryName" }, { "Category2FullName", "CategoryFullName" },
                { "AccountID", "SuiteID" }, { "SubjectID", "AccountID" }, { "Subject2ID", "CategoryID" },
                { "DetailID", "ID" }, { "VoucherDate", "Date" }, { "VoucherWord", "Category" }, { "VoucherNumber", "Number" } };
            // A missing source column makes Columns[name] return null, so the rename throws; every
            // listed column must be in the result.
            for (int i = 0; i < names.GetLength(0); i++)
                dt.Columns[names[i, 0]].ColumnName = names[i, 1];
            // Sorts on "Date", the renamed VoucherDate, so it must follow the renaming loop. Only
            // the view is sorted; dt.Rows keeps the table's order.
            dt.DefaultView.Sort = "Date";
            dataDataGridView.DataSource = dt.DefaultView;

            // Totals skip discontinued rows and count only the voucher words 收入 and 支出. For
            // example, income 100, expense 30 and a discontinued income of 50 give 100 and 30.
            // Other words such as 存款 or 取款 are left out. The casts need non-null Discontinued and
            // DebitMoney values.
            decimal decIncome = 0;
            decimal decExpense = 0;
            foreach (DataRow r in dt.Rows)
            {
                if ((bool)r["Discontinued"])
                    continue;
                if (r["Category"].ToString() == "收入")
                    decIncome += (decimal)r["DebitMoney"];
                else if (r["Category"].ToString() == "支出")
                    decExpense += (decimal)r["DebitMoney"];
            }
            // "C2" adds the current culture's currency symbol before the amount, then "元" is
            // appended.
            totalTextBox.Text = "合计：收入金额：" + decIncome.ToString("C2") + "元，支出金额：" + decExpense.ToString("C2") + "元。";
            countLabel.Text = dataDataGridView.RowCount.ToString() + "个记录";
            // With no rows RowEnter never fires, so the ID is reset here; Modify's idLabel "0"
            // check then blocks editing a record that is no longer listed.
            if (dataDataGridView.RowCount == 0)
            {
                intID = 0;
                idLabel.Text = "0";
            }
        }
        #endregion

        #region 查找条件。
        /// <summary>
        /// 检查查找栏：选中的选择框必须已选择。
        /// </summary>
        private bool VerifySearch()
        {
            int n;
            // Only the checked selectors are checked, and the first one without a numeric ID stops
            // the check. The date, text and free-condition controls are not checked here.
            foreach (SelectUserControl suc in new SelectUserControl[] { sucAccount, sucSubject, sucRelation })
            {
                if (suc.Checked && !int.TryParse(suc.ID, out n))
                {
                    searchError = "请选择" + suc.Label + "。";
                    searchControl = suc;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 查询条件存在时才能重新查询。
        /// </summary>
        private bool VerifyCondition()
        {
            // Gives false only when condition has been set to null.
            return condition != null;
        }

        /// <summary>
        /// 由查找栏生成条件，例如 Category='流水账' and SubjectID=3。
        /// </summary>
        private string GetSearchCondition()
        {
            // Every filter starts from the waste-book base and adds restrictions with " and ", so
            // each checked control narrows the result.
            string strCondition = "Category='流水账'";
            // Both ends are inclusive and carry the full time of day, so the range is exactly what
            // sducDate reports.
            if (sducDate.Checked)
                strCondition += " and VoucherDate>='" + sducDate.BeginDate.ToString("yyyy-MM-dd HH:mm:ss")
                    + "' and VoucherDate<='" + sducDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // Category and type queries are appended as their controls build them; an empty query
            // is skipped even when checked.
            foreach (SearchUserControl suc in new SearchUserControl[] { sucCategory, sucType })
            {
                if (suc.Checked && suc.Query != "")
                    strCondition += " and " + suc.Query;
            }
            // int.Parse throws on a non-numeric ID, so VerifySearch must pass first; parsing also
            // writes the number cleanly, for example " 03" becomes "3".
            if (sucAccount.Checked)
                strCondition += " and SubjectID=" + int.Parse(sucAccount.ID).ToString();
            if (sucSubject.Checked)
                strCondition += " and Subject2ID=" + int.Parse(sucSubject.ID).ToString();
            // Text values have single quotes doubled before they are put inside quotes, so a type
            // "a'b" is written as 'a''b'.
            if (sucRelation.Checked)
                strCondition += " and RelationType='" + sucRelation.typeComboBox.Text.Trim().Replace("'", "''")
                    + "' and RelationID=" + int.Parse(sucRelation.ID).ToString();
            if (sucBusiness.Checked)
            {
                // 工资以名称作业务编号保存，其它业务以编号保存。
                string strNumber = sucBusiness.typeComboBox.Text == "工资" ? sucBusiness.Text : sucBusiness.Number;
                strCondition += " and BusinessType='" + sucBusiness.typeComboBox.Text.Trim().Replace("'", "''")
                    + "' and BusinessNumber='" + (strNumber ?? "").Replace("'", "''") + "'";
            }
            if (cucID.Checked && cucID.Query != "")
                strCondition += " and " + cucID.Query;
            // The free condition is wrapped in parentheses, so "A or B" becomes "... and (A or B)"
            // and cannot widen the base filter.
            if (cucCondition.Checked && cucCondition.Query != "")
                strCondition += " and (" + cucCondition.Query + ")";
            return strCondition;
        }
        #endregion

        #region 编辑。
        /// <summary>
        /// 开始编辑：新建时清空属性，修改时编辑当前记录。
        /// </summary>
        private bool Modify(bool isEdit)
        {
            // With isEdit false the panel is left as it is and the call succeeds.
            if (!isEdit)
                return true;
            if (CurrentFunction == "New")
            {
                if (!bAllowInsert)
                {
                    MessageBox.Show("您没有权限新建" + Module + "。", "无权新建", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // ID 0 marks the record as new; the same value in idLabel is what the modify
                // branch rejects.
                intID = 0;
                idLabel.Text = "0";
                accountIDLabel.Text = intAccountID.ToString();
                // The date control takes its value as text, in the same format RowEnter uses.
                VoucherDateDTUC.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                VoucherDateDTUC.Checked = true;
                VoucherWordComboBox.Text = "";
                TypeComboBox.Text = "记账";
                // The default voucher number is one more than the listed rows, for example 12 rows
                // give "13", whatever their voucher words.
                VoucherNumberTextBox.Text = (dataDataGridView.RowCount + 1).ToString();
                foreach (SelectUserControl suc in new SelectUserControl[] { accountSUC, categorySUC, summarySUC, relationSUC, businessSUC,
                    departmentSUC, handlerSUC, directorSUC, bursarSUC, treasurerSUC, fillinSUC, checkSUC, tallySUC, checkupSUC })
                {
                    // ID "0" is the "nothing selected" value; DebitMoneyTextBox_Leave returns
                    // early for an account ID of 0.
                    suc.ID = "0";
                    suc.Number = "";
                    suc.Text = "";
                    suc.typeComboBox.Text = "";
                }
                foreach (Control c in new Control[] { DirectionComboBox, DebitMoneyTextBox, BalanceTextBox, BalanceCompanyTextBox,
                    BalanceTypeComboBox, BalanceNumberTextBox, BillTypeComboBox, BillNumberTextBox, QuantityTextBox, UnitComboBox,
                    PriceTextBox, MoneyQtyTextBox, CurrencyComboBox, CurrencyRateTextBox, ExplainTextBox, remarkTextBox, PostComboBox })
                    c.Text = "";
                // These assignments fire the checkbox handlers only when a box was checked. With
                // both boxes off, the direction stays empty, and unchecking verification blanks
                // the verification date.
                RepaymentCheckBox.Checked = false;
                DepositCheckBox.Checked = false;
                VerificationCheckBox.Checked = false;
                DiscontinuedCheckBox.Checked = false;
                auditedCheckBox.Checked = false;
                eligibilityCheckBox.Checked = false;
                Status = "新建";
            }
            else
            {
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + Module + "。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // "0" means no row is current, because the list was empty or a new record was just
                // started.
                if (idLabel.Text == "0")
                {
                    MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                Status = "修改";
            }
            // Editing always starts on the first tab with the voucher word focused, whichever tab
            // was open.
            propertyTabControl.SelectedIndex = 0;
            VoucherWordComboBox.Focus();
            return true;
        }

        /// <summary>
        /// 显示当前行的流水。
        /// </summary>
        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Cells are read by grid column name, and these names match the renamed table columns.
            // The casts on ID, Date, money and flag cells need non-null values.
            DataGridViewCellCollection c = dataDataGridView.Rows[e.RowIndex].Cells;
            intID = (int)c["ID"].Value;
            idLabel.Text = intID.ToString();
            companyIDLabel.Text = c["CompanyID"].Value.ToString();
            accountIDLabel.Text = c["SuiteID"].Value.ToString();
            // The date is turned into text in the same format Modify uses for new records.
            VoucherDateDTUC.Value = ((DateTime)c["Date"].Value).ToString("yyyy-MM-dd HH:mm:ss");
            VoucherWordComboBox.Text = c["Category"].Value.ToString();
            TypeComboBox.Text = c["Type"].Value.ToString();
            VoucherNumberTextBox.Text = c["Number"].Value.ToString();
            summarySUC.Text = c["Summary"].Value.ToString();
            accountSUC.ID = c["AccountID"].Value.ToString();
            accountSUC.Text = c["AccountFullName"].Value.ToString();
            categorySUC.ID = c["CategoryID"].Value.ToString();
            categorySUC.Number = c["CategoryNumber"].Value.ToString();
            categorySUC.Text = c["CategoryFullName"].Value.ToString();
            relationSUC.typeComboBox.Text = c["RelationType"].Value.ToString();
            relationSUC.ID = c["RelationID"].Value.ToString();
            relationSUC.Text = c["RelationName"].Value.ToString();
            businessSUC.typeComboBox.Text = c["BusinessType"].Value.ToString();
            businessSUC.Number = c["BusinessNumber"].Value.ToString();
            DirectionComboBox.Text = c["Direction"].Value.ToString();
            // "N2" adds group separators, for example 1234.5 shows as "1,234.50"; decimal.TryParse
            // in DebitMoneyTextBox_Leave reads that form back.
            DebitMoneyTextBox.Text = ((decimal)c["DebitMoney"].Value).ToString("N2");
            BalanceTextBox.Text = ((decimal)c["Balance"].Value).ToString("N2");
            departmentSUC.Text = c["Department"].Value.ToString();
            handlerSUC.Text = c["Handler"].Value.ToString();
            directorSUC.Text = c["Director"].Value.ToString();
            bursarSUC.Text = c["Bursar"].Value.ToString();
            treasurerSUC.Text = c["Treasurer"].Value.ToString();
            fillinSUC.Text = c["Fillin"].Value.ToString();
            checkSUC.Text = c["Check"].Value.ToString();
            tallySUC.Text = c["Tally"].Value.ToString();
            checkupSUC.Text = c["Checkup"].Value.ToString();
            PostComboBox.Text = c["Post"].Value.ToString();
            BalanceCompanyTextBox.Text = c["BalanceCompany"].Value.ToString();
            BalanceTypeComboBox.Text = c["BalanceType"].Value.ToString();
            BalanceNumberTextBox.Text = c["BalanceNumber"].Value.ToString();
            // An empty balance date leaves the picker showing its previous value and does not
            // clear it.
            if (c["BalanceDate"].Value is DateTime) BalanceDateTimePicker.Value = (DateTime)c["BalanceDate"].Value;
            BillTypeComboBox.Text = c["BillType"].Value.ToString();
            BillNumberTextBox.Text = c["BillNumber"].Value.ToString();
            QuantityTextBox.Text = c["Quantity"].Value.ToString();
            UnitComboBox.Text = c["Unit"].Value.ToString();
            PriceTextBox.Text = c["Price"].Value.ToString();
            MoneyQtyTextBox.Text = c["MoneyQty"].Value.ToString();
            CurrencyComboBox.Text = c["Currency"].Value.ToString();
            CurrencyRateTextBox.Text = c["CurrencyRate"].Value.ToString();
            // Checking the box first makes its handler set the date to now; the stored
            // verification date, when present, then replaces it.
            VerificationCheckBox.Checked = (bool)c["Verification"].Value;
            if (VerificationCheckBox.Checked && c["VerificationDate"].Value is DateTime)
                VerificationDateTimePicker.Value = (DateTime)c["VerificationDate"].Value;
            DiscontinuedCheckBox.Checked = (bool)c["Discontinued"].Value;
            ExplainTextBox.Text = c["Explain"].Value.ToString();
            remarkTextBox.Text = c["Remark"].Value.ToString();
            auditedCheckBox.Checked = (bool)c["Audited"].Value;
            eligibilityCheckBox.Checked = (bool)c["Eligibility"].Value;
            auditedDateLabel.Text = c["AuditedDate"].Value.ToString();
            auditorLabel.Text = c["Auditor"].Value.ToString();
            areatedDateLabel.Text = c["CreatedDate"].Value.ToString();
            modifiedDateLabel.Text = c["ModifiedDate"].Value.ToString();
            accessDateLabel.Text = c["AccessDate"].Value.ToString();
            creatorLabel.Text = c["Creator"].Value.ToString();
            menderLabel.Text = c["Mender"].Value.ToString();
            visitorLabel.Text = c["Visitor"].Value.ToString();
            // Any row entry switches the panel to modify mode, even after a new record was
            // started.
            Status = "修改";

            // Every row entry records an access under the current user's full name.
            dataModel.SetAccessAccountBook(intID, strName);
            businessObject.AccessAccountBook(dataModel);
        }
        #endregion

        #region 属性事件。
        /// <summary>
        /// 金额标签随类别变化，例如“支出金额：”。
        /// </summary>
        private void VoucherWordComboBox_TextChanged(object sender, EventArgs e)
        {
            // The label follows the voucher word as typed, for example "支出" gives "支出金额：".
            moneyLabel.Text = VoucherWordComboBox.Text.Trim() + "金额：";
        }

        /// <summary>
        /// 还款：应收或应付的还款，支出为应付还款，其它为应收还款。
        /// </summary>
        private void RepaymentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes exclude each other. When Deposit is on and Repayment is checked,
            // unchecking Deposit runs its handler, which sees Repayment on and leaves the
            // direction alone; then this line sets 应收还款 or 应付还款.
            if (RepaymentCheckBox.Checked)
            {
                DepositCheckBox.Checked = false;
                // The direction depends on the voucher word at the moment the box is checked;
                // changing the word later does not update it.
                DirectionComboBox.Text = VoucherWordComboBox.Text.Trim() == "支出" ? "应付还款" : "应收还款";
            }
            else if (!DepositCheckBox.Checked)
                DirectionComboBox.Text = "";
        }

        /// <summary>
        /// 预收款：支出为预付款，其它为预收款。
        /// </summary>
        private void DepositCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DepositCheckBox.Checked)
            {
                RepaymentCheckBox.Checked = false;
                DirectionComboBox.Text = VoucherWordComboBox.Text.Trim() == "支出" ? "预付款" : "预收款";
            }
            else if (!RepaymentCheckBox.Checked)
                DirectionComboBox.Text = "";
        }

        /// <summary>
        /// Checking verification stamps the current time and shows it. Unchecking uses a quoted
        /// empty literal as the custom format, so the picker shows blank text while keeping its
        /// value.
        /// </summary>
        private void VerificationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (VerificationCheckBox.Checked)
            {
                VerificationDateTimePicker.Value = DateTime.Now;
                VerificationDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            }
            else
                VerificationDateTimePicker.CustomFormat = "''";
        }

        /// <summary>
        /// 选了还账日期即为还款销账。
        /// </summary>
        private void VerificationDateTimePicker_CloseUp(object sender, EventArgs e)
        {
            // The format is restored before the box is checked, so the date shows even when the
            // box was already checked and its handler does not run.
            VerificationDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            VerificationCheckBox.Checked = true;
        }

        /// <summary>
        /// 离开金额（或进入余额）时计算账户余额：该账户此前最后一笔流水的余额，收入、存款加上金额，
        /// 支出、取款减去金额，应收应付等不改变账户余额。
        /// </summary>
        private void DebitMoneyTextBox_Leave(object sender, EventArgs e)
        {
            // Without a selected account (unparsable ID or 0) no balance is computed and the
            // balance box keeps its text.
            int intAccount;
            decimal decMoney = 0;
            if (!int.TryParse(accountSUC.ID, out intAccount) || intAccount == 0)
                return;
            // An empty amount counts as 0, so leaving the box blank still fills in the
            // carried-forward balance.
            if (DebitMoneyTextBox.Text.Trim() != "" && !decimal.TryParse(DebitMoneyTextBox.Text.Trim(), out decMoney))
            {
                MessageBox.Show(VoucherWordComboBox.Text.Trim() + "金额格式输入不正确。", "格式错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DateTime dtDate = DateTime.Now;
            // If the date text does not parse, TryParse sets dtDate to DateTime.MinValue, so every
            // dated row is skipped and the base balance is 0.
            DateTime.TryParse(VoucherDateDTUC.Value, out dtDate);
            decimal decBalance = 0;
            DateTime dtLast = DateTime.MinValue;
            // Finds the latest earlier entry of the same account and takes its balance. It skips
            // the record being edited, later-dated and discontinued entries, and anything older
            // than the best found so far; an equal date later in table order wins. For example,
            // entries at 09:00 with balance 500 and at 10:00 with 800, for a voucher at 11:00,
            // give a base of 800.
            foreach (DataRow r in ds.Tables["AccountBook"].Rows)
            {
                DateTime dt = (DateTime)r["Date"];
                // "AccountID" here is the renamed SubjectID column, the account selected in
                // accountSUC, not the suite.
                if ((int)r["AccountID"] != intAccount || (int)r["ID"] == intID || dt > dtDate || dt < dtLast || (bool)r["Discontinued"])
                    continue;
                dtLast = dt;
                decBalance = (decimal)r["Balance"];
            }
            // Voucher words other than these four leave the base balance unchanged. For example, a
            // base of 800 with 收入 200 gives 1,000.00, and with 取款 200 gives 600.00.
            switch (VoucherWordComboBox.Text.Trim())
            {
                case "收入":
                case "存款":
                    decBalance += decMoney;
                    break;
                case "支出":
                case "取款":
                    decBalance -= decMoney;
                    break;
            }
            BalanceTextBox.Text = decBalance.ToString("N2");
        }
        #endregion
    }
}
