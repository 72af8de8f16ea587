/*
 * Exercises the StockProduct forms (Product, Inventory, StockOrder, the Vendor and category
 * pickers, and the StockProduct report) the way a user would, on the signed-in company's data.
 * Each test instance has its own key, used in every number, name and folder it creates. Rows are
 * seeded through StockDBO or raw SQL. Forms are shown by Open and driven by calling their handlers
 * through Call. Modal pickers and file dialogs are answered from a timer by Modal and Answer while
 * the action that opened them is still running. Exported sheets are read back with NPOI's HSSF
 * reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The stock forms' jobs, as the menus and pickers open them, in the signed-in company.
	/// </summary>
	public class StockFormTests
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets its own key for every
		/// number, name and folder it makes.
		/// </summary>
		readonly string key = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
		readonly StockDBO db = new StockDBO();

		static object Sql(string text, params object[] values)
		{
			using (SqlConnection conn = new SqlConnection(new IntegrateControl.WinUI.Method.Common().SqlConnectionString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand(text, conn);
				for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>A storage location (shared Category row, 存放位置) of the company.</summary>
		int NewLocation()
		{
			int id = Convert.ToInt32(Sql("INSERT INTO Category (CompanyID, Category, Number, Name, FullName) VALUES (@p0, '存放位置', @p1, @p1, @p1); SELECT LAST_INSERT_ID()", UiTest.CompanyID, key));
			// FullID is set to the row's own id after the insert, as for a top-level category.
			Sql("UPDATE Category SET FullID = @p0 WHERE ID = @p0", id.ToString());
			return id;
		}

		int NewProduct(string suffix)
		{
			// Number is key+suffix and name is 商品+key+suffix. The form messages and report cells
			// checked below are built from these.
			return StockDBOTests.AddProduct(db, UiTest.CompanyID, key + suffix, "商品" + key + suffix);
		}

		/// <summary>Runs the action; while a modal window that matches is open, answer handles it.</summary>
		static List<string> Modal(Func<Form, bool> match, Action<Form> answer, Action action)
		{
			// The WinForms timer ticks on the UI thread while the action's modal dialog runs its
			// message loop, so answer runs inside that loop, every 200 ms, for as long as the
			// action runs.
			Exception error = null;
			bool busy = false;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				// busy stops a tick that arrives while answer is still running, for example while
				// answer opens a nested dialog, from handling the same forms twice.
				if (busy) return;
				busy = true;
				// OpenForms is copied first because answer may close forms, and changing the
				// collection during the loop would break the enumeration.
				foreach (Form f in new ArrayList(Application.OpenForms))
					if (f.Visible && f.Modal && match(f))
					{
						// An error in answer is kept and its form is closed, so the modal call
						// returns and the action can finish. The error is then rethrown after the
						// timer stops, in place of any exception from the action.
						try { answer(f); }
						catch (Exception e) { error = e; f.Close(); }
					}
				busy = false;
			};
			timer.Start();
			try { return UiTest.Run(action); }
			finally { timer.Stop(); timer.Dispose(); if (error != null) throw error; }
		}

		/// <summary>Runs the action; the folder (or file) dialog it opens is answered OK with the path.</summary>
		static List<string> Answer(CommonDialog dialog, string path, Action action)
		{
			// The dialog is shown through a Form held in its non-public form field, as the
			// WinForms implementation in use builds it, so Modal can match that exact window.
			Form form = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
			// A folder dialog is answered by writing selectedPath and closing with OK. A file
			// dialog is answered by clearing the list selection so the typed name counts, typing
			// the path into the name box and pressing the open/save button.
			return Modal(f => f == form, f =>
			{
				if (dialog is FolderBrowserDialog)
				{
					typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, path);
					f.DialogResult = DialogResult.OK;
					return;
				}
				((ListView)typeof(FileDialog).GetField("mwfFileView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).SelectedItems.Clear();
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
			}, action);
		}

		/// <summary>Clicks into the grid row whose column holds the value (its RowEnter runs).</summary>
		static void Enter(DataGridView grid, string column, object value)
		{
			// Values are compared as strings, so an int id matches the cell's text. First throws
			// when no row matches.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value.ToString());
			UiTest.Run(() =>
			{
				// CurrentCell is cleared first, so the row's RowEnter runs even when that row was
				// already current.
				grid.CurrentCell = null;
				grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			});
		}

		static bool Has(DataGridView grid, string column, object value)
		{
			return grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[column].Value.ToString() == value.ToString());
		}

		static string Call(Form form, string handler)
		{
			// The handler gets a null sender and empty args. Messages are joined with |, so a
			// single message can be checked with Equal and several with Contains.
			return string.Join("|", UiTest.Run(() => UiTest.Call(form, handler, null, EventArgs.Empty)));
		}

		static T Open<T>(T form) where T : Form
		{
			// Returns the same form, so a test can show it inside its using statement.
			UiTest.Run(form.Show);
			return form;
		}

		string Folder()
		{
			// Every call in one test uses the same folder, and CreateDirectory does nothing when
			// it already exists.
			string dir = Path.Combine(Path.GetTempPath(), "stock-" + key);
			Directory.CreateDirectory(dir);
			return dir;
		}

		static ISheet Sheet(string file)
		{
			// The workbook is read whole before the stream closes, so the sheet stays readable.
			// Only the first sheet is used.
			using (FileStream stream = File.OpenRead(file)) return new HSSFWorkbook(stream).GetSheetAt(0);
		}

		static string Cell(ISheet sheet, int row, int column)
		{
			// Row and column are zero-based. Numeric cells print as numbers, which is why some
			// checks keep only the part before '.'.
			return sheet.GetRow(row).GetCell(column).ToString();
		}

		// ---------- Product ----------

		[Fact]
		public void Product_New_Modify_Audit_Delete()
		{
			using (Product form = Open(new Product()))
			{
				DataGridView grid = UiTest.Find<DataGridView>(form, "dataDataGridView");
				Call(form, "newButton_Click");
				form.numberTextBox.Text = key;
				form.nameTextBox.Text = "商品" + key;
				// The success message echoes the number and name just typed.
				Assert.Contains("添加商品服务 " + key + " 商品" + key + " 成功。", Call(form, "saveButton_Click"));
				Assert.True(Has(grid, "Number", key));

				// The row is entered before modify, audit and delete, so each action works on this
				// product.
				Enter(grid, "Number", key);
				Call(form, "modifyButton_Click");
				form.nameTextBox.Text = "改名" + key;
				Assert.Contains("成功", Call(form, "saveButton_Click"));
				Assert.Equal("改名" + key, Sql("SELECT Name FROM Product WHERE Number = @p0", key));

				Enter(grid, "Number", key);
				UiTest.Find<CheckBox>(form, "auditedCheckBox").Checked = true;
				UiTest.Find<CheckBox>(form, "eligibilityCheckBox").Checked = true;
				// Once the product is audited and eligible, delete and modify are both refused
				// with their messages.
				Assert.Contains("审核商品服务 " + key + " 改名" + key + " 成功。", Call(form, "auditingButton_Click"));
				Enter(grid, "Number", key);
				Assert.Contains("已经审核合格，不能删除", Call(form, "deleteButton_Click"));
				Assert.Contains("已经审核合格，不能修改", Call(form, "modifyButton_Click"));

				// Auditing again with eligibility unticked lifts that block, and the delete then
				// goes through in both the grid and the table.
				UiTest.Find<CheckBox>(form, "eligibilityCheckBox").Checked = false;
				Call(form, "auditingButton_Click");
				Enter(grid, "Number", key);
				Assert.Contains("成功", Call(form, "deleteButton_Click"));
				Assert.False(Has(grid, "Number", key));
				Assert.Null(Sql("SELECT ID FROM Product WHERE Number = @p0", key));
			}
		}

		[Fact]
		public void Product_Save_WithoutName_Refused()
		{
			using (Product form = Open(new Product()))
			{
				Call(form, "newButton_Click");
				form.numberTextBox.Text = key;
				// Equal rather than Contains: the empty-name prompt is the only message, and no
				// Product row is written.
				Assert.Equal("商品服务名称不能为空。", Call(form, "saveButton_Click"));
				Assert.Null(Sql("SELECT ID FROM Product WHERE Number = @p0", key));
			}
		}

		[Fact]
		public void Product_KeySearch_Filters_Grid()
		{
			NewProduct("A");
			NewProduct("B");
			using (Product form = Open(new Product()))
			{
				DataGridView grid = UiTest.Find<DataGridView>(form, "dataDataGridView");
				// Only the B product's number contains key+B, so the grid keeps just that one.
				UiTest.Find<TextBox>(form, "keyTextBox").Text = key + "B";
				Call(form, "searchButton_Click");
				Assert.Equal(new[] { key + "B" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Number"].Value.ToString()));
			}
		}

		[Fact]
		public void Product_Photo_Add()
		{
			int id = NewProduct("");
			string file = Path.Combine(Folder(), "photo.png");
			// A 4×3 PNG is written into the test folder, and its bytes must come back unchanged
			// from ProductPhoto.LargePhoto.
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(4, 3)) bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
			using (Product form = Open(new Product()))
			{
				Enter(UiTest.Find<DataGridView>(form, "dataDataGridView"), "ID", id);
				// btnAppend_Click opens openFileDialog1, which Answer fills in with the file.
				string messages = string.Join("|", Answer(UiTest.Get<OpenFileDialog>(form, "openFileDialog1"), file,
					() => UiTest.Call(form, "btnAppend_Click", null, EventArgs.Empty)));
				Assert.Contains("成功", messages);
				Assert.Equal(1, UiTest.Find<DataGridView>(form, "dgvPhoto").RowCount);
				Assert.Equal(File.ReadAllBytes(file), (byte[])Sql("SELECT LargePhoto FROM ProductPhoto WHERE ProductID = @p0", id));
			}
		}

		[Fact]
		public void Product_SelectMode_OK_Returns_Choice()
		{
			int id = NewProduct("");
			using (Product form = new Product())
			{
				// Mode is set before the form is shown, so it opens as a picker. okButton then
				// fills Selected, idLabel, and the number and name boxes.
				form.Mode = "Select";
				Open(form);
				Enter(UiTest.Find<DataGridView>(form, "dataDataGridView"), "ID", id);
				Call(form, "okButton_Click");
				Assert.True(form.Selected);
				Assert.Equal(id.ToString(), form.idLabel.Text);
				Assert.Equal(key, form.numberTextBox.Text.Trim());
				Assert.Equal("商品" + key, form.nameTextBox.Text.Trim());
			}
		}

		[Fact]
		public void Product_Print_Fills_Report()
		{
			NewProduct("");
			string dir = Folder();
			using (Product form = Open(new Product()))
			{
				// The key search leaves only this product, so it fills the first data row, row 3
				// of 库存商品报表.xls in the chosen folder.
				UiTest.Find<TextBox>(form, "keyTextBox").Text = key;
				Call(form, "searchButton_Click");
				Answer(UiTest.Get<FolderBrowserDialog>(form, "folderBrowserDialog1"), dir, () => UiTest.Call(form, "PrintButton_Click", null, EventArgs.Empty));
			}
			ISheet sheet = Sheet(Path.Combine(dir, "库存商品报表.xls"));
			Assert.Equal(key, Cell(sheet, 3, 0));
			Assert.Equal("商品" + key, Cell(sheet, 3, 1));
			Assert.Equal("个", Cell(sheet, 3, 3));
			Assert.StartsWith("打印时间：", Cell(sheet, 1, 5));
		}

		// ---------- Inventory ----------

		[Fact]
		public void Inventory_New_Modify_Delete_LocationFilter()
		{
			int product = NewProduct("");
			int location = NewLocation();
			using (Inventory form = Open(new Inventory()))
			{
				DataGridView grid = UiTest.Find<DataGridView>(form, "dataDataGridView");
				Call(form, "newButton_Click");
				// Both ID and Text are set on each picker control, and the success message is
				// built from the Texts.
				form.productSUC.ID = product.ToString();
				form.productSUC.Text = "商品" + key;
				UiTest.Find<SelectUserControl>(form, "locationSUC").ID = location.ToString();
				UiTest.Find<SelectUserControl>(form, "locationSUC").Text = key;
				Assert.Contains("添加库存货位 商品" + key + " " + key + " 成功。", Call(form, "saveButton_Click"));
				Assert.True(Has(grid, "ProductID", product));

				Enter(grid, "ProductID", product);
				Call(form, "modifyButton_Click");
				UiTest.Find<TextBox>(form, "tbShelf").Text = "B-" + key;
				UiTest.Find<NumericUserControl>(form, "quantityNUC").Value = 9;
				Assert.Contains("成功", Call(form, "saveButton_Click"));
				Assert.Equal("B-" + key, Sql("SELECT Shelf FROM Inventory WHERE ProductID = @p0", product));
				Assert.Equal(9m, Convert.ToDecimal(Sql("SELECT Quantity FROM Inventory WHERE ProductID = @p0", product)));

				// The location filter needs Checked, ID and FullID. Because the location is new,
				// only this product's inventory passes it.
				form.sucLocation.Checked = true;
				form.sucLocation.ID = location.ToString();
				form.sucLocation.FullID = location.ToString();
				Call(form, "searchButton_Click");
				Assert.Equal(new[] { product.ToString() }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductID"].Value.ToString()));

				Enter(grid, "ProductID", product);
				Assert.Contains("成功", Call(form, "deleteButton_Click"));
				// Deleting the only row leaves the grid empty and removes the Inventory row.
				Assert.Equal(0, grid.RowCount);
				Assert.Null(Sql("SELECT Quantity FROM Inventory WHERE ProductID = @p0", product));
			}
		}

		[Fact]
		public void Inventory_Save_Duplicate_And_Unpicked_Refused()
		{
			int product = NewProduct("");
			int location = NewLocation();
			// This product already has an Inventory row at the location, so saving the same pair
			// again fails.
			db.AddInventory(product, UiTest.CompanyID, location, "", 0m, 1m, DateTime.Parse("1900-1-1"), DateTime.Parse("1900-1-1"), 0m, 0m, DateTime.Parse("1900-1-1"), 0m, 0m, 0m, "", "");
			using (Inventory form = Open(new Inventory()))
			{
				Call(form, "newButton_Click");
				// With nothing picked, the save stops at this exact prompt, which is the only
				// message.
				Assert.Equal("请选择商品及存放位置。", Call(form, "saveButton_Click"));
				form.productSUC.ID = product.ToString();
				UiTest.Find<SelectUserControl>(form, "locationSUC").ID = location.ToString();
				Assert.Contains("失败", Call(form, "saveButton_Click"));
			}
		}

		[Fact]
		public void Inventory_Print_Fills_Report()
		{
			int product = NewProduct("");
			int location = NewLocation();
			// With 6 in stock, the report's quantity cell reads 6 before its decimal point, and
			// row 1 column 2 counts one row.
			db.AddInventory(product, UiTest.CompanyID, location, "", 0m, 6m, DateTime.Parse("1900-1-1"), DateTime.Parse("1900-1-1"), 0m, 0m, DateTime.Parse("1900-1-1"), 0m, 0m, 0m, "", "");
			string dir = Folder();
			using (Inventory form = Open(new Inventory()))
			{
				UiTest.Find<TextBox>(form, "keyTextBox").Text = key;
				Call(form, "searchButton_Click");
				Answer(UiTest.Get<FolderBrowserDialog>(form, "folderBrowserDialog1"), dir, () => UiTest.Call(form, "printButton_Click", null, EventArgs.Empty));
			}
			ISheet sheet = Sheet(Path.Combine(dir, "库存商品报表.xls"));
			Assert.Equal(key, Cell(sheet, 3, 0));
			Assert.Equal("商品" + key, Cell(sheet, 3, 1));
			Assert.Equal("6", Cell(sheet, 3, 4).Split('.')[0]);
			Assert.Equal("行数：1", Cell(sheet, 1, 2));
		}

		// ---------- StockOrder ----------

		/// <summary>A product with 10 in stock at the location.</summary>
		int Stocked(string suffix, int location)
		{
			int product = NewProduct(suffix);
			// Every stocked product starts at 10, the base the audit test adds to.
			db.AddInventory(product, UiTest.CompanyID, location, "", 0m, 10m, DateTime.Parse("1900-1-1"), DateTime.Parse("1900-1-1"), 0m, 0m, DateTime.Parse("1900-1-1"), 0m, 0m, 0m, "", "");
			return product;
		}

		/// <summary>New order with the number at the location, dated (its date box ticked), saved through the form; its messages.</summary>
		static string SaveNew(StockOrder form, string number, int location)
		{
			Call(form, "btnNew_Click");
			form.tbOrderNumber.Text = number;
			SelectUserControl locationSUC = UiTest.Get<SelectUserControl>(form, "locationSUC");
			locationSUC.ID = location.ToString();
			locationSUC.Text = "库" + location;
			UiTest.Get<DateTimeUserControl>(form, "OrderDateDTUC").Checked = true;
			// Returns the save's messages joined, for the success and duplicate-number checks.
			return Call(form, "btnSave_Click");
		}

		/// <summary>Adds a line as the Inventory picker does: its row of the product entered, quantity set, OK.</summary>
		static string AddLine(StockOrder form, int product, int quantity)
		{
			// Any modal Inventory form is taken to be the picker that btnAdd opened.
			return string.Join("|", Modal(f => f is Inventory, f =>
			{
				Inventory picker = (Inventory)f;
				Enter(UiTest.Find<DataGridView>(picker, "dataDataGridView"), "ProductID", product);
				picker.quantityNumericUpDown.Value = quantity;
				UiTest.Call(picker, "okButton_Click", null, EventArgs.Empty);
			}, () => UiTest.Call(form, "btnAdd_Click", null, EventArgs.Empty)));
		}

		/// <summary>A new order of the category with one line of the product, saved through the form.</summary>
		static void NewOrder(string category, string number, int location, int product, int quantity)
		{
			using (StockOrder form = Open(new StockOrder(category, 0, 0)))
			{
				SaveNew(form, number, location);
				// The saved order is entered so that the line is added to it.
				Enter(UiTest.Get<DataGridView>(form, "dgvStockOrder"), "OrderNumber", number);
				AddLine(form, product, quantity);
			}
		}

		static decimal Stock(int product)
		{
			// Reads the first Inventory row of the product; each test makes exactly one per
			// product.
			return Convert.ToDecimal(Sql("SELECT Quantity FROM Inventory WHERE ProductID = @p0", product));
		}

		[Fact]
		public void StockOrder_Lines_Edit_Move_Delete_Audit_Export()
		{
			int location = NewLocation();
			int first = Stocked("A", location), second = Stocked("B", location);
			string dir = Folder();
			using (StockOrder form = Open(new StockOrder("入库", 0, 0)))
			{
				DataGridView orders = UiTest.Get<DataGridView>(form, "dgvStockOrder"), lines = UiTest.Get<DataGridView>(form, "dgvStockDetail");
				Assert.Contains("添加入库单成功！", SaveNew(form, key, location));
				Enter(orders, "OrderNumber", key);
				// Lines of 3 and 4 are added, and the same product again is refused.
				Assert.Contains("添加商品服务 商品" + key + "A 成功！", AddLine(form, first, 3));
				Assert.Contains("成功", AddLine(form, second, 4));
				Assert.Contains("在列表中已经存在", AddLine(form, first, 1));
				// OrderQty goes through Convert.ToInt32, so decimal values compare as "3" and "4".
				Assert.Equal(new[] { "3", "4" }, lines.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["OrderQty"].Value).ToString()));

				Enter(lines, "ProductID", first);
				lines.CurrentRow.Cells["OrderQty"].Value = 5m;
				// CellEndEdit is called directly with the edited column and the current row,
				// because setting Value does not raise it. The quantity 3 becomes 5.
				Assert.Contains("更新入库单商品成功！", string.Join("|", UiTest.Run(() => UiTest.Call(form, "dgvStockDetail_CellEndEdit", null,
					new DataGridViewCellEventArgs(lines.Columns["OrderQty"].Index, lines.CurrentRow.Index)))));
				Enter(lines, "ProductID", first);
				// Down moves the first product below the second, and Up brings it back. The second
				// is then deleted, leaving one line of 5.
				Call(form, "btnDown_Click");
				Assert.Equal(second.ToString(), lines.Rows[0].Cells["ProductID"].Value.ToString());
				Enter(lines, "ProductID", first);
				Call(form, "btnUp_Click");
				Assert.Equal(first.ToString(), lines.Rows[0].Cells["ProductID"].Value.ToString());
				Enter(lines, "ProductID", second);
				Assert.Contains("成功", Call(form, "btnDel_Click"));
				Assert.Equal(1, lines.RowCount);

				Answer(UiTest.Get<FolderBrowserDialog>(form, "folderBrowserDialog1"), dir, () => UiTest.Call(form, "ExportButton_Click", null, EventArgs.Empty));
				// The export is named 入库单 plus the order number. Row 3 holds the remaining line,
				// with its name in column 5 and the quantity 5 in column 8.
				ISheet sheet = Sheet(Path.Combine(dir, "入库单" + key + ".xls"));
				Assert.Equal("商品" + key + "A", Cell(sheet, 3, 5));
				Assert.Equal("5", Cell(sheet, 3, 8).Split('.')[0]);

				Enter(orders, "OrderNumber", key);
				UiTest.Get<CheckBox>(form, "cbAudited").Checked = true;
				UiTest.Get<CheckBox>(form, "cbEligibility").Checked = true;
				Assert.Contains("审核入库单成功！", Call(form, "btnAuditing_Click"));
				// Worked: the audit adds the line's 5 to the 10 in stock, giving 15. Auditing
				// again leaves it at 15, so stock is added only once.
				Assert.Equal(15m, Stock(first));
				Call(form, "btnAuditing_Click");
				Assert.Equal(15m, Stock(first));
				Enter(orders, "OrderNumber", key);
				Assert.Contains("已经审核合格，不能删除", Call(form, "btnDelete_Click"));
				// An audited order refuses new lines.
				Assert.Contains("已经通过审核，不能修改", AddLine(form, second, 1));
			}
		}

		[Fact]
		public void StockOrder_Delete_And_Duplicate_Number()
		{
			int location = NewLocation();
			using (StockOrder form = Open(new StockOrder("入库", 0, 0)))
			{
				DataGridView orders = UiTest.Get<DataGridView>(form, "dgvStockOrder");
				SaveNew(form, key, location);
				Assert.Contains("入库单编号已经存在。", SaveNew(form, key, location));
				Enter(orders, "OrderNumber", key);
				Assert.Contains("删除入库单 " + key + " 成功！", Call(form, "btnDelete_Click"));
				Assert.False(Has(orders, "OrderNumber", key));
				Assert.Null(Sql("SELECT OrderID FROM StockOrder WHERE OrderNumber = @p0", key));
			}
		}

		/// <summary>A 借用归还 order related (through relationSUC) to an outbound order: 添加 opens that order's lines, the ticked one is added.</summary>
		[Fact]
		public void StockOrder_Add_On_Related_Order_Copies_The_Ticked_Lines()
		{
			int location = NewLocation();
			int first = Stocked("A", location), second = Stocked("B", location);
			// The source is an outbound 出库 order with lines of 3 and 4.
			using (StockOrder source = Open(new StockOrder("出库", 0, 0)))
			{
				SaveNew(source, key + "S", location);
				Enter(UiTest.Get<DataGridView>(source, "dgvStockOrder"), "OrderNumber", key + "S");
				AddLine(source, first, 3);
				AddLine(source, second, 4);
			}
			using (StockOrder form = Open(new StockOrder("入库", 0, 0)))
			{
				DataGridView orders = UiTest.Get<DataGridView>(form, "dgvStockOrder");
				Call(form, "btnNew_Click");
				form.tbOrderNumber.Text = key;
				SelectUserControl locationSUC = UiTest.Get<SelectUserControl>(form, "locationSUC");
				locationSUC.ID = location.ToString();
				locationSUC.Text = "库" + location;
				UiTest.Get<DateTimeUserControl>(form, "OrderDateDTUC").Checked = true;
				// The order type is 借用归还. relationSUC's select button opens a StockOrder picker,
				// which is answered with the source order.
				UiTest.Get<ComboBox>(form, "cbType").SelectedItem = "借用归还";
				SelectUserControl relationSUC = UiTest.Get<SelectUserControl>(form, "relationSUC");
				Modal(f => f is StockOrder, f =>
				{
					Enter(UiTest.Get<DataGridView>(f, "dgvStockOrder"), "OrderNumber", key + "S");
					UiTest.Call(f, "OKButton_Click", null, EventArgs.Empty);
				}, () => UiTest.Call(relationSUC, "selectButton_Click", null, EventArgs.Empty));
				Assert.Contains("成功", Call(form, "btnSave_Click"));
				// Saving stores the picked order's OrderID as ParentID.
				Assert.Equal(Convert.ToInt32(Sql("SELECT OrderID FROM StockOrder WHERE OrderNumber = @p0", key + "S")), Convert.ToInt32(Sql("SELECT ParentID FROM StockOrder WHERE OrderNumber = @p0", key)));

				Enter(orders, "OrderNumber", key);
				TextBox shown = UiTest.Get<TextBox>(relationSUC, "numberTextBox");
				// Entering the saved order shows the related number in relationSUC. If not, the
				// assert message reports what was shown.
				Assert.True(shown.Visible && shown.Text == key + "S", "关联单号 shown: " + shown.Visible + " '" + shown.Text + "'");

				Modal(f => f is StockOrder || f is Inventory, f =>
				{
					// Modal also matches Inventory, but IsType fails for it. Modal then closes
					// that form and rethrows the failure after btnAdd returns.
					StockOrder picker = Assert.IsType<StockOrder>(f);
					Enter(UiTest.Get<DataGridView>(picker, "dgvStockOrder"), "OrderNumber", key + "S");
					DataGridView lines = UiTest.Get<DataGridView>(picker, "dgvStockDetail");
					Enter(lines, "ProductID", second);
					// Only the second product's line is ticked, so only it is copied, with the
					// source quantity of 4.
					lines.CurrentRow.Cells["isSelect"].Value = true;
					UiTest.Get<Button>(picker, "OKButton").PerformClick();
				}, () => UiTest.Call(form, "btnAdd_Click", null, EventArgs.Empty));
				Assert.Equal(new[] { second.ToString() }, UiTest.Get<DataGridView>(form, "dgvStockDetail").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductID"].Value.ToString()));
				Assert.Equal(4m, Convert.ToDecimal(Sql("SELECT d.OrderQty FROM StockDetail d JOIN StockOrder o ON o.OrderID = d.OrderID WHERE o.OrderNumber = @p0", key)));
			}
		}

		[Fact]
		public void StockOrder_Picker_OK_Returns_Order()
		{
			int location = NewLocation();
			// The order is saved through a 入库 form first, and the picker mode 选择入出库单 must list it.
			using (StockOrder form = Open(new StockOrder("入库", 0, 0))) SaveNew(form, key, location);
			object id = Sql("SELECT OrderID FROM StockOrder WHERE OrderNumber = @p0", key);
			using (StockOrder picker = Open(new StockOrder("选择入出库单", 0, 0)))
			{
				Enter(UiTest.Get<DataGridView>(picker, "dgvStockOrder"), "OrderNumber", key);
				// OKButton_Click sets boolSelect and copies the order's id and number into the
				// picker's fields.
				Call(picker, "OKButton_Click");
				Assert.True(picker.boolSelect);
				Assert.Equal(id.ToString(), picker.lblOrderID.Text);
				Assert.Equal(key, picker.tbOrderNumber.Text);
			}
		}

		// ---------- Vendor and ProductCategory pickers ----------

		[Fact]
		public void Vendor_Picker_OK_Returns_Vendor()
		{
			DateTime none = DateTime.Parse("1900-1-1");
			// AddVendor returns the new vendor's id, which is the value entered in the picker's
			// grid.
			int id = db.AddVendor(UiTest.CompanyID, key, "供应商" + key, "", "", "", "", "", none, 0, 0m, "", "", "", "", "", "", "", "", "", "", "",
				"", "", "", "", "", "", "", "", "", "", "", "", "", "", 0, false, true, "", "管理员");
			using (Vendor picker = Open(new Vendor("选择供应商")))
			{
				Enter(UiTest.Find<DataGridView>(picker, "dgvVendor"), "VendorID", id);
				Call(picker, "OKButton_Click");
				Assert.True(picker.boolSelect);
				Assert.Equal(id.ToString(), picker.lblVendorID.Text);
				Assert.Equal("供应商" + key, picker.tbVendorName.Text);
			}
		}

		[Fact]
		public void ProductCategory_Picker_OK_Returns_Category()
		{
			// AddProductCategory returns the id that is matched against the picker's CategoryID
			// column.
			int id = db.AddProductCategory(UiTest.CompanyID, 1, 0, "C", "类别" + key, "");
			using (ProductCategory picker = Open(new ProductCategory("选择商品类别")))
			{
				Enter(UiTest.Find<DataGridView>(picker, "dgvProductCategory"), "CategoryID", id);
				Call(picker, "OKButton_Click");
				Assert.True(picker.boolSelect);
				Assert.Equal(id.ToString(), picker.lblIDNumber.Text);
				Assert.Equal("类别" + key, picker.tbFullName.Text);
			}
		}

		/// <summary>A 商品类别 saved in the shared Category form (StockProduct's Main menu) is offered by the picker and filters the report.</summary>
		[Fact]
		public void SharedProductCategory_Picked_Filters_StockProduct_Report()
		{
			string fullID, fullName;
			using (IntegrateControl.WinUI.Category menu = new IntegrateControl.WinUI.Category())
			{
				// The shared Category form opens in the 商品类别 module. After save, its fullIDLabel
				// and fullNameTextBox hold the new row's FullID and full name, which are kept for
				// the report filter.
				menu.Module = "商品类别";
				Open(menu);
				Call(menu, "newButton_Click");
				menu.nameTextBox.Text = "类别" + key;
				Assert.Contains("成功", Call(menu, "saveButton_Click"));
				fullID = menu.fullIDLabel.Text;
				fullName = menu.fullNameTextBox.Text;
			}
			string id;
			using (ProductCategory picker = Open(new ProductCategory("选择商品类别")))
			{
				// The picker lists the category saved through the shared form, found by its name,
				// and returns its id.
				Enter(UiTest.Find<DataGridView>(picker, "dgvProductCategory"), "CategoryName", "类别" + key);
				Call(picker, "OKButton_Click");
				id = picker.lblIDNumber.Text;
			}
			int location = NewLocation();
			int product = Stocked("A", location), other = Stocked("B", location);
			// Only product gets the category. other, in the same inbound order, must be filtered
			// out.
			Sql("UPDATE Product SET CategoryID = @p0 WHERE ID = @p1", id, product);
			using (StockOrder form = Open(new StockOrder("入库", 0, 0)))
			{
				SaveNew(form, key, location);
				Enter(UiTest.Get<DataGridView>(form, "dgvStockOrder"), "OrderNumber", key);
				AddLine(form, product, 2);
				AddLine(form, other, 3);
			}
			using (StockProduct.WinUI.StockProduct report = Open(new StockProduct.WinUI.StockProduct()))
			{
				SelectUserControl category = UiTest.Get<SelectUserControl>(report, "sucProductCategory");
				category.Checked = true;
				// The filter is given the saved category's ID, FullID and Text together.
				category.ID = id;
				category.FullID = fullID;
				category.Text = fullName;
				Call(report, "btnSearch_Click");
				DataGridView grid = UiTest.Find<DataGridView>(report, "dgvStockProduct");
				Assert.Equal(new[] { product.ToString() }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductID"].Value.ToString()));
			}
		}

		// ---------- StockProduct report ----------

		[Fact]
		public void StockProduct_Report_Filters_And_Exports()
		{
			int location = NewLocation();
			int product = Stocked("", location);
			// An inbound order of 6 makes the report list one movement for the product.
			NewOrder("入库", key, location, product, 6);
			string dir = Folder();
			using (StockProduct.WinUI.StockProduct report = Open(new StockProduct.WinUI.StockProduct()))
			{
				DataGridView grid = UiTest.Find<DataGridView>(report, "dgvStockProduct");
				Assert.True(Has(grid, "OrderNumber", key));
				SelectUserControl sucProduct = UiTest.Get<SelectUserControl>(report, "sucProduct");
				sucProduct.Checked = true;
				sucProduct.ID = product.ToString();
				Call(report, "btnSearch_Click");
				Assert.Equal(1, grid.RowCount);
				// The statistics text opens with the inbound total, 6 written with two decimals.
				Assert.StartsWith("入库：数量6.00", UiTest.Find<TextBox>(report, "StatisticsTextBox").Text);
				Answer(UiTest.Get<FolderBrowserDialog>(report, "folderBrowserDialog1"), dir, () => UiTest.Call(report, "PrintButton_Click", null, EventArgs.Empty));
			}
			// The report name carries a suffix, so the file is found by prefix. Single fails if
			// the folder holds more than one such file.
			ISheet sheet = Sheet(Directory.GetFiles(dir, "商品入库出库报表*.xls").Single());
			Assert.Equal(key, Cell(sheet, 3, 1));
			Assert.Equal("商品" + key, Cell(sheet, 3, 5));
			Assert.Equal("行数：1", Cell(sheet, 1, 2));
		}

		[Fact]
		public void StockProduct_Summary_Net_Amount_Is_In_Minus_Out()
		{
			int location = NewLocation();
			int product = Stocked("", location);
			NewOrder("入库", key, location, product, 6);
			NewOrder("出库", key + "O", location, product, 2);
			// Both lines get a unit price of 10 directly in StockDetail.
			Sql("UPDATE StockDetail SET UnitPrice = 10 WHERE ProductID = @p0", product);
			using (StockProduct.WinUI.StockProduct report = Open(new StockProduct.WinUI.StockProduct()))
			{
				SelectUserControl sucProduct = UiTest.Get<SelectUserControl>(report, "sucProduct");
				sucProduct.Checked = true;
				sucProduct.ID = product.ToString();
				Call(report, "btnSearch_Click");
				// Worked: quantity is 6 in − 2 out = 4, and amount is 6 × 10 − 2 × 10 = 40. The
				// amount is formatted with C2 in the current culture, so the expected text follows
				// the machine's currency format.
				Assert.EndsWith("合计：数量4.00，金额" + 40m.ToString("C2") + "元。", UiTest.Find<TextBox>(report, "StatisticsTextBox").Text);
			}
		}
	}
}
