/*
 * Drives the stock order form's search bar, its line-item grid and its picker mode. The search
 * handlers show or hide input controls and fill value lists. btnSearch_Click then builds a
 * condition string from the checked filter controls, hands it to LoadOrder, and reloads the lines
 * for intOrderID through opdata and opsys. The add, edit, delete and move handlers check
 * bAllowUpdate and cbAudited, call the matching opsys operation, append a timestamped line to the
 * current event, and reload the grid. In picker mode, OK and Cancel set boolSelect and orddata,
 * and the select buttons flip the isSelect column that lblDetailID_Click reads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public partial class StockOrder : Form
	{
        /// <summary>
        /// Only search columns 0 to 2 get operator-specific inputs; for any other column this
        /// handler changes nothing. Case 0 shows a single date picker, case 1 a preset list, and
        /// case 2 a start/end range.
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSearchColumn.SelectedIndex == 0 || cbSearchColumn.SelectedIndex == 1
                || cbSearchColumn.SelectedIndex == 2)
            {
                switch (cbSearchOperator.SelectedIndex)
                {
                    case 0:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 1:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = true;
                        // The list is rebuilt on each change, so picking case 1 twice never
                        // duplicates the two presets, and the first preset is always preselected.
                        cbSearchValue.Items.Clear();
                        cbSearchValue.Items.Add("昨天");
                        cbSearchValue.Items.Add("当月");
                        cbSearchValue.SelectedIndex = 0;
                        dtpSearchDate.Visible = false;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 2:
                        // Moving the button raises btnSearch_LocationChanged whenever the position
                        // actually changes, which resizes the top splitter pane to match.
                        btnSearch.Location = new Point(398, btnSearch.Location.Y);
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        // The range defaults to the whole of today: at 14:30 the start is today
                        // 00:00:00 and the end is today 23:59:59.
                        DateTime dt = DateTime.Now;
                        DateTime day1 = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                        DateTime day2 = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
                        dtpSearchDate.Value = day1;
                        lblTo.Visible = true;
                        dtpEndDate.Visible = true;
                        dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpEndDate.Value = day2;
                        break;
                }
            }
        }

        /// <summary>
        /// Works in two passes. The first switch shows and fills the value list for the chosen
        /// column. The second maps the same index to the column name kept in strOtherColumnName.
        /// Index 0 means no extra filter and hides the value controls.
        /// </summary>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intColumn = cbOtherColumn.SelectedIndex;
            switch (intColumn)
            {
                case 0:
                    strOtherColumnName = "";
                    lblEqual.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    lblEqual.Visible = true;
                    cbOtherColumnValue.Visible = true;
                    panelOtherOption.Size = new Size(359, panelOtherOption.Height);
                    // The binding must be removed before Items is touched, because a ComboBox with
                    // a DataSource throws when its Items collection is modified.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // When strMethod is "出库" only "出库" is offered, when it is "入库" only "入库", and
                    // for any other value both appear.
                    if (strMethod != "出库") cbOtherColumnValue.Items.Add("入库");
                    if (strMethod != "入库") cbOtherColumnValue.Items.Add("出库");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 2:
                    lblEqual.Visible = true;
                    cbOtherColumnValue.Visible = true;
                    panelOtherOption.Size = new Size(359, panelOtherOption.Height);
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // The empty first entry is the one selected at the end of this case, so the
                    // type filter starts blank.
                    cbOtherColumnValue.Items.Add("");
                    cbOtherColumnValue.Items.Add("采购");
                    cbOtherColumnValue.Items.Add("采购退货");
                    cbOtherColumnValue.Items.Add("采购换货");
                    cbOtherColumnValue.Items.Add("销售");
                    cbOtherColumnValue.Items.Add("销售退货");
                    cbOtherColumnValue.Items.Add("销售换货");
                    cbOtherColumnValue.Items.Add("生产领料");
                    cbOtherColumnValue.Items.Add("生产退料");
                    cbOtherColumnValue.Items.Add("生产换料");
                    cbOtherColumnValue.Items.Add("产品完工");
                    cbOtherColumnValue.Items.Add("产品返工");
                    cbOtherColumnValue.Items.Add("拆分");
                    cbOtherColumnValue.Items.Add("组装");
                    cbOtherColumnValue.Items.Add("办公购置");
                    cbOtherColumnValue.Items.Add("办公领用");
                    cbOtherColumnValue.Items.Add("调拨");
                    cbOtherColumnValue.Items.Add("租赁");
                    cbOtherColumnValue.Items.Add("租赁归还");
                    cbOtherColumnValue.Items.Add("借用");
                    cbOtherColumnValue.Items.Add("借用归还");
                    cbOtherColumnValue.Items.Add("维修");
                    cbOtherColumnValue.Items.Add("维修完成");
                    cbOtherColumnValue.Items.Add("盘存");
                    cbOtherColumnValue.Items.Add("报损");
                    cbOtherColumnValue.Items.Add("报溢");
                    cbOtherColumnValue.Items.Add("捐赠");
                    cbOtherColumnValue.Items.Add("其它");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 3:
                    lblEqual.Visible = true;
                    cbOtherColumnValue.Visible = true;
                    panelOtherOption.Size = new Size(359, panelOtherOption.Height);
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    cbOtherColumnValue.Items.Add("等待批准");
                    cbOtherColumnValue.Items.Add("已批准");
                    cbOtherColumnValue.Items.Add("已拒绝");
                    cbOtherColumnValue.Items.Add("完成");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 4:
                    lblEqual.Visible = true;
                    cbOtherColumnValue.Visible = true;
                    panelOtherOption.Size = new Size(359, panelOtherOption.Height);
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();

                     // The department list is loaded for intCompanyID through the form's
                     // department object, and then bound as a view rather than copied item by
                     // item.
                     DepartmentSystem departmentsystem = new DepartmentSystem();
                                    department.SetLoadDepartment(intCompanyID, -1);

                                        DataSet ds = new DataSet();
                                        DataView dv = new DataView();
                                        ds = departmentsystem.GetDepartment(department);
                                        dv = ds.Tables["Department"].DefaultView;
                                        // Items show DepartmentName while SelectedValue yields
                                        // DepartmentID.
                                        cbOtherColumnValue.DataSource = dv;
                                        cbOtherColumnValue.DisplayMember = "DepartmentName";
                                        cbOtherColumnValue.ValueMember = "DepartmentID";

                                         // This guard matters because setting SelectedIndex to 0
                                         // on an empty list throws.
                                         if (cbOtherColumnValue.Items.Count > 0)
                                            cbOtherColumnValue.SelectedIndex = 0;

                    break;
                // Columns 5 to 8 all pick from the same company employee list; only the column
                // name set in the second switch differs.
                case 5:
                case 6:
                case 7:
                case 8:
                    lblEqual.Visible = true;
                    cbOtherColumnValue.Visible = true;
                    panelOtherOption.Size = new Size(359, panelOtherOption.Height);
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet empds = new DataSet();
                    auth.SetLoadEmployee(intCompanyID);
                    // GetEmployee fills empds through the ref argument; the EmployeeList table
                    // must exist in it, or the next line fails.
                    auth.GetEmployee(ref empds);
                    cbOtherColumnValue.DataSource = empds.Tables["EmployeeList"].DefaultView;
                    cbOtherColumnValue.DisplayMember = "FullName";
                    cbOtherColumnValue.ValueMember = "EmployeeID";
                    if (cbOtherColumnValue.Items.Count > 0)
                        cbOtherColumnValue.SelectedIndex = 0;
                    break;
            }
            // Indices outside 0 to 8 leave strOtherColumnName as it was.
            switch (intColumn)
            { 
                case 0:
                    strOtherColumnName = "";
                    break;
                case 1:
                    strOtherColumnName = "Category";
                    break;
                case 2:
                    strOtherColumnName = "Type";
                    break;
                case 3:
                    strOtherColumnName = "Status";
                    break;
                case 4:
                    strOtherColumnName = "Department";
                    break;
                case 5:
                    strOtherColumnName = "Handler";
                    break;
                case 6:
                    strOtherColumnName = "Director";
                    break;
                case 7:
                    strOtherColumnName = "Verify";
                    break;
                case 8:
                    strOtherColumnName = "Consigner";
                    break;
            }
        }

        /// <summary>
        /// Keeps the top pane 35 pixels taller than the button's top edge, so a button at Y = 60
        /// gives a splitter distance of 95.
        /// </summary>
        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            splitContainer2.SplitterDistance = btnSearch.Location.Y + 35;
        }

        /// <summary>
        /// Builds strCondition by starting from basicCondition and appending " and "-joined clauses
        /// from each checked control that has a query. It then loads the matching orders and their
        /// lines.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            strCondition = basicCondition;
            // A checked cucID with a query replaces the whole condition, and every other filter is
            // ignored.
            if (cucID.Checked && cucID.Query != "")
            {
                strCondition = cucID.Query;
            }
            else
            {
                // cucCondition replaces the base condition instead of appending to it, so the
                // later clauses are joined onto its query.
                if (cucCondition.Checked && cucCondition.Query != "")
                    strCondition = cucCondition.Query;

                if (sucCategory.Checked && sucCategory.Query != "")
                    strCondition = strCondition + " and " + sucCategory.Query;

                if (sucLocation.Checked)
                {
                    // With location text, the clause matches the location itself or any descendant
                    // whose FullID starts with FullID plus a dot. "1.4" matches "1.4" and "1.4.7"
                    // but not "1.40". Single quotes are doubled to keep the SQL literal intact.
                    if (sucLocation.Text.Trim() != "")
                        strCondition = strCondition + " and (LocationFullID='" + sucLocation.FullID.Replace("'", "''") + "' or LocationFullID like '" + sucLocation.FullID.Replace("'", "''") + ".%')";
                    else
                        strCondition = strCondition + " and LocationID=" + sucLocation.ID;
                }

                if (sducDate.Checked && sducDate.Query != "")
                    strCondition = strCondition + " and " + sducDate.Query;

                // Department and handler are compared as exact trimmed text, with single quotes
                // doubled.
                if (sucDepartment.Checked)
                    strCondition = strCondition + " and Department='" + sucDepartment.Text.Trim().Replace("'", "''") + "'";

                if (sucHandler.Checked)
                    strCondition = strCondition + " and Handler='" + sucHandler.Text.Trim().Replace("'", "''") + "'";

                if (sucSearch.Checked && sucSearch.Query != "")
                    strCondition = strCondition + " and " + sucSearch.Query;
            }
            // When no order matches, InitializeOrder runs first, and LoadStockDetail then sees an
            // empty order grid and loads lines for order 0.
            LoadOrder(strCondition);

            if (dgvStockOrder.RowCount == 0)
                InitializeOrder();
            LoadStockDetail();
        }
        /// <summary>
        /// Clears the selected-line state that delete, move and edit depend on.
        /// </summary>
        private void InitializeStockDetail()
        {
            intDetailID = 0;
            lblDetailID.Text = "";
            lblSubTotal.Text = "";
        }
        /// <summary>
        /// Fetches the lines of intOrderID, binds them to dgvStockDetail and totals LineTotal. The
        /// order id is forced to 0 when the order grid is empty.
        /// </summary>
        private void LoadStockDetail()
        {
            if (dgvStockOrder.RowCount == 0) intOrderID = 0;
            decimal decSubTotal;
            opdata.SetLoadStockDetail(intOrderID);
            opds = opsys.GetStockDetail(opdata);
            opdv = opds.Tables["StockDetail"].DefaultView;
            dgvStockDetail.DataSource = opdv;
            decSubTotal = 0;
            // The sum runs over every row of the underlying table, not only the rows a view filter
            // would show. Each LineTotal must be a non-null decimal, or the cast throws. Lines of
            // 12.50 and 7.25 give 19.75, shown as "19.75" in tbSubTotal.
            foreach (DataRow dr in opdv.Table.Rows)
            {
                decSubTotal = decSubTotal + (decimal)dr["LineTotal"];
            }
            string strSubTotal = decSubTotal.ToString("C2");
            lblSubTotal.Text = "合计" + strSubTotal + "元";
            tbSubTotal.Text = decSubTotal.ToString("N2");
        }
        /// <summary>
        /// Same fetch and totals as LoadStockDetail, but the grid is not rebound. The current row
        /// and cell therefore stay put after an edit, while opdv still points at the fresh table.
        /// </summary>
        private void LoadStockDetail2()
        {
            if (dgvStockOrder.RowCount == 0) intOrderID = 0;
            decimal decSubTotal;
            opdata.SetLoadStockDetail(intOrderID);
            opds = opsys.GetStockDetail(opdata);
            opdv = opds.Tables["StockDetail"].DefaultView;
            decSubTotal = 0;
            foreach (DataRow dr in opdv.Table.Rows)
            {
                decSubTotal = decSubTotal + (decimal)dr["LineTotal"];
            }
            string strSubTotal = decSubTotal.ToString("C2");
            lblSubTotal.Text = "合计" + strSubTotal + "元";
            tbSubTotal.Text = decSubTotal.ToString("N2");
        }
        /// <summary>
        /// Used as the picker callback. sender belongs to the picker form, whose ticked lines are
        /// inserted into this form's intOrderID, all at this form's locationSUC location.
        /// </summary>
        private void lblDetailID_Click(object sender, EventArgs e)
        {
            // 选择入出库商品：把所选单据中勾选的商品加入当前单据（同一存放位置）
            StockOrder fromOrder = (StockOrder)((Control)sender).FindForm();
            // Serial numbers continue after the existing lines: with 3 lines and 2 ticked rows,
            // the new lines get 4 and 5.
            int intSerialNumber = dgvStockDetail.RowCount;
            foreach (DataGridViewRow row in fromOrder.dgvStockDetail.Rows)
            {
                // Convert.ToBoolean treats a null cell as false and accepts the "true"/"false"
                // strings the select buttons write.
                if (!Convert.ToBoolean(row.Cells["isSelect"].Value)) continue;
                intSerialNumber++;
                opdata.SetInsertStockDetail(intCompanyID, this.intOrderID, intSerialNumber, (int)row.Cells["ProductID"].Value,
                    (decimal)row.Cells["UnitPrice"].Value, (decimal)row.Cells["OrderQty"].Value, int.Parse(locationSUC.ID), "", "", strFullName);
                // A failed insert is reported, and the loop goes on with the next ticked row.
                if (opsys.CreateStockDetail(opdata) <= 0)
                    MessageBox.Show("添加商品服务 " + row.Cells["ProductName"].Value.ToString() + " 失败。", "错误提示");
            }
        }

        /// <summary>
        /// After the permission, selection and audit guards, adds a line in one of two ways.
        /// Return, exchange and similar types with a related number copy lines from an existing
        /// order in a picker. All other types pick one product from an Inventory dialog.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改入出库单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一个入出库单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此入出库单已经通过审核，不能修改！", "错误提示：");
                return;
            }

            string strTitle = "";
            int intWarehouseID = 0;
            // locationSUC.ID must parse as an integer or this throws. A value of 0 leaves the
            // Inventory location filter open.
            intWarehouseID = int.Parse(locationSUC.ID);
            // Matches types containing any of these characters, or an outbound "调拨", but only when
            // relationSUC has a number.
            if ((cbType.Text.Trim().IndexOf("退") >= 0
                || cbType.Text.Trim().IndexOf("换") >= 0
                || cbType.Text.Trim().IndexOf("返") >= 0
                || cbType.Text.Trim().IndexOf("完") >= 0
                || cbType.Text.Trim().IndexOf("还") >= 0
                || (cbCategory.Text.Trim() == "出库" && cbType.Text.Trim() == "调拨"))
                && relationSUC.Number.Trim() != "")
            {
                //处理 采购退货、销售退货、采购换货、销售换货、生产换料、产品返工 等
                string Operation = "入库出库";
                // This local shadows the field. The picker is opened on the order in the current
                // grid row, while lblDetailID_Click still inserts into this.intOrderID.
                int intOrderID = (int)dgvStockOrder.CurrentRow.Cells["OrderID"].Value;
                // Opens this same form in selection mode on the current order; the callback
                // (lblDetailID_Click) copies the ticked lines.
                StockOrder stockorder = new StockOrder(new EventHandler(this.lblDetailID_Click), Operation, intOrderID, intWarehouseID);
                stockorder.Text = "选择入出库商品";
                stockorder.ShowDialog(this);
                // The lines are reloaded only when the picker was closed with OK. The location
                // selector stays locked while lines exist, so all lines share one warehouse.
                if (stockorder.boolSelect)
                {
                    LoadStockDetail();
                    if (dgvStockDetail.RowCount > 0) ((Control)locationSUC).Enabled = false; else ((Control)locationSUC).Enabled = true;
                }
                return;
            }
            strTitle = "选择入出库商品";
            // The sales check runs second, so a type containing both words gets the sales title.
            if (cbType.Text.Trim().IndexOf("采购") >= 0)
            {
                strTitle = "选择采购进货商品";
            }
            if (cbType.Text.Trim().IndexOf("销售") >= 0)
            {
                strTitle = "选择销售出货商品";
            }

            // With a warehouse set, the Inventory location filter is fixed to it and disabled.
            Inventory inventory = new Inventory();
            inventory.Mode = "Select";
            inventory.Title = strTitle;
            if (intWarehouseID > 0)
            {
                inventory.sucLocation.Checked = true;
                inventory.sucLocation.ID = intWarehouseID.ToString();
                inventory.sucLocation.FullID = locationSUC.FullID;
                inventory.sucLocation.Text = locationSUC.Text.Trim();
                ((Control)inventory.sucLocation).Enabled = false;
            }
            inventory.ShowDialog(this);
            // Leaving the dialog without a selection disposes it and adds nothing.
            if (!inventory.Selected)
            {
                inventory.Dispose();
                return;
            }
            lblDetailID.Text = inventory.productIDLabel.Text;
            int intProductID = int.Parse(inventory.productIDLabel.Text);
            if (intProductID == 0) return;
            string strProductName = inventory.productSUC.Text;
            decimal decUnitPrice = 0;
            // The purchase price is used for purchase titles; every other title uses the sale
            // price.
            if (strTitle.IndexOf("采购") >= 0) decUnitPrice = inventory.purchasePriceNUC.Value;
            else decUnitPrice = inventory.priceNUC.Value;
            // The quantity is cast to int before becoming a decimal, so 2.7 is taken as 2.
            decimal decOrderQty = (int)inventory.quantityNumericUpDown.Value;

            // Checks the currently loaded lines so the same product is not added twice.
            foreach (DataRow dr in opdv.Table.Rows)
            {
                if ((int)dr["ProductID"] == intProductID)
                {
                    MessageBox.Show("该商品服务 " + strProductName + " 在列表中已经存在。", "错误提示");
                    return;
                }
            }

            // The new line is numbered after the last one, so an order with 4 lines adds serial 5.
            int intSerialNumber = dgvStockDetail.RowCount + 1;

            int intLocationID = 0;
            intLocationID = int.Parse(inventory.locationIDLabel.Text);
            string strCarrierTrackingNumber = "";
            string strComment = "";
            string strAuthor = strFullName;
            opdata.SetInsertStockDetail(intCompanyID, this.intOrderID, intSerialNumber, intProductID, decUnitPrice, decOrderQty,
                intLocationID, strCarrierTrackingNumber, strComment, strAuthor);
            int intRowAffected = opsys.CreateStockDetail(opdata);
            // -2 means the stock location is missing and -3 means the product is already on the
            // order. Any non-positive result also reaches the generic failure message below.
            if (intRowAffected == -2)
            {
                MessageBox.Show("商品服务 " + strProductName + " 库存货位不存在。", "错误提示");
            }
            if (intRowAffected == -3)
            {
                MessageBox.Show("商品服务 " + strProductName + " 在当前库存单中已经存在。", "错误提示");
            }
            if (intRowAffected > 0)
            {
                // Each change appends a "\r\nHH:mm:ss ..." line to the current event's
                // description.
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss")
                    + " 添加 商品服务 " + strProductName + "。";

                //---------------Update Current Working Event-----------------
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }

                MessageBox.Show("添加商品服务 " + strProductName + " 成功！", "成功提示：");
                LoadStockDetail();
                ((Control)locationSUC).Enabled = false;
            }
            else
            {
                MessageBox.Show("添加商品服务 " + strProductName + " 失败！", "错误提示：");
            }
                
            inventory.Dispose();
        }

        /// <summary>
        /// Tracks the entered line in intDetailID and lblDetailID; edit, delete and move act on
        /// that id.
        /// </summary>
        private void dgvStockDetail_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            intDetailID = (int)dgvStockDetail.Rows[e.RowIndex].Cells["DetailID"].Value;
            lblDetailID.Text = dgvStockDetail.Rows[e.RowIndex].Cells["DetailID"].Value.ToString();
        }

        private void dgvStockDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A visible isSelect column means picker mode, where edits are only ticks and are not
            // saved.
            if (dgvStockDetail.Columns["isSelect"].Visible == true) return;

            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            // The 1-based grid position is saved as the line's serial number.
            int intOpRow = dgvStockDetail.CurrentRow.Index + 1;

            decimal decUnitPrice = new decimal(0);
            try
            {
                // A cell value that is not a decimal fails the cast and is reported without
                // saving.
                decUnitPrice = (decimal)dgvStockDetail.CurrentRow.Cells["UnitPrice"].Value;
            }
            catch
            {
                MessageBox.Show(strCategoryKey + "单商品价格格式输入不正确！", "错误提示：");
                return;
            }
            // CancelEdit restores the cell; a price of 0 is allowed, but a quantity must be above
            // 0.
            if (decUnitPrice < 0)
            {
                MessageBox.Show(strCategoryKey + "单商品价格必须大于或等于0。", "错误提示：");
                dgvStockDetail.CancelEdit();
                return;
            }

            decimal decOrderQty = new decimal(0);
            try
            {
                decOrderQty = (decimal)dgvStockDetail.CurrentRow.Cells["OrderQty"].Value; 
            }
            catch
            {
                MessageBox.Show(strCategoryKey + "单商品数量格式输入不正确！", "错误提示：");
                return;
            }
            if (decOrderQty <= 0)
            {
                MessageBox.Show(strCategoryKey + "单商品数量必须大于0。", "错误提示：");
                dgvStockDetail.CancelEdit();
                return;
            }
            // These ToString calls need non-null cell values, or they throw.
            string strCarrierTrackingNumber = dgvStockDetail.CurrentRow.Cells["CarrierTrackingNumber"].Value.ToString();

            string strComment = dgvStockDetail.CurrentRow.Cells["Comment"].Value.ToString();
            string strAuthor = strFullName;
            string strGoodName = dgvStockDetail.CurrentRow.Cells["ProductName"].Value.ToString();

            opdata.SetUpdateStockDetail(intDetailID, intOpRow, decUnitPrice, decOrderQty,
                strCarrierTrackingNumber, strComment, strAuthor);
            // Only the fields passed here are saved, and the event line is appended only on
            // success.
            if (!opsys.UpdateStockDetail(opdata))
                MessageBox.Show("更新" + strCategoryKey + "单商品失败！", "错误提示：");
            else
            {
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss")
                    + " 修改 " + strCategoryKey + "单商品 " + strGoodName + "。";

                //---------------Update Current Working Event-----------------
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                MessageBox.Show("更新" + strCategoryKey + "单商品成功！", "成功提示：");
            }
            // After saving, only the totals are reloaded, and this row's LineTotal is copied from
            // the fresh table row with the edited line's DetailID, so sorting the grid does not
            // matter.
            LoadStockDetail2();
            // Select must find the edited DetailID in the fresh table, otherwise indexing [0]
            // throws.
            dgvStockDetail.CurrentRow.Cells["LineTotal"].Value = (decimal)opdv.Table.Select("DetailID=" + intDetailID)[0]["LineTotal"];
        }

        /// <summary>
        /// Deletes the line in intDetailID after a Yes/No confirmation, then reselects the row at
        /// the same position.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }

            string strGoodName = dgvStockDetail.CurrentRow.Cells["ProductName"].Value.ToString();
            string strMessage = "您真的要删除当前选择的" + strCategoryKey + "单商品 " + strGoodName + " 吗？ 是，将删除；否，将取消此操作。";
            string strTitle = "删除确认";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult Result = MessageBox.Show(this, strMessage, strTitle, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (Result == DialogResult.No)
            {
                return;
            }

            // The row index is saved before reloading so the selection can be restored afterwards.
            intOPRowIndex = dgvStockDetail.CurrentRow.Index;
            opdata.SetDeleteStockDetail(intDetailID);
            if (!opsys.DeleteStockDetail(opdata))
            {
                MessageBox.Show("删除" + strCategoryKey + "单商品 " + strGoodName + " 失败！", "错误提示：");
            }
            else
            {
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss")
                    + " 删除 " + strCategoryKey + "单商品 " + strGoodName + "。";

                //---------------Update Current Working Event-----------------
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                LoadStockDetail();
                MessageBox.Show("删除" + strCategoryKey + "单商品 " + strGoodName + " 成功！", "成功提示：");
                // With no lines left, the location selector is unlocked again.
                if (dgvStockDetail.RowCount > 0) ((Control)locationSUC).Enabled = false; else ((Control)locationSUC).Enabled = true;

                // The index is clamped to the new last row: deleting index 4 of 5 leaves 4 rows
                // and selects index 3. Deleting the only row gives -1 and selects nothing.
                if (intOPRowIndex > dgvStockDetail.Rows.Count - 1) intOPRowIndex--;
                if (intOPRowIndex < 0) return;
                dgvStockDetail.Rows[intOPRowIndex].Selected = true;
                dgvStockDetail.Rows[intOPRowIndex].Cells[2].Selected = true;
                dgvStockDetail.CurrentCell = dgvStockDetail.Rows[intOPRowIndex].Cells["SerialNumber"];
            }
            
        }

        /// <summary>
        /// Moves the current line up one place. Its 0-based index is also the target serial number.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }
            int intSerialNumber = dgvStockDetail.CurrentRow.Index;
            // The first row cannot move up.
            if (intSerialNumber <= 0) return;
            // A line at index 3 (serial 4) is sent to serial 3 and then reselected at index 2.
            opdata.SetMoveStockDetail(intDetailID, intSerialNumber);
            if (!opsys.MoveStockDetail(opdata))
            {
                MessageBox.Show("上移" + strCategoryKey + "单商品服务失败！", "错误提示：");
            }
            else
            {
                LoadStockDetail();
                // Rebinding selects row 0 by default, so that selection is cleared before the
                // moved row is selected.
                dgvStockDetail.Rows[0].Cells[0].Selected = false;
                dgvStockDetail.Rows[0].Selected = false;
                dgvStockDetail.Rows[intSerialNumber - 1].Selected = true;
                dgvStockDetail.Rows[intSerialNumber - 1].Cells[1].Selected = true;
                dgvStockDetail.CurrentCell = dgvStockDetail.Rows[intSerialNumber - 1].Cells["SerialNumber"];
            }        
        }

        /// <summary>
        /// Moves the current line down one place. The last row returns early.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            if (cbAudited.Checked == true)
            {
                MessageBox.Show("此" + strCategoryKey + "单已经通过审核，不能修改！", "错误提示：");
                return;
            }
            if (lblDetailID.Text.Trim() == "")
            {
                MessageBox.Show("请选择一个" + strCategoryKey + "单商品。", "错误提示：");
                return;
            }
            int intSerialNumber = dgvStockDetail.CurrentRow.Index;
            if (intSerialNumber >= dgvStockDetail.RowCount - 1) return;
            // A line at index 1 (serial 2) is sent to serial index + 2 = 3 and reselected at index
            // 2.
            opdata.SetMoveStockDetail(intDetailID, intSerialNumber + 2);
            if (!opsys.MoveStockDetail(opdata))
            {
                MessageBox.Show("下移" + strCategoryKey + "单商品服务失败！", "错误提示：");
            }
            else
            {
                LoadStockDetail();
                dgvStockDetail.Rows[0].Cells[0].Selected = false;
                dgvStockDetail.Rows[0].Selected = false;
                dgvStockDetail.Rows[intSerialNumber + 1].Selected = true;
                dgvStockDetail.Rows[intSerialNumber + 1].Cells[1].Selected = true;
                dgvStockDetail.CurrentCell = dgvStockDetail.Rows[intSerialNumber + 1].Cells["SerialNumber"];
            }        
        }

        /// <summary>
        /// orddata is filled before the check, but boolSelect turns true only when an order is
        /// chosen; callers read boolSelect after ShowDialog.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            orddata.OrderID = intOrderID;
            orddata.OrderNumber = tbOrderNumber.Text.Trim();
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条入出库单。", "错误提示：");
                return;
            }
            boolSelect = true;
            Close();                  
        }

        /// <summary>
        /// Clears the selection so a caller sees boolSelect false and OrderID 0.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            orddata.OrderID = 0;
            orddata.OrderNumber = "";
            boolSelect = false;
            Close();
        }

	    /// <summary>
	    /// The button caption is the toggle state: "全部选择" ticks every row and "清除选择" unticks them.
	    /// The caption flips even when the grid is empty. Cells are given the strings "true" and
	    /// "false".
	    /// </summary>
	    private void btnSelctAll_Click(object sender, EventArgs e)
	    {
		    if(dgvStockDetail.RowCount > 0)
		    {
			    for(int i=0;i<dgvStockDetail.RowCount;i++)
			    {
				    if(btnSelctAll.Text=="全部选择")
				    {
                        dgvStockDetail.Rows[i].Cells["isSelect"].Value = "true";
                    }
				    else
				    {
					    dgvStockDetail.Rows[i].Cells["isSelect"].Value ="false";
				    }
			    }
		    }		
		    if(btnSelctAll.Text=="全部选择")
			    btnSelctAll.Text="清除选择";
		    else
			    btnSelctAll.Text="全部选择";
	    }
	    /// <summary>
	    /// Inverts each row's tick. A value that is null or does not parse as a bool counts as
	    /// unticked and becomes "true".
	    /// </summary>
	    private void btnReverseSelect_Click(object sender, EventArgs e)
	    {
		    if(dgvStockDetail.RowCount > 0)
		    {
			    for(int i=0;i<dgvStockDetail.RowCount;i++)
			    {
				    bool bselect=false;    
				    try
				    {
					    bselect=bool.Parse(dgvStockDetail.Rows[i].Cells["isSelect"].Value.ToString());				
				    }
				    catch
				    {
				    }	
				    if(bselect==true)
					    dgvStockDetail.Rows[i].Cells["isSelect"].Value="false";
				    else
                        dgvStockDetail.Rows[i].Cells["isSelect"].Value = "true";
                    
			    }
		    }		
	    }
    }
}
