/*
 * Holds one category record as plain properties on a DataSet subclass whose single table,
 * Category, is created empty. The constructor only adds that table, and every property value lives
 * in a private field rather than in a table row. A caller prepares the object for one operation
 * through a matching Set method (full set, load, insert, update, move or delete), and each method
 * writes only its own subset of properties. Any property a Set method skips keeps its earlier
 * value, so ClearCategory is the way to reset the object between uses.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.FinanceGain.Common.Data
{ 
    /// <summary>
    ///  类别数据表。
    /// </summary>
	[Serializable]    
	[System.ComponentModel.DesignerCategory("Code")]
	public class CategoryData : DataSet
	{		
		/// <summary>
		/// Table name given to the DataTable that BuildDataTables creates, so
		/// Tables[Category_TABLE] finds that table.
		/// </summary>
		public const string Category_TABLE = "Category";

		public const string PKID_FIELD = "PKId";

		/// <summary>
		/// Message text constants; the two INVALID entries hold identical text, so a caller cannot
		/// tell them apart by value.
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
		public const string INVALID_FIELD = "无效字段。";
		public const string INVALID_FIELDS = "无效字段。";

		/// <summary>
		/// Result message texts for a category insert, one for success and one for failure.
		/// </summary>
		public const string INSERT_Category_SUCCEED = "添加类别完成。";
		public const string INSERT_Category_DEFEATED = "添加类别失败。";

		private const int MaxCategoryNumberLength = 25;
		private const int MaxCategoryNameLength = 50;

		/// <summary>
		/// Backing fields for the properties below. None has an initializer and the constructor
		/// does not call InitCategory, so until a Clear or Set method runs, strings are null,
		/// numbers are 0 and modifiedDate is DateTime.MinValue.
		/// </summary>
		private int categoryID;
		private int companyID;
		private int accountID;
		private int parentID;
		private int   serialNumber;
		private string iDNumber;
		private string iDCode;
		private string categoryNumber;
		private string categoryName;
		private string fullName;
		private string mark;
		private string type;
		/// <summary>
		/// Same byte type as the Number column in the table LevelData builds, whose rows cover 0
		/// through 10.
		/// </summary>
		private byte  level;
		private string description;
		private bool discontinued;
		private DateTime modifiedDate;

		public CategoryData() : base()
		{

			// Runs after DataSet's own initialization, so once construction ends Tables holds just
			// the one Category table.
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			// The table gets no columns or rows; category values are kept in the properties
			// instead.
			DataTable CategoryTable = new DataTable(Category_TABLE);
			
			Tables.Add(CategoryTable);

		}

		public int CategoryID
		{
			set
			{
				categoryID = value;
			}
			get
			{
				return categoryID;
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

		public int ParentID
		{
			set
			{
				parentID = value;
			}
			get
			{
				return parentID;
			}
		}

		public int SerialNumber
		{
			set
			{
				serialNumber = value;
			}
			get
			{
				return serialNumber;
			}
		}

		public string IDNumber
		{
			set
			{
				iDNumber = value;
			}
			get
			{
				return iDNumber;
			}
		}

		public string IDCode
		{
			set
			{
				iDCode = value;
			}
			get
			{
                return iDCode;
			}
		}

		public string CategoryNumber
		{
			set
			{
				categoryNumber = value;
			}
			get
			{
				return categoryNumber;
			}
		}

		public string CategoryName
		{
			set
			{
				categoryName = value;
			}
			get
			{
				return categoryName;
			}
		}

		public string FullName
		{
			set
			{
				fullName = value;
			}
			get
			{
				return fullName;
			}
		}

		public string Mark
		{
			set
			{
				mark = value;
			}
			get
			{
				return mark;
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

		public byte Level
		{
			set
			{
				level = value;
			}
			get
			{
				return level;
			}
		}

		public string Description
		{
			set
			{
				description = value;
			}
			get
			{
				return description;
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
		
        /// <summary>
        /// 初始化类别。
        /// </summary>
		private void InitCategory()
		{
			// Numbers go to 0 and text goes to empty strings rather than null, so string
			// properties read after a clear return "" and not null.
			CategoryID   = (int)0;
			CompanyID    = (int)0;
			AccountID    = (int)0;
			ParentID     = (int)0;
			SerialNumber = (int)0;
			IDNumber     = "";
			IDCode       = "";
			CategoryNumber = "";
			CategoryName   = "";
			FullName       = "";
			Mark           = "";
			Type           = "";
			Level          = (byte)0;
			Description    = "";
			Discontinued   = false;
			// This is the only value that is not fixed: it takes the clock time at the moment of
			// the clear.
			ModifiedDate   = DateTime.Now;
		}
        
        /// <summary>
        /// 清空类别。
        /// </summary>
		public void ClearCategory()
		{
			// Public entry point for the private reset, and the only caller of InitCategory in
			// this class.
			this.InitCategory();
		}

        /// <summary>
        /// 设置类别。
        /// </summary>        
		public void SetCategory(
		    int nCategoryID,
		    int nCompanyID,
		    int nAccountID,
		    int nParentID,
		    int   nSerialNumber,
		    string sIDNumber,
		    string sIDCode,
			string sCategoryNumber,
		    string sCategoryName,
			string sFullName,
			string sMark,
			string sType,
		    byte nLevel,
			string sDescription,
			bool   bDiscontinued,
			DateTime dModifiedDate
			)
		{
			// Writes every property, so no value from an earlier use survives this call.
			CategoryID   = nCategoryID;
			CompanyID    = nCompanyID;
			AccountID    = nAccountID;
			ParentID     = nParentID;
			SerialNumber = nSerialNumber;
			IDNumber     = sIDNumber;
			IDCode       = sIDCode;
			CategoryNumber = sCategoryNumber;
			CategoryName   = sCategoryName;
			FullName       = sFullName;
			Mark           = sMark;
			Type           = sType;
			Level          = nLevel;
			Description    = sDescription;
			Discontinued   = bDiscontinued;
			ModifiedDate   = dModifiedDate;
		}

        /// <summary>
        /// 设置加载类别。
        /// </summary>
		public void SetLoadCategory(
		    int nCompanyID,
		    int nAccountID,
		    int nParentID,
		    string sIDCode
			)
		{
			// Sets only company, account, parent and IDCode. CategoryID, the names and the other
			// properties keep their earlier values, so clear the object first if it was used
			// before.
			CompanyID  = nCompanyID;
			AccountID  = nAccountID;
			ParentID   = nParentID;
			IDCode     = sIDCode;
		}

        /// <summary>
        /// 设置添加类别。
        /// </summary>
		public void SetInsertCategory(
		    int nCompanyID,
		    int nAccountID,
		    int nParentID,
		    int   nSerialNumber,
		    string sIDCode,
			string sCategoryNumber,
			string sCategoryName,
			string sMark,
			string sType,
		    byte nLevel,
			string sDescription,
			bool   bDiscontinued
			)
		{
		    // Sets every property except CategoryID, IDNumber, FullName and ModifiedDate, which
		    // keep whatever they held before.
		    CompanyID    = nCompanyID;
			AccountID    = nAccountID;
		    ParentID     = nParentID;
			SerialNumber = nSerialNumber;
			IDCode       = sIDCode;
			CategoryNumber = sCategoryNumber;
			CategoryName = sCategoryName;
			Mark         = sMark;
			Type         = sType;
			Level        = nLevel;
			Description  = sDescription;
			Discontinued = bDiscontinued;
		}

        /// <summary>
        /// 设置更新类别。
        /// </summary>
		public void SetUpdateCategory(
		    int nCategoryID,
		    int nParentID,
		    int   nSerialNumber,
		    string sIDCode,
			string sCategoryNumber,
			string sCategoryName,
			string sMark,
			string sType,
		    byte nLevel,
			string sDescription,
			bool   bDiscontinued
			)
		{
		    // Identifies the row by CategoryID. CompanyID, AccountID, IDNumber, FullName and
		    // ModifiedDate are not touched.
		    CategoryID   = nCategoryID;
		    ParentID     = nParentID;
			SerialNumber = nSerialNumber;
			IDCode       = sIDCode;
			CategoryNumber = sCategoryNumber;
			CategoryName = sCategoryName;
			Mark         = sMark;
			Type         = sType;
			Level        = nLevel;
			Description  = sDescription;
			Discontinued = bDiscontinued;
		}
		
        /// <summary>
        /// 设置移动类别。
        /// </summary>
		public void SetMoveCategory(
		    int nCategoryID,
		    int   nSerialNumber
		    )
		{
			// Only these two change. For example, after SetMoveCategory(7, 3) the object reports
			// CategoryID 7 and SerialNumber 3, and every other property is unchanged.
			CategoryID   = nCategoryID;
			SerialNumber = nSerialNumber;
		}
		
        /// <summary>
        /// 设置删除类别。
        /// </summary> 
		public void SetDeleteCategory(int nCategoryID)
		{
			// Every property other than CategoryID is left as it was.
			CategoryID = nCategoryID;
		}
	}
}
