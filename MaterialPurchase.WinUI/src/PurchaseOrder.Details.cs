/*
 * Event handlers of the purchase order form edit, delete, reorder and pick the order lines shown
 * in dgvPurchaseDetail, print the order, and open its ledger entries. Each change follows the same
 * path: it checks bAllowUpdate and cbAudited, fills the shared opdata with a Set call, passes it
 * to an opsys method, appends a time-stamped line to the session event through CurrentEvent, and
 * reloads the grid. The edit, delete and move handlers take the line to change from the
 * intDetailID field and test lblDetailID only for emptiness, so both must match the grid's current
 * row before these handlers run. The OK and cancel handlers report the outcome to the caller
 * through boolSelect and orddata, then close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;
using EnterpriseResoursePlanning.MaterialPurchase.Common;
using EnterpriseResoursePlanning.FinanceAccount.WinUI;


namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    public partial class PurchaseOrder : Form
    {
        /// <summary>
        /// 编辑库存商品记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurchaseDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When the isSelect checkbox column is shown, the grid is being used to pick lines, so
            // an edited cell stays in the grid and nothing is written back.
            if (dgvPurchaseDetail.Columns["isSelect"].Visible== true) return;

            // These guards run before any cell is read, so for a user without update rights, or
            // for an audited order, the edited value stays on screen but is never saved.
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }

            // One-based position of the current row, passed with intDetailID to
            // SetUpdatePurchaseDetail; row index 0 gives 1.
            int i = dgvPurchaseDetail.CurrentRow.Index + 1;
            decimal decUnitPrice = 0;
            // The explicit cast unboxes the cell, so it succeeds only when the cell holds a
            // decimal; anything else, DBNull included, goes to the catch, which shows a message
            // and returns without calling CancelEdit, unlike the range checks below.
            try{decUnitPrice=(decimal)dgvPurchaseDetail.CurrentRow.Cells["UnitPrice"].Value;}
            catch{ MessageBox.Show(strCategoryKey + "单商品价格格式输入不正确！", "错误提示：");return; }
            // Price may be zero but not negative.
            if (decUnitPrice < 0)
            {
                MessageBox.Show(strCategoryKey + "单商品价格必须大于或等于0。", "错误提示：");
                dgvPurchaseDetail.CancelEdit();
                return;
            }
            decimal decOrderQty = 0;
            try{decOrderQty=(decimal)dgvPurchaseDetail.CurrentRow.Cells["OrderQty"].Value;}
            catch{ MessageBox.Show(strCategoryKey + "单商品数量格式输入不正确！", "错误提示：");return; }
            // Quantity must be strictly positive, so 0 is refused here while a price of 0 is
            // accepted.
            if (decOrderQty <= 0)
            {
                MessageBox.Show(strCategoryKey + "单商品数量必须大于0。", "错误提示：");
                dgvPurchaseDetail.CancelEdit();
                return;
            }
            decimal decReceivedQty = 0;
            try{decReceivedQty=(decimal)dgvPurchaseDetail.CurrentRow.Cells["ReceivedQty"].Value;}
            catch{ MessageBox.Show(strCategoryKey + "收到数量格式输入不正确！", "错误提示：");return; }
            // Received quantity is bounded by the order quantity just read: with OrderQty 10,
            // ReceivedQty 0 through 10 passes and 12 is refused.
            if (decReceivedQty < 0 || decReceivedQty > decOrderQty)
            {
                MessageBox.Show(strCategoryKey + "收到数量必须介于0与订单数量之间。", "错误提示：");
                dgvPurchaseDetail.CancelEdit();
                return;
            }
            decimal decRejectedQty = 0;
            try{decRejectedQty=(decimal)dgvPurchaseDetail.CurrentRow.Cells["RejectedQty"].Value;}
            catch{ MessageBox.Show(strCategoryKey + "拒收数量格式输入不正确！", "错误提示：");return; }
            // The checks form the chain 0 ≤ RejectedQty ≤ ReceivedQty ≤ OrderQty; with ReceivedQty
            // 8 and OrderQty 10, RejectedQty 9 is refused even though it is below the order
            // quantity.
            if (decRejectedQty < 0 || decRejectedQty > decReceivedQty)
            {
                MessageBox.Show(strCategoryKey + "拒收数量必须介于0与收到数量之间。", "错误提示：");
                dgvPurchaseDetail.CancelEdit();
                return;
            }

            // Text columns go through ToString, so they are sent as strings whatever the cell
            // type; the editing user's strFullName is recorded as the modifier.
            string strCarrierTrackingNumber = dgvPurchaseDetail.CurrentRow.Cells["CarrierTrackingNumber"].Value.ToString();
            string strComment = dgvPurchaseDetail.CurrentRow.Cells["Comment"].Value.ToString();
            string strModifiedBy = strFullName;

            string strProductName = dgvPurchaseDetail.CurrentRow.Cells["ProductName"].Value.ToString();

            // opdata is shared and refilled by each Set call, so it has to be filled immediately
            // before the opsys call that reads it.
            opdata.SetUpdatePurchaseDetail(intDetailID, i, decUnitPrice, decOrderQty, decReceivedQty, decRejectedQty, strCarrierTrackingNumber, strComment, strModifiedBy);
            if (!opsys.UpdatePurchaseDetail(opdata))
                MessageBox.Show("更新" + strCategoryKey + "单商品失败！", "错误提示：");
            else
            {
                // Appends a time-stamped line naming the product to the event identified by
                // intEventID; a failure there only warns and does not undo the saved line.
                strEventDescription = Environment.NewLine + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 " + strCategoryKey + "单商品 " + strProductName + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("更新" + strCategoryKey + "单商品成功！", "成功提示：");
            }
            // The reload runs whether the update succeeded or failed, so the grid afterwards shows
            // what the store holds.
            LoadPurchaseDetail2();//重新加载当前订单商品

            // LoadPurchaseDetail2 does not rebind the grid, so StockedQty and LineTotal are copied
            // back from the reloaded table row with the edited line's DetailID, so sorting the
            // grid does not matter.
            System.Data.DataRow drSaved = opdv.Table.Select("DetailID=" + intDetailID)[0];
            // The casts require StockedQty and LineTotal in the reloaded table to be decimal
            // columns; the print routine reads these two cells for quantity and amount.
            dgvPurchaseDetail.CurrentRow.Cells["StockedQty"].Value = (decimal)drSaved["StockedQty"];
            dgvPurchaseDetail.CurrentRow.Cells["LineTotal"].Value = (decimal)drSaved["LineTotal"];
        }

        /// <summary>
        /// 删除商品库存记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            string strMessage;
            string strCaption;
            MessageBoxButtons btnMessageBox = MessageBoxButtons.YesNo;
            DialogResult dr;

            // Uses the same update and audit guards as editing, then requires a non-empty
            // lblDetailID before anything is deleted.
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }
            string strProductName = dgvPurchaseDetail.CurrentRow.Cells["ProductName"].Value.ToString();

            strMessage = "您真的要删除当前选择的" + strCategoryKey + "单商品 " + strProductName + " 吗？ 是，将删除；否，将取消此操作。";
            strCaption = "删除确认";
            // Button1, Yes, is the default, so pressing Enter confirms; only No cancels.
            dr = MessageBox.Show(this, strMessage, strCaption, btnMessageBox, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dr == DialogResult.No)
            {
                return;
            }
            // The row index is saved before the reload so the selection can be put back near the
            // deleted line afterwards.
            intOPRowIndex=dgvPurchaseDetail.CurrentRow.Index;
            // Deletion is keyed on the intDetailID field, not on a value read from the current
            // row.
            opdata.SetDeletePurchaseDetail(intDetailID);
            if (!opsys.DeletePurchaseDetail(opdata))
            {
                MessageBox.Show("删除" + strCategoryKey + "单商品 " + strProductName + " 失败！", "错误提示：");
            }
            else
            {
                strEventDescription = Environment.NewLine + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 " + strCategoryKey + "单商品 " + strProductName + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }

                // The grid is reloaded before re-selecting because its row count has changed.
                LoadPurchaseDetail();
                MessageBox.Show("删除" + strCategoryKey + "单商品 " + strProductName + " 成功！", "成功提示：");
                // locationSUC is editable only while the order has no lines: it is locked while
                // any line remains and freed once the last line is deleted.
                if (dgvPurchaseDetail.RowCount > 0) locationSUC.Enabled = false; else locationSUC.Enabled = true;
                // Keeps the saved index inside the shorter grid: with 3 rows, deleting index 2
                // leaves 2 rows and the index drops to 1; deleting the only row leaves 0 rows, the
                // index becomes -1 and the method stops.
                if (intOPRowIndex > dgvPurchaseDetail.Rows.Count - 1) intOPRowIndex--;
                if (intOPRowIndex < 0) return;
                dgvPurchaseDetail.Rows[intOPRowIndex].Selected = true;
                dgvPurchaseDetail.Rows[intOPRowIndex].Cells[2].Selected = true;
                // Setting CurrentCell also moves CurrentRow, which the other handlers read.
                dgvPurchaseDetail.CurrentCell = dgvPurchaseDetail.Rows[intOPRowIndex].Cells["SerialNumber"];
            }
        }

        /// <summary>
        /// 上移库存商品记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // The move handlers also require an order, a non-empty lblOrderID, before the audit
            // check.
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条采购" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }
            // The first row, index 0, cannot move up, so the method returns silently.
            int intCurrRowIndex = dgvPurchaseDetail.CurrentRow.Index;
            if (intCurrRowIndex <= 0)
            {
                return;
            }
            // The edit handler treats index+1 as a line's position, so passing the bare index asks
            // for one position earlier: a line at index 3, position 4, is sent with 3.
            opdata.SetMovePurchaseDetail(intDetailID, intCurrRowIndex);
            if (!opsys.MovePurchaseDetail(opdata))
            {
                MessageBox.Show("上移采购" + strCategoryKey + "单商品服务失败！", "错误提示：");
                return;
            }
            // After the reload, row 0's selection is cleared and the moved line, now at
            // intCurrRowIndex-1, is selected and made current.
            LoadPurchaseDetail();
            dgvPurchaseDetail.Rows[0].Cells[0].Selected = false;
            dgvPurchaseDetail.Rows[0].Selected = false;
            dgvPurchaseDetail.Rows[intCurrRowIndex - 1].Selected = true;
            dgvPurchaseDetail.Rows[intCurrRowIndex - 1].Cells[1].Selected = true;
            dgvPurchaseDetail.CurrentCell = dgvPurchaseDetail.Rows[intCurrRowIndex - 1].Cells["SerialNumber"];

        }

        /// <summary>
        /// 下移库存商品记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条采购" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }
            int intCurrRowIndex = dgvPurchaseDetail.CurrentRow.Index;
            // The last row, at index RowCount-1, cannot move down.
            if (intCurrRowIndex >= dgvPurchaseDetail.RowCount - 1)
            {
                return;
            }
            // index+2 is one past the line's index+1 position: a line at index 1, position 2, is
            // sent with 3 and is then selected at index 2.
            opdata.SetMovePurchaseDetail(intDetailID, intCurrRowIndex + 2);
            if (!opsys.MovePurchaseDetail(opdata))
            {
                MessageBox.Show("下移采购" + strCategoryKey + "单商品服务失败！", "错误提示：");
                return;
            }
            // After the reload, row 0's selection is cleared and the moved line, now at
            // intCurrRowIndex+1, is selected and made current.
            LoadPurchaseDetail();
            dgvPurchaseDetail.Rows[0].Cells[0].Selected = false;
            dgvPurchaseDetail.Rows[0].Selected = false;
            dgvPurchaseDetail.Rows[intCurrRowIndex + 1].Selected = true;
            dgvPurchaseDetail.Rows[intCurrRowIndex + 1].Cells[1].Selected = true;
            dgvPurchaseDetail.CurrentCell = dgvPurchaseDetail.Rows[intCurrRowIndex + 1].Cells["SerialNumber"];
        }

        /// <summary>
        /// 确定选择返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // orddata is filled before the lblOrderID check, so it already holds the current order
            // even when the warning keeps the dialog open.
            orddata.OrderID = intOrderID;
            orddata.OrderNumber = tbOrderNumber.Text.Trim();
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条采购订单。", "错误提示：");
                return;
            }
            // boolSelect tells the caller that the dialog closed with a choice; CancelButton_Click
            // clears it together with orddata.
            boolSelect = true;
            Close();
        }

        /// <summary>
        /// 取消选择返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Zero and an empty number mark that no order was chosen.
            orddata.OrderID = 0;
            orddata.OrderNumber = "";
            boolSelect = false;
            Close();
        }
        /// <summary>
        /// 全部选择服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelctAll_Click(object sender, EventArgs e)
        {
            // The button's own text holds the mode: while it reads 全部选择 every row is checked,
            // otherwise every row is cleared; the text then flips so the next click does the
            // opposite.
            if (dgvPurchaseDetail.RowCount > 0)
            {
                for (int intIndex = 0; intIndex < dgvPurchaseDetail.RowCount; intIndex++)
                {
                    if (btnSelctAll.Text == "全部选择")
                    {
                        // Checkbox values are written as the strings true and false, which the
                        // handlers here read back with bool.Parse on ToString.
                        dgvPurchaseDetail.Rows[intIndex].Cells["isSelect"].Value = "true";
                    }
                    else
                    {
                        dgvPurchaseDetail.Rows[intIndex].Cells["isSelect"].Value = "false";
                    }
                }
            }
            if (btnSelctAll.Text == "全部选择")
                btnSelctAll.Text = "清除选择";
            else
                btnSelctAll.Text = "全部选择";
        }
        /// <summary>
        /// 反向选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReverseSelect_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseDetail.RowCount > 0)
            {
                for (int intIndex = 0; intIndex < dgvPurchaseDetail.RowCount; intIndex++)
                {
                    // A cell that is null, or whose text bool.Parse rejects, counts as unchecked
                    // through the empty catch, so such rows become checked.
                    bool boolIsChecked = false;
                    try
                    {
                        boolIsChecked = bool.Parse(dgvPurchaseDetail.Rows[intIndex].Cells["isSelect"].Value.ToString());
                    }
                    catch { }
                    if (boolIsChecked)
                        dgvPurchaseDetail.Rows[intIndex].Cells["isSelect"].Value = "false";
                    else
                        dgvPurchaseDetail.Rows[intIndex].Cells["isSelect"].Value = "true";
                }
            }
        }
        /// <summary>
        /// 确定选择返回，退单选择用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton2_Click(object sender, EventArgs e)
        {
            orddata.OrderID = intOrderID;
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条采购订单。", "错误提示：");
                return;
            }
            // Besides an order and a line, at least one grid row is needed; with none, the dialog
            // stays open.
            if (lblDetailID.Text == "")
            {
                MessageBox.Show("请选择一个订单商品。", "错误提示：");
                return;
            }
            if (dgvPurchaseDetail.RowCount == 0) return;
            // boolSelect is set before the loop, so the caller sees a selection even if every
            // checked row is skipped or fails to insert.
            boolSelect = true;

            // Each checked row is copied as a new line into the order intOOrderID; unchecked rows
            // are skipped.
            for (int i = 0; i < dgvPurchaseDetail.RowCount; i++)
            {
                bool boolIsChecked = false;
                try
                {
                    boolIsChecked = bool.Parse(dgvPurchaseDetail.Rows[i].Cells["isSelect"].Value.ToString());
                }
                catch { }
                if (boolIsChecked==false)
                { continue; }
                // This local intDetailID hides the field of the same name inside the loop body. A
                // zero ID ends the whole handler at once without closing the form, so later rows
                // are not processed.
                int intDetailID = (int)dgvPurchaseDetail.Rows[i].Cells["DetailID"].Value;
                string strProductName = dgvPurchaseDetail.Rows[i].Cells["ProductName"].Value.ToString();
                if (intDetailID == 0) return;

                decimal decUnitPrice = (decimal)dgvPurchaseDetail.Rows[i].Cells["UnitPrice"].Value;
                // The new line's ordered and received quantities both take the source line's
                // StockedQty, nothing is rejected, and the serial number is passed as 0.
                decimal decOrderQty = (decimal)dgvPurchaseDetail.Rows[i].Cells["StockedQty"].Value;
                decimal decReceivedQty = decOrderQty;
                decimal decRejectedQty = 0;
                int intSerialNumber = 0;
                int pLocationID = (int)dgvPurchaseDetail.Rows[i].Cells["pLocationID"].Value;

                // intOLocationID decides the location: -1 drops it and inserts with 0; 0 requires
                // the source line to have a non-zero location; a positive value must match
                // exactly, so 5 accepts pLocationID 5 and refuses 7; any other negative value
                // skips the row without a message.
                if (intOLocationID == -1)
                {
                    pLocationID = 0;
                }
                else if (intOLocationID == 0)
                {
                    if (pLocationID == 0)
                    {
                        MessageBox.Show("订单商品 " + strProductName + " 库存位置不确定，不能添加到要求明确库存位置的订单。", "错误提示");
                        continue;
                    }
                }
                else if (intOLocationID > 0)
                {
                    if (pLocationID != intOLocationID)
                    {
                        MessageBox.Show("订单商品 " + strProductName + " 的库存位置与当前操作的订单库存位置不符。", "错误提示");
                        continue;
                    }
                }
                else
                {
                    continue;
                }
                string strCarrierTrackingNumber = "";
                string strComment = "";
                string strModifiedBy = strFullName;

                // ProductID is unboxed straight from the cell, so that column must hold an int.
                opdata.SetInsertPurchaseDetail(intCompanyID, intOOrderID, intSerialNumber, (int)dgvPurchaseDetail.Rows[i].Cells["ProductID"].Value, decUnitPrice, decOrderQty, decReceivedQty, decRejectedQty, pLocationID, strCarrierTrackingNumber, strComment, strModifiedBy);

                // The result is read as a code: -2 and -3 each show their own message and then
                // also fall into the else branch, so the user sees two messages; any value above 0
                // counts as the new line's ID.
                int intNewDetailID = opsys.CreatePurchaseDetail(opdata);
                if (intNewDetailID == -2)
                {
                    MessageBox.Show("商品服务 " + strProductName + " 库存货位不存在。", "错误提示");

                }
                if (intNewDetailID == -3)
                {
                    MessageBox.Show("商品服务 " + strProductName + " 在当前采购单中已经存在。", "错误提示");
                }
                if (intNewDetailID > 0)
                {
                    strEventDescription = Environment.NewLine + System.DateTime.Now.ToString("HH:mm:ss") + " 添加 退单商品 " + strProductName + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (CurrentEvent.UpdateEventByID() == false)
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                    }

                    MessageBox.Show("添加商品服务 " + strProductName + " 成功！", "成功提示：");
                }
                else
                {
                    MessageBox.Show("添加商品服务 " + strProductName + " 失败！", "错误提示：");
                }
            }
            // The form closes after the loop however many rows succeeded.
            Close();
        }

        /// <summary>
        /// 取消选择返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton2_Click(object sender, EventArgs e)
        {
            // Only boolSelect is cleared; unlike CancelButton_Click, orddata keeps whatever it
            // holds.
            boolSelect = false;
            Close();
        }

        /// <summary>
        /// 采购订单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (bAllowPrint == false)
            {
                MessageBox.Show("您没有权限打印采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // Printing needs at least one order row and an order ID; the second text test also
            // catches the label still showing its own name.
            if (dgvPurchaseOrder.Rows.Count == 0 || lblOrderID.Text == "" || lblOrderID.Text == "lblOrderID")  return;

            printDialog1.ShowDialog();

            // The preview shows printDocument1, whose page is drawn by printDocument1_PrintPage.
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //以下尺寸单位是1/100英寸而非毫米
            int leftMargin = 55;  //左边距
            int topMargin = 50;   //上边距
            // printX stays at the left margin; printY is the running vertical cursor, and
            // singleRowWidth is reassigned before each block to set its spacing: 40, then 25, then
            // 30 for the table and totals, then 25.
            int printX = leftMargin;
            int printY = topMargin;

            int singleRowWidth = 35;
            //画标题
            string strTitle = "采购订单";
            string strCategory = cbCategory.Text.Trim();
            // cbCategory's text picks the title; any category other than the two listed keeps the
            // default order title.
            switch (strCategory)
            {
                case "采购入库":
                    strTitle = "采购订单";
                    break;
                case "采购退货":
                    strTitle = "采购退单";
                    break;
            }
            Pen aPen = new Pen(Color.Black);
            e.Graphics.DrawString(strTitle, new Font("宋体", 16), Brushes.Black, printX + 300, topMargin);
            // Two lines three units apart under the title give it a double underline from
            // printX+304 to printX+392.
            e.Graphics.DrawLine(aPen, printX + 304, printY + 25, printX + 392, printY + 25);
            e.Graphics.DrawLine(aPen, printX + 304, printY + 28, printX + 392, printY + 28);

            singleRowWidth = 40;
            printY += singleRowWidth;
            e.Graphics.DrawString("订单日期：" + OrderDateDTUC.Value, new Font("宋体", 12), Brushes.Black, printX, printY);
            e.Graphics.DrawString("订单编号：" + tbOrderNumber.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX + 260, printY);
            e.Graphics.DrawString("打印时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), new Font("宋体", 12), Brushes.Black, printX + 470, printY);

            singleRowWidth = 25;
            printY += singleRowWidth;
            e.Graphics.DrawString("供应商：" + cbVendor.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX, printY);
            e.Graphics.DrawString("记账本位币：人民币（元）", new Font("宋体", 12), Brushes.Black, printX + 520, printY);
            // A rule 2 units thick closes the header block; printY1 keeps its y so that the
            // table's vertical lines start there.
            e.Graphics.DrawLine(new Pen(Color.Black, 2), printX - 2, printY + 23, printX + 720, printY + 23);
            int printY1 = printY + 23;
            singleRowWidth = 30;
            printY += singleRowWidth;
            // Column headers sit at offsets 0, 200, 350, 425, 500 and 600; the vertical separators
            // drawn later sit 2 units left of each inner column, at 198, 348, 423, 498 and 598.
            e.Graphics.DrawString("商品名称", new Font("宋体", 12), Brushes.Black, printX, printY);
            e.Graphics.DrawString("规格型号", new Font("宋体", 12), Brushes.Black, printX + 200, printY);
            e.Graphics.DrawString("单位", new Font("宋体", 12), Brushes.Black, printX + 350, printY);
            e.Graphics.DrawString("数量", new Font("宋体", 12), Brushes.Black, printX + 425, printY);
            e.Graphics.DrawString("价格", new Font("宋体", 12), Brushes.Black, printX + 500, printY);
            e.Graphics.DrawString("金额", new Font("宋体", 12), Brushes.Black, printX + 600, printY);
            //画表格横向的线条
            for (int i = 0; i < dgvPurchaseDetail.Rows.Count; i++)
            {
                // Each detail row moves down 30 units and draws its separating rule 7 units above
                // its text, so the first row's text lands at header y + 30 with its rule at header
                // y + 23.
                printY += singleRowWidth;
                e.Graphics.DrawLine(new Pen(Color.Black), printX - 2, printY - 7, printX + 720, printY - 7);

                e.Graphics.DrawString(dgvPurchaseDetail.Rows[i].Cells["ProductName"].Value.ToString(), new Font("宋体", 12), Brushes.Black, printX, printY);
                e.Graphics.DrawString(dgvPurchaseDetail.Rows[i].Cells["Specification"].Value.ToString(), new Font("宋体", 12), Brushes.Black, printX + 200, printY);
                e.Graphics.DrawString(dgvPurchaseDetail.Rows[i].Cells["Unit"].Value.ToString(), new Font("宋体", 12), Brushes.Black, printX + 350, printY);
                // The printed quantity is StockedQty, not OrderQty; N2 formats with two decimals
                // and the current culture's group separators, as in 1,234.50.
                e.Graphics.DrawString(((decimal)dgvPurchaseDetail.Rows[i].Cells["StockedQty"].Value).ToString("N2"), new Font("宋体", 12), Brushes.Black, printX + 425, printY);
                e.Graphics.DrawString(((decimal)dgvPurchaseDetail.Rows[i].Cells["UnitPrice"].Value).ToString("N2"), new Font("宋体", 12), Brushes.Black, printX + 500, printY);
                e.Graphics.DrawString(((decimal)dgvPurchaseDetail.Rows[i].Cells["LineTotal"].Value).ToString("N2"), new Font("宋体", 12), Brushes.Black, printX + 600, printY);
            }
            // Closes the last detail row 23 units below its text; the inner separators run from
            // printY1 down to this same y.
            e.Graphics.DrawLine(new Pen(Color.Black), printX - 2, printY + 23, printX + 720, printY + 23);

            e.Graphics.DrawLine(new Pen(Color.Black), printX + 198, printY1, printX + 198, printY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), printX + 348, printY1, printX + 348, printY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), printX + 423, printY1, printX + 423, printY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), printX + 498, printY1, printX + 498, printY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black), printX + 598, printY1, printX + 598, printY + 23);
            // The total row uses the same 30 spacing; the thick side borders and bottom rule drawn
            // after it enclose both the table and this row.
            printY += singleRowWidth;
            e.Graphics.DrawString("合计：" + tbSubTotal.Text.Trim() + "元", new Font("宋体", 12), Brushes.Black, printX, printY);
            e.Graphics.DrawLine(new Pen(Color.Black, 2), printX - 2, printY1, printX - 2, printY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black, 2), printX + 720, printY1, printX + 720, printY + 23);
            e.Graphics.DrawLine(new Pen(Color.Black, 2), printX - 2, printY + 23, printX + 720, printY + 23);
            printY += singleRowWidth;
            // The amounts come from the form's text boxes as they are displayed, not from values
            // recomputed from the grid.
            e.Graphics.DrawString("应付金额：" + tbTotalDue.Text.Trim() + "元", new Font("宋体", 12), Brushes.Black, printX, printY);
            e.Graphics.DrawString("实付金额：" + tbPurchasePrice.Text.Trim() + "元", new Font("宋体", 12), Brushes.Black, printX + 260, printY);
            e.Graphics.DrawString("付款方式：" + cbGathering.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX + 533, printY);

            singleRowWidth = 25;
            printY += singleRowWidth;
            // The people on the order are taken from the Text of their selector controls, followed
            // by the explanation on the last line.
            e.Graphics.DrawString("部门：" + departmentSUC.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX, printY);
            e.Graphics.DrawString("采购员：" + purchasesPersonSUC.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX + 200, printY);
            e.Graphics.DrawString("经办人：" + handlerSUC.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX + 375, printY);
            e.Graphics.DrawString("付款人：" + payerSUC.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX + 550, printY);
            printY += singleRowWidth;
            e.Graphics.DrawString("说明：" + tbExplain.Text.Trim(), new Font("宋体", 12), Brushes.Black, printX, printY);
        }

        /// <summary>
        /// 到账上记账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoneyButton_Click(object sender, EventArgs e)
        {
            // Access is checked through auth with the user name and a permission number before
            // anything else runs.
            if (auth.CheckIsAllowPopedom(strUserName, 1930) == false)
            {
                MessageBox.Show("您没有权限查看收支记账。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (lblOrderID.Text == "") return;
            WasteBook wasteBook = new WasteBook();
            wasteBook.Mode = "List";
            string strCategory = cbCategory.Text.Trim();
            // Only 采购入库 is renamed to 采购 for the ledger; other category texts are passed through
            // unchanged.
            if (strCategory == "采购入库") strCategory = "采购";
            wasteBook.sucBusiness.typeComboBox.Text = strCategory;
            wasteBook.sucBusiness.ID = lblOrderID.Text;
            wasteBook.sucBusiness.Number = tbOrderNumber.Text.Trim();
            wasteBook.sucBusiness.Text = vendorSUC.Text;
            // sucBusiness is preset with this order's type, ID, number and vendor, and Checked is
            // set, before the ledger window opens modally in List mode.
            wasteBook.sucBusiness.Checked = true;
            wasteBook.ShowDialog();
        }

        private void PurchaseOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including closes from the OK and cancel handlers, and adds a
            // line naming strMethod; a failure only warns and does not stop the close.
            strEventDescription = Environment.NewLine + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (CurrentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
        }

        /// <summary>
        /// 关闭本窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer components held in components when disposing explicitly, then lets
        /// Form release the rest.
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
