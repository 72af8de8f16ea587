using System;

//Using Namespaces
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.BusinessRules{
    /// <summary>
    /// Business rules for departments; both save paths pass the record to Departments without
    /// running Validate.
    /// </summary>
    public class Department{

        /*Method:     InsertDepartment
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData department
         *Returns:    Int32
         *Create:     July 17, 2004
         */
        public Int32 InsertDepartment(DepartmentData department)
        {
            bool validated = true;
            if (validated)
            {
                Departments departments = new Departments();
                // The result of InsertDepartment is converted to Int32, so callers always get an
                // int; 0 is also returned when validation fails.
                return Convert.ToInt32(departments.InsertDepartment(department));
            }
            return 0;
        }
        /*Method:     Update
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData department
         *Returns:    Int32
         *Create:     July 17, 2008
         */
        public Int32 Update(DepartmentData department)
        {
            // Stays 0 unless the update runs, so 0 means nothing was updated.
            Int32 updated = 0;
            bool validated = true;
            if (validated)
            {
                Departments departments = new Departments();
                updated = departments.UpdateDepartment(department);
            }
            return updated;
        }
        /*Method:     Validate
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData department
         *Returns:    bool
         *Create:     Dec 9, 2008
         */
        private bool Validate(DepartmentData department)
        {
            bool valid = this.IsValidDepartmentName(department.DepartmentName);
            valid &= this.IsValidField(department.DepartmentName, 20);
            valid &= this.IsValidField(department.Description, 256);
            if (!valid)
            {
            }
            return valid;
        }
        /*Method:     IsValidField
         *Arguments:  String fieldName
         *            Int16 maxLen
         *Returns:    bool
         *Create:     Dec 9, 2008
         */
        private bool IsValidField(string fieldName, short maxLen)
        {
            // Trimming first means "  Sales  " counts as 5 characters, not 9; a null field throws
            // here.
            short num = (short)fieldName.ToString().Trim().Length;
            if ((num < 0) || (num > maxLen))
            {
                return false;
            }
            return true;
        }
        /*Method:     IsValidDepartmentName
         *Arguments:  String strDepartmentName
         *Returns:    bool
         *Create:     Dec 9, 2008
         */
        private bool IsValidDepartmentName(string strDepartmentName)
        {
            // Unlike the trimmed check, this uses the raw length, so a name of only spaces passes
            // as non-empty.
            bool valid = (strDepartmentName.Length > 0) && (strDepartmentName.Length <= 20);
            return valid;
        }
        /*Method:     IsValidDescription
         *Arguments:  String strDescription
         *Returns:    bool
         *Create:     Dec 9, 2008
         */
        private bool IsValidDescription(string strDescription)
        {
            // Untrimmed counterpart of the 256 limit; no method here calls it.
            bool valid = strDescription.Length <= 256;
            return valid;
        }


    }
}
