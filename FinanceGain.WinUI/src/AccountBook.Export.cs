/*
 * Exports the account book grid to an Excel workbook and handles the form's select, cancel and
 * close buttons. Export copies a template workbook from the startup folder into a folder the user
 * picks, opens the copy in a visible Excel instance through COM interop, writes a header row from
 * the search controls, then one sheet row per grid row and a total line, and saves. OK and Cancel
 * set boolSelect before closing, recording whether a row was confirmed. Every close path passes
 * through FormClosing, which appends a closing entry to the current event record.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.IntegrateControl.WinUI;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using Application = System.Windows.Forms.Application;
namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class AccountBook : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is read once for the type and shared by every AccountBook form; the export
        /// template is looked up in this folder.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath; //当前执行程序的路径
        private void ExportButton_Click(object sender, EventArgs e)
        {
            //先判断有没有权限导出
            if (!bAllowExport)
            {
                // The permission check comes before any dialog or file operation, so a user
                // without export rights never picks a folder.
                MessageBox.Show("您没有权限导出" + strMode + "！", "错误提示：");
                return;
            }

            // 目标文件夹为文件查看器选择的路径
            string strExportPath;
            // Cancelling the folder dialog ends the export with nothing copied or written.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strExportPath = folderBrowserDialog1.SelectedPath;
            }
            else
            {
                return;
            }
        
            // 取得要导出的文件名
            string strFileName = strMode + dtpSearchDate.Value.ToString("yyyyMMdd") + ".xls";

            // The name is strMode followed by the start date as yyyyMMdd and the .xls extension,
            // so exporting twice for the same mode and date targets the same file.
            string strTargetFile = strExportPath + "\\" + strFileName;

            #region
            string strSourceFile = "账簿.xls";
            try
            {
                // Overwrite is true, so an earlier export with the same name is replaced. Any
                // failure lands in the catch, including a missing template, even though the
                // message only mentions the file being open.
                File.Copy(ApplicationStartupPath + "\\" + strSourceFile, strTargetFile, true);
            }
            catch
            {
                MessageBox.Show("文件 " + strTargetFile + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示");
                return;
            }
            // The row check comes after the copy, so an empty grid still leaves an untouched copy
            // of the template at the target path.
            if (AccountBookDataGridView.RowCount == 0)
            {
                return;
            }
            
            // Missing.Value fills each optional parameter of Workbooks.Open, so Excel uses its
            // defaults for them.
            Object missing = Missing.Value;
            
            string filepath = strTargetFile;
             //启动Excel
            _Application oXL = null;
            _Workbook oWB = null;
            _Worksheet oSheet = null;
            
            //实例化Excel
            oXL = new ApplicationClass();
            // Excel stays visible and is not quit or closed here, so after saving the workbook
            // remains open for the user.
            oXL.Visible = true;
            
            //加载文件
            oWB = oXL.Workbooks.Open(filepath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            // Excel worksheet indexes start at 1, so this is the first sheet.
            oSheet = oWB.Worksheets[1] as _Worksheet;
            
            //写入文件信息
            oSheet.Cells[1, "A"] = strMode;
           

            // Row 1 is the header: mode in A, date range in D, subject in F and the extra filter
            // in I.
            oSheet.Cells[1, "D"] = "日期：" + dtpSearchDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + dtpEndDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            if (tbSubject.Text.Trim() != "")
                oSheet.Cells[1, "F"] = "科目：" + tbSubject.Text.Trim();
            if (cbOtherColumn.Text.Trim() != "")
            {
                string stroth= "";
                stroth = cbOtherColumn.Text.Trim()+"：";
                // The text box value is preferred over the combo box, using whichever is visible
                // and non-empty; if neither is, the cell holds only the column label and colon.
                if (tbOtherColumnValue.Visible && tbOtherColumnValue.Text.Trim() != "")
                    stroth += tbOtherColumnValue.Text.Trim();
                else if (cbOtherColumnValue.Visible && cbOtherColumnValue.Text.Trim() != "")
                    stroth += cbOtherColumnValue.Text.Trim();
                oSheet.Cells[1, "I"] = stroth;
            }
            int RowCount = 0;
            // Data starts at row 3, so row 2 is left as it was in the template.
            int RowStart = 3;
            for (int i = 0; i < AccountBookDataGridView .RowCount; i++)
            {

                // Columns A to X follow a fixed list of grid column names, and this order defines
                // the sheet layout.
                oSheet.Cells[i + RowStart, "A"] = AccountBookDataGridView.Rows[i].Cells["VoucherDate"].Value.ToString();
                oSheet.Cells[i + RowStart, "B"] = AccountBookDataGridView.Rows[i].Cells["VoucherWord"].Value.ToString();
                oSheet.Cells[i + RowStart, "C"] = AccountBookDataGridView.Rows[i].Cells["VoucherNumber"].Value.ToString();
                oSheet.Cells[i + RowStart, "D"] = AccountBookDataGridView.Rows[i].Cells["Summary"].Value.ToString();
                // Code and name are joined with a space into one cell, as in column F.
                oSheet.Cells[i + RowStart, "E"] = AccountBookDataGridView.Rows[i].Cells["SubjectCode"].Value.ToString() + " " + AccountBookDataGridView.Rows[i].Cells["SubjectName"].Value.ToString(); 
                oSheet.Cells[i + RowStart, "F"] = AccountBookDataGridView.Rows[i].Cells["Subject2Code"].Value.ToString() + " " + AccountBookDataGridView.Rows[i].Cells["Subject2Name"].Value.ToString();
                oSheet.Cells[i + RowStart, "G"] = AccountBookDataGridView.Rows[i].Cells["Direction"].Value.ToString();
                oSheet.Cells[i + RowStart, "H"] = AccountBookDataGridView.Rows[i].Cells["DebitMoney"].Value.ToString();
                oSheet.Cells[i + RowStart, "I"] = AccountBookDataGridView.Rows[i].Cells["CreditMoney"].Value.ToString();
                oSheet.Cells[i + RowStart, "J"] = AccountBookDataGridView.Rows[i].Cells["Balance"].Value.ToString();
                oSheet.Cells[i + RowStart, "K"] = AccountBookDataGridView.Rows[i].Cells["Director"].Value.ToString();
                oSheet.Cells[i + RowStart, "L"] = AccountBookDataGridView.Rows[i].Cells["Bursar"].Value.ToString();
                oSheet.Cells[i + RowStart, "M"] = AccountBookDataGridView.Rows[i].Cells["Treasurer"].Value.ToString();
                oSheet.Cells[i + RowStart, "N"] = AccountBookDataGridView.Rows[i].Cells["Fillin"].Value.ToString();
                oSheet.Cells[i + RowStart, "O"] = AccountBookDataGridView.Rows[i].Cells["Check"].Value.ToString();
                oSheet.Cells[i + RowStart, "P"] = AccountBookDataGridView.Rows[i].Cells["Tally"].Value.ToString();
                oSheet.Cells[i + RowStart, "Q"] = AccountBookDataGridView.Rows[i].Cells["Checkup"].Value.ToString();
                oSheet.Cells[i + RowStart, "R"] = AccountBookDataGridView.Rows[i].Cells["VerificationDate"].Value.ToString();
                oSheet.Cells[i + RowStart, "S"] = AccountBookDataGridView.Rows[i].Cells["RelationType"].Value.ToString();
                oSheet.Cells[i + RowStart, "T"] = AccountBookDataGridView.Rows[i].Cells["RelationName"].Value.ToString();
                oSheet.Cells[i + RowStart, "U"] = AccountBookDataGridView.Rows[i].Cells["BusinessType"].Value.ToString();
                oSheet.Cells[i + RowStart, "V"] = AccountBookDataGridView.Rows[i].Cells["BusinessNumber"].Value.ToString();
                oSheet.Cells[i + RowStart, "W"] = AccountBookDataGridView.Rows[i].Cells["Department"].Value.ToString();
                oSheet.Cells[i + RowStart, "X"] = AccountBookDataGridView.Rows[i].Cells["Handler"].Value.ToString();

                // RowCount ends equal to the grid row count; with 10 rows, data fills rows 3 to 12
                // and the total goes to row 3 + 10 + 1 = 14, leaving row 13 blank.
                RowCount = RowCount + 1;

            }
            oSheet.Cells[RowStart + RowCount + 1, "A"] = TotalTextBox.Text.Trim();
           
            // Saves in place to the copied file at filepath.
            oWB.Save();
            #endregion

        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // An empty DetailIDLabel means no row is chosen, so the form stays open.
            if (DetailIDLabel.Text == "")
            {
                MessageBox.Show("请选择一条" + strMode + "。", "错误提示");
                return;
            }
            boolSelect = true;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            Close();
        }
        private void AccountBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the time of day is stamped, and the leading line break separates this entry
            // from earlier text in the event description.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + this.strTitle + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, strEventDescription);
            // SetUpdateEvent stages the text and UpdateEventByID stores it; a failure only shows a
            // message and the form still closes.
            if (!this.CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }  
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this path also logs the closing event.
            Close();
        }


    }
}
