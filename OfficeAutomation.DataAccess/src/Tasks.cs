/*
 * Maps task records between TaskData and stored procedures, following the same pattern as
 * Collectives. The list query fills TaskData's Task table via StoredProcedure.Fill and returns the
 * same object. Insert, update, access, audit and delete each build one command and run it through
 * StoredProcedure.Insert or Execute, each on a fresh connection. AddFields supplies the columns
 * shared by insert and update; insert adds CompanyID, Creator and an output @TaskID, while update
 * adds TaskID and Mender.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;

namespace EnterpriseResoursePlanning.OfficeAutomation.DataAccess
{
    /// <summary>
    /// 任务数据访问：读取的结果填入 TaskData 自己的 Task 表。
    /// </summary>
    public class Tasks
    {
        public Tasks()
        {
        }

        public TaskData LoadTask(TaskData taskdata)    //公司的任务（个人的只列给本人），再按 Condition 筛选
        {
            SqlCommand cmd = new SqlCommand("GetTask");
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = taskdata.CompanyID;
            cmd.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = taskdata.EmployeeID;
            // Condition is sent as an nvarchar of up to 4000 characters. Longer text is cut to
            // that length before it reaches the procedure.
            cmd.Parameters.Add("@Condition", SqlDbType.NVarChar, 4000).Value = taskdata.Condition;
            StoredProcedure.Fill(cmd, taskdata, TaskData.Task_TABLE);
            return taskdata;
        }

        /// <summary>
        /// 返回新任务的 TaskID，出错返回 0。
        /// </summary>
        public int InsertTask(TaskData taskdata)
        {
            SqlCommand cmd = new SqlCommand("InsertTask");
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = taskdata.CompanyID;
            AddFields(cmd, taskdata);
            cmd.Parameters.Add("@Creator", SqlDbType.NVarChar, 20).Value = taskdata.Creator;
            // Returns the key read from the @TaskID output parameter, or 0 if the procedure threw.
            // A result of 0 must never be treated as a task ID.
            return StoredProcedure.Insert(cmd, "@TaskID");
        }

        /// <summary>
        /// 返回 1 表示修改完成，出错返回 0。
        /// </summary>
        public int UpdateTask(TaskData taskdata)
        {
            SqlCommand cmd = new SqlCommand("UpdateTaskByID");
            cmd.Parameters.Add("@TaskID", SqlDbType.Int).Value = taskdata.TaskID;
            AddFields(cmd, taskdata);
            cmd.Parameters.Add("@Mender", SqlDbType.NVarChar, 20).Value = taskdata.Mender;
            // A result of 1 only means the procedure completed without an exception; the
            // affected-row count from ExecuteNonQuery is discarded.
            return StoredProcedure.Execute(cmd) ? 1 : 0;
        }

        public bool AccessTask(TaskData taskdata)
        {
            SqlCommand cmd = new SqlCommand("AccessTaskByID");
            cmd.Parameters.Add("@TaskID", SqlDbType.Int).Value = taskdata.TaskID;
            cmd.Parameters.Add("@Visitor", SqlDbType.NVarChar, 20).Value = taskdata.Visitor;
            return StoredProcedure.Execute(cmd);
        }

        public bool AuditingTask(TaskData taskdata)
        {
            SqlCommand cmd = new SqlCommand("AuditingTaskByID");
            cmd.Parameters.Add("@TaskID", SqlDbType.Int).Value = taskdata.TaskID;
            cmd.Parameters.Add("@Audited", SqlDbType.Bit).Value = taskdata.Audited;
            cmd.Parameters.Add("@Eligibility", SqlDbType.Bit).Value = taskdata.Eligibility;
            cmd.Parameters.Add("@Auditor", SqlDbType.NVarChar, 20).Value = taskdata.Auditor;
            // Both flags travel as bit parameters. The parameter size limits Auditor to 20
            // characters.
            return StoredProcedure.Execute(cmd);
        }

        public bool DeleteTask(TaskData taskdata)
        {
            SqlCommand cmd = new SqlCommand("DeleteTaskByID");
            cmd.Parameters.Add("@TaskID", SqlDbType.Int).Value = taskdata.TaskID;
            // TaskID is the only input. True does not confirm that a row was removed.
            return StoredProcedure.Execute(cmd);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, TaskData d)
        {
            cmd.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = d.EmployeeID;
            cmd.Parameters.Add("@ParentID", SqlDbType.Int).Value = d.ParentID;
            cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 20).Value = d.Type;
            cmd.Parameters.Add("@Category", SqlDbType.NVarChar, 20).Value = d.Category;
            cmd.Parameters.Add("@TaskNumber", SqlDbType.NVarChar, 25).Value = d.TaskNumber;
            cmd.Parameters.Add("@Subject", SqlDbType.NVarChar, 256).Value = d.Subject;
            // StartTime, EndTime and AwakeTime are sent unchanged. A DateTime before the 1753
            // lower bound of SQL datetime, such as an unset value, raises an error that Execute
            // reports as false.
            cmd.Parameters.Add("@StartTime", SqlDbType.DateTime).Value = d.StartTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.DateTime).Value = d.EndTime;
            cmd.Parameters.Add("@AllDay", SqlDbType.Bit).Value = d.AllDay;
            cmd.Parameters.Add("@Location", SqlDbType.NVarChar, 256).Value = d.Location;
            // A size of -1 makes Detail an nvarchar(max) parameter with no client-side length
            // limit.
            cmd.Parameters.Add("@Detail", SqlDbType.NVarChar, -1).Value = d.Detail;
            cmd.Parameters.Add("@Status", SqlDbType.NVarChar, 20).Value = d.Status;
            cmd.Parameters.Add("@Priority", SqlDbType.NVarChar, 20).Value = d.Priority;
            cmd.Parameters.Add("@Complete", SqlDbType.Decimal).Value = d.Complete;
            cmd.Parameters.Add("@DepartmentID", SqlDbType.Int).Value = d.DepartmentID;
            cmd.Parameters.Add("@Assign", SqlDbType.NVarChar, 50).Value = d.Assign;
            cmd.Parameters.Add("@Personal", SqlDbType.Bit).Value = d.Personal;
            cmd.Parameters.Add("@Remind", SqlDbType.Bit).Value = d.Remind;
            cmd.Parameters.Add("@Before", SqlDbType.NVarChar, 20).Value = d.Before;
            cmd.Parameters.Add("@AwakeTime", SqlDbType.DateTime).Value = d.AwakeTime;
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar, 1024).Value = d.Remark;
        }
    }
}
