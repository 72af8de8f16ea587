/*
 * Builds one stored-procedure SqlCommand per contact operation from a ContactData object and
 * passes it to SqlHelper. Reads go through SqlHelper.Fill into the object's Contact table, and the
 * result is cast back to ContactData. Writes go through SqlHelper.Execute, which is given the name
 * of the value to return. Insert and update share the parameter list in AddFields. Insert stores
 * the returned number in ContactID, and the other write methods turn the @RowCount result into a
 * bool.
 */
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 联系人数据访问：每个方法执行一个存储过程，读取的结果填入 ContactData 自己的 Contact 表。
	/// </summary>
	public class Contacts
	{
		/// <summary>
		/// All three filter values are always sent straight from the data object, so each must hold
		/// the intended value before the call.
		/// </summary>
		public ContactData LoadContact(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("GetContact");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, contactdata.CompanyID);
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, contactdata.EmployeeID);
			SqlHelper.Add(cmd, "@Type", SqlDbType.NVarChar, 64, contactdata.Type);
			// The cast assumes SqlHelper.Fill returns an object of the ContactData type; the table
			// name tells it where to put the rows.
			return (ContactData)SqlHelper.Fill(cmd, contactdata, ContactData.Contact_TABLE);
		}

		/// <summary>
		/// Uses the same read path as LoadContact, but is keyed only by ContactID.
		/// </summary>
		public ContactData LoadContactByID(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("GetContactByID");
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, contactdata.ContactID);
			return (ContactData)SqlHelper.Fill(cmd, contactdata, ContactData.Contact_TABLE);
		}

		/// <summary>
		/// 返回新记录的 ContactID（同时写回 contactdata），出错返回 0。
		/// </summary>
		public int InsertContact(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("InsertContact");
			// CompanyID is sent only to the insert; update and the other write methods identify
			// the row by ContactID.
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, contactdata.CompanyID);
			AddFields(cmd, contactdata);
			SqlHelper.Add(cmd, "@Creator", SqlDbType.NVarChar, 64, contactdata.Creator);
			// Whatever Execute returns is stored in ContactID before it is returned, so a failed
			// insert also overwrites any ID already held in contactdata.
			contactdata.ContactID = SqlHelper.Execute(cmd, "@ContactID");
			return contactdata.ContactID;
		}

		public bool UpdateContact(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("UpdateContactByID");
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, contactdata.ContactID);
			AddFields(cmd, contactdata);
			SqlHelper.Add(cmd, "@Mender", SqlDbType.NVarChar, 64, contactdata.Mender);
			// Update reports success only for a positive @RowCount result; a zero or negative
			// result gives false.
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AccessContact(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("AccessContactByID");
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, contactdata.ContactID);
			SqlHelper.Add(cmd, "@Visitor", SqlDbType.NVarChar, 64, contactdata.Visitor);
			// As with update, the outcome depends only on whether the @RowCount result is above
			// zero.
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool AuditingContact(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("AuditingContactByID");
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, contactdata.ContactID);
			// Audited and Eligibility are sent as bit values, so both must be set on the data
			// object before auditing.
			SqlHelper.Add(cmd, "@Audited", SqlDbType.Bit, 0, contactdata.Audited);
			SqlHelper.Add(cmd, "@Eligibility", SqlDbType.Bit, 0, contactdata.Eligibility);
			SqlHelper.Add(cmd, "@Auditor", SqlDbType.NVarChar, 64, contactdata.Auditor);
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		public bool DeleteContact(ContactData contactdata)
		{
			SqlCommand cmd = new SqlCommand("DeleteContactByID");
			SqlHelper.Add(cmd, "@ContactID", SqlDbType.Int, 0, contactdata.ContactID);
			// Only the ID is sent; true means the @RowCount result was positive.
			return SqlHelper.Execute(cmd, "@RowCount") > 0;
		}

		// 添加与修改共有的字段
		private void AddFields(SqlCommand cmd, ContactData contactdata)
		{
			// Each parameter is added through SqlHelper.Add with a name, type, size and value.
			// Size 0 is used for fixed-size types such as Int, Bit, DateTime and Decimal, and -1
			// for the max-length text and binary fields.
			SqlHelper.Add(cmd, "@EmployeeID", SqlDbType.Int, 0, contactdata.EmployeeID);
			SqlHelper.Add(cmd, "@ParentID", SqlDbType.Int, 0, contactdata.ParentID);
			SqlHelper.Add(cmd, "@SerialNumber", SqlDbType.Int, 0, contactdata.SerialNumber);
			SqlHelper.Add(cmd, "@ContactNumber", SqlDbType.NVarChar, 64, contactdata.ContactNumber);
			SqlHelper.Add(cmd, "@FullName", SqlDbType.NVarChar, 100, contactdata.FullName);
			SqlHelper.Add(cmd, "@Nickname", SqlDbType.NVarChar, 100, contactdata.Nickname);
			SqlHelper.Add(cmd, "@Gender", SqlDbType.NVarChar, 64, contactdata.Gender);
			SqlHelper.Add(cmd, "@Nationality", SqlDbType.NVarChar, 64, contactdata.Nationality);
			SqlHelper.Add(cmd, "@BirthDate", SqlDbType.DateTime, 0, contactdata.BirthDate);
			SqlHelper.Add(cmd, "@HappyBirthday", SqlDbType.NVarChar, 64, contactdata.HappyBirthday);
			SqlHelper.Add(cmd, "@IdentityCard", SqlDbType.NVarChar, 64, contactdata.IdentityCard);
			SqlHelper.Add(cmd, "@Stature", SqlDbType.Decimal, 0, contactdata.Stature);
			SqlHelper.Add(cmd, "@Avoirdupois", SqlDbType.Decimal, 0, contactdata.Avoirdupois);
			SqlHelper.Add(cmd, "@BloodType", SqlDbType.NVarChar, 64, contactdata.BloodType);
			// Size -1 marks nvarchar(max), so Health, Trait, Interest, Explain, Family,
			// StudyExperience and Remark are sent without a length cap.
			SqlHelper.Add(cmd, "@Health", SqlDbType.NVarChar, -1, contactdata.Health);
			SqlHelper.Add(cmd, "@Trait", SqlDbType.NVarChar, -1, contactdata.Trait);
			SqlHelper.Add(cmd, "@Interest", SqlDbType.NVarChar, -1, contactdata.Interest);
			SqlHelper.Add(cmd, "@Explain", SqlDbType.NVarChar, -1, contactdata.Explain);
			// Photo is sent as varbinary(max), with its value passed straight to SqlHelper.Add, so
			// any conversion for a missing photo happens there.
			SqlHelper.Add(cmd, "@Photo", SqlDbType.VarBinary, -1, contactdata.Photo);
			SqlHelper.Add(cmd, "@PhotoFileName", SqlDbType.NVarChar, 256, contactdata.PhotoFileName);
			SqlHelper.Add(cmd, "@MaritalStatus", SqlDbType.NVarChar, 64, contactdata.MaritalStatus);
			SqlHelper.Add(cmd, "@SpousalDate", SqlDbType.DateTime, 0, contactdata.SpousalDate);
			SqlHelper.Add(cmd, "@Spouse", SqlDbType.NVarChar, 256, contactdata.Spouse);
			SqlHelper.Add(cmd, "@Family", SqlDbType.NVarChar, -1, contactdata.Family);
			SqlHelper.Add(cmd, "@NativePlace", SqlDbType.NVarChar, 256, contactdata.NativePlace);
			SqlHelper.Add(cmd, "@Address", SqlDbType.NVarChar, 256, contactdata.Address);
			SqlHelper.Add(cmd, "@FinishSchool", SqlDbType.NVarChar, 256, contactdata.FinishSchool);
			SqlHelper.Add(cmd, "@Specialty", SqlDbType.NVarChar, 64, contactdata.Specialty);
			SqlHelper.Add(cmd, "@StudyExperience", SqlDbType.NVarChar, -1, contactdata.StudyExperience);
			SqlHelper.Add(cmd, "@GraduateDate", SqlDbType.DateTime, 0, contactdata.GraduateDate);
			SqlHelper.Add(cmd, "@BusinessAddress", SqlDbType.NVarChar, 256, contactdata.BusinessAddress);
			SqlHelper.Add(cmd, "@Company", SqlDbType.NVarChar, 256, contactdata.Company);
			SqlHelper.Add(cmd, "@Department", SqlDbType.NVarChar, 64, contactdata.Department);
			SqlHelper.Add(cmd, "@Title", SqlDbType.NVarChar, 256, contactdata.Title);
			SqlHelper.Add(cmd, "@OpeningBank", SqlDbType.NVarChar, 100, contactdata.OpeningBank);
			SqlHelper.Add(cmd, "@AccountName", SqlDbType.NVarChar, 100, contactdata.AccountName);
			SqlHelper.Add(cmd, "@BankAccount", SqlDbType.NVarChar, 100, contactdata.BankAccount);
			SqlHelper.Add(cmd, "@MobilePhone", SqlDbType.NVarChar, 64, contactdata.MobilePhone);
			SqlHelper.Add(cmd, "@HomePhone", SqlDbType.NVarChar, 64, contactdata.HomePhone);
			SqlHelper.Add(cmd, "@BusinessPhone", SqlDbType.NVarChar, 64, contactdata.BusinessPhone);
			SqlHelper.Add(cmd, "@Fax", SqlDbType.NVarChar, 64, contactdata.Fax);
			SqlHelper.Add(cmd, "@QQ", SqlDbType.NVarChar, 64, contactdata.QQ);
			SqlHelper.Add(cmd, "@MSN", SqlDbType.NVarChar, 64, contactdata.MSN);
			SqlHelper.Add(cmd, "@Email", SqlDbType.NVarChar, 256, contactdata.Email);
			SqlHelper.Add(cmd, "@Homepage", SqlDbType.NVarChar, 256, contactdata.Homepage);
			SqlHelper.Add(cmd, "@Postalcode", SqlDbType.NVarChar, 64, contactdata.Postalcode);
			SqlHelper.Add(cmd, "@CommunicationAddress", SqlDbType.NVarChar, 256, contactdata.CommunicationAddress);
			SqlHelper.Add(cmd, "@DwellingPlace", SqlDbType.NVarChar, 256, contactdata.DwellingPlace);
			SqlHelper.Add(cmd, "@BestContact", SqlDbType.NVarChar, 64, contactdata.BestContact);
			SqlHelper.Add(cmd, "@Source", SqlDbType.NVarChar, 64, contactdata.Source);
			SqlHelper.Add(cmd, "@Category", SqlDbType.NVarChar, 256, contactdata.Category);
			SqlHelper.Add(cmd, "@Type", SqlDbType.NVarChar, 64, contactdata.Type);
			SqlHelper.Add(cmd, "@Phase", SqlDbType.NVarChar, 64, contactdata.Phase);
			SqlHelper.Add(cmd, "@Status", SqlDbType.NVarChar, 64, contactdata.Status);
			SqlHelper.Add(cmd, "@Level", SqlDbType.NVarChar, 64, contactdata.Level);
			SqlHelper.Add(cmd, "@CreditRating", SqlDbType.NVarChar, 64, contactdata.CreditRating);
			// IntroducerID and Introducer are sent side by side, one a numeric ID and the other a
			// free-text name, and nothing here keeps the two in agreement.
			SqlHelper.Add(cmd, "@IntroducerID", SqlDbType.Int, 0, contactdata.IntroducerID);
			SqlHelper.Add(cmd, "@Introducer", SqlDbType.NVarChar, 256, contactdata.Introducer);
			SqlHelper.Add(cmd, "@PrimaryContact", SqlDbType.Bit, 0, contactdata.PrimaryContact);
			SqlHelper.Add(cmd, "@Share", SqlDbType.NVarChar, 64, contactdata.Share);
			SqlHelper.Add(cmd, "@Assign", SqlDbType.NVarChar, 64, contactdata.Assign);
			SqlHelper.Add(cmd, "@Personal", SqlDbType.Bit, 0, contactdata.Personal);
			SqlHelper.Add(cmd, "@FirstContact", SqlDbType.DateTime, 0, contactdata.FirstContact);
			SqlHelper.Add(cmd, "@RecentContact", SqlDbType.DateTime, 0, contactdata.RecentContact);
			// Remark is the last shared field. A new column needs a matching line here so that
			// insert and update both send it.
			SqlHelper.Add(cmd, "@Remark", SqlDbType.NVarChar, -1, contactdata.Remark);
		}
	}
}
