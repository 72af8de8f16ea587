/*
 * Routes department requests to two layers. Reads, moves and deletions go to the data-access
 * Departments class, while additions and updates go to the business-rules Department class. Each
 * method builds a new object per call and returns its result unchanged. Unlike the attendance,
 * employee and wage facades, none of these methods checks its argument for null first.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.BusinessRules;
namespace EnterpriseResoursePlanning.HumanResource.BusinessFacade
{
    public class DepartmentSystem
    {
        public DepartmentData GetDepartment(DepartmentData department)
        {
            DepartmentData department1;
            // The fully qualified name makes the choice of layer explicit, since both the
            // DataAccess and BusinessRules namespaces are imported here.
            EnterpriseResoursePlanning.HumanResource.DataAccess.Departments departments = new EnterpriseResoursePlanning.HumanResource.DataAccess.Departments();
            department1 = departments.LoadDepartment(department);
            return department1;

        }
        public int AddDepartment(DepartmentData department)
        {
            EnterpriseResoursePlanning.HumanResource.BusinessRules.Department function = new EnterpriseResoursePlanning.HumanResource.BusinessRules.Department();
            int Department = function.InsertDepartment(department);
            return Department;
        }
        public int UpdateDepartment(DepartmentData department)
        {
            EnterpriseResoursePlanning.HumanResource.BusinessRules.Department function = new EnterpriseResoursePlanning.HumanResource.BusinessRules.Department();
            return function.Update(department);
        }
        /// <summary>
        /// Move and Delete skip the business-rules layer and call Departments directly.
        /// </summary>
        public bool MoveDepartment(DepartmentData department)
        {
            EnterpriseResoursePlanning.HumanResource.DataAccess.Departments function = new EnterpriseResoursePlanning.HumanResource.DataAccess.Departments();
            return function.MoveDepartment(department);
        }
        public bool DeleteDepartment(DepartmentData department)
        {
            EnterpriseResoursePlanning.HumanResource.DataAccess.Departments function = new EnterpriseResoursePlanning.HumanResource.DataAccess.Departments();
            return function.DeleteDepartment(department);
        }
        
    }
}
