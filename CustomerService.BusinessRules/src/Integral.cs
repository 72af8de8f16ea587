/*
 * Validates an IntegralData record's Description and, if it fits, inserts it through a new
 * Integrals data-access object. This class offers insertion only, reported as a bool.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class Integral
    {
        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Returns true only when Description passes validation and InsertIntegral returns a count
        /// above zero.
        /// </summary>
        public bool Insert(IntegralData integraldata)
        {
            ApplicationAssert.CheckCondition(integraldata != null, "Integral Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(integraldata);
            if (flag)
            {
                Integrals iAccess = new Integrals();
                flag = iAccess.InsertIntegral(integraldata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }


        #region validation rules
        /// <summary>
        /// Unlike the name checks in the other classes, an empty Description is accepted. Both
        /// checks only cap the length at 1024, first raw and then trimmed. A 1025-character
        /// description fails, and a null one fails on the Length read.
        /// </summary>
        private bool Validate(IntegralData integraldata)
        {
            bool flag = IsValidDescription(integraldata.Description);
            flag &= IsValidField(integraldata.Description, 1024);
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

        /// <summary>
        /// Length &gt;= 0 always holds for a string, so this tests only the 1024 upper bound.
        /// </summary>
        private bool IsValidDescription(string strDescription)
        {
            bool flag = strDescription.Length >= 0 && strDescription.Length <= 1024;
            return flag;
        }
        #endregion
    }
}
