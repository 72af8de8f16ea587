/*
 * Passes voucher records to the Vouchers data-access class for insert and update, returning the
 * int it produces. The validation flag in both methods is set to true, so the 0 branch is not
 * taken and neither method calls Validate. Validate holds a rule that VoucherNumber be 1 to 25
 * characters.
 */
using System;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessRules
{
	public class Voucher
	{
		#region Private Constants
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";
		#endregion

		#region Public Methods

		public int Insert(VoucherData voucherdata)  
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "Voucher Parameter cannot be null", ApplicationAssert.LineNumber);
			bool IsVoucherValidated = true;
			if(IsVoucherValidated)
			{
				Vouchers vm = new Vouchers();
				return vm.InsertVoucher(voucherdata);

			}
			else
			{
				return 0;
			}
		}
		
		public int Update(VoucherData voucherdata)  
		{
			// Unlike Insert, Update makes no ApplicationAssert check before calling UpdateVoucher.
			bool IsVoucherValidated = true;
			if(IsVoucherValidated)
			{
				Vouchers vm = new Vouchers();
				return vm.UpdateVoucher(voucherdata);
			}
			else
			{
				return 0;
			}
		}
        #endregion

        

        private bool Validate(VoucherData voucherdata)
        {
            bool isValid = IsValidVoucherCode(voucherdata.VoucherNumber);
            isValid = isValid && IsValidField(voucherdata.VoucherNumber, 25);
            return isValid;
        }

		#region Utilities

		/// <summary>
		/// Indicate whether the supplied value, once trimmed, does not exceed the maximum length.
		/// </summary>
        private bool IsValidField(string fieldName, short maxLen)
        {
            // Trim removes leading and trailing white space before counting, so "  V1  " counts as
            // 2.
            short tmpLen = (short)fieldName.ToString().Trim().Length;
            if (tmpLen < 0 || tmpLen > maxLen)
            {
                return false;
            }
            return true;
        }

        private bool IsValidVoucherCode(string strVoucherCode)
        {
            bool isValid = strVoucherCode.Length > 0 && strVoucherCode.Length <= 25;
            return isValid;
        }
                
        #endregion
    }
}
