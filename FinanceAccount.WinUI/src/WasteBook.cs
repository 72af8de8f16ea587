/*
 * Event handlers of the ledger form (流水账) save, audit, delete, export and print account-book
 * entries. Save, audit and delete each check a permission flag and load the inputs into dataModel
 * through a Set* call. They then pass dataModel to businessObject, report the result in a message
 * box and write a timestamped line to the current event through currentEvent. After that they call
 * LoadData and reselect the affected grid row, but only if its ID cell still matches the record.
 * These handlers share form state: intRowIndex, intID, Status, strDescription and the strName user
 * name. Export copies an Excel template and fills it from the grid, and print shows the print and
 * preview dialogs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
	/// <summary>
	/// 流水账。
	/// </summary>
	public partial class WasteBook : System.Windows.Forms.Form
	{
        /// <summary>
        /// 当按下保存按钮时所做的工作
        /// </summary>
        private void saveButton_Click(object sender, System.EventArgs e)
        {
            // Holds the edited record's ID in the update branch, where it confirms that the row
            // reselected after reloading is still the same record.
            int intChangedID = 0;
            int intCompanyIDValue = this.intCompanyID;
            int intAccountIDValue = 0;
            // A blank account label falls back to the form's intAccountID; a non-numeric label
            // makes int.Parse throw, and nothing here catches that.
            if (accountIDLabel.Text.Trim() == "")
                intAccountIDValue = this.intAccountID;
            else
                intAccountIDValue = int.Parse(accountIDLabel.Text.Trim());
            // The voucher ID, serial number, sub number and period are never read from the form;
            // they are always sent as zero or empty, and the category is always "流水账".
            int intVoucherIDValue = 0;
            string strCategoryValue = "流水账";
            int intSerialNumberValue = 0;
            // Parsed before any validation; in the insert branch this value is replaced with
            // 1900-1-1 when the date control is unchecked, while the update branch sends the
            // parsed value as it is.
            DateTime dateVoucherDateValue = DateTime.Parse(VoucherDateDTUC.Value);
            // The voucher word is the one required field, checked before any amount is parsed, so
            // a blank word stops the save before other input errors can show.
            if (VoucherWordComboBox.Text.Trim() == "")
            {
                MessageBox.Show("记账类别不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string strVoucherWord = VoucherWordComboBox.Text.Trim();
            string strVoucherNumber = VoucherNumberTextBox.Text.Trim();
            string strSubNumberValue = "";
            int intPeriodValue = 0;
            // A blank type becomes "记账", which also feeds strNumber below: voucher word "A", blank
            // type and number "12" give "A记账第12号".
            string strTypeValue = "";
            if (TypeComboBox.Text.Trim() != "")
                strTypeValue = TypeComboBox.Text.Trim();
            else
                strTypeValue = "记账";
            // The relation and business selectors supply their IDs as text; int.Parse throws on a
            // non-numeric ID, and this method has no handler for that.
            string strRelationTypeValue = relationSUC.typeComboBox.Text.Trim();
            int intRelationIDValue = int.Parse(relationSUC.ID);
            string strBusinessTypeValue = businessSUC.typeComboBox.Text.Trim();
            int intBusinessIDValue = int.Parse(businessSUC.ID);
            string strBusinessNumberValue;
            // For the "工资" business type, the selector's displayed Text is stored as the business
            // number; every other type stores its Number property.
            if(businessSUC.typeComboBox.Text == "工资")
                strBusinessNumberValue = businessSUC.Text;
            else
                strBusinessNumberValue = businessSUC.Number;
            string strBalanceCompanyValue = BalanceCompanyTextBox.Text.Trim();
            string strBalanceTypeValue = BalanceTypeComboBox.Text.Trim();
            string strBalanceNumberValue = BalanceNumberTextBox.Text.Trim();
            DateTime dateBalanceDateTimeValue = BalanceDateTimePicker.Value;
            string strBillTypeValue = BillTypeComboBox.Text.Trim();
            string strBillNumberValue = BillNumberTextBox.Text.Trim();
            decimal decQuantityValue = 0;
            // A quantity, price, settlement amount, currency rate, debit or balance that does not
            // parse shows a message and stops the save.
            if (QuantityTextBox.Text.Trim() != "")
            {
                try{
                    decQuantityValue = decimal.Parse(QuantityTextBox.Text.Trim());
                } catch {
                    MessageBox.Show("数量格式输入不正确。", "格式错误", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    return;
                }
            }
            string strUnitValue = UnitComboBox.Text.Trim();
            decimal decPriceValue = 0;
            if (PriceTextBox.Text.Trim() != "")
            {
                try{
                    decPriceValue = decimal.Parse(PriceTextBox.Text.Trim());
                } catch {
                    MessageBox.Show("价格格式输入不正确。", "格式错误", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    return;
                }
            }
            decimal decMoneyQtyValue = 0;
            if (MoneyQtyTextBox.Text.Trim() != "")
            {
                try{
                    decMoneyQtyValue = decimal.Parse(MoneyQtyTextBox.Text.Trim());
                } catch {
                    MessageBox.Show("结算金额格式输入不正确。", "格式错误", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    return;
                }
            }
            string strCurrencyValue = CurrencyComboBox.Text.Trim();
            // The currency rate defaults to 1 rather than 0 when left blank, so a blank rate still
            // passes a rate of 1 to the data model.
            decimal decCurrencyRateValue = 1;
            if (CurrencyRateTextBox.Text.Trim() != "")
            {
                try{
                    decCurrencyRateValue = decimal.Parse(CurrencyRateTextBox.Text.Trim());
                } catch {
                    MessageBox.Show("外币汇率格式输入不正确。", "格式错误", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    return;
                }
            }
            string strSummaryValue = summarySUC.Text.Trim();
            // The account and category selectors give the two subject IDs; a non-numeric ID throws
            // here just like the relation and business IDs.
            int intSubjectIDValue = int.Parse(accountSUC.ID);
            int intSubject2IDValue = int.Parse(categorySUC.ID);
            string strDirectionValue = DirectionComboBox.Text.Trim();
            decimal decDebitMoneyValue = 0;
            if (DebitMoneyTextBox.Text.Trim() != "")
            {
                try{
                    decDebitMoneyValue = decimal.Parse(DebitMoneyTextBox.Text.Trim());
                } catch {
                    // The error text for the debit amount starts with the current voucher word, so
                    // the label matches whatever word is selected.
                    MessageBox.Show(VoucherWordComboBox.Text.Trim() + "金额格式输入不正确。", "格式错误", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    return;
                }
            }
            // The credit amount has no input on this path and is always sent as zero; the amount
            // entered goes in as the debit together with the chosen direction.
            decimal decCreditMoneyValue = 0;
            decimal decBalanceValue = 0;
            if (BalanceTextBox.Text.Trim() != "")
            {
                try{
                    decBalanceValue = decimal.Parse(BalanceTextBox.Text.Trim());
                } catch {
                    MessageBox.Show("余额格式输入不正确。", "格式错误", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    return;
                }
            }
            string strDepartmentValue = departmentSUC.Text;
            string strHandlerValue = handlerSUC.Text;
            string strDirectorValue = directorSUC.Text;
            string strBursarValue = bursarSUC.Text;
            string strTreasurerValue = treasurerSUC.Text;
            string strFillinValue = fillinSUC.Text;
            string strCheckValue = checkSUC.Text;
            string strTallyValue = tallySUC.Text;
            string strPostValue = PostComboBox.Text.Trim();
            string strCheckupValue = checkupSUC.Text;
            bool bolVerificationValue = VerificationCheckBox.Checked;
            // When verification is unchecked, a fixed 1900-1-1 date is stored instead of the
            // picker value, matching how an unchecked voucher date is stored on insert.
            DateTime dateVerificationDateValue = DateTime.Now;
            if (bolVerificationValue)
                dateVerificationDateValue = VerificationDateTimePicker.Value;
            else
                dateVerificationDateValue = DateTime.Parse("1900-1-1 00:00:00");
            bool bolDiscontinuedValue = DiscontinuedCheckBox.Checked;
            string strExplainValue = ExplainTextBox.Text.Trim();
            string strRemarkValue = remarkTextBox.Text.Trim();
            // Both names are the current user; the insert call takes the creator name and the
            // update call takes the modifier name.
            string strCreatorName = this.strName;
            string strModifierName = this.strName;
            // This text is only used in the message boxes and the event description, not stored;
            // it is built from the type after the "记账" default was applied.
            string strNumber = strVoucherWord + strTypeValue + "第" + strVoucherNumber + "号";

            // Status "新建" takes the insert path; any other status updates the record identified by
            // intID.
            if (Status == "新建")
            {
                if(bAllowInsert == false)
                {
                    MessageBox.Show("您没有权限新建" + Module + "。", "无权新建", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if(VoucherDateDTUC.Checked == false)
                    dateVoucherDateValue = DateTime.Parse("1900-1-1");

                // The Set* call only loads the values into dataModel; CreateAccountBook reads them
                // from there, so the order of these two calls matters.
                dataModel.SetInsertAccountBook(intCompanyIDValue, intAccountIDValue, intVoucherIDValue, intSerialNumberValue, dateVoucherDateValue, strVoucherWord, strVoucherNumber, strSubNumberValue, intPeriodValue, strTypeValue, strCategoryValue, strRelationTypeValue, intRelationIDValue, strBusinessTypeValue, strBusinessNumberValue, strBalanceCompanyValue, strBalanceTypeValue, strBalanceNumberValue, dateBalanceDateTimeValue, strBillTypeValue, strBillNumberValue, decQuantityValue, strUnitValue, decPriceValue, decMoneyQtyValue, strCurrencyValue, decCurrencyRateValue, strSummaryValue, intSubjectIDValue, intSubject2IDValue, strDirectionValue, decDebitMoneyValue, decCreditMoneyValue, decBalanceValue, strDepartmentValue, strHandlerValue, strDirectorValue, strBursarValue, strTreasurerValue, strFillinValue, strCheckValue, strTallyValue, strPostValue, strCheckupValue, bolVerificationValue, dateVerificationDateValue, bolDiscontinuedValue, strExplainValue, strRemarkValue, strCreatorName);
                int intNewID = businessObject.CreateAccountBook(dataModel);
                // CreateAccountBook returns -2 for a voucher number that already exists, any other
                // value of zero or below for a failure, and the new record's ID when it succeeds.
                switch(intNewID)
				{

					case -2:
                        MessageBox.Show("编号 " + strVoucherNumber + " 已经存在。", "添加出错",MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
				}
                if(intNewID <= 0)
                {
                    MessageBox.Show("添加" + Module + " " + strNumber + " 失败。", "添加出错",MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MessageBox.Show("添加" + Module + " " + strNumber + " 成功。", "添加完成",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The leading line break and the HH:mm:ss time make this action its own line in
                // the event description, for example "\r\n14:05:09 添加 …".
                this.strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 " + Module + " " + strNumber + "。";
                currentEvent.SetUpdateEvent(this.intEventID, this.strDescription);
                if (!currentEvent.UpdateEventByID())
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // LoadData refills the grid; the new record is then expected in the last row.
                this.LoadData();

                if (dataDataGridView.RowCount == 0)
                    return;
                // With 5 rows the last index is 4; if that row's ID cell differs from intNewID,
                // the selection is left as it is.
                intRowIndex = dataDataGridView.Rows.Count - 1;
                if (Convert.ToInt32(dataDataGridView.Rows[intRowIndex].Cells["ID"].Value) != intNewID)
                    return;
                dataDataGridView.Rows[intRowIndex].Selected = true;
                dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
                dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
            }
            else
            {
                // Update branch: it needs the update permission and works on the record whose ID
                // is in intID.
                if (bAllowUpdate == false)
                {
                    MessageBox.Show("您没有权限修改" + Module + "。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // An entry that is both audited and marked eligible cannot be changed; the save
                // stops here before any data is sent.
                if(auditedCheckBox.Checked && eligibilityCheckBox.Checked)
                {
                    MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。", "不能删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The row position is captured before LoadData so the same position can be
                // reselected after the reload.
                intRowIndex = dataDataGridView.CurrentRow.Index;
                intChangedID = intID;
                // The update call takes the record ID instead of the company, account and voucher
                // IDs; those three values are not part of an update.
                dataModel.SetUpdateAccountBook(intChangedID, intSerialNumberValue, dateVoucherDateValue, strVoucherWord, strVoucherNumber, strSubNumberValue, intPeriodValue, strTypeValue, strCategoryValue, strRelationTypeValue, intRelationIDValue, strBusinessTypeValue, strBusinessNumberValue, strBalanceCompanyValue, strBalanceTypeValue, strBalanceNumberValue, dateBalanceDateTimeValue, strBillTypeValue, strBillNumberValue, decQuantityValue, strUnitValue, decPriceValue, decMoneyQtyValue, strCurrencyValue, decCurrencyRateValue, strSummaryValue, intSubjectIDValue, intSubject2IDValue, strDirectionValue, decDebitMoneyValue, decCreditMoneyValue, decBalanceValue, strDepartmentValue, strHandlerValue, strDirectorValue, strBursarValue, strTreasurerValue, strFillinValue, strCheckValue, strTallyValue, strPostValue, strCheckupValue, bolVerificationValue, dateVerificationDateValue, bolDiscontinuedValue, strExplainValue, strRemarkValue, strModifierName);
                int intNewID = businessObject.UpdateAccountBook(dataModel);
                // -2 means the voucher number is a duplicate and any other negative value is a
                // failure; zero or above counts as success.
                if (intNewID == -2)
                {
                    MessageBox.Show("编号 " + strVoucherNumber + " 已经存在。", "添加出错",MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (intNewID < 0)
                {
                    MessageBox.Show("修改" + Module + " " + strNumber + " 失败。", "修改出错",MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("修改" + Module + " " + strNumber + " 成功。", "修改完成",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 " + Module + " " + strNumber + "。";
                    currentEvent.SetUpdateEvent(this.intEventID, this.strDescription);
                    if (!currentEvent.UpdateEventByID())
                        MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.LoadData();

                    // The reload can return fewer rows, so the saved index is checked against the
                    // new row count before it is used.
                    if (this.intRowIndex < 0 || this.intRowIndex >= this.dataDataGridView.RowCount)
                        return;
                    if (Convert.ToInt32(dataDataGridView.Rows[intRowIndex].Cells["ID"].Value) != intChangedID)
                        return;
                    // Row 0 is deselected first so that only the saved record's row stays
                    // selected.
                    dataDataGridView.Rows[0].Selected = false;
                    dataDataGridView.Rows[intRowIndex].Selected = true;
                    dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
                    dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
                }

            }
        }

        /// <summary>
        /// 当审核按钮被单击时，所做的工作。
        /// </summary>
        private void auditingButton_Click(object sender, System.EventArgs e)
        {
            //判断当前有无审核权限


            if(this.bAllowAudit == false)
            {
                // Auditing requires the audit permission flag; without it nothing is sent.
                MessageBox.Show("您没有权限审核" + Module + "。", "无权审核", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //判断当前有无选择审核对象

            if(idLabel.Text == "0")
            {
                // An idLabel of "0" means no record is selected.
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            intRowIndex = dataDataGridView.CurrentRow.Index;
            // The ID is kept so the row reselected after LoadData can be checked against it.
            int intCurrentID = this.intID;

            // Unlike the save handler, this uses the type box as it stands, so a blank type gives
            // a number without "记账".
            string strNumber = VoucherWordComboBox.Text.Trim() + TypeComboBox.Text.Trim() + "第" + VoucherNumberTextBox.Text.Trim() + "号";

            //获取当前页面已输入的对象信息

            bool bolAudit = auditedCheckBox.Checked;
            // The audit records whatever the audited and eligibility boxes currently show, so it
            // can set or clear either flag, with the current user as checker.
            bool bolEligibility = eligibilityCheckBox.Checked;

            string strCheckup = this.strName; // 当前用户
            bool b = false;

            //开始执行后續操作

            dataModel.SetAuditingAccountBook(this.intID, bolAudit, bolEligibility, strCheckup);
            // AuditingAccountBook reports only success or failure, so the messages cannot tell
            // apart the reasons for a failure.
            b = businessObject.AuditingAccountBook(dataModel);
            if(b == false)
            {
                MessageBox.Show("审核" + Module + " " + strNumber + " 失败。", "审核出错",MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("审核" + Module + " " + strNumber + " 成功。", "审核完成",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 审核 " + Module + " " + strNumber + "。";
                currentEvent.SetUpdateEvent(this.intEventID, this.strDescription);
                if (!currentEvent.UpdateEventByID())
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.LoadData();

                // Same reselect rule as after an update: the index must be in range and the row's
                // ID must still be the audited record.
                if (this.intRowIndex < 0 || this.intRowIndex >= this.dataDataGridView.RowCount)
                    return;
                if (Convert.ToInt32(dataDataGridView.Rows[intRowIndex].Cells["ID"].Value) != intCurrentID)
                    return;
                dataDataGridView.Rows[intRowIndex].Selected = true;
                dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
                dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
            }
        }

        /// <summary>
        /// 当按下删除按钮时所做的工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteButton_Click(object sender, System.EventArgs e)
        {
            //判断当前账户有无删除权限

            if(bAllowDelete == false)
            {
                // Deleting requires the delete permission flag.
                MessageBox.Show("您没有权限删除" + Module + "。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if(idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An audited and eligible entry is protected from deletion, the same rule that blocks
            // saving changes to it.
            if(auditedCheckBox.Checked && eligibilityCheckBox.Checked)
            {
                MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。", "不能删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The row position is recorded before the record is deleted so a nearby row can be
            // selected after the grid reloads.
            intRowIndex = dataDataGridView.CurrentRow.Index;
            // This local intID hides the form's intID field inside this method; the ID is read
            // from idLabel, which must hold a number.
            int intID = int.Parse(idLabel.Text.Trim());
            string strNumber = VoucherWordComboBox.Text.Trim() + TypeComboBox.Text.Trim() + "第" + VoucherNumberTextBox.Text.Trim() + "号";
            string strText = "您真的要删除当前选择的" + Module + " "+ strNumber +" 吗？ 是，将删除；否，将取消此操作。";
            string strTitle = "删除确认";

            MessageBoxButtons btnButton = System.Windows.Forms.MessageBoxButtons.YesNo;
            // Yes is the default button; only No cancels, so closing the box any other way goes on
            // with the delete.
            DialogResult drReturn=System.Windows.Forms.MessageBox.Show(this, strText, strTitle, btnButton, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            if (drReturn == DialogResult.No)
                return;
            //以下开始执行数据库删除语句
            bool b = false;
            // As with saving, dataModel must be loaded by the Set* call before the business object
            // reads it.
            dataModel.SetDeleteAccountBook(intID);
            b = businessObject.DeleteAccountBook(dataModel);
            if (!b)
                MessageBox.Show("删除" + Module + " " + strNumber + " 失败。", "删除出错",MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                MessageBox.Show("删除" + Module + " " + strNumber + " 成功。", "删除完成",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + Module + " " + strNumber + "。";
                currentEvent.SetUpdateEvent(this.intEventID, this.strDescription);
                if (!currentEvent.UpdateEventByID())
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // When the deleted row was the last one, the index moves back one row: with 5
                // rows, deleting index 4 leaves 4 rows and selects index 3; an empty grid gives -1
                // and stops.
                this.LoadData();
                //判断无效的行索引
                if(intRowIndex > dataDataGridView.Rows.Count -1)
                    intRowIndex--;
                //判断完毕
                if(intRowIndex < 0)
                    return;
                // This catches any index still out of range after the step back, so only a row
                // that exists is selected.
                if(intRowIndex >= dataDataGridView.RowCount)
                    return;
                dataDataGridView.Rows[intRowIndex].Selected = true;
                dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
                dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
            }
        }

        /// <summary>
        /// 当导出按钮被按下时候执行的动作
        /// </summary>
        private void exportButton_Click(object sender, System.EventArgs e)
        {
            // Exporting requires the export permission flag.
            if(bAllowExport == false)
            {
                MessageBox.Show("您没有权限导出" + Module + "。", "无权导出", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string stringHomeDirectory; //导出路径
            //调用文件夹选择对话框，选择文件夹目录，打开改文件夹，并取得目录地址

            if(folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the folder dialog ends the export before any file is written.
                stringHomeDirectory = folderBrowserDialog1.SelectedPath;
            }
            else
                return;

            //创建源文件
            string strDate;
            // The file name takes the begin date of the date filter as eight digits in yyyyMMdd
            // form, for example 账本yyyyMMdd.xls in the chosen folder.
            strDate = sducDate.BeginDate.ToString("yyyyMMdd");
            string MyFilePath1 = stringHomeDirectory + "\\账本" + strDate + ".xls";
            // The template is read from the application's startup folder under this fixed name.
            string stringTemplateFileName = "账本.xls";
            try
            {
                // The copy overwrites an existing file with the same name; any failure at all is
                // reported with the message that the file may be open.
                File.Copy(ApplicationStartupPath + "\\" + stringTemplateFileName, MyFilePath1, true);
            }catch{
                MessageBox.Show("文件 " + MyFilePath1 + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //判断当前的DataGridView是否有数据，如果有数据，生成EXCEL工作表。
            if (dataDataGridView.RowCount == 0)
                return;
            //定义EXCEL文件路径
            string MyFilePath = MyFilePath1;
            //引用Excel库

            Excel._Application excel = null;
            Excel._Workbook wBook = null;
            Excel._Worksheet wSheet = null;
            // Missing.Value fills every optional parameter of Workbooks.Open, which is called
            // through COM interop.
            System.Reflection.Missing miss = System.Reflection.Missing.Value;

            //打开指定文件
            excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Excel is made visible, and the workbook is saved at the end but not closed here, so
            // it stays open in Excel.
            excel.Visible = true;
            wBook = excel.Workbooks.Open(MyFilePath, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);

            //定义活动工作表
            wSheet = wBook.Worksheets[1] as Excel._Worksheet;
            //写入日期区间
            wSheet.Cells[1, "B"] = "日期：" + sducDate.BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + sducDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            //写入查询项目
            string strProject = "";
            string strCategory = "";
            // Each checked filter adds a "label：value" part, and parts are joined by two spaces:
            // category "X" and account "Y" checked give "类别：X  账户：Y".
            if(sucCategory.Checked)
            {
                strCategory = "类别：" + ((Control)sucCategory).Text.Trim();
                strProject = strCategory;
            }
            string strType = "";
            if(sucType.Checked)
            {
                strType = "类型：" + ((Control)sucType).Text.Trim();
                if(strProject == "")
                    strProject = strType;
                else
                    strProject = strProject + "  " + strType;
            }
            string strSubject = "";
            if(sucSubject.Checked)
            {
                strSubject = "收支类别：" + sucSubject.Text.Trim();
                if(strProject == "")
                    strProject = strSubject;
                else
                    strProject = strProject + "  " + strSubject;
            }
            string strAccount = "";
            if(sucAccount.Checked)
            {
                strAccount = "账户：" + sucAccount.Text.Trim();
                if(strProject == "")
                    strProject = strAccount;
                else
                    strProject = strProject + "  " + strAccount;
            }
            string strRelation = "";
            if(sucRelation.Checked)
            {
                strRelation = "账户：" + sucRelation.Text.Trim();
                if(strProject == "")
                    strProject = strRelation;
                else
                    strProject = strProject + "  " + strRelation;
            }
            string strBusiness = "";
            if(sucBusiness.Checked)
            {
                strBusiness = "账户：" + sucBusiness.Text.Trim();
                if(strProject == "")
                    strProject = strBusiness;
                else
                    strProject = strProject + "  " + strBusiness;
            }

            // The combined filter text goes in F1 and is left empty when no filter is checked.
            wSheet.Cells[1, "F"] = strProject;//单元格F1

            int rowint = 0;//定义行数
            // Grid row j is written to sheet row j + 3, so the data starts at row 3 below the
            // header rows of the template.
            int k = 3;//设置行数
            for (int j = 0; j < dataDataGridView.RowCount; j++)
            {
                wSheet.Cells[j + k, "A"] = dataDataGridView.Rows[j].Cells["Date"].Value.ToString();
                wSheet.Cells[j + k, "B"] = dataDataGridView.Rows[j].Cells["Category"].Value.ToString();
                wSheet.Cells[j + k, "C"] = dataDataGridView.Rows[j].Cells["Type"].Value.ToString();
                wSheet.Cells[j + k, "D"] = dataDataGridView.Rows[j].Cells["Number"].Value.ToString();
                wSheet.Cells[j + k, "E"] = dataDataGridView.Rows[j].Cells["Summary"].Value.ToString();
                wSheet.Cells[j + k, "F"] = dataDataGridView.Rows[j].Cells["AccountName"].Value.ToString();
                wSheet.Cells[j + k, "G"] = dataDataGridView.Rows[j].Cells["CategoryFullName"].Value.ToString();
                wSheet.Cells[j + k, "H"] = dataDataGridView.Rows[j].Cells["Direction"].Value.ToString();
                wSheet.Cells[j + k, "I"] = dataDataGridView.Rows[j].Cells["DebitMoney"].Value.ToString();
                wSheet.Cells[j + k, "J"] = dataDataGridView.Rows[j].Cells["Balance"].Value.ToString();
                wSheet.Cells[j + k, "K"] = dataDataGridView.Rows[j].Cells["RelationType"].Value.ToString();
                wSheet.Cells[j + k, "L"] = dataDataGridView.Rows[j].Cells["RelationName"].Value.ToString();
                wSheet.Cells[j + k, "M"] = dataDataGridView.Rows[j].Cells["BusinessType"].Value.ToString();
                wSheet.Cells[j + k, "N"] = dataDataGridView.Rows[j].Cells["BusinessNumber"].Value.ToString();
                wSheet.Cells[j + k, "O"] = dataDataGridView.Rows[j].Cells["Department"].Value.ToString();
                wSheet.Cells[j + k, "P"] = dataDataGridView.Rows[j].Cells["Handler"].Value.ToString();
                wSheet.Cells[j + k, "Q"] = dataDataGridView.Rows[j].Cells["Tally"].Value.ToString();
                // The Discontinued and Verification cells are cast to bool and written as "是" or
                // "否"; the other columns are written as text.
                wSheet.Cells[j + k, "R"] = ((bool)dataDataGridView.Rows[j].Cells["Discontinued"].Value==true)?"是":"否";
                wSheet.Cells[j + k, "S"] = dataDataGridView.Rows[j].Cells["VerificationDate"].Value.ToString();
                wSheet.Cells[j + k, "T"] = dataDataGridView.Rows[j].Cells["Checkup"].Value.ToString();
                wSheet.Cells[j + k, "U"] = ((bool)dataDataGridView.Rows[j].Cells["Verification"].Value==true)?"是":"否";
                wSheet.Cells[j + k, "V"] = dataDataGridView.Rows[j].Cells["Director"].Value.ToString();
                wSheet.Cells[j + k, "W"] = dataDataGridView.Rows[j].Cells["Bursar"].Value.ToString();
                wSheet.Cells[j + k, "X"] = dataDataGridView.Rows[j].Cells["Treasurer"].Value.ToString();
                wSheet.Cells[j + k, "Y"] = dataDataGridView.Rows[j].Cells["Fillin"].Value.ToString();
                wSheet.Cells[j + k, "Z"] = dataDataGridView.Rows[j].Cells["Check"].Value.ToString();
                rowint += 1;
            }
            // The total goes one row below a blank row: 10 grid rows fill rows 3 to 12, rowint is
            // 10, so the total lands in row 14; the first three characters of the total text are
            // dropped and line breaks and spaces are removed.
            wSheet.Cells[k + rowint + 1, "A"] = "合计：" + totalTextBox.Text.Trim().Remove(0,3).Replace("\r\n", "").Replace(" ", "");
            // Save writes to the copied file opened above, leaving the template in the startup
            // folder unchanged.
            wBook.Save();
        }

        /// <summary>
        /// 当按下打印按钮时执行的动作
        /// </summary>
        private void printButton_Click(object sender, System.EventArgs e)
        {
            //判断当前有无打印权限

            if (bAllowPrint == false)
            {
                // Printing requires the print permission flag.
                MessageBox.Show("您没有权限打印" + Module + "。", "无权打印", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Printing does nothing without rows in the grid or a selected record.
            if (dataDataGridView.Rows.Count == 0 || idLabel.Text == "0")
                return;
            // The preview opens with printDocument1 no matter which button closes the print
            // dialog.
            printDialog1.ShowDialog();
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }
    }
}
