/*
 * Runs one stored procedure per command. Create builds the command on a new connection from
 * StockConfiguration, and exactly one of Fill, ExecuteOutput or Execute should then run it and
 * close that connection. ExecuteOutput and Execute turn every exception into -1 or false, so SQL
 * errors never reach callers. DateValue maps the 1900-01-01 date to NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.StockProduct.Common;

namespace EnterpriseResoursePlanning.StockProduct.DataAccess
{
	/// <summary>
	/// StockOrders 与 StockDetails 共用：每次调用打开自己的连接，执行一个存储过程后关闭。
	/// </summary>
	internal class StockProcedure
	{
		public static SqlCommand Create(string name)
		{
			SqlCommand cmd = new SqlCommand(name, new SqlConnection(StockConfiguration.SqlConnectionString));
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		// 1900-1-1 表示没有日期，存为 NULL
		public static object DateValue(DateTime date)
		{
			// The match is exact: 1900-01-01 with any time other than midnight is stored as is.
			if (date == DateTime.Parse("1900-1-1"))
				return DBNull.Value;
			return date;
		}

		// 把结果填入 table（先清空旧行）
		public static void Fill(SqlCommand cmd, DataSet dataset, string table)
		{
			SqlDataAdapter adapter = new SqlDataAdapter(cmd);
			try
			{
				// When the table is absent, adapter.Fill creates it. SqlDataAdapter opens the
				// closed connection itself and closes it again, so no Open call is needed here.
				if (dataset.Tables.Contains(table))
					dataset.Tables[table].Clear();
				adapter.Fill(dataset, table);
			}
			finally
			{
				adapter.Dispose();
				cmd.Dispose();
				cmd.Connection.Close();
			}
		}

		// 执行并取回整型输出参数；出错返回 -1
		public static int ExecuteOutput(SqlCommand cmd, string outputName)
		{
			SqlParameter parameterResult = cmd.Parameters.Add(outputName, SqlDbType.Int);
			parameterResult.Direction = ParameterDirection.Output;
			try
			{
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();
				// If the procedure leaves the output NULL, Value is DBNull and this cast throws,
				// which the catch turns into -1.
				return (int)parameterResult.Value;
			}
			catch
			{
				return -1;
			}
			finally
			{
				cmd.Connection.Close();
			}
		}

		// 执行；没有异常返回 true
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
			}
		}
	}
}
