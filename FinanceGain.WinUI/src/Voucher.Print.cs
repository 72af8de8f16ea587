/*
 * Handles three actions on the voucher form: moving a detail line down, printing the voucher, and
 * logging when the window closes. Moving down runs several checks in order, asks the business
 * layer to move the current grid row's detail, reloads the details and selects the moved row
 * again. Printing checks permission and that a voucher is loaded, then shows the print dialog and
 * the preview of printDocument1. The preview raises PrintPage, which draws one page from the
 * form's controls, the detail grid and the strDebitTotal and strCreditTotal fields. Closing writes
 * a timed line to the event identified by intEventID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI {
    /// <summary>
    ///  [记账凭证]打印界面
    /// </summary>
    public partial class Voucher : Form {
        /// <summary>
        /// 程序启动路径
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        #region 事件
        #region Button_Click

        /// <summary>
        /// [记账凭证] 下移按钮的 Click 事件
        /// </summary>
        private void DownButton_Click(object sender, EventArgs e) {
            //防止无选择下移,造成意外进入。
            if (this.VoucherIDLabel.Text == "") {
                // Only the first failing check shows a message, and nothing is moved unless every
                // check passes.
                MessageBox.Show("请选择一个记账凭证。", "错误提示：");
            }
            else if (this.bAllowUpdate == false) {
                MessageBox.Show("您没有权限修改记账凭证！", "错误提示：");
            }
            else if (this.AuditedCheckBox.Checked && this.EligibilityCheckBox.Checked) {
                // Editing is blocked only when both boxes are checked, so a voucher that is
                // audited but not marked eligible can still be reordered.
                MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
            }
            else if (this.DetailIDLabel.Text.Trim() == "") {
                MessageBox.Show("请选择一条明细项目。", "错误提示：");
            }
            else {
                //当前记录
                int intCurrent = this.DetailDataGridView.CurrentRow.Index;
                // The detail ID and subject name come from the grid's current row, not from
                // DetailIDLabel.
                this.intDetailID = (int)this.DetailDataGridView.Rows[intCurrent].Cells["DetailID"].Value;
                string strSubjectName = this.DetailDataGridView.Rows[intCurrent].Cells["SubjectName"].Value.ToString();

                //防止下移越下限
                if (intCurrent < 0) {
                    return;
                }
                // The last row has no row below it, so nothing is moved. For example, with 5 rows
                // the current index 4 returns here.
                if (intCurrent >= this.DetailDataGridView.RowCount - 1) {
                    return;
                }

                //下移明细项目
                this.voucherDetaildata.SetMoveAccountBook(intDetailID, intCurrent + 2);
                if (this.voucherDetailsys.MoveAccountBook(this.voucherDetaildata) == false) {
                    MessageBox.Show("下移明细项目 " + strSubjectName + " 失败！", "错误提示：");
                }
                else {
                    // Reloads the grid so the new order shows. Any selection on row 0 is then
                    // cleared before the row one below the old index, where the item now sits, is
                    // selected.
                    this.LoadVoucherDetail();
                    //下移后重新定位
                    this.DetailDataGridView.Rows[0].Cells[0].Selected = false;
                    this.DetailDataGridView.Rows[0].Selected = false;
                    this.DetailDataGridView.Rows[intCurrent + 1].Selected = true;
                    this.DetailDataGridView.Rows[intCurrent + 1].Cells[3].Selected = true;
                    // Setting CurrentCell makes the moved row current, so a second click moves the
                    // same item down again.
                    this.DetailDataGridView.CurrentCell = this.DetailDataGridView.Rows[intCurrent + 1].Cells["SerialNumber"];
                }
            }
        }

        /// <summary>
        /// [记账凭证] 打印按钮的 Click 事件
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e) {
            // Without print permission, neither dialog opens.
            if (this.bAllowPrint == false) {
                MessageBox.Show("您没有权限打印记账凭证！", "错误提示：");
                return;
            }

            // An empty voucher grid, an empty ID label, or the label still showing the text
            // "VoucherID" all count as no voucher loaded.
            if (this.VoucherDataGridView.Rows.Count == 0 || this.VoucherIDLabel.Text == "" || this.VoucherIDLabel.Text == "VoucherID") {
                return;
            }

            // The preview renders printDocument1 by raising its PrintPage event.
            printDialog1.ShowDialog();
            printPreviewDialog1.Document = printDocument1;//告诉预览控件 显示那个文档的内容
            printPreviewDialog1.ShowDialog();
        }
        #endregion
        #region 打印过程中要完成的操作

        /// <summary>
        /// [记账凭证] 打印过程中要完成的操作
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            // Everything is drawn at fixed coordinates from the origin (55, 50). intHigh moves
            // down the page section by section, and all output goes on one page because
            // HasMorePages is never set.
            int intLeft = 55;
            int intTop = 50;
            int intDistince = intLeft;
            int intHigh = intTop;

            #region 头

            int intSpace = 35;

            //记账凭证
            string strTitle = "记账凭证";
            e.Graphics.DrawString(strTitle, new Font("宋体", 16), Brushes.Black, intDistince + 300, intHigh);
            // The two lines at y + 25 and y + 28 form a double underline under the title.
            e.Graphics.DrawLine(new Pen(Color.Black), intDistince + 304, intHigh + 25, intDistince + 392, intHigh + 25);
            e.Graphics.DrawLine(new Pen(Color.Black), intDistince + 304, intHigh + 28, intDistince + 392, intHigh + 28);

            //打印时间
            string strPrintTime = "打印时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            e.Graphics.DrawString(strPrintTime, new Font("宋体", 12), Brushes.Black, intDistince + 470, intHigh);

            // The header row sits 40 below the title row, at y 90.
            intSpace = 40;
            intHigh += intSpace;

            //日期：
            string strDate = "日期：" + this.VoucherDateTimePicker.Value.ToString("yyyy-MM-dd");
            e.Graphics.DrawString(strDate, new Font("宋体", 12), Brushes.Black, intDistince, intHigh);

            //凭证字：
            string strWord = "凭证字：" + this.VoucherWordComboBox.Text.Trim() + "字";
            e.Graphics.DrawString(strWord, new Font("宋体", 12), Brushes.Black, intDistince + 200, intHigh);

            //凭证号：
            string strNumber = "凭证号：第" + this.VoucherNumberTextBox.Text.Trim() + "号";
            e.Graphics.DrawString(strNumber, new Font("宋体", 12), Brushes.Black, intDistince + 350, intHigh);

            //附件数：
            string strAccessory = "附件数：" + this.AccessoryNumericUpDown.Text.Trim();
            e.Graphics.DrawString(strAccessory, new Font("宋体", 12), Brushes.Black, intDistince + 600, intHigh);

            //横线
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intDistince - 2, intHigh + 23, intDistince + 720, intHigh + 23);

            // Holds the y of the thick rule under the header row (90 + 23 = 113), which is where
            // every vertical table border starts.
            int intTableTop = intHigh + 23;

            #endregion

            #region 表格

            // Rows are 30 apart, so the column headings are drawn at y 120 and the first data row
            // at y 150.
            intSpace = 30;
            intHigh += intSpace;

            //摘要
            e.Graphics.DrawString("摘要", new Font("宋体", 12), Brushes.Black, intDistince, intHigh);

            //科目名称
            e.Graphics.DrawString("科目名称", new Font("宋体", 12), Brushes.Black, intDistince + 200, intHigh);

            //借方金额
            e.Graphics.DrawString("借方金额", new Font("宋体", 12), Brushes.Black, intDistince + 420, intHigh);

            //贷方金额
            e.Graphics.DrawString("贷方金额", new Font("宋体", 12), Brushes.Black, intDistince + 570, intHigh);

            intHigh += intSpace;

            //打印用户数据
            for (int i = 0; i < this.DetailDataGridView.Rows.Count; i++) {
                // The first data row uses the y already set, and each later row adds 30. The
                // separator 7 above each row (143 for the first) divides it from the row above.
                if (i > 0) {
                    intHigh += intSpace;
                }
                e.Graphics.DrawLine(new Pen(Color.Black), intDistince - 2, intHigh - 7, intDistince + 720, intHigh - 7);

                //摘要
                string strSummary = this.DetailDataGridView.Rows[i].Cells["Summary"].Value.ToString();
                e.Graphics.DrawString(strSummary, new Font("宋体", 12), Brushes.Black, intDistince, intHigh);

                //科目名称
                string strSubject = this.DetailDataGridView.Rows[i].Cells["SubjectName"].Value.ToString();
                e.Graphics.DrawString(strSubject, new Font("宋体", 12), Brushes.Black, intDistince + 200, intHigh);

                //借方金额
                string strDebitMoney = (((decimal)this.DetailDataGridView.Rows[i].Cells["DebitMoney"].Value).ToString("C2"));
                e.Graphics.DrawString(strDebitMoney, new Font("宋体", 12), Brushes.Black, intDistince + 420, intHigh);

                //贷方金额
                string strCreditMoney = (((decimal)this.DetailDataGridView.Rows[i].Cells["CreditMoney"].Value).ToString("C2"));
                e.Graphics.DrawString(strCreditMoney, new Font("宋体", 12), Brushes.Black, intDistince + 570, intHigh);
            }
            // Closes the last data row. The divider at x + 198 between summary and subject stops
            // here, so the totals row has no divider in that place.
            e.Graphics.DrawLine(new Pen(Color.Black), intDistince - 2, intHigh + 23, intDistince + 720, intHigh + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), intDistince + 198, intTableTop, intDistince + 198, intHigh + 23);

            // The totals row comes one step below the last data row.
            intHigh += intSpace;

            //合计
            e.Graphics.DrawString("合计：", new Font("宋体", 12), Brushes.Black, intDistince, intHigh);

            //借方金额总和
            e.Graphics.DrawString(this.strDebitTotal, new Font("宋体", 12), Brushes.Black, intDistince + 420, intHigh);

            //贷方金额总和
            e.Graphics.DrawString(this.strCreditTotal, new Font("宋体", 12), Brushes.Black, intDistince + 570, intHigh);

            //横线
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intDistince - 2, intTableTop, intDistince - 2, intHigh + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), intDistince + 418, intTableTop, intDistince + 418, intHigh + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), intDistince + 568, intTableTop, intDistince + 568, intHigh + 23);
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intDistince + 720, intTableTop, intDistince + 720, intHigh + 23);
            e.Graphics.DrawLine(new Pen(Color.Black, 2), intDistince - 2, intHigh + 23, intDistince + 720, intHigh + 23);

            #endregion

            #region 底

            // The footer holds two rows of four names each, at x offsets 0, 190, 380 and 570.
            intHigh += intSpace;
            //部门
            string strDepartment = "部门：" + DepartmentComboBox.Text.Trim();
            e.Graphics.DrawString(strDepartment, new Font("宋体", 12), Brushes.Black, intDistince, intHigh);

            //经办人
            string strHandler = "经办人：" + this.HandlerComboBox.Text.Trim();
            e.Graphics.DrawString(strHandler, new Font("宋体", 12), Brushes.Black, intDistince + 190, intHigh);

            //财务主管
            string strDirector = "财务主管：" + this.DirectorComboBox.Text.Trim();
            e.Graphics.DrawString(strDirector, new Font("宋体", 12), Brushes.Black, intDistince + 380, intHigh);

            //会计
            string strBursar = "会计：" + this.BursarComboBox.Text.Trim();
            e.Graphics.DrawString(strBursar, new Font("宋体", 12), Brushes.Black, intDistince + 570, intHigh);

            intHigh += intSpace;
            //出纳
            string strTreasurer = "出纳：" + this.TreasurerComboBox.Text.Trim();
            e.Graphics.DrawString(strTreasurer, new Font("宋体", 12), Brushes.Black, intDistince, intHigh);

            //填制
            string strFillin = "填制：" + this.FillinComboBox.Text.Trim();
            e.Graphics.DrawString(strFillin, new Font("宋体", 12), Brushes.Black, intDistince + 190, intHigh);

            //审核
            string strCheck = "审核：" + this.CheckComboBox.Text.Trim();
            e.Graphics.DrawString(strCheck, new Font("宋体", 12), Brushes.Black, intDistince + 380, intHigh);

            //记账
            string strTally = "记账：" + this.TallyComboBox.Text.Trim();
            e.Graphics.DrawString(strTally, new Font("宋体", 12), Brushes.Black, intDistince + 570, intHigh);

            #endregion
        }
        #endregion

        #region Voucher_FormClosing

        /// <summary>
        /// [记账凭证] 窗体的 FormClosing 事件
        /// </summary>
        private void Voucher_FormClosing(object sender, FormClosingEventArgs e) {
            //追加事件
            this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 记账凭证 窗口。";
            // The description starts with a line break and the time, so each close gets its own
            // line in the event text.
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (this.CurrentEvent.UpdateEventByID() == false) {
                // A failed update only shows a message. The form still closes, because e.Cancel is
                // not set.
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            // Close raises FormClosing, so closing with this button also logs the event.
            this.Close();
        }
        #endregion
        #endregion
    }
}
