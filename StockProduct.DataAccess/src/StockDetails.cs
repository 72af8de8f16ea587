/*
 * Reads and writes the line items of a stock order through stored procedures. Each method copies
 * fields of a StockDetailData into parameters of a command from StockProcedure.Create, then hands
 * it to StockProcedure: Fill for loads, ExecuteOutput when an ID or code comes back, and Execute
 * for a plain success flag. Each command gets its own connection, so calls share no state beyond
 * the data object passed in.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.StockProduct.Common.Data;

namespace EnterpriseResoursePlanning.StockProduct.DataAccess
{
	/// <summary>
	/// 清单商品（库存清单明细）数据访问。
	/// </summary>
	public class StockDetails
	{
		public StockDetails()
		{
		}

		/// <summary>
		/// 加载一张库存清单的清单商品到 "StockDetail" 表。
		/// </summary>
		public StockDetailData LoadStockDetail(StockDetailData stockdetaildata)
		{
			// Only OrderID is sent. The rows go into the StockDetail table of the same object that
			// is returned, and Fill first clears rows left by an earlier load.
			SqlCommand cmd = StockProcedure.Create("GetStockDetail");
			cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = stockdetaildata.OrderID;
			StockProcedure.Fill(cmd, stockdetaildata, StockDetailData.StockDetail_TABLE);
			return stockdetaildata;
		}

		/// <summary>
		/// 入库出库报表：按公司和条件加载清单商品到 "StockProduct" 表。
		/// </summary>
		public DataSet LoadStockProduct(StockDetailData stockdetaildata)
		{
			// Unlike LoadStockDetail, results go into a new DataSet, so the passed object is only
			// read for CompanyID and Condition and is left unchanged.
			SqlCommand cmd = StockProcedure.Create("GetStockProduct");
			cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = stockdetaildata.CompanyID;
			// The NVarChar size of 1024 caps the condition text; SqlClient cuts longer values to
			// the parameter size.
			cmd.Parameters.Add("@Condition", SqlDbType.NVarChar, 1024).Value = stockdetaildata.Condition;
			DataSet dataset = new DataSet();
			StockProcedure.Fill(cmd, dataset, "StockProduct");
			return dataset;
		}

		/// <summary>
		/// 新增清单商品：返回新 DetailID；-2 库存货位不存在；-3 商品已在清单中；其他负数表示失败。
		/// </summary>
		public int InsertStockDetail(StockDetailData stockdetaildata)
		{
			// Parameters are bound by name, so their order here need not follow the procedure's
			// declaration order, but the types and sizes must fit it.
			SqlCommand cmd = StockProcedure.Create("InsertStockDetail");
			cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = stockdetaildata.CompanyID;
			cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = stockdetaildata.OrderID;
			cmd.Parameters.Add("@SerialNumber", SqlDbType.Int).Value = stockdetaildata.SerialNumber;
			cmd.Parameters.Add("@ProductID", SqlDbType.Int).Value = stockdetaildata.ProductID;
			cmd.Parameters.Add("@UnitPrice", SqlDbType.Money).Value = stockdetaildata.UnitPrice;
			cmd.Parameters.Add("@OrderQty", SqlDbType.Decimal).Value = stockdetaildata.OrderQty;
			cmd.Parameters.Add("@LocationID", SqlDbType.Int).Value = stockdetaildata.LocationID;
			cmd.Parameters.Add("@CarrierTrackingNumber", SqlDbType.NVarChar, 25).Value = stockdetaildata.CarrierTrackingNumber;
			cmd.Parameters.Add("@Comment", SqlDbType.NVarChar, 1024).Value = stockdetaildata.Comment;
			cmd.Parameters.Add("@Creator", SqlDbType.NVarChar, 20).Value = stockdetaildata.Creator;
			// ExecuteOutput appends @DetailID as an Int output. A thrown exception, or an output
			// left NULL so the int cast fails, comes back as -1, which callers can't tell apart
			// from a failure code the procedure returns.
			return StockProcedure.ExecuteOutput(cmd, "@DetailID");
		}

		/// <summary>
		/// Changes one line found by DetailID. CompanyID, OrderID, ProductID and LocationID are not
		/// sent, so only the fields below reach the procedure. The result is true whenever no
		/// exception occurs; the affected row count is not checked.
		/// </summary>
		public bool UpdateStockDetail(StockDetailData stockdetaildata)
		{
			SqlCommand cmd = StockProcedure.Create("UpdateStockDetailByID");
			cmd.Parameters.Add("@DetailID", SqlDbType.Int).Value = stockdetaildata.DetailID;
			cmd.Parameters.Add("@SerialNumber", SqlDbType.Int).Value = stockdetaildata.SerialNumber;
			cmd.Parameters.Add("@UnitPrice", SqlDbType.Money).Value = stockdetaildata.UnitPrice;
			cmd.Parameters.Add("@OrderQty", SqlDbType.Decimal).Value = stockdetaildata.OrderQty;
			cmd.Parameters.Add("@CarrierTrackingNumber", SqlDbType.NVarChar, 25).Value = stockdetaildata.CarrierTrackingNumber;
			cmd.Parameters.Add("@Comment", SqlDbType.NVarChar, 1024).Value = stockdetaildata.Comment;
			cmd.Parameters.Add("@Mender", SqlDbType.NVarChar, 20).Value = stockdetaildata.Mender;
			return StockProcedure.Execute(cmd);
		}

		/// <summary>
		/// 移序：SerialNumber 为目标位置，原在该位置的清单商品换到本行原来的位置。
		/// </summary>
		public bool MoveStockDetail(StockDetailData stockdetaildata)
		{
			// Only DetailID and the target SerialNumber are sent; every other field of the object
			// is ignored here.
			SqlCommand cmd = StockProcedure.Create("MoveStockDetail");
			cmd.Parameters.Add("@DetailID", SqlDbType.Int).Value = stockdetaildata.DetailID;
			cmd.Parameters.Add("@SerialNumber", SqlDbType.Int).Value = stockdetaildata.SerialNumber;
			return StockProcedure.Execute(cmd);
		}

		public bool DeleteStockDetail(StockDetailData stockdetaildata)
		{
			// DetailID alone identifies the line; false comes back only when the call throws.
			SqlCommand cmd = StockProcedure.Create("DeleteStockDetailByID");
			cmd.Parameters.Add("@DetailID", SqlDbType.Int).Value = stockdetaildata.DetailID;
			return StockProcedure.Execute(cmd);
		}
	}
}
