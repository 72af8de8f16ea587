/*
 * Holds the values of one Collective record as typed properties on a DataSet subclass. Its single
 * table, named by Collective_TABLE, is created with no columns. The values travel only through
 * those properties: a caller picks the Set method that matches the operation (full set, insert,
 * update, load, access, audit, delete), and each one writes just the fields that operation takes.
 * Nothing is reset between calls, so a reused instance carries earlier values in every field a Set
 * method skips. ClearCollective first brings all fields back to fixed defaults. The constants
 * supply the table name, a key column name and message texts.
 */
namespace EnterpriseResoursePlanning.OfficeAutomation.Common.Data
{
	using System;
	using System.Data;
	
	/// <summary>
	/// The designer category keeps Visual Studio from opening the class in the component designer,
	/// so it opens as plain code.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]	
	public class CollectiveData: DataSet
	{
		#region Constant declaration
		/// <summary>
		/// Name given to the one table the constructor adds; code that looks the table up by name
		/// has to use this same text.
		/// </summary>
		public const String Collective_TABLE = "Collective";

		/// <summary>
		/// Key column name offered to callers. BuildDataTables adds no columns, so no column of
		/// this name exists in the table until other code adds one.
		/// </summary>
		public const String PKID_FIELD               = "PKId";

		/// <summary>
		/// Message texts for callers to report validation and insert results; this class never
		/// reads them itself. INVALID_FIELD and INVALID_FIELDS hold the same text, so either gives
		/// identical output.
		/// </summary>
		public const String EMAIL_FIELD_NOT_UNIQUE        = "Email Not Unique";
		public const String EMAIL_FIELD_INVALID_FORMAT    = "Email Invalid Format";
        public const string INVALID_FIELD = "无效字段。";
        public const String INVALID_FIELDS                = "无效字段。";		
		public const string INSERT_Collective_SUCCEED = "添加联系单位完成。";
		public const string INSERT_Collective_DEFEATED = "添加联系单位失败。";
		#endregion
		
		private const Int32 MaxCollectiveNumberLength = 25;
		private const Int32 MaxCollectiveNameLength   = 50;

		#region Constructor declaration
		/// <summary>
		/// Only builds the empty table and does not call InitCollective. A fresh instance therefore
		/// has language defaults: null strings and arrays, zero numbers, false flags and
		/// DateTime.MinValue dates. These differ from the empty strings and current times that
		/// ClearCollective assigns.
		/// </summary>
		public CollectiveData()
		{
			BuildDataTables();
		}
		
		/// <summary>
		/// Adds one table with no columns or rows to the inherited Tables collection, so after
		/// construction the instance holds exactly this one table.
		/// </summary>
		private void BuildDataTables()
		{
			DataTable dataTable = new DataTable(Collective_TABLE); 
			base.Tables.Add(dataTable);
		}
		#endregion
		
		#region Properties declaration
		/// <summary>
		/// CollectiveID is the value the ByID, access, audit and delete setters take to pick a
		/// record. The other three IDs are written by the load, insert and update setters, and all
		/// four clear to 0.
		/// </summary>
		private Int32 collectiveID;
		private Int32 companyID;
		private Int32 employeeID;
		private Int32 parentID;
		private string collectiveNumber;
		private string collectiveName;
		private string forShort;
		private string corporationCharacter;
		private string industry;
		private string managementMode;
		private string productService;
		/// <summary>
		/// A DateTime field cannot be null. An unset date stays DateTime.MinValue, while
		/// ClearCollective fills it with the time of the clear.
		/// </summary>
		private DateTime buildDate;
		private Int32 employeeNumber;
		/// <summary>
		/// Decimal keeps the amount exact in base ten; a clear sets it to 0.
		/// </summary>
		private Decimal registerBankroll;
		private string businessCharter;
		private string legalEntity;
		private string ratepaying;
		private string openingBank;
		private string accountName;
		private string bankAccount;
		private string country;
		private string province;
		private string region;
		private string city;
		private string address;
		private string homepage;
		/// <summary>
		/// These three hold whatever array the caller passed, not a copy, so later edits to that
		/// array show through here. ClearCollective sets them to null rather than to an empty
		/// array.
		/// </summary>
		private byte[] icon;
		private byte[] nameplate;
		private byte[] photo;
		private string photoFileName;
		private string briefIntroduction;
		private string generalManager;
		private string linkman;
		private string mobilePhone;
		private string phone;
		private string secondPhone;
		private string fax;
		private string qQ;
		private string mSN;
		private string email;
		private string postalCode;
		private string communicationAddress;
		/// <summary>
		/// Classification fields stored as free text; no set of allowed values is enforced anywhere
		/// in this class.
		/// </summary>
		private string source;
		private string category;
		private string type;
		private string phase;
		private string status;
		private string level;
		private string creditRating;
		/// <summary>
		/// IntroducerID and Introducer are separate fields, and nothing here keeps them consistent
		/// with each other.
		/// </summary>
		private Int32 introducerID;
		private string introducer;		
		private string share;
		private string assign;
		/// <summary>
		/// Flags are false both in a new instance and after a clear.
		/// </summary>
		private Boolean personal;
		private DateTime firstContact;
		private DateTime recentContact;
		private string remark;
		/// <summary>
		/// Apart from the clear, only SetCollective and SetAuditingCollective write Audited,
		/// Eligibility and Auditor, and only SetCollective writes AuditedDate.
		/// </summary>
		private Boolean audited;
		private Boolean eligibility;
		private DateTime auditedDate;
		private string auditor;
		/// <summary>
		/// Bookkeeping dates and user names. Insert writes Creator, update writes Mender and access
		/// writes Visitor, but none of those setters touches the matching date. Only SetCollective
		/// and the clear set these dates.
		/// </summary>
		private DateTime createdDate;
		private DateTime modifiedDate;
		private DateTime accessDate;
		private string creator;
		private string mender;
		private string visitor;
		
		/// <summary>
		/// The properties below are plain get/set wrappers with no checks. Any value, including
		/// null strings, negative numbers or overlong text, is stored exactly as given.
		/// </summary>
		public Int32 CollectiveID
		{
			get { return collectiveID; }
			set { collectiveID = value; }
		}
		
		public Int32 CompanyID
		{
			get { return companyID; }
			set { companyID = value; }
		}
		
		public Int32 EmployeeID
		{
			get { return employeeID; }
			set { employeeID = value; }
		}
		
		public Int32 ParentID
		{
			get { return parentID; }
			set { parentID = value; }
		}
		
		/// <summary>
		/// Number and name are plain strings, with no uniqueness, format or length check in this
		/// class.
		/// </summary>
		public string CollectiveNumber
		{
			get {return collectiveNumber;}
			set {collectiveNumber = value;}
		}
		
		public string CollectiveName
		{
			get {return collectiveName;}
			set {collectiveName = value;}
		}
		
		public string ForShort
		{
			get {return forShort;}
			set {forShort = value;}
		}
		
		public string CorporationCharacter
		{
			get {return corporationCharacter;}
			set {corporationCharacter = value;}
		}
		
		public string Industry
		{
			get {return industry;}
			set {industry = value;}
		}
		
		public string ManagementMode
		{
			get {return managementMode;}
			set {managementMode = value;}
		}
		
		public string ProductService
		{
			get {return productService;}
			set {productService = value;}
		}
		
		public DateTime BuildDate
		{
			get { return buildDate; }
			set { buildDate = value; }
		}
		
		public Int32 EmployeeNumber
		{
			get { return employeeNumber; }
			set { employeeNumber = value; }
		}
		
		/// <summary>
		/// Accepts any decimal, negatives included, since the setter stores the value unchanged.
		/// </summary>
		public Decimal RegisterBankroll
		{
			get { return registerBankroll; }
			set { registerBankroll = value; }
		}
		
		public string BusinessCharter
		{
			get {return businessCharter;}
			set {businessCharter = value;}
		}
		
		public string LegalEntity
		{
			get {return legalEntity;}
			set {legalEntity = value;}
		}
		
		public string Ratepaying
		{
			get {return ratepaying;}
			set {ratepaying = value;}
		}
		
		public string OpeningBank
		{
			get {return openingBank;}
			set {openingBank = value;}
		}
		
		public string AccountName
		{
			get {return accountName;}
			set {accountName = value;}
		}
		
		public string BankAccount
		{
			get {return bankAccount;}
			set {bankAccount = value;}
		}
		
		public string Country
		{
			get {return country;}
			set {country = value;}
		}
		
		public string Province
		{
			get {return province;}
			set {province = value;}
		}
		
		public string Region
		{
			get {return region;}
			set {region = value;}
		}
		
		public string City
		{
			get {return city;}
			set {city = value;}
		}
		
		public string Address
		{
			get {return address;}
			set {address = value;}
		}
		
		public string Homepage
		{
			get {return homepage;}
			set {homepage = value;}
		}
		
		/// <summary>
		/// Returns the stored array itself, so a caller that edits the returned bytes changes this
		/// instance's value too.
		/// </summary>
		public byte[] Icon
		{
			get { return icon; }
			set { icon = value; }
		}
		
		public byte[] Nameplate
		{
			get { return nameplate; }
			set { nameplate = value; }
		}
		
		public byte[] Photo
		{
			get { return photo; }
			set { photo = value; }
		}
		
		public string PhotoFileName
		{
			get {return photoFileName;}
			set {photoFileName = value;}
		}
		
		public string BriefIntroduction
		{
			get {return briefIntroduction;}
			set {briefIntroduction = value;}
		}
		
		public string GeneralManager
		{
			get {return generalManager;}
			set {generalManager = value;}
		}
		
		public string Linkman
		{
			get {return linkman;}
			set {linkman = value;}
		}
		
		public string MobilePhone
		{
			get {return mobilePhone;}
			set {mobilePhone = value;}
		}
		
		public string Phone
		{
			get {return phone;}
			set {phone = value;}
		}
		
		public string SecondPhone
		{
			get {return secondPhone;}
			set {secondPhone = value;}
		}
		
		public string Fax
		{
			get {return fax;}
			set {fax = value;}
		}
		
		public string QQ
		{
			get {return qQ;}
			set {qQ = value;}
		}
		
		public string MSN
		{
			get {return mSN;}
			set {mSN = value;}
		}
		
		public string Email
		{
			get {return email;}
			set {email = value;}
		}
		
		public string PostalCode
		{
			get {return postalCode;}
			set {postalCode = value;}
		}
		
		public string CommunicationAddress
		{
			get {return communicationAddress;}
			set {communicationAddress = value;}
		}
		
		public string Source
		{
			get {return source;}
			set {source = value;}
		}
		
		public string Category
		{
			get {return category;}
			set {category = value;}
		}
		
		public string Type
		{
			get {return type;}
			set {type = value;}
		}
		
		public string Phase
		{
			get {return phase;}
			set {phase = value;}
		}
		
		public string Status
		{
			get {return status;}
			set {status = value;}
		}
		
		public string Level
		{
			get {return level;}
			set {level = value;}
		}
		
		public string CreditRating
		{
			get {return creditRating;}
			set {creditRating = value;}
		}
		
		public Int32 IntroducerID
		{
			get { return introducerID; }
			set { introducerID = value; }
		}
		
		public string Introducer
		{
			get {return introducer;}
			set {introducer = value;}
		}
		
		public string Share
		{
			get {return share;}
			set {share = value;}
		}
		
		public string Assign
		{
			get {return assign;}
			set {assign = value;}
		}
		
		public Boolean Personal
		{
			get { return personal; }
			set { personal = value; }
		}
		
		public DateTime FirstContact
		{
			get { return firstContact; }
			set { firstContact = value; }
		}
		
		public DateTime RecentContact
		{
			get { return recentContact; }
			set { recentContact = value; }
		}
		
		public string Remark
		{
			get {return remark;}
			set {remark = value;}
		}
		
		public Boolean Audited
		{
			get { return audited; }
			set { audited = value; }
		}
		
		public Boolean Eligibility
		{
			get { return eligibility; }
			set { eligibility = value; }
		}
		
		public DateTime AuditedDate
		{
			get { return auditedDate; }
			set { auditedDate = value; }
		}
		
		public string Auditor
		{
			get {return auditor;}
			set {auditor = value;}
		}
		
		public DateTime CreatedDate
		{
			get { return createdDate; }
			set { createdDate = value; }
		}
		
		public DateTime ModifiedDate
		{
			get { return modifiedDate; }
			set { modifiedDate = value; }
		}
		
		public DateTime AccessDate
		{
			get { return accessDate; }
			set { accessDate = value; }
		}
		
		public string Creator
		{
			get {return creator;}
			set {creator = value;}
		}
		
		public string Mender
		{
			get {return mender;}
			set {mender = value;}
		}
		
		public string Visitor
		{
			get {return visitor;}
			set {visitor = value;}
		}
		#endregion

		/// <summary>
		/// Assigns a fixed default to every field: 0 for numbers, an empty string for text, null
		/// for byte arrays, false for flags and DateTime.Now for dates.
		/// </summary>
		private void InitCollective()
		{
			CollectiveID = 0;
			CompanyID = 0;
			EmployeeID = 0;
			ParentID = 0;
			CollectiveNumber = "";
			CollectiveName = "";
			ForShort = "";
			CorporationCharacter = "";
			Industry = "";
			ManagementMode = "";
			ProductService = "";
			// Each DateTime.Now here is a separate read of the clock, so the seven dates set in
			// one clear may differ slightly from one another.
			BuildDate = DateTime.Now;
			EmployeeNumber = 0;
			RegisterBankroll = 0;
			BusinessCharter = "";
			LegalEntity = "";
			Ratepaying = "";
			OpeningBank = "";
			AccountName = "";
			BankAccount = "";
			Country = "";
			Province = "";
			Region = "";
			City = "";
			Address = "";
			Homepage = "";
			// These become null, not empty arrays, so code that reads Icon, Nameplate or Photo
			// after a clear has to handle null.
			Icon = null;
			Nameplate = null;
			Photo = null;
			PhotoFileName = "";
			BriefIntroduction = "";
			GeneralManager = "";
			Linkman = "";
			MobilePhone = "";
			Phone = "";
			SecondPhone = "";
			Fax = "";
			QQ = "";
			MSN = "";
			Email = "";
			PostalCode = "";
			CommunicationAddress = "";
			Source = "";
			Category = "";
			Type = "";
			Phase = "";
			Status = "";
			Level = "";
			CreditRating = "";
			IntroducerID = 0;
			Introducer = "";
			Share = "";
			Assign = "";
			Personal = false;
			FirstContact = DateTime.Now;
			RecentContact = DateTime.Now;
			Remark = "";
			Audited = false;
			Eligibility = false;
			AuditedDate = DateTime.Now;
			Auditor = "";
			CreatedDate = DateTime.Now;
			ModifiedDate = DateTime.Now;
			AccessDate = DateTime.Now;
			Creator = "";
			Mender = "";
			Visitor = "";
		}

		/// <summary>
		/// Public route to the private InitCollective. Calling it before reusing an instance stops
		/// fields that a later Set method skips from keeping old values.
		/// </summary>
		public void ClearCollective()
		{
			InitCollective();
		}

		/// <summary>
		/// Overwrites every field with the matching argument, in declaration order, so after this
		/// call no value from an earlier use remains. Nothing is validated or trimmed.
		/// </summary>
		public void SetCollective(Int32 nCollectiveID, Int32 nCompanyID, Int32 nEmployeeID, Int32 nParentID, string sCollectiveNumber, string sCollectiveName, string sForShort, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, Int32 nEmployeeNumber, Decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, string sCountry, string sProvince, string sRegion, string sCity, string sAddress, string sHomepage, byte[] bIcon, byte[] bNameplate, byte[] bPhoto, string sPhotoFileName, string sBriefIntroduction, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalCode, string sCommunicationAddress, string sSource, string sCategory, string sType, string sPhase, string sStatus, string sLevel, string sCreditRating, Int32 nIntroducerID, string sIntroducer, string sShare, string sAssign, Boolean bPersonal, DateTime dFirstContact, DateTime dRecentContact, string sRemark, Boolean bAudited, Boolean bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor)
		{
			CollectiveID = nCollectiveID;
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			ParentID = nParentID;
			CollectiveNumber = sCollectiveNumber;
			CollectiveName = sCollectiveName;
			ForShort = sForShort;
			CorporationCharacter = sCorporationCharacter;
			Industry = sIndustry;
			ManagementMode = sManagementMode;
			ProductService = sProductService;
			BuildDate = dBuildDate;
			EmployeeNumber = nEmployeeNumber;
			RegisterBankroll = dRegisterBankroll;
			BusinessCharter = sBusinessCharter;
			LegalEntity = sLegalEntity;
			Ratepaying = sRatepaying;
			OpeningBank = sOpeningBank;
			AccountName = sAccountName;
			BankAccount = sBankAccount;
			Country = sCountry;
			Province = sProvince;
			Region = sRegion;
			City = sCity;
			Address = sAddress;
			Homepage = sHomepage;
			Icon = bIcon;
			Nameplate = bNameplate;
			Photo = bPhoto;
			PhotoFileName = sPhotoFileName;
			BriefIntroduction = sBriefIntroduction;
			GeneralManager = sGeneralManager;
			Linkman = sLinkman;
			MobilePhone = sMobilePhone;
			Phone = sPhone;
			SecondPhone = sSecondPhone;
			Fax = sFax;
			QQ = sQQ;
			MSN = sMSN;
			Email = sEmail;
			PostalCode = sPostalCode;
			CommunicationAddress = sCommunicationAddress;
			Source = sSource;
			Category = sCategory;
			Type = sType;
			Phase = sPhase;
			Status = sStatus;
			Level = sLevel;
			CreditRating = sCreditRating;
			IntroducerID = nIntroducerID;
			Introducer = sIntroducer;
			Share = sShare;
			Assign = sAssign;
			Personal = bPersonal;
			FirstContact = dFirstContact;
			RecentContact = dRecentContact;
			Remark = sRemark;
			Audited = bAudited;
			Eligibility = bEligibility;
			AuditedDate = dAuditedDate;
			Auditor = sAuditor;
			CreatedDate = dCreatedDate;
			ModifiedDate = dModifiedDate;
			AccessDate = dAccessDate;
			Creator = sCreator;
			Mender = sMender;
			Visitor = sVisitor;
		}

		/// <summary>
		/// Sets only CompanyID and EmployeeID; every other field keeps what it held. For example,
		/// an ID of 7 from an earlier SetLoadCollectiveByID(7) is still present afterwards.
		/// </summary>
		public void SetLoadCollective(Int32 nCompanyID, Int32 nEmployeeID)
		{
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
		}	

		/// <summary>
		/// Writes only CollectiveID, so CompanyID and EmployeeID from a previous SetLoadCollective
		/// stay in place.
		/// </summary>
		public void SetLoadCollectiveByID(Int32 nCollectiveID)
		{
			CollectiveID = nCollectiveID;
		}

		/// <summary>
		/// Takes every field except the record ID, the audit flags and Auditor, the four dates for
		/// audit, creation, change and access, and the Mender and Visitor names. Those keep their
		/// earlier values, so a fresh instance holds CollectiveID 0 and a cleared one holds dates
		/// from the time of the clear.
		/// </summary>
		public void SetInsertCollective(Int32 nCompanyID, Int32 nEmployeeID, Int32 nParentID, string sCollectiveNumber, string sCollectiveName, string sForShort, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, Int32 nEmployeeNumber, Decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, string sCountry, string sProvince, string sRegion, string sCity, string sAddress, string sHomepage, byte[] bIcon, byte[] bNameplate, byte[] bPhoto, string sPhotoFileName, string sBriefIntroduction, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalCode, string sCommunicationAddress, string sSource, string sCategory, string sType, string sPhase, string sStatus, string sLevel, string sCreditRating, Int32 nIntroducerID, string sIntroducer, string sShare, string sAssign, Boolean bPersonal, DateTime dFirstContact, DateTime dRecentContact, string sRemark, string sCreator)
		{
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			ParentID = nParentID;
			CollectiveNumber = sCollectiveNumber;
			CollectiveName = sCollectiveName;
			ForShort = sForShort;
			CorporationCharacter = sCorporationCharacter;
			Industry = sIndustry;
			ManagementMode = sManagementMode;
			ProductService = sProductService;
			BuildDate = dBuildDate;
			EmployeeNumber = nEmployeeNumber;
			RegisterBankroll = dRegisterBankroll;
			BusinessCharter = sBusinessCharter;
			LegalEntity = sLegalEntity;
			Ratepaying = sRatepaying;
			OpeningBank = sOpeningBank;
			AccountName = sAccountName;
			BankAccount = sBankAccount;
			Country = sCountry;
			Province = sProvince;
			Region = sRegion;
			City = sCity;
			Address = sAddress;
			Homepage = sHomepage;
			Icon = bIcon;
			Nameplate = bNameplate;
			Photo = bPhoto;
			PhotoFileName = sPhotoFileName;
			BriefIntroduction = sBriefIntroduction;
			GeneralManager = sGeneralManager;
			Linkman = sLinkman;
			MobilePhone = sMobilePhone;
			Phone = sPhone;
			SecondPhone = sSecondPhone;
			Fax = sFax;
			QQ = sQQ;
			MSN = sMSN;
			Email = sEmail;
			PostalCode = sPostalCode;
			CommunicationAddress = sCommunicationAddress;
			Source = sSource;
			Category = sCategory;
			Type = sType;
			Phase = sPhase;
			Status = sStatus;
			Level = sLevel;
			CreditRating = sCreditRating;
			IntroducerID = nIntroducerID;
			Introducer = sIntroducer;
			Share = sShare;
			Assign = sAssign;
			Personal = bPersonal;
			FirstContact = dFirstContact;
			RecentContact = dRecentContact;
			Remark = sRemark;
			// Creator is the only user-name field an insert sets.
			Creator = sCreator;
		}

		/// <summary>
		/// Mirrors SetInsertCollective but takes CollectiveID in place of CompanyID and Mender in
		/// place of Creator. CompanyID, Creator, the audit fields, Visitor and all four bookkeeping
		/// dates are left untouched.
		/// </summary>
		public void SetUpdateCollective(Int32 nCollectiveID, Int32 nEmployeeID, Int32 nParentID, string sCollectiveNumber, string sCollectiveName, string sForShort, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, Int32 nEmployeeNumber, Decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, string sCountry, string sProvince, string sRegion, string sCity, string sAddress, string sHomepage, byte[] bIcon, byte[] bNameplate, byte[] bPhoto, string sPhotoFileName, string sBriefIntroduction, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalCode, string sCommunicationAddress, string sSource, string sCategory, string sType, string sPhase, string sStatus, string sLevel, string sCreditRating, Int32 nIntroducerID, string sIntroducer, string sShare, string sAssign, Boolean bPersonal, DateTime dFirstContact, DateTime dRecentContact, string sRemark, string sMender)
		{
			CollectiveID = nCollectiveID;
			EmployeeID = nEmployeeID;
			ParentID = nParentID;
			CollectiveNumber = sCollectiveNumber;
			CollectiveName = sCollectiveName;
			ForShort = sForShort;
			CorporationCharacter = sCorporationCharacter;
			Industry = sIndustry;
			ManagementMode = sManagementMode;
			ProductService = sProductService;
			BuildDate = dBuildDate;
			EmployeeNumber = nEmployeeNumber;
			RegisterBankroll = dRegisterBankroll;
			BusinessCharter = sBusinessCharter;
			LegalEntity = sLegalEntity;
			Ratepaying = sRatepaying;
			OpeningBank = sOpeningBank;
			AccountName = sAccountName;
			BankAccount = sBankAccount;
			Country = sCountry;
			Province = sProvince;
			Region = sRegion;
			City = sCity;
			Address = sAddress;
			Homepage = sHomepage;
			Icon = bIcon;
			Nameplate = bNameplate;
			Photo = bPhoto;
			PhotoFileName = sPhotoFileName;
			BriefIntroduction = sBriefIntroduction;
			GeneralManager = sGeneralManager;
			Linkman = sLinkman;
			MobilePhone = sMobilePhone;
			Phone = sPhone;
			SecondPhone = sSecondPhone;
			Fax = sFax;
			QQ = sQQ;
			MSN = sMSN;
			Email = sEmail;
			PostalCode = sPostalCode;
			CommunicationAddress = sCommunicationAddress;
			Source = sSource;
			Category = sCategory;
			Type = sType;
			Phase = sPhase;
			Status = sStatus;
			Level = sLevel;
			CreditRating = sCreditRating;
			IntroducerID = nIntroducerID;
			Introducer = sIntroducer;
			Share = sShare;
			Assign = sAssign;
			Personal = bPersonal;
			FirstContact = dFirstContact;
			RecentContact = dRecentContact;
			Remark = sRemark;
			Mender = sMender;
		}

		/// <summary>
		/// Records the visitor for a record. AccessDate is not written here, so it keeps its
		/// previous value.
		/// </summary>
		public void SetAccessCollective(Int32 nCollectiveID, string sVisitor)
		{
			CollectiveID = nCollectiveID;
			Visitor = sVisitor;
		}

		/// <summary>
		/// Writes the audit outcome and the auditor but leaves AuditedDate as it was. That date
		/// therefore comes only from an earlier SetCollective, a clear, or DateTime.MinValue on a
		/// fresh instance.
		/// </summary>
		public void SetAuditingCollective(Int32 nCollectiveID, Boolean bAudited, Boolean bEligibility, string sAuditor)
		{
			CollectiveID = nCollectiveID;
			Audited = bAudited;
			Eligibility = bEligibility;
			Auditor = sAuditor;
		}

		/// <summary>
		/// Writes CollectiveID alone, the same effect as SetLoadCollectiveByID; all other fields
		/// keep their earlier values.
		/// </summary>
		public void SetDeleteCollective(Int32 nCollectiveID)
		{
			CollectiveID = nCollectiveID;
		}
	}
}
