/*
 * Handles the sale order form's save, row entry, audit, delete and search-criteria events. Save
 * reads every edit control, checks it, then inserts when lblOrderID is empty or updates otherwise,
 * through orddata and ordsys. RowEnter fills those same controls from the entered grid row and
 * sets lblOrderID, intOrderID and the detail grid's locks, so the two form a round trip. Save,
 * audit and delete each append a timed line to the current event through CurrentEvent, call
 * btnSearch_Click to refresh, and then try to reselect the row whose index was kept in
 * intRowIndex. The two search combo handlers switch which criteria controls are visible, and
 * changing the column resets the operator, which runs the operator handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.SaleDistribution.Common;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    public partial class SaleOrder : Form
    {
        /// <summary>
        /// 保存订单信息
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every value is gathered before the insert/update branch, so both paths share the
            // same parsing. The picker controls hand back their selection as ID strings, and each
            // one is parsed with int.Parse.
            int comID = intCompanyID;

            // ordID is assigned only on the update path, from the label that RowEnter fills.
            int ordID;
            string ordNumber = this.tbOrderNumber.Text.Trim();
            int parentID = int.Parse(parentOrderSUC.ID);
            int customerID = int.Parse(customerSUC.ID);
            string cateName = this.cbCategory.Text.Trim();
            // -1 marks an unchecked location picker. RowEnter tests for exactly -1 to show the
            // picker unchecked again, so the two values must stay in step.
            int locationid = 0;
            if (!locationSUC.Checked)
                locationid = -1;
            else locationid = int.Parse(locationSUC.ID);
            DateTime orderDate = DateTime.Parse(this.OrderDateDTUC.Value);
            DateTime dueDate;
            // Empty Text appears when RowEnter has set CustomFormat to an empty literal for a null
            // DueDate. Such a picker still holds some Value, so the text decides, and empty text
            // maps to the 1900-01-01 placeholder date.
            if (dtpDueDate.Text == "")
            {
                dueDate = DateTime.Parse("1900-1-1");
            }
            else
            {
                dueDate = dtpDueDate.Value;
            }

            DateTime shipDate;
            // Ship date follows the same empty-text rule as the due date.
            if (dtpShipDate.Text == "")
            {
                shipDate = DateTime.Parse("1900-1-1");
            }
            else
            {
                shipDate = dtpShipDate.Value;
            }

            // An empty amount box counts as zero. A non-empty box that decimal.Parse rejects stops
            // the save with a message before anything is written. decimal.Parse accepts group
            // separators, so the "N2" text RowEnter writes, such as "1,234.50", parses back to
            // 1234.50 under the same culture.
            decimal taxAmt = new decimal(0);
            if (tbTaxAmt.Text.Trim() != "")
            {
                try
                {
                    taxAmt = decimal.Parse(tbTaxAmt.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("税额格式输入不正确！", "错误提示：");
                    return;
                }
            }

            decimal freight = new decimal(0);
            if (tbFreight.Text.Trim() != "")
            {
                try
                {
                    freight = decimal.Parse(tbFreight.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("运费格式输入不正确！", "错误提示：");
                    return;
                }
            }

            decimal salePrice = new decimal(0);
            if (tbSalePrice.Text.Trim() != "")
            {
                try
                {
                    salePrice = decimal.Parse(tbSalePrice.Text.Trim());
                }
                catch
                {
                    // The price label's caption is reused as the message prefix. Remove(4) keeps
                    // its first four characters, which drops the trailing colon from the
                    // five-character captions RowEnter can set.
                    MessageBox.Show(salePriceLabel.Text.Remove(4) + "格式输入不正确！", "错误提示：");
                    return;
                }
            }

            string gathering = cbGathering.Text.Trim();

            decimal integral = new decimal(0);
            if (tbIntegral.Text.Trim() != "")
            {
                try
                {
                    integral = decimal.Parse(tbIntegral.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("积分格式输入不正确！", "错误提示：");
                    return;
                }
            }

            bool onlineOrderFlag = this.cbOnlineOrderFlag.Checked;

            string status = this.cbStatus.Text.Trim();
            string source = this.cbSource.Text.Trim();
            int territoryID = int.Parse(territorySUC.ID);
            int contactID = int.Parse(contactSUC.ID);
            int recommendID = int.Parse(recommendSUC.ID);
            // A zero customer skips the check.
            if (customerID != 0 && customerID == recommendID)
            {
                MessageBox.Show("当前订单客户与推荐客户不能是是同一客户！", "错误提示：");
                return;
            }
            int departmentID = int.Parse(departmentSUC.ID);
            int salesPersonID = int.Parse(salesPersonSUC.ID);
            int welcomeID = int.Parse(welcomeSUC.ID);
            int handlerID = int.Parse(handlerSUC.ID);
            int payeeID = int.Parse(payeeSUC.ID);
            string explain = tbExplain.Text.Trim();
            string remark = tbRemark.Text.Trim();
            // Creator and mender both hold the signed-in full name. The insert call passes the
            // first and the update call passes the second.
            string strCreator = strFullName;
            string strMender = strFullName;

            // An empty order-ID label means no grid row has been entered, so a new order is
            // created. Otherwise the label holds the ID that RowEnter copied from the grid, and
            // control falls through to the update path.
            if (lblOrderID.Text.Trim() == "")
            {
                if (bAllowAdd == false)
                {
                    MessageBox.Show("您没有权限添加销售" + strCategoryKey + "单！", "错误提示：");
                    return;
                }
                // This is only a warning, and the save continues with the zero or -1 location.
                // RowEnter disables the location picker once the order has detail rows, so the
                // location is hard to change later.
                if (locationid <= 0)
                {
                    MessageBox.Show("请检查存放位置选择是否正确，添加商品后将不能更改！", "温馨提示：");
                }
                // A new order may leave the order date unchecked, which stores the placeholder
                // date. For an existing order, RowEnter forces this box checked and hides the
                // checkbox, so updates always use the picker's value.
                if (OrderDateDTUC.Checked == false)
                    orderDate = DateTime.Parse("1900-1-1");
                orddata.SetInsertOrder(comID, ordNumber, parentID, customerID, cateName, locationid,
                    orderDate, dueDate, shipDate, taxAmt, freight, salePrice, gathering, integral,
                    onlineOrderFlag, status, source, territoryID, contactID, recommendID, departmentID,
                    salesPersonID, welcomeID, handlerID, payeeID, explain, remark, strCreator);

                int retorderid = ordsys.CreateOrder(orddata);
                // -2 from CreateOrder means the order number is already taken. 0 or any other
                // negative value is a general failure.
                if (retorderid == -2)
                {
                    MessageBox.Show("销售" + strCategoryKey + "单编号已经存在。", "错误提示：");
                    return;
                }
                if (retorderid <= 0)
                {
                    MessageBox.Show("添加销售" + strCategoryKey + "单失败！", "错误提示：");
                    return;
                }
                else
                {
                    // The event text is appended, not replaced. Each entry starts on a new line
                    // with the time as HH:mm:ss, followed by the action and the order number. A
                    // failed event update only warns, and the inserted order stays.
                    strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                        + " 添加 销售" + strCategoryKey + "单 " + ordNumber + "。";
                    CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                    if (CurrentEvent.UpdateEventByID() == false)
                    {
                        MessageBox.Show("不能追加事件描述！", "错误提示：");
                    }
                    MessageBox.Show("添加销售" + strCategoryKey + "单成功！", "成功提示：");
                    // The grid is refreshed and the method returns, so the update-only checks
                    // below never run for a new order.
                    btnSearch_Click(this, e);
                    return;
                }
            }

            // From here on the order already exists. An order that is both audited and eligible is
            // frozen, while an order that is only audited can still be edited.
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改销售" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true && cbEligibility.Checked == true)
            {
                MessageBox.Show("此销售" + strCategoryKey + "单已经审核合格，不能修改！", "错误提示：");
                return;
            }

            // The order-number checks below run only on the update path.
            if (ordNumber == "")
            {
                MessageBox.Show("订单编号不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The last four characters must parse as an int. For example, "SO0001" gives
                // "0001" and passes. "SO1" is shorter than four characters, so Substring throws
                // and the same catch reports the format error.
                int temp = int.Parse(ordNumber.Substring(ordNumber.Length - 4));
            }
            catch
            {
                MessageBox.Show("订单编号格式输入不正确，编号后四位必须是数字组合。", "编号格式错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When strMethod is either of these two modes, an empty due-date picker blocks the
            // save instead of storing the placeholder date.
            if (strMethod == "收到货款")
            {
                if (dtpDueDate.Text == "")
                {
                    MessageBox.Show("到款日期不能为空！", "错误提示：");
                    return;
                }
            }
            if (strMethod == "支付退款")
            {
                if (dtpDueDate.Text == "")
                {
                    MessageBox.Show("退款日期不能为空！", "错误提示：");
                    return;
                }
            }

            // The current row index is kept before btnSearch_Click rebuilds the grid, so the same
            // row can be reselected afterwards.
            intRowIndex = this.dgvSaleOrder.CurrentRow.Index;

            ordID = int.Parse(lblOrderID.Text.Trim());
            orddata.SetUpdateOrder(ordID, ordNumber, parentID, customerID, cateName, locationid,
                    orderDate, dueDate, shipDate, taxAmt, freight, salePrice, gathering, integral,
                    onlineOrderFlag, status, source, territoryID, contactID, recommendID, departmentID,
                    salesPersonID, welcomeID, handlerID, payeeID, explain, remark, strMender);

            // The return codes match CreateOrder: -2 means a duplicate number, and 0 or below
            // means failure.
            int retordernumber = ordsys.UpdateOrder(orddata);
            if (retordernumber == -2)
            {
                MessageBox.Show("销售" + strCategoryKey + "单编号已经存在。", "错误提示：");
                return;
            }
            if (retordernumber <= 0)
            {
                MessageBox.Show("更新销售" + strCategoryKey + "单失败！", "错误提示：");
            }
            else
            {
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                    + " 修改 销售" + strCategoryKey + "单 " + ordNumber + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("更新销售" + strCategoryKey + "单成功！", "成功提示：");
            }
            // Unlike the insert path, the grid is refreshed whether or not the update succeeded.
            btnSearch_Click(this, e);
            // The row is reselected only when the saved index is still in range and that row still
            // carries the same OrderID. If the refreshed list is ordered differently, the
            // selection stays wherever the refresh left it.
            if (intRowIndex < 0)
                return;
            if (intRowIndex >= this.dgvSaleOrder.RowCount)
                return;
            if ((int)this.dgvSaleOrder.Rows[intRowIndex].Cells["OrderID"].Value != ordID)
                return;

            this.dgvSaleOrder.Rows[intRowIndex].Selected = true;
            // Column 2 is selected, then OrderNumber becomes the current cell. Setting CurrentCell
            // is what moves the grid's current row, which raises RowEnter and reloads the form.
            this.dgvSaleOrder.Rows[intRowIndex].Cells[2].Selected = true;
            this.dgvSaleOrder.CurrentCell
                 = this.dgvSaleOrder.Rows[intRowIndex].Cells["OrderNumber"];

        }

        /// <summary>
        /// Copies the entered row into the edit controls so btnSave_Click can read them back. The
        /// cell names must match the grid's columns, and cells cast to int, bool or decimal must
        /// hold those types, or the cast throws.
        /// </summary>
        private void dgvSaleOrder_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.intOrderID = (int)this.dgvSaleOrder.Rows[e.RowIndex].Cells["OrderID"].Value;
            // The location picker is locked first. It is reopened near the end only when the
            // loaded order has no detail rows.
            locationSUC.Enabled = false;
            lblOrderID.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["OrderID"].Value.ToString();
            lblCompanyID.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            tbOrderNumber.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["OrderNumber"].Value.ToString();
            tbOrderNumber.ReadOnly = false;
            parentOrderSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["ParentID"].Value.ToString();
            parentOrderSUC.Number = this.dgvSaleOrder.Rows[e.RowIndex].Cells["ParentOrderNumber"].Value.ToString();
            parentOrderSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["ParentName"].Value.ToString();
            lblParentID.Text = parentOrderSUC.ID;
            customerSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["CustomerID"].Value.ToString();
            customerSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["CustomerName"].Value.ToString();
            cbCategory.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Category"].Value.ToString();
            // LocationID -1 is the value btnSave_Click writes for an unchecked picker, so the
            // picker is unchecked and reset instead of loaded.
            if ((int)this.dgvSaleOrder.Rows[e.RowIndex].Cells["LocationID"].Value == -1)
            {
                locationSUC.Checked = false;
                locationSUC.Initialize();
            }
            else
            {
                locationSUC.Checked = true;
                locationSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["LocationID"].Value.ToString();
                locationSUC.FullID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["LocationFullID"].Value.ToString();
                locationSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Location"].Value.ToString();
            }

            // The order date goes to both pickers. Checking OrderDateDTUC and hiding its checkbox
            // means an existing order always saves a real order date.
            dtpOrderDate.Value = (DateTime)this.dgvSaleOrder.Rows[e.RowIndex].Cells["OrderDate"].Value;
            OrderDateDTUC.Value=this.dgvSaleOrder.Rows[e.RowIndex].Cells["OrderDate"].Value.ToString();
            OrderDateDTUC.Checked = true;
            OrderDateDTUC.CheckedCheckBox.Visible = false;

            // A database null becomes an empty string through ToString. A custom format of two
            // single quotes is an empty literal, so the picker shows nothing, and btnSave_Click
            // then sees empty Text and saves 1900-01-01. A real date restores the full date-time
            // format before Value is set.
            if (this.dgvSaleOrder.Rows[e.RowIndex].Cells["DueDate"].Value.ToString() != "")
            {
                dtpDueDate.Format = DateTimePickerFormat.Custom;
                dtpDueDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpDueDate.Value = (DateTime)this.dgvSaleOrder.Rows[e.RowIndex].Cells["DueDate"].Value;
            }
            else
            {
                dtpDueDate.Format = DateTimePickerFormat.Custom;
                dtpDueDate.CustomFormat = "''";
            }

            if (this.dgvSaleOrder.Rows[e.RowIndex].Cells["ShipDate"].Value.ToString() != "")
            {
                dtpShipDate.Format = DateTimePickerFormat.Custom;
                dtpShipDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dtpShipDate.Value = (DateTime)this.dgvSaleOrder.Rows[e.RowIndex].Cells["ShipDate"].Value;
            }
            else
            {
                dtpShipDate.Format = DateTimePickerFormat.Custom;
                dtpShipDate.CustomFormat = "''";
            }

            // Subtotal and total due are shown unformatted, and btnSave_Click does not read them
            // back. Tax and freight use N2, which gives two decimals with group separators, so
            // 1234.5 shows as "1,234.50".
            tbSubTotal.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["SubTotal"].Value.ToString();
            tbTaxAmt.Text = ((decimal)this.dgvSaleOrder.Rows[e.RowIndex].Cells["TaxAmt"].Value).ToString("N2");
            tbFreight.Text = ((decimal)this.dgvSaleOrder.Rows[e.RowIndex].Cells["Freight"].Value).ToString("N2");
            tbTotalDue.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["TotalDue"].Value.ToString();
            cbGathering.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Gathering"].Value.ToString();
            this.cbOnlineOrderFlag.Checked = (bool)this.dgvSaleOrder.Rows[e.RowIndex].Cells["OnlineOrderFlag"].Value;
            this.cbStatus.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Status"].Value.ToString();
            this.cbSource.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Source"].Value.ToString();
            territorySUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["TerritoryID"].Value.ToString();
            territorySUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Territory"].Value.ToString();
            contactSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["ContactID"].Value.ToString();
            contactSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Contact"].Value.ToString();
            recommendSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["RecommendID"].Value.ToString();
            recommendSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Recommend"].Value.ToString();
            departmentSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["DepartmentID"].Value.ToString();
            departmentSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["DepartmentName"].Value.ToString();
            salesPersonSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["SalesPersonID"].Value.ToString();
            salesPersonSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["SalesPerson"].Value.ToString();
            welcomeSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["WelcomeID"].Value.ToString();
            welcomeSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Welcome"].Value.ToString();
            handlerSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["HandlerID"].Value.ToString();
            handlerSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Handler"].Value.ToString();
            payeeSUC.ID = this.dgvSaleOrder.Rows[e.RowIndex].Cells["PayeeID"].Value.ToString();
            payeeSUC.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Payee"].Value.ToString();
            this.tbExplain.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Explain"].Value.ToString();
            this.tbRemark.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Remark"].Value.ToString();

            // The audited and eligibility flags feed the lock checks in save and delete, and the
            // detail-column locks below.
            this.cbAudited.Checked = (bool)this.dgvSaleOrder.Rows[e.RowIndex].Cells["Audited"].Value;
            this.cbEligibility.Checked = (bool)this.dgvSaleOrder.Rows[e.RowIndex].Cells["Eligibility"].Value;
            this.lblAuditedDate.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["AuditedDate"].Value.ToString();
            this.lblAuditor.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Auditor"].Value.ToString();
            this.lblCreatedDate.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString();
            this.lblAccessDate.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["AccessDate"].Value.ToString();
            this.lblModifiedDate.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
            this.lblCreator.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Creator"].Value.ToString();
            this.lblMender.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Mender"].Value.ToString();
            this.lblVisitor.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Visitor"].Value.ToString();

            // In the statistics mode, the captions follow the category and switch between order
            // wording and return wording. salePriceLabel's caption is also the text btnSave_Click
            // trims for its error message. Other modes leave the captions as they are.
            if (strMethod == "统计查询" && cbCategory.Text.Trim()=="销售出库")
            {
                 label5.Text = "订单编号：";
                label2.Text = "订单客户：";
                label10.Text = "订单日期：";
                label3.Text = "到款日期：";
                label4.Text = "发货日期：";
                label11.Text = "销售小计：";
                totalDueLabel.Text = "应收金额：";
                salePriceLabel.Text = "实收金额：";
                cbOnlineOrderFlag.Text = "客户在线下的订单";
                gatheringLabel.Text = "收款方式：";
                payeeLabel.Text = "收款人：";
                label23.Text = "消费积分：";
                label27.Text = "原始单号：";
            }
            else if (strMethod == "统计查询" && cbCategory.Text.Trim()=="销售退货")
            {
                label5.Text = "退单编号：";
                label2.Text = "退货客户：";
                label10.Text = "退单日期：";
                label3.Text = "退款日期：";
                label4.Text = "收货日期：";
                label11.Text = "退售小计：";
                totalDueLabel.Text = "应退金额：";
                salePriceLabel.Text = "实退金额：";
                cbOnlineOrderFlag.Text = "客户在线下的退单";
                gatheringLabel.Text = "付款方式：";
                payeeLabel.Text = "付款人：";
                label23.Text = "退还积分：";
                label27.Text = "订单编号：";
            }

            // With no grid rows, intOrderID is cleared to 0, which skips the access record at the
            // end. Otherwise the detail grid's quantity, discount, tracking and comment columns
            // are locked for audited orders and opened for all others.
            if (dgvSaleOrder.RowCount == 0)
                intOrderID = 0;
            else
            {
            if (cbAudited.Checked == true)
            {
                dgvSaleDetail.Columns["OrderQty"].ReadOnly = true;
                dgvSaleDetail.Columns["Discount"].ReadOnly = true;
                dgvSaleDetail.Columns["UnitPriceDiscount"].ReadOnly = true;
                dgvSaleDetail.Columns["CarrierTrackingNumber"].ReadOnly = true;
                dgvSaleDetail.Columns["Comment"].ReadOnly = true;
            }
            else
            {
                dgvSaleDetail.Columns["OrderQty"].ReadOnly = false;
                dgvSaleDetail.Columns["Discount"].ReadOnly = false;
                dgvSaleDetail.Columns["UnitPriceDiscount"].ReadOnly = false;
                dgvSaleDetail.Columns["CarrierTrackingNumber"].ReadOnly = false;
                dgvSaleDetail.Columns["Comment"].ReadOnly = false;
            }
            }

            // The selection-form title overrides the audit lock. Quantity and discounts are always
            // editable there, and tracking number and comment never are.
            if (this.Text.Trim() == "选择订单商品")
            {
                dgvSaleDetail.Columns["OrderQty"].ReadOnly = false;
                dgvSaleDetail.Columns["Discount"].ReadOnly = false;
                dgvSaleDetail.Columns["UnitPriceDiscount"].ReadOnly = false;
                dgvSaleDetail.Columns["CarrierTrackingNumber"].ReadOnly = true;
                dgvSaleDetail.Columns["Comment"].ReadOnly = true;

               
            }
            // Detail rows load after the column locks are set, and the detail row count checked
            // below depends on this call.
            LoadSaleDetail();

            tbSalePrice.Text = ((decimal)this.dgvSaleOrder.Rows[e.RowIndex].Cells["SalePrice"].Value).ToString("N2");
            tbIntegral.Text = this.dgvSaleOrder.Rows[e.RowIndex].Cells["Integral"].Value.ToString();

            // Once an order has detail rows, the location picker stays disabled, which matches the
            // warning shown on insert.
            if (dgvSaleDetail.RowCount > 0)
            {
                locationSUC.Enabled = false;
            }
            else
            {
                locationSUC.Enabled = true;
            }

            //访问信息统计
            if (intOrderID > 0)
            {
                string strVisitor = strFullName;

                // Each row entry with a positive ID records an access, with the signed-in user as
                // visitor. Reselection after save, audit or delete can raise RowEnter, so it can
                // record an access too.
                orddata.SetAccessOrder(intOrderID, strVisitor);

                ordsys.AccessOrder(orddata);
            }
        }

        /// <summary>
        /// Requires audit permission and a loaded order, then sends the current states of the
        /// audited and eligibility checkboxes for intOrderID. These are whatever RowEnter loaded
        /// plus any changes the user made, so any combination can be sent.
        /// </summary>
        private void btnAuditing_Click(object sender, EventArgs e)
        {
            if (bAllowAudit == false)
            {
                MessageBox.Show("您没有权限审核销售" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一条销售" + strCategoryKey + "单。", "错误提示：");
                return;
            }

            // The index is kept so the audited row can be reselected after the refresh.
            intRowIndex = dgvSaleOrder.CurrentRow.Index;

            bool audited = cbAudited.Checked;
            bool eligibility = cbEligibility.Checked;
            string strAuditor = strFullName;
            // auditOrderID keeps the audited ID for the comparison after the refresh, because
            // RowEnter rewrites intOrderID whenever a row is entered.
            int auditOrderID = intOrderID;

            orddata.SetAuditingOrder(intOrderID, audited, eligibility, strAuditor);

            if (ordsys.AuditingOrder(orddata) == true)
            {
                MessageBox.Show("审核销售" + strCategoryKey + "单成功！", "成功提示：");

                // Reselection uses the same rule as the update path: the same index must still
                // hold the same OrderID.
                btnSearch_Click(this, e);
                if (intRowIndex < 0)
                    return;
                if (intRowIndex >= this.dgvSaleOrder.RowCount)
                    return;
                if ((int)this.dgvSaleOrder.Rows[intRowIndex].Cells["OrderID"].Value != auditOrderID)
                    return;

                this.dgvSaleOrder.Rows[intRowIndex].Selected = true;
                this.dgvSaleOrder.Rows[intRowIndex].Cells[2].Selected = true;
                this.dgvSaleOrder.CurrentCell
                     = this.dgvSaleOrder.Rows[intRowIndex].Cells["OrderNumber"];

                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                    + " 审核 销售" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
            }
            else
                MessageBox.Show("审核销售" + strCategoryKey + "单失败！", "错误提示：");
        }

        /// <summary>
        /// Requires delete permission and a loaded order that is not both audited and eligible. It
        /// then asks for confirmation before deleting intOrderID.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (bAllowDelete == false)
            {
                MessageBox.Show("您没有权限删除销售" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // The label counts as no selection when it is empty or still shows its own control
            // name.
            if (lblOrderID.Text == "" || lblOrderID.Text == "lblOrderID")
            {
                MessageBox.Show("请选择一条销售" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true && cbEligibility.Checked == true)
            {
                MessageBox.Show("此销售" + strCategoryKey + "单已经审核合格，不能删除！", "错误提示：");
                return;
            }
            string strMessage = "您真的要删除当前选择的销售" + strCategoryKey + "单 "
                + tbOrderNumber.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";
            string strCaption = "删除确认";
            MessageBoxButtons messButton = MessageBoxButtons.YesNo;
            // Button1, which is Yes, is the default button, so pressing Enter confirms the delete.
            DialogResult dr = MessageBox.Show(this, strMessage, strCaption, messButton,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.No)
            {
                return;
            }

            intRowIndex = dgvSaleOrder.CurrentRow.Index;

            // The delete uses intOrderID from RowEnter instead of parsing the label as the save
            // does.
            orddata.SetDeleteOrder(intOrderID);

            if (ordsys.DeleteOrder(orddata) == false)
            {
                // Both result messages read tbOrderNumber before the refresh, so they name the
                // order that was just deleted.
                MessageBox.Show("删除销售" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim()
                    + " 失败！", "错误提示：");
            }
            else
            {
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                    + " 删除 销售" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim() + "。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (CurrentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("删除销售" + strCategoryKey + "单 " + tbOrderNumber.Text.Trim()
                  + " 成功！", "成功提示：");
            }

            btnSearch_Click(this, e);
            // The deleted row is gone, so the neighbour at the same index is selected, and no
            // OrderID match is checked. If the deleted row was last, the index steps back one. For
            // example, with five rows and index 4 deleted, four rows remain, 4 > 3, so the index
            // becomes 3. An emptied grid leaves -1, and the method returns.
            if (intRowIndex > this.dgvSaleOrder.Rows.Count - 1)
                intRowIndex--;
            if (intRowIndex < 0)
                return;
            if (intRowIndex >= this.dgvSaleOrder.RowCount)
                return;

            this.dgvSaleOrder.Rows[intRowIndex].Selected = true;
            this.dgvSaleOrder.Rows[intRowIndex].Cells[2].Selected = true;
            this.dgvSaleOrder.CurrentCell
                 = this.dgvSaleOrder.Rows[intRowIndex].Cells["OrderNumber"];
        }

        /// <summary>
        /// Shows the criteria controls that fit the chosen search column. Setting the operator's
        /// SelectedIndex raises cbSearchOperator_SelectedIndexChanged. For indexes 0 to 2, that
        /// handler then lays out the date controls. For 3 and 4 it returns at once.
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbSearchColumn.SelectedIndex)
            {
                // Indexes 0 to 2 share one date layout with three operators: equals, recent and
                // range.
                case 0:
                case 1:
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
                // Index 3 shows a text key with equality only. The key is cleared so an earlier
                // value is not searched again.
                case 3:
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
                // Index 4 shows a text key with a contains operator.
                case 4:
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("包含");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Text = "";
                    tbSearchKey.Visible = true;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    panelOtherOption.Visible = false;
                    break;
                // Index 5 hides every criterion control and the extra options panel.
                case 5:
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
        /// <summary>
        /// Only columns 0 to 2 have operator-specific layouts. Any other column returns at once,
        /// which leaves the text-key layout in place.
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSearchColumn.SelectedIndex != 0 && cbSearchColumn.SelectedIndex != 1
                && cbSearchColumn.SelectedIndex != 2)
                return;

            switch (cbSearchOperator.SelectedIndex)
            {
                // Equals uses one date picker that shows the date with the full weekday name, from
                // the dddd format.
                case 0:
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    break;
                // Recent replaces the date picker with a fixed list of two relative periods, and
                // the first one is preselected.
                case 1:
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = true;
                    cbSearchValue.Items.Clear();
                    cbSearchValue.Items.Add("昨天");
                    cbSearchValue.Items.Add("当月");
                    cbSearchValue.SelectedIndex = 0;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
                    break;
                // Range moves the search button to x = 398 to make room for the end picker. The
                // range defaults to today, from 00:00:00 to 23:59:59, built from DateTime.Now's
                // date parts. At 15:20 on any day, the start is that day at 00:00:00 and the end
                // is the same day at 23:59:59.
                case 2:
                    btnSearch.Location = new Point(398, btnSearch.Location.Y);
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    DateTime myDateTime = DateTime.Now;
                    DateTime startTime = new DateTime(myDateTime.Year, myDateTime.Month, myDateTime.Day, 0, 0, 0);
                    DateTime endTime = new DateTime(myDateTime.Year, myDateTime.Month, myDateTime.Day, 23, 59, 59);
                    dtpSearchDate.Value = startTime;
                    lblTo.Visible = true;
                    dtpEndDate.Visible = true;
                    dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    dtpEndDate.Value = endTime;
                    break;
            }
        }
    }
}
