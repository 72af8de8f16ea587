// FinanceAccount.WinUI WasteBook, generation B: what this piece held beside generation A (WasteBook.cs, WasteBook.Print.cs, WasteBook.Load.cs).
// Its handlers repeat generation A's or are wired to no button, and they stand on a BLL AccountBook and an ErrorLog
// that no part holds; the piece is kept here and left out of the build (see the README). WasteBook.Designer.cs keeps the
// constructor, InitializeComponent and the handlers generation A lacks.
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    public partial class WasteBook : Form
    {
        #region 私有实例变量。
        /// <summary>
        /// Every handler, Display and ShowAccountBook dereference this object, and Initialize
        /// assigns it, so Initialize must run before any of them.
        /// </summary>
        private AccountBook accountBook; //收支记账BLL对象。
        #endregion

        #region 可选私有实例变量。
        private Category addCategory; //新添加类别。
        #endregion


        /// <summary>
        /// Runs as the form closes. When the status label shows 新建 or 修改 it asks whether to save,
        /// and it calls Modify(false) on any answer other than Yes. e.Cancel is never set, so the
        /// form closes whatever the answer or Modify's result.
        /// </summary>
        void WasteBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (statusLabel.Text == "新建" || statusLabel.Text == "修改") //如果是编辑状态。
            {
                // Only a No answer leads to Modify(false); a Yes answer leads to no call at all.
                if (MessageBox.Show("窗口已修改，是否保存？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    Modify(false);
                }
            }
        }

        #region 确定。
        /// <summary>
        /// Confirms an edit. Outside the 新建 and 修改 states it does nothing. When Modify(false)
        /// returns true, the form leaves edit mode: it hides the edit label and action panel,
        /// disables the property tabs and shows the choose panel again. When Modify returns false,
        /// nothing else changes and the form stays in edit mode.
        /// </summary>
        void okButton_Click(object sender, EventArgs e)
        {
            if (statusLabel.Text == "新建" || statusLabel.Text == "修改") //如果是编辑状态。
            {
                if (Modify(false))
                {
                    // The status label is read again after Modify returns, so FetchData runs only
                    // if the label still shows 新建 at this point.
                    if (statusLabel.Text == "新建") //如果是新建
                    {
                        FetchData();
                    }
                    editLabel.Visible = false;
                    manipulateTableLayoutPanel.Visible = false;
                    propertyTabControl.Enabled = false;
                    chooseTableLayoutPanel.Visible = true;
                }
            }
        }
        #endregion

        #region 取消。
        /// <summary>
        /// Cancels an edit. In an edit state it asks whether to save and calls Modify(false) only
        /// on No; a Yes answer calls nothing.
        /// </summary>
        void noButton_Click(object sender, EventArgs e)
        {
            if (statusLabel.Text == "新建" || statusLabel.Text == "修改") //如果是编辑状态。
            {
                if (MessageBox.Show("窗口已修改，是否保存？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                }
                else
                {
                    Modify(false);
                }
            }
            // These four lines run whatever the state or the answer, so the layout always returns
            // to browse mode.
            editLabel.Visible = false;
            manipulateTableLayoutPanel.Visible = false;
            propertyTabControl.Enabled = false;
            chooseTableLayoutPanel.Visible = true;
        }
        #endregion


        #region 核审。
        /// <summary>
        /// CurrentFunction stays at Audit while the handler runs and returns to None afterwards;
        /// Display reads this value to pick its branch.
        /// </summary>
        void auditingButton_Click(object sender, EventArgs e)
        {
            CurrentFunction = "Audit";
            try
            {
            }
            catch (Exception e2)
            {
                // The same reporting appears in each handler. With ErrorLog.IsWriteLog on, the
                // exception is logged by constructing an ErrorLog; otherwise its full text is
                // shown. IsShowMessage then adds a box with just the message, so with logging off
                // and IsShowMessage on the user sees two boxes for one error.
                if (ErrorLog.IsWriteLog == true)
                {
                    new ErrorLog(e2);
                }
                else
                {
                    MessageBox.Show(e2.ToString());
                }
                if (ErrorLog.IsShowMessage == true)
                {
                    MessageBox.Show(e2.Message);
                }
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 撤审。
        void negativeAuditingButton_Click(object sender, EventArgs e)
        {
            CurrentFunction = "NegativeAudit";
            try
            {
                // The choice rests on the property label text: 有效 leads to no action, 无效 reports
                // that the audit was already revoked, and any other text, an empty label included,
                // reports that the bill was never audited.
                if (propertyLabel.Text == "有效")
                {
                }
                else if (propertyLabel.Text == "无效")
                {
                    MessageBox.Show("此单已审核撤销，请不要重复撤审。", "撤审");
                }
                else
                {
                    MessageBox.Show("此单尚未审核，无需执行撤审。", "撤审");
                }
            }
            catch (Exception e2)
            {
                if (ErrorLog.IsWriteLog == true)
                {
                    new ErrorLog(e2);
                }
                else
                {
                    MessageBox.Show(e2.ToString());
                }
                if (ErrorLog.IsShowMessage == true)
                {
                    MessageBox.Show(e2.Message);
                }
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 还款销账。
        /// <summary>
        /// 还款销账按钮。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void verificationButton_Click(object sender, System.EventArgs e)
        {
            CurrentFunction = "Verification";
            try
            {
                // The first test that holds picks the outcome. Example: with the audit box checked
                // and a label that reads neither 有效 nor 无效, both else branches fail and no message
                // appears.
                if (auditedCheckBox.Checked == true && propertyLabel.Text == "有效")
                {
                    if (accountBook.CurrentView != null)
                    {
                    }
                }
                else if (auditedCheckBox.Checked == false)
                {
                    MessageBox.Show("没有审核，不能还款销账。", Text);
                }
                else if (propertyLabel.Text == "无效")
                {
                    MessageBox.Show("此单尚未生效，不能生效。", Text);
                }
            }
            catch (Exception e2)
            {
                if (ErrorLog.IsWriteLog == true)
                {
                    new ErrorLog(e2);
                }
                else
                {
                    MessageBox.Show(e2.ToString());
                }
                if (ErrorLog.IsShowMessage == true)
                {
                    MessageBox.Show(e2.Message);
                }
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 记账。
        /// <summary>
        /// 记账按钮。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void tallyButton_Click(object sender, System.EventArgs e)
        {
            CurrentFunction = "Tally";
            try
            {
                // This is the same gate as for verification, audited and 有效, plus a loaded view,
                // before accountBook.Tally() runs; an exception from Tally reaches the catch
                // below.
                if (auditedCheckBox.Checked == true && propertyLabel.Text == "有效")
                {
                    // With no current view the tally is skipped and no message is shown.
                    if (accountBook.CurrentView != null)
                    {
                        accountBook.Tally();
                    }
                    else
                    {

                    }
                }
                else if (auditedCheckBox.Checked == false)
                {
                    MessageBox.Show("没有审核，不能生效。", Text);
                }
                else if (propertyLabel.Text == "无效")
                {
                    MessageBox.Show("此单尚未生效，不能生效。", Text);
                }
            }
            catch (Exception e2)
            {
                if (ErrorLog.IsWriteLog == true)
                {
                    new ErrorLog(e2);
                }
                else
                {
                    MessageBox.Show(e2.ToString());
                }
                if (ErrorLog.IsShowMessage == true)
                {
                    MessageBox.Show(e2.Message);
                }
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 撤销记账。
        void negativeTallyButton_Click(object sender, EventArgs e)
        {
            CurrentFunction = "NegativeTally";
            try
            {
                if (auditedCheckBox.Checked == true)
                {
                }
            }
            catch (Exception e2)
            {
                if (ErrorLog.IsWriteLog == true)
                {
                    new ErrorLog(e2);
                }
                else
                {
                    MessageBox.Show(e2.ToString());
                }
                if (ErrorLog.IsShowMessage == true)
                {
                    MessageBox.Show(e2.Message);
                }
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 删除。
        /// <summary>
        /// Deletes the current record only while it is unaudited, and only after a Yes to the
        /// deleteConfirm prompt. A positive result from accountBook.Delete() removes the current
        /// row, refreshes the count and the totals, and re-runs the row-enter handler; a result of
        /// zero or less leaves the grid untouched.
        /// </summary>
        void deleteButton_Click(object sender, EventArgs e)
        {
            CurrentFunction = "Delete"; //当前功能。

            try
            {
                if (auditedCheckBox.Checked == false)
                {
                    if (MessageBox.Show(this, deleteConfirm, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (accountBook.Delete() > 0)
                        {
                            // The Count guard keeps RemoveCurrent from running on an empty binding
                            // source.
                            if (dataBindingSource.Count > 0)
                            {
                                dataBindingSource.RemoveCurrent();
                                countLabel.Text = dataBindingSource.Count.ToString() + "个记录";
                            }
                            // The totals come from accountBook.DebitMoney and CreditMoney
                            // formatted with C2, which adds the current culture's currency symbol
                            // and two decimals before the 元 suffix; under zh-CN, 1234.5 becomes
                            // ¥1,234.50元.
                            totalTextBox.Text = "合计：收入金额：" + accountBook.DebitMoney.ToString("C2") + "元，支出金额：" + accountBook.CreditMoney.ToString("C2") + "元。";
                            // Called directly with a null sender and null args, so the row-enter
                            // handler must not read either.
                            dataDataGridView_RowEnter(null, null);
                        }
                    }
                }
                else
                {
                    // The title joins Text, a space and deleteButton.Tag cast to string; a Tag
                    // that is not a string throws here and lands in the catch.
                    MessageBox.Show("单据已审核，请先撤销审核，再删除。", Text + ' ' + (string)deleteButton.Tag);
                }
            }
            catch (Exception e2)
            {
                if (ErrorLog.IsWriteLog == true)
                {
                    new ErrorLog(e2);
                }
                else
                {
                    MessageBox.Show(e2.ToString());
                }
                if (ErrorLog.IsShowMessage == true)
                {
                    MessageBox.Show(e2.Message);
                }
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 报表。
        /// <summary>
        /// 报表按钮。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        void reportButton_Click(object sender, EventArgs e)
        {
            // Report only marks CurrentFunction and then restores None, and its catch keeps any
            // exception inside the handler.
            CurrentFunction = "Report"; //当前处理。
            try
            {
            }
            catch
            {
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 导出。
        /// <summary>
        /// 外部导出事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void exportButton_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as report, under the value Export.
            CurrentFunction = "Export"; //当前处理。
            try
            {
            }
            catch
            {
            }
            CurrentFunction = "None";
        }
        #endregion

        #region 打印。
        /// <summary>
        /// 打印输出事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void printButton_Click(object sender, EventArgs e)
        {
            // IsPrintDocument decides whether anything can print, and IsPrintPreview then picks
            // between the preview dialog and direct printing. Only direct printing sits inside a
            // try, so an exception from the preview dialog leaves the handler before
            // CurrentFunction is reset to None.
            CurrentFunction = "Print"; //当前处理。
            if (IsPrintDocument)
            {
                if (IsPrintPreview)
                {
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    try
                    {
                        // Any print failure is reduced to one generic message; the exception
                        // itself is neither shown nor logged.
                        printDocument1.Print();
                    }
                    catch
                    {
                        MessageBox.Show("打印单据失败。");
                    }
                }
            }
            else
            {
                MessageBox.Show("没有指定要打印的单据。", Text);
            }
            CurrentFunction = "None";
        }
        #endregion


        /// <summary>
        /// 显示。
        /// </summary>
        /// <param name="isAll">是否显示全部。</param>
        /// <returns>结果代码：成功（1），如果 showAll 为 true，且查询无数据返回（1）,否则（0）。</returns>
        protected int Display(bool isAll)
        {
                // The branch follows the CurrentFunction value that the handlers set before they
                // run. Values with no case, such as None, Delete or Print, go straight to the
                // return. isAll is never read and every path returns 1, so the result does not
                // tell whether data was found.
                switch (CurrentFunction)
                {
                    #region New。
                    case "New":
                        try
                        {
                            // For a new record, the search is marked for reloading, the old
                            // condition and search control are dropped, and then the record's
                            // dates are stamped.
                            isReloadSearch = true; //重载查找条件。
                            condition = null;
                            searchControl = null;
                            accountBook.CreatedDate = DateTime.Now;
                            // Copying CreatedDate instead of calling DateTime.Now again gives all
                            // three dates exactly the same value.
                            accountBook.AccessDate = accountBook.CreatedDate;
                            accountBook.ModifiedDate = accountBook.CreatedDate;
                        }
                        catch (Exception e2)
                        {
                            if (ErrorLog.IsWriteLog == true)
                            {
                                new ErrorLog(e2);
                            }
                            else
                            {
                                MessageBox.Show(e2.ToString());
                            }
                            if (ErrorLog.IsShowMessage == true)
                            {
                                MessageBox.Show("读取单据时发生错误。");
                            }
                        }
                        break;
                    #endregion

                    #region Modify.
                    case "Modify":
                        try
                        {
                            // Each running total swaps the edited record's old amount for its new
                            // one. With totalDebitMoney at 500, oldDebitMoney at 100 and an edited
                            // DebitMoney of 150, the new total is 150 + 500 - 100 = 550.
                            // oldDebitMoney and oldCreditMoney must hold the values from before
                            // the edit, or the totals drift.
                            totalDebitMoney = accountBook.DebitMoney + totalDebitMoney - oldDebitMoney;
                            totalCreditMoney = accountBook.CreditMoney + totalCreditMoney - oldCreditMoney;
                            totalTextBox.Text = "合计：" + "收入金额：" + totalDebitMoney.ToString("C2") + "元，支出金额：" + totalCreditMoney.ToString("C2") + "元。";
                        }
                        catch (Exception e2)
                        {
                            if (ErrorLog.IsWriteLog == true)
                            {
                                new ErrorLog(e2);
                            }
                            else
                            {
                                MessageBox.Show(e2.ToString());
                            }
                            if (ErrorLog.IsShowMessage == true)
                            {
                                MessageBox.Show("读取单据时发生错误。");
                            }
                        }
                        break;
                    #endregion

                    #region Audit
                    case "Audit":
                        break;
                    #endregion

                    #region NegativeAudit
                    case "NegativeAudit":
                        try
                        {
                            if (accountBook.CurrentView != null)
                            {
                            }
                            else
                            {
                                MessageBox.Show("没有任何视图被加载。", Text);
                            }
                        }
                        catch (Exception e2)
                        {
                            if (ErrorLog.IsWriteLog == true)
                            {
                                new ErrorLog(e2);
                            }
                            else
                            {
                                MessageBox.Show(e2.ToString());
                            }
                            if (ErrorLog.IsShowMessage == true)
                            {
                                MessageBox.Show("读取单据时发生错误。");
                            }
                        }
                        break;
                    #endregion

                    #region Verification（达账）
                    case "Verification":
                        // Verification and Tally have no try block, so an exception here reaches
                        // Display's caller; with no loaded view they only ask the user to submit
                        // the bill first.
                        if (accountBook.CurrentView != null)
                        {
                        }
                        else
                        {
                            MessageBox.Show(this, "请先提交单据再生效。", Text);
                        }
                        break;
                    #endregion

                    #region Tally.
                    case "Tally":
                        if (accountBook.CurrentView != null)
                        {
                        }
                        else
                        {
                            MessageBox.Show(this, "请先提交单据再记账。", Text);
                        }
                        break;
                    #endregion

                    #region NegativeTally.
                    case "NegativeTally":
                        try
                        {
                            if (accountBook.CurrentView != null)
                            {
                            }
                            else
                            {
                                MessageBox.Show("没有任何视图被加载。", Text);
                            }
                        }
                        catch (Exception e2)
                        {
                            if (ErrorLog.IsWriteLog == true)
                            {
                                new ErrorLog(e2);
                            }
                            else
                            {
                                MessageBox.Show(e2.ToString());
                            }
                            if (ErrorLog.IsShowMessage == true)
                            {
                                MessageBox.Show("读取单据时发生错误。");
                            }
                        }
                        break;
                    #endregion
                }
                return 1;
        }

        /// <summary>
        /// 显示单据。
        /// </summary>
        /// <param name="row">单据视图的行对象</param>
        private void ShowAccountBook(DataGridViewRow row)
        {
            // A null row resets the business object to a new record; any other row copies its
            // cells into accountBook.Fill in a single call.
            if (row != null)
            {
                // Required columns, among them the IDs, Date, the account and category fields, the
                // three amounts, the created, modified and access dates and Visitor, are cast
                // directly and throw on DBNull. The other columns pass through Convert.IsDBNull
                // and fall back to empty text, false, 1, or CreatedDate for VerificationDate,
                // BalanceDate and AuditedDate. Only ID, CompanyID and SuiteID are upper-cased.
                // Price falls back to Money, then to 0.0M. MoneyQty falls back to Money unchecked,
                // so Money must be non-null whenever MoneyQty is null.
                accountBook.Fill(
                ((Guid)row.Cells["ID"].Value).ToString().ToUpper(),
                ((Guid)row.Cells["CompanyID"].Value).ToString().ToUpper(),
                ((Guid)row.Cells["SuiteID"].Value).ToString().ToUpper(),
                null,
                ((DateTime)row.Cells["Date"].Value),
                ((string)row.Cells["Category"].Value),
                ((string)row.Cells["Type"].Value),
                ((string)row.Cells["Number"].Value),
                ((string)row.Cells["Summary"].Value),
                ((Guid)row.Cells["AccountID"].Value).ToString(),
                ((string)row.Cells["AccountFullID"].Value),
                ((string)row.Cells["AccountNumber"].Value),
                ((string)row.Cells["AccountName"].Value),
                ((string)row.Cells["AccountFullName"].Value),
                ((Guid)row.Cells["CategoryID"].Value).ToString(),
                ((string)row.Cells["CategoryFullID"].Value),
                ((string)row.Cells["CategoryNumber"].Value),
                ((string)row.Cells["CategoryName"].Value),
                ((string)row.Cells["CategoryFullName"].Value),
                ((string)row.Cells["Direction"].Value),
                ((decimal)row.Cells["DebitMoney"].Value),
                ((decimal)row.Cells["CreditMoney"].Value),
                ((decimal)row.Cells["Balance"].Value),
                (Convert.IsDBNull(row.Cells["RelationType"].Value)) ? "" : ((string)row.Cells["RelationType"].Value),
                (Convert.IsDBNull(row.Cells["RelationID"].Value)) ? "" : ((Guid)row.Cells["RelationID"].Value).ToString(),
                (Convert.IsDBNull(row.Cells["RelationName"].Value)) ? "" : ((string)row.Cells["RelationName"].Value),
                (Convert.IsDBNull(row.Cells["BusinessType"].Value)) ? "" : ((string)row.Cells["BusinessType"].Value),
                (Convert.IsDBNull(row.Cells["BusinessID"].Value)) ? "" : ((Guid)row.Cells["BusinessID"].Value).ToString(),
                (Convert.IsDBNull(row.Cells["BusinessNumber"].Value)) ? "" : ((string)row.Cells["BusinessNumber"].Value),
                (Convert.IsDBNull(row.Cells["BusinessName"].Value)) ? "" : ((string)row.Cells["BusinessName"].Value),
                (Convert.IsDBNull(row.Cells["Department"].Value)) ? "" : ((string)row.Cells["Department"].Value),
                (Convert.IsDBNull(row.Cells["Handler"].Value)) ? "" : ((string)row.Cells["Handler"].Value),
                (Convert.IsDBNull(row.Cells["Tally"].Value)) ? "" : ((string)row.Cells["Tally"].Value),
                (Convert.IsDBNull(row.Cells["Discontinued"].Value)) ? false : (bool)row.Cells["Discontinued"].Value,
                (Convert.IsDBNull(row.Cells["VerificationDate"].Value)) ? ((DateTime)row.Cells["CreatedDate"].Value) : ((DateTime)row.Cells["VerificationDate"].Value),
                (Convert.IsDBNull(row.Cells["Checkup"].Value)) ? "" : ((string)row.Cells["Checkup"].Value),
                (Convert.IsDBNull(row.Cells["Verification"].Value)) ? false : (bool)row.Cells["Verification"].Value,
                (Convert.IsDBNull(row.Cells["Director"].Value)) ? "" : ((string)row.Cells["Director"].Value),
                (Convert.IsDBNull(row.Cells["Bursar"].Value)) ? "" : ((string)row.Cells["Bursar"].Value),
                (Convert.IsDBNull(row.Cells["Treasurer"].Value)) ? "" : ((string)row.Cells["Treasurer"].Value),
                (Convert.IsDBNull(row.Cells["Fillin"].Value)) ? "" : ((string)row.Cells["Fillin"].Value),
                (Convert.IsDBNull(row.Cells["Check"].Value)) ? "" : ((string)row.Cells["Check"].Value),
                (Convert.IsDBNull(row.Cells["Post"].Value)) ? "" : ((string)row.Cells["Post"].Value),
                (Convert.IsDBNull(row.Cells["BalanceCompany"].Value)) ? "" : ((string)row.Cells["BalanceCompany"].Value),
                (Convert.IsDBNull(row.Cells["BalanceType"].Value)) ? "" : ((string)row.Cells["BalanceType"].Value),
                (Convert.IsDBNull(row.Cells["BalanceNumber"].Value)) ? "" : ((string)row.Cells["BalanceNumber"].Value),
                (Convert.IsDBNull(row.Cells["BalanceDate"].Value)) ? ((DateTime)row.Cells["CreatedDate"].Value) : ((DateTime)row.Cells["BalanceDate"].Value),
                (Convert.IsDBNull(row.Cells["BillType"].Value)) ? "" : ((string)row.Cells["BillType"].Value),
                (Convert.IsDBNull(row.Cells["BillNumber"].Value)) ? "" : ((string)row.Cells["BillNumber"].Value),
                (Convert.IsDBNull(row.Cells["Quantity"].Value)) ? 1 : ((decimal)row.Cells["Quantity"].Value),
                (Convert.IsDBNull(row.Cells["Unit"].Value)) ? "" : ((string)row.Cells["Unit"].Value),
                (Convert.IsDBNull(row.Cells["Price"].Value)) ? ((Convert.IsDBNull(row.Cells["Money"].Value)) ? 0.0M : ((decimal)row.Cells["Money"].Value)) : ((decimal)row.Cells["Price"].Value),
                (Convert.IsDBNull(row.Cells["MoneyQty"].Value)) ? ((decimal)row.Cells["Money"].Value) : ((decimal)row.Cells["MoneyQty"].Value),
                (Convert.IsDBNull(row.Cells["Currency"].Value)) ? "" : ((string)row.Cells["Currency"].Value),
                (Convert.IsDBNull(row.Cells["CurrencyRate"].Value)) ? 1 : ((decimal)row.Cells["CurrencyRate"].Value),
                (Convert.IsDBNull(row.Cells["Explain"].Value)) ? "" : ((string)row.Cells["Explain"].Value),
                (Convert.IsDBNull(row.Cells["Remark"].Value)) ? "" : ((string)row.Cells["Remark"].Value),
                (Convert.IsDBNull(row.Cells["Audited"].Value)) ? false : (bool)row.Cells["Audited"].Value,
                (Convert.IsDBNull(row.Cells["Eligibility"].Value)) ? false : (bool)row.Cells["Eligibility"].Value,
                (Convert.IsDBNull(row.Cells["AuditedDate"].Value)) ? ((DateTime)row.Cells["CreatedDate"].Value) : ((DateTime)row.Cells["AuditedDate"].Value),
                (Convert.IsDBNull(row.Cells["Creator"].Value)) ? "" : ((string)row.Cells["Creator"].Value),
                (Convert.IsDBNull(row.Cells["Mender"].Value)) ? "" : ((string)row.Cells["Mender"].Value),
                (Convert.IsDBNull(row.Cells["Auditor"].Value)) ? "" : ((string)row.Cells["Auditor"].Value),
                ((DateTime)row.Cells["CreatedDate"].Value),
                ((DateTime)row.Cells["ModifiedDate"].Value),
                ((DateTime)row.Cells["AccessDate"].Value),
                ((string)row.Cells["Visitor"].Value)
                );
            }
            else
            {
                // The calls are chained, so New and UnAudited each return the object that the next
                // method is called on.
                accountBook.New()
                .UnAudited()
                .Eligible();
            }
        }


        #region 实例方法（其它方法）。
        /// <summary>
        /// 初始化。
        /// </summary>
        private void Initialize()
        {
            // Creates the business object and starts it on a new record, which gives the handlers
            // and ShowAccountBook a non-null accountBook.
            accountBook = new AccountBook();
            accountBook.New();
        }
        #endregion
    }
}
