/*
 * Exercises StockDBO's add, update, move, delete and read methods directly against the database,
 * with no forms involved. Each test instance draws a random company number between 700000 and
 * 799999 and creates rows only under it. Reads filtered by that company therefore return just this
 * test's rows, in the order the procedures give them. Tests assert the return codes, where 1 means
 * one row affected and a positive value is a new ID, and then read rows back with Column or
 * DataRow lookups.
 */
using System;
using System.Data;
using System.Linq;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// StockDBO's procedures through StockDBO itself, each group in a company of its own.
	/// </summary>
	public class StockDBOTests
	{
		/// <summary>
		/// One shared generator, so that instances created back to back still draw different
		/// companies.
		/// </summary>
		static readonly Random random = new Random();
		/// <summary>
		/// Test data is kept apart by company and is never deleted afterwards.
		/// </summary>
		readonly int company = 700000 + random.Next(100000);
		readonly StockDBO db = new StockDBO();
		/// <summary>
		/// Passed wherever a date is not set. The Product test expects ManufactureDate to come back
		/// as DBNull after such a value.
		/// </summary>
		static readonly DateTime none = DateTime.Parse("1900-1-1");

		/// <summary>A product of the company as the Product form saves it (-1 for a null name).</summary>
		public static int AddProduct(StockDBO db, int company, string number, string name)
		{
			// Fills every other argument with fixed defaults, such as "个" as the unit and 12 as
			// the price, and returns the new product's ID.
			return db.AddProduct(company, number, name, "", "", 0, "", "", "", 0m, true, 0m, "个", 12m, 10m, 0m, 0m, 0m, 0m, 8m, 0m,
				false, false, 0m, 0m, "", 0, "", "", none, none, "", false, false, false, false, 0, "", 0m, 0m, 0m, 0m, 0m, 0m, "", "管理员");
		}

		static string[] Column(DataSet ds, string table, string column)
		{
			// Returns a column's values as strings in row order, so the assertions also check the
			// order the procedure sorts by.
			return ds.Tables[table].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
		}

		[Fact]
		public void ProductCategory_Add_Update_Move_Delete()
		{
			int a = db.AddProductCategory(company, 1, 0, "C1", "类别甲", "");
			int b = db.AddProductCategory(company, 2, 0, "C2", "类别乙", "");
			// A later insert gets a larger ID.
			Assert.True(a > 0 && b > a);
			Assert.Equal(1, db.UpdateProductCategoryByID(a, 1, 0, "C1", "类别丙", "说明"));
			// Moving a from position 1 to 2 puts b first, so the list reads b's name and then a's
			// renamed one.
			Assert.Equal(1, db.MoveProductCategory(a, 2));
			Assert.Equal(new[] { "类别乙", "类别丙" }, Column(db.GetProductCategory(company), "ProductCategory", "CategoryName"));
			Assert.Equal(1, db.DeleteProductCategoryByID(b));
			Assert.Equal(new[] { "类别丙" }, Column(db.GetProductCategory(company), "ProductCategory", "CategoryName"));
		}

		[Fact]
		public void Location_Add_Update_Move_Delete()
		{
			int a = db.AddLocation(company, 1, 0, "L1", "一号库", "", "张三", "李四", "123");
			int b = db.AddLocation(company, 2, 0, "L2", "二号库", "", "", "", "");
			Assert.True(a > 0 && b > a);
			Assert.Equal(1, db.UpdateLocationByID(b, 2, 0, "L2", "二号仓库", "", "王五", "", ""));
			// Moving b to position 1 lists it ahead of a. After a is deleted, only b remains, with
			// the principal set by the update.
			Assert.Equal(1, db.MoveLocation(b, 1));
			Assert.Equal(new[] { "二号仓库", "一号库" }, Column(db.GetLocation(company), "Location", "LocationName"));
			Assert.Equal(1, db.DeleteLocationByID(a));
			Assert.Equal(new[] { "王五" }, Column(db.GetLocation(company), "Location", "Principal"));
		}

		[Fact]
		public void UnitMeasure_Add_Update_Move_Delete()
		{
			int a = db.AddUnitMeasure(company, 1, "PCS", "个", "");
			int b = db.AddUnitMeasure(company, 2, "BOX", "箱", "");
			Assert.True(a > 0 && b > a);
			Assert.Equal(1, db.UpdateUnitMeasureByID(a, 1, "PCS", "件", ""));
			// Moving a after b lists "箱" before "件". After a is deleted, only BOX is left.
			Assert.Equal(1, db.MoveUnitMeasure(a, 2));
			Assert.Equal(new[] { "箱", "件" }, Column(db.GetUnitMeasure(company), "UnitMeasure", "UnitName"));
			Assert.Equal(1, db.DeleteUnitMeasureByID(a));
			Assert.Equal(new[] { "BOX" }, Column(db.GetUnitMeasure(company), "UnitMeasure", "UnitMeasureCode"));
		}

		[Fact]
		public void Vendor_Add_Update_Delete()
		{
			int id = db.AddVendor(company, "V1", "甲供应商", "甲", "", "", "", "", none, 10, 100000m, "", "", "", "", "", "", "中国", "", "", "", "",
				"", "", "", "", "赵六", "", "", "", "", "", "", "", "", "", 3, true, true, "", "管理员");
			Assert.True(id > 0);
			Assert.Equal(1, db.UpdateVendorByID(id, "V1", "乙供应商", "乙", "", "", "", "", DateTime.Today, 12, 100000m, "", "", "", "", "", "", "中国", "", "", "",
				"", "", "", "", "", "赵六", "", "", "", "", "", "", "", "", "", 4, false, true, "", "管理员"));
			// Rows[0] is the only vendor in this test's company, so it holds the updated name and
			// the employee count, which changes from 10 to 12.
			DataRow row = db.GetVendor(company).Tables["Vendor"].Rows[0];
			Assert.Equal("乙供应商", row["VendorName"]);
			Assert.Equal(12, Convert.ToInt32(row["EmployeeNumber"]));
			Assert.Equal(1, db.DeleteVendorByID(id));
			Assert.Empty(db.GetVendor(company).Tables["Vendor"].Rows);
		}

		[Fact]
		public void Product_Add_Update_Integral_Access_Audit_Delete()
		{
			int id = AddProduct(db, company, "P1", "商品甲");
			Assert.True(id > 0);
			Assert.Equal(1, db.UpdateProductByID(id, "P1", "商品乙", "", "", 0, "规格", "", "", 0m, true, 5m, "个", 15m, 10m, 0m, 0m, 0m, 0m, 9m, 0m,
				false, false, 0m, 0m, "", 0, "", "", none, none, "", false, false, false, false, 0, "", 0m, 0m, 0m, 0m, "", "管理员"));
			// The fourth value becomes ExchangeIntegral, which is read back as 50.
			Assert.Equal(1, db.UpdateProductIntegralByID(id, true, false, 2m, 50m, "管理员"));
			Assert.Equal(1, db.AccessProductByID(id, "访客"));
			Assert.Equal(1, db.AuditingProductByID(id, true, true, "审核人"));
			// GetProduct takes a filter expression rather than an ID, which is why the company is
			// spliced into it.
			DataRow row = db.GetProduct("CompanyID=" + company).Tables["Product"].Rows[0];
			Assert.Equal("商品乙", row["Name"]);
			Assert.Equal(15m, Convert.ToDecimal(row["Price"]));
			Assert.Equal(50m, Convert.ToDecimal(row["ExchangeIntegral"]));
			Assert.Equal("访客", row["Visitor"]);
			Assert.Equal("审核人", row["Auditor"]);
			Assert.True(Convert.ToBoolean(row["Eligibility"]));
			Assert.Equal(DBNull.Value, row["ManufactureDate"]);
			Assert.Equal(1, db.DeleteProductByID(id));
			Assert.Empty(db.GetProduct("CompanyID=" + company).Tables["Product"].Rows);
			// a condition the server refuses gives no DataSet
			Assert.Null(db.GetProduct("CompanyID=" + company + " and NoSuchColumn=1"));
		}

		[Fact]
		public void ProductPhoto_Add_Update_Move_Delete()
		{
			int product = AddProduct(db, company, "P1", "商品甲");
			int a = db.AddProductPhoto(company, 1, product, null, "", new byte[] { 1, 2, 3 }, ".png", true, "");
			int b = db.AddProductPhoto(company, 2, product, null, "", new byte[] { 4 }, ".jpg", true, "");
			Assert.True(a > 0 && b > a);
			Assert.Equal(1, db.UpdateProductPhotoByID(a, 1, product, null, "", new byte[] { 9, 9 }, "p_a.png", true, "正面"));
			// Moving b to position 1 lists ".jpg" first, so Rows[1] is photo a carrying its
			// updated bytes.
			Assert.Equal(1, db.MoveProductPhoto(b, 1));
			DataSet ds = db.GetProductPhoto(product);
			Assert.Equal(new[] { ".jpg", "p_a.png" }, Column(ds, "ProductPhoto", "LargePhotoFileName"));
			Assert.Equal(new byte[] { 9, 9 }, (byte[])ds.Tables["ProductPhoto"].Rows[1]["LargePhoto"]);
			Assert.Equal(1, db.DeleteProductPhotoByID(b));
			Assert.Single(db.GetProductPhoto(product).Tables["ProductPhoto"].Rows);
		}

		[Fact]
		public void Inventory_Add_Duplicate_Update_Delete()
		{
			int product = AddProduct(db, company, "P1", "商品甲");
			Assert.Equal(1, db.AddInventory(product, company, 5, "A-1", 2m, 30m, none, none, 1m, 99m, none, 0m, 0m, 0m, "", ""));
			// A second record for the same product, company and 5 returns -2 and adds nothing.
			Assert.Equal(-2, db.AddInventory(product, company, 5, "A-2", 0m, 1m, none, none, 0m, 0m, none, 0m, 0m, 0m, "", ""));
			// Inventory rows are addressed by product and the value 5 rather than by a returned
			// ID.
			Assert.Equal(1, db.UpdateInventoryByID(product, 5, "B-2", 3m, 28m, none, DateTime.Today, 1m, 99m, DateTime.Today, 30m, 28m, -2m, "盘点人", ""));
			DataRow row = db.GetInventory("CompanyID=" + company).Tables["Inventory"].Rows[0];
			// The Product column carries the product's name rather than its ID.
			Assert.Equal("商品甲", row["Product"]);
			Assert.Equal(28m, Convert.ToDecimal(row["Quantity"]));
			Assert.Equal("盘点人", row["Checker"]);
			Assert.Equal(1, db.DeleteInventoryByID(product, 5));
			Assert.Empty(db.GetInventory("CompanyID=" + company).Tables["Inventory"].Rows);
		}
	}
}
