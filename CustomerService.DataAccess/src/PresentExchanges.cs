/*
 * Reads, adds and deletes present exchange rows through stored procedures, with one
 * PresentExchangeData object carrying inputs and receiving results. Loading refills the
 * PresentExchange table by company and free-text condition. Inserting sends the card, customer,
 * product, quantity and points consumed, then writes the new ExchangeID back. The class has no
 * update method.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 礼品兑换数据访问：每个方法执行一个存储过程，读取的结果填入 PresentExchangeData 自己的 PresentExchange 表。
	/// </summary>
	public class PresentExchanges
	{
		public PresentExchangeData LoadPresentExchange(PresentExchangeData presentExchangedata)
		{
			SqlCommand cmd = new SqlCommand("GetPresentExchange");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, presentExchangedata.CompanyID);
			SqlHelper.Add(cmd, "@Condition", SqlDbType.NVarChar, 4000, presentExchangedata.Condition);
			return (PresentExchangeData)SqlHelper.Fill(cmd, presentExchangedata, PresentExchangeData.PresentExchange_TABLE);
		}

		/// <summary>
		/// 返回新记录的 ExchangeID（同时写回 presentExchangedata），出错返回 0。
		/// </summary>
		public int InsertPresentExchange(PresentExchangeData presentExchangedata)
		{
			SqlCommand cmd = new SqlCommand("InsertPresentExchange");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, presentExchangedata.CompanyID);
			SqlHelper.Add(cmd, "@CardID", SqlDbType.Int, 0, presentExchangedata.CardID);
			SqlHelper.Add(cmd, "@CustomerID", SqlDbType.Int, 0, presentExchangedata.CustomerID);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, presentExchangedata.Category);
			SqlHelper.Add(cmd, "@ProductID", SqlDbType.Int, 0, presentExchangedata.ProductID);
			SqlHelper.Add(cmd, "@Quantity", SqlDbType.Int, 0, presentExchangedata.Quantity);
			// ConsumeIntegral is passed as given; nothing here multiplies it by Quantity or checks
			// it against the card's points.
			SqlHelper.Add(cmd, "@ConsumeIntegral", SqlDbType.Decimal, 0, presentExchangedata.ConsumeIntegral);
			SqlHelper.Add(cmd, "@Comment", SqlDbType.NVarChar, 256, presentExchangedata.Comment);
			SqlHelper.Add(cmd, "@ExchangeTime", SqlDbType.DateTime, 0, presentExchangedata.ExchangeTime);
			SqlHelper.Add(cmd, "@Handler", SqlDbType.NVarChar, 64, presentExchangedata.Handler);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, presentExchangedata.Creator);
			// Stored on the object even when Execute returns 0 after a failure.
			presentExchangedata.ExchangeID = SqlHelper.Execute(cmd, "@ExchangeID");
			return presentExchangedata.ExchangeID;
		}

		public bool DeletePresentExchange(PresentExchangeData presentExchangedata)
		{
			SqlCommand cmd = new SqlCommand("DeletePresentExchangeByID");
			SqlHelper.Add(cmd, "@ExchangeID", SqlDbType.Int, 0, presentExchangedata.ExchangeID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}
	}
}
