/*
 * Saves, shows and audits account-book entries in the WasteBook form, moving data between the edit
 * controls, the AccountBookDataGridView and the accountBookdata / accountBooksys objects. Entering
 * a grid row copies every column into the controls, sets intDetailID and logs an access. Saving
 * parses the controls back, then inserts a new entry when DetailIDLabel is empty or updates the
 * entry intDetailID points to. Update and audit both save the current row index, refresh the grid
 * with btnSearch_Click and then reselect that row. Each successful insert, update or audit appends
 * a timestamped line to the current event through CurrentEvent.
 */
using System;


using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.OfficeAutomation.WinUI;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class WasteBook : Form
    {
        #region 事件——保存(SaveButton_Click)
        /// <summary>
        /// All fields are read and validated before any database call. The first number that fails
        /// to parse shows a message and returns, so a bad field never causes a partial write. After
        /// validation, DetailIDLabel decides between insert and update, and permission flags are
        /// checked only at that point.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            int intCompanyID = this.intCompanyID;//订单所属公司ID
            int intAccountID = 0;//账簿ID
            // AccountIDLabel is filled when a grid row is entered. When no row has been loaded it
            // is empty, and the form-level account ID is used instead.
            if (AccountIDLabel.Text.Trim() != "")
                intAccountID = System.Int32.Parse(AccountIDLabel.Text.Trim());
            else
                intAccountID = this.intAccountID;
            // The voucher ID is always 0 here and is passed only on insert; the update call has no
            // voucher ID argument.
            int intVoucherID = 0;//凭证ID
            string strCategory = "";//记账类别 
            // The category combo box is set to 流水账 before it is read back into strCategory further
            // down. As a result, whatever category the user chose is replaced on every save.
            CategoryComboBox.Text = "流水账";
            int intSerialNumber = 0;

            // An empty serial number label, as on a fresh form, saves serial number 0.
            if (SerialNumberLabel.Text.Trim() != "")
                intSerialNumber = System.Int32.Parse(SerialNumberLabel.Text.Trim());
            else
                intSerialNumber = 0;
            System.DateTime dtVoucherDate = VoucherDateTimePicker.Value;//记账时间
            // The voucher word is the only field that is required outright. Every other field may
            // be left empty and falls back to a default.
            if (VoucherWordComboBox.Text.Trim() == "")
            {
                MessageBox.Show("记账类别不能为空！", "错误提示");
                return;
            }
            string strVoucherWord = VoucherWordComboBox.Text.Trim();          
            string strVoucherNumber = VoucherNumberTextBox.Text.Trim();//凭证号
            string strSubNumber = SubNumberTextBox.Text.Trim();//附单据数
            int intPeriod = 0;//会计期间
            // The accounting period is optional: empty text leaves 0. Text that is not a whole
            // number, such as "12.5", aborts the save; "12" saves as 12.
            if (PeriodTextBox.Text.Trim() != "")
            {
                try
                {
                    intPeriod = System.Int32.Parse(PeriodTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("会计期间格式输入不正确！", "错误提示");
                    return;
                }
            }
            
            string strType = "";//类型
            // An empty type defaults to 记账.
            if (TypeComboBox.Text.Trim() != "")
            {
                strType = TypeComboBox.Text.Trim();
            }
            else
                strType = "记账";
            strCategory=CategoryComboBox.Text.Trim();
            string strRelationType = RelationTypeComboBox.Text.Trim();
            int intRelationID = 0;//关联ID
            // The relation ID is handled differently from the other numeric fields: text that
            // fails to parse becomes 0 silently instead of aborting the save.
            if (RelationIDLabel.Text.Trim() != "")
            {
                try
                {
                    intRelationID = System.Int32.Parse(RelationIDLabel.Text.Trim());
                }
                catch
                {
                    intRelationID = 0;
                }
            }
            string strBusinessType = BusinessTypeComboBox.Text.Trim();
            string strBusinessNumber = BusinessNumberTextBox.Text.Trim();
            string strBalanceCompany = BalanceCompanyTextBox.Text.Trim();
            string strBalanceType = BalanceTypeComboBox.Text.Trim();
            string strBalanceNumber = BalanceNumberTextBox.Text.Trim();
            DateTime dtBalanceDate = BalanceDateTimePicker.Value;//结算日期
            string strBillType = BillTypeComboBox.Text.Trim();
            string strBillNumber = BillNumberTextBox.Text.Trim();
            decimal decQuantity = 0;
            // Decimal fields go through decimal.Parse, whose default style accepts thousands
            // separators. The "N2" text written by the row-enter handler, such as "1,234.50",
            // therefore parses back to 1234.50. Empty text means 0.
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
            decimal decprice = 0;
            if (PriceTextBox.Text.Trim() != "")
            {
                try
                {
                    decprice = decimal.Parse(PriceTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("价格格式输入不正确！", "错误提示");
                    return;
                }
            }
            decimal decMoneyQty = 0;
            if (MoneyQtyTextBox.Text.Trim() != "")
            {
                try
                {
                    decMoneyQty = decimal.Parse(MoneyQtyTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("结算金额格式输入不正确！", "错误提示");
                    return;
                }
            }
            string strCurrency = CurrencyComboBox.Text.Trim();
            // The exchange rate defaults to 1, not 0. This matches the row-enter handler, which
            // shows a rate of exactly 1 as a blank box, so a blank rate saves back as 1.
            decimal decCurrencyRate = 1;
            if (CurrencyRateTextBox.Text.Trim() != "")
            {
                try
                {
                    decCurrencyRate = decimal.Parse(CurrencyRateTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("外币汇率格式输入不正确！", "错误提示");
                    return;
                }
            }
            string strSummary = SummaryTextBox.Text.Trim();
            int intSubject = 0;
            // The subject is taken from SelectedValue only when a list item is selected. Text
            // typed into the box that matches no item leaves the subject at 0. The cast expects
            // the bound value to be an int.
            if (AccountComboBox.Text.Trim() != "")
            {
                if (AccountComboBox.SelectedIndex >= 0)
                {
                    intSubject = (int)AccountComboBox.SelectedValue;
                }
            }
            int intSubject2ID = 0;
            if (Subject2IDLabel.Text.Trim() != "")
            {
                intSubject2ID = System.Int32.Parse(Subject2IDLabel.Text.Trim());                
            }
            string strDirection = "";
            decimal decDebitMoney = 0;
            if (DebitMoneyTextBox.Text.Trim() != "")
            {
                try
                {
                    decDebitMoney = decimal.Parse(DebitMoneyTextBox.Text.Trim());
                }
                catch
                {
                    // The error text starts with the current voucher word, so the message names
                    // the amount in the user's own terms.
                    MessageBox.Show(VoucherWordComboBox.Text.Trim()+"金额格式输入不正确！", "错误提示");
                    return;
                }
            }
            decimal decCreditMoney = 0;
            if (CreditMoneyTextBox.Text.Trim() != "")
            {
                try
                {
                    decCreditMoney = decimal.Parse(CreditMoneyTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show(VoucherWordComboBox.Text.Trim()+"还款金额格式输入不正确！", "错误提示");
                    return;
                }
            }
            decimal decBalance = 0;
            if (BalanceTextBox.Text.Trim() != "")
            {
                try
                {
                    decBalance = decimal.Parse(BalanceTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("余额格式输入不正确！", "错误提示");
                    return;
                }
            }
            string strDepartment = DepartmentComboBox.Text.Trim();
            string strHandler = HandlerComboBox.Text.Trim();
            string strDirector = DirectorComboBox.Text.Trim();
            string strBursar = BursarComboBox.Text.Trim();
            string strTreasurer = TreasurerComboBox.Text.Trim();
            string strFillin = FillinComboBox.Text.Trim();
            string strCheck = CheckComboBox.Text.Trim();
            string strTally = TallyComboBox.Text.Trim();
            string strPost = PostComboBox.Text.Trim();
            string strCheckup = CheckupComboBox.Text.Trim();
            bool boolVerification = VerificationCheckBox.Checked;
            // When verification is unchecked, the fixed date 1900-01-01 00:00:00 is stored instead
            // of the picker's value, so an unchecked entry never carries a real verification date.
            DateTime dtVerificationDate = System.DateTime.Now;
            if (boolVerification)
                dtVerificationDate = VerificationDateTimePicker.Value;
            else
                dtVerificationDate = System.DateTime.Parse("1900-1-1 00:00:00");
            bool boolDiscontinued = DiscontinuedCheckBox.Checked;
            string strExplain = ExplainTextBox.Text.Trim();
            string strRemark = RemarkTextBox.Text.Trim();
            
            // Both names come from the logged-in user's full name. Insert passes the creator and
            // update passes the mender.
            string strCreator=strFullName;
            string strMender=strFullName;
            // An empty DetailIDLabel means no grid row is loaded, so a new entry is inserted. Any
            // loaded row fills the label, which makes the save an update of that row.
            if (DetailIDLabel.Text.Trim() == "")
            {//添加

                if (!bAllowInsert)
                {
                    MessageBox.Show("您没有权限添加" + strTitle + "！", "错误提示");
                    return;
                }
                // On insert, the voucher date picked by the user is replaced with the current
                // time. Updates keep the picker's value.
                dtVoucherDate = System.DateTime.Now;
                accountBookdata.SetInsertAccountBook(intCompanyID, intAccountID, intVoucherID, intSerialNumber, dtVoucherDate,
                    strVoucherWord, strVoucherNumber, strSubNumber, intPeriod, strType,
                    strCategory,strRelationType, intRelationID, 
                    strBusinessType, strBusinessNumber, strBalanceCompany, strBalanceType,
                    strBalanceNumber, dtBalanceDate, strBillType, strBillNumber,
                    decQuantity, strUnit, decprice, decMoneyQty, strCurrency, decCurrencyRate,
                    strSummary, intSubject, intSubject2ID, strDirection, decDebitMoney, decCreditMoney, decBalance,
                     strDepartment, strHandler, strDirector,
                    strBursar, strTreasurer, strFillin, strCheck, strTally,
                    strPost, strCheckup, boolVerification, dtVerificationDate,
                    boolDiscontinued, strExplain, strRemark, strCreator);
                // The result codes are read like this: -2 means the voucher number already exists,
                // any other value of 0 or below is a general failure, and a positive value is
                // success.
                int intResult = accountBooksys.CreateAccountBook(accountBookdata);
                if (intResult == -2)
                {
                    MessageBox.Show("记账编号已经存在。", "错误提示");
                    return;
                }
                else if (intResult <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("添加" + strTitle + "失败！", "错误提示");
                    return;
                }
                else
                {
                    // The event line looks like "\r\n14:05:09 添加 <title> <voucher number>。" and is
                    // appended to the event identified by intEventID.
                    strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 添加 " 
                        + strTitle + " " + VoucherNumberTextBox.Text.Trim() + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    // A failure to append the event line only warns the user; the entry itself is
                    // already saved at this point.
                    if (CurrentEvent.UpdateEventByID() == false)
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示");
                    }
                    MessageBox.Show("添加" + strTitle + "成功！", "成功提示：");                    
                    btnSearch_Click(this, e);
                    this.InitializeAccountBook();
                }
            }
            else
            {//修改
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + strTitle + "！", "错误提示");
                    return;
                }
                // An entry that is both audited and eligible is locked against edits. An entry
                // that is audited but not eligible can still be changed.
                if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
                {
                    MessageBox.Show("此" + strTitle + "已经审核合格，不能修改！", "错误提示");
                    return;
                }
                // The ID used for the update comes from the field set on row entry, not from the
                // text in DetailIDLabel.
                int intDetailID = this.intDetailID;
                accountBookdata.SetUpdateAccountBook(intDetailID, intSerialNumber, dtVoucherDate,
                   strVoucherWord, strVoucherNumber, strSubNumber, intPeriod, strType,
                   strCategory, strRelationType, intRelationID,
                   strBusinessType, strBusinessNumber, strBalanceCompany, strBalanceType,
                   strBalanceNumber, dtBalanceDate, strBillType, strBillNumber,
                   decQuantity, strUnit, decprice, decMoneyQty, strCurrency, decCurrencyRate,
                   strSummary, intSubject, intSubject2ID, strDirection, decDebitMoney, decCreditMoney, decBalance,
                    strDepartment, strHandler, strDirector,
                   strBursar, strTreasurer, strFillin, strCheck, strTally,
                   strPost, strCheckup, boolVerification, dtVerificationDate,
                   boolDiscontinued, strExplain, strRemark, strMender);

                // The row index is saved before the grid is refreshed, so the same position can be
                // reselected afterwards.
                this.intRowIndex = this.AccountBookDataGridView.CurrentRow.Index;
                int intResult = accountBooksys.UpdateAccountBook(accountBookdata);

                // Only a negative result counts as failure here; 0 is reported as success, unlike
                // insert, where 0 is a failure.
                if (intResult < 0)
                    System.Windows.Forms.MessageBox.Show("更新" + strTitle + "失败！", "错误提示");
                else
                {
                    System.Windows.Forms.MessageBox.Show("更新" + strTitle + "成功！", "成功提示：");
                    strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 "
                        + strTitle + " " + VoucherNumberTextBox.Text.Trim() + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (CurrentEvent.UpdateEventByID() == false)
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示");
                    }
                    this.InitializeAccountBook();
                    btnSearch_Click(this, e);
                    // The row is reselected only if the saved index still exists after the refresh
                    // and that row still holds the same DetailID. For example, index 3 in a
                    // refreshed grid of 2 rows stops here, and so does a row now showing a
                    // different entry.
                    if (intRowIndex < 0)
                        return;
                    if (intRowIndex >= AccountBookDataGridView.RowCount)
                        return;
                    if ((int)AccountBookDataGridView.Rows[intRowIndex].Cells["DetailID"].Value != intDetailID)
                        return;
                    AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                    AccountBookDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                    // Making VoucherNumber the current cell moves the grid's focus onto the
                    // restored row, while the row and column 2 are also marked as selected.
                    AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];
                }
            }
        }
        #endregion       

        #region 事件——选择查看记录(AccountBookDataGridView_RowEnter)
        /// <summary>
        /// Each column of the entered row is copied into its control, and the entry is then logged
        /// as accessed by the current user. This runs on every row entry, so only browsing the grid
        /// is enough to record accesses.
        /// </summary>
        private void AccountBookDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // intDetailID is set here and later used by the update branch of SaveButton_Click and
            // by AuditingButton_Click.
            intDetailID = (int)AccountBookDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value;
            DetailIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value.ToString();
            CompanyIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            AccountIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();
            VoucherIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["VoucherID"].Value.ToString();
            SerialNumberLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            VoucherDateTimePicker.Value = (DateTime)AccountBookDataGridView.Rows[e.RowIndex].Cells["VoucherDate"].Value;
            VoucherWordComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["VoucherWord"].Value.ToString();
            VoucherNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["VoucherNumber"].Value.ToString();
            SubNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubNumber"].Value.ToString();
            PeriodTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Period"].Value.ToString();
            TypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();
            CategoryComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Category"].Value.ToString();
            RelationTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationType"].Value.ToString();
            RelationIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationID"].Value.ToString();
            BusinessTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BusinessType"].Value.ToString();
            RelationNameTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationName"].Value.ToString();
            BusinessNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BusinessNumber"].Value.ToString();
            BalanceCompanyTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceCompany"].Value.ToString();
            BalanceTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceType"].Value.ToString();
            BalanceNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceNumber"].Value.ToString();
            BalanceDateTimePicker.Value = (DateTime)AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceDate"].Value;
            BillTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BillType"].Value.ToString();
            BillNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BillNumber"].Value.ToString();
            decimal decQuantity = 0;
            // A database null shows as DBNull, whose ToString is empty, so a null column leaves 0.
            // Both null and 0 are shown as an empty box, which Save reads back as 0. Other values
            // are shown with two decimals and group separators: 1234.5 becomes "1,234.50".
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value.ToString() != "")
                decQuantity = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value;
            // Because "N2" rounds to two decimals, a stored 1.2345 shows as "1.23", and saving
            // this entry again writes 1.23.
            if (decQuantity != 0)
                QuantityTextBox.Text = decQuantity.ToString("N2");
            else
                QuantityTextBox.Text = "";
            UnitComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Unit"].Value.ToString();
            decimal decPrice = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Price"].Value.ToString() != "")
                decPrice = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Price"].Value;
            if (decPrice != 0)
                PriceTextBox.Text = decPrice.ToString("N2");
            else
                PriceTextBox.Text = "";
            decimal decMoneyQty = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["MoneyQty"].Value.ToString() != "")
                decMoneyQty = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["MoneyQty"].Value;
            if (decMoneyQty != 0)
                MoneyQtyTextBox.Text = decMoneyQty.ToString("N2");
            else
                MoneyQtyTextBox.Text = "";
            CurrencyComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Currency"].Value.ToString();
            // The exchange rate uses 1 as its neutral value: a rate of 1 or a null rate shows
            // blank, and 6.5 shows as "6.50".
            decimal decCurrencyRate = 1;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value.ToString() != "")
                decCurrencyRate = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value;
            if (decCurrencyRate != 1)
                CurrencyRateTextBox.Text = decCurrencyRate.ToString("N2");
            else
                CurrencyRateTextBox.Text = "";
            SummaryTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Summary"].Value.ToString();
            // A SubjectID that is null cannot be cast to int, so the catch clears the account
            // combo box instead of leaving the previous row's subject shown.
            try
            {
                AccountComboBox.SelectedValue = (int)AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectID"].Value;
            }
            catch
            {
                AccountComboBox.SelectedIndex = -1;
                AccountComboBox.Text = "";
            }
            Subject2IDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Subject2ID"].Value.ToString();
            string strSubject2Code = AccountBookDataGridView.Rows[e.RowIndex].Cells["Subject2Code"].Value.ToString();
            string strSubject2FullName = AccountBookDataGridView.Rows[e.RowIndex].Cells["Category2FullName"].Value.ToString();
            // The second subject is shown with its code in front when one exists: code "1001" and
            // name "Cash" show as "1001 Cash".
            if (strSubject2Code != "")
                strSubject2FullName = strSubject2Code + " " + strSubject2FullName;
            Subject2NameTextBox.Text = strSubject2FullName;
            DirectionComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Direction"].Value.ToString();
            decimal decDebitMoney = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value.ToString()!="")
                decDebitMoney = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value;
            if (decDebitMoney != 0)
                DebitMoneyTextBox.Text = decDebitMoney.ToString("N2");
            else
                DebitMoneyTextBox.Text = "";
            decimal decCreditMoney = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].Value.ToString() != "")
                decCreditMoney = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].Value;
            if (decCreditMoney != 0)
                CreditMoneyTextBox.Text = decCreditMoney.ToString("N2");
            else
                CreditMoneyTextBox.Text = "";
            decimal decBalance = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Balance"].Value.ToString() != "")
                decBalance = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Balance"].Value;
            if (decBalance != 0)
                BalanceTextBox.Text = decBalance.ToString("N2");
            else
                BalanceTextBox.Text = "";
            DepartmentComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Department"].Value.ToString();
            HandlerComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Handler"].Value.ToString();
            DirectorComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Director"].Value.ToString();
            BursarComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Bursar"].Value.ToString();
            TreasurerComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Treasurer"].Value.ToString();
            FillinComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Fillin"].Value.ToString();
            CheckComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Check"].Value.ToString();
            TallyComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Tally"].Value.ToString();
            PostComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Post"].Value.ToString();
            CheckupComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Checkup"].Value.ToString();
            // Setting Checked to a new value raises the checkbox handler, which stamps the picker
            // with the current time. The stored verification date must therefore be assigned after
            // this line so it overwrites that stamp.
            VerificationCheckBox.Checked =(bool)AccountBookDataGridView.Rows[e.RowIndex].Cells["Verification"].Value;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["VerificationDate"].Value.ToString()!="")
            {
                VerificationDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                VerificationDateTimePicker.Value = (DateTime)AccountBookDataGridView.Rows[e.RowIndex].Cells["VerificationDate"].Value;
            }
            else
            {
                // An empty verification date blanks the picker display even if the checkbox is
                // checked.
                VerificationDateTimePicker.CustomFormat = "''";
            }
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
            // An access is recorded only for a positive entry ID.
            if (intDetailID > 0)
            {
                string strVisitor=strFullName;
                accountBookdata.SetAccessAccountBook(intDetailID, strVisitor);
                accountBooksys.AccessAccountBook(accountBookdata);
            }
        }
        #endregion
        #region 事件——审核(AuditingButton_Click)
        /// <summary>
        /// The audit stores whatever the Audited and Eligibility checkboxes currently show, with
        /// the current user as auditor. The user sets those boxes before clicking, so this one
        /// button both passes and fails entries.
        /// </summary>
        private void AuditingButton_Click(object sender, EventArgs e)
        {
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核" + strTitle + "！", "错误提示");
                return;
            }
            // An empty DetailIDLabel means no entry is loaded, so there is nothing to audit.
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strTitle + "。", "错误提示");
                return;
            }
            // The row index is saved so the row can be reselected after the refresh. Unlike the
            // update branch, the reselection here checks only the index range, not the DetailID.
            this.intRowIndex = this.AccountBookDataGridView.CurrentRow.Index;
            bool boolAudited = AuditedCheckBox.Checked;
            bool boolEligibility = EligibilityCheckBox.Checked;
            string strAuditor = strFullName;
            accountBookdata.SetAuditingAccountBook(intDetailID, boolAudited, boolEligibility, strAuditor);
            if (accountBooksys.AuditingAccountBook(accountBookdata))
            {
                MessageBox.Show("审核" + strTitle + "成功！", "成功提示：");
                btnSearch_Click(this, e);
                if (intRowIndex < 0)
                    return;
                if (intRowIndex >= AccountBookDataGridView.RowCount)
                    return;
                AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                AccountBookDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];

                // The voucher number is read after the grid refresh and reselection, so the event
                // line uses whatever number the form shows at that moment.
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 审核 "
                    + strTitle + " " + VoucherNumberTextBox.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }
            }
            else
            {
                MessageBox.Show("审核" + strTitle + "失败！", "错误提示");
            }
        }
        #endregion
    }
}
