/*
 * Exports the ledger grid to an Excel workbook and handles this form's OK, Cancel, Close and
 * closing events. Export runs in a fixed order: check the bAllowExport permission, let the user
 * pick a folder, copy a template workbook from ApplicationStartupPath into it, stop if the grid is
 * empty, then open the copy through Excel COM interop, write a header, one row per grid row and a
 * total line, and save. OK and Cancel set boolSelect before closing. Every close path runs
 * WasteBook_FormClosing, which appends a close entry to the event identified by intEventID through
 * CurrentEvent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Excel;

using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class WasteBook : Form
    {
        /// <summary>
        /// 导出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The permission check comes before the folder dialog, so a user without export rights
            // gets no dialog and no file is created.
            if (!bAllowExport)
            {
                MessageBox.Show("您没有权限导出" + strTitle + "！", "错误提示：");
                return;
            }

            string strFileName;
            // Cancelling the dialog ends the export with nothing written.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strFileName = this.folderBrowserDialog1.SelectedPath;
            }
            else return;
            
            // The name uses only the start date in yyyyMMdd form, so two exports with the same
            // start date but different end dates get the same file name.
            string strInventorySheetFileName = "账本" + dtpSearchDate.Value.ToString("yyyyMMdd") + ".xls";
            string strFilePath = strFileName + "\\" + strInventorySheetFileName;

            // The template is looked up relative to ApplicationStartupPath, the static field at
            // the end of this class.
            string strTmpfilepath = "账本.xls";

            try
            {
                // The copy overwrites any existing file of the same name. Any failure is reported
                // as the target probably being open for editing.
                File.Copy(ApplicationStartupPath + @"\" + strTmpfilepath, strFilePath, true);
            } 
            catch
            {
                MessageBox.Show("文件 " + strFilePath + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示");
                return;
            }

            // This check runs after the copy, so an empty grid still leaves an unfilled template
            // copy in the chosen folder.
            if (this.AccountBookDataGridView.RowCount == 0)
            {
                return;
            }
            string filePath = strFilePath;

            // 创建Excel应用启动的接口类
            _Application excelApp = null;
            _Workbook wBook = null;
            _Worksheet wSheet = null;
            // Missing.Value is passed for every optional parameter of Workbooks.Open, which COM
            // interop requires here.
            object unmissing = Missing.Value;

            // 启动Excel并使之可见，Excel应用启动
            excelApp = new ApplicationClass();
            // Excel is made visible, and the workbook stays open in it after saving.
            excelApp.Visible = true;

            // 打开指定路径的Excel文件，并返回工作簿接口
            wBook = excelApp.Workbooks.Open(filePath, unmissing, unmissing, unmissing, unmissing,
                unmissing, unmissing, unmissing, unmissing, unmissing,
                unmissing, unmissing, unmissing, unmissing, unmissing);

            // 返回工作簿中索引为Index的工作表
            wSheet = wBook.Worksheets[1] as _Worksheet;

            // Row 1, column B receives the start and end of the searched date range.
            wSheet.Cells[1, "B"] = "日期：" + dtpSearchDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + dtpEndDate.Value.ToString("yyyy-MM-dd HH:mm:ss"); // 日期
            // Each non-empty filter is appended in turn, separated by two spaces. For example,
            // with only the type "X" and the account "Y" set, the result is "类型：X  账户：Y".
            string strQueryCondition = "";
            string strVoucherWord = "";
            if (cbVoucherWord.Text.Trim() != "")
            {
                strVoucherWord = "类别：" + cbVoucherWord.Text.Trim();
                strQueryCondition = strVoucherWord;
            }
            
            string strType = "";
            if (cbType.Text.Trim() != "")
            {
                strType = "类型：" + cbType.Text.Trim();
                if (strQueryCondition == "") strQueryCondition = strType;
                else strQueryCondition = strQueryCondition + "  " + strType;
            }

            string strCategory2FullName = "";
            if (tbSubject.Text.Trim() != "")
            {
                strCategory2FullName = "收支类别：" + tbSubject.Text.Trim();
                if (strQueryCondition == "") strQueryCondition = strCategory2FullName;
                else strQueryCondition = strQueryCondition + "  " + strCategory2FullName;
            }

            string strBankAccount = "";
            if (cbAccount.Text.Trim() != "")
            {
                strBankAccount = "账户：" + cbAccount.Text.Trim();
                if (strQueryCondition == "") strQueryCondition = strBankAccount;
                else strQueryCondition = strQueryCondition + "  " + strBankAccount;
            }

            string strMore = "";
            if (cbOtherColumn.Text.Trim() != "")
            {
                // The value comes from whichever value control is visible and non-empty, with the
                // text box checked first. If neither qualifies, only the column label and colon
                // are written.
                strMore = cbOtherColumn.Text.Trim() + "：";
                if (tbOtherColumnValue.Visible && tbOtherColumnValue.Text.Trim() != "")
                    strMore += tbOtherColumnValue.Text.Trim();
                else if (cbOtherColumnValue.Visible && cbOtherColumnValue.Text.Trim() != "")
                    strMore += cbOtherColumnValue.Text.Trim();

                if (strQueryCondition == "") strQueryCondition = strMore;
                else strQueryCondition = strQueryCondition + "  " + strMore;

            }

            wSheet.Cells[1, "F"] = strQueryCondition; // 条件

            int iCount = 0;                   // 初始化工作表中的记录条数 
            // Grid row i goes to Excel row i + 3. Row 1 holds the header written above, and row 2
            // is left as the template has it.
            int iOffset = 3;                  // 初始化EXcel表的偏移行

            // Cells are read by grid column name into fixed columns A through Z, so renaming a
            // grid column breaks this lookup.
            for (int i = 0; i < this.AccountBookDataGridView.RowCount; ++i)
            {
                wSheet.Cells[i + iOffset, "A"] = this.AccountBookDataGridView.Rows[i].Cells["VoucherDate"].Value.ToString();
                wSheet.Cells[i + iOffset, "B"] = this.AccountBookDataGridView.Rows[i].Cells["VoucherWord"].Value.ToString();
                wSheet.Cells[i + iOffset, "C"] = this.AccountBookDataGridView.Rows[i].Cells["Type"].Value.ToString();
                wSheet.Cells[i + iOffset, "D"] = this.AccountBookDataGridView.Rows[i].Cells["VoucherNumber"].Value.ToString();
                wSheet.Cells[i + iOffset, "E"] = this.AccountBookDataGridView.Rows[i].Cells["Summary"].Value.ToString();
                wSheet.Cells[i + iOffset, "F"] = this.AccountBookDataGridView.Rows[i].Cells["SubjectName"].Value.ToString();
                wSheet.Cells[i + iOffset, "G"] = this.AccountBookDataGridView.Rows[i].Cells["Category2FullName"].Value.ToString();
                wSheet.Cells[i + iOffset, "H"] = this.AccountBookDataGridView.Rows[i].Cells["DebitMoney"].Value.ToString();
                wSheet.Cells[i + iOffset, "I"] = this.AccountBookDataGridView.Rows[i].Cells["CreditMoney"].Value.ToString();
                wSheet.Cells[i + iOffset, "J"] = this.AccountBookDataGridView.Rows[i].Cells["Balance"].Value.ToString();
                wSheet.Cells[i + iOffset, "K"] = this.AccountBookDataGridView.Rows[i].Cells["RelationType"].Value.ToString();
                wSheet.Cells[i + iOffset, "L"] = this.AccountBookDataGridView.Rows[i].Cells["RelationName"].Value.ToString();
                wSheet.Cells[i + iOffset, "M"] = this.AccountBookDataGridView.Rows[i].Cells["BusinessType"].Value.ToString();
                wSheet.Cells[i + iOffset, "N"] = this.AccountBookDataGridView.Rows[i].Cells["BusinessNumber"].Value.ToString();
                wSheet.Cells[i + iOffset, "O"] = this.AccountBookDataGridView.Rows[i].Cells["Department"].Value.ToString();
                wSheet.Cells[i + iOffset, "P"] = this.AccountBookDataGridView.Rows[i].Cells["Handler"].Value.ToString();
                wSheet.Cells[i + iOffset, "Q"] = this.AccountBookDataGridView.Rows[i].Cells["Tally"].Value.ToString();
                // This cell, like Verification below, is cast to bool and written as 是 or 否
                // instead of its raw text.
                wSheet.Cells[i + iOffset, "R"] = (bool)AccountBookDataGridView.Rows[i].Cells["Discontinued"].Value ? "是" : "否";
                wSheet.Cells[i + iOffset, "S"] = this.AccountBookDataGridView.Rows[i].Cells["VerificationDate"].Value.ToString();
                wSheet.Cells[i + iOffset, "T"] = this.AccountBookDataGridView.Rows[i].Cells["Checkup"].Value.ToString();
                wSheet.Cells[i + iOffset, "U"] = (bool)AccountBookDataGridView.Rows[i].Cells["Verification"].Value ? "是" : "否";
                wSheet.Cells[i + iOffset, "V"] = this.AccountBookDataGridView.Rows[i].Cells["Director"].Value.ToString();
                wSheet.Cells[i + iOffset, "W"] = this.AccountBookDataGridView.Rows[i].Cells["Bursar"].Value.ToString();
                wSheet.Cells[i + iOffset, "X"] = this.AccountBookDataGridView.Rows[i].Cells["Treasurer"].Value.ToString();
                wSheet.Cells[i + iOffset, "Y"] = this.AccountBookDataGridView.Rows[i].Cells["Fillin"].Value.ToString();
                wSheet.Cells[i + iOffset, "Z"] = this.AccountBookDataGridView.Rows[i].Cells["Check"].Value.ToString();
                // After the loop, iCount equals RowCount.
                iCount++;
            }
            // The total lands one blank row below the last data row. With 5 rows, data fills rows
            // 3–7 and the total goes to row 3 + 5 + 1 = 9. Its text drops the first three
            // characters of the trimmed box, then all line breaks and spaces, so "ABC12 3\r\n4"
            // becomes "1234".
            wSheet.Cells[iOffset + iCount + 1, "A"] = "合计：" + TotalTextBox.Text.Trim().Remove(0, 3).Replace("\r\n", "").Replace(" ", "");

            // 保存工作簿
            wBook.Save();

        }

        /// <summary>
        /// 判断选的单据是否为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
             // A selection counts only when DetailIDLabel has text. boolSelect is set true only on
             // that path.
             if (DetailIDLabel.Text == "")
             {
                 MessageBox.Show("请选择一条" + strTitle + "。", "错误提示");
                 return;
             }
            boolSelect=true;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel leaves boolSelect false before closing.
            boolSelect = false;
            this.Close();
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WasteBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close time is prefixed with a line break so it appends as a new line to the
            // event's existing description.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strTitle + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);

            // A failed update only shows a message. e.Cancel is not set, so the form still closes.
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this path also logs the close event.
            this.Close();
        }
        /// <summary>
        /// This field is set once, when the class is initialized, and is shared by all instances.
        /// </summary>
        public static string ApplicationStartupPath = System.Windows.Forms.Application.StartupPath;
    }
}
