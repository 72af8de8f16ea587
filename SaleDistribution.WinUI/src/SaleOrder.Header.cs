/*
 * Sets up a sales document form whose behaviour depends on strMethod: sales orders, sales returns,
 * receiving payment, paying refunds, or a read-only statistics query. On load it logs the window
 * opening, then picks the permission flags, the category key, captions and visible controls for
 * the mode. It resets the editor to a blank record and runs a search to fill the order grid.
 * LoadOrder binds the queried order view and writes totals, plus a profit summary in statistics
 * mode. Customer, recommender and parent-order pickers are cached static dialogs that report back
 * through a click handler. Due and ship dates show "no date" through a blank custom format rather
 * than a null value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.WinUI;

using EnterpriseResoursePlanning.FinanceAccount.WinUI;
using Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
	/// <summary>
	/// Summary description for SaleOrder.
	/// </summary>
	public partial class SaleOrder : System.Windows.Forms.Form
	{
        #region Constructors
        /// <summary>
        /// Order matters here: the switch sets strCategoryKey and bAllowAudit before
        /// InitializeOrder runs, because InitializeOrder picks the category from the key and
        /// disables the audit boxes from the flag. The search at the end then fills the grid.
        /// </summary>
        void SaleOrder_Load(object sender, EventArgs e)
        {
            // Company filter fragment, e.g. intCompanyID 3 gives "CompanyID=3".
            basicCondition = "CompanyID=" + intCompanyID.ToString();
             
            #region Update Event Description

            //update event
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strMethod + " 窗口。";
            // Appends a line such as "\r\n14:05:09 打开 销售订单 窗口。" to the current event. If the
            // update fails, only a message is shown and loading carries on.
            CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (! CurrentEvent.UpdateEventByID() )
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }

            #endregion

            locationSUC.checkCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;


            // A strMethod that matches no case changes nothing here, so permissions, captions and
            // visibility keep their earlier or designer values.
            switch (strMethod)
            {
                case "销售订单":
                    // Each editing mode asks for five permission codes, in the order add, update,
                    // delete, audit, print. Each mode uses its own block of codes.
                    this.bAllowAdd = this.auth.CheckIsAllowPopedom(strUserName, 1605);
                    this.bAllowUpdate = this.auth.CheckIsAllowPopedom(strUserName, 1606);
                    this.bAllowDelete = this.auth.CheckIsAllowPopedom(strUserName, 1607);
                    this.bAllowAudit = this.auth.CheckIsAllowPopedom(strUserName, 1608);
                    this.bAllowPrint = this.auth.CheckIsAllowPopedom(strUserName, 1609);

                    // "订" marks the order category. InitializeOrder reads it to choose the
                    // category combo entry, and btnNew_Click puts it into its denial message.
                    strCategoryKey = "订";
                    sucCategory.ValueComboBox.SelectedIndex = 1;
                    sucCategory.Checked = true;
                    this.payeeSUC.Enabled = false;

                    break;
                case "销售退货":
                    this.bAllowAdd = this.auth.CheckIsAllowPopedom(strUserName, 1612);
                    this.bAllowUpdate = this.auth.CheckIsAllowPopedom(strUserName, 1613);
                    this.bAllowDelete = this.auth.CheckIsAllowPopedom(strUserName, 1614);
                    this.bAllowAudit = this.auth.CheckIsAllowPopedom(strUserName, 1615);
                    this.bAllowPrint = this.auth.CheckIsAllowPopedom(strUserName, 1616);

                    // "退" marks the return category, which InitializeOrder maps to combo index 1.
                    strCategoryKey = "退";
                    sucCategory.ValueComboBox.SelectedIndex = 2;
                    sucCategory.Checked = true;
                    // Date filter entries are written as "caption,column" pairs separated by
                    // semicolons. Only the captions change; the columns stay OrderDate, DueDate
                    // and ShipDate.
                    this.sducDate.Items = "退单日期,OrderDate;退款日期,DueDate;收货日期,ShipDate";
                    this.label19.Text = "销售退单列表：";
                    // Only header captions are renamed. The bound column names stay the same, so
                    // the same Order table feeds the grid in every mode.
                    this.dgvSaleOrder.Columns["OrderNumber"].HeaderText = "退单编号";
                    this.dgvSaleOrder.Columns["OrderDate"].HeaderText = "退单日期";
                    this.dgvSaleOrder.Columns["DueDate"].HeaderText = "退款日期";
                    this.dgvSaleOrder.Columns["ShipDate"].HeaderText = "收货日期";
                    this.dgvSaleOrder.Columns["SubTotal"].HeaderText = "退售小计";
                    this.dgvSaleOrder.Columns["TotalDue"].HeaderText = "应退金额";
                    this.dgvSaleOrder.Columns["SalePrice"].HeaderText = "实退金额";
                    this.dgvSaleOrder.Columns["Gathering"].HeaderText = "付款方式";
                    this.dgvSaleOrder.Columns["Integral"].HeaderText = "退分";
                    this.dgvSaleOrder.Columns["OnlineOrderFlag"].HeaderText = "在线退单";
                    this.dgvSaleOrder.Columns["Payee"].HeaderText = "付款人";
                    this.dgvSaleOrder.Columns["ParentOrderNumber"].HeaderText = "订单编号";
                    
                    this.btnNew.Text = "添加退单";
                    this.btnDelete.Text = "删除退单";

                    this.label20.Text = "退单商品列表：";
                    this.label5.Text = "退单编号：";
                    this.label2.Text = "退货客户：";
                    this.cbCategory.Text = "销售退货";
                    this.cbCategory.SelectedIndex = 1;
                    this.label10.Text = "退单日期：";
                    this.label3.Text = "退款日期：";
                    this.label4.Text = "收货日期：";
                    label11.Text = "退售小计：";
                    this.totalDueLabel.Text = "应退金额：";
                    this.salePriceLabel.Text = "实退金额：";
                    this.cbOnlineOrderFlag.Text = "客户在线下的退单";
                    this.gatheringLabel.Text = "付款方式：";
                    this.payeeLabel.Text = "付款人：";
                    
                    this.payeeSUC.Enabled = false;
                    this.label23.Text = "退还积分：";
                    this.label27.Text = "订单编号：";
                    break;
                // Receive-payment mode works on the order category. It presets the search filter
                // to column index 2 and value index 3, and it enables the due and ship date
                // pickers with their clear buttons.
                case "收到货款":
                    this.bAllowAdd = this.auth.CheckIsAllowPopedom(strUserName, 1619);
                    this.bAllowUpdate = this.auth.CheckIsAllowPopedom(strUserName, 1620);
                    this.bAllowDelete = this.auth.CheckIsAllowPopedom(strUserName, 1621);
                    this.bAllowAudit = this.auth.CheckIsAllowPopedom(strUserName, 1622);
                    this.bAllowPrint = this.auth.CheckIsAllowPopedom(strUserName, 1623);

                    strCategoryKey = "订";
                    sucCategory.ValueComboBox.SelectedIndex = 1;
                    sucCategory.Checked = true;
                    this.sucSearch.ColumnComboBox.SelectedIndex = 2;
                    this.sucSearch.ValueComboBox.SelectedIndex = 3;
                    this.sucSearch.Checked = true;
                    this.dtpDueDate.Enabled = true;
                    this.btnClearDueDate.Enabled = true;
                    this.dtpShipDate.Enabled = true;
                    this.btnClearShipDate.Enabled = true;

                    break;
                // Refund-payment mode combines the return captions with the same search preset and
                // date-picker enabling used by the receive-payment mode.
                case "支付退款":
                    this.bAllowAdd = this.auth.CheckIsAllowPopedom(strUserName, 1626);
                    this.bAllowUpdate = this.auth.CheckIsAllowPopedom(strUserName, 1627);
                    this.bAllowDelete = this.auth.CheckIsAllowPopedom(strUserName, 1628);
                    this.bAllowAudit = this.auth.CheckIsAllowPopedom(strUserName, 1629);
                    this.bAllowPrint = this.auth.CheckIsAllowPopedom(strUserName, 1630);

                    strCategoryKey = "退";
                    sucCategory.ValueComboBox.SelectedIndex = 2;
                    sucCategory.Checked = true;
                    this.sucSearch.ColumnComboBox.SelectedIndex = 2;
                    this.sucSearch.ValueComboBox.SelectedIndex = 3;
                    this.sucSearch.Checked = true;

                    this.sducDate.Items = "退单日期,OrderDate;退款日期,DueDate;收货日期,ShipDate";
                    this.label19.Text = "销售退单列表：";
                    this.dgvSaleOrder.Columns["OrderNumber"].HeaderText = "退单编号";
                    this.dgvSaleOrder.Columns["OrderDate"].HeaderText = "退单日期";
                    this.dgvSaleOrder.Columns["DueDate"].HeaderText = "退款日期";
                    this.dgvSaleOrder.Columns["ShipDate"].HeaderText = "收货日期";
                    this.dgvSaleOrder.Columns["SubTotal"].HeaderText = "退售小计";
                    this.dgvSaleOrder.Columns["TotalDue"].HeaderText = "应退金额";
                    this.dgvSaleOrder.Columns["SalePrice"].HeaderText = "实退金额";
                    this.dgvSaleOrder.Columns["Gathering"].HeaderText = "付款方式";
                    this.dgvSaleOrder.Columns["Integral"].HeaderText = "退分";
                    this.dgvSaleOrder.Columns["OnlineOrderFlag"].HeaderText = "在线退单";
                    this.dgvSaleOrder.Columns["Payee"].HeaderText = "付款人";
                    this.dgvSaleOrder.Columns["ParentOrderNumber"].HeaderText = "订单编号";
                    
                    this.btnNew.Text = "添加退单";
                    this.btnDelete.Text = "删除退单";

                    this.label20.Text = "退单商品列表：";
                    this.label5.Text = "退单编号：";
                    this.label2.Text = "退货客户：";
                    this.cbCategory.Text = "销售退货";
                    this.cbCategory.SelectedIndex = 1;
                    this.label10.Text = "退单日期：";
                    this.label3.Text = "退款日期：";
                    this.label4.Text = "收货日期：";
                    this.dtpDueDate.Enabled = true;
                    this.btnClearDueDate.Enabled = true;
                    this.dtpShipDate.Enabled = true;
                    this.btnClearShipDate.Enabled = true;
                    label11.Text = "退售小计：";
                    this.totalDueLabel.Text = "应退金额：";
                    this.salePriceLabel.Text = "实退金额：";
                    this.cbOnlineOrderFlag.Text = "客户在线下的退单";
                    this.gatheringLabel.Text = "付款方式：";
                    this.payeeLabel.Text = "付款人：";
                    this.label23.Text = "退还积分：";
                    this.label27.Text = "订单编号：";
                    break;
                // Statistics mode fixes the condition to shipped, audited and eligible records and
                // hides every editing button. It also shows the cost columns that
                // LoadOrder(string) reads to build its profit summary.
                case "统计查询":
                    cucCondition.Query = "Status='已发货' and Audited='TRUE' and Eligibility='TRUE'";
                    cucCondition.Checked = true;
                    sucCategory.Visible = true;
                    
                    // Removing index 2 shifts later search columns down by one. This is the column
                    // that the payment modes preselect.
                    this.sucSearch.ColumnComboBox.Items.RemoveAt(2);
                    this.btnNew.Visible = false;
                    this.btnDelete.Visible = false;
                    this.ExportButton.Visible = false;
                    this.PrintButton.Visible = false;
                    this.btnSave.Visible = false;
                    this.btnAuditing.Visible = false;
                    this.btnAdd.Visible = false;
                    this.btnDel.Visible = false;
                    this.btnUp.Visible = false;
                    this.btnDown.Visible = false;
                    StatisticsTextBox.Visible = true;
                    this.dgvSaleDetail.ReadOnly = true;
                    MoneyButton.Visible = true;

                    // Category and TotalCost must be present in the bound data, because
                    // LoadOrder(string) reads both cells on every row in this mode.
                    this.dgvSaleOrder.Columns["Category"].Visible = true;
                    this.dgvSaleOrder.Columns["oCostTotal"].Visible = true;
                    this.dgvSaleOrder.Columns["TotalCost"].Visible = true;

                    this.dgvSaleDetail.Columns["MinimumPrice"].Visible = true;
                    this.dgvSaleDetail.Columns["MinimumTotal"].Visible = true;
                    this.dgvSaleDetail.Columns["StandardCost"].Visible = true;
                    this.dgvSaleDetail.Columns["CostTotal"].Visible = true;

                    dgvSaleOrder.Size = new Size(this.dgvSaleOrder.Width, this.splitContainer3.SplitterDistance - 21);
                    dgvSaleDetail.Size = new Size(this.dgvSaleDetail.Width, this.StatisticsTextBox.Location.Y - 27);
                    this.splitContainer3.SplitterDistance = 210;
                    break;
            }

            #region Initialization
            // Resets the editor and detail grid before the first search, using the category and
            // audit permission chosen above.
            this.InitializeOrder();
            this.InitializeSaleDetail();
            this.cbSearchColumn.SelectedIndex = 3;
            this.cbSearchColumn.Text = "指定条件";
            this.CountLabel.Text = "";
            #endregion

            #region Mode
            // The date filter is switched on only for an empty Mode or "Normal". Other modes leave
            // it as it was.
            if (string.IsNullOrEmpty(Mode) || Mode=="Normal")
            {
                this.sducDate.Checked = true;
            }

           
            #endregion
            // Calls the search handler directly so the grid is filled as soon as the form opens.
            this.btnSearch_Click(this, e);
        }

       
        

        #endregion Constructors

        #region private method
        /// <summary>
        /// Puts the editor into a blank new-record state: order ID 0, cleared fields and pickers,
        /// current dates, unchecked audit flags, and the detail grid reloaded for order 0. Both
        /// form load and btnNew_Click call it.
        /// </summary>
        private void InitializeOrder()
        {
            this.intOrderID = 0;

            this.lblOrderID.Text = "";
            this.lblCompanyID.Text = "";
            tabControl1.SelectedIndex = 0;

            this.tbOrderNumber.Text = "";
            // A new record needs an editable order number.
            this.tbOrderNumber.ReadOnly = false;

            this.parentOrderSUC.Initialize();

            this.customerSUC.Initialize();
           
            //分销类别：销售出库（订单），销售退货（退单）
           if( strCategoryKey=="订")
           {
               // Index 0 is outbound sale and index 1 is return. Any key other than "订" is treated
               // as a return.
               this.cbCategory.SelectedIndex = 0;
               this.cbCategory.Text = "销售出库";
           }
           else
           {
               this.cbCategory.SelectedIndex = 1;
               this.cbCategory.Text = "销售退货";
           }

            
            this.locationSUC.Enabled = true;
            this.locationSUC.Checked = false;
            this.locationSUC.Initialize();

            this.dtpOrderDate.Value = System.DateTime.Now;
            // The date control keeps its value as a "yyyy-MM-dd HH:mm:ss" string and starts
            // unchecked.
            this.OrderDateDTUC.Value = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.OrderDateDTUC.Checked = false;
            this.OrderDateDTUC.CheckedCheckBox.Visible = true;

            // Value still holds the current time, but the "''" format renders as empty text. That
            // empty text is what the Enter handlers test to treat the date as unset.
            this.dtpDueDate.Value = System.DateTime.Now;
            dtpDueDate.Format = DateTimePickerFormat.Custom;
            dtpDueDate.CustomFormat = "''";//null for custom formats
            this.dtpShipDate.Value = System.DateTime.Now;
            dtpShipDate.Format = DateTimePickerFormat.Custom;
            dtpShipDate.CustomFormat = "''";//null for custom formats

            this.tbSubTotal.Text = "";
            this.tbTaxAmt.Text = "";
            this.tbFreight.Text = "";
            this.tbTotalDue.Text = "";
            this.tbSalePrice.Text = "";
            this.cbGathering.Text = "";
            this.tbIntegral.Text = "";
            this.cbOnlineOrderFlag.Checked = false;
            this.cbStatus.Text = "";
            this.cbSource.Text = "";
            this.territorySUC.Initialize();
            this.contactSUC.Initialize();
            this.recommendSUC.Initialize();
            this.departmentSUC.Initialize();
            this.salesPersonSUC.Initialize();
            
            this.welcomeSUC.Initialize();
            this.handlerSUC.Initialize();
            this.payeeSUC.Initialize();
            this.tbExplain.Text = "";
            this.tbRemark.Text = "";
            this.cbAudited.Checked = false;
            this.cbEligibility.Checked = false;

            // This only disables the audit and eligibility boxes. When audit is allowed, their
            // Enabled state is left as it is.
            if(!this.bAllowAudit)
            {
                this.cbAudited.Enabled = false;
                this.cbEligibility.Enabled = false;
            }

            this.lblAuditedDate.Text = ""; 
            this.lblAuditor.Text = "";
            this.lblCreatedDate.Text = "";
            this.lblAccessDate.Text = "";
            this.lblModifiedDate.Text = "";
            this.lblCreator.Text = "";
            this.lblMender.Text = "";
            this.lblVisitor.Text = "";
            this.lblDetailID.Text = "";
            
            // Because intOrderID was just set to 0, the detail grid reloads for no order.
            this.LoadSaleDetail();
        }

        /// <summary>
        /// Parameterless overload: queries with the strCondition field and binds the grid, without
        /// computing any totals.
        /// </summary>
        private void LoadOrder()
        {
            this.orddata.SetLoadOrder(intCompanyID, strCondition);
			ds = this.ordsys.GetOrder(orddata);
            dv = ds.Tables["Order"].DefaultView;
            this.dgvSaleOrder.DataSource = dv;
        }

        /// <summary>
        /// The parameter hides the field of the same name, so this query uses only the passed
        /// condition.
        /// </summary>
        private void LoadOrder(string strCondition)
        {
            #region  设置查询语句并数据库查询
            this.orddata.SetLoadOrder(intCompanyID, strCondition);
			ds = this.ordsys.GetOrder(orddata);
            dv = ds.Tables["Order"].DefaultView;
            #endregion

            #region 统计计算
            string strTotal = "";
            decimal decTotal = 0;

            // Outside statistics mode, the method binds the grid, sums SalePrice over the grid
            // rows, shows the total and returns early.
            if (strMethod != "统计查询")
            {
                this.dgvSaleOrder.DataSource = dv;

                foreach (DataGridViewRow Row in this.dgvSaleOrder.Rows)
                {
                    // The cast needs every SalePrice cell to hold a decimal.
                    decTotal += (decimal)Row.Cells["SalePrice"].Value;
                }
                // "C2" uses the current culture's currency symbol with two decimals.
                strTotal = decTotal.ToString("C2");
                
                this.lblSalePriceTotal.Text = "合计" + strTotal + "元";
                return;
            }
            #endregion

            #region 绑定订单数据集中的数据到datagridview中
            // Binding must come before the loop below, because the sums walk the grid rows, not
            // the data table.
            this.dgvSaleOrder.DataSource = dv;
            #endregion          

            #region 统计计算
            decimal decSSalePrice = 0;
            decimal decSRefundSalePrice = 0;
            decimal decSCostTotal = 0;
            decimal decSRefundCostTotal = 0;
            decimal decSProfit = 0;
            decimal decSProfitTotal = 0;
            decimal decSNetProfit = 0;
            decimal decSNetProfitRatio = 0;

            // A row counts as a sale only when Category is exactly "销售出库". Every other category is
            // summed as a refund.
            foreach (DataGridViewRow Row in this.dgvSaleOrder.Rows)
            {
                decTotal += (decimal)Row.Cells["SalePrice"].Value;

                if (Row.Cells["Category"].Value.ToString() == "销售出库")
                {
                    decSSalePrice += (decimal)Row.Cells["SalePrice"].Value;
                    decSCostTotal += (decimal)Row.Cells["TotalCost"].Value;
                }
                else
                {
                    decSRefundSalePrice += (decimal)Row.Cells["SalePrice"].Value;
                    decSRefundCostTotal += (decimal)Row.Cells["TotalCost"].Value;
                }
            }

            strTotal = decTotal.ToString("C2");
            this.lblSalePriceTotal.Text = "合计" + strTotal + "元";
                
            // Example: sales 1000, refunds 200, sales cost 600, refund cost 100 give net sales
            // 800, net cost 500, profit 300, and a ratio of 300 / 800 * 100 = 37.50%.
            decSProfit = decSSalePrice - decSRefundSalePrice;
            decSProfitTotal = decSCostTotal - decSRefundCostTotal;
            decSNetProfit = decSProfit - decSProfitTotal;
                
            // With net sales of zero or less, the ratio stays 0 and no division takes place.
            if (decSProfit > 0)
                decSNetProfitRatio = decSNetProfit / decSProfit * 100;

            string strRSalePrice ;
            string strRRefundSalePrice ;
            string strRCostTotal ;
            string strRRefundCostTotal ;
            string strRProfit ;
            string strRProfitTotal ;
            string strRNetProfit ;
            string strRNetProfitRatio ;

            strRSalePrice  = decSSalePrice.ToString("C2");
            strRRefundSalePrice  = decSRefundSalePrice.ToString("C2");
            strRCostTotal  = decSCostTotal.ToString("C2");
            strRRefundCostTotal  = decSRefundCostTotal.ToString("C2");
            strRProfit  = decSProfit.ToString("C2");
            strRProfitTotal  = decSProfitTotal.ToString("C2");
            strRNetProfit  = decSNetProfit.ToString("C2");
            strRNetProfitRatio  = decSNetProfitRatio.ToString("N2") + "%";

            // Builds a two-line summary: gross figures on the first line, then net sales, net
            // cost, profit and ratio.
            StatisticsTextBox.Text ="销售情况统计：销售金额" + strRSalePrice+
                "元，退货金额" + strRRefundSalePrice +
                "元，销售成本" + strRCostTotal +
                "元，退货成本" + strRRefundCostTotal +
                "元\r\n销售总额" + strRProfit +
                "元，销售成本总额" + strRProfitTotal +
                "元，利润" + strRNetProfit +
                "元，利率" + strRNetProfitRatio + 
                "。";
            #endregion
        }

		#endregion

		#region btnMethod
		/// <summary>
		/// Without add permission it shows a message naming the category, e.g. "您没有权限添加销售订单！", and
		/// leaves the editor as it was. Otherwise it clears the editor for a new record.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{		
			if (!this.bAllowAdd)
			{
                MessageBox.Show("您没有权限添加销售" + this.strCategoryKey + "单！", "错误提示：");
				return;
			}

            InitializeOrder();
		}
		#endregion

		#region customerRadioButton1.CheckedChanged
		/// <summary>
		/// The first radio button selects an individual customer. That choice clears and locks the
		/// contact box, and the other choice unlocks it.
		/// </summary>
		private void customerRadioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(customerRadioButton1.Checked == true)
			{
				cbContact.Text = "";
				cbContact.Enabled = false;
			}
            else
			{
				cbContact.Enabled = true;
			}
		}
		#endregion

		/// <summary>
		/// Lazily creates the individual picker and reuses it until it is disposed. The handler is
		/// used only when a new picker is built, so a live picker keeps its earlier handler.
		/// </summary>
		public static Individual InitializeSelectICustomer(EventHandler e)
		{
			if(selectICustomer == null || selectICustomer.IsDisposed == true)
			{
				selectICustomer = new Individual(e);
			}
			return selectICustomer;
		}

		/// <summary>
		/// Same caching as the individual picker, for corporate customers.
		/// </summary>
		public static Corporation InitializeSelectCCustomer(EventHandler e)
		{
			if(selectCCustomer == null || selectCCustomer.IsDisposed == true)
			{
				selectCCustomer = new Corporation(e);
			}
			return selectCCustomer;
		}

		#region btnSelectCustomer_Click
		/// <summary>
		/// Picks the individual or corporate dialog from the radio button and shows it modally. It
		/// disposes the dialog afterwards so the next click builds a fresh one with this form's
		/// handler.
		/// </summary>
		private void btnSelectCustomer_Click(object sender, System.EventArgs e)
		{
			if(customerRadioButton1.Checked == true)
			{
				InitializeSelectICustomer(new EventHandler(lblCustomerID_Click));
				selectICustomer.ShowDialog(this);
				selectICustomer.Dispose();
			}
			else
			{
				InitializeSelectCCustomer(new EventHandler(lblCustomerID_Click));
				selectCCustomer.ShowDialog(this);
				selectCCustomer.Dispose();
			}
		}
		#endregion

		#region lblCustomerID_Click
		/// <summary>
		/// If the picker reports no selection, nothing changes. Otherwise the picked ID and trimmed
		/// name go into customerSUC and are mirrored to lblCustomerID and tbCustomer.
		/// </summary>
		private void lblCustomerID_Click(object sender, System.EventArgs e)
		{
			// The picker's own OK handler runs first and sets boolSelect.
			if(customerRadioButton1.Checked == true)
			{
				if(!selectICustomer.boolSelect) return;
				customerSUC.ID = selectICustomer.lblCustomerID.Text;
				customerSUC.Text = selectICustomer.tbFullName.Text.Trim();
				selectICustomer.Dispose();
			}
			else
			{
				if(!selectCCustomer.boolSelect) return;
				customerSUC.ID = selectCCustomer.lblCustomerID.Text;
				customerSUC.Text = selectCCustomer.tbCorporationName.Text.Trim();
				selectCCustomer.Dispose();
			}
			lblCustomerID.Text = customerSUC.ID;
			tbCustomer.Text = customerSUC.Text;
		}
		#endregion

		#region btnClearCustomer_Click
		/// <summary>
		/// "0" is the ID written for no customer.
		/// </summary>
		private void btnClearCustomer_Click(object sender, System.EventArgs e)
		{
			lblCustomerID.Text = "0";
			tbCustomer.Text = "";
		}
		#endregion

		#region lblCustomerID_TextChanged
		private void lblCustomerID_TextChanged(object sender, System.EventArgs e)
		{
           
		}
		#endregion

		#region LocationCheckBox_CheckedChanged
		private void LocationCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		#endregion

		#region dtpDueDate_Enter, dtpDueDate_CloseUp, btnClearDueDate_Click
		/// <summary>
		/// A blank display means the date is unset, so entering the control first gives it the
		/// current time.
		/// </summary>
		private void dtpDueDate_Enter(object sender, System.EventArgs e)
		{
            if (dtpDueDate.Text.Trim() == "")
                dtpDueDate.Value = System.DateTime.Now;
           
		}

		/// <summary>
		/// Closing the drop-down restores a full date-time format. This is what makes a picked date
		/// visible and counts it as set.
		/// </summary>
		private void dtpDueDate_CloseUp(object sender, System.EventArgs e)
		{
			dtpDueDate.Format = DateTimePickerFormat.Custom;
			dtpDueDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
		}

		/// <summary>
		/// Clearing changes only the format back to blank. Value keeps its previous date.
		/// </summary>
		private void btnClearDueDate_Click(object sender, System.EventArgs e)
		{
			dtpDueDate.Format = DateTimePickerFormat.Custom;
			dtpDueDate.CustomFormat = "''";//null for custom formats
		}
		#endregion

		#region dtpShipDate_Enter, dtpShipDate_CloseUp, btnClearShipDate_Click
		/// <summary>
		/// Same unset check as the due date: a blank display gets the current time on entry.
		/// </summary>
		private void dtpShipDate_Enter(object sender, System.EventArgs e)
		{
            if (dtpShipDate.Text.Trim() == "") 
                dtpShipDate.Value = System.DateTime.Now;
            
        }

		/// <summary>
		/// Shows the picked ship date in full, marking it as set.
		/// </summary>
		private void dtpShipDate_CloseUp(object sender, System.EventArgs e)
		{
			dtpShipDate.Format = DateTimePickerFormat.Custom;
			dtpShipDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
		}

		/// <summary>
		/// Hides the ship date again. Value itself is not cleared.
		/// </summary>
		private void btnClearShipDate_Click(object sender, System.EventArgs e)
		{
			dtpShipDate.Format = DateTimePickerFormat.Custom;
			dtpShipDate.CustomFormat = "''";//null for custom formats
		}
		#endregion

		#region cbSubTotal_TextChanged
		/// <summary>
		/// Recomputes total due as subtotal + tax + freight, e.g. 100 + 13 + 5.5 = "118.50". The
		/// result overwrites both the total due and sale price boxes.
		/// </summary>
		private void tbSubTotal_TextChanged(object sender, System.EventArgs e)
		{
			decimal decSubTotal = 0;
			if(tbSubTotal.Text.Trim() != "")
				decSubTotal = decimal.Parse(tbSubTotal.Text.Trim());

			decimal decTaxAmt = 0;
			if(tbTaxAmt.Text.Trim() != "")
			{
				// A tax value that cannot be parsed shows a message and counts as 0 in the sum.
				try
				{
					decTaxAmt = decimal.Parse(tbTaxAmt.Text.Trim());
				}
				catch
				{
					MessageBox.Show("税额格式输入不正确！", "错误提示：");
				}
			}
		
			decimal decFreight = 0;
			if(tbFreight.Text.Trim() != "")
			{
				// A freight value that cannot be parsed shows a message and counts as 0 in the
				// sum.
				try
				{
					decFreight = decimal.Parse(tbFreight.Text.Trim());
				}
				catch
				{
					MessageBox.Show("运费格式输入不正确！", "错误提示：");
				}
			}
			
			decimal decTotalDue = decSubTotal + decTaxAmt + decFreight ;
			tbTotalDue.Text = decTotalDue.ToString("N2");
			tbSalePrice.Text = decTotalDue.ToString("N2");
		}
		#endregion

		#region	 btnSelectRecommend_Click
		/// <summary>
		/// Cached individual picker for the recommender. It is kept separately from the customer
		/// picker so the two selections do not share an instance.
		/// </summary>
		public static Individual InitializeSelectIRecommend(EventHandler e)
		{
			if(selectIRecommend == null || selectIRecommend.IsDisposed == true)
			{
				selectIRecommend = new Individual(e);
			}
			return selectIRecommend;
		}

		/// <summary>
		/// Cached corporate picker for the recommender, with the same reuse-until-disposed rule.
		/// </summary>
		public static Corporation InitializeSelectCRecommend(EventHandler e)
		{
			if(selectCRecommend == null || selectCRecommend.IsDisposed == true)
			{
				selectCRecommend = new Corporation(e);
			}
			return selectCRecommend;
		}

		/// <summary>
		/// The recommender radio button decides which picker opens. The dialog is disposed after it
		/// closes so the next use is rebuilt.
		/// </summary>
		private void btnSelectRecommend_Click(object sender, System.EventArgs e)
		{
			if(recommendRadioButton1.Checked == true)
			{
                InitializeSelectIRecommend(new EventHandler(lblRecommendID_Click));
				selectIRecommend.ShowDialog(this);
				selectIRecommend.Dispose();
			}
			else
			{
                InitializeSelectCRecommend(new EventHandler(lblRecommendID_Click));
				selectCRecommend.ShowDialog(this);
				selectCRecommend.Dispose();
			}
          
		}

		/// <summary>
		/// Copies the picked ID and name into recommendSUC and the recommender fields, or does
		/// nothing if the picker reports no selection.
		/// </summary>
		private void lblRecommendID_Click(object sender, System.EventArgs e)
		{
			if(recommendRadioButton1.Checked == true)
			{
				if(!selectIRecommend.boolSelect) return;
				recommendSUC.ID = selectIRecommend.lblCustomerID.Text;
				recommendSUC.Text = selectIRecommend.tbFullName.Text.Trim();
				selectIRecommend.Dispose();
			}
			else
			{
				if(!selectCRecommend.boolSelect) return;
				recommendSUC.ID = selectCRecommend.lblCustomerID.Text;
				recommendSUC.Text = selectCRecommend.tbCorporationName.Text.Trim();
				selectCRecommend.Dispose();
			}
			lblRecommendID.Text = recommendSUC.ID;
			tbRecommend.Text = recommendSUC.Text;
		}
		#endregion

		#region btnClearRecommend_Click
		
		/// <summary>
		/// Clearing the recommender also clears the territory choice.
		/// </summary>
		private void btnClearRecommend_Click(object sender, System.EventArgs e)
		{
			lblRecommendID.Text = "0";
			tbRecommend.Text = "";
			cbTerritory.SelectedIndex = -1;
			cbTerritory.Text = "";
		}
		#endregion

		#region btnSelectParent_Click
		/// <summary>
		/// The parent-order picker is another SaleOrder form, built with a callback and a mode, and
		/// cached until disposed.
		/// </summary>
		public static SaleOrder InitializeSelectOrder(EventHandler e, string sMethod)
		{
			if(selectOrder == null || selectOrder.IsDisposed == true)
			{
                selectOrder = new SaleOrder(e, sMethod);
			}
			return selectOrder;
		}

		/// <summary>
		/// The local strMethod hides the field, so the picker always opens in sales-order mode,
		/// whatever this form's mode is.
		/// </summary>
		private void btnSelectParent_Click(object sender, System.EventArgs e)
		{
			string strMethod = "销售订单";
            
            InitializeSelectOrder(new EventHandler(lblParentID_Click),strMethod);
            selectOrder.Text = "选择销售订单";
            selectOrder.ShowDialog(this);
            selectOrder.Dispose();
		}

		/// <summary>
		/// Reads the picker's current orddata. It rejects picking the order being edited as its own
		/// parent by comparing IDs as strings; otherwise it copies the parent's ID and number.
		/// </summary>
		private void lblParentID_Click(object sender, System.EventArgs e)
		{
            if (selectOrder.orddata.OrderID.ToString() == this.lblOrderID.Text.Trim())
            {
                MessageBox.Show("原始订单不能选择销售订单本身！", "错误提示：");
            }
            else
            {
                lblParentID.Text = selectOrder.orddata.OrderID.ToString();
                tbParentOrderNumber.Text = selectOrder.orddata.OrderNumber.ToString();
            }
		}
		#endregion

		#region btnClearParent_Click
		/// <summary>
		/// "0" is the ID written for no parent order.
		/// </summary>
		private void btnClearParent_Click(object sender, System.EventArgs e)
		{
			lblParentID.Text = "0";
			tbParentOrderNumber.Text = "";
		}
		#endregion
    }
}
