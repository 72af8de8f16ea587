/*
 * Drives the human-resource facade classes end to end against the database, one job per test. Each
 * test first takes a random company ID from NewCompany and creates what it needs under it:
 * departments, stations, employees, wages and attendance. It then runs the facade calls in the
 * order insert, load, update, move or access and audit, reload, delete. Every call takes a Data
 * object that has first been primed by the matching Set… method, and one Data object is often
 * reused for several calls in a row. The small static helpers build rows through the facades
 * themselves rather than through SQL.
 */
using System;
using System.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.HumanResource.Tests
{
	/// <summary>
	/// HR facade jobs down to MariaDB through the SQL Server stand-in. Each test works in a company
	/// of its own, so rows that others load into the same tables do not disturb it.
	/// </summary>
	public class HumanResourceTests
	{
		static readonly Random random = new Random();

		static int NewCompany()
		{
			// Next(90000) yields 0..89999, so company IDs fall in 900000..989999. Two tests that
			// draw the same number would share rows.
			return 900000 + random.Next(90000);
		}

		static int NewDepartment(int company, string name)
		{
			DepartmentData data = new DepartmentData();
			// The department number is "D" plus the name. Parent 0 makes it a top-level
			// department, which the by-parent load in the first test relies on.
			data.SetInsertDepartment(company, "D" + name, name, "", 0, "", "", "", 0, "");
			return new DepartmentSystem().AddDepartment(data);
		}

		static EmployeeData NewEmployee(int company, int department, string fullName)
		{
			EmployeeData data = new EmployeeData();
			data.ClearEmployee();
			data.CompanyID = company;
			data.DepartmentID = department;
			// The employee number depends only on the company, so each company is meant to get a
			// single employee from this helper.
			data.EmployeeNumber = "E" + company;
			data.FullName = fullName;
			data.EverName = fullName + "曾用名";
			data.Creator = "admin";
			// Stores the new ID back into the data object so later Update/Access/Auditing/Delete
			// calls can reuse it. It comes back 0 when the rules refuse the row, as the empty-name
			// test asserts.
			data.EmployeeID = new EmployeeSystem().CreateEmployee(data);
			return data;
		}

		static DataRow Single(DataTable table)
		{
			// Assert.Single fails the test unless the table has exactly one row, so callers also
			// check the row count.
			return (DataRow)Assert.Single(table.Rows);
		}

		static DataRow Employee(int id)
		{
			EmployeeData data = new EmployeeData();
			data.SetGetEmployeeByID(id);
			DataTable table = new EmployeeSystem().GetEmployeeByID(data).Tables["Employee"];
			// Returns null rather than throwing when the ID matches nothing, which lets the
			// employee test assert deletion with Assert.Null.
			return table.Rows.Count == 0 ? null : table.Rows[0];
		}

		[Fact]
		public void Departments_LoadByParent_Insert_Update_Move_Delete()
		{
			int company = NewCompany();
			DepartmentSystem system = new DepartmentSystem();
			DepartmentData data = new DepartmentData();
			int top = NewDepartment(company, "销售部");
			data.SetInsertDepartment(company, "D2", "销售一组", "XSYZ", top, "", "", "", 0, "");
			int child = system.AddDepartment(data);
			Assert.True(top > 0 && child > 0);

			// With parent 0, the top-level department is expected alone; the child under top must
			// not appear.
			data.SetLoadDepartment(company, 0);		// 0: top level only
			DataTable level = system.GetDepartment(data).Tables["Department"];
			Assert.Equal(top, (int)Single(level)["DepartmentID"]);

			data.SetUpdateDepartment(child, "D2", "销售二组", "XSEZ", top, "王五", "", "", 1, "", false);
			Assert.Equal(1, system.UpdateDepartment(data));
			// Moving the child to serial 1 pushes top behind it. The -1 load then lists 销售二组 first
			// and 销售部 second, with serial number 2.
			data.SetMoveDepartment(child, 1);
			Assert.True(system.MoveDepartment(data));
			data.SetLoadDepartment(company, -1);	// -1: all, in serial order
			DataTable all = system.GetDepartment(data).Tables["Department"];
			Assert.Equal(new object[] { "销售二组", "销售部" }, new[] { all.Rows[0]["DepartmentName"], all.Rows[1]["DepartmentName"] });
			Assert.Equal(2, (int)all.Rows[1]["SerialNumber"]);

			data.SetDeleteDepartment(child);
			Assert.True(system.DeleteDepartment(data));
			data.SetLoadDepartment(company, -1);
			// After deleting the child only top is left, so the company's full list has one row.
			Assert.Equal(1, system.GetDepartment(data).Tables["Department"].Rows.Count);
		}

		[Fact]
		public void Stations_Load_Insert_Update_Move_Delete()
		{
			int company = NewCompany();
			int department = NewDepartment(company, "生产部");
			StationSystem system = new StationSystem();
			StationData data = new StationData();
			data.SetInsertStation(company, "S1", "操作工", "CZG", department, "");
			int first = system.AddStation(data);
			data.SetInsertStation(company, "S2", "质检员", "ZJY", department, "");
			int second = system.AddStation(data);

			// The last argument true is what later shows as Discontinued in the loaded row.
			data.SetUpdateStation(second, "S2", "质检组长", "ZJZZ", department, "负责质检", true);
			Assert.Equal(1, system.UpdateStation(data));
			// Moving the second station to serial 1 puts it at row 0 of the load. The first
			// station follows at row 1, so the order comes from the serial and not from the insert
			// order.
			data.SetMoveStation(second, 1);
			Assert.True(system.MoveStation(data));
			data.SetLoadStation(company);
			DataTable table = system.GetStation(data).Tables["Station"];
			Assert.Equal(2, table.Rows.Count);
			Assert.Equal("质检组长", table.Rows[0]["StationName"]);
			// DepartmentName is not stored on the station; the load joins it in from the
			// department created above.
			Assert.Equal("生产部", table.Rows[0]["DepartmentName"]);
			Assert.Equal(true, table.Rows[0]["Discontinued"]);
			Assert.Equal(first, (int)table.Rows[1]["StationID"]);

			data.SetDeleteStation(first);
			Assert.True(system.DeleteStation(data));
			data.SetLoadStation(company);
			Assert.Equal(second, (int)Single(system.GetStation(data).Tables["Station"])["StationID"]);
		}

		[Fact]
		public void Employees_Load_LoadByID_Create_Update_Access_Auditing_Delete()
		{
			int company = NewCompany();
			EmployeeSystem system = new EmployeeSystem();
			EmployeeData data = NewEmployee(company, NewDepartment(company, "人事部"), "张三");
			Assert.True(data.EmployeeID > 0);

			// by company: the view Employee also carries the names ControlLibrary's picker reads
			EmployeeData load = new EmployeeData();
			load.SetLoadEmployee(company);
			DataRow row = Single(system.GetEmployee(load).Tables["Employee"]);
			// The company load returns the columns ID, Name, Alias and Department. Alias holds the
			// EverName that NewEmployee set, full name plus 曾用名.
			Assert.Equal(new object[] { data.EmployeeID, "张三", "张三曾用名", "人事部" }, new[] { row["ID"], row["Name"], row["Alias"], row["Department"] });

			data.FullName = "李四";
			data.Mender = "admin";
			Assert.Equal(1, system.UpdateEmployee(data));
			// The string overload takes a raw filter condition. Here it finds the row only if the
			// rename to 李四 was saved.
			load.SetLoadEmployee("CompanyID=" + company + " and FullName='李四'");
			Assert.Single(system.GetEmployee(load).Tables["Employee"].Rows);

			// Access records the visitor name. Auditing records the auditor and the flag, and the
			// reload below also expects AuditedDate to have been filled in.
			data.SetAccessEmployee(data.EmployeeID, "访客");
			Assert.True(system.AccessEmployee(data));
			data.SetAuditingEmployee(data.EmployeeID, true, true, "审核人");
			Assert.True(system.AuditingEmployee(data));
			row = Employee(data.EmployeeID);
			Assert.Equal(new object[] { "李四", "访客", "审核人", true }, new[] { row["FullName"], row["Visitor"], row["Auditor"], row["Audited"] });
			Assert.NotEqual(DBNull.Value, row["AuditedDate"]);

			data.SetDeleteEmployee(data.EmployeeID);
			Assert.True(system.DeleteEmployee(data));
			Assert.Null(Employee(data.EmployeeID));
		}

		[Fact]
		public void Wages_Load_LoadByID_Create_Update_Access_Auditing_Delete()
		{
			int company = NewCompany();
			// Department 0 is passed, so the wage and attendance tests do not depend on any
			// department row.
			int employee = NewEmployee(company, 0, "王五").EmployeeID;
			WageSystem system = new WageSystem();
			WageData data = new WageData();
			data.SetInsertWage(company, employee, new DateTime(2024, 1, 1), "admin");
			int id = system.CreateWage(data);
			data.SetLoadWage("CompanyID=" + company);
			Assert.Equal("王五", Single(system.GetWage(data).Tables["Wage"])["EmployeeName"]);

			// additions 3000+500+200, deductions 100+50: the totals are computed by the database
			data.SetUpdateWage(id, "王五", 3000, 500, 0, 0, 0, 0, 0, 0, 200, 0, 0, 0, 100, 0, 0, 0, 0, 50, 0, 0, 0, 0,
				3550, new DateTime(2024, 2, 5), 0, 0, "", "", "", "", "", "admin", "");
			Assert.Equal(1, system.UpdateWage(data));
			data.SetAccessWage(id, "访客");
			Assert.True(system.AccessWage(data));
			// The two flags land in Audited (true) and Eligibility (false), as the assertion below
			// reads them.
			data.SetAuditingWage(id, true, false, "审核人");
			Assert.True(system.AuditingWage(data));
			data.SetLoadWageByID(id);
			DataRow row = Single(system.GetWageByID(data).Tables["Wage"]);
			Assert.Equal(new object[] { 3700m, 150m, 3550m, "访客", true, false },
				new[] { row["MeritedTotal"], row["DeductionTotal"], row["TotalDue"], row["Visitor"], row["Audited"], row["Eligibility"] });

			data.SetDeleteWage(id);
			Assert.True(system.DeleteWage(data));
			// data still carries the ID, so the by-ID load runs again and must now come back with
			// an empty table.
			Assert.Empty(system.GetWageByID(data).Tables["Wage"].Rows);
		}

		[Fact]
		public void Attendance_Load_LoadByID_Create_Update_Access_Auditing_Delete()
		{
			int company = NewCompany();
			int employee = NewEmployee(company, 0, "赵六").EmployeeID;
			AttendanceSystem system = new AttendanceSystem();
			AttendanceData data = new AttendanceData();
			data.SetInsertAttendance(company, employee, new DateTime(2024, 1, 1), "admin");
			int id = system.CreateAttendance(data);
			data.SetLoadAttendance("CompanyID=" + company);
			Assert.Equal("赵六", Single(system.GetAttendance(data).Tables["Attendance"])["EmployeeName"]);

			// three days with a status: the database counts Days
			data.SetUpdateAttendance(id, "出勤", "出勤", "", "事假", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
				"", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "admin", "");
			Assert.Equal(1, system.UpdateAttendance(data));
			data.SetAccessAttendance(id, "访客");
			Assert.True(system.AccessAttendance(data));
			data.SetAuditingAttendance(id, true, true, "审核人");
			Assert.True(system.AuditingAttendance(data));
			data.SetLoadAttendanceByID(id);
			DataRow row = Single(system.GetAttendanceByID(data).Tables["Attendance"]);
			Assert.Equal(new object[] { 3, "事假", "访客", true }, new[] { row["Days"], row["Day4"], row["Visitor"], row["Audited"] });

			data.SetDeleteAttendance(id);
			Assert.True(system.DeleteAttendance(data));
			// Same pattern as the wage test: the by-ID load repeated after the delete must find
			// nothing.
			Assert.Empty(system.GetAttendanceByID(data).Tables["Attendance"].Rows);
		}

		[Fact]
		public void CreateEmployee_WithoutFullName_IsRefusedByTheRules()
		{
			int company = NewCompany();
			// An empty full name makes CreateEmployee return 0, and the company load below proves
			// no row was written.
			Assert.Equal(0, NewEmployee(company, 0, "").EmployeeID);
			EmployeeData load = new EmployeeData();
			load.SetLoadEmployee(company);
			Assert.Empty(new EmployeeSystem().GetEmployee(load).Tables["Employee"].Rows);
		}

		[Fact]
		public void Facade_RejectsMissingRecord()
		{
			// A null record is rejected before any database work, with ApplicationException and
			// this exact message.
			ApplicationException e = Assert.Throws<ApplicationException>(() => new WageSystem().GetWage(null));
			Assert.Equal("wage is required", e.Message);
		}
	}
}
