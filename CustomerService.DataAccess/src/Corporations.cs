/*
 * Turns CorporationData objects into stored-procedure calls for corporate customers and passes
 * each built SqlCommand to SqlHelper. Loads fill the object's Corporation table through
 * SqlHelper.Fill, by CompanyID for a list or by ID for one record. Writes go through
 * SqlHelper.Execute. Insert stores the returned number in ID, while update, access, audit and
 * delete succeed only when the @RowCount result is above zero. AddFields holds the parameter list
 * that insert and update share.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 企业客户数据访问：每个方法执行一个存储过程，读取的结果填入 CorporationData 自己的 Corporation 表。
	/// </summary>
	public class Corporations
	{
		public CorporationData LoadCorporation(CorporationData corporationdata)
		{
			SqlCommand cmd = new SqlCommand("GetCorporation");
			// Only CompanyID is sent, so this method cannot narrow the list any further.
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, corporationdata.CompanyID);
			// The cast assumes SqlHelper.Fill returns the CorporationData type; the table name
			// decides where the rows go.
			return (CorporationData)SqlHelper.Fill(cmd, corporationdata, CorporationData.Corporation_TABLE);
		}

		public CorporationData LoadCorporationByID(CorporationData corporationdata)
		{
			SqlCommand cmd = new SqlCommand("GetCorporationByID");
			// The row key is sent as @ID, the same name every write method below uses.
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, corporationdata.ID);
			return (CorporationData)SqlHelper.Fill(cmd, corporationdata, CorporationData.Corporation_TABLE);
		}

		/// <summary>
		/// 返回新记录的 ID（同时写回 corporationdata），出错返回 0，编号已存在返回 -2。
		/// </summary>
		public int InsertCorporation(CorporationData corporationdata)
		{
			SqlCommand cmd = new SqlCommand("InsertCorporation");
			// CompanyID is sent only on insert; later write methods find the row by ID alone.
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, corporationdata.CompanyID);
			AddFields(cmd, corporationdata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, corporationdata.Creator);
			// The Execute result is stored in ID even when it is not a valid key, so callers
			// should check for a positive value before using corporationdata.ID.
			corporationdata.ID = SqlHelper.Execute(cmd, "@ID");
			return corporationdata.ID;
		}

		public bool UpdateCorporation(CorporationData corporationdata)
		{
			SqlCommand cmd = new SqlCommand("UpdateCorporationByID");
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, corporationdata.ID);
			AddFields(cmd, corporationdata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, corporationdata.Mender);
			// Success means a positive @RowCount result; zero or a negative value gives false.
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AccessCorporation(CorporationData corporationdata)
		{
			// Sends only the ID and the visitor name, and judges success the same way as update.
			SqlCommand cmd = new SqlCommand("AccessCorporationByID");
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, corporationdata.ID);
			SqlHelper.Add(cmd, "@Visitor", SqlDbType.NVarChar, 64, corporationdata.Visitor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AuditingCorporation(CorporationData corporationdata)
		{
			SqlCommand cmd = new SqlCommand("AuditingCorporationByID");
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, corporationdata.ID);
			// Audited and Eligibility are sent together as bit values, so both must be set on the
			// object before auditing.
			SqlHelper.Add(cmd, "@Audited", SqlDbType.Bit, 0, corporationdata.Audited);
			SqlHelper.Add(cmd, "@Eligibility", SqlDbType.Bit, 0, corporationdata.Eligibility);
			SqlHelper.Add(cmd, "@Auditor", SqlDbType.NVarChar, 64, corporationdata.Auditor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteCorporation(CorporationData corporationdata)
		{
			SqlCommand cmd = new SqlCommand("DeleteCorporationByID");
			// Only the ID is sent; a @RowCount result that is not positive gives false.
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, corporationdata.ID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, CorporationData corporationdata)
		{
			// Size 0 marks fixed-size types (Int, DateTime, Decimal, Bit), and -1 marks the
			// max-length fields ProductService, Photo, BriefIntroduction and Remark.
			SqlHelper.Add(cmd, "@Number", SqlDbType.NVarChar, 64, corporationdata.Number);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, corporationdata.Category);
			SqlHelper.Add(cmd, "@TerritoryID", SqlDbType.Int, 0, corporationdata.TerritoryID);
			SqlHelper.Add(cmd, "@Name", SqlDbType.NVarChar, 100, corporationdata.Name);
			SqlHelper.Add(cmd, "@Alias", SqlDbType.NVarChar, 100, corporationdata.Alias);
			SqlHelper.Add(cmd, "@ForShort", SqlDbType.NVarChar, 100, corporationdata.ForShort);
			SqlHelper.Add(cmd, "@Mnemonic", SqlDbType.NVarChar, 256, corporationdata.Mnemonic);
			SqlHelper.Add(cmd, "@CorporationCharacter", SqlDbType.NVarChar, 64, corporationdata.CorporationCharacter);
			SqlHelper.Add(cmd, "@Industry", SqlDbType.NVarChar, 100, corporationdata.Industry);
			SqlHelper.Add(cmd, "@ManagementMode", SqlDbType.NVarChar, 64, corporationdata.ManagementMode);
			SqlHelper.Add(cmd, "@ProductService", SqlDbType.NVarChar, -1, corporationdata.ProductService);
			SqlHelper.Add(cmd, "@BuildDate", SqlDbType.DateTime, 0, corporationdata.BuildDate);
			SqlHelper.Add(cmd, "@EmployeeNumber", SqlDbType.Int, 0, corporationdata.EmployeeNumber);
			SqlHelper.Add(cmd, "@RegisterBankroll", SqlDbType.Decimal, 0, corporationdata.RegisterBankroll);
			SqlHelper.Add(cmd, "@BusinessCharter", SqlDbType.NVarChar, 64, corporationdata.BusinessCharter);
			SqlHelper.Add(cmd, "@LegalEntity", SqlDbType.NVarChar, 256, corporationdata.LegalEntity);
			SqlHelper.Add(cmd, "@Ratepaying", SqlDbType.NVarChar, 64, corporationdata.Ratepaying);
			SqlHelper.Add(cmd, "@OpeningBank", SqlDbType.NVarChar, 100, corporationdata.OpeningBank);
			SqlHelper.Add(cmd, "@AccountName", SqlDbType.NVarChar, 100, corporationdata.AccountName);
			SqlHelper.Add(cmd, "@BankAccount", SqlDbType.NVarChar, 100, corporationdata.BankAccount);
			SqlHelper.Add(cmd, "@Address", SqlDbType.NVarChar, 256, corporationdata.Address);
			SqlHelper.Add(cmd, "@Homepage", SqlDbType.NVarChar, 256, corporationdata.Homepage);
			// Photo is sent as varbinary(max), with its value passed straight to SqlHelper.Add, so
			// any handling of a missing photo happens there.
			SqlHelper.Add(cmd, "@Photo", SqlDbType.VarBinary, -1, corporationdata.Photo);
			SqlHelper.Add(cmd, "@PhotoFileName", SqlDbType.NVarChar, 256, corporationdata.PhotoFileName);
			SqlHelper.Add(cmd, "@BriefIntroduction", SqlDbType.NVarChar, -1, corporationdata.BriefIntroduction);
			SqlHelper.Add(cmd, "@GeneralManager", SqlDbType.NVarChar, 256, corporationdata.GeneralManager);
			SqlHelper.Add(cmd, "@Linkman", SqlDbType.NVarChar, 256, corporationdata.Linkman);
			SqlHelper.Add(cmd, "@MobilePhone", SqlDbType.NVarChar, 64, corporationdata.MobilePhone);
			SqlHelper.Add(cmd, "@Phone", SqlDbType.NVarChar, 64, corporationdata.Phone);
			SqlHelper.Add(cmd, "@SecondPhone", SqlDbType.NVarChar, 64, corporationdata.SecondPhone);
			SqlHelper.Add(cmd, "@Fax", SqlDbType.NVarChar, 64, corporationdata.Fax);
			SqlHelper.Add(cmd, "@QQ", SqlDbType.NVarChar, 64, corporationdata.QQ);
			SqlHelper.Add(cmd, "@MSN", SqlDbType.NVarChar, 64, corporationdata.MSN);
			SqlHelper.Add(cmd, "@Email", SqlDbType.NVarChar, 256, corporationdata.Email);
			SqlHelper.Add(cmd, "@PostalCode", SqlDbType.NVarChar, 64, corporationdata.PostalCode);
			SqlHelper.Add(cmd, "@CommunicationAddress", SqlDbType.NVarChar, 256, corporationdata.CommunicationAddress);
			SqlHelper.Add(cmd, "@BestContact", SqlDbType.NVarChar, 64, corporationdata.BestContact);
			SqlHelper.Add(cmd, "@FirstContact", SqlDbType.DateTime, 0, corporationdata.FirstContact);
			SqlHelper.Add(cmd, "@RecentContact", SqlDbType.DateTime, 0, corporationdata.RecentContact);
			SqlHelper.Add(cmd, "@Source", SqlDbType.NVarChar, 64, corporationdata.Source);
			// Class, Phase, Status and Level are free-text fields of 64 characters, and nothing
			// here checks them against a set of codes.
			SqlHelper.Add(cmd, "@Class", SqlDbType.NVarChar, 64, corporationdata.Class);
			SqlHelper.Add(cmd, "@Phase", SqlDbType.NVarChar, 64, corporationdata.Phase);
			SqlHelper.Add(cmd, "@Status", SqlDbType.NVarChar, 64, corporationdata.Status);
			SqlHelper.Add(cmd, "@Level", SqlDbType.NVarChar, 64, corporationdata.Level);
			SqlHelper.Add(cmd, "@CreditRating", SqlDbType.NVarChar, 64, corporationdata.CreditRating);
			SqlHelper.Add(cmd, "@Share", SqlDbType.NVarChar, 64, corporationdata.Share);
			SqlHelper.Add(cmd, "@Assign", SqlDbType.NVarChar, 64, corporationdata.Assign);
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, corporationdata.EmployeeID);
			SqlHelper.Add(cmd, "@Personal", SqlDbType.Bit, 0, corporationdata.Personal);
			// IntroducerID and Introducer are sent side by side, one a numeric ID and the other a
			// free-text name, with nothing here keeping them in agreement.
			SqlHelper.Add(cmd, "@IntroducerID", SqlDbType.Int, 0, corporationdata.IntroducerID);
			SqlHelper.Add(cmd, "@Introducer", SqlDbType.NVarChar, 256, corporationdata.Introducer);
			// Remark closes the shared list. A new column needs a line here so that insert and
			// update both send it.
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, corporationdata.Remark);
		}
	}
}
