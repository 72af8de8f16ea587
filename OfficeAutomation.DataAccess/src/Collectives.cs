/*
 * Maps contact-organisation records between CollectiveData and a set of stored procedures. Loads
 * fill the object's Collective table through StoredProcedure.Fill and return the same object.
 * Writes go through StoredProcedure.Execute or Insert, each of which opens and closes its own
 * connection. Insert and update share one parameter list built by AddFields; they differ only in
 * the key they send (CompanyID plus an output CollectiveID, versus the existing CollectiveID) and
 * in whether Creator or Mender is recorded. Write failures surface as 0 or false rather than as
 * exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;

namespace EnterpriseResoursePlanning.OfficeAutomation.DataAccess
{
    /// <summary>
    /// 联系单位数据访问：读取的结果填入 CollectiveData 自己的 Collective 表。
    /// </summary>
    public class Collectives
    {
        public Collectives()
        {
        }

        public CollectiveData LoadCollective(CollectiveData collectivedata)    //公司的联系单位（个人的只列给本人）
        {
            // Fill clears the Collective table before loading, so rows from an earlier call on the
            // same object are replaced, not appended.
            SqlCommand cmd = new SqlCommand("GetCollective");
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = collectivedata.CompanyID;
            cmd.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = collectivedata.EmployeeID;
            StoredProcedure.Fill(cmd, collectivedata, CollectiveData.Collective_TABLE);
            return collectivedata;
        }

        public CollectiveData LoadCollectiveByID(CollectiveData collectivedata)
        {
            // Only CollectiveID is sent. The result goes into the same Collective table and
            // replaces any list loaded into this object earlier.
            SqlCommand cmd = new SqlCommand("GetCollectiveByID");
            cmd.Parameters.Add("@CollectiveID", SqlDbType.Int).Value = collectivedata.CollectiveID;
            StoredProcedure.Fill(cmd, collectivedata, CollectiveData.Collective_TABLE);
            return collectivedata;
        }

        /// <summary>
        /// 返回新联系单位的 CollectiveID，出错返回 0。
        /// </summary>
        public int InsertCollective(CollectiveData collectivedata)
        {
            SqlCommand cmd = new SqlCommand("InsertCollective");
            // CompanyID is sent only on insert. Update identifies the row by CollectiveID instead
            // and does not pass the company.
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = collectivedata.CompanyID;
            AddFields(cmd, collectivedata);
            cmd.Parameters.Add("@Creator", SqlDbType.NVarChar, 20).Value = collectivedata.Creator;
            // Insert appends an Int output parameter named @CollectiveID, runs the procedure and
            // reads the new key back from that parameter. Any exception inside Execute becomes a
            // return of 0, so callers must treat 0 as failure and never as an ID.
            return StoredProcedure.Insert(cmd, "@CollectiveID");
        }

        /// <summary>
        /// 返回 1 表示修改完成，出错返回 0。
        /// </summary>
        public int UpdateCollective(CollectiveData collectivedata)
        {
            SqlCommand cmd = new SqlCommand("UpdateCollectiveByID");
            cmd.Parameters.Add("@CollectiveID", SqlDbType.Int).Value = collectivedata.CollectiveID;
            AddFields(cmd, collectivedata);
            cmd.Parameters.Add("@Mender", SqlDbType.NVarChar, 20).Value = collectivedata.Mender;
            // The result only reflects whether the procedure ran without an exception.
            // ExecuteNonQuery's affected-row count is not consulted, so an update of an ID that
            // raises no error yields 1.
            return StoredProcedure.Execute(cmd) ? 1 : 0;
        }

        public bool AccessCollective(CollectiveData collectivedata)
        {
            // Sends the CollectiveID and the Visitor name to AccessCollectiveByID. False means the
            // call threw; true means it completed.
            SqlCommand cmd = new SqlCommand("AccessCollectiveByID");
            cmd.Parameters.Add("@CollectiveID", SqlDbType.Int).Value = collectivedata.CollectiveID;
            cmd.Parameters.Add("@Visitor", SqlDbType.NVarChar, 20).Value = collectivedata.Visitor;
            return StoredProcedure.Execute(cmd);
        }

        public bool AuditingCollective(CollectiveData collectivedata)
        {
            // Audited and Eligibility travel as SQL bit parameters. The parameter size limits
            // Auditor to 20 characters.
            SqlCommand cmd = new SqlCommand("AuditingCollectiveByID");
            cmd.Parameters.Add("@CollectiveID", SqlDbType.Int).Value = collectivedata.CollectiveID;
            cmd.Parameters.Add("@Audited", SqlDbType.Bit).Value = collectivedata.Audited;
            cmd.Parameters.Add("@Eligibility", SqlDbType.Bit).Value = collectivedata.Eligibility;
            cmd.Parameters.Add("@Auditor", SqlDbType.NVarChar, 20).Value = collectivedata.Auditor;
            return StoredProcedure.Execute(cmd);
        }

        public bool DeleteCollective(CollectiveData collectivedata)
        {
            // Deletes by CollectiveID alone. True only means no exception occurred, not that a row
            // existed.
            SqlCommand cmd = new SqlCommand("DeleteCollectiveByID");
            cmd.Parameters.Add("@CollectiveID", SqlDbType.Int).Value = collectivedata.CollectiveID;
            return StoredProcedure.Execute(cmd);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, CollectiveData d)
        {
            // The commands run as stored procedures, so SqlClient binds these parameters by name.
            // Their order need not match the procedure's declaration, but every name added here
            // must exist in both the insert and the update procedure.
            cmd.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = d.EmployeeID;
            cmd.Parameters.Add("@ParentID", SqlDbType.Int).Value = d.ParentID;
            // The size argument on a string parameter caps how many characters are sent. For
            // example, a 30-character CollectiveNumber goes to the server as its first 25.
            cmd.Parameters.Add("@CollectiveNumber", SqlDbType.NVarChar, 25).Value = d.CollectiveNumber;
            cmd.Parameters.Add("@CollectiveName", SqlDbType.NVarChar, 50).Value = d.CollectiveName;
            cmd.Parameters.Add("@ForShort", SqlDbType.NVarChar, 50).Value = d.ForShort;
            cmd.Parameters.Add("@CorporationCharacter", SqlDbType.NVarChar, 50).Value = d.CorporationCharacter;
            cmd.Parameters.Add("@Industry", SqlDbType.NVarChar, 50).Value = d.Industry;
            cmd.Parameters.Add("@ManagementMode", SqlDbType.NVarChar, 50).Value = d.ManagementMode;
            cmd.Parameters.Add("@ProductService", SqlDbType.NVarChar, 256).Value = d.ProductService;
            // DateTime values are passed unchanged. An unset DateTime (year 1) lies before the
            // 1753 lower bound of SQL datetime, so it raises an error that Execute reports as
            // false.
            cmd.Parameters.Add("@BuildDate", SqlDbType.DateTime).Value = d.BuildDate;
            cmd.Parameters.Add("@EmployeeNumber", SqlDbType.Int).Value = d.EmployeeNumber;
            cmd.Parameters.Add("@RegisterBankroll", SqlDbType.Decimal).Value = d.RegisterBankroll;
            cmd.Parameters.Add("@BusinessCharter", SqlDbType.NVarChar, 50).Value = d.BusinessCharter;
            cmd.Parameters.Add("@LegalEntity", SqlDbType.NVarChar, 50).Value = d.LegalEntity;
            cmd.Parameters.Add("@Ratepaying", SqlDbType.NVarChar, 50).Value = d.Ratepaying;
            cmd.Parameters.Add("@OpeningBank", SqlDbType.NVarChar, 50).Value = d.OpeningBank;
            cmd.Parameters.Add("@AccountName", SqlDbType.NVarChar, 50).Value = d.AccountName;
            cmd.Parameters.Add("@BankAccount", SqlDbType.NVarChar, 50).Value = d.BankAccount;
            cmd.Parameters.Add("@Country", SqlDbType.NVarChar, 50).Value = d.Country;
            cmd.Parameters.Add("@Province", SqlDbType.NVarChar, 50).Value = d.Province;
            cmd.Parameters.Add("@Region", SqlDbType.NVarChar, 50).Value = d.Region;
            cmd.Parameters.Add("@City", SqlDbType.NVarChar, 50).Value = d.City;
            cmd.Parameters.Add("@Address", SqlDbType.NVarChar, 256).Value = d.Address;
            cmd.Parameters.Add("@Homepage", SqlDbType.NVarChar, 256).Value = d.Homepage;
            // A size of -1 declares varbinary(max). A null image is swapped for DBNull.Value
            // because a parameter whose Value is null is not sent at all, which leaves the
            // procedure without that argument.
            cmd.Parameters.Add("@Icon", SqlDbType.VarBinary, -1).Value = (object)d.Icon ?? DBNull.Value;
            cmd.Parameters.Add("@Nameplate", SqlDbType.VarBinary, -1).Value = (object)d.Nameplate ?? DBNull.Value;
            cmd.Parameters.Add("@Photo", SqlDbType.VarBinary, -1).Value = (object)d.Photo ?? DBNull.Value;
            cmd.Parameters.Add("@PhotoFileName", SqlDbType.NVarChar, 256).Value = d.PhotoFileName;
            // Here -1 means nvarchar(max), so the client puts no length cap on BriefIntroduction.
            cmd.Parameters.Add("@BriefIntroduction", SqlDbType.NVarChar, -1).Value = d.BriefIntroduction;
            cmd.Parameters.Add("@GeneralManager", SqlDbType.NVarChar, 50).Value = d.GeneralManager;
            cmd.Parameters.Add("@Linkman", SqlDbType.NVarChar, 50).Value = d.Linkman;
            cmd.Parameters.Add("@MobilePhone", SqlDbType.NVarChar, 50).Value = d.MobilePhone;
            cmd.Parameters.Add("@Phone", SqlDbType.NVarChar, 50).Value = d.Phone;
            cmd.Parameters.Add("@SecondPhone", SqlDbType.NVarChar, 50).Value = d.SecondPhone;
            cmd.Parameters.Add("@Fax", SqlDbType.NVarChar, 50).Value = d.Fax;
            cmd.Parameters.Add("@QQ", SqlDbType.NVarChar, 50).Value = d.QQ;
            cmd.Parameters.Add("@MSN", SqlDbType.NVarChar, 50).Value = d.MSN;
            cmd.Parameters.Add("@Email", SqlDbType.NVarChar, 50).Value = d.Email;
            cmd.Parameters.Add("@PostalCode", SqlDbType.NVarChar, 20).Value = d.PostalCode;
            cmd.Parameters.Add("@CommunicationAddress", SqlDbType.NVarChar, 256).Value = d.CommunicationAddress;
            cmd.Parameters.Add("@Source", SqlDbType.NVarChar, 20).Value = d.Source;
            cmd.Parameters.Add("@Category", SqlDbType.NVarChar, 20).Value = d.Category;
            cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 20).Value = d.Type;
            cmd.Parameters.Add("@Phase", SqlDbType.NVarChar, 20).Value = d.Phase;
            cmd.Parameters.Add("@Status", SqlDbType.NVarChar, 20).Value = d.Status;
            cmd.Parameters.Add("@Level", SqlDbType.NVarChar, 20).Value = d.Level;
            cmd.Parameters.Add("@CreditRating", SqlDbType.NVarChar, 20).Value = d.CreditRating;
            cmd.Parameters.Add("@IntroducerID", SqlDbType.Int).Value = d.IntroducerID;
            cmd.Parameters.Add("@Introducer", SqlDbType.NVarChar, 50).Value = d.Introducer;
            cmd.Parameters.Add("@Share", SqlDbType.NVarChar, 50).Value = d.Share;
            cmd.Parameters.Add("@Assign", SqlDbType.NVarChar, 50).Value = d.Assign;
            cmd.Parameters.Add("@Personal", SqlDbType.Bit).Value = d.Personal;
            cmd.Parameters.Add("@FirstContact", SqlDbType.DateTime).Value = d.FirstContact;
            cmd.Parameters.Add("@RecentContact", SqlDbType.DateTime).Value = d.RecentContact;
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar, 1024).Value = d.Remark;
        }
    }
}
