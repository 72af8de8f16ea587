/*
 * Exports the account-book grid to Excel and handles the form's select, cancel and close actions.
 * Each export copies a template from the startup folder to a folder the user picks. It then fills
 * that copy through Office interop and saves it in place. Both exports follow the same order:
 * permission check, folder dialog, template copy, a visible Excel instance, a header in row 1, one
 * sheet row per grid row from row 3, and a total line below the data. The second export reruns the
 * search first and uses a different date control, template and column layout. Closing the form
 * sends a timestamped description for the event identified by intEventID.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using System.IO;

using EnterpriseResoursePlanning.FinanceAccount.Common;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    public partial class AccountBook : Form
    {
        /// <summary>
        /// Read once when the class is first used; both exports look for their template files in
        /// this folder.
        /// </summary>
        public static string ApplicationStartupPath = System.Windows.Forms.Application.StartupPath;

        private void exportButton_Click(object sender, EventArgs e)
        {
            // bAllowExport is checked before any dialog or file work, so a refused user never sees
            // the folder picker.
            if (!bAllowExport)
            {
                MessageBox.Show("您没有权限导出" + Module + "。", "无权导出", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strSavePath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strSavePath = folderBrowserDialog1.SelectedPath;
            }
            else
                return;
            // The name is the module name plus the begin date as yyyyMMdd, so a second export of
            // the same module and start date into the same folder replaces the first.
            string strFileName = Module + sducDate.BeginDate.ToString("yyyyMMdd") + ".xls";
            string strSaveName = strSavePath + "\\" + strFileName;
            string strTemplateName = "账簿.xls";
            try
            {
                // The template is copied over the target with overwrite enabled; any exception
                // here is reported as the target being open elsewhere, and the export stops.
                File.Copy(AccountBook.ApplicationStartupPath + "\\" + strTemplateName, strSaveName, true);
            }
            catch
            {
                MessageBox.Show("文件 " + strSaveName + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。"
                    , "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This check comes after the copy, so an empty grid leaves an unfilled template copy
            // on disk and Excel is never started.
            if (dataDataGridView.RowCount == 0)
                return;
            string strFilePath = strSaveName;

            _Application app = null;
            _Workbook book = null;
            _Worksheet sheet = null;
            Missing miss = Missing.Value;
            app = new ApplicationClass();
            // Excel stays visible and is not closed here, so the user sees the filled workbook
            // once it is saved.
            app.Visible = true;
            // Missing.Value fills every optional parameter of Workbooks.Open, so Excel's defaults
            // apply.
            book = app.Workbooks.Open(strFilePath, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
            sheet = book.Worksheets[1] as _Worksheet;
            // Row 1 is the header row: title in A, date range in D, subject in F and
            // relation/business text in I.
            sheet.Cells[1, "A"] = Module;//写标题
            sheet.Cells[1, "D"] = "日期：" + sducDate.BeginDate.ToString("yyyy-MM-dd HH:mm:ss")
                            + " 至 " + sducDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss"); //写条件
            // The subject goes into the header only when its checkbox is ticked and it has
            // non-blank text.
            if (sucSubject.Checked && sucSubject.Text.Trim() != "")
                sheet.Cells[1, "F"] = "科目：" + sucSubject.Text.Trim();
            string strText = "";
            string strText1 = "";
            string strText2 = "";
            string strText3 = "";
            if (sucRelation.Checked && sucRelation.Text.Trim() != "")
                strText1 = "关联所属：" + sucRelation.typeComboBox.Text.Trim() + " " + sucRelation.Text.Trim();
            if (sucBusiness.Checked && (sucBusiness.Number != "" || sucBusiness.Text.Trim() != ""))
            {
                // For the salary business type the control's text is shown; every other type shows
                // its Number instead.
                if (sucBusiness.typeComboBox.Text.Trim() == "工资")
                    strText2 = "关联所属：" + sucBusiness.typeComboBox.Text.Trim() + " " + sucBusiness.Text.Trim();
                else
                    strText2 = "关联所属：" + sucBusiness.typeComboBox.Text.Trim() + " " + sucBusiness.Number;
            }
            strText = strText1;
            if (string.IsNullOrEmpty(strText))
                strText = strText2;
            else
                strText = strText + "  " + strText2;
            sheet.Cells[1, "I"] = strText;
            int nNum = 0;
            // Grid row i is written to sheet row i + 3, so rows 1 and 2 keep whatever the template
            // and the header step put there.
            int nFirstRow = 3;      // 第一行写内容的行下标
            for (int i = 0; i < dataDataGridView.RowCount; i++)
            {
                sheet.Cells[i+nFirstRow, "A"] = dataDataGridView.Rows[i].Cells["VoucherDate"].Value.ToString();//日期
                sheet.Cells[i+nFirstRow, "B"] = dataDataGridView.Rows[i].Cells["Word"].Value.ToString();
                sheet.Cells[i + nFirstRow, "C"] = dataDataGridView.Rows[i].Cells["Number"].Value.ToString();
                sheet.Cells[i + nFirstRow, "D"] = dataDataGridView.Rows[i].Cells["Summary"].Value.ToString();
                sheet.Cells[i + nFirstRow, "E"] = dataDataGridView.Rows[i].Cells["SubjectCode"].Value.ToString()
                    + " " + dataDataGridView.Rows[i].Cells["SubjectName"].Value.ToString();
                sheet.Cells[i + nFirstRow, "F"] = dataDataGridView.Rows[i].Cells["Subject2Code"].Value.ToString()
                    + " " + dataDataGridView.Rows[i].Cells["Subject2Name"].Value.ToString();
                sheet.Cells[i + nFirstRow, "G"] = dataDataGridView.Rows[i].Cells["Direction"].Value.ToString();
                sheet.Cells[i + nFirstRow, "H"] = dataDataGridView.Rows[i].Cells["DebitMoney"].Value.ToString();
                sheet.Cells[i + nFirstRow, "I"] = dataDataGridView.Rows[i].Cells["CreditMoney"].Value.ToString();
                sheet.Cells[i + nFirstRow, "J"] = dataDataGridView.Rows[i].Cells["Balance"].Value.ToString();
                sheet.Cells[i + nFirstRow, "K"] = dataDataGridView.Rows[i].Cells["Director"].Value.ToString();
                sheet.Cells[i + nFirstRow, "L"] = dataDataGridView.Rows[i].Cells["Bursar"].Value.ToString();
                sheet.Cells[i + nFirstRow, "M"] = dataDataGridView.Rows[i].Cells["Treasurer"].Value.ToString();
                sheet.Cells[i + nFirstRow, "N"] = dataDataGridView.Rows[i].Cells["Fillin"].Value.ToString();
                sheet.Cells[i + nFirstRow, "O"] = dataDataGridView.Rows[i].Cells["Check"].Value.ToString();
                sheet.Cells[i + nFirstRow, "P"] = dataDataGridView.Rows[i].Cells["Tally"].Value.ToString();
                sheet.Cells[i + nFirstRow, "Q"] = dataDataGridView.Rows[i].Cells["Checkup"].Value.ToString();
                sheet.Cells[i + nFirstRow, "R"] = dataDataGridView.Rows[i].Cells["VerificationDate"].Value.ToString();
                sheet.Cells[i + nFirstRow, "S"] = dataDataGridView.Rows[i].Cells["RelationType"].Value.ToString();
                sheet.Cells[i + nFirstRow, "T"] = dataDataGridView.Rows[i].Cells["RelationName"].Value.ToString();
                sheet.Cells[i + nFirstRow, "U"] = dataDataGridView.Rows[i].Cells["BusinessType"].Value.ToString();
                sheet.Cells[i + nFirstRow, "V"] = dataDataGridView.Rows[i].Cells["BusinessNumber"].Value.ToString();
                sheet.Cells[i + nFirstRow, "W"] = dataDataGridView.Rows[i].Cells["Department"].Value.ToString();
                sheet.Cells[i + nFirstRow, "X"] = dataDataGridView.Rows[i].Cells["Handler"].Value.ToString();
                // After the loop nNum equals the grid's row count; it is used to place the total
                // line.
                nNum = nNum + 1;
            }
            // The total goes one blank row below the data. With 5 grid rows, data fills rows 3 to
            // 7, row 8 stays empty and the total lands in row 9.
            sheet.Cells[nFirstRow + nNum + 1, "A"] = totalTextBox.Text.Trim();
            // Saves to the copied file path; the workbook and Excel stay open for the user.
            book.Save();
        }

        private void exportButton_Click1(object sender, EventArgs e)
        {
            // The search runs first so the grid matches the current filter values before export;
            // this happens even when the user is then refused permission.
            searchButton_Click(this, e);
            if (!bAllowExport)
            {
                MessageBox.Show("您没有权限导出" + Module + "。", "无权导出", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strSavePath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strSavePath = folderBrowserDialog1.SelectedPath;
            }
            else
                return;
            // The file name uses the voucher date picker's single date instead of the begin date
            // of a range.
            string strFileName = Module + VoucherDateDTUC.DateTimeDateTimePicker.Value.ToString("yyyyMMdd") + ".xls";
            string strSaveName = strSavePath + "\\" + strFileName;
            // This export uses a different template from the ledger export, so its column layout
            // below has to match that template.
            string strTemplateName = "期初余额.xls";
            try
            {
                File.Copy(AccountBook.ApplicationStartupPath + "\\" + strTemplateName, strSaveName, true);
            }
            catch
            {
                MessageBox.Show("文件 " + strSaveName + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。"
                    , "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dataDataGridView.RowCount == 0)
                return;
            string strFilePath = strSaveName;

            _Application app = null;
            _Workbook book = null;
            _Worksheet sheet = null;
            Missing miss = Missing.Value;
            app = new ApplicationClass();
            app.Visible = true;
            book = app.Workbooks.Open(strFilePath, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
            sheet = book.Worksheets[1] as _Worksheet;
            sheet.Cells[1, "A"] = "期初余额";//写标题
            // Only the single date, formatted yyyyMMdd, goes into the header; this export writes
            // no relation or business text.
            sheet.Cells[1, "D"] = "日期：" + VoucherDateDTUC.DateTimeDateTimePicker.Value.ToString("yyyyMMdd"); //写日期
            // Unlike the ledger export, the subject is written whenever it has text, whether or
            // not its checkbox is ticked.
            if (sucSubject.Text.Trim() != "")
                sheet.Cells[1, "F"] = "科目：" + sucSubject.Text.Trim();
            int nNum = 0;
            int nFirstRow = 3;      // 第一行写内容的行下标
            for (int i = 0; i < dataDataGridView.RowCount; i++)
            {
                sheet.Cells[i + nFirstRow, "A"] = dataDataGridView.Rows[i].Cells["SubNumber"].Value.ToString();
                sheet.Cells[i + nFirstRow, "B"] = dataDataGridView.Rows[i].Cells["SubjectCode"].Value.ToString();
                sheet.Cells[i + nFirstRow, "C"] = dataDataGridView.Rows[i].Cells["SubjectName"].Value.ToString();
                sheet.Cells[i + nFirstRow, "D"] = dataDataGridView.Rows[i].Cells["Direction"].Value.ToString();//借贷方向
                sheet.Cells[i + nFirstRow, "E"] = dataDataGridView.Rows[i].Cells["RelationType"].Value.ToString();
                sheet.Cells[i + nFirstRow, "F"] = dataDataGridView.Rows[i].Cells["RelationName"].Value.ToString();
                sheet.Cells[i + nFirstRow, "G"] = dataDataGridView.Rows[i].Cells["BeginBalance"].Value.ToString();
                sheet.Cells[i + nFirstRow, "H"] = dataDataGridView.Rows[i].Cells["DebitMoney"].Value.ToString();
                sheet.Cells[i + nFirstRow, "I"] = dataDataGridView.Rows[i].Cells["CreditMoney"].Value.ToString();
                sheet.Cells[i + nFirstRow, "J"] = dataDataGridView.Rows[i].Cells["Balance"].Value.ToString();
                sheet.Cells[i + nFirstRow, "K"] = dataDataGridView.Rows[i].Cells["Quantity"].Value.ToString();
                sheet.Cells[i + nFirstRow, "L"] = dataDataGridView.Rows[i].Cells["Unit"].Value.ToString();
                sheet.Cells[i + nFirstRow, "M"] = dataDataGridView.Rows[i].Cells["Price"].Value.ToString();
                sheet.Cells[i + nFirstRow, "N"] = dataDataGridView.Rows[i].Cells["MoneyQty"].Value.ToString();
                sheet.Cells[i + nFirstRow, "O"] = dataDataGridView.Rows[i].Cells["Currency"].Value.ToString();
                sheet.Cells[i + nFirstRow, "P"] = dataDataGridView.Rows[i].Cells["CurrencyRate"].Value.ToString();
                sheet.Cells[i + nFirstRow, "Q"] = dataDataGridView.Rows[i].Cells["Explain"].Value.ToString();
                sheet.Cells[i + nFirstRow, "R"] = dataDataGridView.Rows[i].Cells["Director"].Value.ToString();
                sheet.Cells[i + nFirstRow, "S"] = dataDataGridView.Rows[i].Cells["Bursar"].Value.ToString();
                sheet.Cells[i + nFirstRow, "T"] = dataDataGridView.Rows[i].Cells["Treasurer"].Value.ToString();
                sheet.Cells[i + nFirstRow, "U"] = dataDataGridView.Rows[i].Cells["Fillin"].Value.ToString();
                sheet.Cells[i + nFirstRow, "V"] = dataDataGridView.Rows[i].Cells["Check"].Value.ToString();
                sheet.Cells[i + nFirstRow, "W"] = dataDataGridView.Rows[i].Cells["Tally"].Value.ToString();
                // Only a boxed Boolean true writes 是; any other value, including false, writes 否.
                sheet.Cells[i + nFirstRow, "X"] = dataDataGridView.Rows[i].Cells["Discontinued"].Value.Equals(true)?"是":"否";
                nNum = nNum + 1;
            }
            // Same placement as the ledger export: one blank row after the last data row, then the
            // total text.
            sheet.Cells[nFirstRow + nNum + 1, "A"] = totalTextBox.Text.Trim();
            book.Save();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // An id label of "0" means no row is chosen, so a prompt is shown and the form stays
            // open.
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Selected tells the caller that a choice was confirmed before the form closes.
                Selected = true;
                Close();
            }
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click counts as confirmation only when Mode contains "Select"; otherwise it
            // does nothing here.
            if (Mode.IndexOf("Select") >= 0)
                okButton_Click(this, e);
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            // Closes without setting Selected, so the caller sees no confirmed choice.
            Close();
        }


        #region 公用方法
        private void AccountBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Replaces strDescription with a line break, the close time as HH:mm:ss and the module
            // name. SetUpdateEvent then pairs it with intEventID before UpdateEventByID stores it.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            // A failed update only shows an error message; the close is not cancelled.
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose call, not from the
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
