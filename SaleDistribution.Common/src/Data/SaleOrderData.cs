/*
 * Holds one sales order header as plain properties on a DataSet subclass that carries a single
 * empty table named Order. The values sit in private fields, separate from that table, so filling
 * the table does not change the properties and setting the properties does not change the table.
 * ClearOrder resets all 41 properties. The Set methods then load the subset that one operation
 * needs: SetLoadOrder, SetInsertOrder, SetUpdateOrder, SetAccessOrder, SetAuditingOrder or
 * SetDeleteOrder, or SetOrder for nearly everything. Properties a Set method does not write keep
 * their earlier values, so the order of calls decides what the object holds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;

namespace EnterpriseResoursePlanning.SaleDistribution.Common.Data
{
	/// <summary>
	/// 销售订单信息数据类。
	/// </summary>
	/// <remarks>从此数据类中可以获取到销售订单的详细信息。</remarks>
	[Serializable]
	[DesignerCategory("Code")]
	public class SaleOrderData : DataSet
	{
		#region 字段成员

        //订单表静态字符串
        public const string Order_TABLE="Order";

		//DataTable成员
		public const string PKID_FIELD = "PKId";

		//Locale错误
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";

		/// <summary>
		/// Message texts for a successful and a failed insert of a sales order.
		/// </summary>
		public const string INSERT_INDIVIDUAL_SUCCEED = "添加销售订单完成。";
		public const string INSERT_INDIVIDUAL_DEFEATED = "添加销售订单失败。";

		//最大长度
		private const int MaxOrderNumberLength = 25;
		/// <summary>
		/// Limit declared for remark text. The Remark setter itself stores a string of any length.
		/// </summary>
		private const int MaxRemarkLength = 1024;

		/// <summary>
		/// Backing fields for the properties below. Before ClearOrder runs, strings are null, flags
		/// false, numbers 0 and dates DateTime.MinValue.
		/// </summary>
		private int orderID; 
		private int companyID; 
		private string orderNumber; 
		private int parentID; 
		private int customerID; 
		private string category; 
		private int locationID; 
		private DateTime orderDate; 
		private DateTime dueDate;
		private DateTime shipDate; 
		private decimal subTotal; 
		private decimal taxAmt;
		private decimal freight; 
		private decimal totalDue; 
		private decimal salePrice; 
		private string gathering; 
		private decimal integral; 
		private bool onlineOrderFlag; 
		private string status; 
		private string source;
		private int territoryID; 
		private int contactID; 
		private int recommendID; 
		private int departmentID; 
		private int salesPersonID;
		private int welcomeID; 
		private int handlerID; 
		private int payeeID; 
		private string explain; 
		private string remark; 
		private bool audited; 
		private bool eligibility; 
		private DateTime auditedDate; 
		private string auditor;
		private DateTime createdDate; 
		private DateTime modifiedDate; 
		private DateTime accessDate; 
		private string creator; 
		private string mender; 
		private string visitor; 
		private string condition;
		#endregion

		#region 构造函数
		/// <summary>
		/// Only creates the empty table. Call ClearOrder to move the fields from CLR defaults to
		/// empty strings and current dates.
		/// </summary>
		public SaleOrderData()
		{
			BuildDataTables();
		}
		#endregion

		#region 架构覆盖
		/// <summary>
		/// Adds a column-less table. Running this a second time on the same DataSet would throw
		/// DuplicateNameException, so only the constructor calls it.
		/// </summary>
		private void BuildDataTables()
		{
            DataTable ddt = new DataTable(Order_TABLE);
			this.Tables.Add(ddt);
		}
		#endregion

		#region 属性
		/// <summary>
		/// Zero after ClearOrder. Written by SetOrder, SetUpdateOrder, SetAccessOrder,
		/// SetAuditingOrder and SetDeleteOrder, but not by SetInsertOrder.
		/// </summary>
		public int OrderID
		{
			get{return orderID;}
			set{orderID=value;}
		}

		/// <summary>
		/// Written by SetOrder, SetLoadOrder and SetInsertOrder. SetUpdateOrder leaves it
		/// unchanged.
		/// </summary>
		public int CompanyID
		{
			get{return companyID;}
			set{companyID=value;}
		}

		public string OrderNumber
		{
			get{return orderNumber;}
			set{orderNumber=value;}
		}

		public int ParentID
		{
			get{return parentID;}
			set{parentID=value;}
		}

		public int CustomerID
		{
			get{return customerID;}
			set{customerID=value;}
		}
		public string Category
		{
			get{return category;}
			set{category=value;}
		}

		public int LocationID
		{
			get{return locationID;}
			set{locationID=value;}
		}

		public DateTime OrderDate
		{
			get{return orderDate;}
			set{orderDate=value;}
		}

		public DateTime DueDate
		{
			get{return dueDate;}
			set{dueDate=value;}
		}

		public DateTime ShipDate
		{
			get{return shipDate;}
			set{shipDate=value;}
		}

		/// <summary>
		/// Only SetOrder and ClearOrder write SubTotal and TotalDue. Nothing here adds TaxAmt and
		/// Freight into them: with TaxAmt 13 and Freight 5 after ClearOrder, TotalDue stays 0.
		/// </summary>
		public decimal SubTotal
		{
			get{return subTotal;}
			set{subTotal=value;}
		}

		public decimal TaxAmt
		{
			get{return taxAmt;}
			set{taxAmt=value;}
		}

		public decimal Freight
		{
			get{return freight;}
			set{freight=value;}
		}

		public decimal TotalDue
		{
			get{return totalDue;}
			set{totalDue=value;}
		}

		public decimal SalePrice
		{
			get{return salePrice;}
			set{salePrice=value;}
		}

		public string Gathering
		{
			get{return gathering;}
			set{gathering=value;}
		}

		public decimal Integral
		{
			get{return integral;}
			set{integral=value;}
		}

		/// <summary>
		/// False after ClearOrder. Written by SetOrder, SetInsertOrder and SetUpdateOrder.
		/// </summary>
		public bool OnlineOrderFlag
		{
			get{return onlineOrderFlag;}
			set{onlineOrderFlag=value;}
		}
		public string Status
		{
			get{return status;}
			set{status=value;}
		}

		public string Source
		{
			get{return source;}
			set{source=value;}
		}
		public int TerritoryID
		{
			get{return territoryID;}
			set{territoryID=value;}
		}

		public int ContactID
		{
			get{return contactID;}
			set{contactID=value;}
		}

		public int RecommendID
		{
			get{return recommendID;}
			set{recommendID=value;}
		}

		public int DepartmentID
		{
			get{return departmentID;}
			set{departmentID=value;}
		}

		public int SalesPersonID
		{
			get{return salesPersonID;}
			set{salesPersonID=value;}
		}
		public int WelcomeID
		{
			get{return welcomeID;}
			set{welcomeID=value;}
		}

		public int HandlerID
		{
			get{return handlerID;}
			set{handlerID=value;}
		}

		public int PayeeID
		{
			get{return payeeID;}
			set{payeeID=value;}
		}

		public string Explain
		{
			get{return explain;}
			set{explain=value;}
		}
		public string Remark
		{
			get{return remark;}
			set{remark=value;}
		}

		/// <summary>
		/// Written by SetOrder and SetAuditingOrder. The insert and update methods never touch it,
		/// so an audited order stays audited through SetUpdateOrder.
		/// </summary>
		public bool Audited
		{
			get{return audited;}
			set{audited=value;}
		}

		public bool Eligibility
		{
			get{return eligibility;}
			set{eligibility=value;}
		}

		/// <summary>
		/// SetAuditingOrder does not write this date. It keeps the value from ClearOrder or
		/// SetOrder.
		/// </summary>
		public DateTime AuditedDate
		{
			get{return auditedDate;}
			set{auditedDate=value;}
		}

		public string Auditor
		{
			get{return auditor;}
			set{auditor=value;}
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
		/// <summary>
		/// SetAccessOrder writes Visitor but not this date. Only ClearOrder and SetOrder change it.
		/// </summary>
		public DateTime AccessDate
		{
			get{return accessDate;}
			set{accessDate=value;}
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

		public string Visitor
		{
			get{return visitor;}
			set{visitor=value;}
		}

		/// <summary>
		/// Filter text written only by SetLoadOrder and ClearOrder. SetOrder leaves it unchanged.
		/// </summary>
		public string Condition
		{
			get{return condition;}
			set{condition=value;}
		}
		#endregion

		#region 初始销售订单实例
		/// <summary>
		/// Resets every property: numbers to 0, flags to false, strings to empty, and the seven
		/// dates to DateTime.Now. Each DateTime.Now is read separately, so those dates can differ
		/// by a few ticks.
		/// </summary>
		private void InitOrder()
		{
			OrderID=0; 
			CompanyID=0; 
			OrderNumber=""; 
			ParentID=0; 
			CustomerID=0; 
			Category=""; 
			LocationID=0; 
			OrderDate=DateTime.Now; 
			DueDate=DateTime.Now;
			ShipDate=DateTime.Now; 
			SubTotal=0; 
			TaxAmt=0;
			Freight=0; 
			TotalDue=0; 
			SalePrice=0; 
			Gathering=""; 
			Integral=0; 
			OnlineOrderFlag=false; 
			Status=""; 
			Source="";
			TerritoryID=0; 
			ContactID=0; 
			RecommendID=0; 
			DepartmentID=0; 
			SalesPersonID=0;
			WelcomeID=0; 
			HandlerID=0; 
			PayeeID=0; 
			Explain=""; 
			Remark=""; 
			Audited=false; 
			Eligibility=false; 
			AuditedDate=DateTime.Now; 
			Auditor="";
			CreatedDate=DateTime.Now; 
			ModifiedDate=DateTime.Now; 
			AccessDate=DateTime.Now; 
			Creator=""; 
			Mender=""; 
			Visitor=""; 
			Condition="";
        }

		/// <summary>
		/// Public entry to InitOrder. Call it before a partial Set method so that fields the method
		/// skips hold defaults instead of data from a previous order.
		/// </summary>
		public void ClearOrder()
		{
			InitOrder();
		}
		#endregion

		#region 设置销售订单实例
		/// <summary>
		/// Copies 40 values, one per property except Condition, in the same order as the fields. It
		/// fully replaces the order apart from the filter text.
		/// </summary>
		public void SetOrder(int nOrderID, int nCompanyID, string sOrderNumber, int nParentID, int nCustomerID, string sCategory, 
			int nLocationID, DateTime dOrderDate, DateTime dDueDate, DateTime dShipDate, decimal dSubTotal, decimal dTaxAmt, 
			decimal dFreight, decimal dTotalDue, decimal dSalePrice, string sGathering, decimal dIntegral, bool bOnlineOrderFlag, 
			string sStatus, string sSource, int nTerritoryID, int nContactID, int nRecommendID, int nDepartmentID, int nSalesPersonID,
			int nWelcomeID, int nHandlerID, int nPayeeID, string sExplain, string sRemark, bool bAudited, bool bEligibility, 
			DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, 
			string sMender, string sVisitor)
		{
			OrderID=nOrderID; 
			CompanyID=nCompanyID; 
			OrderNumber=sOrderNumber; 
			ParentID=nParentID; 
			CustomerID=nCustomerID; 
			Category=sCategory; 
			LocationID=nLocationID; 
			OrderDate=dOrderDate; 
			DueDate=dDueDate;
			ShipDate=dShipDate; 
			SubTotal=dSubTotal; 
			TaxAmt=dTaxAmt;
			Freight=dFreight; 
			TotalDue=dTotalDue; 
			SalePrice=dSalePrice; 
			Gathering=sGathering; 
			Integral=dIntegral; 
			OnlineOrderFlag=bOnlineOrderFlag; 
			Status=sStatus; 
			Source=sSource;
			TerritoryID=nTerritoryID; 
			ContactID=nContactID; 
			RecommendID=nRecommendID; 
			DepartmentID=nDepartmentID; 
			SalesPersonID=nSalesPersonID;
			WelcomeID=nWelcomeID; 
			HandlerID=nHandlerID; 
			PayeeID=nPayeeID; 
			Explain=sExplain; 
			Remark=sRemark; 
			Audited=bAudited; 
			Eligibility=bEligibility; 
			AuditedDate=dAuditedDate; 
			Auditor=sAuditor;
			CreatedDate=dCreatedDate; 
			ModifiedDate=dModifiedDate; 
			AccessDate=dAccessDate; 
			Creator=sCreator; 
			Mender=sMender; 
			Visitor=sVisitor;
		}

		/// <summary>
		/// Writes only company and filter. Any order data already on the object stays in place.
		/// </summary>
		public void SetLoadOrder(int nCompanyID, string sCondition)
		{
			CompanyID=nCompanyID; 
			Condition=sCondition;
		}

		/// <summary>
		/// Takes 28 values. OrderID, SubTotal, TotalDue, Audited, Eligibility, AuditedDate,
		/// Auditor, the created, modified and access dates, Mender and Visitor are skipped; after
		/// ClearOrder these are 0, false, empty or the current time.
		/// </summary>
		public void SetInsertOrder(int nCompanyID, string sOrderNumber, int nParentID, int nCustomerID, string sCategory, int nLocationID, 
			DateTime dOrderDate, DateTime dDueDate, DateTime dShipDate, decimal dTaxAmt, decimal dFreight, decimal dSalePrice, 
			string sGathering, decimal dIntegral, bool bOnlineOrderFlag, string sStatus, string sSource, int nTerritoryID, 
			int nContactID, int nRecommendID, int nDepartmentID, int nSalesPersonID, int nWelcomeID, int nHandlerID, int nPayeeID, 
			string sExplain, string sRemark, string sCreator)
		{
			CompanyID=nCompanyID; 
			OrderNumber=sOrderNumber; 
			ParentID=nParentID; 
			CustomerID=nCustomerID; 
			Category=sCategory; 
			LocationID=nLocationID; 
			OrderDate=dOrderDate; 
			DueDate=dDueDate;
			ShipDate=dShipDate; 
			TaxAmt=dTaxAmt; 
			Freight=dFreight; 
			SalePrice=dSalePrice; 
			Gathering=sGathering; 
			Integral=dIntegral; 
			OnlineOrderFlag=bOnlineOrderFlag; 
			Status=sStatus; 
			Source=sSource;
			TerritoryID=nTerritoryID; 
			ContactID=nContactID; 
			RecommendID=nRecommendID; 
			DepartmentID=nDepartmentID; 
			SalesPersonID=nSalesPersonID;
			WelcomeID=nWelcomeID; 
			HandlerID=nHandlerID; 
			PayeeID=nPayeeID; 
			Explain=sExplain; 
			Remark=sRemark; 
			Creator=sCreator;
		}

		/// <summary>
		/// Same list as SetInsertOrder, with OrderID replacing CompanyID and Mender replacing
		/// Creator. CompanyID, Creator, the totals and the audit fields keep their earlier values.
		/// </summary>
		public void SetUpdateOrder(int nOrderID, string sOrderNumber, int nParentID, int nCustomerID, string sCategory, int nLocationID, 
			DateTime dOrderDate, DateTime dDueDate, DateTime dShipDate, decimal dTaxAmt, decimal dFreight, decimal dSalePrice, 
			string sGathering, decimal dIntegral, bool bOnlineOrderFlag, string sStatus, string sSource, int nTerritoryID, 
			int nContactID, int nRecommendID, int nDepartmentID, int nSalesPersonID, int nWelcomeID, int nHandlerID, int nPayeeID, 
			string sExplain, string sRemark, string sMender)
		{
			OrderID=nOrderID; 
			OrderNumber=sOrderNumber; 
			ParentID=nParentID; 
			CustomerID=nCustomerID; 
			Category=sCategory; 
			LocationID=nLocationID; 
			OrderDate=dOrderDate; 
			DueDate=dDueDate;
			ShipDate=dShipDate; 
			TaxAmt=dTaxAmt; 
			Freight=dFreight; 
			SalePrice=dSalePrice; 
			Gathering=sGathering; 
			Integral=dIntegral; 
			OnlineOrderFlag=bOnlineOrderFlag; 
			Status=sStatus; 
			Source=sSource;
			TerritoryID=nTerritoryID; 
			ContactID=nContactID; 
			RecommendID=nRecommendID; 
			DepartmentID=nDepartmentID; 
			SalesPersonID=nSalesPersonID;
			WelcomeID=nWelcomeID; 
			HandlerID=nHandlerID; 
			PayeeID=nPayeeID; 
			Explain=sExplain; 
			Remark=sRemark; 
			Mender=sMender;
		}

		/// <summary>
		/// Writes the order key and visitor name only.
		/// </summary>
		public void SetAccessOrder(int nOrderID, string sVisitor)
		{
			OrderID=nOrderID; 
			Visitor=sVisitor;
		}

		/// <summary>
		/// Writes the order key, both audit flags and the auditor. AuditedDate and Mender are not
		/// changed.
		/// </summary>
		public void SetAuditingOrder(int nOrderID, bool bAudited, bool bEligibility, string sAuditor)
		{
			OrderID=nOrderID; 
			Audited=bAudited; 
			Eligibility=bEligibility; 
			Auditor=sAuditor;
		}

		/// <summary>
		/// Writes only the order key; the rest is not cleared.
		/// </summary>
		public void SetDeleteOrder(int nOrderID)
		{
			OrderID=nOrderID;
		}
		#endregion
	}
}
