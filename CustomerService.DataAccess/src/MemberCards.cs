/*
 * Member card rows are read and written through stored procedures, with one MemberCardData object
 * carrying inputs and receiving results. Load refills the MemberCard table by company and
 * free-text condition; insert and update share the 17 card columns through AddFields.
 * UpdateMemberCard returns the raw row-count output as an int, while the other write methods
 * return a bool.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 会员卡数据访问：每个方法执行一个存储过程，读取的结果填入 MemberCardData 自己的 MemberCard 表。
	/// </summary>
	public class MemberCards
	{
		public MemberCardData LoadMemberCard(MemberCardData membercarddata)
		{
			SqlCommand cmd = new SqlCommand("GetMemberCard");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, membercarddata.CompanyID);
			SqlHelper.Add(cmd, "@Condition", SqlDbType.NVarChar, 4000, membercarddata.Condition);
			return (MemberCardData)SqlHelper.Fill(cmd, membercarddata, MemberCardData.MemberCard_TABLE);
		}

		/// <summary>
		/// 返回新记录的 CardID（同时写回 membercarddata），出错返回 0，编号已存在返回 -2。
		/// </summary>
		public int InsertMemberCard(MemberCardData membercarddata)
		{
			SqlCommand cmd = new SqlCommand("InsertMemberCard");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, membercarddata.CompanyID);
			AddFields(cmd, membercarddata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, membercarddata.Creator);
			// The @CardID output is stored on the object as it comes, including 0 on failure and
			// any negative code the procedure sets, so check the sign before treating CardID as a
			// key.
			membercarddata.CardID = SqlHelper.Execute(cmd, "@CardID");
			return membercarddata.CardID;
		}

		public int UpdateMemberCard(MemberCardData membercarddata)
		{
			SqlCommand cmd = new SqlCommand("UpdateMemberCardByID");
			SqlHelper.Add(cmd, "@CardID", SqlDbType.Int, 0, membercarddata.CardID);
			AddFields(cmd, membercarddata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, membercarddata.Mender);
			// Returns @RowCount itself: 0 means no row or an exception caught in Execute, and any
			// other value the procedure sets reaches the caller unchanged.
			return SqlHelper.Execute(cmd, "@RowCount");
		}

		public bool AccessMemberCard(MemberCardData membercarddata)
		{
			SqlCommand cmd = new SqlCommand("AccessMemberCardByID");
			SqlHelper.Add(cmd, "@CardID", SqlDbType.Int, 0, membercarddata.CardID);
			SqlHelper.Add(cmd, "@Visitor", SqlDbType.NVarChar, 64, membercarddata.Visitor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AuditingMemberCard(MemberCardData membercarddata)
		{
			SqlCommand cmd = new SqlCommand("AuditingMemberCardByID");
			SqlHelper.Add(cmd, "@CardID", SqlDbType.Int, 0, membercarddata.CardID);
			SqlHelper.Add(cmd, "@Audited", SqlDbType.Bit, 0, membercarddata.Audited);
			SqlHelper.Add(cmd, "@Eligibility", SqlDbType.Bit, 0, membercarddata.Eligibility);
			SqlHelper.Add(cmd, "@Auditor", SqlDbType.NVarChar, 64, membercarddata.Auditor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteMemberCard(MemberCardData membercarddata)
		{
			SqlCommand cmd = new SqlCommand("DeleteMemberCardByID");
			SqlHelper.Add(cmd, "@CardID", SqlDbType.Int, 0, membercarddata.CardID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, MemberCardData membercarddata)
		{
			SqlHelper.Add(cmd, "@CardNumber", SqlDbType.NVarChar, 64, membercarddata.CardNumber);
			SqlHelper.Add(cmd, "@CustomerID", SqlDbType.Int, 0, membercarddata.CustomerID);
			SqlHelper.Add(cmd, "@Password", SqlDbType.NVarChar, 64, membercarddata.Password);
			SqlHelper.Add(cmd, "@CategoryID", SqlDbType.Int, 0, membercarddata.CategoryID);
			SqlHelper.Add(cmd, "@GradeID", SqlDbType.Int, 0, membercarddata.GradeID);
			SqlHelper.Add(cmd, "@ModeID", SqlDbType.Int, 0, membercarddata.ModeID);
			SqlHelper.Add(cmd, "@AutoUpgrade", SqlDbType.Bit, 0, membercarddata.AutoUpgrade);
			SqlHelper.Add(cmd, "@InnerNumber", SqlDbType.NVarChar, 64, membercarddata.InnerNumber);
			// HostCardID and RecommendCardID refer to other cards by ID and are sent as plain
			// ints, with no check here that those cards exist.
			SqlHelper.Add(cmd, "@HostCardID", SqlDbType.Int, 0, membercarddata.HostCardID);
			SqlHelper.Add(cmd, "@RecommendCardID", SqlDbType.Int, 0, membercarddata.RecommendCardID);
			SqlHelper.Add(cmd, "@PeriodOfValidity", SqlDbType.DateTime, 0, membercarddata.PeriodOfValidity);
			SqlHelper.Add(cmd, "@TransactDate", SqlDbType.DateTime, 0, membercarddata.TransactDate);
			SqlHelper.Add(cmd, "@TransactorID", SqlDbType.Int, 0, membercarddata.TransactorID);
			SqlHelper.Add(cmd, "@Status", SqlDbType.NVarChar, 64, membercarddata.Status);
			// AccountMoney and Integral are written on both insert and update, so an update stores
			// whatever balance and points the object holds at that moment.
			SqlHelper.Add(cmd, "@AccountMoney", SqlDbType.Decimal, 0, membercarddata.AccountMoney);
			SqlHelper.Add(cmd, "@Integral", SqlDbType.Decimal, 0, membercarddata.Integral);
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, membercarddata.Remark);
		}
	}
}
