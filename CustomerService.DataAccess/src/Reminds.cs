/*
 * Reminder rows are loaded, inserted, updated and deleted through stored procedures, each public
 * method passing one RemindData object as both input and result holder. Load narrows by company,
 * employee, type and a free-text condition, then refills the Remind table. Insert and update share
 * the 21 reminder columns in AddFields, followed by the creator or the mender.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 事务提醒数据访问：每个方法执行一个存储过程，读取的结果填入 RemindData 自己的 Remind 表。
	/// </summary>
	public class Reminds
	{
		public RemindData LoadRemind(RemindData reminddata)
		{
			SqlCommand cmd = new SqlCommand("GetRemind");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, reminddata.CompanyID);
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, reminddata.EmployeeID);
			SqlHelper.Add(cmd, "@Type", SqlDbType.NVarChar, 64, reminddata.Type);
			SqlHelper.Add(cmd, "@Condition", SqlDbType.NVarChar, 4000, reminddata.Condition);
			return (RemindData)SqlHelper.Fill(cmd, reminddata, RemindData.Remind_TABLE);
		}

		/// <summary>
		/// 返回新记录的 RemindID（同时写回 reminddata），出错返回 0。
		/// </summary>
		public int InsertRemind(RemindData reminddata)
		{
			SqlCommand cmd = new SqlCommand("InsertRemind");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, reminddata.CompanyID);
			AddFields(cmd, reminddata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, reminddata.Creator);
			// The new RemindID is written back, and it is 0 after any failure inside Execute.
			reminddata.RemindID = SqlHelper.Execute(cmd, "@RemindID");
			return reminddata.RemindID;
		}

		public bool UpdateRemind(RemindData reminddata)
		{
			SqlCommand cmd = new SqlCommand("UpdateRemindByID");
			// The update is keyed by RemindID; it returns false when the procedure reports no
			// affected row or when an exception occurs.
			SqlHelper.Add(cmd, "@RemindID", SqlDbType.Int, 0, reminddata.RemindID);
			AddFields(cmd, reminddata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, reminddata.Mender);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteRemind(RemindData reminddata)
		{
			SqlCommand cmd = new SqlCommand("DeleteRemindByID");
			SqlHelper.Add(cmd, "@RemindID", SqlDbType.Int, 0, reminddata.RemindID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, RemindData reminddata)
		{
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, reminddata.EmployeeID);
			SqlHelper.Add(cmd, "@RelationType", SqlDbType.NVarChar, 64, reminddata.RelationType);
			SqlHelper.Add(cmd, "@RelationID", SqlDbType.Int, 0, reminddata.RelationID);
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, reminddata.ContactID);
			SqlHelper.Add(cmd, "@Type", SqlDbType.NVarChar, 64, reminddata.Type);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, reminddata.Category);
			SqlHelper.Add(cmd, "@Topic", SqlDbType.NVarChar, 256, reminddata.Topic);
			SqlHelper.Add(cmd, "@Description", SqlDbType.NVarChar, -1, reminddata.Description);
			// AwakeTime goes as DateTime and Cycle as free text; no recurrence is computed here,
			// and both values are stored as given.
			SqlHelper.Add(cmd, "@AwakeTime", SqlDbType.DateTime, 0, reminddata.AwakeTime);
			SqlHelper.Add(cmd, "@Cycle", SqlDbType.NVarChar, 64, reminddata.Cycle);
			SqlHelper.Add(cmd, "@Mode", SqlDbType.NVarChar, 64, reminddata.Mode);
			SqlHelper.Add(cmd, "@Ring", SqlDbType.NVarChar, 100, reminddata.Ring);
			SqlHelper.Add(cmd, "@Sound", SqlDbType.NVarChar, 100, reminddata.Sound);
			SqlHelper.Add(cmd, "@Level", SqlDbType.NVarChar, 64, reminddata.Level);
			// Volume goes as decimal and External as a bit; Ring, Sound and Player are text of up
			// to 100 characters.
			SqlHelper.Add(cmd, "@Volume", SqlDbType.Decimal, 0, reminddata.Volume);
			SqlHelper.Add(cmd, "@External", SqlDbType.Bit, 0, reminddata.External);
			SqlHelper.Add(cmd, "@Player", SqlDbType.NVarChar, 100, reminddata.Player);
			SqlHelper.Add(cmd, "@Status", SqlDbType.NVarChar, 64, reminddata.Status);
			SqlHelper.Add(cmd, "@DepartmentID", SqlDbType.Int, 0, reminddata.DepartmentID);
			SqlHelper.Add(cmd, "@Assign", SqlDbType.NVarChar, 64, reminddata.Assign);
			SqlHelper.Add(cmd, "@Personal", SqlDbType.Bit, 0, reminddata.Personal);
		}
	}
}
