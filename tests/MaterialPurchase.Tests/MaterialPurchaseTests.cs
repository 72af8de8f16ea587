/*
 * Integration tests for the purchase facades that create, read, change, move, audit and delete
 * orders and their lines through PurchaseOrderSystem and PurchaseDetailSystem, then check the rows
 * and totals that come back. xUnit builds a new instance per test, so each test draws its own
 * company number, and loading with an empty condition sees only that test's orders. NewProduct
 * writes products and inventory with plain SQL before any line refers to them. Refusals come back
 * as negative IDs: -2 for a repeated order number or a missing stock location, and -3 for a
 * product repeated on one order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;
using EnterpriseResoursePlanning.MaterialPurchase.Common;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.MaterialPurchase.Tests
{
	/// <summary>
	/// Purchase facade jobs down to MariaDB through the SQL Server stand-in, each in a company of its own.
	/// </summary>
	public class MaterialPurchaseTests
	{
		static readonly Random random = new Random();
		/// <summary>
		/// Drawn from the shared static Random, giving a number from 800000 to 899999.
		/// </summary>
		readonly int company = 800000 + random.Next(100000);
		readonly PurchaseOrderSystem orders = new PurchaseOrderSystem();
		readonly PurchaseDetailSystem details = new PurchaseDetailSystem();

		/// <summary>Product row (and its inventory at a location when one is given) by plain SQL: the stock module has no facade for it.</summary>
		int NewProduct(string number, int location)
		{
			using (SqlConnection conn = new SqlConnection(OrderConfiguration.SqlConnectionString))
			{
				conn.Open();
				// MaximumPrice 30 drives the MaximumTotal checked later; the inventory row, when
				// written, holds 40, the ExistentQty expected.
				SqlCommand cmd = new SqlCommand("INSERT INTO Product (CompanyID, Number, Name, MaximumPrice) VALUES (@c, @n, @n, 30)", conn);
				cmd.Parameters.AddWithValue("@c", company);
				cmd.Parameters.AddWithValue("@n", number);
				cmd.ExecuteNonQuery();
				cmd.CommandText = "SELECT ID FROM Product WHERE CompanyID = @c AND Number = @n";
				// The command and its @c and @n parameters are reused, so the new ID is found by
				// company and number.
				int id = (int)cmd.ExecuteScalar();
				if (location > 0)
				{
					cmd.CommandText = "INSERT INTO Inventory (ProductID, CompanyID, LocationID, Quantity) VALUES (@p, @c, @l, 40)";
					cmd.Parameters.AddWithValue("@p", id);
					cmd.Parameters.AddWithValue("@l", location);
					cmd.ExecuteNonQuery();
				}
				return id;
			}
		}

		PurchaseOrderData Order(string number)
		{
			PurchaseOrderData data = new PurchaseOrderData();
			data.ClearOrder();
			data.SetInsertOrder(company, number, 0, 0, "采购入库", 0, DateTime.Today, DateTime.Parse("1900-1-1"),
				DateTime.Parse("1900-1-1"), 1.5m, 2m, 0m, "现金", false, "处理中", "门店", 0, 0, 0, 0, 0, 0, "说明", "", "张三");
			// CreateOrder's result is stored unchanged, so a refused insert leaves -2 in OrderID
			// for the caller to check.
			data.OrderID = orders.CreateOrder(data);
			return data;
		}

		DataTable LoadOrders(string condition)
		{
			PurchaseOrderData data = new PurchaseOrderData();
			data.SetLoadOrder(company, condition);
			return orders.GetOrder(data).Tables["Order"];
		}

		int AddLine(int order, int product, int location)
		{
			PurchaseDetailData data = new PurchaseDetailData();
			data.SetInsertPurchaseDetail(company, order, 0, product, 10m, 6m, 6m, 0m, location, "", "", "张三");
			return details.CreatePurchaseDetail(data);
		}

		DataTable LoadLines(int order)
		{
			PurchaseDetailData data = new PurchaseDetailData();
			data.SetLoadPurchaseDetail(order);
			return details.GetPurchaseDetail(data).Tables["PurchaseDetail"];
		}

		[Fact]
		public void Order_Insert_Load_Update_Access_Audit_Delete()
		{
			PurchaseOrderData data = Order("PO" + company);
			Assert.True(data.OrderID > 0);
			DataRow row = Assert.Single(LoadOrders("OrderID=" + data.OrderID).Rows) as DataRow;
			// A TotalDue of 3.5 equals the 1.5 and 2 amounts passed in, and a 1900-1-1 date is
			// expected back as DBNull in DueDate.
			Assert.Equal(3.5m, (decimal)row["TotalDue"]);
			Assert.Equal(DBNull.Value, row["DueDate"]);

			data.SetUpdateOrder(data.OrderID, data.OrderNumber, 0, 0, "采购入库", 0, DateTime.Today, DateTime.Today,
				DateTime.Parse("1900-1-1"), 1.5m, 2m, 3.5m, "现金", false, "完成", "门店", 0, 0, 0, 0, 0, 0, "说明", "备注", "李四");
			Assert.Equal(1, orders.UpdateOrder(data));
			data.SetAccessOrder(data.OrderID, "王五");
			Assert.True(orders.AccessOrder(data));
			data.SetAuditingOrder(data.OrderID, true, true, "赵六");
			Assert.True(orders.AuditingOrder(data));
			// This condition compares the boolean columns with the text 'TRUE'.
			row = Assert.Single(LoadOrders("Status='完成' and Audited='TRUE' and Eligibility='TRUE'").Rows) as DataRow;
			Assert.Equal(new object[] { "备注", "李四", "王五", "赵六", 0m }, new object[] { row["Remark"], row["Mender"],
				row["Visitor"], row["Auditor"], (decimal)row["Arrearage"] });

			data.SetDeleteOrder(data.OrderID);
			Assert.True(orders.DeleteOrder(data));
			// The order was the only one in this company, so an unfiltered load comes back empty.
			Assert.Empty(LoadOrders("").Rows);
		}

		[Fact]
		public void Order_DuplicateNumber_IsMinus2()
		{
			Order("PA" + company);
			PurchaseOrderData other = Order("PB" + company);
			Assert.Equal(-2, Order("PA" + company).OrderID);
			other.Mender = "李四";
			other.OrderNumber = "PA" + company;
			// Renaming another order to a number already in use is refused with -2 as well.
			Assert.Equal(-2, orders.UpdateOrder(other));
		}

		[Fact]
		public void Detail_Insert_Load_Update_Move_Delete()
		{
			int order = Order("PD" + company).OrderID;
			// The first line uses a location that holds inventory; the second uses location 0,
			// which needs none.
			int first = AddLine(order, NewProduct("A" + company, company), company);
			int second = AddLine(order, NewProduct("B" + company, 0), 0);
			Assert.True(first > 0 && second > 0);

			PurchaseDetailData data = new PurchaseDetailData();
			data.SetUpdatePurchaseDetail(first, 1, 12m, 10m, 8m, 3m, "T1", "注", "李四");
			Assert.True(details.UpdatePurchaseDetail(data));
			DataRow line = LoadLines(order).Rows[0];
			// With 12 and 10 from the update, LineTotal is 12 × 10 = 120 and MaximumTotal is 10 ×
			// the MaximumPrice of 30 = 300; ExistentQty is the 40 held in inventory.
			Assert.Equal(new object[] { 5m, 120m, 300m, 40m }, new object[] { (decimal)line["StockedQty"], (decimal)line["LineTotal"],
				(decimal)line["MaximumTotal"], (decimal)line["ExistentQty"] });
			// The order SubTotal sums both lines: 120 plus 10 × 6 = 60 for the untouched second
			// line.
			Assert.Equal(180m, (decimal)LoadOrders("").Rows[0]["SubTotal"]);

			data.SetMovePurchaseDetail(second, 1);
			// Moving the second line to serial 1 puts it ahead of the first when the lines are
			// loaded.
			Assert.True(details.MovePurchaseDetail(data));
			Assert.Equal(second, (int)LoadLines(order).Rows[0]["DetailID"]);

			data.SetDeletePurchaseDetail(second);
			Assert.True(details.DeletePurchaseDetail(data));
			Assert.Equal(first, (int)((DataRow)Assert.Single(LoadLines(order).Rows))["DetailID"]);
		}

		[Fact]
		public void Detail_MissingLocation_IsMinus2_DuplicateProduct_IsMinus3()
		{
			int order = Order("PE" + company).OrderID;
			int product = NewProduct("C" + company, 0);
			// A location with no inventory row for the product gives -2. Location 0 is accepted,
			// and the same product a second time gives -3.
			Assert.Equal(-2, AddLine(order, product, company));
			Assert.True(AddLine(order, product, 0) > 0);
			Assert.Equal(-3, AddLine(order, product, 0));
		}

		[Fact]
		public void PurchaseProduct_Report_FiltersLines()
		{
			int order = Order("PF" + company).OrderID;
			int product = NewProduct("D" + company, 0);
			AddLine(order, product, 0);
			AddLine(order, NewProduct("E" + company, 0), 0);
			PurchaseDetailData data = new PurchaseDetailData();
			data.SetLoadPurchaseProduct(company, "ProductID=" + product);
			// The condition picks the one line for this product, whose LineTotal is 10 × 6 = 60.
			DataRow row = Assert.Single(details.GetPurchaseProduct(data).Tables["PurchaseProduct"].Rows) as DataRow;
			Assert.Equal("PF" + company, row["OrderNumber"]);
			Assert.Equal(60m, (decimal)row["LineTotal"]);
		}

		[Fact]
		public void NullData_IsRefused()
		{
			// Both the facades and the business rules objects are expected to throw
			// ApplicationException on null data.
			Assert.Throws<ApplicationException>(() => orders.CreateOrder(null));
			Assert.Throws<ApplicationException>(() => new BusinessRules.PurchaseOrder().Insert(null));
			Assert.Throws<ApplicationException>(() => details.CreatePurchaseDetail(null));
			Assert.Throws<ApplicationException>(() => new BusinessRules.PurchaseDetail().Insert(null));
		}
	}
}
