/*
 * Maps attendance operations onto stored procedures through the Procedure helper. Each method
 * names a procedure and adds values under their "@" names. It then fills a new AttendanceData or
 * returns an insert ID, an update result or a success flag. Insertion creates only the month
 * record for an employee, and the daily values Day1 to Day31 and the other fields are sent later
 * through UpdateAttendance.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.DataAccess
{
	/// <summary>
	/// Data access for attendance records. LoadAttendance takes the Condition set, a WHERE predicate on Attendance;
	/// UpdateAttendance leaves the day count Days to the database.
	/// </summary>
	public class Attendances
	{
		public AttendanceData LoadAttendance(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("GetAttendance");
			// CompanyID is not sent here, so any limit to one company rests on Condition.
			procedure.Add("@Condition", attendance.Condition);
			return procedure.Fill(new AttendanceData(), AttendanceData.Attendance_TABLE);
		}

		public AttendanceData LoadAttendanceByID(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("GetAttendanceByID");
			// Only AttendanceID is sent; every other field of the argument is ignored.
			procedure.Add("@AttendanceID", attendance.AttendanceID);
			return procedure.Fill(new AttendanceData(), AttendanceData.Attendance_TABLE);
		}

		/// <summary>Returns the new AttendanceID, 0 on error.</summary>
		public int InsertAttendance(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("InsertAttendance");
			// The insert carries only the company, employee, month and Creator; no day values are
			// sent.
			procedure.Add("@CompanyID", attendance.CompanyID);
			procedure.Add("@EmployeeID", attendance.EmployeeID);
			procedure.Add("@WorkMonth", attendance.WorkMonth);
			procedure.Add("@Creator", attendance.Creator);
			// The name passed is that of the procedure's ID parameter, through which the new
			// AttendanceID comes back.
			return procedure.Insert("@AttendanceID");
		}

		public int UpdateAttendance(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("UpdateAttendanceByID");
			procedure.Add("@AttendanceID", attendance.AttendanceID);
			// All thirty-one day slots are sent for every month, Day29 to Day31 included, whatever
			// the month's length.
			procedure.Add("@Day1", attendance.Day1);
			procedure.Add("@Day2", attendance.Day2);
			procedure.Add("@Day3", attendance.Day3);
			procedure.Add("@Day4", attendance.Day4);
			procedure.Add("@Day5", attendance.Day5);
			procedure.Add("@Day6", attendance.Day6);
			procedure.Add("@Day7", attendance.Day7);
			procedure.Add("@Day8", attendance.Day8);
			procedure.Add("@Day9", attendance.Day9);
			procedure.Add("@Day10", attendance.Day10);
			procedure.Add("@Day11", attendance.Day11);
			procedure.Add("@Day12", attendance.Day12);
			procedure.Add("@Day13", attendance.Day13);
			procedure.Add("@Day14", attendance.Day14);
			procedure.Add("@Day15", attendance.Day15);
			procedure.Add("@Day16", attendance.Day16);
			procedure.Add("@Day17", attendance.Day17);
			procedure.Add("@Day18", attendance.Day18);
			procedure.Add("@Day19", attendance.Day19);
			procedure.Add("@Day20", attendance.Day20);
			procedure.Add("@Day21", attendance.Day21);
			procedure.Add("@Day22", attendance.Day22);
			procedure.Add("@Day23", attendance.Day23);
			procedure.Add("@Day24", attendance.Day24);
			procedure.Add("@Day25", attendance.Day25);
			procedure.Add("@Day26", attendance.Day26);
			procedure.Add("@Day27", attendance.Day27);
			procedure.Add("@Day28", attendance.Day28);
			procedure.Add("@Day29", attendance.Day29);
			procedure.Add("@Day30", attendance.Day30);
			procedure.Add("@Day31", attendance.Day31);
			// WorkMonth, EmployeeID and CompanyID are not sent, so the update has no values from
			// which to change them.
			procedure.Add("@CheckerID", attendance.CheckerID);
			procedure.Add("@Custodian", attendance.Custodian);
			procedure.Add("@DepartmentMgr", attendance.DepartmentMgr);
			procedure.Add("@GeneralManager", attendance.GeneralManager);
			procedure.Add("@Idiograph", attendance.Idiograph);
			procedure.Add("@Explain", attendance.Explain);
			procedure.Add("@Mender", attendance.Mender);
			procedure.Add("@Remark", attendance.Remark);
			// The int comes straight from Procedure.Update and is passed on unchanged.
			return procedure.Update();
		}

		/// <summary>Records the visitor; the database stamps AccessDate.</summary>
		public bool AccessAttendance(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("AccessAttendanceByID");
			procedure.Add("@AttendanceID", attendance.AttendanceID);
			procedure.Add("@Visitor", attendance.Visitor);
			return procedure.Execute();
		}

		/// <summary>Records the review; the database stamps AuditedDate.</summary>
		public bool AuditingAttendance(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("AuditingAttendanceByID");
			procedure.Add("@AttendanceID", attendance.AttendanceID);
			procedure.Add("@Audited", attendance.Audited);
			// Audited and Eligibility are sent as separate values, with Auditor beside them.
			procedure.Add("@Eligibility", attendance.Eligibility);
			procedure.Add("@Auditor", attendance.Auditor);
			return procedure.Execute();
		}

		public bool DeleteAttendance(AttendanceData attendance)
		{
			Procedure procedure = new Procedure("DeleteAttendanceByID");
			procedure.Add("@AttendanceID", attendance.AttendanceID);
			// Only AttendanceID is sent; the bool is whatever Procedure.Execute reports.
			return procedure.Execute();
		}
	}
}
