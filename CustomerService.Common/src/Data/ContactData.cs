/*
 * Holds a single contact record as plain private fields behind read/write properties, on a DataSet
 * subclass whose constructor adds one empty table named by Contact_TABLE. None of the properties
 * or Set methods write to that table, so the record's values live only in the fields. Each Set
 * method assigns only the fields one kind of operation needs: load by company/employee/type, load
 * by ID, insert, update, access, audit or delete. Every other field keeps its previous value.
 * ClearContact resets all fields through the private InitContact. Before ClearContact or
 * SetContact runs, fields hold C# defaults: null strings, zeros, false and DateTime.MinValue.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;

#endregion

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
    /// <summary>
    /// 联系人
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class ContactData : DataSet
    {
        #region Const

        /// <summary>
        /// Name given to the one DataTable that BuildDataTables adds, so code that looks up
        /// Tables[Contact_TABLE] finds the table this class created.
        /// </summary>
        public const string Contact_TABLE = "Contact";

        /// <summary>
        /// Column name text "PKId". BuildDataTables creates its table with no columns, so no column
        /// by this name exists on a fresh instance.
        /// </summary>
        public const string PKID_FIELD = "PKId";

        /// <summary>
        /// Message or key text for a duplicate e-mail case. The Email setter performs no uniqueness
        /// check. As a public const, its value is compiled into any referencing assembly, so
        /// changing the text requires rebuilding those callers.
        /// </summary>
        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";

        /// <summary>
        /// Message or key text for a badly formed e-mail. Nothing in the Email property or the Set
        /// methods compares the address against it.
        /// </summary>
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

        /// <summary>
        /// Chinese message text for an invalid field. It holds exactly the same characters as
        /// INVALID_FIELDS, so comparing strings cannot tell which of the two constants produced a
        /// value.
        /// </summary>
        public const string INVALID_FIELD = "无效字段。";

        /// <summary>
        /// Plural-named counterpart of INVALID_FIELD with identical text.
        /// </summary>
        public const string INVALID_FIELDS = "无效字段。";

        /// <summary>
        /// Chinese message text reporting that adding a contact completed, paired with
        /// INSERT_Contact_DEFEATED for the failure outcome.
        /// </summary>
        public const string INSERT_Contact_SUCCEED = "添加联系人完成。";

        /// <summary>
        /// Chinese message text reporting that adding a contact failed.
        /// </summary>
        public const string INSERT_Contact_DEFEATED = "添加联系人失败。";

        /// <summary>
        /// 最大用户昵称
        /// </summary>
        private const int MaxFullNameLength = 20;

        /// <summary>
        /// 最大联系人备注
        /// </summary>
        private const int MaxRemarkLength = 1024;

        #endregion

        #region Class Level Declarations

        /// <summary>
        /// 联系人标识
        /// </summary>
        private int contactID;

        /// <summary>
        /// 公司标识
        /// </summary>
        private int companyID;

        /// <summary>
        /// 雇员标识
        /// </summary>
        private int employeeID;

        /// <summary>
        /// 父联系人标识
        /// </summary>
        private int parentID;

        /// <summary>
        /// 顺序编号
        /// </summary>
        private int serialNumber;

        /// <summary>
        /// 联系人编号
        /// </summary>
        private string contactNumber;

        /// <summary>
        /// 姓名
        /// </summary>
        private string fullName;

        /// <summary>
        /// 昵称
        /// </summary>
        private string nickname;

        /// <summary>
        /// 性别
        /// </summary>
        private string gender;

        /// <summary>
        /// 国籍
        /// </summary>
        private string nationality;

        /// <summary>
        /// 生日
        /// </summary>
        private DateTime birthDate;

        /// <summary>
        /// 纪念日
        /// </summary>
        private string happyBirthday;

        /// <summary>
        /// 身份证号
        /// </summary>
        private string identityCard;

        /// <summary>
        /// 身高(米)
        /// </summary>
        private decimal stature;

        /// <summary>
        /// 体重(公斤)
        /// </summary>
        private decimal avoirdupois;

        /// <summary>
        /// 血型
        /// </summary>
        private string bloodType;

        /// <summary>
        /// 健康状况
        /// </summary>
        private string health;

        /// <summary>
        /// 性格特长
        /// </summary>
        private string trait;

        /// <summary>
        /// 兴趣爱好
        /// </summary>
        private string interest;

        /// <summary>
        /// 说明
        /// </summary>
        private string explain;

        /// <summary>
        /// 照片
        /// </summary>
        private byte[] photo;

        /// <summary>
        /// 照片文件名
        /// </summary>
        private string photoFileName;

        /// <summary>
        /// 婚姻状态
        /// </summary>
        private string maritalStatus;

        /// <summary>
        /// 结婚日
        /// </summary>
        private DateTime spousalDate;

        /// <summary>
        /// 配偶
        /// </summary>
        private string spouse;

        /// <summary>
        /// 家庭住址
        /// </summary>
        private string family;

        /// <summary>
        /// 籍贯
        /// </summary>
        private string nativePlace;

        /// <summary>
        /// 住址
        /// </summary>
        private string address;

        /// <summary>
        /// 毕业学校
        /// </summary>
        private string finishSchool;

        /// <summary>
        /// 所学专业
        /// </summary>
        private string specialty;

        /// <summary>
        /// 学习经历
        /// </summary>
        private string studyExperience;

        /// <summary>
        /// 毕业日期
        /// </summary>
        private DateTime graduateDate;

        /// <summary>
        /// 单位地址
        /// </summary>
        private string businessAddress;

        /// <summary>
        /// 公司
        /// </summary>
        private string company;

        /// <summary>
        /// 部门
        /// </summary>
        private string department;

        /// <summary>
        /// 职务
        /// </summary>
        private string title;

        /// <summary>
        /// 开户银行
        /// </summary>
        private string openingBank;

        /// <summary>
        /// 账户名
        /// </summary>
        private string accountName;

        /// <summary>
        /// 银行帐号
        /// </summary>
        private string bankAccount;

        /// <summary>
        /// 手机
        /// </summary>
        private string mobilePhone;

        /// <summary>
        /// 家庭电话
        /// </summary>
        private string homePhone;

        /// <summary>
        /// 单位电话
        /// </summary>
        private string businessPhone;

        /// <summary>
        /// 传真
        /// </summary>
        private string fax;

        /// <summary>
        /// QQ 号码
        /// </summary>
        private string qQ;

        /// <summary>
        /// MSN 账号
        /// </summary>
        private string mSN;

        /// <summary>
        /// 电子邮箱
        /// </summary>
        private string email;

        /// <summary>
        /// 个人主页
        /// </summary>
        private string homepage;

        /// <summary>
        /// 邮政编码
        /// </summary>
        private string postalcode;

        /// <summary>
        /// 通讯地址
        /// </summary>
        private string communicationAddress;

        /// <summary>
        /// 家庭住址
        /// </summary>
        private string dwellingPlace;

        /// <summary>
        /// 最佳联系方式
        /// </summary>
        private string bestContact;

        /// <summary>
        /// 联系人来源
        /// </summary>
        private string source;

        /// <summary>
        /// 联系人类别
        /// </summary>
        private string category;

        /// <summary>
        /// 联系人分类
        /// </summary>
        private string type;

        /// <summary>
        /// 交易阶段
        /// </summary>
        private string phase;

        /// <summary>
        /// 状态
        /// </summary>
        private string status;

        /// <summary>
        /// 重要级别描述（A、B、C）
        /// </summary>
        private string level;

        /// <summary>
        /// 信誉度
        /// </summary>
        private string creditRating;

        /// <summary>
        /// 引荐人标识
        /// </summary>
        private int introducerID;

        /// <summary>
        /// 引荐人
        /// </summary>
        private string introducer;

        /// <summary>
        /// 公司主要联系人
        /// </summary>
        private bool primaryContact;

        /// <summary>
        /// 共享
        /// </summary>
        private string share;

        /// <summary>
        /// 分配
        /// </summary>
        private string assign;

        /// <summary>
        /// 个人
        /// </summary>
        private bool personal;

        /// <summary>
        /// 第一次联系
        /// </summary>
        private DateTime firstContact;

        /// <summary>
        /// 近一次联系
        /// </summary>
        private DateTime recentContact;

        /// <summary>
        /// 备注信息
        /// </summary>
        private string remark;

        /// <summary>
        /// 审核标识
        /// </summary>
        private bool audited;

        /// <summary>
        /// 合乎资格
        /// </summary>
        private bool eligibility;

        /// <summary>
        /// 审核日期
        /// </summary>
        private DateTime auditedDate;

        /// <summary>
        /// 经审人
        /// </summary>
        private string auditor;

        /// <summary>
        /// 建立日期
        /// </summary>
        private DateTime createdDate;

        /// <summary>
        /// 更改日期
        /// </summary>
        private DateTime modifiedDate;

        /// <summary>
        /// 近一次访问日期
        /// </summary>
        private DateTime accessDate;

        /// <summary>
        /// 建档人
        /// </summary>
        private string creator;

        /// <summary>
        /// 修改人
        /// </summary>
        private string mender;

        /// <summary>
        /// 近一次访问人
        /// </summary>
        private string visitor;

        #endregion

        #region Constructor

        /// <summary>
        /// Each new instance gets the Contact table here. The record fields are not initialised, so
        /// strings stay null and dates stay DateTime.MinValue until ClearContact or SetContact
        /// assigns them.
        /// </summary>
        public ContactData()
        {
            // Without this call, Tables[Contact_TABLE] on a new instance returns null, because the
            // DataTableCollection name indexer returns null when no table matches.
            BuildDataTables();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Builds the DataSet's only table. The table is created with no columns and no rows, and
        /// nothing else in the class adds any.
        /// </summary>
        private void BuildDataTables()
        {
            // The name comes from the constant rather than a literal, so the table name and the
            // lookups stay in step if the constant's text changes.
            DataTable contactTable = new DataTable(Contact_TABLE);

            // DataTableCollection.Add throws DuplicateNameException when a table of the same name
            // is already present, so BuildDataTables can run at most once per instance.
            Tables.Add(contactTable);
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Contact Row Properties
        /// </summary>
        public int ContactID
        {
            // This and every other property in the region is a plain pass-through to its private
            // field. There is no validation, trimming, null handling or change notification, and
            // no property reads or writes the Contact DataTable. ContactID is written by
            // SetContact, SetLoadContactByID, SetUpdateContact, SetAccessContact,
            // SetAuditingContact and SetDeleteContact, but not by SetInsertContact.
            get { return contactID; }
            set { contactID = value; }
        }

        /// <summary>
        /// Written by SetContact, SetLoadContact and SetInsertContact but not by SetUpdateContact.
        /// An update therefore keeps whatever company the object already held. For example, 5 left
        /// from an earlier load stays 5, and 0 after ClearContact stays 0.
        /// </summary>
        public int CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }

        /// <summary>
        /// Written by SetContact, SetLoadContact, SetInsertContact and SetUpdateContact, so it is
        /// one of the few values every operation that identifies a caller refreshes.
        /// </summary>
        public int EmployeeID
        {
            get { return employeeID; }
            set { employeeID = value; }
        }

        /// <summary>
        /// A non-nullable int, so it can never be null. ClearContact sets it to 0, and the setter
        /// accepts any int, including negatives.
        /// </summary>
        public int ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        /// <summary>
        /// ClearContact sets this to 0. The setter places no ordering or uniqueness rule on it.
        /// </summary>
        public int SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        /// <summary>
        /// A free string with no format check. ClearContact leaves it empty, while a new,
        /// never-cleared instance holds null.
        /// </summary>
        public string ContactNumber
        {
            get { return contactNumber; }
            set { contactNumber = value; }
        }

        /// <summary>
        /// The setter stores text of any length. The class's private length limits are not applied
        /// here, so a long name passes through unchanged.
        /// </summary>
        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public string Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }

        /// <summary>
        /// Any string is accepted, with no fixed set of allowed values enforced here.
        /// </summary>
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }

        public string Nationality
        {
            get { return nationality; }
            set { nationality = value; }
        }

        /// <summary>
        /// A non-nullable DateTime. A never-set instance holds DateTime.MinValue, and after
        /// ClearContact it holds the local time of the clear rather than a sentinel.
        /// </summary>
        public DateTime BirthDate
        {
            get { return birthDate; }
            set { birthDate = value; }
        }

        /// <summary>
        /// Stored as a string rather than a DateTime, so no date parsing or range check applies to
        /// it.
        /// </summary>
        public string HappyBirthday
        {
            get { return happyBirthday; }
            set { happyBirthday = value; }
        }

        public string IdentityCard
        {
            get { return identityCard; }
            set { identityCard = value; }
        }

        /// <summary>
        /// A decimal, in metres per the field's comment. For example, 1.75M is stored exactly,
        /// since decimal keeps base-ten digits without binary rounding.
        /// </summary>
        public decimal Stature
        {
            get { return stature; }
            set { stature = value; }
        }

        /// <summary>
        /// A decimal, in kilograms per the field's comment. ClearContact sets it to 0M.
        /// </summary>
        public decimal Avoirdupois
        {
            get { return avoirdupois; }
            set { avoirdupois = value; }
        }

        public string BloodType
        {
            get { return bloodType; }
            set { bloodType = value; }
        }

        public string Health
        {
            get { return health; }
            set { health = value; }
        }

        public string Trait
        {
            get { return trait; }
            set { trait = value; }
        }

        public string Interest
        {
            get { return interest; }
            set { interest = value; }
        }

        public string Explain
        {
            get { return explain; }
            set { explain = value; }
        }

        /// <summary>
        /// Stores and returns the same array reference it is given. Later changes a caller makes to
        /// the array's bytes show through this property. ClearContact sets it to null, not to an
        /// empty array.
        /// </summary>
        public byte[] Photo
        {
            get { return photo; }
            set { photo = value; }
        }

        /// <summary>
        /// Kept independently of Photo. Setting one does not change the other, so a file name can
        /// remain while Photo is null.
        /// </summary>
        public string PhotoFileName
        {
            get { return photoFileName; }
            set { photoFileName = value; }
        }
        
        public string MaritalStatus
        {
            get { return maritalStatus; }
            set { maritalStatus = value; }
        }

        /// <summary>
        /// Like the other dates, this cannot be null. After ClearContact it holds the clear time
        /// even when MaritalStatus is empty.
        /// </summary>
        public DateTime SpousalDate
        {
            get { return spousalDate; }
            set { spousalDate = value; }
        }

        public string Spouse
        {
            get { return spouse; }
            set { spouse = value; }
        }

        public string Family
        {
            get { return family; }
            set { family = value; }
        }

        public string NativePlace
        {
            get { return nativePlace; }
            set { nativePlace = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string FinishSchool
        {
            get { return finishSchool; }
            set { finishSchool = value; }
        }

        public string Specialty
        {
            get { return specialty; }
            set { specialty = value; }
        }

        public string StudyExperience
        {
            get { return studyExperience; }
            set { studyExperience = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, reset to DateTime.Now by ClearContact and copied unchanged by
        /// the insert and update setters.
        /// </summary>
        public DateTime GraduateDate
        {
            get { return graduateDate; }
            set { graduateDate = value; }
        }

        public string BusinessAddress
        {
            get { return businessAddress; }
            set { businessAddress = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string OpeningBank
        {
            get { return openingBank; }
            set { openingBank = value; }
        }

        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        /// <summary>
        /// A plain string. Spaces or separators in an account number are kept exactly as given.
        /// </summary>
        public string BankAccount
        {
            get { return bankAccount; }
            set { bankAccount = value; }
        }

        public string MobilePhone
        {
            get { return mobilePhone; }
            set { mobilePhone = value; }
        }

        public string HomePhone
        {
            get { return homePhone; }
            set { homePhone = value; }
        }

        public string BusinessPhone
        {
            get { return businessPhone; }
            set { businessPhone = value; }
        }

        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        /// <summary>
        /// Backed by the field qQ. It is a string, so leading zeros and non-digits are kept as
        /// given.
        /// </summary>
        public string QQ
        {
            get { return qQ; }
            set { qQ = value; }
        }

        public string MSN
        {
            get { return mSN; }
            set { mSN = value; }
        }

        /// <summary>
        /// The setter accepts any string, including null or text with no "@". Neither the
        /// not-unique nor the invalid-format constant is checked here.
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public string Homepage
        {
            get { return homepage; }
            set { homepage = value; }
        }

        /// <summary>
        /// Held as a string, so a code such as "010020" keeps its leading zero.
        /// </summary>
        public string Postalcode
        {
            get { return postalcode; }
            set { postalcode = value; }
        }

        public string CommunicationAddress
        {
            get { return communicationAddress; }
            set { communicationAddress = value; }
        }

        public string DwellingPlace
        {
            get { return dwellingPlace; }
            set { dwellingPlace = value; }
        }

        public string BestContact
        {
            get { return bestContact; }
            set { bestContact = value; }
        }

        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        /// <summary>
        /// One of the three filter values that SetLoadContact writes, alongside CompanyID and
        /// EmployeeID.
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Phase
        {
            get { return phase; }
            set { phase = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// The field comment names levels A, B and C, but the setter accepts any string, including
        /// lower case or an empty value.
        /// </summary>
        public string Level
        {
            get { return level; }
            set { level = value; }
        }

        public string CreditRating
        {
            get { return creditRating; }
            set { creditRating = value; }
        }

        /// <summary>
        /// Independent of Introducer. Setting the ID does not update the name, and the reverse is
        /// also true.
        /// </summary>
        public int IntroducerID
        {
            get { return introducerID; }
            set { introducerID = value; }
        }

        public string Introducer
        {
            get { return introducer; }
            set { introducer = value; }
        }

        /// <summary>
        /// Set by SetContact, SetInsertContact and SetUpdateContact, and reset to false by
        /// ClearContact.
        /// </summary>
        public bool PrimaryContact
        {
            get { return primaryContact; }
            set { primaryContact = value; }
        }

        public string Share
        {
            get { return share; }
            set { share = value; }
        }

        public string Assign
        {
            get { return assign; }
            set { assign = value; }
        }

        /// <summary>
        /// Set by SetContact, SetInsertContact and SetUpdateContact, and reset to false by
        /// ClearContact.
        /// </summary>
        public bool Personal
        {
            get { return personal; }
            set { personal = value; }
        }

        /// <summary>
        /// Copied unchanged from callers by the insert and update setters. Nothing here orders it
        /// against RecentContact.
        /// </summary>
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

        /// <summary>
        /// Stored at any length. The class's private remark limit is not applied by this setter.
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Only SetContact and SetAuditingContact write Audited, Eligibility and Auditor. The
        /// insert and update setters leave all three as they were.
        /// </summary>
        public bool Audited
        {
            get { return audited; }
            set { audited = value; }
        }

        public bool Eligibility
        {
            get { return eligibility; }
            set { eligibility = value; }
        }

        /// <summary>
        /// Only SetContact and ClearContact change this date. SetAuditingContact leaves it
        /// untouched even while changing Audited.
        /// </summary>
        public DateTime AuditedDate
        {
            get { return auditedDate; }
            set { auditedDate = value; }
        }

        public string Auditor
        {
            get { return auditor; }
            set { auditor = value; }
        }

        /// <summary>
        /// SetInsertContact does not write this. After ClearContact followed by SetInsertContact,
        /// it still holds the time of the clear.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }

        /// <summary>
        /// SetUpdateContact does not write this, so it changes only through SetContact or
        /// ClearContact.
        /// </summary>
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }

        /// <summary>
        /// SetAccessContact sets Visitor but not this date, so the date changes only through
        /// SetContact or ClearContact.
        /// </summary>
        public DateTime AccessDate
        {
            get { return accessDate; }
            set { accessDate = value; }
        }

        /// <summary>
        /// Written by SetContact and SetInsertContact, but not by SetUpdateContact.
        /// </summary>
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        /// <summary>
        /// Written by SetContact and SetUpdateContact. SetInsertContact leaves it unchanged.
        /// </summary>
        public string Mender
        {
            get { return mender; }
            set { mender = value; }
        }

        /// <summary>
        /// Written by SetContact and SetAccessContact only.
        /// </summary>
        public string Visitor
        {
            get { return visitor; }
            set { visitor = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 初始化联系人
        /// </summary>
        private void InitContact()
        {
            // Resets every field through its property, in declaration order. Ints become 0,
            // strings become empty, decimals become 0M, bools become false, Photo becomes null and
            // each DateTime becomes DateTime.Now. The Contact DataTable and any rows in it are
            // left as they are.
            ContactID = 0;
            CompanyID = 0;
            EmployeeID = 0;
            ParentID = 0;
            SerialNumber = 0;
            // Strings are reset to empty, not null, so after a clear callers can read Length or
            // compare text without a null check. This holds except for Photo.
            ContactNumber = "";
            FullName = "";
            Nickname = "";
            Gender = "";
            Nationality = "";
            // DateTime.Now is read separately for each date. The dates set below may therefore
            // differ by the ticks elapsed between statements, for example CreatedDate and
            // ModifiedDate need not compare equal.
            BirthDate = DateTime.Now;
            HappyBirthday = "";
            IdentityCard = "";
            // The M suffix makes these decimal literals, matching the decimal type of Stature and
            // Avoirdupois.
            Stature = 0M;
            Avoirdupois = 0M;
            BloodType = "";
            Health = "";
            Trait = "";
            Interest = "";
            Explain = "";
            // The only reference field cleared to null instead of an empty value. Code reading
            // Photo.Length after ClearContact throws NullReferenceException unless it tests for
            // null first.
            Photo = null;
            PhotoFileName = "";
            MaritalStatus = "";
            SpousalDate = DateTime.Now;
            Spouse = "";
            Family = "";
            NativePlace = "";
            Address = "";
            FinishSchool = "";
            Specialty = "";
            StudyExperience = "";
            GraduateDate = DateTime.Now;
            BusinessAddress = "";
            Company = "";
            Department = "";
            Title = "";
            OpeningBank = "";
            AccountName = "";
            BankAccount = "";
            MobilePhone = "";
            HomePhone = "";
            BusinessPhone = "";
            Fax = "";
            QQ = "";
            MSN = "";
            Email = "";
            Homepage = "";
            Postalcode = "";
            CommunicationAddress = "";
            DwellingPlace = "";
            BestContact = "";
            Source = "";
            Category = "";
            Type = "";
            Phase = "";
            Status = "";
            Level = "";
            CreditRating = "";
            // The introducer ID goes to 0 while Introducer goes to empty, so the pair stays
            // consistent after a clear.
            IntroducerID = 0;
            Introducer = "";
            // Both flags are reset to false together with the audit flags further down, leaving no
            // bool field set after a clear.
            PrimaryContact = false;
            Share = "";
            Assign = "";
            Personal = false;
            FirstContact = DateTime.Now;
            RecentContact = DateTime.Now;
            Remark = "";
            // The audit state is reset along with its date and auditor. A cleared record reads as
            // not audited, not eligible, with an empty auditor.
            Audited = false;
            Eligibility = false;
            AuditedDate = DateTime.Now;
            Auditor = "";
            // The three bookkeeping dates receive the current local time, not DateTime.MinValue.
            CreatedDate = DateTime.Now;
            ModifiedDate = DateTime.Now;
            AccessDate = DateTime.Now;
            Creator = "";
            Mender = "";
            Visitor = "";
        }

        /// <summary>
        /// 清除联系人
        /// </summary>
        public void ClearContact()
        {
            // The public way to reset the record, since InitContact is private. It does not call
            // DataSet.Clear, so rows in the Contact table survive. DataSet.Clear, in turn, would
            // not reset these fields.
            InitContact();
        }

        /// <summary>
        /// 设定联系人
        /// </summary>
        /// <param name="nContactID">联系人标识</param>
        /// <param name="nCompanyID">公司标识</param>
        /// <param name="nEmployeeID">用户标识</param>
        /// <param name="nParentID">联系人标识</param>
        /// <param name="nSerialNumber">顺序编号</param>
        /// <param name="sContactNumber">联系人编号</param>
        /// <param name="sFullName">姓名</param>
        /// <param name="sNickname">昵称</param>
        /// <param name="sGender">性别</param>
        /// <param name="sNationality">国籍</param>
        /// <param name="dBirthDate">生日</param>
        /// <param name="sHappyBirthday">纪念日</param>
        /// <param name="sIdentityCard">身份证号</param>
        /// <param name="dStature">身高(米)</param>
        /// <param name="dAvoirdupois">体重(公斤)</param>
        /// <param name="sBloodType">血型</param>
        /// <param name="sHealth">健康状况</param>
        /// <param name="sTrait">性格特长</param>
        /// <param name="sInterest">兴趣爱好</param>
        /// <param name="sExplain">说明</param>
        /// <param name="vPhoto">照片</param>
        /// <param name="sPhotoFileName">照片文件名</param>
        /// <param name="sMaritalStatus">婚姻状态</param>
        /// <param name="dSpousalDate">结婚日</param>
        /// <param name="sSpouse">配偶</param>
        /// <param name="sFamily">家庭住址</param>
        /// <param name="sNativePlace">籍贯</param>
        /// <param name="sAddress">住址</param>
        /// <param name="sFinishSchool">毕业学校</param>
        /// <param name="sSpecialty">所学专业</param>
        /// <param name="sStudyExperience">学习经历</param>
        /// <param name="dGraduateDate">毕业日期</param>
        /// <param name="sBusinessAddress">单位地址</param>
        /// <param name="sCompany">公司</param>
        /// <param name="sDepartment">部门</param>
        /// <param name="sTitle">职务</param>
        /// <param name="sOpeningBank">开户银行</param>
        /// <param name="sAccountName">账户名</param>
        /// <param name="sBankAccount">银行帐号</param>
        /// <param name="sMobilePhone">手机</param>
        /// <param name="sHomePhone">家庭电话</param>
        /// <param name="sBusinessPhone">单位电话</param>
        /// <param name="sFax">传真</param>
        /// <param name="sQQ">QQ号码</param>
        /// <param name="sMSN">MSN账号</param>
        /// <param name="sEmail">电子邮箱</param>
        /// <param name="sHomepage">个人主页</param>
        /// <param name="sPostalcode">邮政编码</param>
        /// <param name="sCommunicationAddress">通讯地址</param>
        /// <param name="sDwellingPlace">家庭住址</param>
        /// <param name="sBestContact">最佳联系方式</param>
        /// <param name="sSource">联系人来源</param>
        /// <param name="sCategory">联系人类别</param>
        /// <param name="sType">联系人分类</param>
        /// <param name="sPhase">交易阶段</param>
        /// <param name="sStatus">状态</param>
        /// <param name="sLevel">重要级别描述（A、B、C）</param>
        /// <param name="sCreditRating">信誉度</param>
        /// <param name="nIntroducerID">引荐人标识</param>
        /// <param name="sIntroducer">引荐人</param>
        /// <param name="bPrimaryContact">公司主要联系人</param>
        /// <param name="sShare">共享</param>
        /// <param name="sAssign">分配</param>
        /// <param name="bPersonal">个人</param>
        /// <param name="dFirstContact">第一次联系</param>
        /// <param name="dRecentContact">近一次联系</param>
        /// <param name="sRemark">备注信息</param>
        /// <param name="bAudited">审核标识</param>
        /// <param name="bEligibility">合乎资格</param>
        /// <param name="dAuditedDate">审核日期</param>
        /// <param name="sAuditor">经审人</param>
        /// <param name="dCreatedDate">建立日期</param>
        /// <param name="dModifiedDate">更改日期</param>
        /// <param name="dAccessDate">近一次访问日期</param>
        /// <param name="sCreator">建档人</param>
        /// <param name="sMender">修改人</param>
        /// <param name="sVisitor">近一次访问人</param>
        public void SetContact(int nContactID, int nCompanyID, int nEmployeeID, int nParentID, int nSerialNumber, string sContactNumber, string sFullName, string sNickname, string sGender, string sNationality, DateTime dBirthDate, string sHappyBirthday, string sIdentityCard, decimal dStature, decimal dAvoirdupois, string sBloodType, string sHealth, string sTrait, string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, string sNativePlace, string sAddress, string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sBusinessAddress, string sCompany, string sDepartment, string sTitle, string sOpeningBank, string sAccountName, string sBankAccount, string sMobilePhone, string sHomePhone, string sBusinessPhone, string sFax, string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, string sCommunicationAddress, string sDwellingPlace, string sBestContact, string sSource, string sCategory, string sType, string sPhase, string sStatus, string sLevel, string sCreditRating, int nIntroducerID, string sIntroducer, bool bPrimaryContact, string sShare, string sAssign, bool bPersonal, DateTime dFirstContact, DateTime dRecentContact, string sRemark, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor)
        {
            // Assigns every record field from its parameter in declaration order, so no value from
            // an earlier use of the instance survives the call. The many same-typed positional
            // parameters mean swapping two string or DateTime arguments still compiles and
            // silently stores the values in the wrong fields.
            ContactID = nContactID;
            CompanyID = nCompanyID;
            EmployeeID = nEmployeeID;
            ParentID = nParentID;
            SerialNumber = nSerialNumber;
            ContactNumber = sContactNumber;
            FullName = sFullName;
            Nickname = sNickname;
            Gender = sGender;
            Nationality = sNationality;
            BirthDate = dBirthDate;
            HappyBirthday = sHappyBirthday;
            IdentityCard = sIdentityCard;
            Stature = dStature;
            Avoirdupois = dAvoirdupois;
            BloodType = sBloodType;
            Health = sHealth;
            Trait = sTrait;
            Interest = sInterest;
            Explain = sExplain;
            // Stores the caller's array reference itself. Later edits to vPhoto's bytes change
            // what Photo returns.
            Photo = vPhoto;
            PhotoFileName = sPhotoFileName;
            MaritalStatus = sMaritalStatus;
            SpousalDate = dSpousalDate;
            Spouse = sSpouse;
            Family = sFamily;
            NativePlace = sNativePlace;
            Address = sAddress;
            FinishSchool = sFinishSchool;
            Specialty = sSpecialty;
            StudyExperience = sStudyExperience;
            GraduateDate = dGraduateDate;
            BusinessAddress = sBusinessAddress;
            Company = sCompany;
            Department = sDepartment;
            Title = sTitle;
            OpeningBank = sOpeningBank;
            AccountName = sAccountName;
            BankAccount = sBankAccount;
            MobilePhone = sMobilePhone;
            HomePhone = sHomePhone;
            BusinessPhone = sBusinessPhone;
            Fax = sFax;
            QQ = sQQ;
            MSN = sMSN;
            Email = sEmail;
            Homepage = sHomepage;
            Postalcode = sPostalcode;
            CommunicationAddress = sCommunicationAddress;
            DwellingPlace = sDwellingPlace;
            BestContact = sBestContact;
            Source = sSource;
            Category = sCategory;
            Type = sType;
            Phase = sPhase;
            Status = sStatus;
            Level = sLevel;
            CreditRating = sCreditRating;
            // Sets the introducer's ID and name from two separate arguments. Nothing checks that
            // they describe the same person.
            IntroducerID = nIntroducerID;
            Introducer = sIntroducer;
            PrimaryContact = bPrimaryContact;
            Share = sShare;
            Assign = sAssign;
            Personal = bPersonal;
            FirstContact = dFirstContact;
            RecentContact = dRecentContact;
            Remark = sRemark;
            // This is the only Set method besides SetAuditingContact that writes the audit flags.
            // It is the only one that writes AuditedDate and the created, modified and access
            // dates.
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
        /// 设定加载联系人
        /// </summary>
        /// <param name="nCompanyID">公司标识</param>
        /// <param name="nEmployeeID">用户标识</param>
        /// <param name="sType">联系人分类</param>
        public void SetLoadContact(int nCompanyID, int nEmployeeID, string sType)
        {
            // Writes only the company, employee and type filter values. All other fields keep
            // their earlier values, so a reused instance still carries its previous ContactID.
            CompanyID = nCompanyID;
            EmployeeID = nEmployeeID;
            Type = sType;
        }

        /// <summary>
        /// 设定加载联系人根据标识
        /// </summary>
        /// <param name="nContactID">联系人标识</param>
        public void SetLoadContactByID(int nContactID)
        {
            // Changes only ContactID. Its body is identical to SetDeleteContact.
            ContactID = nContactID;
        }

        /// <summary>
        /// 设定添加联系人
        /// </summary>
        /// <param name="nCompanyID">公司标识</param>
        /// <param name="nEmployeeID">用户标识</param>
        /// <param name="nParentID">联系人标识</param>
        /// <param name="nSerialNumber">顺序编号</param>
        /// <param name="sContactNumber">联系人编号</param>
        /// <param name="sFullName">姓名</param>
        /// <param name="sNickname">昵称</param>
        /// <param name="sGender">性别</param>
        /// <param name="sNationality">国籍</param>
        /// <param name="dBirthDate">生日</param>
        /// <param name="sHappyBirthday">纪念日</param>
        /// <param name="sIdentityCard">身份证号</param>
        /// <param name="dStature">身高(米)</param>
        /// <param name="dAvoirdupois">体重(公斤)</param>
        /// <param name="sBloodType">血型</param>
        /// <param name="sHealth">健康状况</param>
        /// <param name="sTrait">性格特长</param>
        /// <param name="sInterest">兴趣爱好</param>
        /// <param name="sExplain">说明</param>
        /// <param name="vPhoto">照片</param>
        /// <param name="sPhotoFileName">照片文件名</param>
        /// <param name="sMaritalStatus">婚姻状态</param>
        /// <param name="dSpousalDate">结婚日</param>
        /// <param name="sSpouse">配偶</param>
        /// <param name="sFamily">家庭住址</param>
        /// <param name="sNativePlace">籍贯</param>
        /// <param name="sAddress">住址</param>
        /// <param name="sFinishSchool">毕业学校</param>
        /// <param name="sSpecialty">所学专业</param>
        /// <param name="sStudyExperience">学习经历</param>
        /// <param name="dGraduateDate">毕业日期</param>
        /// <param name="sBusinessAddress">单位地址</param>
        /// <param name="sCompany">公司</param>
        /// <param name="sDepartment">部门</param>
        /// <param name="sTitle">职务</param>
        /// <param name="sOpeningBank">开户银行</param>
        /// <param name="sAccountName">账户名</param>
        /// <param name="sBankAccount">银行帐号</param>
        /// <param name="sMobilePhone">手机</param>
        /// <param name="sHomePhone">家庭电话</param>
        /// <param name="sBusinessPhone">单位电话</param>
        /// <param name="sFax">传真</param>
        /// <param name="sQQ">QQ号码</param>
        /// <param name="sMSN">MSN账号</param>
        /// <param name="sEmail">电子邮箱</param>
        /// <param name="sHomepage">个人主页</param>
        /// <param name="sPostalcode">邮政编码</param>
        /// <param name="sCommunicationAddress">通讯地址</param>
        /// <param name="sDwellingPlace">家庭住址</param>
        /// <param name="sBestContact">最佳联系方式</param>
        /// <param name="sSource">联系人来源</param>
        /// <param name="sCategory">联系人类别</param>
        /// <param name="sType">联系人分类</param>
        /// <param name="sPhase">交易阶段</param>
        /// <param name="sStatus">状态</param>
        /// <param name="sLevel">重要级别描述（A、B、C）</param>
        /// <param name="sCreditRating">信誉度</param>
        /// <param name="nIntroducerID">引荐人标识</param>
        /// <param name="sIntroducer">引荐人</param>
        /// <param name="bPrimaryContact">公司主要联系人</param>
        /// <param name="sShare">共享</param>
        /// <param name="sAssign">分配</param>
        /// <param name="bPersonal">个人</param>
        /// <param name="dFirstContact">第一次联系</param>
        /// <param name="dRecentContact">近一次联系</param>
        /// <param name="sRemark">备注信息</param>
        /// <param name="sCreator">建档人</param>
        public void SetInsertContact(int nCompanyID, int nEmployeeID, int nParentID, int nSerialNumber, string sContactNumber, string sFullName, string sNickname, string sGender, string sNationality, DateTime dBirthDate, string sHappyBirthday, string sIdentityCard, decimal dStature, decimal dAvoirdupois, string sBloodType, string sHealth, string sTrait, string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, string sNativePlace, string sAddress, string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sBusinessAddress, string sCompany, string sDepartment, string sTitle, string sOpeningBank, string sAccountName, string sBankAccount, string sMobilePhone, string sHomePhone, string sBusinessPhone, string sFax, string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, string sCommunicationAddress, string sDwellingPlace, string sBestContact, string sSource, string sCategory, string sType, string sPhase, string sStatus, string sLevel, string sCreditRating, int nIntroducerID, string sIntroducer, bool bPrimaryContact, string sShare, string sAssign, bool bPersonal, DateTime dFirstContact, DateTime dRecentContact, string sRemark, string sCreator)
        {
            // Starts at CompanyID and never writes ContactID. After ClearContact, ContactID is
            // still 0 here, and any value left from an earlier load stays in place.
            CompanyID = nCompanyID;
            EmployeeID = nEmployeeID;
            ParentID = nParentID;
            SerialNumber = nSerialNumber;
            ContactNumber = sContactNumber;
            FullName = sFullName;
            Nickname = sNickname;
            Gender = sGender;
            Nationality = sNationality;
            BirthDate = dBirthDate;
            HappyBirthday = sHappyBirthday;
            IdentityCard = sIdentityCard;
            Stature = dStature;
            Avoirdupois = dAvoirdupois;
            BloodType = sBloodType;
            Health = sHealth;
            Trait = sTrait;
            Interest = sInterest;
            Explain = sExplain;
            // The same reference storage as SetContact: the array is not copied.
            Photo = vPhoto;
            PhotoFileName = sPhotoFileName;
            MaritalStatus = sMaritalStatus;
            SpousalDate = dSpousalDate;
            Spouse = sSpouse;
            Family = sFamily;
            NativePlace = sNativePlace;
            Address = sAddress;
            FinishSchool = sFinishSchool;
            Specialty = sSpecialty;
            StudyExperience = sStudyExperience;
            GraduateDate = dGraduateDate;
            BusinessAddress = sBusinessAddress;
            Company = sCompany;
            Department = sDepartment;
            Title = sTitle;
            OpeningBank = sOpeningBank;
            AccountName = sAccountName;
            BankAccount = sBankAccount;
            MobilePhone = sMobilePhone;
            HomePhone = sHomePhone;
            BusinessPhone = sBusinessPhone;
            Fax = sFax;
            QQ = sQQ;
            MSN = sMSN;
            Email = sEmail;
            Homepage = sHomepage;
            Postalcode = sPostalcode;
            CommunicationAddress = sCommunicationAddress;
            DwellingPlace = sDwellingPlace;
            BestContact = sBestContact;
            Source = sSource;
            Category = sCategory;
            Type = sType;
            Phase = sPhase;
            Status = sStatus;
            Level = sLevel;
            CreditRating = sCreditRating;
            IntroducerID = nIntroducerID;
            Introducer = sIntroducer;
            PrimaryContact = bPrimaryContact;
            Share = sShare;
            Assign = sAssign;
            Personal = bPersonal;
            FirstContact = dFirstContact;
            RecentContact = dRecentContact;
            // The audit fields, AuditedDate, CreatedDate, ModifiedDate, AccessDate, Mender and
            // Visitor are left unassigned by this method. They hold whatever ClearContact or an
            // earlier call put there.
            Remark = sRemark;
            // Creator is the only bookkeeping name set on insert. Mender remains unchanged.
            Creator = sCreator;
        }

        /// <summary>
        /// 设定更新联系人
        /// </summary>
        /// <param name="nContactID">联系人标识</param>
        /// <param name="nEmployeeID">用户标识</param>
        /// <param name="nParentID">联系人标识</param>
        /// <param name="nSerialNumber">顺序编号</param>
        /// <param name="sContactNumber">联系人编号</param>
        /// <param name="sFullName">姓名</param>
        /// <param name="sNickname">昵称</param>
        /// <param name="sGender">性别</param>
        /// <param name="sNationality">国籍</param>
        /// <param name="dBirthDate">生日</param>
        /// <param name="sHappyBirthday">纪念日</param>
        /// <param name="sIdentityCard">身份证号</param>
        /// <param name="dStature">身高(米)</param>
        /// <param name="dAvoirdupois">体重(公斤)</param>
        /// <param name="sBloodType">血型</param>
        /// <param name="sHealth">健康状况</param>
        /// <param name="sTrait">性格特长</param>
        /// <param name="sInterest">兴趣爱好</param>
        /// <param name="sExplain">说明</param>
        /// <param name="vPhoto">照片</param>
        /// <param name="sPhotoFileName">照片文件名</param>
        /// <param name="sMaritalStatus">婚姻状态</param>
        /// <param name="dSpousalDate">结婚日</param>
        /// <param name="sSpouse">配偶</param>
        /// <param name="sFamily">家庭住址</param>
        /// <param name="sNativePlace">籍贯</param>
        /// <param name="sAddress">住址</param>
        /// <param name="sFinishSchool">毕业学校</param>
        /// <param name="sSpecialty">所学专业</param>
        /// <param name="sStudyExperience">学习经历</param>
        /// <param name="dGraduateDate">毕业日期</param>
        /// <param name="sBusinessAddress">单位地址</param>
        /// <param name="sCompany">公司</param>
        /// <param name="sDepartment">部门</param>
        /// <param name="sTitle">职务</param>
        /// <param name="sOpeningBank">开户银行</param>
        /// <param name="sAccountName">账户名</param>
        /// <param name="sBankAccount">银行帐号</param>
        /// <param name="sMobilePhone">手机</param>
        /// <param name="sHomePhone">家庭电话</param>
        /// <param name="sBusinessPhone">单位电话</param>
        /// <param name="sFax">传真</param>
        /// <param name="sQQ">QQ号码</param>
        /// <param name="sMSN">MSN账号</param>
        /// <param name="sEmail">电子邮箱</param>
        /// <param name="sHomepage">个人主页</param>
        /// <param name="sPostalcode">邮政编码</param>
        /// <param name="sCommunicationAddress">通讯地址</param>
        /// <param name="sDwellingPlace">家庭住址</param>
        /// <param name="sBestContact">最佳联系方式</param>
        /// <param name="sSource">联系人来源</param>
        /// <param name="sCategory">联系人类别</param>
        /// <param name="sType">联系人分类</param>
        /// <param name="sPhase">交易阶段</param>
        /// <param name="sStatus">状态</param>
        /// <param name="sLevel">重要级别描述（A、B、C）</param>
        /// <param name="sCreditRating">信誉度</param>
        /// <param name="nIntroducerID">引荐人标识</param>
        /// <param name="sIntroducer">引荐人</param>
        /// <param name="bPrimaryContact">公司主要联系人</param>
        /// <param name="sShare">共享</param>
        /// <param name="sAssign">分配</param>
        /// <param name="bPersonal">个人</param>
        /// <param name="dFirstContact">第一次联系</param>
        /// <param name="dRecentContact">近一次联系</param>
        /// <param name="sRemark">备注信息</param>
        /// <param name="sMender">修改人</param>
        public void SetUpdateContact(int nContactID, int nEmployeeID, int nParentID, int nSerialNumber, string sContactNumber, string sFullName, string sNickname, string sGender, string sNationality, DateTime dBirthDate, string sHappyBirthday, string sIdentityCard, decimal dStature, decimal dAvoirdupois, string sBloodType, string sHealth, string sTrait, string sInterest, string sExplain, byte[] vPhoto, string sPhotoFileName, string sMaritalStatus, DateTime dSpousalDate, string sSpouse, string sFamily, string sNativePlace, string sAddress, string sFinishSchool, string sSpecialty, string sStudyExperience, DateTime dGraduateDate, string sBusinessAddress, string sCompany, string sDepartment, string sTitle, string sOpeningBank, string sAccountName, string sBankAccount, string sMobilePhone, string sHomePhone, string sBusinessPhone, string sFax, string sQQ, string sMSN, string sEmail, string sHomepage, string sPostalcode, string sCommunicationAddress, string sDwellingPlace, string sBestContact, string sSource, string sCategory, string sType, string sPhase, string sStatus, string sLevel, string sCreditRating, int nIntroducerID, string sIntroducer, bool bPrimaryContact, string sShare, string sAssign, bool bPersonal, DateTime dFirstContact, DateTime dRecentContact, string sRemark, string sMender)
        {
            // Writes ContactID but not CompanyID. Otherwise it assigns the same editable fields as
            // SetInsertContact, in the same order.
            ContactID = nContactID;
            EmployeeID = nEmployeeID;
            ParentID = nParentID;
            SerialNumber = nSerialNumber;
            ContactNumber = sContactNumber;
            FullName = sFullName;
            Nickname = sNickname;
            Gender = sGender;
            Nationality = sNationality;
            BirthDate = dBirthDate;
            HappyBirthday = sHappyBirthday;
            IdentityCard = sIdentityCard;
            Stature = dStature;
            Avoirdupois = dAvoirdupois;
            BloodType = sBloodType;
            Health = sHealth;
            Trait = sTrait;
            Interest = sInterest;
            Explain = sExplain;
            Photo = vPhoto;
            PhotoFileName = sPhotoFileName;
            MaritalStatus = sMaritalStatus;
            SpousalDate = dSpousalDate;
            Spouse = sSpouse;
            Family = sFamily;
            NativePlace = sNativePlace;
            Address = sAddress;
            FinishSchool = sFinishSchool;
            Specialty = sSpecialty;
            StudyExperience = sStudyExperience;
            GraduateDate = dGraduateDate;
            BusinessAddress = sBusinessAddress;
            Company = sCompany;
            Department = sDepartment;
            Title = sTitle;
            OpeningBank = sOpeningBank;
            AccountName = sAccountName;
            BankAccount = sBankAccount;
            MobilePhone = sMobilePhone;
            HomePhone = sHomePhone;
            BusinessPhone = sBusinessPhone;
            Fax = sFax;
            QQ = sQQ;
            MSN = sMSN;
            Email = sEmail;
            Homepage = sHomepage;
            Postalcode = sPostalcode;
            CommunicationAddress = sCommunicationAddress;
            DwellingPlace = sDwellingPlace;
            BestContact = sBestContact;
            Source = sSource;
            Category = sCategory;
            // Type is rewritten on update, so it replaces the value SetLoadContact may have set
            // earlier on the same instance.
            Type = sType;
            Phase = sPhase;
            Status = sStatus;
            Level = sLevel;
            CreditRating = sCreditRating;
            IntroducerID = nIntroducerID;
            Introducer = sIntroducer;
            PrimaryContact = bPrimaryContact;
            Share = sShare;
            Assign = sAssign;
            Personal = bPersonal;
            FirstContact = dFirstContact;
            RecentContact = dRecentContact;
            // As with insert, the audit fields, the creation, modification and access dates,
            // Creator and Visitor are not touched here.
            Remark = sRemark;
            // Mender is set in place of Creator, so the creator recorded earlier in this instance
            // is preserved.
            Mender = sMender;
        }

        /// <summary>
        /// 设定处理联系人
        /// </summary>
        /// <param name="nContactID">联系人标识</param>
        /// <param name="sVisitor">近一次访问人</param>
        public void SetAccessContact(int nContactID, string sVisitor)
        {
            // Writes only the contact's ID and the last visitor's name. AccessDate is not
            // refreshed, so it keeps its earlier value.
            ContactID = nContactID;
            Visitor = sVisitor;
        }

        /// <summary>
        /// 设定审核联系人
        /// </summary>
        /// <param name="nContactID">联系人标识</param>
        /// <param name="bAudited">审核标识</param>
        /// <param name="bEligibility">合乎资格</param>
        /// <param name="sAuditor">经审人</param>
        public void SetAuditingContact(int nContactID, bool bAudited, bool bEligibility, string sAuditor)
        {
            // Writes the ID, both audit flags and the auditor name. AuditedDate is left unchanged.
            ContactID = nContactID;
            Audited = bAudited;
            Eligibility = bEligibility;
            Auditor = sAuditor;
        }

        /// <summary>
        /// 设定删除联系人
        /// </summary>
        /// <param name="nContactID">联系人标识</param>
        public void SetDeleteContact(int nContactID)
        {
            // Writes only ContactID. Every other field keeps its value from earlier calls.
            ContactID = nContactID;
        }

        #endregion
    }
}
