/*
 * Helpers for calling stored procedures. Command pairs a new command with its own connection built
 * from OrderConfiguration. Add and Output attach parameters, and Fill or Execute run the command
 * and then dispose it, so each command serves exactly one call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.SaleDistribution.Common;

namespace EnterpriseResoursePlanning.SaleDistribution.DataAccess
{
	/// <summary>
	/// 存储过程调用：每次调用使用自己的连接
	/// </summary>
	internal class Procedure
	{
		public static SqlCommand Command(string procedureName)
		{
			SqlCommand cmd = new SqlCommand(procedureName, new SqlConnection(OrderConfiguration.SqlConnectionString));
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public static void Add(SqlCommand cmd, string name, object value)
		{
			//1900-01-01 及更早的日期表示空日期
			if (value is DateTime && ((DateTime)value).Year <= 1900)
				value = null;
			// For example, DateTime.MinValue and 1900-12-31 both become DBNull, while 1901-01-01
			// is sent as a date.
			cmd.Parameters.AddWithValue(name, value == null ? DBNull.Value : value);
		}

		public static SqlParameter Output(SqlCommand cmd, string name)
		{
			SqlParameter parameter = cmd.Parameters.Add(name, SqlDbType.Int);
			parameter.Direction = ParameterDirection.Output;
			return parameter;
		}

		public static T Fill<T>(SqlCommand cmd, T ds, string table) where T : DataSet
		{
			SqlDataAdapter adapter = new SqlDataAdapter(cmd);
			try
			{
				// The adapter opens the command's closed connection itself and closes it
				// afterwards.
				adapter.Fill(ds, table);
			}
			finally
			{
				adapter.Dispose();
				cmd.Dispose();
			}
			return ds;
		}

		/// <summary>
		/// 执行存储过程；出错返回 false
		/// </summary>
		public static bool Execute(SqlCommand cmd)
		{
			try
			{
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				cmd.Connection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// 执行存储过程并取回输出参数；出错返回 0
		/// </summary>
		public static int Execute(SqlCommand cmd, SqlParameter result)
		{
			// A DBNull output also yields 0, so a caller cannot tell a failed call from an output
			// that was never set.
			if (!Execute(cmd) || result.Value == DBNull.Value)
				return 0;
			return (int)result.Value;
		}
	}
}
