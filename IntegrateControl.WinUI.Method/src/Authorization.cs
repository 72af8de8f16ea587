/*
 * Runs two stored procedures on the connection string read from Common. The permission check
 * returns true when the procedure's scalar result is positive. The employee query uses a company
 * ID kept in a field, so SetLoadEmployee must be called before GetEmployee or the company ID stays
 * 0.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 权限类：用户权限检查与职员列表
	/// </summary>
	public class Authorization
	{
		private readonly Common NewCommon = new Common();
		private int CompanyID;

		public Authorization()
		{
			CompanyID = 0;
		}

		/// <summary>
		/// 检查用户是否拥有指定权限
		/// </summary>
		public bool CheckIsAllowPopedom(string sUserName, int nPopedomID)
		{
			using (SqlConnection myConn = new SqlConnection(NewCommon.SqlConnectionString))
			{
				SqlCommand myCommand = new SqlCommand("CheckIsAllowPopedom", myConn);
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Parameters.Add("@UserName", SqlDbType.NVarChar, 50).Value = sUserName;
				myCommand.Parameters.Add("@PopedomID", SqlDbType.Int).Value = nPopedomID;
				myConn.Open();
				// A null scalar converts to 0, which gives false.
				return Convert.ToInt32(myCommand.ExecuteScalar()) > 0;
			}
		}

		public void SetLoadEmployee(int nCompanyID)
		{
			CompanyID = nCompanyID;
		}

		/// <summary>
		/// 读取指定公司的职员列表（EmployeeList：EmployeeID, FullName）
		/// </summary>
		public bool GetEmployee(ref DataSet ds)
		{
			var myCommand = new SqlDataAdapter("GetEmployeeList", NewCommon.SqlConnectionString);
			myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
			myCommand.SelectCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = CompanyID;
			try
			{
				myCommand.Fill(ds, "EmployeeList");
			}
			catch
			{
				// Any database error is caught and reported only as false, so the caller's DataSet
				// may have no EmployeeList table.
				return false;
			}
			finally
			{
				myCommand.Dispose();
			}
			return true;
		}
	}
}
