/*
 * Opens and edits cash-journal entries (category 流水账) for the current company and account set. The
 * constructor copies session values from Common.currentEvent and Main.intAccountID into the form's
 * fields. It switches to selection mode when the title contains 选择. Load records the opening on
 * the session event, reads permissions, binds the account lists, clears the editor and runs the
 * search. LoadAccountBook fills ds, and DebitMoneyTextBox_Leave later scans ds to work out the
 * account balance, so the balance depends on what the last load returned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    /// <summary>
    /// 流水账：构造、载入、初始化、载入流水和新建。
    /// </summary>
    public partial class WasteBook : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used both for permission checks and for loading the employee list.
        /// </summary>
        private IntegrateControl.WinUI.Method.Authorization auth = new IntegrateControl.WinUI.Method.Authorization();
        private FinanceGain.Common.Data.AccountBookData accountBookdata = new FinanceGain.Common.Data.AccountBookData();
        private FinanceGain.BusinessFacade.AccountBookSystem accountBooksys = new FinanceGain.BusinessFacade.AccountBookSystem();
        /// <summary>
        /// Holds the result of the last LoadAccountBook; the balance calculation reads its
        /// AccountBook table.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Date-sorted view of ds that is bound to the grid.
        /// </summary>
        private DataView dv = new DataView();
        private string strColumnName = "";
        private string strOtherColumnName = "";
        private string strOtherCondition = "";
        private string strTitle = "";
        private string strMode = "";
        /// <summary>
        /// The caller reads this after the form closes, the same way this form reads boolSelect
        /// from the Category and Subject dialogs; selection mode resets it to false.
        /// </summary>
        public bool boolSelect = false;

        public WasteBook()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A positive nDetailID makes Load open filtered to that single entry.
        /// </summary>
        public WasteBook(string sTitle, string sMode, int nDetailID, int nRelationID)
        {
            this.InitializeComponent();

            // The session must already be signed in; otherwise currentEvent is null and the
            // following Get calls throw.
            this.CurrentEvent = IntegrateControl.WinUI.Method.Common.currentEvent;
            this.intCompanyID = CurrentEvent.GetCompanyID();
            this.strUserName = CurrentEvent.GetUserName();
            this.strFullName = CurrentEvent.GetFullName();
            this.intEventID = CurrentEvent.GetEventID();
            this.intDetailID0 = nDetailID;
            this.intAccountID = Main.intAccountID;

            this.strTitle = sTitle;
            this.strMode = sMode;
            this.Text = this.strTitle;

            // 标题含“选择”时为选择窗口：隐藏编辑按钮，显示确定和取消。
            if (this.strTitle.IndexOf("选择") >= 0)
            {
                this.NewButton.Visible = false;
                this.DeleteButton.Visible = false;
                this.SaveButton.Visible = false;
                this.AuditingButton.Visible = false;
                this.CloseButton.Visible = false;
                this.OKButton.Visible = true;
                this.CancelButton.Visible = true;
                this.boolSelect = false;
            }
        }

        private void WasteBook_Load(object sender, EventArgs e)
        {
            // The leading line break puts each appended description on its own line.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strTitle + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failure here only shows a message, and loading continues.
            if (CurrentEvent.UpdateEventByID() == false)
                MessageBox.Show("不能追加事件描述！", "错误提示");

            // 收支记账的权限：浏览 1929、编辑 1930 之后依次为添加、修改、删除、审核、导出、打印。
            bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1931);
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1932);
            bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1933);
            bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1934);
            bAllowExport = auth.CheckIsAllowPopedom(strUserName, 1935);
            bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1936);

            // 账户列表（收支记账的“账户”类别），编辑栏和搜索栏各一份。
            FinanceGain.Common.Data.CategoryData categorydata = new FinanceGain.Common.Data.CategoryData();
            categorydata.SetLoadCategory(intCompanyID, intAccountID, 0, "Account");
            DataTable dtAccount = new FinanceGain.BusinessFacade.CategorySystem().GetCategory(categorydata).Tables["Category"];
            // ParentID<>0 leaves out root categories, so only real accounts can be chosen.
            dtAccount.DefaultView.RowFilter = "ParentID<>0";
            AccountComboBox.DataSource = dtAccount.DefaultView;
            AccountComboBox.DisplayMember = "FullName";
            AccountComboBox.ValueMember = "CategoryID";
            // cbAccount gets its own DataView. If both combos were bound to the same DefaultView
            // they would share one currency position, and choosing an account in one would move
            // the other.
            cbAccount.DataSource = new DataView(dtAccount, "ParentID<>0", "", DataViewRowState.CurrentRows);
            cbAccount.DisplayMember = "FullName";
            cbAccount.ValueMember = "CategoryID";
            // Starts with no selection so the search list is not narrowed to an account.
            cbAccount.SelectedIndex = -1;

            InitializeAccountBook();

            cbSearchColumn.SelectedIndex = 1;
            lblResult.Text = "";
            // With a detail ID the search is limited to that one entry; otherwise both search
            // selectors are reset to their first item.
            if (intDetailID0 > 0)
                strCondition = "DetailID=" + intDetailID0.ToString();
            else
            {
                cbSearchColumn.SelectedIndex = 0;
                cbSearchOperator.SelectedIndex = 0;
            }
            btnSearch_Click(this, e);

            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Clears the editor for a new entry. intDetailID 0 means no stored entry is being edited.
        /// The balance calculation skips the row whose DetailID equals intDetailID, so an entry
        /// being edited does not count toward its own opening balance.
        /// </summary>
        private void InitializeAccountBook()
        {
            intDetailID = 0;
            DetailIDLabel.Text = "";
            CompanyIDLabel.Text = intCompanyID.ToString();
            AccountIDLabel.Text = intAccountID.ToString();
            VoucherIDLabel.Text = "";
            SerialNumberLabel.Text = "";
            VoucherDateTimePicker.Value = DateTime.Now;
            VoucherWordComboBox.Text = "";
            VoucherNumberTextBox.Text = "";
            SubNumberTextBox.Text = "";
            PeriodTextBox.Text = "";
            TypeComboBox.Text = "";
            CategoryComboBox.Text = "流水账";
            RelationTypeComboBox.Text = "";
            RelationIDLabel.Text = "";
            RelationNameTextBox.Text = "";
            BusinessTypeComboBox.Text = "";
            BusinessNumberTextBox.Text = "";
            BalanceCompanyTextBox.Text = "";
            BalanceTypeComboBox.Text = "";
            BalanceNumberTextBox.Text = "";
            BalanceDateTimePicker.Value = DateTime.Now;
            BillTypeComboBox.Text = "";
            BillNumberTextBox.Text = "";
            QuantityTextBox.Text = "";
            UnitComboBox.Text = "";
            PriceTextBox.Text = "";
            MoneyQtyTextBox.Text = "";
            CurrencyComboBox.Text = "";
            CurrencyRateTextBox.Text = "";
            SummaryTextBox.Text = "";
            AccountComboBox.SelectedIndex = -1;
            AccountComboBox.Text = "";
            SubjectIDLabel.Text = "";
            SubjectCodeTextBox.Text = "";
            SubjectNameTextBox.Text = "";
            Subject2IDLabel.Text = "";
            Subject2CodeTextBox.Text = "";
            Subject2NameTextBox.Text = "";
            DirectionComboBox.Text = "";
            DebitMoneyTextBox.Text = "";
            CreditMoneyTextBox.Text = "";
            BalanceTextBox.Text = "";
            // The department and employee lists are reloaded on every reset, so they follow the
            // database each time a new entry starts.
            LoadDepartment();
            DepartmentComboBox.Text = "";
            LoadEmployee();
            HandlerComboBox.Text = "";
            DirectorComboBox.Text = "";
            BursarComboBox.Text = "";
            TreasurerComboBox.Text = "";
            FillinComboBox.Text = "";
            CheckComboBox.Text = "";
            TallyComboBox.Text = "";
            PostComboBox.Text = "";
            CheckupComboBox.Text = "";
            VerificationCheckBox.Checked = false;
            VerificationDateTimePicker.Format = DateTimePickerFormat.Custom;
            // A DateTimePicker cannot be empty, so a custom format of an empty literal makes it
            // display blank until a date is set.
            VerificationDateTimePicker.CustomFormat = "''";
            DiscontinuedCheckBox.Checked = false;
            ExplainTextBox.Text = "";
            RemarkTextBox.Text = "";
            AuditedCheckBox.Checked = false;
            EligibilityCheckBox.Checked = false;
            // 权限 708 决定能否修改审核和合格标记。
            if (auth.CheckIsAllowPopedom(strUserName, 708) == false)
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
        /// Always restricts the query to category 流水账, combined with any existing condition;
        /// "DetailID=5" becomes "Category='流水账' and DetailID=5".
        /// </summary>
        private void LoadAccountBook()
        {
            if (strCondition == "")
                strCondition = "Category='流水账'";
            else
                strCondition = "Category='流水账' and " + strCondition;

            accountBookdata.SetLoadWasteBook(intCompanyID, intAccountID, strCondition);
            ds = accountBooksys.GetWasteBook(accountBookdata);
            dv = ds.Tables["AccountBook"].DefaultView;
            dv.Sort = "VoucherDate";
            AccountBookDataGridView.DataSource = dv;

            // 合计：作废的流水不计。
            decimal nTotalDebit = 0;
            decimal nTotalCredit = 0;
            // Walks the grid rows, which follow dv's sort. The casts expect Discontinued and both
            // money cells to be non-null.
            foreach (DataGridViewRow r in AccountBookDataGridView.Rows)
            {
                if ((bool)r.Cells["Discontinued"].Value)
                    continue;
                nTotalDebit += (decimal)r.Cells["DebitMoney"].Value;
                nTotalCredit += (decimal)r.Cells["CreditMoney"].Value;
            }
            // DebitMoney is totalled as the amount and CreditMoney as the amount repaid.
            TotalTextBox.Text = "合计：金额：" + nTotalDebit.ToString("C2") + "元，已还金额：" + nTotalCredit.ToString("C2") + "元。";
        }

        /// <summary>
        /// Loads the company's departments and adds a blank row with ID 0. Its SerialNumber of 0
        /// sorts first under the ascending sort, so "no department" is at the top of the list.
        /// </summary>
        private void LoadDepartment()
        {
            HumanResource.Common.Data.DepartmentData departmentdata = new HumanResource.Common.Data.DepartmentData();
            departmentdata.SetLoadDepartment(intCompanyID, 0);
            DataSet dsDepartment = new HumanResource.BusinessFacade.DepartmentSystem().GetDepartment(departmentdata);
            DataRow dr = dsDepartment.Tables["Department"].NewRow();
            dr["DepartmentID"] = "0";
            dr["ParentID"] = "0";
            dr["SerialNumber"] = "0";
            dr["DepartmentName"] = "";
            dsDepartment.Tables["Department"].Rows.Add(dr);
            DataView dvDepartment = dsDepartment.Tables["Department"].DefaultView;
            dvDepartment.Sort = "SerialNumber ASC";
            DepartmentComboBox.DataSource = dvDepartment;
            DepartmentComboBox.DisplayMember = "DepartmentName";
            DepartmentComboBox.ValueMember = "DepartmentID";
        }

        /// <summary>
        /// Builds one array with an empty first item followed by every employee's full name; 3
        /// employees give "", and then the 3 names. The same array fills all nine role combos.
        /// Clearing them first stops items piling up on repeated resets.
        /// </summary>
        private void LoadEmployee()
        {
            DataSet dsEmployee = new DataSet();
            auth.SetLoadEmployee(intCompanyID);
            auth.GetEmployee(ref dsEmployee);
            int nRow = dsEmployee.Tables["EmployeeList"].DefaultView.Count + 1;
            object[] oEmployee = new object[nRow];
            oEmployee[0] = "";
            for (int i = 0; i < nRow - 1; i++)
                oEmployee[i + 1] = dsEmployee.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
            foreach (ComboBox cb in new ComboBox[] { HandlerComboBox, DirectorComboBox, BursarComboBox, TreasurerComboBox,
                FillinComboBox, CheckComboBox, TallyComboBox, PostComboBox, CheckupComboBox })
            {
                cb.Items.Clear();
                cb.Items.AddRange(oEmployee);
            }
        }

        /// <summary>
        /// The form first searches today's entries, so the grid holds only today's rows. The new
        /// number is then the last row's VoucherNumber plus 1. With no rows it is 1. If there are 3
        /// rows and the last is "7", TryParse sets the number to 7 and the increment makes it 8. If
        /// the last number is blank, the number stays at the row count plus 1, which is 4. If the
        /// last number is not numeric, the method returns and leaves the number box empty.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            if (bAllowInsert == false)
            {
                MessageBox.Show("您没有权限添加" + strTitle + "！", "错误提示");
                return;
            }

            // 先按今天查询，新编号取最后一行的编号加 1。
            cbSearchColumn.SelectedIndex = 0;
            cbSearchOperator.SelectedIndex = 0;
            dtpSearchDate.Value = DateTime.Now;
            btnSearch_Click(this, e);

            InitializeAccountBook();
            PropertyTabControl.SelectedIndex = 0;

            int nVoucherNumber = AccountBookDataGridView.RowCount + 1;
            if (AccountBookDataGridView.RowCount > 0)
            {
                string sLast = AccountBookDataGridView.Rows[AccountBookDataGridView.RowCount - 1].Cells["VoucherNumber"].Value.ToString();
                if (sLast != "" && !int.TryParse(sLast, out nVoucherNumber))
                    return;
                if (sLast != "") nVoucherNumber++;
            }
            VoucherNumberTextBox.Text = nVoucherNumber.ToString();
            TypeComboBox.Text = "记账";
            VoucherWordComboBox.Focus();
        }

        /// <summary>
        /// Only a non-root summary category with a description can be used; the description becomes
        /// the summary text.
        /// </summary>
        private void SelectSummaryButton_Click(object sender, EventArgs e)
        {
            Category categorysite = new Category("选择摘要", "摘要", 0, "Summary");
            categorysite.ShowDialog(this);
            if (categorysite.boolSelect == false)
            {
                categorysite.Dispose();
                return;
            }
            if (categorysite.ParentIDLabel.Text == "0" || categorysite.DescriptionTextBox.Text.Trim() == "")
            {
                MessageBox.Show("不能选择根类或摘要类别！", "错误提示");
                categorysite.Dispose();
                return;
            }
            SummaryTextBox.Text = categorysite.DescriptionTextBox.Text.Trim();
        }

        /// <summary>
        /// Only leaf subjects are accepted. Copying the direction changes DirectionComboBox.Text,
        /// which raises its TextChanged handler.
        /// </summary>
        private void SelectSubjectButton_Click(object sender, EventArgs e)
        {
            Subject subjectsite = new Subject("选择科目", 0, 0);
            subjectsite.ShowDialog(this);
            if (subjectsite.boolSelect == false)
            {
                subjectsite.Dispose();
                return;
            }
            if (subjectsite.EndLevelCheckBox.Checked == false)
            {
                MessageBox.Show("不能选择非末级明细科目！", "错误提示");
                subjectsite.Dispose();
                return;
            }
            SubjectIDLabel.Text = subjectsite.SubjectIDLabel.Text.Trim();
            SubjectCodeTextBox.Text = subjectsite.SubjectCodeTextBox.Text.Trim();
            SubjectNameTextBox.Text = subjectsite.SubjectNameTextBox.Text.Trim();
            DirectionComboBox.Text = subjectsite.DirectionComboBox.Text.Trim();
        }

        /// <summary>
        /// 选择收支类别（第二科目）。
        /// </summary>
        private void SelectSubject2Button_Click(object sender, EventArgs e)
        {
            Category categorysite = new Category("选择收支类别", "收支类别", 0, "IncomeExpense");
            categorysite.ShowDialog(this);
            if (categorysite.boolSelect == false)
            {
                categorysite.Dispose();
                return;
            }
            string sNumber = categorysite.CategoryNumberTextBox.Text.Trim();
            string sFullName = categorysite.FullNameTextBox.Text.Trim();
            Subject2IDLabel.Text = categorysite.CategoryIDLabel.Text.Trim();
            Subject2CodeTextBox.Text = sNumber;
            // Number "01" with name "工资" gives "01 工资"; an empty number leaves the name alone.
            Subject2NameTextBox.Text = sNumber == "" ? sFullName : sNumber + " " + sFullName;
        }

        /// <summary>
        /// The money boxes are enabled for every type except 余额, because balance rows carry no
        /// amount.
        /// </summary>
        private void DirectionComboBox_TextChanged(object sender, EventArgs e)
        {
            // 余额行不输入金额。
            bool bMoney = TypeComboBox.Text.Trim() != "余额";
            DebitMoneyTextBox.Enabled = bMoney;
            CreditMoneyTextBox.Enabled = bMoney;
        }

        /// <summary>
        /// Changing the relation type clears the chosen relation, so an ID picked under the old
        /// type is not kept.
        /// </summary>
        private void RelationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RelationIDLabel.Text = "";
            RelationNameTextBox.Text = "";
        }

        /// <summary>
        /// 金额标签随记账类别变化，例如“支出金额：”。
        /// </summary>
        private void VoucherWordComboBox_TextChanged(object sender, EventArgs e)
        {
            label15.Text = VoucherWordComboBox.Text.Trim() + "金额：";
        }

        /// <summary>
        /// 离开金额（或进入余额）时计算账户余额：该账户此前最后一笔流水的余额，收入、存款加上金额，
        /// 支出、取款减去金额，应收应付等不改变账户余额。
        /// </summary>
        private void DebitMoneyTextBox_Leave(object sender, EventArgs e)
        {
            // Does nothing without a selected account or on a balance row. An empty money box
            // counts as 0. An invalid amount shows a message and leaves the balance unchanged.
            if (AccountComboBox.SelectedIndex < 0 || TypeComboBox.Text.Trim() == "余额")
                return;
            decimal decMoney = 0;
            decimal decBack = 0;
            if ((DebitMoneyTextBox.Text.Trim() != "" && !decimal.TryParse(DebitMoneyTextBox.Text.Trim(), out decMoney))
                || (CreditMoneyTextBox.Text.Trim() != "" && !decimal.TryParse(CreditMoneyTextBox.Text.Trim(), out decBack)))
            {
                MessageBox.Show("金额格式输入不正确！", "错误提示");
                return;
            }
            int nAccount = (int)AccountComboBox.SelectedValue;
            decimal decBalance = 0;
            DateTime dtLast = DateTime.MinValue;
            // Scans every loaded row, not only the visible ones, so the result depends on the last
            // search condition. It keeps the balance of the latest non-discontinued row for this
            // account dated no later than the entry; rows on the same date replace earlier ones in
            // table order. Example: rows dated day 1 with balance 500 and day 3 with balance 800,
            // and an entry dated day 2, start from 500; an income of 100 gives 600.
            foreach (DataRow r in ds.Tables["AccountBook"].Rows)
            {
                DateTime dt = (DateTime)r["VoucherDate"];
                if ((int)r["SubjectID"] != nAccount || (int)r["DetailID"] == intDetailID
                    || dt > VoucherDateTimePicker.Value || dt < dtLast || (bool)r["Discontinued"])
                    continue;
                dtLast = dt;
                decBalance = (decimal)r["Balance"];
            }
            // Any other voucher word leaves the previous balance unchanged.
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
    }
}
