/*
 * Audits, deletes and searches account book entries on the AccountBook form, and drives the
 * controls that build the search. Audit and delete each check a permission flag and a loaded
 * detail ID, then pass intDetailID to the business layer through accountBookdata. On success they
 * rerun btnSearch_Click to reload the grid, try to reselect the row saved in intRowIndex, and
 * append a timestamped line to the current event through CurrentEvent. The search controls share
 * state through form fields. cbSearchColumn and cbSearchOperator set strColumnName and the date
 * pickers, tbSubject_Enter puts a subject code in lblSubjectID.Tag, and
 * cbOtherColumn_SelectedIndexChanged sets strOtherColumnName and fills the value controls, which
 * tbOtherColumnValue_Enter may fill from a picker dialog. btnSearch_Click joins all of these into
 * strCondition, calls LoadDetail and shows the row count, so the field choices must be made before
 * the search runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class AccountBook : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the audited and eligibility flags for the loaded entry, with strFullName as
        /// auditor. Both flags are sent as the boxes show them, so an unchecked box sends false and
        /// any of the four combinations can be saved. On success the grid is reloaded, the saved
        /// row is reselected if it still exists, and a line is appended to the current event. On
        /// failure only a message is shown and nothing else changes.
        /// </summary>
        private void AuditingButton_Click(object sender, EventArgs e)
        {
            // The permission check comes first, so a user without audit rights gets this message
            // even when no entry is selected.
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核" + strMode + "！", "错误提示");
                return;
            }

            // An empty DetailIDLabel means no entry is loaded in the detail area. The entry that
            // is actually sent is named by the intDetailID field, not by this label's text.
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strMode + "。", "错误提示");
                return;
            }

            // The row index is captured before the search reloads the grid, so the same position
            // can be reselected afterwards.
            intRowIndex = AccountBookDataGridView.CurrentRow.Index;

            // Both flags are read straight from the checkboxes at click time, so whatever is
            // ticked in the detail area is what gets stored, whether or not it was saved before.
            bool bAudited = AuditedCheckBox.Checked;
            bool bEligibility = EligibilityCheckBox.Checked;

            // The auditor name comes from the strFullName field, not from any control on this
            // form.
            string strAuditor = strFullName;


            // SetAuditingAccountBook loads the ID, both flags and the auditor into
            // accountBookdata, and the next line passes that same object to the business layer.
            // The two calls must stay in this order.
            accountBookdata.SetAuditingAccountBook(intDetailID, bAudited, bEligibility, strAuditor);

            // Only a true result counts as success. Any other result skips the reload, the
            // reselection and the event text, and only the failure message is shown.
            if (accountBooksys.AuditingAccountBook(accountBookdata) == true)
            {
                MessageBox.Show("审核" + strMode + "成功！", "成功提示");
                // The reload reuses the search settings currently on screen, so the grid keeps its
                // filter. If no search category is selected, btnSearch_Click shows its prompt and
                // returns without reloading, and the checks below then work on the unchanged grid.
                btnSearch_Click(this, e);

                // The refreshed grid may have fewer rows, so the saved index is checked against
                // the new row count before use.
                if (intRowIndex < 0) return;
                // Either return also skips the event append further down, so the event description
                // is extended only when the saved row still exists in the reloaded grid.
                if (intRowIndex >= AccountBookDataGridView.RowCount) return;

                // Selecting the row and the cell at column index 2 highlights them. This is
                // separate from the current-cell change that follows.
                AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                AccountBookDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                // Setting CurrentCell moves the current row to the saved position and scrolls it
                // into view.
                AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];

                // The CRLF prefix and timestamp let each action append as its own line in the
                // event description.
                this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 审核 " + strMode + " " + VoucherNumberTextBox.Text.Trim() + "。";
                // SetUpdateEvent stores intEventID and the new text, and UpdateEventByID then
                // writes them, so this pair must run in this order.
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() != true)
                {
                    // A failed event update only shows a message. The audit has already been
                    // stored by this point and is not undone.
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                    return;
                }

            }
            else
                MessageBox.Show("审核" + strMode + "失败！", "错误提示");

        }

        /// <summary>
        /// Deletes the loaded entry after four checks in a fixed order: permission, selection, the
        /// audited-and-eligible lock and the ledger posting rule. A Yes/No confirmation follows.
        /// The first check that fails shows its message and stops. After a successful delete, the
        /// event text is appended, the grid is reloaded, the detail fields are reset and a
        /// neighbouring row is reselected.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + strMode + "！", "错误提示");
                return;
            }

            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strMode + "。", "错误提示");
                return;
            }

            // An entry that is both audited and marked eligible is locked against deletion.
            if (AuditedCheckBox.Checked == true && EligibilityCheckBox.Checked == true)
            {
                // The lock is read from the two checkboxes on screen, so it follows what the
                // detail area currently shows for the loaded entry.
                MessageBox.Show("此" + strMode + "已经审核合格，不能修改！", "错误提示");
                return;
            }

            // In ledger mode, posting-type entries come from voucher details. They can only be
            // removed there.
            if (strMode == "分类账" && TypeComboBox.Text.Trim() == "记账")
            {
                MessageBox.Show("不能在此删除记账，必须在记账凭证里删除凭证明细。", "错误提示");
                return;
            }

            // The index is saved before the grid reloads.
            intRowIndex = AccountBookDataGridView.CurrentRow.Index;
            // The voucher number comes from the detail text box, which still shows the entry being
            // deleted at this point.
            string strMessage = "您真的要删除当前选择的" + strMode + " " + VoucherNumberTextBox.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";

            string strTitle = "删除确认";
            System.Windows.Forms.MessageBoxButtons button = MessageBoxButtons.YesNo;
            DialogResult result;

            // With YesNo buttons, MessageBoxDefaultButton.Button1 makes Yes the default, so
            // pressing Enter confirms the delete.
            result = MessageBox.Show(this, strMessage, strTitle,
                button, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            // Only an explicit No stops here. Yes falls through to the delete below.
            if (result == DialogResult.No)
            {
                return;
            }

            // As with auditing, the entry is named by intDetailID, loaded into accountBookdata,
            // and that object is passed to DeleteAccountBook on the next line.
            accountBookdata.SetDeleteAccountBook(intDetailID);

            if (accountBooksys.DeleteAccountBook(accountBookdata) != true)
            {
                // On failure nothing else changes. The grid, the detail fields and the event
                // description keep their current state.
                MessageBox.Show("删除" + strMode + " " + VoucherNumberTextBox.Text.Trim() + " 失败！", "错误提示");
            }
            else
            {
                MessageBox.Show("删除" + strMode + " " + VoucherNumberTextBox.Text.Trim() + " 成功！", "成功提示");

                // The event text is built here, while VoucherNumberTextBox still shows the deleted
                // entry, because the reload and InitializeAccountBook come after it.
                this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 " + strMode + " " + VoucherNumberTextBox.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                // Unlike the audit handler, a failed event update here does not return. The grid
                // is still reloaded and a row reselected.
                if (CurrentEvent.UpdateEventByID() != true)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }

                // Rerunning the search with the current filter drops the deleted entry from the
                // grid. If no rows remain, btnSearch_Click also resets the detail fields.
                btnSearch_Click(this, e);

                // The detail fields are cleared so the deleted entry no longer shows as selected.
                InitializeAccountBook();

                // If the deleted row was the last one, the index steps back one row. For example,
                // with 5 rows, deleting index 4 leaves 4 rows, so the index becomes 3.
                if (intRowIndex > AccountBookDataGridView.Rows.Count - 1) intRowIndex--;
                // For example, with one row at index 0, deleting it leaves 0 rows. The step above
                // turns the index into -1, and this return leaves no row selected.
                if (intRowIndex < 0) return;
                if (intRowIndex >= AccountBookDataGridView.RowCount) return;

                // The row and its cell at column index 2 are highlighted before the current cell
                // is moved, the same steps used after an audit.
                AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                AccountBookDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                // Clearing CurrentCell first makes the next assignment a real change of the
                // current cell, even when the reload already left the current cell on that
                // position.
                AccountBookDataGridView.CurrentCell = null;
                AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];
            }
        }


        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            // The splitter follows the search button, keeping a 40-pixel margin below the button's
            // top edge.
            splitContainer2.SplitterDistance = btnSearch.Location.Y + 40;
        }


        /// <summary>
        /// This switches the search controls between date-based search (index 0) and all entries
        /// (index 1). Clearing the subject fields prevents a hidden subject filter from being left
        /// over.
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is date search and index 1 lists every entry. The subject and other-field
            // controls are cleared in both cases, so no filter from a previous mode survives a
            // switch.
            switch (cbSearchColumn.SelectedIndex)
            {
                case 0:
                    // btnSearch_Click builds every date condition on strColumnName, so this must
                    // be set before a date search runs.
                    strColumnName = "VoucherDate";
                    cbSearchOperator.Visible = true;
                    // The three operators are added in a fixed order.
                    // cbSearchOperator_SelectedIndexChanged and btnSearch_Click both test them as
                    // indexes 0, 1 and 2, so the order must not change.
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    // After Items.Clear the index is -1, so setting it to 0 is a change and raises
                    // cbSearchOperator's SelectedIndexChanged event.
                    cbSearchOperator.SelectedIndex = 0;
                    // In date mode only the single date picker starts visible. The free-text key
                    // and the value list stay hidden, matching the first operator.
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    // The subject and other-field controls are shown only in date mode, because
                    // btnSearch_Click appends those filters only to a date condition.
                    lblSubject.Visible = true;
                    lblSubjectID.Text = "";
                    lblSubjectID.Tag = "";
                    tbSubject.Visible = true;
                    tbSubject.Text = "";
                    tbSubject.Tag = "";
                    lblOtherOption.Visible = true;
                    cbOtherColumn.Visible = true;
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    // With strColumnName empty and every filter control hidden, btnSearch_Click
                    // builds no condition in this mode.
                    strColumnName = "";
                    cbSearchOperator.Visible = false;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    lblSubject.Visible = false;
                    lblSubjectID.Text = "";
                    lblSubjectID.Tag = "";
                    tbSubject.Visible = false;
                    tbSubject.Text = "";
                    tbSubject.Tag = "";
                    lblOtherOption.Visible = false;
                    cbOtherColumn.Visible = false;
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                default:
                    // Any other index, including -1 when nothing is selected, only empties
                    // strColumnName and leaves control visibility as it was.
                    strColumnName = "";
                    break;
            }

        }

        /// <summary>
        /// The search controls are swapped only while date search is active. The value list is
        /// rebuilt on each change, with "one week" selected first.
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Outside date mode this handler does nothing, because the operator controls are
            // hidden there.
            if (cbSearchColumn.SelectedIndex == 0)
            {
                switch (cbSearchOperator.SelectedIndex)
                {
                    // Equals mode shows one date with its weekday. btnSearch_Click widens that
                    // date to the whole day, so no time is shown.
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
                        // Recent mode lists two spans. btnSearch_Click reads index 0 as the last
                        // seven days and index 1 as the current month.
                        cbSearchValue.Visible = true;
                        cbSearchValue.Items.Clear();
                        cbSearchValue.Items.Add("一星期");
                        cbSearchValue.Items.Add("当月");
                        // The list is rebuilt on each change, so selecting index 0 always starts
                        // the recent mode at one week.
                        cbSearchValue.SelectedIndex = 0;
                        dtpSearchDate.Visible = false;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 2:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        // Range mode shows times as well as dates, because btnSearch_Click uses
                        // both pickers' full values, time included.
                        dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";

                        DateTime datetimenow = System.DateTime.Now;

                        // The range mode defaults to the whole of today, from 00:00:00 to
                        // 23:59:59.
                        DateTime dtBegin = new DateTime(datetimenow.Year, datetimenow.Month, datetimenow.Day, 0, 0, 0);
                        DateTime dtEnd = new DateTime(datetimenow.Year, datetimenow.Month, datetimenow.Day, 23, 59, 59);

                        // Both pickers are overwritten here, so switching to range mode discards
                        // any range entered earlier. For example, at 14:30 on the 10th the range
                        // opens as the 10th 00:00:00 to the 10th 23:59:59.
                        dtpSearchDate.Value = dtBegin;

                        lblTo.Visible = true;
                        dtpEndDate.Visible = true;
                        dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpEndDate.Value = dtEnd;
                        break;
                }
            }
        }

        /// <summary>
        /// 科目选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSubject_Enter(object sender, EventArgs e)
        {
            // This opens the subject picker whenever the box is entered. Canceling leaves the
            // previous subject unchanged. The subject code goes into lblSubjectID.Tag, where the
            // search reads it as a prefix.
            string strTitle = "选择科目";

            Subject subject = new Subject(strTitle, 0, 0);
            // The dialog is modal, so the code below runs only after it closes. boolSelect then
            // tells a choice apart from a cancel.
            subject.ShowDialog(this);

            if (subject.boolSelect == false)
            {
                subject.Dispose();
                return;
            }

            string strSubjectID = subject.SubjectIDLabel.Text.Trim();
            string strSubjectCode = subject.SubjectCodeTextBox.Text.Trim();
            string strSubjectName = subject.SubjectNameTextBox.Text.Trim();
            string strItemDirection = subject.DirectionComboBox.Text.Trim();

            lblSubject.Tag = subject.ParentIDLabel.Text.Trim();
            // lblSubjectID.Text gets the subject ID and its Tag gets the code. btnSearch_Click
            // adds the subject filter only when both are non-empty and tbSubject also has text.
            lblSubjectID.Text = strSubjectID;
            lblSubjectID.Tag = strSubjectCode;
            // The box shows the code and the name separated by a space, such as "1002 Bank
            // deposits", while the search reads only the code from the Tag.
            tbSubject.Text = strSubjectCode + " " + strSubjectName;
            tbSubject.Tag = strItemDirection;

        }

        /// <summary>
        /// The first switch sets up the value controls for the chosen field, and the second sets
        /// the column expression used by the search.
        /// </summary>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is read once and used by both switches, so both see the same choice even
            // if the selection changes during the handler.
            int iSelectedIndex = cbOtherColumn.SelectedIndex;

            #region
            switch (iSelectedIndex)
            {
                // Index 0 means no extra filter. Every value control is hidden and emptied, and
                // btnSearch_Click skips the field filter for an index of 0 or less.
                case 0:
                    strOtherColumnName = "";

                    lblEqual.Visible = false;
                    // Each case empties lblID, so an ID picked for one field never carries over to
                    // another field.
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 1:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    // Voucher word uses a fixed list. btnSearch_Click compares the VoucherWord
                    // column with the selected item's text.
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Text = "";

                    // DataSource is cleared before Items.Clear, because a WinForms ComboBox throws
                    // when its Items are changed while it is data-bound.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();

                    // The leading empty item is selected by default.
                    cbOtherColumnValue.Items.Add("");
                    cbOtherColumnValue.Items.Add("记");
                    cbOtherColumnValue.Items.Add("收");
                    cbOtherColumnValue.Items.Add("付");
                    cbOtherColumnValue.Items.Add("转");
                    cbOtherColumnValue.Items.Add("现");
                    cbOtherColumnValue.Items.Add("银");
                    cbOtherColumnValue.Items.Add("现付");
                    cbOtherColumnValue.Items.Add("现收");
                    cbOtherColumnValue.Items.Add("银收");
                    cbOtherColumnValue.Items.Add("银付");

                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                // Voucher number is typed freely, as are cases 10, 11 and 12.
                // tbOtherColumnValue_Enter opens no picker for these fields.
                case 2:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                // Cases 3 to 8 and 13 also show the text box, but its value is filled by the
                // picker that tbOtherColumnValue_Enter opens. The search uses the ID that picker
                // stores in lblID, not the typed text.
                case 3:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 4:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 5:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 6:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 7:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 8:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                // Business type uses a fixed list with a leading blank item, and the search
                // compares BusinessType with the selected text.
                case 9:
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

                    cbOtherColumnValue.Items.Add("");
                    cbOtherColumnValue.Items.Add("采购订单");
                    cbOtherColumnValue.Items.Add("采购退货");
                    cbOtherColumnValue.Items.Add("销售订单");
                    cbOtherColumnValue.Items.Add("销售退货");
                    cbOtherColumnValue.Items.Add("企业合同");
                    cbOtherColumnValue.Items.Add("工资发放");

                    cbOtherColumnValue.SelectedIndex = 0;

                    break;
                case 10:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                // Only this field shows the "包含" label, matching the like '%...%' test that
                // btnSearch_Click builds for it. Every other field uses an exact comparison.
                case 11:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "包含";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 12:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                case 13:
                    strOtherColumnName = "";

                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";
                    break;
                // Departments are loaded from the business layer for intCompanyID each time this
                // field is chosen, so the list reflects the current data.
                case 14:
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

                    //加载部门信息----------------------------------------------------
                    EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData departmentdata = new EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData();
                    EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem departmentsystem = new EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem();
                    DataSet myDataSet = new DataSet();
                    DataView myDataView = new DataView();

                    departmentdata.SetLoadDepartment(intCompanyID, 0);
                    myDataSet = departmentsystem.GetDepartment(departmentdata);

                    // The view is the table's DefaultView, so the blank row added to the table
                    // below also appears in it.
                    myDataView = myDataSet.Tables["Department"].DefaultView;

                    // A blank department with ID 0 and SerialNumber 0 is added to the table. It
                    // sorts first, so index 0 is an empty choice.
                    DataRow dr = myDataSet.Tables["Department"].NewRow();
                    dr["DepartmentID"] = "0";
                    dr["ParentID"] = "0";
                    dr["SerialNumber"] = "0";
                    dr["DepartmentName"] = "";
                    myDataSet.Tables["Department"].Rows.Add(dr);

                    myDataView.Sort = "SerialNumber ASC";

                    // The view is bound after the blank row is added, so that row appears in the
                    // list.
                    cbOtherColumnValue.DataSource = myDataView;
                    // DisplayMember is the department name, and the search reads
                    // cbOtherColumnValue.Text. The filter therefore compares the Department column
                    // with the name, not with DepartmentID.
                    cbOtherColumnValue.DisplayMember = "DepartmentName";
                    cbOtherColumnValue.ValueMember = "DepartmentID";

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //---------------------------------------------------------加载部门信息
                    break;
                // Cases 15 to 21 each load the company's employees and list their full names after
                // a blank item. The search compares the chosen name with the matching person
                // column.
                case 15:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsEmployee = new DataSet();
                    // SetLoadEmployee sets the company and GetEmployee fills the dataset passed by
                    // ref. The loop below needs it to hold an "EmployeeList" table with a FullName
                    // column.
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsEmployee);

                    // The count is one more than the number of employees, to leave room for the
                    // blank first item.
                    int iTotalCount = dsEmployee.Tables["EmployeeList"].DefaultView.Count + 1;

                    // For example, three employees give a count of 4. Slot 0 holds "" and slots 1
                    // to 3 hold the three full names in table row order.
                    object[] objEmployee = new object[iTotalCount];
                    objEmployee[0] = "";
                    // Items are filled from slot 1 onward, because slot 0 holds the blank entry.
                    for (int i = 0; i < iTotalCount - 1; i++)
                    {
                        objEmployee[i + 1] = dsEmployee.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    // Items were cleared above, so after AddRange the list holds only this load,
                    // blank entry first.
                    cbOtherColumnValue.Items.AddRange(objEmployee);

                    // The blank slot makes the count at least 1, so index 0, the blank entry, is
                    // always selected here.
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                case 16:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsDirector = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsDirector);

                    // This uses the same layout as the handler list: one extra slot, a blank entry
                    // first, and then full names in row order.
                    int iDirectorCount = dsDirector.Tables["EmployeeList"].DefaultView.Count + 1;

                    object[] objDirector = new object[iDirectorCount];
                    objDirector[0] = "";
                    for (int i = 0; i < iDirectorCount - 1; i++)
                    {
                        objDirector[i + 1] = dsDirector.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    cbOtherColumnValue.Items.AddRange(objDirector);

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                case 17:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsBursar = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsBursar);

                    int iBursarCount = dsBursar.Tables["EmployeeList"].DefaultView.Count + 1;

                    object[] objBursar = new object[iBursarCount];
                    objBursar[0] = "";
                    for (int i = 0; i < iBursarCount - 1; i++)
                    {
                        objBursar[i + 1] = dsBursar.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    cbOtherColumnValue.Items.AddRange(objBursar);

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                case 18:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsTreasurer = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsTreasurer);

                    int iTreasurerCount = dsTreasurer.Tables["EmployeeList"].DefaultView.Count + 1;

                    object[] objTreasurer = new object[iTreasurerCount];
                    objTreasurer[0] = "";
                    for (int i = 0; i < iTreasurerCount - 1; i++)
                    {
                        objTreasurer[i + 1] = dsTreasurer.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    cbOtherColumnValue.Items.AddRange(objTreasurer);

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                case 19:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsFillin = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsFillin);

                    int iFillinCount = dsFillin.Tables["EmployeeList"].DefaultView.Count + 1;

                    object[] objFillin = new object[iFillinCount];
                    objFillin[0] = "";
                    for (int i = 0; i < iFillinCount - 1; i++)
                    {
                        objFillin[i + 1] = dsFillin.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    cbOtherColumnValue.Items.AddRange(objFillin);

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                case 20:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsCheck = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsCheck);

                    int iCheckCount = dsCheck.Tables["EmployeeList"].DefaultView.Count + 1;

                    object[] objCheck = new object[iCheckCount];
                    objCheck[0] = "";
                    for (int i = 0; i < iCheckCount - 1; i++)
                    {
                        objCheck[i + 1] = dsCheck.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    cbOtherColumnValue.Items.AddRange(objCheck);

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                case 21:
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

                    //加载员工信息-----------------------------------------------
                    DataSet dsTally = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsTally);

                    int iTallyCount = dsTally.Tables["EmployeeList"].DefaultView.Count + 1;

                    object[] objTally = new object[iTallyCount];
                    objTally[0] = "";
                    for (int i = 0; i < iTallyCount - 1; i++)
                    {
                        objTally[i + 1] = dsTally.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }

                    cbOtherColumnValue.Items.AddRange(objTally);

                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;
                    //-----------------------------------------------加载员工信息
                    break;
                // Verification status uses a two-item list with no blank entry, so choosing this
                // field always filters on one of the two states.
                case 22:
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

                    cbOtherColumnValue.Items.Add("已勾对");
                    cbOtherColumnValue.Items.Add("未对账");

                    // Index 0 is selected first, and btnSearch_Click maps that index to true.
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 23:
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

                    // Discontinued status follows the same layout as verification: two items, no
                    // blank entry, and the first item maps to true.
                    cbOtherColumnValue.Items.Add("已作废");
                    cbOtherColumnValue.Items.Add("未作废");

                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
            }
            #endregion

            #region
            // This second switch must run after the first one. The first switch resets
            // strOtherColumnName to "" in every case, and this one then sets the real column
            // expression. Swapping their order would leave the name empty.
            switch (iSelectedIndex)
            {
                case 0:
                    // This second switch gives each index the column name that btnSearch_Click
                    // puts before the value.
                    strOtherColumnName = "";
                    break;
                case 1:
                    // VoucherWord is compared with the text of the selected word.
                    strOtherColumnName = "VoucherWord";
                    break;
                case 2:
                    strOtherColumnName = "VoucherNumber";
                    break;
                case 3:
                    // Substring(2) drops the first two characters of the selected item text, and
                    // the rest becomes the RelationType value. The item text must therefore be at
                    // least two characters long. Quotes are doubled because the value sits inside
                    // a SQL string literal.
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";//个人客户
                    break;
                case 4:
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";//企业客户
                    break;
                case 5:
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";//供应商
                    break;
                case 6:
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";//联系单位
                    break;
                case 7:
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";//商品服务
                    break;
                case 8:
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";//内部员工
                    break;
                case 9:
                    // BusinessType is compared with the text of the selected business type.
                    strOtherColumnName = "BusinessType";//业务名称
                    break;
                case 10:
                    strOtherColumnName = "BusinessNumber";//业务凭证号
                    break;
                case 11:
                    strOtherColumnName = "BalanceCompany";//对手单位
                    break;
                case 12:
                    strOtherColumnName = "BalanceNumber";//对应编号
                    break;
                case 13:
                    // Subject2ID is compared with the numeric subject ID from lblID, not with the
                    // code and name shown in the text box.
                    strOtherColumnName = "Subject2ID";//对应科目
                    break;
                case 14:
                    // Department is compared with the department name, because the search reads
                    // the combo's display text.
                    strOtherColumnName = "Department";//部门
                    break;
                case 15:
                    // Handler and the person columns after it hold names, which are compared with
                    // the full name chosen in the list.
                    strOtherColumnName = "Handler";//经办人
                    break;
                case 16:
                    strOtherColumnName = "Director";//主管人员
                    break;
                case 17:
                    strOtherColumnName = "Bursar";//会计人员
                    break;
                case 18:
                    strOtherColumnName = "Treasurer";//出纳人员
                    break;
                case 19:
                    strOtherColumnName = "Fillin";//审核人员
                    break;
                case 20:
                    strOtherColumnName = "Check";//审批人员
                    break;
                case 21:
                    strOtherColumnName = "Tally";//记账人员
                    break;
                case 22:
                    // Verification and Discontinued are compared with the text form of a bool, as
                    // built in btnSearch_Click.
                    strOtherColumnName = "Verification";//勾对状态
                    break;
                case 23:
                    strOtherColumnName = "Discontinued";//作废状态
                    break;
            }
            #endregion
        }

        /// <summary>
        /// This opens the picker that matches the chosen field. The picked ID goes into lblID and
        /// the display name into the text box. Canceling leaves both unchanged.
        /// </summary>
        private void tbOtherColumnValue_Enter(object sender, EventArgs e)
        {
            // The field chosen in cbOtherColumn decides which picker opens.
            int iSelectedIndex = cbOtherColumn.SelectedIndex;
            string strTitle = "";
            string strID = "";
            string strValue = "";

            // Only cases 3 to 8 and 13 open a picker. For any other field, entering the box does
            // nothing and the user types the value.
            switch (iSelectedIndex)
            {
                case 3://客户类型-个人
                    strTitle = "选择个人客户";
                    EnterpriseResoursePlanning.CustomerService.WinUI.Individual individual = new EnterpriseResoursePlanning.CustomerService.WinUI.Individual(strTitle);
                    // Each picker is modal and carries its own title. Its boolSelect flag, read
                    // after it closes, tells a choice apart from a cancel.
                    individual.ShowDialog(this);

                    if (individual.boolSelect == false)
                    {
                        individual.Dispose();
                        return;
                    }

                    // The ID goes to lblID, where btnSearch_Click parses it as a long. The name is
                    // only shown in the box, but it must be non-empty for the filter to apply.
                    strID = individual.lblCustomerID.Text.Trim();
                    strValue = individual.tbFullName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strValue;

                    break;
                case 4://客户类型-企业
                    strTitle = "选择企业客户";
                    EnterpriseResoursePlanning.CustomerService.WinUI.Corporation corporation = new EnterpriseResoursePlanning.CustomerService.WinUI.Corporation(strTitle);
                    corporation.ShowDialog(this);

                    if (corporation.boolSelect == false)
                    {
                        corporation.Dispose();
                        return;
                    }

                    strID = corporation.lblCustomerID.Text.Trim();
                    strValue = corporation.tbCorporationName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strValue;
                    break;
                case 5://客户类型-供应商
                    strTitle = "选择供应商";
                    EnterpriseResoursePlanning.StockProduct.WinUI.Vendor vendor = new EnterpriseResoursePlanning.StockProduct.WinUI.Vendor(strTitle);
                    vendor.ShowDialog(this);

                    if (vendor.boolSelect == false)
                    {
                        vendor.Dispose();
                        return;
                    }

                    strID = vendor.lblVendorID.Text.Trim();
                    strValue = vendor.tbVendorName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strValue;
                    break;
                case 6://客户类型-联系单位
                    strTitle = "选择联系单位";
                    EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective collective = new EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective(strTitle, 0);
                    collective.ShowDialog(this);

                    if (collective.boolSelect == false)
                    {
                        collective.Dispose();
                        return;
                    }

                    strID = collective.CollectiveIDLabel.Text.Trim();
                    strValue = collective.tbCollectiveName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strValue;
                    break;
                case 7://客户类型-商品服务
                    strTitle = "选择商品服务";
                    string strModuleNumber = "选择关联商品服务";
                    int iTag = 0;
                    // The product picker takes the title, a module string, a tag of 0 and null as
                    // its last argument.
                    EnterpriseResoursePlanning.StockProduct.WinUI.Product product = new EnterpriseResoursePlanning.StockProduct.WinUI.Product(strTitle, strModuleNumber, iTag, null);
                    product.ShowDialog(this);

                    if (product.boolSelect == false)
                    {
                        product.Dispose();
                        return;
                    }

                    strID = product.lblProductID.Text.Trim();
                    strValue = product.tbProductName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strValue;
                    break;
                case 8://客户类型-内部员工
                    strTitle = "选择员工";
                    EnterpriseResoursePlanning.HumanResource.WinUI.Employee employee = new EnterpriseResoursePlanning.HumanResource.WinUI.Employee(strTitle);
                    employee.ShowDialog(this);

                    if (employee.boolSelect == false)
                    {
                        employee.Dispose();
                        return;
                    }

                    strID = employee.lblEmployeeID.Text.Trim();
                    strValue = employee.tbFullName.Text.Trim();
                    lblID.Text = strID;
                    tbOtherColumnValue.Text = strValue;
                    break;
                case 13://对应科目
                    strTitle = "选择科目";

                    // This is the same Subject dialog as tbSubject_Enter, but here the result
                    // fills lblID and the value box instead of the main subject filter.
                    Subject subject = new Subject(strTitle, 0, 0);
                    subject.ShowDialog(this);

                    if (subject.boolSelect == false)
                    {
                        subject.Dispose();
                        return;
                    }

                    // A subject whose parent ID is "0" is rejected, and no value is stored.
                    if (subject.ParentIDLabel.Text.Trim() == "0")
                    {
                        MessageBox.Show("科目选择无效！", "错误提示");
                        subject.Dispose();
                        return;
                    }

                    string strSubjectID = subject.SubjectIDLabel.Text.Trim();
                    string strSubjectCode = subject.SubjectCodeTextBox.Text.Trim();
                    string strSubjectName = subject.SubjectNameTextBox.Text.Trim();
                    // lblID gets the subject ID for the numeric Subject2ID comparison, while the
                    // box shows the code and the name.
                    lblID.Text = strSubjectID;
                    tbOtherColumnValue.Text = strSubjectCode + " " + strSubjectName;
                    break;
            }

        }

        #region "搜索数字借贷账总账明细账月报表"
        /// <summary>
        /// Rebuilds strCondition from the search controls, reloads the grid and shows the row
        /// count. Case 0 filters on voucher date, with optional subject and other-field filters
        /// added after it. Case 1 clears every condition, so the subject and other filters are
        /// skipped.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A negative index means no category is chosen. The search then stops before building
            // anything, so strCondition and the grid keep their previous state.
            if (cbSearchColumn.SelectedIndex < 0)
            {
                MessageBox.Show("请选择搜索类别！");
                return;
            }

            // These are the day bounds of the date currently shown in the picker.
            DateTime dtSelect = dtpSearchDate.Value;
            // For example, a picker value of 14:30 on the 10th gives dtBegin of the 10th 00:00:00
            // and dtEnd of the 10th 23:59:59.
            DateTime dtBegin = new DateTime(dtSelect.Year, dtSelect.Month, dtSelect.Day, 0, 0, 0);
            DateTime dtEnd = new DateTime(dtSelect.Year, dtSelect.Month, dtSelect.Day, 23, 59, 59);
            // bAppendFilter stays true only when a date condition is built. It decides whether the
            // subject and other-field filters are appended below.
            bool bAppendFilter = true;

            #region 搜索按钮==============================
            switch (cbSearchColumn.SelectedIndex)
            {
                case 0://凭证日期
                   
                    DateTime datetimenow;
                    DateTime dtbegin;
                    // Each branch tests the operator index and, for recent mode, the value index,
                    // matching the item order set in the two handlers above.
                    if (cbSearchOperator.SelectedIndex == 0)//等于
                    {
                        // dtBegin and dtEnd come from the picker's day. Writing them back moves
                        // the picker to midnight of that day, so later searches and the range mode
                        // start from a whole day.
                        dtpSearchDate.Value = dtBegin;
                        dtpEndDate.Value = dtEnd;
                        // The format string carries fixed time text. The filter therefore covers
                        // the whole chosen day, from 00:00:00 to 23:59:59 inclusive.
                        strCondition = strColumnName + ">='" + dtpSearchDate.Value.ToString("yyyy-MM-dd  00:00:00") + "' and " +
                                                    strColumnName + "<='" + dtpSearchDate.Value.ToString("yyyy-MM-dd   23:59:59") + "'";

                    }
                    else if (cbSearchOperator.SelectedIndex == 1 && cbSearchValue.SelectedIndex == 0)//最近-一星期
                    {
                        // This covers seven days back through the end of today. For example, on
                        // the 10th it runs from the 3rd at 00:00:00 to the 10th at 23:59:59, which
                        // is eight calendar days.
                        dtBegin = System.DateTime.Today.AddDays(-7);
                        dtBegin = new DateTime(dtBegin.Year, dtBegin.Month, dtBegin.Day, 0, 0, 0);
                        dtEnd = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, 23, 59, 59);

                        dtpSearchDate.Value = dtBegin;
                        dtpEndDate.Value = dtEnd;


                        // This second start value repeats the seven-day calculation for the
                        // condition text. The format string supplies the 00:00:00 time.
                        dtbegin = System.DateTime.Today.AddDays(-7);
                        strCondition = strColumnName + ">='" + dtbegin.ToString("yyyy-MM-dd  00:00:00") + "' and " +
                                                    strColumnName + "<='" + System.DateTime.Today.ToString("yyyy-MM-dd   23:59:59") + "'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 1 && cbSearchValue.SelectedIndex == 1)//最近-当月
                    {
                        dtBegin = System.DateTime.Today;
                        // This starts from the first day of the current month. For example, on the
                        // 15th it runs from the 1st at 00:00:00 to the 15th at 23:59:59.
                        dtBegin = new DateTime(dtBegin.Year, dtBegin.Month, 1, 0, 0, 0);
                        dtEnd = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, 23, 59, 59);

                        dtpSearchDate.Value = dtBegin;
                        dtpEndDate.Value = dtEnd;

                        // The condition's start is the first of the current month, taken from Now,
                        // and matches the picker start set just above.
                        datetimenow = System.DateTime.Now;
                        dtbegin = new DateTime(datetimenow.Year, datetimenow.Month, 1, 0, 0, 0);
                        strCondition = strColumnName + ">='" + dtbegin.ToString("yyyy-MM-dd  00:00:00") + "' and " +
                                                    strColumnName + "<='" + System.DateTime.Today.ToString("yyyy-MM-dd   23:59:59") + "'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 2)//指定范围
                    {
                        // The range mode uses the picker values exactly as entered, including
                        // their time of day. Both ends are inclusive.
                        strCondition = strColumnName + ">='" + dtpSearchDate.Value.ToString("yyyy-MM-dd  HH:mm:ss") + "' and " +
                                                    strColumnName + "<='" + dtpEndDate.Value.ToString("yyyy-MM-dd  HH:mm:ss") + "'";
                    }
                    else
                    {
                        // Any other operator state produces no date condition, and no further
                        // filters are appended.
                        strCondition = "";
                        bAppendFilter = false;
                    }

                    break;
                case 1:
                    // Mode 1 leaves strCondition empty and turns off the subject and other-field
                    // filters, whatever their controls still hold.
                    strCondition = "";
                    bAppendFilter = false;
                    break;
                default:
                    // An index above 1 shows the same prompt as no selection and returns before
                    // LoadDetail runs.
                    MessageBox.Show("请选择搜索类别！");
                    return;
            }

            // The subject and other-field filters are added only when a date condition was built.
            if (bAppendFilter)
            {
                //追加科目过滤条件
                if (lblSubjectID.Text.Trim() != "" && lblSubjectID.Tag.ToString().Trim() != "" && tbSubject.Text.Trim() != "")
                {
                    // All three subject values must be present. Switching the search column
                    // empties them, so this filter applies only after a subject is picked in date
                    // mode.
                    string strSubjectTemp = "";
                    // Subject filtering matches on a code prefix, so a parent code also matches
                    // all of its child subjects. For example, a code of 1002 matches 100201.
                    strSubjectTemp = lblSubjectID.Tag.ToString().Trim().Replace("'", "''");
                    strCondition = strCondition + "and SubjectCode like '" + strSubjectTemp + "%'";
                }


                //其他选项
                int iSelectedIndex = cbOtherColumn.SelectedIndex;

                // Index 0, or a blank column choice, means no extra field filter is applied.
                if (iSelectedIndex <= 0 || cbOtherColumn.Text.Trim() == "")
                {
                }
                else
                {
                    #region
                    // strOtherColumnName was set when the field was chosen, and the value is read
                    // here at search time. The field handler must therefore have run for the
                    // current choice.
                    switch (iSelectedIndex)
                    {
                        case 0:
                            strOtherCondition = "";
                            break;
                        case 1:
                            // The combo text is used as it is. With the blank first item selected,
                            // this compares VoucherWord with an empty string.
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 2:
                            // An empty box gives an empty strOtherCondition, so leaving the
                            // voucher number blank turns this filter off.
                            if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + "='" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "'"; else strOtherCondition = "";
                            break;
                        case 3://客户类型
                        case 4://客户类型
                        case 5://客户类型
                        case 6://客户类型
                        case 7://客户类型
                        case 8://客户类型
                        case 13://对应科目
                            long lRelatedID;
                            // The related ID is written as a bare number with no quotes. It is
                            // used only if lblID parses as a long and the display text is
                            // non-empty. Otherwise the other-field filter is dropped.
                            if (tbOtherColumnValue.Text.Trim() != "" && long.TryParse(lblID.Text.Trim(), out lRelatedID)) strOtherCondition = strOtherColumnName + "=" + lRelatedID.ToString(); else strOtherCondition = "";
                            break;
                        case 9://业务名称
                            // Business type works the same way as voucher word, including the
                            // blank first item, which compares with an empty string.
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 10://业务凭证号
                            if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + "='" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "'"; else strOtherCondition = "";
                            break;
                        case 11://对手单位
                            // This is a contains match. For example, typing Trade gives
                            // BalanceCompany like '%Trade%', which matches any name containing
                            // Trade.
                            if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + " like '%" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "%'"; else strOtherCondition = "";
                            break;
                        case 12://对应编号
                            if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + "='" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "'"; else strOtherCondition = "";
                            break;
                        case 14://部门
                            // The department name text is compared, matching the DisplayMember set
                            // when the list was loaded. The blank row's name is an empty string.
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 15://经办人
                            // Cases 15 to 21 compare a person column with the chosen full name.
                            // The blank first item compares with an empty string.
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 16://主管（签发）人员
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 17://会计人员
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 18://出纳人员
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 19://审核人员
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 20://审批人员
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 21://记账人员
                            strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                            break;
                        case 22://勾对状态
                            bool bVerification = false;
                            // The boolean depends on the item order set in
                            // cbOtherColumn_SelectedIndexChanged: index 0 is the first item, which
                            // maps to true. Reordering those items inverts the filter.
                            if (cbOtherColumnValue.SelectedIndex == 0) bVerification = true;
                            else if(cbOtherColumnValue.SelectedIndex == 1) bVerification = false;
                            // bool.ToString gives "True" or "False". With the second item
                            // selected, the condition reads Verification='False'.
                            strOtherCondition = strOtherColumnName + "='" + bVerification.ToString() + "'";
                            break;
                        case 23://作废状态
                            bool bDiscontinued = false;
                            // This follows the same ordering rule as the verification status: the
                            // first item maps to true.
                            if (cbOtherColumnValue.SelectedIndex == 0) bDiscontinued = true;
                            else if (cbOtherColumnValue.SelectedIndex == 1) bDiscontinued = false;
                            // With the first item selected, this gives Discontinued='True'.
                            strOtherCondition = strOtherColumnName + "='" + bDiscontinued.ToString() + "'";
                            break;
                        default:
                            // Any index beyond 23 adds no field filter.
                            strOtherCondition = "";
                            break;
                    }
                    #endregion

                    // Only the three date branches keep bAppendFilter true, and each sets a
                    // non-empty strCondition. An empty strOtherCondition therefore leaves the date
                    // and subject condition unchanged.
                    if (strCondition != "" && strOtherCondition != "")
                        strCondition = strCondition + " and " + strOtherCondition;
                }
            }
            #endregion

            // LoadDetail runs with strCondition in its final form. Every early return above
            // happens before this call, so a failed category check leaves the grid as it was.
            LoadDetail();

            // An empty result resets the detail fields, so no stale entry remains selected for
            // audit or delete.
            if (AccountBookDataGridView.RowCount == 0) InitializeAccountBook();

            // The label shows the row count followed by a fixed suffix, so twelve rows show as "12
            // 条记录".
            lblResult.Text = AccountBookDataGridView.RowCount.ToString() + " 条记录";

        }
        #endregion
    
    }
}
