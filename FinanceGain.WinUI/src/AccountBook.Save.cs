/*
 * Handles editing of account book entries on this form. It recalculates the running balance when
 * the debit amount box loses focus, toggles the verification date, saves a new or edited entry,
 * and loads a grid row back into the editing controls. Editing starts in RowEnter, which fills
 * every control from the current row, stores its DetailID in both the intDetailID field and
 * DetailIDLabel, and locks controls by mode and type. SaveButton_Click reads those controls back
 * and inserts when DetailIDLabel is empty or updates otherwise, passing the values through the
 * shared accountBookdata object to accountBooksys, appending a line to the current event and
 * refreshing the grid. Empty numeric boxes mean 0 (1 for the currency rate) in both directions,
 * because RowEnter writes such values as empty text and the save and balance code read empty text
 * back as those defaults.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
	public partial class AccountBook : System.Windows.Forms.Form
	{
		/// <summary>
		/// Recomputes BalanceTextBox for the entry being edited: the balance before this entry,
		/// obtained from GetBeginBalabce, plus or minus the entered amounts according to the
		/// subject's direction. It returns without touching the balance when the type is 期初余额 or
		/// when the subject or direction is not filled in, so an opening-balance row keeps whatever
		/// balance was typed.
		/// </summary>
		private void DebitMoneyTextBox_Leave(object sender, System.EventArgs e)
		{
			if (TypeComboBox.Text.Trim()=="期初余额" ||
				SubjectIDLabel.Text.Trim()=="" || SubjectIDLabel.Text.Trim()=="0" ||
				SubjectNameTextBox.Text.Trim()=="" ||
				DirectionComboBox.Text.Trim()=="" )
				return;

			DateTime dt=VoucherDateTimePicker.Value;
			// The direction used in the arithmetic comes from GetDirection on the subject ID, not
			// from DirectionComboBox; the combo box only has to be non-empty for the calculation
			// to run. SubjectIDLabel is known to be non-empty and not "0" here, but int.Parse
			// still needs it to be numeric.
			string strDirection=GetDirection(int.Parse(SubjectIDLabel.Text));
			decimal decBeginBalance=0;
			decimal decDebitMoney=0;
			decimal decCreditMoney=0;
			// An empty amount box counts as 0, matching RowEnter, which writes a zero amount as
			// empty text. Text that does not parse shows a message and leaves the balance box
			// unchanged.
			if (DebitMoneyTextBox.Text.Trim()!="")
			{
				try
				{
					decDebitMoney=decimal.Parse(DebitMoneyTextBox.Text.Trim());
				}
				catch
				{
					MessageBox.Show("借方金额格式输入不正确！","错误提示");
					return;
				}
			}
			if (CreditMoneyTextBox.Text.Trim()!="")
			{
				try
				{
					decCreditMoney=decimal.Parse(CreditMoneyTextBox.Text.Trim());
				}
				catch
				{
					MessageBox.Show("贷方金额格式输入不正确！","错误提示");
					return;
				}
			}
			decimal decBalance=0;

			string strFilter="";
			string strFilter1="";
			string strFilter2="";
			string strFilter3="";

			// strFilter limits the lookup to the form-level strCategory and to rows of type 记账 or
			// 期初余额. Single quotes are doubled, so a value such as a'b ends up as 'a''b' inside the
			// filter text.
			strFilter="Category='"+strCategory.Replace("'","''")+"' and ([Type]='记账' or [Type]='期初余额')";
			strFilter1="SubjectID="+SubjectIDLabel.Text.Trim();
			strFilter2="VoucherDate<'"+dt+"'";
			// Relation filtering applies only when the relation type, a non-zero ID and the name
			// are all filled in. Otherwise strFilter3 stays empty and only the subject filter is
			// used.
			if (RelationTypeComboBox.Text.Trim()=="" || RelationIDLabel.Text.Trim()=="" || RelationIDLabel.Text.Trim()=="0" ||
				RelationNameTextBox.Text.Trim()=="" )
			{}
			else
			{
				string strType=RelationTypeComboBox.Text.Trim();
				int intID=0;
				if (RelationIDLabel.Text.Trim()!="")
				{
					try
					{
						// A relation ID that does not parse becomes 0, so the filter then reads
						// RelationID=0 and the calculation does not stop.
						intID=int.Parse(RelationIDLabel.Text.Trim());
					}
					catch
					{
						intID=0;
					}
				}
				strFilter3="RelationType='"+strType.Replace("'","''")+"' and RelationID="+intID;
			}
			// For subject 12 with relation type X and ID 7, strFilter4 becomes "SubjectID=12 and
			// RelationType='X' and RelationID=7". Without a relation it is just "SubjectID=12".
			string strFilter4="";
			if (strFilter3=="")
				strFilter4=strFilter1;
			else 
				strFilter4=strFilter1+" and "+strFilter3;

			decBeginBalance=GetBeginBalabce(dt,strFilter,strFilter4,strDirection);

			// An empty type is treated as '记账' on both sides, matching how SaveButton_Click
			// stores it.
			if (TypeComboBox.Text.Trim()=="记账" || TypeComboBox.Text.Trim()=="")
			{
				// Example: a begin balance of 1000 with debit 200 and credit 50. With direction 借
				// the balance is 1000+200-50 = 1150; with 贷 it is 1000+50-200 = 850. Any other
				// direction value returns early and leaves the box as it was.
				if (strDirection=="借")
				{
					decBalance=decBeginBalance+decDebitMoney-decCreditMoney;
				}
				else if (strDirection=="贷")
				{
					decBalance=decBeginBalance+decCreditMoney-decDebitMoney;
				}
				else
					return;
			}
			else
			{
				// For any other type, such as the period-close types, the entered amounts are not
				// applied and the box shows the prior balance as is.
				decBalance=decBeginBalance;
			}
			// "N2" formats with two decimals and the current culture's group separators, so 1150
			// shows as 1,150.00 under a culture that uses commas. SaveButton_Click later parses
			// this text back with decimal.Parse.
			BalanceTextBox.Text=decBalance.ToString("N2");
		}

		/// <summary>
		/// The handler reads the Checked state of VerificationCheckBox. When it is checked the picker
		/// is stamped with the current time; when unchecked the picker shows a blank custom format.
		/// </summary>
		private void VerificationCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// SaveButton_Click reads the picker only while this box is checked; unchecked entries
			// are saved with 1900-1-1 00:00:00, whatever the picker holds.
			if (VerificationCheckBox.Checked)
			{
				VerificationDateTimePicker.Value=System.DateTime.Now;
				VerificationDateTimePicker.CustomFormat="yyyy-MM-dd HH:mm:ss";
			}
			else
				VerificationDateTimePicker.CustomFormat="''";
		}

        /// <summary>
        /// Saves the editing controls as an account book entry. It inserts when DetailIDLabel is
        /// empty and otherwise updates the row whose ID is in the intDetailID field. Validation
        /// runs top to bottom, and the first failing field shows a message and returns, so nothing
        /// reaches accountBooksys until every required and numeric text box has passed.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            int intCompanyID = this.intCompanyID;
            int intAccount;
            // An empty AccountIDLabel falls back to the form-level intAccountID. This label, like
            // the serial number, posted voucher and subject labels, is parsed without a try block,
            // so non-numeric text raises FormatException out of the handler.
            if (AccountIDLabel.Text.Trim() == "")
                intAccount = intAccountID;
            else
                intAccount = int.Parse(AccountIDLabel.Text.Trim());
            int intPostedID = 0;
            // strMode decides the posted voucher ID and the category. In book mode ("" or 账簿),
            // intPostedID stays 0 and the user's category is kept. In 分类账 and 日记账 modes, the
            // voucher ID comes from VoucherIDLabel and CategoryComboBox is overwritten. This step
            // must come before the category is read from the combo box further down.
            switch (strMode)
            {
                case "":
                case "账簿":
                    break;
                case "分类账":
                    if (VoucherIDLabel.Text.Trim() != "")
                        intPostedID = int.Parse(VoucherIDLabel.Text.Trim());
                    CategoryComboBox.Text = "明细账";
                    break;
                case "日记账":
                    if (VoucherIDLabel.Text.Trim() != "")
                        intPostedID = int.Parse(VoucherIDLabel.Text.Trim());
                    CategoryComboBox.Text = "日记账";
                    break;
            }
            int intSerialNumber = 0;
            if (SerialNumberLabel.Text.Trim() == "")
                intSerialNumber = 0;
            else
                intSerialNumber = int.Parse(SerialNumberLabel.Text.Trim());
            DateTime dtVoucherDate = VoucherDateTimePicker.Value;
            if (VoucherWordComboBox.Text.Trim() == "")
            {
                MessageBox.Show("凭证字不能为空！", "错误提示");
                return;
            }
            string strVoucherWord = VoucherWordComboBox.Text.Trim();

            if (VoucherNumberTextBox.Text.Trim() == "")
            {
                MessageBox.Show("凭证号不能为空！", "错误提示");
                return;
            }
            string strVoucherNumber = VoucherNumberTextBox.Text.Trim();
            string strSubNumber = SubNumberTextBox.Text.Trim();

            int intPeriod = 0;
            // A period, quantity, price or currency rate that does not parse shows a message and
            // stops the save.
            if (PeriodTextBox.Text.Trim() != "")
            {
                try
                {
                    intPeriod = int.Parse(PeriodTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("会计期间格式输入不正确！", "错误提示");
                    return;
                }
            }
            // An empty type is saved as 记账. The 期初余额 check below still looks at the raw combo box
            // text.
            string strType = TypeComboBox.Text.Trim();
            if (TypeComboBox.Text.Trim() == "")
            {
                strType = "记账";
            }
            // An opening-balance entry is forced to one second before Main.dtOpenDate, with
            // voucher word 记 and number 0. For example, an open date at midnight gives 23:59:59 of
            // the previous day. The summary is written into SummaryTextBox here because it is read
            // back from that box further down. The search date and operator are set to match
            // before the refresh that follows a successful save.
            if (TypeComboBox.Text.Trim() == "期初余额")
            {
                dtVoucherDate = Main.dtOpenDate.AddSeconds(-1);
                strVoucherWord = "记";
                strVoucherNumber = "0";
                SummaryTextBox.Text = "期初余额";

                dtpSearchDate.Value = Main.dtOpenDate.AddSeconds(-1);
                cbSearchOperator.SelectedIndex = 0;
            }
            string strCategory = CategoryComboBox.Text.Trim();
            string strRelationType = RelationTypeComboBox.Text.Trim();
            // A relation ID that does not parse is saved as 0 without a message, unlike the
            // numeric text boxes below, which stop the save.
            int intRelationID = 0;
            if (RelationIDLabel.Text.Trim() != "")
            {
                try
                {
                    intRelationID = int.Parse(RelationIDLabel.Text.Trim());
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
            DateTime dtBalanceDate = BalanceDateTimePicker.Value;
            string strBillType = BillTypeComboBox.Text.Trim();
            string strBillNumber = BillNumberTextBox.Text.Trim();
            decimal decQuantity = 0;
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
            decimal decPrice = 0;
            if (PriceTextBox.Text.Trim() != "")
            {
                try
                {
                    decPrice = decimal.Parse(PriceTextBox.Text.Trim());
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
            // The currency rate defaults to 1 when the box is empty. This matches RowEnter, which
            // shows a stored rate of 1 as empty text.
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
            if (SubjectIDLabel.Text.Trim() == "")
            {
                MessageBox.Show("会计科目不能为空！", "错误提示");
                return;
            }
            // The subject is required. The second subject is optional and stays 0 when its label
            // is empty.
            int intSubject = int.Parse(SubjectIDLabel.Text.Trim());
            int intSubject2 = 0;
            if (Subject2IDLabel.Text.Trim() != "")
            {
                intSubject2 = int.Parse(Subject2IDLabel.Text.Trim());
            }
            string strDirection = "";
            if (DirectionComboBox.Text.Trim() == "")
            {
                MessageBox.Show("借贷方向不能为空！", "错误提示");
                return;
            }
            strDirection = DirectionComboBox.Text.Trim();
            decimal decDebitMoney = 0;
            if (DebitMoneyTextBox.Text.Trim() != "")
            {
                try
                {
                    decDebitMoney = decimal.Parse(DebitMoneyTextBox.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("借方金额格式输入不正确！", "错误提示");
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
                    MessageBox.Show("贷方金额格式输入不正确！", "错误提示");
                    return;
                }
            }
            // The balance is saved as typed, or as last computed by DebitMoneyTextBox_Leave; it is
            // not recalculated here.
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
            bool blVerification = VerificationCheckBox.Checked;
            DateTime dtmVerificationDate = System.DateTime.Now;
            if (blVerification)
                dtmVerificationDate = VerificationDateTimePicker.Value;
            else
                dtmVerificationDate = DateTime.Parse("1900-1-1 00:00:00");
            bool blDiscontinued = DiscontinuedCheckBox.Checked;
            string strExplain = ExplainTextBox.Text.Trim();
            string strRemark = RemarkTextBox.Text.Trim();

            // Both names come from strFullName. The insert call passes strCreator and the update
            // call passes strMender.
            string strCreator = strFullName;
            string strMender = strFullName;
            string[] strEvents;
            // An empty DetailIDLabel means a new entry. In 分类账 mode, types 记账 and 期初余额 cannot be
            // added here: those branches show a message and reach the end of the method without
            // saving. The insert permission is checked only after those two cases.
            if (DetailIDLabel.Text.Trim() == "")
            {
                if (strMode == "分类账" && strType == "记账")
                {
                    MessageBox.Show("不能在分类账里建立记账，必须在记账凭证里记账。", "错误提示");
                }
                else if (strMode == "分类账" && strType == "期初余额")
                {
                    MessageBox.Show("不能在" + strMode + "里添加期初余额，必须在设置的期初余额里添加。", "错误提示");
                }
                else if (!bAllowInsert)
                {
                    MessageBox.Show("您没有权限添加" + strMode + "！", "错误提示");
                    return;
                }
                else
                {
                    accountBookdata.SetInsertAccountBook(intCompanyID, intAccount, intPostedID, intSerialNumber,
                        dtVoucherDate, strVoucherWord, strVoucherNumber, strSubNumber, intPeriod, strType, strCategory,
                        strRelationType, intRelationID, strBusinessType, strBusinessNumber, strBalanceCompany,
                        strBalanceType, strBalanceNumber, dtBalanceDate, strBillType, strBillNumber, decQuantity,
                        strUnit, decPrice, decMoneyQty, strCurrency, decCurrencyRate, strSummary, intSubject, intSubject2,
                        strDirection, decDebitMoney, decCreditMoney, decBalance, strDepartment, strHandler, strDirector,
                        strBursar, strTreasurer, strFillin, strCheck, strTally, strPost, strCheckup, blVerification,
                        dtmVerificationDate, blDiscontinued, strExplain, strRemark, strCreator);
                    // CreateAccountBook returns -2 for an existing entry number, and any other
                    // value of 0 or less means failure. Only a positive result appends to the
                    // event and refreshes the grid.
                    int intResult = accountBooksys.CreateAccountBook(accountBookdata);
                    if (intResult == -2)
                    {
                        MessageBox.Show("记账编号已经存在。", "错误提示");
                    }
                    else if (intResult <= 0)
                        MessageBox.Show("添加" + strMode + "失败！", "错误提示");
                    else
                    {
                        // The event line is a line break, the time as HH:mm:ss, the action word,
                        // the mode and the voucher number, for example "\r\n14:05:09 添加 日记账 15。".
                        // If it cannot be stored for intEventID, only a message is shown and the
                        // saved entry stays.
                        strEvents = new string[7] { "\r\n", DateTime.Now.ToString("HH:mm:ss"), " 添加 ",
                        strMode," ",VoucherNumberTextBox.Text.Trim(),"。"};
                        this.strEventDescription = string.Concat(strEvents);
                        CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                        if (!CurrentEvent.UpdateEventByID())
                        {
                            MessageBox.Show("不能追加事件描述！", "错误提示");
                        }
                        MessageBox.Show("添加" + strMode + "成功！", "成功提示");
                        // After an insert the grid is refreshed by btnSearch_Click first, and then
                        // InitializeAccountBook runs.
                        btnSearch_Click(this, e);
                        InitializeAccountBook();
                    }
                }
            }
            else
            {
                // The update path checks the update permission first, then refuses an entry whose
                // Audited and Eligibility boxes, as loaded by RowEnter, are both checked.
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + strMode + "！", "错误提示");
                    return;
                }
                else if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
                {
                    MessageBox.Show("此" + strMode + "已经审核合格，不能修改！", "错误提示");
                }
                else
                {
                    // The ID comes from the intDetailID field set by RowEnter, not from
                    // DetailIDLabel.
                    int intDetailID = this.intDetailID;
                    accountBookdata.SetUpdateAccountBook(intDetailID, intSerialNumber, dtVoucherDate, strVoucherWord,
                        strVoucherNumber, strSubNumber, intPeriod, strType, strCategory, strRelationType, intRelationID,
                        strBusinessType, strBusinessNumber, strBalanceCompany, strBalanceType, strBalanceNumber,
                        dtBalanceDate, strBillType, strBillNumber, decQuantity, strUnit, decPrice, decMoneyQty,
                        strCurrency, decCurrencyRate, strSummary, intSubject, intSubject2, strDirection, decDebitMoney,
                        decCreditMoney, decBalance, strDepartment, strHandler, strDirector, strBursar, strTreasurer,
                        strFillin, strCheck, strTally, strPost, strCheckup, blVerification, dtmVerificationDate,
                        blDiscontinued, strExplain, strRemark, strMender);
                    // The current row index is remembered before the update so that the same row
                    // can be selected again after the refresh. This line needs the grid to have a
                    // current row.
                    intRowIndex = AccountBookDataGridView.CurrentRow.Index;
                    int intResult = accountBooksys.UpdateAccountBook(accountBookdata);
                    // Only a negative result counts as a failed update, so 0 is treated as
                    // success, unlike the insert path.
                    if (intResult < 0)
                        MessageBox.Show("更新" + strMode + "失败！", "错误提示");
                    else
                    {
                        MessageBox.Show("更新" + strMode + "成功！", "成功提示");
                        strEvents = new string[7] { "\r\n", DateTime.Now.ToString("HH:mm:ss"), " 修改 ",
                        strMode," ",VoucherNumberTextBox.Text.Trim(),"。"};
                        this.strEventDescription = string.Concat(strEvents);
                        CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                        if (!CurrentEvent.UpdateEventByID())
                        {
                            MessageBox.Show("不能追加事件描述！", "错误提示");
                        }
                        // Here InitializeAccountBook runs before the refresh, the reverse of the
                        // order used after an insert.
                        InitializeAccountBook();
                        btnSearch_Click(this, e);

                        // The row is selected again only if the remembered index still exists and
                        // the row there still holds the same DetailID. If the refresh moved or
                        // dropped the row, the selection is left as the refresh set it. Otherwise
                        // the row, its third cell and the VoucherNumber cell as current cell are
                        // selected.
                        if (intRowIndex < 0) return;
                        if (intRowIndex >= AccountBookDataGridView.RowCount) return;
                        if ((int)AccountBookDataGridView.Rows[intRowIndex].Cells["DetailID"].Value != intDetailID) return;
                        AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                        AccountBookDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                        AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];
                    }
                }
            }
        }

        /// <summary>
        /// Loads the grid row that just became current into the editing controls. It sets
        /// intDetailID, which SaveButton_Click uses for updates, locks controls by strMode and
        /// type, and records an access. Each named cell must exist, and the (int), (DateTime),
        /// (decimal) and (bool) casts need the cells to hold those types, so a DBNull in a date or
        /// bool cell would throw.
        /// </summary>
        private void AccountBookDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.intDetailID = (int)AccountBookDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value;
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
            // The type is locked once a row is loaded, so an existing entry cannot change type on
            // this form.
            TypeComboBox.Enabled = false;
            CategoryComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Category"].Value.ToString();
            RelationTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationType"].Value.ToString();
            RelationIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationID"].Value.ToString();
            RelationNameTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["RelationName"].Value.ToString();
            BusinessTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BusinessType"].Value.ToString();
            BusinessNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BusinessNumber"].Value.ToString();
            BalanceCompanyTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceCompany"].Value.ToString();
            BalanceTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceType"].Value.ToString();
            BalanceNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceNumber"].Value.ToString();
            BalanceDateTimePicker.Value = (DateTime)AccountBookDataGridView.Rows[e.RowIndex].Cells["BalanceDate"].Value;
            BillTypeComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BillType"].Value.ToString();
            BillNumberTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["BillNumber"].Value.ToString();
            // A DBNull cell gives "" from ToString, so it stays 0. A zero value is shown as empty
            // text, which SaveButton_Click reads back as 0. A value such as 12.5 is shown as
            // 12.50.
            decimal decQty = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value.ToString() != "")
                decQty = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value;
            if (decQty != 0)
                QuantityTextBox.Text = decQty.ToString("N2");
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
            // The rate defaults to 1 and is shown as empty text when it equals 1, so an untouched
            // save stores 1 again. Other rates are shown with two decimals, so 6.4321 appears as
            // 6.43.
            decimal decCurrentRate = 1;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value.ToString() != "")
                decCurrentRate = (decimal)AccountBookDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value;
            if (decCurrentRate != 1)
                CurrencyRateTextBox.Text = decCurrentRate.ToString("N2");
            else
                CurrencyRateTextBox.Text = "";
            SummaryTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Summary"].Value.ToString();
            SubjectIDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectID"].Value.ToString();
            SubjectCodeTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectCode"].Value.ToString();
            SubjectNameTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectName"].Value.ToString();
            Subject2IDLabel.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Subject2ID"].Value.ToString();
            Subject2CodeTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Subject2Code"].Value.ToString();
            Subject2NameTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Subject2Name"].Value.ToString();
            DirectionComboBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Direction"].Value.ToString();
            // In 分类账 mode, rows of type 记账 or 期初余额 get delete and the voucher, summary, relation,
            // subject, direction, amount, tally and discontinued controls disabled. Every other
            // row enables them again, because the previously entered row may have disabled them.
            if (strMode == "分类账" && (TypeComboBox.Text.Trim() == "记账" || TypeComboBox.Text.Trim() == "期初余额"))
            {
                DeleteButton.Enabled = false;
                VoucherDateTimePicker.Enabled = false;
                VoucherWordComboBox.Enabled = false;
                VoucherNumberTextBox.Enabled = false;
                SubNumberTextBox.Enabled = false;
                PeriodTextBox.Enabled = false;
                SelectSummaryButton.Enabled = false;
                SummaryTextBox.Enabled = false;
                RelationTypeComboBox.Enabled = false;
                RelationNameTextBox.Enabled = false;
                SelectRelationButton.Enabled = false;
                ClearRelationButton.Enabled = false;
                SelectSubjectButton.Enabled = false;
                DirectionComboBox.Enabled = false;
                DebitMoneyTextBox.Enabled = false;
                CreditMoneyTextBox.Enabled = false;
                TallyComboBox.Enabled = false;
                DiscontinuedCheckBox.Enabled = false;
            }
            else
            {
                DeleteButton.Enabled = true;
                VoucherDateTimePicker.Enabled = true;
                VoucherWordComboBox.Enabled = true;
                VoucherNumberTextBox.Enabled = true;
                SubNumberTextBox.Enabled = true;
                PeriodTextBox.Enabled = true;
                SelectSummaryButton.Enabled = true;
                SummaryTextBox.Enabled = true;
                RelationTypeComboBox.Enabled = true;
                RelationNameTextBox.Enabled = true;
                SelectRelationButton.Enabled = true;
                ClearRelationButton.Enabled = true;
                SelectSubjectButton.Enabled = true;
                DirectionComboBox.Enabled = true;
                DebitMoneyTextBox.Enabled = true;
                CreditMoneyTextBox.Enabled = true;
                TallyComboBox.Enabled = true;
                DiscontinuedCheckBox.Enabled = true;
            }
            // The balance box and the auditing button are disabled only for opening-balance rows
            // in 分类账 mode.
            if (strMode == "分类账" && TypeComboBox.Text.Trim() == "期初余额")
            {
                BalanceTextBox.Enabled = false;
                AuditingButton.Enabled = false;
            }
            else
            {
                BalanceTextBox.Enabled = true;
                AuditingButton.Enabled = true;
            }
            // These type-specific overrides run after the blocks above and can enable the amount
            // boxes again. 日记账 opening balances and the period-close types from 日结 to 累计 lock only
            // the direction, while 余额 rows lock the direction and both amounts. Other types keep
            // the state set above.
            if (strMode == "日记账" && TypeComboBox.Text.Trim() == "期初余额")
            {
                DirectionComboBox.Enabled = false;
                DebitMoneyTextBox.Enabled = true;
                CreditMoneyTextBox.Enabled = true;
            }
            else if (TypeComboBox.Text.Trim() == "余额")
            {
                DirectionComboBox.Enabled = false;
                DebitMoneyTextBox.Enabled = false;
                CreditMoneyTextBox.Enabled = false;
            }
            else if (TypeComboBox.Text.Trim() == "日结" || TypeComboBox.Text.Trim() == "周结" ||
                TypeComboBox.Text.Trim() == "月结" || TypeComboBox.Text.Trim() == "季结" ||
                TypeComboBox.Text.Trim() == "年结" ||
                TypeComboBox.Text.Trim() == "结账" || TypeComboBox.Text.Trim() == "累计")
            {
                DirectionComboBox.Enabled = false;
                DebitMoneyTextBox.Enabled = true;
                CreditMoneyTextBox.Enabled = true;
            }
            // The amounts are filled in after the enabling. Setting Text does not raise Leave, so
            // the balance shown comes from the Balance cell and is not recomputed.
            decimal decDebitMoney = 0;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value.ToString() != "")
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
            // Setting Checked can raise VerificationCheckBox_CheckedChanged, which stamps the
            // picker with the current time. The stored date assigned next overrides that when
            // present, so these two steps must stay in this order.
            VerificationCheckBox.Checked = (bool)AccountBookDataGridView.Rows[e.RowIndex].Cells["Verification"].Value;
            if (AccountBookDataGridView.Rows[e.RowIndex].Cells["VerificationDate"].Value.ToString() != "")
            {
                VerificationDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                VerificationDateTimePicker.Value = (DateTime)AccountBookDataGridView.Rows[e.RowIndex].Cells["VerificationDate"].Value;
            }
            else
            {
                VerificationDateTimePicker.CustomFormat = "''";
            }
            DiscontinuedCheckBox.Checked = (bool)AccountBookDataGridView.Rows[e.RowIndex].Cells["Discontinued"].Value;
            ExplainTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Explain"].Value.ToString();
            RemarkTextBox.Text = AccountBookDataGridView.Rows[e.RowIndex].Cells["Remark"].Value.ToString();
            // These two flags decide whether SaveButton_Click refuses an update as already
            // audited.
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
            // Each entry into a row with a positive ID records the current user as visitor through
            // AccessAccountBook. This goes through the shared accountBookdata object, which
            // SaveButton_Click refills before each of its own calls.
            if (this.intDetailID > 0)
            {
                string strVisitor = strFullName;
                accountBookdata.SetAccessAccountBook(this.intDetailID, strVisitor);
                accountBooksys.AccessAccountBook(accountBookdata);
            }
        }
    }
}
