/*
 * Validates an IndividualData record's Name before a new Individuals data-access object inserts or
 * updates it, and forwards audit requests without validation. Each public method returns a bool
 * from the data-access call, or false when validation rejects the record.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class Individual
    {
        #region Business Rules

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Asserts a non-null argument through ApplicationAssert. The insert counts as successful
        /// only when InsertIndividual returns more than zero.
        /// </summary>
        public bool Insert(IndividualData icdata)
        {
            ApplicationAssert.CheckCondition(icdata != null, "individual Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(icdata);
            if (flag)
            {
                Individuals iAccess = new Individuals();
                flag = iAccess.InsertIndividual(icdata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public bool Update(IndividualData icdata)
        {
            bool flag = Validate(icdata);
            if (flag)
            {
                Individuals iAccess = new Individuals();
                flag = iAccess.UpdateIndividual(icdata);
            }
            return flag;
        }

        /// <summary>
        /// flag is set to true just before the test, so the audit always reaches AuditingIndividual
        /// and returns its result.
        /// </summary>
        public bool Auditing(IndividualData icdata)
        {
            bool flag = true;
            if (flag)
            {
                Individuals iAccess = new Individuals();
                flag = iAccess.AuditingIndividual(icdata);
            }
            return flag;
        }

        #endregion

        #region validation rules
        /// <summary>
        /// Name must have a raw length of 1 to 20 and a trimmed length of at most 20. "Ann  "
        /// passes with a raw length of 5 and a trimmed length of 3, while an empty Name fails the
        /// first check.
        /// </summary>
        private bool Validate(IndividualData icdata)
        {
            bool flag = IsValidFullName(icdata.Name);
            flag &= IsValidField(icdata.Name, 20);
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
