/*
 * Integration tests for three office facades. Collectives and tasks go through create, read,
 * update, access, audit and delete. The address book has no writing procedure, so the test class
 * constructor seeds it and the tests then read it. Each test makes its own rows with fresh random
 * numbers, so no test depends on another's data or order. The Row helpers read one record back
 * through the facade and return null when nothing matches, which the delete tests rely on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade;
using EnterpriseResoursePlanning.OfficeAutomation.Common;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.OfficeAutomation.Tests
{
    // CollectiveSystem, TaskSystem and AddressBookSystem down to MariaDB (through the SQL Server stand-in) and back.
    public class CollectiveSystemTests
    {
        /// <summary>
        /// All collectives are created in company 1, and tests tell their rows apart by the
        /// returned IDs.
        /// </summary>
        const int CompanyID = 1;
        readonly CollectiveSystem system = new CollectiveSystem();

        CollectiveData NewCollective(int employeeID, bool personal)
        {
            CollectiveData data = new CollectiveData();
            data.ClearCollective();
            // The number is "C" followed by 20 hex digits of a new GUID, so it differs on each
            // call. The byte array is the Photo read back later, and personal decides whether only
            // the given employee sees the collective.
            data.SetInsertCollective(CompanyID, employeeID, 0, "C" + Guid.NewGuid().ToString("N").Substring(0, 20), "测试单位", "", "", "",
                "", "", DateTime.Today, 10, 50000m, "", "", "", "", "", "", "中国", "", "", "", "", "", null, null, new byte[] { 7, 8 }, "",
                "", "", "王五", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", personal,
                DateTime.Today, DateTime.Today, "", "tester");
            return data;
        }

        int Create(int employeeID, bool personal)
        {
            int id = system.CreateCollective(NewCollective(employeeID, personal));
            Assert.True(id > 0);
            return id;
        }

        DataRow Row(int id)
        {
            CollectiveData data = new CollectiveData();
            data.SetLoadCollectiveByID(id);
            // Returns the first row or null, so the delete test can assert that the record is
            // gone.
            DataTable table = system.GetCollectiveByID(data).Tables[CollectiveData.Collective_TABLE];
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        [Fact]
        public void CreateCollective_AndGetCollectiveByID_ReadItBack()
        {
            DataRow row = Row(Create(0, false));
            Assert.Equal("测试单位", row["CollectiveName"]);
            Assert.Equal(new byte[] { 7, 8 }, (byte[])row["Photo"]);
        }

        [Fact]
        public void GetCollective_ListsPersonalCollectivesOnlyToTheirEmployee()
        {
            // Employee 901 owns both collectives. Employee 902 must see only the shared one, while
            // 901 must also see the personal one.
            int shared = Create(901, false), personal = Create(901, true);
            CollectiveData data = new CollectiveData();
            data.SetLoadCollective(CompanyID, 902);
            DataTable table = system.GetCollective(data).Tables[CollectiveData.Collective_TABLE];
            Assert.Single(table.Select("CollectiveID=" + shared));
            Assert.Empty(table.Select("CollectiveID=" + personal));
            data.SetLoadCollective(CompanyID, 901);
            Assert.Single(system.GetCollective(data).Tables[CollectiveData.Collective_TABLE].Select("CollectiveID=" + personal));
        }

        [Fact]
        public void UpdateCollective_ChangesTheFields()
        {
            int id = Create(0, false);
            // A fresh set of insert values is reused for the update, with only the ID, name and
            // mender changed.
            CollectiveData data = NewCollective(0, false);
            data.CollectiveID = id;
            data.CollectiveName = "改名单位";
            data.Mender = "mender";
            // UpdateCollective reports one affected row.
            Assert.Equal(1, system.UpdateCollective(data));
            Assert.Equal("改名单位", Row(id)["CollectiveName"]);
            Assert.Equal("mender", Row(id)["Mender"]);
        }

        [Fact]
        public void AccessCollective_RecordsTheVisitor()
        {
            int id = Create(0, false);
            CollectiveData data = new CollectiveData();
            data.SetAccessCollective(id, "visitor");
            Assert.True(system.AccessCollective(data));
            Assert.Equal("visitor", Row(id)["Visitor"]);
        }

        [Fact]
        public void AuditingCollective_RecordsTheAudit()
        {
            int id = Create(0, false);
            CollectiveData data = new CollectiveData();
            // Only the Audited flag and the auditor are read back here.
            data.SetAuditingCollective(id, true, false, "auditor");
            Assert.True(system.AuditingCollective(data));
            Assert.True(Convert.ToBoolean(Row(id)["Audited"]));
            Assert.Equal("auditor", Row(id)["Auditor"]);
        }

        [Fact]
        public void DeleteCollective_RemovesTheRow()
        {
            int id = Create(0, false);
            CollectiveData data = new CollectiveData();
            data.SetDeleteCollective(id);
            Assert.True(system.DeleteCollective(data));
            Assert.Null(Row(id));
        }

        [Fact]
        public void Facade_RejectsANullCollective()
        {
            ApplicationException e = Assert.Throws<ApplicationException>(() => system.CreateCollective(null));
            // The exact message the facade throws is part of what is checked.
            Assert.Equal("Collective is required", e.Message);
        }
    }

    public class TaskSystemTests
    {
        /// <summary>
        /// Tasks are created for company 1 and employee 901, the same pair Row loads with, so each
        /// created task is visible to it.
        /// </summary>
        const int CompanyID = 1, EmployeeID = 901;
        readonly TaskSystem system = new TaskSystem();

        TaskData NewTask()
        {
            TaskData data = new TaskData();
            data.ClearTask();
            // The task number is "K" followed by 20 hex digits of a new GUID, and "15分钟" is the
            // value read back from the Before column.
            data.SetInsertTask(CompanyID, EmployeeID, 0, "任务", "", "K" + Guid.NewGuid().ToString("N").Substring(0, 20), "测试任务",
                DateTime.Today, DateTime.Today.AddHours(2), false, "", "", "未开始", "高", 0m, 0, "", false, true, "15分钟",
                DateTime.Today, "", "tester");
            return data;
        }

        int Create()
        {
            int id = system.CreateTask(NewTask());
            Assert.True(id > 0);
            return id;
        }

        // The facade has no GetTaskByID: one task is read through GetTask's condition.
        DataRow Row(int id)
        {
            TaskData data = new TaskData();
            data.SetLoadTask(CompanyID, EmployeeID, "[TaskID]=" + id);
            DataTable table = system.GetTask(data).Tables[TaskData.Task_TABLE];
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        [Fact]
        public void CreateTask_AndGetTaskByCondition_ReadItBack()
        {
            DataRow row = Row(Create());
            Assert.Equal("测试任务", row["Subject"]);
            Assert.Equal("15分钟", row["Before"]);
        }

        [Fact]
        public void UpdateTask_ChangesTheFields()
        {
            int id = Create();
            TaskData data = NewTask();
            // The task number carries over from NewTask, and Complete becomes 1, which is read
            // back as a decimal.
            data.SetUpdateTask(id, EmployeeID, 0, "任务", "", data.TaskNumber, "改后任务", DateTime.Today, DateTime.Today, true,
                "", "", "完成", "高", 1m, 0, "", false, false, "", DateTime.Today, "", "mender");
            Assert.Equal(1, system.UpdateTask(data));
            DataRow row = Row(id);
            Assert.Equal("改后任务", row["Subject"]);
            Assert.Equal(1m, Convert.ToDecimal(row["Complete"]));
        }

        [Fact]
        public void AccessTask_RecordsTheVisitor()
        {
            int id = Create();
            TaskData data = new TaskData();
            data.SetAccessTask(id, "visitor");
            Assert.True(system.AccessTask(data));
            Assert.Equal("visitor", Row(id)["Visitor"]);
        }

        [Fact]
        public void AuditingTask_RecordsTheAudit()
        {
            int id = Create();
            TaskData data = new TaskData();
            data.SetAuditingTask(id, true, true, "auditor");
            Assert.True(system.AuditingTask(data));
            // Both audit flags are set; the read-back checks Eligibility and the auditor.
            Assert.True(Convert.ToBoolean(Row(id)["Eligibility"]));
            Assert.Equal("auditor", Row(id)["Auditor"]);
        }

        [Fact]
        public void DeleteTask_RemovesTheRow()
        {
            int id = Create();
            TaskData data = new TaskData();
            data.SetDeleteTask(id);
            Assert.True(system.DeleteTask(data));
            Assert.Null(Row(id));
        }
    }

    public class AddressBookSystemTests
    {
        readonly AddressBookSystem system = new AddressBookSystem();
        /// <summary>
        /// Hash codes of new GUIDs, masked to drop the sign bit so they stay non-negative, give
        /// each test instance its own contact and employee IDs.
        /// </summary>
        readonly int contactID = Guid.NewGuid().GetHashCode() & 0x7FFFFFFF, employeeID = Guid.NewGuid().GetHashCode() & 0x7FFFFFFF;

        // The module has no procedure that writes the address book: the test puts its own rows in.
        public AddressBookSystemTests()
        {
            // xUnit runs this constructor before every test, so each test gets two fresh rows in
            // company 1, one per type, for the same contact and employee.
            using (SqlConnection conn = new SqlConnection(OfficeConfiguration.SqlConnectionString))
            {
                conn.Open();
                // With two types seeded, both the filtered list and the by-ID read have a row of
                // the other type to leave out.
                foreach (string type in new string[] { "联系人", "联系单位" })
                {
                    SqlCommand cmd = new SqlCommand("INSERT INTO AddressBook (ContactID, CompanyID, EmployeeID, Type) VALUES (@ContactID, 1, @EmployeeID, @Type)", conn);
                    cmd.Parameters.Add("@ContactID", SqlDbType.Int).Value = contactID;
                    cmd.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = employeeID;
                    cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 20).Value = type;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void GetAddressBook_ListsTheEmployeesContacts_FilteredByCondition()
        {
            AddressBookData data = new AddressBookData();
            // Both overloads apply: the first sets company 1 and the employee, and the second adds
            // the [Type] condition that leaves a single row.
            data.SetLoadAddressBook(1, employeeID);
            data.SetLoadAddressBook("[Type]='联系人'");
            DataTable table = system.GetAddressBook(data).Tables[AddressBookData.AddressBook_TABLE];
            Assert.Single(table.Rows);
            Assert.Equal(contactID, Convert.ToInt32(table.Rows[0]["ContactID"]));
        }

        [Fact]
        public void GetAddressBookByID_ReadsTheContactOfThatType()
        {
            AddressBookData data = new AddressBookData();
            // Reading by contact ID and type returns only the 联系单位 row, whose EmployeeID is the
            // one seeded.
            data.SetLoadAddressBookByID(contactID, "联系单位");
            DataTable table = system.GetAddressBookByID(data).Tables[AddressBookData.AddressBook_TABLE];
            Assert.Single(table.Rows);
            Assert.Equal(employeeID, Convert.ToInt32(table.Rows[0]["EmployeeID"]));
        }
    }
}
