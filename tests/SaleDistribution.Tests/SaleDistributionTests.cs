/*
 * Integration tests for the sale facades that run orders and lines through SaleOrderSystem and
 * SaleDetailSystem. The checks trace prices, discounts and costs from the seeded product into line
 * and order totals. Each test instance takes its own company number from 700000 to 799999 from the
 * shared Random, so unfiltered loads see only that test's orders. Negative results mark refusals:
 * -2 for a repeated order number or for a product with no stock at the chosen location.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.SaleDistribution.Common;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.SaleDistribution.Tests
{
	/// <summary>
	/// Sale facade jobs down to MariaDB through the SQL Server stand-in, each in a company of its own.
	/// </summary>
	public class SaleDistributionTests
	{
		static readonly Random random = new Random();
		readonly int company = 700000 + random.Next(100000);
		readonly SaleOrderSystem orders = new SaleOrderSystem();
		readonly SaleDetailSystem details = new SaleDetailSystem();

		/// <summary>Product row priced 12.50 (cost 8, floor 10) by plain SQL: the stock module has no facade for it.</summary>
		int NewProduct(string number)
		{
			using (SqlConnection conn = new SqlConnection(OrderConfiguration.SqlConnectionString))
			{
				conn.Open();
				// Price 12.5, MinimumPrice 10 and StandardCost 8 feed every line total checked
				// below; no inventory row is written for these products.
				SqlCommand cmd = new SqlCommand("INSERT INTO Product (CompanyID, Number, Name, Price, MinimumPrice, StandardCost)"
					+ " VALUES (@c, @n, @n, 12.5, 10, 8)", conn);
				cmd.Parameters.AddWithValue("@c", company);
				cmd.Parameters.AddWithValue("@n", number);
				cmd.ExecuteNonQuery();
				cmd.CommandText = "SELECT ID FROM Product WHERE CompanyID = @c AND Number = @n";
				return (int)cmd.ExecuteScalar();
			}
		}

		SaleOrderData Order(string number)
		{
			SaleOrderData data = new SaleOrderData();
			data.ClearOrder();
			data.SetInsertOrder(company, number, 0, 0, "销售出库", -1, DateTime.Parse("1900-1-1"), DateTime.Parse("1900-1-1"),
				DateTime.Parse("1900-1-1"), 1.5m, 2m, 0m, "现金", 0m, false, "处理中", "门店", 0, 0, 0, 0, 0, 0, 0, 0, "说明", "", "张三");
			// A refused insert leaves its negative code in OrderID.
			data.OrderID = orders.CreateOrder(data);
			return data;
		}

		DataTable LoadOrders(string condition)
		{
			SaleOrderData data = new SaleOrderData();
			data.SetLoadOrder(company, condition);
			return orders.GetOrder(data).Tables["Order"];
		}

		int AddLine(int order, int product, int location)
		{
			SaleDetailData data = new SaleDetailData();
			data.SetInsertSaleDetail(company, order, 0, product, 3m, location, "", "", "张三");
			return details.CreateSaleDetail(data);
		}

		DataTable LoadLines(int order)
		{
			SaleDetailData data = new SaleDetailData();
			data.SetLoadSaleDetail(order);
			return details.GetSaleDetail(data).Tables["SaleDetail"];
		}

		[Fact]
		public void Order_Insert_Load_Update_Access_Audit_Delete()
		{
			SaleOrderData data = Order("SO" + company);
			Assert.True(data.OrderID > 0);
			DataRow row = Assert.Single(LoadOrders("OrderID=" + data.OrderID).Rows) as DataRow;
			Assert.Equal(3.5m, (decimal)row["TotalDue"]);
			// OrderDate comes back as today, although every date passed to SetInsertOrder is
			// 1900-1-1.
			Assert.Equal(DateTime.Today, ((DateTime)row["OrderDate"]).Date);

			data.SetUpdateOrder(data.OrderID, data.OrderNumber, 0, 0, "销售出库", -1, DateTime.Today, DateTime.Today,
				DateTime.Parse("1900-1-1"), 1.5m, 2m, 3.5m, "现金", 0m, false, "已发货", "门店", 0, 0, 0, 0, 0, 0, 0, 0, "说明", "备注", "李四");
			Assert.Equal(1, orders.UpdateOrder(data));
			data.SetAccessOrder(data.OrderID, "王五");
			Assert.True(orders.AccessOrder(data));
			data.SetAuditingOrder(data.OrderID, true, true, "赵六");
			Assert.True(orders.AuditingOrder(data));
			// The boolean columns are matched as the text 'TRUE'.
			row = Assert.Single(LoadOrders("Status='已发货' and Audited='TRUE' and Eligibility='TRUE'").Rows) as DataRow;
			Assert.Equal(new object[] { "备注", "李四", "王五", "赵六", 0m }, new object[] { row["Remark"], row["Mender"],
				row["Visitor"], row["Auditor"], (decimal)row["Arrearage"] });

			data.SetDeleteOrder(data.OrderID);
			Assert.True(orders.DeleteOrder(data));
			Assert.Empty(LoadOrders("").Rows);
		}

		[Fact]
		public void Order_DuplicateNumber_IsMinus2()
		{
			Order("SA" + company);
			SaleOrderData other = Order("SB" + company);
			Assert.Equal(-2, Order("SA" + company).OrderID);
			other.Mender = "李四";
			other.OrderNumber = "SA" + company;
			Assert.Equal(-2, orders.UpdateOrder(other));
		}

		[Fact]
		public void Detail_Insert_Load_Update_Move_Delete()
		{
			int order = Order("SD" + company).OrderID;
			int first = AddLine(order, NewProduct("A" + company), 0);
			int second = AddLine(order, NewProduct("B" + company), 0);
			DataRow line = LoadLines(order).Rows[0];
			// A quantity of 3 at the product's prices gives LineTotal 3 × 12.5 = 37.5,
			// MinimumTotal 3 × 10 = 30 and CostTotal 3 × 8 = 24.
			Assert.Equal(new object[] { first, 12.5m, 37.5m, 30m, 24m }, new object[] { line["DetailID"], (decimal)line["UnitPrice"],
				(decimal)line["LineTotal"], (decimal)line["MinimumTotal"], (decimal)line["CostTotal"] });

			SaleDetailData data = new SaleDetailData();
			data.SetUpdateSaleDetail(first, 1, 12.5m, 4m, 8m, 2.5m, "T1", "注", "李四");
			Assert.True(details.UpdateSaleDetail(data));
			line = LoadLines(order).Rows[0];
			// The update takes 2.5 off the 12.5 price, giving a DiscountUnitPrice of 10, and 4 ×
			// 10 = 40 becomes the new LineTotal.
			Assert.Equal(new object[] { 10m, 40m }, new object[] { (decimal)line["DiscountUnitPrice"], (decimal)line["LineTotal"] });
			DataRow row = LoadOrders("").Rows[0];
			// SubTotal 40 + 37.5 = 77.5 and cost 4 × 8 + 3 × 8 = 56 show that the order totals are
			// recomputed from both lines after the update.
			Assert.Equal(new object[] { 77.5m, 56m }, new object[] { (decimal)row["SubTotal"], (decimal)row["oCostTotal"] });

			data.SetMoveSaleDetail(second, 1);
			Assert.True(details.MoveSaleDetail(data));
			// Moving the second line to serial 1 makes it load first.
			Assert.Equal(second, (int)LoadLines(order).Rows[0]["DetailID"]);

			data.SetDeleteSaleDetail(second);
			Assert.True(details.DeleteSaleDetail(data));
			Assert.Equal(first, (int)((DataRow)Assert.Single(LoadLines(order).Rows))["DetailID"]);
		}

		[Fact]
		public void Detail_ProductWithoutStockLocation_IsMinus2()
		{
			int order = Order("SE" + company).OrderID;
			// NewProduct writes no inventory here, so a nonzero location gives -2 and no line is
			// saved.
			Assert.Equal(-2, AddLine(order, NewProduct("C" + company), company));
			Assert.Empty(LoadLines(order).Rows);
		}

		[Fact]
		public void SaleProduct_Report_FiltersLines()
		{
			int order = Order("SF" + company).OrderID;
			int product = NewProduct("D" + company);
			AddLine(order, product, 0);
			AddLine(order, NewProduct("E" + company), 0);
			SaleDetailData data = new SaleDetailData();
			data.SetLoadSaleProduct(company, "ProductID=" + product);
			DataRow row = Assert.Single(details.GetSaleProduct(data).Tables["SaleProduct"].Rows) as DataRow;
			Assert.Equal("SF" + company, row["OrderNumber"]);
			// Only the line for this product is reported, with LineTotal 3 × 12.5 = 37.5.
			Assert.Equal(37.5m, (decimal)row["LineTotal"]);
		}

		[Fact]
		public void NullData_IsRefused()
		{
			// Both the facade and the rules objects are expected to throw ApplicationException on
			// null data.
			Assert.Throws<ApplicationException>(() => orders.CreateOrder(null));
			Assert.Throws<ApplicationException>(() => new BusinessRules.SaleOrder().Insert(null));
			Assert.Throws<ApplicationException>(() => details.CreateSaleDetail(null));
			Assert.Throws<ApplicationException>(() => new BusinessRules.SaleDetail().Insert(null));
		}
	}
}
