/*
 * Business-rule layer for task records: Insert and Update pass the TaskData to a new Tasks
 * data-access object and return its integer result unchanged.
 */
using EnterpriseResoursePlanning.OfficeAutomation.DataAccess;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;
using EnterpriseResoursePlanning.OfficeAutomation.SystemFramework;
namespace EnterpriseResoursePlanning.OfficeAutomation.BusinessRules
{
    public class Task
    {
        public int Insert(TaskData taskdata)
        {
            // Insert checks for a null record through ApplicationAssert before the data-access
            // call is made.
            ApplicationAssert.CheckCondition(taskdata != null, "Task Parameter cannot be null", ApplicationAssert.LineNumber);

            Tasks _tasks = new Tasks();
            return _tasks.InsertTask(taskdata);
        }

        public int Update(TaskData taskdata)
        {
            Tasks _tasks = new Tasks();
            return _tasks.UpdateTask(taskdata);
        }
    }
}
