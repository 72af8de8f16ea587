/*
 * Handles the write side of the purchase order form. btnSave_Click reads every editor control and
 * inserts when lblOrderID is empty, otherwise it updates. Audit, delete and add-line do their own
 * permission and audit-state checks first. After each successful write, a timestamped line is
 * appended to the current event through CurrentEvent. btnSearch_Click is then rerun to refresh the
 * grids. For updates, audits and deletes, intRowIndex, recorded before the refresh, is used to
 * reselect the same row. Picking a parent order or the lines of a parent order opens another
 * instance of this form as a modal dialog.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.StockProduct.WinUI;

namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    public partial class PurchaseOrder : Form
    {
        /// <summary>
        /// 保存采购订单：没有订单编号时添加，否则更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strOrderNumber = tbOrderNumber.Text.Trim();
            // Each picker id must hold integer text here, or int.Parse throws before any
            // validation message is shown.
            int intParentID = int.Parse(parentOrderSUC.ID);
            int intVendor = int.Parse(vendorSUC.ID);
            string strCategory = cbCategory.Text.Trim();
            // -1 表示不指定存放位置，RowEnter 把小于等于0的位置显示为不勾选
            int intLocationID = locationSUC.Checked ? int.Parse(locationSUC.ID) : -1;
            // For a new order, this parsed value is replaced by 1900-1-1 when the date box is
            // unchecked.
            DateTime dtOrderDate = DateTime.Parse(OrderDateDTUC.Value);
            // 空日期保存为1900-1-1，数据层按空日期写入
            DateTime dtDueDate = dtpDueDate.Text == "" ? DateTime.Parse("1900-1-1") : dtpDueDate.Value;
            DateTime dtShipDate = dtpShipDate.Text == "" ? DateTime.Parse("1900-1-1") : dtpShipDate.Value;
            decimal decTaxAmt = 0, decFreight = 0, decPurchasePrice = 0;
            // Blank text leaves the amount at 0; only non-blank text that fails to parse stops the
            // save. For example, "" gives 0, "12.5" gives 12.5, and "abc" shows the message.
            if (tbTaxAmt.Text.Trim() != "" && !decimal.TryParse(tbTaxAmt.Text.Trim(), out decTaxAmt))
            {
                MessageBox.Show("税额格式输入不正确！", "错误提示：");
                return;
            }
            if (tbFreight.Text.Trim() != "" && !decimal.TryParse(tbFreight.Text.Trim(), out decFreight))
            {
                MessageBox.Show("运费格式输入不正确！", "错误提示：");
                return;
            }
            if (tbPurchasePrice.Text.Trim() != "" && !decimal.TryParse(tbPurchasePrice.Text.Trim(), out decPurchasePrice))
            {
                // label12 是"实付金额："或"实收金额："
                MessageBox.Show(label12.Text.Remove(4) + "格式输入不正确！", "错误提示：");
                return;
            }
            string strGathering = cbGathering.Text.Trim();
            bool bOnlineOrderFlag = cbOnlineOrderFlag.Checked;
            string strStatus = cbStatus.Text.Trim();
            string strSource = cbSource.Text.Trim();
            int intContactID = int.Parse(contactSUC.ID);
            int intDepartmentID = int.Parse(departmentSUC.ID);
            int intPurchasesPersonID = int.Parse(purchasesPersonSUC.ID);
            int intHandlerID = int.Parse(handlerSUC.ID);
            int intPayerID = int.Parse(payerSUC.ID);
            string strExplain = tbExplain.Text.Trim();
            string strRemark = tbRemark.Text.Trim();

            // An empty id means the editor was cleared by InitializeOrder, so this is a new order.
            if (lblOrderID.Text.Trim() == "")
            {
                if (!bAllowAdd)
                {
                    MessageBox.Show("您没有权限添加采购" + strCategoryKey + "单！", "错误提示：");
                    return;
                }
                // Only a warning; the save goes ahead.
                if (intLocationID <= 0)
                    MessageBox.Show("请检查存放位置选择是否正确，添加商品后将不能更改！", "温馨提示：");
                if (!OrderDateDTUC.Checked)
                    dtOrderDate = DateTime.Parse("1900-1-1");
                orddata.SetInsertOrder(intCompanyID, strOrderNumber, intParentID, intVendor, strCategory, intLocationID,
                    dtOrderDate, dtDueDate, dtShipDate, decTaxAmt, decFreight, decPurchasePrice, strGathering, bOnlineOrderFlag,
                    strStatus, strSource, 0, intContactID, intDepartmentID, intPurchasesPersonID, intHandlerID, intPayerID,
                    strExplain, strRemark, strFullName);
                // CreateOrder 返回新订单编号；-2 表示订单编号已经存在
                int intNewOrderID = ordsys.CreateOrder(orddata);
                if (intNewOrderID == -2)
                {
                    MessageBox.Show("采购" + strCategoryKey + "单编号已经存在。", "错误提示：");
                    return;
                }
                // Any other non-positive result is a general failure, and nothing is refreshed.
                if (intNewOrderID <= 0)
                {
                    MessageBox.Show("添加采购" + strCategoryKey + "单失败！", "错误提示：");
                    return;
                }
                // The description starts with a line break so each appended entry begins on its
                // own line. It is stamped with hours, minutes and seconds.
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 采购" + strCategoryKey + "单 " + strOrderNumber + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                // A failed append only warns; the order itself is already saved.
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("添加采购" + strCategoryKey + "单成功！", "成功提示：");
                // Refreshes the list; the new order is not reselected.
                btnSearch_Click(this, e);
                return;
            }

            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // Only audited and eligible together blocks editing the header. btnAdd_Click blocks
            // adding lines on audited alone.
            if (cbAudited.Checked && cbEligibility.Checked)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经审核合格，不能修改！", "错误提示：");
                return;
            }
            if (strOrderNumber == "")
            {
                MessageBox.Show("订单编号不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 支付货款、收到退款时付款（收款）日期必须填写
            if ((strMethod == "支付货款" || strMethod == "收到退款") && dtpDueDate.Text == "")
            {
                // Same four-character cut as above, applied to the due-date label.
                MessageBox.Show(label3.Text.Remove(4) + "不能为空！", "错误提示：");
                return;
            }

            // The row index is recorded before the refresh so SelectOrderRow can reselect it. A
            // current row must exist, which a non-empty lblOrderID implies after RowEnter.
            intRowIndex = dgvPurchaseOrder.CurrentRow.Index;
            int intID = intOrderID;
            orddata.SetUpdateOrder(intID, strOrderNumber, intParentID, intVendor, strCategory, intLocationID,
                dtOrderDate, dtDueDate, dtShipDate, decTaxAmt, decFreight, decPurchasePrice, strGathering, bOnlineOrderFlag,
                strStatus, strSource, 0, intContactID, intDepartmentID, intPurchasesPersonID, intHandlerID, intPayerID,
                strExplain, strRemark, strFullName);
            int intResult = ordsys.UpdateOrder(orddata);
            if (intResult == -2)
            {
                MessageBox.Show("采购" + strCategoryKey + "单编号已经存在。", "错误提示：");
                return;
            }
            // On failure the list is still refreshed and the row reselected.
            if (intResult <= 0)
                MessageBox.Show("更新采购" + strCategoryKey + "单失败！", "错误提示：");
            else
            {
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 采购" + strCategoryKey + "单 " + strOrderNumber + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("更新采购" + strCategoryKey + "单成功！", "成功提示：");
            }
            btnSearch_Click(this, e);
            SelectOrderRow(intID);
        }

        /// <summary>
        /// 重新查询后选回原来那一行（同一订单时）
        /// </summary>
        private void SelectOrderRow(int intID)
        {
            // The grid may have shrunk after the refresh, so an index out of range is ignored.
            if (intRowIndex < 0 || intRowIndex >= dgvPurchaseOrder.RowCount)
                return;
            // Reselects only if the same order is still at the same index; the refresh may have
            // reordered or dropped it.
            if ((int)dgvPurchaseOrder.Rows[intRowIndex].Cells["OrderID"].Value != intID)
                return;
            dgvPurchaseOrder.Rows[intRowIndex].Selected = true;
            // Moving the current cell makes that row current again, so the editor shows this
            // order.
            dgvPurchaseOrder.CurrentCell = dgvPurchaseOrder.Rows[intRowIndex].Cells["OrderNumber"];
        }

        /// <summary>
        /// 审核采购订单：按审核、合格两个勾选框的状态保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAuditing_Click(object sender, EventArgs e)
        {
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一条采购" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            intRowIndex = dgvPurchaseOrder.CurrentRow.Index;
            int intID = intOrderID;
            string strOrderNumber = tbOrderNumber.Text.Trim();
            // Saves both checkbox states as they stand, so this can also clear an audit.
            orddata.SetAuditingOrder(intID, cbAudited.Checked, cbEligibility.Checked, strFullName);
            if (!ordsys.AuditingOrder(orddata))
            {
                MessageBox.Show("审核采购" + strCategoryKey + "单失败！", "错误提示：");
                return;
            }
            // Success is reported before the event append, so an append failure appears after the
            // success message.
            MessageBox.Show("审核采购" + strCategoryKey + "单成功！", "成功提示：");
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 审核 采购" + strCategoryKey + "单 " + strOrderNumber + "。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (CurrentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
            btnSearch_Click(this, e);
            SelectOrderRow(intID);
        }

        /// <summary>
        /// 删除采购订单（连同订单商品）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // "lblOrderID" is the label's own name, present as its text before any row has been
            // entered.
            if (lblOrderID.Text.Trim() == "" || lblOrderID.Text == "lblOrderID")
            {
                MessageBox.Show("请选择一条采购" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked && cbEligibility.Checked)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经审核合格，不能删除！", "错误提示：");
                return;
            }
            string strOrderNumber = tbOrderNumber.Text.Trim();
            string strMessage = "您真的要删除当前选择的采购" + strCategoryKey + "单 " + strOrderNumber + " 吗？ 是，将删除；否，将取消此操作。";
            // Button1, Yes, is the default button.
            if (MessageBox.Show(this, strMessage, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            // Recorded before the refresh so the same position can be reselected afterwards.
            intRowIndex = dgvPurchaseOrder.CurrentRow.Index;
            orddata.SetDeleteOrder(intOrderID);
            if (!ordsys.DeleteOrder(orddata))
                MessageBox.Show("删除采购" + strCategoryKey + "单 " + strOrderNumber + " 失败！", "错误提示：");
            else
            {
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 采购" + strCategoryKey + "单 " + strOrderNumber + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("删除采购" + strCategoryKey + "单 " + strOrderNumber + " 成功！", "成功提示：");
            }
            // Both outcomes refresh. Example: with 5 rows, deleting index 4 leaves 4 rows; 4
            // exceeds 3, so index 3 is selected. An empty grid drops the index to -1 and returns.
            btnSearch_Click(this, e);
            // 删除的是最后一行时选上一行
            if (intRowIndex > dgvPurchaseOrder.RowCount - 1)
                intRowIndex--;
            if (intRowIndex < 0)
                return;
            dgvPurchaseOrder.Rows[intRowIndex].Selected = true;
            dgvPurchaseOrder.CurrentCell = dgvPurchaseOrder.Rows[intRowIndex].Cells["OrderNumber"];
        }

        /// <summary>
        /// 添加订单商品：有原始订单的退单从原始订单勾选商品；
        /// 指定存放位置时从该位置的库存选择，否则从商品服务选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一条采购" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            // Audited alone blocks adding lines, whatever the eligibility box shows.
            if (cbAudited.Checked)
            {
                MessageBox.Show("此采购" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }

            if (cbCategory.Text == "采购退货" && parentOrderSUC.ID != "0" && parentOrderSUC.ID != "")
            {
                // 订单商品列表窗体（OKButton2_Click）把勾选的商品添加到当前退单，位置规则按当前退单的存放位置
                PurchaseOrder planOrder = new PurchaseOrder(null, "采购订单", intOrderID, (int)dgvPurchaseOrder.CurrentRow.Cells["LocationID"].Value);
                planOrder.Text = "选择订单商品";
                planOrder.ShowDialog(this);
                planOrder.Dispose();
                // The dialog wrote lines for this order, so they are reloaded here, and location
                // is locked if any now exist.
                LoadPurchaseDetail();
                locationSUC.Enabled = dgvPurchaseDetail.RowCount == 0;
                return;
            }

            // intLocationID stays 0 and decUnitPrice stays 0 on the product path; only the
            // inventory path supplies both.
            int intProductID, intLocationID = 0;
            string strProductName;
            decimal decUnitPrice = 0, decQty;
            if (locationSUC.Checked)
            {
                Inventory inventory = new Inventory();
                inventory.Mode = "Select";
                inventory.Title = "选择采购" + strCategoryKey + "单商品";
                // The inventory picker is fixed to this order's location, so the user can choose
                // only stock held there.
                inventory.sucLocation.Checked = true;
                inventory.sucLocation.ID = locationSUC.ID;
                inventory.sucLocation.FullID = locationSUC.FullID;
                inventory.sucLocation.Text = locationSUC.Text.Trim();
                inventory.sucLocation.Enabled = false;
                inventory.ShowDialog(this);
                if (!inventory.Selected)
                {
                    inventory.Dispose();
                    return;
                }
                intProductID = int.Parse(inventory.productIDLabel.Text);
                strProductName = inventory.productSUC.Text.Trim();
                decUnitPrice = inventory.purchasePriceNUC.Value;
                decQty = inventory.quantityNumericUpDown.Value;
                intLocationID = int.Parse(locationSUC.ID);
                inventory.Dispose();
            }
            else
            {
                Product product = new Product();
                product.Mode = "Select";
                product.Title = "选择采购" + strCategoryKey + "单商品";
                product.ShowDialog(this);
                if (!product.Selected)
                {
                    product.Dispose();
                    return;
                }
                intProductID = int.Parse(product.idLabel.Text);
                strProductName = product.nameTextBox.Text.Trim();
                decQty = product.quantityNumericUpDown.Value;
                product.Dispose();
            }
            // A zero product id ends quietly, without a message.
            if (intProductID == 0)
                return;

            opdata.SetInsertPurchaseDetail(intCompanyID, intOrderID, 0, intProductID, decUnitPrice, decQty, decQty, 0, intLocationID, "", "", strFullName);
            // CreatePurchaseDetail 返回新编号；-2 表示库存货位不存在，-3 表示商品已在当前订单中
            int intNewDetailID = opsys.CreatePurchaseDetail(opdata);
            // A -2 or -3 result shows its specific message and then also the general failure
            // message below, since neither value is positive.
            if (intNewDetailID == -2)
                MessageBox.Show("商品服务 " + strProductName + " 库存货位不存在。", "错误提示");
            if (intNewDetailID == -3)
                MessageBox.Show("商品服务 " + strProductName + " 在当前采购单中已经存在。", "错误提示");
            if (intNewDetailID > 0)
            {
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 " + strCategoryKey + "单商品 " + strProductName + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("添加商品服务 " + strProductName + " 成功！", "成功提示：");
                LoadPurchaseDetail();
                // Once the order has a line, its location can no longer change.
                locationSUC.Enabled = false;
            }
            else
                MessageBox.Show("添加商品服务 " + strProductName + " 失败！", "错误提示：");
        }

        /// <summary>
        /// 选择原始订单（采购订单）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectParent_Click(object sender, EventArgs e)
        {
            // Opens another instance in order-selection mode; boolSelect reports whether a row was
            // picked.
            PurchaseOrder selectOrder = new PurchaseOrder("选择采购订单", 0, 0);
            selectOrder.ShowDialog(this);
            if (selectOrder.boolSelect)
            {
                // Ids are compared as label text, so an order cannot be its own parent.
                if (selectOrder.lblOrderID.Text == lblOrderID.Text.Trim())
                    MessageBox.Show("原始订单不能选择采购订单本身！", "错误提示：");
                else
                {
                    // Chained assignments keep the picker and the display fields holding the same
                    // values.
                    parentOrderSUC.ID = lblParentID.Text = selectOrder.lblOrderID.Text;
                    parentOrderSUC.Number = tbParentOrderNumber.Text = selectOrder.tbOrderNumber.Text.Trim();
                    // The picker text shows the selected order's vendor name.
                    parentOrderSUC.Text = selectOrder.vendorSUC.Text.Trim();
                }
            }
            selectOrder.Dispose();
        }

        private void btnClearParent_Click(object sender, EventArgs e)
        {
            parentOrderSUC.Initialize();
            // The label shows "0" for no parent. btnSave_Click and btnAdd_Click read
            // parentOrderSUC.ID, which Initialize resets.
            lblParentID.Text = "0";
            tbParentOrderNumber.Text = "";
        }
    }
}
