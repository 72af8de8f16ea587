/*
 * Wage operations map onto stored procedures: each method starts a new Procedure, copies the
 * fields its procedure takes from the WageData argument, and finishes with Fill, Insert, Update or
 * Execute, whose result goes straight back to the caller. A wage row is created with only company,
 * employee, month and creator, then filled in by UpdateWage. AccessWage and AuditingWage record a
 * visit or a review without sending any pay field.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.DataAccess
{
	/// <summary>
	/// Data access for wages. LoadWage takes the Condition set, a WHERE predicate on Wage;
	/// UpdateWage leaves MeritedTotal, DeductionTotal and TotalDue to the database.
	/// </summary>
	public class Wages
	{
		public WageData LoadWage(WageData wage)
		{
			// The Condition string reaches the procedure unchanged; Wage.Wage_Load in the WinUI
			// builds one such as "CompanyID=3 and EmployeeID=12".
			Procedure procedure = new Procedure("GetWage");
			procedure.Add("@Condition", wage.Condition);
			return procedure.Fill(new WageData(), WageData.Wage_TABLE);
		}

		/// <summary>
		/// Same result shape as LoadWage but selects a single WageID; null means the call failed.
		/// </summary>
		public WageData LoadWageByID(WageData wage)
		{
			Procedure procedure = new Procedure("GetWageByID");
			procedure.Add("@WageID", wage.WageID);
			return procedure.Fill(new WageData(), WageData.Wage_TABLE);
		}

		/// <summary>Returns the new WageID, 0 on error.</summary>
		public int InsertWage(WageData wage)
		{
			// No pay field is sent here, so the new row holds only these four values until
			// UpdateWage runs.
			Procedure procedure = new Procedure("InsertWage");
			procedure.Add("@CompanyID", wage.CompanyID);
			procedure.Add("@EmployeeID", wage.EmployeeID);
			procedure.Add("@WorkMonth", wage.WorkMonth);
			procedure.Add("@Creator", wage.Creator);
			return procedure.Insert("@WageID");
		}

		public int UpdateWage(WageData wage)
		{
			// Every pay, deduction and sign-off field is sent, so the caller should hold the whole
			// loaded wage; a property left null on the object is stored as NULL.
			Procedure procedure = new Procedure("UpdateWageByID");
			procedure.Add("@WageID", wage.WageID);
			procedure.Add("@EmployeeName", wage.EmployeeName);
			procedure.Add("@BasePay", wage.BasePay);
			procedure.Add("@StationPay", wage.StationPay);
			procedure.Add("@AgePay", wage.AgePay);
			procedure.Add("@PieceRate", wage.PieceRate);
			procedure.Add("@HourlyWages", wage.HourlyWages);
			procedure.Add("@Voertime", wage.Voertime);
			procedure.Add("@Performance", wage.Performance);
			procedure.Add("@Allowance", wage.Allowance);
			procedure.Add("@FullAttendance", wage.FullAttendance);
			procedure.Add("@YearEnd", wage.YearEnd);
			procedure.Add("@Bonus", wage.Bonus);
			procedure.Add("@OtherAdd", wage.OtherAdd);
			procedure.Add("@Leave", wage.Leave);
			procedure.Add("@BeLateFor", wage.BeLateFor);
			procedure.Add("@LeaveEarly", wage.LeaveEarly);
			procedure.Add("@AbsentFromWork", wage.AbsentFromWork);
			procedure.Add("@Amerce", wage.Amerce);
			procedure.Add("@IncomeTax", wage.IncomeTax);
			procedure.Add("@SupportAged", wage.SupportAged);
			procedure.Add("@MedicalTreatment", wage.MedicalTreatment);
			procedure.Add("@HousingFund", wage.HousingFund);
			procedure.Add("@OtherMinus", wage.OtherMinus);
			procedure.Add("@RealWage", wage.RealWage);
			procedure.Add("@Payday", wage.Payday);
			procedure.Add("@AccountantID", wage.AccountantID);
			procedure.Add("@PaymasterID", wage.PaymasterID);
			procedure.Add("@Custodian", wage.Custodian);
			procedure.Add("@DepartmentMgr", wage.DepartmentMgr);
			procedure.Add("@GeneralManager", wage.GeneralManager);
			procedure.Add("@Idiograph", wage.Idiograph);
			procedure.Add("@Explain", wage.Explain);
			procedure.Add("@Mender", wage.Mender);
			procedure.Add("@Remark", wage.Remark);
			return procedure.Update();
		}

		/// <summary>Records the visitor; the database stamps AccessDate.</summary>
		public bool AccessWage(WageData wage)
		{
			Procedure procedure = new Procedure("AccessWageByID");
			procedure.Add("@WageID", wage.WageID);
			procedure.Add("@Visitor", wage.Visitor);
			return procedure.Execute();
		}

		/// <summary>Records the review; the database stamps AuditedDate.</summary>
		public bool AuditingWage(WageData wage)
		{
			Procedure procedure = new Procedure("AuditingWageByID");
			procedure.Add("@WageID", wage.WageID);
			procedure.Add("@Audited", wage.Audited);
			procedure.Add("@Eligibility", wage.Eligibility);
			procedure.Add("@Auditor", wage.Auditor);
			return procedure.Execute();
		}

		public bool DeleteWage(WageData wage)
		{
			// Execute does not look at the affected-row count, so true means only that the
			// procedure ran without an error.
			Procedure procedure = new Procedure("DeleteWageByID");
			procedure.Add("@WageID", wage.WageID);
			return procedure.Execute();
		}
	}
}
