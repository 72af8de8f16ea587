/*
 * Seeds an employee, a wage or a 联系单位 through the business facades, then opens the matching picker
 * in select mode. Each test selects the seeded row, presses OK, and checks three things: the
 * picker's selected flag, the ID label and the name it hands back. The expected name is rebuilt
 * the same way it was seeded, from the generated number.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.WinUI;
using EnterpriseResoursePlanning.OfficeAutomation.WinUI;
using Xunit;
using static EnterpriseResoursePlanning.WinUI.Tests.Forms;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The HumanResource and OfficeAutomation pickers other parts open, over a row seeded through their facades.
	/// </summary>
	public class PickerTests
	{
		static int NewEmployee(string number)
		{
			EmployeeData data = new EmployeeData();
			data.ClearEmployee();
			data.CompanyID = UiTest.CompanyID;
			data.EmployeeNumber = number;
			// Substring(6) keeps the last four digits of the number: E123456789 gives 员6789, and
			// the tests rebuild this name when comparing.
			data.FullName = "员" + number.Substring(6);
			data.Creator = "admin";
			// The ID that CreateEmployee returns is the value the picker's idLabel must show.
			return new EmployeeSystem().CreateEmployee(data);
		}

		[Fact]
		public void Employee_Filter_Ok_ReturnsIdAndName()
		{
			string number = Unique("E");
			int id = NewEmployee(number);
			using (Employee form = Show(new Employee { Mode = "Select" }))
			{
				F<TextBox>(form, "keyTextBox").Text = number;
				// Pick's result is not checked; a missing row only shows up as failed assertions
				// after OK.
				Pick(form, "dataDataGridView", "Number", number);
				Click(form, "okButton_Click");
				Assert.True(form.Selected);
				Assert.Equal(id.ToString(), form.idLabel.Text);
				Assert.Equal("员" + number.Substring(6), form.nameTextBox.Text);
			}
		}

		[Fact]
		public void Wage_OpenedOnAWage_Ok_ReturnsIdAndName()
		{
			string number = Unique("E");
			int employee = NewEmployee(number);
			WageData data = new WageData();
			data.SetInsertWage(UiTest.CompanyID, employee, new DateTime(2024, 3, 1), "admin");
			int id = new WageSystem().CreateWage(data);
			// The picker is built on the new wage's ID and its employee, so OK is pressed without
			// selecting a grid row first.
			using (Wage form = Show(new Wage("选择工资发放", id, employee)))
			{
				Click(form, "okButton_Click");
				Assert.True(form.boolSelect);
				Assert.Equal(id.ToString(), form.WageIDLabel.Text);
				Assert.Equal("员" + number.Substring(6), form.FullNameTextBox.Text);
			}
		}

		[Fact]
		public void Collective_Filter_Ok_ReturnsIdAndName()
		{
			string number = Unique("K");
			int id = NewCollective(number);
			using (Collective form = Show(new Collective("选择联系单位", 0)))
			{
				F<TextBox>(form, "keyTextBox").Text = number;
				// The Collective grid names its number column CollectiveNumber, unlike the
				// Employee grid.
				Pick(form, "dataDataGridView", "CollectiveNumber", number);
				Click(form, "okButton_Click");
				Assert.True(form.boolSelect);
				Assert.Equal(id.ToString(), form.CollectiveIDLabel.Text);
				Assert.Equal("单位" + number, form.tbCollectiveName.Text);
			}
		}
	}
}
