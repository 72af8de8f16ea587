/*
 * Lets a store record goods delivered by a supplier on the spot, from selected lines to payment.
 * intOrderID holds the header in use; 0 means it is not saved yet. Adding or copying lines first
 * saves the header through SaveOrder to get an ID. Each line change goes through
 * PurchaseDetailSystem and then calls LoadPurchaseDetail, which rebinds the grid, recomputes the
 * total and overwrites the paid amount with it. The location, purchaser and payer defaults come
 * from Option's configuration. Opening, saving and closing each append a timestamped line to the
 * current event's description.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;
using EnterpriseResoursePlanning.ControlLibrary;

namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    /// <summary>
    /// 门店进货：供应商送货到门店，当场录入商品、收货并付款。存放位置、采购员和付款人取自选项设置
    /// （ConfigurationFile.ini）。
    /// </summary>
    public class Purchase : Form
    {
        Event CurrentEvent;
        int intCompanyID;
        string strUserName;
        string strFullName;
        int intEventID;
        string strEventDescription;
        /// <summary>
        /// Both flags are read once at load and checked by SaveOrder for insert and update
        /// respectively.
        /// </summary>
        bool bAllowAdd, bAllowUpdate;
        Authorization auth = new Authorization();
        PurchaseOrderData orddata = new PurchaseOrderData();
        PurchaseOrderSystem ordsys = new PurchaseOrderSystem();
        PurchaseDetailData opdata = new PurchaseDetailData();
        PurchaseDetailSystem opsys = new PurchaseDetailSystem();
        /// <summary>
        /// Replaced by the view of a freshly loaded table on every LoadPurchaseDetail.
        /// </summary>
        DataView opdv = new DataView();
        /// <summary>
        /// Set by SaveOrder after a successful insert, reset by InitializeOrder and switched by
        /// SelectOrder_Click.
        /// </summary>
        int intOrderID;
        /// <summary>
        /// Tracks the DetailID of the row last entered; 0 when the grid is empty, which makes
        /// Delete a no-op.
        /// </summary>
        int intDetailID;
        /// <summary>
        /// Kept in a field so that SelectOrder_Click, raised from inside the dialog, can read that
        /// dialog's controls.
        /// </summary>
        PurchaseOrder selectOrder;

        private Label label1, label2, label3, label4, label5, label6, label7, lblSubTotal;
        private TextBox tbOrderNumber, tbPurchasePrice;
        private ComboBox cbGathering;
        private SelectUserControl vendorSUC, locationSUC, purchasesPersonSUC, payerSUC;
        private DataGridView dgvPurchaseDetail;
        private Button btnNew, btnAdd, btnDel, btnSelectOrder, btnCopy, btnSave, btnClose;
        private FlowLayoutPanel headFlowLayoutPanel, buttonFlowLayoutPanel;

        public Purchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form in code: header fields in a top flow panel, the line grid filling the
        /// middle and the buttons in a bottom panel. Grid columns are fixed and bound by
        /// DataPropertyName. Only UnitPrice and OrderQty are editable, and those edits feed
        /// CellEndEdit. DetailID is hidden but read by RowEnter and the grid helpers. The grid is
        /// added first, so it is docked last and fills the space the two panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label();
            label5 = new Label(); label6 = new Label(); label7 = new Label(); lblSubTotal = new Label();
            tbOrderNumber = new TextBox(); tbPurchasePrice = new TextBox(); cbGathering = new ComboBox();
            vendorSUC = new SelectUserControl(); locationSUC = new SelectUserControl();
            purchasesPersonSUC = new SelectUserControl(); payerSUC = new SelectUserControl();
            dgvPurchaseDetail = new DataGridView();
            btnNew = new Button(); btnAdd = new Button(); btnDel = new Button(); btnSelectOrder = new Button();
            btnCopy = new Button(); btnSave = new Button(); btnClose = new Button();
            headFlowLayoutPanel = new FlowLayoutPanel(); buttonFlowLayoutPanel = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(dgvPurchaseDetail)).BeginInit();
            SuspendLayout();

            label1.Text = "单号："; label2.Text = "供应商："; label3.Text = "存放位置："; label4.Text = "采购员：";
            label5.Text = "付款人："; label6.Text = "付款方式："; label7.Text = "实付金额：";
            foreach (Label label in new Label[] { label1, label2, label3, label4, label5, label6, label7, lblSubTotal })
            {
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
            }
            tbOrderNumber.Width = 140;
            tbPurchasePrice.Width = 100;
            cbGathering.Items.AddRange(new object[] { "现金", "支票", "银行转账", "信用卡" });
            cbGathering.Width = 90;
            vendorSUC.Mode = "ListDialog"; vendorSUC.SelectForm = "Customer(供应商)";
            locationSUC.Mode = "ListDialog"; locationSUC.SelectForm = "Category(存放位置)";
            purchasesPersonSUC.Mode = "ListDialog"; purchasesPersonSUC.SelectForm = "Employee";
            payerSUC.Mode = "ListDialog"; payerSUC.SelectForm = "Employee";
            foreach (SelectUserControl suc in new SelectUserControl[] { vendorSUC, locationSUC, purchasesPersonSUC, payerSUC })
            {
                suc.Label = "";
                suc.Size = new System.Drawing.Size(220, 23);
            }
            headFlowLayoutPanel.AutoSize = true;
            headFlowLayoutPanel.Dock = DockStyle.Top;
            headFlowLayoutPanel.Controls.AddRange(new Control[] { label1, tbOrderNumber, label2, vendorSUC, label3, locationSUC,
                label4, purchasesPersonSUC, label5, payerSUC, label6, cbGathering, label7, tbPurchasePrice, lblSubTotal });

            dgvPurchaseDetail.AllowUserToAddRows = false;
            dgvPurchaseDetail.AllowUserToDeleteRows = false;
            dgvPurchaseDetail.AutoGenerateColumns = false;
            dgvPurchaseDetail.MultiSelect = false;
            dgvPurchaseDetail.Dock = DockStyle.Fill;
            string[,] columns = { { "DetailID", "明细ID" }, { "ProductNumber", "商品编码" }, { "ProductName", "商品名称" }, { "Specification", "规格" },
                { "Unit", "单位" }, { "UnitPrice", "价格" }, { "OrderQty", "数量" }, { "LineTotal", "小计" }, { "LocationName", "存放位置" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = columns[i, 0];
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                column.ReadOnly = column.Name != "UnitPrice" && column.Name != "OrderQty";
                dgvPurchaseDetail.Columns.Add(column);
            }
            dgvPurchaseDetail.Columns["DetailID"].Visible = false;
            dgvPurchaseDetail.RowEnter += new DataGridViewCellEventHandler(dgvPurchaseDetail_RowEnter);
            dgvPurchaseDetail.CellEndEdit += new DataGridViewCellEventHandler(dgvPurchaseDetail_CellEndEdit);

            btnNew.Text = "新单"; btnAdd.Text = "添加商品"; btnDel.Text = "删除商品"; btnSelectOrder.Text = "选择订单";
            btnCopy.Text = "从订单选择商品"; btnSave.Text = "结算"; btnClose.Text = "关闭";
            btnNew.Click += new EventHandler(btnNew_Click);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
            btnSelectOrder.Click += new EventHandler(btnSelectOrder_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            buttonFlowLayoutPanel.AutoSize = true;
            buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            foreach (Button button in new Button[] { btnNew, btnAdd, btnDel, btnSelectOrder, btnCopy, btnSave, btnClose })
            {
                button.AutoSize = true;
                buttonFlowLayoutPanel.Controls.Add(button);
            }

            Controls.Add(dgvPurchaseDetail);
            Controls.Add(headFlowLayoutPanel);
            Controls.Add(buttonFlowLayoutPanel);
            ClientSize = new System.Drawing.Size(900, 560);
            Name = "Purchase";
            Text = "门店进货";
            Load += new EventHandler(Purchase_Load);
            FormClosing += new FormClosingEventHandler(Purchase_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(dgvPurchaseDetail)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void Purchase_Load(object sender, EventArgs e)
        {
            // CurrentEvent must be set here because every later log call, including the one on
            // closing, goes through it.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 门店进货 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            // 门店进货使用采购订单的权限
            bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1505);
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1506);
            // Starts the form on a fresh, unsaved order.
            InitializeOrder();
        }

        /// <summary>
        /// 新单：按选项设置的默认存放位置、采购员和付款人
        /// </summary>
        private void InitializeOrder()
        {
            // Resetting to 0 makes the next SaveOrder insert a new header instead of updating the
            // previous one.
            intOrderID = 0;
            // The default number is JH followed by the current time down to the second.
            tbOrderNumber.Text = "JH" + DateTime.Now.ToString("yyyyMMddHHmmss");
            vendorSUC.Initialize();
            string[] strConfigurations;
            using (Option option = new Option())
                strConfigurations = option.GetConfiguration();
            int intLocationID = 0;
            // A non-numeric entry leaves 0, which means no default location.
            int.TryParse(strConfigurations[0], out intLocationID);
            locationSUC.Initialize();
            if (intLocationID > 0)
            {
                locationSUC.ID = intLocationID.ToString();
                locationSUC.Text = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Category().GetName(intLocationID);
            }
            DataSet dsEmployee = new DataSet();
            auth.SetLoadEmployee(intCompanyID);
            // The employee list is loaded once per new order and shared by both selectors.
            auth.GetEmployee(ref dsEmployee);
            SetEmployee(purchasesPersonSUC, dsEmployee, strConfigurations[1]);
            SetEmployee(payerSUC, dsEmployee, strConfigurations[2]);
            cbGathering.Text = "现金";
            tbPurchasePrice.Text = "";
            // Rebinding for the reset order ID recomputes the total and replaces the paid amount
            // cleared just above.
            LoadPurchaseDetail();
        }

        private static void SetEmployee(SelectUserControl suc, DataSet dsEmployee, string strEmployeeID)
        {
            suc.Initialize();
            // An empty or "0" ID, or a missing EmployeeList table, leaves the selector empty; a
            // non-numeric ID makes int.Parse throw.
            if (string.IsNullOrEmpty(strEmployeeID) || strEmployeeID == "0" || !dsEmployee.Tables.Contains("EmployeeList")) return;
            // The ID is parsed into the filter as a number. If no employee matches, the selector
            // stays initialized and empty.
            foreach (DataRow row in dsEmployee.Tables["EmployeeList"].Select("EmployeeID=" + int.Parse(strEmployeeID)))
            {
                suc.ID = strEmployeeID;
                suc.Text = row["FullName"].ToString();
            }
        }

        private void LoadPurchaseDetail()
        {
            opdata.SetLoadPurchaseDetail(intOrderID);
            opdv = opsys.GetPurchaseDetail(opdata).Tables["PurchaseDetail"].DefaultView;
            dgvPurchaseDetail.DataSource = opdv;
            decimal decTotal = 0;
            // Sums every row of the underlying table, not the view; e.g. lines of 12.50 and 7.50
            // give a total of 20, shown in the text box as "20.00".
            foreach (DataRow dr in opdv.Table.Rows)
                decTotal += (decimal)dr["LineTotal"];
            lblSubTotal.Text = "合计" + decTotal.ToString("C2") + "元";
            tbPurchasePrice.Text = decTotal.ToString("N2");
            // Picks up the row that binding selected, so Delete works without the user clicking
            // first.
            intDetailID = dgvPurchaseDetail.CurrentRow == null ? 0 : (int)dgvPurchaseDetail.CurrentRow.Cells["DetailID"].Value;
            // Once the order has lines the location is locked, since each line is stored with this
            // location and added lines come from its stock.
            locationSUC.Enabled = opdv.Count == 0;
        }

        /// <summary>
        /// 保存进货单：新单添加，已有的单更新；返回是否成功
        /// </summary>
        private bool SaveOrder()
        {
            int intVendorID = int.Parse(vendorSUC.ID);
            // A vendor ID of 0 means none has been chosen.
            if (intVendorID == 0)
            {
                MessageBox.Show("请选择供应商。", "错误提示：");
                return false;
            }
            decimal decPurchasePrice = 0;
            // An empty paid amount is accepted and saved as 0.
            if (tbPurchasePrice.Text.Trim() != "" && !decimal.TryParse(tbPurchasePrice.Text.Trim(), out decPurchasePrice))
            {
                MessageBox.Show("实付金额格式输入不正确！", "错误提示：");
                return false;
            }
            int intLocationID = int.Parse(locationSUC.ID);
            DateTime dtNow = DateTime.Now;
            int intResult;
            // Whether to insert or update depends only on intOrderID.
            if (intOrderID == 0)
            {
                if (!bAllowAdd)
                {
                    MessageBox.Show("您没有权限添加门店进货单！", "错误提示：");
                    return false;
                }
                // Several header fields are fixed literals or zeros, and all three dates are the
                // same moment. The update call below passes the same list with the order ID in
                // place of the company.
                orddata.SetInsertOrder(intCompanyID, tbOrderNumber.Text.Trim(), 0, intVendorID, "采购入库", intLocationID, dtNow, dtNow, dtNow,
                    0, 0, decPurchasePrice, cbGathering.Text.Trim(), false, "完成", "供应商上门", 0, 0, 0, int.Parse(purchasesPersonSUC.ID),
                    0, int.Parse(payerSUC.ID), "门店进货", "", strFullName);
                intResult = ordsys.CreateOrder(orddata);
                // Only a positive result is taken as the new order's ID; failure codes leave the
                // order unsaved.
                if (intResult > 0) intOrderID = intResult;
            }
            else
            {
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改门店进货单！", "错误提示：");
                    return false;
                }
                orddata.SetUpdateOrder(intOrderID, tbOrderNumber.Text.Trim(), 0, intVendorID, "采购入库", intLocationID, dtNow, dtNow, dtNow,
                    0, 0, decPurchasePrice, cbGathering.Text.Trim(), false, "完成", "供应商上门", 0, 0, 0, int.Parse(purchasesPersonSUC.ID),
                    0, int.Parse(payerSUC.ID), "门店进货", "", strFullName);
                intResult = ordsys.UpdateOrder(orddata);
            }
            // Checked before the general test because -2 also satisfies <= 0.
            if (intResult == -2)
            {
                MessageBox.Show("进货单编号已经存在。", "错误提示：");
                return false;
            }
            // Also covers the 0 returned when the call raised an exception.
            if (intResult <= 0)
            {
                MessageBox.Show("保存进货单失败！", "错误提示：");
                return false;
            }
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 保存 门店进货单 " + tbOrderNumber.Text.Trim() + "。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            return true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitializeOrder();
        }

        /// <summary>
        /// 添加商品：有存放位置时从该位置的库存选择，否则从商品服务选择；收到数量即进货数量
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Lines need an order ID, so an unsaved header is saved first; if that fails nothing
            // is added.
            if (intOrderID == 0 && !SaveOrder()) return;
            int intLocationID = int.Parse(locationSUC.ID);
            int intProductID;
            decimal decUnitPrice = 0, decQty;
            string strName;
            // With a location the product and its purchase price come from that location's stock;
            // without one the product dialog supplies no price, so the line's price stays 0.
            if (intLocationID > 0)
            {
                EnterpriseResoursePlanning.StockProduct.WinUI.Inventory inventory = new EnterpriseResoursePlanning.StockProduct.WinUI.Inventory();
                inventory.Mode = "Select";
                inventory.Title = "选择进货商品";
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
                strName = inventory.productSUC.Text.Trim();
                decUnitPrice = inventory.purchasePriceNUC.Value;
                decQty = inventory.quantityNumericUpDown.Value;
                inventory.Dispose();
            }
            else
            {
                EnterpriseResoursePlanning.StockProduct.WinUI.Product product = new EnterpriseResoursePlanning.StockProduct.WinUI.Product();
                product.Mode = "Select";
                product.Title = "选择进货商品";
                product.ShowDialog(this);
                if (!product.Selected)
                {
                    product.Dispose();
                    return;
                }
                intProductID = int.Parse(product.idLabel.Text);
                strName = product.nameTextBox.Text.Trim();
                decQty = product.quantityNumericUpDown.Value;
                product.Dispose();
            }
            // Product ID 0 means the dialog returned no product.
            if (intProductID == 0) return;
            // Ordered and received quantities are both the chosen quantity and rejected is 0, so
            // the goods count as fully received.
            opdata.SetInsertPurchaseDetail(intCompanyID, intOrderID, 0, intProductID, decUnitPrice, decQty, decQty, 0, intLocationID, "", "", strFullName);
            int intNewDetailID = opsys.CreatePurchaseDetail(opdata);
            // -2 and -3 are tested before <= 0 because both also satisfy it; the grid is reloaded
            // whatever the outcome.
            if (intNewDetailID == -2)
                MessageBox.Show("商品服务 " + strName + " 库存货位不存在。", "错误提示");
            else if (intNewDetailID == -3)
                MessageBox.Show("商品服务 " + strName + " 在当前进货单中已经存在。", "错误提示");
            else if (intNewDetailID <= 0)
                MessageBox.Show("添加商品服务 " + strName + " 失败！", "错误提示：");
            LoadPurchaseDetail();
        }

        private void dgvPurchaseDetail_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps intDetailID in step with the entered row for the Delete button.
            intDetailID = (int)dgvPurchaseDetail.Rows[e.RowIndex].Cells["DetailID"].Value;
        }

        /// <summary>
        /// 修改价格或数量：收到数量随进货数量
        /// </summary>
        private void dgvPurchaseDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvPurchaseDetail.Rows[e.RowIndex];
            decimal decUnitPrice, decOrderQty;
            // Price must be >= 0 and quantity > 0; for example, a quantity of 0 or text that does
            // not parse fails. The reload then discards the edited values.
            if (!decimal.TryParse(row.Cells["UnitPrice"].Value.ToString(), out decUnitPrice) || decUnitPrice < 0
                || !decimal.TryParse(row.Cells["OrderQty"].Value.ToString(), out decOrderQty) || decOrderQty <= 0)
            {
                MessageBox.Show("商品价格必须大于或等于0，数量必须大于0。", "错误提示：");
                LoadPurchaseDetail();
                return;
            }
            // The line's serial number is its grid position plus one, e.g. row index 2 becomes 3,
            // and the received quantity follows the ordered quantity.
            opdata.SetUpdatePurchaseDetail((int)row.Cells["DetailID"].Value, e.RowIndex + 1, decUnitPrice, decOrderQty, decOrderQty, 0, "", "", strFullName);
            if (!opsys.UpdatePurchaseDetail(opdata))
                MessageBox.Show("更新进货商品失败！", "错误提示：");
            LoadPurchaseDetail();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // 0 means there is no current line.
            if (intDetailID == 0) return;
            opdata.SetDeletePurchaseDetail(intDetailID);
            if (!opsys.DeletePurchaseDetail(opdata))
                MessageBox.Show("删除进货商品失败！", "错误提示：");
            LoadPurchaseDetail();
        }

        /// <summary>
        /// 选择已有的采购订单继续进货
        /// </summary>
        private void btnSelectOrder_Click(object sender, EventArgs e)
        {
            // The callback passed in is raised by the dialog. selectOrder is assigned before
            // ShowDialog, so the callback can read it.
            selectOrder = new PurchaseOrder(new EventHandler(SelectOrder_Click), "采购订单");
            selectOrder.Text = "选择采购订单";
            selectOrder.ShowDialog(this);
            selectOrder.Dispose();
        }

        private void SelectOrder_Click(object sender, EventArgs e)
        {
            // When the dialog reports no selection, the form keeps its current order.
            if (!selectOrder.boolSelect) return;
            // Only the order ID, number and vendor are taken over; location, purchaser, payer and
            // payment keep their current values.
            intOrderID = int.Parse(selectOrder.lblOrderID.Text);
            tbOrderNumber.Text = selectOrder.tbOrderNumber.Text.Trim();
            vendorSUC.ID = selectOrder.vendorSUC.ID;
            vendorSUC.Text = selectOrder.vendorSUC.Text;
            LoadPurchaseDetail();
        }

        /// <summary>
        /// 从采购订单勾选商品复制到当前进货单
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // As with adding lines, an unsaved header is saved first to get an order ID.
            if (intOrderID == 0 && !SaveOrder()) return;
            int intLocationID = int.Parse(locationSUC.ID);
            // -1 is passed when no location is set; otherwise the location ID is passed with the
            // current order ID.
            PurchaseOrder planOrder = new PurchaseOrder(new EventHandler(CopyDetail_Click), "采购订单", intOrderID, intLocationID > 0 ? intLocationID : -1);
            planOrder.Text = "选择订单商品";
            planOrder.ShowDialog(this);
            planOrder.Dispose();
        }

        private void CopyDetail_Click(object sender, EventArgs e)
        {
            // The dialog copies the lines itself, so this callback only refreshes the grid and
            // totals.
            LoadPurchaseDetail();
        }

        /// <summary>
        /// 结算：保存进货单（实付金额、付款方式等）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving here also stores the paid amount and payment method currently in the header.
            if (SaveOrder())
                MessageBox.Show("门店进货单 " + tbOrderNumber.Text.Trim() + " 保存成功！", "成功提示：");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Purchase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether through the Close button or the window's own close box.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 门店进货 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
        }
    }
}
