using System;

using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.DataAccess;
using EnterpriseResoursePlanning.SaleDistribution.SystemFramework;

namespace EnterpriseResoursePlanning.SaleDistribution.BusinessRules
{
	/// <summary>
	/// Business rules for sales orders; storage is delegated to the SaleOrders data-access class.
	/// </summary>
	public class SaleOrder
	{
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

		///<summary>
		/// Insert record to database
		///</summary>
		///<param name="orderdata">parameter must be not null and must be set the  property</param>
		public int Insert(SaleOrderData orderdata)
		{
			// The null check comes first because Validate reads orderdata.OrderNumber.
			ApplicationAssert.CheckCondition(orderdata != null, "order Parameter cannot be null", ApplicationAssert.LineNumber);
			bool isValid = this.Validate(orderdata);
			if (isValid == true)
			{
				// insert to database
				SaleOrders saleOrder = new SaleOrders();
				// The returned count comes from the data layer; 0 is also returned when validation
				// fails.
				return saleOrder.InsertOrder(orderdata);
			}
			else
			{
				return 0;
			}
		}
		///<summary>
		///Update record to database
		///</summary>
		///<param name="orderdata">parameter must be not null and must be set the  property,PK</param>
		public int Update(SaleOrderData orderdata)
		{
			// Validate reads orderdata.OrderNumber, so a null argument throws here.
			bool isValid = this.Validate(orderdata);
			if (isValid == true)
			{
				// update to database
				SaleOrders saleOrder = new SaleOrders();
                return saleOrder.UpdateOrder(orderdata);
			}
			else
			{
				return 0;
			}
		}

        /// <summary>
        /// Auditing order status
        /// </summary>
        public bool Auditing(SaleOrderData orderdata)
        {
            bool isValid = true;
            if (isValid == true)
            {
                SaleOrders saleOrder = new SaleOrders();
                // The result is whatever the data layer reports for the audit.
                isValid = saleOrder.AuditingOrder(orderdata);
            }
            return isValid;
        }

		///<summary>
		///valid the parammeter
		///</summary>
		///<param name="orderdata">parameter must be not null and please check value of each property in parameter</param>
		///<returns>bool</returns>
		private bool Validate(SaleOrderData orderdata)
		{
			// Length is counted untrimmed, so 1 to 25 characters are accepted and an empty number
			// is rejected.
			bool isValid = this.IsValidOrderNumber(orderdata.OrderNumber);
			isValid = isValid && this.IsValidField(orderdata.OrderNumber, 25);
			return isValid;
		}

		
		/// <summary>
		/// Length is measured after trimming, so "  AB  " counts as 2 and 26 non-space characters
		/// exceed 25.
		/// </summary>
		private bool IsValidField(String fieldName, Int16 maxLen ) 
		{ 
			Int16 len = (Int16)(fieldName.ToString().Trim().Length);
			if  ( len < 0 || len > maxLen) 
			{ 
				return false; 
			}
			return true; 
		} 

		private bool IsValidOrderNumber(String strOrderNumber) 
		{ 
			bool isValidOrderNumber = false; // primary key 
			if (strOrderNumber.Length >0 && strOrderNumber.Length <=25)  
			{ 
				isValidOrderNumber = true; 
			} 
			return isValidOrderNumber; 
		}
	} //end of class


}
