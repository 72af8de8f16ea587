/*
 * Lists vouchers in a grid and, on each row entered, copies that row into the editing controls,
 * loads its detail lines and records who viewed it. Audit and delete actions call the voucher
 * business layer, then re-run the search, put the selection back on the same row position and
 * append a line to the current event's description. The search handlers build a filter from a date
 * criterion plus an optional column-equals or column-contains criterion, and keep the pieces in
 * the form fields strColumnName, strOtherColumnName and strCondition. intVoucherID, set on row
 * entry, is the key that the detail load, audit and delete steps all act on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;



namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
	public partial class Voucher : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs whenever the grid's current row changes, including after the audit and delete
        /// handlers move CurrentCell. Each cell is cast to the type its control needs, so VoucherID
        /// must hold an int, the two date cells DateTime values and the flag cells bool. A null or
        /// DBNull in any of those cells makes the cast throw.
        /// </summary>
        private void VoucherDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Sets intVoucherID first because LoadVoucherDetail and the access record at the end
			// of this method both read it.
			intVoucherID = (int)VoucherDataGridView.Rows[e.RowIndex].Cells["VoucherID"].Value;
            VoucherIDLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["VoucherID"].Value.ToString();
            CompanyIDLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            AccountIDLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();

			VoucherDateTimePicker.Value=(DateTime)VoucherDataGridView.Rows[e.RowIndex].Cells["VoucherDate"].Value;
			VoucherWordComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["VoucherWord"].Value.ToString();
            VoucherNumberTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["VoucherNumber"].Value.ToString();
			PeriodTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Period"].Value.ToString();
			TypeComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();
            // The type selector is locked once a stored voucher is shown, so its type can be seen
            // but not changed here.
            TypeComboBox.Enabled = false;

			RelationTypeComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["RelationType"].Value.ToString();
            RelationIDLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["RelationID"].Value.ToString();
			RelationNameTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["RelationName"].Value.ToString();
			BusinessNumberTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["BusinessNumber"].Value.ToString();
			BalanceCompanyTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["BalanceCompany"].Value.ToString();
			BalanceTypeComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["BalanceType"].Value.ToString();
			BalanceNumberTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["BalanceNumber"].Value.ToString();
			BalanceDateTimePicker.Value=(DateTime)VoucherDataGridView.Rows[e.RowIndex].Cells["BalanceDate"].Value;
			BillTypeComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["BillType"].Value.ToString();
			BillNumberTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["BillNumber"].Value.ToString();

            // A DBNull cell's ToString() is empty, so the cast is skipped and the value stays 0.
            // Zero is then shown as a blank box rather than "0.00". For example, a stored 12.5
            // displays as "12.50", and a null or 0 displays as "".
            decimal decQuantity = 0;
            if (VoucherDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value.ToString() != "") decQuantity = (decimal)VoucherDataGridView.Rows[e.RowIndex].Cells["Quantity"].Value;
            if (decQuantity != 0) QuantityTextBox.Text = decQuantity.ToString("N2"); else QuantityTextBox.Text = "";

			UnitComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Unit"].Value.ToString();

            decimal decPrice = 0;
            if (VoucherDataGridView.Rows[e.RowIndex].Cells["Price"].Value.ToString() != "") decPrice = (decimal)VoucherDataGridView.Rows[e.RowIndex].Cells["Price"].Value;
            if (decPrice != 0) PriceTextBox.Text = decPrice.ToString("N2"); else PriceTextBox.Text = "";

            // Same pattern as quantity and price: empty or zero amounts are left blank, and
            // anything else is shown with two decimals.
            decimal decMoneyQty = 0;
            if (VoucherDataGridView.Rows[e.RowIndex].Cells["MoneyQty"].Value.ToString() != "") decMoneyQty = (decimal)VoucherDataGridView.Rows[e.RowIndex].Cells["MoneyQty"].Value;
            if (decMoneyQty != 0) MoneyQtyTextBox.Text = decMoneyQty.ToString("N2"); else MoneyQtyTextBox.Text = "";

			CurrencyComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Currency"].Value.ToString();
            
            // The rate defaults to 1 rather than 0, and a rate of exactly 1 is shown as blank. So
            // only a non-trivial rate such as 6.8 appears in the box, as "6.80".
            decimal decCurrencyRate = 1;
            if (VoucherDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value.ToString () != "") decCurrencyRate = (decimal)VoucherDataGridView.Rows[e.RowIndex].Cells["CurrencyRate"].Value;
            if (decCurrencyRate != 1) CurrencyRateTextBox.Text = decCurrencyRate.ToString("N2"); else CurrencyRateTextBox.Text = "";

			// A boxed value can only be unboxed to its exact type, so the cell is unboxed as int
			// first and then widened to decimal for the NumericUpDown. The value must also lie
			// within the control's Minimum and Maximum, or setting Value throws.
			AccessoryNumericUpDown.Value=(decimal)(int)VoucherDataGridView.Rows[e.RowIndex].Cells["Accessory"].Value;
			DepartmentComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Department"].Value.ToString();
			HandlerComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Handler"].Value.ToString();
			DirectorComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Director"].Value.ToString();
			BursarComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Bursar"].Value.ToString();
			TreasurerComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Treasurer"].Value.ToString();
			FillinComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Fillin"].Value.ToString();
			CheckComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Check"].Value.ToString();
			TallyComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Tally"].Value.ToString();
			PostComboBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Post"].Value.ToString();
			DiscontinuedCheckBox.Checked=(bool)VoucherDataGridView.Rows[e.RowIndex].Cells["Discontinued"].Value;
			ExplainTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Explain"].Value.ToString();
			RemarkTextBox.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Remark"].Value.ToString();

			AuditedCheckBox.Checked=(bool)VoucherDataGridView.Rows[e.RowIndex].Cells["Audited"].Value;
			EligibilityCheckBox.Checked=(bool)VoucherDataGridView.Rows[e.RowIndex].Cells["Eligibility"].Value;
            AuditedDateLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["AuditedDate"].Value.ToString();
            AuditorLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Auditor"].Value.ToString();
            CreatedDateLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString();
            ModifiedDateLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
            AccessDateLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["AccessDate"].Value.ToString();
            CreatorLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Creator"].Value.ToString();
            MenderLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Mender"].Value.ToString();
            VisitorLabel.Text = VoucherDataGridView.Rows[e.RowIndex].Cells["Visitor"].Value.ToString();

			// Loads the detail lines for the voucher just entered, using the intVoucherID set at
			// the top of this method.
			LoadVoucherDetail();
            // Row IDs of 0 or less are not logged. The access record stores the current user's
            // full name against this voucher through the voucher business layer.
            if (intVoucherID > 0)
            {
                string strVisitor = this.strFullName;
                voucherdata.SetAccessVoucher(intVoucherID, strVisitor);
                vouchersys.AccessVoucher(voucherdata);
            }
		}

        /// <summary>
        /// Saves the current state of the Audited and Eligibility check boxes for the selected
        /// voucher, stamped with the current user as auditor. The check boxes are read as the user
        /// left them, so ticking them is the way to pass or fail a voucher.
        /// </summary>
        private void AuditingButton_Click(object sender, EventArgs e)
        {
            // Permission is checked before selection. An empty VoucherIDLabel, which RowEnter
            // fills, means no voucher row has been entered.
            if (bAllowAudit == false)
            {
                MessageBox.Show("您没有权限审核记账凭证！", "错误提示：");
            }
            else if (VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条记账凭证。", "错误提示：");
            }
            else
            {
                // The row position is kept because btnSearch_Click below reloads the grid, and the
                // same position is selected again afterwards.
                intRowIndex = this.VoucherDataGridView.CurrentRow.Index;

                bool boolAudited = AuditedCheckBox.Checked;
                bool boolEligibility = EligibilityCheckBox.Checked;

                string strAuditor = strFullName;
                voucherdata.SetAuditingVoucher(intVoucherID, boolAudited, boolEligibility, strAuditor);
                // Only a true result from AuditingVoucher counts as success. On false nothing is
                // refreshed and no event text is written.
                if (vouchersys.AuditingVoucher(voucherdata))
                {
                    MessageBox.Show("审核记账凭证成功！", "成功提示：");
                    btnSearch_Click(this, e);

                    // After the reload the grid may hold fewer rows. These two checks stop the
                    // reselect when the old index is no longer in range.
                    if (intRowIndex < 0) return;
                    if (intRowIndex >= this.VoucherDataGridView.RowCount) return;
                    this.VoucherDataGridView.Rows[intRowIndex].Selected = true;
                    this.VoucherDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                    // Setting CurrentCell moves the current row, which raises RowEnter and refills
                    // the form from the reloaded row. The voucher number used in the event text
                    // below therefore comes from the row now at that position.
                    this.VoucherDataGridView.CurrentCell = this.VoucherDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];

                    // The event line starts with a line break and the time of day, so repeated
                    // actions stack as separate timed lines under the same event ID.
                    strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 审核 记账凭证 " + VoucherNumberTextBox.Text.Trim() + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (CurrentEvent.UpdateEventByID() == false)
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                    }
                }
                else
                {
                    MessageBox.Show("审核记账凭证失败！", "错误提示：");
                }
            }
        }

        /// <summary>
        /// Deletes the selected voucher after a Yes/No confirmation, logs the deletion and reloads
        /// the list with the selection kept near the deleted row.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (bAllowDelete == false)
            {
                MessageBox.Show("您没有权限删除记账凭证！", "错误提示：");
            }
            else if (VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条记账凭证。", "错误提示：");
            }
            else if (AuditedCheckBox.Checked == true && EligibilityCheckBox.Checked == true)
            {
                MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
            }
            else
            {
                intRowIndex = this.VoucherDataGridView.CurrentRow.Index;

                string strMessage = "您真的要删除当前选择的记账凭证 " + VoucherNumberTextBox.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";
                string strCaption = "删除确认";
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                // Yes is the default button. Only a No answer returns without deleting.
                DialogResult dr = MessageBox.Show(this, strMessage, strCaption, messageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.No)
                {
                    return;
                }

                voucherdata.SetDeleteVoucher(intVoucherID);
                if (!vouchersys.DeleteVoucher(voucherdata))
                {
                    MessageBox.Show("删除记账凭证 " + VoucherNumberTextBox.Text.Trim() + " 失败！", "错误提示：");
                }
                else
                {
                    MessageBox.Show("删除记账凭证 " + VoucherNumberTextBox.Text.Trim() + " 成功！", "成功提示：");

                    // The event text is built while VoucherNumberTextBox still holds the deleted
                    // voucher's number, ahead of the reload and re-initialisation below.
                    this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 记账凭证 " + VoucherNumberTextBox.Text.Trim() + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (CurrentEvent.UpdateEventByID() == false)
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                    }
                    // Re-runs the current search so the deleted row disappears, then resets the
                    // editing controls through InitializeVoucher.
                    btnSearch_Click(this, e);
                    InitializeVoucher();

                    // If the deleted row was the last one, the saved index now points past the
                    // end, so it steps back one. For example, with 5 rows and index 4 deleted, 4
                    // rows remain (0–3) and the index becomes 3. With 1 row and index 0 deleted,
                    // the index becomes -1 and the next check returns.
                    if (intRowIndex > this.VoucherDataGridView.Rows.Count - 1) intRowIndex--;
                    if (intRowIndex < 0) return;
                    if (intRowIndex >= this.VoucherDataGridView.RowCount) return;
                    this.VoucherDataGridView.Rows[intRowIndex].Selected = true;
                    this.VoucherDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                    // Clearing CurrentCell first makes the next assignment a real change even when
                    // the same cell position is chosen again, so RowEnter fires for the row that
                    // now sits there.
                    this.VoucherDataGridView.CurrentCell = null;
                    this.VoucherDataGridView.CurrentCell = this.VoucherDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];
                }
            }
        }

        /// <summary>
        /// Keeps the splitter 40 pixels below the search button's top edge. For example, a button
        /// at Y 12 gives a splitter distance of 52. The handler runs whenever the button is moved,
        /// including by cbSearchOperator case 2.
        /// </summary>
        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            this.splitContainer2.SplitterDistance = this.btnSearch.Location.Y + 40;
        }

        /// <summary>
        /// Index 0 selects a date search on VoucherDate and shows the operator list and
        /// extra-column picker. Index 1 means no date condition and hides every search input. Other
        /// indexes only clear strColumnName.
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbSearchColumn.SelectedIndex)
            {
                case 0:
                    strColumnName = "VoucherDate";
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    // After Items.Clear the selection is -1, so selecting 0 is a change. That
                    // change raises cbSearchOperator_SelectedIndexChanged, which shows the
                    // matching date input.
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;

                    lblOtherOption.Visible = false;
                    cbOtherColumn.Visible = true;
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    strColumnName = "";
                    cbSearchOperator.Visible = false;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;

                    lblOtherOption.Visible = false;
                    cbOtherColumn.Visible = false;
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                default:
                    strColumnName = "";
                    break;
            }
        }

        /// <summary>
        /// Reacts only while the date search column is chosen. Operator 0 is a single day, 1 is a
        /// recent period picked from a list, and 2 is an explicit start-to-end range.
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSearchColumn.SelectedIndex == 0)
            {
                switch (cbSearchOperator.SelectedIndex)
                {
                    case 0:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 1:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = true;
                        cbSearchValue.Items.Clear();
                        cbSearchValue.Items.Add("一星期");
                        cbSearchValue.Items.Add("当月");
                        cbSearchValue.SelectedIndex = 0;
                        dtpSearchDate.Visible = false;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 2:
                        // Moving the button raises btnSearch_LocationChanged. That handler reuses
                        // the button's Y, so only the horizontal layout changes here.
                        btnSearch.Location = new Point(398, btnSearch.Location.Y);
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        DateTime dtmNow = DateTime.Now;
                        // The range defaults to all of today, from 00:00:00 to 23:59:59. It uses
                        // the full-time format so the user can narrow it down to the second.
                        DateTime dtmB = new DateTime(dtmNow.Year, dtmNow.Month, dtmNow.Day, 0, 0, 0);
                        DateTime dtmE = new DateTime(dtmNow.Year, dtmNow.Month, dtmNow.Day, 23, 59, 59);
                        dtpSearchDate.Value = dtmB;
                        lblTo.Visible = true;
                        dtpEndDate.Visible = true;
                        dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpEndDate.Value = dtmE;
                        break;
                }
            }
        }

        /// <summary>
        /// Two passes over the same index: the first switch sets up the value input (a fixed word
        /// list, a text box, departments or employee names), and the second sets strOtherColumnName
        /// for btnSearch_Click. The name is first reset to "" in every case and only set at the
        /// end, so both switches must keep the same index order.
        /// </summary>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intIndex = cbOtherColumn.SelectedIndex;

            switch (intIndex)
            {
                case 0:
                    strOtherColumnName = "";
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    // The data source is cleared before Items.Clear, because WinForms will not let
                    // the Items collection be changed while a DataSource is bound.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // The list starts with a blank entry, and that blank is selected by default
                    // below.
                    cbOtherColumnValue.Items.Add("");
                    cbOtherColumnValue.Items.Add("记");
                    cbOtherColumnValue.Items.Add("收");
                    cbOtherColumnValue.Items.Add("付");
                    cbOtherColumnValue.Items.Add("转");
                    cbOtherColumnValue.Items.Add("现");
                    cbOtherColumnValue.Items.Add("银");
                    cbOtherColumnValue.Items.Add("现收");
                    cbOtherColumnValue.Items.Add("现付");
                    cbOtherColumnValue.Items.Add("银收");
                    cbOtherColumnValue.Items.Add("银付");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 2:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 3:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 4:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "包含";
                    tbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 5:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 6:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // Loads the company's departments, adds a blank row with ID, parent and serial
                    // 0, and binds the list sorted by SerialNumber. The serial of 0 places the
                    // blank row ahead of any department with a larger serial. Display shows
                    // DepartmentName and the bound value is DepartmentID.
                    DepartmentData deptdata = new DepartmentData();
                    DepartmentSystem deptsys = new DepartmentSystem();
                    DataSet ds = new DataSet();
                    DataView dv = new DataView();
                    deptdata.SetLoadDepartment(intCompanyID, 0);
                    ds = deptsys.GetDepartment(deptdata);
                    dv = ds.Tables["Department"].DefaultView;
                    DataRow dr = ds.Tables["Department"].NewRow();
                    dr["DepartmentID"] = "0";
                    dr["ParentID"] = "0";
                    dr["SerialNumber"] = "0";
                    dr["DepartmentName"] = "";
                    ds.Tables["Department"].Rows.Add(dr);
                    dv.Sort = "SerialNumber ASC";
                    cbOtherColumnValue.DataSource = dv;
                    cbOtherColumnValue.DisplayMember = "DepartmentName";
                    cbOtherColumnValue.ValueMember = "DepartmentID";
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 7:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // Employee full names fill the list behind a blank first entry. The array is
                    // one slot longer than the employee count, so with 3 employees it holds "",
                    // then the three names in slots 1–3. Cases 8 to 13 repeat this load for the
                    // other person columns.
                    DataSet ds7 = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref ds7);

                    int eCount7 = ds7.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj7 = new object[eCount7];
                    obj7[0] = "";
                    for (int i = 0; i < eCount7 - 1; i++)
                    {
                        obj7[i + 1] = ds7.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj7);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 8:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet dsff = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsff);

                    int eCount = dsff.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj = new object[eCount];
                    obj[0] = "";
                    for (int i = 0; i < eCount - 1; i++)
                    {
                        obj[i + 1] = dsff.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 9:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet ds9 = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref ds9);

                    int eCount9 = ds9.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj9 = new object[eCount9];
                    obj9[0] = "";
                    for (int i = 0; i < eCount9 - 1; i++)
                    {
                        obj9[i + 1] = ds9.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj9);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 10:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet ds10 = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref ds10);

                    int eCount10 = ds10.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj10 = new object[eCount10];
                    obj10[0] = "";
                    for (int i = 0; i < eCount10 - 1; i++)
                    {
                        obj10[i + 1] = ds10.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj10);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 11:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet ds11 = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref ds11);

                    int eCount11 = ds11.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj11 = new object[eCount11];
                    obj11[0] = "";
                    for (int i = 0; i < eCount11 - 1; i++)
                    {
                        obj11[i + 1] = ds11.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj11);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 12:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet ds12 = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref ds12);

                    int eCount12 = ds12.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj12 = new object[eCount12];
                    obj12[0] = "";
                    for (int i = 0; i < eCount12 - 1; i++)
                    {
                        obj12[i + 1] = ds12.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj12);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 13:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet ds13 = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref ds13);

                    int eCount13 = ds13.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] obj13 = new object[eCount13];
                    obj13[0] = "";
                    for (int i = 0; i < eCount13 - 1; i++)
                    {
                        obj13[i + 1] = ds13.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(obj13);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    break;
                default:
                    break;
            }

            // Maps the picker index to the voucher column it filters on. Index 0 leaves the name
            // empty, and indexes past 13 leave it as the first switch reset it.
            switch (intIndex)
            {
                case 0:
                    strOtherColumnName = "";
                    break;
                case 1:
                    strOtherColumnName = "VoucherWord";
                    break;
                case 2:
                    strOtherColumnName = "VoucherNumber";
                    break;
                case 3:
                    strOtherColumnName = "BusinessNumber";
                    break;
                case 4:
                    strOtherColumnName = "BalanceCompany";
                    break;
                case 5:
                    strOtherColumnName = "BalanceNumber";
                    break;
                case 6:
                    strOtherColumnName = "Department";
                    break;
                case 7:
                    strOtherColumnName = "Handler";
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds strCondition from the date criterion, optionally adds the extra-column
        /// criterion, then reloads the grid and shows the row count.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            int intIndex = cbSearchColumn.SelectedIndex;
            if (intIndex < 0)
            {
                MessageBox.Show("请选择搜索类别！");
                return;
            }

            switch (intIndex)
            {
                // Each date branch produces "VoucherDate>='start' and VoucherDate<='end'" with
                // both bounds inclusive. A single day D gives D 00:00:00 through D 23:59:59.
                case 0:
                    if (cbSearchOperator.SelectedIndex == 0)
                    {
                        strCondition = strColumnName + ">='" + dtpSearchDate.Value.ToString("yyyy-MM-dd 00:00:00")
                            + "' and " + strColumnName + "<='" + dtpSearchDate.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 1 && cbSearchValue.SelectedIndex == 0)
                    {
                        // "One week" runs from seven days before today at 00:00:00 to today at
                        // 23:59:59, so it covers eight calendar days inclusive.
                        DateTime dtmWeek = DateTime.Today.AddDays(-7);
                        strCondition = strColumnName + ">='" + dtmWeek.ToString("yyyy-MM-dd 00:00:00")
                            + "' and " + strColumnName + "<='" + DateTime.Today.ToString("yyyy-MM-dd 23:59:59") + "'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 1 && cbSearchValue.SelectedIndex == 1)
                    {
                        DateTime dtmNow = DateTime.Now;
                        // "This month" runs from the first of the current month at 00:00:00 to the
                        // end of today.
                        DateTime dtmMonth = new DateTime(dtmNow.Year, dtmNow.Month, 1, 0, 0, 0);
                        strCondition = strColumnName + ">='" + dtmMonth.ToString("yyyy-MM-dd 00:00:00")
                            + "' and " + strColumnName + "<='" + DateTime.Today.ToString("yyyy-MM-dd 23:59:59") + "'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 2)
                    {
                        // The range uses both pickers' full date and time as entered, so a start
                        // later than the end yields an empty result rather than an error.
                        strCondition = strColumnName + ">='" + dtpSearchDate.Value.ToString("yyyy-MM-dd HH:mm:ss")
                            + "' and " + strColumnName + "<='" + dtpEndDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else
                    {
                        strCondition = "";
                    }
                    break;
                case 1:
                    strCondition = "";
                    break;
                default:
                    MessageBox.Show("请选择搜索类别！");
                    return;
            }

            int intIndex1 = cbOtherColumn.SelectedIndex;
            // The extra criterion is added only when a date condition was built, a column other
            // than index 0 is picked and the picker's text is not blank. With search column 1,
            // strCondition is "" and no extra criterion is added.
            if (strCondition != "" && intIndex1 > 0 && cbOtherColumn.Text.Trim() != "")
            {
                switch (intIndex1)
                {
                    case 0:
                        strOtherCondition = "";
                        break;
                    case 1:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        // Single quotes in the value are doubled before it is wrapped in quotes,
                        // so a value a'b becomes 'a''b'. A blank list entry here produces a test
                        // for an empty string.
                        strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                        break;
                    case 2:
                    case 3:
                    case 5:
                        // Free-text columns add an equality test only when the text box is not
                        // blank. Otherwise strOtherCondition is "" and nothing is appended.
                        if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + "='" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                        else strOtherCondition = "";
                        break;
                    case 4:
                        // Column 4 matches on a substring: the trimmed text is wrapped in % on
                        // both sides of a like pattern.
                        if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + " like '%" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "%'";
                        else strOtherCondition = "";
                        break;
                    default:
                        strOtherCondition = "";
                        break;
                }
                if (strCondition != "" && strOtherCondition != "") strCondition = strCondition + " and " + strOtherCondition;
            }
            // Reloads the grid after strCondition has been set. An empty result resets the editing
            // controls so they do not keep showing a voucher that is no longer listed.
            LoadVoucher();
            if (VoucherDataGridView.RowCount == 0) InitializeVoucher();
            lblResult.Text = VoucherDataGridView.RowCount.ToString() + " 条记录";
        }

        /// <summary>
        /// Closes as a selection only when a voucher row has been entered. boolSelect records
        /// whether the form ended with a choice.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条记账凭证。", "错误提示：");
            }
            else
            {
                boolSelect = true;
                this.Close();
            }
        }

        /// <summary>
        /// Closes without a choice by clearing boolSelect first.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            this.Close();
        }

        #region 处理记账凭证明细

        /// <summary>
        /// Clears the selected detail ID and the totals text. It does not touch the detail grid
        /// itself.
        /// </summary>
        private void InitializeVoucherDetail()
        {
            intDetailID = 0;
            DetailIDLabel.Text = "";
            TotalLabel.Text = "";
        }

        /// <summary>
        /// Loads the detail lines of intVoucherID into the detail grid and totals them. When the
        /// voucher grid is empty, -1 is passed instead, so the load is asked for a voucher ID that
        /// is never a real row key, and the detail fields are cleared first.
        /// </summary>
        private void LoadVoucherDetail()
        {
            int intVoucherID1 = 0;
            if (VoucherDataGridView.RowCount == 0)
            {
                intVoucherID1 = -1;
                InitializeVoucherDetail();
            }
            else
				intVoucherID1 = intVoucherID;

			// Detail rows come back in a table named AccountBook, and the grid is bound to that
			// table's default view.
			voucherDetaildata.SetLoadVoucherDetail(intVoucherID1);
			vdds = voucherDetailsys.GetVoucherDetail(voucherDetaildata);

			vddv=vdds.Tables["AccountBook"].DefaultView;
			DetailDataGridView.DataSource=vddv;

			decimal decDebitTotal=0;
			decimal decCreditTotal=0;
			// Sums over the underlying table's rows, not the view, so any filter on the view does
			// not change the totals. Each DebitMoney and CreditMoney must be a non-null decimal,
			// or the cast throws.
			foreach(DataRow dr in vddv.Table.Rows)
			{
				decDebitTotal+=(decimal)dr["DebitMoney"];
				decCreditTotal+=(decimal)dr["CreditMoney"];
			}
			// "C2" formats as currency with two decimals in the current culture before the amounts
			// are placed in the totals label.
			strDebitTotal=decDebitTotal.ToString("C2");
			strCreditTotal=decCreditTotal.ToString("C2");
			TotalLabel.Text="合计：借方金额："+strDebitTotal+"元，贷方金额："+strCreditTotal+"元。";
			// The balance box is ticked only when debit and credit totals match exactly. For
			// example, debits 100 + 50 against one credit of 150 are balanced, while 150 against
			// 149.99 are not.
			if(decDebitTotal==decCreditTotal)
				BalanceCheckBox.Checked=true;
			else
				BalanceCheckBox.Checked=false;
		}

		#endregion
	}
}
