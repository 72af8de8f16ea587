/*
 * Handles the read side of the purchase order form. A search builds a filter string from the
 * enabled condition controls, binds the matching orders to the upper grid and totals their paid
 * amounts. It then either resets the editor (when nothing matched) or reloads the detail lines.
 * Entering an order row copies that row's columns into the editor, reloads its lines, locks line
 * editing when the order is audited, and records an access. intOrderID is shared state: the detail
 * loaders query by it, so it must be set or zeroed before they run. Blank due and ship dates are
 * displayed with a custom format made of an empty quoted literal.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    public partial class PurchaseOrder : Form
    {
        /// <summary>
        /// 初始化订单：清空订单各项，按 strCategoryKey 选定类别，并重新加载（空的）订单商品
        /// </summary>
        private void InitializeOrder()
        {
            // Zeroing the id makes the LoadPurchaseDetail call at the end query order 0, which
            // leaves the line grid empty. The empty lblOrderID is what btnSave_Click reads as
            // "insert, not update".
            intOrderID = 0;
            lblOrderID.Text = "";
            lblCompanyID.Text = "";
            tabControl1.SelectedIndex = 0;
            tbOrderNumber.Text = "";
            parentOrderSUC.Initialize();
            vendorSUC.Initialize();
            cbVendor.Text = "";
            //采购类别：采购入库（订单），采购退货（退单）
            if (strCategoryKey == "退")
            {
                // Both index and text are set, because btnAdd_Click and btnSearch_Click compare
                // the category text against the exact return string.
                cbCategory.SelectedIndex = 1;
                cbCategory.Text = "采购退货";
            }
            else
            {
                cbCategory.SelectedIndex = 0;
                cbCategory.Text = "采购入库";
            }
            // A new order has no lines, so its location may be chosen. RowEnter and btnAdd_Click
            // disable the control once lines exist.
            locationSUC.Enabled = true;
            locationSUC.Checked = false;
            locationSUC.Initialize();
            dtpOrderDate.Value = DateTime.Now;
            // The control holds the date as a string. Left unchecked, btnSave_Click writes
            // 1900-1-1 for a new order. The checkbox is shown only here; RowEnter hides it for
            // existing orders.
            OrderDateDTUC.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            OrderDateDTUC.Checked = false;
            OrderDateDTUC.CheckedCheckBox.Visible = true;
            dtpDueDate.Value = DateTime.Now;
            dtpDueDate.Format = DateTimePickerFormat.Custom;
            // With only an empty literal displayed, the picker's Text is empty even though Value
            // holds the current time. btnSave_Click reads empty Text as "no date".
            dtpDueDate.CustomFormat = "''";//null for custom formats
            dtpShipDate.Value = DateTime.Now;
            dtpShipDate.Format = DateTimePickerFormat.Custom;
            dtpShipDate.CustomFormat = "''";//null for custom formats
            tbSubTotal.Text = "";
            tbTaxAmt.Text = "";
            tbFreight.Text = "";
            tbTotalDue.Text = "";
            tbPurchasePrice.Text = "";
            cbGathering.Text = "";
            cbOnlineOrderFlag.Checked = false;
            cbStatus.Text = "";
            cbSource.Text = "";
            contactSUC.Initialize();
            departmentSUC.Initialize();
            purchasesPersonSUC.Initialize();
            handlerSUC.Initialize();
            payerSUC.Initialize();
            tbExplain.Text = "";
            tbRemark.Text = "";
            cbAudited.Checked = false;
            cbEligibility.Checked = false;
            // The boxes are only ever disabled here and never re-enabled, so a user without audit
            // rights cannot toggle them.
            if (!bAllowAudit)
            {
                cbAudited.Enabled = false;
                cbEligibility.Enabled = false;
            }
            lblAuditedDate.Text = "";
            lblAuditor.Text = "";
            lblCreatedDate.Text = "";
            lblAccessDate.Text = "";
            lblModifiedDate.Text = "";
            lblCreator.Text = "";
            lblMender.Text = "";
            lblVisitor.Text = "";
            lblDetailID.Text = "";
            LoadPurchaseDetail();
        }

        /// <summary>
        /// 加载当前订单的商品并绑定到商品列表，计算合计
        /// </summary>
        private void LoadPurchaseDetail()
        {
            // Refreshes opdv first; rebinding then makes the grid show the new view rather than
            // the old one.
            LoadPurchaseDetail2();
            dgvPurchaseDetail.DataSource = opdv;
            // After binding, CurrentRow is null only when the order has no lines. intDetailID then
            // falls back to 0.
            if (dgvPurchaseDetail.CurrentRow == null)
            {
                intDetailID = 0;
                lblDetailID.Text = "";
            }
            else
            {
                intDetailID = (int)dgvPurchaseDetail.CurrentRow.Cells["DetailID"].Value;
                lblDetailID.Text = intDetailID.ToString();
            }
        }

        /// <summary>
        /// 重新读取当前订单的商品并计算合计，不重新绑定商品列表
        /// </summary>
        private void LoadPurchaseDetail2()
        {
            // With no orders listed, a stale intOrderID from an earlier search is replaced by 0,
            // so no lines are shown for an order that is no longer in the grid.
            if (dgvPurchaseOrder.RowCount == 0)
                intOrderID = 0;
            opdata.SetLoadPurchaseDetail(intOrderID);
            opds = opsys.GetPurchaseDetail(opdata);
            opdv = opds.Tables["PurchaseDetail"].DefaultView;
            // Sums LineTotal over the table's rows, not the view's rows. For example, lines of
            // 12.50 and 7.50 give 20.00: currency-formatted in the label and "20.00" in
            // tbSubTotal.
            decimal decTotal = 0;
            foreach (DataRow dr in opdv.Table.Rows)
                decTotal += (decimal)dr["LineTotal"];
            lblSubTotal.Text = "合计" + decTotal.ToString("C2") + "元";
            tbSubTotal.Text = decTotal.ToString("N2");
        }

        /// <summary>
        /// 查询采购订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // basicCondition is the base of every filter, except when an id query replaces the
            // whole condition.
            strCondition = basicCondition;
            // A checked, non-empty id query overrides all other conditions.
            if (cucID.Checked && cucID.Query != "")
                strCondition = cucID.Query;
            else
            {
                if (cucCondition.Checked && cucCondition.Query != "")
                    strCondition = strCondition + " and " + cucCondition.Query;
                if (sducDate.Checked && sducDate.Query != "")
                    strCondition = strCondition + " and " + sducDate.Query;
                if (sucCategory.Checked && sucCategory.Query != "")
                    strCondition = strCondition + " and " + sucCategory.Query;
                if (sucDepartment.Checked)
                {
                    // Doubling single quotes keeps the id valid inside the quoted SQL literal.
                    string strFullID = sucDepartment.FullID.Replace("'", "''");
                    // With department text present, the filter matches the department and its
                    // descendants by FullID prefix. For example, "3.7" matches "3.7" and "3.7.12"
                    // but not "3.70". With no text, it matches by DepartmentID alone.
                    if (sucDepartment.Text.Trim() != "")
                        strCondition = strCondition + " and (DepartmentFullID='" + strFullID + "' or DepartmentFullID like '" + strFullID + ".%')";
                    else
                        strCondition = strCondition + " and DepartmentID=" + sucDepartment.ID;
                }
                if (sucPurchasesPerson.Checked)
                    strCondition = strCondition + " and PurchasesPersonID=" + sucPurchasesPerson.ID;
                if (sucVendor.Checked)
                    strCondition = strCondition + " and VendorID=" + sucVendor.ID;
                if (sucSearch.Checked && sucSearch.Query != "")
                    strCondition = strCondition + " and " + sucSearch.Query;
            }
            orddata.SetLoadOrder(intCompanyID, strCondition);
            ds = ordsys.GetOrder(orddata);
            dv = ds.Tables["Order"].DefaultView;
            dgvPurchaseOrder.DataSource = dv;

            //统计：实付金额合计，统计查询时分采购与退货
            decimal decTotal = 0, decPurchase = 0, decRefund = 0;
            // Totals come from the grid rows, so they cover exactly the orders listed. Rows whose
            // category is the return text count as refunds; all others count as purchases.
            // Example: purchases 100 and refunds 30 give a total of 130 and a net of 70.
            foreach (DataGridViewRow row in dgvPurchaseOrder.Rows)
            {
                decimal decPrice = (decimal)row.Cells["PurchasePrice"].Value;
                decTotal += decPrice;
                if (row.Cells["Category"].Value.ToString() == "采购退货")
                    decRefund += decPrice;
                else
                    decPurchase += decPrice;
            }
            lblPurchasePriceTotal.Text = "合计" + decTotal.ToString("C2") + "元";
            // The purchase/refund breakdown is written only in the statistics mode; the plain
            // total is always shown.
            if (strMethod == "统计查询")
                StatisticsTextBox.Text = "采购情况统计：采购金额" + decPurchase.ToString("C2") + "元，退货金额" + decRefund.ToString("C2")
                    + "元，采购净额" + (decPurchase - decRefund).ToString("C2") + "元。";

            // An empty result leaves no row to enter, so the editor is cleared explicitly.
            if (dgvPurchaseOrder.RowCount == 0)
                InitializeOrder();
            // Reloads lines for whatever intOrderID now holds: the row entered during rebinding,
            // or 0.
            LoadPurchaseDetail();
            CountLabel.Text = dgvPurchaseOrder.RowCount.ToString() + " 条记录";
        }

        /// <summary>
        /// 选择采购订单：显示订单各项，加载订单商品，记录访问
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurchaseOrder_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Every value is read from the bound row by column name, so the order view must supply
            // all of these columns.
            DataGridViewCellCollection cells = dgvPurchaseOrder.Rows[e.RowIndex].Cells;
            intOrderID = (int)cells["OrderID"].Value;
            lblOrderID.Text = intOrderID.ToString();
            lblCompanyID.Text = cells["CompanyID"].Value.ToString();
            tbOrderNumber.Text = cells["OrderNumber"].Value.ToString();
            // Picker ids are kept as strings; btnSave_Click parses them back to int.
            parentOrderSUC.ID = cells["ParentID"].Value.ToString();
            parentOrderSUC.Number = cells["ParentOrderNumber"].Value.ToString();
            parentOrderSUC.Text = cells["ParentName"].Value.ToString();
            lblParentID.Text = parentOrderSUC.ID;
            tbParentOrderNumber.Text = parentOrderSUC.Number;
            vendorSUC.ID = cells["VendorID"].Value.ToString();
            vendorSUC.Text = cells["VendorName"].Value.ToString();
            cbVendor.Text = vendorSUC.Text;
            cbCategory.Text = cells["Category"].Value.ToString();
            // A location id of 0 or below means "no location", which matches the -1 that
            // btnSave_Click writes when the box is unchecked.
            if ((int)cells["LocationID"].Value <= 0)
            {
                locationSUC.Checked = false;
                locationSUC.Initialize();
            }
            else
            {
                locationSUC.Checked = true;
                locationSUC.ID = cells["LocationID"].Value.ToString();
                locationSUC.FullID = cells["LocationFullID"].Value.ToString();
                locationSUC.Text = cells["Location"].Value.ToString();
            }
            dtpOrderDate.Value = (DateTime)cells["OrderDate"].Value;
            OrderDateDTUC.Value = cells["OrderDate"].Value.ToString();
            // An existing order always keeps its order date, so the checkbox is checked and
            // hidden.
            OrderDateDTUC.Checked = true;
            OrderDateDTUC.CheckedCheckBox.Visible = false;
            dtpDueDate.Format = DateTimePickerFormat.Custom;
            // A database null converts to an empty string, so a missing date shows as blank
            // instead of being cast.
            if (cells["DueDate"].Value.ToString() != "")
            {
                dtpDueDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpDueDate.Value = (DateTime)cells["DueDate"].Value;
            }
            else
                dtpDueDate.CustomFormat = "''";
            dtpShipDate.Format = DateTimePickerFormat.Custom;
            if (cells["ShipDate"].Value.ToString() != "")
            {
                dtpShipDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpShipDate.Value = (DateTime)cells["ShipDate"].Value;
            }
            else
                dtpShipDate.CustomFormat = "''";
            tbTaxAmt.Text = ((decimal)cells["TaxAmt"].Value).ToString("N2");
            tbFreight.Text = ((decimal)cells["Freight"].Value).ToString("N2");
            tbTotalDue.Text = ((decimal)cells["TotalDue"].Value).ToString("N2");
            tbPurchasePrice.Text = ((decimal)cells["PurchasePrice"].Value).ToString("N2");
            cbGathering.Text = cells["Gathering"].Value.ToString();
            cbOnlineOrderFlag.Checked = (bool)cells["OnlineOrderFlag"].Value;
            cbStatus.Text = cells["Status"].Value.ToString();
            cbSource.Text = cells["Source"].Value.ToString();
            contactSUC.ID = cells["ContactID"].Value.ToString();
            contactSUC.Text = cells["Contact"].Value.ToString();
            departmentSUC.ID = cells["DepartmentID"].Value.ToString();
            departmentSUC.Text = cells["DepartmentName"].Value.ToString();
            purchasesPersonSUC.ID = cells["PurchasesPersonID"].Value.ToString();
            purchasesPersonSUC.Text = cells["PurchasesPerson"].Value.ToString();
            handlerSUC.ID = cells["HandlerID"].Value.ToString();
            handlerSUC.Text = cells["Handler"].Value.ToString();
            payerSUC.ID = cells["PayerID"].Value.ToString();
            payerSUC.Text = cells["Payer"].Value.ToString();
            tbExplain.Text = cells["Explain"].Value.ToString();
            tbRemark.Text = cells["Remark"].Value.ToString();
            cbAudited.Checked = (bool)cells["Audited"].Value;
            cbEligibility.Checked = (bool)cells["Eligibility"].Value;
            lblAuditedDate.Text = cells["AuditedDate"].Value.ToString();
            lblAuditor.Text = cells["Auditor"].Value.ToString();
            lblCreatedDate.Text = cells["CreatedDate"].Value.ToString();
            lblAccessDate.Text = cells["AccessDate"].Value.ToString();
            lblModifiedDate.Text = cells["ModifiedDate"].Value.ToString();
            lblCreator.Text = cells["Creator"].Value.ToString();
            lblMender.Text = cells["Mender"].Value.ToString();
            lblVisitor.Text = cells["Visitor"].Value.ToString();

            // 已审核的订单商品不能修改；选择订单商品时可以勾选
            foreach (string strColumn in new string[] { "UnitPrice", "OrderQty", "ReceivedQty", "RejectedQty", "CarrierTrackingNumber", "Comment" })
                dgvPurchaseDetail.Columns[strColumn].ReadOnly = cbAudited.Checked;
            // Lines are reloaded after the read-only flags are set, so the new rows already obey
            // them.
            LoadPurchaseDetail();
            // Location can change only while the order has no lines.
            locationSUC.Enabled = dgvPurchaseDetail.RowCount == 0;

            //访问信息统计
            orddata.SetAccessOrder(intOrderID, strFullName);
            // Access is recorded every time an order row is entered, including rows entered by the
            // refresh after a save.
            ordsys.AccessOrder(orddata);
        }

        /// <summary>
        /// 选择订单商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurchaseDetail_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps intDetailID and its label on the entered line, matching what
            // LoadPurchaseDetail sets for the current row after a reload.
            intDetailID = (int)dgvPurchaseDetail.Rows[e.RowIndex].Cells["DetailID"].Value;
            lblDetailID.Text = intDetailID.ToString();
        }

        /// <summary>
        /// 添加采购订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!bAllowAdd)
            {
                MessageBox.Show("您没有权限添加采购" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // Only clears the editor. The order is created later by btnSave_Click, which checks
            // bAllowAdd again.
            InitializeOrder();
        }

        /// <summary>
        /// The due and ship date pickers, as SaleOrder's: entering a blank one sets the current time, and a
        /// picked date shows in full.
        /// </summary>
        private void dtpDate_Enter(object sender, EventArgs e)
        {
            DateTimePicker dtp = (DateTimePicker)sender;
            // A blank picker is recognised by its empty Text. Setting Value does not change the
            // format, so the display stays blank until CloseUp.
            if (dtp.Text.Trim() == "")
                dtp.Value = DateTime.Now;
        }

        private void dtpDate_CloseUp(object sender, EventArgs e)
        {
            DateTimePicker dtp = (DateTimePicker)sender;
            // Switching to the full format makes Text non-empty, so btnSave_Click saves Value
            // instead of 1900-1-1.
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
        }

        private void btnClearDueDate_Click(object sender, EventArgs e)
        {
            // Only the display is blanked; Value is kept. btnSave_Click sees empty Text and saves
            // 1900-1-1.
            dtpDueDate.Format = DateTimePickerFormat.Custom;
            dtpDueDate.CustomFormat = "''";//null for custom formats
        }

        private void btnClearShipDate_Click(object sender, EventArgs e)
        {
            dtpShipDate.Format = DateTimePickerFormat.Custom;
            dtpShipDate.CustomFormat = "''";//null for custom formats
        }
    }
}
