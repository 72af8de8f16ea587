/*
 * Forwards wage records to the Wages data-access class for insert and update, and returns its
 * integer result. A private name check limits EmployeeName to 20 characters, by raw length and
 * again after trimming.
 */
using System;

//Using Namespaces
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.SystemFramework;

namespace EnterpriseResoursePlanning.HumanResource.BusinessRules
{
    public class Wage
    {
        private const string REGEXP_ISVALIDEMAIL = "^\\w+((-\\w+)|(\\.\\w+))*\\@\\w+((\\.|-)\\w+)*\\.\\w+$";
        public int Insert(WageData wagedata)
        {

            // Insert checks the record for null through ApplicationAssert before creating Wages;
            // Update has no such check.
            ApplicationAssert.CheckCondition(wagedata != null, "Wage Parameter cannot be null", ApplicationAssert.LineNumber);

            bool validated = true;
            if (validated)
            {
                Wages wages = new Wages();

                return wages.InsertWage(wagedata);
            }
            else
                return 0;
        }
        public int Update(WageData wagedata)
        {
            bool validated = true;
            if (validated)
            {
                Wages Wages = new Wages();
                return Wages.UpdateWage(wagedata);
            }
            else
                return 0;
        }

        private bool Validate(WageData wagedata)
        {
            //检查名称
            bool flag = this.IsValidFullName(wagedata.EmployeeName);
            //检查姓名长度
            flag &= this.IsValidField(wagedata.EmployeeName, 20);
            if (!flag)
            {

            }
            return flag;
        }
        private bool IsValidField(string fieldName, short maxLen)
        {
            // Trim runs before counting, so padding spaces do not count toward maxLen. A null
            // field throws NullReferenceException at ToString.
            short num = (short)fieldName.ToString().Trim().Length;
            if ((num < 0) || (num > maxLen))
            {
                return false;
            }
            return true;
        }


        private bool IsValidFullName(string strFullName)
        {
            // Length >= 0 is true for every string, so empty names pass and only names longer than
            // 20 raw characters are rejected.
            bool flag = (strFullName.Length >= 0) && (strFullName.Length <= 20);
            return flag;
        }
    }
}
