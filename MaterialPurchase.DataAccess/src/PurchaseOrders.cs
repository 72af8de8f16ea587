/*
 * Data access for purchase order headers. AddOrder adds the header fields that insert and update
 * share. Insert adds CompanyID and Creator and returns the @OrderID output. Update adds OrderID
 * and Mender and returns the @RowCount output. Both results come from Procedure.Execute, so 0
 * covers a failed call as well as a NULL output. Access, auditing and delete return the bool from
 * Execute, which reports only whether the call raised an exception. LoadOrder fills a new
 * PurchaseOrderData's Order table through Procedure.Fill, so load errors propagate instead of
 * being mapped to a value.
 */
using System.Data.SqlClient;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;

namespace EnterpriseResoursePlanning.MaterialPurchase.DataAccess
{
	/// <summary>
	/// 采购订单数据访问类
	/// </summary>
	public class PurchaseOrders
	{
		/// <summary>
		/// 获取采购订单：按 CompanyID 和 Condition 填充新的订单数据集的 Order 表
		/// </summary>
		public PurchaseOrderData LoadOrder(PurchaseOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("GetPurchaseOrder");
			Procedure.Add(cmd, "@CompanyID", orderdata.CompanyID);
			Procedure.Add(cmd, "@Condition", orderdata.Condition);
			// A new data set is returned; the argument only supplies CompanyID and Condition.
			return Procedure.Fill(cmd, new PurchaseOrderData(), PurchaseOrderData.Order_TABLE);
		}

		/// <summary>
		/// 添加采购订单：返回新订单编号，-2 表示订单编号已经存在，0 表示失败
		/// </summary>
		public int InsertOrder(PurchaseOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("InsertPurchaseOrder");
			Procedure.Add(cmd, "@CompanyID", orderdata.CompanyID);
			// The shared fields are added between the key and the audit user; binding is by name,
			// so this placement is free.
			AddOrder(cmd, orderdata);
			Procedure.Add(cmd, "@Creator", orderdata.Creator);
			// A positive value is the new order's ID; 0 means the call failed or returned no ID.
			return Procedure.Execute(cmd, Procedure.Output(cmd, "@OrderID"));
		}

		/// <summary>
		/// 更新采购订单：返回更新的行数，-2 表示订单编号已经存在
		/// </summary>
		public int UpdateOrder(PurchaseOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("UpdatePurchaseOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			AddOrder(cmd, orderdata);
			Procedure.Add(cmd, "@Mender", orderdata.Mender);
			// A 0 result can mean either that no row matched or that the call failed.
			return Procedure.Execute(cmd, Procedure.Output(cmd, "@RowCount"));
		}

		public bool AccessOrder(PurchaseOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("AccessPurchaseOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			Procedure.Add(cmd, "@Visitor", orderdata.Visitor);
			// Records the visitor for the order; the result only reports whether an exception
			// occurred.
			return Procedure.Execute(cmd);
		}

		public bool AuditingOrder(PurchaseOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("AuditingPurchaseOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			Procedure.Add(cmd, "@Audited", orderdata.Audited);
			// Audited, Eligibility and Auditor are sent together in one call.
			Procedure.Add(cmd, "@Eligibility", orderdata.Eligibility);
			Procedure.Add(cmd, "@Auditor", orderdata.Auditor);
			return Procedure.Execute(cmd);
		}

		public bool DeleteOrder(PurchaseOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("DeletePurchaseOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			return Procedure.Execute(cmd);
		}

		/// <summary>
		/// 添加和更新共用的订单字段
		/// </summary>
		private void AddOrder(SqlCommand cmd, PurchaseOrderData d)
		{
			// Any DateTime field here dated in or before 1900 is sent as NULL by Procedure.Add.
			Procedure.Add(cmd, "@OrderNumber", d.OrderNumber);
			Procedure.Add(cmd, "@ParentID", d.ParentID);
			Procedure.Add(cmd, "@VendorID", d.VendorID);
			Procedure.Add(cmd, "@Category", d.Category);
			Procedure.Add(cmd, "@LocationID", d.LocationID);
			Procedure.Add(cmd, "@OrderDate", d.OrderDate);
			Procedure.Add(cmd, "@DueDate", d.DueDate);
			Procedure.Add(cmd, "@ShipDate", d.ShipDate);
			Procedure.Add(cmd, "@TaxAmt", d.TaxAmt);
			Procedure.Add(cmd, "@Freight", d.Freight);
			Procedure.Add(cmd, "@PurchasePrice", d.PurchasePrice);
			Procedure.Add(cmd, "@Gathering", d.Gathering);
			Procedure.Add(cmd, "@OnlineOrderFlag", d.OnlineOrderFlag);
			Procedure.Add(cmd, "@Status", d.Status);
			Procedure.Add(cmd, "@Source", d.Source);
			Procedure.Add(cmd, "@TerritoryID", d.TerritoryID);
			Procedure.Add(cmd, "@ContactID", d.ContactID);
			Procedure.Add(cmd, "@DepartmentID", d.DepartmentID);
			Procedure.Add(cmd, "@PurchasesPersonID", d.PurchasesPersonID);
			Procedure.Add(cmd, "@HandlerID", d.HandlerID);
			Procedure.Add(cmd, "@PayerID", d.PayerID);
			Procedure.Add(cmd, "@Explain", d.Explain);
			Procedure.Add(cmd, "@Remark", d.Remark);
		}
	}
}
