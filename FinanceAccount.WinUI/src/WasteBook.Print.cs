/*
 * Builds a one-page cash bookkeeping voucher and drives the form's select, report and close
 * actions. The print handler draws a title, the print time and a bordered grid of rows whose text
 * comes from the form's controls, moving a running vertical position down row by row. In select
 * mode, double-clicking the grid goes through the OK handler, which sets Selected and closes only
 * when idLabel is not "0". Closing the form appends a timestamped line to the record of the
 * current event, and Dispose releases the designer components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    /// <summary>
    /// 现金记账日志窗口。
    /// </summary>
    public partial class WasteBook : System.Windows.Forms.Form
    {
        #region 处理方法
        /// <summary>
        /// 打印现金记账内容。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            #region 定义变量
            //起始位置
            int l = 55, t = 50;
            // l and t fix the page origin; left stays at 55, and only top moves as rows are added,
            // so every x offset below is measured from 55.
            int left = l, top = t;
            // marge is reset before each use and holds the gap for the next step down the page: 40
            // after the title, 5 from a rule down to row text, 20 from row text down to the next
            // rule.
            int marge = 35;
            #endregion
            #region 打印标题
            //设置标题内容 
            string title = "现金记账";
            //设置标题位置
            e.Graphics.DrawString(title, new Font("宋体", 16),
                System.Drawing.Brushes.Black, left + 300, top);
            // These two lines, 3 pixels apart, make a double underline under the title, from x 359
            // to 447 at y 75 and 78.
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + 304, top + 25, left + 392, top + 25);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + 304, top + 28, left + 392, top + 28);
            //设置打印时间
            e.Graphics.DrawString("打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 470, top + 15);
            #endregion
            #region 打印记账内容
            //换行
            marge = 40;
            // top goes from 50 to 90, which places the grid's thick top edge below the title and
            // print time.
            top = top + marge;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2),
             left - 5, top, left + 723, top);
            // The top edge's y (90) is kept so the side borders drawn at the end can start there.
            int intTopBottom = top;
            //换行
            marge = 5;
            // Row text is drawn 5 pixels below its rule, at y 95 for this first row.
            top = top + marge;
            //打印日期
            e.Graphics.DrawString("日期：" + VoucherDateDTUC.Value, new Font("宋体", 12),
                System.Drawing.Brushes.Black, left, top);
            // Each column divider runs from top-5 to top+20, so it meets the rule above (top-5)
            // and the next rule, which is drawn 20 pixels lower.
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                left + 245, top - 5, left + 245, top + 20);
            //打印类别
            e.Graphics.DrawString("类别：" + VoucherWordComboBox.Text.Trim(), new Font("宋体", 12),
                System.Drawing.Brushes.Black, left+250, top);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                left + 395, top - 5, left + 395, top + 20);
            //打印类型
            e.Graphics.DrawString("类型：" + TypeComboBox.Text.Trim(), new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 400, top);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                left + 545, top - 5, left + 545, top + 20);
            //打印凭证号
            e.Graphics.DrawString("编号：" + VoucherNumberTextBox.Text.Trim(), new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 550, top);
            //换行
            marge = 20;
            // Each row is 25 pixels tall (5 plus 20): this rule lands at y 115, and the later
            // rules fall at 140, 165, 190 and 215.
            top = top + marge;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
             left - 5, top, left + 723, top);
            //换行
            marge = 5;
            top = top + marge;
            //账户Label
            e.Graphics.DrawString("账户：" + accountSUC.Text, new Font("宋体", 12),
                System.Drawing.Brushes.Black, left, top);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                left + 295, top - 5, left + 295, top + 20);
            //收支类别Label
            e.Graphics.DrawString("收支类别：" + categorySUC.Text, new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 300, top);
            //换行
            marge = 20;
            top = top + marge;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
             left - 5, top, left + 723, top);
            //换行
            marge = 5;
            top = top + marge;
            //金额Label
            e.Graphics.DrawString(moneyLabel.Text.Trim() + "￥" + DebitMoneyTextBox.Text.Trim() + "元",
                new Font("宋体", 12),
                System.Drawing.Brushes.Black, left, top);
            // The balance divider and balance text are drawn only when the trimmed balance box is
            // not empty; otherwise the amount text has the whole row.
            if (this.BalanceTextBox.Text.Trim() != "")
            {
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                 left + 495, top - 5, left + 495, top + 20);
                e.Graphics.DrawString("余额：￥" + this.BalanceTextBox.Text.Trim() + "元",
                new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 500, top);
            }
            //换行
            marge = 20;
            top = top + marge;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
             left - 5, top, left + 723, top);
            //换行
            marge = 5;
            top = top + marge;
            //摘要Label
            e.Graphics.DrawString("摘要：" + summarySUC.Text.Trim(), new Font("宋体", 12),
                System.Drawing.Brushes.Black, left, top);
            //换行
            marge = 20;
            top = top + marge;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
             left - 5, top, left + 723, top);
            //换行
            marge = 5;
            top = top + marge;
            // The relation cell uses the text of its own type combo box as its caption, and the
            // cell is left blank when that text is empty after trimming.
            if (relationSUC.typeComboBox.Text.Trim() != "")
                e.Graphics.DrawString(relationSUC.typeComboBox.Text.Trim() + "：" + relationSUC.Text.Trim(),
                    new Font("宋体", 12),
                    System.Drawing.Brushes.Black, left, top);

            // The divider at x 450 and the business number are drawn only when a business type has
            // been chosen.
            if (businessSUC.typeComboBox.Text.Trim() != "")
            {
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + 395, top - 5, left + 395, top + 20);
                // For the 工资 type the control's Text is printed; for any other type its Number is
                // printed. This compare uses the untrimmed combo text.
                if (businessSUC.typeComboBox.Text == "工资")
                    e.Graphics.DrawString(businessSUC.typeComboBox.Text.Trim() + "编号：" + businessSUC.Text,
                    new Font("宋体", 12),
                    System.Drawing.Brushes.Black, left + 400, top);
                else
                    e.Graphics.DrawString(businessSUC.typeComboBox.Text.Trim() + "编号：" + businessSUC.Number,
                    new Font("宋体", 12),
                    System.Drawing.Brushes.Black, left + 400, top);
            }
            //换行
            marge = 20;
            top = top + marge;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
             left - 5, top, left + 723, top);
            //换行
            marge = 5;
            top = top + marge;
            //部门
            e.Graphics.DrawString("部门：" + departmentSUC.Text,
                new Font("宋体", 12),
                System.Drawing.Brushes.Black, left, top);
            // The last row is split into three cells, with dividers at x 330 and 550.
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + 275, top - 5, left + 275, top + 20);
            //经办人
            e.Graphics.DrawString("经办人：" + handlerSUC.Text,
                new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 280, top);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + 495, top - 5, left + 495, top + 20);
            //记账
            e.Graphics.DrawString("记账：" + tallySUC.Text,
                new Font("宋体", 12),
                System.Drawing.Brushes.Black, left + 500, top);

            //换行
            marge = 20;
            // top becomes 240, the bottom of the last row, and the outer border below is closed
            // there.
            top = top + marge;
            // The left and right borders use a 2-pixel pen from the saved top edge (90) down to
            // 240, at x 50 and 778, the same ends as every horizontal rule.
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2),
                   left - 5, intTopBottom, left - 5, top);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2),
                   left + 723, intTopBottom, left + 723, top);
            // The bottom edge uses the 2-pixel pen, like the top edge, so the grid gets a heavy
            // outline while its inner rules stay thin.
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2),
             left - 5, top, left + 723, top);

            #endregion
        }

        /// <summary>
        /// 双击单元格进入选择模式。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataDataGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            //如果需要设置选择模式
            if (Mode.IndexOf("Select") >= 0)
                okButton_Click(this, e);
        }
        /// <summary>
        /// 点击报表按钮，打开现金日报表窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportButton_Click(object sender, System.EventArgs e)
        {
            // A new report window is created on every click, so repeated clicks open several
            // windows.
            WasteReport wasteReport = new WasteReport();
            // The report is attached to the same MDI container that holds this form, found through
            // ParentForm.
            wasteReport.MdiParent = ParentForm;
            wasteReport.Show();
        }

        /// <summary>
        /// 点击确定按钮，检查记录是否选择正常。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            //如果记录标识未选择
            if (idLabel.Text == "0")
            {
                //显示信息框
                MessageBox.Show("请选择一个" + this.Module + "。", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //表示是否选中
                Selected = true;
                //关闭选择窗口
                Close();
            }
        }
        /// <summary>
        /// 点击取消按钮，关闭选择窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void noButton_Click(object sender, System.EventArgs e)
        {
            //关闭选择窗口
            this.Close();
        }
        /// <summary>
        /// 关闭窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WasteBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            //追加新的事件描述。
            this.strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";
            // The closing text is first staged with SetUpdateEvent under the event id;
            // UpdateEventByID is then called to save it.
            this.currentEvent.SetUpdateEvent(this.intEventID, this.strDescription);
            // A failed update only shows an error box. The handler never sets e.Cancel, so the
            // form still closes.
            if (this.currentEvent.UpdateEventByID() == false)
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 点击关闭按钮，关闭窗口。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no container, so it is checked
            // before Dispose is called; base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
