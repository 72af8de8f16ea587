/*
 * Reads and writes integral rule records through stored procedures, each public method running one
 * procedure through SqlHelper.Fill or SqlHelper.Execute. One IntegralRuleData object carries the
 * inputs and, after a load or insert, the results. Insert and update build their column parameters
 * from the same AddFields call, so both procedures must accept that whole set. The helper disposes
 * each SqlCommand it is given, so every method builds a fresh one.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 积分规则数据访问：每个方法执行一个存储过程，读取的结果填入 IntegralRuleData 自己的 IntegralRule 表。
	/// </summary>
	public class IntegralRules
	{
		public IntegralRuleData LoadIntegralRule(IntegralRuleData integralruledata)
		{
			SqlCommand cmd = new SqlCommand("GetIntegralRule");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, integralruledata.CompanyID);
			// Fill clears the IntegralRule table of the object passed in and refills it, so the
			// returned object is that same instance, loaded with CompanyID as the only parameter.
			return (IntegralRuleData)SqlHelper.Fill(cmd, integralruledata, IntegralRuleData.IntegralRule_TABLE);
		}

		/// <summary>
		/// 返回新记录的 RuleID（同时写回 integralruledata），出错返回 0。
		/// </summary>
		public int InsertIntegralRule(IntegralRuleData integralruledata)
		{
			SqlCommand cmd = new SqlCommand("InsertIntegralRule");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, integralruledata.CompanyID);
			AddFields(cmd, integralruledata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, integralruledata.Creator);
			// The @RuleID output is written back even when it is 0, so after a failed insert
			// RuleID holds 0, not its earlier value.
			integralruledata.RuleID = SqlHelper.Execute(cmd, "@RuleID");
			return integralruledata.RuleID;
		}

		public bool UpdateIntegralRule(IntegralRuleData integralruledata)
		{
			SqlCommand cmd = new SqlCommand("UpdateIntegralRuleByID");
			// The rule is chosen by RuleID alone; a row count of 0 and an exception caught in
			// Execute both give false.
			SqlHelper.Add(cmd, "@RuleID", SqlDbType.Int, 0, integralruledata.RuleID);
			AddFields(cmd, integralruledata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, integralruledata.Mender);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AccessIntegralRule(IntegralRuleData integralruledata)
		{
			SqlCommand cmd = new SqlCommand("AccessIntegralRuleByID");
			SqlHelper.Add(cmd, "@RuleID", SqlDbType.Int, 0, integralruledata.RuleID);
			SqlHelper.Add(cmd, "@Visitor", SqlDbType.NVarChar, 64, integralruledata.Visitor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AuditingIntegralRule(IntegralRuleData integralruledata)
		{
			SqlCommand cmd = new SqlCommand("AuditingIntegralRuleByID");
			SqlHelper.Add(cmd, "@RuleID", SqlDbType.Int, 0, integralruledata.RuleID);
			// Audited and Eligibility are written together as bits, so the caller sets both before
			// the call.
			SqlHelper.Add(cmd, "@Audited", SqlDbType.Bit, 0, integralruledata.Audited);
			SqlHelper.Add(cmd, "@Eligibility", SqlDbType.Bit, 0, integralruledata.Eligibility);
			SqlHelper.Add(cmd, "@Auditor", SqlDbType.NVarChar, 64, integralruledata.Auditor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteIntegralRule(IntegralRuleData integralruledata)
		{
			SqlCommand cmd = new SqlCommand("DeleteIntegralRuleByID");
			SqlHelper.Add(cmd, "@RuleID", SqlDbType.Int, 0, integralruledata.RuleID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, IntegralRuleData integralruledata)
		{
			// A parameter added here goes to both InsertIntegralRule and UpdateIntegralRuleByID,
			// and a procedure that lacks it makes Execute fail and return 0. Remark uses size -1,
			// which SqlClient sends as nvarchar(max).
			SqlHelper.Add(cmd, "@SerialNumber", SqlDbType.Int, 0, integralruledata.SerialNumber);
			SqlHelper.Add(cmd, "@RuleName", SqlDbType.NVarChar, 64, integralruledata.RuleName);
			SqlHelper.Add(cmd, "@Executed", SqlDbType.Bit, 0, integralruledata.Executed);
			SqlHelper.Add(cmd, "@StartMoney", SqlDbType.Decimal, 0, integralruledata.StartMoney);
			SqlHelper.Add(cmd, "@Consume", SqlDbType.Decimal, 0, integralruledata.Consume);
			SqlHelper.Add(cmd, "@Accumulate", SqlDbType.NVarChar, 64, integralruledata.Accumulate);
			SqlHelper.Add(cmd, "@Commended", SqlDbType.Bit, 0, integralruledata.Commended);
			SqlHelper.Add(cmd, "@Commend", SqlDbType.Decimal, 0, integralruledata.Commend);
			SqlHelper.Add(cmd, "@Introduced", SqlDbType.Bit, 0, integralruledata.Introduced);
			SqlHelper.Add(cmd, "@Introducer", SqlDbType.Decimal, 0, integralruledata.Introducer);
			SqlHelper.Add(cmd, "@Multilevel", SqlDbType.Bit, 0, integralruledata.Multilevel);
			SqlHelper.Add(cmd, "@Defaulted", SqlDbType.Bit, 0, integralruledata.Defaulted);
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, integralruledata.Remark);
		}
	}
}
