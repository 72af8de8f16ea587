/*
 * Wraps employee operations in a stateless facade. Every method checks that its EmployeeData
 * argument is not null, creates a new logic object and returns that object's result. Loads, access
 * and deletion use Employees, while creation, update and auditing use Employee. Nothing is stored
 * between calls, so the methods can be called in any order.
 */
using EnterpriseResoursePlanning.HumanResource.BusinessRules;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.SystemFramework;

namespace EnterpriseResoursePlanning.HumanResource.BusinessFacade
{
    public class EmployeeSystem
    {
        /// <summary>
        /// Both getters return whatever EmployeeData the Employees loader produces.
        /// </summary>
        public EmployeeData GetEmployee(EmployeeData employee)
        {
            ApplicationAssert.CheckCondition(employee != null, "employee is required", ApplicationAssert.LineNumber);
            EmployeeData employees;
            Employees logic=new Employees();
            employees=logic.LoadEmployee(employee);
            return employees;
        }
        public EmployeeData GetEmployeeByID(EmployeeData employee)
        {
            ApplicationAssert.CheckCondition(employee != null, "employee is required", ApplicationAssert.LineNumber);
            EmployeeData employees;
            Employees logic = new Employees();
            employees = logic.LoadEmployeeByID(employee);
            return employees;
        }
        /// <summary>
        /// Create returns the int from Employee.Insert unchanged.
        /// </summary>
        public int CreateEmployee(EmployeeData employee)
        {
            ApplicationAssert.CheckCondition(employee != null, "Employee is required", ApplicationAssert.LineNumber);
           
            Employee logic = new Employee();
            return logic.Insert(employee);
        }
        public int UpdateEmployee(EmployeeData employee)
        {
            ApplicationAssert.CheckCondition(employee != null, "Employee is required", ApplicationAssert.LineNumber);
            Employee logic = new Employee();
            return logic.Update(employee);
        }
        public bool AccessEmployee(EmployeeData employeedata)
        {
            ApplicationAssert.CheckCondition(employeedata != null, "Employee is required", ApplicationAssert.LineNumber);
            Employees logic = new Employees();
            return logic.AccessEmployee(employeedata);
        }
        /// <summary>
        /// Auditing goes through the singular Employee class and its Auditing method, whereas the
        /// attendance and wage facades audit through their plural classes.
        /// </summary>
        public bool AuditingEmployee(EmployeeData employee)
        {
            ApplicationAssert.CheckCondition(employee != null, "Employee is required", ApplicationAssert.LineNumber);
            Employee logic = new Employee();
            return logic.Auditing(employee);
        }
        /// <summary>
        /// Delete returns the bool from Employees.DeleteEmployee with no further handling here.
        /// </summary>
        public bool DeleteEmployee(EmployeeData employee)
        {
            ApplicationAssert.CheckCondition(employee != null, "Employee is required", ApplicationAssert.LineNumber);
            Employees logic = new Employees();
            return logic.DeleteEmployee(employee);
        }
    }
}
