/*
 * Implements the voucher detail grid of the Voucher form: adding, saving, deleting and moving up
 * the detail rows of the selected voucher, plus the grid events that control which cells can be
 * edited and that open picker dialogs to fill them. Every write goes through the shared
 * voucherDetaildata object: a Set* call loads it, then the matching voucherDetailsys method reads
 * it, so the two calls must stay paired and in that order. DetailDataGridView_RowEnter keeps
 * intDetailID and DetailIDLabel in step with the current row, and the save, delete and move
 * handlers rely on that label. After a successful write the handlers append a timestamped line to
 * the current event through CurrentEvent, reload the grid and try to reselect the affected row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    /// <summary>
    /// ☆ Form Voucher 编辑帐簿Form 前台操作界面。
    /// </summary>
    public partial class Voucher : System.Windows.Forms.Form
    {
        /// <summary>
        /// Method AddButton_Click 添加按钮点击事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void AddButton_Click(object sender, System.EventArgs e)
        {
            // These three checks open the add, save, delete and move handlers: a voucher must be
            // selected (VoucherIDLabel not empty), bAllowUpdate must be set, and the voucher must
            // not be both audited and eligible. Only the pair of ticked boxes blocks editing; an
            // audited voucher whose EligibilityCheckBox is clear can still be changed.
            if (this.VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个记账凭证。", "错误提示：");
            }
            else if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改记账凭证！", "错误提示：");
            }
            else if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
            }
            else
            {
                string pageTitle = "选择科目";
                // The subject picker runs modally, and its fields (boolSelect, EndLevelCheckBox,
                // SubjectIDLabel, SubjectNameTextBox, DirectionComboBox) are read after ShowDialog
                // returns. It is disposed explicitly on the branches that stop early.
                Subject dialog = new Subject(pageTitle, 0, 0);
                dialog.ShowDialog(this);

                if (!dialog.boolSelect)
                {
                    dialog.Dispose();
                }
                else
                {
                    // Only subjects whose EndLevelCheckBox is ticked, the end-level detail
                    // subjects, can get a detail row. Any other choice stops the add with an
                    // error.
                    if (!dialog.EndLevelCheckBox.Checked)
                    {
                        MessageBox.Show("不能选择非末级明细科目！", "错误提示：");
                        dialog.Dispose();
                    }
                    else
                    {
                        int CompanyID = this.intCompanyID;
                        // VoucherIDLabel has already been checked for text above; both labels are
                        // parsed with int.Parse, so they must hold plain integers.
                        int AccountID = int.Parse(this.AccountIDLabel.Text.Trim());
                        int VoucherID = int.Parse(this.VoucherIDLabel.Text.Trim());
                        // The new row is numbered after the rows already shown; with 3 rows in the
                        // grid SerialNumber is 4 and dSubNumber becomes the string "4".
                        int SerialNumber = this.DetailDataGridView.RowCount + 1;
                        DateTime VoucherDate = this.VoucherDateTimePicker.Value;
                        string VoucherWord = this.VoucherWordComboBox.Text.Trim();
                        string VoucherNumber = this.VoucherNumberTextBox.Text.Trim();
                        // Period stays 0 when the box is blank, and the empty catch also leaves it
                        // at 0 for text that does not parse, such as "ab".
                        int Period = 0;
                        if (this.PeriodTextBox.Text.Trim() != "")
                        {
                            try { Period = int.Parse(this.PeriodTextBox.Text.Trim()); }
                            catch { }
                        }
                        string dSubNumber = SerialNumber.ToString();
                        // Every row written from this partial class has category "明细账";
                        // UpdateButton_Click writes the same fixed value back.
                        string dCategory = "明细账";
                        // The relation, business, balance, bill, quantity and currency fields
                        // start empty or zero here. They are filled in later through the grid
                        // cells, and UpdateButton_Click reads them back from those cells when
                        // saving.
                        string dRelationType = "";
                        int dRelationID = 0;
                        string dBusinessType = "";
                        string dBusinessNumber = "";
                        string dBalanceCompany = "";
                        string dBalanceType = "";
                        string dBalanceNumber = "";
                        DateTime dBalanceDate = DateTime.Now;
                        string dBillType = "";
                        string dBillNumber = "";
                        decimal dQuantity = 0;
                        string dUnit = "";
                        decimal dPrice = 0;
                        decimal dMoneyQty = 0;
                        decimal dCurrencyRate = 0;
                        string dCurrency = "";

                        string Type = "";
                        string Direction = "";
                        string Summary = "";
                        // TypeComboBox decides the entry type. "年初余额" and "期初累计" use the type text
                        // as the summary and take the debit/credit direction from the picker's
                        // DirectionComboBox; any other text gives type "记账" with the chosen
                        // subject's name as the summary.
                        if (this.TypeComboBox.Text.Trim() == "年初余额")
                        {
                            Type = "年初余额";
                            Summary = "年初余额";
                            Direction = dialog.DirectionComboBox.Text.Trim();
                        }
                        else if (this.TypeComboBox.Text.Trim() == "期初累计")
                        {
                            Type = "期初累计";
                            Summary = "期初累计";
                            Direction = dialog.DirectionComboBox.Text.Trim();

                        }
                        else
                        {
                            Type = "记账";
                            Summary = dialog.SubjectNameTextBox.Text.Trim();

                            // For an ordinary entry only the first row of an empty grid gets
                            // direction "借". Later rows start with an empty Direction, which
                            // UpdateButton_Click refuses to save until a direction is chosen in
                            // the grid.
                            if (this.DetailDataGridView.Rows.Count == 0) Direction = "借";
                        }

                        int SubjectID = int.Parse(dialog.SubjectIDLabel.Text.Trim());

                        int Subject2ID = 0;
                        // Amounts start at zero and are typed into the grid afterwards;
                        // DetailDataGridView_CellEnter decides which of the two amount cells is
                        // editable.
                        decimal DebitMoney = 0;
                        decimal CreditMoney = 0;
                        decimal Balance = 0;
                        // Department and signatory names come from the voucher header combo boxes,
                        // so each row stores whatever the header shows at the time of this add or
                        // a later save.
                        string Department = this.DepartmentComboBox.Text.Trim();
                        string Handler = this.HandlerComboBox.Text.Trim();
                        string Director = this.DirectorComboBox.Text.Trim();
                        string Bursar = this.BursarComboBox.Text.Trim();
                        string Treasurer = this.TreasurerComboBox.Text.Trim();
                        string Fillin = this.FillinComboBox.Text.Trim();
                        string Check = this.CheckComboBox.Text.Trim();
                        string Tally = this.TallyComboBox.Text.Trim();
                        string Post = this.PostComboBox.Text.Trim();
                        string Checkup = "";
                        bool Verification = false;
                        // 1900-1-1 is the same date UpdateButton_Click writes when a row's
                        // VerificationDate cell is empty.
                        DateTime VerificationDate = DateTime.Parse("1900-1-1 00:00:00");
                        bool dDiscontinued = false;
                        string dExplain = "";
                        string dRemark = "";
                        // The user's full name, not a numeric id, is stored in LastModifiedUserID.
                        string LastModifiedUserID = this.strFullName;

                        // The arguments are positional and many adjacent ones share a type, so a
                        // swapped pair still compiles; their order must match
                        // SetInsertAccountBook's parameter list. The call loads voucherDetaildata,
                        // which CreateAccountBook then reads.
                        voucherDetaildata.SetInsertAccountBook(CompanyID, AccountID, VoucherID, SerialNumber, VoucherDate, VoucherWord, VoucherNumber, dSubNumber, Period, Type, dCategory, dRelationType, dRelationID, dBusinessType, dBusinessNumber, dBalanceCompany, dBalanceType, dBalanceNumber, dBalanceDate, dBillType, dBillNumber, dQuantity, dUnit, dPrice, dMoneyQty, dCurrency, dCurrencyRate, Summary, SubjectID, Subject2ID, Direction, DebitMoney, CreditMoney, Balance, Department, Handler, Director, Bursar, Treasurer, Fillin, Check, Tally, Post, Checkup, Verification, VerificationDate, dDiscontinued, dExplain, dRemark, LastModifiedUserID);
                        int AccountBookID = voucherDetailsys.CreateAccountBook(voucherDetaildata);
                        // The result is read as follows: -2 means the entry number already exists,
                        // any other value of 0 or less is a general failure, and a positive value
                        // is the new detail id used below to find the row.
                        if (AccountBookID == -2)
                        {
                            MessageBox.Show("记账编号已经存在。", "错误提示：");
                        }
                        else if (AccountBookID <= 0)
                        {
                            MessageBox.Show("添加凭证明细失败！", "错误提示：");
                        }
                        else
                        {
                            // The event line is a line break, the time as HH:mm:ss, the action and
                            // the subject id. If appending it fails only a message is shown; the
                            // detail row has already been created.
                            this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 添加 凭证明细 " + SubjectID.ToString() + "。";
                            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                            if (!CurrentEvent.UpdateEventByID())
                            {
                                MessageBox.Show("不能追加事件描述！", "错误提示：");
                            }

                            MessageBox.Show("添加凭证明细成功！", "成功提示：");

                            // The search handler is re-run before the detail grid is initialized
                            // and reloaded, so the form reflects the stored data before the new
                            // row is looked for.
                            this.btnSearch_Click(this, e);

                            this.InitializeVoucherDetail();
                            this.LoadVoucherDetail();

                            #region "定位新添加的信息"

                            // The new row is expected at the end of the reloaded grid. It is
                            // selected only if the last row's DetailID equals the id returned by
                            // CreateAccountBook; otherwise selection stays as the reload left it.
                            // The current cell is moved to Summary.
                            int intNewDetailID = AccountBookID;
                            int intRowIndex = this.DetailDataGridView.RowCount - 1;
                            if (intRowIndex >= 0)
                                if (intRowIndex < DetailDataGridView.RowCount)
                                    if ((int)DetailDataGridView.Rows[intRowIndex].Cells["DetailID"].Value == intNewDetailID)
                                    {
                                        this.DetailDataGridView.Rows[intRowIndex].Selected = true;
                                        this.DetailDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
                                        this.DetailDataGridView.CurrentCell = DetailDataGridView.Rows[intRowIndex].Cells["Summary"];
                                    }
                            #endregion
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Method UpdateButton_Click 保存按钮点击事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void UpdateButton_Click(object sender, System.EventArgs e)
        {
            // Besides the shared voucher guards, a detail row must be chosen; DetailIDLabel is set
            // by DetailDataGridView_RowEnter.
            if (this.VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个记账凭证。", "错误提示：");
            }
            else if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改记账凭证！", "错误提示：");
            }
            else if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
            }
            else if (this.DetailIDLabel.Text.Trim() == "")
            {
                MessageBox.Show("请选择一条明细项目。", "错误提示：");
            }
            else
            {

                #region "获取基本信息"

                // Saving always uses the grid's current row; the two bounds checks end the handler
                // quietly for an index outside the grid.
                int rowIndex = DetailDataGridView.CurrentRow.Index;
                if (rowIndex < 0)
                    return;
                if (rowIndex >= DetailDataGridView.RowCount)
                    return;

                int DetailID = (int)DetailDataGridView.Rows[rowIndex].Cells["DetailID"].Value;
                // The serial number is recomputed from the row's current position, so the row at
                // index 2 is saved as 3 and dSubNumber "3"; stored numbering follows the grid
                // order.
                int SerialNumber = this.DetailDataGridView.CurrentRow.Index + 1;

                DateTime VoucherDate = this.VoucherDateTimePicker.Value;
                string VoucherWord = this.VoucherWordComboBox.Text.Trim();
                string VoucherNumber = this.VoucherNumberTextBox.Text.Trim();
                int Period = 0;
                if (this.PeriodTextBox.Text.Trim() != "")
                {
                    try { Period = int.Parse(this.PeriodTextBox.Text.Trim()); }
                    catch { }
                }
                string dSubNumber = SerialNumber.ToString();
                // The type is taken from the row itself, so changing TypeComboBox after a row
                // exists does not change that row's type.
                string dType = DetailDataGridView.Rows[rowIndex].Cells["dType"].Value.ToString();
                string dCategory = "明细账";

                string dRelationType = DetailDataGridView.Rows[rowIndex].Cells["dRelationType"].Value.ToString();
                int dRelationID = (int)DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value;

                string dBusinessType = DetailDataGridView.Rows[rowIndex].Cells["BusinessType"].Value.ToString();
                string dBusinessNumber = DetailDataGridView.Rows[rowIndex].Cells["dBusinessNumber"].Value.ToString();

                string dBalanceCompany = DetailDataGridView.Rows[rowIndex].Cells["dBalanceCompany"].Value.ToString();
                string dBalanceType = DetailDataGridView.Rows[rowIndex].Cells["dBalanceType"].Value.ToString();
                string dBalanceNumber = DetailDataGridView.Rows[rowIndex].Cells["dBalanceNumber"].Value.ToString();

                // The balance date is parsed from the cell's string form, so the cell must hold
                // text DateTime.Parse accepts.
                DateTime dBalanceDate = DateTime.Parse(DetailDataGridView.Rows[rowIndex].Cells["dBalanceDate"].Value.ToString());

                string dBillType = DetailDataGridView.Rows[rowIndex].Cells["dBillType"].Value.ToString();
                string dBillNumber = DetailDataGridView.Rows[rowIndex].Cells["dBillNumber"].Value.ToString();

                // Quantity is parsed from text, but price, money amount, currency rate, amounts
                // and balance below are unboxed with a (decimal) cast, so those cells must hold
                // boxed decimal values; an int or double in them throws InvalidCastException.
                decimal dQuantity = decimal.Parse(DetailDataGridView.Rows[rowIndex].Cells["dQuantity"].Value.ToString());
                string dUnit = DetailDataGridView.Rows[rowIndex].Cells["dUnit"].Value.ToString();
                decimal dPrice = (decimal)DetailDataGridView.Rows[rowIndex].Cells["dPrice"].Value;
                decimal dMoneyQty = (decimal)DetailDataGridView.Rows[rowIndex].Cells["dMoneyQty"].Value;

                string dCurrency = DetailDataGridView.Rows[rowIndex].Cells["dCurrency"].Value.ToString();
                decimal dCurrencyRate = (decimal)DetailDataGridView.Rows[rowIndex].Cells["dCurrencyRate"].Value;

                string Summary = DetailDataGridView.Rows[rowIndex].Cells["Summary"].Value.ToString();
                int SubjectID = (int)DetailDataGridView.Rows[rowIndex].Cells["SubjectID"].Value;
                int Subject2ID = (int)DetailDataGridView.Rows[rowIndex].Cells["Subject2ID"].Value;
                string Direction = "";
                // A row with no debit/credit direction is not saved; this mainly catches rows
                // added after the first, which start without a direction.
                if (DetailDataGridView.Rows[rowIndex].Cells["Direction"].Value.ToString().Trim() == "")
                {
                    MessageBox.Show("请选择借贷方向。", "错误提示：");
                    return;
                }
                else Direction = DetailDataGridView.Rows[rowIndex].Cells["Direction"].Value.ToString();

                // The four amount checks apply only to rows whose type is neither "年初余额" nor
                // "期初累计". A "借" row needs DebitMoney above 0 and CreditMoney not above 0, and a
                // "贷" row the reverse. Example: 借 with 100 and 0 passes, 借 with 0 and 0 fails
                // here, and 借 with 100 and 5 fails the third check with the credit message. A
                // direction other than these two passes all four.
                decimal DebitMoney = (decimal)DetailDataGridView.Rows[rowIndex].Cells["DebitMoney"].Value;
                if (Direction == "借" && DebitMoney <= 0 && dType != "年初余额" && dType != "期初累计")
                {
                    MessageBox.Show("借方金额格式错误。", "错误提示：");
                    return;
                }
                decimal CreditMoney = (decimal)DetailDataGridView.Rows[rowIndex].Cells["CreditMoney"].Value;
                if (Direction == "贷" && CreditMoney <= 0 && dType != "年初余额" && dType != "期初累计")
                {
                    MessageBox.Show("贷方金额格式错误。", "错误提示：");
                    return;
                }
                if (Direction == "借" && CreditMoney > 0 && dType != "年初余额" && dType != "期初累计")
                {
                    MessageBox.Show("贷方金额格式错误。", "错误提示：");
                    return;
                }
                if (Direction == "贷" && DebitMoney > 0 && dType != "年初余额" && dType != "期初累计")
                {
                    MessageBox.Show("借方金额格式错误。", "错误提示：");
                    return;
                }
                // Balance is saved as the cell holds it; nothing here recomputes it from the
                // amounts.
                decimal Balance = (decimal)DetailDataGridView.Rows[rowIndex].Cells["Balance"].Value;
                string Department = this.DepartmentComboBox.Text.Trim();
                string Handler = this.HandlerComboBox.Text.Trim();
                string Director = this.DirectorComboBox.Text.Trim();
                string Bursar = this.BursarComboBox.Text.Trim();
                string Treasurer = this.TreasurerComboBox.Text.Trim();
                string Fillin = this.FillinComboBox.Text.Trim();
                string Check = this.CheckComboBox.Text.Trim();
                string Tally = this.TallyComboBox.Text.Trim();
                string Post = this.PostComboBox.Text.Trim();
                string Checkup = DetailDataGridView.Rows[rowIndex].Cells["Checkup"].Value.ToString();
                bool Verification = (bool)DetailDataGridView.Rows[rowIndex].Cells["Verification"].Value;

                // The initial DateTime.Now is always replaced: a non-empty cell is parsed, an
                // empty one gives 1900-1-1.
                DateTime VerificationDate = DateTime.Now;
                if (DetailDataGridView.Rows[rowIndex].Cells["VerificationDate"].Value.ToString() != "")
                    VerificationDate = DateTime.Parse(DetailDataGridView.Rows[rowIndex].Cells["VerificationDate"].Value.ToString());
                else
                    VerificationDate = DateTime.Parse("1900-1-1 00:00:00");

                bool dDiscontinued = (bool)DetailDataGridView.Rows[rowIndex].Cells["dDiscontinued"].Value;
                string dExplain = DetailDataGridView.Rows[rowIndex].Cells["dExplain"].Value.ToString();
                string dRemark = DetailDataGridView.Rows[rowIndex].Cells["dRemark"].Value.ToString();
                string LastModifiedUserID = this.strFullName;
                #endregion

                // The update is keyed by DetailID and, unlike the insert, passes no company,
                // account or voucher id. The same positional ordering rule applies as for
                // SetInsertAccountBook.
                voucherDetaildata.SetUpdateAccountBook(DetailID, SerialNumber, VoucherDate, VoucherWord, VoucherNumber, dSubNumber, Period, dType, dCategory, dRelationType, dRelationID, dBusinessType, dBusinessNumber, dBalanceCompany, dBalanceType, dBalanceNumber, dBalanceDate, dBillType, dBillNumber, dQuantity, dUnit, dPrice, dMoneyQty, dCurrency, dCurrencyRate, Summary, SubjectID, Subject2ID, Direction, DebitMoney, CreditMoney, Balance, Department, Handler, Director, Bursar, Treasurer, Fillin, Check, Tally, Post, Checkup, Verification, VerificationDate, dDiscontinued, dExplain, dRemark, LastModifiedUserID);
                int flag = voucherDetailsys.UpdateAccountBook(voucherDetaildata);
                // Only a negative result counts as failure here; 0 counts as success, unlike the
                // add path, which rejects 0.
                if (flag < 0)
                {
                    MessageBox.Show("保存凭证明细失败！", "错误提示：");
                }
                else
                {
                    MessageBox.Show("保存凭证明细成功！", "成功提示：");

                    // The subject name is read before the grid is reloaded below, because the
                    // reload rebuilds the rows.
                    string SubjectName = DetailDataGridView.Rows[rowIndex].Cells["SubjectName"].Value.ToString();
					this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 凭证明细 " + SubjectName + "。";					
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (!CurrentEvent.UpdateEventByID())
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                    }

                    this.InitializeVoucherDetail();
                    this.LoadVoucherDetail();

                    #region "定位新添加的信息"

                    // The same index is reselected only if it still holds the saved DetailID after
                    // the reload.
                    if (rowIndex >= 0)
                        if (rowIndex < DetailDataGridView.RowCount)
                            if ((int)DetailDataGridView.Rows[rowIndex].Cells["DetailID"].Value == DetailID)
                            {
                                this.DetailDataGridView.Rows[rowIndex].Selected = true;
                                this.DetailDataGridView.Rows[rowIndex].Cells[2].Selected = true;
                                this.DetailDataGridView.CurrentCell = DetailDataGridView.Rows[rowIndex].Cells["Summary"];
                            }
                    #endregion


                }
            }
        }

        /// <summary>
        /// Method DelButton_Click 删除按钮点击事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void DelButton_Click(object sender, System.EventArgs e)
        {
            // Same guards as saving: voucher selected, update right, not audited-and-eligible, and
            // a detail row chosen.
            if (this.VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个记账凭证。", "错误提示：");
            }
            else if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改记账凭证！", "错误提示：");
            }
            else if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
            }
            else if (this.DetailIDLabel.Text.Trim() == "")
            {
                MessageBox.Show("请选择一条明细项目。", "错误提示：");
            }
            else
            {

                #region "获取基本信息"
                int rowIndex = DetailDataGridView.CurrentRow.Index;
                // intDetailID is overwritten from the current row before the user confirms, so it
                // keeps this id even if the deletion is cancelled.
                intDetailID = (int)DetailDataGridView.Rows[rowIndex].Cells["DetailID"].Value;
                string SubjectName = DetailDataGridView.Rows[rowIndex].Cells["SubjectName"].Value.ToString();
                #endregion

                #region "删除确认处理"

                string strMessage = "您真的要删除当前选择的凭证明细 " + SubjectName + " 吗？ 是，将删除；否，将取消此操作。";
                string strCaption = "删除确认";
                MessageBoxButtons btns = MessageBoxButtons.YesNo;
                // Yes is the default button, and only an explicit No stops the deletion.
                DialogResult flag = MessageBox.Show(this, strMessage, strCaption, btns, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (flag == DialogResult.No) return;

                #endregion

                // SetDeleteAccountBook loads the id into voucherDetaildata, and DeleteAccountBook
                // reports success as a bool.
                voucherDetaildata.SetDeleteAccountBook(intDetailID);
                if (!voucherDetailsys.DeleteAccountBook(voucherDetaildata))
                {
                    MessageBox.Show("删除凭证明细 " + SubjectName + " 失败！", "错误提示：");
                }
                else
                {
                    MessageBox.Show("删除凭证明细 " + SubjectName + " 成功！", "成功提示：");

					this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 凭证明细 " + SubjectName + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (!CurrentEvent.UpdateEventByID())
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                    }

                    this.InitializeVoucherDetail();
                    this.LoadVoucherDetail();

                    #region "定位新添加的信息"

                    // If the deleted row was the last one, the selection moves up one: with 5
                    // rows, deleting index 4 leaves 4 rows and selects index 3. Deleting the only
                    // row gives -1, and nothing is selected. No DetailID check is done here.
                    if (rowIndex > DetailDataGridView.Rows.Count - 1) rowIndex = rowIndex - 1;
                    if (rowIndex >= 0)
                        if (rowIndex < DetailDataGridView.RowCount)
                        {
                            this.DetailDataGridView.Rows[rowIndex].Selected = true;
                            this.DetailDataGridView.Rows[rowIndex].Cells[2].Selected = true;
                            this.DetailDataGridView.CurrentCell = DetailDataGridView.Rows[rowIndex].Cells["Summary"];
                        }
                    #endregion

                }
            }
        }

        /// <summary>
        /// Method DetailDataGridView_RowEnter 行进入时发生的事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void DetailDataGridView_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // This keeps intDetailID and DetailIDLabel on the entered row; the guards in the save,
            // delete and move handlers depend on the label. For "年初余额" and "期初累计" rows the whole
            // Summary and Direction columns become read-only, and entering any other row makes
            // them editable again.
            intDetailID = (int)DetailDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value;
            DetailIDLabel.Text = DetailDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value.ToString();

            if (this.DetailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "年初余额" || this.DetailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "期初累计")
            {
                this.DetailDataGridView.Columns["Summary"].ReadOnly = true;
                this.DetailDataGridView.Columns["Direction"].ReadOnly = true;
            }
            else
            {
                this.DetailDataGridView.Columns["Summary"].ReadOnly = false;
                this.DetailDataGridView.Columns["Direction"].ReadOnly = false;
            }
        }


        /// <summary>
        /// Method DetailDataGridView_CellEnter 单元格进入时发生的事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void DetailDataGridView_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            #region "控制借贷方金额栏是否可写"
            // Per-cell amount locking: outside "期初累计", only the amount matching the direction is
            // editable ("借" opens DebitMoney, "贷" opens CreditMoney) and a row with no direction
            // locks both. "期初累计" rows can edit both. "年初余额" rows follow the direction rule.
            string Direction = this.DetailDataGridView.Rows[e.RowIndex].Cells["Direction"].Value.ToString();
            if (this.DetailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() != "期初累计")
            {
                if (Direction == "借")
                {
                    this.DetailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = false;
                    this.DetailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = true;
                }
                else if (Direction == "贷")
                {
                    this.DetailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = true;
                    this.DetailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = false;
                }
                else
                {
                    this.DetailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = true;
                    this.DetailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = true;
                }
            }
            else
            {
                this.DetailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = false;
                this.DetailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = false;
            }
            #endregion

            // The current row and cell are used from here on rather than e.RowIndex and
            // e.ColumnIndex.
            int rowIndex = this.DetailDataGridView.CurrentRow.Index;
            int columnIndex = this.DetailDataGridView.CurrentCell.ColumnIndex;
            string fieldName = this.DetailDataGridView.Columns[columnIndex].Name;

            #region "通过单元格点击事件选择科目"

            // Entering a SubjectCode or SubjectName cell opens the subject picker right away.
            // Cancelling or choosing a non-end-level subject leaves the row unchanged; otherwise
            // the id, code and name cells are overwritten and are stored on the next save.
            if (fieldName == "SubjectCode" || fieldName == "SubjectName")
            {
                string pageTitle = "选择科目";

                Subject dialog = new Subject(pageTitle, 0, 0);
                dialog.ShowDialog(this);
                if (!dialog.boolSelect)
                {
                    dialog.Dispose();
                    return;
                }

                if (!dialog.EndLevelCheckBox.Checked)
                {
                    MessageBox.Show("不能选择非末级明细科目！", "错误提示：");
                    dialog.Dispose();
                    return;
                }

                int intDialogSubjectID = int.Parse(dialog.SubjectIDLabel.Text.Trim());
                string strDialogSubjectCode = dialog.SubjectCodeTextBox.Text.Trim();
                string strDialogSubjectName = dialog.SubjectNameTextBox.Text.Trim();

                this.DetailDataGridView.Rows[rowIndex].Cells["SubjectID"].Value = intDialogSubjectID;
                this.DetailDataGridView.Rows[rowIndex].Cells["SubjectCode"].Value = strDialogSubjectCode;
                this.DetailDataGridView.Rows[rowIndex].Cells["SubjectName"].Value = strDialogSubjectName;
            }
            #endregion

            #region "通过单元格点击事件选择往来对象"

            // Entering the relation name cell opens a picker chosen by the row's dRelationType
            // text. An empty or unmatched type opens nothing. Each picker that returns a selection
            // writes its parsed id into dRelationID and the name into dRelationName, and
            // cancelling any picker leaves both cells as they were.
            if (fieldName == "dRelationName")
            {
                string strRelationType = "";
                int intRelationID = 0;
                string strRelationName = "";
                string pageTitle = "";

                strRelationType = DetailDataGridView.Rows[rowIndex].Cells["dRelationType"].Value.ToString();
                // Six relation types are recognised: individual customer, corporate customer,
                // vendor, contact unit, product/service and employee.
                switch (strRelationType)
                {
                    case "":
                        break;

                    case "个人客户":
                        pageTitle = "选择个人客户";

                        EnterpriseResoursePlanning.CustomerService.WinUI.Individual crmID = new EnterpriseResoursePlanning.CustomerService.WinUI.Individual(pageTitle);
                        crmID.ShowDialog(this);

                        if (!crmID.boolSelect)
                        {
                            crmID.Dispose();
                            return;
                        }

                        intRelationID = int.Parse(crmID.lblCustomerID.Text.Trim());
                        strRelationName = crmID.tbFullName.Text.Trim();

                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = intRelationID;
                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = strRelationName;
                        break;

                    case "企业客户":
                        pageTitle = "选择企业客户";

                        EnterpriseResoursePlanning.CustomerService.WinUI.Corporation otcID = new EnterpriseResoursePlanning.CustomerService.WinUI.Corporation(pageTitle);
                        otcID.ShowDialog(this);

                        if (!otcID.boolSelect)
                        {
                            otcID.Dispose();
                            return;
                        }

                        intRelationID = int.Parse(otcID.lblCustomerID.Text.Trim());
                        strRelationName = otcID.tbCorporationName.Text.Trim();

                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = intRelationID;
                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = strRelationName;
                        break;

                    case "供应商":
                        pageTitle = "选择供应商";

                        EnterpriseResoursePlanning.StockProduct.WinUI.Vendor mvrVendorID = new EnterpriseResoursePlanning.StockProduct.WinUI.Vendor(pageTitle);
                        mvrVendorID.ShowDialog(this);

                        if (!mvrVendorID.boolSelect)
                        {
                            mvrVendorID.Dispose();
                            return;
                        }

                        intRelationID = int.Parse(mvrVendorID.lblVendorID.Text.Trim());
                        strRelationName = mvrVendorID.tbVendorName.Text.Trim();

                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = intRelationID;
                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = strRelationName;
                        break;

                    case "联系单位":
                        pageTitle = "选择联系单位";

                        EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective colCollectiveID = new EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective(pageTitle, 0);
                        colCollectiveID.ShowDialog(this);

                        if (!colCollectiveID.boolSelect)
                        {
                            colCollectiveID.Dispose();
                            return;
                        }

                        intRelationID = int.Parse(colCollectiveID.CollectiveIDLabel.Text.Trim());
                        strRelationName = colCollectiveID.tbCollectiveName.Text.Trim();

                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = intRelationID;
                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = strRelationName;
                        break;

                    case "商品服务":
                        pageTitle = "选择商品服务";
                        string strSelectTitle = "选择关联商品服务";
                        int intStockType = 0;

                        // The product picker also takes a selection title, stock type 0 and a null
                        // last argument.
                        EnterpriseResoursePlanning.StockProduct.WinUI.Product pedProductID = new EnterpriseResoursePlanning.StockProduct.WinUI.Product(pageTitle, strSelectTitle, intStockType, null);
                        pedProductID.ShowDialog(this);

                        if (!pedProductID.boolSelect)
                        {
                            pedProductID.Dispose();
                            return;
                        }

                        intRelationID = int.Parse(pedProductID.lblProductID.Text.Trim());
                        strRelationName = pedProductID.tbProductName.Text.Trim();

                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = intRelationID;
                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = strRelationName;
                        break;

                    case "员工":
                        pageTitle = "选择员工";

                        EnterpriseResoursePlanning.HumanResource.WinUI.Employee psnEmployeeID = new EnterpriseResoursePlanning.HumanResource.WinUI.Employee(pageTitle);
                        psnEmployeeID.ShowDialog(this);

                        if (!psnEmployeeID.boolSelect)
                        {
                            psnEmployeeID.Dispose();
                            return;
                        }

                        intRelationID = int.Parse(psnEmployeeID.lblEmployeeID.Text.Trim());
                        strRelationName = psnEmployeeID.tbFullName.Text.Trim();

                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = intRelationID;
                        this.DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = strRelationName;
                        break;
                }

            }
            #endregion
        }
        /// <summary>
        /// Method DetailDataGridView_CellDoubleClick 单元格双击时发生的事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void DetailDataGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex < 0) return;
            int rowIndex = this.DetailDataGridView.CurrentRow.Index;
            int columnIndex = this.DetailDataGridView.CurrentCell.ColumnIndex;

            // Rows of type "年初余额" or "期初累计" never get a summary picker, in line with
            // DetailDataGridView_RowEnter making their Summary column read-only.
            if (DetailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "年初余额" || DetailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "期初累计") return;
            #region "通过单元格双击事件选择摘要"

            string fieldName = this.DetailDataGridView.Columns[columnIndex].Name;

            if (fieldName == "Summary")
            {
                string pageTitle = "选择摘要";
                string CategoryType = "摘要";
                int CategoryID = 0;
                string CategoryName = "Summary";

                Category dialog = new Category(pageTitle, CategoryType, CategoryID, CategoryName);
                dialog.ShowDialog(this);

                if (!dialog.boolSelect)
                {
                    dialog.Dispose();
                    return;
                }

                // A root entry (ParentIDLabel "0") or one with an empty description is refused;
                // otherwise the description text replaces the row's Summary.
                if (dialog.ParentIDLabel.Text == "0" || dialog.DescriptionTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("不能选择根类或摘要类别！", "错误提示：");
                    dialog.Dispose();
                    return;
                }

                string strDescription = dialog.DescriptionTextBox.Text.Trim();

                this.DetailDataGridView.Rows[rowIndex].Cells["Summary"].Value = strDescription;
            }
            #endregion

        }

        /// <summary>
        /// Method DetailDataGridView_DataError dataGridView单元格输入数据类型错误事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void DetailDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A data error is reported with the 1-based row number, the column header and the
            // exception text; for example text typed into DebitMoney on the third row is reported
            // as "第3行". Only the two amount columns are then reset to 0; an error in any other
            // column is reported and left alone.
            if (e.Exception != null)
            {
                MessageBox.Show(this, String.Format("{0} {1} 的单元格输入有错误。\n\n说明：{2}", ("第" + (e.RowIndex + 1).ToString() + "行"), DetailDataGridView.Columns[e.ColumnIndex].HeaderText, e.Exception.Message), "错误发生",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                e.Cancel = false;
                int rowIndex = e.RowIndex;
                int columnIndex = e.ColumnIndex;
                string fieldName = this.DetailDataGridView.Columns[columnIndex].Name;

                #region "恢复单元格默认值"
                if (fieldName == "DebitMoney")
                {
                    DetailDataGridView.Rows[rowIndex].Cells["DebitMoney"].Value = 0;
                }
                else if (fieldName == "CreditMoney")
                {
                    DetailDataGridView.Rows[rowIndex].Cells["CreditMoney"].Value = 0;
                }
                #endregion
            }
        }

        /// <summary>
        /// Method DetailDataGridView_CellValueChanged 单元格值改变时发生的事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void DetailDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Assigning Value below raises this event again, but for the DebitMoney, CreditMoney,
            // dRelationID or dRelationName column, where neither branch matches, so it does not
            // loop.
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;
            string fieldName = this.DetailDataGridView.Columns[columnIndex].Name;

            // A direction change zeroes both amounts so the amount checks in UpdateButton_Click
            // start from a clean pair. Only "年初余额" rows keep their amounts; "期初累计" rows are zeroed
            // too.
            if (fieldName == "Direction")
            {
                if (DetailDataGridView.Rows[rowIndex].Cells["dType"].Value.ToString() != "年初余额")
                {
                    DetailDataGridView.Rows[rowIndex].Cells["DebitMoney"].Value = 0;
                    DetailDataGridView.Rows[rowIndex].Cells["CreditMoney"].Value = 0;
                }
            }

            // Changing the relation type clears the id and name, so a party picked for the old
            // type is never saved under the new one.
            if (fieldName == "dRelationType")
            {
                DetailDataGridView.Rows[rowIndex].Cells["dRelationID"].Value = 0;
                DetailDataGridView.Rows[rowIndex].Cells["dRelationName"].Value = "";
            }

        }

        /// <summary>
        /// Method UpButton_Click 上移按钮点击事件方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns> 
        private void UpButton_Click(object sender, System.EventArgs e)
        {
            // Moving up uses the same guards as saving and deleting.
            if (this.VoucherIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个记账凭证。", "错误提示：");
            }
            else if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改记账凭证！", "错误提示：");
            }
            else if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
            {
                MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
            }
            else if (this.DetailIDLabel.Text.Trim() == "")
            {
                MessageBox.Show("请选择一条明细项目。", "错误提示：");
            }
            else
            {
                // The id and subject name are read before the bounds checks, so intDetailID is
                // updated even when the top row cannot move.
                int rowIndex = DetailDataGridView.CurrentRow.Index;
                intDetailID = (int)DetailDataGridView.Rows[rowIndex].Cells["DetailID"].Value;
                string SubjectName = DetailDataGridView.Rows[rowIndex].Cells["SubjectName"].Value.ToString();

                #region "确定表格行是否可上移"

                // The top row (index 0) cannot move up, and the handler ends without a message.
                if (rowIndex <= 0) return;
                if (rowIndex >= DetailDataGridView.RowCount) return;

                #endregion

                // SetMoveAccountBook receives the detail id and the row's current zero-based index
                // before MoveAccountBook reads voucherDetaildata. On success only
                // LoadVoucherDetail runs, without InitializeVoucherDetail.
                voucherDetaildata.SetMoveAccountBook(intDetailID, rowIndex);
                if (!voucherDetailsys.MoveAccountBook(voucherDetaildata))
                {
                    MessageBox.Show("上移明细项目 " + SubjectName + " 失败！", "错误提示：");
                }
                else
                {
                    this.LoadVoucherDetail();

                    #region "定位新添加的信息"

                    // Row 0's selection is cleared first. The row one above the old position is
                    // then selected, where the moved row is expected: moving from index 3 selects
                    // index 2, with its SerialNumber cell current.
                    this.DetailDataGridView.Rows[0].Cells[0].Selected = false;
                    this.DetailDataGridView.Rows[0].Selected = false;
                    this.DetailDataGridView.Rows[rowIndex - 1].Selected = true;
                    this.DetailDataGridView.Rows[rowIndex - 1].Cells[3].Selected = true;
                    this.DetailDataGridView.CurrentCell = DetailDataGridView.Rows[rowIndex - 1].Cells["SerialNumber"];
                    #endregion

                }
            }

        }
    }
}
