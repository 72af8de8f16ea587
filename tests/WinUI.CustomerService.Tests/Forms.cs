using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// Short hands over UiTest for these tests: show a form, click a handler, pick a grid row, read the database.
	/// </summary>
	static class Forms
	{
		static readonly Random random = new Random();

		/// <summary>A number no other run has used (9 digits).</summary>
		public static string Unique(string prefix)
		{
			return prefix + random.Next(100000000, 999999999);
		}

		public static T Show<T>(T form) where T : Form
		{
			UiTest.Run(() => form.Show());
			return form;
		}

		public static T F<T>(object form, string field)
		{
			return UiTest.Get<T>(form, field);
		}

		public static List<string> Click(object form, string handler)
		{
			return UiTest.Run(() => UiTest.Call(form, handler, null, EventArgs.Empty));
		}

		/// <summary>Makes the row whose column holds the value current (its RowEnter runs); false when no row does.</summary>
		public static bool Pick(object form, string grid, string column, object value)
		{
			DataGridView view = F<DataGridView>(form, grid);
			foreach (DataGridViewRow row in view.Rows)
				if (Equals(row.Cells[column].Value, value) || string.Equals(Convert.ToString(row.Cells[column].Value), Convert.ToString(value)))
				{
					foreach (DataGridViewCell cell in row.Cells)
						if (cell.Visible) { UiTest.Run(() => view.CurrentCell = cell); return true; }
				}
			return false;
		}

		/// <summary>Customer form: 新建 → type, number, name, title → 保存, then 查找 by the number; returns the number.</summary>
		public static string AddCustomer(Customer form, bool corporation, List<string> messages, string title = "")
		{
			string number = Unique("C");
			messages.AddRange(Click(form, "newButton_Click"));
			F<RadioButton>(form, corporation ? "typeRadioButton2" : "typeRadioButton1").Checked = true;
			form.numberTextBox.Text = number;
			form.nameTextBox.Text = "客" + number;
			F<TextBox>(form, "tbTitle").Text = title;
			messages.AddRange(Click(form, "saveButton_Click"));
			F<TextBox>(form, "keyTextBox").Text = number;
			Click(form, "searchButton_Click");
			return number;
		}

		/// <summary>A new customer made through the Customer form: its ID and number.</summary>
		public static int NewCustomer(bool corporation, out string number)
		{
			using (Customer form = Show(new Customer { Module = "客户" }))
				number = AddCustomer(form, corporation, new List<string>());
			return Convert.ToInt32(Scalar("SELECT ID FROM Customer WHERE Number=@p0", number));
		}

		/// <summary>A new 联系单位 (OfficeAutomation Collective) named 单位 + its number: its ID.</summary>
		public static int NewCollective(string number)
		{
			CollectiveData data = new CollectiveData();
			data.ClearCollective();
			data.SetInsertCollective(UiTest.CompanyID, 0, 0, number, "单位" + number, "", "", "", "", "", DateTime.Today, 0, 0m, "", "", "",
				"", "", "", "", "", "", "", "", "", null, null, null, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
				0, "", "", "", false, DateTime.Today, DateTime.Today, "", "admin");
			return new CollectiveSystem().CreateCollective(data);
		}

		/// <summary>First column of the first row of a parameterized query (@p0, @p1 ...), or null.</summary>
		public static object Scalar(string sql, params object[] args)
		{
			using (SqlConnection connection = new SqlConnection(new Common().SqlConnectionString))
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				for (int i = 0; i < args.Length; i++)
					command.Parameters.AddWithValue("@p" + i, args[i]);
				connection.Open();
				object value = command.ExecuteScalar();
				return value == DBNull.Value ? null : value;
			}
		}
	}
}
