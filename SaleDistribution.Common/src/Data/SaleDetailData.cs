/*
 * Holds one sales order line as plain properties on a DataSet subclass that carries a single empty
 * table named SaleDetail. The values live in private fields, not in that table, so the table and
 * the properties never change each other. Callers reset the object with ClearSaleDetail, then fill
 * it with one of the Set methods. Most Set methods write only the few properties that one
 * operation needs, so every other property keeps whatever it held before. DesignerCategory("Code")
 * makes Visual Studio open the class in code view instead of the component designer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;

namespace EnterpriseResoursePlanning.SaleDistribution.Common.Data
{
	/// <summary>
	/// 销售订单明细信息数据类。
	/// </summary>
	/// <remarks>从此数据类中可以获取到订单商品的详细信息。</remarks>
	[Serializable]
	[DesignerCategory("Code")]
	public class SaleDetailData : DataSet
	{
		#region 字段成员
        //详情表静态字符串
        public const string SaleDetail_TABLE="SaleDetail";

		//DataTable成员
		public const string PKID_FIELD = "PKId";

		//Locale错误
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";

		/// <summary>
		/// Message texts for a successful and a failed insert of an order line.
		/// </summary>
		public const string INSERT_INDIVIDUAL_SUCCEED = "添加订单商品完成。";
		public const string INSERT_INDIVIDUAL_DEFEATED = "添加订单商品失败。";

		//最大长度
		private const int MaxCarrierTrackingNumberLength = 25;
		private const int MaxCommentLength = 1024;

		/// <summary>
		/// Backing fields for the properties below. Until ClearSaleDetail runs, strings are null
		/// rather than empty, numbers are 0 and dates are DateTime.MinValue.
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
		private decimal discount; 
		private int locationID;
		private decimal unitPriceDiscount; 
		private decimal lineTotal; 
		private decimal existentQty;
		private string carrierTrackingNumber; 
		private string comment; 
		private DateTime createdDate;
		private DateTime modifiedDate; 
		private string creator; 
		private string mender; 
		private string condition;
		#endregion

		#region 构造函数
		/// <summary>
		/// Only builds the empty table. The properties keep CLR defaults until ClearSaleDetail or a
		/// Set method runs.
		/// </summary>
		public SaleDetailData()
		{
			BuildDataTables();
		}
		#endregion

		#region 架构覆盖
		/// <summary>
		/// Adds a table with no columns. A second table with the same name in this DataSet would
		/// throw DuplicateNameException, so this runs once, from the constructor.
		/// </summary>
		private void BuildDataTables()
		{
			DataTable ddt = new DataTable(SaleDetail_TABLE);
			this.Tables.Add(ddt);
		}
		#endregion

		#region 属性
		public int DetailID
		{
			get{return detailID;}
			set{detailID=value;}
		}

		public int CompanyID
		{
			get{return companyID;}
			set{companyID=value;}
		}

		public int OrderID
		{
			get{return orderID;}
			set{orderID=value;}
		}

		public int SerialNumber
		{
			get{return serialNumber;}
			set{serialNumber=value;}
		}

		public int ProductID
		{
			get{return productID;}
			set{productID=value;}
		}

		public string ProductName
		{
			get{return productName;}
			set{productName=value;}
		}

		public string Specification
		{
			get{return specification;}
			set{specification=value;}
		}
		public string Colour
		{
			get{return colour;}
			set{colour=value;}
		}

		public decimal UnitPrice
		{
			get{return unitPrice;}
			set{unitPrice=value;}
		}

		public decimal OrderQty
		{
			get{return orderQty;}
			set{orderQty=value;}
		}
		public string Unit
		{
			get{return unit;}
			set{unit=value;}
		}

		public decimal Discount
		{
			get{return discount;}
			set{discount=value;}
		}

		public decimal UnitPriceDiscount
		{
			get{return unitPriceDiscount;}
			set{unitPriceDiscount=value;}
		}

		/// <summary>
		/// Stored as given and never derived here. With UnitPrice 12.5 and OrderQty 4, LineTotal
		/// stays 0 after ClearSaleDetail unless SetSaleDetail supplies 50.
		/// </summary>
		public decimal LineTotal
		{
			get{return lineTotal;}
			set{lineTotal=value;}
		}

		public decimal ExistentQty
		{
			get{return existentQty;}
			set{existentQty=value;}
		}
		public int LocationID
		{
			get{return locationID;}
			set{locationID=value;}
		}
		public string CarrierTrackingNumber
		{
			get{return carrierTrackingNumber;}
			set{carrierTrackingNumber=value;}
		}

		public string Comment
		{
			get{return comment;}
			set{comment=value;}
		}

		public DateTime CreatedDate
		{
			get{return createdDate;}
			set{createdDate=value;}
		}

		public DateTime ModifiedDate
		{
			get{return modifiedDate;}
			set{modifiedDate=value;}
		}

		public string Creator
		{
			get{return creator;}
			set{creator=value;}
		}

		public string Mender
		{
			get{return mender;}
			set{mender=value;}
		}

		/// <summary>
		/// Written only by ClearSaleDetail and SetLoadSaleProduct. SetSaleDetail leaves it
		/// unchanged.
		/// </summary>
		public string Condition
		{
			get{return condition;}
			set{condition=value;}
		}
		#endregion

		#region 初始订单明细实例
		/// <summary>
		/// Resets all 23 properties: numbers to 0, strings to empty, both dates to DateTime.Now.
		/// Each date reads the clock separately, so CreatedDate and ModifiedDate can differ by a
		/// few ticks.
		/// </summary>
		private void InitSaleDetail()
		{
			DetailID=0; 
			CompanyID=0; 
			OrderID=0; 
			SerialNumber=0; 
			ProductID=0; 
			ProductName=""; 
			Specification=""; 
			Colour=""; 
			UnitPrice=0; 
			OrderQty=0; 
			Unit=""; 
			Discount=0; 
			LocationID=0; 
			UnitPriceDiscount=0; 
			LineTotal=0; 
			ExistentQty=0; 
			CarrierTrackingNumber=""; 
			Comment=""; 
			CreatedDate=DateTime.Now; 
			ModifiedDate=DateTime.Now;
			Creator=""; 
			Mender=""; 
			Condition="";
        }

		/// <summary>
		/// Public way to run InitSaleDetail. Call it before a partial Set method so untouched
		/// properties hold defaults rather than values left from an earlier line.
		/// </summary>
		public void ClearSaleDetail()
		{
			InitSaleDetail();
		}
		#endregion

		#region 设置订单明细实例
		/// <summary>
		/// Writes every property except Condition. The parameters begin detail, order, company,
		/// while the assignments set CompanyID before OrderID, so callers must pass the order key
		/// second.
		/// </summary>
		public void SetSaleDetail(int nDetailID, int nOrderID, int nCompanyID, int nSerialNumber, int nProductID, string sProductName,
			string sSpecification, string sColour, decimal dUnitPrice, decimal dOrderQty, string sUnit, decimal dDiscount,
			decimal dUnitPriceDiscount, decimal dLineTotal, decimal dExistentQty, int nLocationID, string sCarrierTrackingNumber, 
			string sComment, DateTime dCreatedDate, DateTime dModifiedDate, string sCreator, string sMender)
		{
			DetailID=nDetailID; 
			CompanyID=nCompanyID;			
			OrderID=nOrderID; 
			SerialNumber=nSerialNumber; 
			ProductID=nProductID; 
			ProductName=sProductName; 
			Specification=sSpecification; 
			Colour=sColour; 
			UnitPrice=dUnitPrice; 
			OrderQty=dOrderQty; 
			Unit=sUnit; 
			Discount=dDiscount; 
			UnitPriceDiscount=dUnitPriceDiscount; 
			LineTotal=dLineTotal; 
			ExistentQty=dExistentQty; 
			LocationID=nLocationID; 
			CarrierTrackingNumber=sCarrierTrackingNumber; 
			Comment=sComment; 
			CreatedDate=dCreatedDate; 
			ModifiedDate=dModifiedDate; 
			Creator=sCreator; 
			Mender=sMender;
		}

		/// <summary>
		/// Sets only the order key. Every other property keeps its prior value.
		/// </summary>
		public void SetLoadSaleDetail(int nOrderID)
		{
			OrderID=nOrderID;
		}

		/// <summary>
		/// Takes nine values. DetailID, the product text fields, UnitPrice, Discount,
		/// UnitPriceDiscount, LineTotal, ExistentQty and the dates are not written.
		/// </summary>
		public void SetInsertSaleDetail(int nCompanyID, int nOrderID, int nSerialNumber, int nProductID, decimal dOrderQty,
			int nLocationID, string sCarrierTrackingNumber, string sComment, string sCreator)
		{
			CompanyID=nCompanyID; 
			OrderID=nOrderID; 
			SerialNumber=nSerialNumber; 
			ProductID=nProductID; 
			OrderQty=dOrderQty; 
			LocationID=nLocationID; 
			CarrierTrackingNumber=sCarrierTrackingNumber; 
			Comment=sComment; 
			Creator=sCreator;
		}

		/// <summary>
		/// Changes prices, quantity and tracking data for the line named by DetailID. OrderID,
		/// CompanyID, ProductID, LocationID, LineTotal and Creator are left as they were.
		/// </summary>
		public void SetUpdateSaleDetail(int nDetailID, int nSerialNumber, decimal dUnitPrice, decimal dOrderQty, 
			decimal dDiscount, decimal dUnitPriceDiscount, string sCarrierTrackingNumber, string sComment, string sMender)
		{
			DetailID=nDetailID; 
			SerialNumber=nSerialNumber; 
			UnitPrice=dUnitPrice; 
			OrderQty=dOrderQty; 
			Discount=dDiscount; 
			UnitPriceDiscount=dUnitPriceDiscount; 
			CarrierTrackingNumber=sCarrierTrackingNumber; 
			Comment=sComment; 
			Mender=sMender;
		}

		/// <summary>
		/// Writes only the line key and its new SerialNumber.
		/// </summary>
		public void SetMoveSaleDetail(int nDetailID, int nSerialNumber)
		{
			DetailID=nDetailID; 
			SerialNumber=nSerialNumber;
		}

		/// <summary>
		/// Only the line key is set; the rest is not reset.
		/// </summary>
		public void SetDeleteSaleDetail(int nDetailID)
		{
			DetailID=nDetailID;
		}

		/// <summary>
		/// Sets the company and filter text, and leaves the order and line keys untouched.
		/// </summary>
		public void SetLoadSaleProduct(int nCompanyID, string sCondition)
		{
			CompanyID=nCompanyID; 
			Condition=sCondition;
		}
		#endregion
	}
}
