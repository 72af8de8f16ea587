/*
 * Holds one company record in memory and moves it to and from SQL Server through stored procedures
 * on a caller-supplied SqlConnection. A caller fills the fields in one of three ways: loading a
 * row with GetCompanyByID, calling one of the Set... methods, or copying another instance. It then
 * calls the matching database method: SetInsertCompany before InsertCompany, SetUpdateCompanyByID
 * before UpdateCompanyByID, SetAccessCompany before AccessCompanyByID, and SetAuditingCompany
 * before AuditingCompanyByID. Those four calls build their parameters from the private fields, so
 * the setter has to run first. Validation covers only the name and short name, which are trimmed,
 * cut to a maximum length and required to be non-empty. GetCompany returns a DataSet and leaves
 * the fields alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// Each field matches a column and stored-procedure parameter of the same name, except that the
	/// Nameplate column maps to FileByteArray. InitCompany resets only three fields, so the rest
	/// start at C# defaults on a new instance: null strings, null arrays, zero numbers and
	/// DateTime.MinValue. They keep those values until a setter or GetCompanyByID fills them.
	/// </summary>
	public class Company {
		//vi{{{
//Init
		//常量{{{
		private const int MaxCompanyNameLength = 50;
		/// <summary>
		/// CheckCompanyName and CheckForShort apply these limits after trimming: a name is cut to
		/// 50 characters and a short name to 20. For example, a 63-character name keeps its first
		/// 50.
		/// </summary>
		private const int MaxForShortLength = 20;
		//}}}
		//变量{{{
		private  int CompanyID;
		private int ParentID;
		private string CompanyNumber;
		private string CompanyName;
		private string ForShort;
		private string CorporationCharacter;
		private string Industry;
		private string ManagementMode;
		private string ProductService;
		private DateTime BuildDate;
		private int EmployeeNumber;
		private decimal RegisterBankroll;
		private string BusinessCharter;
		private string LegalEntity;
		private string Ratepaying;
		private string OpeningBank;
		private string AccountName;
		private string BankAccount;
		/// <summary>
		/// Bytes of the Nameplate column; null means no image and is sent to the database as
		/// DBNull.
		/// </summary>
		private byte[] FileByteArray;
		private string Country;
		private string Province;
		private string Region;
		private string City;
		private string Address;
		private string GeneralManager;
		private string Linkman;
		private string MobilePhone;
		private string Phone;
		private string SecondPhone;
		private string Fax;
		private string QQ;
		private string MSN;
		private string Email;
		private string Postalcode;
		private string CommunicationAddress;
		private string Homepage;
		private string BriefIntroduction;
		/// <summary>
		/// Bytes of the Photo column; null maps to and from DBNull the same way as FileByteArray.
		/// </summary>
		private byte[] Photo;
		private string Remark;
		private bool Audited;
		private bool Eligibility;
		/// <summary>
		/// These four dates are filled only by GetCompanyByID and no procedure here sends them.
		/// Creator goes out through InsertCompany, Mender through UpdateCompanyByID, Auditor
		/// through AuditingCompanyByID and Visitor through AccessCompanyByID.
		/// </summary>
		private DateTime AuditedDate;
		private string Auditor;
		private DateTime CreatedDate;
		private DateTime ModifiedDate;
		private DateTime AccessDate;
		private string Creator;
		private string Mender;
		private string Visitor;
		//}}}
		//构造函数{{{
		//构造函数
		public Company(){
			// Only CompanyID, CompanyName and ForShort get values here, so the instance is not
			// valid until a name and short name are supplied.
			InitCompany();
		}

		//复制构造函数
		public Company(ref Company srcCompany){
			//init current object
			InitCompany();
			//get source object
			CompanyID = srcCompany.GetCompanyID();
			// Every field is taken from the source through its getter. At the end, IsValidCompany
			// trims and truncates the copied name and short name. If either ends up empty,
			// InitCompany clears only CompanyID, CompanyName and ForShort, and the other copied
			// fields stay in place.
			ParentID = srcCompany.GetParentID();
			CompanyNumber = srcCompany.GetCompanyNumber();
			CompanyName = srcCompany.GetCompanyName();
			ForShort = srcCompany.GetForShort();
			CorporationCharacter = srcCompany.GetCorporationCharacter();
			Industry = srcCompany.GetIndustry();
			ManagementMode = srcCompany.GetManagementMode();
			ProductService = srcCompany.GetProductService();
			BuildDate = srcCompany.GetBuildDate();
			EmployeeNumber = srcCompany.GetEmployeeNumber();
			RegisterBankroll = srcCompany.GetRegisterBankroll();
			BusinessCharter = srcCompany.GetBusinessCharter();
			LegalEntity = srcCompany.GetLegalEntity();
			Ratepaying = srcCompany.GetRatepaying();
			OpeningBank = srcCompany.GetOpeningBank();
			AccountName = srcCompany.GetAccountName();
			BankAccount = srcCompany.GetBankAccount();
			// The two byte arrays are assigned by reference, so both instances share the same
			// array objects afterwards.
			FileByteArray = srcCompany.GetFileByteArray();
			Country = srcCompany.GetCountry();
			Province = srcCompany.GetProvince();
			Region = srcCompany.GetRegion();
			City = srcCompany.GetCity();
			Address = srcCompany.GetAddress();
			GeneralManager = srcCompany.GetGeneralManager();
			Linkman = srcCompany.GetLinkman();
			MobilePhone = srcCompany.GetMobilePhone();
			Phone = srcCompany.GetPhone();
			SecondPhone = srcCompany.GetSecondPhone();
			Fax = srcCompany.GetFax();
			QQ = srcCompany.GetQQ();
			MSN = srcCompany.GetMSN();
			Email = srcCompany.GetEmail();
			Postalcode = srcCompany.GetPostalcode();
			CommunicationAddress = srcCompany.GetCommunicationAddress();
			Homepage = srcCompany.GetHomepage();
			BriefIntroduction = srcCompany.GetBriefIntroduction();
			Photo = srcCompany.GetPhoto();
			Remark = srcCompany.GetRemark();
			Audited = srcCompany.GetAudited();
			Eligibility = srcCompany.GetEligibility();
			AuditedDate = srcCompany.GetAuditedDate();
			Auditor = srcCompany.GetAuditor();
			CreatedDate = srcCompany.GetCreatedDate();
			ModifiedDate = srcCompany.GetModifiedDate();
			AccessDate = srcCompany.GetAccessDate();
			Creator = srcCompany.GetCreator();
			Mender = srcCompany.GetMender();
			Visitor = srcCompany.GetVisitor();
			//check target object
			if( !IsValidCompany() ) InitCompany();
		}

		//init公司
		private void InitCompany(){
			// Resets the three fields that IsValidCompany depends on. An empty name and short name
			// make IsValidCompany return false, so the object cannot be inserted or pass the
			// delete guard until they are set again.
			CompanyID = 0;
			CompanyName = "";
			ForShort = "";
		}

		//clear公司
		public void ClearCompany(){
			// Public wrapper over InitCompany; addresses, arrays, dates and the other fields keep
			// their previous values.
			InitCompany();
		}
		//}}}
		//getCompanyByID{{{
		//通过CompanyID为MEMBER成员变量赋值
		public bool GetCompanyByID(ref SqlConnection myConn, int intCompanyID){
			//create dbparameter
			SqlCommand myCommand = new SqlCommand("GetCompanyByID",myConn);
			// The command runs on myConn as given, so the connection must already be open for
			// ExecuteReader.
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Value = intCompanyID;
			//execute
			SqlDataReader myReader = myCommand.ExecuteReader();
			// Locals with the same names as the fields collect the row first. The instance changes
			// only after the reader has been read and closed. The locals also supply the defaults
			// used when no row comes back.
			int CompanyID = 0;
			int ParentID = 0;
			string CompanyNumber = "";
			string CompanyName = "";
			string ForShort = "";
			string CorporationCharacter = "";
			string Industry = "";
			string ManagementMode = "";
			string ProductService = "";
			// BuildDate falls back to today's date at midnight, while the four timestamp defaults
			// below use the current time.
			DateTime BuildDate = System.DateTime.Today;
			int EmployeeNumber = 0;
			decimal RegisterBankroll = 0;
			string BusinessCharter = "";
			string LegalEntity = "";
			string Ratepaying = "";
			string OpeningBank = "";
			string AccountName = "";
			string BankAccount = "";
			byte[] FileByteArray = null;
			string Country = "";
			string Province = "";
			string Region = "";
			string City = "";
			string Address = "";
			string GeneralManager = "";
			string Linkman = "";
			string MobilePhone = "";
			string Phone = "";
			string SecondPhone = "";
			string Fax = "";
			string QQ = "";
			string MSN = "";
			string Email = "";
			string Postalcode = "";
			string CommunicationAddress = "";
			string Homepage = "";
			string BriefIntroduction = "";
			byte[] Photo = null;
			string Remark = "";
			bool Audited = false;
			bool Eligibility = false;
			DateTime AuditedDate = System.DateTime.Now;
			string Auditor = "";
			DateTime CreatedDate = System.DateTime.Now;
			DateTime ModifiedDate = System.DateTime.Now;
			DateTime AccessDate = System.DateTime.Now;
			string Creator = "";
			string Mender = "";
			string Visitor = "";
			// Only the first row is read; any further rows from the procedure are ignored.
			if(myReader.Read()){
				// ParentID, BuildDate, EmployeeNumber, RegisterBankroll, Audited and Eligibility
				// are cast straight from their columns. Those columns must therefore hold non-NULL
				// values of the matching type, or the cast throws InvalidCastException.
				ParentID = (int)myReader["ParentID"];
				// String columns go through ToString and Trim, and a DBNull column becomes an
				// empty string, so text fields are not null after a read that found a row.
				CompanyNumber = myReader["CompanyNumber"].ToString().Trim();
				CompanyName = myReader["CompanyName"].ToString().Trim();
				ForShort = myReader["ForShort"].ToString().Trim();
				CorporationCharacter = myReader["CorporationCharacter"].ToString().Trim();
				Industry = myReader["Industry"].ToString().Trim();
				ManagementMode = myReader["ManagementMode"].ToString().Trim();
				ProductService = myReader["ProductService"].ToString().Trim();
				BuildDate = (DateTime)myReader["BuildDate"];
				EmployeeNumber = (int)myReader["EmployeeNumber"];
				RegisterBankroll = (decimal)myReader["RegisterBankroll"];
				BusinessCharter = myReader["BusinessCharter"].ToString().Trim();
				LegalEntity = myReader["LegalEntity"].ToString().Trim();
				Ratepaying = myReader["Ratepaying"].ToString().Trim();
				OpeningBank = myReader["OpeningBank"].ToString().Trim();
				AccountName = myReader["AccountName"].ToString().Trim();
				BankAccount = myReader["BankAccount"].ToString().Trim();
				// Binary columns are checked for DBNull before the cast, so a NULL image leaves
				// the local at null.
				if( myReader["Nameplate"] != System.DBNull.Value ){
					FileByteArray = (byte[])myReader["Nameplate"];
				}
				Country = myReader["Country"].ToString().Trim();
				Province = myReader["Province"].ToString().Trim();
				Region = myReader["Region"].ToString().Trim();
				City = myReader["City"].ToString().Trim();
				Address = myReader["Address"].ToString().Trim();
				GeneralManager = myReader["GeneralManager"].ToString().Trim();
				Linkman = myReader["Linkman"].ToString().Trim();
				MobilePhone = myReader["MobilePhone"].ToString().Trim();
				Phone = myReader["Phone"].ToString().Trim();
				SecondPhone = myReader["SecondPhone"].ToString().Trim();
				Fax = myReader["Fax"].ToString().Trim();
				QQ = myReader["QQ"].ToString().Trim();
				MSN = myReader["MSN"].ToString().Trim();
				Email = myReader["Email"].ToString().Trim();
				Postalcode = myReader["Postalcode"].ToString().Trim();
				CommunicationAddress = myReader["CommunicationAddress"].ToString().Trim();
				Homepage = myReader["Homepage"].ToString().Trim();
				BriefIntroduction = myReader["BriefIntroduction"].ToString().Trim();
				if( myReader["Photo"] != System.DBNull.Value ){
					Photo = (byte[])myReader["Photo"];
				}
				Remark = myReader["Remark"].ToString().Trim();
				Audited = (bool)myReader["Audited"];
				Eligibility = (bool)myReader["Eligibility"];
				// AuditedDate, CreatedDate, ModifiedDate and AccessDate are read from the row; a
				// DBNull keeps the DateTime.Now default above.
				if( myReader["AuditedDate"] != System.DBNull.Value ) AuditedDate = (DateTime)myReader["AuditedDate"];
				if( myReader["CreatedDate"] != System.DBNull.Value ) CreatedDate = (DateTime)myReader["CreatedDate"];
				if( myReader["ModifiedDate"] != System.DBNull.Value ) ModifiedDate = (DateTime)myReader["ModifiedDate"];
				if( myReader["AccessDate"] != System.DBNull.Value ) AccessDate = (DateTime)myReader["AccessDate"];
				Auditor = myReader["Auditor"].ToString().Trim();
				Creator = myReader["Creator"].ToString().Trim();
				Mender = myReader["Mender"].ToString().Trim();
				Visitor = myReader["Visitor"].ToString().Trim();
			}
			//update this class
			CompanyID = intCompanyID;
			// The local CompanyID was just set to the requested ID whether or not a row was found.
			// For example, a call with 7 and no matching row leaves CompanyID at 7 with an empty
			// name and short name, and the method returns false.
			myReader.Close();
			// Every field is overwritten, so a lookup that finds no row replaces earlier data on
			// this instance with the defaults above.
			this.CompanyID = CompanyID;
			this.ParentID = ParentID;
			this.CompanyNumber = CompanyNumber;
			this.CompanyName = CompanyName;
			this.ForShort = ForShort;
			this.CorporationCharacter = CorporationCharacter;
			this.Industry = Industry;
			this.ManagementMode = ManagementMode;
			this.ProductService = ProductService;
			this.BuildDate = BuildDate;
			this.EmployeeNumber = EmployeeNumber;
			this.RegisterBankroll = RegisterBankroll;
			this.BusinessCharter = BusinessCharter;
			this.LegalEntity = LegalEntity;
			this.Ratepaying = Ratepaying;
			this.OpeningBank = OpeningBank;
			this.AccountName = AccountName;
			this.BankAccount = BankAccount;
			this.FileByteArray = FileByteArray;
			this.Country = Country;
			this.Province = Province;
			this.Region = Region;
			this.City = City;
			this.Address = Address;
			this.GeneralManager = GeneralManager;
			this.Linkman = Linkman;
			this.MobilePhone = MobilePhone;
			this.Phone = Phone;
			this.SecondPhone = SecondPhone;
			this.Fax = Fax;
			this.QQ = QQ;
			this.MSN = MSN;
			this.Email = Email;
			this.Postalcode = Postalcode;
			this.CommunicationAddress = CommunicationAddress;
			this.Homepage = Homepage;
			this.BriefIntroduction = BriefIntroduction;
			this.Photo = Photo;
			this.Remark = Remark;
			this.Audited = Audited;
			this.Eligibility = Eligibility;
			this.AuditedDate = AuditedDate;
			this.Auditor = Auditor;
			this.CreatedDate = CreatedDate;
			this.ModifiedDate = ModifiedDate;
			this.AccessDate = AccessDate;
			this.Creator = Creator;
			this.Mender = Mender;
			this.Visitor = Visitor;
			//check this object
			return IsValidCompany();
		}
		//}}}
		//getCompany{{{
		//通过SqlDataAdapter返回DataSet
		public DataSet GetCompany(ref SqlConnection myConn, int intCompanyID){
			//variable
			DataSet myDataSet = new DataSet();

			//get DataAdapter
			SqlCommand myCommand = new SqlCommand("GetCompany",myConn);
			// Reads through the GetCompany procedure into a new DataSet instead of into the
			// fields; nothing on this instance changes.
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Value = intCompanyID;
			//execute DataAdapter
			SqlDataAdapter myDataAdapter = new SqlDataAdapter();
			myDataAdapter.SelectCommand = myCommand;
			try{
				// Results land in a table named Company. If myConn is closed, Fill opens it for
				// the call and closes it again.
				myDataAdapter.Fill(myDataSet,"Company");
			}catch{
				// Any exception during the fill is swallowed and reported as a null DataSet, so
				// callers must test the result for null instead of catching.
				myDataSet = null;
			}finally{
				// Adapter and command are disposed on both the success and the failure path; the
				// connection stays with the caller.
				myDataAdapter.Dispose();
				myCommand.Dispose();
			}
			
			return myDataSet;
		}
		//}}}
		//addCompany{{{
		//添加公司
		public void SetInsertCompany(int nParentID, string sCompanyNumber, string sCompanyName, string sForShort, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, int nEmployeeNumber, decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, byte[] bFileByteArray, string sCountry, string sProvince, string sRegion, string sCity, string sAddress, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalcode, string sCommunicationAddress, string sHomepage, string sBriefIntroduction, byte[] bPhoto, string sRemark, string sCreator){
			// Copies every argument into its field but leaves CompanyID, the audit values and the
			// dates untouched, because InsertCompany gets the new ID back from the database.
			this.ParentID = nParentID;
			this.CompanyNumber = sCompanyNumber;
			this.CompanyName = sCompanyName;
			this.ForShort = sForShort;
			this.CorporationCharacter = sCorporationCharacter;
			this.Industry = sIndustry;
			this.ManagementMode = sManagementMode;
			this.ProductService = sProductService;
			this.BuildDate = dBuildDate;
			this.EmployeeNumber = nEmployeeNumber;
			this.RegisterBankroll = dRegisterBankroll;
			this.BusinessCharter = sBusinessCharter;
			this.LegalEntity = sLegalEntity;
			this.Ratepaying = sRatepaying;
			this.OpeningBank = sOpeningBank;
			this.AccountName = sAccountName;
			this.BankAccount = sBankAccount;
			this.FileByteArray = bFileByteArray;
			this.Country = sCountry;
			this.Province = sProvince;
			this.Region = sRegion;
			this.City = sCity;
			this.Address = sAddress;
			this.GeneralManager = sGeneralManager;
			this.Linkman = sLinkman;
			this.MobilePhone = sMobilePhone;
			this.Phone = sPhone;
			this.SecondPhone = sSecondPhone;
			this.Fax = sFax;
			this.QQ = sQQ;
			this.MSN = sMSN;
			this.Email = sEmail;
			this.Postalcode = sPostalcode;
			this.CommunicationAddress = sCommunicationAddress;
			this.Homepage = sHomepage;
			this.BriefIntroduction = sBriefIntroduction;
			this.Photo = bPhoto;
			this.Remark = sRemark;
			this.Creator = sCreator;
			//检查
			CheckCompanyName();
			// The name and short name are trimmed and truncated immediately. sCompanyName and
			// sForShort must not be null, because both checks call Trim on them.
			CheckForShort();
		}
		//}}}
		//updateCompanyByID{{{
		//按ID修改公司
		public void SetUpdateCompanyByID(int nCompanyID, int nParentID, string sCompanyNumber, string sCompanyName, string sForShort, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, int nEmployeeNumber, decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, byte[] bFileByteArray, string sCountry, string sProvince, string sRegion, string sCity, string sAddress, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalcode, string sCommunicationAddress, string sHomepage, string sBriefIntroduction, byte[] bPhoto, string sRemark, string sMender){
			//set object
			this.CompanyID = nCompanyID;
			// Same assignments as SetInsertCompany plus the target CompanyID set just above; the
			// user name goes to Mender instead of Creator.
			this.ParentID = nParentID;
			this.CompanyNumber = sCompanyNumber;
			this.CompanyName = sCompanyName;
			this.ForShort = sForShort;
			this.CorporationCharacter = sCorporationCharacter;
			this.Industry = sIndustry;
			this.ManagementMode = sManagementMode;
			this.ProductService = sProductService;
			this.BuildDate = dBuildDate;
			this.EmployeeNumber = nEmployeeNumber;
			this.RegisterBankroll = dRegisterBankroll;
			this.BusinessCharter = sBusinessCharter;
			this.LegalEntity = sLegalEntity;
			this.Ratepaying = sRatepaying;
			this.OpeningBank = sOpeningBank;
			this.AccountName = sAccountName;
			this.BankAccount = sBankAccount;
			this.FileByteArray = bFileByteArray;
			this.Country = sCountry;
			this.Province = sProvince;
			this.Region = sRegion;
			this.City = sCity;
			this.Address = sAddress;
			this.GeneralManager = sGeneralManager;
			this.Linkman = sLinkman;
			this.MobilePhone = sMobilePhone;
			this.Phone = sPhone;
			this.SecondPhone = sSecondPhone;
			this.Fax = sFax;
			this.QQ = sQQ;
			this.MSN = sMSN;
			this.Email = sEmail;
			this.Postalcode = sPostalcode;
			this.CommunicationAddress = sCommunicationAddress;
			this.Homepage = sHomepage;
			this.BriefIntroduction = sBriefIntroduction;
			this.Photo = bPhoto;
			this.Remark = sRemark;
			this.Mender = sMender;
			//检查
			CheckCompanyName();
			// Same trimming and truncation as on insert. An empty result is not rejected here, and
			// UpdateCompanyByID does not call IsValidCompany either.
			CheckForShort();
		}
		//}}}
		//accessCompanyByID{{{
		//访问公司
		public void SetAccessCompany(int nCompanyID, string sVisitor){
			// Prepares AccessCompanyByID: only the ID and visitor name are set, and every other
			// field keeps whatever it held.
			this.CompanyID = nCompanyID;
			this.Visitor = sVisitor;
		}
		//}}}
		//auditingCompanyByID{{{
		//审核公司
		public void SetAuditingCompany(int nCompanyID, bool bAudited, bool bEligibility, string sAuditor){
			// Prepares AuditingCompanyByID with the ID, the two flags and the auditor name;
			// nothing is validated.
			this.CompanyID = nCompanyID;
			this.Audited = bAudited;
			this.Eligibility = bEligibility;
			this.Auditor = sAuditor;
		}
		//}}}
		//insertCompany{{{
		public int InsertCompany(ref SqlConnection myConn){
			// Returns 0 without touching the database when the name or short name is empty after
			// trimming. This call also applies the trim and length limits to the stored fields
			// before they are sent.
			if( !IsValidCompany() ) return 0;
			//create dbparameter
			SqlCommand myCommand = new SqlCommand("InsertCompany",myConn);
			myCommand.CommandType = CommandType.StoredProcedure;
			// The procedure hands the new key back through this output parameter, which is read
			// after execution.
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Direction = ParameterDirection.Output;
			myCommand.Parameters.Add("@ParentID",SqlDbType.Int).Value = ParentID;
			myCommand.Parameters.Add("@CompanyNumber",SqlDbType.NVarChar).Value = CompanyNumber;
			myCommand.Parameters.Add("@CompanyName",SqlDbType.NVarChar).Value = CompanyName;
			myCommand.Parameters.Add("@ForShort",SqlDbType.NVarChar).Value = ForShort;
			myCommand.Parameters.Add("@CorporationCharacter",SqlDbType.NVarChar).Value = CorporationCharacter;
			myCommand.Parameters.Add("@Industry",SqlDbType.NVarChar).Value = Industry;
			myCommand.Parameters.Add("@ManagementMode",SqlDbType.NVarChar).Value = ManagementMode;
			myCommand.Parameters.Add("@ProductService",SqlDbType.NVarChar).Value = ProductService;
			myCommand.Parameters.Add("@BuildDate",SqlDbType.DateTime).Value = BuildDate;
			myCommand.Parameters.Add("@EmployeeNumber",SqlDbType.Int).Value = EmployeeNumber;
			myCommand.Parameters.Add("@RegisterBankroll",SqlDbType.Decimal).Value = RegisterBankroll;
			myCommand.Parameters.Add("@BusinessCharter",SqlDbType.NVarChar).Value = BusinessCharter;
			myCommand.Parameters.Add("@LegalEntity",SqlDbType.NVarChar).Value = LegalEntity;
			myCommand.Parameters.Add("@Ratepaying",SqlDbType.NVarChar).Value = Ratepaying;
			myCommand.Parameters.Add("@OpeningBank",SqlDbType.NVarChar).Value = OpeningBank;
			myCommand.Parameters.Add("@AccountName",SqlDbType.NVarChar).Value = AccountName;
			myCommand.Parameters.Add("@BankAccount",SqlDbType.NVarChar).Value = BankAccount;
			// A null array is replaced by DBNull so the parameter carries SQL NULL; the Photo
			// parameter below follows the same rule.
			if( FileByteArray == null ) myCommand.Parameters.Add("@Nameplate",SqlDbType.VarBinary).Value = System.DBNull.Value;
			else myCommand.Parameters.Add("@Nameplate",SqlDbType.VarBinary).Value = FileByteArray;
			myCommand.Parameters.Add("@Country",SqlDbType.NVarChar).Value = Country;
			myCommand.Parameters.Add("@Province",SqlDbType.NVarChar).Value = Province;
			myCommand.Parameters.Add("@Region",SqlDbType.NVarChar).Value = Region;
			myCommand.Parameters.Add("@City",SqlDbType.NVarChar).Value = City;
			myCommand.Parameters.Add("@Address",SqlDbType.NVarChar).Value = Address;
			myCommand.Parameters.Add("@GeneralManager",SqlDbType.NVarChar).Value = GeneralManager;
			myCommand.Parameters.Add("@Linkman",SqlDbType.NVarChar).Value = Linkman;
			myCommand.Parameters.Add("@MobilePhone",SqlDbType.NVarChar).Value = MobilePhone;
			myCommand.Parameters.Add("@Phone",SqlDbType.NVarChar).Value = Phone;
			myCommand.Parameters.Add("@SecondPhone",SqlDbType.NVarChar).Value = SecondPhone;
			myCommand.Parameters.Add("@Fax",SqlDbType.NVarChar).Value = Fax;
			myCommand.Parameters.Add("@QQ",SqlDbType.NVarChar).Value = QQ;
			myCommand.Parameters.Add("@MSN",SqlDbType.NVarChar).Value = MSN;
			myCommand.Parameters.Add("@Email",SqlDbType.NVarChar).Value = Email;
			myCommand.Parameters.Add("@Postalcode",SqlDbType.NVarChar).Value = Postalcode;
			myCommand.Parameters.Add("@CommunicationAddress",SqlDbType.NVarChar).Value = CommunicationAddress;
			myCommand.Parameters.Add("@Homepage",SqlDbType.NVarChar).Value = Homepage;
			myCommand.Parameters.Add("@BriefIntroduction",SqlDbType.NVarChar).Value = BriefIntroduction;
			if( Photo == null ) myCommand.Parameters.Add("@Photo",SqlDbType.VarBinary).Value = System.DBNull.Value;
			else myCommand.Parameters.Add("@Photo",SqlDbType.VarBinary).Value = Photo;
			myCommand.Parameters.Add("@Remark",SqlDbType.NVarChar).Value = Remark;
			myCommand.Parameters.Add("@Creator",SqlDbType.NVarChar).Value = Creator;
			//execute
			try{
				myCommand.ExecuteNonQuery();
				// On success the new CompanyID comes from the output parameter. If the procedure
				// leaves it NULL, the int cast throws and the catch below turns that into 0 as
				// well.
				return (int)myCommand.Parameters["@CompanyID"].Value;
			}catch{
				// Every exception, whether from a closed connection or a failing procedure, maps
				// to 0. That is the same value as the validity failure above, so 0 alone does not
				// tell the two cases apart.
				return 0;
			}
		}
		//}}}
		//updateCompanyByID{{{
		public bool UpdateCompanyByID(ref SqlConnection myConn){
			//create dbparameter
			SqlCommand myCommand = new SqlCommand("UpdateCompanyByID",myConn);
			myCommand.CommandType = CommandType.StoredProcedure;
			// Uses the CompanyID stored by SetUpdateCompanyByID or GetCompanyByID; no validity
			// check runs before sending.
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Value = CompanyID;
			myCommand.Parameters.Add("@ParentID",SqlDbType.Int).Value = ParentID;
			myCommand.Parameters.Add("@CompanyNumber",SqlDbType.NVarChar).Value = CompanyNumber;
			myCommand.Parameters.Add("@CompanyName",SqlDbType.NVarChar).Value = CompanyName;
			myCommand.Parameters.Add("@ForShort",SqlDbType.NVarChar).Value = ForShort;
			myCommand.Parameters.Add("@CorporationCharacter",SqlDbType.NVarChar).Value = CorporationCharacter;
			myCommand.Parameters.Add("@Industry",SqlDbType.NVarChar).Value = Industry;
			myCommand.Parameters.Add("@ManagementMode",SqlDbType.NVarChar).Value = ManagementMode;
			myCommand.Parameters.Add("@ProductService",SqlDbType.NVarChar).Value = ProductService;
			myCommand.Parameters.Add("@BuildDate",SqlDbType.DateTime).Value = BuildDate;
			myCommand.Parameters.Add("@EmployeeNumber",SqlDbType.Int).Value = EmployeeNumber;
			myCommand.Parameters.Add("@RegisterBankroll",SqlDbType.Decimal).Value = RegisterBankroll;
			myCommand.Parameters.Add("@BusinessCharter",SqlDbType.NVarChar).Value = BusinessCharter;
			myCommand.Parameters.Add("@LegalEntity",SqlDbType.NVarChar).Value = LegalEntity;
			myCommand.Parameters.Add("@Ratepaying",SqlDbType.NVarChar).Value = Ratepaying;
			myCommand.Parameters.Add("@OpeningBank",SqlDbType.NVarChar).Value = OpeningBank;
			myCommand.Parameters.Add("@AccountName",SqlDbType.NVarChar).Value = AccountName;
			myCommand.Parameters.Add("@BankAccount",SqlDbType.NVarChar).Value = BankAccount;
			if( FileByteArray == null ) myCommand.Parameters.Add("@Nameplate",SqlDbType.VarBinary).Value = System.DBNull.Value;
			else myCommand.Parameters.Add("@Nameplate",SqlDbType.VarBinary).Value = FileByteArray;
			myCommand.Parameters.Add("@Country",SqlDbType.NVarChar).Value = Country;
			myCommand.Parameters.Add("@Province",SqlDbType.NVarChar).Value = Province;
			myCommand.Parameters.Add("@Region",SqlDbType.NVarChar).Value = Region;
			myCommand.Parameters.Add("@City",SqlDbType.NVarChar).Value = City;
			myCommand.Parameters.Add("@Address",SqlDbType.NVarChar).Value = Address;
			myCommand.Parameters.Add("@GeneralManager",SqlDbType.NVarChar).Value = GeneralManager;
			myCommand.Parameters.Add("@Linkman",SqlDbType.NVarChar).Value = Linkman;
			myCommand.Parameters.Add("@MobilePhone",SqlDbType.NVarChar).Value = MobilePhone;
			myCommand.Parameters.Add("@Phone",SqlDbType.NVarChar).Value = Phone;
			myCommand.Parameters.Add("@SecondPhone",SqlDbType.NVarChar).Value = SecondPhone;
			myCommand.Parameters.Add("@Fax",SqlDbType.NVarChar).Value = Fax;
			myCommand.Parameters.Add("@QQ",SqlDbType.NVarChar).Value = QQ;
			myCommand.Parameters.Add("@MSN",SqlDbType.NVarChar).Value = MSN;
			myCommand.Parameters.Add("@Email",SqlDbType.NVarChar).Value = Email;
			myCommand.Parameters.Add("@Postalcode",SqlDbType.NVarChar).Value = Postalcode;
			myCommand.Parameters.Add("@CommunicationAddress",SqlDbType.NVarChar).Value = CommunicationAddress;
			myCommand.Parameters.Add("@Homepage",SqlDbType.NVarChar).Value = Homepage;
			myCommand.Parameters.Add("@BriefIntroduction",SqlDbType.NVarChar).Value = BriefIntroduction;
			if( Photo == null ) myCommand.Parameters.Add("@Photo",SqlDbType.VarBinary).Value = System.DBNull.Value;
			else myCommand.Parameters.Add("@Photo",SqlDbType.VarBinary).Value = Photo;
			myCommand.Parameters.Add("@Remark",SqlDbType.NVarChar).Value = Remark;
			myCommand.Parameters.Add("@Mender",SqlDbType.NVarChar).Value = Mender;
			//execute
			myCommand.ExecuteNonQuery();
			// Returns true whenever ExecuteNonQuery does not throw, even if no row had the ID;
			// exceptions go to the caller.
			return true;
		}
		//}}}
		//accessCompanyByID{{{
		public bool AccessCompanyByID(ref SqlConnection myConn){
			//create dbparameter
			SqlCommand myCommand = new SqlCommand("AccessCompanyByID",myConn);
			// Sends only the ID and Visitor set by SetAccessCompany; the connection must already
			// be open.
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Value = CompanyID;
			myCommand.Parameters.Add("@Visitor",SqlDbType.NVarChar).Value = Visitor;
			//execute
			myCommand.ExecuteNonQuery();
			// True means only that the call completed; failures surface as exceptions.
			return true;
		}
		//}}}
		//auditingCompanyByID{{{
		public bool AuditingCompanyByID(ref SqlConnection myConn){
			//create dbparameter
			SqlCommand myCommand = new SqlCommand("AuditingCompanyByID",myConn);
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Value = CompanyID;
			// The two flags go out as SQL bit values together with the ID and auditor name set by
			// SetAuditingCompany.
			myCommand.Parameters.Add("@Audited",SqlDbType.Bit).Value = Audited;
			myCommand.Parameters.Add("@Eligibility",SqlDbType.Bit).Value = Eligibility;
			myCommand.Parameters.Add("@Auditor",SqlDbType.NVarChar).Value = Auditor;
			//execute
			myCommand.ExecuteNonQuery();
			return true;
		}
		//}}}
		//deleteCompanyByID{{{
		//通过CompanyID删除公司
		public bool DeleteCompanyByID(ref SqlConnection myConn, int intCompanyID){
			// The guard checks this instance's name and short name, while the row removed is the
			// one given by intCompanyID. The caller must hold a valid company, for example one
			// loaded with GetCompanyByID; otherwise the method returns false and deletes nothing.
			if( !IsValidCompany() ) return false;
			//create dbparameter
			SqlCommand myCommand = new SqlCommand("DeleteCompanyByID",myConn);
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add("@CompanyID",SqlDbType.Int).Value = intCompanyID;
			//execute
			myCommand.ExecuteNonQuery();
			return true;
		}
		//}}}
//Check
		//checkCompanyName{{{
		//检查公司数据成员的合法性
		public void CheckCompanyName(){
			//截去首尾空格
			CompanyName = CompanyName.Trim();
			//判断并截去名称的后部
			if( CompanyName.Length >= MaxCompanyNameLength ){
				// Substring keeps the first 50 characters, and a name of exactly 50 passes through
				// unchanged. A null CompanyName throws in the Trim call before this point.
				CompanyName = CompanyName.Substring(0, MaxCompanyNameLength);
			}
		}
		//}}}
		//checkForShort{{{
		//检查公司数据成员的合法性
		public void CheckForShort(){
			//截去首尾空格
			ForShort = ForShort.Trim();
			//判断并截去简称的后部
			if( ForShort.Length >= MaxForShortLength ){
				// Same rule with a limit of 20: a 25-character short name keeps its first 20
				// characters.
				ForShort = ForShort.Substring(0, MaxForShortLength);
			}
		}
		//}}}
		//isValidCompany{{{
		//检查公司名称和简称是否为空
		public bool IsValidCompany(){
			//check
			CheckCompanyName();
			// Validation rewrites the stored fields as a side effect, trimming and truncating
			// them. For example, a name of only spaces becomes an empty string, and the method
			// then returns false.
			CheckForShort();
			//judge
			if( CompanyName == "" || ForShort == "" ) return false;
			else return true;
		}
		//}}}
//Get
		//getCompanyID{{{
		public int GetCompanyID(){
			// 0 after construction or InitCompany. After GetCompanyByID it holds the requested ID
			// even when no row was found.
			return CompanyID;
		}
		//}}}
		//getParentID{{{
		public int GetParentID(){
			return ParentID;
		}
		//}}}
		//getCompanyNumber{{{
		public string GetCompanyNumber(){
			// Null on a new instance because InitCompany does not set it; an empty string, not
			// null, after a load from the database.
			return CompanyNumber;
		}
		//}}}
		//CompanyName{{{
		//Get公司名称
		public string GetCompanyName(){
			// Trimmed and at most 50 characters once any check has run.
			return CompanyName;
		}
		//}}}
		//ForShort{{{
		//Get简称
		public string GetForShort(){
			// Trimmed and at most 20 characters once any check has run.
			return ForShort;
		}
		//}}}
		//getCorporationCharacter{{{
		public string GetCorporationCharacter(){
			return CorporationCharacter;
		}
		//}}}
		//getIndustry{{{
		public string GetIndustry(){
			return Industry;
		}
		//}}}
		//getManagementMode{{{
		public string GetManagementMode(){
			return ManagementMode;
		}
		//}}}
		//getProductService{{{
		public string GetProductService(){
			return ProductService;
		}
		//}}}
		//getBuildDate{{{
		public DateTime GetBuildDate(){
			// DateTime.MinValue on a new instance; today's date after a load that found no row.
			return BuildDate;
		}
		//}}}
		//getEmployeeNumber{{{
		public int GetEmployeeNumber(){
			return EmployeeNumber;
		}
		//}}}
		//getRegisterBankroll{{{
		public decimal GetRegisterBankroll(){
			// 0 after a load that found no row; otherwise the value last read or set.
			return RegisterBankroll;
		}
		//}}}
		//getBusinessCharter{{{
		public string GetBusinessCharter(){
			return BusinessCharter;
		}
		//}}}
		//getLegalEntity{{{
		public string GetLegalEntity(){
			return LegalEntity;
		}
		//}}}
		//getRatepaying{{{
		public string GetRatepaying(){
			return Ratepaying;
		}
		//}}}
		//getOpeningBank{{{
		public string GetOpeningBank(){
			return OpeningBank;
		}
		//}}}
		//getAccountName{{{
		public string GetAccountName(){
			return AccountName;
		}
		//}}}
		//getBankAccount{{{
		public string GetBankAccount(){
			return BankAccount;
		}
		//}}}
		//getFileByteArray{{{
		public byte[] GetFileByteArray(){
			// Returns the stored array itself, not a copy, so changing its bytes changes this
			// instance too. Null means there is no nameplate image.
			return FileByteArray;
		}
		//}}}
		//getHomepage{{{
		public string GetHomepage(){
			return Homepage;
		}
		//}}}
		//getCountry{{{
		public string GetCountry(){
			return Country;
		}
		//}}}
		//getProvince{{{
		public string GetProvince(){
			return Province;
		}
		//}}}
		//getRegion{{{
		public string GetRegion(){
			return Region;
		}
		//}}}
		//getCity{{{
		public string GetCity(){
			return City;
		}
		//}}}
		//getAddress{{{
		public string GetAddress(){
			return Address;
		}
		//}}}
		//getGeneralManager{{{
		public string GetGeneralManager(){
			return GeneralManager;
		}
		//}}}
		//getLinkman{{{
		public string GetLinkman(){
			return Linkman;
		}
		//}}}
		//getMobilePhone{{{
		public string GetMobilePhone(){
			return MobilePhone;
		}
		//}}}
		//getPhone{{{
		public string GetPhone(){
			return Phone;
		}
		//}}}
		//getSecondPhone{{{
		public string GetSecondPhone(){
			return SecondPhone;
		}
		//}}}
		//getFax{{{
		public string GetFax(){
			return Fax;
		}
		//}}}
		//getQQ{{{
		public string GetQQ(){
			return QQ;
		}
		//}}}
		//getMSN{{{
		public string GetMSN(){
			return MSN;
		}
		//}}}
		//getEmail{{{
		public string GetEmail(){
			return Email;
		}
		//}}}
		//getPostalcode{{{
		public string GetPostalcode(){
			return Postalcode;
		}
		//}}}
		//getCommunicationAddress{{{
		public string GetCommunicationAddress(){
			return CommunicationAddress;
		}
		//}}}
		//getBriefIntroduction{{{
		public string GetBriefIntroduction(){
			return BriefIntroduction;
		}
		//}}}
		//getPhoto{{{
		public byte[] GetPhoto(){
			// Shares its array the same way as GetFileByteArray; null when the Photo column was
			// NULL.
			return Photo;
		}
		//}}}
		//getRemark{{{
		public string GetRemark(){
			return Remark;
		}
		//}}}
		//getAudited{{{
		public bool GetAudited(){
			// False after a load with no row; set for sending by SetAuditingCompany.
			return Audited;
		}
		//}}}
		//getEligibility{{{
		public bool GetEligibility(){
			return Eligibility;
		}
		//}}}
		//getAuditedDate{{{
		public DateTime GetAuditedDate(){
			// Holds the time of the load when the column was NULL or no row was found.
			return AuditedDate;
		}
		//}}}
		//getAuditor{{{
		public string GetAuditor(){
			return Auditor;
		}
		//}}}
		//getCreatedDate{{{
		public DateTime GetCreatedDate(){
			// Filled only by GetCompanyByID; no procedure here sends it.
			return CreatedDate;
		}
		//}}}
		//getModifiedDate{{{
		public DateTime GetModifiedDate(){
			return ModifiedDate;
		}
		//}}}
		//getAccessDate{{{
		public DateTime GetAccessDate(){
			return AccessDate;
		}
		//}}}
		//getCreator{{{
		public string GetCreator(){
			// Set by SetInsertCompany and sent only by InsertCompany.
			return Creator;
		}
		//}}}
		//getMender{{{
		public string GetMender(){
			// Set by SetUpdateCompanyByID and sent only by UpdateCompanyByID.
			return Mender;
		}
		//}}}
		//getVisitor{{{
		public string GetVisitor(){
			// Set by SetAccessCompany and sent only by AccessCompanyByID.
			return Visitor;
		}
		//}}}
//}}}
	}//class
}//namespace
