/*
 * Drives the stock in/out order window: it edits an order's fields, links the order to a related
 * purchase, sale or stock order through modal pickers, and saves, audits or deletes orders through
 * orddata and ordsys. Selecting a grid row in dgvStockOrder_RowEnter copies that row into the
 * controls and into the intOrderID field, and the save, audit and delete handlers then read those
 * controls and that field. An empty lblOrderID marks a new, unsaved order. After every successful
 * change the handlers call btnSearch_Click to reload the grid, then select the same row index
 * again if it still holds the same order. Each successful change also appends a timestamped line
 * to the current event through CurrentEvent.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using Microsoft.Office.Interop.Excel;


namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	/// <summary> 仓储入出库单管理窗体
	/// </summary>
	public partial class StockOrder : System.Windows.Forms.Form
	{
        /// <summary> 选择收货日期后显示日期时间
        /// </summary>
        private void dtpShipDate_CloseUp(object sender, System.EventArgs e)
        {
            // A full date-time custom format makes the chosen value visible again after
            // btnClearShipDate_Click blanked the picker.
            dtpShipDate.Format = DateTimePickerFormat.Custom;
            dtpShipDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary> 清除收货时间
        /// </summary>
        private void btnClearShipDate_Click(object sender, System.EventArgs e)
        {
            dtpShipDate.Format = DateTimePickerFormat.Custom;
            // The pattern "''" is an empty quoted literal, so the picker shows no text.
            // btnSave_Click treats an empty Text as no ship date and stores 1900-1-1 instead.
            dtpShipDate.CustomFormat = "''";
        }


        /// <summary> 根据类别填充类型列表
        /// </summary>
        private void cbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the exact texts 入库 and 出库 fill the type list. Any other text empties it.
            string sCategory = cbCategory.Text.Trim();

            if (sCategory == "入库")
            {
                cbType.Items.Clear();
                // The blank first item is selected at the end of this branch. Because the list was
                // just cleared, that selection changes the index and raises
                // cbType_SelectedIndexChanged, which falls to its default StockOrder relation
                // picker.
                cbType.Items.Add("");
                cbType.Items.Add("采购");
                cbType.Items.Add("采购换货");
                cbType.Items.Add("销售退货");
                cbType.Items.Add("销售换货");
                cbType.Items.Add("生产退料");
                cbType.Items.Add("生产换料");
                cbType.Items.Add("产品完工");
                cbType.Items.Add("拆分");
                cbType.Items.Add("组装");
                cbType.Items.Add("办公购置");
                cbType.Items.Add("调拨");
                cbType.Items.Add("租赁归还");
                cbType.Items.Add("借用归还");
                cbType.Items.Add("维修完成");
                cbType.Items.Add("盘存");
                cbType.Items.Add("报溢");
                cbType.Items.Add("捐赠");
                cbType.Items.Add("其它");
                cbType.SelectedIndex = 0;
                // Inbound orders label the counterpart field as source (来源) and the person as
                // receiver (收货人). The outbound branch below switches these to destination (去向) and
                // shipper (发货人).
                lblSource.Text = "来源：";
                lblConsigner.Text = "收货人：";
            }
            else if (sCategory == "出库")
            {
                cbType.Items.Clear();
                cbType.Items.Add("");
                cbType.Items.Add("采购退货");
                cbType.Items.Add("采购换货");
                cbType.Items.Add("销售");
                cbType.Items.Add("销售换货");
                cbType.Items.Add("生产领料");
                cbType.Items.Add("生产换料");
                cbType.Items.Add("产品返工");
                cbType.Items.Add("拆分");
                cbType.Items.Add("组装");
                cbType.Items.Add("办公领用");
                cbType.Items.Add("调拨");
                cbType.Items.Add("租赁");
                cbType.Items.Add("借用");
                cbType.Items.Add("维修");
                cbType.Items.Add("报损");
                cbType.Items.Add("捐赠");
                cbType.Items.Add("其它");
                cbType.SelectedIndex = 0;
                lblSource.Text = "去向：";
                lblConsigner.Text = "发货人：";
            }
            else
            {
                // lblSource and lblConsigner are not reset here, so they keep the wording from the
                // last valid category.
                cbType.Items.Clear();
            }
        }

        /// <summary>
        /// Price follows the subtotal text as typed. dgvStockOrder_RowEnter sets the subtotal first
        /// and then overwrites tbPrice with the stored Price, so a loaded order shows its saved
        /// price.
        /// </summary>
        private void tbSubTotal_TextChanged(object sender, System.EventArgs e)
        {
            tbPrice.Text = tbSubTotal.Text;
        }

        /// <summary>
        /// Returns the one shared static instance while it exists and is not disposed. The handler
        /// and method arguments are used only when a new form is built, so a live instance comes
        /// back with its original arguments.
        /// </summary>
        public static StockOrder InitializeSelectOrder(EventHandler e, string sMethod) 
        {
            if (selectOrder == null || selectOrder.IsDisposed) 
            { 
                selectOrder = new StockOrder(e, sMethod);
            }
            return selectOrder;
        }


        /// <summary>
        /// Chooses the picker by the type text: purchase orders for 采购 and 采购退货, sale orders for 销售
        /// and 销售退货, and another StockOrder for every other type. These cases match
        /// cbType_SelectedIndexChanged. A picker closed without a selection (boolSelect false) is
        /// disposed and leaves the relation fields unchanged.
        /// </summary>
        private void SelectRelationButton_Click(object sender, System.EventArgs e)
        {
            string sCategory = "";
            string sRelationID = "";
            string sRelationNumber = "";
            string sTitle = "";

            // Despite its name, sCategory holds the type text here, not the category.
            sCategory = cbType.Text.Trim();
            switch (sCategory)
            {                    
                case "采购":
                    sTitle = "选择采购订单";

                    MaterialPurchase.WinUI.PurchaseOrder selectOrder1 = new MaterialPurchase.WinUI.PurchaseOrder(sTitle, 0, 0);
                    selectOrder1.ShowDialog(this);
                    if (!selectOrder1.boolSelect) { selectOrder1.Dispose(); return; }
                    // A form shown with ShowDialog is hidden rather than disposed when it closes,
                    // so its order ID and number controls can still be read here.
                    sRelationID = selectOrder1.lblOrderID.Text.Trim();
                    sRelationNumber = selectOrder1.tbOrderNumber.Text.Trim();

                    // Writing a nonzero ID here raises lblParentID_TextChanged, which makes
                    // tbRelationNumber read-only.
                    lblParentID.Text = sRelationID;
                    tbRelationNumber.Text = sRelationNumber;
                    break;

                case "采购退货":
                    sTitle = "选择采购退货单";

                    MaterialPurchase.WinUI.PurchaseOrder selectOrder2 = new MaterialPurchase.WinUI.PurchaseOrder(sTitle, 0, 0);
                    selectOrder2.ShowDialog(this);
                    if (!selectOrder2.boolSelect) { selectOrder2.Dispose(); return; }
                    sRelationID = selectOrder2.lblOrderID.Text.Trim();
                    sRelationNumber = selectOrder2.tbOrderNumber.Text.Trim();

                    lblParentID.Text = sRelationID;
                    tbRelationNumber.Text = sRelationNumber;
                    break;

                case "销售":
                    sTitle = "选择销售订单";

                    SaleDistribution.WinUI.SaleOrder selectOrder3 = new SaleDistribution.WinUI.SaleOrder(sTitle, 0, 0);
                    selectOrder3.ShowDialog(this);
                    if (!selectOrder3.boolSelect) { selectOrder3.Dispose(); return; }
                    sRelationID = selectOrder3.lblOrderID.Text.Trim();
                    sRelationNumber = selectOrder3.tbOrderNumber.Text.Trim();

                    lblParentID.Text = sRelationID;
                    tbRelationNumber.Text = sRelationNumber;
                    break;

                case "销售退货":
                    sTitle = "选择销售退货单";

                    SaleDistribution.WinUI.SaleOrder selectOrder4 = new SaleDistribution.WinUI.SaleOrder(sTitle, 0, 0);
                    selectOrder4.ShowDialog(this);
                    if (!selectOrder4.boolSelect) { selectOrder4.Dispose(); return; }
                    sRelationID = selectOrder4.lblOrderID.Text.Trim();
                    sRelationNumber = selectOrder4.tbOrderNumber.Text.Trim();

                    lblParentID.Text = sRelationID;
                    tbRelationNumber.Text = sRelationNumber;
                    break;

                default:
                    sTitle = "选择入出库单";

                    StockOrder selectOrder5 = new StockOrder(sTitle, 0, 0);
                    selectOrder5.ShowDialog(this);
                    if (!selectOrder5.boolSelect) { selectOrder5.Dispose(); return; }
                    sRelationID = selectOrder5.lblOrderID.Text.Trim();
                    sRelationNumber = selectOrder5.tbOrderNumber.Text.Trim();

                    // Stops an order from being linked as its own parent by comparing the picked
                    // ID with the loaded order's ID.
                    if (sRelationID == this.lblOrderID.Text.Trim()) { MessageBox.Show("不能选择入出库单本身！", "错误提示："); return; }

                    lblParentID.Text = sRelationID;
                    tbRelationNumber.Text = sRelationNumber;
                    break;
            }
        }


        /// <summary>
        /// Clearing the ID raises lblParentID_TextChanged, which makes the relation number editable
        /// again for manual entry.
        /// </summary>
        private void ClearRelationButton_Click(object sender, System.EventArgs e)
        {
            lblParentID.Text = "";
            tbRelationNumber.Text = "";
        }

        private void lblParentID_TextChanged(object sender, System.EventArgs e)
        {
            // Empty and "0" both mean no linked order, so the number can be typed by hand. Any
            // other ID locks the number to the order that was picked.
            if (lblParentID.Text.Trim() == "" || lblParentID.Text.Trim() == "0")
                tbRelationNumber.ReadOnly = false;
            else
                tbRelationNumber.ReadOnly = true;
        }

        /// <summary>
        /// Tells relationSUC which picker to open for the chosen type. Any type without its own
        /// case, including the blank one, uses the stock order picker.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string sCategory = cbType.Text.Trim();
            switch (sCategory)
            {
                case "采购": relationSUC.SelectForm = "PurchaseOrder(采购订单)"; break;
                case "采购退货": relationSUC.SelectForm = "PurchaseOrder(采购退货)"; break;
                case "销售": relationSUC.SelectForm = "SaleOrder(销售订单)"; break;
                case "销售退货": relationSUC.SelectForm = "SaleOrder(销售退货)"; break;
                default: relationSUC.SelectForm = "StockOrder(入出库单)"; break;
            }
        }

        /// <summary>
        /// Inserts a new order when lblOrderID is empty and otherwise updates the loaded order. In
        /// both cases the values are taken from the form controls.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Only the insert path uses the company ID. The update path passes the order ID in
            // that position instead.
            int intEventCompanyID = intCompanyID;

            int intParentID = 0;
            // An empty or unparsable relation ID both end up as 0, meaning no parent. For example,
            // "abc" is saved as 0.
            if (relationSUC.ID.Trim() != "")
            {
                try { intParentID = int.Parse(relationSUC.ID.Trim()); }
                catch { intParentID = 0; }
            }

            string sOrderNumber = tbOrderNumber.Text.Trim();
            // DateTime.Parse throws on text it cannot read, and this call has no try/catch around
            // it.
            DateTime dtOrderDate = DateTime.Parse(OrderDateDTUC.Value);
            DateTime dtCheckDate;
            // A blank picker, shown as empty text through the "''" format, is saved as 1900-1-1.
            // That is the same value an unchecked order date gets on insert.
            if (dtpCheckDate.Text == "") { dtCheckDate = DateTime.Parse("1900-1-1"); }
            else { dtCheckDate = dtpCheckDate.Value; }
            DateTime dtShipDate;
            if (dtpShipDate.Text == "") { dtShipDate = DateTime.Parse("1900-1-1"); }
            else { dtShipDate = dtpShipDate.Value; }

            string sCategory = "";
            // An invalid category only shows a message. The save work is in the final else branch,
            // so nothing is sent for an invalid category.
            if (cbCategory.Text.Trim() == "")
            {
                MessageBox.Show("类别不能为空！", "错误提示：");

            }
            else if (cbCategory.Text.Trim() != "入库" && cbCategory.Text.Trim() != "出库")
            {
                MessageBox.Show("类别选择不正确！", "错误提示：");
            }
            else
            {
                // int.Parse throws if the location selector's ID is empty or not a number.
                int intLocationID = int.Parse(locationSUC.ID);
                // The second location, collective and contact IDs are always saved as 0 from this form.
                int intLocation2ID = 0;
                sCategory = cbCategory.Text.Trim();
                string sType = cbType.Text.Trim();
                string sRelationNumber = relationSUC.Number;
                int intCollectiveID = 0;
                int intContactID = 0;
                // An empty price is saved as 0. Text that will not parse shows a message and
                // returns before anything is written. The N2 text written by
                // dgvStockOrder_RowEnter, such as "1,234.50", parses back because decimal.Parse
                // accepts group separators by default.
                decimal decPrice = 0;
                if (tbPrice.Text.Trim() != "")
                {
                    try { decPrice = decimal.Parse(tbPrice.Text.Trim()); }
                    catch { MessageBox.Show("移价金额格式输入不正确！", "错误提示："); return; }
                }
                string sStatus = cbStatus.Text.Trim();
                string sSource = tbSource.Text.Trim();
                string sDepartmentName = departmentSUC.Text.Trim();
                string sHandler = handlerSUC.Text.Trim();
                string sDirector = directorSUC.Text.Trim();
                string sVerify = verifySUC.Text.Trim();
                string sConsigner = consignerSUC.Text.Trim();
                string sExplain = tbExplain.Text.Trim();
                string sRemark = tbRemark.Text.Trim();
                // Creator and mender are both the signed-in user's full name. The insert passes
                // the creator and the update passes the mender.
                string sCreator = strFullName;
                string sMender = strFullName;

                // dgvStockOrder_RowEnter fills lblOrderID from the grid, so an empty label means
                // no saved order is loaded.
                if (lblOrderID.Text.Trim() == "")
                {
                    if (!bAllowAdd)
                    {
                        MessageBox.Show("您没有权限添加" + strCategoryKey + "单！", "错误提示：");
                        return;
                    }

                    // A location ID of 0 only warns and the insert still goes ahead.
                    // dgvStockOrder_RowEnter disables the location selector once the order has
                    // detail rows, so the location cannot be changed after that.
                    if (intLocationID == 0) { MessageBox.Show("请检查存放位置选择是否正确，添加商品后将不能更改！", "温馨提示："); }
                    // Only the insert path turns an unchecked order date into 1900-1-1.
                    // dgvStockOrder_RowEnter always checks the date box for loaded orders.
                    if (!OrderDateDTUC.Checked) dtOrderDate = DateTime.Parse("1900-1-1");
                    orddata.SetInsertOrder(intEventCompanyID, intParentID, sOrderNumber, dtOrderDate, dtCheckDate, dtShipDate, intLocationID, intLocation2ID, sCategory, sType, sRelationNumber, intCollectiveID, intContactID, decPrice, sStatus, sSource, sDepartmentName, sHandler, sDirector, sVerify, sConsigner, sExplain, sRemark, sCreator);
                    int intResult = ordsys.CreateOrder(orddata);
                    // A result of -2 means the order number is already taken. 0 or any other
                    // negative result means the insert failed.
                    if (intResult == -2)
                        MessageBox.Show(strCategoryKey + "单编号已经存在。", "错误提示：");
                    else if (intResult <= 0)
                    {
                        MessageBox.Show(strCategoryKey + "单新建失败！", "错误提示：");
                        return;
                    }
                    else
                    {
                        // The log line starts with a line break and a 24-hour time, so 2:05:09 PM
                        // becomes "14:05:09". If the event cannot be updated, the user only sees a
                        // warning and the saved order is kept.
                        strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 添加 " + strCategoryKey + "单 " + sOrderNumber + "。";
                        CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                        if (!CurrentEvent.UpdateEventByID())
                        {
                            MessageBox.Show("不能追加事件描述！", "错误提示：");
                        }

                        MessageBox.Show("添加" + strCategoryKey + "单成功！", "成功提示：");
                        // After an insert the grid is reloaded but no row is selected again,
                        // unlike the update path.
                        btnSearch_Click(this, e);
                    }
                        
                }
                else
                {
                    if (!bAllowUpdate)
                    {
                        MessageBox.Show("您没有权限修改" + strCategoryKey + "单！", "错误提示：");
                        return;
                    }

                    // Only an order that is both audited and eligible is locked. An order that was
                    // audited but failed can still be edited.
                    if (cbAudited.Checked && cbEligibility.Checked)
                    {
                        MessageBox.Show("此" + strCategoryKey + "单已经审核合格，不能修改！", "错误提示：");
                        return;
                    }

                    // The row index is saved before btnSearch_Click rebuilds the grid, so the same
                    // position can be selected again afterwards.
                    intRowIndex = dgvStockOrder.CurrentRow.Index;

                    int intOrderID = int.Parse(lblOrderID.Text.Trim());

                    // The update passes the order ID where the insert passes the company ID.
                    orddata.SetUpdateOrder(intOrderID, intParentID, sOrderNumber, dtOrderDate, dtCheckDate, dtShipDate, intLocationID, intLocation2ID, sCategory, sType, sRelationNumber, intCollectiveID, intContactID, decPrice, sStatus, sSource, sDepartmentName, sHandler, sDirector, sVerify, sConsigner, sExplain, sRemark, sMender);
                    int intResult = ordsys.UpdateOrder(orddata);
                    // A duplicate number returns before the grid is reloaded, so the user's edits
                    // stay in the form. Any other failure still reaches btnSearch_Click below.
                    if (intResult == -2)
                    {
                        MessageBox.Show(strCategoryKey + "单编号已经存在。", "错误提示：");
                        return;
                    }
                    else if (intResult <= 0)
                    {
                        MessageBox.Show("更新" + strCategoryKey + "单失败！", "错误提示：");
                    }
                    else
                    {
                        strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 " + strCategoryKey + "单 " + sOrderNumber + "。";
                        CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                        if (!CurrentEvent.UpdateEventByID())
                        {
                            MessageBox.Show("不能追加事件描述！", "错误提示：");
                        }

                        MessageBox.Show("更新" + strCategoryKey + "单成功！", "成功提示：");
                    }
                    btnSearch_Click(this, e);

                    // The row is selected again only if the saved index is still in range and
                    // holds the same OrderID. Otherwise the selection stays wherever the reload
                    // left it.
                    if (intRowIndex < 0) return;
                    if (intRowIndex >= dgvStockOrder.RowCount) return;
                    if ((int)dgvStockOrder.Rows[intRowIndex].Cells["OrderID"].Value != intOrderID) return;

                    dgvStockOrder.Rows[intRowIndex].Selected = true;
                    dgvStockOrder.Rows[intRowIndex].Cells[2].Selected = true;
                    // Setting CurrentCell on a row raises dgvStockOrder_RowEnter, which reloads
                    // the fields from the refreshed data.
                    dgvStockOrder.CurrentCell = dgvStockOrder.Rows[intRowIndex].Cells["OrderNumber"];
                }
            }
        }

        private void dgvStockOrder_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The audit and delete handlers act on this field rather than on lblOrderID.
            intOrderID = (int)dgvStockOrder.Rows[e.RowIndex].Cells["OrderID"].Value;
            lblOrderID.Text = dgvStockOrder.Rows[e.RowIndex].Cells["OrderID"].Value.ToString();
            lblCompanyID.Text = dgvStockOrder.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            
            tbOrderNumber.Text = dgvStockOrder.Rows[e.RowIndex].Cells["OrderNumber"].Value.ToString();
            dtpOrderDate.Value = (DateTime)dgvStockOrder.Rows[e.RowIndex].Cells["OrderDate"].Value;
            // For an existing order the date box is forced on and hidden, so the insert-only
            // 1900-1-1 fallback never applies to it.
            OrderDateDTUC.Value = dgvStockOrder.Rows[e.RowIndex].Cells["OrderDate"].Value.ToString();
            OrderDateDTUC.Checked = true;
            OrderDateDTUC.CheckedCheckBox.Visible = false;
            // A database null turns into "" through ToString, so the picker is blanked with the
            // "''" format instead of casting a missing value to DateTime.
            if (dgvStockOrder.Rows[e.RowIndex].Cells["CheckDate"].Value.ToString() != "")
            {
                dtpCheckDate.Format = DateTimePickerFormat.Custom;
                dtpCheckDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpCheckDate.Value = (DateTime)dgvStockOrder.Rows[e.RowIndex].Cells["CheckDate"].Value;
            }
            else
            {
                dtpCheckDate.Format = DateTimePickerFormat.Custom;
                dtpCheckDate.CustomFormat = "''";
            }

            if(dgvStockOrder.Rows[e.RowIndex].Cells["ShipDate"].Value.ToString() != "")
            {
                dtpShipDate.Format = DateTimePickerFormat.Custom;
                dtpShipDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpShipDate.Value = (DateTime)dgvStockOrder.Rows[e.RowIndex].Cells["ShipDate"].Value;
            }
            else
            {
                dtpShipDate.Format = DateTimePickerFormat.Custom;
                dtpShipDate.CustomFormat = "''";
            }

            locationSUC.ID = dgvStockOrder.Rows[e.RowIndex].Cells["LocationID"].Value.ToString();
            locationSUC.FullID = dgvStockOrder.Rows[e.RowIndex].Cells["LocationFullID"].Value.ToString();
            locationSUC.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Location"].Value.ToString();
            // Category is set before Type. If this raises cbCategory_SelectedIndexChanged, the
            // type list is rebuilt first and the type text is applied afterwards.
            cbCategory.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Category"].Value.ToString();
            cbType.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Type"].Value.ToString();
            // btnSave_Click reads this ID back and parses it into the parent order ID.
            relationSUC.ID = dgvStockOrder.Rows[e.RowIndex].Cells["ParentID"].Value.ToString();
            relationSUC.Number = dgvStockOrder.Rows[e.RowIndex].Cells["RelationNumber"].Value.ToString();
            // Setting the subtotal copies it into tbPrice through tbSubTotal_TextChanged. The next
            // line then overwrites that with the stored Price, formatted with two decimals and
            // group separators (for example, 1234.5 becomes "1,234.50").
            tbSubTotal.Text = dgvStockOrder.Rows[e.RowIndex].Cells["SubTotal"].Value.ToString();
            tbPrice.Text = ((decimal)dgvStockOrder.Rows[e.RowIndex].Cells["Price"].Value).ToString("N2");
            cbStatus.Enabled = true;
            cbStatus.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Status"].Value.ToString();
            tbSource.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Source"].Value.ToString();
            departmentSUC.Text = dgvStockOrder.Rows[e.RowIndex].Cells["DepartmentName"].Value.ToString();
            handlerSUC.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Handler"].Value.ToString();
            directorSUC.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Director"].Value.ToString();
            verifySUC.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Verify"].Value.ToString();
            consignerSUC.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Consigner"].Value.ToString();
            cbCounted.Checked = (bool)dgvStockOrder.Rows[e.RowIndex].Cells["Counted"].Value;
            tbExplain.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Explain"].Value.ToString();
            tbRemark.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Remark"].Value.ToString();

            cbAudited.Checked = (bool)dgvStockOrder.Rows[e.RowIndex].Cells["Audited"].Value;
            cbEligibility.Checked = (bool)dgvStockOrder.Rows[e.RowIndex].Cells["Eligibility"].Value;

            lblAuditedDate.Text = dgvStockOrder.Rows[e.RowIndex].Cells["AuditedDate"].Value.ToString();
            lblAuditor.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Auditor"].Value.ToString();
            lblCreatedDate.Text = dgvStockOrder.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString();
            lblAccessDate.Text = dgvStockOrder.Rows[e.RowIndex].Cells["AccessDate"].Value.ToString();
            lblModifiedDate.Text = dgvStockOrder.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
            lblCreator.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Creator"].Value.ToString();
            lblMender.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Mender"].Value.ToString();
            lblVisitor.Text = dgvStockOrder.Rows[e.RowIndex].Cells["Visitor"].Value.ToString();

            // The field labels are changed only in 统计查询 mode. In every other mode they keep the
            // wording set elsewhere, such as by cbCategory_SelectedIndexChanged.
            if (strMethod == "统计查询" && cbCategory.Text.Trim() == "入库")
            {
                label5.Text = "入库编号：";
                label10.Text = "入库日期：";
                label3.Text = "检验日期：";
                label4.Text = "收货日期：";
                lblSource.Text = "来源：";
                lblConsigner.Text = "收货人：";
            }
            else if (strMethod == "统计查询" && cbCategory.Text.Trim() == "出库")
            {
                label5.Text = "出库编号：";
                label10.Text = "出库日期：";
                label3.Text = "检验日期：";
                label4.Text = "发货日期：";
                lblSource.Text = "去向：";
                lblConsigner.Text = "发货人：";
            }

            // With no rows the order ID is reset to 0, which also skips the access record at the
            // end of this method.
            if (dgvStockOrder.RowCount == 0) intOrderID = 0;
            else
            {
                // Auditing, whether the order passed or failed, locks price, quantity, tracking
                // number and comment in the detail grid. An unaudited order unlocks them.
                if (cbAudited.Checked)
                {
                    dgvStockDetail.Columns["UnitPrice"].ReadOnly = true;
                    dgvStockDetail.Columns["OrderQty"].ReadOnly = true;
                    dgvStockDetail.Columns["CarrierTrackingNumber"].ReadOnly = true;
                    dgvStockDetail.Columns["Comment"].ReadOnly = true;
                }
                else
                {
                    dgvStockDetail.Columns["UnitPrice"].ReadOnly = false;
                    dgvStockDetail.Columns["OrderQty"].ReadOnly = false;
                    dgvStockDetail.Columns["CarrierTrackingNumber"].ReadOnly = false;
                    dgvStockDetail.Columns["Comment"].ReadOnly = false;
                }
            }

            // In goods-selection mode, price and quantity stay editable even on audited orders,
            // and tracking number and comment are always locked.
            if (this.Text.Trim() == "选择入出库商品")
            {
                dgvStockDetail.Columns["UnitPrice"].ReadOnly = false;
                dgvStockDetail.Columns["OrderQty"].ReadOnly = false;
                dgvStockDetail.Columns["CarrierTrackingNumber"].ReadOnly = true;
                dgvStockDetail.Columns["Comment"].ReadOnly = true;
            }

            LoadStockDetail();
            // The price is written again after LoadStockDetail runs, so the stored Price is what
            // the form shows.
            tbPrice.Text = ((decimal)dgvStockOrder.Rows[e.RowIndex].Cells["Price"].Value).ToString("N2");
            // The location is locked once the order has detail rows, as the warning in
            // btnSave_Click tells the user.
            if (dgvStockDetail.RowCount > 0) locationSUC.Enabled = false; else locationSUC.Enabled = true;

            // Every row entry with a real order records an access by the current user, so simply
            // browsing the grid writes access data.
            if (intOrderID > 0)
            {
                string sAccessor = strFullName;
                orddata.SetAccessOrder(intOrderID, sAccessor);
                ordsys.AccessOrder(orddata);
            }
        }

        /// <summary>
        /// Sends the current Audited and Eligibility checkbox states as they are. Unchecking
        /// Audited and auditing again therefore stores false.
        /// </summary>
        private void btnAuditing_Click(object sender, System.EventArgs e)
        {
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核" + strCategoryKey + "单！", "错误提示：");
                return;
            }

            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            intRowIndex = dgvStockOrder.CurrentRow.Index;

            bool bolAudited = cbAudited.Checked;
            bool bolEligibility = cbEligibility.Checked;
            string strAuditor = strFullName;
            // The ID is copied into a local because btnSearch_Click raises dgvStockOrder_RowEnter,
            // which overwrites the intOrderID field before the check below.
            int intAuditOrderID = intOrderID;
            orddata.SetAuditingOrder(intOrderID, bolAudited, bolEligibility, strAuditor);
            if (ordsys.AuditingOrder(orddata))
            {
                MessageBox.Show("审核" + strCategoryKey + "单成功！", "成功提示：");
                btnSearch_Click(this, e);

                // The same reselection rules as in btnSave_Click apply. Because those checks
                // return early, the event line below is written only when the audited order is
                // found again at its old index.
                if (intRowIndex < 0) return;
                if (intRowIndex >= dgvStockOrder.RowCount) return;
                if ((int)dgvStockOrder.Rows[intRowIndex].Cells["OrderID"].Value != intAuditOrderID) return;

                dgvStockOrder.Rows[intRowIndex].Selected = true;
                dgvStockOrder.Rows[intRowIndex].Cells[2].Selected = true;
                dgvStockOrder.CurrentCell = dgvStockOrder.Rows[intRowIndex].Cells["OrderNumber"];

                // By this point the order has been selected again, so tbOrderNumber holds the
                // audited order's number.
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 审核 " + strCategoryKey + "单 " + tbOrderNumber.Text.Trim()  + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
            }
            else
            {
                MessageBox.Show("审核"+strCategoryKey+"单失败！", "错误提示：");
                return;
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + strCategoryKey + "单！", "错误提示：");
                return;
            }

            // "lblOrderID" is the label's own name used as its text, which also means no order has
            // been loaded yet.
            if (lblOrderID.Text == "" || lblOrderID.Text == "lblOrderID")
            {
                MessageBox.Show("请选择一条" + strCategoryKey + "单。", "错误提示：");
                return;
            }

            // Only an order that is both audited and eligible is protected from deletion, matching
            // the edit lock in btnSave_Click.
            if (cbAudited.Checked && cbEligibility.Checked)
            {
                MessageBox.Show("此" + strCategoryKey + "单已经审核合格，不能删除！", "错误提示：");
                return;
            }

            string message = "您真的要删除当前选择的" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";
            string caption = "删除确认";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;

            // Button1 is Yes, so pressing Enter confirms the delete.
            result = MessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.No)
            {
                return;
            }

            // The index is saved so a nearby row can be selected after the reload.
            intRowIndex = dgvStockOrder.CurrentRow.Index;

            // Deletes by the intOrderID field last set in dgvStockOrder_RowEnter.
            orddata.SetDeleteOrder(intOrderID);
            if (!ordsys.DeleteOrder(orddata))
            {
                MessageBox.Show("删除" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim() + " 失败！", "错误提示：");
            }
            else
            {
                // The log line and the success message are built before btnSearch_Click runs, so
                // tbOrderNumber still holds the deleted order's number.
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 " + strCategoryKey + "单 " + tbOrderNumber.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }

                MessageBox.Show("删除" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim() + " 成功！", "成功提示：");

                btnSearch_Click(this, e);
                
                // If the deleted row was last, the index steps back one. For example, deleting
                // index 4 of 5 rows leaves 4 rows, so the index becomes 3. Deleting the only row
                // gives -1, and the method returns with nothing selected.
                if (intRowIndex > dgvStockOrder.Rows.Count - 1) intRowIndex--;
                if (intRowIndex < 0) return;
                if (intRowIndex >= dgvStockOrder.RowCount) return;

                dgvStockOrder.Rows[intRowIndex].Selected = true;
                dgvStockOrder.Rows[intRowIndex].Cells[2].Selected = true;
                dgvStockOrder.CurrentCell = dgvStockOrder.Rows[intRowIndex].Cells["OrderNumber"];
            }
        }
        
        #region 查询相关

        /// <summary>
        /// Sets up the search inputs by column position. Indices 0 to 2 show a date picker with 等于,
        /// 最近 and 指定范围 plus the extra options panel. Indices 3 and 4 show a text key with 等于 only.
        /// Index 5 hides every input, and any other index changes nothing.
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cbSearchColumn.SelectedIndex)
            {
                case 0:
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    // The end-date picker and the "to" label start hidden here. These three date
                    // branches are identical.
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = true;
                    break;
                case 1:
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = true;
                    break;
                case 2:
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = true;
                    break;
                case 3:
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.SelectedIndex = 0;
                    // The key text is cleared so text from the previous column is not searched
                    // under the new one.
                    tbSearchKey.Text = "";
                    tbSearchKey.Visible = true;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = false;
                    break;
                case 4:
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Text = "";
                    tbSearchKey.Visible = true;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = false;
                    break;
                case 5:
                    // The operator list is hidden but not cleared, so it keeps the items from the
                    // previous column.
                    cbSearchOperator.Visible = false;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = false;
                    break;
            }
        }

        #endregion
    }
}
