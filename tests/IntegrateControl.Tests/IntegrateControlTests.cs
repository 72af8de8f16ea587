/*
 * Integration tests for the shared control layer that check sign-in and event logging, permission
 * checks, window titles, the trial counter with its config file and reminders, and category,
 * company, assembly and database records. Each result is read back from the live database. Scalar
 * is the only helper; it lets a test check what a call left in a table by its ID. The tests share
 * nothing but the database and the static Common members that SignIn fills.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using Xunit;
using MisCategory = ManagementInformationSystem.IntegrateControl.DataModel.Category;

namespace EnterpriseResoursePlanning.IntegrateControl.Tests
{
	public class IntegrateControlTests
	{
		static object Scalar(string sql, int id)
		{
			using (SqlConnection conn = new SqlConnection(new Common().SqlConnectionString))
			{
				SqlCommand cmd = new SqlCommand(sql, conn);
				cmd.Parameters.AddWithValue("@ID", id);
				conn.Open();
				return cmd.ExecuteScalar();
			}
		}

		[Fact]
		public void SignInOpensEventAndAppendsDescription()
		{
			// A wrong password is refused first; the real sign-in must then fill
			// Common.currentEvent and Common.currentAccount.
			Assert.False(new Event().Login("admin", "wrong"));
			Assert.True(Common.SignIn("admin", "admin"));
			Event ev = Common.currentEvent;
			Assert.Equal(1, ev.GetCompanyID());
			Assert.Equal("系统管理员", ev.GetFullName());
			Assert.NotNull(Common.currentAccount);
			// Each SetUpdateEvent and UpdateEventByID pair adds its text to the stored Description
			// instead of replacing it, so after two calls the column holds both lines in order.
			ev.SetUpdateEvent(ev.GetEventID(), "\r\n08:00:00 打开窗口");
			Assert.True(ev.UpdateEventByID());
			ev.SetUpdateEvent(ev.GetEventID(), "\r\n08:00:01 关闭窗口");
			Assert.True(ev.UpdateEventByID());
			Assert.Equal("\r\n08:00:00 打开窗口\r\n08:00:01 关闭窗口", Scalar("select Description from Event where EventID=@ID", ev.GetEventID()));
		}

		[Fact]
		public void RightGrantedAndRefused()
		{
			Authorization auth = new Authorization();
			// Permission 1903 is expected to be granted to admin and permission 1 refused.
			Assert.True(auth.CheckIsAllowPopedom("admin", 1903));
			Assert.False(auth.CheckIsAllowPopedom("admin", 1));
		}

		[Fact]
		public void LoadTitleReadsSerialOrFallsBack()
		{
			Assert.Equal("财务记账管理系统", Common.LoadTitle(1, 19));
			// A serial with no title of its own falls back to the general product title.
			Assert.Equal("企业资源计划管理系统", Common.LoadTitle(1, 999));
		}

		[Fact]
		public void TrialCountsRunsAndRefusesAfterLimit()
		{
			string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			// A new directory per run, named by a GUID, makes the trial count start from zero, and
			// pointing XDG_CONFIG_HOME at it makes the register write its ini file there.
			string config = Path.Combine(Path.GetTempPath(), "erp-trial-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
			Register register = new Register();
			register.SetRegistration("TestProduct", "TP", "2.0", "TestProduct");
			Assert.False(register.CheckActived());
			register.AddTryoutTime();
			Assert.Equal(1, register.GetTryoutTime());
			// ShowTryoutTime writes into an open form, so this one is built with the form, strip
			// and label names it looks for and is shown so that it counts among the open forms.
			Form main = new Form { Name = "Main" };
			StatusStrip strip = new StatusStrip { Name = "statusStrip" };
			strip.Items.Add(new ToolStripStatusLabel { Name = "toolStripStatusLabel3", Visible = false });
			main.Controls.Add(strip);
			main.Show();
			register.ShowTryoutTime();
			Assert.Equal("试用次数：1/1000", strip.Items["toolStripStatusLabel3"].Text);
			main.Close();
			// Below the limit RegisterRemind returns false; the loop then pushes the count to
			// 1001, one past the 1000 shown in the label.
			Assert.False(register.RegisterRemind());
			while (register.GetTryoutTime() <= 1000) register.AddTryoutTime();
			int closed = 0;
			// Past the limit RegisterRemind blocks in message boxes. This timer keeps ticking
			// inside their modal loop and closes them, and exactly two must appear. The open forms
			// are first copied into an ArrayList because closing a form changes
			// Application.OpenForms during the loop.
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				foreach (Form f in new ArrayList(Application.OpenForms))
					if (f.GetType().Name.Contains("MessageBox")) { f.Close(); closed++; }
			};
			timer.Start();
			Assert.True(register.RegisterRemind());
			timer.Stop();
			Assert.Equal(2, closed);
			Assert.True(File.Exists(Path.Combine(config, "EnterpriseResoursePlanning/TestProduct.ini")));
			// Restores the caller's config location and removes the temporary directory along with
			// the ini file in it.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
			Directory.Delete(config, true);
		}

		[Fact]
		public void MisCategoryInsertGetUpdateMoveDelete()
		{
			ManagementInformationSystem.IntegrateControl.BusinessObject.Category category = new ManagementInformationSystem.IntegrateControl.BusinessObject.Category();
			MisCategory data = new MisCategory();
			data.Clear();
			// The number ends in the tick count modulo 100000000, so repeated runs do not clash.
			data.Set(1, 0, "部门", "T" + DateTime.Now.Ticks % 100000000, "测试部", "", "CSB", "", 0, "", "", false);
			int id = category.Insert(data);
			Assert.True(id > 0);
			data.Set(id, data.Number, "测试二部", "", "CSEB", "", 0, "", "", false);
			Assert.Equal(1, category.Update(data));
			// This two-argument Set gives the record serial 99, which Get later reads back.
			data.Set(id, 99);
			Assert.Equal(1, category.Move(data));
			// From here on, data carries a condition string that both Get and Delete filter by.
			data.Set("ID=" + id);
			DataTable dt = category.Get(data);
			Assert.Equal("测试二部", dt.Rows[0]["Name"]);
			Assert.Equal(99, Convert.ToInt32(dt.Rows[0]["Serial"]));
			Assert.Equal(1, category.Delete(data));
			Assert.Equal(0, category.Get(data).Rows.Count);
		}

		[Fact]
		public void CompanyInsertGetUpdateAccessAuditDelete()
		{
			// One open connection is passed by ref to every Company call and closed at the end.
			SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
			conn.Open();
			Company company = new Company();
			string s = "";
			company.SetInsertCompany(0, "C1", "测试公司", "测试", s, s, s, s, DateTime.Today, 10, 100.5m, s, s, s, s, s, s, new byte[] { 1, 2 },
				s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, null, s, "admin");
			// InsertCompany returns the new ID. The update then changes the names and the employee
			// count from 10 to 12, and the reads below check those values, the audit flag and the
			// visitor.
			int id = company.InsertCompany(ref conn);
			Assert.True(id > 0);
			company.SetUpdateCompanyByID(id, 0, "C1", "测试公司二", "测试二", s, s, s, s, DateTime.Today, 12, 100.5m, s, s, s, s, s, s, null,
				s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, s, null, s, "admin");
			company.UpdateCompanyByID(ref conn);
			company.SetAccessCompany(id, "访问者");
			company.AccessCompanyByID(ref conn);
			company.SetAuditingCompany(id, true, true, "审核者");
			company.AuditingCompanyByID(ref conn);
			Assert.True(company.GetCompanyByID(ref conn, id));
			Assert.Equal("测试公司二", company.GetCompanyName());
			Assert.Equal(12, company.GetEmployeeNumber());
			Assert.True(company.GetAudited());
			Assert.Equal("访问者", company.GetVisitor());
			Assert.Single(company.GetCompany(ref conn, id).Tables["Company"].Rows);
			Assert.True(company.DeleteCompanyByID(ref conn, id));
			// After the delete, GetCompanyByID returns false for the same ID.
			Assert.False(company.GetCompanyByID(ref conn, id));
			conn.Close();
		}

		[Fact]
		public void AssemblyInfoFromFileThenDatabase()
		{
			Assembly ass = new Assembly();
			Assert.Equal(1, ass.GetAssemblyByFile());
			Assert.Equal("远程", ass.GetSource());
			Assert.Equal("support@localhost", ass.GetEmail());
			Assert.Equal(1, ass.GetAssemblyByDatabase());
			Assert.Equal("企业资源计划管理系统", ass.GetProductName());
		}

		[Fact]
		public void DatabaseVersionAndInitialization()
		{
			Assert.Equal("2.0", new Database().GetDatabaseVersion());
			// A company ID from 900000 to 989999 keeps this test's category rows apart from other
			// data.
			int companyID = 900000 + (int)(DateTime.Now.Ticks % 90000);
			MisCategory data = new MisCategory();
			data.Clear();
			data.Set(companyID, 0, "部门", "D1", "初始化部", "", "", "", 0, "", "", false);
			new ManagementInformationSystem.IntegrateControl.BusinessObject.Category().Insert(data);
			Database database = new Database();
			// Only the eighth flag is set, and the count below expects it to remove every Category
			// row of that company, including the one just inserted.
			database.SetInitializtionDatabase(companyID, false, false, false, false, false, false, true, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false);
			Assert.True(database.InitializtionDatabase());
			Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from Category where CompanyID=@ID", companyID)));
		}
	}
}
