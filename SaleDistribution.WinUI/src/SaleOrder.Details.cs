/*
 * Drives the sale order form's search panel and the editing of one order's detail lines. A filter
 * choice fills the value list and records the column name in strOtherColumnName. The search button
 * joins the checked criteria into strCondition, passes it to LoadOrder, and then LoadSaleDetail
 * reloads the lines of intOrderID and their totals. Lines are added through a product picker, an
 * inventory picker or, for returns that have a parent order, a nested SaleOrder form in selection
 * mode. Add, edit, delete and move go through opdata and opsys, append a timestamped line to event
 * intEventID, and then reload opdv, which every step reads back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;  
using EnterpriseResoursePlanning.SaleDistribution.Common;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
	public partial class SaleOrder :  System.Windows.Forms.Form
	{
		/// <summary>
		/// Index 0 hides the value list and clears strOtherColumnName. Every other index sets the
		/// column the value list filters on, shows and widens the panel to 359 pixels, and refills
		/// the list. Case 0 does not shrink the panel back.
		/// </summary>
		private void cbOtherColumn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cbOtherColumn.SelectedIndex)
			{
				case 0:
					strOtherColumnName = "";

					lblEqual.Visible = false;
					cbOtherColumnValue.Visible = false;
					break;
				case 1:
					//状态
					if(strMethod == "统计查询")
					{
						// Under the "统计查询" method the first filter goes on Category with the two
						// category values, instead of Status with its six.
						strOtherColumnName = "Category";
						lblEqual.Visible = true;
						cbOtherColumnValue.Visible = true;
						panelOtherOption.Size = new Size(359, panelOtherOption.Height);

						// DataSource must be set to null before Items.Clear, because WinForms does
						// not allow the item list of a bound ComboBox to be changed.
						cbOtherColumnValue.DataSource = null;
						cbOtherColumnValue.Items.Clear();

						cbOtherColumnValue.Items.Add("销售出库");
						cbOtherColumnValue.Items.Add("销售退货");
						cbOtherColumnValue.SelectedIndex = 0;
					}
					else
					{
						strOtherColumnName = "Status";
						lblEqual.Visible = true;
						cbOtherColumnValue.Visible = true;
						panelOtherOption.Size = new Size(359, panelOtherOption.Height);

						cbOtherColumnValue.DataSource = null;
						cbOtherColumnValue.Items.Clear();

						cbOtherColumnValue.Items.Add("处理中");
						cbOtherColumnValue.Items.Add("已批准");
						cbOtherColumnValue.Items.Add("预定");
						cbOtherColumnValue.Items.Add("已拒绝");
						cbOtherColumnValue.Items.Add("已发货");
						cbOtherColumnValue.Items.Add("已取消");
						cbOtherColumnValue.SelectedIndex = 0;
					}
					break;
				case 2:
					//来源
					strOtherColumnName = "Source";
					lblEqual.Visible = true;
					cbOtherColumnValue.Visible = true;
					panelOtherOption.Size = new Size(359, panelOtherOption.Height);

					cbOtherColumnValue.DataSource = null;
					cbOtherColumnValue.Items.Clear();

					cbOtherColumnValue.Items.Add("销售人员");
					cbOtherColumnValue.Items.Add("网站在线");
					cbOtherColumnValue.Items.Add("客户上门");
					cbOtherColumnValue.Items.Add("举行活动");
					cbOtherColumnValue.Items.Add("贸易会展");
					cbOtherColumnValue.Items.Add("客户推荐");
					cbOtherColumnValue.Items.Add("朋友介绍");
					cbOtherColumnValue.Items.Add("员工亲友");
					cbOtherColumnValue.Items.Add("其它");
					cbOtherColumnValue.SelectedIndex = 0;
					break;
				case 3:
					//地区
					strOtherColumnName = "TerritoryID";
					lblEqual.Visible = true;
					cbOtherColumnValue.Visible = true;
					panelOtherOption.Size = new Size(359, panelOtherOption.Height);

					cbOtherColumnValue.DataSource = null;
					cbOtherColumnValue.Items.Clear();

					//--取得当前地区
					// Binds to a copy, so a selection here does not move the current row of other
					// bindings on the shared Territory table.
					DataTable dtbTerritory=galvevanDataSet.Tables["Territory"].DefaultView.Table.Copy();
					// With the name as DisplayMember and the ID as ValueMember, the list shows
					// territory names while SelectedValue yields the TerritoryID.
					cbOtherColumnValue.DataSource=dtbTerritory;
					cbOtherColumnValue.DisplayMember="TerritoryName";
					cbOtherColumnValue.ValueMember="TerritoryID";
					// Setting SelectedIndex to 0 on an empty list throws
					// ArgumentOutOfRangeException, so the first item is selected only when the
					// table has rows.
					if(cbOtherColumnValue.Items.Count > 0)
						cbOtherColumnValue.SelectedIndex = 0;
					break;
				case 4:
					//部门
					strOtherColumnName = "DepartmentID";
					lblEqual.Visible = true;
					cbOtherColumnValue.Visible = true;
					panelOtherOption.Size = new Size(359, panelOtherOption.Height);

					cbOtherColumnValue.DataSource = null;
					cbOtherColumnValue.Items.Clear();

					//--取得当前部门
					DepartmentSystem deptsys=new DepartmentSystem();
					// Loads the departments of intCompanyID; the second argument is passed as -1
					// as it stands.
					department.SetLoadDepartment(intCompanyID,-1);
					DataSet dtsDept=new DataSet();
					DataView dtvDept=new DataView();
					dtsDept=deptsys.GetDepartment(department);
					dtvDept = dtsDept.Tables["Department"].DefaultView;

					cbOtherColumnValue.DataSource=dtvDept;
					cbOtherColumnValue.DisplayMember="DepartmentName";
					cbOtherColumnValue.ValueMember="DepartmentID";
					if(cbOtherColumnValue.Items.Count > 0)
						cbOtherColumnValue.SelectedIndex = 0;
					break;
				case 5:
					//销售人员
					strOtherColumnName = "SalesPersonID";
					lblEqual.Visible = true;
					cbOtherColumnValue.Visible = true;
					panelOtherOption.Size = new Size(359, panelOtherOption.Height);

					cbOtherColumnValue.DataSource = null;
					cbOtherColumnValue.Items.Clear();

					//--取得当前员工
					DataSet dtsEmp=new DataSet();
					// The employee list for intCompanyID is filled into dtsEmp through the ref
					// call and read from its EmployeeList table.
					auth.SetLoadEmployee(intCompanyID);
					auth.GetEmployee(ref dtsEmp);

					cbOtherColumnValue.DataSource=dtsEmp.Tables["EmployeeList"].DefaultView;
					cbOtherColumnValue.DisplayMember="FullName";
					cbOtherColumnValue.ValueMember="EmployeeID";
					if(cbOtherColumnValue.Items.Count > 0)
						cbOtherColumnValue.SelectedIndex = 0;
					break;
			}
		}

		private void btnSearch_LocationChanged(object sender, System.EventArgs e)
		{
			// Keeps the splitter 40 pixels below the top of the search button whenever the button
			// moves; a button at Y=120 puts the splitter at 160.
			splitContainer2.SplitterDistance = btnSearch.Location.Y+40;
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Starts from basicCondition on each click, so criteria from an earlier search never
			// build up.
			strCondition = basicCondition;
			// A checked ID criterion with a query replaces the whole condition, basicCondition
			// included, and every other criterion is ignored.
			if(cucID.Checked && cucID.Query != "")
			{
				strCondition = cucID.Query;
			}
			else
			{
				// Each checked criterion that has a query is appended with " and "; for example,
				// basicCondition "A" plus date query "D" gives "A and D".
				if(cucCondition.Checked && cucCondition.Query != "")
					strCondition = strCondition + " and " + cucCondition.Query;
				if(sducDate.Checked && sducDate.Query != "")
					strCondition = strCondition + " and " + sducDate.Query;
				if(sucCategory.Checked && sucCategory.Query != "")
					strCondition = strCondition + " and " + sucCategory.Query;
				if(sucDepartment.Checked)
				{
					// With a department name shown, the match covers the full ID and every
					// descendant under the prefix "FullID."; FullID "1.3" matches "1.3" and
					// "1.3.7" but not "1.30". With no name, it falls back to an exact DepartmentID
					// match.
					if(sucDepartment.Text.Trim() != "")
						strCondition = strCondition + " and (DepartmentFullID='" + EscapeQuotes(sucDepartment.FullID) + "' or DepartmentFullID like '" +
							EscapeQuotes(sucDepartment.FullID) + ".%')";
					else
						strCondition = strCondition + " and DepartmentID=" + sucDepartment.ID;
				}
				if(sucSalesPerson.Checked)
					strCondition = strCondition + " and SalesPersonID=" + sucSalesPerson.ID;
				if(sucCustomer.Checked)
					strCondition = strCondition + " and CustomerID=" + sucCustomer.ID;
				if(sucTerritory.Checked)
				{
					// Territory uses the same full-ID-or-descendant rule as department, with
					// quotes doubled by EscapeQuotes.
					if(sucTerritory.Text.Trim() != "")
						strCondition = strCondition + " and (TerritoryFullID='" + EscapeQuotes(sucTerritory.FullID) + "' or TerritoryFullID like '" +
							EscapeQuotes(sucTerritory.FullID) + ".%')";
					else
						strCondition = strCondition + " and TerritoryID=" + sucTerritory.ID;
				}
				if(sucSearch.Checked && sucSearch.Query != "")
					strCondition = strCondition + " and " + sucSearch.Query;
			}
			// InitializeOrder runs when the search finds nothing. LoadSaleDetail comes after it,
			// because it reads the row count of the order grid to decide whether intOrderID
			// becomes 0.
			LoadOrder(strCondition);
			if(dgvSaleOrder.RowCount == 0)
				InitializeOrder();
			LoadSaleDetail();
			CountLabel.Text=dgvSaleOrder.RowCount.ToString()+" 条记录";
		}

		private static string EscapeQuotes(string strValue)
		{
			// Doubles single quotes for use inside a quoted SQL literal, so "O'Neil" becomes
			// "O''Neil"; null is returned unchanged.
			if(strValue == null)
				return strValue;
			return strValue.Replace("'", "''");
		}

		private void InitializeSaleDetail()
		{
			// Clears the chosen detail line; the delete and move handlers treat an empty
			// lblDetailID as no line chosen.
			intDetailID = 0;
			lblDetailID.Text = "";
			lblSubTotal.Text = "";
		}

		private void LoadSaleDetail()
		{
			// When the order grid is empty, intOrderID is forced to 0, so the detail query does
			// not run for an order that is no longer listed.
			if(dgvSaleOrder.RowCount == 0)
				intOrderID = 0;
			opdata.SetLoadSaleDetail(intOrderID);
			opds=opsys.GetSaleDetail(opdata);
			opdv=opds.Tables["SaleDetail"].DefaultView;
			dgvSaleDetail.DataSource=opdv;

			decimal decTotal;
			decimal decIntegralTotal;
			decTotal = 0;
			//--底线价
			decMinimumTotal = 0;
			decIntegralTotal = 0;
			DataRow dr;
			// Sums over the rows of the whole underlying table, not just the rows visible through
			// the view. Each row must hold non-null decimals in the three total columns, or the
			// cast throws.
			foreach(DataRow drv in opdv.Table.Rows)
			{
				dr=drv;
				decTotal += (decimal)dr["LineTotal"];
				//--底线价
				decMinimumTotal += (decimal)dr["MinimumTotal"];
				decIntegralTotal += (decimal)dr["IntegralTotal"];
			}
			string strCurrencyTotal;
			// The currency format depends on the current culture. In a culture that groups with
			// commas, a total of 1234.5 shows as "1,234.50" in tbSubTotal.
			strCurrencyTotal = decTotal.ToString("C2");
			lblSubTotal.Text="合计"+strCurrencyTotal+"元";
			tbSubTotal.Text=decTotal.ToString("N2");
			string strIntegralTotal;
			strIntegralTotal = decIntegralTotal.ToString("C2");
			tbIntegral.Text=decIntegralTotal.ToString("N2");
		}

		/// <summary>
		/// Same reload and totals as LoadSaleDetail, but it does not rebind dgvSaleDetail. opdv
		/// then points at the fresh table while the grid keeps its old source.
		/// dgvSaleDetail_CellEndEdit relies on this and copies the saved values into the current
		/// row by hand.
		/// </summary>
		private void LoadSaleDetail2()
		{
			if(dgvSaleOrder.RowCount == 0)
				intOrderID = 0;
			opdata.SetLoadSaleDetail(intOrderID);
			opds=opsys.GetSaleDetail(opdata);
			opdv=opds.Tables["SaleDetail"].DefaultView;

			decimal decTotal;
			decimal decIntegralTotal;
			decTotal = 0;
			//--底线价
			decMinimumTotal = 0;
			decIntegralTotal = 0;
			DataRow dr;
			foreach(DataRow drv in opdv.Table.Rows)
			{
				dr=drv;
				decTotal += (decimal)dr["LineTotal"];
				//--底线价
				decMinimumTotal += (decimal)dr["MinimumTotal"];
				decIntegralTotal += (decimal)dr["IntegralTotal"];
			}
			string strCurrencyTotal;
			strCurrencyTotal = decTotal.ToString("C2");
			lblSubTotal.Text="合计"+strCurrencyTotal+"元";
			tbSubTotal.Text=decTotal.ToString("N2");
			string strIntegralTotal;
			strIntegralTotal = decIntegralTotal.ToString();
			tbIntegral.Text=decIntegralTotal.ToString("N2");
		}

		public static EnterpriseResoursePlanning.StockProduct.WinUI.Product  InitializeSelectProduct(string sTitle)
		{
			// Keeps one shared picker in the static selectProduct and builds a new one only after
			// the old one is disposed. The title is set only when the picker is created, so a call
			// with a new title on a live picker keeps the old title.
			if(selectProduct == null || selectProduct.IsDisposed)
			{
				selectProduct = new EnterpriseResoursePlanning.StockProduct.WinUI.Product();
				selectProduct.Mode="Select";
				selectProduct.Title=sTitle;
			}

			return selectProduct;
		}

		private void lblDetailID_Click(object sender, System.EventArgs e)
		{
			// For a return tied to a parent order, this handler only reloads the lines. The nested
			// selection form built in btnAdd_Click receives this method as its callback.
			if (cbCategory.Text == "销售退货" && (lblParentID.Text.Trim()!="" && lblParentID.Text.Trim()!="0"))
			{
				LoadSaleDetail();
				return;
			}

			lblDetailID.Text=selectProduct.idLabel.Text;

			int intProductID;
			// int.Parse throws if the picker label is not numeric; an ID of 0 means nothing was
			// picked.
			intProductID = int.Parse(selectProduct.idLabel.Text);
			if(intProductID==0)
				return;

			//--检查该商品是否已存在列表中
			string strName;
			strName = selectProduct.nameTextBox.Text.Trim();
			decimal decQty;
			decQty = selectProduct.quantityNumericUpDown.Value;
			// Rejects a product already on the order by comparing ProductID against every loaded
			// row, not only the rows visible in the grid.
			foreach(DataRow drv in opdv.Table.Rows)
			{
				if ((int)drv["ProductID"] == intProductID)
				{
					MessageBox.Show("该商品服务在列表中已经存在！","错误提示：");
					return;
				}
			}

			int intLineNumber;
			// The new line goes at the end: with 3 lines it gets number 4.
			intLineNumber = dgvSaleDetail.RowCount+1;

			decimal decTransactionQuantity;
			decTransactionQuantity = 0;
			// Returns carry a positive quantity and sales a negative one, so 5 units sold gives
			// -5.
			if(cbCategory.Text.Trim() == "销售退货")
				decTransactionQuantity=decQty;
			else
				decTransactionQuantity=-1*decQty;

			int intLocationID;
			intLocationID = 0;
			
			string strCarrierTrackingNumber;
			strCarrierTrackingNumber = "";
			
			string strComment;
			strComment = "";

			string strEmployeeName;
			strEmployeeName=strFullName;

			// Lines from the plain picker are inserted with location 0, an empty tracking number
			// and comment, and the current user's full name.
			opdata.SetInsertSaleDetail(intCompanyID,intOrderID,intLineNumber,intProductID,decQty,
				intLocationID,strCarrierTrackingNumber,strComment,strEmployeeName);
			int intiDetailReturnValue;
			intiDetailReturnValue=opsys.CreateSaleDetail(opdata);
			// A result of -2 means the stock location is missing. Because -2 is not positive, that
			// case also shows the general failure message below.
			if(intiDetailReturnValue==-2)
				MessageBox.Show("该商品库存货位不存在！","错误提示：");
			
			if(intiDetailReturnValue>0)
			{
				// Each event entry starts on a new line with the time of day, so repeated adds
				// pile up as separate lines in one event description.
				strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 订单商品 "+strName+"。";

				CurrentEvent.SetUpdateEvent(intEventID,strEventDescription);
				if(!CurrentEvent.UpdateEventByID())
				{
					MessageBox.Show("不能追加事件描述！","错误提示：");
				}

				MessageBox.Show("添加商品服务成功！","成功提示：");
				LoadSaleDetail();
				//--Enabled
				locationSUC.Enabled = false;
			}
			else
			{
				MessageBox.Show("添加商品服务失败！","错误提示：");
			}

			// Disposing the picker makes the next InitializeSelectProduct build a new one. The
			// early returns above skip this, so that picker is reused with its last state.
			selectProduct.Dispose();
			return;
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			//--权限检查
			if(!bAllowUpdate)
			{
				MessageBox.Show("您没有权限修改销售订单！","错误提示：");
				return;
			}
			// Adding needs write rights, a chosen order and an order that has not been audited,
			// checked in that order.
			if(lblOrderID.Text=="")
			{
				MessageBox.Show("请选择一个销售订单。","错误提示：");
				return;
			}
			else if(cbAudited.Checked)
			{
				MessageBox.Show("此销售订单已经通过审核，不能修改！","错误提示：");
				return;
			}

			string strTitle;
			strTitle="";
			string strTitle2;
			strTitle2="";
			int intOPRowIndex2;
			intOPRowIndex2=0;

			// Sales orders, and returns without a parent order, choose products directly. If the
			// location option is not checked, the plain product picker is used; otherwise the
			// inventory picker is used.
			if((cbCategory.Text == "销售出库") || (lblParentID.Text.Trim()=="" || lblParentID.Text.Trim()=="0"))
			{
				if (!locationSUC.Checked)
				{
					if (cbCategory.Text == "销售退货")
					{
						strTitle = "选择销售退货商品";
						strTitle2 = "选择销售退货商品";
					}
					else
					{
						strTitle = "选择销售订单商品";
						strTitle2 = "选择销售订单商品";
					}
					InitializeSelectProduct(strTitle);
					selectProduct.ShowDialog(this);
					if(!selectProduct.Selected)
					{
						selectProduct.Dispose();
						return;
					}
					// Once a product is picked, insertion is handed to lblDetailID_Click, which
					// reads the choice from selectProduct.
					lblDetailID_Click(this,e);
					return;
				}

				//--从库存货位选择商品
				strTitle = "选择销售出库商品";
				strTitle2 = "选择销售出库商品";
				// int.Parse throws if locationSUC.ID is not numeric. A positive ID fixes and locks
				// the inventory picker's location filter to the current location.
				intOPRowIndex2 = int.Parse(locationSUC.ID) ;
				Inventory productExchange=new Inventory();
				productExchange.Mode="Select";
				productExchange.Title=strTitle;
				if(intOPRowIndex2 > 0)
				{
					productExchange.sucLocation.Checked=true;
					productExchange.sucLocation.ID=intOPRowIndex2.ToString();
					productExchange.sucLocation.FullID=locationSUC.FullID;
					productExchange.sucLocation.Text=locationSUC.Text.Trim();
					productExchange.sucLocation.Enabled=false;
				}
				productExchange.ShowDialog(this);
				if(!productExchange.Selected)
				{
					productExchange.Dispose();
					return;
				}
				lblDetailID.Text=productExchange.productIDLabel.Text;

				int intProductID;
				intProductID = int.Parse(productExchange.productIDLabel.Text);
				if(intProductID==0)
					return;

				//--检查该商品是否已存在列表中
				foreach(DataRow drv in opdv.Table.Rows)
				{
					if ((int)drv["ProductID"] == intProductID)
					{
						MessageBox.Show("该商品服务在列表中已经存在！","错误提示：");
						return;
					}
				}
				string strName;
				strName = productExchange.productSUC.Text.Trim();

				int intLineNumber;
				intLineNumber = dgvSaleDetail.RowCount+1;

				decimal decUnitPrice;
				decUnitPrice = productExchange.priceNUC.Value;

				decimal decQuantity;
				decQuantity = productExchange.quantityNumericUpDown.Value;

				int intLocationID;
				intLocationID = 0;
				// Unlike the plain picker path, the line gets the stock location chosen in the
				// inventory picker.
				intLocationID = int.Parse(productExchange.locationIDLabel.Text);

				string strCarrierTrackingNumber;
				strCarrierTrackingNumber = "";

				string strComment;
				strComment = "";

				string strEmployeeName;
				strEmployeeName=strFullName;
				opdata.SetInsertSaleDetail(intCompanyID,intOrderID,intLineNumber,intProductID,decQuantity,
					intLocationID,strCarrierTrackingNumber,strComment,strEmployeeName);
				int intiDetailReturnValue;
				intiDetailReturnValue=opsys.CreateSaleDetail(opdata);
				// As in lblDetailID_Click, -2 means the location is missing and it also leads to
				// the failure message.
				if(intiDetailReturnValue==-2)
					MessageBox.Show("该商品库存货位不存在！","错误提示：");

				if(intiDetailReturnValue>0)
				{
					strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 商品服务 "+strName+"。";

					CurrentEvent.SetUpdateEvent(intEventID,strEventDescription);
					if(!CurrentEvent.UpdateEventByID())
					{
						MessageBox.Show("不能追加事件描述！","错误提示：");
					}

					MessageBox.Show("添加商品服务成功！","成功提示：");
					LoadSaleDetail();
					//--Enabled
					locationSUC.Enabled = false;
				}
				else
				{
					MessageBox.Show("添加商品服务失败！","错误提示：");
				}

				productExchange.Dispose();
				return;
			}

			// The only case left is a return with a parent order. Its lines are chosen from that
			// parent order's details.
			if (cbCategory.Text != "销售退货")
				return;

			//--销售退货（选择销售订单明细）
			string strSelectCategory;
			strSelectCategory = "销售订单";
			int intParentOrderID;
			// Takes the parent order and location from the current order row; a null cell value
			// would make these casts throw.
			intParentOrderID = (int)dgvSaleOrder.CurrentRow.Cells["OrderID"].Value;
			intOPRowIndex2 = (int)dgvSaleOrder.CurrentRow.Cells["LocationID"].Value;
			SaleOrder saleOrderSelect = new SaleOrder(new EventHandler(lblDetailID_Click), strSelectCategory, intParentOrderID, intOPRowIndex2);
			saleOrderSelect.Text = "选择订单商品";
			saleOrderSelect.ShowDialog(this);
			// Lines are reloaded only if the nested form reports a selection. The location picker
			// is then locked or unlocked depending on whether any lines remain.
			if(saleOrderSelect.boolSelect)
			{
				LoadSaleDetail();
				//--Enabled
				if(dgvSaleDetail.RowCount > 0)
				{
					locationSUC.Enabled = false;
				}
				else
				{
					locationSUC.Enabled = true;
				}
			}
		}

		private void dgvSaleDetail_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Caches the entered line's DetailID in intDetailID, which the update, delete and move
			// calls send to the backend.
			intDetailID=(int)dgvSaleDetail.Rows[e.RowIndex].Cells["DetailID"].Value;
			lblDetailID.Text = dgvSaleDetail.Rows[e.RowIndex].Cells["DetailID"].Value.ToString();
		}

		private void dgvSaleDetail_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// While the isSelect column is visible, edits are not saved.
			if(dgvSaleDetail.Columns["isSelect"].Visible)
				return;

			//--权限检查
			if(!bAllowUpdate)
			{
				MessageBox.Show("您没有权限修改销售"+strCategoryKey+"单！","错误提示：");
				return;
			}
			else if(cbAudited.Checked)
			{
				MessageBox.Show("此销售"+strCategoryKey+"单已经通过审核，不能修改！","错误提示：");
				return;
			}
			int intLineNumber;
			// The line number sent with the update is the row's display position plus one.
			intLineNumber=dgvSaleDetail.CurrentRow.Index+1;

			//--校验商品单价金额输入
			decimal decUnitPrice;
			decUnitPrice=0;
			try
			{
				decUnitPrice = (decimal)dgvSaleDetail.CurrentRow.Cells["UnitPrice"].Value;
			}
			catch
			{
				MessageBox.Show(""+strCategoryKey+"单商品单价金额格式输入不正确！","错误提示：");
				return;
			}
			//--校验商品数量输入
			decimal decOrderQty;
			decOrderQty=0;
			try
			{
				decOrderQty = (decimal)dgvSaleDetail.CurrentRow.Cells["OrderQty"].Value;
			}
			catch
			{
				MessageBox.Show(""+strCategoryKey+"单商品数量格式输入不正确！","错误提示：");
				return;
			}

			if(decOrderQty <= 0)
			{
				MessageBox.Show(""+strCategoryKey+"单商品数量必须大于0。","错误提示：");
				dgvSaleDetail.CancelEdit();
				return;
			}
			//--校验折扣输入
			decimal decDiscount;
			decDiscount=0;
			try
			{
				decDiscount = (decimal)dgvSaleDetail.CurrentRow.Cells["Discount"].Value;
			}
			catch
			{
				MessageBox.Show("" + strCategoryKey + "单商品折扣格式输入不正确！", "错误提示：");
				return;
			}

			// The discount is on a 0-to-10 scale and must lie in (0, 10]. For example, 8 means 80
			// percent of the price, and 10 means no discount.
			if(decDiscount <= 0 || decDiscount > 10)
			{
				MessageBox.Show(""+strCategoryKey+"单商品折扣必须大于0且小于或等于10。","错误提示：");
				dgvSaleDetail.CancelEdit();
				return;
			}
			//--校验优惠金额输入
			decimal decUnitPriceDiscount;
			decUnitPriceDiscount=0;
			try
			{
				decUnitPriceDiscount = (decimal)dgvSaleDetail.CurrentRow.Cells["UnitPriceDiscount"].Value;
			}
			catch
			{
				MessageBox.Show("" + strCategoryKey + "单商品优惠金额格式输入不正确！", "错误提示：");
				return;
			}
			
			//--比较数据变化有无
			decimal decValueOld;
			// This reads the old value from the table row with the same DetailID, so sorting the
			// grid does not matter.
			int intEditDetailID=(int)dgvSaleDetail.Rows[e.RowIndex].Cells["DetailID"].Value;
			// The old discount is read from the table row with the same DetailID. Select must find
			// that row, or indexing [0] throws.
			decValueOld=(decimal)opdv.Table.Select("DetailID=" + intEditDetailID)[0]["Discount"];
			if(decDiscount != decValueOld)
			{
				// A changed discount recalculates the amount off the price. Price 200 with
				// discount 8 gives 200*(1-0.8)=40. If the discount did not change, the typed
				// amount is kept.
				decUnitPriceDiscount = decUnitPrice*(1-decDiscount/10);
			}
			// The recalculated or typed amount must not exceed the unit price, so the line cannot
			// go below zero.
			if(decUnitPriceDiscount > decUnitPrice)
			{
				MessageBox.Show("" + strCategoryKey + "单商品优惠金额必须小于或等于价格。", "错误提示：");
				dgvSaleDetail.CancelEdit();
				return;
			}

			string strCarrierTrackingNumber = dgvSaleDetail.CurrentRow.Cells["CarrierTrackingNumber"].Value.ToString();
			string strComment = dgvSaleDetail.CurrentRow.Cells["Comment"].Value.ToString();
			string strEmployeeName = strFullName;
			string strProductName = dgvSaleDetail.CurrentRow.Cells["ProductName"].Value.ToString();
			//--确定交易量
			decimal decTransactionQuantity;
			if(cbCategory.Text.Trim() == "销售退货")
				decTransactionQuantity = decOrderQty;
			else
				decTransactionQuantity = -1*decOrderQty;
			opdata.SetUpdateSaleDetail(intDetailID,intLineNumber,decUnitPrice,decOrderQty,decDiscount,
				decUnitPriceDiscount,strCarrierTrackingNumber,strComment,strEmployeeName);
			if(!opsys.UpdateSaleDetail(opdata))
			{
				MessageBox.Show("更新"+strCategoryKey+"单商品失败！","错误提示：");
			}
			else
			{
				strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 " + strCategoryKey + "单商品 " + strProductName + "。";

				CurrentEvent.SetUpdateEvent(intEventID,strEventDescription);
				if(!CurrentEvent.UpdateEventByID())
				{
					MessageBox.Show("不能追加事件描述！","错误提示：");
				}

				MessageBox.Show("更新"+strCategoryKey+"单商品成功！","成功提示：");
			}
			// The grid is not rebound here, so the edited row keeps its place. Only the computed
			// columns are refreshed from the saved line.
			LoadSaleDetail2();
			// Copies values computed from the saved line into the current row, matched to the
			// reloaded table by DetailID.
			DataRow drSaved=opdv.Table.Select("DetailID=" + intEditDetailID)[0];
			dgvSaleDetail.CurrentRow.Cells["DiscountUnitPrice"].Value=(decimal)drSaved["DiscountUnitPrice"];
			dgvSaleDetail.CurrentRow.Cells["UnitPriceDiscount"].Value=(decimal)drSaved["UnitPriceDiscount"];
			dgvSaleDetail.CurrentRow.Cells["LineTotal"].Value=(decimal)drSaved["LineTotal"];
			dgvSaleDetail.CurrentRow.Cells["IntegralTotal"].Value=(decimal)drSaved["IntegralTotal"];
			return;
		}

		private void btnDel_Click(object sender, System.EventArgs e)
		{
			//--权限检查
			if(!bAllowUpdate)
			{
				MessageBox.Show("您没有权限修改销售"+strCategoryKey+"单！","错误提示：");
				return;
			}
			else if(cbAudited.Checked)
			{
				MessageBox.Show("此销售"+strCategoryKey+"单已经通过审核，不能修改！","错误提示：");
				return;
			}
			// An empty detail label or no current row means no line is chosen.
			if(lblDetailID.Text.Trim()=="" || dgvSaleDetail.CurrentRow == null)
			{
				MessageBox.Show("请选择一个"+strCategoryKey+"单商品。","错误提示：");
				return;
			}
			
			string strProductName;
			strProductName=dgvSaleDetail.CurrentRow.Cells["ProductName"].Value.ToString();
            string strDelete = "您真的要删除当前选择的" + strCategoryKey + "单商品 " + strProductName + " 吗？ 是，将删除；否，将取消此操作。";
			string strDeleteCaption="删除确认";

			MessageBoxButtons btnDelButtons=MessageBoxButtons.YesNo;
			DialogResult drDelButtons;
			drDelButtons=MessageBox.Show(this, strDelete, strDeleteCaption, btnDelButtons,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if(drDelButtons == DialogResult.No)
			{
				return;
			}
			// Remembers the deleted row's position so the row that takes its place can be selected
			// after the reload.
			intOPRowIndex=dgvSaleDetail.CurrentRow.Index;

			opdata.SetDeleteSaleDetail(intDetailID);

			if(!opsys.DeleteSaleDetail(opdata))
			{
				MessageBox.Show("删除"+strCategoryKey+"单商品 "+strProductName+" 失败！","错误提示：");
				return;
			}
			strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + strCategoryKey + "单商品 " + strProductName + "。";

			CurrentEvent.SetUpdateEvent(intEventID,strEventDescription);
			if(!CurrentEvent.UpdateEventByID())
			{
				MessageBox.Show("不能追加事件描述！","错误提示：");
			}

			LoadSaleDetail();
			MessageBox.Show("删除"+strCategoryKey+"单商品 "+strProductName+" 成功！","成功提示：");
			//--Enabled
			if(dgvSaleDetail.RowCount > 0)
			{
				locationSUC.Enabled = false;
			}
			else
			{
				locationSUC.Enabled = true;
			}
			// Deleting the last row steps back one: with rows 0 to 4, deleting 4 leaves 4 rows and
			// selects 3. An emptied grid gives -1 and returns.
			if(intOPRowIndex > dgvSaleDetail.Rows.Count-1)
				intOPRowIndex--;
			if(intOPRowIndex < 0)
				return;

			dgvSaleDetail.Rows[intOPRowIndex].Selected = true;
			// Selects the row and its third cell, then makes SerialNumber the current cell so
			// keyboard focus stays on the same line.
			dgvSaleDetail.Rows[intOPRowIndex].Cells[2].Selected = true;
			dgvSaleDetail.CurrentCell=dgvSaleDetail.Rows[intOPRowIndex].Cells["SerialNumber"];
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			//--权限检查
			if(!bAllowUpdate)
			{
				MessageBox.Show("您没有权限修改销售"+strCategoryKey+"单！","错误提示：");
				return;
			}
			else if(lblOrderID.Text=="")
			{
				MessageBox.Show("请选择一条销售"+strCategoryKey+"单。","错误提示：");
				return;
			}
			else if(cbAudited.Checked)
			{
				MessageBox.Show("此销售"+strCategoryKey+"单已经通过审核，不能修改！","错误提示：");
				return;
			}
			if(lblDetailID.Text.Trim()=="")
			{
				MessageBox.Show("请选择一个"+strCategoryKey+"单商品。","错误提示：");
				return;
			}
			int intLineNumber;
			intLineNumber=dgvSaleDetail.CurrentRow.Index;
			if(intLineNumber<=0)
				return;

			opdata.SetMoveSaleDetail(intDetailID,intLineNumber);
			if(!opsys.MoveSaleDetail(opdata))
			{
				MessageBox.Show("上移销售"+strCategoryKey+"单商品服务失败！","错误提示：");
				return;
			}

			LoadSaleDetail();
			// After the reload, row 0 is selected by default. It is cleared first, and then the
			// moved line is selected one position higher.
			dgvSaleDetail.Rows[0].Cells[0].Selected = false;
			dgvSaleDetail.Rows[0].Selected = false;
			dgvSaleDetail.Rows[intLineNumber-1].Selected = true;
			dgvSaleDetail.Rows[intLineNumber-1].Cells[1].Selected = true;
			dgvSaleDetail.CurrentCell = dgvSaleDetail.Rows[intLineNumber-1].Cells["SerialNumber"];
		}
	}
}
