/*
 * Handles the product form's button and grid events. Photo deletion runs a chain of guards, asks
 * for confirmation, deletes by photo ID, reloads the photo grid and restores the selection.
 * Printing copies an Excel template into a chosen folder and fills it from the main grid. Select
 * and Detail open new modal instances of this form. Photo deletion and form closing both append a
 * timestamped line to the current event record through intEventID and strDescription.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    public partial class Product : Form
    {
        #region 变量

        public static string ApplicationStartupPath = System.Windows.Forms.Application.StartupPath;

        #endregion

        #region Form events handling

        private void btnErase_Click(object sender, EventArgs e)
        {
            // An idLabel value of "0" means no product is chosen; each guard below shows a message
            // and returns before anything is deleted.
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);

                return;
            }

            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改" + Module + "及删除商品照片。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Deletion is blocked only when a product is both audited and eligible; either box
            // checked alone still allows it.
            if (auditedCheckBox.Checked && eligibilityCheckBox.Checked)
            {
                MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除照片。", "不能删除", MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);

                return;
            }

            if (photoIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个" + Module + "照片。", "提示", MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);

                return;
            }

            // The row index is taken before deleting so the selection can be put back after
            // LoadProductPhoto rebuilds the grid.
            Int32 i = dgvPhoto.CurrentRow.Index;

            Int32 intPhoto = int.Parse(photoIDLabel.Text.Trim());
            String strName = "";
            // The number is prefixed only when present; for example, number "A01", name "Pen" and
            // file "p.jpg" give "A01 Pen 照片 p.jpg".
            if (numberTextBox.Text.Trim() != "")
                strName = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim() + " 照片 " + photoFilenameLabel.Text;
            else
                strName = nameTextBox.Text.Trim() + " 照片 " + photoFilenameLabel.Text;

            String strMessage = "您真的要删除当前选择的 " + strName + "吗？ 是，将删除；否，将取消此操作。";
            String strTitle = "删除确认";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult dr = MessageBox.Show(this, strMessage, strTitle, buttons, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            if (dr == DialogResult.No) return;

            // The result is treated as a count of affected rows; zero or less is reported as
            // failure, and the grid and event log are left untouched.
            Int32 intRow = stockdbo.DeleteProductPhotoByID(intPhoto);
            if (intRow <= 0)
            {
                MessageBox.Show("删除" + Module + " " + strName + " 失败。"
                    , "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("删除" + Module + " " + strName + " 成功。"
                    , "删除完成", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The timestamped line is appended to the event record; if that write fails, only
                // a message is shown and the photo stays deleted.
                strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + Module +" " + strName + "。";
                currentEvent.SetUpdateEvent( intEventID, strDescription);
                if ( !currentEvent.UpdateEventByID() )
                    MessageBox.Show( "追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                photoFilenameLabel.Text = "";
                LoadProductPhoto();
                // If the last row was deleted, the index steps back one: with 3 rows and i = 2, 2
                // rows remain, so i becomes 1.
                if (i > dgvPhoto.Rows.Count - 1) i--;
                // When no photos remain, i is -1 and nothing is selected.
                if (i < 0) return;
                if (i >= dgvPhoto.RowCount) return;
                dgvPhoto.Rows[i].Selected = true;
                dgvPhoto.Rows[i].Cells["LargePhoto"].Selected = true;
                dgvPhoto.CurrentCell = dgvPhoto.Rows[i].Cells["LargePhoto"];
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            String strFolderName,strNewExcelFileName,strOldExcelFileName;

            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限打印" + Module + "。", "无权打印", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strFolderName = folderBrowserDialog1.SelectedPath;
            }
            else
            {
                return;
            }

            // 删除以前打印生成的Excel文件
            // 由于指定的文件可能不存在，在这里没有使用System.IO.File.Delete函数
            strNewExcelFileName = "库存商品报表.xls";
            // The report always has the same fixed name inside the folder the user picked.
            strNewExcelFileName = strFolderName + "\\" + strNewExcelFileName;

            // 将原始的Excel文件拷贝到指定的文件夹下
            strOldExcelFileName = "Product.xls";
            // The template is read from the startup folder, and overwrite is true, so a report
            // from an earlier print is replaced.
            System.IO.File.Copy(ApplicationStartupPath + "\\" + strOldExcelFileName, strNewExcelFileName, true);

            // With an empty grid the copied file stays as the bare template and Excel is never
            // started.
            if (dataDataGridView.RowCount == 0) return;

            String fileName = strNewExcelFileName;

            Microsoft.Office.Interop.Excel._Application ExcelApp =null;
            Microsoft.Office.Interop.Excel._Workbook ExcelBook = null;
            Microsoft.Office.Interop.Excel._Worksheet ExcelSheet = null;
            // Missing.Value fills every optional parameter of the COM Open call.
            object oMissing=System.Reflection.Missing.Value;

            ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Excel is made visible so the user sees the filled workbook.
            ExcelApp.Visible = true;

                 
            ExcelBook = ExcelApp.Workbooks.Open(fileName,
                oMissing,oMissing,  oMissing,    oMissing,oMissing, oMissing,
                 oMissing,    oMissing,oMissing, oMissing,oMissing, oMissing, 
                oMissing,oMissing);
                                
            ExcelSheet =  ExcelBook.Worksheets[1] as Microsoft.Office.Interop.Excel._Worksheet;
            
            // The print time goes in row 2, column F of the first worksheet.
            ExcelSheet.Cells[2, "F"] = "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            
            //放主数据
            Int32 j;
            // Grid row j is written to sheet row j + 4, so grid row 0 lands on sheet row 4, in
            // columns A to F.
            for( j = 0; j< dataDataGridView.RowCount; j++)
            {
                ExcelSheet.Cells[ j + 4, "A"] = dataDataGridView.Rows[j].Cells["Number"].Value.ToString();
                ExcelSheet.Cells[ j + 4, "B"] = dataDataGridView.Rows[j].Cells["cName"].Value.ToString();
                ExcelSheet.Cells[ j + 4,"C"] = dataDataGridView.Rows[j].Cells["Specification"].Value.ToString();
                ExcelSheet.Cells[ j + 4, "D"] = dataDataGridView.Rows[j].Cells["Unit"].Value.ToString();
                ExcelSheet.Cells[ j + 4, "E"] = dataDataGridView.Rows[j].Cells["Quantity"].Value.ToString();
                ExcelSheet.Cells[ j + 4, "F"] = dataDataGridView.Rows[j].Cells["PurchasePrice"].Value.ToString();

           }

           // Save writes back to the copied file; the workbook and Excel are left open for the
           // user.
           ExcelBook.Save();            
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);

                return;
            }

            // The caller reads Selected after ShowDialog returns, as selectButton_Click does.
            Selected = true;

            Close();
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click confirms only when Mode contains "Select"; in other modes it does
            // nothing.
            if (Mode.IndexOf("Select") >= 0) okButton_Click(this, e);
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Product_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs on every close path, so the OK, No and Close buttons all log this
            // close line.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module +" 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            // A second instance opens in Select mode; its text boxes are read after the modal
            // dialog closes.
            Product pForm = new Product();

            pForm.Module = Module;
            pForm.Mode = "Select";

            pForm.ShowDialog();

            if ( pForm.Selected )
                MessageBox.Show("Name=" + pForm.numberTextBox.Text + " " + pForm.nameTextBox.Text);
            
        }

        private void detailButton_Click(object sender, EventArgs e)
        {
            Product pForm = new Product();

            pForm.Module = Module;
            pForm.Mode = "Detail";//设置为只读模式

            // The detail window gets the current product ID through cucID before it is shown.
            pForm.cucID.ID = int.Parse(idLabel.Text);

            pForm.ShowDialog();
       }

        #endregion

        /// <summary>
        /// The components container is disposed only when disposing is true; base disposal runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
