/*
 * Holds one accounting subject record in memory. SubjectData derives from DataSet and builds a
 * single empty table named by Subject_TABLE when it is constructed. Every subject attribute lives
 * in its own private field exposed through a property, separate from that table. Each Set method
 * copies a different subset of those fields from its arguments, and any field a method does not
 * assign keeps its earlier value; ClearSubject resets every field first when a known baseline is
 * needed. Nothing here writes the fields into the table or checks them, and CommonPlaceholder is
 * an empty class with only a default constructor.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.FinanceGain.Common{
	/// <summary>
	/// Has no fields or behaviour; constructing it does nothing.
	/// </summary>
	public class CommonPlaceholder{
		public CommonPlaceholder(){
		}
	}
}
namespace EnterpriseResoursePlanning.FinanceGain.Common.Data{
	/// <summary>
	///Subject 列表的类型化数据集的表示
	/// </summary>
	[
		Serializable(), 
		System.ComponentModel.DesignerCategory("Code")
	]
	public class SubjectData : DataSet{
		/// <summary
		///         Subject 类型常量
		/// </summary>
		public const string Subject_TABLE="Subject";
		/// <summary
		///         Subject 字段常量
		/// </summary>
		public const string PKID_FIELD="PKId";
		public const string EMAIL_FIELD_NOT_UNIQUE="Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT="Email Invalid Format";
		/// <summary>
		/// The message strings from here down are plain text constants for callers; none of the
		/// methods shown here returns or uses them.
		/// </summary>
		public const string INVALID_FIELD="无效字段。";
		public const string INVALID_FIELDS="无效字段。";
		public const string INSERT_Subject_SUCCEED="添加科目完成。";
		public const string INSERT_Subject_DEFEATED="添加科目失败。";
		private const  int MaxSubjectCodeLength=25;
		private const  int MaxSubjectNameLength=50;
		/// <summary>
		/// Each field below backs the property of the same name, and InitSubject and the Set
		/// methods also write these fields through those properties; the DataSet table never stores
		/// any of these values.
		/// </summary>
		private int		subjectID;
		private int		companyID;
		private int		accountID;
		private string	subjectCode;
		private string	subjectName;
		private int		parentID;
		private string	mark;
		private string	type;
		private string	category;
		/// <summary>
		/// Being a byte, the level can only range from 0 to 255; InitSubject resets it to 0.
		/// </summary>
		private byte	level;
		private string	direction;
		private string 	pageType;
		private string	pageFormat;
		private bool	quantityCalculate;
		private string	quantityUnit;
		private string	moneyCalculate;
		private string	moneyUnit;
		private bool	exchangeRate;
		private string	assitCalculate;
		private string	calculateItem;
		private bool	balanceSubject;
		private bool	cashSubject;
		private bool	bankSubject;
		private bool	diaryAccount;
		private string	applyBound;
		private bool	discontinued;
		/// <summary>
		/// Stays DateTime.MinValue on a fresh instance; apart from its own setter, only InitSubject
		/// (current local time) and SetSubject (the caller's value) change it.
		/// </summary>
		private DateTime modifiedDate;


		/// <summary>
		/// 类的初始化
		/// </summary>
		public  SubjectData(){
			// The constructor does not call InitSubject, so right after construction the string
			// properties are null rather than empty, the numbers and flags are zero or false, and
			// ModifiedDate is DateTime.MinValue.
			BuildDataTables();
		}//End Constructor
		
		private void BuildDataTables(){
			// The table gets a name but no columns or rows, and the subject fields are not mapped
			// into it.
			DataTable dataTable1=new DataTable(Subject_TABLE);
			// Adding it to Tables makes it reachable as Tables[Subject_TABLE]; adding another
			// table with the same name to this DataSet would throw, because DataSet table names
			// must be unique.
			Tables.Add(dataTable1);
		}

		/// <summary>
		/// subjectID属性
		/// </summary>
		public int SubjectID{
			get{
				return subjectID;
			}
			set{
				subjectID=value;
			}
		}
		/// <summary>
		/// CompanyID属性
		/// </summary>
		public int CompanyID{
			get{
				return companyID;
			}
			set{
				companyID=value;
			}
		}

		/// <summary>
		/// AccountID属性
		/// </summary>
		public int AccountID{
			get{
				return accountID;
			}
			set{
				accountID=value;
			}
		}

		/// <summary>
		/// SubjectCode属性
		/// </summary>
		public string SubjectCode{
			get{
				return subjectCode;
			}
			set{
				subjectCode=value;
			}
		}

		/// <summary>
		/// SubjectName属性
		/// </summary>
		public string SubjectName{
			get{
				return subjectName;
			}
			set{
				subjectName=value;
			}
		}

		/// <summary>
		/// ParentID属性
		/// </summary>
		public int ParentID{
			get{
				return parentID;
			}
			set{
				parentID=value;
			}
		}
		/// <summary>
		/// Mark属性
		/// </summary>
		public string Mark{
			get{
				return mark;
			}
			set{
				mark=value;
			}
		}

		/// <summary>
		/// Type属性
		/// </summary>
		public string Type{
			get{
				return type;
			}
			set{
				type=value;
			}
		}

		/// <summary>
		/// Category属性
		/// </summary>
		public string Category{
			get{
				return category;
			}
			set{
				category=value;
			}
		}

		/// <summary>
		/// 级次属性
		/// </summary>
		public byte Level{
			get{
				return level;
			}
			set{
				level=value;
			}
		}

		/// <summary>
		/// Direction属性
		/// </summary>
		public string Direction{
			get{
				return direction;
			}
			set{
				direction=value;
			}
		}
		/// <summary>
		/// PageType属性
		/// </summary>
		public string PageType{
			get{
				return pageType;
			}
			set{
				pageType=value;
			}
		}
		/// <summary>
		/// 页面格式属性
		/// </summary>
		public string PageFormat{
			get{
				return pageFormat;
			}
			set{
				pageFormat=value;
			}
		}


		/// <summary>
		/// 数量核算属性
		/// </summary>
		public bool QuantityCalculate{
			get{
				return quantityCalculate;
			}
			set{
				quantityCalculate=value;
			}
		}
		/// <summary>
		/// 数量单位属性
		/// </summary>
		public string QuantityUnit{
			get{
				return quantityUnit;
			}
			set{
				quantityUnit=value;
			}
		}
		/// <summary>
		/// 金额计算方向属性
		/// </summary>
		public string MoneyCalculate{
			get{
				return moneyCalculate;
			}
			set{
				moneyCalculate=value;
			}
		}
		/// <summary>
		/// 金额单位属性
		/// </summary>
		public string MoneyUnit{
			get{
				return moneyUnit;
			}
			set{
				moneyUnit=value;
			}
		}
		/// <summary>
		/// 提供汇率属性
		/// </summary>
		public bool ExchangeRate{
			get{
				return exchangeRate;
			}
			set{
				exchangeRate=value;
			}
		}
		/// <summary>
		/// 辅助核算属性
		/// </summary>
		public string AssitCalculate{
			get{
				return assitCalculate;
			}
			set{
				assitCalculate=value;
			}
		}
		/// <summary>
		/// 计算明细属性
		/// </summary>
		public string CalculateItem{
			get{
				return calculateItem;
			}
			set{
				calculateItem=value;
			}
		}
		/// <summary>
		/// 汇总科目属性
		/// </summary>
		public bool BalanceSubject{
			get{
				return balanceSubject;
			}
			set{
				balanceSubject=value;
			}
		}
		/// <summary>
		/// 现金控制属性
		/// </summary>
		public bool CashSubject{
			get{
				return cashSubject;
			}
			set{
				cashSubject=value;
			}
		}
		/// <summary>
		/// 银行账户属性
		/// </summary>
		public bool BankSubject{
			get{
				return bankSubject;
			}
			set{
				bankSubject=value;
			}
		}
		/// <summary>
		/// 序时账属性
		/// </summary>
		public bool DiaryAccount{
			get{
				return diaryAccount;
			}
			set{
				diaryAccount=value;
			}
		}
		/// <summary>
		/// 使用范围属性
		/// </summary>
		public string ApplyBound{
			get{
				return applyBound;
			}
			set{
				applyBound=value;
			}
		}
		/// <summary>
		/// Discontinued属性
		/// </summary>
		public bool Discontinued{
			get{
				return discontinued;
			}
			set{
				discontinued=value;
			}
		}

		/// <summary>
		/// ModifiedDate属性
		/// </summary>
		public DateTime ModifiedDate{
			get{
				return modifiedDate;
			}
			set{
				modifiedDate=value;
			}
		}

		/// <summary>
		/// 私有函数 InitSubject 清空Subject属性值
		/// </summary>
		private void InitSubject(){
			// Assigns through the public properties rather than the fields, so any logic later put
			// into a setter also runs here; strings become empty strings rather than null, and
			// numbers and flags become zero or false.
			SubjectID=0;
			CompanyID=0;
			AccountID=0;
			SubjectCode="";
			SubjectName="";
			ParentID=0;
			Mark="";
			Type="";
			Category="";
			Level=0;
			Direction="";
			PageType="";
			PageFormat="";
			QuantityCalculate=false;
			QuantityUnit="";
			MoneyCalculate="";
			MoneyUnit="";
			ExchangeRate=false;
			AssitCalculate="";
			CalculateItem="";
			BalanceSubject=false;
			CashSubject=false;
			BankSubject=false;
			DiaryAccount=false;
			ApplyBound="";
			Discontinued=false;
			// ModifiedDate is the only field that is not reset to a constant: it takes the
			// machine's local time at the moment of clearing, so two clears give different stamps.
			ModifiedDate=System.DateTime.Now;
		}//End 函数 InitSubject
			

	  /// <summary>
		/// pubic 函数 ClearSubject 清空Subject属性值
		/// </summary>
		public void ClearSubject(){
			// After this reset, a partial Set method leaves empty strings in the fields it skips
			// instead of the nulls a fresh instance would have.
			InitSubject();
		}//End 函数 ClearSubject


		/// <summary>
		/// public 函数 SetSubject 设置Subject属性值
		/// </summary>
		public void SetSubject(
			int		nSubjectID,
			int		nCompanyID,
			int		nAccountID,
			string	sSubjectCode,
			string	sSubjectName,
			int		nParentID,
			string	sMark,
			string	sType,
			string	sCategory,
			byte	nLevel,
			string	sDirection,
			string	sPageType,
			string	sPageFormat,		
			bool	bQuantityCalculate,
			string	sQuantityUnit,
			string	sMoneyCalculate,
			string	sMoneyUnit,
			bool	bExchangeRate,
			string	sAssitCalculate,
			string	sCalculateItem,
			bool	bBalanceSubject,
			bool	bCashSubject,
			bool	bBankSubject,
			bool	bDiaryAccount,
			string	sApplyBound,
			bool	bDiscontinued,
			DateTime	dModifiedDate
			){			
			// Overwrites all 27 fields, SubjectID and ModifiedDate included, so the result does
			// not depend on any earlier state of the instance.
			SubjectID=nSubjectID;
			CompanyID=nCompanyID;
			AccountID=nAccountID;
			SubjectCode=sSubjectCode;
			SubjectName=sSubjectName;
			ParentID=nParentID;
			Mark=sMark;
			Type=sType;
			Category=sCategory;
			Level=nLevel;
			Direction=sDirection;
			PageType=sPageType;
			PageFormat=sPageFormat;
			QuantityCalculate=bQuantityCalculate;
			QuantityUnit=sQuantityUnit;
			MoneyCalculate=sMoneyCalculate;
			MoneyUnit=sMoneyUnit;
			ExchangeRate=bExchangeRate;
			AssitCalculate=sAssitCalculate;
			CalculateItem=sCalculateItem;
			BalanceSubject=bBalanceSubject;
			CashSubject=bCashSubject;
			BankSubject=bBankSubject;
			DiaryAccount=bDiaryAccount;
			ApplyBound=sApplyBound;
			Discontinued=bDiscontinued;
			ModifiedDate=dModifiedDate;
		}//End 函数 SetSubject
	
		/// <summary>
		/// public 函数 SetLoadSubject 加载Subject(记录集)属性值
		/// </summary>
		public void SetLoadSubject(int nCompanyID,int nAccountID){
			
			// Only the company and account keys change. For example, after SetLoadSubject(3, 7) on
			// a fresh instance, SubjectCode is still null and SubjectID still 0, while an instance
			// that was filled earlier keeps its old values.
			CompanyID=nCompanyID;
			AccountID=nAccountID;
			
		}//End 函数 SetLoadSubject
		/// <summary>
		/// public 函数 SetLoadSubjectByID 加载单个Subject属性值
		/// </summary>
		public void SetLoadSubjectByID(int nParentID){			
			//区域属性值赋值			
			ParentID=nParentID;
		}//End 函数 SetLoadSubjectByID
 
		/// <summary>
		/// public 函数 SetInsertSubject 增加Subject时设置Subject类的属性值
		/// </summary>
		public void SetInsertSubject(
			int		nCompanyID,
			int		nAccountID,
			string	sSubjectCode,
			string	sSubjectName,
			int		nParentID,
			string	sMark,
			string	sType,
			string	sCategory,
			byte	nLevel,
			string	sDirection,
			string	sPageType,
			string	sPageFormat,		
			bool	bQuantityCalculate,
			string	sQuantityUnit,
			string	sMoneyCalculate,
			string	sMoneyUnit,
			bool	bExchangeRate,
			string	sAssitCalculate,
			string	sCalculateItem,
			bool	bBalanceSubject,
			bool	bCashSubject,
			bool	bBankSubject,
			bool	bDiaryAccount,
			string	sApplyBound,
			bool	bDiscontinued
			){			
			// Sets 25 fields but leaves SubjectID and ModifiedDate untouched, so those two hold
			// whatever an earlier call or ClearSubject left there, such as 0 and DateTime.MinValue
			// on a fresh instance.
			CompanyID=nCompanyID;
			AccountID=nAccountID;
			SubjectCode=sSubjectCode;
			SubjectName=sSubjectName;
			ParentID=nParentID;
			Mark=sMark;
			Type=sType;
			Category=sCategory;
			Level=nLevel;
			Direction=sDirection;
			PageType=sPageType;
			PageFormat=sPageFormat;
			QuantityCalculate=bQuantityCalculate;
			QuantityUnit=sQuantityUnit;
			MoneyCalculate=sMoneyCalculate;
			MoneyUnit=sMoneyUnit;
			ExchangeRate=bExchangeRate;
			AssitCalculate=sAssitCalculate;
			CalculateItem=sCalculateItem;
			BalanceSubject=bBalanceSubject;
			CashSubject=bCashSubject;
			BankSubject=bBankSubject;
			DiaryAccount=bDiaryAccount;
			ApplyBound=sApplyBound;
			Discontinued=bDiscontinued;
		}//End 函数 SetInsertSubject

		/// <summary>
		/// public 函数 SetUpdateSubject 修改Subject属性值
		/// </summary>
		public void SetUpdateSubject(
			int		nSubjectID,
			string	sSubjectCode,
			string	sSubjectName,
			int		nParentID,
			string	sMark,
			string	sType,
			string	sCategory,
			byte	nLevel,
			string	sDirection,
			string	sPageType,
			string	sPageFormat,		
			bool	bQuantityCalculate,
			string	sQuantityUnit,
			string	sMoneyCalculate,
			string	sMoneyUnit,
			bool	bExchangeRate,
			string	sAssitCalculate,
			string	sCalculateItem,
			bool	bBalanceSubject,
			bool	bCashSubject,
			bool	bBankSubject,
			bool	bDiaryAccount,
			string	sApplyBound,
			bool	bDiscontinued
			){			
			// Unlike SetInsertSubject, this writes SubjectID and skips CompanyID, AccountID and
			// ModifiedDate. Those three keep their previous values, so an instance reused after a
			// call for another company or account still carries that company and account.
			SubjectID=nSubjectID;
			SubjectCode=sSubjectCode;
			SubjectName=sSubjectName;
			ParentID=nParentID;
			Mark=sMark;
			Type=sType;
			Category=sCategory;
			Level=nLevel;
			Direction=sDirection;
			PageType=sPageType;
			PageFormat=sPageFormat;
			QuantityCalculate=bQuantityCalculate;
			QuantityUnit=sQuantityUnit;
			MoneyCalculate=sMoneyCalculate;
			MoneyUnit=sMoneyUnit;
			ExchangeRate=bExchangeRate;
			AssitCalculate=sAssitCalculate;
			CalculateItem=sCalculateItem;
			BalanceSubject=bBalanceSubject;
			CashSubject=bCashSubject;
			BankSubject=bBankSubject;
			DiaryAccount=bDiaryAccount;
			ApplyBound=sApplyBound;
			Discontinued=bDiscontinued;
		}//End 函数 SetUpdateSubject

		/// <summary>
		/// public 函数 SetDeleteSubject 删除满足指定条件的Subject时设置Subject类的属性值
		/// </summary>
		public void SetDeleteSubject(int nSubjectID){			
			// Only SubjectID is written; every other field keeps its prior value, for example the
			// full record from an earlier SetSubject call.
			SubjectID=nSubjectID;
		}//End 函数 SetDeleteSubject
	}//End 类 SubjectData
}
