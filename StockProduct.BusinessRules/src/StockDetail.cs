/*
 * Business rules for stock-detail records. Insert, Update and Move each create a new data-access
 * StockDetails object and pass the record to its insert, update or move call, returning that
 * call's result. Private helpers check the length of the carrier tracking number.
 */
using System.Data.SqlClient;
using System;

using EnterpriseResoursePlanning.StockProduct.DataAccess;
using EnterpriseResoursePlanning.StockProduct.Common.Data;
using EnterpriseResoursePlanning.StockProduct.SystemFramework;


namespace EnterpriseResoursePlanning.StockProduct.BusinessRules
{
	public class StockDetail
	{
        private const string REGEXP_ISVALIDEMAIL = "^\\w+((-\\w+)|(\\.\\w+))*" +
            "\\@\\w+((\\.|-)\\w+)*\\.\\w+$";

		public int Insert(StockDetailData stockdetaildata)
		{
			// A null record fails through ApplicationAssert before any data-access object is
			// created.
			ApplicationAssert.CheckCondition(stockdetaildata != null, 
				"purchasedetail Parameter cannot be null", ApplicationAssert.LineNumber);

            bool valid = true;
			
            int newid=0;
			if (valid)
			{
				EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails warehouse = new EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails();

                // The id returned to the caller is whatever InsertStockDetail reports.
                newid = warehouse.InsertStockDetail(stockdetaildata);
			}
			else
			{
				newid = 0;
			}

			return newid;
		}

		public bool Update(StockDetailData stockdetaildata)
		{
			bool ret = true;

			if (ret)
			{
				EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails warehouse = new EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails();

				// The success flag comes only from UpdateStockDetail.
				ret = warehouse.UpdateStockDetail(stockdetaildata);
			}

			return ret;
		}


        public bool Move(StockDetailData stockdetaildata)
        {
            bool ret = true;

            if (ret)
            {
                EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails warehouse = new EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails();

                // Move likewise reports MoveStockDetail's result unchanged.
                ret = warehouse.MoveStockDetail(stockdetaildata);
            }

            return ret;
        }
		
		/// <summary>
		/// The tracking number passes only when its raw length is 1 to 25 and its trimmed length is
		/// at most 25. The &amp;= keeps a failure from the first check. For example, "  AB  " is 6
		/// characters raw and 2 trimmed, so it is valid, while an empty string fails the first
		/// check.
		/// </summary>
		private bool Validate(StockDetailData stockdetaildata)
		{
            bool retVal = IsValidCarrierTrackingNumber(stockdetaildata.CarrierTrackingNumber);
            retVal &= this.IsValidField(stockdetaildata.CarrierTrackingNumber, 25);
            
			if (!retVal)
			{
				
			}

			return retVal;
		}

        private bool IsValidField(string fieldName, short maxLen)
        {
            // Trimming happens before counting, so leading and trailing spaces do not count
            // against maxLen.
            short length = (short)fieldName.ToString().Trim().Length;
            
            if ( length < 0 || length > maxLen )
                return false;
            
            return true;
        }

        private bool IsValidCarrierTrackingNumber(string strCarrierTrackingNumber)
        {
            // This measures the untrimmed length, so a string of only spaces passes here.
            bool valid = strCarrierTrackingNumber.Length > 0 &&  strCarrierTrackingNumber.Length <= 25;
            return valid;
        }
    }
}
