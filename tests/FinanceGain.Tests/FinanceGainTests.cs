/*
 * Drives the finance facades for accounts, vouchers, account-book lines, categories and subjects
 * against the database and checks their return codes and reloaded rows. Each test instance draws
 * its own company and account numbers. The helpers NewAccount, NewSubject, NewLine and NewCategory
 * fill the long positional Set calls with those numbers, so each test varies only the arguments it
 * cares about. Create and update calls return int codes: a positive value is a new key, 0 means
 * success on update or refusal on create, -2 a duplicate code and -3 a duplicate name. Loads go
 * through Book and Categories, which filter by company and account plus a condition.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.FinanceGain.Tests
{
	/// <summary>
	/// Finance facade jobs down to MariaDB through the SQL Server stand-in. Each test works in a company
	/// and account of its own, so rows that others load into the same tables do not disturb it.
	/// </summary>
	public class FinanceGainTests
	{
		/// <summary>
		/// The generator is static so both instance fields below draw from one source. xUnit builds
		/// a new instance per test, so each test gets fresh numbers in 900000 to 989999, since
		/// Next(90000) yields 0 to 89999.
		/// </summary>
		static readonly Random random = new Random();
		readonly int company = 900000 + random.Next(90000);
		readonly int account = 900000 + random.Next(90000);
		/// <summary>
		/// A fixed day keeps voucher dates, account periods and the balance window reproducible
		/// from run to run.
		/// </summary>
		static readonly DateTime day = new DateTime(2026, 3, 1);

		/// <summary>
		/// Assert.Single both checks that the table holds exactly one row and returns that row,
		/// cast from the untyped collection.
		/// </summary>
		static DataRow Single(DataTable table)
		{
			return (DataRow)Assert.Single(table.Rows);
		}

		/// <summary>
		/// Builds an unsaved account for this test's company in which only the number and name
		/// vary; create compares these two for duplicates, as the account test shows.
		/// </summary>
		AccountData NewAccount(string number, string name)
		{
			AccountData data = new AccountData();
			data.SetInsertAccount(company, number, name, day, day, day.AddYears(1), "", day, false, false, "测试公司", "测试",
				"", "", "", "", "RMB", "人民币", 4, 4, 2, 2, 2, 0, 0, 0, 0, 0, 0, "", false, false, false, false, "");
			return data;
		}

		/// <summary>
		/// Creates a subject and returns the facade's code: the new ID, -2 for a repeated code or 0
		/// for an empty code. The level byte comes from parent: 0 gives level 1 and any other value
		/// level 2, so only two-level trees are built here.
		/// </summary>
		int NewSubject(string code, string name, int parent, string direction)
		{
			SubjectData data = new SubjectData();
			data.SetInsertSubject(company, account, code, name, parent, "", "", "资产", (byte)(parent == 0 ? 1 : 2), direction,
				"", "", false, "", "", "", false, "", "", false, false, false, false, "", false);
			return new SubjectSystem().CreateSubject(data);
		}

		/// <summary>
		/// Builds one line of a voucher. Serial is used both as the line's serial and, as text, as
		/// a second number. The summary is a fixed prefix plus the serial, so each line's summary
		/// differs. Tally is what the later Tally&lt;&gt;'' conditions select on.
		/// </summary>
		AccountBookData NewLine(int voucher, int serial, string number, string type, string category, int subject,
			decimal debit, decimal credit, decimal balance, string tally)
		{
			AccountBookData data = new AccountBookData();
			data.ClearAccountBook();
			data.SetInsertAccountBook(company, account, voucher, serial, day, "记", number, serial.ToString(), 3, type, category,
				"", 0, "", "", "", "", "", day, "", "", 0, "", 0, 0, "", 0, "摘要" + serial, subject, 0, "借", debit, credit, balance,
				"", "", "", "", "", "", "", tally, "", "", false, day, false, "", "", "admin");
			return data;
		}

		/// <summary>
		/// Returns the new category ID, or -2 or -3 when the number or the name repeats under the
		/// same parent.
		/// </summary>
		int NewCategory(int parent, string code, string number, string name)
		{
			CategoryData data = new CategoryData();
			data.SetInsertCategory(company, account, parent, 1, code, number, name, "", "用户自定义", 1, "", false);
			return new CategorySystem().CreateCategory(data);
		}

		/// <summary>
		/// Loads the categories of one code group, such as Summary, for this test's company and
		/// account.
		/// </summary>
		DataTable Categories(string code)
		{
			CategoryData data = new CategoryData();
			data.SetLoadCategory(company, account, 0, code);
			return new CategorySystem().GetCategory(data).Tables[CategoryData.Category_TABLE];
		}

		/// <summary>
		/// Loads the account-book lines of this company and account, narrowed by a condition
		/// expression over the loaded columns.
		/// </summary>
		DataTable Book(string condition)
		{
			AccountBookData data = new AccountBookData();
			data.SetLoadAccountBook(company, account, condition);
			return new AccountBookSystem().GetAccountBook(data).Tables[AccountBookData.AccountBook_TABLE];
		}

		[Fact]
		public void Account_Load_Insert_Update_Open_Delete()
		{
			AccountSystem system = new AccountSystem();
			int first = system.CreateAccount(NewAccount("A1", "账套一"));
			int second = system.CreateAccount(NewAccount("A2", "账套二"));
			// Keys grow in insertion order, so the second account's ID is the larger.
			Assert.True(first > 0 && second > first);
			// Create returns -2 when the number repeats and -3 when a new number reuses an
			// existing name.
			Assert.Equal(-2, system.CreateAccount(NewAccount("A1", "账套三")));
			Assert.Equal(-3, system.CreateAccount(NewAccount("A3", "账套一")));

			AccountData data = NewAccount("", "");
			data.SetUpdateAccount(second, "A2", "账套二改", day, day, day.AddYears(1), "", day, false, false, "测试公司", "测试",
				"", "", "", "", "RMB", "人民币", 5, 4, 3, 2, 2, 2, 0, 0, 0, 0, 0, "", false, true, false, false, "备注");
			// UpdateAccount returns 0 on success. Changing the number to the other account's A1
			// then gives -2, the same duplicate code as create.
			Assert.Equal(0, system.UpdateAccount(data));
			data.AccountNumber = "A1";
			Assert.Equal(-2, system.UpdateAccount(data));

			// The first account is opened, then the second. The DataView below finds one Current
			// row, the second, so opening an account clears the flag on the company's others.
			data.SetOpenAccount(first);
			Assert.Equal(0, system.OpenAccount(data));
			data.SetOpenAccount(second);
			Assert.Equal(0, system.OpenAccount(data));
			data.SetLoadAccount(company);
			DataTable table = system.GetAccount(data).Tables[AccountData.Account_TABLE];
			Assert.Equal(2, table.Rows.Count);
			DataView current = new DataView(table, "Current=true", "", DataViewRowState.CurrentRows);
			Assert.Equal(1, current.Count);
			Assert.Equal("账套二改", current[0]["AccountName"]);
			// The update set Level2Length to 3, so this byte shows the update reached that column.
			Assert.Equal((byte)3, (byte)current[0]["Level2Length"]);
			Assert.True((bool)current[0]["Preset3"]);

			data.SetDeleteAccount(first);
			Assert.True(system.DeleteAccount(data));
			data.SetOpenAccount(first);
			// Opening a deleted account returns a positive code instead of 0, and only the second
			// account remains listed.
			Assert.True(system.OpenAccount(data) > 0);
			Assert.Equal(1, system.GetAccount(data).Tables[AccountData.Account_TABLE].Rows.Count);
		}

		[Fact]
		public void Account_RulesRefuseEmptyOrLongNumbers_AndFacadeRefusesNull()
		{
			AccountSystem system = new AccountSystem();
			// An empty number and a 26-digit number both make create return 0. The load that
			// follows proves neither was stored.
			Assert.Equal(0, system.CreateAccount(NewAccount("", "空代码")));
			Assert.Equal(0, system.CreateAccount(NewAccount(new string('9', 26), "长代码")));
			AccountData data = new AccountData();
			data.SetLoadAccount(company);
			Assert.Empty(system.GetAccount(data).Tables[AccountData.Account_TABLE].Rows);
			Assert.Equal("account is required", Assert.Throws<ApplicationException>(() => system.GetAccount(null)).Message);
		}

		[Fact]
		public void Voucher_Load_Insert_Update_Access_Audit_Delete()
		{
			VoucherSystem system = new VoucherSystem();
			VoucherData data = new VoucherData();
			data.ClearVoucher();
			data.SetInsertVoucher(company, account, day, "记", "V1", 3, "记账凭证", "", "", 0, "", "", "", "", day, "", "", 0, "",
				0, 0, "", 0, 2, "财务部", "张三", "", "", "", "李四", "", "", "", false, "", "", "admin");
			int id = system.CreateVoucher(data);
			Assert.True(id > 0);
			// Submitting the same voucher data again is refused with -2.
			Assert.Equal(-2, system.CreateVoucher(data));

			// The update fills in the tally name, so the reload can find it in the Tally column.
			data.SetUpdateVoucher(id, day, "记", "V1", 3, "记账凭证", "", "", 0, "", "", "", "", day, "", "", 0, "", 0, 0, "", 0, 2,
				"财务部", "张三", "", "", "", "李四", "", "王五", "", false, "", "改过", "mender");
			Assert.Equal(0, system.UpdateVoucher(data));
			data.SetAccessVoucher(id, "visitor");
			Assert.True(system.AccessVoucher(data));
			data.SetAuditingVoucher(id, true, true, "auditor");
			Assert.True(system.AuditingVoucher(data));

			// Audited='True' in the condition confirms that the audit job stored the flag.
			data.SetLoadVoucher(company, account, "VoucherNumber='V1' and Audited='True'");
			DataRow row = Single(system.GetVoucher(data).Tables[VoucherData.Voucher_TABLE]);
			Assert.Equal("王五", row["Tally"]);
			Assert.Equal("visitor", row["Visitor"]);
			Assert.Equal("auditor", row["Auditor"]);
			Assert.True((bool)row["Eligibility"]);

			// A line is attached to the voucher before deletion. The empty Book load at the end
			// then shows that deleting a voucher also removes its lines.
			new AccountBookSystem().CreateAccountBook(NewLine(id, 1, "V1", "记账", "明细账", 0, 5, 0, 0, ""));
			data.SetDeleteVoucher(id);
			Assert.True(system.DeleteVoucher(data));
			data.SetLoadVoucherByID(id);
			Assert.Empty(system.GetVoucherByID(data).Tables[VoucherData.Voucher_TABLE].Rows);
			Assert.Empty(Book("VoucherNumber='V1'").Rows);
		}

		[Fact]
		public void VoucherDetail_Load_Insert_Update_Move_Access_Audit_Delete()
		{
			AccountBookSystem system = new AccountBookSystem();
			int subject = NewSubject("D" + account, "银行存款", 0, "借");
			// A random voucher number between 800000 and 889999 groups these lines without
			// creating a voucher row.
			int voucher = 800000 + random.Next(90000);
			// Creates three lines with serials 1 to 3 and debits of 10, 20 and 30.
			int[] ids = Enumerable.Range(1, 3)
				.Select(i => system.CreateAccountBook(NewLine(voucher, i, "V9", "记账", "明细账", subject, 10 * i, 0, 0, ""))).ToArray();
			Assert.True(ids.All(i => i > 0));
			// Repeating serial 1 in the same voucher is refused with -2.
			Assert.Equal(-2, system.CreateAccountBook(NewLine(voucher, 1, "V9", "记账", "明细账", subject, 1, 0, 0, "")));

			AccountBookData data = NewLine(voucher, 1, "V9", "记账", "明细账", subject, 0, 0, 0, "");
			// The third line moves to position 1, the first is updated to serial 2 and the second
			// is deleted. That leaves the order third, then first, which the DetailID sequence
			// below checks.
			data.SetMoveAccountBook(ids[2], 1);
			Assert.True(system.MoveAccountBook(data));
			data.SetUpdateAccountBook(ids[0], 2, day, "记", "V9", "1", 3, "记账", "明细账", "", 0, "", "", "", "", "", day, "", "",
				0, "", 0, 0, "", 0, "改过", subject, 0, "借", 15, 0, 0, "", "", "", "", "", "", "", "王五", "", "", false, day, false,
				"", "", "mender");
			Assert.Equal(0, system.UpdateAccountBook(data));
			data.SetAccessAccountBook(ids[1], "visitor");
			Assert.True(system.AccessAccountBook(data));
			data.SetAuditingAccountBook(ids[1], true, false, "auditor");
			Assert.True(system.AuditingAccountBook(data));
			data.SetDeleteAccountBook(ids[1]);
			Assert.True(system.DeleteAccountBook(data));

			data.SetLoadVoucherDetail(voucher);
			DataTable table = system.GetVoucherDetail(data).Tables[AccountBookData.AccountBook_TABLE];
			Assert.Equal(new[] { ids[2], ids[0] }, table.Rows.Cast<DataRow>().Select(r => (int)r["DetailID"]));
			Assert.Equal("改过", table.Rows[1]["Summary"]);
			Assert.Equal(15m, (decimal)table.Rows[1]["DebitMoney"]);
			// NewLine passes only the subject ID, so the name here comes from the subject created
			// above.
			Assert.Equal("银行存款", table.Rows[0]["SubjectName"]);
		}

		[Fact]
		public void AccountBook_LoadsByTheFormsConditions_AndDuplicateUpdateIsRefused()
		{
			AccountBookSystem system = new AccountBookSystem();
			int subject = NewSubject("B" + account, "现金", 0, "借");
			// Only this line has both a tally and Verification set. The long condition must return
			// exactly it, since B2 has no tally and B3 is in another category.
			AccountBookData posted = NewLine(0, 1, "B1", "记账", "明细账", subject, 100, 0, 0, "王五");
			posted.Verification = true;
			int id = system.CreateAccountBook(posted);
			system.CreateAccountBook(NewLine(0, 2, "B2", "记账", "明细账", subject, 50, 0, 0, ""));
			system.CreateAccountBook(NewLine(0, 3, "B3", "记账", "日记账", subject, 20, 0, 0, "王五"));

			DataRow row = Single(Book("Category='明细账' and Tally<>'' and Discontinued='FALSE' and ([Type]='记账') and "
				+ "SubjectCode like 'B" + account + "%' and Verification='True'"));
			Assert.Equal(id, (int)row["DetailID"]);
			Assert.Equal("现金", row["SubjectName"]);
			// A line with no relation shows an empty string, not DBNull, for RelationName.
			Assert.Equal("", row["RelationName"]);
			Assert.Single(Book("Category='日记账'").Rows);

			AccountBookData data = NewLine(0, 2, "B2", "记账", "明细账", subject, 0, 0, 0, "");
			data.SetUpdateAccountBook(id, 1, day, "记", "B2", "2", 3, "记账", "明细账", "", 0, "", "", "", "", "", day, "", "",
				0, "", 0, 0, "", 0, "", subject, 0, "借", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", false, day, false,
				"", "", "mender");
			// Giving the first line the B2 line's values clashes with that existing line, so the
			// update returns -2.
			Assert.Equal(-2, system.UpdateAccountBook(data));
		}

		[Fact]
		public void AccountBookLine_ShowsItsRelationsName()
		{
			AccountBookData line = NewLine(0, 1, "R1", "记账", "明细账", 0, 10, 0, 0, "");
			// The employee row is inserted directly over a SqlConnection. MAX(EmployeeID) for this
			// company is that row, because no other rows use this test's company.
			using (SqlConnection conn = new SqlConnection(FinanceConfiguration.SqlConnectionString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("INSERT INTO EmployeeInfo (CompanyID, FullName) VALUES (@c, '关联员工')", conn);
				cmd.Parameters.AddWithValue("@c", company);
				cmd.ExecuteNonQuery();
				cmd.CommandText = "SELECT MAX(EmployeeID) FROM EmployeeInfo WHERE CompanyID = @c";
				line.RelationID = (int)cmd.ExecuteScalar();
			}
			line.RelationType = "员工";
			Assert.True(new AccountBookSystem().CreateAccountBook(line) > 0);
			Assert.Equal("关联员工", Single(Book("RelationType='员工'"))["RelationName"]);
		}

		[Fact]
		public void WasteBook_LoadsWithItsCategories()
		{
			// Builds a three-level income tree and a separate account category. The line's main
			// subject is the account category and Subject2ID is the leaf.
			int root = NewCategory(0, "IncomeExpense", "", "收支类别");
			int income = NewCategory(root, "IncomeExpense", "01", "收入");
			int salary = NewCategory(income, "IncomeExpense", "0101", "工资");
			int cash = NewCategory(0, "Account", "", "账户");
			AccountBookData line = NewLine(0, 1, "W1", "记账", "流水账", cash, 0, 0, 0, "");
			line.Subject2ID = salary;
			Assert.True(new AccountBookSystem().CreateAccountBook(line) > 0);

			// IDNumber paths join ancestor IDs with dots. Matching root.income exactly or
			// root.income. as a prefix selects the income branch and everything below it.
			string incomeID = root + "." + income;
			AccountBookData data = new AccountBookData();
			data.SetLoadWasteBook(company, account, "(Category2IDNumber='" + incomeID + "' or Category2IDNumber like '" + incomeID + ".%')");
			DataRow row = Single(new AccountBookSystem().GetWasteBook(data).Tables[AccountBookData.AccountBook_TABLE]);
			Assert.Equal("账户", row["CategoryName"]);
			Assert.Equal("0101", row["Category2Number"]);
			// The full name joins the names of the ancestors and the leaf with dots, from the root
			// down.
			Assert.Equal("收支类别.收入.工资", row["Category2FullName"]);
		}

		[Fact]
		public void OpeningBalanceLines_AndAccountBalance_SumSubSubjectsByDirection()
		{
			AccountBookSystem system = new AccountBookSystem();
			string code = "K" + account;
			int parent = NewSubject(code, "应收账款", 0, "借");
			int child = NewSubject(code + "01", "甲公司", parent, "借");
			int loan = NewSubject("L" + account, "短期借款", 0, "贷");
			// Opening balance 1000 carried in (the line's own movement 0); then debit 300 and credit 100 in March.
			AccountBookData opening = NewLine(0, 1, "O1", "期初余额", "明细账", child, 0, 0, 1000, "王五");
			opening.VoucherDate = day.AddDays(-1);
			system.CreateAccountBook(opening);
			system.CreateAccountBook(NewLine(0, 2, "O2", "记账", "明细账", child, 300, 100, 0, "王五"));
			system.CreateAccountBook(NewLine(0, 3, "O3", "记账", "明细账", child, 999, 0, 0, ""));
			system.CreateAccountBook(NewLine(0, 4, "O4", "记账", "明细账", loan, 0, 40, 0, "王五"));
			// Three rows match: the opening line plus the two tallied lines. The untallied 999
			// debit is left out.
			Assert.Equal(3, Book("[Type]='期初余额' or Tally<>''").Rows.Count);

			AccountBookData data = new AccountBookData();
			// The window runs from day to one month later. The opening line is dated the day
			// before, so it counts in BeginBalance and not among the period's movements.
			data.SetLoadAccountBalance(company, account, day, day.AddMonths(1));
			DataTable table = system.GetAccountBalance(data).Tables["AccountBalance"];
			DataRow top = table.Select("SubjectID=" + parent)[0];
			// Worked for the parent: opening 1000 plus debit 300 minus credit 100 gives 1200 on
			// the debit side. The untallied 999 line is not counted, and the child's figures roll
			// up into the parent.
			Assert.Equal(1000m, (decimal)top["BeginBalance"]);
			Assert.Equal(300m, (decimal)top["DebitMoney"]);
			Assert.Equal(1200m, (decimal)top["Balance"]);
			Assert.False((bool)top["EndLevel"]);
			// The credit-side loan shows its 40 credit as a positive balance.
			Assert.Equal(40m, (decimal)table.Select("SubjectID=" + loan)[0]["Balance"]);
		}

		[Fact]
		public void Categories_Load_Insert_Update_Move_Delete_WithDuplicateCodes()
		{
			CategorySystem system = new CategorySystem();
			int root = NewCategory(0, "Summary", "", "摘要");
			int a = NewCategory(root, "Summary", "01", "收款");
			int b = NewCategory(root, "Summary", "02", "付款");
			// The number 01 repeated under the root gives -2; the name repeated with a new number
			// gives -3.
			Assert.Equal(-2, NewCategory(root, "Summary", "01", "其他"));
			Assert.Equal(-3, NewCategory(root, "Summary", "03", "收款"));

			CategoryData data = new CategoryData();
			// An update that keeps number 02 succeeds; switching to 01 clashes with category a and
			// returns -2.
			data.SetUpdateCategory(b, root, 2, "Summary", "02", "支付", "", "用户自定义", 1, "", false);
			Assert.Equal(0, system.UpdateCategory(data));
			data.SetUpdateCategory(b, root, 2, "Summary", "01", "支付", "", "用户自定义", 1, "", false);
			Assert.Equal(-2, system.UpdateCategory(data));
			// Moving b to position 1 puts it before a when the rows are sorted by SerialNumber.
			data.SetMoveCategory(b, 1);
			Assert.Equal(0, system.MoveCategory(data));

			DataRow[] rows = Categories("Summary").Select("ParentID=" + root, "SerialNumber");
			Assert.Equal(new[] { "支付", "收款" }, rows.Select(r => (string)r["CategoryName"]));
			// A child's IDNumber is the parent ID, a dot, then its own ID.
			Assert.Equal(root + "." + b, rows[0]["IDNumber"]);
			// The root has children, so its EndLevel is false.
			Assert.False((bool)Categories("Summary").Select("CategoryID=" + root)[0]["EndLevel"]);

			data.SetDeleteCategory(a);
			// DeleteCategory returns a count, 1 here; the root and b remain afterwards.
			Assert.Equal(1, system.DeleteCategory(data));
			Assert.Equal(2, Categories("Summary").Rows.Count);
		}

		[Fact]
		public void Subjects_Load_Insert_Update_Delete_WithRules()
		{
			SubjectSystem system = new SubjectSystem();
			string code = "S" + account;
			int parent = NewSubject(code, "库存现金", 0, "借");
			int child = NewSubject(code + "01", "人民币", parent, "借");
			// A repeated code returns -2 and an empty code returns 0, the same codes as the
			// account rules.
			Assert.Equal(-2, NewSubject(code, "重复", 0, "借"));
			Assert.Equal(0, NewSubject("", "空代码", 0, "借"));

			SubjectData data = new SubjectData();
			data.SetUpdateSubject(child, code + "01", "人民币现金", parent, "", "", "资产", 2, "借", "", "", false, "", "", "",
				false, "", "", false, true, false, false, "", false);
			Assert.Equal(0, system.UpdateSubject(data));
			data.SetLoadSubjectByID(parent);
			DataRow row = Single(system.GetSubjectByID(data).Tables[SubjectData.Subject_TABLE]);
			Assert.Equal("人民币现金", row["SubjectName"]);
			Assert.True((bool)row["CashSubject"]);

			data.SetDeleteSubject(child);
			Assert.True(system.DeleteSubject(data));
			data.SetLoadSubject(company, account);
			row = Single(system.GetSubject(data).Tables[SubjectData.Subject_TABLE]);
			// Deleting the only child leaves the parent as the single subject. Its EndLevel
			// becomes true because it has no children left.
			Assert.True((bool)row["EndLevel"]);
		}
	}
}
