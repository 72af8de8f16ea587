/*
 * Carries one corporate contract record between layers as a DataSet subclass. The constructor adds
 * an empty table named by Contract_TABLE, while the record itself lives in plain private fields
 * exposed through get/set properties rather than in table rows. Callers pick the Set method
 * matching an operation (load, insert, update, access, audit or delete), and each writes only the
 * fields that operation uses, leaving all other fields with whatever they held before.
 * ClearContract resets every field to blanks, zeros and the current time. Public string constants
 * supply the table name, a column name and status message texts.
 */
using System;
using System.Data;
using System.ComponentModel;


namespace EnterpriseResoursePlanning.CorporationContract.Common.Data
{
    /// <summary>
    /// DesignerCategory "Code" makes Visual Studio open this DataSet subclass in the code editor
    /// instead of the component designer.
    /// </summary>
    [Serializable]
    [DesignerCategoryAttribute("Code")]
    public class ContractData : DataSet
    {
        /// <summary>
        /// Name of the single table added in BuildDataTables; lookups such as
        /// Tables[Contract_TABLE] depend on this exact text.
        /// </summary>
        public const string Contract_TABLE = "Contract";

        public const string PKID_FIELD = "PKId";

        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

        /// <summary>
        /// Both constants hold the same Chinese text meaning "invalid field.", so either one shows
        /// the user the same message.
        /// </summary>
        public const string INVALID_FIELD = "无效字段。";
        public const string INVALID_FIELDS = "无效字段。";

        /// <summary>
        /// Chinese result messages for adding a corporate contract, one for success and one for
        /// failure.
        /// </summary>
        public const string INSERT_Contract_SUCCEED = "添加企业合同完成。";
        public const string INSERT_Contract_DEFEATED = "添加企业合同失败。";

        const int MaxContractNumberLength = 25;
        const int MaxRemarkLength = 1024;

        /// <summary>
        /// Backing fields for the properties below; they are instance fields, not DataTable
        /// columns, so DataSet operations such as Clear, Merge or WriteXml neither read nor reset
        /// them.
        /// </summary>
        int contractID;
        int companyID;
        string contractNumber;
        string contractName;
        int projectID;
        int relationID;
        string relationType;
        string category;
        string firstSide;
        string secondSide;
        string firstPrincipal;
        string secondPrincipal;
        /// <summary>
        /// Until ClearContract runs, the DateTime fields hold DateTime.MinValue and the string
        /// fields hold null, because the constructor does not call InitContract.
        /// </summary>
        DateTime contractDate;
        DateTime startDate;
        DateTime endDate;
        string format;
        string execute;
        string direction;
        string balance;
        string currency;
        Decimal moneyQty;
        Decimal balancedMoney;
        string intention;
        string content;
        string explain;
        /// <summary>
        /// Byte content for the contract; InitContract sets it to null, not to an empty array, so
        /// readers must check for null.
        /// </summary>
        byte[] contract;
        string fileName;
        string filePath;
        DateTime lastWriteTime;
        bool upload;
        string location;
        int parentID;
        string status;
        string source;
        int handlerID;
        bool audited;
        bool eligibility;
        DateTime auditedDate;
        string auditor;
        DateTime createdDate;
        DateTime modifiedDate;
        DateTime accessDate;
        string creator;
        string mender;
        string visitor;
        string remark;
        /// <summary>
        /// Filter text for loading; only the SetLoadContract overloads and InitContract write it.
        /// </summary>
        string condition;

        /// <summary>
        /// Builds the base DataSet first, then adds the Contract table, so Tables holds exactly one
        /// table after construction while the record fields keep their type defaults.
        /// </summary>
        public ContractData()
            : base()
        {
            BuildDataTables();
        }

        /// <summary>
        /// Adds a table with no columns, no primary key and no rows; any schema it needs has to be
        /// supplied by the code that fills it.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable tableContract = new DataTable(Contract_TABLE);
            Tables.Add(tableContract);
        }

        /// <summary>
        /// Each property below reads or writes its field directly with no checks, so null strings,
        /// negative IDs or an EndDate before StartDate are stored as given; a 30-character
        /// ContractNumber is kept even though MaxContractNumberLength is 25.
        /// </summary>
        public int ContractID
        {
            get { return contractID; }
            set { contractID = value; }
        }

        public int CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }

        public string ContractNumber
        {
            get { return contractNumber; }
            set { contractNumber = value; }
        }

        public string ContractName
        {
            get { return contractName; }
            set { contractName = value; }
        }

        public int ProjectID
        {
            get { return projectID; }
            set { projectID = value; }
        }

        public int RelationID
        {
            get { return relationID; }
            set { relationID = value; }
        }

        public string RelationType
        {
            get { return relationType; }
            set { relationType = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        public string FirstSide
        {
            get { return firstSide; }
            set { firstSide = value; }
        }

        public string SecondSide
        {
            get { return secondSide; }
            set { secondSide = value; }
        }

        public string FirstPrincipal
        {
            get { return firstPrincipal; }
            set { firstPrincipal = value; }
        }

        public string SecondPrincipal
        {
            get { return secondPrincipal; }
            set { secondPrincipal = value; }
        }

        public DateTime ContractDate
        {
            get { return contractDate; }
            set { contractDate = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        public string Execute
        {
            get { return execute; }
            set { execute = value; }
        }

        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public string Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        /// <summary>
        /// MoneyQty and BalancedMoney are decimal, so amounts such as 0.10 plus 0.20 add to exactly
        /// 0.30 without binary rounding error.
        /// </summary>
        public decimal MoneyQty
        {
            get { return moneyQty; }
            set { moneyQty = value; }
        }

        public decimal BalancedMoney
        {
            get { return balancedMoney; }
            set { balancedMoney = value; }
        }

        public string Intention
        {
            get { return intention; }
            set { intention = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        public string Explain
        {
            get { return explain; }
            set { explain = value; }
        }

        /// <summary>
        /// Returns and stores the same array reference, so changing the array's bytes after setting
        /// it also changes what this object holds.
        /// </summary>
        public byte[] Contract
        {
            get { return contract; }
            set { contract = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public DateTime LastWriteTime
        {
            get { return lastWriteTime; }
            set { lastWriteTime = value; }
        }

        public bool Upload
        {
            get { return upload; }
            set { upload = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public int ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        public int HandlerID
        {
            get { return handlerID; }
            set { handlerID = value; }
        }

        /// <summary>
        /// Audited and Eligibility are separate flags; SetAuditingContract sets both, while
        /// AuditedDate is written only by SetContract and InitContract.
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
            get { return creator; }
            set { creator = value; }
        }

        public string Mender
        {
            get { return mender; }
            set { mender = value; }
        }

        public string Visitor
        {
            get { return visitor; }
            set { visitor = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Not written by SetContract, so a full record set through SetContract still carries any
        /// Condition left from an earlier load.
        /// </summary>
        public string Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        /// <summary>
        /// Resets every field, including Condition, to an empty string, zero, false or the current
        /// time; strings become "" rather than null.
        /// </summary>
        private void InitContract()
        {
            ContractID = 0;
            CompanyID = 0;
            ContractNumber = "";
            ContractName = "";
            ProjectID = 0;
            RelationID = 0;
            RelationType = "";
            Category = "";
            FirstSide = "";
            SecondSide = "";
            FirstPrincipal = "";
            SecondPrincipal = "";
            // DateTime.Now gives local time and is read once per assignment, so the eight date
            // fields can differ by a few ticks and depend on the machine's time zone.
            ContractDate = DateTime.Now;
            StartDate = DateTime.Now;
            EndDate = DateTime.Now;
            Format = "";
            Execute = "";
            Direction = "";
            Balance = "";
            Currency = "";
            MoneyQty = 0;
            BalancedMoney = 0;
            Intention = "";
            Content = "";
            Explain = "";
            // Null rather than an empty array, unlike the string fields, which become empty
            // strings.
            Contract = null;
            FileName = "";
            FilePath = "";
            LastWriteTime = DateTime.Now;
            Upload = false;
            Location = "";
            ParentID = 0;
            Status = "";
            Source = "";
            HandlerID = 0;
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
        /// Public entry for resetting; call it before a partial Set method when values from an
        /// earlier use of the same instance must not carry over, e.g. after SetDeleteContract(7) a
        /// following SetLoadContract leaves ContractID at 7.
        /// </summary>
        public void ClearContract()
        {
            InitContract();
        }

        /// <summary>
        /// Copies all 46 arguments positionally into the properties, covering every field except
        /// Condition; many neighbouring parameters share a type, so swapping two strings such as
        /// sFirstSide and sSecondSide still compiles and stores them crosswise.
        /// </summary>
        public void SetContract(int nContractID, int nCompanyID, string sContractNumber, string sContractName, int nProjectID, int nRelationID,
            string sRelationType, string sCategory, string sFirstSide, string sSecondSide, string sFirstPrincipal, string sSecondPrincipal,
            DateTime dContractDate, DateTime dStartDate, DateTime dEndDate, string sFormat, string sExecute, string sDirection, string sBalance,
            string sCurrency, decimal dMoneyQty, decimal dBalancedMoney, string sIntention, string sContent, string sExplain,
            byte[] bContract, string sFileName, string sFilePath, DateTime dLastWriteTime, bool bUpload, string sLocation, int nParentID,
            string sStatus, string sSource, int nHandlerID, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor,
            DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor, string sRemark)
        {
            ContractID = nContractID;
            CompanyID = nCompanyID;
            ContractNumber = sContractNumber;
            ContractName = sContractName;
            ProjectID = nProjectID;
            RelationID = nRelationID;
            RelationType = sRelationType;
            Category = sCategory;
            FirstSide = sFirstSide;
            SecondSide = sSecondSide;
            FirstPrincipal = sFirstPrincipal;
            SecondPrincipal = sSecondPrincipal;
            ContractDate = dContractDate;
            StartDate = dStartDate;
            EndDate = dEndDate;
            Format = sFormat;
            Execute = sExecute;
            Direction = sDirection;
            Balance = sBalance;
            Currency = sCurrency;
            MoneyQty = dMoneyQty;
            BalancedMoney = dBalancedMoney;
            Intention = sIntention;
            Content = sContent;
            Explain = sExplain;
            Contract = bContract;
            FileName = sFileName;
            FilePath = sFilePath;
            LastWriteTime = dLastWriteTime;
            Upload = bUpload;
            Location = sLocation;
            ParentID = nParentID;
            Status = sStatus;
            Source = sSource;
            HandlerID = nHandlerID;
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
            Remark = sRemark;
        }

        /// <summary>
        /// Sets only CompanyID and Condition; every other field keeps its previous value.
        /// </summary>
        public void SetLoadContract(int nCompanyID, string sCondition)
        {
            CompanyID = nCompanyID;
            Condition = sCondition;
        }

        /// <summary>
        /// Leaves CompanyID untouched, so a value from an earlier call or Set method still sits
        /// alongside the new Condition.
        /// </summary>
        public void SetLoadContract(string sCondition)
        {
            Condition = sCondition;
        }

        /// <summary>
        /// Writes only ContractID; Condition and CompanyID keep their earlier values.
        /// </summary>
        public void SetLoadContractByID(int nContractID)
        {
            ContractID = nContractID;
        }

        /// <summary>
        /// Takes 35 arguments and fills the fields a new record carries, with Creator as the
        /// recording user; ContractID, LastWriteTime, the audit fields, the Created, Modified and
        /// Access dates, Mender, Visitor and Condition are not written and keep prior values.
        /// </summary>
        public void SetInsertContract(int nCompanyID, string sContractNumber, string sContractName, int nProjectID, int nRelationID,
            string sRelationType, string sCategory, string sFirstSide, string sSecondSide, string sFirstPrincipal, string sSecondPrincipal,
            DateTime dContractDate, DateTime dStartDate, DateTime dEndDate, string sFormat, string sExecute, string sDirection, string sBalance,
            string sCurrency, decimal dMoneyQty, decimal dBalancedMoney, string sIntention, string sContent, string sExplain,
            byte[] bContract, string sFileName, string sFilePath, bool bUpload, string sLocation, int nParentID,
            string sStatus, string sSource, int nHandlerID, string sCreator, string sRemark)
        {
            CompanyID = nCompanyID;
            ContractNumber = sContractNumber;
            ContractName = sContractName;
            ProjectID = nProjectID;
            RelationID = nRelationID;
            RelationType = sRelationType;
            Category = sCategory;
            FirstSide = sFirstSide;
            SecondSide = sSecondSide;
            FirstPrincipal = sFirstPrincipal;
            SecondPrincipal = sSecondPrincipal;
            ContractDate = dContractDate;
            StartDate = dStartDate;
            EndDate = dEndDate;
            Format = sFormat;
            Execute = sExecute;
            Direction = sDirection;
            Balance = sBalance;
            Currency = sCurrency;
            MoneyQty = dMoneyQty;
            BalancedMoney = dBalancedMoney;
            Intention = sIntention;
            Content = sContent;
            Explain = sExplain;
            Contract = bContract;
            FileName = sFileName;
            FilePath = sFilePath;
            Upload = bUpload;
            Location = sLocation;
            ParentID = nParentID;
            Status = sStatus;
            Source = sSource;
            HandlerID = nHandlerID;
            Creator = sCreator;
            Remark = sRemark;
        }

        /// <summary>
        /// Same shape as SetInsertContract but keyed by ContractID instead of CompanyID and
        /// recording Mender instead of Creator; CompanyID, Creator, LastWriteTime, the audit fields
        /// and the date stamps stay as they were.
        /// </summary>
        public void SetUpdateContract(int nContractID, string sContractNumber, string sContractName, int nProjectID, int nRelationID,
            string sRelationType, string sCategory, string sFirstSide, string sSecondSide, string sFirstPrincipal, string sSecondPrincipal,
            DateTime dContractDate, DateTime dStartDate, DateTime dEndDate, string sFormat, string sExecute, string sDirection, string sBalance,
            string sCurrency, decimal dMoneyQty, decimal dBalancedMoney, string sIntention, string sContent, string sExplain,
            byte[] bContract, string sFileName, string sFilePath, bool bUpload, string sLocation, int nParentID,
            string sStatus, string sSource, int nHandlerID, string sMender, string sRemark)
        {
            ContractID = nContractID;
            ContractNumber = sContractNumber;
            ContractName = sContractName;
            ProjectID = nProjectID;
            RelationID = nRelationID;
            RelationType = sRelationType;
            Category = sCategory;
            FirstSide = sFirstSide;
            SecondSide = sSecondSide;
            FirstPrincipal = sFirstPrincipal;
            SecondPrincipal = sSecondPrincipal;
            ContractDate = dContractDate;
            StartDate = dStartDate;
            EndDate = dEndDate;
            Format = sFormat;
            Execute = sExecute;
            Direction = sDirection;
            Balance = sBalance;
            Currency = sCurrency;
            MoneyQty = dMoneyQty;
            BalancedMoney = dBalancedMoney;
            Intention = sIntention;
            Content = sContent;
            Explain = sExplain;
            Contract = bContract;
            FileName = sFileName;
            FilePath = sFilePath;
            Upload = bUpload;
            Location = sLocation;
            ParentID = nParentID;
            Status = sStatus;
            Source = sSource;
            HandlerID = nHandlerID;
            Mender = sMender;
            Remark = sRemark;
        }

        /// <summary>
        /// Pairs a contract ID with a visitor name; AccessDate is not set here and keeps its
        /// previous value.
        /// </summary>
        public void SetAccessContract(int nContractID, string sVisitor)
        {
            ContractID = nContractID;
            Visitor = sVisitor;
        }

        /// <summary>
        /// Stores the audit outcome as given, so Audited false with Eligibility true is accepted;
        /// AuditedDate is not changed here.
        /// </summary>
        public void SetAuditingContract(int nContractID, bool bAudited, bool bEligibility, string sAuditor)
        {
            ContractID = nContractID;
            Audited = bAudited;
            Eligibility = bEligibility;
            Auditor = sAuditor;
        }

        /// <summary>
        /// Only ContractID changes; all other fields, including Condition, remain from earlier
        /// calls.
        /// </summary>
        public void SetDeleteContract(int nContractID)
        {
            ContractID = nContractID;
        }
    }
}
