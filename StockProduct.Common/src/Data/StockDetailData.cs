/*
 * Holds one stock order line item in private fields behind properties, and derives from DataSet so
 * it can be passed and serialized like a data set. The constructor adds a single table named by
 * StockDetail_TABLE, but that table gets no columns or rows here; the line values live only in the
 * fields. Callers prepare the object for a data operation through one of the Set methods, and each
 * of those writes only the fields that operation uses. Fields a Set method does not touch keep
 * whatever they held before, so ClearStockDetail resets every value to zeros, empty strings and
 * the current time before reuse.
 */
namespace EnterpriseResoursePlanning.StockProduct.Common.Data
{
	using System;
	using System.ComponentModel;
	using System.Data;
	[Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StockDetailData :	DataSet	  
	{
		#region 定义字段
		/// <summary>
		/// Name of the only table the constructor adds; other code can look that table up in Tables
		/// by this name.
		/// </summary>
		public const string StockDetail_TABLE = "StockDetail";
		public const string PKID_FIELD = "PKId";
		/// <summary>
		/// Message texts for callers; INVALID_FIELD and INVALID_FIELDS carry identical text, so
		/// they cannot be told apart by value.
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";
		public const string INSERT_INDIVIDUAL_SUCCEED = "添加清单商品完成。";
		public const string INSERT_INDIVIDUAL_DEFEATED = "添加清单商品失败。";		
		private const int MaxCarrierTrackingNumberLength = 25;
		private const int MaxCommentLength= 1024;
		/// <summary>
		/// Backing fields for the properties below; nothing checks or limits them when set, so any
		/// int, decimal or string, including null, is stored as given.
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
		private decimal orderQty ;
		private string unit;
		private decimal lineTotal;
		private int locationID;
		private string carrierTrackingNumber;
		private string comment;
		private System.DateTime createdDate;
		private System.DateTime modifiedDate;
		private string creator;
		private string mender;
		#endregion

		public StockDetailData()
		{
			BuildDataTables();	
		}

		#region 创建数据
		
		/// <summary>
		/// Runs once, from the constructor; adding a second table with the same name to the same
		/// DataSet would throw, so it must not run again on an existing instance.
		/// </summary>
		private void BuildDataTables()
		{
			DataTable getObjectTable = new DataTable(StockDetail_TABLE);
			Tables.Add(getObjectTable);
		}
		#endregion	
  
		#region 定义属性
		public int DetailID
		{
			get {return detailID; }
			set {detailID = value; }
		}
		public int CompanyID
		{
			get {return companyID; }
			set {companyID = value; }
		}
		public int OrderID
		{
			get {return orderID; }
			set {orderID = value; }
		}
		public int SerialNumber
		{
			get {return serialNumber; }
			set {serialNumber = value; }
		}
		public int ProductID
		{
			get {return productID; }
			set {productID = value; }
		}
		public string ProductName
		{
			get {return productName; }
			set {productName = value; }
		}
		public string Specification
		{
			get {return specification; }
			set {specification = value; }
		}
		public string Colour
		{
			get {return colour; }
			set {colour = value; }
		}
		public decimal UnitPrice
		{
			get {return unitPrice; }
			set {unitPrice = value; }
		}
		public decimal OrderQty
		{
			get {return orderQty; }
			set {orderQty = value; }
		}
		public string Unit
		{
			get {return unit; }
			set {unit = value; }
		}
		/// <summary>
		/// Written only by SetStockDetail and InitStockDetail; no method here computes it from
		/// UnitPrice and OrderQty.
		/// </summary>
		public decimal LineTotal
		{
			get {return lineTotal; }
			set {lineTotal = value; }
		}
		public int LocationID
		{
			get {return locationID; }
			set {locationID = value; }
		}
		public string CarrierTrackingNumber
		{
			get {return carrierTrackingNumber; }
			set {carrierTrackingNumber = value; }
		}
		public string Comment
		{
			get {return comment; }
			set {comment = value; }
		}
		public System.DateTime CreatedDate
		{
			get {return createdDate; }
			set {createdDate = value; }
		}
		public System.DateTime ModifiedDate
		{
			get {return modifiedDate; }
			set {modifiedDate = value; }	
		}
		public string Creator
		{
			get {return creator; }
			set {creator = value; }
		}
		public string Mender
		{
			get {return mender; }
			set {mender = value; }
		}
		/// <summary>
		/// Free-form filter text, set only by SetLoadStockProduct and reset by InitStockDetail; no
		/// other Set method writes it.
		/// </summary>
		private string condition;
		public string Condition 
		{
			get {return condition;}
			set {condition = value;}
		}
		#endregion	
		#region 清单商品操作
		/// <summary>
		/// Zeroes numbers, empties strings and stamps both dates with DateTime.Now rather than
		/// DateTime.MinValue; the two Now reads are separate, so CreatedDate and ModifiedDate can
		/// differ by a few ticks.
		/// </summary>
		private void InitStockDetail()
		{
			DetailID = 0; 
			CompanyID = 0;
			OrderID = 0;
			SerialNumber =0;
			ProductID = 0;
			ProductName = "";
			Specification = "";
			Colour = "";
			UnitPrice = 0;
			OrderQty = 0;
			Unit = "";
			LineTotal = 0;                                                       
			LocationID = 0;
			CarrierTrackingNumber = "";
			Comment = "";
			CreatedDate = System.DateTime.Now;
			ModifiedDate = System.DateTime.Now;
			Creator = "";
			Mender = "";
			Condition = "";
		}
		/// <summary>
		/// 清空类数据
		/// </summary>
		public void ClearStockDetail()
		{
			InitStockDetail();
		}
		/// <summary>
		/// 设置清单商品实体
		/// </summary>
		public void SetStockDetail(int nDetailID,int nCompanyID,int nOrderID,int nSerialNumber,int nProductID,
								   string sProductName,string sSpecification,string sColour,decimal dUnitPrice,
								   decimal dOrderQty,string sUnit,decimal dLineTotal,int nLocationID,
								   string sCarrierTrackingNumber,string sComment,System.DateTime dCreatedDate,
								   System.DateTime dModifiedDate,string sCreator,string sMender)
		{
			// Overwrites every line field in one call, as when filling the object from a stored
			// row; Condition is the only field left untouched.
			DetailID = nDetailID; 
			CompanyID = nCompanyID;
			OrderID = nOrderID;
			SerialNumber =nSerialNumber;
			ProductID = nProductID;
			ProductName = sProductName;
			Specification = sSpecification;
			Colour = sColour;
			UnitPrice = dUnitPrice;
			OrderQty = dOrderQty;
			Unit = sUnit;
			LineTotal = dLineTotal;                                                       
			LocationID = nLocationID;
			CarrierTrackingNumber = sCarrierTrackingNumber;
			Comment = sComment;
			CreatedDate = dCreatedDate;
			ModifiedDate = dModifiedDate;
			Creator = sCreator;
			Mender = sMender;
		}
		/// <summary>
		/// 设置清单商品加载条件实体
		/// </summary>
		public void SetLoadStockDetail(int nOrderID)
		{
			// Only OrderID changes; CompanyID and Condition keep earlier values, unlike
			// SetLoadStockProduct, which selects by company and filter text.
			OrderID = nOrderID;
		}
		/// <summary>
		/// 设置清单商品新增实体
		/// </summary>
		public void SetInsertStockDetail(int nCompanyID,int nOrderID,int nSerialNumber,int nProductID,
			decimal dUnitPrice,decimal dOrderQty,int nLocationID,string sCarrierTrackingNumber,
			string sComment,string sCreator)
		{
			// DetailID, ProductName, Specification, Colour, Unit, LineTotal, the dates and Mender
			// keep their earlier values; LineTotal is not derived, so UnitPrice 2.5 with OrderQty
			// 4 leaves LineTotal at its old value rather than 10.
			CompanyID = nCompanyID;
			OrderID = nOrderID;
			SerialNumber = nSerialNumber;
			ProductID = nProductID;
			UnitPrice = dUnitPrice;
			OrderQty = dOrderQty;
			LocationID = nLocationID;
			CarrierTrackingNumber = sCarrierTrackingNumber;
			Comment = sComment;
			Creator = sCreator;
		}
		/// <summary>
		/// 设置清单商品更新实体
		/// </summary>
		public void SetUpdateStockDetail(int nDetailID,int nSerialNumber,decimal dUnitPrice,decimal dOrderQty,string sCarrierTrackingNumber,string sComment,string sMender)
		{
			// Sets the editable values of an existing line chosen by DetailID; OrderID, CompanyID,
			// ProductID and LocationID are not changed, and Mender is set instead of Creator.
			DetailID = nDetailID; 
			SerialNumber = nSerialNumber;
			UnitPrice = dUnitPrice;
			OrderQty = dOrderQty;
			CarrierTrackingNumber = sCarrierTrackingNumber;
			Comment = sComment;
			Mender = sMender;
		}
        /// <summary>
        /// 移序
        /// </summary>
        public void SetMoveStockDetail(int nDetailID, int nSerialNumber)
        {
            // Carries only the line key and its new SerialNumber, the position value that a move
            // changes.
            DetailID = nDetailID;
            SerialNumber = nSerialNumber;
        }
		/// <summary>
		/// 设置清单商品删除实体
		/// </summary>
		public void SetDeleteStockDetail(int nDetailID)
		{
			DetailID = nDetailID; 
		}
		/// <summary>
		/// 清单商品加载条件实体设置
		/// </summary>
		public void SetLoadStockProduct(int nCompanyID,string sCondition)
		{
			// Selects by company and condition text rather than by OrderID; OrderID keeps any
			// value from earlier use.
			CompanyID = nCompanyID;
			Condition = sCondition;
		}
		#endregion
	}
}
