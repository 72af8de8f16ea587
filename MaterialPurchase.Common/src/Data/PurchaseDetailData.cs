/*
 * Holds the values of one purchase order line item. It is a DataSet subclass whose constructor
 * adds one empty table, while the item's data sits in private fields behind get/set properties
 * rather than in table rows. Each Set method writes only the fields one operation needs: loading
 * by order, inserting, updating, moving, deleting, or loading products by company and filter.
 * Fields a Set method does not write keep whatever the instance held before. ClearPurchaseDetail
 * resets every field, so it is the way to start a reused instance from known defaults.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.MaterialPurchase.Common.Data
{
	/// <summary>
	/// Represents the strongly named DataSet class.
	///</summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PurchaseDetailData : DataSet
	{
		/// <summary>
		/// Name of the single table the constructor adds; code that looks the table up by name in
		/// Tables must use this exact text.
		/// </summary>
		public const string PurchaseDetail_TABLE = "PurchaseDetail";
		public const string PKID_FIELD = "PKId";
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";
		/// <summary>
		/// Result message texts for adding a line item, one for success and one for failure.
		/// </summary>
		public const string INSERT_INDIVIDUAL_SUCCEED = "添加订单商品完成。";
		public const string INSERT_INDIVIDUAL_DEFEATED = "添加订单商品失败。";
		private const int MaxCarrierTrackingNumberLength = 25;
		private const int MaxCommentLength = 1024;
	
		/// <summary>
		/// Backing fields for the properties below; no code here copies them into the DataTable, so
		/// the table gets no columns or rows from this class.
		/// </summary>
		private int detailID;
		private int companyID;
		private int orderID;
		private int serialNumber;
		private int productID;
		private string productName;
		private string specification;
		private string colour;
		private decimal unitPrice;
		private decimal orderQty;
		private string unit;
		private decimal receivedQty;
		private decimal rejectedQty;
		private decimal stockedQty;
		private decimal lineTotal;
		private int locationID;
		private string carrierTrackingNumber;
		private string comment;
		private DateTime createdDate;
		private DateTime modifiedDate;
		private string creator;
		private string mender;
		
		/// <summary>
		/// Filter text for the product lookup; SetLoadPurchaseProduct writes it, and
		/// InitPurchaseDetail and SetPurchaseDetail reset it to an empty string.
		/// </summary>
		private string condition;


		public PurchaseDetailData() 
		{
			// Only the table is built here and the fields are left uninitialized, so strings start
			// as null, numbers at zero and dates at DateTime.MinValue until ClearPurchaseDetail or
			// a Set method runs.
			BuildDataTables();
		}


		#region Build

		/// <summary>
		/// 构造数据表格
		/// </summary>
		private void BuildDataTables()
		{
			// 采购订单商品
			DataTable tabOrderProduct = new DataTable(PurchaseDetail_TABLE);
			// Tables.Add registers the table with this DataSet; table names must be unique within
			// one DataSet, so adding a second table with the same name would be rejected.
			Tables.Add(tabOrderProduct);
		}
		#endregion


		#region Properties

		public int DetailID
		{
			get { return detailID; }
			set { detailID = value; }
		}

		public int CompanyID
		{
			get { return companyID; }
			set { companyID = value; }
		}		

		public int OrderID
		{
			get { return orderID; }
			set { orderID = value; }
		}	

		public int SerialNumber
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}

		public int ProductID
		{
			get { return productID; }
			set { productID = value; }
		}

		public string ProductName
		{
			get { return productName; }
			set { productName = value; }
		}

		public string Specification
		{
			get { return specification; }
			set { specification = value; }
		}

		public string Colour
		{
			get { return colour; }
			set { colour = value; }
		}
		
		public decimal UnitPrice
		{
			get { return unitPrice; }
			set { unitPrice = value; }
		}

		public decimal OrderQty
		{
			get { return orderQty; }
			set { orderQty = value; }
		}

		public string Unit
		{
			get { return unit; }
			set { unit = value; }
		}

		public decimal ReceivedQty
		{
			get { return receivedQty; }
			set { receivedQty = value; }
		}

		public decimal RejectedQty
		{
			get { return rejectedQty; }
			set { rejectedQty = value; }
		}

		public decimal StockedQty
		{
			get { return stockedQty; }
			set { stockedQty = value; }
		}

		public decimal LineTotal
		{
			get { return lineTotal; }
			set { lineTotal = value; }
		}

		public int LocationID
		{
			get { return locationID; }
			set { locationID = value; }
		}

		public string CarrierTrackingNumber
		{
			get { return carrierTrackingNumber; }
			set { carrierTrackingNumber = value; }
		}

		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}

		public DateTime CreatedDate
		{
			get { return createdDate; }
			set { createdDate = value; }
		}

		public DateTime ModifiedDate
		{
			get { return modifiedDate; }
			set { modifiedDate = value; }
		}

		public string Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		public string Mender
		{
			get { return mender; }
			set { mender = value; }
		}

		public string Condition
		{
			get { return condition; }
			set { condition = value; }
		}
		#endregion
		

		#region PurchaseDetail

		/// <summary>
		/// 构造采购订单商品的初始值
		/// </summary>
		private void InitPurchaseDetail()
		{
			// Strings become empty rather than null. Each DateTime.Now is read separately, so
			// CreatedDate and ModifiedDate can differ slightly.
			DetailID = 0;
			CompanyID = 0;
			OrderID = 0;
			SerialNumber = 0;
			ProductID = 0;
			ProductName = "";
			Specification = "";
			Colour = "";
			UnitPrice = 0;
			OrderQty = 0;
			Unit = "";
			ReceivedQty = 0;
			RejectedQty = 0;
			StockedQty = 0;
			LineTotal = 0;
            LocationID = 0;
			CarrierTrackingNumber = "";
			Comment = "";
			CreatedDate = DateTime.Now;
			ModifiedDate = DateTime.Now;
			Creator = "";
			Mender = "";
			Condition = "";
		}

		/// <summary>
		/// 清空采购订单商品
		/// </summary>
		public void ClearPurchaseDetail()
		{  
			// Resets all 23 fields, including Condition, to the defaults in InitPurchaseDetail.
			InitPurchaseDetail();
		}

		/// <summary>
		/// 构造采购订单商品的值
		/// </summary>
		public void SetPurchaseDetail(int nDetailID,
			int nCompanyID,
			int nOrderID,
			int nSerialNumber,
			int nProductID,
			string sProductName,
			string sSpecification,
			string sColour,
			decimal dUnitPrice,
			decimal dOrderQty,
			string sUnit,
			decimal dReceivedQty,
			decimal dRejectedQty,
			decimal dStockedQty,
			decimal dLineTotal,
		    int nLocationID,
			string sCarrierTrackingNumber,
			string sComment,
			DateTime dCreatedDate, 
			DateTime dModifiedDate, 
			string sCreator, 
			string sMender)
		{
			// Copies every argument straight into its property without validation, so afterwards
			// the instance mirrors one full line item exactly as given.
			DetailID = nDetailID;
			CompanyID = nCompanyID;
			OrderID = nOrderID;
			SerialNumber = nSerialNumber;
			ProductID = nProductID;
			ProductName = sProductName;
			Specification = sSpecification;
			Colour = sColour;
			UnitPrice = dUnitPrice;
			OrderQty = dOrderQty;
			Unit = sUnit;
			ReceivedQty = dReceivedQty;
			RejectedQty = dRejectedQty;
			StockedQty = dStockedQty;
			LineTotal = dLineTotal;
			LocationID = nLocationID;
			CarrierTrackingNumber = sCarrierTrackingNumber;
			Comment = sComment;
			CreatedDate = dCreatedDate;
			ModifiedDate = dModifiedDate;
			Creator = sCreator;
			Mender = sMender;
			// Condition is not a parameter and is cleared here, so a filter left by
			// SetLoadPurchaseProduct does not carry over into a full line item.
			Condition = "";
		}

		/// <summary>
		/// 设置"获取采购订单商品"参数
		/// </summary>
		public void SetLoadPurchaseDetail(int nOrderID)
		{
			// Only OrderID is written; every other field keeps its earlier value.
			OrderID = nOrderID;
		}

		/// <summary>
		/// 设置"添加采购订单商品"参数
		/// </summary>
		public void SetInsertPurchaseDetail(int nCompanyID,
			int nOrderID,
			int nSerialNumber,
			int nProductID,
			decimal dUnitPrice,
			decimal dOrderQty,
			decimal dReceivedQty,
			decimal dRejectedQty,
			int nLocationID,
			string sCarrierTrackingNumber,
			string sComment,
			string sCreator)
		{
			// DetailID, ProductName, Specification, Colour, Unit, StockedQty, LineTotal, both
			// dates and Mender are not written here and keep their earlier values. For example,
			// after SetPurchaseDetail with LineTotal 50, LineTotal is still 50 after this call.
			CompanyID = nCompanyID;
			OrderID = nOrderID;				
			SerialNumber = nSerialNumber;				
			ProductID = nProductID;				
			UnitPrice = dUnitPrice;					
			OrderQty = dOrderQty;
			ReceivedQty = dReceivedQty;
			RejectedQty = dRejectedQty;
			LocationID = nLocationID;
			CarrierTrackingNumber = sCarrierTrackingNumber;
			Comment = sComment;
			Creator = sCreator;
		}

		/// <summary>
		/// 设置"更新采购订单商品"参数
		/// </summary>
		public void SetUpdatePurchaseDetail(int nDetailID,
			int nSerialNumber,
			decimal dUnitPrice,
			decimal dOrderQty,
			decimal dReceivedQty,
			decimal dRejectedQty,
			string sCarrierTrackingNumber,
			string sComment,
			string sMender)
		{
			// Identifies the item by DetailID. CompanyID, OrderID, ProductID and LocationID are
			// not written here, nor are the product name, unit or totals.
			DetailID = nDetailID;
			SerialNumber = nSerialNumber;		
			UnitPrice = dUnitPrice;					
			OrderQty = dOrderQty;
			ReceivedQty = dReceivedQty;
			RejectedQty = dRejectedQty;
			CarrierTrackingNumber = sCarrierTrackingNumber;
			Comment = sComment;
			Mender = sMender;
		}

		/// <summary>
		/// 设置"移动采购订单商品"参数
		/// </summary>
		public void SetMovePurchaseDetail(int nDetailID, int nSerialNumber)
		{
			// Writes only the item's ID and its new SerialNumber.
			DetailID = nDetailID;
			SerialNumber = nSerialNumber;			
		}

		/// <summary>
		/// 设置"删除采购订单商品"参数
		/// </summary>
		public void SetDeletePurchaseDetail(int nDetailID)
		{
			// Only DetailID is written for the delete.
			DetailID = nDetailID;
		}

		/// <summary>
		/// 设置"获取商品"参数
		/// </summary>
		public void SetLoadPurchaseProduct(int nCompanyID, string sCondition)
		{
			// Sets the company and the filter text; OrderID and DetailID keep their earlier
			// values.
			CompanyID = nCompanyID;
			Condition = sCondition;
		}
		#endregion

	}
}
