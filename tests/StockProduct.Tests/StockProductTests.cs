/*
 * Integration tests for the stock facades that run stock orders, each with a category, and their
 * lines through StockOrderSystem and StockDetailSystem. Inventory rows are seeded with plain SQL
 * so that line inserts and audits have stock to check and book. Each test instance draws a company
 * number from 600000 to 699999. The same number also serves as the inventory location, so filters
 * by company or location see only this test's rows. Auditing an out order changes quantities in
 * Inventory, and taking the audit back restores them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.StockProduct.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.StockProduct.Tests
{
	/// <summary>
	/// Stock facade jobs down to MariaDB through the SQL Server stand-in, each in a company of its own.
	/// </summary>
	public class StockProductTests
	{
		static readonly Random random = new Random();
		readonly int company = 600000 + random.Next(100000);
		readonly StockOrderSystem orders = new StockOrderSystem();
		readonly StockDetailSystem details = new StockDetailSystem();

		/// <summary>Product with 40 in stock at the location given (none when 0), by plain SQL: StockDBO builds with the UI.</summary>
		int NewProduct(string number, int location)
		{
			using (SqlConnection conn = new SqlConnection(StockConfiguration.SqlConnectionString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("INSERT INTO Product (CompanyID, Number, Name) VALUES (@c, @n, @n)", conn);
				cmd.Parameters.AddWithValue("@c", company);
				cmd.Parameters.AddWithValue("@n", number);
				cmd.ExecuteNonQuery();
				cmd.CommandText = "SELECT ID FROM Product WHERE CompanyID = @c AND Number = @n";
				int id = (int)cmd.ExecuteScalar();
				if (location > 0)
				{
					// Every seeded product starts with 40 at the location, the OriginalQty seen in
					// the report.
					cmd.CommandText = "INSERT INTO Inventory (ProductID, CompanyID, LocationID, Quantity) VALUES (@p, @c, @l, 40)";
					cmd.Parameters.AddWithValue("@p", id);
					cmd.Parameters.AddWithValue("@l", location);
					cmd.ExecuteNonQuery();
				}
				return id;
			}
		}

		StockOrderData Order(string number, string category)
		{
			StockOrderData data = new StockOrderData();
			data.ClearOrder();
			// The company number is passed a second time further along; the category string
			// decides the direction, and the audit test uses 出库.
			data.SetInsertOrder(company, 0, number, DateTime.Today, DateTime.Parse("1900-1-1"), DateTime.Parse("1900-1-1"),
				company, 0, category, "采购", "", 0, 0, 0m, "等待批准", "", "仓储部", "张三", "李四", "王五", "赵六", "说明", "", "张三");
			data.OrderID = orders.CreateOrder(data);
			return data;
		}

		DataTable LoadOrders(string condition)
		{
			StockOrderData data = new StockOrderData();
			data.SetLoadOrder(company, condition);
			return orders.GetOrder(data).Tables["Order"];
		}

		int AddLine(int order, int serial, int product, int location)
		{
			StockDetailData data = new StockDetailData();
			data.ClearStockDetail();
			data.SetInsertStockDetail(company, order, serial, product, 2.5m, 6m, location, "", "", "张三");
			return details.CreateStockDetail(data);
		}

		DataTable LoadLines(int order)
		{
			StockDetailData data = new StockDetailData();
			data.SetLoadStockDetail(order);
			return details.GetStockDetail(data).Tables["StockDetail"];
		}

		[Fact]
		public void Order_Insert_Load_Update_Access_Audit_Delete()
		{
			StockOrderData data = Order("SO" + company, "入库");
			Assert.True(data.OrderID > 0);
			DataRow row = Assert.Single(LoadOrders("OrderID=" + data.OrderID).Rows) as DataRow;
			// A 1900-1-1 date passed on insert comes back as DBNull in ShipDate.
			Assert.Equal(DBNull.Value, row["ShipDate"]);
			Assert.Equal("仓储部", row["DepartmentName"]);

			data.SetUpdateOrder(data.OrderID, 0, data.OrderNumber, DateTime.Today, DateTime.Today, DateTime.Parse("1900-1-1"),
				company, 0, "入库", "采购", "", 0, 0, 0m, "已批准", "", "仓储部", "张三", "李四", "王五", "赵六", "说明", "备注", "李四");
			Assert.Equal(1, orders.UpdateOrder(data));
			data.SetAccessOrder(data.OrderID, "王五");
			Assert.True(orders.AccessOrder(data));
			data.SetAuditingOrder(data.OrderID, true, true, "赵六");
			Assert.True(orders.AuditingOrder(data));
			// Here Audited is compared with 1 rather than with text. Counted is expected to be
			// true after the audit, and SubTotal is 0 because the order has no lines.
			row = Assert.Single(LoadOrders("Status='已批准' and Audited=1 and [Type]='采购'").Rows) as DataRow;
			Assert.Equal(new object[] { "备注", "李四", "王五", "赵六", true, 0m }, new object[] { row["Remark"], row["Mender"],
				row["Visitor"], row["Auditor"], row["Counted"], row["SubTotal"] });

			data.SetDeleteOrder(data.OrderID);
			Assert.True(orders.DeleteOrder(data));
			Assert.Empty(LoadOrders("").Rows);
		}

		[Fact]
		public void Order_DuplicateNumber_IsMinus2()
		{
			Order("SA" + company, "入库");
			StockOrderData other = Order("SB" + company, "入库");
			Assert.Equal(-2, Order("SA" + company, "入库").OrderID);
			other.OrderNumber = "SA" + company;
			Assert.Equal(-2, orders.UpdateOrder(other));
		}

		[Fact]
		public void Detail_Insert_Load_Update_Move_Delete()
		{
			int order = Order("SD" + company, "入库").OrderID;
			// Serials are given explicitly as 1 and 2, and both products have 40 in stock at the
			// location used.
			int first = AddLine(order, 1, NewProduct("A" + company, company), company);
			int second = AddLine(order, 2, NewProduct("B" + company, company), company);
			Assert.True(first > 0 && second > 0);

			StockDetailData data = new StockDetailData();
			data.SetUpdateStockDetail(first, 1, 3m, 7.5m, "T1", "备注", "李四");
			Assert.True(details.UpdateStockDetail(data));
			data.SetMoveStockDetail(second, 1);
			Assert.True(details.MoveStockDetail(data));
			DataTable lines = LoadLines(order);
			// After the move the second line loads first. The first line's LineTotal is the
			// update's 3 × 7.5 = 22.5, and its ProductName is the number, since NewProduct stores
			// the number as the name too.
			Assert.Equal(new object[] { second, first }, new object[] { lines.Rows[0]["DetailID"], lines.Rows[1]["DetailID"] });
			Assert.Equal(22.5m, (decimal)lines.Rows[1]["LineTotal"]);
			Assert.Equal("A" + company, lines.Rows[1]["ProductName"]);

			data.SetDeleteStockDetail(second);
			Assert.True(details.DeleteStockDetail(data));
			DataRow row = Assert.Single(LoadLines(order).Rows) as DataRow;
			// The remaining line had serial 2 after the move, and deleting the line ahead of it
			// renumbers it to 1.
			Assert.Equal(1, row["SerialNumber"]);
		}

		[Fact]
		public void Detail_WithoutInventory_IsMinus2_ProductTwice_IsMinus3()
		{
			int order = Order("SE" + company, "入库").OrderID;
			int product = NewProduct("C" + company, company);
			// The product's stock is at location company, so location company + 1 gives -2; the
			// same product again on another serial gives -3.
			Assert.Equal(-2, AddLine(order, 1, product, company + 1));
			Assert.True(AddLine(order, 1, product, company) > 0);
			Assert.Equal(-3, AddLine(order, 2, product, company));
		}

		/// <summary>Auditing an out order as eligible books it out of inventory once; the report shows before and after.</summary>
		[Fact]
		public void Audit_BooksStock_StockProductReport()
		{
			StockOrderData data = Order("SF" + company, "出库");
			AddLine(data.OrderID, 1, NewProduct("D" + company, company), company);
			data.SetAuditingOrder(data.OrderID, true, true, "赵六");
			orders.AuditingOrder(data);
			orders.AuditingOrder(data);

			StockDetailData report = new StockDetailData();
			report.SetLoadStockProduct(company, "Category='出库' and LocationID=" + company);
			DataRow row = Assert.Single(details.GetStockProduct(report).Tables["StockProduct"].Rows) as DataRow;
			// Even after the two audit calls, 40 in stock less the line's 6 leaves 34, and
			// LineTotal is 2.5 × 6 = 15.
			Assert.Equal(new object[] { "SF" + company, 40m, 34m, 15m }, new object[] { row["OrderNumber"],
				row["OriginalQty"], row["ExistentQty"], row["LineTotal"] });

			data.SetAuditingOrder(data.OrderID, false, false, "赵六");
			// Taking back the audit is expected to return the 6, leaving 40 in the product's only
			// inventory row.
			orders.AuditingOrder(data);
			using (SqlConnection conn = new SqlConnection(StockConfiguration.SqlConnectionString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("SELECT Quantity FROM Inventory WHERE CompanyID = " + company, conn);
				Assert.Equal(40m, (decimal)cmd.ExecuteScalar());
			}
		}

		[Fact]
		public void Facade_And_Rules_Refuse_Null()
		{
			Assert.Throws<ApplicationException>(() => orders.CreateOrder(null));
			Assert.Throws<ApplicationException>(() => details.GetStockDetail(null));
			Assert.Throws<ApplicationException>(() => new BusinessRules.StockDetail().Insert(null));
			// On null, the rules object's Update is expected to throw NullReferenceException
			// rather than ApplicationException.
			Assert.Throws<NullReferenceException>(() => new BusinessRules.StockOrder().Update(null));
		}
	}
}
