using System;
using EnterpriseResoursePlanning.MaterialPurchase.SystemFramework;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.DataAccess;

namespace EnterpriseResoursePlanning.MaterialPurchase.BusinessRules
{
	/// <summary>
	/// 采购明细业务逻辑类
	/// </summary>
	public class PurchaseDetail
	{
		#region Constructors
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$" ;		

		#endregion

		#region Public Methods
	
		//	Function for executing an insert statement against this table.
		///  <summary>
		/// Insert a record in the PurchaseDetail table, and returns the new ID for this record.
		/// </summary>
		public int Insert(PurchaseDetailData purchasedetaildata)
		{
			// Rejects a null line item before it reaches the data layer.
			ApplicationAssert.CheckCondition(purchasedetaildata != null,
				"purchasedetail Parameter cannot be null", ApplicationAssert.LineNumber);
			
			// No business rule is applied before the insert. The value returned is whatever id the
			// data layer reports.
			bool result = true;
			int intResult=0;
			if(result)
			{
				PurchaseDetails purchasedetail = new PurchaseDetails();
				intResult= purchasedetail.InsertPurchaseDetail(purchasedetaildata);
			}
			else
			{
				intResult = 0;
			}
			return intResult;
		}
		
		//	Function for executing an update statement against this table.
		///  <summary>
		/// Update a record in the PurchaseDetail table.
		/// </summary>
		public bool Update(PurchaseDetailData purchasedetaildata)
		{
			// The update goes straight to the data layer, and the result is its success flag. A
			// null item is not checked here.
			bool result = true;
			if(result)
			{
				PurchaseDetails purchasedetail = new PurchaseDetails();
				result= purchasedetail.UpdatePurchaseDetail(purchasedetaildata);
			}
			return result;
		}

		/// <summary>
		/// 采购入库
		/// </summary>
		/// <param name="purchasedetaildata"></param>
		/// <returns></returns>
		public bool Move(PurchaseDetailData purchasedetaildata)
		{
			// Posting received goods into stock is done entirely by the data layer. This method
			// only passes on its success flag.
			bool result = true;
			if(result)
			{
				PurchaseDetails purchasedetail = new PurchaseDetails();
				result = purchasedetail.MovePurchaseDetail(purchasedetaildata);
			}
			return result;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// 检查合法性
		/// </summary>
		/// <param name="purchasedetaildata"></param>
		/// <returns></returns>
		bool Validate(PurchaseDetailData purchasedetaildata)
		{
			// Both checks run, and &= keeps the result false once either check fails.
			bool valid = IsValidCarrierTrackingNumber(purchasedetaildata.CarrierTrackingNumber);
			valid &= IsValidField(purchasedetaildata.CarrierTrackingNumber,25);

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
			// Counts length after trimming, so surrounding spaces do not count toward maxLen. A
			// null value throws.
			System.Int16 strLen = (System.Int16)(fieldName.ToString().Trim().Length);
			if (strLen < 0 || strLen > maxLen)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// 检查运单号的格式是否有效
		/// </summary>
		/// <param name="strCarrierTrackingNumber"></param>
		/// <returns></returns>
		private bool IsValidCarrierTrackingNumber(System.String strCarrierTrackingNumber)
		{
			// The tracking number must be 1 to 25 characters long, counted without trimming. A
			// null value throws.
			bool valid = strCarrierTrackingNumber.Length > 0 &&
				!(strCarrierTrackingNumber.Length > 25);						
			return valid;
		}

		#endregion
	}
}
