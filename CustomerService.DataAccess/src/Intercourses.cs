/*
 * Stores and retrieves records keyed by IntercourseID through stored procedures, each public
 * method building one SqlCommand and handing it to SqlHelper. LoadIntercourse narrows by company,
 * employee, type, category and a free-text condition, and refills the Intercourse table of the
 * passed object. Insert and update send the same 30 column parameters through AddFields, then add
 * the creator or mender, and the insert writes the new ID back. SqlHelper turns any failure into
 * 0, so false or 0 covers both "no row" and "error".
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 业务联系数据访问：每个方法执行一个存储过程，读取的结果填入 IntercourseData 自己的 Intercourse 表。
	/// </summary>
	public class Intercourses
	{
		public IntercourseData LoadIntercourse(IntercourseData intercoursedata)
		{
			SqlCommand cmd = new SqlCommand("GetIntercourse");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, intercoursedata.CompanyID);
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, intercoursedata.EmployeeID);
			SqlHelper.Add(cmd, "@Type", SqlDbType.NVarChar, 64, intercoursedata.Type);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, intercoursedata.Category);
			SqlHelper.Add(cmd, "@Condition", SqlDbType.NVarChar, 4000, intercoursedata.Condition);
			// Every filter is sent even when null, because Add turns null into DBNull; what a null
			// filter means is decided by GetIntercourse.
			return (IntercourseData)SqlHelper.Fill(cmd, intercoursedata, IntercourseData.Intercourse_TABLE);
		}

		/// <summary>
		/// 返回新记录的 IntercourseID（同时写回 intercoursedata），出错返回 0。
		/// </summary>
		public int InsertIntercourse(IntercourseData intercoursedata)
		{
			SqlCommand cmd = new SqlCommand("InsertIntercourse");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, intercoursedata.CompanyID);
			AddFields(cmd, intercoursedata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, intercoursedata.Creator);
			// The @IntercourseID output becomes the object's ID; after a failed call it is 0.
			intercoursedata.IntercourseID = SqlHelper.Execute(cmd, "@IntercourseID");
			return intercoursedata.IntercourseID;
		}

		public bool UpdateIntercourse(IntercourseData intercoursedata)
		{
			SqlCommand cmd = new SqlCommand("UpdateIntercourseByID");
			// The record to change is picked by IntercourseID, and CompanyID is not among the
			// parameters sent on update.
			SqlHelper.Add(cmd, "@IntercourseID", SqlDbType.Int, 0, intercoursedata.IntercourseID);
			AddFields(cmd, intercoursedata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, intercoursedata.Mender);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AccessIntercourse(IntercourseData intercoursedata)
		{
			SqlCommand cmd = new SqlCommand("AccessIntercourseByID");
			SqlHelper.Add(cmd, "@IntercourseID", SqlDbType.Int, 0, intercoursedata.IntercourseID);
			SqlHelper.Add(cmd, "@Visitor", SqlDbType.NVarChar, 64, intercoursedata.Visitor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AuditingIntercourse(IntercourseData intercoursedata)
		{
			SqlCommand cmd = new SqlCommand("AuditingIntercourseByID");
			SqlHelper.Add(cmd, "@IntercourseID", SqlDbType.Int, 0, intercoursedata.IntercourseID);
			// Audit state goes as two bits plus the auditor name; none of the AddFields columns
			// are sent.
			SqlHelper.Add(cmd, "@Audited", SqlDbType.Bit, 0, intercoursedata.Audited);
			SqlHelper.Add(cmd, "@Eligibility", SqlDbType.Bit, 0, intercoursedata.Eligibility);
			SqlHelper.Add(cmd, "@Auditor", SqlDbType.NVarChar, 64, intercoursedata.Auditor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteIntercourse(IntercourseData intercoursedata)
		{
			SqlCommand cmd = new SqlCommand("DeleteIntercourseByID");
			SqlHelper.Add(cmd, "@IntercourseID", SqlDbType.Int, 0, intercoursedata.IntercourseID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, IntercourseData intercoursedata)
		{
			// EmployeeID, Type and Category appear both here and as load filters, so the values
			// written are the same ones later used to select rows. Content, Result and Remark use
			// size -1 (nvarchar(max)); the other text fields carry fixed sizes of 64, 100 or 256.
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, intercoursedata.EmployeeID);
			SqlHelper.Add(cmd, "@RelationType", SqlDbType.NVarChar, 64, intercoursedata.RelationType);
			SqlHelper.Add(cmd, "@RelationID", SqlDbType.Int, 0, intercoursedata.RelationID);
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, intercoursedata.ContactID);
			SqlHelper.Add(cmd, "@Type", SqlDbType.NVarChar, 64, intercoursedata.Type);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, intercoursedata.Category);
			SqlHelper.Add(cmd, "@Title", SqlDbType.NVarChar, 256, intercoursedata.Title);
			SqlHelper.Add(cmd, "@Content", SqlDbType.NVarChar, -1, intercoursedata.Content);
			SqlHelper.Add(cmd, "@Quomodo", SqlDbType.NVarChar, 100, intercoursedata.Quomodo);
			SqlHelper.Add(cmd, "@Place", SqlDbType.NVarChar, 100, intercoursedata.Place);
			// ContactTime and EndTime go as DateTime, while SpendTime goes as text and TimeLength
			// as an integer; nothing here derives one from another, so callers keep them
			// consistent.
			SqlHelper.Add(cmd, "@ContactTime", SqlDbType.DateTime, 0, intercoursedata.ContactTime);
			SqlHelper.Add(cmd, "@EndTime", SqlDbType.DateTime, 0, intercoursedata.EndTime);
			SqlHelper.Add(cmd, "@SpendTime", SqlDbType.NVarChar, 64, intercoursedata.SpendTime);
			SqlHelper.Add(cmd, "@Finished", SqlDbType.Bit, 0, intercoursedata.Finished);
			SqlHelper.Add(cmd, "@Result", SqlDbType.NVarChar, -1, intercoursedata.Result);
			SqlHelper.Add(cmd, "@DepartmentID", SqlDbType.Int, 0, intercoursedata.DepartmentID);
			SqlHelper.Add(cmd, "@OperatorID", SqlDbType.Int, 0, intercoursedata.OperatorID);
			SqlHelper.Add(cmd, "@Personal", SqlDbType.Bit, 0, intercoursedata.Personal);
			SqlHelper.Add(cmd, "@Channel", SqlDbType.Int, 0, intercoursedata.Channel);
			SqlHelper.Add(cmd, "@LocalName", SqlDbType.NVarChar, 64, intercoursedata.LocalName);
			SqlHelper.Add(cmd, "@LocalNumber", SqlDbType.NVarChar, 64, intercoursedata.LocalNumber);
			SqlHelper.Add(cmd, "@RemoteName", SqlDbType.NVarChar, 64, intercoursedata.RemoteName);
			SqlHelper.Add(cmd, "@RemoteNumber", SqlDbType.NVarChar, 64, intercoursedata.RemoteNumber);
			SqlHelper.Add(cmd, "@Region", SqlDbType.NVarChar, 64, intercoursedata.Region);
			SqlHelper.Add(cmd, "@Direction", SqlDbType.NVarChar, 64, intercoursedata.Direction);
			SqlHelper.Add(cmd, "@CallType", SqlDbType.NVarChar, 64, intercoursedata.CallType);
			SqlHelper.Add(cmd, "@Hangup", SqlDbType.NVarChar, 64, intercoursedata.Hangup);
			SqlHelper.Add(cmd, "@TimeLength", SqlDbType.Int, 0, intercoursedata.TimeLength);
			SqlHelper.Add(cmd, "@RecordFile", SqlDbType.NVarChar, 256, intercoursedata.RecordFile);
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, intercoursedata.Remark);
		}
	}
}
