/*
 * Passes category records straight to the Categories data-access class for insert and update,
 * returning the int it produces. Both methods set their validation flag to true, so neither
 * reaches the 0 branch and neither calls Validate. Validate and its helpers encode a rule that
 * CategoryNumber be 1 to 25 characters, checked untrimmed and then trimmed.
 */
using System;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;



namespace EnterpriseResoursePlanning.FinanceGain.BusinessRules
{
	public class Category
	{
		#region Private Constants
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";
		#endregion

		#region Public Methods

		/// <summary>
		/// Create a Category
		/// </summary>
		/// <param name="categorydata">
		/// The Category data object
		/// </param>
		public int Insert(CategoryData categorydata)  
		{
			ApplicationAssert.CheckCondition(categorydata != null, "Category Parameter cannot be null", ApplicationAssert.LineNumber);
			bool IsCategoryValidated = true;
			if(IsCategoryValidated)
			{
				Categories cm = new Categories();
				return cm.InsertCategory(categorydata);
			}
			else
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Update a Category
		/// </summary>
		/// <param name="categorydata">
		/// The Category data object
		/// </param>
		public int Update(CategoryData categorydata)  
		{
			// Update does not repeat Insert's null check, so a null record goes to UpdateCategory
			// as it is.
			bool IsCategoryValidated = true;
			if(IsCategoryValidated)
			{
				Categories cm = new Categories();
				return cm.UpdateCategory(categorydata);
			}
			else
			{
				return 0;
			}
		}

        #endregion


        private bool Validate(CategoryData categorydata)
        {
            bool isValid = IsValidCategoryNumber(categorydata.CategoryNumber);
            isValid = isValid && IsValidField(categorydata.CategoryNumber, 25);
            return isValid;
        }
        private bool IsValidField(string fieldName, short maxLen)
        {
            short tmpLen = (short)fieldName.ToString().Trim().Length;
            if (tmpLen < 0 || tmpLen > maxLen)
            {
                return false;
            }
            return true;
        }

        private bool IsValidCategoryNumber(string strCategoryNumber)
        {
            // Example: a 25-character number passes and a 26-character one fails; an empty string
            // fails because at least one character is needed.
            bool isValid = strCategoryNumber.Length > 0 && strCategoryNumber.Length <= 25;
            return isValid;
        }
	}
}
