/*
 * Maps employee operations onto stored procedures through the Procedure helper. Loads fill the
 * Employee table of a new EmployeeData, and insert and update send the long shared field list from
 * AddFields. Access, review and delete send just the ID with a few values of their own. Insert
 * adds CompanyID and Creator around the shared fields, update adds EmployeeID and Mender, and both
 * add Remark after them. A new column therefore needs adding in AddFields and in both procedures.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.DataAccess
{
	/// <summary>
	/// Data access for employees. LoadEmployee takes the Condition set (a WHERE predicate on the
	/// Employee view), or without one the employees of CompanyID.
	/// </summary>
	public class Employees
	{
		public EmployeeData LoadEmployee(EmployeeData employee)
		{
			Procedure procedure = new Procedure("GetEmployee");
			// Both values are sent on every call, so the choice between predicate and company is
			// made inside GetEmployee, not here.
			procedure.Add("@CompanyID", employee.CompanyID);
			procedure.Add("@Condition", employee.Condition);
			return procedure.Fill(new EmployeeData(), EmployeeData.Employee_TABLE);
		}

		public EmployeeData LoadEmployeeByID(EmployeeData employee)
		{
			Procedure procedure = new Procedure("GetEmployeeByID");
			// Only EmployeeID is sent; every other field of the argument is ignored.
			procedure.Add("@EmployeeID", employee.EmployeeID);
			return procedure.Fill(new EmployeeData(), EmployeeData.Employee_TABLE);
		}

		/// <summary>Returns the new EmployeeID, 0 on error.</summary>
		public int InsertEmployee(EmployeeData employee)
		{
			Procedure procedure = new Procedure("InsertEmployee");
			// CompanyID is sent only on insert, so an update here has no value from which to
			// change an employee's company.
			procedure.Add("@CompanyID", employee.CompanyID);
			AddFields(procedure, employee);
			procedure.Add("@Creator", employee.Creator);
			// Remark sits outside AddFields, yet insert and update both send it.
			procedure.Add("@Remark", employee.Remark);
			// The new ID comes back through the "@EmployeeID" parameter named here.
			return procedure.Insert("@EmployeeID");
		}

		public int UpdateEmployee(EmployeeData employee)
		{
			Procedure procedure = new Procedure("UpdateEmployeeByID");
			// EmployeeID names the row; the update sends no CompanyID or Creator.
			procedure.Add("@EmployeeID", employee.EmployeeID);
			AddFields(procedure, employee);
			// Mender is sent in place of Creator.
			procedure.Add("@Mender", employee.Mender);
			procedure.Add("@Remark", employee.Remark);
			return procedure.Update();
		}

		/// <summary>Records the visitor; the database stamps AccessDate.</summary>
		public bool AccessEmployee(EmployeeData employee)
		{
			Procedure procedure = new Procedure("AccessEmployeeByID");
			procedure.Add("@EmployeeID", employee.EmployeeID);
			procedure.Add("@Visitor", employee.Visitor);
			return procedure.Execute();
		}

		/// <summary>Records the review; the database stamps AuditedDate.</summary>
		public bool AuditingEmployee(EmployeeData employee)
		{
			Procedure procedure = new Procedure("AuditingEmployeeByID");
			// The review sends only Audited, Eligibility and Auditor besides the ID; none of the
			// AddFields data goes with it.
			procedure.Add("@EmployeeID", employee.EmployeeID);
			procedure.Add("@Audited", employee.Audited);
			procedure.Add("@Eligibility", employee.Eligibility);
			procedure.Add("@Auditor", employee.Auditor);
			return procedure.Execute();
		}

		public bool DeleteEmployee(EmployeeData employee)
		{
			Procedure procedure = new Procedure("DeleteEmployeeByID");
			procedure.Add("@EmployeeID", employee.EmployeeID);
			// Only EmployeeID is sent; the bool is whatever Procedure.Execute reports.
			return procedure.Execute();
		}

		/// <summary>The fields that InsertEmployee and UpdateEmployeeByID both take, DepartmentID to BestContact.</summary>
		private void AddFields(Procedure procedure, EmployeeData employee)
		{
			// Each field is its own named parameter, so the order is free, and a field left out
			// here reaches neither procedure.
			procedure.Add("@DepartmentID", employee.DepartmentID);
			procedure.Add("@StationID", employee.StationID);
			procedure.Add("@EmployeeNumber", employee.EmployeeNumber);
			procedure.Add("@FullName", employee.FullName);
			procedure.Add("@Mnemonic", employee.Mnemonic);
			procedure.Add("@EverName", employee.EverName);
			procedure.Add("@Nickname", employee.Nickname);
			procedure.Add("@Gender", employee.Gender);
			procedure.Add("@Nationality", employee.Nationality);
			procedure.Add("@BirthDate", employee.BirthDate);
			// BirthDate and HappyBirthday are sent as two separate values; neither is worked out
			// from the other here.
			procedure.Add("@HappyBirthday", employee.HappyBirthday);
			procedure.Add("@CertificateType", employee.CertificateType);
			procedure.Add("@IdentityCard", employee.IdentityCard);
			procedure.Add("@StudentCard", employee.StudentCard);
			procedure.Add("@ArmymanCard", employee.ArmymanCard);
			procedure.Add("@Passport", employee.Passport);
			procedure.Add("@Stature", employee.Stature);
			procedure.Add("@Avoirdupois", employee.Avoirdupois);
			procedure.Add("@Sight", employee.Sight);
			procedure.Add("@BloodType", employee.BloodType);
			procedure.Add("@Health", employee.Health);
			procedure.Add("@Idiography", employee.Idiography);
			procedure.Add("@Trait", employee.Trait);
			procedure.Add("@Interest", employee.Interest);
			procedure.Add("@Explain", employee.Explain);
			// Photo and PhotoFileName travel as separate values, so setting one here does not
			// change the other.
			procedure.Add("@Photo", employee.Photo);
			procedure.Add("@PhotoFileName", employee.PhotoFileName);
			procedure.Add("@MaritalStatus", employee.MaritalStatus);
			procedure.Add("@SpousalDate", employee.SpousalDate);
			procedure.Add("@Spouse", employee.Spouse);
			procedure.Add("@Family", employee.Family);
			procedure.Add("@Appellation", employee.Appellation);
			procedure.Add("@NativePlace", employee.NativePlace);
			procedure.Add("@Address", employee.Address);
			procedure.Add("@RegisteredResidence", employee.RegisteredResidence);
			procedure.Add("@Polity", employee.Polity);
			procedure.Add("@JoinDate", employee.JoinDate);
			procedure.Add("@FinishSchool", employee.FinishSchool);
			procedure.Add("@Specialty", employee.Specialty);
			procedure.Add("@StudyExperience", employee.StudyExperience);
			procedure.Add("@GraduateDate", employee.GraduateDate);
			procedure.Add("@Education", employee.Education);
			procedure.Add("@ForeignLanguage", employee.ForeignLanguage);
			procedure.Add("@Proficiency", employee.Proficiency);
			procedure.Add("@Technical", employee.Technical);
			procedure.Add("@JobExperience", employee.JobExperience);
			procedure.Add("@StrongSuit", employee.StrongSuit);
			procedure.Add("@JobResume", employee.JobResume);
			procedure.Add("@WishPlace", employee.WishPlace);
			procedure.Add("@TreatmentDesire", employee.TreatmentDesire);
			procedure.Add("@HireDate", employee.HireDate);
			procedure.Add("@ContractDeadline", employee.ContractDeadline);
			procedure.Add("@ContractStartDate", employee.ContractStartDate);
			procedure.Add("@ContractEndDate", employee.ContractEndDate);
			procedure.Add("@Incumbency", employee.Incumbency);
			procedure.Add("@ManagerID", employee.ManagerID);
			procedure.Add("@EmployeeCard", employee.EmployeeCard);
			procedure.Add("@CheckAttendance", employee.CheckAttendance);
			procedure.Add("@Timecard", employee.Timecard);
			procedure.Add("@InnerNumber", employee.InnerNumber);
			procedure.Add("@Dactylogram", employee.Dactylogram);
			// BasePay is sent as held, with no rounding or range check here.
			procedure.Add("@BasePay", employee.BasePay);
			procedure.Add("@OpeningBank", employee.OpeningBank);
			procedure.Add("@AccountName", employee.AccountName);
			procedure.Add("@BankAccount", employee.BankAccount);
			procedure.Add("@EndowmentInsurance", employee.EndowmentInsurance);
			procedure.Add("@Medicare", employee.Medicare);
			procedure.Add("@HousingFund", employee.HousingFund);
			procedure.Add("@HomePhone", employee.HomePhone);
			procedure.Add("@WorkPhone", employee.WorkPhone);
			procedure.Add("@DormPhone", employee.DormPhone);
			procedure.Add("@MobilePhone", employee.MobilePhone);
			// QQ and MSN are parameter names used as they stand.
			procedure.Add("@QQ", employee.QQ);
			procedure.Add("@MSN", employee.MSN);
			procedure.Add("@Email", employee.Email);
			procedure.Add("@Homepage", employee.Homepage);
			procedure.Add("@Postalcode", employee.Postalcode);
			procedure.Add("@CommunicationAddress", employee.CommunicationAddress);
			procedure.Add("@DwellingPlace", employee.DwellingPlace);
			// BestContact is the last shared field; the callers add Remark together with Creator
			// or Mender after this returns.
			procedure.Add("@BestContact", employee.BestContact);
		}
	}
}
