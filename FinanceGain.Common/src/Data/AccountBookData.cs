/*
 * Holds one ledger detail line as plain properties on a DataSet subclass, plus helpers that fill
 * the fields each kind of request needs. The expected sequence is to construct the instance, call
 * ClearAccountBook, then call one Set... helper. The constructor adds the empty table.
 * ClearAccountBook replaces null strings and MinValue dates with empty strings and the current
 * time. Each Set... helper then overwrites only its own subset of fields. Because all values live
 * on the one instance, anything a helper does not assign keeps what an earlier call left. A reused
 * instance can therefore carry stale keys or dates into the next operation unless it is cleared
 * first.
 */
using System;
using System.ComponentModel;





namespace EnterpriseResoursePlanning.FinanceGain.Common.Data
{
    /// <summary>
    /// The class derives from DataSet but keeps every ledger value in a plain property, not in a
    /// table column. Only the properties carry the row's data; the "AccountBook" table built by the
    /// constructor has no columns.
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class AccountBookData : System.Data.DataSet
    {
        /// <summary>
        /// This name is also the key for Tables, so renaming it changes how callers look up the
        /// table.
        /// </summary>
        public const string AccountBook_TABLE = "AccountBook";
        /// <summary>
        /// Public string constants are compiled into the code that uses them, so changing a value
        /// here has no effect on other assemblies until they are rebuilt. The table built by
        /// BuildDataTables has no columns, so this name does not match any column of that table.
        /// </summary>
        public const string PKID_FIELD = "PKId";

        /// <summary>
        /// These two message texts are plain constants. Nothing in this class produces or checks
        /// e-mail values, so where and how they are shown is decided by the code that reads them.
        /// </summary>
        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

        /// <summary>
        /// INVALID_FIELD and INVALID_FIELDS hold identical text. A caller comparing a returned
        /// message against either constant cannot tell from the value which of the two was meant.
        /// </summary>
        public const string INVALID_FIELD = "无效字段。";
        public const string INVALID_FIELDS = "无效字段。";
        /// <summary>
        /// The success and failure texts are distinct strings. This lets a caller tell the two
        /// insert outcomes apart by comparing against these constants.
        /// </summary>
        public const string INSERT_AccountBook_SUCCEED = "添加凭证明细完成。";
        public const string INSERT_AccountBook_DEFEATED = "添加凭证明细失败。";

        private const int MaxVoucherTallyNumberLength = 25;
        private const int MaxVoucherBalanceCompanyLength = 50;

        #region
        /// <summary>
        /// DetailID is the line key that the update, move, access, audit and delete helpers set.
        /// SetInsertAccountBook does not assign it, so an insert after ClearAccountBook carries
        /// zero here.
        /// </summary>
        private int detailID;
        public int DetailID
        {
            get { return detailID; }
            set { detailID = value; }
        }
        /// <summary>
        /// CompanyID is set by the load, insert and full-set helpers. SetUpdateAccountBook does not
        /// assign it, so an update keeps whatever value the instance already held.
        /// </summary>
        private int companyID;
        public int CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }
        /// <summary>
        /// AccountID follows the same pattern as CompanyID. The load and insert helpers assign it,
        /// while the update, move, access, audit and delete helpers leave it unchanged.
        /// </summary>
        private int accountID;
        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }
        /// <summary>
        /// SetLoadVoucherDetail assigns only VoucherID. This field alone then selects the voucher
        /// for that request, and the rest of the instance stays as it was.
        /// </summary>
        private int voucherID;
        public int VoucherID
        {
            get { return voucherID; }
            set { voucherID = value; }
        }
        /// <summary>
        /// SerialNumber is set together with DetailID by SetMoveAccountBook, and the insert and
        /// update helpers also assign it. Zero after a clear.
        /// </summary>
        private int serialNumber;
        public int SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        /// <summary>
        /// Before ClearAccountBook runs, this date is DateTime.MinValue. Afterwards it is the clear
        /// time until a helper that takes a voucher date overwrites it.
        /// </summary>
        private DateTime voucherDate;
        public DateTime VoucherDate
        {
            get { return voucherDate; }
            set { voucherDate = value; }
        }
        /// <summary>
        /// Like each string field in this class, this one is null straight after construction and
        /// becomes an empty string only after ClearAccountBook. Code that reads it before a clear
        /// must handle null.
        /// </summary>
        private string voucherWord;
        public string VoucherWord
        {
            get { return voucherWord; }
            set { voucherWord = value; }
        }
        private string voucherNumber;
        public string VoucherNumber
        {
            get { return voucherNumber; }
            set { voucherNumber = value; }
        }
        private string subNumber;
        public string SubNumber
        {
            get { return subNumber; }
            set { subNumber = value; }
        }
        /// <summary>
        /// Period is an int with zero as its cleared value. Only the full-set, insert and update
        /// helpers assign it.
        /// </summary>
        private int period;
        public int Period
        {
            get { return period; }
            set { period = value; }
        }
        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string category;
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        private string relationType;
        public string RelationType
        {
            get { return relationType; }
            set { relationType = value; }
        }
        /// <summary>
        /// RelationID and RelationType are stored as a pair of independent values. Nothing here
        /// checks that one is set when the other is, so a RelationID of zero can sit next to a
        /// non-empty RelationType.
        /// </summary>
        private int relationID;
        public int RelationID
        {
            get { return relationID; }
            set { relationID = value; }
        }
        private string businessType;
        public string BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }
        private string businessNumber;
        public string BusinessNumber
        {
            get { return businessNumber; }
            set { businessNumber = value; }
        }
        private string balanceCompany;
        public string BalanceCompany
        {
            get { return balanceCompany; }
            set { balanceCompany = value; }
        }
        private string balanceType;
        public string BalanceType
        {
            get { return balanceType; }
            set { balanceType = value; }
        }
        private string balanceNumber;
        public string BalanceNumber
        {
            get { return balanceNumber; }
            set { balanceNumber = value; }
        }
        private DateTime balanceDate;
        public DateTime BalanceDate
        {
            get { return balanceDate; }
            set { balanceDate = value; }
        }
        private string billType;
        public string BillType
        {
            get { return billType; }
            set { billType = value; }
        }
        private string billNumber;
        public string BillNumber
        {
            get { return billNumber; }
            set { billNumber = value; }
        }
        /// <summary>
        /// Quantity, Price and MoneyQty are separate inputs. For example, with Quantity 2 and Price
        /// 3.5, MoneyQty still holds exactly what the caller passed; nothing here computes 7.
        /// </summary>
        private decimal quantity;
        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        private string unit;
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        private decimal price;
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        private decimal moneyQty;
        public decimal MoneyQty
        {
            get { return moneyQty; }
            set { moneyQty = value; }
        }
        private string currency;
        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }
        private decimal currencyRate;
        public decimal CurrencyRate
        {
            get { return currencyRate; }
            set { currencyRate = value; }
        }
        private string summary;
        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }
        private int subjectID;
        public int SubjectID
        {
            get { return subjectID; }
            set { subjectID = value; }
        }
        private int subject2ID;
        public int Subject2ID
        {
            get { return subject2ID; }
            set { subject2ID = value; }
        }
        /// <summary>
        /// Direction is a free string. No helper in this class compares it with fixed values, so
        /// any text, including an empty string, is stored as given.
        /// </summary>
        private string direction;
        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }
        private decimal debitMoney;
        public decimal DebitMoney
        {
            get { return debitMoney; }
            set { debitMoney = value; }
        }
        private decimal creditMoney;
        public decimal CreditMoney
        {
            get { return creditMoney; }
            set { creditMoney = value; }
        }
        private decimal balance;
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        private string department;
        public string Department
        {
            get { return department; }
            set { department = value; }
        }
        private string handler;
        public string Handler
        {
            get { return handler; }
            set { handler = value; }
        }
        private string director;
        public string Director
        {
            get { return director; }
            set { director = value; }
        }
        private string bursar;
        public string Bursar
        {
            get { return bursar; }
            set { bursar = value; }
        }
        private string treasurer;
        public string Treasurer
        {
            get { return treasurer; }
            set { treasurer = value; }
        }
        private string fillin;
        public string Fillin
        {
            get { return fillin; }
            set { fillin = value; }
        }
        /// <summary>
        /// Check, Tally, Post and Checkup are simple strings. They are assigned only by the
        /// full-set, insert and update helpers, and are empty after a clear.
        /// </summary>
        private string check;
        public string Check
        {
            get { return check; }
            set { check = value; }
        }
        private string tally;
        public string Tally
        {
            get { return tally; }
            set { tally = value; }
        }
        private string post;
        public string Post
        {
            get { return post; }
            set { post = value; }
        }
        private string checkup;
        public string Checkup
        {
            get { return checkup; }
            set { checkup = value; }
        }
        /// <summary>
        /// Verification and VerificationDate are set side by side, but independently. A false flag
        /// can come with any date, and the date is the clear time unless a helper passes one.
        /// </summary>
        private bool verification;
        public bool Verification
        {
            get { return verification; }
            set { verification = value; }
        }
        private DateTime verificationDate;
        public DateTime VerificationDate
        {
            get { return verificationDate; }
            set { verificationDate = value; }
        }
        /// <summary>
        /// Discontinued is a plain flag. It is false after a clear and is changed only by the
        /// full-set, insert and update helpers.
        /// </summary>
        private bool discontinued;
        public bool Discontinued
        {
            get { return discontinued; }
            set { discontinued = value; }
        }
        private string explain;
        public string Explain
        {
            get { return explain; }
            set { explain = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }


        /// <summary>
        /// Audited and Eligibility can be changed without a full reset by SetAuditingAccountBook.
        /// SetAccountBook also assigns them, while the insert and update helpers leave them as they
        /// were.
        /// </summary>
        private bool audited;
        public bool Audited
        {
            get { return audited; }
            set { audited = value; }
        }
        private bool eligibility;
        public bool Eligibility
        {
            get { return eligibility; }
            set { eligibility = value; }
        }

        /// <summary>
        /// AuditedDate is assigned only by SetAccountBook and by the clear. An audit request built
        /// with SetAuditingAccountBook carries the date from whichever of those ran last.
        /// </summary>
        private DateTime auditedDate;
        public DateTime AuditedDate
        {
            get { return auditedDate; }
            set { auditedDate = value; }
        }
        private string auditor;
        public string Auditor
        {
            get { return auditor; }
            set { auditor = value; }
        }

        /// <summary>
        /// CreatedDate, ModifiedDate and AccessDate are assigned only by SetAccountBook and
        /// ClearAccountBook. The insert, update and access helpers do not touch them.
        /// </summary>
        private DateTime createdDate;
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }

        private DateTime modifiedDate;
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }
        private DateTime accessDate;
        public DateTime AccessDate
        {
            get { return accessDate; }
            set { accessDate = value; }
        }
        /// <summary>
        /// Creator, Mender and Visitor each belong to one helper (insert, update and access
        /// respectively), and SetAccountBook sets all three. A helper leaves the other two as they
        /// were.
        /// </summary>
        private string creator;
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
        private string mender;
        public string Mender
        {
            get { return mender; }
            set { mender = value; }
        }
        private string visitor;
        public string Visitor
        {
            get { return visitor; }
            set { visitor = value; }
        }
        #endregion

        /// <summary>
        /// BeginDate and EndDate sit outside the region with the row fields. Only
        /// SetLoadAccountBalance and the clear assign them, and SetAccountBook does not.
        /// </summary>
        private DateTime beginDate;
        public DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        private DateTime endDate;
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// Condition is set by SetLoadAccountBook and SetLoadWasteBook and emptied by the clear. A
        /// later request that does not set it still carries the previous text.
        /// </summary>
        private string condition;
        public string Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        /// <summary>
        /// The constructor only adds the empty table. It does not reset the fields, so strings
        /// start as null, numbers as zero and dates as DateTime.MinValue until ClearAccountBook is
        /// called.
        /// </summary>
        public AccountBookData()
        {
            BuildDataTables();
        }

        private void BuildDataTables()
        {
            // Building the table here means every instance created through this constructor has
            // exactly one table under AccountBook_TABLE.
            System.Data.DataTable table = new System.Data.DataTable(AccountBook_TABLE);
            Tables.Add(table);
        }

        //初使化
        private void InitAccountBook()
        {
            // Zero for each key means a cleared instance names no particular line, voucher,
            // company or account until a helper sets one.
            DetailID = 0;
            CompanyID = 0;
            AccountID = 0;
            VoucherID = 0;
            SerialNumber = 0;
            // Each date reads DateTime.Now on its own, so the dates set here can differ by a few
            // ticks. Code should not assume, for example, that CreatedDate equals ModifiedDate
            // right after a clear.
            VoucherDate = System.DateTime.Now;
            // Assigning empty strings here turns the null values left by construction into
            // non-null values. This is why calling ClearAccountBook first lets later code read the
            // strings without null checks.
            VoucherWord = "";
            VoucherNumber = "";
            SubNumber = "";
            Period = 0;
            Type = "";
            Category = "";
            RelationType = "";
            RelationID = 0;
            BusinessType = "";
            BusinessNumber = "";
            BalanceCompany = "";
            BalanceType = "";
            BalanceNumber = "";
            BalanceDate = System.DateTime.Now;
            BillType = "";
            BillNumber = "";
            Quantity = 0;
            Unit = "";
            Price = 0;
            MoneyQty = 0;
            Currency = "";
            CurrencyRate = 0;
            Summary = "";
            SubjectID = 0;
            Subject2ID = 0;
            Direction = "";
            DebitMoney = 0;
            CreditMoney = 0;
            Balance = 0;
            Department = "";
            Handler = "";
            Director = "";
            Bursar = "";
            Treasurer = "";
            Fillin = "";
            Check = "";
            Tally = "";
            Post = "";
            Checkup = "";
            // Both flags here and the audit flags below reset to false. A cleared instance
            // therefore describes an unverified, active, unaudited line.
            Verification = false;
            VerificationDate = System.DateTime.Now;
            Discontinued = false;
            Explain = "";
            Remark = "";
            Audited = false;
            Eligibility = false;
            AuditedDate = System.DateTime.Now;
            Auditor = "";
            CreatedDate = System.DateTime.Now;
            ModifiedDate = System.DateTime.Now;
            AccessDate = System.DateTime.Now;
            Creator = "";
            Mender = "";
            Visitor = "";
            // After a clear, BeginDate and EndDate hold almost the same instant, so a date-range
            // query built from them alone covers next to no time.
            BeginDate = System.DateTime.Now;
            EndDate = System.DateTime.Now;
            Condition = "";
        }

        /// <summary>
        /// Call this before reusing an instance for a different operation. The Set... helpers
        /// assign only their own fields and leave every other field as it was.
        /// </summary>
        public void ClearAccountBook()
        {
            // ClearAccountBook resets only the property fields; it leaves Tables alone. The empty
            // table added by the constructor stays in place, and clearing twice adds nothing.
            InitAccountBook();
        }

        //设置
        public void SetAccountBook(int nDetailID, int nCompanyID, int nAccountID, int nVoucherID, int nSerialNumber, System.DateTime dVoucherDate, string sVoucherWord, string sVoucherNumber, string sSubNumber, int nPeriod, string sType, string sCategory, string sRelationType, int nRelationID, string sBusinessType, string sBusinessNumber, string sBalanceCompany, string sBalanceType, string sBalanceNumber, System.DateTime dBalanceDate, string sBillType, string sBillNumber, decimal dQuantity, string sUnit, decimal dPrice, decimal dMoneyQty, string sCurrency, decimal dCurrencyRate, string sSummary, int nSubjectID, int nSubject2ID, string sDirection, decimal dDebitMoney, decimal dCreditMoney, decimal dBalance, string sDepartment, string sHandler, string sDirector, string sBursar, string sTreasurer, string sFillin, string sCheck, string sTally, string sPost, string sCheckup, bool bVerification, System.DateTime dVerificationDate, bool bDiscontinued, string sExplain, string sRemark, bool bAudited, bool bEligibility, System.DateTime dAuditedDate, string sAuditor, System.DateTime dCreatedDate, System.DateTime dModifiedDate, System.DateTime dAccessDate, string sCreator, string sMender, string sVisitor)
        {
            // SetAccountBook assigns every row field in the region, including the audit flags, the
            // dates and the three "who" names. It does not assign BeginDate, EndDate or Condition,
            // which keep their earlier values.
            DetailID = nDetailID;
            CompanyID = nCompanyID;
            AccountID = nAccountID;
            VoucherID = nVoucherID;
            SerialNumber = nSerialNumber;
            VoucherDate = dVoucherDate;
            VoucherWord = sVoucherWord;
            VoucherNumber = sVoucherNumber;
            SubNumber = sSubNumber;
            // Period is taken as any int. No accounting-period range is enforced here.
            Period = nPeriod;
            Type = sType;
            Category = sCategory;
            RelationType = sRelationType;
            RelationID = nRelationID;
            BusinessType = sBusinessType;
            BusinessNumber = sBusinessNumber;
            BalanceCompany = sBalanceCompany;
            BalanceType = sBalanceType;
            BalanceNumber = sBalanceNumber;
            BalanceDate = dBalanceDate;
            BillType = sBillType;
            BillNumber = sBillNumber;
            Quantity = dQuantity;
            Unit = sUnit;
            Price = dPrice;
            MoneyQty = dMoneyQty;
            Currency = sCurrency;
            // CurrencyRate is stored unchecked, so zero is accepted. Zero is also the value
            // ClearAccountBook leaves.
            CurrencyRate = dCurrencyRate;
            Summary = sSummary;
            SubjectID = nSubjectID;
            Subject2ID = nSubject2ID;
            Direction = sDirection;
            // DebitMoney, CreditMoney and Balance are independent inputs. Nothing here derives
            // Balance from the two amounts or checks them against Direction.
            DebitMoney = dDebitMoney;
            CreditMoney = dCreditMoney;
            Balance = dBalance;
            Department = sDepartment;
            Handler = sHandler;
            Director = sDirector;
            Bursar = sBursar;
            Treasurer = sTreasurer;
            Fillin = sFillin;
            Check = sCheck;
            Tally = sTally;
            Post = sPost;
            Checkup = sCheckup;
            Verification = bVerification;
            VerificationDate = dVerificationDate;
            Discontinued = bDiscontinued;
            Explain = sExplain;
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

        //装载
        public void SetLoadVoucherDetail(int nVoucherID)
        {
            // Only VoucherID changes here. If the instance was not cleared, values such as
            // Condition or DetailID from an earlier request remain set alongside it.
            VoucherID = nVoucherID;
        }
        /// <summary>
        /// Sets the account-set and account keys plus a free-form Condition string that is stored
        /// verbatim. Any escaping or validation of Condition must happen before this call.
        /// </summary>
        public void SetLoadAccountBook(int nCompanyID, int nAccountID, string sCondition)
        {
            CompanyID = nCompanyID;
            AccountID = nAccountID;
            Condition = sCondition;
        }
        /// <summary>
        /// Fills the same three fields as SetLoadAccountBook. The two differ only in which
        /// operation the caller takes them to.
        /// </summary>
        public void SetLoadWasteBook(int nCompanyID, int nAccountID, string sCondition)
        {
            //账套号,科目号
            CompanyID = nCompanyID;
            AccountID = nAccountID;
            Condition = sCondition;
        }
        /// <summary>
        /// Sets a date range without checking its order. A dBeginDate later than dEndDate is stored
        /// as given.
        /// </summary>
        public void SetLoadAccountBalance(int nCompanyID, int nAccountID, DateTime dBeginDate, DateTime dEndDate)
        {
            //账套号,科目号
            CompanyID = nCompanyID;
            AccountID = nAccountID;
            //起始时间,终至日期
            BeginDate = dBeginDate;
            EndDate = dEndDate;
        }

        //增加
        public void SetInsertAccountBook(int nCompanyID, int nAccountID, int nVoucherID, int nSerialNumber, System.DateTime dVoucherDate, string sVoucherWord, string sVoucherNumber, string sSubNumber, int nPeriod, string sType, string sCategory, string sRelationType, int nRelationID, string sBusinessType, string sBusinessNumber, string sBalanceCompany, string sBalanceType, string sBalanceNumber, System.DateTime dBalanceDate, string sBillType, string sBillNumber, decimal dQuantity, string sUnit, decimal dPrice, decimal dMoneyQty, string sCurrency, decimal dCurrencyRate, string sSummary, int nSubjectID, int nSubject2ID, string sDirection, decimal dDebitMoney, decimal dCreditMoney, decimal dBalance, string sDepartment, string sHandler, string sDirector, string sBursar, string sTreasurer, string sFillin, string sCheck, string sTally, string sPost, string sCheckup, bool bVerification, System.DateTime dVerificationDate, bool bDiscontinued, string sExplain, string sRemark, string sCreator)
        {
            // SetInsertAccountBook skips DetailID, Audited, Eligibility, AuditedDate, Auditor, the
            // three timestamps, Mender and Visitor. After ClearAccountBook these hold zero, false,
            // the clear time and empty strings.
            CompanyID = nCompanyID;
            AccountID = nAccountID;
            VoucherID = nVoucherID;
            SerialNumber = nSerialNumber;
            VoucherDate = dVoucherDate;
            VoucherWord = sVoucherWord;
            VoucherNumber = sVoucherNumber;
            SubNumber = sSubNumber;
            Period = nPeriod;
            Type = sType;
            Category = sCategory;
            RelationType = sRelationType;
            RelationID = nRelationID;
            BusinessType = sBusinessType;
            BusinessNumber = sBusinessNumber;
            BalanceCompany = sBalanceCompany;
            BalanceType = sBalanceType;
            BalanceNumber = sBalanceNumber;
            BalanceDate = dBalanceDate;
            BillType = sBillType;
            BillNumber = sBillNumber;
            Quantity = dQuantity;
            Unit = sUnit;
            Price = dPrice;
            MoneyQty = dMoneyQty;
            Currency = sCurrency;
            CurrencyRate = dCurrencyRate;
            Summary = sSummary;
            SubjectID = nSubjectID;
            Subject2ID = nSubject2ID;
            Direction = sDirection;
            DebitMoney = dDebitMoney;
            CreditMoney = dCreditMoney;
            Balance = dBalance;
            Department = sDepartment;
            Handler = sHandler;
            Director = sDirector;
            Bursar = sBursar;
            Treasurer = sTreasurer;
            Fillin = sFillin;
            Check = sCheck;
            Tally = sTally;
            Post = sPost;
            Checkup = sCheckup;
            Verification = bVerification;
            VerificationDate = dVerificationDate;
            Discontinued = bDiscontinued;
            Explain = sExplain;
            Remark = sRemark;
            // Creator is the only "who" field set for an insert. CreatedDate is not assigned here,
            // so it keeps its existing value.
            Creator = sCreator;
        }

        //修改
        public void SetUpdateAccountBook(int nDetailID, int nSerialNumber, System.DateTime dVoucherDate, string sVoucherWord, string sVoucherNumber, string sSubNumber, int nPeriod, string sType, string sCategory, string sRelationType, int nRelationID, string sBusinessType, string sBusinessNumber, string sBalanceCompany, string sBalanceType, string sBalanceNumber, System.DateTime dBalanceDate, string sBillType, string sBillNumber, decimal dQuantity, string sUnit, decimal dPrice, decimal dMoneyQty, string sCurrency, decimal dCurrencyRate, string sSummary, int nSubjectID, int nSubject2ID, string sDirection, decimal dDebitMoney, decimal dCreditMoney, decimal dBalance, string sDepartment, string sHandler, string sDirector, string sBursar, string sTreasurer, string sFillin, string sCheck, string sTally, string sPost, string sCheckup, bool bVerification, System.DateTime dVerificationDate, bool bDiscontinued, string sExplain, string sRemark, string sMender)
        {
            // SetUpdateAccountBook identifies the line by DetailID and does not assign CompanyID,
            // AccountID or VoucherID. Those three keep what the instance already held, which is
            // zero after a clear.
            DetailID = nDetailID;
            SerialNumber = nSerialNumber;
            VoucherDate = dVoucherDate;
            VoucherWord = sVoucherWord;
            VoucherNumber = sVoucherNumber;
            SubNumber = sSubNumber;
            Period = nPeriod;
            Type = sType;
            Category = sCategory;
            RelationType = sRelationType;
            RelationID = nRelationID;
            BusinessType = sBusinessType;
            BusinessNumber = sBusinessNumber;
            BalanceCompany = sBalanceCompany;
            BalanceType = sBalanceType;
            BalanceNumber = sBalanceNumber;
            BalanceDate = dBalanceDate;
            BillType = sBillType;
            BillNumber = sBillNumber;
            Quantity = dQuantity;
            Unit = sUnit;
            Price = dPrice;
            MoneyQty = dMoneyQty;
            Currency = sCurrency;
            CurrencyRate = dCurrencyRate;
            Summary = sSummary;
            SubjectID = nSubjectID;
            Subject2ID = nSubject2ID;
            Direction = sDirection;
            DebitMoney = dDebitMoney;
            CreditMoney = dCreditMoney;
            Balance = dBalance;
            Department = sDepartment;
            Handler = sHandler;
            Director = sDirector;
            Bursar = sBursar;
            Treasurer = sTreasurer;
            Fillin = sFillin;
            Check = sCheck;
            Tally = sTally;
            Post = sPost;
            Checkup = sCheckup;
            Verification = bVerification;
            VerificationDate = dVerificationDate;
            Discontinued = bDiscontinued;
            Explain = sExplain;
            Remark = sRemark;
            // Mender is recorded but ModifiedDate is not set here. It keeps whatever it held
            // before, which is the clear time after ClearAccountBook.
            Mender = sMender;
        }

        //上移，下移
        public void SetMoveAccountBook(int nDetailID, int nSerialNumber)
        {
            // Only the line key and its new SerialNumber are set, so a move request carries two
            // values. Each other field keeps what the instance held before.
            DetailID = nDetailID;
            SerialNumber = nSerialNumber;
        }
        /// <summary>
        /// Records who opened a line. AccessDate is not set here and keeps its existing value.
        /// </summary>
        public void SetAccessAccountBook(int nDetailID, string sVisitor)
        {
            DetailID = nDetailID;
            Visitor = sVisitor;
        }

        //审核
        public void SetAuditingAccountBook(int nDetailID, bool bAudited, bool bEligibility, string sAuditor)
        {
            // Audited and Eligibility are stored as given, with no rule between them. For example,
            // Audited false with Eligibility true is kept unchanged, and AuditedDate is not
            // touched.
            DetailID = nDetailID;
            Audited = bAudited;
            Eligibility = bEligibility;
            Auditor = sAuditor;

        }
        //删除
        public void SetDeleteAccountBook(int nDetailID)
        {
            // Only DetailID is assigned. A delete request built on an uncleared instance still
            // carries every other field from earlier calls.
            DetailID = nDetailID;
        }
    }
}
