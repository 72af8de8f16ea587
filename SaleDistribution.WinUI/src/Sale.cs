using System;
using System.Data;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.ControlLibrary;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    /// <summary>
    /// 批发零售：客户到店购买，当场录入商品、发货并收款。存放位置、销售员和收款人取自选项设置
    /// （ConfigurationFile.ini）。
    /// </summary>
    public class Sale : Form
    {
        Event CurrentEvent;
        int intCompanyID;
        string strUserName;
        string strFullName;
        int intEventID;
        string strEventDescription;
        bool bAllowAdd, bAllowUpdate;
        Authorization auth = new Authorization();
        SaleOrderData orddata = new SaleOrderData();
        SaleOrderSystem ordsys = new SaleOrderSystem();
        SaleDetailData opdata = new SaleDetailData();
        SaleDetailSystem opsys = new SaleDetailSystem();
        DataView opdv = new DataView();
        int intOrderID;
        int intDetailID;
        SaleOrder selectOrder;

        private Label label1, label2, label3, label4, label5, label6, label7, lblSubTotal;
        private TextBox tbOrderNumber, tbSalePrice;
        private ComboBox cbGathering;
        private SelectUserControl customerSUC, locationSUC, salesPersonSUC, payeeSUC;
        private DataGridView dgvSaleDetail;
        private Button btnNew, btnAdd, btnDel, btnSelectOrder, btnCopy, btnSave, btnClose;
        private FlowLayoutPanel headFlowLayoutPanel, buttonFlowLayoutPanel;

        public Sale()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label();
            label5 = new Label(); label6 = new Label(); label7 = new Label(); lblSubTotal = new Label();
            tbOrderNumber = new TextBox(); tbSalePrice = new TextBox(); cbGathering = new ComboBox();
            customerSUC = new SelectUserControl(); locationSUC = new SelectUserControl();
            salesPersonSUC = new SelectUserControl(); payeeSUC = new SelectUserControl();
            dgvSaleDetail = new DataGridView();
            btnNew = new Button(); btnAdd = new Button(); btnDel = new Button(); btnSelectOrder = new Button();
            btnCopy = new Button(); btnSave = new Button(); btnClose = new Button();
            headFlowLayoutPanel = new FlowLayoutPanel(); buttonFlowLayoutPanel = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(dgvSaleDetail)).BeginInit();
            SuspendLayout();

            label1.Text = "单号："; label2.Text = "客户："; label3.Text = "存放位置："; label4.Text = "销售员：";
            label5.Text = "收款人："; label6.Text = "收款方式："; label7.Text = "实收金额：";
            foreach (Label label in new Label[] { label1, label2, label3, label4, label5, label6, label7, lblSubTotal })
            {
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
            }
            tbOrderNumber.Width = 140;
            tbSalePrice.Width = 100;
            cbGathering.Items.AddRange(new object[] { "现金", "支票", "银行转账", "信用卡", "会员卡" });
            cbGathering.Width = 90;
            customerSUC.Mode = "ListDialog"; customerSUC.SelectForm = "Customer(客户)";
            locationSUC.Mode = "ListDialog"; locationSUC.SelectForm = "Category(存放位置)";
            salesPersonSUC.Mode = "ListDialog"; salesPersonSUC.SelectForm = "Employee";
            payeeSUC.Mode = "ListDialog"; payeeSUC.SelectForm = "Employee";
            foreach (SelectUserControl suc in new SelectUserControl[] { customerSUC, locationSUC, salesPersonSUC, payeeSUC })
            {
                suc.Label = "";
                suc.Size = new System.Drawing.Size(220, 23);
            }
            headFlowLayoutPanel.AutoSize = true;
            headFlowLayoutPanel.Dock = DockStyle.Top;
            headFlowLayoutPanel.Controls.AddRange(new Control[] { label1, tbOrderNumber, label2, customerSUC, label3, locationSUC,
                label4, salesPersonSUC, label5, payeeSUC, label6, cbGathering, label7, tbSalePrice, lblSubTotal });

            dgvSaleDetail.AllowUserToAddRows = false;
            dgvSaleDetail.AllowUserToDeleteRows = false;
            dgvSaleDetail.AutoGenerateColumns = false;
            dgvSaleDetail.MultiSelect = false;
            dgvSaleDetail.Dock = DockStyle.Fill;
            string[,] columns = { { "DetailID", "明细ID" }, { "ProductNumber", "商品编码" }, { "ProductName", "商品名称" }, { "Specification", "规格" },
                { "Unit", "单位" }, { "UnitPrice", "价格" }, { "OrderQty", "数量" }, { "Discount", "打折" },
                { "DiscountUnitPrice", "折后单价" }, { "LineTotal", "小计" }, { "LocationName", "存放位置" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = columns[i, 0];
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                column.ReadOnly = column.Name != "OrderQty" && column.Name != "Discount";
                dgvSaleDetail.Columns.Add(column);
            }
            dgvSaleDetail.Columns["DetailID"].Visible = false;
            dgvSaleDetail.RowEnter += new DataGridViewCellEventHandler(dgvSaleDetail_RowEnter);
            dgvSaleDetail.CellEndEdit += new DataGridViewCellEventHandler(dgvSaleDetail_CellEndEdit);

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

            Controls.Add(dgvSaleDetail);
            Controls.Add(headFlowLayoutPanel);
            Controls.Add(buttonFlowLayoutPanel);
            ClientSize = new System.Drawing.Size(900, 560);
            Name = "Sale";
            Text = "批发零售";
            Load += new EventHandler(Sale_Load);
            FormClosing += new FormClosingEventHandler(Sale_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(dgvSaleDetail)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void Sale_Load(object sender, EventArgs e)
        {
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 批发零售 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            // 批发零售使用销售订单的权限
            bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1605);
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1606);
            InitializeOrder();
        }

        /// <summary>
        /// 新单：按选项设置的默认存放位置、销售员和收款人
        /// </summary>
        private void InitializeOrder()
        {
            intOrderID = 0;
            tbOrderNumber.Text = "PL" + DateTime.Now.ToString("yyyyMMddHHmmss");
            customerSUC.Initialize();
            string[] strConfigurations;
            using (Option option = new Option())
                strConfigurations = option.GetConfiguration();
            int intLocationID = 0;
            int.TryParse(strConfigurations[0], out intLocationID);
            locationSUC.Initialize();
            if (intLocationID > 0)
            {
                locationSUC.ID = intLocationID.ToString();
                locationSUC.Text = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Category().GetName(intLocationID);
            }
            DataSet dsEmployee = new DataSet();
            auth.SetLoadEmployee(intCompanyID);
            auth.GetEmployee(ref dsEmployee);
            SetEmployee(salesPersonSUC, dsEmployee, strConfigurations[1]);
            SetEmployee(payeeSUC, dsEmployee, strConfigurations[2]);
            cbGathering.Text = "现金";
            tbSalePrice.Text = "";
            LoadSaleDetail();
        }

        private static void SetEmployee(SelectUserControl suc, DataSet dsEmployee, string strEmployeeID)
        {
            suc.Initialize();
            if (string.IsNullOrEmpty(strEmployeeID) || strEmployeeID == "0" || !dsEmployee.Tables.Contains("EmployeeList")) return;
            foreach (DataRow row in dsEmployee.Tables["EmployeeList"].Select("EmployeeID=" + int.Parse(strEmployeeID)))
            {
                suc.ID = strEmployeeID;
                suc.Text = row["FullName"].ToString();
            }
        }

        private void LoadSaleDetail()
        {
            opdata.SetLoadSaleDetail(intOrderID);
            opdv = opsys.GetSaleDetail(opdata).Tables["SaleDetail"].DefaultView;
            dgvSaleDetail.DataSource = opdv;
            decimal decTotal = 0;
            foreach (DataRow dr in opdv.Table.Rows)
                decTotal += (decimal)dr["LineTotal"];
            lblSubTotal.Text = "合计" + decTotal.ToString("C2") + "元";
            tbSalePrice.Text = decTotal.ToString("N2");
            intDetailID = dgvSaleDetail.CurrentRow == null ? 0 : (int)dgvSaleDetail.CurrentRow.Cells["DetailID"].Value;
            locationSUC.Enabled = opdv.Count == 0;
        }

        /// <summary>
        /// 保存销售单：新单添加，已有的单更新；返回是否成功
        /// </summary>
        private bool SaveOrder()
        {
            decimal decSalePrice = 0;
            if (tbSalePrice.Text.Trim() != "" && !decimal.TryParse(tbSalePrice.Text.Trim(), out decSalePrice))
            {
                MessageBox.Show("实收金额格式输入不正确！", "错误提示：");
                return false;
            }
            // -1 means no location, as SaleOrder saves it.
            int intLocationID = int.Parse(locationSUC.ID) > 0 ? int.Parse(locationSUC.ID) : -1;
            DateTime dtNow = DateTime.Now;
            int intResult;
            if (intOrderID == 0)
            {
                if (!bAllowAdd)
                {
                    MessageBox.Show("您没有权限添加批发零售单！", "错误提示：");
                    return false;
                }
                orddata.SetInsertOrder(intCompanyID, tbOrderNumber.Text.Trim(), 0, int.Parse(customerSUC.ID), "销售出库", intLocationID, dtNow, dtNow, dtNow,
                    0, 0, decSalePrice, cbGathering.Text.Trim(), 0, false, "已发货", "客户上门", 0, 0, 0, 0, int.Parse(salesPersonSUC.ID),
                    0, 0, int.Parse(payeeSUC.ID), "批发零售", "", strFullName);
                intResult = ordsys.CreateOrder(orddata);
                if (intResult > 0) intOrderID = intResult;
            }
            else
            {
                if (!bAllowUpdate)
                {
                    MessageBox.Show("您没有权限修改批发零售单！", "错误提示：");
                    return false;
                }
                orddata.SetUpdateOrder(intOrderID, tbOrderNumber.Text.Trim(), 0, int.Parse(customerSUC.ID), "销售出库", intLocationID, dtNow, dtNow, dtNow,
                    0, 0, decSalePrice, cbGathering.Text.Trim(), 0, false, "已发货", "客户上门", 0, 0, 0, 0, int.Parse(salesPersonSUC.ID),
                    0, 0, int.Parse(payeeSUC.ID), "批发零售", "", strFullName);
                intResult = ordsys.UpdateOrder(orddata);
            }
            if (intResult == -2)
            {
                MessageBox.Show("销售单编号已经存在。", "错误提示：");
                return false;
            }
            if (intResult <= 0)
            {
                MessageBox.Show("保存销售单失败！", "错误提示：");
                return false;
            }
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 保存 批发零售单 " + tbOrderNumber.Text.Trim() + "。";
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
        /// 添加商品：有存放位置时从该位置的库存选择，否则从商品服务选择；价格取商品的价格
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (intOrderID == 0 && !SaveOrder()) return;
            int intLocationID = int.Parse(locationSUC.ID);
            int intProductID;
            decimal decQty;
            string strName;
            if (intLocationID > 0)
            {
                EnterpriseResoursePlanning.StockProduct.WinUI.Inventory inventory = new EnterpriseResoursePlanning.StockProduct.WinUI.Inventory();
                inventory.Mode = "Select";
                inventory.Title = "选择销售商品";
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
                decQty = inventory.quantityNumericUpDown.Value;
                inventory.Dispose();
            }
            else
            {
                EnterpriseResoursePlanning.StockProduct.WinUI.Product product = new EnterpriseResoursePlanning.StockProduct.WinUI.Product();
                product.Mode = "Select";
                product.Title = "选择销售商品";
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
            if (intProductID == 0) return;
            foreach (DataRow drv in opdv.Table.Rows)
            {
                if ((int)drv["ProductID"] == intProductID)
                {
                    MessageBox.Show("该商品服务在列表中已经存在！", "错误提示：");
                    return;
                }
            }
            opdata.SetInsertSaleDetail(intCompanyID, intOrderID, 0, intProductID, decQty, intLocationID, "", "", strFullName);
            int intNewDetailID = opsys.CreateSaleDetail(opdata);
            if (intNewDetailID == -2)
                MessageBox.Show("该商品库存货位不存在！", "错误提示：");
            else if (intNewDetailID <= 0)
                MessageBox.Show("添加商品服务 " + strName + " 失败！", "错误提示：");
            LoadSaleDetail();
        }

        private void dgvSaleDetail_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            intDetailID = (int)dgvSaleDetail.Rows[e.RowIndex].Cells["DetailID"].Value;
        }

        /// <summary>
        /// 修改数量或折扣（0-10，10 为原价）：优惠金额按折扣计算
        /// </summary>
        private void dgvSaleDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvSaleDetail.Rows[e.RowIndex];
            decimal decOrderQty, decDiscount;
            if (!decimal.TryParse(row.Cells["OrderQty"].Value.ToString(), out decOrderQty) || decOrderQty <= 0
                || !decimal.TryParse(row.Cells["Discount"].Value.ToString(), out decDiscount) || decDiscount <= 0 || decDiscount > 10)
            {
                MessageBox.Show("商品数量必须大于0，折扣必须大于0且小于或等于10。", "错误提示：");
                LoadSaleDetail();
                return;
            }
            decimal decUnitPrice = (decimal)row.Cells["UnitPrice"].Value;
            opdata.SetUpdateSaleDetail((int)row.Cells["DetailID"].Value, e.RowIndex + 1, decUnitPrice, decOrderQty, decDiscount,
                decUnitPrice * (1 - decDiscount / 10), "", "", strFullName);
            if (!opsys.UpdateSaleDetail(opdata))
                MessageBox.Show("更新销售商品失败！", "错误提示：");
            LoadSaleDetail();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (intDetailID == 0) return;
            opdata.SetDeleteSaleDetail(intDetailID);
            if (!opsys.DeleteSaleDetail(opdata))
                MessageBox.Show("删除销售商品失败！", "错误提示：");
            LoadSaleDetail();
        }

        /// <summary>
        /// 选择已有的销售订单继续销售
        /// </summary>
        private void btnSelectOrder_Click(object sender, EventArgs e)
        {
            selectOrder = new SaleOrder(new EventHandler(SelectOrder_Click), "销售订单");
            selectOrder.Text = "选择销售订单";
            selectOrder.ShowDialog(this);
            selectOrder.Dispose();
        }

        private void SelectOrder_Click(object sender, EventArgs e)
        {
            if (!selectOrder.boolSelect) return;
            intOrderID = int.Parse(selectOrder.lblOrderID.Text);
            tbOrderNumber.Text = selectOrder.tbOrderNumber.Text.Trim();
            customerSUC.ID = selectOrder.customerSUC.ID;
            customerSUC.Text = selectOrder.customerSUC.Text;
            LoadSaleDetail();
        }

        /// <summary>
        /// 从销售订单勾选商品复制到当前销售单
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (intOrderID == 0 && !SaveOrder()) return;
            SaleOrder planOrder = new SaleOrder(new EventHandler(CopyDetail_Click), "销售订单", intOrderID, int.Parse(locationSUC.ID));
            planOrder.Text = "选择订单商品";
            planOrder.ShowDialog(this);
            planOrder.Dispose();
        }

        private void CopyDetail_Click(object sender, EventArgs e)
        {
            LoadSaleDetail();
        }

        /// <summary>
        /// 结算：保存销售单（实收金额、收款方式等）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveOrder())
                MessageBox.Show("批发零售单 " + tbOrderNumber.Text.Trim() + " 保存成功！", "成功提示：");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Sale_FormClosing(object sender, FormClosingEventArgs e)
        {
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 批发零售 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
        }
    }
}
