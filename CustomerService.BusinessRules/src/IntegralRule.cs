/*
 * Validates an IntegralRuleData record's RuleName, then inserts or updates it through a new
 * IntegralRules data-access object. Insert turns the affected count into a bool, while Update
 * returns the data-access bool directly.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class IntegralRule
    {
        #region Business Rules

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Rejected records never reach the database. Success requires InsertIntegralRule to return
        /// more than zero.
        /// </summary>
        public bool Insert(IntegralRuleData integralruledata)
        {
            ApplicationAssert.CheckCondition(integralruledata != null, "IntegralRule Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(integralruledata);
            if (flag)
            {
                IntegralRules iAccess = new IntegralRules();
                flag = iAccess.InsertIntegralRule(integralruledata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// No null assert runs here, so a null argument fails when Validate reads RuleName.
        /// </summary>
        public bool Update(IntegralRuleData integralruledata)
        {
            bool flag = Validate(integralruledata);
            if (flag)
            {
                IntegralRules iAccess = new IntegralRules();
                flag = iAccess.UpdateIntegralRule(integralruledata);
            }
            return flag;
        }

        #endregion

        #region validation rules
        /// <summary>
        /// RuleName must be 1 to 50 characters untrimmed and at most 50 trimmed, and &amp;=
        /// evaluates both checks. For example, a 52-character value with two trailing spaces fails
        /// the first check even though its trimmed length is 50.
        /// </summary>
        private bool Validate(IntegralRuleData integralruledata)
        {
            bool flag = IsValidRuleName(integralruledata.RuleName);
            flag &= IsValidField(integralruledata.RuleName, 50);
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

        private bool IsValidRuleName(string strRuleName)
        {
            bool flag = strRuleName.Length > 0 && strRuleName.Length <= 50;
            return flag;
        }
        #endregion
    }
}
