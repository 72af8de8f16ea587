/*
 * Fill loads rows through a data adapter, and Execute runs a non-query and reads back one integer
 * output parameter. Both dispose the command and close the connection in finally, so a SqlCommand
 * serves for one call only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 各数据访问类共用：每次调用打开自己的连接（CustomerConfiguration.SqlConnectionString），执行一个存储过程后关闭。
	/// </summary>
	internal static class SqlHelper
	{
		// 添加输入参数：null 以 DBNull 发送
		internal static void Add(SqlCommand cmd, string name, SqlDbType type, int size, object value)
		{
			// Size 0 is used for fixed-length types, and -1 asks SqlClient for nvarchar(max).
			cmd.Parameters.Add(name, type, size).Value = value ?? DBNull.Value;
		}

		// 执行查询，结果填入数据集自己的表（先清除上次的行）
		internal static DataSet Fill(SqlCommand cmd, DataSet data, string table)
		{
			SqlConnection conn = new SqlConnection(CustomerConfiguration.SqlConnectionString);
			cmd.Connection = conn;
			cmd.CommandType = CommandType.StoredProcedure;
			SqlDataAdapter adapter = new SqlDataAdapter(cmd);
			try
			{
				// The named table must already exist in the data set, or the indexer returns null
				// and Clear throws; clearing first keeps rows from an earlier load out of the new
				// result.
				data.Tables[table].Clear();
				// The adapter opens the closed connection itself and closes it again after
				// filling.
				adapter.Fill(data, table);
			}
			finally
			{
				adapter.Dispose();
				cmd.Dispose();
				conn.Close();
			}
			return data;
		}

		// 执行存储过程，返回输出参数（新标识或影响的行数）；出错返回 0
		internal static int Execute(SqlCommand cmd, string output)
		{
			SqlConnection conn = new SqlConnection(CustomerConfiguration.SqlConnectionString);
			cmd.Connection = conn;
			cmd.CommandType = CommandType.StoredProcedure;
			// Added after the caller's inputs; the name must match an int OUTPUT parameter of the
			// procedure.
			SqlParameter parameterOutput = cmd.Parameters.Add(output, SqlDbType.Int);
			parameterOutput.Direction = ParameterDirection.Output;
			try
			{
				conn.Open();
				cmd.ExecuteNonQuery();
				// If the procedure leaves the output unset, its value is DBNull and this cast
				// throws, which the catch turns into 0.
				return (int)parameterOutput.Value;
			}
			catch
			{
				// Every exception ends here, so callers see the same 0 for connection errors,
				// missing procedures and bad parameters.
				return 0;
			}
			finally
			{
				cmd.Dispose();
				conn.Close();
			}
		}
	}
}
