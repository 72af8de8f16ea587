using System;
using EnterpriseResoursePlanning.MaterialPurchase.SystemFramework;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.DataAccess;

namespace EnterpriseResoursePlanning.MaterialPurchase.BusinessRules
{
	/// <summary>
	/// 采购订单业务逻辑类
	/// </summary>
	public class PurchaseOrder
	{
		#region Constructors
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$" ;		

		#endregion

		#region Public Methods
	
		//	Function for executing an insert statement against this table.
		///  <summary>
		/// Insert a record in the PurchaseOrder table, and returns the new ID for this record.
		/// </summary>
		public int Insert(PurchaseOrderData orderdata)
		{
			// Checked before Validate, because Validate reads OrderNumber and would throw on a
			// null order.
			ApplicationAssert.CheckCondition(orderdata != null,
				"order Parameter cannot be null", ApplicationAssert.LineNumber);

			bool result = Validate(orderdata);

			int intResult;
			// Returns 0 when validation fails, so callers can read 0 as "no row inserted" and
			// anything else as the new record id.
			if(result)
			{
				PurchaseOrders order = new PurchaseOrders();
				intResult= order.InsertOrder(orderdata);
			}
			else
			{
				intResult = 0;
			}
			return intResult;
		}
		
		//	Function for executing an update statement against this table.
		///  <summary>
		/// Update a record in the PurchaseOrder table.
		/// </summary>
		public int Update(PurchaseOrderData orderdata)
		{
			// There is no null check here, so a null order throws when Validate reads OrderNumber.
			bool result = Validate(orderdata);
			
			int intResult;
			if(result)
			{
				PurchaseOrders order = new PurchaseOrders();
				intResult= order.UpdateOrder(orderdata);
			}
			else
			{
				intResult = 0;
			}
			return intResult;
		}

		/// <summary>
		/// 订单审核
		/// </summary>
		/// <param name="orderdata"></param>
		/// <returns></returns>
		public bool Auditing(PurchaseOrderData orderdata)
		{
			// No business check is applied before approval. The result comes straight from the
			// data layer.
			bool result = true;
			if(result)
			{
				PurchaseOrders order = new PurchaseOrders();
				result = order.AuditingOrder(orderdata);
			}
			return result;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// 检查合法性
		/// </summary>
		/// <param name="orderdata"></param>
		/// <returns></returns>
		bool Validate(PurchaseOrderData orderdata)
		{
			// The order number must be 1 to 25 characters long, counted without trimming.
			bool valid = IsValidOrderNumber(orderdata.OrderNumber);
			valid &= IsValidField(orderdata.OrderNumber,25);

			return valid;
		}
		/// <summary>
		/// 检查字段
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="maxLen"></param>
		/// <returns></returns>
		private bool IsValidField(System.String fieldName, System.Int16 maxLen)
		{
			// Leading and trailing spaces are not counted, so "  AB  " has length 2. The string
			// must be non-null, or this throws.
			System.Int16 strLen = (System.Int16)(fieldName.ToString().Trim().Length);
			if (strLen < 0 || strLen > maxLen)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// 检查订单号的格式是否有效
		/// </summary>
		/// <param name="strOrderNumber"></param>
		/// <returns></returns>
		private bool IsValidOrderNumber(System.String strOrderNumber)
		{
			// A null number throws here. A number of exactly 25 characters passes and one of 26
			// fails.
			bool valid = strOrderNumber.Length > 0 &&
				!(strOrderNumber.Length > 25);						
			return valid;
		}

		#endregion
	}
}
