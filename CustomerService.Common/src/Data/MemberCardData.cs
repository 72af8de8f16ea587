//-----------------------------------------------------------
// 客户服务‐会员卡数据结构[MemberCardData.cs]
// 工程: EnterpriseResoursePlanning.CustomerService.Common
//-----------------------------------------------------------
using System;
using System.Data;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
	/// <summary>
	/// 会员卡数据集类
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]
	public class MemberCardData : DataSet
	{
		/// <summary>
		/// Name of the one table that BuildDataTables adds to Tables. Look the table up as
		/// Tables[MemberCard_TABLE] so the name stays in step with the constructor.
		/// </summary>
		public const String MemberCard_TABLE = "MemberCard";
		/// <summary>
		/// BuildDataTables adds no columns, so no column of the table carries this name when the
		/// object is built.
		/// </summary>
		public const String PKID_FIELD = "PKId";

		/// <summary>
		/// Public message texts for callers to share. The class has no email field of its own.
		/// </summary>
		public const String EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const String EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

		/// <summary>
		/// Both names hold the same text, so the message alone does not show which constant a
		/// caller used.
		/// </summary>
		public const String INVALID_FIELD = "无效字段。";
		public const String INVALID_FIELDS = "无效字段。";

		/// <summary>
		/// Result texts for an insert. No method in this class returns or sets them.
		/// </summary>
		public const String INSERT_MemberCard_SUCCEED = "添加会员卡完成。";
		public const String INSERT_MemberCard_DEFEATED = "添加会员卡失败。";

		/// <summary>
		/// Length limits of 25 for CardNumber and 1024 for Remark. They are private, and the
		/// CardNumber and Remark setters store strings as given without checking against them.
		/// </summary>
		private const int MaxCardNumberLength = 25;
		private const int MaxRemarkLength = 1024;

		//会员卡
		private int cardID;
		/// <summary>
		/// Each field backs the property of the same name. The constructor sets none of them, so
		/// until ClearMemberCard or a Set method runs, ints read 0, bools false, strings null and
		/// dates DateTime.MinValue.
		/// </summary>
		private int companyID;
		private String cardNumber;
		private int customerID;
		/// <summary>
		/// Stored exactly as passed in. SetMemberCard, SetInsertMemberCard and SetUpdateMemberCard
		/// copy it straight through with no change.
		/// </summary>
		private String password;
		private int categoryID;
		private int gradeID;
		private int modeID;
		private bool autoUpgrade;
		private String innerNumber;
		/// <summary>
		/// HostCardID and RecommendCardID hold the identifiers of other card records.
		/// InitMemberCard resets both to 0.
		/// </summary>
		private int hostCardID;
		private int recommendCardID;
		private DateTime periodOfValidity;
		private DateTime transactDate;
		private int transactorID;
		private String status;
		private decimal accountMoney;
		private decimal integral;
		private bool audited;
		private bool eligibility;
		private DateTime auditedDate;
		private string auditor;
		private DateTime createdDate;
		private DateTime modifiedDate;
		private DateTime accessDate;
		private string creator;
		private string mender;
		private string visitor;
		private string remark;

		/// <summary>
		/// 构造函数
		/// </summary>
		public MemberCardData()
		{
			// Only the empty table is built here and the scalar fields are not reset. Call
			// ClearMemberCard if empty strings and current-time dates are wanted instead of null
			// and DateTime.MinValue.
			BuildDataTables();
		}

		/// <summary>
		/// 构造数据表
		/// </summary>
		private void BuildDataTables()
		{
			// The table gets a name but no columns or rows. The member-card values live in the
			// private fields, not in this table.
			DataTable memberCard_table = new DataTable(MemberCard_TABLE);
			// A second Add with the same name would throw DuplicateNameException, so this must run
			// only once per instance, as the constructor does.
			Tables.Add(memberCard_table);
		}

		/// <summary>
		/// 会员卡标识
		/// </summary>
		public int CardID
		{
			get { return cardID;  }
			set{ cardID = value;}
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
		/// 卡号
		/// </summary>
		public String CardNumber
		{
			get { return cardNumber;  }
			set{ cardNumber = value;}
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
		/// 登录密码
		/// </summary>
		public string Password
		{
			get { return password;  }
			set{ password = value;}
		}
		
		/// <summary>
		/// 卡种
		/// </summary>
		public int CategoryID
		{
			get { return categoryID;  }
			set{ categoryID = value;}
		}
		
		/// <summary>
		/// 卡的级别
		/// </summary>
		public int GradeID
		{
			get { return gradeID;  }
			set{ gradeID = value;}
		}
		
		/// <summary>
		/// 折扣方式
		/// </summary>
		public int ModeID
		{
			get { return modeID;  }
			set{ modeID = value;}
		}
		
		/// <summary>
		/// 自动晋级
		/// </summary>
		public bool AutoUpgrade
		{
			get { return autoUpgrade;  }
			set{ autoUpgrade = value;}
		}
		
		/// <summary>
		/// 内部编号
		/// </summary>
		public string InnerNumber
		{
			get { return innerNumber;  }
			set{ innerNumber = value;}
		}
		
		/// <summary>
		/// 主卡标识
		/// </summary>
		public int HostCardID
		{
			get { return hostCardID;  }
			set{ hostCardID = value;}
		}
		
		/// <summary>
		/// 推荐人
		/// </summary>
		public int RecommendCardID
		{
			get { return recommendCardID;  }
			set{ recommendCardID = value;}
		}
		
		/// <summary>
		/// 有效期
		/// </summary>
		public DateTime PeriodOfValidity
		{
			get { return periodOfValidity;  }
			set{ periodOfValidity = value;}
		}
		
		/// <summary>
		/// 办卡日期
		/// </summary>
		public DateTime TransactDate
		{
			get { return transactDate;  }
			set{ transactDate = value;}
		}
		
		/// <summary>
		/// 经手人
		/// </summary>
		public int TransactorID
		{
			get { return transactorID;  }
			set{ transactorID = value;}
		}
		
		/// <summary>
		/// 会员卡状态
		/// </summary>
		public string Status
		{
			get { return status;  }
			set{ status = value;}
		}
		
		/// <summary>
		/// 储值帐户余额
		/// </summary>
		public decimal AccountMoney
		{
			get { return accountMoney;  }
			set{ accountMoney = value;}
		}
		
		/// <summary>
		/// 积分
		/// </summary>
		public decimal Integral
		{
			get { return integral;  }
			set{ integral = value;}
		}
		
		/// <summary>
		/// 审核
		/// </summary>
		public bool Audited
		{
			get { return audited;  }
			set{ audited = value;}
		}
		
		/// <summary>
		/// 审核资格
		/// </summary>
		public bool Eligibility
		{
			get { return eligibility;  }
			set{ eligibility = value;}
		}
		
		/// <summary>
		/// 审核日期
		/// </summary>
		public DateTime AuditedDate
		{
			get { return auditedDate;  }
			set{ auditedDate = value;}
		}
		
		/// <summary>
		/// 审核人
		/// </summary>
		public string Auditor
		{
			get { return auditor;  }
			set{ auditor = value;}
		}
		
		/// <summary>
		/// 创建日期
		/// </summary>
		public DateTime CreatedDate
		{
			get { return createdDate;  }
			set{ createdDate = value;}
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
		/// 访问日期
		/// </summary>
		public DateTime AccessDate
		{
			get { return accessDate;  }
			set{ accessDate = value;}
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
		/// 修改人
		/// </summary>
		public string Mender
		{
			get { return mender;  }
			set{ mender = value;}
		}
		
		/// <summary>
		/// 访问人
		/// </summary>
		public string Visitor
		{
			get { return visitor;  }
			set{ visitor = value;}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return remark;  }
			set{ remark = value;}
		}
		
		/// <summary>
		/// 清除会员卡
		/// </summary>
		private void InitMemberCard()
		{
			// Reset goes through the public setters. Strings become empty rather than null, and
			// ids and amounts become 0.
			CardID = 0;
			CompanyID = 0;
			CardNumber = "";
			CustomerID = 0;
			Password = "";
			CategoryID = 0;
			GradeID = 0;
			ModeID = 0;
			AutoUpgrade = false;
			InnerNumber = "";
			HostCardID = 0;
			RecommendCardID = 0;
			// Each DateTime.Now is read separately, so the six date fields can differ by a few
			// ticks. For example, PeriodOfValidity and AccessDate need not compare equal after one
			// reset.
			PeriodOfValidity = DateTime.Now;
			TransactDate = DateTime.Now;
			TransactorID = 0;
			Status = "";
			AccountMoney = 0;
			Integral = 0;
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
		}
		
		/// <summary>
		/// 清除会员卡
		/// </summary>
		public void ClearMemberCard()
		{
			// Condition is not among the fields InitMemberCard resets, so a query condition set
			// earlier survives a clear.
			InitMemberCard();
		}
		
		/// <summary>
		/// 设置会员卡
		/// </summary>
		/// <param name="sCardNumber">卡号</param>
		public void SetMemberCard(int nCardID, int nCompanyID, string sCardNumber, int nCustomerID, string sPassword, int nCategoryID, int nGradeID, int nModeID, bool bAutoUpgrade, string sInnerNumber, int nHostCardID, int nRecommendCardID, DateTime dPeriodOfValidity, DateTime dTransactDate, int nTransactorID, string sStatus, decimal dAccountMoney, decimal dIntegral, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor, string sRemark)
		{
			// All 29 record fields are overwritten in declaration order. Condition keeps its
			// earlier value.
			CardID = nCardID;
			CompanyID = nCompanyID;
			CardNumber = sCardNumber;
			CustomerID = nCustomerID;
			Password = sPassword;
			CategoryID = nCategoryID;
			GradeID = nGradeID;
			ModeID = nModeID;
			AutoUpgrade = bAutoUpgrade;
			InnerNumber = sInnerNumber;
			HostCardID = nHostCardID;
			RecommendCardID = nRecommendCardID;
			PeriodOfValidity = dPeriodOfValidity;
			TransactDate = dTransactDate;
			TransactorID = nTransactorID;
			Status = sStatus;
			AccountMoney = dAccountMoney;
			Integral = dIntegral;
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
		/// 装载会员卡
		/// </summary>
		/// <param name="nCompanyID">公司标识</param>
		public void SetLoadMemberCard(int nCompanyID)
		{
			// Only CompanyID changes. Condition and the other fields keep what they held, so a
			// condition from an earlier SetLoadMemberCard(string) call is still present.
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
				// Stored as given, null included, with no check on its content.
				condition = value;
			}
			get
			{
				return condition;
			}
		}
		
		/// <summary>
		/// 装载会员卡
		/// </summary>
		/// <param name="sCondition">查询条件</param>
		public void SetLoadMemberCard(string sCondition)
		{
			// Has the same effect as assigning Condition directly. CompanyID is left as it was by
			// this overload.
			Condition = sCondition;
		}

		/// <summary>
		/// 添加会员卡
		/// </summary>
		/// <param name="nCompanyID">公司标识</param>
		public void SetInsertMemberCard(int nCompanyID, string sCardNumber, int nCustomerID, string sPassword, int nCategoryID, int nGradeID, int nModeID, bool bAutoUpgrade, string sInnerNumber, int nHostCardID, int nRecommendCardID, DateTime dPeriodOfValidity, DateTime dTransactDate, int nTransactorID, string sStatus, decimal dAccountMoney, decimal dIntegral, string sCreator, string sRemark)
		{
			// CardID, the audit fields, AuditedDate, CreatedDate, ModifiedDate, AccessDate, Mender
			// and Visitor are not assigned here. They keep whatever the instance held before, such
			// as the reset values if ClearMemberCard ran first, or values from an earlier
			// SetMemberCard.
			CompanyID = nCompanyID;
			CardNumber = sCardNumber;
			CustomerID = nCustomerID;
			Password = sPassword;
			CategoryID = nCategoryID;
			GradeID = nGradeID;
			ModeID = nModeID;
			AutoUpgrade = bAutoUpgrade;
			InnerNumber = sInnerNumber;
			HostCardID = nHostCardID;
			RecommendCardID = nRecommendCardID;
			PeriodOfValidity = dPeriodOfValidity;
			TransactDate = dTransactDate;
			TransactorID = nTransactorID;
			Status = sStatus;
			AccountMoney = dAccountMoney;
			Integral = dIntegral;
			Creator = sCreator;
			Remark = sRemark;
		}

		/// <summary>
		/// 修改会员卡
		/// </summary>
		public void SetUpdateMemberCard(int nCardID, string sCardNumber, int nCustomerID, string sPassword, int nCategoryID, int nGradeID, int nModeID, bool bAutoUpgrade, string sInnerNumber, int nHostCardID, int nRecommendCardID, DateTime dPeriodOfValidity, DateTime dTransactDate, int nTransactorID, string sStatus, decimal dAccountMoney, decimal dIntegral, string sMender, string sRemark)
		{
			// CompanyID and Creator are not assigned and keep their previous values. The audit,
			// visitor and date fields are also left as they were.
			CardID = nCardID;
			CardNumber = sCardNumber;
			CustomerID = nCustomerID;
			Password = sPassword;
			CategoryID = nCategoryID;
			GradeID = nGradeID;
			ModeID = nModeID;
			AutoUpgrade = bAutoUpgrade;
			InnerNumber = sInnerNumber;
			HostCardID = nHostCardID;
			RecommendCardID = nRecommendCardID;
			PeriodOfValidity = dPeriodOfValidity;
			TransactDate = dTransactDate;
			TransactorID = nTransactorID;
			Status = sStatus;
			AccountMoney = dAccountMoney;
			Integral = dIntegral;
			Mender = sMender;
			Remark = sRemark;
		}

		/// <summary>
		/// 访问会员卡
		/// </summary>
		public void SetAccessMemberCard(int nCardID, string sVisitor)
		{
			// Only CardID and Visitor change. AccessDate is not touched here and keeps its earlier
			// value.
			CardID = nCardID;
			Visitor = sVisitor;
		}

		/// <summary>
		/// 审核会员卡
		/// </summary>
		public void SetAuditingMemberCard(int nCardID, bool bAudited, bool bEligibility, string sAuditor)
		{
			// AuditedDate is not assigned. It keeps its prior value, which is the reset time if
			// ClearMemberCard was called before.
			CardID = nCardID;
			Audited = bAudited;
			Eligibility = bEligibility;
			Auditor = sAuditor;
		}

		/// <summary>
		/// 删除会员卡
		/// </summary>
		public void SetDeleteMemberCard(int nCardID)
		{
			// Only CardID is assigned. Every other field, Condition included, keeps its prior
			// value.
			CardID = nCardID;
		}
	}
}
