/*
 * Loads, inserts and deletes integral records through three stored procedures, using one
 * IntegralData object both as input and as the target of results. Loading sends the company ID
 * with a free-text Condition of up to 4000 characters. The class has no update method.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 积分数据访问：每个方法执行一个存储过程，读取的结果填入 IntegralData 自己的 Integral 表。
	/// </summary>
	public class Integrals
	{
		public IntegralData LoadIntegral(IntegralData integraldata)
		{
			SqlCommand cmd = new SqlCommand("GetIntegral");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, integraldata.CompanyID);
			SqlHelper.Add(cmd, "@Condition", SqlDbType.NVarChar, 4000, integraldata.Condition);
			return (IntegralData)SqlHelper.Fill(cmd, integraldata, IntegralData.Integral_TABLE);
		}

		/// <summary>
		/// 返回新记录的 IntegralID（同时写回 integraldata），出错返回 0。
		/// </summary>
		public int InsertIntegral(IntegralData integraldata)
		{
			SqlCommand cmd = new SqlCommand("InsertIntegral");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, integraldata.CompanyID);
			SqlHelper.Add(cmd, "@CardID", SqlDbType.Int, 0, integraldata.CardID);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, integraldata.Category);
			SqlHelper.Add(cmd, "@Integral", SqlDbType.Decimal, 0, integraldata.Integral);
			SqlHelper.Add(cmd, "@Description", SqlDbType.NVarChar, -1, integraldata.Description);
			SqlHelper.Add(cmd, "@Operator", SqlDbType.NVarChar, 64, integraldata.Operator);
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, integraldata.Remark);
			// Stored on the object even when Execute returns 0 after a failure.
			integraldata.IntegralID = SqlHelper.Execute(cmd, "@IntegralID");
			return integraldata.IntegralID;
		}

		public bool DeleteIntegral(IntegralData integraldata)
		{
			SqlCommand cmd = new SqlCommand("DeleteIntegralByID");
			// Deletes by IntegralID alone; true only when the procedure reports at least one
			// affected row.
			SqlHelper.Add(cmd, "@IntegralID", SqlDbType.Int, 0, integraldata.IntegralID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}
	}
}
