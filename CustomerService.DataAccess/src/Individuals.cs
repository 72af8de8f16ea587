/*
 * Maps IndividualData objects onto stored-procedure calls for individual customers and leaves
 * execution to SqlHelper. Reads by CompanyID or by ID fill the object's Individual table through
 * SqlHelper.Fill. The insert writes SqlHelper.Execute's result for @ID into icdata.ID, and the
 * update, access, audit and delete calls return true only for a positive @RowCount result.
 * AddFields supplies the long parameter list that insert and update share, so both send the same
 * columns.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 个人客户数据访问：每个方法执行一个存储过程，读取的结果填入 IndividualData 自己的 Individual 表。
	/// </summary>
	public class Individuals
	{
		public IndividualData LoadIndividual(IndividualData icdata)
		{
			SqlCommand cmd = new SqlCommand("GetIndividual");
			// Only CompanyID is sent, so this method cannot narrow the list any further.
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, icdata.CompanyID);
			// The cast assumes SqlHelper.Fill returns the IndividualData type; the table name
			// picks where the rows land.
			return (IndividualData)SqlHelper.Fill(cmd, icdata, IndividualData.Individual_TABLE);
		}

		public IndividualData LoadIndividualByID(IndividualData icdata)
		{
			SqlCommand cmd = new SqlCommand("GetIndividualByID");
			// Reads one record by ID through the same Fill path, so it also lands in the
			// Individual table.
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, icdata.ID);
			return (IndividualData)SqlHelper.Fill(cmd, icdata, IndividualData.Individual_TABLE);
		}

		/// <summary>
		/// 返回新记录的 ID（同时写回 icdata），出错返回 0，编号已存在返回 -2。
		/// </summary>
		public int InsertIndividual(IndividualData icdata)
		{
			SqlCommand cmd = new SqlCommand("InsertIndividual");
			// CompanyID is sent only to the insert; the other write methods find the row by ID.
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, icdata.CompanyID);
			AddFields(cmd, icdata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, icdata.Creator);
			// The Execute result is stored in ID even when it is not a valid key, so icdata.ID
			// must be checked for a positive value before use.
			icdata.ID = SqlHelper.Execute(cmd, "@ID");
			return icdata.ID;
		}

		public bool UpdateIndividual(IndividualData icdata)
		{
			SqlCommand cmd = new SqlCommand("UpdateIndividualByID");
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, icdata.ID);
			AddFields(cmd, icdata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, icdata.Mender);
			// Only a positive @RowCount result counts as success.
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AccessIndividual(IndividualData icdata)
		{
			// Sends the ID and the visitor name, and judges success the same way as update.
			SqlCommand cmd = new SqlCommand("AccessIndividualByID");
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, icdata.ID);
			SqlHelper.Add(cmd, "@Visitor", SqlDbType.NVarChar, 64, icdata.Visitor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AuditingIndividual(IndividualData icdata)
		{
			SqlCommand cmd = new SqlCommand("AuditingIndividualByID");
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, icdata.ID);
			// Audited and Eligibility are sent as bit values, so both must be set on the object
			// before the call.
			SqlHelper.Add(cmd, "@Audited", SqlDbType.Bit, 0, icdata.Audited);
			SqlHelper.Add(cmd, "@Eligibility", SqlDbType.Bit, 0, icdata.Eligibility);
			SqlHelper.Add(cmd, "@Auditor", SqlDbType.NVarChar, 64, icdata.Auditor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteIndividual(IndividualData icdata)
		{
			SqlCommand cmd = new SqlCommand("DeleteIndividualByID");
			// Only the ID is sent; a @RowCount result that is not positive gives false.
			SqlHelper.Add(cmd, "@ID", SqlDbType.Int, 0, icdata.ID);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, IndividualData icdata)
		{
			// Size 0 marks fixed-size types such as Int, Bit, DateTime and Decimal, and -1 marks
			// the nvarchar(max) and varbinary(max) fields.
			SqlHelper.Add(cmd, "@Number", SqlDbType.NVarChar, 64, icdata.Number);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, icdata.Category);
			SqlHelper.Add(cmd, "@TerritoryID", SqlDbType.Int, 0, icdata.TerritoryID);
			// ParentID is sent as a plain integer, and nothing here checks that it names an
			// existing record.
			SqlHelper.Add(cmd, "@ParentID", SqlDbType.Int, 0, icdata.ParentID);
			SqlHelper.Add(cmd, "@Name", SqlDbType.NVarChar, 100, icdata.Name);
			SqlHelper.Add(cmd, "@EverName", SqlDbType.NVarChar, 100, icdata.EverName);
			SqlHelper.Add(cmd, "@Nickname", SqlDbType.NVarChar, 100, icdata.Nickname);
			SqlHelper.Add(cmd, "@Mnemonic", SqlDbType.NVarChar, 256, icdata.Mnemonic);
			SqlHelper.Add(cmd, "@Gender", SqlDbType.NVarChar, 64, icdata.Gender);
			SqlHelper.Add(cmd, "@Nationality", SqlDbType.NVarChar, 64, icdata.Nationality);
			SqlHelper.Add(cmd, "@BirthDate", SqlDbType.DateTime, 0, icdata.BirthDate);
			SqlHelper.Add(cmd, "@HappyBirthday", SqlDbType.NVarChar, 64, icdata.HappyBirthday);
			SqlHelper.Add(cmd, "@IdentityCard", SqlDbType.NVarChar, 64, icdata.IdentityCard);
			// Stature and Avoirdupois are sent as Decimal with size 0, leaving precision and scale
			// to SqlHelper.Add or the provider.
			SqlHelper.Add(cmd, "@Stature", SqlDbType.Decimal, 0, icdata.Stature);
			SqlHelper.Add(cmd, "@Avoirdupois", SqlDbType.Decimal, 0, icdata.Avoirdupois);
			SqlHelper.Add(cmd, "@BloodType", SqlDbType.NVarChar, 64, icdata.BloodType);
			SqlHelper.Add(cmd, "@Health", SqlDbType.NVarChar, -1, icdata.Health);
			SqlHelper.Add(cmd, "@Idiography", SqlDbType.NVarChar, -1, icdata.Idiography);
			SqlHelper.Add(cmd, "@Trait", SqlDbType.NVarChar, -1, icdata.Trait);
			SqlHelper.Add(cmd, "@Interest", SqlDbType.NVarChar, -1, icdata.Interest);
			SqlHelper.Add(cmd, "@Explain", SqlDbType.NVarChar, -1, icdata.Explain);
			// Photo is sent as varbinary(max), with its value passed straight to SqlHelper.Add, so
			// any handling of a missing photo happens there.
			SqlHelper.Add(cmd, "@Photo", SqlDbType.VarBinary, -1, icdata.Photo);
			SqlHelper.Add(cmd, "@PhotoFileName", SqlDbType.NVarChar, 256, icdata.PhotoFileName);
			SqlHelper.Add(cmd, "@MaritalStatus", SqlDbType.NVarChar, 64, icdata.MaritalStatus);
			SqlHelper.Add(cmd, "@SpousalDate", SqlDbType.DateTime, 0, icdata.SpousalDate);
			SqlHelper.Add(cmd, "@Spouse", SqlDbType.NVarChar, 256, icdata.Spouse);
			SqlHelper.Add(cmd, "@Family", SqlDbType.NVarChar, -1, icdata.Family);
			SqlHelper.Add(cmd, "@NativePlace", SqlDbType.NVarChar, 256, icdata.NativePlace);
			SqlHelper.Add(cmd, "@Address", SqlDbType.NVarChar, 256, icdata.Address);
			SqlHelper.Add(cmd, "@FinishSchool", SqlDbType.NVarChar, 256, icdata.FinishSchool);
			SqlHelper.Add(cmd, "@Specialty", SqlDbType.NVarChar, 64, icdata.Specialty);
			SqlHelper.Add(cmd, "@StudyExperience", SqlDbType.NVarChar, -1, icdata.StudyExperience);
			SqlHelper.Add(cmd, "@GraduateDate", SqlDbType.DateTime, 0, icdata.GraduateDate);
			SqlHelper.Add(cmd, "@BusinessAddress", SqlDbType.NVarChar, 256, icdata.BusinessAddress);
			SqlHelper.Add(cmd, "@Company", SqlDbType.NVarChar, 256, icdata.Company);
			SqlHelper.Add(cmd, "@Department", SqlDbType.NVarChar, 64, icdata.Department);
			SqlHelper.Add(cmd, "@Title", SqlDbType.NVarChar, 256, icdata.Title);
			SqlHelper.Add(cmd, "@OpeningBank", SqlDbType.NVarChar, 100, icdata.OpeningBank);
			SqlHelper.Add(cmd, "@AccountName", SqlDbType.NVarChar, 100, icdata.AccountName);
			SqlHelper.Add(cmd, "@BankAccount", SqlDbType.NVarChar, 100, icdata.BankAccount);
			SqlHelper.Add(cmd, "@MobilePhone", SqlDbType.NVarChar, 64, icdata.MobilePhone);
			SqlHelper.Add(cmd, "@HomePhone", SqlDbType.NVarChar, 64, icdata.HomePhone);
			// Individuals send both CompanyPhone and BusinessPhone, while corporations send Phone
			// and SecondPhone, so this procedure must accept both of these names.
			SqlHelper.Add(cmd, "@CompanyPhone", SqlDbType.NVarChar, 64, icdata.CompanyPhone);
			SqlHelper.Add(cmd, "@BusinessPhone", SqlDbType.NVarChar, 64, icdata.BusinessPhone);
			SqlHelper.Add(cmd, "@Fax", SqlDbType.NVarChar, 64, icdata.Fax);
			SqlHelper.Add(cmd, "@QQ", SqlDbType.NVarChar, 64, icdata.QQ);
			SqlHelper.Add(cmd, "@MSN", SqlDbType.NVarChar, 64, icdata.MSN);
			SqlHelper.Add(cmd, "@Email", SqlDbType.NVarChar, 256, icdata.Email);
			SqlHelper.Add(cmd, "@Homepage", SqlDbType.NVarChar, 256, icdata.Homepage);
			SqlHelper.Add(cmd, "@Postalcode", SqlDbType.NVarChar, 64, icdata.Postalcode);
			SqlHelper.Add(cmd, "@CommunicationAddress", SqlDbType.NVarChar, 256, icdata.CommunicationAddress);
			SqlHelper.Add(cmd, "@DwellingPlace", SqlDbType.NVarChar, 256, icdata.DwellingPlace);
			SqlHelper.Add(cmd, "@BestContact", SqlDbType.NVarChar, 64, icdata.BestContact);
			SqlHelper.Add(cmd, "@FirstContact", SqlDbType.DateTime, 0, icdata.FirstContact);
			SqlHelper.Add(cmd, "@RecentContact", SqlDbType.DateTime, 0, icdata.RecentContact);
			SqlHelper.Add(cmd, "@Source", SqlDbType.NVarChar, 64, icdata.Source);
			SqlHelper.Add(cmd, "@Class", SqlDbType.NVarChar, 64, icdata.Class);
			SqlHelper.Add(cmd, "@Phase", SqlDbType.NVarChar, 64, icdata.Phase);
			SqlHelper.Add(cmd, "@Status", SqlDbType.NVarChar, 64, icdata.Status);
			SqlHelper.Add(cmd, "@Level", SqlDbType.NVarChar, 64, icdata.Level);
			SqlHelper.Add(cmd, "@CreditRating", SqlDbType.NVarChar, 64, icdata.CreditRating);
			SqlHelper.Add(cmd, "@Share", SqlDbType.NVarChar, 64, icdata.Share);
			SqlHelper.Add(cmd, "@Assign", SqlDbType.NVarChar, 64, icdata.Assign);
			// EmployeeID is stored with the record here, while the list load filters only by
			// CompanyID.
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, icdata.EmployeeID);
			SqlHelper.Add(cmd, "@Personal", SqlDbType.Bit, 0, icdata.Personal);
			// IntroducerID and Introducer are sent side by side, one a numeric ID and the other a
			// free-text name, with nothing here keeping them in agreement.
			SqlHelper.Add(cmd, "@IntroducerID", SqlDbType.Int, 0, icdata.IntroducerID);
			SqlHelper.Add(cmd, "@Introducer", SqlDbType.NVarChar, 256, icdata.Introducer);
			SqlHelper.Add(cmd, "@PrimaryContact", SqlDbType.Bit, 0, icdata.PrimaryContact);
			// Remark ends the shared list. A new column needs a line here so that insert and
			// update both send it.
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, icdata.Remark);
		}
	}
}
