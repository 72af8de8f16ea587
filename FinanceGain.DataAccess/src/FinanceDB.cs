/*
 * Wraps ADO.NET for the data-access classes. Command builds a stored-procedure command on a new,
 * unopened connection, and Add attaches named inputs. Then one of Fill, Execute or Result runs the
 * command, disposes it and closes its connection, so each command serves a single call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common;

namespace EnterpriseResoursePlanning.FinanceGain.DataAccess
{
    /// <summary>
    /// 财务数据访问共用：每次调用打开自己的连接（FinanceConfiguration.SqlConnectionString），
    /// 执行一个存储过程后关闭连接。
    /// </summary>
    internal static class FinanceDB
    {
        public static SqlCommand Command(string procedure)
        {
            SqlCommand cmd = new SqlCommand(procedure, new SqlConnection(FinanceConfiguration.SqlConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        // 添加输入参数：null 作为数据库 NULL 传入
        public static void Add(SqlCommand cmd, string name, SqlDbType type, object value)
        {
            // The "@" is added here, so callers pass bare names such as "CompanyID".
            cmd.Parameters.Add("@" + name, type).Value = value ?? DBNull.Value;
        }

        // 执行查询，结果填入新数据集的 table 表
        public static T Fill<T>(SqlCommand cmd, string table) where T : DataSet, new()
        {
            T data = new T();
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            try
            {
                // SqlDataAdapter.Fill opens a closed connection itself, which is why no Open
                // precedes it.
                adapter.Fill(data, table);
            }
            finally
            {
                adapter.Dispose();
                cmd.Dispose();
                // This close runs even when Fill threw, releasing the connection made in Command.
                cmd.Connection.Close();
            }
            return data;
        }

        // 执行存储过程：成功返回 true，任何异常返回 false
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
                // Every exception, including a failed Open, becomes false, and the error detail is
                // not passed on.
                return false;
            }
            finally
            {
                cmd.Dispose();
                cmd.Connection.Close();
            }
        }

        // 执行存储过程，返回输出参数 @ReturnValue；出错返回 failure
        public static int Result(SqlCommand cmd, int failure)
        {
            SqlParameter parameterReturnValue = cmd.Parameters.Add("@ReturnValue", SqlDbType.Int);
            // An output parameter, not a return value, so the procedure must declare @ReturnValue
            // OUTPUT. For example, Result(cmd, -1) gives -2 when the procedure sets -2, and -1
            // when it leaves the value NULL or an exception occurs.
            parameterReturnValue.Direction = ParameterDirection.Output;
            if (!Execute(cmd) || parameterReturnValue.Value == DBNull.Value)
                return failure;
            return (int)parameterReturnValue.Value;
        }
    }
}
