/*
 * Puts task records behind one entry point. Every method checks that the passed TaskData is not
 * null, builds a new Tasks or Task object and returns its result as is. Loading, the two status
 * changes and deletion use Tasks, while creation and update use Task. The class holds no fields,
 * so nothing carries over between calls.
 */
using EnterpriseResoursePlanning.OfficeAutomation.SystemFramework;
using EnterpriseResoursePlanning.OfficeAutomation.DataAccess;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessRules;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;
using EnterpriseResoursePlanning.OfficeAutomation.Common;


namespace EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade
{
    public class TaskSystem
    {
        #region TaskData
       
         /// <summary>
         /// This class has no by-ID lookup, so LoadTask alone serves reads, with the passed object
         /// as its input.
         /// </summary>
         public TaskData GetTask(TaskData taskdata)
         {
             ApplicationAssert.CheckCondition(taskdata != null, "task is required", ApplicationAssert.LineNumber);

             TaskData returnValue;
             Tasks tasks = new Tasks();
             returnValue = tasks.LoadTask(taskdata);
             return returnValue;
         }
       
         public int CreateTask(TaskData taskdata)
         {
             ApplicationAssert.CheckCondition(taskdata != null, "Task is required", ApplicationAssert.LineNumber);           
             // Hands back the int from Task.Insert unchanged, with no check here.
             int returnVal = new Task().Insert(taskdata);
             return returnVal;
         }
         public int UpdateTask(TaskData taskdata)
         {
             ApplicationAssert.CheckCondition(taskdata != null, "Task is required", ApplicationAssert.LineNumber);  
             // Uses a new Task, as CreateTask does, and returns the int from Update as is.
             return new Task().Update(taskdata);
         }
         /// <summary>
         /// 修改审核状态
         /// </summary>
         public bool AccessTask(TaskData taskdata)
         {
             ApplicationAssert.CheckCondition(taskdata != null, "Task is required", ApplicationAssert.LineNumber);           
             // Returns the bool from Tasks.AccessTask with no further handling.
             return new Tasks().AccessTask(taskdata);
         }
         /// <summary>
         /// 修改审查状态
         /// </summary>
         public bool AuditingTask(TaskData taskdata)
         {
             ApplicationAssert.CheckCondition(taskdata != null, "Task is required", ApplicationAssert.LineNumber);           
             // Returns the bool from Tasks.AuditingTask as is.
             return new Tasks().AuditingTask(taskdata);
         }
         public bool DeleteTask(TaskData taskdata)
         {
             ApplicationAssert.CheckCondition(taskdata != null, "Task is required", ApplicationAssert.LineNumber);
             // Deletion goes through Tasks, and its bool result is returned unchanged.
             return new Tasks().DeleteTask(taskdata);
         }

        #endregion

    }
}
