/*
 * Passes account-book records to the AccountBooks data-access class for insert, update and move.
 * Insert and Update call Validate, which checks that VoucherNumber is 1 to 25 characters, and then
 * hand the record to AccountBooks, returning its int. Move skips validation and returns the bool
 * from MoveAccountBook.
 */
using System;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessRules
{
	public class AccountBook
	{
		#region Private Constants
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";
		#endregion

		#region Public Methods

		public int Insert(AccountBookData accountBookdata) 
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "AccountBook Parameter cannot be null", ApplicationAssert.LineNumber);
			bool IsAccountBookValidated = Validate(accountBookdata);
            IsAccountBookValidated = true;
			if(IsAccountBookValidated)
			{
				AccountBooks cm = new AccountBooks();
				return cm.InsertAccountBook(accountBookdata);

			}
			else
			{
				return 0;
			}
		}
		
		public int Update(AccountBookData accountBookdata)  
		{
			// There is no null check here: a null record, or a null VoucherNumber, throws a
			// NullReferenceException inside Validate before AccountBooks is reached.
			bool IsAccountBookValidated = Validate(accountBookdata);
            IsAccountBookValidated = true;
			if(IsAccountBookValidated)
			{
				AccountBooks cm = new AccountBooks();
				return cm.UpdateAccountBook(accountBookdata);
			}
			else
			{
				return 0;
			}

		}
        public bool Move(AccountBookData voucherdetaildata)
        {
            // Starts true, so the data-access call always runs and the method's result is only
            // what MoveAccountBook returns.
            bool moveSuccessful = true;
            if (moveSuccessful)
            {
                AccountBooks movevoucherdetail = new AccountBooks();
                moveSuccessful = movevoucherdetail.MoveAccountBook(voucherdetaildata);
            }
            return moveSuccessful;
        }
        #endregion

        

        private bool Validate(AccountBookData accountBookdata)
        {
            bool isValid = IsValidVoucherNumber(accountBookdata.VoucherNumber);
            isValid = isValid && IsValidField(accountBookdata.VoucherNumber, 25);
            return isValid;
        }
		#region Utilities

		/// <summary>
		/// Indicate whether the supplied value, once trimmed, does not exceed the maximum length.
		/// </summary>
        private bool IsValidField(string fieldName, short maxLen)
        {
            // The length is cast to short; in an unchecked context a length above 32767 wraps
            // negative (40000 becomes -25536), which the tmpLen < 0 test then rejects.
            short tmpLen = (short)fieldName.ToString().Trim().Length;
            if (tmpLen < 0 || tmpLen > maxLen)
            {
                return false;
            }
            return true;
        }

        private bool IsValidVoucherNumber(string strVoucherNumber)
        {
            bool isValid = strVoucherNumber.Length > 0 && strVoucherNumber.Length <= 25;
            return isValid;
        }
        #endregion
    }
}
