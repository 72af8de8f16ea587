/*
 * Holds one stock order header in private fields behind properties, and derives from DataSet so it
 * travels and serializes as a data set. The constructor adds one empty table named by Order_TABLE;
 * no columns or rows are created here, and the header values stay in the fields. Each Set method
 * prepares the object for one operation (load, insert, update, access, audit or delete) by writing
 * only the fields that operation needs. Fields a method does not write keep earlier values, so
 * ClearOrder resets all of them, Condition included, to zeros, empty strings, false and the
 * current time.
 */
using System;
using System.ComponentModel;
using System.Data;
namespace EnterpriseResoursePlanning.StockProduct.Common.Data
{

    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StockOrderData :	DataSet	  
	{
		#region 定义字段
		/// <summary>
		/// Name of the single table that BuildDataTables adds.
		/// </summary>
		public const string Order_TABLE = "Order";
		public const string PKID_FIELD = "PKId";
		/// <summary>
		/// Message constants; the two invalid-field texts are identical, and the insert messages
		/// differ from StockDetailData's only in the object they name.
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";
		public const string INSERT_INDIVIDUAL_SUCCEED = "添加库存清单完成。";
		public const string INSERT_INDIVIDUAL_DEFEATED = "添加库存清单失败。";
		private const int MaxOrderNumberLength = 25;
		private const int MaxRemarkLength= 1024;
		/// <summary>
		/// Backing fields; the properties below store and return them without checks, so nulls,
		/// negative numbers and text of any length are kept as given.
		/// </summary>
		private int orderID;
		private int companyID;
		private int parentID;
		private string orderNumber;
		private System.DateTime orderDate ;
		private System.DateTime checkDate; 
		private System.DateTime shipDate;
		private int locationID;
		private int location2ID;
		private string category;
		private string type;
		private string relationNumber ;
		private int collectiveID ;
		private int contactID ;
		private decimal subTotal;
		private decimal price;
		private string status;
		private string source;
		private string department;
		private string handler;
		private string director;
		private string verify;
		private string consigner;
		private bool counted;
		private string explain;
		private string remark;
		private bool audited;
		private bool eligibility;
		private System.DateTime auditedDate;
		private string auditor ;
		private System.DateTime createdDate;
		private System.DateTime modifiedDate;
		private System.DateTime accessDate;
		private string creator;
		private string mender;
		private string visitor;
		#endregion
	   
		public StockOrderData()
		{
			BuildDataTables();	
		}

		#region 创建数据
		
		/// <summary>
		/// Runs once per instance, from the constructor; a second table with the same name would
		/// make Tables.Add throw.
		/// </summary>
		private void BuildDataTables()
		{
			DataTable getObjectTable = new DataTable(Order_TABLE);
			Tables.Add(getObjectTable);
		}
		#endregion	
  
		#region 定义属性
		public int OrderID
		{ 
			get {return orderID; }
			set {orderID = value; }  
		}  
		public int CompanyID
		{ 
			get {return companyID; }
			set {companyID = value; }  
		}  
		public int ParentID
		{ 
			get {return parentID; }
			set {parentID = value; }  
		}  
		public string OrderNumber
		{ 
			get {return orderNumber; }
			set {orderNumber = value; }  
		}  
		public System.DateTime OrderDate
		{ 
			get {return orderDate; }
			set {orderDate = value; }  
		}  
		public System.DateTime CheckDate
		{ 
			get {return checkDate; }
			set {checkDate = value; }  
		}  
		public System.DateTime ShipDate
		{ 
			get {return shipDate; }
			set {shipDate = value; }  
		}  
		public int LocationID
		{ 
			get {return locationID; }
			set {locationID = value; }  
		}  
		public int Location2ID
		{ 
			get {return location2ID; }
			set {location2ID = value; }  
		}  
		public string Category
		{ 
			get {return category; }
			set {category = value; }  
		}  
		public string Type
		{ 
			get {return type; }
			set {type = value; }  
		}  
		public string RelationNumber
		{ 
			get {return relationNumber; }
			set {relationNumber = value; }  
		}  
		public int CollectiveID
		{ 
			get {return collectiveID; }
			set {collectiveID = value; }  
		}  
		public int ContactID
		{ 
			get {return contactID; }
			set {contactID = value; }  
		}  
		/// <summary>
		/// Written only by SetOrder and InitOrder; the insert and update setters leave it
		/// untouched.
		/// </summary>
		public decimal SubTotal
		{ 
			get {return subTotal; }
			set {subTotal = value; }  
		}  
		public decimal Price
		{ 
			get {return price; }
			set {price = value; }  
		}  
		public string Status
		{ 
			get {return status; }
			set {status = value; }  
		}  
		public string Source
		{ 
			get {return source; }
			set {source = value; }  
		}  
		public string Department
		{ 
			get {return department; }
			set {department = value; }  
		}  
		public string Handler
		{ 
			get {return handler; }
			set {handler = value; }  
		}  
		public string Director
		{ 
			get {return director; }
			set {director = value; }  
		}  
		public string Verify
		{ 
			get {return verify; }
			set {verify = value; }  
		}  
		public string Consigner
		{ 
			get {return consigner; }
			set {consigner = value; }  
		}  
		/// <summary>
		/// Like SubTotal, written only by SetOrder and InitOrder.
		/// </summary>
		public bool Counted
		{ 
			get {return counted; }
			set {counted = value; }  
		}  
		public string Explain
		{ 
			get {return explain; }
			set {explain = value; }  
		}  
		public string Remark
		{ 
			get {return remark; }
			set {remark = value; }  
		}  
		/// <summary>
		/// Written by SetAuditingOrder as well as by SetOrder and InitOrder.
		/// </summary>
		public bool Audited
		{ 
			get {return audited; }
			set {audited = value; }  
		}  
		public bool Eligibility
		{ 
			get {return eligibility; }
			set {eligibility = value; }  
		}  
		public System.DateTime AuditedDate
		{ 
			get {return auditedDate; }
			set {auditedDate = value; }  
		}  
		public string Auditor
		{ 
			get {return auditor; }
			set {auditor = value; }  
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
		public System.DateTime AccessDate
		{ 
			get {return accessDate; }
			set {accessDate = value; }  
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
		public string Visitor
		{ 
			get {return visitor; }
			set {visitor = value; }  
		}  
		/// <summary>
		/// Filter text written only by SetLoadOrder and InitOrder.
		/// </summary>
		private string condition;
		public string Condition 
		{
			get {return condition;}
			set {condition = value;}
		}
		#endregion	
		#region 库存清单编辑
		/// <summary>
		/// 初始化库存清单
		/// </summary>
		private void InitOrder()
		{
			// Resets every field, Condition included; the three bool flags become false, and each
			// date field takes DateTime.Now from a separate read, so the dates may differ by a few
			// ticks.
			OrderID = 0;
			CompanyID = 0;
			ParentID = 0;
			OrderNumber = "";
			OrderDate = System.DateTime.Now;
			CheckDate = System.DateTime.Now;
			ShipDate = System.DateTime.Now;
			LocationID = 0;
			Location2ID = 0;
			Category = "";
			Type = "";
			RelationNumber = "";
			CollectiveID = 0;
			ContactID = 0;
			SubTotal = 0;
			Price = 0;
			Status = "";
			Source = "";
			Department = "";
			Handler = "";
			Director = "";
			Verify = "";
			Consigner = "";
			Counted = false;
			Explain = "";
			Remark = "";
			Audited = false;
			Eligibility = false;
			AuditedDate = System.DateTime.Now;
			Auditor = "";
			CreatedDate = System.DateTime.Now;
			ModifiedDate = System.DateTime.Now;
			AccessDate = System.DateTime.Now;
			Creator = "";
			Mender = "";
			Visitor = "";
			Condition = "";
		}
		/// <summary>
		/// 清空类数据
		/// </summary>
		public void ClearOrder()
		{
			InitOrder();
		}
		/// <summary>
		/// 设置库存清单实体
		/// </summary>
		public void SetOrder(int nOrderID,int nCompanyID,int nParentID,string sOrderNumber,System.DateTime dOrderDate,
							 System.DateTime dCheckDate,System.DateTime dShipDate,int nLocationID,int nLocation2ID,
							 string sCategory,string sType,string sRelationNumber,int nCollectiveID,int nContactID,
							 decimal dSubTotal,decimal dPrice,string sStatus,string sSource,string sDepartment,
							 string sHandler,string sDirector,string sVerify,string sConsigner,bool bCounted,
							 string sExplain,string sRemark,bool bAudited,bool bEligibility,System.DateTime dAuditedDate,
							 string sAuditor,System.DateTime dCreatedDate,System.DateTime dModifiedDate,
							 System.DateTime dAccessDate,string sCreator,string sMender,string sVisitor)
		{
			// Writes every header field in one call, as when filling the object from a stored
			// record; Condition is the only field not written.
			OrderID = nOrderID;
			CompanyID = nCompanyID;
			ParentID = nParentID;
			OrderNumber = sOrderNumber;
			OrderDate = dOrderDate;
			CheckDate = dCheckDate;
			ShipDate = dShipDate;
			LocationID = nLocationID;
			Location2ID = nLocation2ID;
			Category = sCategory;
			Type = sType;
			RelationNumber = sRelationNumber;
			CollectiveID = nCollectiveID;
			ContactID = nContactID;
			SubTotal = dSubTotal;
			Price = dPrice;
			Status = sStatus;
			Source = sSource;
			Department = sDepartment;
			Handler = sHandler;
			Director = sDirector;
			Verify = sVerify;
			Consigner = sConsigner;
			Counted = bCounted;
			Explain = sExplain;
			Remark = sRemark;
			Audited = bAudited;
			Eligibility = bEligibility;
			AuditedDate = dAuditedDate;
			Auditor = sAuditor;
			CreatedDate = dCreatedDate;
			ModifiedDate = dModifiedDate;
			AccessDate = dAccessDate;
			Creator = sCreator;
			Mender = sMender;
			Visitor = sVisitor;
		}
		/// <summary>
		/// 库存清单加载条件实体设置
		/// </summary>
		public void SetLoadOrder(int nCompanyID,string sCondition)
		{
			// Only CompanyID and Condition change; OrderID and every other field keep their
			// earlier values alongside the filter.
			CompanyID = nCompanyID;
			Condition = sCondition;
		}
		/// <summary>
		/// 新增库存清单实体设置
		/// </summary>
		public void SetInsertOrder(int nCompanyID,int nParentID,string sOrderNumber,System.DateTime dOrderDate,
								   System.DateTime dCheckDate,System.DateTime dShipDate,int nLocationID,int nLocation2ID,
								   string sCategory,string sType,string sRelationNumber,int nCollectiveID,int nContactID,
								   decimal dPrice,string sStatus,string sSource,string sDepartment,string sHandler,
								   string sDirector,string sVerify,string sConsigner,string sExplain,string sRemark,string sCreator)
		{
			// Sets what a new header needs except its key. OrderID, SubTotal, Counted, the audit
			// fields, Mender, Visitor and every timestamp other than the order, check and ship
			// dates keep earlier values. SubTotal is not taken from Price, so a Price of 100
			// leaves SubTotal as it was.
			CompanyID = nCompanyID;
			ParentID = nParentID;
			OrderNumber = sOrderNumber;
			OrderDate = dOrderDate;
			CheckDate = dCheckDate;
			ShipDate = dShipDate;
			LocationID = nLocationID;
			Location2ID = nLocation2ID;
			Category = sCategory;
			Type = sType;
			RelationNumber = sRelationNumber;
			CollectiveID = nCollectiveID;
			ContactID = nContactID;
			Price = dPrice;
			Status = sStatus;
			Source = sSource;
			Department = sDepartment;
			Handler = sHandler;
			Director = sDirector;
			Verify = sVerify;
			Consigner = sConsigner;
			Explain = sExplain;
			Remark = sRemark;
			Creator = sCreator;
		}
		/// <summary>
		/// 更新库存清单实体设置
		/// </summary>
		public void SetUpdateOrder(int nOrderID,int nParentID,string sOrderNumber,System.DateTime dOrderDate,
								   System.DateTime dCheckDate,System.DateTime dShipDate,int nLocationID,int nLocation2ID,
								   string sCategory,string sType,string sRelationNumber,int nCollectiveID,int nContactID,
								   decimal dPrice,string sStatus,string sSource,string sDepartment,string sHandler,
								   string sDirector,string sVerify,string sConsigner,string sExplain,string sRemark,string sMender)
		{
			// Targets an existing header by OrderID; CompanyID, SubTotal, Counted, the audit
			// fields, Creator and Visitor are not changed, and Mender is set instead of Creator.
			OrderID = nOrderID;
			OrderNumber = sOrderNumber;
			ParentID = nParentID;
			OrderNumber = sOrderNumber;
			OrderDate = dOrderDate;
			CheckDate = dCheckDate;
			ShipDate = dShipDate;
			LocationID = nLocationID;
			Location2ID = nLocation2ID;
			Category = sCategory;
			Type = sType;
			RelationNumber = sRelationNumber;
			CollectiveID = nCollectiveID;
			ContactID = nContactID;
			Price = dPrice;
			Status = sStatus;
			Source = sSource;
			Department = sDepartment;
			Handler = sHandler;
			Director = sDirector;
			Verify = sVerify;
			Consigner = sConsigner;
			Explain = sExplain;
			Remark = sRemark;
			Mender = sMender;
		}
		/// <summary>
		/// 访问权限设置
		/// </summary>
		public void SetAccessOrder(int nOrderID,string sVisitor)
		{
			// Records the visitor for one header; AccessDate is not stamped here, so it keeps its
			// earlier value.
			OrderID = nOrderID;
			Visitor = sVisitor; 
		}
		/// <summary>
		/// 审核库存清单实体设置
		/// </summary>
		public void SetAuditingOrder(int nOrderID,bool bAudited,bool bEligibility,
									 string sAuditor)
		{
			// Sets the audit outcome for one header; AuditedDate is left unchanged, so it still
			// holds its earlier value, such as the DateTime.Now set by ClearOrder.
			OrderID = nOrderID;
			Audited = bAudited;
			Eligibility = bEligibility;
			Auditor = sAuditor;
		}
		/// <summary>
		/// 设置库存清单删除实体
		/// </summary>
		public void SetDeleteOrder(int nOrderID)
		{
			// The key alone identifies the header; every other field keeps its earlier value.
			OrderID = nOrderID; 
		}
		#endregion
	}
}
