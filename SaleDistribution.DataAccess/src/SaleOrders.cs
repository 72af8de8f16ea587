using System.Data.SqlClient;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;

namespace EnterpriseResoursePlanning.SaleDistribution.DataAccess
{
	/// <summary>
	/// 销售订单数据访问类
	/// </summary>
	public class SaleOrders
	{
		/// <summary>
		/// 获取销售订单：按 CompanyID 和 Condition 填充新的订单数据集的 Order 表
		/// </summary>
		public SaleOrderData LoadOrder(SaleOrderData orderdata)
		{
			// The passed object only supplies CompanyID and Condition; rows go into a new
			// SaleOrderData.
			SqlCommand cmd = Procedure.Command("GetSaleOrder");
			Procedure.Add(cmd, "@CompanyID", orderdata.CompanyID);
			Procedure.Add(cmd, "@Condition", orderdata.Condition);
			return Procedure.Fill(cmd, new SaleOrderData(), SaleOrderData.Order_TABLE);
		}

		/// <summary>
		/// 添加销售订单：返回新订单编号，-2 表示订单编号已经存在，0 表示失败
		/// </summary>
		public int InsertOrder(SaleOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("InsertSaleOrder");
			Procedure.Add(cmd, "@CompanyID", orderdata.CompanyID);
			// The shared fields go between CompanyID and Creator. Both procedures must accept
			// every parameter that AddOrder adds.
			AddOrder(cmd, orderdata);
			Procedure.Add(cmd, "@Creator", orderdata.Creator);
			// -2 (a duplicate order number) passes through. An error or a NULL output gives 0.
			return Procedure.Execute(cmd, Procedure.Output(cmd, "@OrderID"));
		}

		/// <summary>
		/// 更新销售订单：返回更新的行数，-2 表示订单编号已经存在
		/// </summary>
		public int UpdateOrder(SaleOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("UpdateSaleOrderByID");
			// CompanyID is not sent, so an update cannot move an order to another company.
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			AddOrder(cmd, orderdata);
			Procedure.Add(cmd, "@Mender", orderdata.Mender);
			// 0 covers both a failed call and a NULL @RowCount. -2 means the order number already
			// exists.
			return Procedure.Execute(cmd, Procedure.Output(cmd, "@RowCount"));
		}

		public bool AccessOrder(SaleOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("AccessSaleOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			Procedure.Add(cmd, "@Visitor", orderdata.Visitor);
			return Procedure.Execute(cmd);
		}

		/// <summary>
		/// Audited and Eligibility are sent together with the auditor, who becomes the recorded
		/// reviewer.
		/// </summary>
		public bool AuditingOrder(SaleOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("AuditingSaleOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			Procedure.Add(cmd, "@Audited", orderdata.Audited);
			Procedure.Add(cmd, "@Eligibility", orderdata.Eligibility);
			Procedure.Add(cmd, "@Auditor", orderdata.Auditor);
			return Procedure.Execute(cmd);
		}

		public bool DeleteOrder(SaleOrderData orderdata)
		{
			SqlCommand cmd = Procedure.Command("DeleteSaleOrderByID");
			Procedure.Add(cmd, "@OrderID", orderdata.OrderID);
			return Procedure.Execute(cmd);
		}

		/// <summary>
		/// 添加和更新共用的订单字段
		/// </summary>
		private void AddOrder(SqlCommand cmd, SaleOrderData d)
		{
			Procedure.Add(cmd, "@OrderNumber", d.OrderNumber);
			Procedure.Add(cmd, "@ParentID", d.ParentID);
			Procedure.Add(cmd, "@CustomerID", d.CustomerID);
			Procedure.Add(cmd, "@Category", d.Category);
			Procedure.Add(cmd, "@LocationID", d.LocationID);
			// Procedure.Add sends any of these three dates as NULL when its year is 1900 or
			// earlier.
			Procedure.Add(cmd, "@OrderDate", d.OrderDate);
			Procedure.Add(cmd, "@DueDate", d.DueDate);
			Procedure.Add(cmd, "@ShipDate", d.ShipDate);
			Procedure.Add(cmd, "@TaxAmt", d.TaxAmt);
			Procedure.Add(cmd, "@Freight", d.Freight);
			Procedure.Add(cmd, "@SalePrice", d.SalePrice);
			Procedure.Add(cmd, "@Gathering", d.Gathering);
			Procedure.Add(cmd, "@Integral", d.Integral);
			Procedure.Add(cmd, "@OnlineOrderFlag", d.OnlineOrderFlag);
			Procedure.Add(cmd, "@Status", d.Status);
			Procedure.Add(cmd, "@Source", d.Source);
			Procedure.Add(cmd, "@TerritoryID", d.TerritoryID);
			Procedure.Add(cmd, "@ContactID", d.ContactID);
			Procedure.Add(cmd, "@RecommendID", d.RecommendID);
			Procedure.Add(cmd, "@DepartmentID", d.DepartmentID);
			Procedure.Add(cmd, "@SalesPersonID", d.SalesPersonID);
			Procedure.Add(cmd, "@WelcomeID", d.WelcomeID);
			Procedure.Add(cmd, "@HandlerID", d.HandlerID);
			Procedure.Add(cmd, "@PayeeID", d.PayeeID);
			Procedure.Add(cmd, "@Explain", d.Explain);
			Procedure.Add(cmd, "@Remark", d.Remark);
		}
	}
}
