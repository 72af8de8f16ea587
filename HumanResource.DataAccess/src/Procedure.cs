using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.HumanResource.Common;

namespace EnterpriseResoursePlanning.HumanResource.DataAccess
{
	/// <summary>
	/// One stored procedure call on its own connection (EmployeeConfiguration.SqlConnectionString).
	/// Parameters are added in the procedure's order; a null value is sent as NULL.
	/// As in the other modules' data access, errors come back as null, 0 or false.
	/// </summary>
	internal class Procedure
	{
		private SqlConnection conn;
		private SqlCommand cmd;

		public Procedure(string name)
		{
			conn = new SqlConnection(EmployeeConfiguration.SqlConnectionString);
			cmd = new SqlCommand(name, conn);
			cmd.CommandType = CommandType.StoredProcedure;			//设置命令的类型为存储过程
		}

		public void Add(string name, object value)
		{
			cmd.Parameters.AddWithValue(name, value == null ? DBNull.Value : value);
		}

		/// <summary>Fills the data set's own table from the procedure's rows; null on error.</summary>
		public T Fill<T>(T data, string table) where T : DataSet
		{
			SqlDataAdapter adapter = new SqlDataAdapter(cmd);
			try
			{
				adapter.Fill(data, table);
			}
			catch
			{
				data = null;
			}
			finally
			{
				adapter.Dispose();
				cmd.Dispose();
				conn.Close();
			}
			return data;
		}

		/// <summary>Runs the procedure; false on error.</summary>
		public bool Execute()
		{
			try
			{
				conn.Open();									//打开数据库连接
				cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				cmd.Dispose();
				conn.Close();									//关闭数据库连接
			}
		}

		/// <summary>Runs an Insert procedure and returns its output key; 0 on error.</summary>
		public int Insert(string keyName)
		{
			SqlParameter key = new SqlParameter(keyName, SqlDbType.Int, 4);
			key.Direction = ParameterDirection.Output;
			cmd.Parameters.Add(key);
			if (!Execute())
			{
				return 0;
			}
			return key.Value == DBNull.Value ? 0 : Convert.ToInt32(key.Value);
		}

		/// <summary>Runs an Update procedure: 1 when it ran, 0 on error.</summary>
		public int Update()
		{
			return Execute() ? 1 : 0;
		}
	}
}
