/*
 * Lists account-book entries for the session's company and account, and edits one entry in a
 * detail panel. The constructor captures session values, and a title containing "选择" switches the
 * form to a pick-only layout. Load logs an open event and grants rights per strMode through auth
 * checks. It then resets the detail panel and runs the search. LoadDetail prefixes the shared
 * strCondition with a mode filter, binds the rows sorted by date and totals debits and credits.
 * With a subject chosen, it gets the opening balance from GetBeginBalabce and derives the closing
 * one. The picker handlers open modal selection forms and copy the choice into the detail fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
	public partial class AccountBook : System.Windows.Forms.Form
	{
		private 
		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Supplies the permission checks used in Load and InitializeAccountBook and the employee
		/// list used by LoadEmployee.
		/// </summary>
		private IntegrateControl.WinUI.Method.Authorization auth = new IntegrateControl.WinUI.Method.Authorization();
		/// <summary>
		/// Carries company, account and filter to accountBooksys, which returns the DataSet that
		/// LoadDetail binds.
		/// </summary>
		private FinanceGain.Common.Data.AccountBookData accountBookdata = new FinanceGain.Common.Data.AccountBookData();
		private FinanceGain.BusinessFacade.AccountBookSystem accountBooksys = new FinanceGain.BusinessFacade.AccountBookSystem();
		private DataSet ds = new DataSet();
		/// <summary>
		/// The grid is bound to this view, so the VoucherDate sort set in LoadDetail decides the
		/// grid's row order. NewButton_Click relies on that order when it reads the last row.
		/// </summary>
		private DataView dv = new DataView();
		private string strColumnName = "";
		private string strOtherColumnName = "";
		private string strOtherCondition = "";
		/// <summary>
		/// Also the window caption; containing "选择" puts the form in pick mode.
		/// </summary>
		private string strTitle = "";
		/// <summary>
		/// Chooses the permission set and category in Load, the filter prefix in LoadDetail, and
		/// the amount rules in DirectionComboBox_TextChanged.
		/// </summary>
		private string strMode = "";
		/// <summary>
		/// Public so a form that opens this one can read it after ShowDialog, the same way this
		/// form reads the pickers' boolSelect.
		/// </summary>
		public bool boolSelect = false;
		/// <summary>
		/// Category value used by the balance queries; it stays empty when strMode matches none of
		/// the Load cases.
		/// </summary>
		private string strCategory = "";

		/// <summary>
		/// Builds the controls only; none of the session fields set by the other constructor are
		/// filled here.
		/// </summary>
		public AccountBook()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A positive nDetailID makes Load restrict the first search to that single entry.
		/// </summary>
		public AccountBook(string sTitle, string sMode, 
			int nDetailID, int nRelationID)
		{
			this.InitializeComponent();
			
			this.CurrentEvent = IntegrateControl.WinUI.Method.Common.currentEvent;
			this.intCompanyID = CurrentEvent.GetCompanyID();
			this.strUserName = CurrentEvent.GetUserName();
			this.strFullName = CurrentEvent.GetFullName();
			this.intEventID = CurrentEvent.GetEventID();
			this.intDetailID0 = nDetailID;
			// The account comes from Main's static field, not from a parameter.
			this.intAccountID = Main.intAccountID;

			IntegrateControl.WinUI.Method.Common c = new IntegrateControl.WinUI.Method.Common();
			// Used only by the direct SQL in GetBeginBalabce and GetDirection; the facade calls
			// connect on their own.
			this.dbConnectionString = c.SqlConnectionString;

			this.strTitle = sTitle;
			this.strMode = sMode;
			this.Text = this.strTitle;

			// Pick mode hides every editing button and shortens the grid to 266 pixels to make
			// room for OK and Cancel. boolSelect starts false, meaning nothing has been chosen
			// yet.
			if (this.strTitle.IndexOf("选择") >= 0)
			{
				this.NewButton.Visible = false;
				this.DeleteButton.Visible = false;
				this.SaveButton.Visible = false;
				this.AuditingButton.Visible = false;
				this.CloseButton.Visible = false;

				this.AccountBookDataGridView.Size = new Size(
					this.AccountBookDataGridView.Width, 266);
				this.OKButton.Visible = true;
				this.CancelButton.Visible = true;

				this.boolSelect = false;
			}
		}

		private void AccountBook_Load(object sender, System.EventArgs e)
		{
			strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss")
				+ " 打开 " + strTitle + " 窗口。";
			CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
			// A failed event write only warns; loading continues.
			if (CurrentEvent.UpdateEventByID() == false)
				MessageBox.Show("不能追加事件描述！", "错误提示");
			
			// Every right starts off, and only the case matching strMode turns some on, so an
			// unknown mode leaves the form read-only.
			this.bAllowInsert = false;
			this.bAllowUpdate = false;
			this.bAllowDelete = false;
			this.bAllowAudit = false;
			this.bAllowExport = false;
			this.bAllowPrint = false;

			switch (this.strMode)
			{
				// View-only mode: only export and print can be granted. New and Delete are hidden,
				// Export moves into Delete's slot, and the detail panel is collapsed.
				case "账簿":
					bAllowExport = auth.CheckIsAllowPopedom(strUserName, 1913);
					bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1914);

					strCategory = "明细账";

					this.NewButton.Visible = false;
					this.DeleteButton.Visible = false;
					this.ExportButton.Location = this.DeleteButton.Location;

					this.splitContainer1.Panel2Collapsed = true;
					break;
				// Ledger mode can update, audit, export and print but never insert or delete.
				case "分类账":
					bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1917);
					bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1918);
					bAllowExport = auth.CheckIsAllowPopedom(strUserName, 1919);
					bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1920);

					strCategory = "明细账";

					break;
				// Journal mode is the only one that can grant insert and delete, and it queries
				// its own category.
				case "日记账":
					bAllowInsert = auth.CheckIsAllowPopedom(strUserName, 1923);
					bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1924);
					bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1925);
					bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1926);
					bAllowExport = auth.CheckIsAllowPopedom(strUserName, 1927);
					bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1928);

					strCategory = "日记账";

					break;
			}

			this.InitializeAccountBook();


			// With a detail ID, the shared condition is pinned to that entry before the search
			// runs. Otherwise the search controls go back to their first options.
			this.cbSearchColumn.SelectedIndex = 1;
			cbSearchColumn.Text = "指定条件";
			this.lblResult.Text = "";
			if (intDetailID0 > 0)
			{
				this.strCondition = "DetailID=" + intDetailID0.ToString();
			}
			else
			{
				this.cbSearchColumn.SelectedIndex = 0;
				this.cbSearchOperator.SelectedIndex = 0;
			}

			this.btnSearch_Click(this, e);


			// The form is maximised only after the first search has filled the grid.
			WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Empties every detail field so the panel shows no entry. It reloads the department and
		/// employee lists on every call, including each New.
		/// </summary>
		private void InitializeAccountBook()
		{
			this.intDetailID = 0;
			this.DetailIDLabel.Text = "";
			this.CompanyIDLabel.Text = intCompanyID.ToString();
			this.AccountIDLabel.Text = intAccountID.ToString();
			this.VoucherIDLabel.Text = "";
			this.SerialNumberLabel.Text = "";
			this.VoucherDateTimePicker.Value = System.DateTime.Now;
			this.VoucherWordComboBox.Text = "";
			this.VoucherNumberTextBox.Text = "";
			this.SubNumberTextBox.Text = "";
			this.PeriodTextBox.Text = "";
			this.TypeComboBox.Text = "";
			this.CategoryComboBox.Text = "";
			this.RelationTypeComboBox.Text = "";
			this.RelationIDLabel.Text = "";
			this.RelationNameTextBox.Text = "";
			this.BusinessTypeComboBox.Text = "";
			this.BusinessNumberTextBox.Text = "";
			this.BalanceCompanyTextBox.Text = "";
			this.BalanceTypeComboBox.Text = "";
			this.BalanceNumberTextBox.Text = "";
			this.BalanceDateTimePicker.Value = System.DateTime.Now;
			this.BillTypeComboBox.Text = "";
			this.BillNumberTextBox.Text = "";
			this.QuantityTextBox.Text = "";
			this.UnitComboBox.Text = "";
			this.PriceTextBox.Text = "";
			this.MoneyQtyTextBox.Text = "";
			this.CurrencyComboBox.Text = "";
			this.CurrencyRateTextBox.Text = "";
			this.SummaryTextBox.Text = "";
			this.SubjectIDLabel.Text = "";
			this.SubjectCodeTextBox.Text = "";
			this.SubjectNameTextBox.Text = "";
			this.Subject2IDLabel.Text = "";
			this.Subject2CodeTextBox.Text = "";
			this.Subject2NameTextBox.Text = "";
			this.DirectionComboBox.Text = "";
			this.DebitMoneyTextBox.Text = "";
			this.CreditMoneyTextBox.Text = "";
			this.BalanceTextBox.Text = "";
			this.LoadDepartment();
			this.DepartmentComboBox.Text = "";
			this.LoadEmployee();
			this.HandlerComboBox.Text = "";
			this.DirectorComboBox.Text = "";
			this.BursarComboBox.Text = "";
			this.TreasurerComboBox.Text = "";
			this.FillinComboBox.Text = "";
			this.CheckComboBox.Text = "";
			this.TallyComboBox.Text = "";
			this.PostComboBox.Text = "";
			this.CheckupComboBox.Text = "";
			this.VerificationCheckBox.Checked = false;
			this.VerificationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			// A custom format of a quoted empty literal makes the picker display nothing until a
			// real format is set.
			this.VerificationDateTimePicker.CustomFormat = "''";
			this.DiscontinuedCheckBox.Checked = false;
			this.ExplainTextBox.Text = "";
			this.RemarkTextBox.Text = "";
			
			this.AuditedCheckBox.Checked = false;
			this.EligibilityCheckBox.Checked = false;
			// Without right 708, the audit checkboxes are disabled; nothing in this method enables
			// them again.
			if (auth.CheckIsAllowPopedom(strUserName, 708) == false)
			{
				this.AuditedCheckBox.Enabled = false;
				this.EligibilityCheckBox.Enabled = false;
			}
			this.AuditedDateLabel.Text = "";
			this.AuditorLabel.Text = "";

			this.CreatedDateLabel.Text = "";
			this.ModifiedDateLabel.Text = "";
			this.AccessDateLabel.Text = "";
			this.CreatorLabel.Text = "";
			this.MenderLabel.Text = "";
			this.VisitorLabel.Text = "";
		}

		/// <summary>
		/// The mode prefix is written back into strCondition itself, so the shared condition
		/// already holds the prefix once this method returns.
		/// </summary>
		private void LoadDetail()
		{
			switch (this.strMode)
			{
				// With no mode, the condition is cleared and every row for the company and account
				// loads.
				case "":
					strCondition = "";
					break;
				case "账簿":
					if (strCondition == "")
						strCondition = "Category='明细账' and Tally<>'' and Discontinued='FALSE'";
					else
						strCondition = "Category='明细账' and Tally<>'' and Discontinued='FALSE' and " + strCondition;
					break;
				case "分类账":
					// Posted, non-discontinued entries of type 记账 or 期初余额, plus every entry of any
					// other type whether posted or not. A user condition is ANDed after the
					// parentheses, so it narrows both branches.
					if (strCondition == "")
						strCondition = "((Category='明细账' and ([Type]='记账' or [Type]='期初余额') and Tally<>'' and Discontinued='FALSE') or (Category='明细账' and [Type]<>'记账' and [Type]<>'期初余额'))";
					else
						strCondition = "((Category='明细账' and ([Type]='记账' or [Type]='期初余额') and Tally<>'' and Discontinued='FALSE') or (Category='明细账' and [Type]<>'记账' and [Type]<>'期初余额')) and " + strCondition;
					break;
				case "日记账":
					if (strCondition == "")
						strCondition = "Category='日记账'";
					else
						strCondition = "Category='日记账' and " + strCondition;
					break;
			}

			string sCondition = strCondition;

			this.accountBookdata.SetLoadAccountBook(intCompanyID, 
				intAccountID, 
				sCondition);
			ds = this.accountBooksys.GetAccountBook(accountBookdata);

			dv = ds.Tables["AccountBook"].DefaultView;
			dv.Sort = "VoucherDate";
			this.AccountBookDataGridView.DataSource = dv;

			// Only rows of type 记账 or 期初余额 that have a Tally value and are not discontinued are
			// counted. For example, a posted 100 debit plus an unposted 50 debit total 100. The
			// casts need DebitMoney, CreditMoney and Discontinued to be non-null; a DBNull cell
			// throws.
			decimal nTotalDebit = 0;
			decimal nTotalCredit = 0;
			foreach (DataGridViewRow r in this.AccountBookDataGridView.Rows)
			{
				if (r.Cells["Type"].Value.ToString() != "记账" 
					&& r.Cells["Type"].Value.ToString() != "期初余额")
					continue;

				if (r.Cells["Tally"].Value.ToString() == "")
					continue;

				if ((bool)r.Cells["Discontinued"].Value)
					continue;

				nTotalDebit += (decimal)r.Cells["DebitMoney"].Value;
				nTotalCredit += (decimal)r.Cells["CreditMoney"].Value;
			}
			// C2 formats with the current culture's currency symbol and two decimals.
			string sTotalDebit = nTotalDebit.ToString("C2");
			string sTotalCredit = nTotalCredit.ToString("C2");
			this.TotalTextBox.Text = "合计：借方金额："
				+ sTotalDebit + "元，贷方金额："
				+ sTotalCredit + "元。";

			// The balance part below runs only when a subject has been chosen; otherwise the text
			// shows the totals alone.
			if (this.lblSubjectID.Text.Trim() == "")
				return;
			if (this.tbSubject.Text.Trim() == "")
				return;

			// The subject's Tag holds its balance direction, "借" or "贷", which picks the formula
			// further down.
			string sSubjectBalance = this.tbSubject.Tag.ToString();
			decimal nBeginBalance = 0;
			decimal nEndBalance = 0;
			string sCategory = "";
			string sSubjectCondition = "";
			string sOtherCondition = "";
			string sCondition2 = "";

			sCategory = "Category='" + this.strCategory + "' and ([Type]='记账' or [Type]='期初余额')";

			string sSubjectID = "";
			if (this.tbSubject.Tag.ToString() != "" && this.tbSubject.Text.Trim() != ""
				&& this.lblSubject.Tag.ToString() != "0")
			{
				sSubjectID = this.lblSubjectID.Tag.ToString();
				// The LIKE prefix also matches child subjects, so code 1002 includes 100201.
				// Quotes are doubled to keep the literal intact.
				sSubjectCondition = "SubjectCode like '" + sSubjectID.Replace("'", "''") + "%'";
			}
			else
				return;

			string sVoucherDate = "";
			sVoucherDate = "VoucherDate";

			DateTime dt = System.DateTime.Now;
			string sDate = "";
			// A cutoff date is found only when the date column is selected. Operator 0 uses
			// midnight of the picked day. Operator 1 with value 0 uses midnight seven days ago,
			// and with value 1 the first of the current month. Operator 2 uses the exact picked
			// time. Any other combination returns with totals only.
			if (cbSearchColumn.SelectedIndex <= 0)
			{
				if (this.cbSearchOperator.SelectedIndex == 0)
				{
					dt = System.DateTime.Parse(
						this.dtpSearchDate.Value.ToString("yyyy-MM-dd 00:00:00"));
					sDate = this.dtpSearchDate.Value.ToString("yyyy-MM-dd 00:00:00");
				}
				else if (this.cbSearchOperator.SelectedIndex == 1
					&& this.cbSearchValue.SelectedIndex == 0)
				{
					DateTime dtWeek = System.DateTime.Today.AddDays(-7);
					dt = System.DateTime.Parse(dtWeek.ToString("yyyy-MM-dd 00:00:00"));
					sDate = dtWeek.ToString("yyyy-MM-dd 00:00:00");
				}
				else if (this.cbSearchOperator.SelectedIndex == 1
					&& this.cbSearchValue.SelectedIndex == 1)
				{
					DateTime dtMonth = System.DateTime.Now;
					dt = new DateTime(dtMonth.Year, dtMonth.Month, 1, 0, 0, 0);
					sDate = dtMonth.ToString("yyyy-MM-01 00:00:00");
				}
				else if (this.cbSearchOperator.SelectedIndex == 2)
				{
					dt = this.dtpSearchDate.Value;
					sDate = this.dtpSearchDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
				}
				else 
				{
					sDate = "";
					return;
				}
			}
			else
				return;

			sCondition2 = sVoucherDate + "<'" +
				dt + "'";

			// Related-party filters use options 3 to 8 and need both an ID and a value. The option
			// text minus its first two characters becomes RelationType, and an ID that does not
			// parse adds no filter.
			int nOtherColumnIndex = this.cbOtherColumn.SelectedIndex;
			if (this.cbOtherColumn.Text.Trim() == "")
				nOtherColumnIndex = 0;
			else if (nOtherColumnIndex >= 3 && nOtherColumnIndex <= 8
				&& this.lblID.Text.Trim() != "" && this.tbOtherColumnValue.Text.Trim() != "")
			{
				int nRelationID;
				if (int.TryParse(this.lblID.Text.Trim(), out nRelationID))
				{
					sOtherCondition = "RelationType='" + this.cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''")
						+ "' and RelationID=" + nRelationID.ToString();
				}
			}

			string sConditon = "";
			if (sOtherCondition == "")
				sConditon = sSubjectCondition;
			else
				sConditon = sSubjectCondition + " and " + sOtherCondition;

			// The opening balance covers everything posted before the cutoff under the same
			// subject and relation filter.
			nBeginBalance = this.GetBeginBalabce(dt, sCategory,
				sConditon, sSubjectBalance);

			// The closing balance moves by the grid totals in the subject's direction. For
			// example, a 借 subject with opening 1,000, debit 300 and credit 100 closes at 1,200.
			// Any other direction stops before the balance text is added.
			if (sSubjectBalance == "借")
				nEndBalance = nBeginBalance + nTotalDebit - nTotalCredit;
			else if (sSubjectBalance == "贷")
				nEndBalance = nBeginBalance + nTotalCredit - nTotalDebit;
			else
				return;


			string sBeginBalance = nBeginBalance.ToString("C2");
			string sEndBalance = nEndBalance.ToString("C2");

			this.TotalTextBox.Text = this.TotalTextBox.Text.Trim()
				+ "余额方向：" + this.tbSubject.Tag.ToString() 
				+ "，期初余额：" + sBeginBalance
				+ "元，期末余额：" + sEndBalance + "元。";
		}

		/// <summary>
		/// Returns the balance at dtBeginDate. It is built from debits and credits posted before
		/// that date, plus the stored Balance of every 期初余额 row minus that row's own movement. An
		/// opening row dated before the cutoff contributes its movement to the first two sums and
		/// the rest to the third, so its full Balance counts exactly once.
		/// </summary>
		private decimal GetBeginBalabce(System.DateTime dtBeginDate, 
			string sCategory, string sCondition, string sDirection)
		{
			decimal nTotalDebit = 0;
			decimal nTotalCredit = 0;
			decimal nTotalBalance = 0;
			decimal nBeginBalance = 0;

			string sCondition1 = "VoucherDate<@BeginDate and " + sCategory
				+ " and " + sCondition + " and Tally<>'' and Discontinued='FALSE'";
			string sCondition2 = "Category='" + this.strCategory + "' and ([Type]='期初余额') and " + sCondition + " and Tally<>'' and Discontinued='FALSE'";
			string sSql = "";
			// The two queries differ only in the sign of the movement removed from the stored
			// Balance, to match the direction.
			if (sDirection == "借")
				sSql = "select (select sum(DebitMoney) as totalDebit from AccountBookView where "
					+ sCondition1 + ") as totalDebit,(select sum(CreditMoney) as totalCredit from AccountBookView where "
					+ sCondition1 + ") as totalCredit,(select sum(Balance-(DebitMoney-CreditMoney)) as totalBalance from AccountBookView where "
					+ sCondition2 + ") as totalBalance";
			else
				sSql = "select (select sum(DebitMoney) as totalDebit from AccountBookView where "
					+ sCondition1 + ") as totalDebit,(select sum(CreditMoney) as totalCredit from AccountBookView where "
					+ sCondition1 + ") as totalCredit,(select sum(Balance-(CreditMoney-DebitMoney)) as totalBalance from AccountBookView where "
					+ sCondition2 + ") as totalBalance";

			// Uses the shared conn, cmd and dr fields; all three are opened and released within
			// this call.
			conn = new System.Data.SqlClient.SqlConnection(dbConnectionString);
			cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Connection = conn;
			cmd.CommandText = sSql;
			cmd.Parameters.Add("@BeginDate", SqlDbType.DateTime).Value =
				System.DateTime.Parse(dtBeginDate.ToString("yyyy-MM-dd HH:mm:ss"));
			conn.Open();
			dr = cmd.ExecuteReader();
			// An outer select without FROM always yields one row. An empty subquery gives NULL,
			// which reads as an empty string and leaves that part at 0.
			dr.Read();
			if (dr["totalDebit"].ToString() != "")
				nTotalDebit = (decimal)dr["totalDebit"];
			if (dr["totalCredit"].ToString() != "")
				nTotalCredit = (decimal)dr["totalCredit"];
			if (dr["totalBalance"].ToString() != "")
				nTotalBalance = (decimal)dr["totalBalance"];

			// For example, for 借: opening rows worth 500, prior debits 200 and prior credits 50
			// give 650.
			if (sDirection == "借")
				nBeginBalance = nTotalBalance + nTotalDebit - nTotalCredit;
			else
				nBeginBalance = nTotalBalance + nTotalCredit - nTotalDebit;

			dr.Close();
			dr.Dispose();
			cmd.Dispose();
			conn.Close();

			return nBeginBalance;
		}

		/// <summary>
		/// Returns the Direction of one subject, or an empty string when it is blank. The ID must
		/// exist, because reading the column with no row throws.
		/// </summary>
		private string GetDirection(int nSubjectID)
		{
			string sSql = "select Direction from [Subject] where SubjectID=" + nSubjectID.ToString();

			conn = new System.Data.SqlClient.SqlConnection(dbConnectionString);
			cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Connection = conn;
			cmd.CommandText = sSql;
			conn.Open();
			dr = cmd.ExecuteReader();
			dr.Read();
			string sDirection = "";
			if (dr["Direction"].ToString() != "")
				sDirection = dr["Direction"].ToString();

			dr.Close();
			dr.Dispose();
			cmd.Dispose();
			conn.Close();
			return sDirection;
		}

		#region 加入部门人员列表

		/// <summary>
		/// The local ds and dv hide the fields, so reloading departments leaves the grid's data
		/// alone. A blank row with ID 0 lets the combo show no department.
		/// </summary>
		private void LoadDepartment()
		{
			HumanResource.Common.Data.DepartmentData 
				departmentdata = new EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData();
			HumanResource.BusinessFacade.DepartmentSystem 
				departmentsys = new EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem();
			DataSet ds = new DataSet();
			System.Data.DataView dv = new System.Data.DataView();

			departmentdata.SetLoadDepartment(this.intCompanyID, 0);
			ds = departmentsys.GetDepartment(departmentdata);

			dv = ds.Tables["Department"].DefaultView;
			DataRow dr = ds.Tables["Department"].NewRow();
			dr["DepartmentID"] = "0";
			dr["ParentID"] = "0";
			dr["SerialNumber"] = "0";
			dr["DepartmentName"] = "";
			ds.Tables["Department"].Rows.Add(dr);

			dv.Sort = "SerialNumber ASC";

			this.DepartmentComboBox.DataSource = dv;
			this.DepartmentComboBox.DisplayMember = "DepartmentName";
			this.DepartmentComboBox.ValueMember = "DepartmentID";
		}

		/// <summary>
		/// The list starts with an empty name followed by one name per employee, so three employees
		/// give an array of four. It is shared by nine combos, and each combo is cleared first so
		/// repeat calls do not duplicate entries.
		/// </summary>
		private void LoadEmployee()
		{
			DataSet ds = new DataSet();

			auth.SetLoadEmployee(intCompanyID);
			auth.GetEmployee(ref ds);

			int nRow = ds.Tables["EmployeeList"].DefaultView.Count + 1;
			object[] nEmployeeID = new object[nRow];
			nEmployeeID[0] = "";
			for (int i = 0; i < nRow - 1; i++)
			{
				nEmployeeID[i + 1] = ds.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
			}
			this.HandlerComboBox.Items.Clear();
			this.HandlerComboBox.Items.AddRange(nEmployeeID);
			this.DirectorComboBox.Items.Clear();
			this.DirectorComboBox.Items.AddRange(nEmployeeID);
			this.BursarComboBox.Items.Clear();
			this.BursarComboBox.Items.AddRange(nEmployeeID);
			this.TreasurerComboBox.Items.Clear();
			this.TreasurerComboBox.Items.AddRange(nEmployeeID);
			this.FillinComboBox.Items.Clear();
			this.FillinComboBox.Items.AddRange(nEmployeeID);
			this.CheckComboBox.Items.Clear();
			this.CheckComboBox.Items.AddRange(nEmployeeID);
			this.TallyComboBox.Items.Clear();
			this.TallyComboBox.Items.AddRange(nEmployeeID);
			this.PostComboBox.Items.Clear();
			this.PostComboBox.Items.AddRange(nEmployeeID);
			this.CheckupComboBox.Items.Clear();
			this.CheckupComboBox.Items.AddRange(nEmployeeID);
		}
		#endregion

		private void NewButton_Click(object sender, System.EventArgs e)
		{
			if (bAllowInsert == false)
			{
				MessageBox.Show("您没有权限添加" + this.strMode + "！", "错误提示");
				return;
			}

			// The search is reset to the first column and operator with today's date and run again
			// before the panel is cleared.
			this.cbSearchColumn.SelectedIndex = 0;
			this.cbSearchOperator.SelectedIndex = 0;
			this.dtpSearchDate.Value = System.DateTime.Now;
			btnSearch_Click(this, e);

			this.InitializeAccountBook();
			this.PropertyTabControl.SelectedIndex = 0;

			// The next voucher number comes from the last grid row, which is the latest by
			// VoucherDate. An empty grid gives 1, and a blank number gives the row count plus 1. A
			// number such as 17 gives 18. A non-numeric value returns early, leaving the edit
			// controls disabled.
			int nVoucherNumber = 1;
			if (this.AccountBookDataGridView.RowCount == 0)
				nVoucherNumber = 1;
			else if (this.AccountBookDataGridView.Rows[AccountBookDataGridView.RowCount-1].Cells["VoucherNumber"].Value.ToString() == "")
			{
				nVoucherNumber = this.AccountBookDataGridView.RowCount + 1;
			}
			else if (this.AccountBookDataGridView.Rows[AccountBookDataGridView.RowCount-1].Cells["VoucherNumber"].Value.ToString().Length > 0)
			{
				try
				{
					nVoucherNumber = int.Parse(this.AccountBookDataGridView.Rows[AccountBookDataGridView.RowCount - 1].Cells["VoucherNumber"].Value.ToString()) + 1;
				}
				catch
				{
					return;
				}
			}
			else
				return;
			this.VoucherNumberTextBox.Text = nVoucherNumber.ToString();

			this.TypeComboBox.Enabled = true;
			this.SelectSummaryButton.Enabled = true;
			this.SummaryTextBox.Enabled = true;
			this.VoucherDateTimePicker.Enabled = true;
			this.VoucherWordComboBox.Enabled = true;
			this.VoucherNumberTextBox.Enabled = true;
			this.PeriodTextBox.Enabled = true;
			this.RelationTypeComboBox.Enabled = true;
			this.RelationNameTextBox.Enabled = true;
			this.SelectRelationButton.Enabled = true;
			this.ClearRelationButton.Enabled = true;
			this.SelectSubjectButton.Enabled = true;
			this.DirectionComboBox.Enabled = true;
			this.DebitMoneyTextBox.Enabled = true;
			this.CreditMoneyTextBox.Enabled = true;
			this.TallyComboBox.Enabled = true;
			this.DiscontinuedCheckBox.Enabled = true;
		}

		private void SelectSummaryButton_Click(object sender, System.EventArgs e)
		{
			string sTitle = "选择摘要";
			string sCategory = "摘要";
			int nSummaryID = 0;
			string sManageTable = "Summary";
			// Opens the category picker on the Summary table, starting with no selection.
			Category categorysite = new Category(sTitle, sCategory, 
				nSummaryID, sManageTable);
			categorysite.ShowDialog(this);

			if (categorysite.boolSelect == false)
			{
				categorysite.Dispose();
				return;
			}
			// A root entry (parent 0) or an entry with no description is rejected.
			if (categorysite.ParentIDLabel.Text == "0"
				|| categorysite.DescriptionTextBox.Text.Trim() == "")
			{
				MessageBox.Show("不能选择根类或摘要类别！", "错误提示");
				categorysite.Dispose();
				return;
			}
			string sSummary = categorysite.DescriptionTextBox.Text.Trim();
			this.SummaryTextBox.Text = sSummary;
		}

		private void SelectSubjectButton_Click(object sender, System.EventArgs e)
		{
			string sTitle = "选择科目";
			Subject subjectsite = new Subject(sTitle, 0, 0);
			subjectsite.ShowDialog(this);

			if (subjectsite.boolSelect == false)
			{
				subjectsite.Dispose();
				return;
			}
			// Only end-level subjects can be chosen. The subject's direction is copied along with
			// its ID, code and name.
			if (subjectsite.EndLevelCheckBox.Checked == false)
			{
				MessageBox.Show("不能选择非末级明细科目！", "错误提示");
				subjectsite.Dispose();
				return;
			}

			string sSubjectID = subjectsite.SubjectIDLabel.Text.Trim();
			string sSubjectCode = subjectsite.SubjectCodeTextBox.Text.Trim();
			string sSubjectName = subjectsite.SubjectNameTextBox.Text.Trim();
			string sDirection = subjectsite.DirectionComboBox.Text.Trim();

			this.SubjectIDLabel.Text = sSubjectID;
			this.SubjectCodeTextBox.Text = sSubjectCode;
			this.SubjectNameTextBox.Text = sSubjectName;
			this.DirectionComboBox.Text = sDirection;
		}

		/// <summary>
		/// Fills the second subject fields the same way but does not copy a direction.
		/// </summary>
		private void SelectSubject2Button_Click(object sender, EventArgs e)
		{
			string sTitle = "选择科目";
			Subject subjectsite = new Subject(sTitle, 0, 0);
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

			string sSubjectID = subjectsite.SubjectIDLabel.Text.Trim();
			string sSubjectCode = subjectsite.SubjectCodeTextBox.Text.Trim();
			string sSubjectName = subjectsite.SubjectNameTextBox.Text.Trim();
			
			this.Subject2IDLabel.Text = sSubjectID;
			this.Subject2CodeTextBox.Text = sSubjectCode;
			this.Subject2NameTextBox.Text = sSubjectName;
		}

		/// <summary>
		/// Each direction change clears both amounts. "借" enables only debit and "贷" only credit.
		/// </summary>
		private void DirectionComboBox_TextChanged(object sender, System.EventArgs e)
		{
			this.DebitMoneyTextBox.Text = "";
			this.CreditMoneyTextBox.Text = "";
			this.DebitMoneyTextBox.Enabled = false;
			this.CreditMoneyTextBox.Enabled = false;
			string sDirection = this.DirectionComboBox.Text.Trim();
			switch (sDirection)
			{
				case "":
					break;
				case "借":
					this.DebitMoneyTextBox.Enabled = true;
					this.CreditMoneyTextBox.Enabled = false;
					break;
				case "贷":
					this.DebitMoneyTextBox.Enabled = false;
					this.CreditMoneyTextBox.Enabled = true;
					break;
			}

			// Type 余额 locks direction and both amounts. Closing types, and 期初余额 in journal mode,
			// lock the direction but open both amounts.
			if (TypeComboBox.Text.Trim() == "余额")
			{
				this.DirectionComboBox.Enabled = false;
				this.DebitMoneyTextBox.Enabled = false;
				this.CreditMoneyTextBox.Enabled = false;
			}
			else if ((strMode == "日记账" && TypeComboBox.Text.Trim() == "期初余额")
				|| (TypeComboBox.Text.Trim() == "日结" || TypeComboBox.Text.Trim() == "周结"
				|| TypeComboBox.Text.Trim() == "月结" || TypeComboBox.Text.Trim() == "季结"
				|| TypeComboBox.Text.Trim() == "年结" || TypeComboBox.Text.Trim() == "结账"
				|| TypeComboBox.Text.Trim() == "累计"))
			{
				this.DirectionComboBox.Enabled = false;
				this.DebitMoneyTextBox.Enabled = true;
				this.CreditMoneyTextBox.Enabled = true;
			}
		}

		/// <summary>
		/// A relation ID belongs to one type, so switching type discards the previous selection.
		/// </summary>
		private void RelationTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.RelationIDLabel.Text = "";
			this.RelationNameTextBox.Text = "";
		}

		/// <summary>
		/// Each type opens its own modal picker and copies its ID and name. The name is also copied
		/// into BalanceCompanyTextBox. An empty type returns, and an unlisted type does nothing.
		/// </summary>
		private void SelectRelationButton_Click(object sender, System.EventArgs e)
		{
			string sRelationID = "";
			string sRelationName = "";
			string sRelationType = "";
			string sTitle = "";

			sRelationType = this.RelationTypeComboBox.Text.Trim();
			switch (sRelationType)
			{
				case "":
					return;
				case "个人客户":
					sTitle = "选择个人客户";
					CustomerService.WinUI.Individual individualsite = new CustomerService.WinUI.Individual(sTitle);
					individualsite.ShowDialog(this);
					if (individualsite.boolSelect == false)
					{
						individualsite.Dispose();
						return;
					}
					sRelationID = individualsite.lblCustomerID.Text.Trim();
					sRelationName = individualsite.tbFullName.Text.Trim();
					this.RelationIDLabel.Text = sRelationID;
					this.RelationNameTextBox.Text = sRelationName;
					this.BalanceCompanyTextBox.Text = individualsite.tbFullName.Text.Trim();
					break;
				case "企业客户":
					sTitle = "选择企业客户";
					CustomerService.WinUI.Corporation corporationsite = new CustomerService.WinUI.Corporation(sTitle);
					corporationsite.ShowDialog(this);
					if (corporationsite.boolSelect == false)
					{
						corporationsite.Dispose();
						return;
					}
					sRelationID = corporationsite.lblCustomerID.Text.Trim();
					sRelationName = corporationsite.tbCorporationName.Text.Trim();
					this.RelationIDLabel.Text = sRelationID;
					this.RelationNameTextBox.Text = sRelationName;
					this.BalanceCompanyTextBox.Text = corporationsite.tbCorporationName.Text.Trim();
					break;
				case "供应商":
					sTitle = "选择供应商";
					StockProduct.WinUI.Vendor vendorsite = new EnterpriseResoursePlanning.StockProduct.WinUI.Vendor(sTitle);
					vendorsite.ShowDialog(this);
					if (vendorsite.boolSelect == false)
					{
						vendorsite.Dispose();
						return;
					}
					sRelationID = vendorsite.lblVendorID.Text.Trim();
					sRelationName = vendorsite.tbVendorName.Text.Trim();
					this.RelationIDLabel.Text = sRelationID;
					this.RelationNameTextBox.Text = sRelationName;
					this.BalanceCompanyTextBox.Text = vendorsite.tbVendorName.Text.Trim();
					break;
				case "联系单位":
					sTitle = "选择联系单位";
					OfficeAutomation.WinUI.Collective collectivesite = new OfficeAutomation.WinUI.Collective(sTitle, 0);
					collectivesite.ShowDialog(this);
					if (collectivesite.boolSelect == false)
					{
						collectivesite.Dispose();
						return;
					}
					sRelationID = collectivesite.CollectiveIDLabel.Text.Trim();
					sRelationName = collectivesite.tbCollectiveName.Text.Trim();
					this.RelationIDLabel.Text = sRelationID;
					this.RelationNameTextBox.Text = sRelationName;
					this.BalanceCompanyTextBox.Text = collectivesite.tbCollectiveName.Text.Trim();
					break;
				case "商品服务":
					sTitle = "选择商品服务";
					string sSelectTitle = "选择关联商品服务";
					int nMode = 0;
					StockProduct.WinUI.Product productsite = new EnterpriseResoursePlanning.StockProduct.WinUI.Product(sTitle, sSelectTitle, nMode, null);
					productsite.ShowDialog(this);
					if (productsite.boolSelect == false)
					{
						productsite.Dispose();
						return;
					}
					sRelationID = productsite.lblProductID.Text.Trim();
					sRelationName = productsite.tbProductName.Text.Trim();
					this.RelationIDLabel.Text = sRelationID;
					this.RelationNameTextBox.Text = sRelationName;
					this.BalanceCompanyTextBox.Text = productsite.tbProductName.Text.Trim();
					break;
				case "员工":
					sTitle = "选择员工";
					HumanResource.WinUI.Employee employeesite = new EnterpriseResoursePlanning.HumanResource.WinUI.Employee(sTitle);
					employeesite.ShowDialog(this);
					if (employeesite.boolSelect == false)
					{
						employeesite.Dispose();
						return;
					}
					sRelationID = employeesite.lblEmployeeID.Text.Trim();
					sRelationName = employeesite.tbFullName.Text.Trim();
					this.RelationIDLabel.Text = sRelationID;
					this.RelationNameTextBox.Text = sRelationName;
					this.BalanceCompanyTextBox.Text = employeesite.tbFullName.Text.Trim();
					break;
			}
		}

		/// <summary>
		/// Clears the type as well as the ID and name, unlike a type change.
		/// </summary>
		private void ClearRelationButton_Click(object sender, System.EventArgs e)
		{
			this.RelationTypeComboBox.Text = "";
			this.RelationIDLabel.Text = "";
			this.RelationNameTextBox.Text = "";
		}

	}
}
