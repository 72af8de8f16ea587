using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;

namespace EnterpriseResoursePlanning.SaleDistribution.DataAccess
{
	/// <summary>
	/// 销售订单商品数据访问类
	/// </summary>
	public class SaleDetails
	{
		/// <summary>
		/// 获取订单商品：按 OrderID 填充新的数据集的 SaleDetail 表
		/// </summary>
		public SaleDetailData LoadSaleDetail(SaleDetailData saledetaildata)
		{
			// The passed object only supplies OrderID; rows go into a new SaleDetailData.
			SqlCommand cmd = Procedure.Command("GetSaleDetail");
			Procedure.Add(cmd, "@OrderID", saledetaildata.OrderID);
			return Procedure.Fill(cmd, new SaleDetailData(), SaleDetailData.SaleDetail_TABLE);
		}

		/// <summary>
		/// 销售出库商品报表：按 CompanyID 和 Condition 填充 SaleProduct 表
		/// </summary>
		public DataSet LoadSaleProduct(SaleDetailData saledetaildata)
		{
			SqlCommand cmd = Procedure.Command("GetSaleProduct");
			Procedure.Add(cmd, "@CompanyID", saledetaildata.CompanyID);
			Procedure.Add(cmd, "@Condition", saledetaildata.Condition);
			// A plain DataSet is returned, with its one table named "SaleProduct".
			return Procedure.Fill(cmd, new DataSet(), "SaleProduct");
		}

		/// <summary>
		/// 添加订单商品（价格取自商品）：返回新编号，-2 表示该商品库存货位不存在，0 表示失败
		/// </summary>
		public int InsertSaleDetail(SaleDetailData d)
		{
			// No @UnitPrice is sent on insert, unlike UpdateSaleDetail.
			SqlCommand cmd = Procedure.Command("InsertSaleDetail");
			Procedure.Add(cmd, "@CompanyID", d.CompanyID);
			Procedure.Add(cmd, "@OrderID", d.OrderID);
			Procedure.Add(cmd, "@SerialNumber", d.SerialNumber);
			Procedure.Add(cmd, "@ProductID", d.ProductID);
			Procedure.Add(cmd, "@OrderQty", d.OrderQty);
			Procedure.Add(cmd, "@LocationID", d.LocationID);
			Procedure.Add(cmd, "@CarrierTrackingNumber", d.CarrierTrackingNumber);
			Procedure.Add(cmd, "@Comment", d.Comment);
			Procedure.Add(cmd, "@Creator", d.Creator);
			// -2 from the procedure is passed through. An error or a NULL output gives 0.
			return Procedure.Execute(cmd, Procedure.Output(cmd, "@DetailID"));
		}

		public bool UpdateSaleDetail(SaleDetailData d)
		{
			SqlCommand cmd = Procedure.Command("UpdateSaleDetailByID");
			// Only these fields can be changed; OrderID, ProductID and LocationID stay as
			// inserted.
			Procedure.Add(cmd, "@DetailID", d.DetailID);
			Procedure.Add(cmd, "@SerialNumber", d.SerialNumber);
			Procedure.Add(cmd, "@UnitPrice", d.UnitPrice);
			Procedure.Add(cmd, "@OrderQty", d.OrderQty);
			Procedure.Add(cmd, "@Discount", d.Discount);
			Procedure.Add(cmd, "@UnitPriceDiscount", d.UnitPriceDiscount);
			Procedure.Add(cmd, "@CarrierTrackingNumber", d.CarrierTrackingNumber);
			Procedure.Add(cmd, "@Comment", d.Comment);
			Procedure.Add(cmd, "@Mender", d.Mender);
			return Procedure.Execute(cmd);
		}

		/// <summary>
		/// 移动订单商品到 SerialNumber 指定的行号
		/// </summary>
		public bool MoveSaleDetail(SaleDetailData d)
		{
			SqlCommand cmd = Procedure.Command("MoveSaleDetail");
			Procedure.Add(cmd, "@DetailID", d.DetailID);
			Procedure.Add(cmd, "@SerialNumber", d.SerialNumber);
			return Procedure.Execute(cmd);
		}

		public bool DeleteSaleDetail(SaleDetailData d)
		{
			SqlCommand cmd = Procedure.Command("DeleteSaleDetailByID");
			Procedure.Add(cmd, "@DetailID", d.DetailID);
			return Procedure.Execute(cmd);
		}
	}
}
