/*
 * Validates a ContactData record's FullName and, only if it passes, hands the record to a new
 * Contacts data-access object to insert or update it. Validate combines two length checks, and
 * Insert and Update each report success as a bool.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class Contact
    {
        #region Business Rules

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Returns true only when validation passes and InsertContact returns a count above zero. A
        /// record that fails validation never reaches the database.
        /// </summary>
        public bool Insert(ContactData contactdata)
        {
            ApplicationAssert.CheckCondition(contactdata!=null, "Contact Parameter cannot be null",ApplicationAssert.LineNumber);
            bool flag = Validate(contactdata);
            if (flag)
            {
                Contacts iAccess = new Contacts();
                flag = iAccess.InsertContact(contactdata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// There is no null assert here, so a null argument fails when Validate reads FullName. For
        /// a valid record, the result is UpdateContact's own bool.
        /// </summary>
        public bool Update(ContactData contactdata)
        {
            bool flag = Validate(contactdata);
            if (flag)
            {
                Contacts iAccess = new Contacts();
                flag = iAccess.UpdateContact(contactdata);
            }
            return flag;
        }
		
        #endregion

        #region validation rules
        /// <summary>
        /// The &amp;= operator does not short-circuit, so IsValidField runs even after
        /// IsValidFullName fails. Both apply the 20-character limit, but to different lengths: "
        /// " passes, with a raw length of 3 and a trimmed length of 0.
        /// </summary>
        private bool Validate(ContactData contactdata)
        {
            bool flag = IsValidFullName(contactdata.FullName);
            flag &= IsValidField(contactdata.FullName, 20);
            return flag;
        }


        private bool IsValidField(string fieldName, Int16 maxLen)
        {
            Int16 i = (Int16)fieldName.ToString().Trim().Length;
            if (!(i >= 0 && i <= maxLen))
            {
                return false;
            }
            return true;
        }

        private bool IsValidFullName(string strFullName)
        {
            bool flag = strFullName.Length > 0 && strFullName.Length <= 20;
            return flag;
        }
        #endregion
    }
}
