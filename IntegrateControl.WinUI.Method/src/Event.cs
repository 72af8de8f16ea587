/*
 * Records one login session and its running description. Login calls InsertEvent and receives the
 * event, company, user and full name through output parameters. A zero EventID means the login was
 * rejected. Descriptions are appended in two steps: SetUpdateEvent stores the target ID and text,
 * then UpdateEventByID sends them. The getters return defaults until a login succeeds.
 */
#region

using System.Data;
using System.Data.SqlClient;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 事件类：登录会话（公司、用户、姓名、事件编号）与操作记录
	/// </summary>
	public class Event
	{
		private readonly Common NewCommon = new Common();
		private int CompanyID;
		private int UserID;
		private string UserName;
		private string FullName;
		private int EventID;
		private int UpdateID;
		private string Description;

		public Event()
		{
			CompanyID = 0;
			UserID = 0;
			UserName = "";
			FullName = "";
			EventID = 0;
			UpdateID = 0;
			Description = "";
		}

		/// <summary>
		/// 登录：核对用户口令，成功则新开一个事件（公司、用户、姓名、登录时间）
		/// </summary>
		public bool Login(string sUserName, string sPassword)
		{
			using (SqlConnection myConn = new SqlConnection(NewCommon.SqlConnectionString))
			{
				SqlCommand myCommand = new SqlCommand("InsertEvent", myConn);
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Parameters.Add("@UserName", SqlDbType.NVarChar, 50).Value = sUserName;
				myCommand.Parameters.Add("@Password", SqlDbType.NVarChar, 256).Value = sPassword;
				myCommand.Parameters.Add("@EventID", SqlDbType.Int).Direction = ParameterDirection.Output;
				myCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Direction = ParameterDirection.Output;
				myCommand.Parameters.Add("@UserID", SqlDbType.Int).Direction = ParameterDirection.Output;
				myCommand.Parameters.Add("@FullName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
				myConn.Open();
				myCommand.ExecuteNonQuery();
				// Fields are assigned only after this check, so a rejected login leaves every
				// value at its default.
				if ((int)myCommand.Parameters["@EventID"].Value == 0) return false;
				EventID = (int)myCommand.Parameters["@EventID"].Value;
				CompanyID = (int)myCommand.Parameters["@CompanyID"].Value;
				UserID = (int)myCommand.Parameters["@UserID"].Value;
				UserName = sUserName;
				FullName = myCommand.Parameters["@FullName"].Value.ToString();
			}
			return true;
		}

		/// <summary>
		/// Only stores the values; nothing is written until UpdateEventByID runs.
		/// </summary>
		public void SetUpdateEvent(int nEventID, string sDescription)
		{
			UpdateID = nEventID;
			Description = sDescription;
		}

		/// <summary>
		/// 把描述追加到指定事件
		/// </summary>
		public bool UpdateEventByID()
		{
			using (SqlConnection myConn = new SqlConnection(NewCommon.SqlConnectionString))
			{
				SqlCommand myCommand = new SqlCommand("UpdateEventByID", myConn);
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Parameters.Add("@EventID", SqlDbType.Int).Value = UpdateID;
				myCommand.Parameters.Add("@Description", SqlDbType.NVarChar).Value = Description;
				// Errors while opening or executing are caught and returned as false; the form's
				// Load shows a message when this happens.
				try
				{
					myConn.Open();
					myCommand.ExecuteNonQuery();
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		public int GetCompanyID()
		{
			return CompanyID;
		}

		public int GetUserID()
		{
			return UserID;
		}

		public string GetUserName()
		{
			return UserName;
		}

		public string GetFullName()
		{
			return FullName;
		}

		public int GetEventID()
		{
			return EventID;
		}
	}
}
