/*
 * Holds one company's current account set, read by a stored procedure. Until LoadCurrentAccount
 * finds a row, the values stay at ID 0, an empty name and today's date for both dates.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 当前账套：公司在财务记账中设为当前的账套
	/// </summary>
	public class CurrentAccount
	{
		private readonly Common NewCommon = new Common();

		public int AccountID { get; private set; }
		public string AccountName { get; private set; }
		public DateTime BeginDate { get; private set; }
		public DateTime OpenDate { get; private set; }

		public CurrentAccount()
		{
			AccountID = 0;
			AccountName = "";
			BeginDate = DateTime.Today;
			OpenDate = DateTime.Today;
		}

		/// <summary>
		/// 载入指定公司的当前账套；没有当前账套时保持初始值并返回 false
		/// </summary>
		public bool LoadCurrentAccount(int nCompanyID)
		{
			// Opens a new connection on each call, using the string read from Settings.ini.
			using (SqlConnection myConn = new SqlConnection(NewCommon.SqlConnectionString))
			{
				SqlCommand myCommand = new SqlCommand("GetCurrentAccount", myConn);
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = nCompanyID;
				myConn.Open();
				using (SqlDataReader myReader = myCommand.ExecuteReader())
				{
					// Only the first row returned is used; with no row the defaults are kept and
					// false is returned.
					if (!myReader.Read()) return false;
					AccountID = (int)myReader["AccountID"];
					AccountName = myReader["AccountName"].ToString();
					BeginDate = (DateTime)myReader["BeginDate"];
					OpenDate = (DateTime)myReader["OpenDate"];
				}
			}
			return true;
		}
	}
}
