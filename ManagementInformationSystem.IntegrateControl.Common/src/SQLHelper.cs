/*
 * Runs one SqlCommand on a connection of its own, built in the constructor from the Common
 * connection string. Callers fill Command, set Method and then call ExecuteNonQuery, which opens
 * the connection and closes it in finally on every path, including the DataTable return.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ManagementInformationSystem.IntegrateControl.Common
{
	/// <summary>
	/// 执行一个带自身连接的命令；Method 决定返回：Get 为 DataTable，Insert 为 @ID，
	/// Update 与 Delete 为 @RowCount，其余为影响的行数
	/// </summary>
	public class SQLHelper
	{
		private string method;
		private SqlCommand command = new SqlCommand();

		public SQLHelper()
		{
			command.Connection = new SqlConnection(new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString);
		}

		public string Method
		{
			get { return method; }
			set { method = value; }
		}

		public SqlCommand Command
		{
			get { return command; }
		}

		public object ExecuteNonQuery()
		{
			try
			{
				command.Connection.Open();
				if (method == "Get")
				{
					DataTable dt = new DataTable();
					new SqlDataAdapter(command).Fill(dt);
					return dt;
				}
				int rows = command.ExecuteNonQuery();
				// An Insert command must carry an @ID parameter; its value after execution is
				// returned.
				if (method == "Insert") return (Int32)command.Parameters["@ID"].Value;
				// This branch is not limited to Update and Delete: any non-Get, non-Insert command
				// that has @RowCount returns that value in place of the affected row count.
				if (command.Parameters.Contains("@RowCount")) return (Int32)command.Parameters["@RowCount"].Value;
				return rows;
			}
			finally
			{
				command.Connection.Close();
			}
		}
	}
}
