/*
 * Tests the SaleDistribution WinForms screens (SaleOrder in each mode, the Sale entry, Option and
 * SaleProduct) against the database. Tests seed rows through the business facade or the Rows
 * helpers, then open a form on the UI thread through UiTest.Run. They press buttons or call
 * handlers by name and check three things: the strings UiTest.Run collects during the action, the
 * grids, and the stored rows. Rows.Unique gives each test its own order numbers and names, so
 * tests can share the company's data without matching each other's rows. The Option test changes a
 * shared ini file and restores its old text afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Individual = EnterpriseResoursePlanning.CustomerService.WinUI.Individual;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.WinUI;
using SelectUserControl = EnterpriseResoursePlanning.ControlLibrary.SelectUserControl;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// SaleDistribution (part 036): SaleOrder in its modes, the wholesale/retail entry, the option file and the report.
	/// </summary>
	public class SaleTests
	{
		/// <summary>An order of the signed-in company (销售出库 or 销售退货) with one of each product (the product's price).</summary>
		static int Order(string number, string category, params int[] products)
		{
			// Builds the order through SaleOrderSystem.CreateOrder and uses the returned id to
			// attach the detail lines. The category decides which SaleOrder mode lists it: 销售出库
			// shows under 销售订单, and 销售退货 shows under 销售退货.
			SaleOrderData order = new SaleOrderData();
			order.SetInsertOrder(UiTest.CompanyID, number, 0, 0, category, -1, DateTime.Now, DateTime.Now, DateTime.Now,
				0, 0, 0, "现金", 0, false, "已发货", "客户上门", 0, 0, 0, 0, 0, 0, 0, 0, "", "", "测试");
			int id = new SaleOrderSystem().CreateOrder(order);
			foreach (int product in products)
			{
				SaleDetailData line = new SaleDetailData();
				// Adds one detail line per product id passed, each with quantity 1 and linked to
				// the new order id. An empty products array gives an order with no lines.
				line.SetInsertSaleDetail(UiTest.CompanyID, id, 0, product, 1, 0, "", "", "测试");
				new SaleDetailSystem().CreateSaleDetail(line);
			}
			// The id is what a return order points at through parentOrderSUC.
			return id;
		}

		static SaleOrder Open(string title)
		{
			// The title is the mode string, so the same form class lists orders, returns, payments
			// or statistics depending on it.
			SaleOrder form = new SaleOrder(title, 0, 0);
			UiTest.Run(() => form.Show());
			return form;
		}

		static DataGridViewRow Row(DataGridView grid, string column, object value)
		{
			// Equals is called on the cell's boxed value, so value must have the column's type: a
			// string for OrderNumber, an int for ProductID or ID. Returns null when no row
			// matches.
			return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[column].Value.Equals(value));
		}

		static void Enter(DataGridViewRow row)
		{
			// Only a visible cell is used, because DataGridView throws when CurrentCell is set to
			// a cell in a hidden column. Setting CurrentCell makes that row the grid's current
			// row, which the buttons below act on.
			DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			UiTest.Run(() => row.DataGridView.CurrentCell = cell);
		}

		static List<string> Click(Form form, string button)
		{
			// Finds the button by control name, clicks it on the UI thread, and returns the
			// strings gathered during the click.
			return UiTest.Run(() => UiTest.Get<Button>(form, button).PerformClick());
		}

		[Fact]
		public void SaleOrder_EachMode_ListsTheCompanysOrders()
		{
			string number = Rows.Unique("SO"), refund = Rows.Unique("SR");
			Order(number, "销售出库");
			Order(refund, "销售退货");
			// Each mode gets a fresh form that is disposed before the next one opens.
			foreach (string mode in new[] { "销售订单", "销售退货", "收到货款", "支付退款", "统计查询" })
				using (SaleOrder form = Open(mode))
				{
					DataGridView grid = UiTest.Get<DataGridView>(form, "dgvSaleOrder");
					// Every listed row, in every mode, must belong to the signed-in company.
					Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(UiTest.CompanyID.ToString(), r.Cells["CompanyID"].Value.ToString()));
					// Sale-out orders and returns are kept apart: each appears only in its own
					// mode.
					if (mode == "销售订单") Assert.True(Row(grid, "OrderNumber", number) != null && Row(grid, "OrderNumber", refund) == null);
					if (mode == "销售退货") Assert.True(Row(grid, "OrderNumber", refund) != null && Row(grid, "OrderNumber", number) == null);
					if (mode == "统计查询") Assert.StartsWith("销售情况统计：", UiTest.Get<TextBox>(form, "StatisticsTextBox").Text);
				}
		}

		[Fact]
		public void SaleOrder_NewSaveAuditDelete_DuplicateNumberRefused()
		{
			string number = Rows.Unique("SO");
			using (SaleOrder form = Open("销售订单"))
			{
				// btnNew clears the fields so the next save inserts a row.
				Click(form, "btnNew");
				form.tbOrderNumber.Text = number;
				Assert.Contains("添加销售订单成功！", Click(form, "btnSave"));
				DataGridView grid = UiTest.Get<DataGridView>(form, "dgvSaleOrder");
				Assert.NotNull(Row(grid, "OrderNumber", number));

				Click(form, "btnNew");
				form.tbOrderNumber.Text = number;
				// A second save with the same number is refused instead of inserted.
				Assert.Contains("销售订单编号已经存在。", Click(form, "btnSave"));

				// The saved row is made current first, because auditing works on the current row.
				Enter(Row(grid, "OrderNumber", number));
				UiTest.Get<CheckBox>(form, "cbAudited").Checked = true;
				Assert.Contains("审核销售订单成功！", Click(form, "btnAuditing"));
				Assert.Equal(1, Convert.ToInt32(Rows.Scalar("SELECT Audited FROM SaleOrder WHERE OrderNumber = @p0", number)));

				Enter(Row(grid, "OrderNumber", number));
				Assert.Contains("删除销售订单 " + number + " 成功！", Click(form, "btnDelete"));
				// Scalar yields null once no row matches, which shows the delete reached the
				// table.
				Assert.Null(Rows.Scalar("SELECT OrderID FROM SaleOrder WHERE OrderNumber = @p0", number));
			}
		}

		[Fact]
		public void SaleOrder_AuditBelowTheFirstRow_ReselectsTheOrderAndLogsTheEvent()
		{
			string number = Rows.Unique("SO");
			// A second order is seeded so the audited one is not alone in the grid.
			Order(Rows.Unique("SO"), "销售出库");
			Order(number, "销售出库");
			using (SaleOrder form = Open("销售订单"))
			{
				DataGridView grid = UiTest.Get<DataGridView>(form, "dgvSaleOrder");
				int index = Row(grid, "OrderNumber", number).Index;
				Enter(grid.Rows[index]);
				UiTest.Get<CheckBox>(form, "cbAudited").Checked = true;
				Assert.Contains("审核销售订单成功！", Click(form, "btnAuditing"));
				// After the audit reloads the list, the current row must still be the audited
				// order, not the first row.
				Assert.Equal(number, grid.CurrentRow.Cells["OrderNumber"].Value);
				// The event just logged is read back by its id and must describe the audit of this
				// order.
				Assert.Contains(" 审核 销售订单 " + number + "。", (string)Rows.Scalar("SELECT Description FROM Event WHERE EventID = @p0",
					IntegrateControl.WinUI.Method.Common.currentEvent.GetEventID()));
			}
		}

		[Fact]
		public void SaleOrder_NewWithAnEmptyNumber_ReportedAsFailed_NothingSaved()
		{
			// Counts this company's orders with an empty number, so that rows written by earlier
			// runs do not upset the check.
			string count = "SELECT COUNT(*) FROM SaleOrder WHERE CompanyID = @p0 AND OrderNumber = ''";
			object before = Rows.Scalar(count, UiTest.CompanyID);
			using (SaleOrder form = Open("销售订单"))
			{
				Click(form, "btnNew");
				form.tbOrderNumber.Text = "";
				Assert.Contains("添加销售订单失败！", Click(form, "btnSave"));
			}
			// An unchanged count shows the failed save wrote nothing.
			Assert.Equal(before, Rows.Scalar(count, UiTest.CompanyID));
		}

		[Fact]
		public void SaleOrder_Lines_AddEditMoveDelete_Export()
		{
			string number = Rows.Unique("SO"), name = Rows.Unique("己");
			// The second argument is the product's price: 4 for the first product and 1 for the
			// second.
			int first = Rows.Product(name, 4), second = Rows.Product(Rows.Unique("庚"), 1);
			Order(number, "销售出库", first);
			string folder = Path.Combine(Path.GetTempPath(), Rows.Unique("export"));
			Directory.CreateDirectory(folder);
			using (SaleOrder form = Open("销售订单"))
			{
				Enter(Row(UiTest.Get<DataGridView>(form, "dgvSaleOrder"), "OrderNumber", number));
				DataGridView lines = UiTest.Get<DataGridView>(form, "dgvSaleDetail");
				// Rows.Picking handles the product picker that btnAdd opens and chooses the second
				// product with quantity 1.
				Assert.Contains("添加商品服务成功！", Rows.Picking("Product", Rows.Choose(second, "庚", 1), () => UiTest.Get<Button>(form, "btnAdd").PerformClick()));
				Assert.Equal(2, lines.RowCount);
				// Picking the same product again is refused, and the line count stays at 2.
				Assert.Contains("该商品服务在列表中已经存在！", Rows.Picking("Product", Rows.Choose(second, "庚", 1), () => UiTest.Get<Button>(form, "btnAdd").PerformClick()));

				// 3 of the first at its price 4.00 -> 12.00; then 8 (八折) -> 9.60
				Enter(lines.Rows[0]);
				lines.Rows[0].Cells["OrderQty"].Value = 3m;
				// Setting a cell's Value in code does not raise CellEndEdit, so the handler is
				// called directly to recalculate and store the line.
				Assert.Contains("更新订单商品成功！", UiTest.Run(() => UiTest.Call(form, "dgvSaleDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(lines.Columns["OrderQty"].Index, 0))));
				Assert.Equal(12m, lines.Rows[0].Cells["LineTotal"].Value);
				Assert.Equal(12m, Convert.ToDecimal(Rows.Scalar("SELECT LineTotal FROM SaleDetail WHERE ProductID = @p0", first)));

				lines.Rows[0].Cells["Discount"].Value = 8m;
				UiTest.Run(() => UiTest.Call(form, "dgvSaleDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(lines.Columns["Discount"].Index, 0)));
				// The discount is in tenths: 12.00 × 8 / 10 = 9.60.
				Assert.Equal(9.6m, lines.Rows[0].Cells["LineTotal"].Value);

				// exported: the lines shown, into a copy of SaleProduct.xls
				Rows.Exporting(form, folder, () => UiTest.Call(form, "ExportButton_Click", form, EventArgs.Empty));
				string file = Directory.GetFiles(folder)[0];
				// The sheet layout keeps the row count at row 2, column 3, and the first line at
				// row 4, where column 6 is the name and column 11 the total (four decimals).
				Assert.Equal("行数：2", Rows.Cell(file, 2, 3));
				Assert.Equal(name, Rows.Cell(file, 4, 6));
				Assert.Equal("9.6000", Rows.Cell(file, 4, 11));

				// The current row is still row 0, so moving it down brings the second product to
				// the top.
				Click(form, "btnDown");
				Assert.Equal(second, (int)lines.Rows[0].Cells["ProductID"].Value);
				Enter(lines.Rows[1]);
				Click(form, "btnUp");
				Assert.Equal(first, (int)lines.Rows[0].Cells["ProductID"].Value);

				Enter(lines.Rows[1]);
				// Row 1 holds the second product again after the move back, so that line is
				// deleted from the grid and the table.
				Click(form, "btnDel");
				Assert.Equal(1, lines.RowCount);
				Assert.Equal(0, Convert.ToInt32(Rows.Scalar("SELECT COUNT(*) FROM SaleDetail WHERE ProductID = @p0", second)));
			}
			// Removes the temporary export folder and its file.
			Directory.Delete(folder, true);
		}

		[Fact]
		public void SaleOrder_PickedCustomer_ComesBackThroughTheIndividualCallback()
		{
			string name = Rows.Unique("客");
			int customer = Rows.Customer(name, "个人");
			using (SaleOrder other = Open("销售订单"))
			using (SaleOrder form = Open("销售订单"))
			{
				// the picker cancelled in another open order form is not the one this form gets
				Rows.Picking("Individual", f => f.Close(), () => UiTest.Get<Button>(other, "btnSelectCustomer").PerformClick());
				Individual picker = null;
				Rows.Picking("Individual", delegate(Form f)
				{
					picker = (Individual)f;
					Enter(Row(UiTest.Get<DataGridView>(f, "dataDataGridView"), "ID", customer));
					// The 确定 button is found by its text through a recursive search, because it
					// can sit inside nested containers.
					AllButtons(f).First(b => b.Text == "确定").PerformClick();
				}, () => UiTest.Get<Button>(form, "btnSelectCustomer").PerformClick());
				Assert.Equal(customer.ToString(), UiTest.Get<SelectUserControl>(form, "customerSUC").ID);
				Assert.Equal(name, UiTest.Get<SelectUserControl>(form, "customerSUC").Text);
				// The picker is disposed once its choice has been passed back.
				Assert.True(picker.IsDisposed);
			}
		}

		[Fact]
		public void SaleOrder_CustomerFromThePicker_Saves_RecommenderItselfRefused()
		{
			string number = Rows.Unique("SO");
			int customer = Rows.Customer(Rows.Unique("客"), "个人"), other = Rows.Customer(Rows.Unique("客"), "个人");
			using (SaleOrder form = Open("销售订单"))
			{
				SelectUserControl customerSUC = UiTest.Get<SelectUserControl>(form, "customerSUC"), recommendSUC = UiTest.Get<SelectUserControl>(form, "recommendSUC");
				Click(form, "btnNew");
				form.tbOrderNumber.Text = number;
				// Setting the SelectUserControl ID directly stands in for a choice made in the
				// picker.
				customerSUC.ID = customer.ToString();
				recommendSUC.ID = other.ToString();
				Assert.Contains("添加销售订单成功！", Click(form, "btnSave"));
				Assert.Equal(customer, Convert.ToInt32(Rows.Scalar("SELECT CustomerID FROM SaleOrder WHERE OrderNumber = @p0", number)));

				Click(form, "btnNew");
				form.tbOrderNumber.Text = Rows.Unique("SO");
				customerSUC.ID = recommendSUC.ID = customer.ToString();
				// Saving with the same customer as both buyer and recommender is refused.
				Assert.Contains("当前订单客户与推荐客户不能是是同一客户！", Click(form, "btnSave"));
			}
		}

		[Fact]
		public void SaleOrder_ReturnWithASourceOrder_AddsTheTickedLinesOfThatOrder()
		{
			string number = Rows.Unique("SO"), refund = Rows.Unique("SR");
			int first = Rows.Product(Rows.Unique("癸"), 1), second = Rows.Product(Rows.Unique("癸"), 1);
			int source = Order(number, "销售出库", first, second);
			using (SaleOrder form = Open("销售退货"))
			{
				Click(form, "btnNew");
				form.tbOrderNumber.Text = refund;
				// The return points at the source order by the id Order returned.
				UiTest.Get<SelectUserControl>(form, "parentOrderSUC").ID = source.ToString();
				Assert.Contains("添加销售退单成功！", Click(form, "btnSave"));
				Enter(Row(UiTest.Get<DataGridView>(form, "dgvSaleOrder"), "OrderNumber", refund));
				// the order picker (a second SaleOrder): the source order's lines, the first ticked, 确定;
				// a product picker, opened instead, is closed
				Rows.Picking("Product", f => f.Close(), () => Rows.Picking("SaleOrder", delegate(Form f)
				{
					// The form under test is itself a SaleOrder, so it is skipped and only the
					// picker opened from it is worked.
					if (f == form) return;
					Enter(Row(UiTest.Get<DataGridView>(f, "dgvSaleOrder"), "OrderNumber", number));
					DataGridView picked = UiTest.Get<DataGridView>(f, "dgvSaleDetail");
					// Only the first product is ticked, so only that line of the source order
					// should be copied.
					Row(picked, "ProductID", first).Cells["isSelect"].Value = "true";
					UiTest.Get<Button>(f, "OKButton2").PerformClick();
				}, () => UiTest.Get<Button>(form, "btnAdd").PerformClick()));
				DataGridView lines = UiTest.Get<DataGridView>(form, "dgvSaleDetail");
				Assert.Equal(1, lines.RowCount);
				Assert.Equal(first, (int)lines.Rows[0].Cells["ProductID"].Value);

				// the older 选择 beside 原始单号: its picker's 确定 comes back with the order
				Rows.Picking("SaleOrder", delegate(Form f)
				{
					if (f == form) return;
					Enter(Row(UiTest.Get<DataGridView>(f, "dgvSaleOrder"), "OrderNumber", number));
					UiTest.Get<Button>(f, "OKButton").PerformClick();
				}, () => UiTest.Get<Button>(form, "btnSelectParent").PerformClick());
				Assert.Equal(number, UiTest.Get<TextBox>(form, "tbParentOrderNumber").Text);
				// The form keeps the picker in its selectOrder field, and that picker must be
				// disposed after 确定.
				Assert.True(UiTest.Get<SaleOrder>(form, "selectOrder").IsDisposed);
			}
		}

		/// <summary>
		/// Walks the control tree depth-first and yields every Button at any depth.
		/// </summary>
		static IEnumerable<Button> AllButtons(Control control)
		{
			foreach (Control child in control.Controls)
			{
				if (child is Button) yield return (Button)child;
				foreach (Button button in AllButtons(child)) yield return button;
			}
		}

		[Fact]
		public void Sale_Entry_DiscountChangesTheLine_SettlesAndShowsInSaleOrder()
		{
			string name = Rows.Unique("辛"), number = Rows.Unique("PL");
			int product = Rows.Product(name, 10);
			using (Sale form = new Sale())
			{
				UiTest.Run(() => form.Show());
				UiTest.Get<TextBox>(form, "tbOrderNumber").Text = number;
				// 3 at price 10 gives 30.00 before any discount.
				Rows.Picking("Product", Rows.Choose(product, name, 3), () => UiTest.Get<Button>(form, "btnAdd").PerformClick());
				DataGridView lines = UiTest.Get<DataGridView>(form, "dgvSaleDetail");
				Assert.Equal(30m, lines.Rows[0].Cells["LineTotal"].Value);

				// 8 (八折): 3 at 8.00 -> 24.00, the amount to receive follows

				lines.Rows[0].Cells["Discount"].Value = 8m;
				UiTest.Run(() => UiTest.Call(form, "dgvSaleDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(lines.Columns["Discount"].Index, 0)));
				Assert.Equal(24m, lines.Rows[0].Cells["LineTotal"].Value);
				// The amount to receive is shown with two decimals and follows the discounted line
				// total.
				Assert.Equal("24.00", UiTest.Get<TextBox>(form, "tbSalePrice").Text);

				// a discount over 10 is refused
				lines.Rows[0].Cells["Discount"].Value = 11m;
				Assert.Contains("商品数量必须大于0，折扣必须大于0且小于或等于10。", UiTest.Run(() => UiTest.Call(form, "dgvSaleDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(lines.Columns["Discount"].Index, 0))));

				Assert.Contains("批发零售单 " + number + " 保存成功！", Click(form, "btnSave"));
				// The saved order stores the discounted 24.00 as SalePrice.
				Assert.Equal(24m, Convert.ToDecimal(Rows.Scalar("SELECT SalePrice FROM SaleOrder WHERE OrderNumber = @p0", number)));

				// a new entry at a location where the product has no inventory: the line is refused (-2)
				Click(form, "btnNew");
				UiTest.Get<TextBox>(form, "tbOrderNumber").Text = Rows.Unique("PL");
				// A brand-new location is chosen, so no inventory exists there for the product.
				UiTest.Get<SelectUserControl>(form, "locationSUC").ID = Rows.Location(Rows.Unique("库"), 0).ToString();
				Assert.Contains("该商品库存货位不存在！", Rows.Picking("Inventory", Rows.Choose(product, name, 1), () => UiTest.Get<Button>(form, "btnAdd").PerformClick()));
				Assert.Equal(0, lines.RowCount);
			}
			// A saved wholesale/retail entry is listed as an ordinary sale order.
			using (SaleOrder orders = Open("销售订单"))
				Assert.NotNull(Row(UiTest.Get<DataGridView>(orders, "dgvSaleOrder"), "OrderNumber", number));
		}

		[Fact]
		public void Option_SavesTheFile_SaleTakesTheDefaultLocation()
		{
			// The path is relative to the working directory. Its text is kept so the finally block
			// restores it even when an assert fails.
			string file = Path.Combine("SaleDistribution", "ConfigurationFile.ini"), kept = File.ReadAllText(file);
			try
			{
				string location = Rows.Location(Rows.Unique("库"), 0).ToString();
				using (Option option = new Option())
				{
					UiTest.Run(() => option.Show());
					UiTest.Get<SelectUserControl>(option, "locationSUC").ID = location;
					// Calling the OK handler directly writes the chosen location into the ini
					// file.
					UiTest.Run(() => UiTest.Call(option, "OKButton_Click", option, EventArgs.Empty));
				}
				// The file stores the ID in quotes after LocationID=.
				Assert.Contains("LocationID=\"" + location + "\"", File.ReadAllText(file));
				using (Sale form = new Sale())
				{
					UiTest.Run(() => form.Show());
					// A newly shown Sale form starts with the location read from that file.
					Assert.Equal(location, UiTest.Get<SelectUserControl>(form, "locationSUC").ID);
				}
			}
			finally { File.WriteAllText(file, kept); }
		}

		[Fact]
		public void SaleProduct_FiltersByASearchColumn_ExportsTheRowsShown()
		{
			string name = Rows.Unique("壬");
			// Both product names share one unique prefix, so a contains search on it matches
			// exactly these two.
			Order(Rows.Unique("SO"), "销售出库", Rows.Product(name + "一", 1), Rows.Product(name + "二", 1));
			string folder = Path.Combine(Path.GetTempPath(), Rows.Unique("export"));
			Directory.CreateDirectory(folder);
			using (SaleProduct form = new SaleProduct())
			{
				UiTest.Run(() => form.Show());
				ControlLibrary.SearchUserControl search = UiTest.Get<ControlLibrary.SearchUserControl>(form, "sucSearch");
				// Column 0 is searched with the 包含 (contains) operator, and the search applies
				// only while Checked is true.
				search.ColumnComboBox.SelectedIndex = 0;
				search.OperatorComboBox.Text = "包含";
				search.ValueTextBox.Text = name;
				search.Checked = true;
				UiTest.Run(() => UiTest.Get<Button>(form, "btnSearch").PerformClick());
				Assert.Equal(2, UiTest.Get<DataGridView>(form, "dgvSaleProduct").RowCount);

				// The print button writes the rows currently shown, so the file has the same two
				// lines at rows 4 and 5.
				Rows.Exporting(form, folder, () => UiTest.Call(form, "PrintButton_Click", form, EventArgs.Empty));
				string file = Directory.GetFiles(folder)[0];
				Assert.Equal("行数：2", Rows.Cell(file, 2, 3));
				Assert.Equal(name + "一", Rows.Cell(file, 4, 6));
				Assert.Equal(name + "二", Rows.Cell(file, 5, 6));
			}
			Directory.Delete(folder, true);
		}
	}
}
