/*
 * Handles the search bar and the delete button of the WasteBook form. It turns the choices in its
 * combo boxes, date pickers and pick-lists into a filter string held in the member strCondition,
 * then calls LoadAccountBook. The selection handlers prepare state that btnSearch_Click reads
 * later: cbSearchColumn sets strColumnName, cbOtherColumn sets strOtherColumnName and the operator
 * label, and the Enter handlers of tbSubject and tbOtherColumnValue store picked IDs in
 * lblSubjectID and lblID. btnSearch_Click joins the date range, category, voucher word, type,
 * account and one extra-column condition with " and ". DeleteButton_Click removes the selected
 * entry, appends a line to the current event record, reruns the search and reselects a row near
 * the deleted one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    /// <summary>
    /// 流水账类
    /// </summary>
    public partial class WasteBook : Form
    {
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            #region 验证权限
            // The checks run in this order: permission, then selection, then audit state. Each one
            // shows a message and returns before anything is changed.
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + strTitle + "！", "错误提示");
                return;
            }
            #endregion

            #region 验证是否选中一条流水
            // An empty DetailIDLabel means no entry is loaded. The delete itself is keyed by the
            // member intDetailID, not by this label's text.
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strTitle + "。", "错误提示");
                return;
            }

            #endregion

            #region 验证是否已经审核
            // Only an entry that is both audited and marked eligible is blocked. An entry that is
            // only audited, or only eligible, can still be deleted.
            if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此" + strTitle + "已经审核合格，不能修改！", "错误提示");
                return;
            }
            #endregion

            #region 删除操作

            // The row position is saved before the grid is reloaded, so that a neighbouring row
            // can be reselected afterwards.
            intRowIndex = AccountBookDataGridView.CurrentRow.Index;

            string strMessage = "您真的要删除当前选择的" + strTitle + " "
                    + VoucherNumberTextBox.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";

            string strCaption = "删除确认";

            MessageBoxButtons btn = MessageBoxButtons.YesNo;

            // Button1, which is Yes, is the default, so pressing Enter confirms the delete.
            DialogResult Result = (MessageBox.Show(this,
                        strMessage, strCaption, btn,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1));
            // The dialog offers only Yes and No, so any result other than No goes on to the
            // delete.
            if (Result == DialogResult.No)
            {
                return;
            }
            
            // accountBookdata is loaded with the ID and handed to the business facade. A false
            // result stops here with the failure message, and nothing else changes.
            accountBookdata.SetDeleteAccountBook(intDetailID);

            if (!accountBooksys.DeleteAccountBook(accountBookdata))
            {
                MessageBox.Show("删除" + strTitle + " " + VoucherNumberTextBox.Text.Trim() + " 失败！", "错误提示");
                return;
            }
            else
            {
                MessageBox.Show("删除" + strTitle + " " + VoucherNumberTextBox.Text.Trim() + " 成功！", "成功提示：");

                //追加事件记录
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                                    + " 删除 " + strTitle + " " + VoucherNumberTextBox.Text.Trim() + "。";
                // The event text starts with a line break and an HH:mm:ss time stamp, then names
                // the voucher number. A failed event update only shows a message; it does not undo
                // the delete or skip the refresh below.
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);

                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }

                // Rerunning the search with the current filter controls reloads the grid without
                // the deleted entry.
                btnSearch_Click(this, e);
                InitializeAccountBook();

                // If the deleted row was the last one, the saved index now points past the end and
                // is moved back by one. For example, with 5 rows and row 4 deleted, 4 rows remain,
                // 4 > 3, so row 3 is chosen. When the grid is empty, index 0 becomes -1 and the
                // method returns with nothing selected.
                if (intRowIndex > AccountBookDataGridView.Rows.Count - 1) intRowIndex--;
                if (intRowIndex < 0) return;

                // This bounds check keeps the Rows indexer in range after the reload.
                if (intRowIndex < AccountBookDataGridView.RowCount)
                {
                    AccountBookDataGridView.Rows[intRowIndex].Selected = true;
                    AccountBookDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                    // CurrentCell is cleared first, so the next assignment always sets a new
                    // current cell, even if the VoucherNumber cell of that row was already
                    // current.
                    AccountBookDataGridView.CurrentCell = null;
                    AccountBookDataGridView.CurrentCell = AccountBookDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];
                }
            }
            #endregion
        }
        #endregion

        #region btnSearch 的 Y 轴移动

        /// <summary>
        /// btnSearch 的 Y 轴移动
        /// </summary>
        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the splitter 40 pixels below the top of the search button whenever the button
            // moves.
            splitContainer2.SplitterDistance = btnSearch.Location.Y + 40;
        }

        #endregion

        #region 搜索栏选择
        /// <summary>
        /// 搜索栏选择
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the voucher-date search; it shows the date operator and every extra
            // filter. Index 1, the 流水号 option, hides all of them and clears their text so no old
            // value stays on screen. btnSearch_Click also ignores the extra filters for index 1.
            switch (cbSearchColumn.SelectedIndex)
            {
                case 0:
                    strColumnName = "VoucherDate";
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    // The operator list was just cleared, so selecting the first operator runs
                    // cbSearchOperator_SelectedIndexChanged, which lays out the single-day picker.
                    cbSearchOperator.SelectedIndex = 0;

                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;

                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;

                    lblCategory.Visible = true;
                    cbVoucherWord.Visible = true;
                    cbType.Visible = true;
                    lblSubject.Visible = true;
                    // The category pick is reset on every change of search column, so it must be
                    // picked again. btnSearch_Click applies the category only when both
                    // lblSubjectID and tbSubject are non-empty.
                    lblSubjectID.Text = "";
                    tbSubject.Visible = true;
                    tbSubject.Text = "";
                    tbSubject.Tag = "";
                    lblAccount.Visible = true;
                    cbAccount.Visible = true;
                    lblOtherOption.Visible = true;
                    cbOtherColumn.Visible = true;
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;

                    break;
                case 1://流水号
                    strColumnName = "";
                    cbSearchOperator.Visible = false;

                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;

                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;

                    lblCategory.Visible = false;
                    cbVoucherWord.Visible = false;
                    cbVoucherWord.Text = "";
                    cbType.Visible = false;
                    cbType.Text = "";
                    lblSubject.Visible = false;
                    lblSubjectID.Text = "";
                    tbSubject.Visible = false;
                    tbSubject.Text = "";
                    tbSubject.Tag = "";
                    lblAccount.Visible = false;
                    cbAccount.Visible = false;
                    lblOtherOption.Visible = false;
                    cbOtherColumn.Visible = false;
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Visible = false;

                    break;
                // Any other index leaves the controls as they are and only clears strColumnName.
                // btnSearch_Click rejects such an index with a message.
                default:
                    strColumnName = "";
                    break;
            }
        }
        #endregion

        #region 第一个搜索条件选择
        /// <summary>
        /// 第一个搜索条件选择
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Operator choices apply only to the voucher-date column; for other columns this
            // handler changes nothing.
            if (cbSearchColumn.SelectedIndex == 0)
            {
                switch (cbSearchOperator.SelectedIndex)
                {
                    case 0:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;

                        dtpSearchDate.Visible = true;
                        // The single-day format shows only the date and weekday, because
                        // btnSearch_Click widens the chosen day to 00:00:00 through 23:59:59
                        // itself.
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
                        // btnSearch_Click reads cbSearchValue.SelectedIndex: 0 means the last week
                        // and 1 means the current month. The first is preselected.
                        cbSearchValue.SelectedIndex = 0;

                        dtpSearchDate.Visible = false;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;

                        break;
                    case 2:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;

                        dtpSearchDate.Visible = true;
                        // For a range, both pickers show times and are preset to cover today, from
                        // 00:00:00 to 23:59:59, so searching at once returns today's entries.
                        dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        DateTime d = System.DateTime.Now;
                        DateTime d1 = new DateTime(d.Year, d.Month, d.Day, 0, 0, 0);
                        DateTime d2 = new DateTime(d.Year, d.Month, d.Day, 23, 59, 59);
                        dtpSearchDate.Value = d1;

                        lblTo.Visible = true;

                        dtpEndDate.Visible = true;
                        dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpEndDate.Value = d2;

                        break;
                }
            }
        }
        #endregion

        #region 收支类别
        /// <summary>
        /// 收支类别
        /// </summary>
        private void tbSubject_Enter(object sender, EventArgs e)
        {
            // These locals set up the Category picker for the IncomeExpense module with no
            // category preselected. The local strTitle hides the form's own strTitle inside this
            // method.
            string strTitle = "选择收支类别";
            string strLabelText = "收支类别";
            int iCategoryID = 0;
            string strModuleName = "IncomeExpense";
            Category category = new Category(strTitle,
                                        strLabelText,
                                        iCategoryID,
                                        strModuleName
                                        );
            // The picker opens as a modal dialog every time the text box gains focus. boolSelect
            // tells whether the user confirmed a choice; on cancel the picker is disposed and the
            // earlier pick stays.
            category.ShowDialog(this);

            if (!category.boolSelect)
            {
                category.Dispose();
                return;
            }
            // The values are read from the picker's controls after the dialog has closed.
            string CategoryID = category.CategoryIDLabel.Text.Trim();
            string Number = category.CategoryNumberTextBox.Text.Trim();
            string Name = category.CategoryNameTextBox.Text.Trim();
            string IDNumber = category.IDNumberLabel.Text.Trim();
            string FullName = category.FullNameTextBox.Text.Trim();
            string strNumberName = "";
            // The shown text is the number, a space and the full name, or just the full name when
            // the category has no number.
            if (Number == "") strNumberName = FullName;
            else
                strNumberName = Number + " " + FullName;

            // lblSubjectID receives the hierarchical IDNumber, which btnSearch_Click matches
            // against Category2IDNumber. The CategoryID goes into Tag, which the search does not
            // read.
            lblSubjectID.Text = IDNumber;
            tbSubject.Text = strNumberName;
            tbSubject.Tag = CategoryID;

        }
        #endregion

        #region 第二个搜索条件选择
        /// <summary>
        /// 第二个搜索条件选择
        /// </summary>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same index is switched on twice. The first switch sets up the input control and
            // its label; the second sets strOtherColumnName, the column text that btnSearch_Click
            // writes into the extra condition.
            int intIndex = cbOtherColumn.SelectedIndex;

            switch (intIndex)
            {
                // Index 0 means no extra column, so the operator label and both value inputs are
                // hidden and emptied.
                case 0:
                    strOtherColumnName = "";
                    lblEqual.Visible = false;
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = false;
                    cbOtherColumnValue.Text = "";

                    break;
                // These options compare a typed or picked value with 等于. For options 3 to 8, the
                // text box is filled by the picker in tbOtherColumnValue_Enter, which also stores
                // the ID in lblID.
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 10:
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
                // Options 2 and 11 use 包含, which btnSearch_Click turns into a like '%value%' test.
                case 2:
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
                case 9:
                    strOtherColumnName = "";
                    lblEqual.Visible = true;
                    lblEqual.Text = "等于";
                    lblID.Text = "";
                    tbOtherColumnValue.Visible = false;
                    tbOtherColumnValue.Text = "";
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.Text = "";
                    // DataSource is cleared before Items is changed, because WinForms does not
                    // allow changing Items while a data source is bound, and option 13 leaves the
                    // box bound to a DataView.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // The leading empty item is also the default selection. btnSearch_Click still
                    // builds BusinessType='' from it rather than skipping the condition.
                    cbOtherColumnValue.Items.Add("");
                    cbOtherColumnValue.Items.Add("采购订单");
                    cbOtherColumnValue.Items.Add("采购退货");
                    cbOtherColumnValue.Items.Add("销售订单");
                    cbOtherColumnValue.Items.Add("销售退货");
                    cbOtherColumnValue.Items.Add("企业合同");
                    cbOtherColumnValue.Items.Add("工资发放");
                    cbOtherColumnValue.SelectedIndex = 0;

                    break;
                case 13:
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

                    EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData dept1
                        = new EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData();
                    EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem depsys
                        = new EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem();
                    DataSet dst = new DataSet();
                    DataView dv = new DataView();

                    // The company's departments are loaded, and a blank row with DepartmentID 0
                    // and SerialNumber 0 is added so the list has an empty choice.
                    dept1.SetLoadDepartment(intCompanyID, 0);
                    dst = depsys.GetDepartment(dept1);
                    dv = dst.Tables["Department"].DefaultView;

                    DataRow dr1 = dst.Tables["Department"].NewRow();
                    dr1["DepartmentID"] = "0";
                    dr1["ParentID"] = "0";
                    dr1["SerialNumber"] = "0";
                    dr1["DepartmentName"] = "";
                    dst.Tables["Department"].Rows.Add(dr1);

                    // The view is sorted by SerialNumber, so the blank row comes first when every
                    // other serial number sorts after 0. DepartmentName is displayed and
                    // DepartmentID is the value, but the search compares the displayed name.
                    dv.Sort = "SerialNumber ASC";
                    cbOtherColumnValue.DataSource = dv;
                    cbOtherColumnValue.DisplayMember = "DepartmentName";
                    cbOtherColumnValue.ValueMember = "DepartmentID";
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;

                    break;
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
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

                    DataSet dstEmployee = new DataSet();
                    // Employee names fill the list as plain strings, with an empty string first.
                    // For example, 3 employees give an array of 4: "" followed by the three
                    // FullName values in table order.
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dstEmployee);

                    int intDSLength = dstEmployee.Tables["EmployeeList"].DefaultView.Count + 1;
                    object[] dsObject = new object[intDSLength];
                    dsObject[0] = "";
                    for (int i = 0; i < intDSLength - 1; i++)
                    {
                        dsObject[i + 1] = dstEmployee.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
                    }
                    cbOtherColumnValue.Items.AddRange(dsObject);
                    if (cbOtherColumnValue.Items.Count > 0) cbOtherColumnValue.SelectedIndex = 0;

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

                    // In btnSearch_Click, the first item maps to true and the second to false, for
                    // both this option and option 22.
                    cbOtherColumnValue.Items.Add("已销账");
                    cbOtherColumnValue.Items.Add("未销账");
                    cbOtherColumnValue.SelectedIndex = 0;

                    break;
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

                    cbOtherColumnValue.Items.Add("已作废");
                    cbOtherColumnValue.Items.Add("未作废");
                    cbOtherColumnValue.SelectedIndex = 0;

                    break;
            }

            switch (intIndex)
            {
                case 0:
                    strOtherColumnName = "";
                    break;
                case 1:
                    strOtherColumnName = "VoucherNumber";
                    break;
                case 2:
                    strOtherColumnName = "Summary";
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    // Options 3 to 8 share the RelationID column and are told apart by
                    // RelationType, taken from the option text minus its first two characters,
                    // with single quotes doubled. btnSearch_Click then appends "=" and the picked
                    // ID: if the trimmed text is X and the ID is 12, the result is
                    // RelationType='X' and RelationID=12.
                    strOtherColumnName = "RelationType='" + cbOtherColumn.Text.Trim().Substring(2).Replace("'", "''") + "' and RelationID";
                    break;
                case 9:
                    strOtherColumnName = "BusinessType";
                    break;
                case 10:
                    strOtherColumnName = "BusinessNumber";
                    break;
                case 11:
                    strOtherColumnName = "BalanceCompany";
                    break;
                case 12:
                    strOtherColumnName = "BalanceNumber";
                    break;
                case 13:
                    strOtherColumnName = "Department";
                    break;
                case 14:
                    strOtherColumnName = "Handler";
                    break;
                case 15:
                    strOtherColumnName = "Director";
                    break;
                case 16:
                    strOtherColumnName = "Bursar";
                    break;
                case 17:
                    strOtherColumnName = "Treasurer";
                    break;
                case 18:
                    strOtherColumnName = "Fillin";
                    break;
                case 19:
                    strOtherColumnName = "Check";
                    break;
                case 20:
                    strOtherColumnName = "Tally";
                    break;
                case 21:
                    strOtherColumnName = "Verification";
                    break;
                case 22:
                    strOtherColumnName = "Discontinued";
                    break;
            }
        }
        #endregion

        #region tbOtherColumnValue 获得光标
        /// <summary>
        /// tbOtherColumnValue 获得光标
        /// </summary>
        private void tbOtherColumnValue_Enter(object sender, EventArgs e)
        {
            // Only options 3 to 8 open a picker when the value box gains focus; for every other
            // option the box is typed into directly.
            int intIndex = cbOtherColumn.SelectedIndex;

            string strText;
            string Number;
            string Name;

            switch (intIndex)
            {
                case 3:
                    strText = "选择个人客户";
                    EnterpriseResoursePlanning.CustomerService.WinUI.Individual individual = new EnterpriseResoursePlanning.CustomerService.WinUI.Individual(strText);
                    individual.ShowDialog(this);
                    // On cancel the picker is disposed, and the earlier lblID and text stay as
                    // they were.
                    if (!individual.boolSelect)
                    {
                        individual.Dispose();
                        return;
                    }
                    // The picker's ID label goes to lblID and its name to the value box;
                    // btnSearch_Click needs lblID to parse as a whole number. The other picker
                    // cases below follow the same pattern.
                    Number = individual.lblCustomerID.Text.Trim();
                    Name = individual.tbFullName.Text.Trim();

                    lblID.Text = Number;

                    tbOtherColumnValue.Text = Name;
                    break;
                case 4:
                    strText = "选择企业客户";
                    EnterpriseResoursePlanning.CustomerService.WinUI.Corporation corporation = new EnterpriseResoursePlanning.CustomerService.WinUI.Corporation(strText);
                    corporation.ShowDialog(this);
                    if (!corporation.boolSelect)
                    {
                        corporation.Dispose();
                        return;
                    }
                    Number = corporation.lblCustomerID.Text.Trim();
                    Name = corporation.tbCorporationName.Text.Trim();

                    lblID.Text = Number;
                    tbOtherColumnValue.Text = Name;
                    break;
                case 5:
                    strText = "选择供应商";
                    EnterpriseResoursePlanning.StockProduct.WinUI.Vendor vendor = new EnterpriseResoursePlanning.StockProduct.WinUI.Vendor(strText);
                    vendor.ShowDialog(this);
                    if (!vendor.boolSelect)
                    {
                        vendor.Dispose();
                        return;
                    }
                    Number = vendor.lblVendorID.Text.Trim();
                    Name = vendor.tbVendorName.Text.Trim();

                    lblID.Text = Number;
                    tbOtherColumnValue.Text = Name;
                    break;
                case 6:
                    strText = "选择联系单位";
                    EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective contact = new EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective(strText, 0);
                    contact.ShowDialog(this);
                    if (!contact.boolSelect)
                    {
                        contact.Dispose();
                        return;
                    }
                    Number = contact.CollectiveIDLabel.Text.Trim();
                    Name = contact.tbCollectiveName.Text.Trim();

                    lblID.Text = Number;
                    tbOtherColumnValue.Text = Name;
                    break;
                case 7:
                    strText = "选择商品服务";
                    string strRelativeText = "选择关联商品服务";
                    int intIsRelative = 0;
                    EnterpriseResoursePlanning.StockProduct.WinUI.Product product = new EnterpriseResoursePlanning.StockProduct.WinUI.Product(strText, strRelativeText, intIsRelative, null);
                    product.ShowDialog(this);
                    if (!product.boolSelect)
                    {
                        product.Dispose();
                        return;
                    }
                    Number = product.lblProductID.Text.Trim();
                    Name = product.tbProductName.Text.Trim();

                    lblID.Text = Number;
                    tbOtherColumnValue.Text = Name;
                    break;
                case 8:
                    strText = "选择员工";
                    EnterpriseResoursePlanning.HumanResource.WinUI.Employee employee = new EnterpriseResoursePlanning.HumanResource.WinUI.Employee(strText);
                    employee.ShowDialog(this);
                    if (!employee.boolSelect)
                    {
                        employee.Dispose();
                        return;
                    }
                    Number = employee.lblEmployeeID.Text.Trim();
                    Name = employee.tbFullName.Text.Trim();

                    lblID.Text = Number;
                    tbOtherColumnValue.Text = Name;
                    break;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            #region 按字段选择查询条件

            #region 条件判断

            // A negative index means no search column is chosen.
            int intColumnIndex = cbSearchColumn.SelectedIndex;
            if (intColumnIndex < 0)
            {
                MessageBox.Show("请选择搜索类别！");
                return;
            }

            // dtF1 and dtF2 are the start and end of the day shown in dtpSearchDate; the
            // single-day branch uses them.
            DateTime dtF3 = dtpSearchDate.Value;
            DateTime dtF1 = new DateTime(dtF3.Year, dtF3.Month, dtF3.Day, 0, 0, 0);
            DateTime dtF2 = new DateTime(dtF3.Year, dtF3.Month, dtF3.Day, 23, 59, 59);

            DateTime dtFrom1;
            DateTime dtFrom2;
            string strDate;
            string DateCondition;
            // bMoreCondition decides whether the category, voucher word, type, account and
            // extra-column filters are added. It is cleared for the 流水号 column and when no known
            // date operator is chosen.
            bool bMoreCondition = true;
            // Every branch that continues assigns strCondition, so no condition from an earlier
            // search carries over.
            switch (intColumnIndex)
            {
                case 0:
                    if (cbSearchOperator.SelectedIndex == 0)
                    {
                        dtpSearchDate.Value = dtF1;
                        dtpEndDate.Value = dtF2;

                        // The chosen day is compared from VoucherDate>='<day>  00:00:00' to
                        // VoucherDate<='<day>   23:59:59', with both ends included, whatever time
                        // the picker held.
                        strCondition = strColumnName
                                + ">='" + dtpSearchDate.Value.ToString("yyyy-MM-dd  00:00:00") + "' and "
                                + strColumnName
                                + "<='" + dtpSearchDate.Value.ToString("yyyy-MM-dd   23:59:59") + "'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 1 && cbSearchValue.SelectedIndex == 0)
                    {
                        //一周内的
                        dtF3 = DateTime.Today.AddDays(-7);
                        dtF1 = new DateTime(dtF3.Year, dtF3.Month, dtF3.Day, 0, 0, 0);
                        dtF2 = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, 23, 59, 59);
                        dtpSearchDate.Value = dtF1;
                        dtpEndDate.Value = dtF2;

                        // The week runs from midnight seven days before today through the end of
                        // today, so it spans eight calendar days including today.
                        strDate = DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd");
                        strCondition = strColumnName
                                    + ">='" + strDate + "  00:00:00' and "
                                    + strColumnName
                                    + "<='" + System.DateTime.Today.ToString("yyyy-MM-dd") + "   23:59:59'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 1 && cbSearchValue.SelectedIndex == 1)
                    {
                        //当月
                        dtF3 = DateTime.Today;
                        dtF1 = new DateTime(dtF3.Year, dtF3.Month, 1, 0, 0, 0);
                        dtF2 = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, 23, 59, 59);
                        dtpSearchDate.Value = dtF1;
                        dtpEndDate.Value = dtF2;

                        // Month to date runs from 00:00:00 on the 1st of the current month through
                        // 23:59:59 today, and the pickers are set to the same bounds.
                        dtFrom1 = DateTime.Now;
                        dtFrom2 = new DateTime(dtFrom1.Year, dtFrom1.Month, 1, 0, 0, 0);
                        strDate = dtFrom2.ToString("yyyy-MM-dd");
                        strCondition = strColumnName
                                    + ">='" + strDate + "  00:00:00' and "
                                    + strColumnName
                                    + "<='" + System.DateTime.Today.ToString("yyyy-MM-dd") + "   23:59:59'";
                    }
                    else if (cbSearchOperator.SelectedIndex == 2)
                    {
                        // The range branch keeps the times set in both pickers rather than
                        // widening them to whole days.
                        DateCondition = strColumnName
                                    + ">='" + dtpSearchDate.Value.ToString("yyyy-MM-dd  HH:mm:ss") + "' and "
                                    + strColumnName
                                    + "<='" + dtpEndDate.Value.ToString("yyyy-MM-dd  HH:mm:ss") + "'";

                        strCondition = DateCondition;
                    }
                    else
                    {
                        // This branch is reached when 最近 is chosen with no period, or when no
                        // operator is selected; the load then runs with an empty condition.
                        strCondition = "";
                        bMoreCondition = false;
                    }
                    break;
                case 1:
                    // The 流水号 column adds no condition at all, so the load runs with an empty
                    // strCondition.
                    strCondition = "";
                    bMoreCondition = false;
                    break;
                default:
                    MessageBox.Show("请选择搜索类别！");
                    return;
            }
            #endregion

            #region 具体条件设定
            //收支类别
            if (bMoreCondition && lblSubjectID.Text.Trim() != "" && tbSubject.Text.Trim() != "")
            {
                // The category filter matches the chosen category and its descendants by an
                // IDNumber prefix followed by a dot. For example, key 3.1 matches 3.1 and 3.1.2
                // but not 3.10.
                string strIDNumberKey = "";
                strIDNumberKey = lblSubjectID.Text.Trim().Replace("'", "''");

                if (strCondition == "")
                {
                    strCondition = "(Category2IDNumber='"
                                    + strIDNumberKey + "' or Category2IDNumber like '" + strIDNumberKey + ".%')";
                }
                else
                {
                    strCondition = strCondition + " and " + "(Category2IDNumber='"
                                    + strIDNumberKey + "' or Category2IDNumber like '" + strIDNumberKey + ".%')";
                }
            }
            //凭单字
            if (bMoreCondition && cbVoucherWord.Text.Trim() != "")
            {
                string strWord = "";
                strWord = cbVoucherWord.Text.Trim();
                string strVoucherWord = "";
                // The grouped words widen the match: 营业 covers 收入 and 支出, 欠账 covers 应收 and 应付, and
                // 存取 covers 收入, 支出, 存款 and 取款. Any other text is matched exactly, with single
                // quotes doubled.
                switch (strWord)
                {
                    case "":
                        break;
                    case "营业":
                        strVoucherWord = "(VoucherWord='收入' or VoucherWord='支出')";
                        break;
                    case "欠账":
                        strVoucherWord = "(VoucherWord='应收' or VoucherWord='应付')";
                        break;
                    case "存取":
                        strVoucherWord = "(VoucherWord='收入' or VoucherWord='支出' or VoucherWord='存款' or VoucherWord='取款')";
                        break;
                    default:
                        strVoucherWord = "VoucherWord='" + strWord.Replace("'", "''") + "'";
                        break;
                }
                if (strCondition == "") strCondition = strVoucherWord;
                else
                    strCondition = strCondition + " and " + strVoucherWord;
            }
            //类型
            if (bMoreCondition && cbType.Text.Trim() != "")
            {
                string strTypeWord = "";
                strTypeWord = cbType.Text.Trim();
                // Type is bracketed so it is read as a column name, and the value is quoted with
                // single quotes doubled.
                string strType = "[Type]='" + strTypeWord.Replace("'", "''") + "'";
                if (strCondition == "") strCondition = strType;
                else
                    strCondition = strCondition + " and " + strType;
            }

            //账户名
            if (bMoreCondition && cbAccount.Text.Trim() != "" && cbAccount.SelectedIndex >= 0)
            {
                int intAccountWord = 0;
                // The account filter writes the selected SubjectID as an unquoted number. The cast
                // expects cbAccount's value member to hold an int.
                intAccountWord = (int)cbAccount.SelectedValue;
                string strAccount = "SubjectID=" + intAccountWord.ToString();

                if (strCondition == "") strCondition = strAccount;
                else
                    strCondition = strCondition + " and " + strAccount;
            }

            #endregion

            #region 第二个 ComboBox 搜索
            int intOtherColumnIndex = cbOtherColumn.SelectedIndex;
            // The extra column is added only when the earlier filters are in use and an entry
            // other than the first is chosen.
            if (bMoreCondition && intOtherColumnIndex > 0 && cbOtherColumn.Text.Trim() != "")
            {
                switch (intOtherColumnIndex)
                {
                    case 0:
                        strOtherCondition = "";
                        break;
                    case 1:
                    case 10:
                    case 12:
                        // For these options, an empty value box drops the condition instead of
                        // matching empty text.
                        if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + "='" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                        else strOtherCondition = "";
                        break;
                    case 2:
                    case 11:
                        if (tbOtherColumnValue.Text.Trim() != "") strOtherCondition = strOtherColumnName + " like '%" + tbOtherColumnValue.Text.Trim().Replace("'", "''") + "%'";
                        else strOtherCondition = "";
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        long lngRelationID;
                        // The relation condition needs both a shown name and an ID in lblID that
                        // parses as a long. A typed name without a picked ID adds nothing.
                        if (tbOtherColumnValue.Text.Trim() != "" && lblID.Text.Trim() != "" && long.TryParse(lblID.Text.Trim(), out lngRelationID)) strOtherCondition = strOtherColumnName + "=" + lngRelationID.ToString();
                        else strOtherCondition = "";
                        break;
                    case 9:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                        // These list-based options always add a condition that compares the shown
                        // text. For departments that text is the name, not DepartmentID.
                        strOtherCondition = strOtherColumnName + "='" + cbOtherColumnValue.Text.Trim().Replace("'", "''") + "'";
                        break;
                    case 21:
                    case 22:
                        bool test = false;
                        if (cbOtherColumnValue.SelectedIndex == 0) test = true;
                        else if (cbOtherColumnValue.SelectedIndex == 1) test = false;
                        // The bool is written in its string form, so index 0 gives
                        // Verification='True' and index 1 gives Verification='False'.
                        strOtherCondition = strOtherColumnName + "='" + test + "'";
                        break;
                    default:
                        strOtherCondition = "";
                        break;
                }

                // The extra condition is joined only when both parts are non-empty. In the
                // branches that reach this point, strCondition already holds a date range.
                if (strCondition != "" && strOtherCondition != "") strCondition = strCondition + " and " + strOtherCondition;
            }
            #endregion

            #endregion

            #region 加载账目信息
            // LoadAccountBook is called after strCondition is built. If the grid ends up empty,
            // InitializeAccountBook is called, and the label then shows the row count, such as 0
            // 条记录.
            LoadAccountBook();

            if (AccountBookDataGridView.RowCount == 0) InitializeAccountBook();
            lblResult.Text = AccountBookDataGridView.RowCount.ToString() + " 条记录";
            #endregion
        }
        #endregion
    }
}
