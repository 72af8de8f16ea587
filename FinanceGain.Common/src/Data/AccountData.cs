/*
 * AccountData is a DataSet subclass that holds one account record in private fields, next to an
 * "Account" table that has no columns. The constructor only builds that table. Each Set* method
 * writes the subset of fields a given operation needs, and leaves every other field as it was:
 * SetLoadAccount writes only the company ID, SetOpenAccount and SetDeleteAccount write only the
 * account ID, SetInsertAccount and SetUpdateAccount write nearly everything, and SetAccount writes
 * all fields. ClearAccount calls InitAccount to reset every field to zero, empty text, false or
 * the current time.
 */
#region

using System;
using System.ComponentModel;
using System.Data;

#endregion

namespace EnterpriseResoursePlanning.FinanceGain.Common.Data
{
	#region AccountData

	/// <summary>
	/// Serializable lets instances be serialized as a DataSet. DesignerCategory("Code") makes
	/// Visual Studio open the class in the code editor instead of the component designer.
	/// </summary>
	[Serializable()]
	[DesignerCategoryAttribute("Code")]
	public class AccountData : DataSet
	{
		/// <summary>
		/// BuildDataTables uses this name for its table, so callers can reach that table through
		/// Tables[Account_TABLE].
		/// </summary>
		public const string Account_TABLE = "Account";

		/// <summary>
		/// These public field names and message texts let other layers match on the same strings
		/// without repeating them.
		/// </summary>
		public const string PKID_FIELD = "PKId";
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		
		
		
		/// <summary>
		/// INVALID_FIELD and INVALID_FIELDS hold identical text, so a caller comparing a message
		/// against either one gets the same result.
		/// </summary>
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";

		public const string INSERT_Account_SUCCEED = "添加账套完成。";
		public const string INSERT_Account_DEFEATED = "添加账套失败。";

		/// <summary>
		/// These length limits are private, so only this class can read them, and none of the
		/// properties below checks against them.
		/// </summary>
		const int MaxAccountCodeLength = 25;
		const int MaxAccountNameLength = 50;
		
		#region members
		/// <summary>
		/// The constructor does not call InitAccount, so a new instance starts with language
		/// defaults until ClearAccount or a Set* call runs: 0 for numbers, null for strings, false
		/// for bools and DateTime.MinValue for dates.
		/// </summary>
		int accountID;
		int companyID;
		String accountNumber;
		String accountName;
		DateTime fiscalYear;
		DateTime beginDate;
		DateTime endDate;
		String filePath;
		DateTime openDate;
		bool defaulted;
		bool current;
		String corporationName;
		String forShort;
		String type;
		String industry;
		String ratepayingCharacter;
		String director;
		String moneyCode;
		String standardMoney;
		/// <summary>
		/// The level count and the ten level lengths are bytes, so each holds 0 to 255, and a
		/// caller passing an int value must cast it explicitly.
		/// </summary>
		byte subjectLevel;
		byte level1Length;
		byte level2Length;
		byte level3Length;
		byte level4Length;
		byte level5Length;
		byte level6Length;
		byte level7Length;
		byte level8Length;
		byte level9Length;
		byte level10Length;
		String preset1;
		bool preset2;
		bool preset3;
		bool preset4;
		bool preset5;
		String comment;
		DateTime modifiedDate;
		#endregion

		#region Database schema

		/// <summary>
		/// The constructor builds only the table schema and does not touch the account fields.
		/// </summary>
		public AccountData ()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			#region Account table schema

			// The table is created without columns, so the account values travel in the fields of
			// this object, not in table rows.
			DataTable t = new DataTable(Account_TABLE);
            
			#endregion
            
			// Adding the table registers it under its name in this DataSet. A second table with
			// the same name would throw DuplicateNameException.
			Tables.Add(t);
		}		
		#endregion

		/// <summary>
		/// Every property is a plain get/set with no validation, so an AccountNumber longer than 25
		/// characters, or a null string, is stored as given.
		/// </summary>
		public int AccountID
		{
			set {accountID = value;}
			get {return accountID;}
		} 

		public int CompanyID
		{
			set {companyID = value;}
			get {return companyID;}
		} 

		public String AccountNumber
		{
			set {accountNumber = value;}
			get {return accountNumber;}
		} 

		public String AccountName
		{
			set {accountName = value;}
			get {return accountName;}
		} 

		public DateTime FiscalYear
		{
			set {fiscalYear = value;}
			get {return fiscalYear;}
		} 

		public DateTime BeginDate
		{
			set {beginDate = value;}
			get {return beginDate;}
		} 

		public DateTime EndDate
		{
			set {endDate = value;}
			get {return endDate;}
		} 

		public String FilePath
		{
			set {filePath = value;}
			get {return filePath;}
		} 

		public DateTime OpenDate
		{
			set {openDate = value;}
			get {return openDate;}
		} 

		public bool Defaulted
		{
			set {defaulted = value;}
			get {return defaulted;}
		} 

		public bool Current
		{
			set {current = value;}
			get {return current;}
		} 

		public String CorporationName
		{
			set {corporationName = value;}
			get {return corporationName;}
		} 

		public String ForShort
		{
			set {forShort = value;}
			get {return forShort;}
		} 

		public String Type
		{
			set {type = value;}
			get {return type;}
		} 

		public String Industry
		{
			set {industry = value;}
			get {return industry;}
		} 

		public String RatepayingCharacter
		{
			set {ratepayingCharacter = value;}
			get {return ratepayingCharacter;}
		} 

		public String Director
		{
			set {director = value;}
			get {return director;}
		} 

		public String MoneyCode
		{
			set {moneyCode = value;}
			get {return moneyCode;}
		} 

		public String StandardMoney
		{
			set {standardMoney = value;}
			get {return standardMoney;}
		} 

		public byte SubjectLevel
		{
			set {subjectLevel = value;}
			get {return subjectLevel;}
		} 

		public byte Level1Length
		{
			set {level1Length = value;}
			get {return level1Length;}
		} 

		public byte Level2Length
		{
			set {level2Length = value;}
			get {return level2Length;}
		} 

		public byte Level3Length
		{
			set {level3Length = value;}
			get {return level3Length;}
		} 

		public byte Level4Length
		{
			set {level4Length = value;}
			get {return level4Length;}
		} 

		public byte Level5Length
		{
			set {level5Length = value;}
			get {return level5Length;}
		} 

		public byte Level6Length
		{
			set {level6Length = value;}
			get {return level6Length;}
		} 

		public byte Level7Length
		{
			set {level7Length = value;}
			get {return level7Length;}
		} 

		public byte Level8Length
		{
			set {level8Length = value;}
			get {return level8Length;}
		} 

		public byte Level9Length
		{
			set {level9Length = value;}
			get {return level9Length;}
		} 

		public byte Level10Length
		{
			set {level10Length = value;}
			get {return level10Length;}
		} 

		public String Preset1
		{
			set {preset1 = value;}
			get {return preset1;}
		} 

		public bool Preset2
		{
			set {preset2 = value;}
			get {return preset2;}
		}
  
		public bool Preset3
		{
			set {preset3 = value;}
			get {return preset3;}
		}
 
		public bool Preset4
		{
			set {preset4 = value;}
			get {return preset4;}
		}

		public bool Preset5
		{
			set {preset5 = value;}
			get {return preset5;}
		}
 
		public String Comment
		{
			set {comment = value;}
			get {return comment;}
		} 

		public DateTime ModifiedDate
		{
			set {modifiedDate = value;}
			get {return modifiedDate;}
		} 

		/// <summary>
		/// Strings are reset to "" rather than null, so code that reads them after a clear does not
		/// need null checks. Each DateTime.Now is read separately, so the five dates can differ by
		/// a few ticks.
		/// </summary>
		private void InitAccount()
		{
			accountID = 0;
			companyID = 0;
			accountNumber = "";
			accountName = "";
			fiscalYear = DateTime.Now;
			beginDate = DateTime.Now;
			endDate = DateTime.Now;
			filePath = "";
			openDate = DateTime.Now;
			defaulted = false;
			current = false;
			corporationName = "";
			forShort = "";
			type = "";
			industry = "";
			ratepayingCharacter = "";
			director = "";
			moneyCode = "";
			standardMoney = "";
			subjectLevel = 0;
			level1Length = 0;
			level2Length = 0;
			level3Length = 0;
			level4Length = 0;
			level5Length = 0;
			level6Length = 0;
			level7Length = 0;
			level8Length = 0;
			level9Length = 0;
			level10Length = 0;
			preset1 = "";
			preset2 = false;
			preset3 = false;
			preset4 = false;
			preset5 = false;
			comment = "";
			modifiedDate = DateTime.Now;
		}
        
		/// <summary>
		/// ClearAccount is the only public way to reach InitAccount, and it is the way to get a
		/// fully reset record before reuse.
		/// </summary>
		public void ClearAccount()
		{
			InitAccount();
		}

		/// <summary>
		/// Fills every field from a loaded row, including companyID.
		/// </summary>
		public void SetAccount(int nAccountID, int nCompanyID, String sAccountNumber, String sAccountName, DateTime dFiscalYear, DateTime dBeginDate, DateTime dEndDate, String sFilePath, DateTime dOpenDate, bool bDefaulted, bool bCurrent, String sCorporationName, String sForShort, String sType, String sIndustry, String sRatepayingCharacter, String sDirector, String sMoneyCode, String sStandardMoney, byte tSubjectLevel, byte tLevel1Length, byte tLevel2Length, byte tLevel3Length, byte tLevel4Length, byte tLevel5Length, byte tLevel6Length, byte tLevel7Length, byte tLevel8Length, byte tLevel9Length, byte tLevel10Length, String sPreset1, bool bPreset2, bool bPreset3, bool bPreset4, bool bPreset5, String sComment, DateTime dModifiedDate)
		{
			// SetAccount is the only Set* method that also assigns modifiedDate. Every other
			// setter leaves that date at whatever it held before.
			accountID = nAccountID;
			companyID = nCompanyID;
			accountNumber = sAccountNumber;
			accountName = sAccountName;
			fiscalYear = dFiscalYear;
			beginDate = dBeginDate;
			endDate = dEndDate;
			filePath = sFilePath;
			openDate = dOpenDate;
			defaulted = bDefaulted;
			current = bCurrent;
			corporationName = sCorporationName;
			forShort = sForShort;
			type = sType;
			industry = sIndustry;
			ratepayingCharacter = sRatepayingCharacter;
			director = sDirector;
			moneyCode = sMoneyCode;
			standardMoney = sStandardMoney;
			subjectLevel = tSubjectLevel;
			level1Length = tLevel1Length;
			level2Length = tLevel2Length;
			level3Length = tLevel3Length;
			level4Length = tLevel4Length;
			level5Length = tLevel5Length;
			level6Length = tLevel6Length;
			level7Length = tLevel7Length;
			level8Length = tLevel8Length;
			level9Length = tLevel9Length;
			level10Length = tLevel10Length;
			preset1 = sPreset1;
			preset2 = bPreset2;
			preset3 = bPreset3;
			preset4 = bPreset4;
			preset5 = bPreset5;
			comment = sComment;
			modifiedDate = dModifiedDate;
		}
        
		/// <summary>
		/// SetLoadAccount writes only the company ID. All other fields keep their earlier values,
		/// so ClearAccount should come first if stale data must not leak into the load.
		/// </summary>
		public void SetLoadAccount (int nCompanyID)
		{
			companyID = nCompanyID;			
		}

		/// <summary>
		/// SetInsertAccount writes neither accountID nor modifiedDate. For example, if an instance
		/// loaded with accountID 7 is reused for an insert, it still reports AccountID 7 until
		/// ClearAccount or another setter changes it.
		/// </summary>
		public void SetInsertAccount(int nCompanyID, String sAccountNumber, String sAccountName, DateTime dFiscalYear, DateTime dBeginDate, DateTime dEndDate, String sFilePath, DateTime dOpenDate, bool bDefaulted, bool bCurrent, String sCorporationName, String sForShort, String sType, String sIndustry, String sRatepayingCharacter, String sDirector, String sMoneyCode, String sStandardMoney, byte tSubjectLevel, byte tLevel1Length, byte tLevel2Length, byte tLevel3Length, byte tLevel4Length, byte tLevel5Length, byte tLevel6Length, byte tLevel7Length, byte tLevel8Length, byte tLevel9Length, byte tLevel10Length, String sPreset1, bool bPreset2, bool bPreset3, bool bPreset4, bool bPreset5, String sComment)
		{
			companyID = nCompanyID;
			accountNumber = sAccountNumber;
			accountName = sAccountName;
			fiscalYear = dFiscalYear;
			beginDate = dBeginDate;
			endDate = dEndDate;
			filePath = sFilePath;
			openDate = dOpenDate;
			defaulted = bDefaulted;
			current = bCurrent;
			corporationName = sCorporationName;
			forShort = sForShort;
			type = sType;
			industry = sIndustry;
			ratepayingCharacter = sRatepayingCharacter;
			director = sDirector;
			moneyCode = sMoneyCode;
			standardMoney = sStandardMoney;
			subjectLevel = tSubjectLevel;
			level1Length = tLevel1Length;
			level2Length = tLevel2Length;
			level3Length = tLevel3Length;
			level4Length = tLevel4Length;
			level5Length = tLevel5Length;
			level6Length = tLevel6Length;
			level7Length = tLevel7Length;
			level8Length = tLevel8Length;
			level9Length = tLevel9Length;
			level10Length = tLevel10Length;
			preset1 = sPreset1;
			preset2 = bPreset2;
			preset3 = bPreset3;
			preset4 = bPreset4;
			preset5 = bPreset5;
			comment = sComment;			
		}

		/// <summary>
		/// SetUpdateAccount writes accountID but not companyID or modifiedDate, so the company ID
		/// left from an earlier load or insert stays in place.
		/// </summary>
		public void SetUpdateAccount(int nAccountID, String sAccountNumber, String sAccountName, DateTime dFiscalYear, DateTime dBeginDate, DateTime dEndDate, String sFilePath, DateTime dOpenDate, bool bDefaulted, bool bCurrent, String sCorporationName, String sForShort, String sType, String sIndustry, String sRatepayingCharacter, String sDirector, String sMoneyCode, String sStandardMoney, byte tSubjectLevel, byte tLevel1Length, byte tLevel2Length, byte tLevel3Length, byte tLevel4Length, byte tLevel5Length, byte tLevel6Length, byte tLevel7Length, byte tLevel8Length, byte tLevel9Length, byte tLevel10Length, String sPreset1, bool bPreset2, bool bPreset3, bool bPreset4, bool bPreset5, String sComment)
		{
			accountID = nAccountID;
			accountNumber = sAccountNumber;
			accountName = sAccountName;
			fiscalYear = dFiscalYear;
			beginDate = dBeginDate;
			endDate = dEndDate;
			filePath = sFilePath;
			openDate = dOpenDate;
			defaulted = bDefaulted;
			current = bCurrent;
			corporationName = sCorporationName;
			forShort = sForShort;
			type = sType;
			industry = sIndustry;
			ratepayingCharacter = sRatepayingCharacter;
			director = sDirector;
			moneyCode = sMoneyCode;
			standardMoney = sStandardMoney;
			subjectLevel = tSubjectLevel;
			level1Length = tLevel1Length;
			level2Length = tLevel2Length;
			level3Length = tLevel3Length;
			level4Length = tLevel4Length;
			level5Length = tLevel5Length;
			level6Length = tLevel6Length;
			level7Length = tLevel7Length;
			level8Length = tLevel8Length;
			level9Length = tLevel9Length;
			level10Length = tLevel10Length;
			preset1 = sPreset1;
			preset2 = bPreset2;
			preset3 = bPreset3;
			preset4 = bPreset4;
			preset5 = bPreset5;
			comment = sComment;
		}

		/// <summary>
		/// SetOpenAccount writes only the account ID, and every other field keeps its earlier
		/// value.
		/// </summary>
		public void SetOpenAccount (int nAccountID)
		{
			accountID = nAccountID;			
		}
	
		/// <summary>
		/// Like SetOpenAccount, SetDeleteAccount sets only the account ID. The remaining fields are
		/// left unchanged.
		/// </summary>
		public void SetDeleteAccount (int nAccountID)
		{
			accountID = nAccountID;
		}
	}

	#endregion
} // end namespace
