using System;
using System.Data;
using System.ComponentModel;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
	/// <summary>
	/// IndividualData object for IndividualData.
	/// </summary>
	[Serializable()]
	[DesignerCategory("Code")]
	public class IndividualData : DataSet
	{	
		#region Constructor
		/// <summary>
		/// IndividualData的构造函数。
		/// </summary>
		public IndividualData()
		{
			// 构造数据表。
			BuildDataTables();
		}
		#endregion

		#region Table & Column Names
		/// <summary>
		/// 个人客户表名。
		/// </summary>
		public const string Individual_TABLE		= "Individual";

		/// <summary>
		/// ID 字段。
		/// </summary>
		public const string PKID_FIELD				= "PKId";

		/// <summary>
		/// Email 重复错误。
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE	= "Email Not Unique";

		/// <summary>
		/// Email 格式错误。
		/// </summary>
		public const string EMAIL_FIELD_INVALID_FORMAT	= "Email Invalid Format";

		/// <summary>
		/// 无效字段。
		/// </summary>
		public const string INVALID_FIELD			= "无效字段。";

		/// <summary>
		/// 无效字段。
		/// </summary>
		public const string INVALID_FIELDS			= "无效字段。";

		/// <summary>
		/// 添加个人客户完成。
		/// </summary>
		public const string INSERT_INDIVIDUAL_SUCCEED		= "添加个人客户完成。";
		/// <summary>
		/// 添加个人客户失败。
		/// </summary>
		public const string INSERT_INDIVIDUAL_DEFEATED		= "添加个人客户失败。";
		#endregion

		#region Max Length of Variables
		/// <summary>
		/// Max length is 20。
		/// 名称。
		/// </summary>
		private const int MaxNameLength						= 20;

		/// <summary>
		/// Max length is 1024。
		/// 简要说明。
		/// </summary>
		private const int MaxRemarkLength					= 1024;
		#endregion

		#region Variables
		//基本信息。
		/// <summary>
		/// ID。
		/// </summary>
		private int				id;
		/// <summary>
		/// CompanyID。
		/// </summary>
		private int				companyID;
		/// <summary>
		/// Number。
		/// </summary>
		private string			number;
		/// <summary>
		/// Category。
		/// </summary>
		private string			category;
		/// <summary>
		/// Type。
		/// </summary>
		private string			type;
		/// <summary>
		/// TerritoryID。
		/// </summary>
		private int				territoryID;
		/// <summary>
		/// ParentID。
		/// </summary>
		private int				parentID;
		/// <summary>
		/// Name。
		/// </summary>
		private string			name;
		/// <summary>
		/// EverName。
		/// </summary>
		private string			everName;
		/// <summary>
		/// Nickname。
		/// </summary>
		private string			nickname;
		/// <summary>
		/// Mnemonic。
		/// </summary>
		private string			mnemonic;
		/// <summary>
		/// Gender。
		/// </summary>
		private string			gender;
		/// <summary>
		/// Nationality。
		/// </summary>
		private string			nationality;
		/// <summary>
		/// BirthDate。
		/// </summary>
		private DateTime		birthDate;
		/// <summary>
		/// HappyBirthday。
		/// </summary>
		private string			happyBirthday;
		/// <summary>
		/// Certificate。
		/// </summary>
		private string			certificate;
		/// <summary>
		/// IdentityCard。
		/// </summary>
		private string			identityCard;
		/// <summary>
		/// Student Card。
		/// </summary>
		private string			studentCard;
		/// <summary>
		/// Armyman Card。
		/// </summary>
		private string			armymanCard;
		/// <summary>
		/// Passport。
		/// </summary>
		private string			passport;
		/// <summary>
		/// Stature。
		/// </summary>
		private decimal			stature;
		/// <summary>
		/// Avoirdupois。
		/// </summary>
		private decimal			avoirdupois;
		/// <summary>
		/// BloodType。
		/// </summary>
		private string			bloodType;
		/// <summary>
		/// Health。
		/// </summary>
		private string			health;
		/// <summary>
		/// Idiography。
		/// </summary>
		private string			idiography;
		/// <summary>
		/// Trait。
		/// </summary>
		private string			trait;
		/// <summary>
		/// Interest。
		/// </summary>
		private string			interest;
		/// <summary>
		/// Explain。
		/// </summary>
		private string			explain;
		/// <summary>
		/// Photo。
		/// </summary>
		private byte[]			photo;
		/// <summary>
		/// Photo FileName。
		/// </summary>
		private string			photoFileName;

		//家庭信息。
		/// <summary>
		/// MaritalStatus。
		/// </summary>
		private string			maritalStatus;
		/// <summary>
		/// SpousalDate。
		/// </summary>
		private DateTime		spousalDate;
		/// <summary>
		/// Spouse。
		/// </summary>
		private string			spouse;
		/// <summary>
		/// Family。
		/// </summary>
		private string			family;
		/// <summary>
		/// Appellation。
		/// </summary>
		private string			appellation;
		/// <summary>
		/// NativePlace。
		/// </summary>
		private string			nativePlace;
		/// <summary>
		/// Address。
		/// </summary>
		private string			address;

		//经历信息。
		/// <summary>
		/// FinishSchool。
		/// </summary>
		private string			finishSchool;
		/// <summary>
		/// Specialty。
		/// </summary>
		private string			specialty;
		/// <summary>
		/// StudyExperience。
		/// </summary>
		private string			studyExperience;
		/// <summary>
		/// GraduateDate。
		/// </summary>
		private DateTime		graduateDate;
		/// <summary>
		/// BusinessAddress。
		/// </summary>
		private string			businessAddress;
		/// <summary>
		/// Company。
		/// </summary>
		private string			company;
		/// <summary>
		/// Department。
		/// </summary>
		private string			department;
		/// <summary>
		/// Title。
		/// </summary>
		private string			title;
		/// <summary>
		/// OpeningBank。
		/// </summary>
		private string			openingBank;
		/// <summary>
		/// AccountName。
		/// </summary>
		private string			accountName;
		/// <summary>
		/// BankAccount。
		/// </summary>
		private string			bankAccount;
		/// <summary>
		/// MobilePhone。
		/// </summary>
		private string			mobilePhone;
		/// <summary>
		/// HomePhone。
		/// </summary>
		private string			homePhone;
		/// <summary>
		/// CompanyPhone。
		/// </summary>
		private string			companyPhone;
		/// <summary>
		/// BusinessPhone。
		/// </summary>
		private string			businessPhone;
		/// <summary>
		/// Fax。
		/// </summary>
		private string			fax;
		/// <summary>
		/// QQ。
		/// </summary>
		private string			qQ;
		/// <summary>
		/// MSN。
		/// </summary>
		private string			mSN;
		/// <summary>
		/// Email。
		/// </summary>
		private string			email;
		/// <summary>
		/// Homepage。
		/// </summary>
		private string			homepage;
		/// <summary>
		/// Postalcode。
		/// </summary>
		private string			postalcode;
		/// <summary>
		/// CommunicationAddress。
		/// </summary>
		private string			communicationAddress;
		/// <summary>
		/// DwellingPlace。
		/// </summary>
		private string			dwellingPlace;
		/// <summary>
		/// BestContact。
		/// </summary>
		private string			bestContact;
		/// <summary>
		/// FirstContact。
		/// </summary>
		private DateTime		firstContact;
		/// <summary>
		/// RecentContact。
		/// </summary>
		private DateTime		recentContact;
		/// <summary>
		/// Source。
		/// </summary>
		private string			source;
		/// <summary>
		/// Class。
		/// </summary>
		private string			sclass;
		/// <summary>
		/// Phase。
		/// </summary>
		private string			phase;
		/// <summary>
		/// Status。
		/// </summary>
		private string			status;
		/// <summary>
		/// Level。
		/// </summary>
		private string			level;
		/// <summary>
		/// CreditRating。
		/// </summary>
		private string			creditRating;

		/// <summary>
		/// Share。
		/// </summary>
		private string			share;
		/// <summary>
		/// Assign。
		/// </summary>
		private string			assign;
		/// <summary>
		/// EmployeeID。
		/// </summary>
		private int				employeeID;
		/// <summary>
		/// Personal。
		/// </summary>
		private bool			personal;
		/// <summary>
		/// IntroducerID。
		/// </summary>
		private int				introducerID;
		/// <summary>
		/// Introducer。
		/// </summary>
		private string			introducer;
		/// <summary>
		/// PrimaryContact。
		/// </summary>
		private bool			primaryContact;
		/// <summary>
		/// Remark。
		/// </summary>
		private string			remark;

		/// <summary>
		/// Audited。
		/// </summary>
		private bool			audited;
		/// <summary>
		/// Eligibility。
		/// </summary>
		private bool			eligibility;
		/// <summary>
		/// AuditedDate。
		/// </summary>
		private DateTime		auditedDate;
		/// <summary>
		/// Auditor。
		/// </summary>
		private string			auditor;
		/// <summary>
		/// CreatedDate。
		/// </summary>
		private DateTime		createdDate;
		/// <summary>
		/// ModifiedDate。
		/// </summary>
		private DateTime		modifiedDate;
		/// <summary>
		/// AccessDate。
		/// </summary>
		private DateTime		accessDate;
		/// <summary>
		/// Creator。
		/// </summary>
		private string			creator;
		/// <summary>
		/// Mender。
		/// </summary>
		private string			mender;
		/// <summary>
		/// Visitor。
		/// </summary>
		private string			visitor;

		#endregion

		#region Build DataTable
		/// <summary>
		/// 构造表。
		/// </summary>
		private void BuildDataTables() 
		{
			/***** 加入到Individual表中。*****/
			DataTable table	= new DataTable(Individual_TABLE);
			// The table is added under Individual_TABLE with no columns or rows. The properties
			// below keep their values in private fields and never write to this table.
			Tables.Add(table);
		}
		#endregion

		#region Properties
		/// <summary>
		/// GetSet ID
		/// </summary>
		public int ID 
		{
			// ID holds 0 on a new object and after ClearIndividual. Any int, negatives included,
			// is accepted as given.
			get {return id;}
			set {id = value;}
		}

		/// <summary>
		/// GetSet CompanyID
		/// </summary>
		public int CompanyID 
		{
			get {return companyID;}
			set {companyID = value;}
		}

		/// <summary>
		/// GetSet Number
		/// </summary>
		public string Number 
		{
			get {return number;}
			set {number = value;}
		}

		/// <summary>
		/// GetSet Category
		/// </summary>
		public string Category 
		{
			get {return category;}
			set {category = value;}
		}

		/// <summary>
		/// GetSet Type
		/// </summary>
		public string Type 
		{
			get {return type;}
			set {type = value;}
		}

		/// <summary>
		/// GetSet TerritoryID
		/// </summary>
		public int TerritoryID 
		{
			get {return territoryID;}
			set {territoryID = value;}
		}

		/// <summary>
		/// GetSet ParentID
		/// </summary>
		public int ParentID 
		{
			get {return parentID;}
			set {parentID = value;}
		}

		/// <summary>
		/// GetSet Name
		/// </summary>
		public string Name 
		{
			get {return name;}
			// Stored as given, null and empty included. The setter does no checking of its own,
			// and neither does any other setter in this class.
			set {name = value;}
		}

		/// <summary>
		/// GetSet EverName
		/// </summary>
		public string EverName 
		{
			get {return everName;}
			set {everName = value;}
		}

		/// <summary>
		/// GetSet Nickname
		/// </summary>
		public string Nickname 
		{
			get {return nickname;}
			set {nickname = value;}
		}

		/// <summary>
		/// GetSet Mnemonic
		/// </summary>
		public string Mnemonic 
		{
			get {return mnemonic;}
			set {mnemonic = value;}
		}

		/// <summary>
		/// GetSet Gender
		/// </summary>
		public string Gender 
		{
			get {return gender;}
			set {gender = value;}
		}

		/// <summary>
		/// GetSet Nationality
		/// </summary>
		public string Nationality 
		{
			get {return nationality;}
			set {nationality = value;}
		}

		/// <summary>
		/// GetSet BirthDate
		/// </summary>
		public DateTime BirthDate 
		{
			get {return birthDate;}
			set {birthDate = value;}
		}

		/// <summary>
		/// GetSet HappyBirthday
		/// </summary>
		public string HappyBirthday 
		{
			get {return happyBirthday;}
			set {happyBirthday = value;}
		}

		/// <summary>
		/// GetSet Certificate
		/// </summary>
		public string Certificate 
		{
			get {return certificate;}
			set {certificate = value;}
		}

		/// <summary>
		/// GetSet IdentityCard
		/// </summary>
		public string IdentityCard 
		{
			get {return identityCard;}
			set {identityCard = value;}
		}

		/// <summary>
		/// GetSet StudentCard
		/// </summary>
		public string StudentCard 
		{
			get {return studentCard;}
			set {studentCard = value;}
		}

		/// <summary>
		/// GetSet ArmymanCard
		/// </summary>
		public string ArmymanCard 
		{
			get {return armymanCard;}
			set {armymanCard = value;}
		}

		/// <summary>
		/// GetSet Passport
		/// </summary>
		public string Passport 
		{
			get {return passport;}
			set {passport = value;}
		}

		/// <summary>
		/// GetSet Stature
		/// </summary>
		public decimal Stature 
		{
			get {return stature;}
			set {stature = value;}
		}

		/// <summary>
		/// GetSet Avoirdupois
		/// </summary>
		public decimal Avoirdupois 
		{
			get {return avoirdupois;}
			set {avoirdupois = value;}
		}

		/// <summary>
		/// GetSet BloodType
		/// </summary>
		public string BloodType 
		{
			get {return bloodType;}
			set {bloodType = value;}
		}

		/// <summary>
		/// GetSet Health
		/// </summary>
		public string Health 
		{
			get {return health;}
			set {health = value;}
		}

		/// <summary>
		/// GetSet Idiography
		/// </summary>
		public string Idiography 
		{
			get {return idiography;}
			set {idiography = value;}
		}

		/// <summary>
		/// GetSet Trait
		/// </summary>
		public string Trait 
		{
			get {return trait;}
			set {trait = value;}
		}

		/// <summary>
		/// GetSet Interest
		/// </summary>
		public string Interest 
		{
			get {return interest;}
			set {interest = value;}
		}

		/// <summary>
		/// GetSet Explain
		/// </summary>
		public string Explain 
		{
			get {return explain;}
			set {explain = value;}
		}

		/// <summary>
		/// GetSet Photo
		/// </summary>
		public byte[] Photo 
		{
			// The getter and setter pass the array reference through. A caller that changes the
			// bytes after setting or reading them changes what this object holds.
			get {return photo;}
			set {photo = value;}
		}

		/// <summary>
		/// GetSet PhotoFileName
		/// </summary>
		public string PhotoFileName 
		{
			get {return photoFileName;}
			set {photoFileName = value;}
		}

		/// <summary>
		/// GetSet MaritalStatus
		/// </summary>
		public string MaritalStatus 
		{
			get {return maritalStatus;}
			set {maritalStatus = value;}
		}

		/// <summary>
		/// GetSet SpousalDate
		/// </summary>
		public DateTime SpousalDate 
		{
			get {return spousalDate;}
			set {spousalDate = value;}
		}

		/// <summary>
		/// GetSet Spouse
		/// </summary>
		public string Spouse 
		{
			get {return spouse;}
			set {spouse = value;}
		}

		/// <summary>
		/// GetSet Family
		/// </summary>
		public string Family 
		{
			get {return family;}
			set {family = value;}
		}

		/// <summary>
		/// GetSet Appellation
		/// </summary>
		public string Appellation 
		{
			get {return appellation;}
			set {appellation = value;}
		}

		/// <summary>
		/// GetSet NativePlace
		/// </summary>
		public string NativePlace 
		{
			get {return nativePlace;}
			set {nativePlace = value;}
		}

		/// <summary>
		/// GetSet Address
		/// </summary>
		public string Address 
		{
			get {return address;}
			set {address = value;}
		}

		/// <summary>
		/// GetSet FinishSchool
		/// </summary>
		public string FinishSchool 
		{
			get {return finishSchool;}
			set {finishSchool = value;}
		}

		/// <summary>
		/// GetSet Specialty
		/// </summary>
		public string Specialty 
		{
			get {return specialty;}
			set {specialty = value;}
		}

		/// <summary>
		/// GetSet StudyExperience
		/// </summary>
		public string StudyExperience 
		{
			get {return studyExperience;}
			set {studyExperience = value;}
		}

		/// <summary>
		/// GetSet GraduateDate
		/// </summary>
		public DateTime GraduateDate 
		{
			get {return graduateDate;}
			set {graduateDate = value;}
		}

		/// <summary>
		/// GetSet BusinessAddress
		/// </summary>
		public string BusinessAddress 
		{
			get {return businessAddress;}
			set {businessAddress = value;}
		}

		/// <summary>
		/// GetSet Company
		/// </summary>
		public string Company 
		{
			get {return company;}
			set {company = value;}
		}

		/// <summary>
		/// GetSet Department
		/// </summary>
		public string Department 
		{
			get {return department;}
			set {department = value;}
		}

		/// <summary>
		/// GetSet Title
		/// </summary>
		public string Title 
		{
			get {return title;}
			set {title = value;}
		}

		/// <summary>
		/// GetSet OpeningBank
		/// </summary>
		public string OpeningBank 
		{
			get {return openingBank;}
			set {openingBank = value;}
		}

		/// <summary>
		/// GetSet AccountName
		/// </summary>
		public string AccountName 
		{
			get {return accountName;}
			set {accountName = value;}
		}

		/// <summary>
		/// GetSet BankAccount
		/// </summary>
		public string BankAccount 
		{
			get {return bankAccount;}
			set {bankAccount = value;}
		}

		/// <summary>
		/// GetSet MobilePhone
		/// </summary>
		public string MobilePhone 
		{
			get {return mobilePhone;}
			set {mobilePhone = value;}
		}

		/// <summary>
		/// GetSet HomePhone
		/// </summary>
		public string HomePhone 
		{
			get {return homePhone;}
			set {homePhone = value;}
		}

		/// <summary>
		/// GetSet CompanyPhone
		/// </summary>
		public string CompanyPhone 
		{
			get {return companyPhone;}
			set {companyPhone = value;}
		}

		/// <summary>
		/// GetSet BusinessPhone
		/// </summary>
		public string BusinessPhone 
		{
			get {return businessPhone;}
			set {businessPhone = value;}
		}

		/// <summary>
		/// GetSet Fax
		/// </summary>
		public string Fax 
		{
			get {return fax;}
			set {fax = value;}
		}

		/// <summary>
		/// GetSet QQ
		/// </summary>
		public string QQ 
		{
			get {return qQ;}
			set {qQ = value;}
		}

		/// <summary>
		/// GetSet MSN
		/// </summary>
		public string MSN 
		{
			get {return mSN;}
			set {mSN = value;}
		}

		/// <summary>
		/// GetSet Email
		/// </summary>
		public string Email 
		{
			get {return email;}
			set {email = value;}
		}

		/// <summary>
		/// GetSet Homepage
		/// </summary>
		public string Homepage 
		{
			get {return homepage;}
			set {homepage = value;}
		}

		/// <summary>
		/// GetSet Postalcode
		/// </summary>
		public string Postalcode 
		{
			get {return postalcode;}
			set {postalcode = value;}
		}

		/// <summary>
		/// GetSet CommunicationAddress
		/// </summary>
		public string CommunicationAddress 
		{
			get {return communicationAddress;}
			set {communicationAddress = value;}
		}

		/// <summary>
		/// GetSet DwellingPlace
		/// </summary>
		public string DwellingPlace 
		{
			get {return dwellingPlace;}
			set {dwellingPlace = value;}
		}

		/// <summary>
		/// GetSet BestContact
		/// </summary>
		public string BestContact 
		{
			get {return bestContact;}
			set {bestContact = value;}
		}

		/// <summary>
		/// GetSet FirstContact
		/// </summary>
		public DateTime FirstContact 
		{
			get {return firstContact;}
			set {firstContact = value;}
		}

		/// <summary>
		/// GetSet RecentContact
		/// </summary>
		public DateTime RecentContact 
		{
			get {return recentContact;}
			set {recentContact = value;}
		}

		/// <summary>
		/// GetSet Source
		/// </summary>
		public string Source 
		{
			get {return source;}
			set {source = value;}
		}

		/// <summary>
		/// GetSet Class
		/// </summary>
		public string Class 
		{
			// Backed by sclass because class is a C# keyword. The property name itself is allowed
			// because it differs in case.
			get {return sclass;}
			set {sclass = value;}
		}

		/// <summary>
		/// GetSet Phase
		/// </summary>
		public string Phase 
		{
			get {return phase;}
			set {phase = value;}
		}

		/// <summary>
		/// GetSet Status
		/// </summary>
		public string Status 
		{
			get {return status;}
			set {status = value;}
		}

		/// <summary>
		/// GetSet Level
		/// </summary>
		public string Level 
		{
			get {return level;}
			set {level = value;}
		}

		/// <summary>
		/// GetSet CreditRating
		/// </summary>
		public string CreditRating 
		{
			get {return creditRating;}
			set {creditRating = value;}
		}

		/// <summary>
		/// GetSet Share
		/// </summary>
		public string Share 
		{
			get {return share;}
			set {share = value;}
		}

		/// <summary>
		/// GetSet Assign
		/// </summary>
		public string Assign 
		{
			get {return assign;}
			set {assign = value;}
		}

		/// <summary>
		/// GetSet EmployeeID
		/// </summary>
		public int EmployeeID 
		{
			get {return employeeID;}
			set {employeeID = value;}
		}

		/// <summary>
		/// GetSet Personal
		/// </summary>
		public bool Personal 
		{
			get {return personal;}
			set {personal = value;}
		}

		/// <summary>
		/// GetSet IntroducerID
		/// </summary>
		public int IntroducerID 
		{
			get {return introducerID;}
			// IntroducerID and Introducer are stored independently. No setter keeps them
			// consistent with each other.
			set {introducerID = value;}
		}

		/// <summary>
		/// GetSet Introducer
		/// </summary>
		public string Introducer 
		{
			get {return introducer;}
			set {introducer = value;}
		}

		/// <summary>
		/// GetSet PrimaryContact
		/// </summary>
		public bool PrimaryContact 
		{
			get {return primaryContact;}
			set {primaryContact = value;}
		}

		/// <summary>
		/// GetSet Remark
		/// </summary>
		public string Remark 
		{
			get {return remark;}
			set {remark = value;}
		}

		/// <summary>
		/// GetSet Audited
		/// </summary>
		public bool Audited 
		{
			get {return audited;}
			set {audited = value;}
		}

		/// <summary>
		/// GetSet Eligibility
		/// </summary>
		public bool Eligibility 
		{
			get {return eligibility;}
			set {eligibility = value;}
		}

		/// <summary>
		/// GetSet AuditedDate
		/// </summary>
		public DateTime AuditedDate 
		{
			get {return auditedDate;}
			// Among the request setters only SetIndividual assigns this. SetAuditingIndividual
			// leaves it as it was.
			set {auditedDate = value;}
		}

		/// <summary>
		/// GetSet Auditor
		/// </summary>
		public string Auditor 
		{
			get {return auditor;}
			set {auditor = value;}
		}

		/// <summary>
		/// GetSet CreatedDate
		/// </summary>
		public DateTime CreatedDate 
		{
			// CreatedDate, ModifiedDate and AccessDate are written only by SetIndividual and
			// InitIndividual. The insert, update and access setters leave them unchanged.
			get {return createdDate;}
			set {createdDate = value;}
		}

		/// <summary>
		/// GetSet ModifiedDate
		/// </summary>
		public DateTime ModifiedDate 
		{
			get {return modifiedDate;}
			set {modifiedDate = value;}
		}

		/// <summary>
		/// GetSet AccessDate
		/// </summary>
		public DateTime AccessDate 
		{
			get {return accessDate;}
			set {accessDate = value;}
		}

		/// <summary>
		/// GetSet Creator
		/// </summary>
		public string Creator 
		{
			get {return creator;}
			set {creator = value;}
		}

		/// <summary>
		/// GetSet Mender
		/// </summary>
		public string Mender 
		{
			get {return mender;}
			set {mender = value;}
		}

		/// <summary>
		/// GetSet Visitor
		/// </summary>
		public string Visitor 
		{
			get {return visitor;}
			set {visitor = value;}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Initialize Individual。
		/// </summary>
		private void InitIndividual()
		{
			//- Basic Information
			ID					= 0;
			// Numbers reset to 0, strings to empty and flags to false, so after a clear no string
			// property reads as null. A freshly built object differs: the constructor never calls
			// this, so its strings start as null and its dates as DateTime.MinValue.
			CompanyID			= 0;
			Number				= "";
			Category			= "";
			Type				= "";
			TerritoryID			= 0;
			ParentID			= 0;
			Name				= "";
			EverName			= "";
			Nickname			= "";
			Mnemonic			= "";
			Gender				= "";
			Nationality			= "";
			// Dates reset to the current local time rather than DateTime.MinValue. A cleared
			// BirthDate therefore can't be told apart from one set to today.
			BirthDate			= System.DateTime.Now;
			HappyBirthday		= "";
			Certificate			= "";
			IdentityCard		= "";
			StudentCard			= "";
			ArmymanCard			= "";
			Passport			= "";
			Stature				= 0;
			Avoirdupois			= 0;
			BloodType			= "";
			Health				= "";
			Idiography			= "";
			Trait				= "";
			Interest			= "";
			Explain				= "";
			// Photo is the one reference field cleared to null rather than to an empty value. Test
			// for null before reading its length.
			Photo				= null;
			PhotoFileName		= "";

			//- Family Information
			MaritalStatus		= "";
			SpousalDate			= System.DateTime.Now;
			Spouse				= "";
			Family				= "";
			Appellation			= "";
			NativePlace			= "";
			Address				= "";

			//- Experiences Information
			FinishSchool		= "";
			Specialty			= "";
			StudyExperience		= "";
			GraduateDate		= System.DateTime.Now;
			BusinessAddress		= "";
			Company				= "";
			Department			= "";
			Title				= "";
			OpeningBank			= "";
			AccountName			= "";
			BankAccount			= "";
			MobilePhone			= "";
			HomePhone			= "";
			CompanyPhone		= "";
			BusinessPhone		= "";
			Fax					= "";
			QQ					= "";
			MSN					= "";
			Email				= "";
			Homepage			= "";
			Postalcode			= "";
			CommunicationAddress= "";
			DwellingPlace		= "";
			BestContact			= "";
			FirstContact		= System.DateTime.Now;
			RecentContact		= System.DateTime.Now;
			Source				= "";
			Class				= "";
			Phase				= "";
			Status				= "";
			Level				= "";
			CreditRating		= "";

			//- Invent Configuration
			Share				= ""; 				
			Assign				= ""; 				
			EmployeeID			= 0;				
			Personal			= false;			
			IntroducerID		= 0;				
			Introducer			= "";				
			PrimaryContact		= false;			
			Remark				= "";				
				
			Audited				= false;			
			Eligibility			= false;
			// After a clear, AuditedDate holds the current time while Audited is false. The date
			// alone therefore does not show that an audit took place.
			AuditedDate			= System.DateTime.Now;
			Auditor				= "";				
			// CreatedDate, ModifiedDate and AccessDate each read the clock separately. They are
			// not guaranteed to be equal after a clear.
			CreatedDate			= System.DateTime.Now;
			ModifiedDate		= System.DateTime.Now;
			AccessDate			= System.DateTime.Now;
			Creator				= "";				
			Mender				= "";				
			Visitor				= "";				
		}
		/// <summary>
		/// 清除个人客户。
		/// </summary>
		public void ClearIndividual()
		{
			// Resets every field through InitIndividual, including the audit and timestamp fields.
			// When one instance is reused for a second request, call this first so that fields a
			// narrower setter skips don't carry over from the earlier record.
			InitIndividual();
		}

		/// <summary>
		/// 设置个人客户。
		/// </summary>
		/// <param name="nID"></param>
		/// <param name="nCompanyID"></param>
		/// <param name="sNumber"></param>
		/// <param name="sCategory"></param>
		/// <param name="sType"></param>
		/// <param name="nTerritoryID"></param>
		/// <param name="nParentID"></param>
		/// <param name="sName"></param>
		/// <param name="sEverName"></param>
		/// <param name="sNickname"></param>
		/// <param name="sMnemonic"></param>
		/// <param name="sGender"></param>
		/// <param name="sNationality"></param>
		/// <param name="dBirthDate"></param>
		/// <param name="sHappyBirthday"></param>
		/// <param name="sCertificate"></param>
		/// <param name="sIdentityCard"></param>
		/// <param name="sStudentCard"></param>
		/// <param name="sArmymanCard"></param>
		/// <param name="sPassport"></param>
		/// <param name="dStature"></param>
		/// <param name="dAvoirdupois"></param>
		/// <param name="sBloodType"></param>
		/// <param name="sHealth"></param>
		/// <param name="sIdiography"></param>
		/// <param name="sTrait"></param>
		/// <param name="sInterest"></param>
		/// <param name="sExplain"></param>
		/// <param name="vPhoto"></param>
		/// <param name="sPhotoFileName"></param>
		/// <param name="sMaritalStatus"></param>
		/// <param name="dSpousalDate"></param>
		/// <param name="sSpouse"></param>
		/// <param name="sFamily"></param>
		/// <param name="sAppellation"></param>
		/// <param name="sNativePlace"></param>
		/// <param name="sAddress"></param>
		/// <param name="sFinishSchool"></param>
		/// <param name="sSpecialty"></param>
		/// <param name="sStudyExperience"></param>
		/// <param name="dGraduateDate"></param>
		/// <param name="sBusinessAddress"></param>
		/// <param name="sCompany"></param>
		/// <param name="sDepartment"></param>
		/// <param name="sTitle"></param>
		/// <param name="sOpeningBank"></param>
		/// <param name="sAccountName"></param>
		/// <param name="sBankAccount"></param>
		/// <param name="sMobilePhone"></param>
		/// <param name="sHomePhone"></param>
		/// <param name="sCompanyPhone"></param>
		/// <param name="sBusinessPhone"></param>
		/// <param name="sFax"></param>
		/// <param name="sQQ"></param>
		/// <param name="sMSN"></param>
		/// <param name="sEmail"></param>
		/// <param name="sHomepage"></param>
		/// <param name="sPostalcode"></param>
		/// <param name="sCommunicationAddress"></param>
		/// <param name="sDwellingPlace"></param>
		/// <param name="sBestContact"></param>
		/// <param name="dFirstContact"></param>
		/// <param name="dRecentContact"></param>
		/// <param name="sSource"></param>
		/// <param name="sClass"></param>
		/// <param name="sPhase"></param>
		/// <param name="sStatus"></param>
		/// <param name="sLevel"></param>
		/// <param name="sCreditRating"></param>
		/// <param name="sShare"></param>
		/// <param name="sAssign"></param>
		/// <param name="nEmployeeID"></param>
		/// <param name="bPersonal"></param>
		/// <param name="nIntroducerID"></param>
		/// <param name="sIntroducer"></param>
		/// <param name="bPrimaryContact"></param>
		/// <param name="sRemark"></param>
		/// <param name="bAudited"></param>
		/// <param name="bEligibility"></param>
		/// <param name="dAuditedDate"></param>
		/// <param name="sAuditor"></param>
		/// <param name="dCreatedDate"></param>
		/// <param name="dModifiedDate"></param>
		/// <param name="dAccessDate"></param>
		/// <param name="sCreator"></param>
		/// <param name="sMender"></param>
		/// <param name="sVisitor"></param>
		public void SetIndividual(int nID, int nCompanyID, string sNumber, string sCategory, 
			string sType, int nTerritoryID, int nParentID, string sName, string sEverName, 
			string sNickname, string sMnemonic, string sGender, string sNationality, DateTime dBirthDate, 
			string sHappyBirthday, string sCertificate, string sIdentityCard, string sStudentCard, string sArmymanCard, 
			string sPassport, decimal dStature, decimal dAvoirdupois, string sBloodType, string sHealth, 
			string sIdiography, string sTrait, string sInterest, string sExplain, byte[] vPhoto, 
			string sPhotoFileName, 
			string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, 
			string sAppellation, string sNativePlace, string sAddress, string sFinishSchool, string sSpecialty, 
			string sStudyExperience, DateTime dGraduateDate, string sBusinessAddress, string sCompany, string sDepartment, 
			string sTitle, string sOpeningBank, string sAccountName, string sBankAccount, 
			string sMobilePhone, string sHomePhone, string sCompanyPhone, string sBusinessPhone, string sFax, 
			string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, 
			string sCommunicationAddress, string sDwellingPlace, string sBestContact, DateTime dFirstContact, 
			DateTime dRecentContact, string sSource, string sClass, string sPhase, string sStatus, 
			string sLevel, string sCreditRating, string sShare, string sAssign, int nEmployeeID, 
			bool bPersonal, int nIntroducerID, string sIntroducer, bool bPrimaryContact, string sRemark, 
			bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, 
			DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor)
		{
			//- Basic Information
			ID					= nID;
			// Unlike the insert and update setters, this writes every field. That includes Type,
			// Certificate, StudentCard, ArmymanCard, Passport, Appellation and all audit and
			// timestamp fields.
			CompanyID			= nCompanyID;
			Number				= sNumber;
			Category			= sCategory;
			Type				= sType;
			TerritoryID			= nTerritoryID;
			ParentID			= nParentID;
			Name				= sName;
			EverName			= sEverName;
			Nickname			= sNickname;
			Mnemonic			= sMnemonic;
			Gender				= sGender;
			Nationality			= sNationality;
			BirthDate			= dBirthDate;
			HappyBirthday		= sHappyBirthday;
			Certificate			= sCertificate;
			IdentityCard		= sIdentityCard;
			StudentCard			= sStudentCard;
			ArmymanCard			= sArmymanCard;
			Passport			= sPassport;
			// Stature and Avoirdupois are stored as given. Zero, which ClearIndividual writes,
			// passes through unchanged, and so do negative values.
			Stature				= dStature;
			Avoirdupois			= dAvoirdupois;
			BloodType			= sBloodType;
			Health				= sHealth;
			Idiography			= sIdiography;
			Trait				= sTrait;
			Interest			= sInterest;
			Explain				= sExplain;
			Photo				= vPhoto;
			PhotoFileName		= sPhotoFileName;

			//- Family Information
			MaritalStatus		= sMaritalStatus;
			SpousalDate			= dSpousalDate;
			Spouse				= sSpouse;
			Family				= sFamily;
			Appellation			= sAppellation;
			NativePlace			= sNativePlace;
			Address				= sAddress;

			//- Experiences Information
			FinishSchool		= sFinishSchool;
			Specialty			= sSpecialty;
			StudyExperience		= sStudyExperience;
			GraduateDate		= dGraduateDate;
			BusinessAddress		= sBusinessAddress;
			Company				= sCompany;
			Department			= sDepartment;
			Title				= sTitle;
			OpeningBank			= sOpeningBank;
			AccountName			= sAccountName;
			BankAccount			= sBankAccount;
			MobilePhone			= sMobilePhone;
			HomePhone			= sHomePhone;
			CompanyPhone		= sCompanyPhone;
			BusinessPhone		= sBusinessPhone;
			Fax					= sFax;
			QQ					= sQQ;
			MSN					= sMSN;
			Email				= sEmail;
			Homepage			= sHomepage;
			Postalcode			= sPostalcode;
			CommunicationAddress= sCommunicationAddress;
			DwellingPlace		= sDwellingPlace;
			BestContact			= sBestContact;
			FirstContact		= dFirstContact;
			RecentContact		= dRecentContact;
			Source				= sSource;
			Class				= sClass;
			Phase				= sPhase;
			Status				= sStatus;
			Level				= sLevel;
			CreditRating		= sCreditRating;

			//- Invent Configuration
			Share				= sShare;
			Assign				= sAssign;
			EmployeeID			= nEmployeeID;
			Personal			= bPersonal;
			IntroducerID		= nIntroducerID;
			Introducer			= sIntroducer;
			PrimaryContact		= bPrimaryContact;
			Remark				= sRemark;
			
			Audited				= bAudited;
			Eligibility			= bEligibility;
			AuditedDate			= dAuditedDate;
			Auditor				= sAuditor;
			CreatedDate			= dCreatedDate;	
			ModifiedDate		= dModifiedDate;
			AccessDate			= dAccessDate;
			Creator				= sCreator;
			Mender				= sMender;
			Visitor				= sVisitor;
		}
		
		/// <summary>
		/// 设置载入个人客户。
		/// </summary>
		/// <param name="nCompanyID"></param>
		public void SetLoadIndividual(int nCompanyID)
		{
			// Only CompanyID changes. ID and every other field keep their earlier values, so a
			// reused instance still carries the previous record's data.
			CompanyID = nCompanyID;
		}
		/// <summary>
		/// 设置载入个人客户。
		/// </summary>
		/// <param name="nID"></param>
		public void SetLoadIndividualByID(int nID)
		{
			// Only ID changes. CompanyID keeps whatever an earlier call left there.
			ID = nID;
		}
		
		/// <summary>
		/// 设置添加个人客户。
		/// </summary>
		/// <param name="nCompanyID"></param>
		/// <param name="sNumber"></param>
		/// <param name="sCategory"></param>
		/// <param name="nTerritoryID"></param>
		/// <param name="nParentID"></param>
		/// <param name="sName"></param>
		/// <param name="sEverName"></param>
		/// <param name="sNickname"></param>
		/// <param name="sMnemonic"></param>
		/// <param name="sGender"></param>
		/// <param name="sNationality"></param>
		/// <param name="dBirthDate"></param>
		/// <param name="sHappyBirthday"></param>
		/// <param name="sIdentityCard"></param>
		/// <param name="dStature"></param>
		/// <param name="dAvoirdupois"></param>
		/// <param name="sBloodType"></param>
		/// <param name="sHealth"></param>
		/// <param name="sIdiography"></param>
		/// <param name="sTrait"></param>
		/// <param name="sInterest"></param>
		/// <param name="sExplain"></param>
		/// <param name="vPhoto"></param>
		/// <param name="sPhotoFileName"></param>
		/// <param name="sMaritalStatus"></param>
		/// <param name="dSpousalDate"></param>
		/// <param name="sSpouse"></param>
		/// <param name="sFamily"></param>
		/// <param name="sNativePlace"></param>
		/// <param name="sAddress"></param>
		/// <param name="sFinishSchool"></param>
		/// <param name="sSpecialty"></param>
		/// <param name="sStudyExperience"></param>
		/// <param name="dGraduateDate"></param>
		/// <param name="sBusinessAddress"></param>
		/// <param name="sCompany"></param>
		/// <param name="sDepartment"></param>
		/// <param name="sTitle"></param>
		/// <param name="sOpeningBank"></param>
		/// <param name="sAccountName"></param>
		/// <param name="sBankAccount"></param>
		/// <param name="sMobilePhone"></param>
		/// <param name="sHomePhone"></param>
		/// <param name="sCompanyPhone"></param>
		/// <param name="sBusinessPhone"></param>
		/// <param name="sFax"></param>
		/// <param name="sQQ"></param>
		/// <param name="sMSN"></param>
		/// <param name="sEmail"></param>
		/// <param name="sHomepage"></param>
		/// <param name="sPostalcode"></param>
		/// <param name="sCommunicationAddress"></param>
		/// <param name="sDwellingPlace"></param>
		/// <param name="sBestContact"></param>
		/// <param name="dFirstContact"></param>
		/// <param name="dRecentContact"></param>
		/// <param name="sSource"></param>
		/// <param name="sClass"></param>
		/// <param name="sPhase"></param>
		/// <param name="sStatus"></param>
		/// <param name="sLevel"></param>
		/// <param name="sCreditRating"></param>
		/// <param name="sShare"></param>
		/// <param name="sAssign"></param>
		/// <param name="nEmployeeID"></param>
		/// <param name="bPersonal"></param>
		/// <param name="nIntroducerID"></param>
		/// <param name="sIntroducer"></param>
		/// <param name="bPrimaryContact"></param>
		/// <param name="sRemark"></param>
		/// <param name="sCreator"></param>
		public void SetInsertIndividual(int nCompanyID, string sNumber, string sCategory, int nTerritoryID, 
			int nParentID, string sName, string sEverName, string sNickname, string sMnemonic, string sGender, 
			string sNationality, DateTime dBirthDate, string sHappyBirthday, string sIdentityCard, decimal dStature, 
			decimal dAvoirdupois, string sBloodType, string sHealth, string sIdiography, string sTrait, 
			string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, 
			DateTime dSpousalDate, string sSpouse, string sFamily, string sNativePlace, string sAddress, 
			string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sBusinessAddress, 
			string sCompany, string sDepartment, string sTitle, string sOpeningBank, string sAccountName, 
			string sBankAccount, 
			string sMobilePhone, string sHomePhone, string sCompanyPhone, string sBusinessPhone, string sFax, 
			string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, 
			string sCommunicationAddress, string sDwellingPlace, string sBestContact, DateTime dFirstContact, 
			DateTime dRecentContact, string sSource, string sClass, string sPhase, string sStatus, 
			string sLevel, string sCreditRating, string sShare, string sAssign, int nEmployeeID, 
			bool bPersonal, int nIntroducerID, string sIntroducer, bool bPrimaryContact, string sRemark, 
			string sCreator)
		{
			//- Basic Information
			CompanyID			= nCompanyID;
			// This setter does not assign ID, Type, Certificate, StudentCard, ArmymanCard,
			// Passport, Appellation, Mender, Visitor or any audit or timestamp field. Those keep
			// their previous values: 0, empty and the clear time after ClearIndividual, or the
			// last record's values on a reused instance.
			Number				= sNumber;
			Category			= sCategory;
			TerritoryID			= nTerritoryID;
			ParentID			= nParentID;
			Name				= sName;
			EverName			= sEverName;
			Nickname			= sNickname;
			Mnemonic			= sMnemonic;
			Gender				= sGender;
			Nationality			= sNationality;
			BirthDate			= dBirthDate;
			HappyBirthday		= sHappyBirthday;
			IdentityCard		= sIdentityCard;
			Stature				= dStature;
			Avoirdupois			= dAvoirdupois;
			BloodType			= sBloodType;
			Health				= sHealth;
			Idiography			= sIdiography;
			Trait				= sTrait;
			Interest			= sInterest;
			Explain				= sExplain;
			Photo				= vPhoto;
			PhotoFileName		= sPhotoFileName;

			//- Family Information
			MaritalStatus		= sMaritalStatus;
			SpousalDate			= dSpousalDate;
			Spouse				= sSpouse;
			Family				= sFamily;
			NativePlace			= sNativePlace;
			Address				= sAddress;

			//- Experiences Information
			FinishSchool		= sFinishSchool;
			Specialty			= sSpecialty;
			StudyExperience		= sStudyExperience;
			GraduateDate		= dGraduateDate;
			BusinessAddress		= sBusinessAddress;
			Company				= sCompany;
			Department			= sDepartment;
			Title				= sTitle;
			OpeningBank			= sOpeningBank;
			AccountName			= sAccountName;
			BankAccount			= sBankAccount;
			MobilePhone			= sMobilePhone;
			HomePhone			= sHomePhone;
			CompanyPhone		= sCompanyPhone;
			BusinessPhone		= sBusinessPhone;
			Fax					= sFax;
			QQ					= sQQ;
			MSN					= sMSN;
			Email				= sEmail;
			Homepage			= sHomepage;
			Postalcode			= sPostalcode;
			CommunicationAddress= sCommunicationAddress;
			DwellingPlace		= sDwellingPlace;
			BestContact			= sBestContact;
			FirstContact		= dFirstContact;
			RecentContact		= dRecentContact;
			Source				= sSource;
			Class				= sClass;
			Phase				= sPhase;
			Status				= sStatus;
			Level				= sLevel;
			CreditRating		= sCreditRating;

			//- Invent Configuration
			Share				= sShare;
			Assign				= sAssign;
			EmployeeID			= nEmployeeID;
			Personal			= bPersonal;
			IntroducerID		= nIntroducerID;
			Introducer			= sIntroducer;
			PrimaryContact		= bPrimaryContact;
			Remark				= sRemark;
			// Creator is the only audit-trail name set on insert. Mender and Auditor keep their
			// previous values.
			Creator				= sCreator;
		}

		/// <summary>
		/// 设置更新个人客户。
		/// </summary>
		/// <param name="nID"></param>
		/// <param name="sCategory"></param>
		/// <param name="sNumber"></param>
		/// <param name="nTerritoryID"></param>
		/// <param name="nParentID"></param>
		/// <param name="sName"></param>
		/// <param name="sEverName"></param>
		/// <param name="sNickname"></param>
		/// <param name="sMnemonic"></param>
		/// <param name="sGender"></param>
		/// <param name="sNationality"></param>
		/// <param name="dBirthDate"></param>
		/// <param name="sHappyBirthday"></param>
		/// <param name="sIdentityCard"></param>
		/// <param name="dStature"></param>
		/// <param name="dAvoirdupois"></param>
		/// <param name="sBloodType"></param>
		/// <param name="sHealth"></param>
		/// <param name="sIdiography"></param>
		/// <param name="sTrait"></param>
		/// <param name="sInterest"></param>
		/// <param name="sExplain"></param>
		/// <param name="vPhoto"></param>
		/// <param name="sPhotoFileName"></param>
		/// <param name="sMaritalStatus"></param>
		/// <param name="dSpousalDate"></param>
		/// <param name="sSpouse"></param>
		/// <param name="sFamily"></param>
		/// <param name="sNativePlace"></param>
		/// <param name="sAddress"></param>
		/// <param name="sFinishSchool"></param>
		/// <param name="sSpecialty"></param>
		/// <param name="sStudyExperience"></param>
		/// <param name="dGraduateDate"></param>
		/// <param name="sBusinessAddress"></param>
		/// <param name="sCompany"></param>
		/// <param name="sDepartment"></param>
		/// <param name="sTitle"></param>
		/// <param name="sOpeningBank"></param>
		/// <param name="sAccountName"></param>
		/// <param name="sBankAccount"></param>
		/// <param name="sMobilePhone"></param>
		/// <param name="sHomePhone"></param>
		/// <param name="sCompanyPhone"></param>
		/// <param name="sBusinessPhone"></param>
		/// <param name="sFax"></param>
		/// <param name="sQQ"></param>
		/// <param name="sMSN"></param>
		/// <param name="sEmail"></param>
		/// <param name="sHomepage"></param>
		/// <param name="sPostalcode"></param>
		/// <param name="sCommunicationAddress"></param>
		/// <param name="sDwellingPlace"></param>
		/// <param name="sBestContact"></param>
		/// <param name="dFirstContact"></param>
		/// <param name="dRecentContact"></param>
		/// <param name="sSource"></param>
		/// <param name="sClass"></param>
		/// <param name="sPhase"></param>
		/// <param name="sStatus"></param>
		/// <param name="sLevel"></param>
		/// <param name="sCreditRating"></param>
		/// <param name="sShare"></param>
		/// <param name="sAssign"></param>
		/// <param name="nEmployeeID"></param>
		/// <param name="bPersonal"></param>
		/// <param name="nIntroducerID"></param>
		/// <param name="sIntroducer"></param>
		/// <param name="bPrimaryContact"></param>
		/// <param name="sRemark"></param>
		/// <param name="sMender"></param>
		public void SetUpdateIndividual(int nID, string sCategory, string sNumber, int nTerritoryID,
			int nParentID, string sName, string sEverName, string sNickname, string sMnemonic, string sGender, 
			string sNationality, DateTime dBirthDate, string sHappyBirthday, string sIdentityCard, decimal dStature,
			decimal dAvoirdupois, string sBloodType, string sHealth, string sIdiography, string sTrait, 
			string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, 
			DateTime dSpousalDate, string sSpouse, string sFamily, string sNativePlace, string sAddress,
			string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sBusinessAddress, 
			string sCompany, string sDepartment, string sTitle, string sOpeningBank, string sAccountName,
			string sBankAccount, 
			string sMobilePhone, string sHomePhone, string sCompanyPhone, string sBusinessPhone, string sFax,
			string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, 
			string sCommunicationAddress, string sDwellingPlace, string sBestContact, DateTime dFirstContact,
			DateTime dRecentContact, string sSource, string sClass, string sPhase, string sStatus,
			string sLevel, string sCreditRating, string sShare, string sAssign, int nEmployeeID, 
			bool bPersonal, int nIntroducerID, string sIntroducer, bool bPrimaryContact, string sRemark, 
			string sMender)
		{
			//- Basic Information
			ID					= nID;
			// The signature takes sCategory before sNumber, the reverse of SetInsertIndividual.
			// Both are strings, so a positional call written in insert order compiles and puts
			// each value in the other field.
			Number				= sNumber;
			Category			= sCategory;
			TerritoryID			= nTerritoryID;
			ParentID			= nParentID;
			Name				= sName;
			EverName			= sEverName;
			Nickname			= sNickname;
			Mnemonic			= sMnemonic;
			Gender				= sGender;
			Nationality			= sNationality;
			BirthDate			= dBirthDate;
			HappyBirthday		= sHappyBirthday;
			IdentityCard		= sIdentityCard;
			Stature				= dStature;
			Avoirdupois			= dAvoirdupois;
			BloodType			= sBloodType;
			Health				= sHealth;
			Idiography			= sIdiography;
			Trait				= sTrait;
			Interest			= sInterest;
			Explain				= sExplain;
			Photo				= vPhoto;
			PhotoFileName		= sPhotoFileName;

			//- Family Information
			MaritalStatus		= sMaritalStatus;
			SpousalDate			= dSpousalDate;
			Spouse				= sSpouse;
			Family				= sFamily;
			NativePlace			= sNativePlace;
			Address				= sAddress;

			//- Experiences Information
			FinishSchool		= sFinishSchool;
			Specialty			= sSpecialty;
			StudyExperience		= sStudyExperience;
			GraduateDate		= dGraduateDate;
			BusinessAddress		= sBusinessAddress;
			Company				= sCompany;
			Department			= sDepartment;
			Title				= sTitle;
			OpeningBank			= sOpeningBank;
			AccountName			= sAccountName;
			BankAccount			= sBankAccount;
			MobilePhone			= sMobilePhone;
			HomePhone			= sHomePhone;
			CompanyPhone		= sCompanyPhone;
			BusinessPhone		= sBusinessPhone;
			Fax					= sFax;
			QQ					= sQQ;
			MSN					= sMSN;
			Email				= sEmail;
			Homepage			= sHomepage;
			Postalcode			= sPostalcode;
			CommunicationAddress= sCommunicationAddress;
			DwellingPlace		= sDwellingPlace;
			BestContact			= sBestContact;
			FirstContact		= dFirstContact;
			RecentContact		= dRecentContact;
			Source				= sSource;
			Class				= sClass;
			Phase				= sPhase;
			Status				= sStatus;
			Level				= sLevel;
			CreditRating		= sCreditRating;

			//- Invent Configuration
			Share				= sShare;
			Assign				= sAssign;
			EmployeeID			= nEmployeeID;
			Personal			= bPersonal;
			IntroducerID		= nIntroducerID;
			Introducer			= sIntroducer;
			PrimaryContact		= bPrimaryContact;
			Remark				= sRemark;
			// Mender is the only audit-trail name set on update. CompanyID, Creator, Visitor,
			// Type, Certificate, StudentCard, ArmymanCard, Passport, Appellation and the audit and
			// timestamp fields keep their prior values.
			Mender				= sMender;
		}
		
		/// <summary>
		/// 设置访问个人客户。
		/// </summary>
		/// <param name="nID"></param>
		/// <param name="sVisitor"></param>
		public void SetAccessIndividual( int nID, string sVisitor)
		{
			// Only ID and Visitor change. AccessDate is not stamped here and keeps its earlier
			// value.
			ID = nID;
			Visitor = sVisitor;
		}
		/// <summary>
		/// 设置稽核个人客户。
		/// </summary>
		/// <param name="nID"></param>
		/// <param name="bAudited"></param>
		/// <param name="bEligibility"></param>
		/// <param name="sAuditor"></param>
		public void SetAuditingIndividual( int nID, bool bAudited, bool bEligibility, string sAuditor)
		{
			// AuditedDate is not set by this method. On a freshly built object it stays
			// DateTime.MinValue; after ClearIndividual it holds the time of that clear.
			ID				= nID;
			Audited			= bAudited;
			// Audited and Eligibility are separate flags stored as given. Nothing here ties one to
			// the other, so Eligibility can be true while Audited is false.
			Eligibility		= bEligibility;
			Auditor			= sAuditor;
		}

		/// <summary>
		/// 设置删除个人客户。
		/// </summary>
		/// <param name="nID"></param>
		public void SetDeleteIndividual(int nID)
		{
			// Only ID changes. The other fields keep their values, so the object still reads as
			// the last record set on it.
			ID = nID;
		}
		#endregion
	}
}
