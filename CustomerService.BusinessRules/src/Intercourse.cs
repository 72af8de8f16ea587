/*
 * Validates an IntercourseData record's Title, then inserts or updates it through a new
 * Intercourses data-access object. Either path returns false when the Title is rejected and
 * otherwise reflects the data-access result.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class Intercourse
    {
        public Intercourse()
        {
        }

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Asserts a non-null argument, then reports success only when InsertIntercourse returns a
        /// count above zero.
        /// </summary>
        public bool Insert(IntercourseData intercoursedata)
        {
            ApplicationAssert.CheckCondition(intercoursedata != null, "Intercourse Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(intercoursedata);
            if (flag)
            {
                Intercourses iAccess = new Intercourses();
                flag = iAccess.InsertIntercourse(intercoursedata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// There is no null assert here, so null fails inside Validate. For a valid record, the
        /// result is UpdateIntercourse's bool.
        /// </summary>
        public bool Update(IntercourseData intercoursedata)
        {
            bool flag = Validate(intercoursedata);
            if (flag)
            {
                Intercourses iAccess = new Intercourses();
                flag = iAccess.UpdateIntercourse(intercoursedata);
            }
            return flag;
        }


        #region validation rules
        /// <summary>
        /// Title must be 1 to 256 characters raw and at most 256 after trimming, and both checks
        /// run because &amp;= does not short-circuit. An empty Title fails, while a 256-character
        /// Title passes.
        /// </summary>
        private bool Validate(IntercourseData intercoursedata)
        {
            bool flag = IsValidTitle(intercoursedata.Title);
            flag &= IsValidField(intercoursedata.Title, 256);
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

        private bool IsValidTitle(string strTitle)
        {
            bool flag = strTitle.Length > 0 && strTitle.Length <= 256;
            return flag;
        }
        #endregion
    }
}
