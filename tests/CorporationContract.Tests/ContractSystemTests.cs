/*
 * Tests that run ContractSystem against the database and check the results by reading rows back
 * through GetContractByID or GetContract. Each test creates its own contract under a fresh random
 * number, so tests do not depend on each other or on rows left by earlier runs. Contracts are
 * built and loaded through ContractData's Set… methods. Customer and employee rows are inserted
 * directly with SqlCommand on ContractConfiguration.SqlConnectionString. Only the delete test
 * removes a row; the unique numbers keep repeated runs from colliding.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CorporationContract.BusinessFacade;
using EnterpriseResoursePlanning.CorporationContract.Common;
using EnterpriseResoursePlanning.CorporationContract.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.CorporationContract.Tests
{
    // ContractSystem down to the Contract procedures in MariaDB (through the SQL Server stand-in) and back.
    public class ContractSystemTests
    {
        const int CompanyID = 1;
        readonly ContractSystem system = new ContractSystem();

        static string UniqueNumber()
        {
            // "T" plus 20 hex digits gives 21 characters. The rejection test appends six more,
            // making 27, which exceeds the 25 it tests for.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 20);
        }

        ContractData NewContract(string number, byte[] file)
        {
            ContractData data = new ContractData();
            data.ClearContract();
            // MoneyQty 1000 and 250 are the amounts behind the first test's expectation of
            // Arrearage 750 (1000 − 250). The flag after the file name is true only when a file is
            // passed.
            data.SetInsertContract(CompanyID, number, "测试合同", 0, 0, "客户", "商务合同", "甲方", "乙方", "张三", "李四",
                new DateTime(2024, 1, 2), new DateTime(2024, 2, 1), new DateTime(2024, 12, 31), "", "", "收款", "", "人民币",
                1000m, 250m, "", "内容", "", file, "合同.doc", "", file != null, "", 0, "签约", "", 0, "tester", "");
            return data;
        }

        int Create(byte[] file)
        {
            int id = system.CreateContract(NewContract(UniqueNumber(), file));
            // A positive ID means the contract was stored; the rejection test relies on 0 meaning
            // it was not.
            Assert.True(id > 0);
            return id;
        }

        DataRow Row(int id)
        {
            ContractData data = new ContractData();
            data.SetLoadContractByID(id);
            DataTable table = system.GetContractByID(data).Tables[ContractData.Contract_TABLE];
            // Returns null rather than throwing when the ID has no row, which is what the delete
            // test asserts.
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        [Fact]
        public void CreateContract_StoresTheFile_AndGetContractByIDReadsItBack()
        {
            // A 300000-byte file is far larger than one 4096-byte packet, so the upload and
            // read-back cover values split across several packets. Seed 8 makes the contents the
            // same on every run.
            byte[] file = new byte[300000];
            new Random(8).NextBytes(file);
            DataRow row = Row(Create(file));
            Assert.Equal("测试合同", row["Name"]);
            Assert.Equal(1000m, Convert.ToDecimal(row["MoneyQty"]));
            Assert.Equal(750m, Convert.ToDecimal(row["Arrearage"]));
            Assert.Equal(file, (byte[])row["Contract"]);
        }

        [Fact]
        public void GetContract_ListsByCompanyAndCondition_WithTheGridColumns()
        {
            string number = UniqueNumber();
            system.CreateContract(NewContract(number, null));
            ContractData data = new ContractData();
            // The condition is an SQL fragment built by concatenation with [Number] quoting; the
            // generated number contains only a letter and hex digits.
            data.SetLoadContract(CompanyID, "[Number]='" + number + "'");
            DataTable table = system.GetContract(data).Tables[ContractData.Contract_TABLE];
            Assert.Equal(1, table.Rows.Count);
            Assert.Equal("测试合同", table.Rows[0]["Name"]);
            Assert.True(Convert.ToInt32(table.Rows[0]["ID"]) > 0);
        }

        /// <summary>A customer or employee row by plain SQL (their modules' facades are not this test's).</summary>
        static int NewRow(string table, string key, string numberColumn, string nameColumn, string number, string name)
        {
            using (SqlConnection conn = new SqlConnection(ContractConfiguration.SqlConnectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO " + table + " (CompanyID, " + numberColumn + ", " + nameColumn
                    + ") VALUES (1, @n, @name)", conn);
                cmd.Parameters.AddWithValue("@n", number);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "SELECT " + key + " FROM " + table + " WHERE " + numberColumn + " = @n";
                // The cast to int unboxes, so it works only if the key comes back as Int32 and not
                // as a wider type.
                return (int)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void GetContract_ShowsTheRelationsAndTheHandlersNames()
        {
            string number = UniqueNumber();
            ContractData data = NewContract(number, null);
            data.RelationID = NewRow("Customer", "ID", "Number", "Name", number, "关联客户");
            // The employee number is the first 20 of the 21 characters of the contract number.
            int handler = NewRow("EmployeeInfo", "EmployeeID", "EmployeeNumber", "FullName", number.Substring(0, 20), "经办员工");
            data.HandlerID = handler;
            int id = system.CreateContract(data);
            data.SetLoadContract(CompanyID, "[Number]='" + number + "'");
            DataRow row = system.GetContract(data).Tables[ContractData.Contract_TABLE].Rows[0];
            Assert.Equal("关联客户", row["Relation"]);
            Assert.Equal("经办员工", row["Handler"]);

            // This update passes the handler's ID in the position where the create passed the
            // customer's RelationID, together with "员工". Afterwards, Relation shows the employee's
            // name instead of the customer's.
            data.SetUpdateContract(id, number, "测试合同", 0, handler, "员工", "", "", "", "", "", DateTime.Today,
                DateTime.Today, DateTime.Today, "", "", "", "", "", 0m, 0m, "", "", "", null, "", "", false, "", 0, "", "",
                handler, "mender", "");
            // UpdateContract returns the number of rows changed, so exactly one row must match the
            // ID.
            Assert.Equal(1, system.UpdateContract(data));
            Assert.Equal("经办员工", Row(id)["Relation"]);
        }

        [Fact]
        public void UpdateContract_ChangesTheFieldsAndReplacesTheFile()
        {
            int id = Create(new byte[] { 1, 2, 3 });
            ContractData data = NewContract(UniqueNumber(), null);
            data.SetUpdateContract(id, data.ContractNumber, "改后合同", 0, 0, "", "租赁合同", "甲", "乙", "", "",
                DateTime.Today, DateTime.Today, DateTime.Today, "", "", "付款", "", "人民币", 500m, 500m, "", "", "",
                new byte[] { 9 }, "b.doc", "", true, "", 0, "执行", "", 0, "mender", "");
            Assert.Equal(1, system.UpdateContract(data));
            DataRow row = Row(id);
            Assert.Equal("改后合同", row["Name"]);
            Assert.Equal("mender", row["Mender"]);
            // The new single-byte file replaces the three-byte one instead of being added to it.
            Assert.Equal(new byte[] { 9 }, (byte[])row["Contract"]);
        }

        [Fact]
        public void AccessContract_RecordsTheVisitor()
        {
            int id = Create(null);
            ContractData data = new ContractData();
            data.SetAccessContract(id, "visitor");
            Assert.True(system.AccessContract(data));
            Assert.Equal("visitor", Row(id)["Visitor"]);
        }

        [Fact]
        public void AuditingContract_RecordsTheAudit()
        {
            int id = Create(null);
            ContractData data = new ContractData();
            data.SetAuditingContract(id, true, true, "auditor");
            Assert.True(system.AuditingContract(data));
            DataRow row = Row(id);
            Assert.True(Convert.ToBoolean(row["Audited"]));
            Assert.Equal("auditor", row["Auditor"]);
            // Only non-null is checked, because the audit date is set by the time the audit runs,
            // not by the test.
            Assert.False(row.IsNull("AuditedDate"));
        }

        [Fact]
        public void DeleteContract_RemovesTheRow()
        {
            int id = Create(null);
            ContractData data = new ContractData();
            data.SetDeleteContract(id);
            Assert.True(system.DeleteContract(data));
            Assert.Null(Row(id));
        }

        [Fact]
        public void CreateContract_RejectsANumberLongerThan25_WithoutStoringIt()
        {
            string number = UniqueNumber() + "123456";
            // A rejected create returns 0. The lookup that follows proves nothing was inserted
            // under that number.
            Assert.Equal(0, system.CreateContract(NewContract(number, null)));
            ContractData data = new ContractData();
            data.SetLoadContract(CompanyID, "[Number]='" + number + "'");
            Assert.Equal(0, system.GetContract(data).Tables[ContractData.Contract_TABLE].Rows.Count);
        }

        [Fact]
        public void Facade_RejectsANullContract()
        {
            // The facade checks its argument before any database call and throws
            // ApplicationException with exactly this message.
            ApplicationException e = Assert.Throws<ApplicationException>(() => system.UpdateContract(null));
            Assert.Equal("Contract is required", e.Message);
        }
    }
}
