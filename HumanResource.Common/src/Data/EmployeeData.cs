/*
 * Holds one employee's attributes as plain fields on a DataSet subclass, so a single object
 * carries both an "Employee" table and the values an operation needs. The constructor only adds
 * that table. Nothing here fills the table or links its columns to the fields. ClearEmployee
 * resets every field through InitEmployee. Each Set method assigns a different subset for load,
 * lookup, insert, update, access, audit and delete, and leaves all other fields untouched. Because
 * fields keep whatever was last written, the order of ClearEmployee and Set calls decides which
 * earlier values still travel with the object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

namespace EnterpriseResoursePlanning.HumanResource.Common.Data
{
	/// <summary>
	/// Serializable marks the type for binary serialization. DesignerCategory("Code") makes Visual
	/// Studio open the file in the code editor rather than the component designer it uses for
	/// DataSet subclasses.
	/// </summary>
	[Serializable()]
	[DesignerCategory("Code")]
	public class EmployeeData: DataSet
	{
		/// <summary>
		/// Name of the only table the constructor creates, so other code can reach it as
		/// Tables[Employee_TABLE]. Because it is a public const, its value is compiled into every
		/// assembly that references it, and changing it means rebuilding those callers too.
		/// </summary>
		public const string Employee_TABLE  = "Employee";

		/// <summary>
		/// Public key and message texts for callers. Like every public const here, their values are
		/// copied into referencing assemblies at compile time.
		/// </summary>
		public const string PKID_FIELD 		 = "PKId";
		public const string FULLNAME_FIELD_NOT_UNIQUE = "FullName Not Unique";
		public const string FULLNAME_FIELD_INVALID_FORMAT = "Email Invalid Format";
		/// <summary>
		/// INVALID_FIELD and INVALID_FIELDS currently hold identical text, so comparing a returned
		/// message against either gives the same result.
		/// </summary>
		public const string INVALID_FIELD 	 = "无效字段。";
		public const string INVALID_FIELDS 	 = "无效字段。";
		/// <summary>
		/// Outcome messages for an insert; nothing in this class returns or checks them.
		/// </summary>
		public const string INSERT_EMPLOYEE_SUCCEED = "添加员工完成。";
		public const string INSERT_EMPLOYEE_DEFEATED = "添加员工失败。";

		private const int MaxEmployeeLength = 40;
		private const int MaxRemarkLength = 256;

		/// <summary>
		/// Backing fields for the properties below, one per employee attribute. A new instance
		/// leaves them at language defaults (0, false, null strings, DateTime.MinValue) until
		/// ClearEmployee or a Set method runs, because the constructor does not call InitEmployee.
		/// </summary>
		private int employeeID;
		private int companyID;
		private int departmentID;
		private int stationID;
		/// <summary>
		/// String attributes; this class applies no length limit or format check to any of them.
		/// </summary>
		private string employeeNumber;
		private string fullName;
		private string mnemonic;
		private string everName;
		private string nickname;
		private string gender;
		private string nationality;
		/// <summary>
		/// DateTime is a value type and cannot be null, so an unset date cannot be told apart from
		/// a real one. InitEmployee gives it DateTime.Now, and a fresh object has
		/// DateTime.MinValue.
		/// </summary>
		private DateTime birthDate;
		private string happyBirthday;
		private string certificateType;
		private string identityCard;
		private string studentCard;
		private string armymanCard;
		private string passport;
		/// <summary>
		/// Measurements are decimal, so fractional values stay exact; for example, 1.75 stays 1.75
		/// rather than a binary approximation.
		/// </summary>
		private decimal stature;
		private decimal avoirdupois;
		private decimal sight;
		private string bloodType;
		private string health;
		private string idiography;
		private string trait;
		private string interest;
		private string explain;
		/// <summary>
		/// Raw image bytes. This is the only field InitEmployee sets to null rather than to an
		/// empty or zero value.
		/// </summary>
		private byte[] photo;
		private string photoFileName;
		private string maritalStatus;
		private DateTime spousalDate;
		private string spouse;
		private string family;
		private string appellation;
		private string nativePlace;
		private string address;
		private string registeredResidence;
		private string polity;
		private DateTime joinDate;
		private string finishSchool;
		private string specialty;
		private string studyExperience;
		private DateTime graduateDate;
		private string education;
		private string foreignLanguage;
		private string proficiency;
		private string technical;
		private string jobExperience;
		private string strongSuit;
		private string jobResume;
		private string wishPlace;
		private string treatmentDesire;
		private DateTime hireDate;
		private string contractDeadline;
		private DateTime contractStartDate;
		private DateTime contractEndDate;
		private string incumbency;
		/// <summary>
		/// Second int identifier next to EmployeeID; it is 0 both on a new object and after
		/// ClearEmployee.
		/// </summary>
		private int managerID;
		private string employeeCard;
		private string checkAttendance;
		private string timecard;
		private string innerNumber;
		private string dactylogram;
		private decimal basePay;
		private string openingBank;
		private string accountName;
		private string bankAccount;
		private string endowmentInsurance;
		private string medicare;
		private string housingFund;
		private string homePhone;
		private string workPhone;
		private string dormPhone;
		private string mobilePhone;
		private string qQ;
		private string mSN;
		private string email;
		private string homepage;
		private string postalcode;
		private string communicationAddress;
		private string dwellingPlace;
		private string bestContact;
		/// <summary>
		/// Flags written by SetAuditingEmployee and SetEmployee; InitEmployee sets both to false.
		/// </summary>
		private bool audited;
		private bool eligibility;
		private DateTime auditedDate;
		private string auditor;
		/// <summary>
		/// Bookkeeping timestamps. Only SetEmployee assigns them from arguments, and every other
		/// Set method leaves them as they were.
		/// </summary>
		private DateTime createdDate;
		private DateTime modifiedDate;
		private DateTime accessDate;
		private string creator;
		private string mender;
		private string visitor;
		private string remark;
		/// <summary>
		/// Free-form text written by the string overload of SetLoadEmployee. SetEmployee never
		/// assigns it, so it survives a full SetEmployee call.
		/// </summary>
		private string condition;

		/// <summary>
		/// DataSet's own construction runs first, then the table is added, so Tables holds exactly
		/// one table right after construction.
		/// </summary>
		public EmployeeData() : base()
		{
			BuildDataTables();
		}

		#region Method
		/// <summary>
		/// Creates the table with no columns, rows or primary key; whoever fills it must add any
		/// schema.
		/// </summary>
		private void BuildDataTables()
		{
			// Tables.Add throws a DuplicateNameException if a table with the same name is already
			// in the set, so this can run only once per instance.
			DataTable table = new DataTable(Employee_TABLE);

			// 'Gets the tables collection for the DataSet, which consists of zero or more DataTable objects.'
			Tables.Add(table);
		}

		#region Properties
		/// <summary>
		/// Every property below is a plain get/set over its field with no validation, trimming or
		/// length check. Null, empty and out-of-range values are stored as given.
		/// </summary>
		public int EmployeeID {
			get {
				return this.employeeID;
			}
			set {
				this.employeeID = value;
			}
		}
		public int CompanyID {
			get {
				return this.companyID;
			}
			set {
				this.companyID = value;
			}
		}
		public int DepartmentID {
			get {
				return this.departmentID;
			}
			set {
				this.departmentID = value;
			}
		}
		public int StationID {
			get {
				return this.stationID;
			}
			set {
				this.stationID = value;
			}
		}
		public string EmployeeNumber {
			get {
				return this.employeeNumber;
			}
			set {
				this.employeeNumber = value;
			}
		}
		public string FullName {
			get {
				return this.fullName;
			}
			set {
				this.fullName = value;
			}
		}
		public string Mnemonic {
			get {
				return this.mnemonic;
			}
			set {
				this.mnemonic = value;
			}
		}
		public string EverName {
			get {
				return this.everName;
			}
			set {
				this.everName = value;
			}
		}
		public string Nickname {
			get {
				return this.nickname;
			}
			set {
				this.nickname = value;
			}
		}
		public string Gender {
			get {
				return this.gender;
			}
			set {
				this.gender = value;
			}
		}
		public string Nationality {
			get {
				return this.nationality;
			}
			set {
				this.nationality = value;
			}
		}
		public DateTime BirthDate {
			get {
				return this.birthDate;
			}
			set {
				this.birthDate = value;
			}
		}
		public string HappyBirthday {
			get {
				return this.happyBirthday;
			}
			set {
				this.happyBirthday = value;
			}
		}
		public string CertificateType {
			get {
				return this.certificateType;
			}
			set {
				this.certificateType = value;
			}
		}
		public string IdentityCard {
			get {
				return this.identityCard;
			}
			set {
				this.identityCard = value;
			}
		}
		public string StudentCard {
			get {
				return this.studentCard;
			}
			set {
				this.studentCard = value;
			}
		}
		public string ArmymanCard {
			get {
				return this.armymanCard;
			}
			set {
				this.armymanCard = value;
			}
		}
		public string Passport {
			get {
				return this.passport;
			}
			set {
				this.passport = value;
			}
		}
		public decimal Stature {
			get {
				return this.stature;
			}
			set {
				this.stature = value;
			}
		}
		public decimal Avoirdupois {
			get {
				return this.avoirdupois;
			}
			set {
				this.avoirdupois = value;
			}
		}
		public decimal Sight {
			get {
				return this.sight;
			}
			set {
				this.sight = value;
			}
		}
		public string BloodType {
			get {
				return this.bloodType;
			}
			set {
				this.bloodType = value;
			}
		}
		public string Health {
			get {
				return this.health;
			}
			set {
				this.health = value;
			}
		}
		public string Idiography {
			get {
				return this.idiography;
			}
			set {
				this.idiography = value;
			}
		}
		public string Trait {
			get {
				return this.trait;
			}
			set {
				this.trait = value;
			}
		}
		public string Interest {
			get {
				return this.interest;
			}
			set {
				this.interest = value;
			}
		}
		public string Explain {
			get {
				return this.explain;
			}
			set {
				this.explain = value;
			}
		}
		/// <summary>
		/// The setter stores the caller's array reference and the getter returns that same array,
		/// so later changes to it on either side show through Photo.
		/// </summary>
		public byte[] Photo {
			get {
				return this.photo;
			}
			set {
				this.photo = value;
			}
		}
		public string PhotoFileName {
			get {
				return this.photoFileName;
			}
			set {
				this.photoFileName = value;
			}
		}
		public string MaritalStatus {
			get {
				return this.maritalStatus;
			}
			set {
				this.maritalStatus = value;
			}
		}
		public DateTime SpousalDate {
			get {
				return this.spousalDate;
			}
			set {
				this.spousalDate = value;
			}
		}
		public string Spouse {
			get {
				return this.spouse;
			}
			set {
				this.spouse = value;
			}
		}
		public string Family {
			get {
				return this.family;
			}
			set {
				this.family = value;
			}
		}
		public string Appellation {
			get {
				return this.appellation;
			}
			set {
				this.appellation = value;
			}
		}
		public string NativePlace {
			get {
				return this.nativePlace;
			}
			set {
				this.nativePlace = value;
			}
		}
		public string Address {
			get {
				return this.address;
			}
			set {
				this.address = value;
			}
		}
		public string RegisteredResidence {
			get {
				return this.registeredResidence;
			}
			set {
				this.registeredResidence = value;
			}
		}
		public string Polity {
			get {
				return this.polity;
			}
			set {
				this.polity = value;
			}
		}
		public DateTime JoinDate {
			get {
				return this.joinDate;
			}
			set {
				this.joinDate = value;
			}
		}
		public string FinishSchool {
			get {
				return this.finishSchool;
			}
			set {
				this.finishSchool = value;
			}
		}
		public string Specialty {
			get {
				return this.specialty;
			}
			set {
				this.specialty = value;
			}
		}
		public string StudyExperience {
			get {
				return this.studyExperience;
			}
			set {
				this.studyExperience = value;
			}
		}
		public DateTime GraduateDate {
			get {
				return this.graduateDate;
			}
			set {
				this.graduateDate = value;
			}
		}
		public string Education {
			get {
				return this.education;
			}
			set {
				this.education = value;
			}
		}
		public string ForeignLanguage {
			get {
				return this.foreignLanguage;
			}
			set {
				this.foreignLanguage = value;
			}
		}
		public string Proficiency {
			get {
				return this.proficiency;
			}
			set {
				this.proficiency = value;
			}
		}
		public string Technical {
			get {
				return this.technical;
			}
			set {
				this.technical = value;
			}
		}
		public string JobExperience {
			get {
				return this.jobExperience;
			}
			set {
				this.jobExperience = value;
			}
		}
		public string StrongSuit {
			get {
				return this.strongSuit;
			}
			set {
				this.strongSuit = value;
			}
		}
		public string JobResume {
			get {
				return this.jobResume;
			}
			set {
				this.jobResume = value;
			}
		}
		public string WishPlace {
			get {
				return this.wishPlace;
			}
			set {
				this.wishPlace = value;
			}
		}
		public string TreatmentDesire {
			get {
				return this.treatmentDesire;
			}
			set {
				this.treatmentDesire = value;
			}
		}
		public DateTime HireDate {
			get {
				return this.hireDate;
			}
			set {
				this.hireDate = value;
			}
		}
		public string ContractDeadline {
			get {
				return this.contractDeadline;
			}
			set {
				this.contractDeadline = value;
			}
		}
		public DateTime ContractStartDate {
			get {
				return this.contractStartDate;
			}
			set {
				this.contractStartDate = value;
			}
		}
		public DateTime ContractEndDate {
			get {
				return this.contractEndDate;
			}
			set {
				this.contractEndDate = value;
			}
		}
		public string Incumbency {
			get {
				return this.incumbency;
			}
			set {
				this.incumbency = value;
			}
		}
		public int ManagerID {
			get {
				return this.managerID;
			}
			set {
				this.managerID = value;
			}
		}
		public string EmployeeCard {
			get {
				return this.employeeCard;
			}
			set {
				this.employeeCard = value;
			}
		}
		public string CheckAttendance {
			get {
				return this.checkAttendance;
			}
			set {
				this.checkAttendance = value;
			}
		}
		public string Timecard {
			get {
				return this.timecard;
			}
			set {
				this.timecard = value;
			}
		}
		public string InnerNumber {
			get {
				return this.innerNumber;
			}
			set {
				this.innerNumber = value;
			}
		}
		public string Dactylogram {
			get {
				return this.dactylogram;
			}
			set {
				this.dactylogram = value;
			}
		}
		/// <summary>
		/// Stored as decimal to keep currency amounts exact; no range or sign check is applied.
		/// </summary>
		public decimal BasePay {
			get {
				return this.basePay;
			}
			set {
				this.basePay = value;
			}
		}
		public string OpeningBank {
			get {
				return this.openingBank;
			}
			set {
				this.openingBank = value;
			}
		}
		public string AccountName {
			get {
				return this.accountName;
			}
			set {
				this.accountName = value;
			}
		}
		public string BankAccount {
			get {
				return this.bankAccount;
			}
			set {
				this.bankAccount = value;
			}
		}
		public string EndowmentInsurance {
			get {
				return this.endowmentInsurance;
			}
			set {
				this.endowmentInsurance = value;
			}
		}
		public string Medicare {
			get {
				return this.medicare;
			}
			set {
				this.medicare = value;
			}
		}
		public string HousingFund {
			get {
				return this.housingFund;
			}
			set {
				this.housingFund = value;
			}
		}
		public string HomePhone {
			get {
				return this.homePhone;
			}
			set {
				this.homePhone = value;
			}
		}
		public string WorkPhone {
			get {
				return this.workPhone;
			}
			set {
				this.workPhone = value;
			}
		}
		public string DormPhone {
			get {
				return this.dormPhone;
			}
			set {
				this.dormPhone = value;
			}
		}
		public string MobilePhone {
			get {
				return this.mobilePhone;
			}
			set {
				this.mobilePhone = value;
			}
		}
		public string QQ {
			get {
				return this.qQ;
			}
			set {
				this.qQ = value;
			}
		}
		public string MSN {
			get {
				return this.mSN;
			}
			set {
				this.mSN = value;
			}
		}
		public string Email {
			get {
				return this.email;
			}
			set {
				this.email = value;
			}
		}
		public string Homepage {
			get {
				return this.homepage;
			}
			set {
				this.homepage = value;
			}
		}
		public string Postalcode {
			get {
				return this.postalcode;
			}
			set {
				this.postalcode = value;
			}
		}
		public string CommunicationAddress {
			get {
				return this.communicationAddress;
			}
			set {
				this.communicationAddress = value;
			}
		}
		public string DwellingPlace {
			get {
				return this.dwellingPlace;
			}
			set {
				this.dwellingPlace = value;
			}
		}
		public string BestContact {
			get {
				return this.bestContact;
			}
			set {
				this.bestContact = value;
			}
		}
		/// <summary>
		/// Audited and Eligibility default to false, so "not audited" and "never set" look the
		/// same.
		/// </summary>
		public bool Audited {
			get {
				return this.audited;
			}
			set {
				this.audited = value;
			}
		}
		public bool Eligibility {
			get {
				return this.eligibility;
			}
			set {
				this.eligibility = value;
			}
		}
		public DateTime AuditedDate {
			get {
				return this.auditedDate;
			}
			set {
				this.auditedDate = value;
			}
		}
		public string Auditor {
			get {
				return this.auditor;
			}
			set {
				this.auditor = value;
			}
		}
		public DateTime CreatedDate {
			get {
				return this.createdDate;
			}
			set {
				this.createdDate = value;
			}
		}
		public DateTime ModifiedDate {
			get {
				return this.modifiedDate;
			}
			set {
				this.modifiedDate = value;
			}
		}
		public DateTime AccessDate {
			get {
				return this.accessDate;
			}
			set {
				this.accessDate = value;
			}
		}
		public string Creator {
			get {
				return this.creator;
			}
			set {
				this.creator = value;
			}
		}
		public string Mender {
			get {
				return this.mender;
			}
			set {
				this.mender = value;
			}
		}
		public string Visitor {
			get {
				return this.visitor;
			}
			set {
				this.visitor = value;
			}
		}

		public string Remark {
			get {
				return this.remark;
			}
			set {
				this.remark = value;
			}
		}
		/// <summary>
		/// Returns null on a new object until ClearEmployee or SetLoadEmployee(string) assigns it.
		/// </summary>
		public string Condition {
			get {
				return this.condition;
			}
			set {
				this.condition = value;
			}
		}
		#endregion

		#region Method

		#region ClearEmployee
		/// <summary>
		/// Resets every property to a neutral value: 0 for ints and decimals, "" for strings, false
		/// for bools, null for Photo and the current local time for each DateTime. Each date reads
		/// DateTime.Now separately, so the dates can differ by a few ticks.
		/// </summary>
		private void InitEmployee() {
			EmployeeID = 0;
			CompanyID = 0;
			DepartmentID = 0;
			StationID = 0;
			EmployeeNumber = "";
			FullName = "";
			Mnemonic = "";
			EverName = "";
			Nickname = "";
			Gender = "";
			Nationality = "";
			// DateTime.Now is local time taken at the moment of the call. A record cleared and
			// then saved without setting its dates will carry that moment rather than an empty
			// date.
			BirthDate = DateTime.Now;
			HappyBirthday = "";
			CertificateType = "";
			IdentityCard = "";
			StudentCard = "";
			ArmymanCard = "";
			Passport = "";
			Stature = 0;
			Avoirdupois = 0;
			Sight = 0;
			BloodType = "";
			Health = "";
			Idiography = "";
			Trait = "";
			Interest = "";
			Explain = "";
			// Photo goes back to null, not an empty array, so code that reads it after a clear
			// must handle null.
			Photo = null;
			PhotoFileName = "";
			MaritalStatus = "";
			SpousalDate = DateTime.Now;
			Spouse = "";
			Family = "";
			Appellation = "";
			NativePlace = "";
			Address = "";
			RegisteredResidence = "";
			Polity = "";
			JoinDate = DateTime.Now;
			FinishSchool = "";
			Specialty = "";
			StudyExperience = "";
			GraduateDate = DateTime.Now;
			Education = "";
			ForeignLanguage = "";
			Proficiency = "";
			Technical = "";
			JobExperience = "";
			StrongSuit = "";
			JobResume = "";
			WishPlace = "";
			TreatmentDesire = "";
			HireDate = DateTime.Now;
			ContractDeadline = "";
			ContractStartDate = DateTime.Now;
			ContractEndDate = DateTime.Now;
			Incumbency = "";
			ManagerID = 0;
			EmployeeCard = "";
			CheckAttendance = "";
			Timecard = "";
			InnerNumber = "";
			Dactylogram = "";
			BasePay = 0;
			OpeningBank = "";
			AccountName = "";
			BankAccount = "";
			EndowmentInsurance = "";
			Medicare = "";
			HousingFund = "";
			HomePhone = "";
			WorkPhone = "";
			DormPhone = "";
			MobilePhone = "";
			QQ = "";
			MSN = "";
			Email = "";
			Homepage = "";
			Postalcode = "";
			CommunicationAddress = "";
			DwellingPlace = "";
			BestContact = "";
			// Clearing sets both audit flags to false while AuditedDate becomes the current time,
			// so the date alone does not show whether an audit happened.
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
			Remark = "";
			Condition = "";
		}

		/// <summary>
		/// Public entry point for the reset and the only caller of InitEmployee. An object that was
		/// never cleared keeps the language defaults, for example null strings rather than "".
		/// </summary>
		public void ClearEmployee() {
			InitEmployee();
		}
		#endregion

		/// <summary>
		/// Overwrites every field from its arguments, in the order of the field list, except
		/// Condition, which keeps its previous value. No argument is checked; for example, passing
		/// null for sFullName leaves FullName null.
		/// </summary>
		public void SetEmployee(int nEmployeeID, int nCompanyID, int nDepartmentID, int nStationID, string sEmployeeNumber, string sFullName, string sMnemonic, string sEverName, string sNickname, string sGender, string sNationality, DateTime dBirthDate, string sHappyBirthday, string sCertificateType, string sIdentityCard, string sStudentCard, string sArmymanCard, string sPassport, decimal dStature, decimal dAvoirdupois, decimal dSight, string sBloodType, string sHealth, string sIdiography, string sTrait, string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, string sAppellation, string sNativePlace, string sAddress, string sRegisteredResidence, string sPolity, DateTime dJoinDate, string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sEducation, string sForeignLanguage, string sProficiency, string sTechnical, string sJobExperience, string sStrongSuit, string sJobResume, string sWishPlace, string sTreatmentDesire, DateTime dHireDate, string sContractDeadline, DateTime dContractStartDate, DateTime dContractEndDate, string sIncumbency, int nManagerID, string sEmployeeCard, string sCheckAttendance, string sTimecard, string sInnerNumber, string sDactylogram, decimal dBasePay, string sOpeningBank, string sAccountName, string sBankAccount, string sEndowmentInsurance, string sMedicare, string sHousingFund, string sHomePhone, string sWorkPhone, string sDormPhone, string sMobilePhone, string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, string sCommunicationAddress, string sDwellingPlace, string sBestContact, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor, string sRemark) {
			EmployeeID = nEmployeeID; 
			CompanyID = nCompanyID; 
			DepartmentID = nDepartmentID; 
			StationID = nStationID; 
			EmployeeNumber = sEmployeeNumber; 
			FullName = sFullName; 
			Mnemonic = sMnemonic; 
			EverName = sEverName; 
			Nickname = sNickname; 
			Gender = sGender; 
			Nationality = sNationality; 
			BirthDate = dBirthDate; 
			HappyBirthday = sHappyBirthday; 
			CertificateType = sCertificateType; 
			IdentityCard = sIdentityCard; 
			StudentCard = sStudentCard; 
			ArmymanCard = sArmymanCard; 
			Passport = sPassport; 
			Stature = dStature; 
			Avoirdupois = dAvoirdupois; 
			Sight = dSight; 
			BloodType = sBloodType; 
			Health = sHealth; 
			Idiography = sIdiography; 
			Trait = sTrait; 
			Interest = sInterest; 
			Explain = sExplain; 
			// Photo takes the caller's array by reference, the same as the property setter, so the
			// caller and this object share one buffer.
			Photo = vPhoto; 
			PhotoFileName = sPhotoFileName; 
			MaritalStatus = sMaritalStatus; 
			SpousalDate = dSpousalDate; 
			Spouse = sSpouse; 
			Family = sFamily; 
			Appellation = sAppellation; 
			NativePlace = sNativePlace; 
			Address = sAddress; 
			RegisteredResidence = sRegisteredResidence; 
			Polity = sPolity; 
			JoinDate = dJoinDate; 
			FinishSchool = sFinishSchool; 
			Specialty = sSpecialty; 
			StudyExperience = sStudyExperience; 
			GraduateDate = dGraduateDate; 
			Education = sEducation; 
			ForeignLanguage = sForeignLanguage; 
			Proficiency = sProficiency; 
			Technical = sTechnical; 
			JobExperience = sJobExperience; 
			StrongSuit = sStrongSuit; 
			JobResume = sJobResume; 
			WishPlace = sWishPlace; 
			TreatmentDesire = sTreatmentDesire; 
			HireDate = dHireDate; 
			ContractDeadline = sContractDeadline; 
			ContractStartDate = dContractStartDate; 
			ContractEndDate = dContractEndDate; 
			Incumbency = sIncumbency; 
			ManagerID = nManagerID; 
			EmployeeCard = sEmployeeCard; 
			CheckAttendance = sCheckAttendance; 
			Timecard = sTimecard; 
			InnerNumber = sInnerNumber; 
			Dactylogram = sDactylogram; 
			BasePay = dBasePay; 
			OpeningBank = sOpeningBank; 
			AccountName = sAccountName; 
			BankAccount = sBankAccount; 
			EndowmentInsurance = sEndowmentInsurance; 
			Medicare = sMedicare; 
			HousingFund = sHousingFund; 
			HomePhone = sHomePhone; 
			WorkPhone = sWorkPhone; 
			DormPhone = sDormPhone; 
			MobilePhone = sMobilePhone; 
			QQ = sQQ; 
			MSN = sMSN; 
			Email = sEmail; 
			Homepage = sHomepage; 
			Postalcode = sPostalcode; 
			CommunicationAddress = sCommunicationAddress; 
			DwellingPlace = sDwellingPlace; 
			BestContact = sBestContact; 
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
			// Condition is the one field SetEmployee leaves alone, so a value set earlier through
			// SetLoadEmployee(string) remains.
			Remark = sRemark;
		}

		/// <summary>
		/// The overload is chosen by argument type: an int sets only CompanyID and a string sets
		/// only Condition. Nothing else is reset, so values from a previous operation stay on the
		/// object.
		/// </summary>
		public void SetLoadEmployee(int nCompanyID) {
			CompanyID = nCompanyID;
		}
		/// <summary>
		/// Writes Condition only and leaves CompanyID as it was. Calling both overloads on the same
		/// object leaves both values set at once.
		/// </summary>
		public void SetLoadEmployee(string sCondition) {
			Condition = sCondition;
		}
		/// <summary>
		/// Sets only EmployeeID; every other field keeps what it held before.
		/// </summary>
		public void SetGetEmployeeByID(int nEmployeeID) {
			EmployeeID = nEmployeeID;
		}

		/// <summary>
		/// Assigns the fields an insert supplies, which is everything SetEmployee sets except
		/// EmployeeID, the audit flags, AuditedDate, Auditor, CreatedDate, ModifiedDate,
		/// AccessDate, Mender and Visitor. Those keep their previous values. On an object reused
		/// after a lookup, EmployeeID still holds the earlier ID unless ClearEmployee ran first.
		/// </summary>
		public void SetInsertEmployee(int nCompanyID, int nDepartmentID, int nStationID, string sEmployeeNumber, string sFullName, string sMnemonic, string sEverName, string sNickname, string sGender, string sNationality, DateTime dBirthDate, string sHappyBirthday, string sCertificateType, string sIdentityCard, string sStudentCard, string sArmymanCard, string sPassport, decimal dStature, decimal dAvoirdupois, decimal dSight, string sBloodType, string sHealth, string sIdiography, string sTrait, string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, string sAppellation, string sNativePlace, string sAddress, string sRegisteredResidence, string sPolity, DateTime dJoinDate, string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sEducation, string sForeignLanguage, string sProficiency, string sTechnical, string sJobExperience, string sStrongSuit, string sJobResume, string sWishPlace, string sTreatmentDesire, DateTime dHireDate, string sContractDeadline, DateTime dContractStartDate, DateTime dContractEndDate, string sIncumbency, int nManagerID, string sEmployeeCard, string sCheckAttendance, string sTimecard, string sInnerNumber, string sDactylogram, decimal dBasePay, string sOpeningBank, string sAccountName, string sBankAccount, string sEndowmentInsurance, string sMedicare, string sHousingFund, string sHomePhone, string sWorkPhone, string sDormPhone, string sMobilePhone, string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, string sCommunicationAddress, string sDwellingPlace, string sBestContact, string sCreator, string sRemark) {
			// CompanyID is set here. SetUpdateEmployee does not take it, so a company is only ever
			// assigned on insert, on load, or through SetEmployee.
			CompanyID = nCompanyID; 
			DepartmentID = nDepartmentID; 
			StationID = nStationID; 
			EmployeeNumber = sEmployeeNumber; 
			FullName = sFullName; 
			Mnemonic = sMnemonic; 
			EverName = sEverName; 
			Nickname = sNickname; 
			Gender = sGender; 
			Nationality = sNationality; 
			BirthDate = dBirthDate; 
			HappyBirthday = sHappyBirthday; 
			CertificateType = sCertificateType; 
			IdentityCard = sIdentityCard; 
			StudentCard = sStudentCard; 
			ArmymanCard = sArmymanCard; 
			Passport = sPassport; 
			Stature = dStature; 
			Avoirdupois = dAvoirdupois; 
			Sight = dSight; 
			BloodType = sBloodType; 
			Health = sHealth; 
			Idiography = sIdiography; 
			Trait = sTrait; 
			Interest = sInterest; 
			Explain = sExplain; 
			Photo = vPhoto; 
			PhotoFileName = sPhotoFileName; 
			MaritalStatus = sMaritalStatus; 
			SpousalDate = dSpousalDate; 
			Spouse = sSpouse; 
			Family = sFamily; 
			Appellation = sAppellation; 
			NativePlace = sNativePlace; 
			Address = sAddress; 
			RegisteredResidence = sRegisteredResidence; 
			Polity = sPolity; 
			JoinDate = dJoinDate; 
			FinishSchool = sFinishSchool; 
			Specialty = sSpecialty; 
			StudyExperience = sStudyExperience; 
			GraduateDate = dGraduateDate; 
			Education = sEducation; 
			ForeignLanguage = sForeignLanguage; 
			Proficiency = sProficiency; 
			Technical = sTechnical; 
			JobExperience = sJobExperience; 
			StrongSuit = sStrongSuit; 
			JobResume = sJobResume; 
			WishPlace = sWishPlace; 
			TreatmentDesire = sTreatmentDesire; 
			HireDate = dHireDate; 
			ContractDeadline = sContractDeadline; 
			ContractStartDate = dContractStartDate; 
			ContractEndDate = dContractEndDate; 
			Incumbency = sIncumbency; 
			ManagerID = nManagerID; 
			EmployeeCard = sEmployeeCard; 
			CheckAttendance = sCheckAttendance; 
			Timecard = sTimecard; 
			InnerNumber = sInnerNumber; 
			Dactylogram = sDactylogram; 
			BasePay = dBasePay; 
			OpeningBank = sOpeningBank; 
			AccountName = sAccountName; 
			BankAccount = sBankAccount; 
			EndowmentInsurance = sEndowmentInsurance; 
			Medicare = sMedicare; 
			HousingFund = sHousingFund; 
			HomePhone = sHomePhone; 
			WorkPhone = sWorkPhone; 
			DormPhone = sDormPhone; 
			MobilePhone = sMobilePhone; 
			QQ = sQQ; 
			MSN = sMSN; 
			Email = sEmail; 
			Homepage = sHomepage; 
			Postalcode = sPostalcode; 
			CommunicationAddress = sCommunicationAddress; 
			DwellingPlace = sDwellingPlace; 
			BestContact = sBestContact;
			// Creator is set here. Mender is written only by SetUpdateEmployee and SetEmployee.
			Creator = sCreator;
			Remark = sRemark;
		}

		/// <summary>
		/// Assigns what an update supplies: the same attributes as SetInsertEmployee, with
		/// EmployeeID instead of CompanyID and Mender instead of Creator. CompanyID, Creator, the
		/// audit fields, all timestamps, Visitor and Condition are left as they were.
		/// </summary>
		public void SetUpdateEmployee(int nEmployeeID, int nDepartmentID, int nStationID, string sEmployeeNumber, string sFullName, string sMnemonic, string sEverName, string sNickname, string sGender, string sNationality, DateTime dBirthDate, string sHappyBirthday, string sCertificateType, string sIdentityCard, string sStudentCard, string sArmymanCard, string sPassport, decimal dStature, decimal dAvoirdupois, decimal dSight, string sBloodType, string sHealth, string sIdiography, string sTrait, string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, string sAppellation, string sNativePlace, string sAddress, string sRegisteredResidence, string sPolity, DateTime dJoinDate, string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sEducation, string sForeignLanguage, string sProficiency, string sTechnical, string sJobExperience, string sStrongSuit, string sJobResume, string sWishPlace, string sTreatmentDesire, DateTime dHireDate, string sContractDeadline, DateTime dContractStartDate, DateTime dContractEndDate, string sIncumbency, int nManagerID, string sEmployeeCard, string sCheckAttendance, string sTimecard, string sInnerNumber, string sDactylogram, decimal dBasePay, string sOpeningBank, string sAccountName, string sBankAccount, string sEndowmentInsurance, string sMedicare, string sHousingFund, string sHomePhone, string sWorkPhone, string sDormPhone, string sMobilePhone, string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, string sCommunicationAddress, string sDwellingPlace, string sBestContact, string sMender, string sRemark) {
			EmployeeID = nEmployeeID; 
			// CompanyID is not taken here, so it keeps whatever the object last held, whether from
			// a load, an insert or a clear to 0.
			DepartmentID = nDepartmentID; 
			StationID = nStationID; 
			EmployeeNumber = sEmployeeNumber; 
			FullName = sFullName; 
			Mnemonic = sMnemonic; 
			EverName = sEverName; 
			Nickname = sNickname; 
			Gender = sGender; 
			Nationality = sNationality; 
			BirthDate = dBirthDate; 
			HappyBirthday = sHappyBirthday; 
			CertificateType = sCertificateType; 
			IdentityCard = sIdentityCard; 
			StudentCard = sStudentCard; 
			ArmymanCard = sArmymanCard; 
			Passport = sPassport; 
			Stature = dStature; 
			Avoirdupois = dAvoirdupois; 
			Sight = dSight; 
			BloodType = sBloodType; 
			Health = sHealth; 
			Idiography = sIdiography; 
			Trait = sTrait; 
			Interest = sInterest; 
			Explain = sExplain; 
			Photo = vPhoto; 
			PhotoFileName = sPhotoFileName; 
			MaritalStatus = sMaritalStatus; 
			SpousalDate = dSpousalDate; 
			Spouse = sSpouse; 
			Family = sFamily; 
			Appellation = sAppellation; 
			NativePlace = sNativePlace; 
			Address = sAddress; 
			RegisteredResidence = sRegisteredResidence; 
			Polity = sPolity; 
			JoinDate = dJoinDate; 
			FinishSchool = sFinishSchool; 
			Specialty = sSpecialty; 
			StudyExperience = sStudyExperience; 
			GraduateDate = dGraduateDate; 
			Education = sEducation; 
			ForeignLanguage = sForeignLanguage; 
			Proficiency = sProficiency; 
			Technical = sTechnical; 
			JobExperience = sJobExperience; 
			StrongSuit = sStrongSuit; 
			JobResume = sJobResume; 
			WishPlace = sWishPlace; 
			TreatmentDesire = sTreatmentDesire; 
			HireDate = dHireDate; 
			ContractDeadline = sContractDeadline; 
			ContractStartDate = dContractStartDate; 
			ContractEndDate = dContractEndDate; 
			Incumbency = sIncumbency; 
			ManagerID = nManagerID; 
			EmployeeCard = sEmployeeCard; 
			CheckAttendance = sCheckAttendance; 
			Timecard = sTimecard; 
			InnerNumber = sInnerNumber; 
			Dactylogram = sDactylogram; 
			BasePay = dBasePay; 
			OpeningBank = sOpeningBank; 
			AccountName = sAccountName; 
			BankAccount = sBankAccount; 
			EndowmentInsurance = sEndowmentInsurance; 
			Medicare = sMedicare; 
			HousingFund = sHousingFund; 
			HomePhone = sHomePhone; 
			WorkPhone = sWorkPhone; 
			DormPhone = sDormPhone; 
			MobilePhone = sMobilePhone; 
			QQ = sQQ; 
			MSN = sMSN; 
			Email = sEmail; 
			Homepage = sHomepage; 
			Postalcode = sPostalcode; 
			CommunicationAddress = sCommunicationAddress; 
			DwellingPlace = sDwellingPlace; 
			BestContact = sBestContact; 
			// Neither this method nor SetInsertEmployee stamps ModifiedDate or CreatedDate; those
			// dates come only from SetEmployee, ClearEmployee or the property setters.
			Mender = sMender; 
			Remark = sRemark;
		}

		/// <summary>
		/// Sets only EmployeeID and Visitor. AccessDate is not touched, so it keeps the time from a
		/// clear, an earlier SetEmployee, or DateTime.MinValue.
		/// </summary>
		public void SetAccessEmployee(int nEmployeeID, string sVisitor) {
			EmployeeID = nEmployeeID; 
			Visitor = sVisitor;
		}

		/// <summary>
		/// Writes the ID, both flags and Auditor. AuditedDate is not set here, so it keeps its
		/// previous value: the clear time, an earlier SetEmployee value, or DateTime.MinValue on a
		/// fresh object.
		/// </summary>
		public void SetAuditingEmployee(int nEmployeeID, bool bAudited, bool bEligibility, string sAuditor) {
			EmployeeID = nEmployeeID; 
			Audited = bAudited; 
			Eligibility = bEligibility; 
			Auditor = sAuditor;
		}

		/// <summary>
		/// Sets only EmployeeID. Like the other single-purpose setters it clears nothing, so the
		/// remaining fields still carry data from earlier calls on the same object.
		/// </summary>
		public void SetDeleteEmployee(int nEmployeeID) {
			EmployeeID = nEmployeeID;
		}

		#endregion

		#endregion
	}
}
