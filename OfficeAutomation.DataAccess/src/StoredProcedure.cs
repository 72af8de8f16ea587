/*
 * Runs one stored procedure per call against OfficeConfiguration's connection string. Fill loads
 * query results into a named DataSet table, Execute runs a non-query and turns any exception into
 * false, and Insert adds an int output parameter, reuses Execute and reads back the new key. Each
 * call creates its own SqlConnection and disposes the command it was given, so a command must not
 * be reused after it is passed in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.OfficeAutomation.Common;

namespace EnterpriseResoursePlanning.OfficeAutomation.DataAccess
{
    /// <summary>
    /// Collectives、Tasks、AddressBooks 共用：每次调用打开自己的连接，执行一个存储过程后关闭连接。
    /// </summary>
    internal static class StoredProcedure
    {
        // 执行查询，结果填入 data 自己的表 table（先清除上次的行）
        public static void Fill(SqlCommand cmd, DataSet data, string table)
        {
            SqlConnection conn = new SqlConnection(OfficeConfiguration.SqlConnectionString);
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            try
            {
                data.Tables[table].Clear();
                // The connection is never opened here: the adapter opens the closed connection
                // itself and closes it again afterwards.
                adapter.Fill(data, table);
            }
            finally
            {
                adapter.Dispose();
                cmd.Dispose();
                conn.Close();
            }
        }

        // 执行存储过程：成功返回 true，任何异常返回 false
        public static bool Execute(SqlCommand cmd)
        {
            SqlConnection conn = new SqlConnection(OfficeConfiguration.SqlConnectionString);
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            try
            {
                conn.Open();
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
                conn.Close();
            }
        }

        // 执行添加过程，返回输出参数 idName 中的新编号，出错返回 0
        public static int Insert(SqlCommand cmd, string idName)
        {
            SqlParameter parameterID = cmd.Parameters.Add(idName, SqlDbType.Int);
            parameterID.Direction = ParameterDirection.Output;
            if (!Execute(cmd))
                return (0);
            // parameterID is held as a reference, so its Value can still be read after Execute has
            // disposed the command.
            return (int)parameterID.Value;
        }
    }
}
