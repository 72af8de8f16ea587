/*
 * Checks name rules on an employee record before handing it to the Employees data-access class for
 * insert or update, and forwards audit requests to the same class. Insert and Update each call
 * Validate first. When it fails they return 0 without touching the data layer; otherwise they
 * return the data layer's result. Validation looks only at FullName, which must be 1 to 20
 * characters long.
 */
using System;

//Using Namespaces
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.SystemFramework;

namespace EnterpriseResoursePlanning.HumanResource.BusinessRules
{
    public class Employee
    {
        private const string REGEXP_ISVALIDEMAIL = "^\\w+((-\\w+)|(\\.\\w+))*\\@\\w+((\\.|-)\\w+)*\\.\\w+$";
        /*Method:     Insert
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.EmployeeData employee
         *Returns:    Int32
         *Create:     July 17, 2008
         */
        public Int32 Insert(EmployeeData employee)
        {
            //检查业务规则
            bool validated = this.Validate(employee);
            // When Validate fails, no Employees instance is created and 0 is returned, so nothing
            // is written.
            if (validated)
            {
                Employees employees = new Employees();
                return Convert.ToInt32(employees.InsertEmployee(employee));
            }
            return 0;
        }
        /*Method:     Update
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.EmployeeData employee
         *Returns:    Int32
         *Create:     July 17, 2008
         */
        public Int32 Update(EmployeeData employee)
        {
            // Update applies the same rules as Insert. A null employee or FullName throws
            // NullReferenceException inside Validate instead of returning 0.
            bool validated = this.Validate(employee);
            if (validated)
            {
                Employees employees = new Employees();
                return employees.UpdateEmployee(employee);
            }
            return 0;
        }
        /*Method:     Auditing
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.EmployeeData employee
         *Returns:    Boolean
         *Create:     Sep 9, 2008
         */
        public bool Auditing(EmployeeData employee)
        {
            bool validated = true;
            if (validated)
            {
                Employees employees = new Employees();
                // Because validated starts as true, &= makes the returned value equal to
                // AuditingEmployee's result.
                validated &= employees.AuditingEmployee(employee);
                return validated;
            }
            return validated;
        }
        /*Method:     Validate
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.EmployeeData employee
         *Returns:    Boolean
         *Create:     Sep 9, 2008
         */
        private bool Validate(EmployeeData employee)
        {
            //检查名称
            bool valid = this.IsValidFullName(employee.FullName);
            //检查名称长度
            valid &= this.IsValidField(employee.FullName, 20);
            if (!valid)
            {
            }
            return valid;
        }
        /*Method:     IsValidField
         *Arguments:  String fieldName
         *            Int16 maxLen
         *Returns:    Boolean
         *Create:     Sep 9, 2008
         */
        private bool IsValidField(string fieldName, short maxLen)
        {
            // Trimmed length is never more than raw length, so for FullName this check cannot fail
            // once IsValidFullName has passed.
            short num = (short)fieldName.ToString().Trim().Length;
            if ((num < 0) || (num > maxLen))
            {
                return false;
            }
            return true;
        }
        /*Method:     IsValidFullName
         *Arguments:  String strEmployeeName
         *Returns:    Boolean
         *Create:     Sep 9, 2008
         */
        private bool IsValidFullName(string strEmployeeName)
        {
            // Untrimmed length must be 1 to 20. A name of three spaces passes here, and also
            // passes IsValidField because its trimmed length is 0.
            bool flag = (strEmployeeName.Length > 0) && (strEmployeeName.Length <= 20);
            return flag;
        }
    }
}
