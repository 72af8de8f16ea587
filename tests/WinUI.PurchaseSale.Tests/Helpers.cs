// Rows the purchase and sale UI tests need (products, locations, customers), made by parameterized SQL in company 1,
// and the pickers those forms open modally: a timer does what the user would do in them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	static class Rows
	{
		static int counter = new Random().Next(100000);

		/// <summary>A number no other row has: the prefix and a per-run key.</summary>
		public static string Unique(string prefix)
		{
			return prefix + DateTime.Now.ToString("mmss") + (++counter).ToString("D5");
		}

		public static object Scalar(string sql, params object[] values)
		{
			using (SqlConnection conn = new SqlConnection(new Common().SqlConnectionString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand(sql, conn);
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("@p" + i, values[i]);
				return cmd.ExecuteScalar();
			}
		}

		public static int Product(string name, decimal price)
		{
			Scalar("INSERT INTO Product (CompanyID, Number, Name, Unit, Price, StandardCost) VALUES (@p0, @p1, @p1, '个', @p2, 1)", UiTest.CompanyID, name, price);
			return Convert.ToInt32(Scalar("SELECT ID FROM Product WHERE CompanyID = @p0 AND Number = @p1", UiTest.CompanyID, name));
		}

		/// <summary>A storage location (存放位置), with 40 of the product in stock there when one is given.</summary>
		public static int Location(string name, int product)
		{
			Scalar("INSERT INTO Category (CompanyID, Category, Number, Name) VALUES (@p0, '存放位置', @p1, @p1)", UiTest.CompanyID, name);
			int id = Convert.ToInt32(Scalar("SELECT ID FROM Category WHERE CompanyID = @p0 AND Category = '存放位置' AND Name = @p1", UiTest.CompanyID, name));
			Scalar("UPDATE Category SET FullID = ID WHERE ID = @p0", id);
			if (product > 0)
				Scalar("INSERT INTO Inventory (ProductID, CompanyID, LocationID, Quantity) VALUES (@p0, @p1, @p2, 40)", product, UiTest.CompanyID, id);
			return id;
		}

		/// <summary>A customer or vendor (个人 or 企业).</summary>
		public static int Customer(string name, string type)
		{
			Scalar("INSERT INTO Customer (CompanyID, Number, Name, Type) VALUES (@p0, @p1, @p1, @p2)", UiTest.CompanyID, name, type);
			return Convert.ToInt32(Scalar("SELECT ID FROM Customer WHERE CompanyID = @p0 AND Number = @p1", UiTest.CompanyID, name));
		}

		/// <summary>Runs the action like UiTest.Run; each form of that type it opens is handed to pick once shown.</summary>
		public static List<string> Picking(string formType, Action<Form> pick, Action action)
		{
			List<Form> seen = new List<Form>();
			Timer timer = new Timer { Interval = 150 };
			timer.Tick += delegate
			{
				foreach (Form f in new ArrayList(Application.OpenForms))
					if (f.GetType().Name == formType && f.Visible && !seen.Contains(f))
					{
						seen.Add(f);
						pick(f);
					}
			};
			timer.Start();
			try { return UiTest.Run(action); }
			finally { timer.Stop(); timer.Dispose(); }
		}

		/// <summary>The product picker (Product or Inventory in Select mode): that product chosen, confirmed with its OK.</summary>
		public static Action<Form> Choose(int product, string name, decimal quantity)
		{
			return delegate(Form f)
			{
				UiTest.Get<Label>(f, "idLabel").Text = product.ToString();
				if (f.GetType().Name == "Inventory")
				{
					UiTest.Get<Label>(f, "productIDLabel").Text = product.ToString();
					UiTest.Get<ControlLibrary.SelectUserControl>(f, "productSUC").Text = name;
				}
				else
					UiTest.Get<TextBox>(f, "nameTextBox").Text = name;
				UiTest.Get<NumericUpDown>(f, "quantityNumericUpDown").Value = quantity;
				UiTest.Call(f, "okButton_Click", f, EventArgs.Empty);
			};
		}

		/// <summary>The folder dialog of an export: the folder is preset on the dialog, the dialog confirmed.</summary>
		public static List<string> Exporting(Form form, string folder, Action action)
		{
			UiTest.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
			return Picking("DialogForm", delegate(Form f) { f.DialogResult = DialogResult.OK; }, action);
		}

		/// <summary>The text of a cell of the first sheet of a written .xls (row and column from 1).</summary>
		public static string Cell(string file, int row, int column)
		{
			using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
			{
				ICell cell = new HSSFWorkbook(stream).GetSheetAt(0).GetRow(row - 1)?.GetCell(column - 1);
				return cell == null ? "" : cell.ToString();
			}
		}
	}
}
