/*
 * Runs the FinanceGain and FinanceAccount forms through their buttons against the database and
 * checks the messages, the grids, the stored rows and the exported workbooks. The static
 * constructor copies the current account into Main's static fields before any test runs. Every
 * helper that inserts directly through the business systems passes that same account and the
 * company, so the forms and the direct reads see the same rows. Open and Click return the list
 * from UiTest.Run, which tests check with Contains or Empty, and Select moves the grid's current
 * cell so the form loads that row. Setup that the forms would do through pickers is written
 * straight to the tables by NewSubject, NewCategory and NewLine, or into the labels the pickers
 * fill. Export answers the folder and DialogForm dialogs and reads back the single file written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.WinUI;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using NPOI.SS.UserModel;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The finance forms' jobs (FinanceGain.WinUI and FinanceAccount.WinUI), opened as FinanceGain's Main menus open them, behind its trial check: the
	/// account Main's Load would make current is set first. Rows carry a number of this run.
	/// </summary>
	public class FinanceUiTests
	{
		/// <summary>
		/// Time of day down to milliseconds. Each test puts its own prefix before it, so codes and
		/// numbers differ across tests and usually across runs, which keeps a test from finding
		/// rows an earlier run left.
		/// </summary>
		static readonly string stamp = DateTime.Now.ToString("HHmmssfff");
		static readonly int company = UiTest.CompanyID;

		/// <summary>
		/// A static constructor runs once before the class is first used, so these fields are set
		/// before any form opens or any helper reads Main.intAccountID.
		/// </summary>
		static FinanceUiTests()
		{
			Main.intAccountID = Common.currentAccount.AccountID;
			Main.dtBeginDate = Common.currentAccount.BeginDate;
			Main.dtOpenDate = Common.currentAccount.OpenDate;
		}

		/// <summary>
		/// Showing the form must raise no message; the form is returned so tests can open it inside
		/// a using.
		/// </summary>
		static T Open<T>(T form) where T : Form
		{
			Assert.Empty(UiTest.Run(() => form.Show()));
			return form;
		}

		/// <summary>
		/// PerformClick clicks only a visible, enabled button; the returned list holds what the
		/// assertions treat as the click's messages.
		/// </summary>
		static List<string> Click(Form form, string button)
		{
			return UiTest.Run(() => UiTest.Get<Button>(form, button).PerformClick());
		}

		/// <summary>Makes the grid row whose column holds the value current (RowEnter fills the form from it).</summary>
		static void Select(DataGridView grid, string column, object value)
		{
			// First throws when no row matches, and value.Equals also compares types, so an int ID
			// must be passed for an int cell and a string for a string cell.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => value.Equals(r.Cells[column].Value));
			UiTest.Run(() => grid.CurrentCell = row.Cells[column]);
		}

		static bool HasRow(DataGridView grid, string column, object value)
		{
			// The same type-sensitive match as Select, without moving the current row.
			return grid.Rows.Cast<DataGridViewRow>().Any(r => value.Equals(r.Cells[column].Value));
		}

		/// <summary>Runs an export; the folder dialog it opens is answered with a folder of the test's own.</summary>
		static ISheet Export(Form form, string button, string file)
		{
			string folder = Path.Combine(Path.GetTempPath(), "erp-finance-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			// The folder is new and empty, so the one file found afterwards is the export.
			UiTest.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
			// A Windows Forms timer ticks on the UI thread, and a modal dialog keeps pumping
			// messages. Every 100 ms the tick sets OK on any open DialogForm, which closes it and
			// lets the click return.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "DialogForm") f.DialogResult = DialogResult.OK;
			};
			timer.Start();
			// The export must raise no message; the timer is disposed in finally, so a failed
			// click leaves no timer answering dialogs in later tests.
			try { Assert.Empty(Click(form, button)); }
			finally { timer.Dispose(); }
			// Single throws unless exactly one file in the folder starts with the prefix.
			string path = Directory.GetFiles(folder).Single(f => Path.GetFileName(f).StartsWith(file));
			using (FileStream stream = File.OpenRead(path))
				return WorkbookFactory.Create(stream).GetSheetAt(0);
		}

		static string Cell(ISheet sheet, int row, int column)
		{
			IRow r = sheet.GetRow(row);
			// A missing row or cell reads as empty, so the assertions compare text instead of
			// throwing.
			return r == null || r.GetCell(column) == null ? "" : r.GetCell(column).ToString();
		}

		static DataTable Table(DataSet ds, string name)
		{
			return ds.Tables[name];
		}

		[Fact]
		public void AccountIsCreatedOpenedAndDeleted()
		{
			string number = "A" + stamp;
			// The account that is current before the test, reopened in finally so later tests
			// don't run against an account that is then deleted.
			int current = Main.intAccountID;
			using (Account form = Open(new Account()))
			{
				Click(form, "NewButton");
				form.AccountNumberTextBox.Text = number;
				form.AccountNameTextBox.Text = "账套" + number;
				Assert.Contains("新建账套成功！", Click(form, "SaveButton"));
				DataGridView grid = UiTest.Get<DataGridView>(form, "AccountDataGridView");
				Select(grid, "AccountNumber", number);
				int id = (int)grid.CurrentRow.Cells["AccountID"].Value;
				try
				{
					// Opening makes the new account current in the database, which
					// CurrentAccountID confirms.
					Assert.Contains("打开账套 账套" + number + " 成功！", Click(form, "OpenButton"));
					Assert.True(form.boolOpen);
					Assert.Equal(id, CurrentAccountID());
					Select(grid, "AccountNumber", number);
					// The current account can't be deleted; the refusal is checked before
					// switching back.
					Assert.Contains("该账套为当前打开正在使用中的账套，不能删除。", Click(form, "DeleteButton"));
				}
				finally
				{
					// Reselected by AccountID, an int like the cell, so Equals matches.
					Select(grid, "AccountID", current);
					Click(form, "OpenButton");
				}
				Assert.Equal(current, CurrentAccountID());
				Select(grid, "AccountNumber", number);
				// Once another account is current, the same delete succeeds and the row leaves the
				// grid.
				Assert.Contains("删除账套 账套" + number + " 成功！", Click(form, "DeleteButton"));
				Assert.False(HasRow(grid, "AccountNumber", number));
			}
		}

		static int CurrentAccountID()
		{
			AccountData data = new AccountData();
			data.SetLoadAccount(company);
			// Single throws unless exactly one account of the company is marked Current.
			return (int)new AccountSystem().GetAccount(data).Tables["Account"].Select("Current=true").Single()["AccountID"];
		}

		/// <summary>
		/// Inserts a subject straight through SubjectSystem under the current account, with the
		/// given code, name and 借 or 贷 direction, and returns the ID CreateSubject gives back.
		/// </summary>
		static int NewSubject(string code, string name, string direction)
		{
			SubjectData data = new SubjectData();
			data.SetInsertSubject(company, Main.intAccountID, code, name, 0, "", "", "", 1, direction, "", "", false, "", "", "",
				false, "", "", false, false, false, false, "", false);
			return new SubjectSystem().CreateSubject(data);
		}

		[Fact]
		public void SubjectIsCreatedRefusedTwiceUpdatedAndDeleted()
		{
			string code = "9" + stamp;
			using (Subject form = Open(new Subject("科目", 0, 0)))
			{
				Click(form, "NewButton");
				form.SubjectCodeTextBox.Text = code;
				form.SubjectNameTextBox.Text = "科目" + code;
				Assert.Contains("添加科目 " + code + " 科目" + code + " 成功！", Click(form, "SaveButton"));
				DataGridView grid = UiTest.Get<DataGridView>(form, "SubjectDataGridView");
				Assert.True(HasRow(grid, "SubjectCode", code));

				Click(form, "NewButton");
				// The second new subject goes under parent 0 with the same code, so the save is
				// refused with the code-exists message.
				UiTest.Get<ComboBox>(form, "ParentComboBox").SelectedValue = 0;
				form.SubjectCodeTextBox.Text = code;
				form.SubjectNameTextBox.Text = "重复" + code;
				Assert.Contains("科目编号 " + code + " 已经存在。", Click(form, "SaveButton"));

				// Selecting the existing row loads it, so the next save modifies that subject
				// instead of adding one.
				Select(grid, "SubjectCode", code);
				form.SubjectNameTextBox.Text = "改名" + code;
				Assert.Contains("修改科目 " + code + " 改名" + code + " 成功！", Click(form, "SaveButton"));
				Assert.True(HasRow(grid, "SubjectName", "改名" + code));

				Select(grid, "SubjectCode", code);
				Assert.Contains("删除科目 " + code + " 改名" + code + " 成功！", Click(form, "DeleteButton"));
				Assert.False(HasRow(grid, "SubjectCode", code));
			}
		}

		[Fact]
		public void SubjectPickerReturnsTheChosenSubject()
		{
			string code = "8" + stamp;
			int id = NewSubject(code, "选中" + code, "贷");
			// Opened in picker mode with the subject's ID, the form starts on that subject, as the
			// code box shows.
			using (Subject form = Open(new Subject("选择科目", id, 0)))
			{
				Assert.Equal(code, form.SubjectCodeTextBox.Text);
				Assert.Empty(Click(form, "OKButton"));
				// OK sets boolSelect and leaves the chosen ID and direction in the form for the
				// caller to read.
				Assert.True(form.boolSelect);
				Assert.Equal(id.ToString(), form.SubjectIDLabel.Text);
				Assert.Equal("贷", form.DirectionComboBox.Text);
			}
		}
			[Fact]
		public void CategoryIsCreatedMovedAndDeleted()
		{
			string name = "账户" + stamp;
			using (Category form = Open(new Category("账户", "账户", 0, "Account")))
			{
				DataGridView grid = UiTest.Get<DataGridView>(form, "CategoryDataGridView");
				foreach (string n in new[] { name + "甲", name + "乙" })
				{
					Click(form, "NewButton");
					UiTest.Get<TextBox>(form, "CategoryNameTextBox").Text = n;
					Assert.Contains("添加账户成功！", Click(form, "SaveButton"));
				}
				Select(grid, "CategoryName", name + "乙");
				// Up moves 乙 one place up and keeps it current, so 甲 directly follows it.
				Assert.Empty(Click(form, "UpButton"));
				Assert.Equal(name + "乙", grid.CurrentRow.Cells["CategoryName"].Value);
				Assert.Equal(name + "甲", grid.Rows[grid.CurrentRow.Index + 1].Cells["CategoryName"].Value);

				// Deleting the current 乙 leaves 甲 in place.
				Assert.Contains("删除账户 " + name + "乙 成功！", Click(form, "DeleteButton"));
				Assert.False(HasRow(grid, "CategoryName", name + "乙"));
				Assert.True(HasRow(grid, "CategoryName", name + "甲"));
			}
		}
		[Fact]
		public void CategoryRenameRenamesTheFullNameOfItsChildren()
		{
			// A child named 子 is inserted under a new category; renaming the parent through the
			// form must rewrite the child's stored FullName.
			string name = "账户" + stamp + "丙";
			CategoryData data = new CategoryData();
			data.SetInsertCategory(company, Main.intAccountID, NewCategory("Account", name), 1, "Account", "", "子", "", "用户自定义", 2, "", false);
			int child = new CategorySystem().CreateCategory(data);
			using (Category form = Open(new Category("账户", "账户", 0, "Account")))
			{
				Select(UiTest.Get<DataGridView>(form, "CategoryDataGridView"), "CategoryName", name);
				UiTest.Get<TextBox>(form, "CategoryNameTextBox").Text = name + "改";
				Assert.Contains("更新账户成功！", Click(form, "SaveButton"));
			}
			data.SetLoadCategory(company, Main.intAccountID, 0, "Account");
			// Example: for a parent named 账户123456789丙, the child's FullName must end in
			// 账户123456789丙改.子 after the rename.
			Assert.EndsWith(name + "改.子", (string)new CategorySystem().GetCategory(data).Tables["Category"].Select("CategoryID=" + child)[0]["FullName"]);
		}
			/// <summary>A line of the book today, as a voucher's 明细 (Category 明细账) or the journal (日记账) enters it.</summary>
		static int NewLine(int voucher, string number, string category, int subject, decimal debit, decimal credit, int subject2 = 0)
		{
			AccountBookData data = new AccountBookData();
			data.SetInsertAccountBook(company, Main.intAccountID, voucher, 1, DateTime.Now, "记", number, "1", 0, "记账", category,
				"", 0, "", "", "", "", "", DateTime.Now, "", "", 0, "", 0, 0, "", 1, "摘要" + number, subject, subject2, debit > 0 ? "借" : "贷",
				debit, credit, debit - credit, "", "", "", "", "", "", "", "admin", "", "", false, DateTime.Now, false, "", "", "admin");
			return new AccountBookSystem().CreateAccountBook(data);
		}

		static DataTable Lines(string condition)
		{
			AccountBookData data = new AccountBookData();
			data.SetLoadAccountBook(company, Main.intAccountID, condition);
			return new AccountBookSystem().GetAccountBook(data).Tables["AccountBook"];
		}

		/// <summary>A new 记 voucher with the number, saved through the form; its messages.</summary>
		static List<string> SaveVoucher(Voucher form, string number)
		{
			Click(form, "NewButton");
			UiTest.Get<ComboBox>(form, "VoucherWordComboBox").Text = "记";
			UiTest.Get<TextBox>(form, "VoucherNumberTextBox").Text = number;
			return Click(form, "SaveButton");
		}

		[Fact]
		public void VoucherIsSavedWithLinesAuditedAndDeleted()
		{
			string number = "7" + stamp;
			using (Voucher form = Open(new Voucher("记账凭证", 0)))
			{
				Assert.Contains("添加记账凭证成功！", SaveVoucher(form, number));
				DataGridView grid = UiTest.Get<DataGridView>(form, "VoucherDataGridView");
				// The voucher's ID is read from its grid row, found by this run's number.
				int voucher = (int)grid.Rows.Cast<DataGridViewRow>().Single(r => number.Equals(r.Cells["VoucherNumber"].Value)).Cells["VoucherID"].Value;

				// 明细 are added through the subject picker (a dialog): the lines it would add are entered as it does.
				int subject = NewSubject("6" + stamp, "明细" + stamp, "借");
				// A debit and a credit of 100 each, so the voucher balances and BalanceCheckBox
				// shows checked.
				NewLine(voucher, number, "明细账", subject, 100, 0);
				NewLine(voucher, number + "B", "明细账", subject, 0, 100);
				// The search reloads the grid, so the new detail lines show once the voucher is
				// selected.
				Click(form, "btnSearch");
				Select(grid, "VoucherID", voucher);
				Assert.Equal(2, UiTest.Get<DataGridView>(form, "DetailDataGridView").RowCount);
				Assert.True(UiTest.Get<CheckBox>(form, "BalanceCheckBox").Checked);

				UiTest.Get<CheckBox>(form, "AuditedCheckBox").Checked = true;
				UiTest.Get<CheckBox>(form, "EligibilityCheckBox").Checked = true;
				Assert.Contains("审核记账凭证成功！", Click(form, "AuditingButton"));
				Select(grid, "VoucherID", voucher);
				Assert.True((bool)grid.CurrentRow.Cells["Eligibility"].Value);
				// An eligible voucher refuses the delete.
				Assert.Contains("此记账凭证已经审核合格，不能修改！", Click(form, "DeleteButton"));

				// Clearing eligibility and auditing again lifts the refusal; the delete then also
				// removes the voucher's lines, as the empty Lines result shows.
				UiTest.Get<CheckBox>(form, "EligibilityCheckBox").Checked = false;
				Assert.Contains("审核记账凭证成功！", Click(form, "AuditingButton"));
				Select(grid, "VoucherID", voucher);
				Assert.Contains("删除记账凭证 " + number + " 成功！", Click(form, "DeleteButton"));
				Assert.False(HasRow(grid, "VoucherID", voucher));
				Assert.Empty(Lines("VoucherID=" + voucher).Rows);
			}
		}

		[Fact]
		public void ASavedVoucherStaysCurrentInTheForm()
		{
			string number = "V" + stamp;
			System.Threading.Thread.Sleep(1100); // CreatedDate holds seconds; the list puts the newest first
			using (Voucher form = Open(new Voucher("记账凭证", 0)))
			{
				Assert.Contains("添加记账凭证成功！", SaveVoucher(form, number));
				DataGridView grid = UiTest.Get<DataGridView>(form, "VoucherDataGridView");
				// After saving, the new voucher is the current row, and the ID label and the
				// number box hold the same voucher.
				Assert.Equal(number, grid.CurrentRow.Cells["VoucherNumber"].Value);
				Assert.Equal(grid.CurrentRow.Cells["VoucherID"].Value.ToString(), UiTest.Get<Label>(form, "VoucherIDLabel").Text);
				Assert.Equal(number, UiTest.Get<TextBox>(form, "VoucherNumberTextBox").Text);
				// a double-click on a header of its empty detail grid (row -1, as .NET raises it; Mono raises none) does nothing
				DataGridView detail = UiTest.Get<DataGridView>(form, "DetailDataGridView");
				Assert.Equal(0, detail.RowCount);
				Assert.Empty(UiTest.Run(() => UiTest.Call(form, "DetailDataGridView_CellDoubleClick", detail, new DataGridViewCellEventArgs(0, -1))));
			}
		}

		[Fact]
		public void AccountBooksListTheirLinesAndExportTheBook()
		{
			string number = "5" + stamp;
			int subject = NewSubject("5" + stamp, "账簿" + stamp, "借");
			// Voucher 0 here; one 明细账 line and one 日记账 line, each checked in the view of its own
			// name.
			NewLine(0, number, "明细账", subject, 250, 0);
			NewLine(0, number + "J", "日记账", subject, 0, 40);
			foreach (string[] view in new[] { new[] { "分类账", number }, new[] { "日记账", number + "J" } })
				using (AccountBook form = Open(new AccountBook(view[0], view[0], 0, 0)))
					Assert.True(HasRow(UiTest.Get<DataGridView>(form, "AccountBookDataGridView"), "VoucherNumber", view[1]), view[0]);

			using (AccountBook form = Open(new AccountBook("浏览账簿", "账簿", 0, 0)))
			{
				DataGridView grid = UiTest.Get<DataGridView>(form, "AccountBookDataGridView");
				// The browse view doesn't list the journal line.
				Assert.False(HasRow(grid, "VoucherNumber", number + "J"));
				int row = grid.Rows.Cast<DataGridViewRow>().Single(r => number.Equals(r.Cells["VoucherNumber"].Value)).Index;
				ISheet sheet = Export(form, "ExportButton", "账簿");
				Assert.Equal("账簿", Cell(sheet, 0, 0));
				// Grid row r is written to sheet row r + 2, below the title in row 0. Column 2
				// holds the number, column 4 the subject code and name joined by a space, and
				// column 7 the debit as the grid's value prints.
				Assert.Equal(number, Cell(sheet, row + 2, 2));
				Assert.Equal("5" + stamp + " 账簿" + stamp, Cell(sheet, row + 2, 4));
				Assert.Equal(grid.Rows[row].Cells["DebitMoney"].Value.ToString(), Cell(sheet, row + 2, 7));
			}
		}
		[Fact]
		public void AccountBookIsFilteredByTheChosenOppositeSubject()
		{
			string number = "D" + stamp;
			int subject = NewSubject("D" + stamp, "对方" + stamp, "借");
			int opposite = NewSubject("E" + stamp, "对方科目" + stamp, "贷");
			// Only the first line has the opposite subject, so filtering by it keeps that line and
			// drops the one ending in X.
			NewLine(0, number, "明细账", subject, 60, 0, opposite);
			NewLine(0, number + "X", "明细账", subject, 70, 0);
			using (AccountBook form = Open(new AccountBook("浏览账簿", "账簿", 0, 0)))
			{
				UiTest.Get<ComboBox>(form, "cbOtherColumn").SelectedIndex = 13; // 对方科目
				TextBox value = UiTest.Get<TextBox>(form, "tbOtherColumnValue");
				// Choosing that column shows the value box.
				Assert.True(value.Visible);
				UiTest.Get<Label>(form, "lblID").Text = opposite.ToString(); // as the subject picker sets them
				value.Text = "E" + stamp + " 对方科目" + stamp;
				Assert.Empty(Click(form, "btnSearch"));
				DataGridView grid = UiTest.Get<DataGridView>(form, "AccountBookDataGridView");
				Assert.True(HasRow(grid, "VoucherNumber", number));
				Assert.False(HasRow(grid, "VoucherNumber", number + "X"));
			}
		}

			/// <summary>A finance category under the root of its kind (账户: Account, 收支类别: IncomeExpense).</summary>
		static int NewCategory(string code, string name)
		{
			CategoryData data = new CategoryData();
			data.SetLoadCategory(company, Main.intAccountID, 0, code);
			// The root of the kind is its row with ParentID 0; indexing [0] throws when the kind
			// has no root.
			int root = (int)new CategorySystem().GetCategory(data).Tables["Category"].Select("ParentID=0")[0]["CategoryID"];
			data = new CategoryData();
			data.SetInsertCategory(company, Main.intAccountID, root, 1, code, "", name, "", "用户自定义", 1, "", false);
			return new CategorySystem().CreateCategory(data);
		}

		[Fact]
		public void WasteBookEntryIsSavedAuditedExportedAndDeleted()
		{
			string name = "流水" + stamp;
			// An account and a 收支 category of this run, chosen in the form by ID.
			int account = NewCategory("Account", "账户" + name);
			int kind = NewCategory("IncomeExpense", "收支" + name);
			using (FinanceGain.WinUI.WasteBook form = Open(new FinanceGain.WinUI.WasteBook("简易记账", "流水账", 0, 0)))
			{
				Click(form, "NewButton");
				UiTest.Get<ComboBox>(form, "VoucherWordComboBox").Text = "支出";
				UiTest.Get<TextBox>(form, "VoucherNumberTextBox").Text = name;
				// The account combo is set by value, to the ID NewCategory returned.
				UiTest.Get<ComboBox>(form, "AccountComboBox").SelectedValue = account;
				form.Subject2IDLabel.Text = kind.ToString(); // as the 收支类别 picker sets it
				form.DebitMoneyTextBox.Text = "88";
				Assert.Contains("添加简易记账成功！", Click(form, "SaveButton"));
				DataGridView grid = UiTest.Get<DataGridView>(form, "AccountBookDataGridView");
				Select(grid, "VoucherNumber", name);
				Assert.Equal("账户" + name, grid.CurrentRow.Cells["SubjectName"].Value);
				Assert.Equal("收支" + name, grid.CurrentRow.Cells["Subject2Name"].Value);

				UiTest.Get<CheckBox>(form, "AuditedCheckBox").Checked = true;
				Assert.Contains("审核简易记账成功！", Click(form, "AuditingButton"));
				// The line's DetailID, used to check the stored Audited flag and, later, that the
				// delete removed the row.
				int id = (int)grid.Rows.Cast<DataGridViewRow>().Single(r => name.Equals(r.Cells["VoucherNumber"].Value)).Cells["DetailID"].Value;
				Assert.True((bool)Lines("DetailID=" + id).Rows[0]["Audited"]);

				int row = grid.Rows.Cast<DataGridViewRow>().Single(r => name.Equals(r.Cells["VoucherNumber"].Value)).Index;
				// Grid row r is at sheet row r + 2, with the number in column 3 and the account
				// name in column 5.
				ISheet sheet = Export(form, "ExportButton", "账本");
				Assert.Equal(name, Cell(sheet, row + 2, 3));
				Assert.Equal("账户" + name, Cell(sheet, row + 2, 5));

				Select(grid, "VoucherNumber", name);
				Assert.Contains("删除简易记账 " + name + " 成功！", Click(form, "DeleteButton"));
				Assert.Empty(Lines("DetailID=" + id).Rows);
			}
		}
	

		/// <summary>Saves a line in FinanceAccount's 收支记账 (the WasteBook the contract and purchase forms open): account, 收支类别 and the
		/// contract business set as ControlLibrary's pickers set them.</summary>
		static void SaveLine(FinanceAccount.WinUI.WasteBook form, string word, string number, int account, int kind, string money)
		{
			Click(form, "newButton");
			UiTest.Get<ComboBox>(form, "VoucherWordComboBox").Text = word;
			UiTest.Get<TextBox>(form, "VoucherNumberTextBox").Text = number;
			// The IDs go in as text; callers pass 0 when the line needs neither an account nor a
			// category.
			UiTest.Get<SelectUserControl>(form, "accountSUC").ID = account.ToString();
			UiTest.Get<SelectUserControl>(form, "categorySUC").ID = kind.ToString();
			SelectUserControl business = UiTest.Get<SelectUserControl>(form, "businessSUC");
			// The business is a contract with the line's own number, which the List mode later
			// filters on.
			business.typeComboBox.Text = "合同";
			business.Number = number;
			UiTest.Get<TextBox>(form, "DebitMoneyTextBox").Text = money;
			Assert.Contains("添加收支记账 " + word + "记账第" + number + "号 成功。", Click(form, "saveButton"));
		}

		[Fact]
		public void WasteBookLineShowsItsCategoriesIsModifiedListedByBusinessAndExported()
		{
			string number = "W" + stamp;
			int account = NewCategory("Account", "账户" + number);
			int kind = NewCategory("IncomeExpense", "收支" + number);
			using (FinanceAccount.WinUI.WasteBook form = Open(new FinanceAccount.WinUI.WasteBook()))
			{
				SaveLine(form, "支出", number, account, kind, "30");
				DataGridView grid = UiTest.Get<DataGridView>(form, "dataDataGridView");
				Select(grid, "Number", number);
				Assert.Equal("账户" + number, grid.CurrentRow.Cells["AccountName"].Value);
				Assert.Equal("收支" + number, grid.CurrentRow.Cells["CategoryName"].Value);
				int id = (int)grid.CurrentRow.Cells["ID"].Value;

				UiTest.Get<TextBox>(form, "DebitMoneyTextBox").Text = "45";
				Assert.Contains("修改收支记账 支出记账第" + number + "号 成功。", Click(form, "saveButton"));
				// The modify stored 45 on the same line, found by its DetailID.
				Assert.Equal(45m, (decimal)Lines("DetailID=" + id).Rows[0]["DebitMoney"]);

				int row = grid.Rows.Cast<DataGridViewRow>().Single(r => number.Equals(r.Cells["Number"].Value)).Index;
				ISheet sheet = Export(form, "exportButton", "账本");
				Assert.Equal(number, Cell(sheet, row + 2, 3));
				Assert.Equal("账户" + number, Cell(sheet, row + 2, 5));
			}
			// A List-mode form filtered on the contract business is set up before Open, so the
			// grid it shows must hold just this test's line.
			FinanceAccount.WinUI.WasteBook list = new FinanceAccount.WinUI.WasteBook();
			list.Mode = "List";
			list.sucBusiness.typeComboBox.Text = "合同";
			list.sucBusiness.Number = number;
			list.sucBusiness.Checked = true;
			using (Open(list))
				Assert.Equal(number, ((DataGridViewRow)Assert.Single(UiTest.Get<DataGridView>(list, "dataDataGridView").Rows)).Cells["Number"].Value);
		}

		[Fact]
		public void NewWasteBookLineKeepsNoBusinessTypeOfThePreviousLine()
		{
			string number = "N" + stamp;
			using (FinanceAccount.WinUI.WasteBook form = Open(new FinanceAccount.WinUI.WasteBook()))
			{
				// The first line carries a contract business; the second, entered after newButton
				// without one, must be stored with an empty BusinessType.
				SaveLine(form, "收入", "C" + stamp, 0, 0, "10");
				Click(form, "newButton");
				UiTest.Get<ComboBox>(form, "VoucherWordComboBox").Text = "收入";
				UiTest.Get<TextBox>(form, "VoucherNumberTextBox").Text = number;
				UiTest.Get<TextBox>(form, "DebitMoneyTextBox").Text = "10";
				Assert.Contains("添加收支记账 收入记账第" + number + "号 成功。", Click(form, "saveButton"));
			}
			Assert.Equal("", ((DataRow)Assert.Single(Lines("VoucherNumber='" + number + "'").Rows))["BusinessType"].ToString());
		}

		/// <summary>The report's 收入/支出 sums of today; the report is closed.</summary>
		static decimal[] Today(FinanceAccount.WinUI.WasteReport report)
		{
			using (report)
			{
				// Rows are the report's days, keyed by yyyy-MM-dd text; with no row for today the
				// sums are two zeros.
				DataRow[] rows = ((DataTable)UiTest.Get<DataGridView>(report, "reportDataGridView").DataSource).Select("日期='" + DateTime.Today.ToString("yyyy-MM-dd") + "'");
				return rows.Length == 0 ? new decimal[2] : new[] { (decimal)rows[0]["收入金额"], (decimal)rows[0]["支出金额"] };
			}
		}

		[Fact]
		public void WasteReportSumsTheDayOfTheSavedLines()
		{
			decimal[] before = Today(Open(new FinanceAccount.WinUI.WasteReport()));
			using (FinanceAccount.WinUI.WasteBook form = Open(new FinanceAccount.WinUI.WasteBook()))
			{
				SaveLine(form, "收入", "R" + stamp, 0, 0, "70");
				SaveLine(form, "支出", "S" + stamp, 0, 0, "20");
				// The report button opens a WasteReport that stays open after the book form
				// closes; Single finds it among the open forms.
				Assert.Empty(Click(form, "reportButton"));
			}
			decimal[] after = Today(Application.OpenForms.OfType<FinanceAccount.WinUI.WasteReport>().Single());
			// Example: with 100 and 50 before, today's sums must be 170 and 70 after an income of
			// 70 and an expense of 20.
			Assert.Equal(new[] { before[0] + 70, before[1] + 20 }, after);
		}

		[Fact]
		public void OpeningBalanceLineIsInsertedUpdatedAndExported()
		{
			string code = "4" + stamp;
			int subject = NewSubject(code, "期初" + code, "借");
			using (FinanceAccount.WinUI.OpeningBalance form = Open(new FinanceAccount.WinUI.OpeningBalance("期初余额", "分类账", 0, 0)))
			{
				Click(form, "NewButton");
				form.SubjectIDLabel.Text = subject.ToString(); // as the subject picker sets it
				form.SubjectCodeTextBox.Text = code;
				UiTest.Get<ComboBox>(form, "DirectionComboBox").Text = "借";
				UiTest.Get<ComboBox>(form, "TallyComboBox").Text = "admin";
				form.BalanceTextBox.Text = "500";
				Assert.Contains("添加期初余额成功！", Click(form, "SaveButton"));
				DataGridView grid = UiTest.Get<DataGridView>(form, "AccountBookDataGridView");
				// Selecting the saved line by its int SubjectID makes the next save an update.
				Select(grid, "SubjectID", subject);
				form.BalanceTextBox.Text = "650";
				Assert.Contains("更新期初余额成功！", Click(form, "SaveButton"));
				// Exactly one opening-balance line for the subject holds 650, so the update
				// replaced the amount instead of adding a line.
				Assert.Equal(650m, (decimal)((DataRow)Assert.Single(Lines("[Type]='期初余额' and SubjectID=" + subject).Rows))["Balance"]);

				int row = grid.Rows.Cast<DataGridViewRow>().Single(r => subject.Equals(r.Cells["SubjectID"].Value)).Index;
				ISheet sheet = Export(form, "ExportButton", "分类账");
				Assert.Equal("期初余额", Cell(sheet, 0, 0));
				// Grid row r is at sheet row r + 2, with the code in column 1 and the balance in
				// column 9.
				Assert.Equal(code, Cell(sheet, row + 2, 1));
				Assert.Equal(grid.Rows[row].Cells["Balance"].Value.ToString(), Cell(sheet, row + 2, 9));
			}
		}

		[Fact]
		public void TwoOpeningBalancesWithoutASubNumberAreBothSaved()
		{
			// Two subjects are saved in turn, each with its own new code and an 800 balance; both
			// adds must succeed.
			using (FinanceAccount.WinUI.OpeningBalance form = Open(new FinanceAccount.WinUI.OpeningBalance("期初余额", "分类账", 0, 0)))
				foreach (string code in new[] { "2" + stamp + "1", "2" + stamp + "2" })
				{
					Click(form, "NewButton");
					form.SubjectIDLabel.Text = NewSubject(code, "期初" + code, "借").ToString(); // as the subject picker sets it
					form.SubjectCodeTextBox.Text = code;
					UiTest.Get<ComboBox>(form, "DirectionComboBox").Text = "借";
					form.BalanceTextBox.Text = "800";
					Assert.Contains("添加期初余额成功！", Click(form, "SaveButton"));
				}
		}

		[Fact]
		public void ReportBalancesASavedVoucherAndExportsIt()
		{
			string code = "3" + stamp;
			int subject = NewSubject(code, "报表" + code, "借");
			VoucherData voucher = new VoucherData();
			// The voucher is inserted directly; CreateVoucher's result is its ID, passed to
			// NewLine so the 120 debit belongs to it.
			voucher.SetInsertVoucher(company, Main.intAccountID, DateTime.Now, "记", code, 0, "记账凭证", "", "", 0, "", "", "", "",
				DateTime.Now, "", "", 0, "", 0, 0, "", 0, 1, "", "", "", "", "", "admin", "", "admin", "", false, "", "", "admin");
			NewLine(new VoucherSystem().CreateVoucher(voucher), code, "明细账", subject, 120, 0);
			using (Report form = Open(new Report("财务报表", "财务报表")))
			{
				DataGridViewRow row = UiTest.Get<DataGridView>(form, "AccountBookDataGridView").Rows.Cast<DataGridViewRow>().Single(r => code.Equals(r.Cells["SubjectCode"].Value));
				// With a single debit of 120 and no credit, the subject's row shows 120 both as
				// debit and as balance.
				Assert.Equal(120m, (decimal)row.Cells["DebitMoney"].Value);
				Assert.Equal(120m, (decimal)row.Cells["Balance"].Value);
				ISheet sheet = Export(form, "ExportButton", "财务报表");
				// Report row r goes to sheet row r + 2, with the code in column 0 and the balance
				// in column 15.
				Assert.Equal(code, Cell(sheet, row.Index + 2, 0));
				Assert.Equal(row.Cells["Balance"].Value.ToString(), Cell(sheet, row.Index + 2, 15));
			}
		}
	}
}
