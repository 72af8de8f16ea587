/*
 * Handles a sale order's lines and output: moving a line down, handing the chosen order or its
 * checked lines back to a caller, toggling line checks, printing, Excel export, opening payment
 * records, and logging the window's close. The handlers share form state: the labels lblOrderID
 * and lblDetailID mark what is selected, cbAudited locks edits, and the grid dgvSaleDetail is read
 * by column name, so its column names must stay in step with this code. Service calls go through
 * opdata, which is filled by a Set… call first and then passed to opsys. Results for a caller go
 * into orddata and boolSelect before Close. PrintButton sends printDocument1 to the preview, whose
 * PrintPage handler draws from the current control values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.FinanceAccount.WinUI;
using Excel = Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    public partial class SaleOrder : Form
    {
        // 选择客户、推荐人、原始订单和商品的窗体，各 SaleOrder 共用
        private static Individual selectICustomer;
        private static Corporation selectCCustomer;
        private static Individual selectIRecommend;
        private static Corporation selectCRecommend;
        private static SaleOrder selectOrder;
        private static EnterpriseResoursePlanning.StockProduct.WinUI.Product selectProduct;

        /// <summary>
        /// 下移销售订单商品
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The checks run in this order: permission, then a chosen order, then a
            // not-yet-audited order, then a chosen line. Any failure shows a message and returns
            // before the service is called.
            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改销售" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            else if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条销售" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            else if (cbAudited.Checked)
            {
                MessageBox.Show("此销售" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }
            int intLineNumber = dgvSaleDetail.CurrentRow.Index;
            // The last row cannot move down; index + 2 is the 1-based position of the row below.
            if (intLineNumber >= dgvSaleDetail.RowCount - 1)
                return;
            // intDetailID names the line to move. Example: with the third row current,
            // intLineNumber is 2, so position 4 is sent and the line changes places with the
            // fourth line.
            opdata.SetMoveSaleDetail(intDetailID, intLineNumber + 2);
            if (!opsys.MoveSaleDetail(opdata))
            {
                MessageBox.Show("下移销售" + strCategoryKey + "单商品服务失败！", "错误提示：");
                return;
            }
            // Reloading rebuilds the grid and leaves the first row selected. The next steps clear
            // that default and select the moved line at its new index, intLineNumber + 1. Setting
            // CurrentCell also scrolls that row into view.
            LoadSaleDetail();
            dgvSaleDetail.Rows[0].Cells[0].Selected = false;
            dgvSaleDetail.Rows[0].Selected = false;
            dgvSaleDetail.Rows[intLineNumber + 1].Selected = true;
            dgvSaleDetail.Rows[intLineNumber + 1].Cells[1].Selected = true;
            dgvSaleDetail.CurrentCell = dgvSaleDetail.Rows[intLineNumber + 1].Cells["SerialNumber"];
        }

        /// <summary>
        /// 确定选择返回
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The chosen order is written to orddata before the check, so a caller's handler never
            // reads a null number.
            orddata.OrderID = intOrderID;
            orddata.OrderNumber = tbOrderNumber.Text.Trim();
            // With no order chosen, boolSelect keeps its previous value and the form stays open.
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条销售订单。", "错误提示：");
                return;
            }
            // The caller tells confirm from cancel by boolSelect; CancelButton sets it to false.
            boolSelect = true;
            Close();
        }

        /// <summary>
        /// 取消选择返回
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // On cancel, orddata is reset to 0 and an empty number, so the caller sees no order.
            orddata.OrderID = 0;
            orddata.OrderNumber = "";
            boolSelect = false;
            Close();
        }

        /// <summary>
        /// 全部选择
        /// </summary>
        private void btnSelctAll_Click(object sender, EventArgs e)
        {
            // The button's own text holds the toggle state. While it reads "全部选择", every row gets
            // "true" and the text flips to "清除选择"; the next click writes "false" and flips it
            // back. Checks are stored as the strings that bool.Parse reads in the other handlers.
            for (int intIndex = 0; intIndex < dgvSaleDetail.RowCount; intIndex++)
                dgvSaleDetail.Rows[intIndex].Cells["isSelect"].Value = btnSelctAll.Text == "全部选择" ? "true" : "false";
            btnSelctAll.Text = btnSelctAll.Text == "全部选择" ? "清除选择" : "全部选择";
        }

        /// <summary>
        /// 反向选择
        /// </summary>
        private void btnReverseSelect_Click(object sender, EventArgs e)
        {
            // A cell that is null or does not parse counts as unchecked, because the exception is
            // swallowed, so it becomes "true". The text of btnSelctAll is left as it is.
            for (int intIndex = 0; intIndex < dgvSaleDetail.RowCount; intIndex++)
            {
                bool boolIsChecked = false;
                try
                {
                    boolIsChecked = bool.Parse(dgvSaleDetail.Rows[intIndex].Cells["isSelect"].Value.ToString());
                }
                catch { }
                dgvSaleDetail.Rows[intIndex].Cells["isSelect"].Value = boolIsChecked ? "false" : "true";
            }
        }

        /// <summary>
        /// 确定选择返回，退单选择订单商品用：把勾选的商品添加到退单 intOOrderID
        /// </summary>
        private void OKButton2_Click(object sender, EventArgs e)
        {
            orddata.OrderID = intOrderID;
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条销售订单。", "错误提示：");
                return;
            }
            // An empty grid returns without closing and leaves boolSelect unchanged.
            if (dgvSaleDetail.RowCount == 0) return;
            // boolSelect is set before the loop, so the caller sees a confirmed selection even if
            // every checked line is skipped or fails to add.
            boolSelect = true;

            for (int i = 0; i < dgvSaleDetail.RowCount; i++)
            {
                bool boolIsChecked = false;
                try
                {
                    boolIsChecked = bool.Parse(dgvSaleDetail.Rows[i].Cells["isSelect"].Value.ToString());
                }
                catch { }
                if (!boolIsChecked) continue;
                // The casts require the ProductID and pLocationID cells to hold int and the
                // OrderQty cell to hold decimal; any other type throws here.
                string strProductName = dgvSaleDetail.Rows[i].Cells["ProductName"].Value.ToString();
                int intProductID = (int)dgvSaleDetail.Rows[i].Cells["ProductID"].Value;
                decimal decOrderQty = (decimal)dgvSaleDetail.Rows[i].Cells["OrderQty"].Value;
                int pLocationID = (int)dgvSaleDetail.Rows[i].Cells["pLocationID"].Value;
                // The return takes the line's location only when it must match the return's own
                // location (intOLocationID > 0); otherwise the line goes in without one.
                if (intOLocationID > 0 && pLocationID != intOLocationID)
                {
                    MessageBox.Show("订单商品 " + strProductName + " 的库存位置与当前操作的退单库存位置不符。", "错误提示");
                    continue;
                }
                if (intOLocationID <= 0) pLocationID = 0;

                // Each checked line becomes a new line on return order intOOrderID, with the same
                // product and the full ordered quantity. The 0 and the empty strings are passed
                // exactly as written.
                opdata.SetInsertSaleDetail(intCompanyID, intOOrderID, 0, intProductID, decOrderQty, pLocationID, "", "", strFullName);
                int intNewDetailID = opsys.CreateSaleDetail(opdata);
                // A result of -2 shows the missing-location message. Because -2 is not positive,
                // the general failure message after it is shown as well.
                if (intNewDetailID == -2)
                    MessageBox.Show("该商品库存货位不存在！", "错误提示：");
                if (intNewDetailID > 0)
                {
                    // Each line added appends a timestamped entry to event intEventID. If the
                    // append fails, only a warning is shown and the line stays added.
                    strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 退单商品 " + strProductName + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (!CurrentEvent.UpdateEventByID())
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                else
                    MessageBox.Show("添加商品服务 " + strProductName + " 失败！", "错误提示：");
            }
            // The form closes after the loop whatever the per-line results were.
            Close();
        }

        /// <summary>
        /// 取消选择返回
        /// </summary>
        private void CancelButton2_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            Close();
        }

        /// <summary>
        /// 销售订单打印
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限打印销售" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // With no grid rows or no chosen order, nothing is printed.
            if (dgvSaleOrder.Rows.Count == 0 || lblOrderID.Text == "") return;
            printDialog1.ShowDialog();
            // The preview renders printDocument1, which raises PrintPage to draw the page.
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// 打印：单位 1/100 英寸
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // printX and printY are the left and top offsets. printY only grows as each band is
            // drawn below the last.
            int printX = 55;
            int printY = 50;
            Font font = new Font("宋体", 12);
            Pen pen = new Pen(Color.Black);
            string strTitle = cbCategory.Text.Trim() == "销售退货" ? "销售退单" : "销售订单";
            // The title is drawn at x 355, and the two lines under it, at y 75 and y 78, form a
            // double underline from x 359 to x 447.
            e.Graphics.DrawString(strTitle, new Font("宋体", 16), Brushes.Black, printX + 300, printY);
            e.Graphics.DrawLine(pen, printX + 304, printY + 25, printX + 392, printY + 25);
            e.Graphics.DrawLine(pen, printX + 304, printY + 28, printX + 392, printY + 28);
            printY += 40;
            e.Graphics.DrawString("订单日期：" + OrderDateDTUC.Value, font, Brushes.Black, printX, printY);
            e.Graphics.DrawString("订单编号：" + tbOrderNumber.Text.Trim(), font, Brushes.Black, printX + 260, printY);
            e.Graphics.DrawString("打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Black, printX + 470, printY);
            printY += 25;
            e.Graphics.DrawString("客户：" + customerSUC.Text.Trim(), font, Brushes.Black, printX, printY);
            e.Graphics.DrawString("记账本位币：人民币（元）", font, Brushes.Black, printX + 520, printY);
            printY += 30;
            string[] strHeads = { "商品名称", "规格型号", "单位", "数量", "价格", "金额" };
            // Each value is drawn at the same offset as its header. For example, the amount column
            // starts at 55 + 600 = 655.
            int[] intLefts = { 0, 200, 350, 425, 500, 600 };
            for (int j = 0; j < strHeads.Length; j++)
                e.Graphics.DrawString(strHeads[j], font, Brushes.Black, printX + intLefts[j], printY);
            // Each line moves down 30 units, and a rule is drawn 7 units above its text, from x 53
            // to x 775.
            for (int i = 0; i < dgvSaleDetail.Rows.Count; i++)
            {
                printY += 30;
                e.Graphics.DrawLine(pen, printX - 2, printY - 7, printX + 720, printY - 7);
                DataGridViewCellCollection cells = dgvSaleDetail.Rows[i].Cells;
                // The three numeric cells are cast to decimal and formatted "N2". For example,
                // 1234.5 prints as 1,234.50.
                string[] strValues = { cells["ProductName"].Value.ToString(), cells["Specification"].Value.ToString(), cells["Unit"].Value.ToString(),
                    ((decimal)cells["OrderQty"].Value).ToString("N2"), ((decimal)cells["DiscountUnitPrice"].Value).ToString("N2"),
                    ((decimal)cells["LineTotal"].Value).ToString("N2") };
                for (int j = 0; j < strValues.Length; j++)
                    e.Graphics.DrawString(strValues[j], font, Brushes.Black, printX + intLefts[j], printY);
            }
            // A closing rule goes under the last line, followed by the footer bands, each 25 units
            // apart.
            printY += 30;
            e.Graphics.DrawLine(pen, printX - 2, printY - 7, printX + 720, printY - 7);
            e.Graphics.DrawString("合计：" + tbSubTotal.Text.Trim() + "元", font, Brushes.Black, printX, printY);
            printY += 25;
            // The captions come from the form's label controls, so the printout uses whatever
            // those labels currently show.
            e.Graphics.DrawString(totalDueLabel.Text + tbTotalDue.Text.Trim() + "元", font, Brushes.Black, printX, printY);
            e.Graphics.DrawString(salePriceLabel.Text + tbSalePrice.Text.Trim() + "元", font, Brushes.Black, printX + 260, printY);
            e.Graphics.DrawString(gatheringLabel.Text + cbGathering.Text.Trim(), font, Brushes.Black, printX + 533, printY);
            printY += 25;
            e.Graphics.DrawString("部门：" + departmentSUC.Text.Trim(), font, Brushes.Black, printX, printY);
            e.Graphics.DrawString("销售员：" + salesPersonSUC.Text.Trim(), font, Brushes.Black, printX + 200, printY);
            e.Graphics.DrawString("经办人：" + handlerSUC.Text.Trim(), font, Brushes.Black, printX + 375, printY);
            e.Graphics.DrawString(payeeLabel.Text + payeeSUC.Text.Trim(), font, Brushes.Black, printX + 550, printY);
            printY += 25;
            e.Graphics.DrawString("说明：" + tbExplain.Text.Trim(), font, Brushes.Black, printX, printY);
        }

        /// <summary>
        /// 导出当前订单的商品到 Excel：复制模板 SaleProduct.xls 后填写
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限导出销售" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // Export needs a chosen order with at least one line.
            if (lblOrderID.Text == "" || dgvSaleDetail.RowCount == 0) return;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            // Example: if strCategoryKey is "订" and the order number is "S001", the file is
            // 销售订单S001.xls in the chosen folder.
            string fileNewPath = folderBrowserDialog1.SelectedPath + @"\" + "销售" + strCategoryKey + "单" + tbOrderNumber.Text.Trim() + ".xls";
            try
            {
                // The template in the start-up folder is copied over any existing file. Any
                // exception is reported as the target being open in an editor, and the export
                // stops.
                File.Copy(Application.StartupPath + @"\" + "SaleProduct.xls", fileNewPath, true);
            }
            catch
            {
                MessageBox.Show("文件 " + fileNewPath + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示");
                return;
            }
            // Missing.Value fills the optional arguments of Workbooks.Open.
            object missing = System.Reflection.Missing.Value;
            Excel._Application excel = new Excel.ApplicationClass();
            // Excel is shown, and the workbook stays open for the user after Save.
            excel.Visible = true;
            Excel._Workbook xlWorkBook = excel.Workbooks.Open(fileNewPath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            Excel._Worksheet xlWorkSheet = xlWorkBook.Worksheets[1] as Excel._Worksheet;
            xlWorkSheet.Cells[1, "D"] = "订单编号：" + tbOrderNumber.Text.Trim();
            xlWorkSheet.Cells[1, "I"] = "客户：" + customerSUC.Text.Trim();
            xlWorkSheet.Cells[2, "C"] = "行数：" + dgvSaleDetail.RowCount.ToString();
            xlWorkSheet.Cells[2, "E"] = "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Grid row i goes to sheet row i + 4. For example, three lines fill rows 4 to 6.
            int start = 4;
            for (int i = 0; i < dgvSaleDetail.RowCount; i++)
            {
                DataGridViewCellCollection cells = dgvSaleDetail.Rows[i].Cells;
                xlWorkSheet.Cells[i + start, "A"] = OrderDateDTUC.Value;
                xlWorkSheet.Cells[i + start, "B"] = tbOrderNumber.Text.Trim();
                xlWorkSheet.Cells[i + start, "C"] = cbCategory.Text.Trim();
                xlWorkSheet.Cells[i + start, "D"] = customerSUC.Text.Trim();
                xlWorkSheet.Cells[i + start, "E"] = cells["ProductNumber"].Value.ToString();
                xlWorkSheet.Cells[i + start, "F"] = cells["ProductName"].Value.ToString();
                xlWorkSheet.Cells[i + start, "G"] = cells["Specification"].Value.ToString();
                xlWorkSheet.Cells[i + start, "H"] = cells["Unit"].Value.ToString();
                xlWorkSheet.Cells[i + start, "I"] = cells["OrderQty"].Value.ToString();
                xlWorkSheet.Cells[i + start, "J"] = cells["DiscountUnitPrice"].Value.ToString();
                xlWorkSheet.Cells[i + start, "K"] = cells["LineTotal"].Value.ToString();
                xlWorkSheet.Cells[i + start, "L"] = cells["pLocationName"].Value.ToString();
                xlWorkSheet.Cells[i + start, "M"] = cells["CarrierTrackingNumber"].Value.ToString();
                xlWorkSheet.Cells[i + start, "N"] = departmentSUC.Text.Trim();
                xlWorkSheet.Cells[i + start, "O"] = salesPersonSUC.Text.Trim();
                xlWorkSheet.Cells[i + start, "P"] = payeeSUC.Text.Trim();
            }
            // The subtotal caption goes one row below a blank row. With three lines, row 7 is
            // blank and the subtotal is in row 8.
            xlWorkSheet.Cells[start + dgvSaleDetail.RowCount + 1, "A"] = lblSubTotal.Text;
            xlWorkBook.Save();
        }

        /// <summary>
        /// 到账上记账
        /// </summary>
        private void MoneyButton_Click(object sender, EventArgs e)
        {
            // Permission 1930 must be granted to strUserName. Without it, a message is shown and
            // nothing opens.
            if (!auth.CheckIsAllowPopedom(strUserName, 1930))
            {
                MessageBox.Show("您没有权限查看收支记账。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (lblOrderID.Text == "") return;
            WasteBook wasteBook = new WasteBook();
            wasteBook.Mode = "List";
            string strCategory = cbCategory.Text.Trim();
            // The payment records list the sale category as "销售".
            if (strCategory == "销售出库") strCategory = "销售";
            // The business selector of the record list is preset to this order's category, ID,
            // number and customer before the list opens as a modal dialog.
            wasteBook.sucBusiness.typeComboBox.Text = strCategory;
            wasteBook.sucBusiness.ID = lblOrderID.Text;
            wasteBook.sucBusiness.Number = tbOrderNumber.Text.Trim();
            wasteBook.sucBusiness.Text = customerSUC.Text;
            wasteBook.sucBusiness.Checked = true;
            wasteBook.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaleOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close path, including the OK and Cancel buttons. A failed append
            // only warns and does not stop the close.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
        }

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
