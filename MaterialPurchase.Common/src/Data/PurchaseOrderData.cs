/*
 * Carries the header values of one purchase order. It is a DataSet subclass whose constructor adds
 * one empty table, while the order's data lives in private fields behind get/set properties.
 * SetOrder writes every order field at once. The other Set methods each write only what one
 * operation needs: loading by company and filter, inserting, updating, recording a view, auditing
 * or deleting. Fields a Set method leaves out keep their earlier values, so ClearOrder, which
 * resets every field, is how a reused instance gets back to known defaults.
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
	public class PurchaseOrderData : DataSet
	{
		/// <summary>
		/// Name of the single table the constructor adds; lookups by name in Tables must use this
		/// exact text.
		/// </summary>
		public const string Order_TABLE = "Order";
		public const string PKID_FIELD = "PKId";
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";
		/// <summary>
		/// Result message texts for adding an order, one for success and one for failure.
		/// </summary>
		public const string INSERT_INDIVIDUAL_SUCCEED = "添加采购订单完成。";
		public const string INSERT_INDIVIDUAL_DEFEATED = "添加采购订单失败。";
		private const int MaxOrderNumberLength = 25;
		private const int MaxRemarkLength = 1024;
	
		/// <summary>
		/// Backing fields for the properties below; nothing here copies them into the DataTable, so
		/// the table gets no columns or rows from this class.
		/// </summary>
		private int orderID;
		private int companyID;
		private string orderNumber;
		private int parentID;
		private int vendorID;
		private string category;
		private int locationID;
		private DateTime orderDate;
		private DateTime dueDate;
		private DateTime shipDate;
		private decimal subTotal;
		private decimal taxAmt;
		private decimal freight;
		private decimal totalDue;
		private decimal purchasePrice;
		private string gathering;
		private bool onlineOrderFlag;
		private string status;
		private string source;
		private int territoryID;
		private int contactID;
		private int departmentID;
		private int purchasesPersonID;
		private int handlerID;
		private int payerID;
		private string explain;
		private string remark;
		/// <summary>
		/// Audit state written together by SetAuditingOrder, except AuditedDate, which only
		/// SetOrder and InitOrder write.
		/// </summary>
		private bool audited;
		private bool eligibility;
		private DateTime auditedDate;
		private string auditor;
		private DateTime createdDate;
		private DateTime modifiedDate;
		/// <summary>
		/// Only SetOrder and InitOrder write accessDate; SetAccessOrder sets the visitor alone.
		/// </summary>
		private DateTime accessDate;
		private string creator;
		private string mender;
		private string visitor;

		/// <summary>
		/// Filter text for loading orders. SetLoadOrder writes it and InitOrder resets it to an
		/// empty string, but SetOrder leaves it untouched.
		/// </summary>
		private string condition;


		public PurchaseOrderData() 
		{
			// Fields are not initialized here. Strings start as null, numbers at zero, flags false
			// and dates at DateTime.MinValue until ClearOrder or a Set method runs.
			BuildDataTables();
		}


		#region Build

		/// <summary>
		/// 构造数据表格
		/// </summary>
		private void BuildDataTables()
		{
			// 采购订单
			DataTable tabOrder = new DataTable(Order_TABLE);
			// Adds the table to this DataSet's Tables; names must be unique within one DataSet,
			// and this runs once per instance.
			Tables.Add(tabOrder);
		}
		#endregion


		#region Properties

		public int OrderID
		{
			get { return orderID; }
			set { orderID = value; }
		}

		public int CompanyID
		{
			get { return companyID; }
			set { companyID = value; }
		}

		public string OrderNumber
		{
			get { return orderNumber; }
			set { orderNumber = value; }
		}

		public int ParentID
		{
			get { return parentID; }
			set { parentID = value; }
		}

		public int VendorID
		{
			get { return vendorID; }
			set { vendorID = value; }
		}

		public string Category
		{
			get { return category; }
			set { category = value; }
		}

		public int LocationID
		{
			get { return locationID; }
			set { locationID = value; }
		}

		public DateTime OrderDate
		{
			get { return orderDate; }
			set { orderDate = value; }
		}

		public DateTime DueDate
		{
			get { return dueDate; }
			set { dueDate = value; }
		}

		public DateTime ShipDate
		{
			get { return shipDate; }
			set { shipDate = value; }
		}

		public decimal SubTotal
		{
			get { return subTotal; }
			set { subTotal = value; }
		}		

		public decimal TaxAmt
		{
			get { return taxAmt; }
			set { taxAmt = value; }
		}

		public decimal Freight
		{
			get { return freight; }
			set { freight = value; }
		}

		public decimal TotalDue
		{
			get { return totalDue; }
			set { totalDue = value; }
		}

		public decimal PurchasePrice
		{
			get { return purchasePrice; }
			set { purchasePrice = value; }
		}

		public string Gathering
		{
			get { return gathering; }
			set { gathering = value; }
		}

		public bool OnlineOrderFlag
		{
			get { return onlineOrderFlag; }
			set { onlineOrderFlag = value; }
		}

		public string Status
		{
			get { return status; }
			set { status = value; }
		}

		public string Source
		{
			get { return source; }
			set { source = value; }
		}

		public int TerritoryID
		{
			get { return territoryID; }
			set { territoryID = value; }
		}

		public int ContactID
		{
			get { return contactID; }
			set { contactID = value; }
		}

		public int DepartmentID
		{
			get { return departmentID; }
			set { departmentID = value; }
		}

		public int PurchasesPersonID
		{
			get { return purchasesPersonID; }
			set { purchasesPersonID = value; }
		}

		public int HandlerID
		{
			get { return handlerID; }
			set { handlerID = value; }
		}

		public int PayerID
		{
			get { return payerID; }
			set { payerID = value; }
		}

		public string Explain
		{
			get { return explain; }
			set { explain = value; }
		}

		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}

		public bool Audited
		{
			get { return audited; }
			set { audited = value; }
		}

		public bool Eligibility
		{
			get { return eligibility; }
			set { eligibility = value; }
		}

		public DateTime AuditedDate
		{
			get { return auditedDate; }
			set { auditedDate = value; }
		}

		public string Auditor
		{
			get { return auditor; }
			set { auditor = value; }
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

		public DateTime AccessDate
		{
			get { return accessDate; }
			set { accessDate = value; }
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

		public string Visitor
		{
			get { return visitor; }
			set { visitor = value; }
		}

		public string Condition
		{
			get { return condition; }
			set { condition = value; }
		}
		#endregion
		

		#region Order

		/// <summary>
		/// 构造采购订单的初始值
		/// </summary>
		private void InitOrder()
		{
			// Strings become empty, numbers zero and both flags false. Each of the six dates takes
			// its own DateTime.Now reading, so they can differ by a small amount.
			OrderID = 0;
			CompanyID = 0;
			OrderNumber = "";		
			ParentID = 0;
			VendorID = 0;
			Category = "";
			LocationID = 0;
			OrderDate = DateTime.Now;
			DueDate = DateTime.Now;
			ShipDate = DateTime.Now;
			SubTotal = 0;
			TaxAmt = 0;
			Freight = 0;
			TotalDue = 0;
			PurchasePrice = 0;
			Gathering = "";
			OnlineOrderFlag = false;
			Status = "";
			Source = "";
			TerritoryID = 0;
			ContactID = 0;
			DepartmentID = 0;
			PurchasesPersonID = 0;
			HandlerID = 0;
			PayerID = 0;
			Explain = "";
			Remark = "";
			Audited = false;
			Eligibility = false;
			AuditedDate = DateTime.Now;
			Auditor = "";
			CreatedDate = DateTime.Now;
			ModifiedDate = DateTime.Now;
			AccessDate = DateTime.Now;
			Creator = "";
			Mender = "";
			Visitor = "";
			Condition = "";
		}

		/// <summary>
		/// 清空采购订单
		/// </summary>
		public void ClearOrder()
		{  
			// Public entry to the reset; every field, including Condition, returns to the defaults
			// in InitOrder.
			InitOrder();
		}

		/// <summary>
		/// 构造采购订单的值
		/// </summary>
		public void SetOrder(int nOrderID,
			int nCompanyID, 
			string sOrderNumber,
			int nParentID,
			int nVendorID, 
			string sCategory, 
			int nLocationID, 
			DateTime dOrderDate, 
			DateTime dDueDate,
			DateTime dShipDate, 
			decimal dSubTotal,
			decimal dTaxAmt, 
			decimal dFreight,
			decimal dTotalDue,
			decimal dPurchasePrice,
			string sGathering, 
			bool bOnlineOrderFlag,
			string sStatus, 
			string sSource, 
			int nTerritoryID, 
			int nContactID, 
			int nDepartmentID,
			int nPurchasesPersonID,
			int nHandlerID,
			int nPayerID,
			string sExplain,
			string sRemark,
			bool bAudited, 
			bool bEligibility,
			DateTime dAuditedDate,
			string sAuditor, 
			DateTime dCreatedDate, 
			DateTime dModifiedDate, 
			DateTime dAccessDate, 
			string sCreator, 
			string sMender, 
			string sVisitor)
		{
			// Copies each argument into its property without checks. SubTotal and TotalDue are
			// taken as given and are not derived here from TaxAmt, Freight or line items.
			OrderID = nOrderID;
			CompanyID = nCompanyID;
			OrderNumber = sOrderNumber;
			ParentID = nParentID;
			VendorID = nVendorID;
			Category = sCategory;
			LocationID = nLocationID;
			OrderDate = dOrderDate;
			DueDate = dDueDate;
			ShipDate = dShipDate;
			SubTotal = dSubTotal;
			TaxAmt = dTaxAmt;
			Freight = dFreight;
			TotalDue = dTotalDue;
			PurchasePrice = dPurchasePrice;
			Gathering = sGathering;
			OnlineOrderFlag = bOnlineOrderFlag;
			Status = sStatus;
			Source = sSource;
			TerritoryID = nTerritoryID;
			ContactID = nContactID;
			DepartmentID = nDepartmentID;
			PurchasesPersonID = nPurchasesPersonID;
			HandlerID = nHandlerID;
			PayerID = nPayerID;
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
		/// 设置"获取订单"参数
		/// </summary>
		public void SetLoadOrder(int nCompanyID, string sCondition)
		{
			// Sets the company and the filter text for loading orders; OrderID keeps its earlier
			// value.
			CompanyID = nCompanyID;
			Condition = sCondition;
		}

		/// <summary>
		/// 设置"添加订单"参数
		/// </summary>
		public void SetInsertOrder(int nCompanyID, 
			string sOrderNumber, 
			int nParentID, 
			int nVendorID,
			string sCategory, 
			int nLocationID, 
			DateTime dOrderDate, 
			DateTime dDueDate,
			DateTime dShipDate, 
			decimal dTaxAmt, 
			decimal dFreight, 
			decimal dPurchasePrice,
			string sGathering, 
			bool bOnlineOrderFlag,
			string sStatus, 
			string sSource, 
			int nTerritoryID, 
			int nContactID, 
			int nDepartmentID,
			int nPurchasesPersonID,
			int nHandlerID,
			int nPayerID,
			string sExplain,
			string sRemark, 
			string sCreator)
		{

			// CompanyID is set for the new order but OrderID is not. SubTotal, TotalDue, the audit
			// fields, every date other than order, due and ship, Mender and Visitor keep their
			// earlier values.
			CompanyID = nCompanyID;
			OrderNumber = sOrderNumber;
			ParentID = nParentID;
			VendorID = nVendorID;
			Category = sCategory;
			LocationID = nLocationID;
			OrderDate = dOrderDate;
			DueDate = dDueDate;
			ShipDate = dShipDate;
			// Only tax, freight and purchase price are taken. No total is computed here, so
			// SubTotal and TotalDue stay as before, for example zero after ClearOrder.
			TaxAmt = dTaxAmt;
			Freight = dFreight;
			PurchasePrice = dPurchasePrice;
			Gathering = sGathering;
			OnlineOrderFlag = bOnlineOrderFlag;
			Status = sStatus;
			Source = sSource;
			TerritoryID = nTerritoryID;
			ContactID = nContactID;
			DepartmentID = nDepartmentID;
			PurchasesPersonID = nPurchasesPersonID;
			HandlerID = nHandlerID;
			PayerID = nPayerID;
			Explain = sExplain;
			Remark = sRemark;
			Creator = sCreator;
		}


		/// <summary>
		/// 构造订单"更新"参数
		/// </summary>
		public void SetUpdateOrder(int nOrderID,
			string sOrderNumber,
			int nParentID,
			int nVendorID, 
			string sCategory, 
			int nLocationID, 
			DateTime dOrderDate, 
			DateTime dDueDate,
			DateTime dShipDate, 
			decimal dTaxAmt, 
			decimal dFreight, 
			decimal dPurchasePrice,
			string sGathering, 
			bool bOnlineOrderFlag,
			string sStatus, 
			string sSource, 
			int nTerritoryID, 
			int nContactID, 
			int nDepartmentID, 
			int nPurchasesPersonID,
			int nHandlerID,
			int nPayerID,
			string sExplain,
			string sRemark,
			string sMender)
		{
			// The order is identified by OrderID. CompanyID is not a parameter, and SubTotal,
			// TotalDue, Creator and the audit fields keep their earlier values.
			OrderID = nOrderID;
			OrderNumber = sOrderNumber;
			ParentID = nParentID;
			VendorID = nVendorID;
			Category = sCategory;
			LocationID = nLocationID;
			OrderDate = dOrderDate;
			DueDate = dDueDate;
			ShipDate = dShipDate;
			TaxAmt = dTaxAmt;
			Freight = dFreight;
			PurchasePrice = dPurchasePrice;
			Gathering = sGathering;
			OnlineOrderFlag = bOnlineOrderFlag;
			Status = sStatus;
			Source = sSource;
			TerritoryID = nTerritoryID;
			ContactID = nContactID;
			DepartmentID = nDepartmentID;
			PurchasesPersonID = nPurchasesPersonID;
			HandlerID = nHandlerID;
			PayerID = nPayerID;
			Explain = sExplain;
			Remark = sRemark;
			// Mender takes the place of the Creator used by SetInsertOrder; ModifiedDate is not
			// written here.
			Mender = sMender;
		}

		/// <summary>
		/// 构造订单"查看"访问参数
		/// </summary>
		public void SetAccessOrder(int nOrderID, string sVisitor)
		{
			// Records who viewed the order; AccessDate is not written here and keeps its earlier
			// value.
			OrderID = nOrderID;
			Visitor = sVisitor;
		}

		/// <summary>
		/// 构造订单审核参数
		/// </summary>
		public void SetAuditingOrder(int nOrderID, bool bAudited, bool bEligibility, string sAuditor)
		{
			// Both flags and the auditor name are written, but AuditedDate is not and keeps its
			// earlier value.
			OrderID = nOrderID;
			Audited = bAudited;
			Eligibility = bEligibility;
			Auditor = sAuditor;
		}

		/// <summary>
		/// 构造订单"删除"参数
		/// </summary>
		public void SetDeleteOrder(int nOrderID)
		{
			// Only OrderID is written for the delete; the other fields keep their earlier values.
			OrderID = nOrderID;
		}
		#endregion

	}
}
