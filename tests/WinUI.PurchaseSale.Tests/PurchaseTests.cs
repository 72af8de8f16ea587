/*
 * Exercises the MaterialPurchase forms against the live database. Orders and lines are seeded
 * through the purchase facades (Order), while products, locations and vendors are seeded through
 * Rows' SQL. The forms are shown so that their Load runs, and they are driven through button
 * clicks or by calling their handlers by name. Row finds a grid row and Enter makes it current;
 * the form's RowEnter has to run this way before any edit, save, audit or delete. Both the message
 * texts collected by UiTest.Run and the resulting database rows are asserted. The option test
 * rewrites the configuration file and restores its earlier text in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.WinUI;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// MaterialPurchase (part 030): PurchaseOrder in its modes, the store purchase entry, the option file and the report.
	/// </summary>
	public class PurchaseTests
	{
		/// <summary>An order of the signed-in company (采购入库 or 采购退货) with a line per product (price 2.5, 6 ordered, 4 received).</summary>
		static int Order(string number, string category, params int[] products)
		{
			PurchaseOrderData order = new PurchaseOrderData();
			// The category string decides which mode lists the order: 采购入库 appears under 采购订单 and
			// 采购退货 under 采购退货, as the mode test checks.
			order.SetInsertOrder(UiTest.CompanyID, number, 0, 0, category, 0, DateTime.Now, DateTime.Now, DateTime.Now,
				0, 0, 0, "现金", false, "完成", "采购人员", 0, 0, 0, 0, 0, 0, "", "", "测试");
			// The new order ID becomes the parent of every line added below.
			int id = new PurchaseOrderSystem().CreateOrder(order);
			foreach (int product in products)
			{
				PurchaseDetailData line = new PurchaseDetailData();
				line.SetInsertPurchaseDetail(UiTest.CompanyID, id, 0, product, 2.5m, 4, 6, 0, 0, "", "", "测试");
				new PurchaseDetailSystem().CreatePurchaseDetail(line);
			}
			return id;
		}

		/// <summary>The form as the menu opens it, shown (Load runs).</summary>
		static PurchaseOrder Open(string title)
		{
			PurchaseOrder form = new PurchaseOrder(title, 0, 0);
			UiTest.Run(() => form.Show());
			return form;
		}

		static DataGridViewRow Row(DataGridView grid, string column, object value)
		{
			// Matching uses object.Equals on the boxed cell value, so the type must match as well
			// as the value; the result is null when no row matches.
			return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[column].Value.Equals(value));
		}

		/// <summary>Makes the grid row current, as a click on it does (RowEnter runs).</summary>
		static void Enter(DataGridViewRow row)
		{
			// The first visible cell is used because a hidden cell cannot be made the
			// DataGridView's current cell.
			DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			UiTest.Run(() => row.DataGridView.CurrentCell = cell);
		}

		[Fact]
		public void PurchaseOrder_EachMode_ListsTheCompanysOrders()
		{
			string number = Rows.Unique("PO"), refund = Rows.Unique("PR");
			Order(number, "采购入库");
			Order(refund, "采购退货");
			foreach (string mode in new[] { "采购订单", "采购退货", "支付货款", "收到退款", "统计查询" })
				using (PurchaseOrder form = Open(mode))
				{
					DataGridView grid = UiTest.Find<DataGridView>(form, "dgvPurchaseOrder");
					// Every listed row, in every mode, must belong to the signed-in company.
					Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(UiTest.CompanyID.ToString(), r.Cells["CompanyID"].Value.ToString()));
					if (mode == "采购订单") Assert.True(Row(grid, "OrderNumber", number) != null && Row(grid, "OrderNumber", refund) == null);
					if (mode == "采购退货") Assert.True(Row(grid, "OrderNumber", refund) != null && Row(grid, "OrderNumber", number) == null);
					if (mode == "统计查询") Assert.StartsWith("采购情况统计：", UiTest.Find<TextBox>(form, "StatisticsTextBox").Text);
				}
		}

		[Fact]
		public void PurchaseOrder_SelectMode_ReturnsThePickedOrder()
		{
			string number = Rows.Unique("PO");
			int id = Order(number, "采购入库");
			using (PurchaseOrder form = Open("选择采购订单"))
			{
				Assert.True(UiTest.Find<Button>(form, "OKButton").Visible);
				Enter(Row(UiTest.Find<DataGridView>(form, "dgvPurchaseOrder"), "OrderNumber", number));
				// The click runs inside UiTest.Run so that the message texts it shows are
				// collected.
				UiTest.Run(() => UiTest.Find<Button>(form, "OKButton").PerformClick());
				Assert.True(form.boolSelect);
				Assert.Equal(id.ToString(), form.lblOrderID.Text);
				Assert.Equal(number, form.tbOrderNumber.Text);
			}
		}

		[Fact]
		public void PurchaseOrder_Lines_EditDeleteAndMove()
		{
			string number = Rows.Unique("PO");
			int[] products = { Rows.Product(Rows.Unique("甲"), 1), Rows.Product(Rows.Unique("乙"), 1), Rows.Product(Rows.Unique("丙"), 1) };
			Order(number, "采购入库", products);
			using (PurchaseOrder form = Open("采购订单"))
			{
				Enter(Row(UiTest.Find<DataGridView>(form, "dgvPurchaseOrder"), "OrderNumber", number));
				DataGridView lines = UiTest.Find<DataGridView>(form, "dgvPurchaseDetail");
				// One grid row is expected per product passed to Order.
				Assert.Equal(3, lines.RowCount);

				// a line edited: 8 received of 10 at 3.00 -> 8 stocked, 30.00 in total, on screen and in the database
				DataGridViewRow line = lines.Rows[0];
				Enter(line);
				line.Cells["UnitPrice"].Value = 3m;
				line.Cells["OrderQty"].Value = 10m;
				line.Cells["ReceivedQty"].Value = 8m;
				// Setting cell values in code raises no end-edit, so the handler is invoked
				// directly with the ReceivedQty column and row 0.
				List<string> texts = UiTest.Run(() => UiTest.Call(form, "dgvPurchaseDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(line.Cells["ReceivedQty"].ColumnIndex, 0)));
				Assert.Contains("更新订单商品成功！", texts);
				Assert.Equal(8m, lines.Rows[0].Cells["StockedQty"].Value);
				Assert.Equal(30m, lines.Rows[0].Cells["LineTotal"].Value);
				Assert.Equal(30m, Convert.ToDecimal(Rows.Scalar("SELECT LineTotal FROM PurchaseDetail WHERE ProductID = @p0", products[0])));

				// more received than ordered is refused with its message
				lines.Rows[0].Cells["ReceivedQty"].Value = 12m;
				texts = UiTest.Run(() => UiTest.Call(form, "dgvPurchaseDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(line.Cells["ReceivedQty"].ColumnIndex, 0)));
				Assert.Contains("订收到数量必须介于0与订单数量之间。", texts);
				// After the refusal the database still holds the 8 saved by the previous edit.
				Assert.Equal(8m, Convert.ToDecimal(Rows.Scalar("SELECT ReceivedQty FROM PurchaseDetail WHERE ProductID = @p0", products[0])));

				// the second line moved down, then up again past the first
				Enter(lines.Rows[1]);
				UiTest.Run(() => UiTest.Find<Button>(form, "btnDown").PerformClick());
				// Start with lines p0, p1, p2; moving p1 down gives p0, p2, p1. Moving the new
				// second line (p2) up then gives p2, p0, p1.
				Assert.Equal(products[1], (int)lines.Rows[2].Cells["ProductID"].Value);
				Enter(lines.Rows[1]);
				UiTest.Run(() => UiTest.Find<Button>(form, "btnUp").PerformClick());
				Assert.Equal(products[2], (int)lines.Rows[0].Cells["ProductID"].Value);

				// the current line deleted (the confirmation answered)
				Enter(lines.Rows[0]);
				UiTest.Run(() => UiTest.Find<Button>(form, "btnDel").PerformClick());
				Assert.Equal(2, lines.RowCount);
				// The deleted line is p2, now first, so its detail row must be gone from the
				// database.
				Assert.Equal(0, Convert.ToInt32(Rows.Scalar("SELECT COUNT(*) FROM PurchaseDetail WHERE ProductID = @p0", products[2])));
			}
		}

		/// <summary>
		/// Presses a button found by control name, unlike Forms.Click, which invokes a handler
		/// method by name.
		/// </summary>
		static List<string> Click(Form form, string button)
		{
			return UiTest.Run(() => UiTest.Find<Button>(form, button).PerformClick());
		}

		[Fact]
		public void PurchaseOrder_NewSaveAuditDelete_DuplicateNumberRefused()
		{
			string number = Rows.Unique("PO");
			using (PurchaseOrder form = Open("采购订单"))
			{
				Click(form, "btnNew");
				form.tbOrderNumber.Text = number;
				Assert.Contains("添加采购订单成功！", Click(form, "btnSave"));
				DataGridView grid = UiTest.Find<DataGridView>(form, "dgvPurchaseOrder");
				Assert.NotNull(Row(grid, "OrderNumber", number));

				Click(form, "btnNew");
				form.tbOrderNumber.Text = number;
				// Saving a new order that reuses an existing number is refused with this message.
				Assert.Contains("采购订单编号已经存在。", Click(form, "btnSave"));

				// audited and eligible: saving and deleting are refused
				Enter(Row(grid, "OrderNumber", number));
				// The chained assignment checks both boxes: the order becomes audited and
				// eligible.
				UiTest.Find<CheckBox>(form, "cbAudited").Checked = UiTest.Find<CheckBox>(form, "cbEligibility").Checked = true;
				Assert.Contains("审核采购订单成功！", Click(form, "btnAuditing"));
				Assert.Equal(1, Convert.ToInt32(Rows.Scalar("SELECT Audited FROM PurchaseOrder WHERE OrderNumber = @p0", number)));
				// The row is made current again so that the save and the delete act on this order.
				Enter(Row(grid, "OrderNumber", number));
				Assert.Contains("此采购订单已经审核合格，不能修改！", Click(form, "btnSave"));
				Assert.Contains("此采购订单已经审核合格，不能删除！", Click(form, "btnDelete"));

				// the audit withdrawn, the order deleted (the confirmation answered)
				UiTest.Find<CheckBox>(form, "cbAudited").Checked = UiTest.Find<CheckBox>(form, "cbEligibility").Checked = false;
				// Unchecking both boxes and auditing again lifts the lock, so the delete below is
				// allowed.
				Click(form, "btnAuditing");
				Enter(Row(grid, "OrderNumber", number));
				Assert.Contains("删除采购订单 " + number + " 成功！", Click(form, "btnDelete"));
				Assert.Null(Rows.Scalar("SELECT OrderID FROM PurchaseOrder WHERE OrderNumber = @p0", number));
				Assert.Null(Row(grid, "OrderNumber", number));
			}
		}

		[Fact]
		public void PurchaseOrder_Payment_PickedDateShowsAndSaves()
		{
			string number = Rows.Unique("PO");
			int id = Order(number, "采购入库");
			// The order is given status 已批准 and a null due date before the payment form opens.
			Rows.Scalar("UPDATE PurchaseOrder SET Status = '已批准', DueDate = NULL WHERE OrderID = @p0", id);
			using (PurchaseOrder form = Open("支付货款"))
			{
				Enter(Row(UiTest.Find<DataGridView>(form, "dgvPurchaseOrder"), "OrderNumber", number));
				// the payment date picked in its calendar: the picker entered, a day chosen, the calendar closed
				DateTimePicker due = UiTest.Find<DateTimePicker>(form, "dtpDueDate");
				DateTime day = new DateTime(2024, 5, 6, 10, 30, 0);
				// OnEnter and OnCloseUp are protected DateTimePicker methods, called by name to
				// replay the user entering the picker and closing its calendar.
				UiTest.Run(() => { UiTest.Call(due, "OnEnter", EventArgs.Empty); due.Value = day; UiTest.Call(due, "OnCloseUp", EventArgs.Empty); });
				// The displayed text carries hours, minutes and seconds, so the form's format
				// keeps the time part.
				Assert.Equal("2024-05-06 10:30:00", due.Text);
				UiTest.Find<TextBox>(form, "tbPurchasePrice").Text = "133";
				Assert.Contains("更新采购订单成功！", Click(form, "btnSave"));
				Assert.Equal(133m, Convert.ToDecimal(Rows.Scalar("SELECT PurchasePrice FROM PurchaseOrder WHERE OrderID = @p0", id)));
				// The time of day survives the save along with the date.
				Assert.Equal(day, Convert.ToDateTime(Rows.Scalar("SELECT DueDate FROM PurchaseOrder WHERE OrderID = @p0", id)));
			}
		}

		[Fact]
		public void PurchaseOrder_AddLine_FromTheProductPicker_DuplicateRefused()
		{
			string number = Rows.Unique("PO"), name = Rows.Unique("辛");
			int product = Rows.Product(name, 1);
			Order(number, "采购入库");
			using (PurchaseOrder form = Open("采购订单"))
			{
				Enter(Row(UiTest.Find<DataGridView>(form, "dgvPurchaseOrder"), "OrderNumber", number));
				// Picking waits for the Product picker that btnAdd opens, and Choose fills in the
				// product with quantity 3 before pressing its OK.
				Assert.Contains("添加商品服务 " + name + " 成功！", Rows.Picking("Product", Rows.Choose(product, name, 3), () => UiTest.Find<Button>(form, "btnAdd").PerformClick()));
				DataGridView lines = UiTest.Find<DataGridView>(form, "dgvPurchaseDetail");
				Assert.Equal(1, lines.RowCount);
				Assert.Equal(3m, lines.Rows[0].Cells["OrderQty"].Value);
				// the same product again: -3
				Assert.Contains("商品服务 " + name + " 在当前采购单中已经存在。", Rows.Picking("Product", Rows.Choose(product, name, 1), () => UiTest.Find<Button>(form, "btnAdd").PerformClick()));
				// The refused add leaves the grid at one line.
				Assert.Equal(1, lines.RowCount);
			}
		}

		[Fact]
		public void Purchase_StoreEntry_SettlesAndShowsInPurchaseOrder()
		{
			string name = Rows.Unique("丁"), number = Rows.Unique("JH");
			int product = Rows.Product(name, 1);
			using (Purchase form = new Purchase())
			{
				UiTest.Run(() => form.Show());
				UiTest.Get<TextBox>(form, "tbOrderNumber").Text = number;
				// The vendor is a new 企业 customer set by ID on the select control.
				UiTest.Get<ControlLibrary.SelectUserControl>(form, "vendorSUC").ID = Rows.Customer(Rows.Unique("供"), "企业").ToString();
				Rows.Picking("Product", Rows.Choose(product, name, 5), () => UiTest.Get<Button>(form, "btnAdd").PerformClick());
				DataGridView lines = UiTest.Get<DataGridView>(form, "dgvPurchaseDetail");
				Assert.Equal(1, lines.RowCount);

				// the price edited: 5 at 12.50 -> 62.50, the amount to pay follows
				lines.Rows[0].Cells["UnitPrice"].Value = 12.5m;
				UiTest.Run(() => UiTest.Call(form, "dgvPurchaseDetail_CellEndEdit", lines, new DataGridViewCellEventArgs(lines.Columns["UnitPrice"].Index, 0)));
				// 5 at 12.5 gives 62.5, and the amount to pay is shown with two decimals as 62.50.
				Assert.Equal(62.5m, lines.Rows[0].Cells["LineTotal"].Value);
				Assert.Equal("62.50", UiTest.Get<TextBox>(form, "tbPurchasePrice").Text);

				// the same product again is refused (-3)
				List<string> texts = Rows.Picking("Product", Rows.Choose(product, name, 1), () => UiTest.Get<Button>(form, "btnAdd").PerformClick());
				Assert.Contains("商品服务 " + name + " 在当前进货单中已经存在。", texts);

				Assert.Contains("门店进货单 " + number + " 保存成功！", UiTest.Run(() => UiTest.Get<Button>(form, "btnSave").PerformClick()));
				// The store entry is saved as a PurchaseOrder row carrying the same total.
				Assert.Equal(62.5m, Convert.ToDecimal(Rows.Scalar("SELECT PurchasePrice FROM PurchaseOrder WHERE OrderNumber = @p0", number)));

				// a new entry at a location where the product has no inventory: the line is refused (-2)
				UiTest.Run(() => UiTest.Get<Button>(form, "btnNew").PerformClick());
				UiTest.Get<TextBox>(form, "tbOrderNumber").Text = Rows.Unique("JH");
				UiTest.Get<ControlLibrary.SelectUserControl>(form, "vendorSUC").ID = "1";
				// Location with product 0 inserts no Inventory row, so this location holds no
				// stock of the product.
				UiTest.Get<ControlLibrary.SelectUserControl>(form, "locationSUC").ID = Rows.Location(Rows.Unique("库"), 0).ToString();
				// With a location set, the picker awaited here is Inventory rather than Product.
				texts = Rows.Picking("Inventory", Rows.Choose(product, name, 1), () => UiTest.Get<Button>(form, "btnAdd").PerformClick());
				Assert.Contains("商品服务 " + name + " 库存货位不存在。", texts);
				// 新建 emptied the grid, and the refused line is not added.
				Assert.Equal(0, lines.RowCount);
			}
			// Once the entry form is disposed, the saved entry must be listed under 采购订单.
			using (PurchaseOrder orders = Open("采购订单"))
				Assert.NotNull(Row(UiTest.Find<DataGridView>(orders, "dgvPurchaseOrder"), "OrderNumber", number));
		}

		[Fact]
		public void Option_SavesTheFile_PurchaseTakesTheDefaultLocation()
		{
			// The path is relative to the working directory; its text is kept so that finally can
			// restore it even when an assertion fails.
			string file = Path.Combine("MaterialPurchase", "ConfigurationFile.ini"), kept = File.ReadAllText(file);
			try
			{
				string location = Rows.Location(Rows.Unique("库"), 0).ToString();
				using (Option option = new Option())
				{
					UiTest.Run(() => option.Show());
					UiTest.Get<ControlLibrary.SelectUserControl>(option, "locationSUC").ID = location;
					// OKButton_Click writes the chosen location into the file as LocationID="id".
					UiTest.Run(() => UiTest.Call(option, "OKButton_Click", option, EventArgs.Empty));
				}
				Assert.Contains("LocationID=\"" + location + "\"", File.ReadAllText(file));
				using (Purchase form = new Purchase())
				{
					UiTest.Run(() => form.Show());
					// A newly opened Purchase form starts with the default location from the file.
					Assert.Equal(location, UiTest.Get<ControlLibrary.SelectUserControl>(form, "locationSUC").ID);
				}
			}
			finally { File.WriteAllText(file, kept); }
		}

		[Fact]
		public void PurchaseProduct_FiltersByASearchColumn_ExportsTheRowsShown()
		{
			string name = Rows.Unique("戊");
			Order(Rows.Unique("PO"), "采购入库", Rows.Product(name + "一", 1), Rows.Product(name + "二", 1));
			string folder = Path.Combine(Path.GetTempPath(), Rows.Unique("export"));
			Directory.CreateDirectory(folder);
			using (PurchaseProduct form = new PurchaseProduct())
			{
				UiTest.Run(() => form.Show());
				ControlLibrary.SearchUserControl search = UiTest.Get<ControlLibrary.SearchUserControl>(form, "sucSearch");
				// The first search column with 包含 and the shared name prefix matches both seeded
				// products, name一 and name二; Checked enables the condition.
				search.ColumnComboBox.SelectedIndex = 0;
				search.OperatorComboBox.Text = "包含";
				search.ValueTextBox.Text = name;
				search.Checked = true;
				UiTest.Run(() => UiTest.Find<Button>(form, "btnSearch").PerformClick());
				DataGridView grid = UiTest.Get<DataGridView>(form, "dgvPurchaseProduct");
				Assert.Equal(2, grid.RowCount);

				// Exporting presets folderBrowserDialog1's path and confirms the folder dialog;
				// PrintButton_Click is called directly.
				Rows.Exporting(form, folder, () => UiTest.Call(form, "PrintButton_Click", form, EventArgs.Empty));
				string file = Directory.GetFiles(folder)[0];
				// Cell positions start at 1: row 2, column 3 holds the row-count text, and rows 4
				// and 5 of column 6 hold the names in grid order.
				Assert.Equal("行数：2", Rows.Cell(file, 2, 3));
				Assert.Equal(name + "一", Rows.Cell(file, 4, 6));
				Assert.Equal(name + "二", Rows.Cell(file, 5, 6));
			}
			// The export folder is removed with its file once the form has been disposed.
			Directory.Delete(folder, true);
		}
	}
}
