/*
 * Holds one integral rule as plain fields on a DataSet subclass, and gives it one empty DataTable
 * named by IntegralRule_TABLE. The constructor only builds that table, so the fields start at CLR
 * defaults until ClearIntegralRule or a setter fills them. Each Set* method assigns just the
 * fields one operation passes in (load, insert, update, access, audit, delete) and leaves the rest
 * as they were. Callers that reuse an instance should call ClearIntegralRule first, so values from
 * an earlier operation do not carry over.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
/// <summary>
/// The DesignerCategory "Code" attribute makes Visual Studio open this class in the code editor
/// instead of the component designer.
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategoryAttribute("Code")]
public class IntegralRuleData : DataSet
{
	/// <summary>
	/// BuildDataTables passes this name to the DataTable it creates, so it is the key for looking
	/// the table up in Tables.
	/// </summary>
	public const string IntegralRule_TABLE = "IntegralRule";

	public const string PKID_FIELD = "PKId";
	public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
	public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

	/// <summary>
	/// Both messages hold the same text, so a caller cannot tell one from the other by the string
	/// alone.
	/// </summary>
	public const string INVALID_FIELD = "无效字段。";
	public const string INVALID_FIELDS = "无效字段。";

public const string INSERT_IntegralRule_SUCCEED = "添加积分规则完成。";
public const string INSERT_IntegralRule_DEFEATED = "添加积分规则失败。";
	
	private const int MaxRuleNameLength = 50;
	private const int MaxRemarkLength = 1024;

/// <summary>
/// Backs the RuleID property despite its name.
/// </summary>
private int cardID;
private int companyID;
private int serialNumber;
private string ruleName;
private bool executed;
private decimal startMoney;
private decimal consume;
private string accumulate;
private bool commended;
private decimal commend;
private bool introduced;
private decimal introducer;
private bool multilevel;
private bool defaulted;
private bool audited;
private bool eligibility;
/// <summary>
/// Until InitIntegralRule or a setter assigns them, the DateTime fields hold DateTime.MinValue.
/// </summary>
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
	/// String fields stay null here, not "", because the constructor does not call
	/// InitIntegralRule.
	/// </summary>
	public IntegralRuleData()
	{
		BuildDataTables();
	}
	
	/// <summary>
	/// The table is created with no columns and no rows, so all rule values live only in the
	/// fields. Adding a second table with the same name to Tables throws a DuplicateNameException,
	/// so this must run only once per instance.
	/// </summary>
	private void BuildDataTables()
	{
		DataTable cardTable = new DataTable(IntegralRule_TABLE);

Tables.Add(cardTable);
	}
	
public int RuleID
{
	get
	{
		return(cardID);
	}
	
	set
	{
		cardID = value;
	}
}	
	
public int CompanyID
{
	get
	{
		return(companyID);
	}
	
	set
	{
		companyID = value;
	}
}	
	
public int SerialNumber
{
	get
	{
		return(serialNumber);
	}
	
	set
	{
		serialNumber = value;
	}
}

public string RuleName
{
	get
	{
		return(ruleName);
	}
	
	set
	{
		ruleName = value;
	}
}	
	
public bool Executed
{
	get
	{
		return(executed);
	}
	
	set
	{
		executed = value;
	}
}

public decimal StartMoney
{
	get
	{
		return(startMoney);
	}
	
	set
	{
		startMoney = value;
	}
}

public decimal Consume
{
	get
	{
		return(consume);
	}
	
	set
	{
		consume = value;
	}
}

public string Accumulate
{
	get
	{
		return(accumulate);
	}
	
	set
	{
		accumulate = value;
	}
}	
	
public bool Commended
{
	get
	{
		return(commended);
	}
	
	set
	{
		commended = value;
	}
}

public decimal Commend
{
	get
	{
		return(commend);
	}
	
	set
	{
		commend = value;
	}
}

public bool Introduced
{
	get
	{
		return(introduced);
	}
	
	set
	{
		introduced = value;
	}
}

public decimal Introducer
{
	get
	{
		return(introducer);
	}
	
	set
	{
		introducer = value;
	}
}

public bool Multilevel
{
	get
	{
		return(multilevel);
	}
	
	set
	{
		multilevel = value;
	}
}

public bool Defaulted
{
	get
	{
		return(defaulted);
	}
	
	set
	{
		defaulted = value;
	}
}

public bool Audited
{
	get
	{
		return(audited);
	}
	
	set
	{
		audited = value;
	}
}

public bool Eligibility
{
	get
	{
		return(eligibility);
	}
	
	set
	{
		eligibility = value;
	}
}	
	
public DateTime AuditedDate
{
	get
	{
		return(auditedDate);
	}
	
	set
	{
		auditedDate = value;
	}
}

public string Auditor
{
	get
	{
		return(auditor);
	}
	
	set
	{
		auditor = value;
	}
}

public DateTime CreatedDate
{
	get
	{
		return(createdDate);
	}
	
	set
	{
		createdDate = value;
	}
}

public DateTime ModifiedDate
{
	get
	{
		return(modifiedDate);
	}
	
	set
	{
		modifiedDate = value;
	}
}

public DateTime AccessDate
{
	get
	{
		return(accessDate);
	}
	
	set
	{
		accessDate = value;
	}
}

public string Creator
{
	get
	{
		return(creator);
	}
	
	set
	{
		creator = value;
	}
}

public string Mender
{
	get
	{
		return(mender);
	}
	
	set
	{
		mender = value;
	}
}

public string Visitor
{
	get
	{
		return(visitor);
	}
	
	set
	{
		visitor = value;
	}
}

public string Remark
{
	get
	{
		return(remark);
	}
	
	set
	{
		remark = value;
	}
}

/// <summary>
/// Resets every field. Numbers become zero, flags false and strings "". The four dates each read
/// DateTime.Now separately, so they can differ by a few ticks.
/// </summary>
private void InitIntegralRule()
{
	RuleID = 0;
	CompanyID = 0;
	SerialNumber = 0;
	RuleName = "";
	Executed = false;
	StartMoney = 0M;
	Consume = 0.0M;
	Accumulate = "";
	Commended = false;
	Commend = 0.0M;
	Introduced = false;
	Introducer = 0.0M;
	Multilevel = false;
	Defaulted = false;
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
	/// This public entry point calls InitIntegralRule. Use it before a partial Set* call so that
	/// fields the call does not touch are not left over from an earlier use.
	/// </summary>
	public void ClearIntegralRule()
	{
		InitIntegralRule();
	}

	/// <summary>
	/// Assigns all 25 fields in one call, in the same order as the field declarations.
	/// </summary>
	public void SetIntegralRule(int nRuleID, int nCompanyID, int nSerialNumber, string sRuleName, bool bExecuted, decimal dStartMoney, decimal dConsume, string sAccumulate, bool bCommended, decimal dCommend, bool bIntroduced, decimal dIntroducer, bool bMultilevel, bool bDefaulted, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor, string sRemark)
	{
		this.RuleID = nRuleID;
		this.CompanyID = nCompanyID;
		this.SerialNumber = nSerialNumber;
		this.RuleName = sRuleName;
		this.Executed = bExecuted;
		this.StartMoney = dStartMoney;
		this.Consume = dConsume;
		this.Accumulate = sAccumulate;
		this.Commended = bCommended;
		this.Commend = dCommend;
		this.Introduced = bIntroduced;
		this.Introducer = dIntroducer;
		this.Multilevel = bMultilevel;
		this.Defaulted = bDefaulted;
		this.Audited = bAudited;
		this.Eligibility = bEligibility;
		this.AuditedDate = dAuditedDate;
		this.Auditor = sAuditor;
		this.CreatedDate = dCreatedDate;
		this.ModifiedDate = dModifiedDate;
		this.AccessDate = dAccessDate;
		this.Creator = sCreator;
		this.Mender = sMender;
		this.Visitor = sVisitor;
		this.Remark = sRemark;
	}

	/// <summary>
	/// Sets only CompanyID. Every other field keeps whatever value it held before.
	/// </summary>
	public void SetLoadIntegralRule(int nCompanyID)
	{
		this.CompanyID = nCompanyID;
	}
	
	/// <summary>
	/// Sets 15 fields. It leaves RuleID, the audit fields, the four dates, Mender and Visitor
	/// unchanged. For example, after ClearIntegralRule, RuleID stays 0 and Auditor stays "".
	/// </summary>
	public void SetInsertIntegralRule(int nCompanyID, int nSerialNumber, string sRuleName, bool bExecuted, decimal dStartMoney, decimal dConsume, string sAccumulate, bool bCommended, decimal dCommend, bool bIntroduced, decimal dIntroducer, bool bMultilevel, bool bDefaulted, string sCreator, string sRemark)
	{
		this.CompanyID = nCompanyID;
		this.SerialNumber = nSerialNumber;
		this.RuleName = sRuleName;
		this.Executed = bExecuted;
		this.StartMoney = dStartMoney;
		this.Consume = dConsume;
		this.Accumulate = sAccumulate;
		this.Commended = bCommended;
		this.Commend = dCommend;
		this.Introduced = bIntroduced;
		this.Introducer = dIntroducer;
		this.Multilevel = bMultilevel;
		this.Defaulted = bDefaulted;
		this.Creator = sCreator;
		this.Remark = sRemark;
	}

	/// <summary>
	/// Sets RuleID and Mender but not CompanyID or Creator. Those two keep their earlier values, so
	/// a reused instance may still hold them from an earlier insert.
	/// </summary>
	public void SetUpdateIntegralRule(int nRuleID, int nSerialNumber, string sRuleName, bool bExecuted, decimal dStartMoney, decimal dConsume, string sAccumulate, bool bCommended, decimal dCommend, bool bIntroduced, decimal dIntroducer, bool bMultilevel, bool bDefaulted, string sMender, string sRemark)
	{
		this.RuleID = nRuleID;
		this.SerialNumber = nSerialNumber;
		this.RuleName = sRuleName;
		this.Executed = bExecuted;
		this.StartMoney = dStartMoney;
		this.Consume = dConsume;
		this.Accumulate = sAccumulate;
		this.Commended = bCommended;
		this.Commend = dCommend;
		this.Introduced = bIntroduced;
		this.Introducer = dIntroducer;
		this.Multilevel = bMultilevel;
		this.Defaulted = bDefaulted;
		this.Mender = sMender;
		this.Remark = sRemark;
	}
	
	/// <summary>
	/// Sets only RuleID and Visitor. AccessDate is not set here.
	/// </summary>
	public void SetAccessIntegralRule(int nRuleID, string sVisitor)
	{
		this.RuleID = nRuleID;
		this.Visitor = sVisitor;
	}
	
	/// <summary>
	/// Sets RuleID, both audit flags and Auditor. AuditedDate keeps its prior value.
	/// </summary>
	public void SetAuditingIntegralRule(int nRuleID, bool bAudited, bool bEligibility, string sAuditor)
	{
		this.RuleID = nRuleID;
		this.Audited = bAudited;
		this.Eligibility = bEligibility;
		this.Auditor = sAuditor;
	}
	
	/// <summary>
	/// Sets only RuleID. All other fields keep their previous values.
	/// </summary>
	public void SetDeleteIntegralRule(int nRuleID)
	{
		this.RuleID = nRuleID;
	}
}
}
