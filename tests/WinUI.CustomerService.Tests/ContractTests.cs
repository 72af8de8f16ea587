/*
 * Drives a shown Contract form through its button handlers and checks both the messages those
 * handlers return and the Contract table. xUnit creates a new instance for each test, so each test
 * gets its own form and its own random number, and Dispose closes the form afterwards. Add creates
 * the contract and makes it the current grid row, which the modify, audit and delete steps act on.
 * Column reads one column of that contract by its number, or null once the row is gone.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EnterpriseResoursePlanning.CorporationContract.WinUI;
using Xunit;
using static EnterpriseResoursePlanning.WinUI.Tests.Forms;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The Contract form (part 002): new, modify, file attached to the database, audit, delete.
	/// </summary>
	public class ContractTests : IDisposable
	{
		readonly Contract form = Show(new Contract());
		readonly string number = Unique("H");

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>新建 → number, name → 保存; the new contract is the current row.</summary>
		void Add()
		{
			// 新建 must run before the fields are typed; saving without it would not take the add
			// path whose message is asserted below.
			Click(form, "newButton_Click");
			form.numberTextBox.Text = number;
			form.nameTextBox.Text = "合同" + number;
			// For number H123456789 the expected text is 添加合同 H123456789 合同H123456789 成功。; picking
			// the row afterwards makes the new contract the form's current one.
			Assert.Contains("添加合同 " + number + " 合同" + number + " 成功。", Click(form, "saveButton_Click"));
			Assert.True(Pick(form, "dataDataGridView", "Number", number));
		}

		object Column(string column)
		{
			// Only the number is a parameter; the column name is pasted into the SQL. Scalar turns
			// DBNull and a missing row into null, which the delete test relies on.
			return Scalar("SELECT " + column + " FROM Contract WHERE ContractNumber=@p0", number);
		}

		[Fact]
		public void New_Save_ThenModify_Save()
		{
			Add();
			Click(form, "modifyButton_Click");
			form.nameTextBox.Text = "改" + number;
			Assert.Contains("修改合同 " + number + " 改" + number + " 成功。", Click(form, "saveButton_Click"));
			Assert.Equal("改" + number, Column("ContractName"));
		}

		[Fact]
		public void AttachedFile_IsUploadedToTheDatabase_AndReadBack()
		{
			string file = Path.Combine(Path.GetTempPath(), number + ".txt");
			File.WriteAllText(file, "合同正文");
			Click(form, "newButton_Click");
			form.numberTextBox.Text = number;
			// what 浏览 sets from its file dialog
			typeof(Contract).GetField("strBrowseFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
			F<TextBox>(form, "FileNameTextBox").Text = Path.GetFileName(file);
			F<CheckBox>(form, "UploadCheckBox").Checked = true;
			Click(form, "saveButton_Click");
			Assert.Equal(Path.GetFileName(file), Column("FileName"));
			// The stored ID is read back and passed to the private LoadContractFile; its bytes
			// must equal those written to the temp file.
			Assert.Equal(File.ReadAllBytes(file), (byte[])UiTest.Call(form, "LoadContractFile", Convert.ToInt32(Column("ContractID"))));
		}

		[Fact]
		public void Audit_ThenSaveAndDeleteAreRefused()
		{
			Add();
			F<CheckBox>(form, "AuditedCheckBox").Checked = true;
			F<CheckBox>(form, "EligibilityCheckBox").Checked = true;
			Assert.Contains("审核合同 " + number + " 合同" + number + " 成功。", Click(form, "auditingButton_Click"));
			Assert.Equal(true, Convert.ToBoolean(Column("Eligibility")));
			Assert.Contains("此合同已经审核合格，不能修改。", Click(form, "saveButton_Click"));
			Assert.Contains("当前选择的合同已经审核合格，不能删除。", Click(form, "deleteButton_Click"));
			// The refused delete leaves the row in place, so its ID is still found.
			Assert.NotNull(Column("ContractID"));
		}

		[Fact]
		public void Delete_RemovesTheContract()
		{
			Add();
			Assert.Contains("删除合同 " + number + " 合同" + number + " 成功。", Click(form, "deleteButton_Click"));
			Assert.Null(Column("ContractID"));
		}
	}
}
