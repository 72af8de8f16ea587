using System;

using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.DataAccess;
using EnterpriseResoursePlanning.SaleDistribution.SystemFramework;

namespace EnterpriseResoursePlanning.SaleDistribution.BusinessRules
{
	/// <summary>
	/// Business rules for sale line items; storage is delegated to the SaleDetails data-access
	/// class.
	/// </summary>
	public class SaleDetail
	{
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

		///<summary>
		/// Insert record to database
		///</summary>
		///<param name="saledetaildata">parameter must be not null and must be set the  property</param>
		public int Insert(SaleDetailData saledetaildata)
		{
			// A null argument fails this check before any data-layer call is made.
			ApplicationAssert.CheckCondition(saledetaildata != null, "saledetail Parameter cannot be null", ApplicationAssert.LineNumber);
			bool isValid = true;
            int ret = 0;
            if (isValid == true)
			{
				// insert to database
				SaleDetails saleDetail = new SaleDetails();
                // The saved-row count from the data layer is passed straight back to the caller.
                ret = saleDetail.InsertSaleDetail(saledetaildata);
			}
			else
			{
				isValid = false;
                ret = 0;
			}
            return ret;
		}
		///<summary>
		///Update record to database
		///</summary>
		///<param name="saledetaildata">parameter must be not null and must be set the  property,PK</param>
		///<returns>bool</returns>
		public bool Update(SaleDetailData saledetaildata)
		{
			bool isValid = true;
			if (isValid == true)
			{
				// update to database
				SaleDetails saleDetail = new SaleDetails();
				// Success or failure comes directly from the data layer's update result.
				isValid = saleDetail.UpdateSaleDetail(saledetaildata);
			}
			return isValid;
		}

        /// <summary>
        /// Move SaleDetail record
        /// </summary>
        public bool Move(SaleDetailData saledetaildata)
        {
            bool isValid = true;
            if (isValid == true)
            {
                // update to database
                SaleDetails saleDetail = new SaleDetails();
                // Moving a line item is left entirely to the data layer, and its result is
                // returned unchanged.
                isValid = saleDetail.MoveSaleDetail(saledetaildata);
            }
            return isValid;
        }
		///<summary>
		///valid the parammeter
		///</summary>
		///<param name="saledetaildata">parameter must be not null and please check value of each property in parameter</param>
		///<returns>bool</returns>
		private bool Validate(SaleDetailData saledetaildata)
		{
			// The tracking number must be 1 to 25 characters counted untrimmed, then 25 or fewer
			// after trimming.
			bool isValid = this.IsValidCarrierTrackingNumber(saledetaildata.CarrierTrackingNumber);
			isValid = isValid && this.IsValidField(saledetaildata.CarrierTrackingNumber, 25);
			return isValid;
		}

		
		/// <summary>
		/// Surrounding spaces are ignored, so "  X1  " counts as 2 against maxLen.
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
		/// <summary>
		/// A tracking number of 0 characters or more than 25 is rejected; 1 to 25 is accepted.
		/// </summary>
		private bool IsValidCarrierTrackingNumber(String strCarrierTrackingNumber) 
		{ 
			bool isValidCarrierTrackingNumber = false; // primary key 
			if (strCarrierTrackingNumber.Length >0 && strCarrierTrackingNumber.Length <=25)  
			{ 
				isValidCarrierTrackingNumber = true; 
			} 
			return isValidCarrierTrackingNumber; 
		}
	} //end of class

}
