/*
 * Reads and writes stock order headers through stored procedures, in the same pattern as the
 * line-item access: fill parameters from a StockOrderData, then run the command through
 * StockProcedure. Insert and update share AddOrderParameters, so both send the same header fields;
 * insert adds CompanyID and Creator, and update adds OrderID and Mender. Insert and update return
 * an integer read from an output parameter. Access, auditing and delete only report whether the
 * call ran without an exception.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.StockProduct.Common.Data;

namespace EnterpriseResoursePlanning.StockProduct.DataAccess
{
	/// <summary>
	/// 库存清单（入库出库单）数据访问。
	/// </summary>
	public class StockOrders
	{
		public StockOrders()
		{
		}

		/// <summary>
		/// 按公司和条件加载库存清单到 "Order" 表。
		/// </summary>
		public StockOrderData LoadOrder(StockOrderData orderdata)
		{
			// The rows fill the Order table of the passed object, which is returned. Fill clears
			// earlier rows first, so a second load with another condition replaces rather than
			// adds.
			SqlCommand cmd = StockProcedure.Create("GetStockOrder");
			cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = orderdata.CompanyID;
			cmd.Parameters.Add("@Condition", SqlDbType.NVarChar, 1024).Value = orderdata.Condition;
			StockProcedure.Fill(cmd, orderdata, StockOrderData.Order_TABLE);
			return orderdata;
		}

		// 新增与修改共用的参数
		private static void AddOrderParameters(SqlCommand cmd, StockOrderData orderdata)
		{
			// Parameters are matched by name, so insert and update can add their own extra
			// parameters before and after this shared block.
			cmd.Parameters.Add("@ParentID", SqlDbType.Int).Value = orderdata.ParentID;
			cmd.Parameters.Add("@OrderNumber", SqlDbType.NVarChar, 25).Value = orderdata.OrderNumber;
			cmd.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = orderdata.OrderDate;
			// CheckDate and ShipDate pass through DateValue, so a value of exactly 1900-01-01
			// 00:00 is sent as NULL. OrderDate is not converted and is always sent as a date.
			cmd.Parameters.Add("@CheckDate", SqlDbType.DateTime).Value = StockProcedure.DateValue(orderdata.CheckDate);
			cmd.Parameters.Add("@ShipDate", SqlDbType.DateTime).Value = StockProcedure.DateValue(orderdata.ShipDate);
			cmd.Parameters.Add("@LocationID", SqlDbType.Int).Value = orderdata.LocationID;
			cmd.Parameters.Add("@Location2ID", SqlDbType.Int).Value = orderdata.Location2ID;
			cmd.Parameters.Add("@Category", SqlDbType.NVarChar, 10).Value = orderdata.Category;
			cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 20).Value = orderdata.Type;
			cmd.Parameters.Add("@RelationNumber", SqlDbType.NVarChar, 25).Value = orderdata.RelationNumber;
			cmd.Parameters.Add("@CollectiveID", SqlDbType.Int).Value = orderdata.CollectiveID;
			cmd.Parameters.Add("@ContactID", SqlDbType.Int).Value = orderdata.ContactID;
			cmd.Parameters.Add("@Price", SqlDbType.Money).Value = orderdata.Price;
			cmd.Parameters.Add("@Status", SqlDbType.NVarChar, 10).Value = orderdata.Status;
			cmd.Parameters.Add("@Source", SqlDbType.NVarChar, 20).Value = orderdata.Source;
			cmd.Parameters.Add("@Department", SqlDbType.NVarChar, 50).Value = orderdata.Department;
			cmd.Parameters.Add("@Handler", SqlDbType.NVarChar, 20).Value = orderdata.Handler;
			cmd.Parameters.Add("@Director", SqlDbType.NVarChar, 20).Value = orderdata.Director;
			cmd.Parameters.Add("@Verify", SqlDbType.NVarChar, 20).Value = orderdata.Verify;
			cmd.Parameters.Add("@Consigner", SqlDbType.NVarChar, 20).Value = orderdata.Consigner;
			cmd.Parameters.Add("@Explain", SqlDbType.NVarChar, 256).Value = orderdata.Explain;
			cmd.Parameters.Add("@Remark", SqlDbType.NVarChar, 1024).Value = orderdata.Remark;
		}

		/// <summary>
		/// 新增库存清单：返回新 OrderID；-2 表示单号已经存在；其他负数表示失败。
		/// </summary>
		public int InsertOrder(StockOrderData orderdata)
		{
			SqlCommand cmd = StockProcedure.Create("InsertStockOrder");
			// CompanyID is sent only on insert; an update has no parameter to change it.
			cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = orderdata.CompanyID;
			AddOrderParameters(cmd, orderdata);
			cmd.Parameters.Add("@Creator", SqlDbType.NVarChar, 20).Value = orderdata.Creator;
			// The new ID comes from the @OrderID output that ExecuteOutput appends; any exception,
			// including a NULL output, yields -1.
			return StockProcedure.ExecuteOutput(cmd, "@OrderID");
		}

		/// <summary>
		/// 修改库存清单：1 成功；-2 表示单号已经存在；其他负数表示失败。
		/// </summary>
		public int UpdateOrder(StockOrderData orderdata)
		{
			// Every header field from AddOrderParameters is sent, not only the changed ones, so
			// orderdata should hold the full current order. The code comes from a @Result output
			// rather than an ID.
			SqlCommand cmd = StockProcedure.Create("UpdateStockOrderByID");
			cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = orderdata.OrderID;
			AddOrderParameters(cmd, orderdata);
			cmd.Parameters.Add("@Mender", SqlDbType.NVarChar, 20).Value = orderdata.Mender;
			return StockProcedure.ExecuteOutput(cmd, "@Result");
		}

		/// <summary>
		/// Sends only OrderID and the Visitor name; true means only that no exception was thrown.
		/// </summary>
		public bool AccessOrder(StockOrderData orderdata)
		{
			SqlCommand cmd = StockProcedure.Create("AccessStockOrderByID");
			cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = orderdata.OrderID;
			cmd.Parameters.Add("@Visitor", SqlDbType.NVarChar, 20).Value = orderdata.Visitor;
			return StockProcedure.Execute(cmd);
		}

		/// <summary>
		/// 审核库存清单：审核合格时清单商品计入库存，取消时冲回。
		/// </summary>
		public bool AuditingOrder(StockOrderData orderdata)
		{
			// Both flags go as Bit with the Auditor name on every call, so the caller must set
			// Audited and Eligibility together.
			SqlCommand cmd = StockProcedure.Create("AuditingStockOrderByID");
			cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = orderdata.OrderID;
			cmd.Parameters.Add("@Audited", SqlDbType.Bit).Value = orderdata.Audited;
			cmd.Parameters.Add("@Eligibility", SqlDbType.Bit).Value = orderdata.Eligibility;
			cmd.Parameters.Add("@Auditor", SqlDbType.NVarChar, 20).Value = orderdata.Auditor;
			return StockProcedure.Execute(cmd);
		}

		/// <summary>
		/// 删除库存清单及其清单商品。
		/// </summary>
		public bool DeleteOrder(StockOrderData orderdata)
		{
			// Only OrderID is sent; no line-item delete is called here, so removing the items is
			// left to the procedure.
			SqlCommand cmd = StockProcedure.Create("DeleteStockOrderByID");
			cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = orderdata.OrderID;
			return StockProcedure.Execute(cmd);
		}
	}
}
