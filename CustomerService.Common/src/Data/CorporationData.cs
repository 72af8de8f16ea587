/*
 * Holds one corporation record in memory on a DataSet subclass that carries a single table named
 * by Corporation_TABLE. That table gets no columns or rows here; every value lives in the private
 * fields behind the public properties. Callers fill the object through the Set* methods, and each
 * one writes only the properties a given operation needs. ClearCorporation resets every property
 * to a blank default. Because the Set* methods leave other properties alone, values from an
 * earlier call stay on the object unless ClearCorporation runs first. The constants give callers a
 * table name, a key name and message texts.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
    /// <summary>
    /// DesignerCategory("Code") makes Visual Studio open this DataSet subclass in the code editor
    /// instead of the component designer.
    /// </summary>
    [Serializable]
    [DesignerCategory("Code")]
    public class CorporationData: System.Data.DataSet
    {
        /// <summary>
        /// Name given to the one DataTable that BuildDataTables adds, so callers can reach it as
        /// Tables[Corporation_TABLE].
        /// </summary>
        public const string Corporation_TABLE = "Corporation";
        /// <summary>
        /// Name of a key column for callers to use; this class creates no column with it.
        /// </summary>
        public const string PKID_FIELD = "PKId";
        /// <summary>
        /// English message texts for an email that already exists or has a bad format; nothing in
        /// this class produces them.
        /// </summary>
        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
        /// <summary>
        /// INVALID_FIELD and INVALID_FIELDS hold the same Chinese text, "Invalid field.", so the
        /// singular and plural cases show the same message.
        /// </summary>
        public const string INVALID_FIELD = "无效字段。";
        public const string INVALID_FIELDS = "无效字段。";
        /// <summary>
        /// Chinese result messages meaning "Adding customer completed." and "Adding customer
        /// failed.".
        /// </summary>
        public const string INSERT_CUSTOMER_SUCCEED = "添加客户完成。";
        public const string INSERT_CUSTOMER_DEFEATED = "添加客户失败。";
        /// <summary>
        /// Length limits of 50 and 1024 for the name and remark values. They are private, so only
        /// code inside this class can use them.
        /// </summary>
        private const int MaxNameLength = 50;
        private const int MaxRemarkLength = 1024;

        #region "Constructors and Destructors"
        /// <summary>
        /// Builds the table but does not call InitCorporation. A new instance therefore has null
        /// strings and arrays, zero numbers, false flags and DateTime.MinValue dates until
        /// ClearCorporation or a Set* method writes them.
        /// </summary>
        public CorporationData()
        {
            BuildDataTables();
        }
        #endregion

        #region "Build Data Tables"
        /// <summary>
        /// Adds the empty table to the DataSet's Tables collection. Calling this a second time on
        /// the same instance would throw DuplicateNameException, because table names in a DataSet
        /// must be unique.
        /// </summary>
        private void BuildDataTables()
        {
            // The table is created with a name only and gets no columns, so any schema has to be
            // added by whoever fills it.
            System.Data.DataTable corporationTable = new System.Data.DataTable(Corporation_TABLE);
            Tables.Add(corporationTable);
        }
        #endregion

        #region "Private Properties"
        /// <summary>
        /// Each field backs exactly one public property below. None of them is written into the
        /// DataTable, so the table stays empty whatever values are set here.
        /// </summary>
        private int id;
        private int companyID;
        private string number;
        private string category;
        private string type;
        private int territoryID;
        private int parentID;
        private string name;
        private string alias;
        private string forShort;
        private string mnemonic;
        private string corporationCharacter;
        private string industry;
        private string managementMode;
        private string productService;
        /// <summary>
        /// BuildDate, FirstContact, RecentContact, AuditedDate, CreatedDate, ModifiedDate and
        /// AccessDate are non-nullable DateTime values. An unset date reads as DateTime.MinValue,
        /// or as the time of the last ClearCorporation call.
        /// </summary>
        private System.DateTime buildDate;
        private int employeeNumber;
        /// <summary>
        /// Decimal holds the registered amount exactly, with no binary rounding.
        /// </summary>
        private System.Decimal registerBankroll;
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
        /// The three image fields hold byte array references. The setters store the caller's array,
        /// and the getters hand back that same array.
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
        private string bestContact;
        private System.DateTime firstContact;
        private System.DateTime recentContact;
        private string source;
        /// <summary>
        /// The Class property reads and writes this field.
        /// </summary>
        private string sclass;
        private string phase;
        private string status;
        private string level;
        private string creditRating;
        private string share;
        private string assign;
        private int employeeID;
        private bool personal;
        private int introducerID;
        private string introducer;
        private string remark;
        private bool audited;
        private bool eligibility;
        private System.DateTime auditedDate;
        private string auditor;
        private System.DateTime createdDate;
        private System.DateTime modifiedDate;
        private System.DateTime accessDate;
        private string creator;
        private string mender;
        private string visitor;

        /// <summary>
        /// Written by SetCorporation, SetLoadCorporationByID, SetUpdateCorporation,
        /// SetAccessCorporation, SetAuditingCorporation and SetDeleteCorporation.
        /// SetInsertCorporation leaves it unchanged.
        /// </summary>
        public int ID
        {
            set { id = value; }
            get { return id; }
        }

        /// <summary>
        /// Written by SetCorporation, SetLoadCorporation and SetInsertCorporation.
        /// SetUpdateCorporation leaves it unchanged.
        /// </summary>
        public int CompanyID
        {
            set { companyID = value; }
            get { return companyID; }
        }

        public string Number
        {
            set { number = value; }
            get { return number; }
        }

        public string Category
        {
            set { category = value; }
            get { return category; }
        }

        /// <summary>
        /// Among the Set* methods only SetCorporation writes Type; insert and update leave it as it
        /// was.
        /// </summary>
        public string Type
        {
            set { type = value; }
            get { return type; }
        }

        public int TerritoryID
        {
            set { territoryID = value; }
            get { return territoryID; }
        }

        /// <summary>
        /// Among the Set* methods only SetCorporation writes ParentID.
        /// </summary>
        public int ParentID
        {
            set { parentID = value; }
            get { return parentID; }
        }

        /// <summary>
        /// Written by SetCorporation, SetInsertCorporation and SetUpdateCorporation.
        /// InitCorporation sets it to an empty string, not null.
        /// </summary>
        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public string Alias
        {
            set { alias = value; }
            get { return alias; }
        }

        public string ForShort
        {
            set { forShort = value; }
            get { return forShort; }
        }

        public string Mnemonic
        {
            set { mnemonic = value; }
            get { return mnemonic; }
        }

        public string CorporationCharacter
        {
            set { corporationCharacter = value; }
            get { return corporationCharacter; }
        }

        public string Industry
        {
            set { industry = value; }
            get { return industry; }
        }

        public string ManagementMode
        {
            set { managementMode = value; }
            get { return managementMode; }
        }

        public string ProductService
        {
            set { productService = value; }
            get { return productService; }
        }

        public System.DateTime BuildDate
        {
            set { buildDate = value; }
            get { return buildDate; }
        }

        public int EmployeeNumber
        {
            set { employeeNumber = value; }
            get { return employeeNumber; }
        }

        public System.Decimal RegisterBankroll
        {
            set { registerBankroll = value; }
            get { return registerBankroll; }
        }

        public string BusinessCharter
        {
            set { businessCharter = value; }
            get { return businessCharter; }
        }

        public string LegalEntity
        {
            set { legalEntity = value; }
            get { return legalEntity; }
        }

        public string Ratepaying
        {
            set { ratepaying = value; }
            get { return ratepaying; }
        }

        public string OpeningBank
        {
            set { openingBank = value; }
            get { return openingBank; }
        }

        public string AccountName
        {
            set { accountName = value; }
            get { return accountName; }
        }

        public string BankAccount
        {
            set { bankAccount = value; }
            get { return bankAccount; }
        }

        /// <summary>
        /// Country, Province, Region and City are written only by SetCorporation and
        /// InitCorporation. SetInsertCorporation and SetUpdateCorporation take Address but none of
        /// these four.
        /// </summary>
        public string Country
        {
            set { country = value; }
            get { return country; }
        }

        public string Province
        {
            set { province = value; }
            get { return province; }
        }

        public string Region
        {
            set { region = value; }
            get { return region; }
        }

        public string City
        {
            set { city = value; }
            get { return city; }
        }

        public string Address
        {
            set { address = value; }
            get { return address; }
        }

        public string Homepage
        {
            set { homepage = value; }
            get { return homepage; }
        }

        /// <summary>
        /// Icon and Nameplate are written only by SetCorporation and InitCorporation. Photo is also
        /// written by SetInsertCorporation and SetUpdateCorporation. Because the array is shared by
        /// reference, the caller's later changes to its bytes show through this property.
        /// </summary>
        public byte[] Icon
        {
            set { icon = value; }
            get { return icon; }
        }

        public byte[] Nameplate
        {
            set { nameplate = value; }
            get { return nameplate; }
        }

        /// <summary>
        /// Can be null after InitCorporation or when a Set* call passes null, so callers should
        /// check before reading Length.
        /// </summary>
        public byte[] Photo
        {
            set { photo = value; }
            get { return photo; }
        }

        public string PhotoFileName
        {
            set { photoFileName = value; }
            get { return photoFileName; }
        }

        public string BriefIntroduction
        {
            set { briefIntroduction = value; }
            get { return briefIntroduction; }
        }

        public string GeneralManager
        {
            set { generalManager = value; }
            get { return generalManager; }
        }

        public string Linkman
        {
            set { linkman = value; }
            get { return linkman; }
        }

        public string MobilePhone
        {
            set { mobilePhone = value; }
            get { return mobilePhone; }
        }

        public string Phone
        {
            set { phone = value; }
            get { return phone; }
        }

        public string SecondPhone
        {
            set { secondPhone = value; }
            get { return secondPhone; }
        }

        public string Fax
        {
            set { fax = value; }
            get { return fax; }
        }

        public string QQ
        {
            set { qQ = value; }
            get { return qQ; }
        }

        public string MSN
        {
            set { mSN = value; }
            get { return mSN; }
        }

        /// <summary>
        /// Stored exactly as passed. No format or uniqueness check runs here, even though the email
        /// message constants exist.
        /// </summary>
        public string Email
        {
            set { email = value; }
            get { return email; }
        }

        public string PostalCode
        {
            set { postalCode = value; }
            get { return postalCode; }
        }

        public string CommunicationAddress
        {
            set { communicationAddress = value; }
            get { return communicationAddress; }
        }

        public string BestContact
        {
            set { bestContact = value; }
            get { return bestContact; }
        }

        public System.DateTime FirstContact
        {
            set { firstContact = value; }
            get { return firstContact; }
        }

        public System.DateTime RecentContact
        {
            set { recentContact = value; }
            get { return recentContact; }
        }

        public string Source
        {
            set { source = value; }
            get { return source; }
        }

        /// <summary>
        /// Backed by the field sclass. SetCorporation, SetInsertCorporation and
        /// SetUpdateCorporation write it from their sClass argument.
        /// </summary>
        public string Class
        {
            set { sclass = value; }
            get { return sclass; }
        }

        public string Phase
        {
            set { phase = value; }
            get { return phase; }
        }

        public string Status
        {
            set { status = value; }
            get { return status; }
        }

        public string Level
        {
            set { level = value; }
            get { return level; }
        }

        public string CreditRating
        {
            set { creditRating = value; }
            get { return creditRating; }
        }

        public string Share
        {
            set { share = value; }
            get { return share; }
        }

        public string Assign
        {
            set { assign = value; }
            get { return assign; }
        }

        public int EmployeeID
        {
            set { employeeID = value; }
            get { return employeeID; }
        }

        /// <summary>
        /// Written by SetCorporation, SetInsertCorporation and SetUpdateCorporation;
        /// InitCorporation sets it to false.
        /// </summary>
        public bool Personal
        {
            set { personal = value; }
            get { return personal; }
        }

        public int IntroducerID
        {
            set { introducerID = value; }
            get { return introducerID; }
        }

        public string Introducer
        {
            set { introducer = value; }
            get { return introducer; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        /// <summary>
        /// Audited, Eligibility and Auditor are written by SetAuditingCorporation. AuditedDate is
        /// written only by SetCorporation and InitCorporation, so an audit call does not change the
        /// date.
        /// </summary>
        public bool Audited
        {
            set { audited = value; }
            get { return audited; }
        }

        public bool Eligibility
        {
            set { eligibility = value; }
            get { return eligibility; }
        }

        public System.DateTime AuditedDate
        {
            set { auditedDate = value; }
            get { return auditedDate; }
        }

        public string Auditor
        {
            set { auditor = value; }
            get { return auditor; }
        }

        /// <summary>
        /// CreatedDate, ModifiedDate and AccessDate are written only by SetCorporation and
        /// InitCorporation. None of the insert, update or access methods stamps them.
        /// </summary>
        public System.DateTime CreatedDate
        {
            set { createdDate = value; }
            get { return createdDate; }
        }

        public System.DateTime ModifiedDate
        {
            set { modifiedDate = value; }
            get { return modifiedDate; }
        }

        public System.DateTime AccessDate
        {
            set { accessDate = value; }
            get { return accessDate; }
        }

        /// <summary>
        /// SetInsertCorporation is the only partial Set* method that writes Creator; SetCorporation
        /// and InitCorporation also write it.
        /// </summary>
        public string Creator
        {
            set { creator = value; }
            get { return creator; }
        }

        /// <summary>
        /// SetUpdateCorporation writes Mender, and SetAccessCorporation writes Visitor. Each name
        /// is kept until another call overwrites it.
        /// </summary>
        public string Mender
        {
            set { mender = value; }
            get { return mender; }
        }

        public string Visitor
        {
            set { visitor = value; }
            get { return visitor; }
        }

        #endregion

        #region "Private "
        /// <summary>
        /// Resets every property through its setter. Strings become empty strings, numbers 0, flags
        /// false, the three arrays null, and every date the current local time. For example, after
        /// this call Name returns "" rather than null, while Photo returns null.
        /// </summary>
        private void InitCorporation()
        {
            ID = 0;
            CompanyID = 0;
            Number = "";
            Category = "";
            Type = "";
            TerritoryID = 0;
            ParentID = 0;
            Name = "";
            Alias = "";
            ForShort = "";
            Mnemonic = "";
            CorporationCharacter = "";
            Industry = "";
            ManagementMode = "";
            ProductService = "";
            // Each DateTime.Now is read separately, so the dates set in this method can differ
            // from each other by a few ticks.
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
            // Arrays are reset to null, not to empty arrays, unlike the strings, which become "".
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
            BestContact = "";
            FirstContact = DateTime.Now;
            RecentContact = DateTime.Now;
            Source = "";
            Class = "";
            Phase = "";
            Status = "";
            Level = "";
            CreditRating = "";
            Share = "";
            Assign = "";
            EmployeeID = 0;
            Personal = false;
            IntroducerID = 0;
            Introducer = "";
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
        #endregion

        #region "Public "
        /// <summary>
        /// The public way to run InitCorporation. Call it before reusing an instance with a partial
        /// Set* method so properties that method skips do not keep values from earlier use.
        /// </summary>
        public void ClearCorporation()
        {
            InitCorporation();
        }

        /// <summary>
        /// Copies all of its arguments into the matching properties in the order they are declared,
        /// replacing the whole record. Nothing is checked or trimmed, so null strings or arrays are
        /// stored as given, and the arrays are kept by reference.
        /// </summary>
        public void SetCorporation(int nID, int nCompanyID, string sNumber, string sCategory, string sType, int nTerritoryID, int nParentID, string sName, string sAlias, string sForShort, string sMnemonic, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, int nEmployeeNumber, System.Decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, string sCountry, string sProvince, string sRegion, string sCity, string sAddress, string sHomepage, byte[] bIcon, byte[] bNameplate, byte[] bPhoto, string sPhotoFileName, string sBriefIntroduction, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalCode, string sCommunicationAddress, string sBestContact, DateTime dFirstContact, DateTime dRecentContact, string sSource, string sClass, string sPhase, string sStatus, string sLevel, string sCreditRating, string sShare, string sAssign, int nEmployeeID, bool bPersonal, int nIntroducerID, string sIntroducer, string sRemark, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor)
        {
            ID = nID;
            CompanyID = nCompanyID;
            Number = sNumber;
            Category = sCategory;
            Type = sType;
            TerritoryID = nTerritoryID;
            ParentID = nParentID;
            Name = sName;
            Alias = sAlias;
            ForShort = sForShort;
            Mnemonic = sMnemonic;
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
            BestContact = sBestContact;
            FirstContact = dFirstContact;
            RecentContact = dRecentContact;
            Source = sSource;
            Class = sClass;
            Phase = sPhase;
            Status = sStatus;
            Level = sLevel;
            CreditRating = sCreditRating;
            Share = sShare;
            Assign = sAssign;
            EmployeeID = nEmployeeID;
            Personal = bPersonal;
            IntroducerID = nIntroducerID;
            Introducer = sIntroducer;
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
        /// Sets only CompanyID and leaves every other property, ID included, as it was.
        /// </summary>
        public void SetLoadCorporation(int nCompanyID)
        {
            CompanyID = nCompanyID;
        }
        /// <summary>
        /// Sets only ID; CompanyID and the rest keep their current values.
        /// </summary>
        public void SetLoadCorporationByID(int nID)
        {
            ID = nID;
        }

        /// <summary>
        /// Writes the values a new record takes. It leaves ID, Type, ParentID, Country, Province,
        /// Region, City, Icon, Nameplate, the audit fields, the created, modified and accessed
        /// dates, Mender and Visitor untouched. On a new instance those read as null, 0 or
        /// MinValue; after ClearCorporation they read as blanks and the reset time.
        /// </summary>
        public void SetInsertCorporation(int nCompanyID, string sNumber, string sCategory, int nTerritoryID, string sName, string sAlias, string sForShort, string sMnemonic, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, int nEmployeeNumber, System.Decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, string sAddress, string sHomepage, byte[] bPhoto, string sPhotoFileName, string sBriefIntroduction, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalCode, string sCommunicationAddress, string sBestContact, DateTime dFirstContact, DateTime dRecentContact, string sSource, string sClass, string sPhase, string sStatus, string sLevel, string sCreditRating, string sShare, string sAssign, int nEmployeeID, bool bPersonal, int nIntroducerID, string sIntroducer, string sRemark, string sCreator)
        {
            CompanyID = nCompanyID;
            Number = sNumber;
            Category = sCategory;
            TerritoryID = nTerritoryID;
            Name = sName;
            Alias = sAlias;
            ForShort = sForShort;
            Mnemonic = sMnemonic;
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
            Address = sAddress;
            Homepage = sHomepage;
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
            BestContact = sBestContact;
            FirstContact = dFirstContact;
            RecentContact = dRecentContact;
            Source = sSource;
            Class = sClass;
            Phase = sPhase;
            Status = sStatus;
            Level = sLevel;
            CreditRating = sCreditRating;
            Share = sShare;
            Assign = sAssign;
            EmployeeID = nEmployeeID;
            Personal = bPersonal;
            IntroducerID = nIntroducerID;
            Introducer = sIntroducer;
            Remark = sRemark;
            Creator = sCreator;
        }

        /// <summary>
        /// The parameters run sCategory then sNumber, the opposite of SetInsertCorporation's
        /// sNumber then sCategory. Both are strings, so copying an insert call's argument order
        /// here compiles and silently stores each value in the other property. This method writes
        /// Mender instead of Creator and leaves CompanyID, Type, ParentID, the location fields,
        /// Icon, Nameplate, the audit fields and the dates unchanged.
        /// </summary>
        public void SetUpdateCorporation(int nID, string sCategory, string sNumber, int nTerritoryID, string sName, string sAlias, string sForShort, string sMnemonic, string sCorporationCharacter, string sIndustry, string sManagementMode, string sProductService, DateTime dBuildDate, int nEmployeeNumber, System.Decimal dRegisterBankroll, string sBusinessCharter, string sLegalEntity, string sRatepaying, string sOpeningBank, string sAccountName, string sBankAccount, string sAddress, string sHomepage, byte[] bPhoto, string sPhotoFileName, string sBriefIntroduction, string sGeneralManager, string sLinkman, string sMobilePhone, string sPhone, string sSecondPhone, string sFax, string sQQ, string sMSN, string sEmail, string sPostalCode, string sCommunicationAddress, string sBestContact, DateTime dFirstContact, DateTime dRecentContact, string sSource, string sClass, string sPhase, string sStatus, string sLevel, string sCreditRating, string sShare, string sAssign, int nEmployeeID, bool bPersonal, int nIntroducerID, string sIntroducer, string sRemark, string sMender)
        {
            ID = nID;
            // Each argument goes to its own property by name, whatever the parameter order, so
            // Number gets sNumber and Category gets sCategory.
            Number = sNumber;
            Category = sCategory;
            TerritoryID = nTerritoryID;
            Name = sName;
            Alias = sAlias;
            ForShort = sForShort;
            Mnemonic = sMnemonic;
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
            Address = sAddress;
            Homepage = sHomepage;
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
            BestContact = sBestContact;
            FirstContact = dFirstContact;
            RecentContact = dRecentContact;
            Source = sSource;
            Class = sClass;
            Phase = sPhase;
            Status = sStatus;
            Level = sLevel;
            CreditRating = sCreditRating;
            Share = sShare;
            Assign = sAssign;
            EmployeeID = nEmployeeID;
            Personal = bPersonal;
            IntroducerID = nIntroducerID;
            Introducer = sIntroducer;
            Remark = sRemark;
            Mender = sMender;
        }

        /// <summary>
        /// Writes only ID and Visitor. AccessDate is not touched, so it keeps whatever an earlier
        /// call set.
        /// </summary>
        public void SetAccessCorporation(int nID, string sVisitor)
        {
            ID = nID;
            Visitor = sVisitor;
        }

        /// <summary>
        /// Writes ID, the two audit flags and Auditor. AuditedDate keeps its previous value.
        /// </summary>
        public void SetAuditingCorporation(int nID, bool bAudited, bool bEligibility, string sAuditor)
        {
            ID = nID;
            Audited = bAudited;
            Eligibility = bEligibility;
            Auditor = sAuditor;
        }

        /// <summary>
        /// Sets only ID. All other properties keep their values, which is harmless when the caller
        /// needs only the key.
        /// </summary>
        public void SetDeleteCorporation(int nID)
        {
            ID = nID;
        }
        #endregion
    }
}
