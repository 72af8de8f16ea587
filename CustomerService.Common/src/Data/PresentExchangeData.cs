//-----------------------------------------------------------
// 客户服务‐礼品兑换数据结构[PresentExchangeData.cs]
// 工程: EnterpriseResoursePlanning.CustomerService.Common
//-----------------------------------------------------------
using System;
using System.Data;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
	/// <summary>
	/// 礼品兑换数据集类
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]
	public class PresentExchangeData : DataSet
	{
		/// <summary>
		/// Name of the single table that BuildDataTables adds. Use it to find the table in Tables.
		/// </summary>
		public const String PresentExchange_TABLE = "PresentExchange";
		/// <summary>
		/// The table is built with no columns, so no column carries this name when the object is
		/// created.
		/// </summary>
		public const String PKID_FIELD = "PKId";

		public const String EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const String EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

		/// <summary>
		/// Both constants hold identical text.
		/// </summary>
		public const String INVALID_FIELD = "无效字段。";
		public const String INVALID_FIELDS = "无效字段。";

		public const String INSERT_PresentExchange_SUCCEED = "添加礼品兑换完成。";
		public const String INSERT_PresentExchange_DEFEATED = "添加礼品兑换失败。";

		/// <summary>
		/// Limits of 50 for ProductName and 128 for Comment. They are private, and the ProductName
		/// and Comment setters store strings as given without checking against them.
		/// </summary>
		private const int MaxProductNameLength = 50;
		private const int MaxCommentLength = 128;

		//礼品兑换
		private int presentExchangeID;
		/// <summary>
		/// Each field backs a property of matching name, except presentExchangeID, which backs
		/// ExchangeID. Nothing is set at construction, so strings start null and dates start at
		/// DateTime.MinValue.
		/// </summary>
		private int companyID;
		private int cardID;
		private int customerID;
		private string category;
		private int productID;
		private String productNumber;
		private string productName;
		private string specification;
		private string colour;
		/// <summary>
		/// UnitPrice and Quantity are stored separately and the class keeps no total of them.
		/// </summary>
		private decimal unitPrice;
		private int quantity;
		private string unit;
		/// <summary>
		/// ExchangeIntegral and ConsumeIntegral are independent values. SetInsertPresentExchange
		/// assigns only ConsumeIntegral.
		/// </summary>
		private decimal exchangeIntegral;
		private decimal consumeIntegral;
		private string comment;
		private DateTime exchangeTime;
		private string handler;
		private DateTime modifiedDate;
		private string creator;

		/// <summary>
		/// 构造函数
		/// </summary>
		public PresentExchangeData()
		{
			// Only the table is built. Call ClearPresentExchange to get empty strings and
			// current-time dates instead of the type defaults.
			BuildDataTables();
		}

		/// <summary>
		/// 构造数据表
		/// </summary>
		private void BuildDataTables()
		{
			DataTable presentExchange_table = new DataTable(PresentExchange_TABLE);
			// Adding a second table with the same name would throw DuplicateNameException, so this
			// runs once per instance from the constructor.
			Tables.Add(presentExchange_table);
		}

		/// <summary>
		/// 兑换标识
		/// </summary>
		public int ExchangeID
		{
			// Reads and writes presentExchangeID. The property name and the field name differ.
			get { return presentExchangeID;  }
			set{ presentExchangeID = value;}
		}

		/// <summary>
		/// 公司标识
		/// </summary>
		public int CompanyID
		{
			get { return companyID;  }
			set{ companyID = value;}
		}

		/// <summary>
		/// 卡标识
		/// </summary>
		public int CardID
		{
			get { return cardID;  }
			set{ cardID = value;}
		}

		/// <summary>
		/// 客户标识
		/// </summary>
		public int CustomerID
		{
			get { return customerID;  }
			set{ customerID = value;}
		}
		
		/// <summary>
		/// 兑换类型
		/// </summary>
		public string Category
		{
			get { return category;  }
			set{ category = value;}
		}
		
		/// <summary>
		/// 产品标识
		/// </summary>
		public int ProductID
		{
			get { return productID;  }
			set{ productID = value;}
		}
		
		/// <summary>
		/// 产品编码
		/// </summary>
		public String ProductNumber
		{
			get { return productNumber;  }
			set{ productNumber = value;}
		}
		
		/// <summary>
		/// 名称
		/// </summary>
		public string ProductName
		{
			get { return productName;  }
			set{ productName = value;}
		}
		
		/// <summary>
		/// 规格
		/// </summary>
		public string Specification
		{
			get { return specification;  }
			set{ specification = value;}
		}
		
		/// <summary>
		/// 颜色
		/// </summary>
		public string Colour
		{
			get { return colour;  }
			set{ colour = value;}
		}
		
		/// <summary>
		/// 单价
		/// </summary>
		public decimal UnitPrice
		{
			get { return unitPrice;  }
			set{ unitPrice = value;}
		}
		
		/// <summary>
		/// 数量
		/// </summary>
		public int Quantity
		{
			get { return quantity;  }
			set{ quantity = value;}
		}
		
		/// <summary>
		/// 计量单位
		/// </summary>
		public string Unit
		{
			get { return unit;  }
			set{ unit = value;}
		}
		
		/// <summary>
		/// 兑换积分
		/// </summary>
		public decimal ExchangeIntegral
		{
			get { return exchangeIntegral;  }
			set{ exchangeIntegral = value;}
		}
		
		/// <summary>
		/// 消耗积分
		/// </summary>
		public decimal ConsumeIntegral
		{
			get { return consumeIntegral;  }
			set{ consumeIntegral = value;}
		}
		
		/// <summary>
		/// 评语
		/// </summary>
		public string Comment
		{
			get { return comment;  }
			set{ comment = value;}
		}
		
		/// <summary>
		/// 兑换时间
		/// </summary>
		public DateTime ExchangeTime
		{
			get { return exchangeTime;  }
			set{ exchangeTime = value;}
		}
		
		/// <summary>
		/// 经手人
		/// </summary>
		public string Handler
		{
			get { return handler;  }
			set{ handler = value;}
		}
		
		/// <summary>
		/// 修改日期
		/// </summary>
		public DateTime ModifiedDate
		{
			get { return modifiedDate;  }
			set{ modifiedDate = value;}
		}
		
		/// <summary>
		/// 创建人
		/// </summary>
		public string Creator
		{
			get { return creator;  }
			set{ creator = value;}
		}
		
		/// <summary>
		/// 清除礼品兑换
		/// </summary>
		private void InitPresentExchange()
		{
			// Resets all 20 record fields through their setters. Strings become empty and numbers
			// 0.
			ExchangeID = 0;
			CompanyID = 0;
			CardID = 0;
			CustomerID = 0;
			Category = "";
			ProductID = 0;
			ProductNumber = "";
			ProductName = "";
			Specification = "";
			Colour = "";
			UnitPrice = 0;
			Quantity = 0;
			Unit = "";
			ExchangeIntegral = 0;
			ConsumeIntegral = 0;
			Comment = "";
			// ExchangeTime and ModifiedDate each read DateTime.Now separately, so they may differ
			// by a few ticks.
			ExchangeTime = DateTime.Now;
			Handler = "";
			ModifiedDate = DateTime.Now;
			Creator = "";
		}
		
		/// <summary>
		/// 清除礼品兑换
		/// </summary>
		public void ClearPresentExchange()
		{
			// Condition is not reset by InitPresentExchange, so an earlier query condition is kept
			// after a clear.
			InitPresentExchange();
		}
		
		/// <summary>
		/// 设置礼品兑换
		/// </summary>
		public void SetPresentExchange(int nExchangeID, int nCompanyID, int nCardID, int nCustomerID, string sCategory, int nProductID, string sProductNumber, string sProductName, string sSpecification, string sColour, decimal dUnitPrice, int nQuantity, string sUnit, decimal dExchangeIntegral, decimal dConsumeIntegral, string sComment, DateTime dExchangeTime, string sHandler, DateTime dModifiedDate, string sCreator)
		{
			// Overwrites all 20 record fields in declaration order. Condition is left unchanged.
			ExchangeID = nExchangeID;
			CompanyID = nCompanyID;
			CardID = nCardID;
			CustomerID = nCustomerID;
			Category = sCategory;
			ProductID = nProductID;
			ProductNumber = sProductNumber;
			ProductName = sProductName;
			Specification = sSpecification;
			Colour = sColour;
			UnitPrice = dUnitPrice;
			Quantity = nQuantity;
			Unit = sUnit;
			ExchangeIntegral = dExchangeIntegral;
			ConsumeIntegral = dConsumeIntegral;
			Comment = sComment;
			ExchangeTime = dExchangeTime;
			Handler = sHandler;
			ModifiedDate = dModifiedDate;
			Creator = sCreator;
		}

		/// <summary>
		/// 装载礼品兑换
		/// </summary>
		/// <param name="nCompanyID">公司标识</param>
		public void SetLoadPresentExchange(int nCompanyID)
		{
			// Only CompanyID changes. A condition set earlier through SetLoad stays in place.
			CompanyID = nCompanyID;
		}
		
		/// <summary>
		/// 查询条件属性
		/// </summary>
		private string condition;

		/// <summary>
		/// 查询条件
		/// </summary>
		public string Condition
		{
			set
			{
				// Stored as given, null included.
				condition = value;
			}
			get
			{
				return condition;
			}
		}
		
		/// <summary>
		/// 装载礼品兑换
		/// </summary>
		/// <param name="sCondition">查询条件</param>
		public void SetLoad(string sCondition)
		{
			// This is the string counterpart of SetLoadPresentExchange(int), under a different
			// name, and it assigns only Condition.
			Condition = sCondition;
		}

		/// <summary>
		/// 添加礼品兑换
		/// </summary>
		/// <param name="nCompanyID">公司标识</param>
		public void SetInsertPresentExchange(int nCompanyID, int nCardID, int nCustomerID, string sCategory, int nProductID, int nQuantity, decimal dConsumeIntegral, string sComment, DateTime dExchangeTime, string sHandler, string sCreator)
		{
			// ExchangeID, ProductNumber, ProductName, Specification, Colour, UnitPrice, Unit,
			// ExchangeIntegral and ModifiedDate are not assigned. After ClearPresentExchange they
			// read "", 0 or the reset time; otherwise they keep earlier values.
			CompanyID = nCompanyID;
			CardID = nCardID;
			CustomerID = nCustomerID;
			Category = sCategory;
			ProductID = nProductID;
			Quantity = nQuantity;
			ConsumeIntegral = dConsumeIntegral;
			Comment = sComment;
			ExchangeTime = dExchangeTime;
			Handler = sHandler;
			Creator = sCreator;
		}

		/// <summary>
		/// 删除礼品兑换
		/// </summary>
		public void SetDeletePresentExchange(int nExchangeID)
		{
			// Only ExchangeID is assigned. The other fields and Condition keep their prior values.
			ExchangeID = nExchangeID;
		}
	}
}
