/*
 * Maps ContractData objects to stored-procedure calls for contracts. Each public method builds a
 * SqlCommand named after a procedure, adds parameters from the data object's properties, and hands
 * the command to Fill or Execute. Fill runs reads into the object's Contract table and returns
 * that same object, while Execute runs writes and turns any exception into false. Insert and
 * update share the field list built by AddFields. Each call creates and closes its own connection
 * from ContractConfiguration.SqlConnectionString, so no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CorporationContract.Common;
using EnterpriseResoursePlanning.CorporationContract.Common.Data;

namespace EnterpriseResoursePlanning.CorporationContract.DataAccess
{
    /// <summary>
    /// 企业合同数据访问：每个方法打开自己的连接，执行一个存储过程后关闭连接。
    /// 读取的结果填入 ContractData 自己的 Contract 表（列 ID, Number, Name ... 见 ContractView）。
    /// </summary>
    public class Contracts
    {
        public Contracts()
        {
        }

        /// <summary>
        /// Passes CompanyID and Condition to GetContract, and returns the same object that was
        /// passed in, with the new rows in its Contract table.
        /// </summary>
        public ContractData LoadContract(ContractData contractdata)     //获得合同列表
        {
            SqlCommand cmd = new SqlCommand("GetContract");
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = contractdata.CompanyID;
            // 4000 is the largest nvarchar length below nvarchar(max).
            cmd.Parameters.Add("@Condition", SqlDbType.NVarChar, 4000).Value = contractdata.Condition;
            return Fill(cmd, contractdata);
        }

        /// <summary>
        /// Reads a single contract by ContractID through the same Fill path, so the record arrives
        /// as a row in the Contract table and not in separate properties.
        /// </summary>
        public ContractData LoadContractByID(ContractData contractdata) //获得一个合同（含合同文件 Contract 列）
        {
            SqlCommand cmd = new SqlCommand("GetContractByID");
            cmd.Parameters.Add("@ContractID", SqlDbType.Int).Value = contractdata.ContractID;
            return Fill(cmd, contractdata);
        }

        /// <summary>
        /// 返回新合同的 ContractID，出错返回 0。
        /// </summary>
        public int InsertContract(ContractData contractdata)
        {
            // CompanyID is sent only on insert; the other write methods identify the row by
            // ContractID.
            SqlCommand cmd = new SqlCommand("InsertContract");
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = contractdata.CompanyID;
            AddFields(cmd, contractdata);
            cmd.Parameters.Add("@Creator", SqlDbType.NVarChar, 20).Value = contractdata.Creator;
            // An output parameter's Value is set by the procedure and can be read only after
            // ExecuteNonQuery completes, which is why a reference to it is kept in a local.
            SqlParameter parameterContractID = cmd.Parameters.Add("@ContractID", SqlDbType.Int);
            parameterContractID.Direction = ParameterDirection.Output;
            // A false from Execute means an exception was swallowed, so the output value is never
            // read on that path.
            if (!Execute(cmd))
                return (0);
            return (int)parameterContractID.Value;
        }

        /// <summary>
        /// 返回 1 表示修改完成，出错返回 0。
        /// </summary>
        public int UpdateContract(ContractData contractdata)
        {
            // Uses the same AddFields list as insert, but keys the row by ContractID and puts the
            // user name in @Mender instead of @Creator.
            SqlCommand cmd = new SqlCommand("UpdateContractByID");
            cmd.Parameters.Add("@ContractID", SqlDbType.Int).Value = contractdata.ContractID;
            AddFields(cmd, contractdata);
            cmd.Parameters.Add("@Mender", SqlDbType.NVarChar, 20).Value = contractdata.Mender;
            // Execute reports only whether the call threw, so 1 here means no exception occurred,
            // not that a row was changed.
            return Execute(cmd) ? 1 : 0;
        }

        public bool AccessContract(ContractData contractdata)           //记录访问人和访问时间
        {
            SqlCommand cmd = new SqlCommand("AccessContractByID");
            cmd.Parameters.Add("@ContractID", SqlDbType.Int).Value = contractdata.ContractID;
            cmd.Parameters.Add("@Visitor", SqlDbType.NVarChar, 20).Value = contractdata.Visitor;
            return Execute(cmd);
        }

        public bool AuditingContract(ContractData contractdata)         //审核
        {
            SqlCommand cmd = new SqlCommand("AuditingContractByID");
            cmd.Parameters.Add("@ContractID", SqlDbType.Int).Value = contractdata.ContractID;
            // Audited and Eligibility go as two separate bit values taken from the object on every
            // call, so both must hold the intended values before auditing.
            cmd.Parameters.Add("@Audited", SqlDbType.Bit).Value = contractdata.Audited;
            cmd.Parameters.Add("@Eligibility", SqlDbType.Bit).Value = contractdata.Eligibility;
            cmd.Parameters.Add("@Auditor", SqlDbType.NVarChar, 20).Value = contractdata.Auditor;
            return Execute(cmd);
        }

        public bool DeleteContract(ContractData contractdata)
        {
            // Only the ID is sent, and true means the procedure ran without throwing, whether or
            // not a row existed.
            SqlCommand cmd = new SqlCommand("DeleteContractByID");
            cmd.Parameters.Add("@ContractID", SqlDbType.Int).Value = contractdata.ContractID;
            return Execute(cmd);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, ContractData d)
        {
            // Each name must match the procedure's parameter names. SqlClient binds
            // stored-procedure parameters by name, so the order here does not matter, but a
            // misspelled name does.
            cmd.Parameters.Add("@ContractNumber", SqlDbType.NVarChar, 25).Value = d.ContractNumber;
            cmd.Parameters.Add("@ContractName", SqlDbType.NVarChar, 100).Value = d.ContractName;
            cmd.Parameters.Add("@ProjectID", SqlDbType.Int).Value = d.ProjectID;
            cmd.Parameters.Add("@RelationID", SqlDbType.Int).Value = d.RelationID;
            cmd.Parameters.Add("@RelationType", SqlDbType.NVarChar, 20).Value = d.RelationType;
            cmd.Parameters.Add("@Category", SqlDbType.NVarChar, 20).Value = d.Category;
            cmd.Parameters.Add("@FirstSide", SqlDbType.NVarChar, 100).Value = d.FirstSide;
            cmd.Parameters.Add("@SecondSide", SqlDbType.NVarChar, 100).Value = d.SecondSide;
            cmd.Parameters.Add("@FirstPrincipal", SqlDbType.NVarChar, 20).Value = d.FirstPrincipal;
            cmd.Parameters.Add("@SecondPrincipal", SqlDbType.NVarChar, 20).Value = d.SecondPrincipal;
            cmd.Parameters.Add("@ContractDate", SqlDbType.DateTime).Value = d.ContractDate;
            cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = d.StartDate;
            cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = d.EndDate;
            cmd.Parameters.Add("@Format", SqlDbType.NVarChar, 20).Value = d.Format;
            cmd.Parameters.Add("@Execute", SqlDbType.NVarChar, 20).Value = d.Execute;
            cmd.Parameters.Add("@Direction", SqlDbType.NVarChar, 20).Value = d.Direction;
            cmd.Parameters.Add("@Balance", SqlDbType.NVarChar, 20).Value = d.Balance;
            cmd.Parameters.Add("@Currency", SqlDbType.NVarChar, 20).Value = d.Currency;
            cmd.Parameters.Add("@MoneyQty", SqlDbType.Decimal).Value = d.MoneyQty;
            cmd.Parameters.Add("@BalancedMoney", SqlDbType.Decimal).Value = d.BalancedMoney;
            // Size -1 declares nvarchar(max), so these three long text fields have no length cap
            // here.
            cmd.Parameters.Add("@Intention", SqlDbType.NVarChar, -1).Value = d.Intention;
            cmd.Parameters.Add("@Content", SqlDbType.NVarChar, -1).Value = d.Content;
            cmd.Parameters.Add("@Explain", SqlDbType.NVarChar, -1).Value = d.Explain;
            // 合同文件：varbinary(max)，没有文件时存 NULL
            cmd.Parameters.Add("@Contract", SqlDbType.VarBinary, -1).Value = (object)d.Contract ?? DBNull.Value;
            cmd.Parameters.Add("@FileName", SqlDbType.NVarChar, 256).Value = d.FileName;
            cmd.Parameters.Add("@FilePath", SqlDbType.NVarChar, 256).Value = d.FilePath;
            cmd.Parameters.Add("@Upload", SqlDbType.Bit).Value = d.Upload;
            cmd.Parameters.Add("@Location", SqlDbType.NVarChar, 256).Value = d.Location;
            cmd.Parameters.Add("@ParentID", SqlDbType.Int).Value = d.ParentID;
            cmd.Parameters.Add("@Status", SqlDbType.NVarChar, 20).Value = d.Status;
            cmd.Parameters.Add("@Source", SqlDbType.NVarChar, 20).Value = d.Source;
            cmd.Parameters.Add("@HandlerID", SqlDbType.Int).Value = d.HandlerID;
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar, 1024).Value = d.Remark;
        }

        // 执行查询，结果填入 contractdata 的 Contract 表（先清除上次的行）
        private ContractData Fill(SqlCommand cmd, ContractData contractdata)
        {
            // The connection is not opened here because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again when it is done.
            SqlConnection conn = new SqlConnection(ContractConfiguration.SqlConnectionString);
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            try
            {
                // This assumes the data set already has a table under Contract_TABLE. Clearing it
                // first stops rows from an earlier load from mixing with this result.
                contractdata.Tables[ContractData.Contract_TABLE].Clear();
                adapter.Fill(contractdata, ContractData.Contract_TABLE);
            }
            finally
            {
                // Disposal runs even when Fill throws. The exception then reaches the caller,
                // unlike in Execute, which turns failures into false.
                adapter.Dispose();
                cmd.Dispose();
                conn.Close();
            }
            return contractdata;
        }

        // 执行存储过程：成功返回 true，任何异常返回 false
        private bool Execute(SqlCommand cmd)
        {
            // Unlike Fill, this path must open the connection explicitly, because ExecuteNonQuery
            // needs an open connection.
            SqlConnection conn = new SqlConnection(ContractConfiguration.SqlConnectionString);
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
                // Any exception, including one thrown by Open, becomes false, and no detail about
                // it is kept.
                return false;
            }
            finally
            {
                // The finally block runs after the return value is chosen, so both the true and
                // false paths still dispose the command and close the connection.
                cmd.Dispose();
                conn.Close();
            }
        }
    }
}
