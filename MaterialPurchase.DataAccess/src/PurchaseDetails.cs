/*
 * Data access for purchase order lines. Each method builds a stored-procedure command through
 * Procedure, copies fields of a PurchaseDetailData into named parameters and runs it. The loads
 * return a new data set filled by Procedure.Fill. Insert returns the @DetailID output through
 * Procedure.Execute, with 0 for any error. Update, move and delete return Execute's bool, which
 * reports only whether an exception occurred.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;

namespace EnterpriseResoursePlanning.MaterialPurchase.DataAccess
{
	/// <summary>
	/// 采购订单商品数据访问类
	/// </summary>
	public class PurchaseDetails
	{
		/// <summary>
		/// 获取订单商品：按 OrderID 填充新的数据集的 PurchaseDetail 表
		/// </summary>
		public PurchaseDetailData LoadPurchaseDetail(PurchaseDetailData purchasedetaildata)
		{
			SqlCommand cmd = Procedure.Command("GetPurchaseDetail");
			Procedure.Add(cmd, "@OrderID", purchasedetaildata.OrderID);
			// The result is a new PurchaseDetailData, not the argument; the argument only supplies
			// OrderID.
			return Procedure.Fill(cmd, new PurchaseDetailData(), PurchaseDetailData.PurchaseDetail_TABLE);
		}

		/// <summary>
		/// 采购入库商品报表：按 CompanyID 和 Condition 填充 PurchaseProduct 表
		/// </summary>
		public DataSet LoadPurchaseProduct(PurchaseDetailData purchasedetaildata)
		{
			SqlCommand cmd = Procedure.Command("GetPurchaseProduct");
			Procedure.Add(cmd, "@CompanyID", purchasedetaildata.CompanyID);
			Procedure.Add(cmd, "@Condition", purchasedetaildata.Condition);
			// Returns a plain DataSet whose single filled table is named PurchaseProduct.
			return Procedure.Fill(cmd, new DataSet(), "PurchaseProduct");
		}

		/// <summary>
		/// 添加订单商品：返回新编号，-2 表示库存货位不存在，-3 表示商品已在订单中，0 表示失败
		/// </summary>
		public int InsertPurchaseDetail(PurchaseDetailData d)
		{
			SqlCommand cmd = Procedure.Command("InsertPurchaseDetail");
			Procedure.Add(cmd, "@CompanyID", d.CompanyID);
			Procedure.Add(cmd, "@OrderID", d.OrderID);
			Procedure.Add(cmd, "@SerialNumber", d.SerialNumber);
			Procedure.Add(cmd, "@ProductID", d.ProductID);
			Procedure.Add(cmd, "@UnitPrice", d.UnitPrice);
			Procedure.Add(cmd, "@OrderQty", d.OrderQty);
			Procedure.Add(cmd, "@ReceivedQty", d.ReceivedQty);
			Procedure.Add(cmd, "@RejectedQty", d.RejectedQty);
			Procedure.Add(cmd, "@LocationID", d.LocationID);
			Procedure.Add(cmd, "@CarrierTrackingNumber", d.CarrierTrackingNumber);
			Procedure.Add(cmd, "@Comment", d.Comment);
			Procedure.Add(cmd, "@Creator", d.Creator);
			// The output parameter is added last; parameters are bound by name, so the order does
			// not matter. The -2 and -3 codes arrive through @DetailID, while 0 also covers a
			// failed call or a NULL output.
			return Procedure.Execute(cmd, Procedure.Output(cmd, "@DetailID"));
		}

		public bool UpdatePurchaseDetail(PurchaseDetailData d)
		{
			// Company, order, product and location are not sent, so an update cannot move a line
			// to another order or product.
			SqlCommand cmd = Procedure.Command("UpdatePurchaseDetailByID");
			Procedure.Add(cmd, "@DetailID", d.DetailID);
			Procedure.Add(cmd, "@SerialNumber", d.SerialNumber);
			Procedure.Add(cmd, "@UnitPrice", d.UnitPrice);
			Procedure.Add(cmd, "@OrderQty", d.OrderQty);
			Procedure.Add(cmd, "@ReceivedQty", d.ReceivedQty);
			Procedure.Add(cmd, "@RejectedQty", d.RejectedQty);
			Procedure.Add(cmd, "@CarrierTrackingNumber", d.CarrierTrackingNumber);
			Procedure.Add(cmd, "@Comment", d.Comment);
			Procedure.Add(cmd, "@Mender", d.Mender);
			// true means no exception was raised, not that a row was changed.
			return Procedure.Execute(cmd);
		}

		/// <summary>
		/// 移动订单商品到 SerialNumber 指定的行号
		/// </summary>
		public bool MovePurchaseDetail(PurchaseDetailData d)
		{
			SqlCommand cmd = Procedure.Command("MovePurchaseDetail");
			Procedure.Add(cmd, "@DetailID", d.DetailID);
			Procedure.Add(cmd, "@SerialNumber", d.SerialNumber);
			// Only the target SerialNumber is sent; the other lines are not renumbered here.
			return Procedure.Execute(cmd);
		}

		public bool DeletePurchaseDetail(PurchaseDetailData d)
		{
			SqlCommand cmd = Procedure.Command("DeletePurchaseDetailByID");
			Procedure.Add(cmd, "@DetailID", d.DetailID);
			return Procedure.Execute(cmd);
		}
	}
}
