/*
 * Holds one voucher record as plain properties on a DataSet subclass whose only table, Voucher, is
 * created empty. Every value lives in a private field rather than in a table row. A caller
 * prepares the object for one operation through a matching Set method (full, load, load by ID,
 * insert, update, access, audit or delete), and each method writes only its own subset of
 * properties. Skipped properties keep their previous values, so ClearVoucher is what resets
 * everything to zeros, empty strings, false and the current time before reuse.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.FinanceGain.Common.Data
{ 
    /// <summary>
    ///  凭证数据表。
    /// </summary>
	[Serializable]    
	[System.ComponentModel.DesignerCategory("Code")]
	public class VoucherData : DataSet
	{		
		/// <summary>
		/// Table name given to the DataTable that BuildDataTables creates, so Tables[Voucher_TABLE]
		/// finds that table.
		/// </summary>
		public const string Voucher_TABLE = "Voucher";

		public const string PKID_FIELD = "PKId";

		/// <summary>
		/// Message text constants; the two INVALID entries hold identical text, so they cannot be
		/// told apart by value.
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";

		public const string INSERT_Voucher_SUCCEED = "添加凭证完成。";
		public const string INSERT_Voucher_DEFEATED = "添加凭证失败。";

		private const int MaxVoucherCodeLength = 25;
		private const int MaxVoucherNameLength = 50;

		/// <summary>
		/// No field has an initializer and the constructor does not clear them. Until ClearVoucher
		/// or a Set method runs, strings are null, numbers and decimals are 0, flags are false and
		/// dates are DateTime.MinValue.
		/// </summary>
		private int voucherID;
		private int companyID;
		private int accountID;
		private DateTime voucherDate;
		private string voucherWord;
		private string voucherNumber;
		private int period;
		private string type;
		private string category;
		private string relationType;
		private int relationID;
		private string businessNumber;
		/// <summary>
		/// The four balance values are always written together, by the full, insert and update
		/// setters alike.
		/// </summary>
		private string balanceCompany;
		private string balanceType;
		private string balanceNumber;
		private DateTime balanceDate;
		private string billType;
		private string billNumber;
		/// <summary>
		/// No setter relates Quantity, Price and MoneyQty. Each is stored exactly as passed, so
		/// MoneyQty is not derived from Quantity times Price in this class.
		/// </summary>
		private decimal quantity;
		private string unit;
		private decimal price;
		private decimal moneyQty;
		private string currency;
		/// <summary>
		/// Stored as given; ClearVoucher sets it to 0, not 1.
		/// </summary>
		private decimal currencyRate;
		private int accessory;
		private string department;
		private string handler;
		private string director;
		private string bursar;
		private string treasurer;
		private string fillin;
		private string check;
		private string tally;
		private string post;
		private bool discontinued;
		private string explain;
		private string remark;
		/// <summary>
		/// Only SetVoucher writes all four audit values. SetAuditingVoucher writes Audited,
		/// Eligibility and Auditor but leaves AuditedDate alone.
		/// </summary>
		private bool audited;
		private bool eligibility;
		private DateTime auditedDate;
		private string auditor;
		/// <summary>
		/// Only SetVoucher and ClearVoucher write these three dates. The insert, update and access
		/// setters record a name (Creator, Mender or Visitor) but no time.
		/// </summary>
		private DateTime createdDate;
		private DateTime modifiedDate;
		private DateTime accessDate;
		private string creator;
		private string mender;
		private string visitor;
		/// <summary>
		/// Only SetLoadVoucher and ClearVoucher write this value; SetVoucher does not touch it.
		/// </summary>
		private string condition;


		public VoucherData() : base()
		{

			// Runs after DataSet's own initialization, leaving Tables with just the empty Voucher
			// table.
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			// Created without columns or rows; voucher values are held in the properties.
			DataTable vouchersTable = new DataTable(Voucher_TABLE);
			
			Tables.Add(vouchersTable);

		}

		public int VoucherID
		{
			set
			{
				voucherID = value;
			}
			get
			{
				return voucherID;
			}
		}

		public int CompanyID
		{
			set
			{
				companyID = value;
			}
			get
			{
				return companyID;
			}
		}

		public int AccountID
		{
			set
			{
				accountID = value;
			}
			get
			{
				return accountID;
			}
		}

		public DateTime VoucherDate
		{
			set
			{
				voucherDate = value;
			}
			get
			{
				return voucherDate;
			}
		}

		public string VoucherWord
		{
			set
			{
				voucherWord = value;
			}
			get
			{
				return voucherWord;
			}
		}

		public string VoucherNumber
		{
			set
			{
				voucherNumber = value;
			}
			get
			{
				return voucherNumber;
			}
		}

		public int Period
		{
			set
			{
				period = value;
			}
			get
			{
				return period;
			}
		}

		public string Type
		{
			set
			{
				type = value;
			}
			get
			{
				return type;
			}
		}

		public string Category
		{
			set
			{
				category = value;
			}
			get
			{
				return category;
			}
		}

		public string RelationType
		{
			set
			{
				relationType = value;
			}
			get
			{
				return relationType;
			}
		}

		public int RelationID
		{
			set
			{
				relationID = value;
			}
			get
			{
				return relationID;
			}
		}

		public string BusinessNumber
		{
			set
			{
				businessNumber = value;
			}
			get
			{
				return businessNumber;
			}
		}

		public string BalanceCompany
		{
			set
			{
				balanceCompany = value;
			}
			get
			{
				return balanceCompany;
			}
		}

		public string BalanceType
		{
			set
			{
				balanceType = value;
			}
			get
			{
				return balanceType;
			}
		}

		public string BalanceNumber
		{
			set
			{
				balanceNumber = value;
			}
			get
			{
				return balanceNumber;
			}
		}

		public DateTime BalanceDate
		{
			set
			{
				balanceDate = value;
			}
			get
			{
				return balanceDate;
			}
		}

		public string BillType
		{
			set
			{
				billType = value;
			}
			get
			{
				return billType;
			}
		}

		public string BillNumber
		{
			set
			{
				billNumber = value;
			}
			get
			{
				return billNumber;
			}
		}

		public decimal Quantity
		{
			set
			{
				quantity = value;
			}
			get
			{
				return quantity;
			}
		}

		public string Unit
		{
			set
			{
				unit = value;
			}
			get
			{
				return unit;
			}
		}

		public decimal Price
		{
			set
			{
				price = value;
			}
			get
			{
				return price;
			}
		}

		public decimal MoneyQty
		{
			set
			{
				moneyQty = value;
			}
			get
			{
				return moneyQty;
			}
		}

		public string Currency
		{
			set
			{
				currency = value;
			}
			get
			{
				return currency;
			}
		}

		public decimal CurrencyRate
		{
			set
			{
				currencyRate = value;
			}
			get
			{
				return currencyRate;
			}
		}

		public int Accessory
		{
			set
			{
				accessory = value;
			}
			get
			{
				return accessory;
			}
		}

		public string Department
		{
			set
			{
				department = value;
			}
			get
			{
				return department;
			}
		}

		public string Handler
		{
			set
			{
				handler = value;
			}
			get
			{
				return handler;
			}
		}

		public string Director
		{
			set
			{
				director = value;
			}
			get
			{
				return director;
			}
		}

		public string Bursar
		{
			set
			{
				bursar = value;
			}
			get
			{
				return bursar;
			}
		}

		public string Treasurer
		{
			set
			{
				treasurer = value;
			}
			get
			{
				return treasurer;
			}
		}

		public string Fillin
		{
			set
			{
				fillin = value;
			}
			get
			{
				return fillin;
			}
		}

		public string Check
		{
			set
			{
				check = value;
			}
			get
			{
				return check;
			}
		}

		public string Tally
		{
			set
			{
				tally = value;
			}
			get
			{
				return tally;
			}
		}

		public string Post
		{
			set
			{
				post = value;
			}
			get
			{
				return post;
			}
		}

		public bool Discontinued
		{
			set
			{
				discontinued = value;
			}
			get
			{
				return discontinued;
			}
		}

		public string Explain
		{
			set
			{
				explain = value;
			}
			get
			{
				return explain;
			}
		}

		public string Remark
		{
			set
			{
				remark = value;
			}
			get
			{
				return remark;
			}
		}

		public bool Audited
		{
			set
			{
				audited = value;
			}
			get
			{
				return audited;
			}
		}

		public bool Eligibility
		{
			set
			{
				eligibility = value;
			}
			get
			{
				return eligibility;
			}
		}

		public DateTime AuditedDate
		{
			set
			{
				auditedDate = value;
			}
			get
			{
				return auditedDate;
			}
		}

		public string Auditor
		{
			set
			{
				auditor = value;
			}
			get
			{
				return auditor;
			}
		}

		public DateTime CreatedDate
		{
			set
			{
				createdDate = value;
			}
			get
			{
				return createdDate;
			}
		}

		public DateTime ModifiedDate
		{
			set
			{
				modifiedDate = value;
			}
			get
			{
				return modifiedDate;
			}
		}

		public DateTime AccessDate
		{
			set
			{
				accessDate = value;
			}
			get
			{
				return accessDate;
			}
		}

		public string Creator
		{
			set
			{
				creator = value;
			}
			get
			{
				return creator;
			}
		}

		public string Mender
		{
			set
			{
				mender = value;
			}
			get
			{
				return mender;
			}
		}

		public string Visitor
		{
			set
			{
				visitor = value;
			}
			get
			{
				return visitor;
			}
		}

		public string Condition
		{
			set
			{
				condition = value;
			}
			get
			{
				return condition;
			}
		}
		
        /// <summary>
        /// 初始化凭证。
        /// </summary>
		private void InitVoucher()
		{
			// IDs, period and accessory count go to 0, amounts and rates to 0m, text to empty
			// strings and flags to false.
			VoucherID = (int)0;
			CompanyID = (int)0;
			AccountID = (int)0;
			// Each DateTime.Now is read separately, so the six dates set during one clear can
			// differ by a few ticks; compare them with a tolerance rather than for equality.
			VoucherDate = DateTime.Now;
			VoucherWord = "";
			VoucherNumber = "";
			Period = (int)0;
			Type = "";
			Category = "";
			RelationType = "";
			RelationID = (int)0;
			BusinessNumber = "";
			BalanceCompany = "";
			BalanceType = "";
			BalanceNumber = "";
			BalanceDate = DateTime.Now;
			BillType = "";
			BillNumber = "";
			Quantity = (decimal)0;
			Unit = "";
			Price = (decimal)0;
			MoneyQty = (decimal)0;
			Currency = "";
			CurrencyRate = (decimal)0;
			Accessory = (int)0;
			Department = "";
			Handler = "";
			Director = "";
			Bursar = "";
			Treasurer = "";
			Fillin = "";
			Check = "";
			Tally = "";
			Post = "";
			Discontinued = false;
			Explain = "";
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
			Condition = "";
		}
        
        /// <summary>
        /// 清空凭证。
        /// </summary>
		public void ClearVoucher()
		{
			// The only caller of InitVoucher, exposing the reset publicly.
			this.InitVoucher();
		}

        /// <summary>
        /// 设置凭证。
        /// </summary> 
		public void SetVoucher(
		    int    nVoucherID,
		    int    nCompanyID,
		    int    nAccountID,
		    DateTime dVoucherDate,
		    string sVoucherWord,
		    string sVoucherNumber,
		    int    nPeriod,
		    string sType,
		    string sCategory,
		    string sRelationType,
		    int    nRelationID,
		    string sBusinessNumber,
		    string sBalanceCompany,
		    string sBalanceType,
		    string sBalanceNumber,
		    DateTime dBalanceDate,
			string sBillType,
			string sBillNumber,
		    decimal dQuantity,
			string sUnit,
			decimal dPrice,
			decimal dMoneyQty,
			string sCurrency,
		    decimal dCurrencyRate,
		    int    nAccessory,
		    string sDepartment,
			string sHandler,
		    string sDirector,
		    string sBursar,
		    string sTreasurer,
		    string sFillin,
		    string sCheck,
		    string sTally,
		    string sPost,
		    bool   bDiscontinued,
		    string sExplain,
		    string sRemark,
		    bool   bAudited,
		    bool   bEligibility,
		    DateTime dAuditedDate,
		    string sAuditor,
		    DateTime dCreatedDate,
		    DateTime dModifiedDate,
		    DateTime dAccessDate,
		    string sCreator,
		    string sMender,
		    string sVisitor
		)		
		{
			// Writes every property except Condition, which keeps whatever SetLoadVoucher or a
			// clear last put there.
			VoucherID    = nVoucherID;
			CompanyID    = nCompanyID;
			AccountID    = nAccountID;
			VoucherDate  = dVoucherDate;
			VoucherWord  = sVoucherWord;
			VoucherNumber = sVoucherNumber;
			Period       = nPeriod;
			Type         = sType;
			Category     = sCategory;
			RelationType = sRelationType;
			RelationID   = nRelationID;
			BusinessNumber = sBusinessNumber;
			BalanceCompany     = sBalanceCompany;
			BalanceType        = sBalanceType;
			BalanceNumber      = sBalanceNumber;
			BalanceDate        = dBalanceDate;
			BillType   = sBillType;
			BillNumber = sBillNumber;
			Quantity   = dQuantity;
			Unit       = sUnit;
			Price      = dPrice;
			MoneyQty   = dMoneyQty;
			Currency = sCurrency;
			CurrencyRate = dCurrencyRate;
			Accessory    = nAccessory;
			Department   = sDepartment;
			Handler      = sHandler;
			Director     = sDirector;
			Bursar       = sBursar;
			Treasurer    = sTreasurer;
			Fillin       = sFillin;
			Check        = sCheck;
			Tally        = sTally;
			Post         = sPost;
			Discontinued = bDiscontinued;
			Explain   = sExplain;
			Remark    = sRemark;
			Audited     = bAudited;
			Eligibility = bEligibility;
			AuditedDate = dAuditedDate;
			Auditor     = sAuditor;
			CreatedDate = dCreatedDate;
			ModifiedDate = dModifiedDate;
			AccessDate  = dAccessDate;
			Creator     = sCreator;
			Mender      = sMender;
			Visitor     = sVisitor;
		}

        /// <summary>
        /// 设置加载凭证。
        /// </summary>
		public void SetLoadVoucher(
		    int    nCompanyID,
			int    nAccountID,
			string sCondition
			)
		{
			// Only these three change. For example, SetLoadVoucher(1, 2, "x") leaves VoucherID and
			// every content field at their earlier values.
			CompanyID  = nCompanyID;
			AccountID  = nAccountID;
			Condition  = sCondition;
		}

        /// <summary>
        /// 设置加载凭证。
        /// </summary>        
		public void SetLoadVoucherByID(int nVoucherID)
		{
			// Writes only VoucherID; CompanyID, AccountID and Condition from an earlier load stay
			// in place.
			VoucherID   = nVoucherID;
		}

        /// <summary>
        /// 设置添加凭证。
        /// </summary> 
		public void SetInsertVoucher(
		    int    nCompanyID,
		    int    nAccountID,
		    DateTime dVoucherDate,
		    string sVoucherWord,
		    string sVoucherNumber,
		    int    nPeriod,
		    string sType,
		    string sCategory,
		    string sRelationType,
		    int    nRelationID,
		    string sBusinessNumber,
		    string sBalanceCompany,
		    string sBalanceType,
		    string sBalanceNumber,
		    DateTime dBalanceDate,
			string sBillType,
			string sBillNumber,
		    decimal dQuantity,
			string sUnit,
			decimal dPrice,
			decimal dMoneyQty,
			string sCurrency,
		    decimal dCurrencyRate,
		    int    nAccessory,
		    string sDepartment,
			string sHandler,
		    string sDirector,
		    string sBursar,
		    string sTreasurer,
		    string sFillin,
		    string sCheck,
		    string sTally,
		    string sPost,
		    bool   bDiscontinued,
		    string sExplain,
		    string sRemark,
			string sCreator
			)
		{
			// Sets the content fields plus Creator. VoucherID, the audit values, the three record
			// dates, Mender, Visitor and Condition keep their earlier values.
			CompanyID    = nCompanyID;
			AccountID    = nAccountID;
			VoucherDate  = dVoucherDate;
			VoucherWord  = sVoucherWord;
			VoucherNumber = sVoucherNumber;
			Period       = nPeriod;
			Type         = sType;
			Category     = sCategory;
			RelationType = sRelationType;
			RelationID   = nRelationID;
			BusinessNumber = sBusinessNumber;
			BalanceCompany     = sBalanceCompany;
			BalanceType        = sBalanceType;
			BalanceNumber      = sBalanceNumber;
			BalanceDate        = dBalanceDate;
			BillType   = sBillType;
			BillNumber = sBillNumber;
			Quantity   = dQuantity;
			Unit       = sUnit;
			Price      = dPrice;
			MoneyQty   = dMoneyQty;
			Currency = sCurrency;
			CurrencyRate = dCurrencyRate;
			Accessory    = nAccessory;
			Department   = sDepartment;
			Handler      = sHandler;
			Director     = sDirector;
			Bursar       = sBursar;
			Treasurer    = sTreasurer;
			Fillin       = sFillin;
			Check        = sCheck;
			Tally        = sTally;
			Post         = sPost;
			Discontinued = bDiscontinued;
			Explain   = sExplain;
			Remark    = sRemark;
			Creator   = sCreator;
		}		
		
        /// <summary>
        /// 设置更新凭证。
        /// </summary>   
		public void SetUpdateVoucher(
		    int    nVoucherID,
		    DateTime dVoucherDate,
		    string sVoucherWord,
		    string sVoucherNumber,
		    int    nPeriod,
		    string sType,
		    string sCategory,
		    string sRelationType,
		    int    nRelationID,
		    string sBusinessNumber,
		    string sBalanceCompany,
		    string sBalanceType,
		    string sBalanceNumber,
		    DateTime dBalanceDate,
			string sBillType,
			string sBillNumber,
		    decimal dQuantity,
			string sUnit,
			decimal dPrice,
			decimal dMoneyQty,
			string sCurrency,
		    decimal dCurrencyRate,
		    int    nAccessory,
		    string sDepartment,
			string sHandler,
		    string sDirector,
		    string sBursar,
		    string sTreasurer,
		    string sFillin,
		    string sCheck,
		    string sTally,
		    string sPost,
		    bool   bDiscontinued,
		    string sExplain,
		    string sRemark,
			string sMender
			)
		{
			// Targets the voucher by VoucherID and writes the content fields plus Mender.
			// CompanyID, AccountID and Creator are not changed, and neither are the audit values,
			// record dates, Visitor or Condition.
			VoucherID    = nVoucherID;
			VoucherDate  = dVoucherDate;
			VoucherWord  = sVoucherWord;
			VoucherNumber = sVoucherNumber;
			Period       = nPeriod;
			Type         = sType;
			Category     = sCategory;
			RelationType = sRelationType;
			RelationID   = nRelationID;
			BusinessNumber = sBusinessNumber;
			BalanceCompany     = sBalanceCompany;
			BalanceType        = sBalanceType;
			BalanceNumber      = sBalanceNumber;
			BalanceDate        = dBalanceDate;
			BillType   = sBillType;
			BillNumber = sBillNumber;
			Quantity   = dQuantity;
			Unit       = sUnit;
			Price      = dPrice;
			MoneyQty   = dMoneyQty;
			Currency = sCurrency;
			CurrencyRate = dCurrencyRate;
			Accessory    = nAccessory;
			Department   = sDepartment;
			Handler      = sHandler;
			Director     = sDirector;
			Bursar       = sBursar;
			Treasurer    = sTreasurer;
			Fillin       = sFillin;
			Check        = sCheck;
			Tally        = sTally;
			Post         = sPost;
			Discontinued = bDiscontinued;
			Explain   = sExplain;
			Remark    = sRemark;
			Mender    = sMender;
		}		
		
        /// <summary>
        /// 设置访问凭证。
        /// </summary> 
		public void SetAccessVoucher(
		    int    nVoucherID,
			string sVisitor
			)
		{
			// Only the ID and the visitor name change; AccessDate is not written here.
			VoucherID = nVoucherID;
			Visitor   = sVisitor;
		}

        /// <summary>
        /// 设置审核凭证。
        /// </summary> 
		public void SetAuditingVoucher(
		    int    nVoucherID,
		    bool   bAudited,
		    bool   bEligibility,
		    string sAuditor
			)
		{
			// AuditedDate is not set here. For example, after ClearVoucher followed by
			// SetAuditingVoucher(42, true, false, "a"), AuditedDate still holds the time of the
			// clear.
			VoucherID    = nVoucherID;
			Audited     = bAudited;
			Eligibility = bEligibility;
			Auditor     = sAuditor;
		}		
		
        /// <summary>
        /// 设置删除凭证。
        /// </summary> 
		public void SetDeleteVoucher(int nVoucherID)
		{
			// Every property other than VoucherID is left as it was.
			VoucherID = nVoucherID;
		}
	}
}
