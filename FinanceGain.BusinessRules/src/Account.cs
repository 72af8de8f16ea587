/*
 * Applies length checks to an account record before passing it to the Accounts data-access class
 * for insert or update. Insert and Update each run Validate first and return 0 when it fails;
 * otherwise they return whatever int Accounts produces. Validate requires AccountNumber to be 1 to
 * 25 characters long.
 */
using System;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;


namespace EnterpriseResoursePlanning.FinanceGain.BusinessRules
{
	public class Account
	{
		#region Private Constants
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";
		#endregion

		#region Public Methods
		/// <summary>
		/// Create a Account
		/// </summary>
		/// <param name="accountdata">
		/// The Account data object
		/// </param>
		public int Insert(AccountData accountdata)  
		{
			ApplicationAssert.CheckCondition(accountdata != null, "Account Parameter cannot be null", ApplicationAssert.LineNumber);
			bool IsAccountValidated = Validate(accountdata);
			if(IsAccountValidated)
			{
				Accounts cm = new Accounts();
				return cm.InsertAccount(accountdata);

			}
			else
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Update a Account
		/// </summary>
		/// <param name="accountdata">
		/// The Account data object
		/// </param>
		public int Update(AccountData accountdata)  
		{
			// Update has no null check of its own, so a null record throws a
			// NullReferenceException when Validate reads AccountNumber.
			bool IsAccountValidated = Validate(accountdata);
			if(IsAccountValidated)
			{
				Accounts cm = new Accounts();
				return cm.UpdateAccount(accountdata);
			}
			else
			{
				return 0;
			}
		}


		#endregion


        private bool Validate(AccountData accountdata)
        {
            // Example: "   " passes, since its raw length 3 is within 1 to 25 and its trimmed
            // length 0 is not over 25; a 26-character number fails this first check, and a null
            // number throws on its Length.
            bool isValid = IsValidAccountCode(accountdata.AccountNumber);
            isValid = isValid && IsValidField(accountdata.AccountNumber, 25);
            return isValid;
        }
		#region Utilities

		/// <summary>
		/// Indicate whether the supplied value, once trimmed, does not exceed the maximum length.
		/// </summary>
        private bool IsValidField(string fieldName, short maxLen)
        {
            short tmpLen = (short)fieldName.ToString().Trim().Length;
            if (tmpLen < 0 || tmpLen > maxLen)
            {
                return false;
            }
            return true;
        }

        private bool IsValidAccountCode(string strAccountCode)
        {
            bool isValid = strAccountCode.Length > 0 && strAccountCode.Length <= 25;
            return isValid;
        }
    
		#endregion
	}
}
