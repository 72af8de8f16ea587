/*
 * Drives the Customer form through its event handlers and checks the results both in the form and
 * in the Customer table. Each test first adds a customer through AddCustomer, passing the shared
 * messages list, then finds that customer's grid row by its number, calls handlers such as save,
 * audit or delete, and reads stored columns back with Scalar. Export and print are answered into a
 * new temp folder, and the written 客户.xls is read with NPOI. Import builds a one-row workbook, in
 * .xls or .xlsx, under the header of the shipped 往来个人或单位.xls and hands it to the open file dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static EnterpriseResoursePlanning.WinUI.Tests.Forms;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The Customer form as the 客户 menu opens it: new, modify, audit, delete, search, select, export, import, print.
	/// </summary>
	public class CustomerTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own shown form, which
		/// Dispose releases.
		/// </summary>
		readonly Customer form = Show(new Customer { Module = "客户" });
		readonly List<string> messages = new List<string>();

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// The title stays empty unless a test checks it; the export tests read it back from column
		/// 10 of the sheet.
		/// </summary>
		string Add(Customer target, bool corporation, string title = "")
		{
			return AddCustomer(target, corporation, messages, title);
		}

		object Column(string column, string number)
		{
			return Scalar("SELECT " + column + " FROM Customer WHERE Number=@p0", number);
		}

		[Fact]
		public void NewIndividual_Save_ShowsTheRowInTheGrid()
		{
			string number = Add(form, false);
			Assert.Contains("添加客户 客" + number + " 成功。", messages);
			Assert.True(Pick(form, "dataDataGridView", "Number", number));
			Assert.Equal("个人", Column("Type", number));
		}

		[Fact]
		public void NewCorporation_Save_StoresACorporation()
		{
			string number = Add(form, true);
			Assert.True(Pick(form, "dataDataGridView", "Number", number));
			Assert.Equal("企业", Column("Type", number));
		}

		[Fact]
		public void KeySearch_ListsOnlyTheMatchingCustomer()
		{
			string number = Add(form, false);
			DataGridView grid = F<DataGridView>(form, "dataDataGridView");
			// A single row means the search left only the customer just added, so the number must
			// differ from every other stored one.
			Assert.Equal(1, grid.RowCount);
			Assert.Equal(number, grid.Rows[0].Cells["Number"].Value);
		}

		[Fact]
		public void Modify_Save_UpdatesTheCustomer()
		{
			string number = Add(form, false);
			Pick(form, "dataDataGridView", "Number", number);
			Click(form, "modifyButton_Click");
			form.nameTextBox.Text = "改" + number;
			Assert.Contains("修改客户 改" + number + " 成功。", Click(form, "saveButton_Click"));
			Assert.Equal("改" + number, Column("Name", number));
		}

		[Fact]
		public void Modify_RefusedByTheRules_ReportsFailure()
		{
			string number = Add(form, false);
			Pick(form, "dataDataGridView", "Number", number);
			Click(form, "modifyButton_Click");
			// The rules refuse this name: the failure message repeats the entered text, and the
			// stored Name keeps the 客 plus number given by the add.
			form.nameTextBox.Text = "名字超过二十个字" + number + "一二三四五";
			Assert.Contains("修改客户 " + form.nameTextBox.Text + " 失败。", Click(form, "saveButton_Click"));
			Assert.Equal("客" + number, Column("Name", number));
		}

		[Fact]
		public void Audit_StoresTheAudit_ThenModifyAndDeleteAreRefused()
		{
			string number = Add(form, false);
			Pick(form, "dataDataGridView", "Number", number);
			F<CheckBox>(form, "cbAudited").Checked = true;
			F<CheckBox>(form, "cbEligibility").Checked = true;
			Assert.Contains("审核客户 客" + number + " 成功。", Click(form, "auditingButton_Click"));
			Assert.Equal(true, Convert.ToBoolean(Column("Eligibility", number)));
			// The row is picked again so the save and delete handlers both act on the audited
			// customer; the row still existing afterwards shows the delete was refused.
			Pick(form, "dataDataGridView", "Number", number);
			Assert.Contains("此客户已经审核合格，不能修改。", Click(form, "saveButton_Click"));
			Assert.Contains("此客户已经审核合格，不能删除。", Click(form, "deleteButton_Click"));
			Assert.NotNull(Column("ID", number));
		}

		[Fact]
		public void Delete_RemovesTheCustomer()
		{
			string number = Add(form, true);
			Pick(form, "dataDataGridView", "Number", number);
			Assert.Contains("删除客户 客" + number + " 成功。", Click(form, "deleteButton_Click"));
			Assert.Null(Column("ID", number));
		}

		[Fact]
		public void SelectMode_Ok_SetsSelectedIdAndName()
		{
			// A separate Select-mode form, disposed by the using, so the shared form is untouched.
			using (Customer picker = Show(new Customer { Module = "客户", Mode = "Select" }))
			{
				string number = Add(picker, false);
				Pick(picker, "dataDataGridView", "Number", number);
				Click(picker, "okButton_Click");
				Assert.True(picker.Selected);
				Assert.Equal(Column("ID", number).ToString(), F<Label>(picker, "idLabel").Text);
				Assert.Equal("客" + number, picker.nameTextBox.Text);
			}
		}

		/// <summary>导出 (or 打印) into a fresh folder; returns the data row of the written 客户.xls.</summary>
		IRow Export(string handler, string number)
		{
			string folder = Path.Combine(Path.GetTempPath(), Unique("export"));
			Directory.CreateDirectory(folder);
			F<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
			// The handler is called with a null sender; its messages join the shared list so the
			// export test can look for the count message.
			messages.AddRange(FileDialogs.RunAnsweringOK(() => UiTest.Call(form, handler, null, EventArgs.Empty)));
			using (FileStream stream = File.OpenRead(Path.Combine(folder, "客户.xls")))
			{
				ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
				// A last row of 1 means exactly one row was written below row 0, and its column 0
				// must hold the number.
				Assert.Equal(1, sheet.LastRowNum);
				Assert.Equal(number, sheet.GetRow(1).GetCell(0).ToString());
				return sheet.GetRow(1);
			}
		}

		[Fact]
		public void Export_WritesTheGridRows_WithTheTitleAs职务()
		{
			string number = Add(form, false, "经理");
			IRow row = Export("exportButton_Click", number);
			Assert.Equal("经理", row.GetCell(10).ToString());
			Assert.Contains("导出 1 个客户。", messages);
		}

		[Fact]
		public void Print_WritesTheSameWorkbook()
		{
			string number = Add(form, false, "主管");
			Assert.Equal("主管", Export("printButton_Click", number).GetCell(10).ToString());
		}

		[Theory]
		[InlineData(".xls")]
		[InlineData(".xlsx")]
		public void Import_InsertsTheSheetRows(string extension)
		{
			// The unique value is both the file name and the customer number, so the imported row
			// is read back by it.
			string number = Unique("I"), file = Path.Combine(Path.GetTempPath(), number + extension);
			IRow header;
			// The column names come from the template beside the test assembly, so the new sheet
			// carries the same header row.
			using (FileStream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "往来个人或单位.xls")))
				header = new HSSFWorkbook(stream).GetSheetAt(0).GetRow(0);
			IWorkbook book = extension == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
			ISheet sheet = book.CreateSheet("Sheet1");
			IRow names = sheet.CreateRow(0), row = sheet.CreateRow(1);
			foreach (ICell cell in header.Cells) names.CreateCell(cell.ColumnIndex).SetCellValue(cell.ToString());
			// Eleven values fill columns 0 to 10 in header order; the last one, in column 10, is
			// read back as Title.
			string[] values = { number, "导" + number, "客户", "个人", "男", "", "", "", "", "部", "职员" };
			for (int i = 0; i < values.Length; i++) row.CreateCell(i).SetCellValue(values[i]);
			using (FileStream stream = File.Create(file)) book.Write(stream);
			F<OpenFileDialog>(form, "openFileDialog1").FileName = file;
			Assert.Contains("新插入 1 条记录。", FileDialogs.RunAnsweringOK(() => UiTest.Call(form, "importButton_Click", null, EventArgs.Empty)));
			Assert.Equal("职员", Column("Title", number));
		}
	}
}
