/*
 * Carries one wage record as properties on a DataSet that holds one empty table named Wage. The
 * properties cover earnings, deductions, totals, audit and tracking fields. Each Set… method
 * stores just the values one operation needs, such as a load condition, an insert, an update, an
 * access, an audit or a delete, and leaves every other property unchanged. ClearWage resets all
 * properties, Condition included, so calling it first keeps an earlier record's values from riding
 * along. Nothing here computes a total; each amount is stored as passed in.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.HumanResource.Common.Data 
{
	/// <summary>
	/// Represents the Wage Data set.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class WageData : DataSet 
	{
		/// <summary>
		/// Name of the table BuildDataTables adds, reachable as Tables[Wage_TABLE].
		/// </summary>
		public const string Wage_TABLE="Wage";
		public const string PKID_FIELD			="PKId";
		/// <summary>
		/// Message strings for callers to show or compare against; no member of this class reads
		/// them.
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE			="Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT	="Email Invalid Format";
		public const string INVALID_FIELD			="无效字段。";
		public const string INVALID_FIELDS			="无效字段。";
		public const string INSERT_Wage_SUCCEED = "添加员工工资完成。";
		public const string INSERT_Wage_DEFEATED = "添加员工工资失败。";
		
		/// <summary>
		/// The EmployeeName and Remark setters do not check these limits, so a longer string is
		/// stored as given.
		/// </summary>
		private	const int MaxEmployeeNameLength = 20;
		private	const int MaxRemarkLength = 1024;
		/// <summary>
		/// Key of the wage record; the load-by-ID, update, access, audit and delete setters
		/// identify their record only through it.
		/// </summary>
		private int wageID;
		private int companyID;
		private int employeeID;
		private	string employeeName;
		private DateTime workMonth;
		/// <summary>
		/// Earnings amounts run from here through otherAdd. As decimals they keep exact cents and
		/// read 0m before any assignment.
		/// </summary>
		private decimal basePay;
		private decimal stationPay;
		private decimal agePay;
		private decimal pieceRate;
		private decimal hourlyWages;
		private decimal voertime;
		private decimal performance;
		private decimal allowance;
		private decimal fullAttendance;
		private decimal yearEnd;
		private decimal bonus;
		private decimal otherAdd;
		/// <summary>
		/// Stored sum of earnings. Nothing here adds up the amounts above, and SetUpdateWage leaves
		/// it unchanged, so it changes only through SetWage, InitWage or its property.
		/// </summary>
		private decimal meritedTotal;
		/// <summary>
		/// Deduction amounts run from here through otherMinus.
		/// </summary>
		private decimal leave;
		private decimal beLateFor;
		private decimal leaveEarly;
		private decimal absentFromWork;
		private decimal amerce;
		private decimal incomeTax;
		private decimal supportAged;
		private decimal medicalTreatment;
		private decimal housingFund;
		private decimal otherMinus;
		/// <summary>
		/// Like meritedTotal, deductionTotal and totalDue are written only by SetWage, InitWage or
		/// their properties, while realWage is also written by SetUpdateWage.
		/// </summary>
		private decimal deductionTotal;
		private decimal totalDue;
		private decimal realWage;
		private DateTime payday;
		private int accountantID;
		private int paymasterID;
		private	string custodian;
		private	string departmentMgr;
		private	string generalManager;
		private	string idiograph;
		private	string explain;
		/// <summary>
		/// Audit state. SetAuditingWage writes audited, eligibility and auditor but never
		/// auditedDate.
		/// </summary>
		private bool audited;
		private bool eligibility;
		private DateTime auditedDate;
		private	string auditor;
		/// <summary>
		/// Tracking stamps and user names. InitWage sets all three dates to the current time,
		/// SetInsertWage writes only creator, SetUpdateWage only mender, and SetAccessWage only
		/// visitor.
		/// </summary>
		private DateTime createdDate;
		private DateTime modifiedDate;
		private DateTime accessDate;
		private	string creator;
		private	string mender;
		private	string visitor;
		private	string remark;

		/// <summary>
		/// Free-form load filter stored by SetLoadWage. It sits apart from the record fields, and
		/// SetWage does not touch it.
		/// </summary>
		private	string condition;
		/// <summary>
		/// Creates the table only, with no field reset, so strings start null and dates at
		/// DateTime.MinValue until ClearWage or a setter assigns them.
		/// </summary>
		public WageData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable table	= new DataTable(Wage_TABLE);
			Tables.Add(table);

		}
		public int WageID
		{
			get
			{
				return wageID;
			}
			set
			{
				wageID	= value;
			}
		}
		public int CompanyID
		{
			get
			{
				return companyID;
			}
			set
			{
				companyID	= value;
			}
		}
		public int EmployeeID
		{
			get
			{
				return employeeID;
			}
			set
			{
				employeeID	= value;
			}
		}
		public string EmployeeName
		{
			get
			{
				return employeeName;
			}
			set
			{
				employeeName	= value;
			}
		}
		public DateTime WorkMonth
		{
			get
			{
				return workMonth;
			}
			set
			{
				workMonth	= value;
			}
		}
		public decimal BasePay
		{
			get
			{
				return basePay;
			}
			set
			{
				basePay	= value;
			}
		}
		public decimal StationPay
		{
			get
			{
				return stationPay;
			}
			set
			{
				stationPay	= value;
			}
		}
		public decimal AgePay
		{
			get
			{
				return agePay;
			}
			set
			{
				agePay	= value;
			}
		}
		public decimal PieceRate
		{
			get
			{
				return pieceRate;
			}
			set
			{
				pieceRate	= value;
			}
		}
		public decimal HourlyWages
		{
			get
			{
				return hourlyWages;
			}
			set
			{
				hourlyWages	= value;
			}
		}
		public decimal Voertime
		{
			get
			{
				return voertime;
			}
			set
			{
				voertime	= value;
			}
		}
		public decimal Performance
		{
			get
			{
				return performance;
			}
			set
			{
				performance	= value;
			}
		}
		public decimal Allowance
		{
			get
			{
				return allowance;
			}
			set
			{
				allowance	= value;
			}
		}
		public decimal FullAttendance
		{
			get
			{
				return fullAttendance;
			}
			set
			{
				fullAttendance	= value;
			}
		}
		public decimal YearEnd
		{
			get
			{
				return yearEnd;
			}
			set
			{
				yearEnd	= value;
			}
		}
		public decimal Bonus
		{
			get
			{
				return bonus;
			}
			set
			{
				bonus	= value;
			}
		}
		public decimal OtherAdd
		{
			get
			{
				return otherAdd;
			}
			set
			{
				otherAdd	= value;
			}
		}
		public decimal MeritedTotal
		{
			get
			{
				return meritedTotal;
			}
			set
			{
				meritedTotal	= value;
			}
		}
		public decimal Leave
		{
			get
			{
				return leave;
			}
			set
			{
				leave	= value;
			}
		}
		public decimal BeLateFor
		{
			get
			{
				return beLateFor;
			}
			set
			{
				beLateFor	= value;
			}
		}
		public decimal LeaveEarly
		{
			get
			{
				return leaveEarly;
			}
			set
			{
				leaveEarly	= value;
			}
		}
		public decimal AbsentFromWork
		{
			get
			{
				return absentFromWork;
			}
			set
			{
				absentFromWork	= value;
			}
		}
		public decimal Amerce
		{
			get
			{
				return amerce;
			}
			set
			{
				amerce	= value;
			}
		}
		public decimal IncomeTax
		{
			get
			{
				return incomeTax;
			}
			set
			{
				incomeTax	= value;
			}
		}
		public decimal SupportAged
		{
			get
			{
				return supportAged;
			}
			set
			{
				supportAged	= value;
			}
		}
		public decimal MedicalTreatment
		{
			get
			{
				return medicalTreatment;
			}
			set
			{
				medicalTreatment	= value;
			}
		}
		public decimal HousingFund
		{
			get
			{
				return housingFund;
			}
			set
			{
				housingFund	= value;
			}
		}
		public decimal OtherMinus
		{
			get
			{
				return otherMinus;
			}
			set
			{
				otherMinus	= value;
			}
		}
		public decimal DeductionTotal
		{
			get
			{
				return deductionTotal;
			}
			set
			{
				deductionTotal	= value;
			}
		}
		public decimal TotalDue
		{
			get
			{
				return totalDue;
			}
			set
			{
				totalDue	= value;
			}
		}
		public decimal RealWage
		{
			get
			{
				return realWage;
			}
			set
			{
				realWage	= value;
			}
		}
		public DateTime Payday
		{
			get
			{
				return payday;
			}
			set
			{
				payday	= value;
			}
		}
		public int AccountantID
		{
			get
			{
				return accountantID;
			}
			set
			{
				accountantID	= value;
			}
		}
		public int PaymasterID
		{
			get
			{
				return paymasterID;
			}
			set
			{
				paymasterID	= value;
			}
		}
		public string Custodian
		{
			get
			{
				return custodian;
			}
			set
			{
				custodian	= value;
			}
		}
		public string DepartmentMgr
		{
			get
			{
				return departmentMgr;
			}
			set
			{
				departmentMgr	= value;
			}
		}
		public string GeneralManager
		{
			get
			{
				return generalManager;
			}
			set
			{
				generalManager	= value;
			}
		}
		public string Idiograph
		{
			get
			{
				return idiograph;
			}
			set
			{
				idiograph	= value;
			}
		}
		public string Explain
		{
			get
			{
				return explain;
			}
			set
			{
				explain	= value;
			}
		}
		public bool Audited
		{
			get
			{
				return audited;
			}
			set
			{
				audited	= value;
			}
		}
		public bool Eligibility
		{
			get
			{
				return eligibility;
			}
			set
			{
				eligibility	= value;
			}
		}
		public DateTime AuditedDate
		{
			get
			{
				return auditedDate;
			}
			set
			{
				auditedDate	= value;
			}
		}
		public string Auditor
		{
			get
			{
				return auditor;
			}
			set
			{
				auditor	= value;
			}
		}
		public DateTime CreatedDate
		{
			get
			{
				return createdDate;
			}
			set
			{
				createdDate	= value;
			}
		}
		public DateTime ModifiedDate
		{
			get
			{
				return modifiedDate;
			}
			set
			{
				modifiedDate	= value;
			}
		}
		public DateTime AccessDate
		{
			get
			{
				return accessDate;
			}
			set
			{
				accessDate	= value;
			}
		}
		public string Creator
		{
			get
			{
				return creator;
			}
			set
			{
				creator	= value;
			}
		}
		public string Mender
		{
			get
			{
				return mender;
			}
			set
			{
				mender	= value;
			}
		}
		public string Visitor
		{
			get
			{
				return visitor;
			}
			set
			{
				visitor	= value;
			}
		}
		public string Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark	= value;
			}

		}
		public string Condition
		{
			get
			{
				return condition;
			}
			set
			{
				condition	= value;
			}
		}
		/// <summary>
		/// Sets 0 for IDs and amounts, empty strings and false for both flags. WorkMonth, Payday,
		/// AuditedDate and the three tracking dates get DateTime.Now, so these dates differ from
		/// one reset to the next.
		/// </summary>
		private void InitWage()
		{
			WageID	= 0;
			CompanyID	= 0;
			EmployeeID	= 0;
			EmployeeName	= "";
			WorkMonth	= DateTime.Now;
			BasePay	= 0;
			StationPay	= 0;
			AgePay	= 0;
			PieceRate	= 0;
			HourlyWages	= 0;
			Voertime	= 0;
			Performance	= 0;
			Allowance	= 0;
			FullAttendance	= 0;
			YearEnd	= 0;
			Bonus	= 0;
			OtherAdd	= 0;
			MeritedTotal	= 0;
			Leave	= 0;
			BeLateFor	= 0;
			LeaveEarly	= 0;
			AbsentFromWork	= 0;
			Amerce	= 0;
			IncomeTax	= 0;
			SupportAged	= 0;
			MedicalTreatment	= 0;
			HousingFund	= 0;
			OtherMinus	= 0;
			DeductionTotal	= 0;
			TotalDue	= 0;
			RealWage	= 0;
			Payday	= DateTime.Now;
			AccountantID	= 0;
			PaymasterID	= 0;
			Custodian	= "";
			DepartmentMgr	= "";
			GeneralManager	= "";
			Idiograph	= "";
			Explain	= "";
			Audited	= false;
			Eligibility	= false;
			AuditedDate	= DateTime.Now;
			Auditor	= "";
			CreatedDate	= DateTime.Now;
			ModifiedDate	= DateTime.Now;
			AccessDate	= DateTime.Now;
			Creator	= "";
			Mender	= "";
			Visitor	= "";
			Remark	= "";
			Condition	= "";
		}
		/// <summary>
		/// Call before reusing an instance, since each later Set… method overwrites only its own
		/// fields.
		/// </summary>
		public void ClearWage()
		{
			InitWage();
		}
		/// <summary>
		/// Copies a complete record, every property except Condition. The parameters are positional
		/// and many share the decimal type, so swapping two amounts still compiles and stores each
		/// value in the other field.
		/// </summary>
		public void SetWage(int nWageID, int nCompanyID, int nEmployeeID, string sEmployeeName, DateTime dWorkMonth, decimal dBasePay, decimal dStationPay, decimal dAgePay, decimal dPieceRate, decimal dHourlyWages, decimal dVoertime, decimal dPerformance, decimal dAllowance, decimal dFullAttendance, decimal dYearEnd, decimal dBonus, decimal dOtherAdd, decimal dMeritedTotal, decimal dLeave, decimal dBeLateFor, decimal dLeaveEarly, decimal dAbsentFromWork, decimal dAmerce, decimal dIncomeTax, decimal dSupportAged, decimal dMedicalTreatment, decimal dHousingFund, decimal dOtherMinus, decimal dDeductionTotal, decimal dTotalDue, decimal dRealWage, DateTime dPayday, int nAccountantID, int nPaymasterID, string sCustodian, string sDepartmentMgr, string sGeneralManager, string sIdiograph, string sExplain, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor, string sRemark)
		{
			WageID	= nWageID;
			CompanyID	= nCompanyID;
			EmployeeID	= nEmployeeID;
			EmployeeName	= sEmployeeName;
			WorkMonth	= dWorkMonth;
			BasePay	= dBasePay;
			StationPay	= dStationPay;
			AgePay	= dAgePay;
			PieceRate	= dPieceRate;
			HourlyWages	= dHourlyWages;
			Voertime	= dVoertime;
			Performance	= dPerformance;
			Allowance	= dAllowance;
			FullAttendance	= dFullAttendance;
			YearEnd	= dYearEnd;
			Bonus	= dBonus;
			OtherAdd	= dOtherAdd;
			MeritedTotal	= dMeritedTotal;
			Leave	= dLeave;
			BeLateFor	= dBeLateFor;
			LeaveEarly	= dLeaveEarly;
			AbsentFromWork	= dAbsentFromWork;
			Amerce	= dAmerce;
			IncomeTax	= dIncomeTax;
			SupportAged	= dSupportAged;
			MedicalTreatment	= dMedicalTreatment;
			HousingFund	= dHousingFund;
			OtherMinus	= dOtherMinus;
			DeductionTotal	= dDeductionTotal;
			TotalDue	= dTotalDue;
			RealWage	= dRealWage;
			Payday	= dPayday;
			AccountantID	= nAccountantID;
			PaymasterID	= nPaymasterID;
			Custodian	= sCustodian;
			DepartmentMgr	= sDepartmentMgr;
			GeneralManager	= sGeneralManager;
			Idiograph	= sIdiograph;
			Explain	= sExplain;
			Audited	= bAudited;
			Eligibility	= bEligibility;
			AuditedDate	= dAuditedDate;
			Auditor	= sAuditor;
			CreatedDate	= dCreatedDate;
			ModifiedDate	= dModifiedDate;
			AccessDate	= dAccessDate;
			Creator	= sCreator;
			Mender	= sMender;
			Visitor	= sVisitor;
			Remark	= sRemark;
		}
		/// <summary>
		/// Stores only the filter text; WageID and all other fields keep whatever they held.
		/// </summary>
		public void SetLoadWage(string sCondition)
		{
			Condition	= sCondition;
		}

		/// <summary>
		/// Sets only WageID and leaves Condition as it was. After SetLoadWage followed by
		/// SetLoadWageByID(5), the object holds both the condition and WageID 5.
		/// </summary>
		public void SetLoadWageByID(int nWageID)
		{
			WageID	= nWageID;
		}
		/// <summary>
		/// Fills the four values a new wage record starts with. On a fresh instance every amount
		/// then reads 0m, but EmployeeName and Remark are null rather than empty unless ClearWage
		/// ran first.
		/// </summary>
		public void SetInsertWage(int nCompanyID, int nEmployeeID, DateTime dWorkMonth, string sCreator)
		{
			CompanyID	= nCompanyID;
			EmployeeID	= nEmployeeID;
			WorkMonth	= dWorkMonth;
			Creator	= sCreator;
		}
		/// <summary>
		/// Overwrites the editable fields of record WageID. CompanyID, EmployeeID, WorkMonth,
		/// MeritedTotal, DeductionTotal, TotalDue, the audit fields, Creator, Visitor and the
		/// created, modified and access dates are left untouched, so a changed total has to be set
		/// separately.
		/// </summary>
		public void SetUpdateWage(int nWageID, string sEmployeeName, decimal dBasePay, decimal dStationPay, decimal dAgePay, decimal dPieceRate, decimal dHourlyWages, decimal dVoertime, decimal dPerformance, decimal dAllowance, decimal dFullAttendance, decimal dYearEnd, decimal dBonus, decimal dOtherAdd, decimal dLeave, decimal dBeLateFor, decimal dLeaveEarly, decimal dAbsentFromWork, decimal dAmerce, decimal dIncomeTax, decimal dSupportAged, decimal dMedicalTreatment, decimal dHousingFund, decimal dOtherMinus, decimal dRealWage, DateTime dPayday, int nAccountantID, int nPaymasterID, string sCustodian, string sDepartmentMgr, string sGeneralManager, string sIdiograph, string sExplain, string sMender, string sRemark)
		{
			WageID	= nWageID;
			EmployeeName	= sEmployeeName;
			BasePay	= dBasePay;
			StationPay	= dStationPay;
			AgePay	= dAgePay;
			PieceRate	= dPieceRate;
			HourlyWages	= dHourlyWages;
			Voertime	= dVoertime;
			Performance	= dPerformance;
			Allowance	= dAllowance;
			FullAttendance	= dFullAttendance;
			YearEnd	= dYearEnd;
			Bonus	= dBonus;
			OtherAdd	= dOtherAdd;
			Leave	= dLeave;
			BeLateFor	= dBeLateFor;
			LeaveEarly	= dLeaveEarly;
			AbsentFromWork	= dAbsentFromWork;
			Amerce	= dAmerce;
			IncomeTax	= dIncomeTax;
			SupportAged	= dSupportAged;
			MedicalTreatment	= dMedicalTreatment;
			HousingFund	= dHousingFund;
			OtherMinus	= dOtherMinus;
			RealWage	= dRealWage;
			Payday	= dPayday;
			AccountantID	= nAccountantID;
			PaymasterID	= nPaymasterID;
			Custodian	= sCustodian;
			DepartmentMgr	= sDepartmentMgr;
			GeneralManager	= sGeneralManager;
			Idiograph	= sIdiograph;
			Explain	= sExplain;
			Mender	= sMender;
			Remark	= sRemark;
		}
		/// <summary>
		/// Records who viewed record WageID; AccessDate is not stamped here.
		/// </summary>
		public void SetAccessWage(int nWageID, string sVisitor)
		{
			WageID	= nWageID;
			Visitor		= sVisitor;
		}
		/// <summary>
		/// Writes the audit outcome for record WageID. AuditedDate keeps its earlier value, such as
		/// the DateTime.Now set by the last ClearWage.
		/// </summary>
		public void SetAuditingWage(int nWageID, bool bAudited, bool bEligibility, string sAuditor)
		{
			WageID	= nWageID;
			Audited			= bAudited;
			Eligibility		= bEligibility;
			Auditor			= sAuditor;
		}
		/// <summary>
		/// Only WageID is set; it is the one value a delete carries.
		/// </summary>
		public void SetDeleteWage(int nWageID)
		{
			WageID			= nWageID;
		}
	}
}
