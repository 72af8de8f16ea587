/*
 * Handles printing, closing, detail reordering and disposal for the voucher window. The print
 * button checks permission and that a voucher with rows is loaded, then opens the print dialog and
 * a preview of printDocument1. Its PrintPage handler draws the header, a framed table of the
 * detail rows with totals, and the signature names, all read from the form's controls. Closing by
 * any route appends a timed line to the event record for intEventID. The down button asks
 * detailObject to move the current detail one place lower, reloads the details and reselects the
 * moved row.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;
using EnterpriseResoursePlanning.FinanceAccount.Common;
using EnterpriseResoursePlanning.FinanceAccount.Common.Data;
using EnterpriseResoursePlanning.ControlLibrary;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Drawing.Printing;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    /// <summary>
    /// 用于增加、查询、修改、删除、打印账本凭证信息的窗口类
    /// </summary>
    public partial class Voucher : Form
    {
        /// <summary>
        /// 打印记账凭证
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            /*--------------检查权限--------------*/
            if (!bAllowPrint)
            {
                // Without print permission only a warning is shown; no dialog or preview opens.
                MessageBox.Show("您没有权限打印" + Module + "。", "无权打印",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Nothing is printed when the voucher grid is empty or idLabel is blank or still
                // holds the text "VoucherID".
                if (dataDataGridView.Rows.Count == 0 || idLabel.Text == ""
                    || idLabel.Text == "VoucherID")
                {
                    // Returns silently, with no message, unlike the permission case.
                    return;
                }

                //弹出打印页面设置框
                printDialog1.ShowDialog();
                //弹出打印预览对话框
                printPreviewDialog1.Document = printDocument1;
                // The preview renders printDocument1, which raises PrintPage to draw the page.
                printPreviewDialog1.ShowDialog();
            }
        }

        /// <summary>
        /// 绘制打印内容
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Layout is in page units from a fixed origin, with no scaling to the printable area.
            int intLeft = 55;//x轴打印时起始位置
            int intTop = 50;//y轴打印时起始位置
            int intX = intLeft;
            int intY = intTop;
            // intStepY is reassigned per section: 40 below the title, then 30 for every later row.
            int intStepY = 35;//定义行间距
            string strMessage = "记账凭证";
            // The title is offset 300 units to the right.
            e.Graphics.DrawString(strMessage, new Font("宋体", 16),
                Brushes.Black, intX + 300, intY);//打印标题
            // This line and the next, 3 units apart, draw a double underline beneath the title.
            e.Graphics.DrawLine(new Pen(Color.Black), intX + 304, intY + 25,
                intX + 392, intY + 25);
            e.Graphics.DrawLine(new Pen(Color.Black), intX + 304, intY + 28,
                intX + 392, intY + 28);

            // The timestamp is the moment the page is drawn, so previewing and then printing can
            // show different times.
            e.Graphics.DrawString("打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                new Font("宋体", 12), Brushes.Black, intX + 470, intY);

            // Moves to the header line: with intTop 50 this gives intY 90.
            intStepY = 40;
            intY += intStepY;

            e.Graphics.DrawString("日期：" + VoucherDateDTUC.DateTimeDateTimePicker.Value.
                ToString("yyyy-MM-dd"), new Font("宋体", 12), Brushes.Black, intX, intY);

            e.Graphics.DrawString("凭证字：" + VoucherWordComboBox.Text.Trim() + "字",
                new Font("宋体", 12), Brushes.Black, intX + 200, intY);

            e.Graphics.DrawString("凭证号：第" + VoucherNumberTextBox.Text.Trim() + "号",
                new Font("宋体", 12), Brushes.Black, intX + 350, intY);

            e.Graphics.DrawString("附件数：" + AccessoryNumericUpDown.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 600, intY);

            // A thick rule under the header at intY + 23 (113 in the default layout) marks the
            // table's top edge.
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intX - 2, intY + 23,
                intX + 720, intY + 23);
            // intTableY is where every vertical column line starts, so the frame lines up with
            // this rule.
            int intTableY = intY + 23;//记录表格开始的y轴位置

            // Column headings sit 30 below, at 120 in the default layout.
            intStepY = 30;
            intY += intStepY;

            // These heading x offsets (0, 200, 420, 570) match the detail cell and totals
            // positions.
            e.Graphics.DrawString("摘要", new Font("宋体", 12),
                Brushes.Black, intX, intY);
            e.Graphics.DrawString("科目名称", new Font("宋体", 12),
                Brushes.Black, intX + 200, intY);
            e.Graphics.DrawString("借方金额", new Font("宋体", 12),
                Brushes.Black, intX + 420, intY);
            e.Graphics.DrawString("贷方金额", new Font("宋体", 12),
                Brushes.Black, intX + 570, intY);

            // One printed line per detail grid row. For two rows, intY becomes 150 and then 180,
            // and each row gets a separator 7 units above its text (143, 173).
            for (int i = 0; i < detailDataGridView.Rows.Count; i++)
            {
                intY += intStepY;

                e.Graphics.DrawLine(new Pen(Color.Black), intX - 2, intY - 7,
                    intX + 720, intY - 7);

                e.Graphics.DrawString(detailDataGridView.Rows[i].Cells["Summary"].Value.ToString(),
                    new Font("宋体", 12), Brushes.Black, intX, intY);

                e.Graphics.DrawString(detailDataGridView.Rows[i].Cells["SubjectName"].Value.ToString(),
                    new Font("宋体", 12), Brushes.Black, intX + 200, intY);

                // The money cells are cast to decimal and formatted as currency with two decimals,
                // using the current culture's symbol.
                e.Graphics.DrawString(((decimal)detailDataGridView.Rows[i].Cells["DebitMoney"].Value).ToString("C2"),
                    new Font("宋体", 12), Brushes.Black, intX + 420, intY);

                e.Graphics.DrawString(((decimal)detailDataGridView.Rows[i].Cells["CreditMoney"].Value).ToString("C2"),
                    new Font("宋体", 12), Brushes.Black, intX + 570, intY);
            }
            // This closes the last detail row, at 203 in the two-row case.
            e.Graphics.DrawLine(new Pen(Color.Black), intX - 2, intY + 23,
                intX + 720, intY + 23);
            // The summary/subject divider is drawn now, before the totals row is added, so it
            // stops above the totals line and "合计" spans both columns.
            e.Graphics.DrawLine(new Pen(Color.Black), intX + 198, intTableY,
                intX + 198, intY + 23);

            // The totals row sits one step below the last detail row (210 in the two-row case).
            intY += intStepY;

            e.Graphics.DrawString("合计：", new Font("宋体", 12), Brushes.Black, intX, intY);
            // The debit and credit totals are drawn from the strDebitTotal and strCreditTotal
            // fields exactly as those strings stand.
            e.Graphics.DrawString(strDebitTotal, new Font("宋体", 12), Brushes.Black, intX + 420, intY);
            e.Graphics.DrawString(strCreditTotal, new Font("宋体", 12), Brushes.Black, intX + 570, intY);

            // The outer borders and the two money column dividers run from intTableY down through
            // the totals row (233 in the two-row case).
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intX - 2, intTableY,
                intX - 2, intY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), intX + 418, intTableY,
                intX + 418, intY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), intX + 568, intTableY,
                intX + 568, intY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intX + 720, intTableY,
                intX + 720, intY + 23);
            // A thick bottom rule closes the frame under the totals row.
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intX - 2, intY + 23,
                intX + 720, intY + 23);


            // Signature lines follow the table: four names per line at offsets 0, 190, 380 and
            // 570.
            intY += intStepY;

            e.Graphics.DrawString("部门：" + departmentSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX, intY);

            e.Graphics.DrawString("经办人：" + handlerSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 190, intY);

            e.Graphics.DrawString("财务主管：" + directorSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 380, intY);

            e.Graphics.DrawString("会计：" + bursarSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 570, intY);

            // The second signature line holds the remaining four roles.
            intY += intStepY;

            e.Graphics.DrawString("出纳：" + treasurerSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX, intY);

            e.Graphics.DrawString("填制：" + fillinSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 190, intY);

            e.Graphics.DrawString("审核：" + checkSUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 380, intY);

            e.Graphics.DrawString("记账：" + tallySUC.Text.Trim(),
                new Font("宋体", 12), Brushes.Black, intX + 570, intY);
        }

        /// <summary>
        /// 当窗口关闭前，添加操作事件的描述到事件表中
        /// </summary>
        private void Voucher_FormClosing(object sender, FormClosingEventArgs e)
        {
            //记录当前事件所做的描述
            strDescription = "\r\n" +
                System.DateTime.Now.ToString("HH:mm:ss") +
                " 关闭 " + Module + " 窗口。";
            //追加事件描述
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            //为事件类设置操作事件记录到数据库中
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this path also logs the close to the event record.
            Close();
        }

        /// <summary>
        /// 下移指定的明细账目
        /// </summary>
        private void downButton_Click(object sender, EventArgs e)
        {
            // A detail can only be moved while a voucher is selected; "0" in idLabel means none
            // is.
            if (idLabel.Text != "0")
            {
                //检查权限
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改" + Module + "。", "无权修改",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // A voucher that is both audited and marked eligible is locked against
                    // reordering.
                    if (auditedCheckBox.Checked && eligibilityCheckBox.Checked)
                    {
                        MessageBox.Show("当前选择的" + Module + "已经审核合格，不能修改。", "不能修改",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // DetailIDLabel is "0" when no detail entry is chosen.
                        if (DetailIDLabel.Text != "0")
                        {
                            // The row index and its DetailID are read before the range checks,
                            // from the grid's current row.
                            int intRowIndex = detailDataGridView.CurrentRow.Index;
                            intDetailID = (int)detailDataGridView.Rows[intRowIndex].Cells["DetailID"].Value;
                            string strDetailName = detailDataGridView.Rows[intRowIndex].Cells["SubjectName"]
                                .Value.ToString();

                            if (intRowIndex >= 0)
                            {
                                // The last row cannot move lower, so the click does nothing for
                                // it.
                                if (intRowIndex < detailDataGridView.RowCount - 1)
                                {

                                    // The target passed is the zero-based index plus two. For the
                                    // row at index 0 that is 2, the next slot down when counting
                                    // from one.
                                    detailModel.SetMoveAccountBook(intDetailID, intRowIndex + 2);
                                    if (!detailObject.MoveAccountBook(detailModel))
                                    {
                                        MessageBox.Show("下移明细项目 " + strDetailName + " 失败。", "下移失败",
                                               MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        #region 下移原明细项目之后继续使其显示的处理
                                        // After a successful move the grid is reloaded from
                                        // storage, so the rows now appear in their new order.
                                        LoadDetail();

                                        // Clears the selection on the first row so that only the
                                        // moved row ends up selected.
                                        detailDataGridView.Rows[0].Cells[0].Selected = false;
                                        //使其显示的处理
                                        detailDataGridView.Rows[0].Selected = false;
                                        // The moved entry now sits at intRowIndex + 1; making its
                                        // SerialNumber cell current scrolls it into view.
                                        detailDataGridView.Rows[intRowIndex + 1].Selected = true;
                                        detailDataGridView.Rows[intRowIndex + 1].Cells["SerialNumber"].
                                            Selected = true;
                                        detailDataGridView.CurrentCell = detailDataGridView.Rows[intRowIndex + 1].
                                            Cells["SerialNumber"];
                                        #endregion
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Shown when a voucher is selected but no detail entry is.
                            MessageBox.Show("请选择一条明细项目。", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            else
            {
                // Shown when no voucher is selected.
                MessageBox.Show("请选择一个" + Module + "。", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are released only on an explicit dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form releases the window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
