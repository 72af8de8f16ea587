/*
 * Validates a CorporationData record's Name before passing it to a new Corporations data-access
 * object for insert or update. Audit requests go to that same object without validation. Every
 * public method returns a bool built from the data-access result, or false when validation rejects
 * the record.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class Corporation
    {
        #region Business Rules

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Returns true only if validation passes and InsertCorporation returns a count above zero.
        /// There is no null assert here, so a null argument fails when Validate reads Name.
        /// </summary>
        public bool Insert(CorporationData corporationdata)
        {
            bool flag = Validate(corporationdata);
            if (flag)
            {
                Corporations iAccess = new Corporations();
                flag = iAccess.InsertCorporation(corporationdata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public bool Update(CorporationData corporationdata)
        {
            bool flag = Validate(corporationdata);
            if (flag)
            {
                Corporations iAccess = new Corporations();
                flag = iAccess.UpdateCorporation(corporationdata);
            }
            return flag;
        }

        /// <summary>
        /// Skips validation: flag starts true, so AuditingCorporation is always called and its bool
        /// is returned unchanged.
        /// </summary>
        public bool Auditing(CorporationData corporationdata)
        {
            bool flag = true;
            if (flag)
            {
                Corporations iAccess = new Corporations();
                flag = iAccess.AuditingCorporation(corporationdata);
            }
            return flag;
        }

        #endregion

        #region validation rules
        /// <summary>
        /// The raw Name length must be 1 to 50 and the trimmed length at most 50, and &amp;= runs
        /// both checks. A 51-character name fails the first check, while a name of only spaces
        /// passes both.
        /// </summary>
        private bool Validate(CorporationData corporationdata)
        {
            bool flag = IsValidFullName(corporationdata.Name);
            flag &= IsValidField(corporationdata.Name, 50);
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

        private bool IsValidFullName(string strCorporationName)
        {
            bool flag = strCorporationName.Length > 0 && strCorporationName.Length <= 50;
            return flag;
        }
        #endregion
    }
}
