/*
 * Business rules for stock orders. Insert and Update first validate the order number and call the
 * data-access StockOrders only when it passes, otherwise returning 0. Auditing passes the record
 * straight to AuditingOrder and returns its flag.
 */
using EnterpriseResoursePlanning.StockProduct.DataAccess;
using EnterpriseResoursePlanning.StockProduct.Common.Data;
using EnterpriseResoursePlanning.StockProduct.SystemFramework;

namespace EnterpriseResoursePlanning.StockProduct.BusinessRules
{
	public class StockOrder
	{
        private const string REGEXP_ISVALIDEMAIL = "^\\w+((-\\w+)|(\\.\\w+))*" +
            "\\@\\w+((\\.|-)\\w+)*\\.\\w+$";

		public int Insert(StockOrderData orderdata)
		{
			// A null order is rejected by ApplicationAssert before Validate reads its fields.
			ApplicationAssert.CheckCondition(orderdata != null, 
				"order Parameter cannot be null", ApplicationAssert.LineNumber);

			bool valid = this.Validate(orderdata);
			
			int retVal;
			if(valid)
			{
				StockOrders order = new StockOrders();
				// The result is whatever InsertOrder returns, and 0 marks an order that failed
				// validation.
				retVal = order.InsertOrder(orderdata);
			}
			else
			{
				retVal = 0;
			}
			
			return retVal;
		}



		public int Update(StockOrderData orderdata)
		{
			// Unlike Insert, Update runs no null check before validation.
			bool valid = this.Validate(orderdata);

			int retVal;
			if(valid)
			{
				StockOrders order = new StockOrders();
				retVal = order.UpdateOrder(orderdata);
			}
			else
			{
				retVal = 0;
			}

			return retVal;
		}
		public bool Auditing(StockOrderData orderdata)
        {
            bool retValue = true;
            if (retValue)
            {
                StockOrders order = new StockOrders();
                // Auditing runs no validation, so the result depends only on AuditingOrder.
                retValue = order.AuditingOrder(orderdata);
            }
            return retValue;
        }
		
		/// <summary>
		/// The order number must be 1 to 25 characters raw and at most 25 after trimming. For
		/// example, a 30-character number fails, so Insert and Update return 0.
		/// </summary>
		private bool Validate(StockOrderData orderdata)
		{
			bool retVal = IsValidOrderNumber(orderdata.OrderNumber);
            retVal &= this.IsValidField(orderdata.OrderNumber, 25);
         
			if (!retVal)
			{
				
			}

			return retVal;
		}

        private bool IsValidField(string fieldName, short maxLen)
        {
            short length = (short)fieldName.ToString().Trim().Length;
            
            if ( length < 0 || length > maxLen )
                return false;
            
            return true;
        }

        private bool IsValidOrderNumber(string strOrderNumber)
        {
            // This uses the untrimmed length, so "   " passes here and trims to 0 in IsValidField,
            // which also passes.
            bool valid = strOrderNumber.Length > 0 &&  strOrderNumber.Length <= 25;
            return valid;
        }
    }
}
