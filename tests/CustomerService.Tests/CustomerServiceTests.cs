/*
 * Exercises each customer-service facade through a full round trip against the database: create,
 * load, update, audit, access, delete, then reload to see the row gone. Every test fills a data
 * object with Clear and Set calls and passes it to the matching System facade. Create calls write
 * the new key back into that object, which later Set calls and assertions reuse. All rows are
 * filed under the static CompanyID, and number or title fields get a Unique suffix so that lookups
 * by value match only this run's rows. The last two tests check that refused input returns false
 * or 0 and stores nothing, and that a null entity throws.
 */
using System;
using System.Data;
using System.Linq;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using Xunit;

namespace EnterpriseResoursePlanning.CustomerService.Tests
{
	// The CustomerService facades down to the procedures in MariaDB (through the SQL Server stand-in) and back.
	// Every run writes under a company of its own, so other rows in the shared database don't matter.
	public class CustomerServiceTests
	{
		/// <summary>
		/// Drawn once when the class is loaded and shared by every test. Random.Next(800000) yields
		/// 0 to 799999, so the value lies in 100000 to 899999. Company filters therefore see only
		/// rows this run wrote, unless another run drew the same number.
		/// </summary>
		static readonly int CompanyID = 100000 + new Random().Next(800000);

		/// <summary>
		/// Appends the first 10 hex digits of a new GUID's 32-digit N format. For example,
		/// Unique("M") gives an 11-character value, well short of the 26-digit card number the
		/// rules test refuses.
		/// </summary>
		static string Unique(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>
		/// Flattens one table of a returned DataSet into an array so xUnit's Contains, Single and
		/// Empty assertions can run over it. If the DataSet has no table of that name, the indexer
		/// returns null and this throws NullReferenceException.
		/// </summary>
		static DataRow[] Rows(DataSet data, string table)
		{
			return data.Tables[table].Rows.Cast<DataRow>().ToArray();
		}

		/// <summary>
		/// Builds an unsaved individual under the run's company with a fresh unique Number.
		/// ClearIndividual runs first so every other field starts from its cleared value before the
		/// fields the tests check are set.
		/// </summary>
		static IndividualData NewIndividual(string name)
		{
			IndividualData data = new IndividualData();
			data.ClearIndividual();
			data.CompanyID = CompanyID;
			data.Number = Unique("I");
			data.Name = name;
			data.Category = "客户";
			data.Creator = "tester";
			return data;
		}

		/// <summary>
		/// Creates the individual, asserts success and returns the ID that CreateIndividual wrote
		/// back into the object. Tests call it when they only need an existing customer to act as a
		/// parent or card holder.
		/// </summary>
		static int CreateIndividual(string name)
		{
			IndividualData data = NewIndividual(name);
			Assert.True(new IndividualSystem().CreateIndividual(data));
			return data.ID;
		}

		[Fact]
		public void Individual_CreateLoadUpdateAuditAccessDelete()
		{
			IndividualSystem system = new IndividualSystem();
			IndividualData data = NewIndividual("张三");
			// A three-byte photo is stored so that the by-ID reload can check the binary column
			// comes back byte for byte.
			data.Photo = new byte[] { 1, 2, 3 };
			Assert.True(system.CreateIndividual(data));
			int id = data.ID;
			IndividualData list = new IndividualData();
			// The listing is by company alone. Contains is used rather than Single because other
			// tests in the run add individuals under the same company.
			list.SetLoadIndividual(CompanyID);
			Assert.Contains(Rows(system.GetIndividual(list), IndividualData.Individual_TABLE), r => (int)r["ID"] == id);

			data.Name = "张三丰";
			data.Mender = "mender";
			Assert.True(system.UpdateIndividual(data));
			// Audit and access reuse the same data object; each Set call loads that job's
			// parameters, keyed by the ID returned from create.
			data.SetAuditingIndividual(id, true, true, "auditor");
			Assert.True(system.AuditingIndividual(data));
			data.SetAccessIndividual(id, "visitor");
			Assert.True(system.AccessIndividual(data));
			IndividualData one = new IndividualData();
			one.SetLoadIndividualByID(id);
			DataRow row = Rows(system.GetIndividualByID(one), IndividualData.Individual_TABLE).Single();
			Assert.Equal("张三丰", row["Name"]);
			// Type was never assigned on the data object, so this checks the value the create path
			// fills in for individuals.
			Assert.Equal("个人", row["Type"]);
			Assert.Equal(true, row["Audited"]);
			Assert.Equal("visitor", row["Visitor"]);
			Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])row["Photo"]);

			data.SetDeleteIndividual(id);
			Assert.True(system.DeleteIndividual(data));
			// Deletion is confirmed by reloading with the same by-ID object and expecting an empty
			// table rather than an exception.
			Assert.Empty(Rows(system.GetIndividualByID(one), IndividualData.Individual_TABLE));
		}

		[Fact]
		public void Corporation_Jobs_AndTheCustomerListingShowsItInTheGridColumns()
		{
			CorporationSystem system = new CorporationSystem();
			CorporationData data = new CorporationData();
			data.ClearCorporation();
			data.CompanyID = CompanyID;
			data.Number = Unique("C");
			data.Name = "测试企业";
			data.CorporationCharacter = "私营";
			data.Linkman = "李四";
			data.Phone = "010-1234";
			Assert.True(system.CreateCorporation(data));
			int id = data.ID;

			CustomerData customers = new CustomerData();
			// SetLoadCustomer is called twice, first with the company and then with a filter
			// expression. The test expects both to apply, narrowing the listing to corporations
			// with this run's number.
			customers.SetLoadCustomer(CompanyID);
			customers.SetLoadCustomer("[Type]='企业' and Number='" + data.Number + "'");
			DataRow row = Rows(new CustomerSystem().GetCustomer(customers), CustomerData.Customer_TABLE).Single();
			Assert.Equal(id, row["ID"]);
			// The combined customer listing shows corporations in the individuals' grid columns:
			// the corporation character appears under Gender, the linkman under Company and the
			// phone under BusinessPhone.
			Assert.Equal("私营", row["Gender"]);
			Assert.Equal("李四", row["Company"]);
			Assert.Equal("010-1234", row["BusinessPhone"]);

			data.Name = "改名企业";
			Assert.True(system.UpdateCorporation(data));
			// Passing false as the second flag audits with a different combination from the
			// individual test.
			data.SetAuditingCorporation(id, true, false, "auditor");
			Assert.True(system.AuditingCorporation(data));
			data.SetAccessCorporation(id, "visitor");
			Assert.True(system.AccessCorporation(data));
			CorporationData list = new CorporationData();
			list.SetLoadCorporation(CompanyID);
			Assert.Contains(Rows(system.GetCorporation(list), CorporationData.Corporation_TABLE), r => (int)r["ID"] == id && (string)r["Name"] == "改名企业");
			data.SetDeleteCorporation(id);
			Assert.True(system.DeleteCorporation(data));
			// The list object is reused; SetLoadCorporationByID switches it from the company
			// listing to a single-ID lookup.
			list.SetLoadCorporationByID(id);
			Assert.Empty(Rows(system.GetCorporationByID(list), CorporationData.Corporation_TABLE));
		}

		[Fact]
		public void Contact_Jobs_ShowTheParentCustomersName()
		{
			// A stored individual is needed first because the contact listing reports the parent
			// customer's name in ParentName.
			int parentID = CreateIndividual("王五");
			ContactSystem system = new ContactSystem();
			ContactData data = new ContactData();
			data.ClearContact();
			data.CompanyID = CompanyID;
			data.ParentID = parentID;
			data.FullName = "赵六";
			data.Type = "个人";
			Assert.True(system.CreateContact(data));
			int id = data.ContactID;
			ContactData list = new ContactData();
			list.SetLoadContact(CompanyID, 0, "个人");
			// Single with a predicate picks this contact out of any others the run has added under
			// the same company and type.
			DataRow row = Rows(system.GetContact(list), ContactData.Contact_TABLE).Single(r => (int)r["ContactID"] == id);
			Assert.Equal("王五", row["ParentName"]);

			data.Title = "经理";
			Assert.True(system.UpdateContact(data));
			data.SetAuditingContact(id, true, true, "auditor");
			Assert.True(system.AuditingContact(data));
			data.SetAccessContact(id, "visitor");
			Assert.True(system.AccessContact(data));
			list.SetLoadContactByID(id);
			Assert.Equal("经理", Rows(system.GetContactByID(list), ContactData.Contact_TABLE).Single()["Title"]);
			data.SetDeleteContact(id);
			Assert.True(system.DeleteContact(data));
			Assert.Empty(Rows(system.GetContactByID(list), ContactData.Contact_TABLE));
		}

		[Fact]
		public void Remind_Jobs_AndAnUpdateOfAMissingRowIsNotReportedAsSaved()
		{
			RemindSystem system = new RemindSystem();
			RemindData data = new RemindData();
			data.ClearRemind();
			data.CompanyID = CompanyID;
			data.Type = "客户服务";
			data.Topic = Unique("回访");
			Assert.True(system.CreateRemind(data));
			RemindData list = new RemindData();
			list.ClearRemind();
			// The filter pins the row by its unique Topic, so Single holds even when other
			// reminders share the company and type.
			list.SetLoadRemind(CompanyID, 0, "客户服务", "[Topic]='" + data.Topic + "'");
			Assert.Equal(data.RemindID, Rows(system.GetRemind(list), RemindData.Remind_TABLE).Single()["RemindID"]);

			data.Status = "完成";
			Assert.True(system.UpdateRemind(data));
			Assert.Equal("完成", Rows(system.GetRemind(list), RemindData.Remind_TABLE).Single()["Status"]);
			data.SetDeleteRemind(data.RemindID);
			Assert.True(system.DeleteRemind(data));
			Assert.Empty(Rows(system.GetRemind(list), RemindData.Remind_TABLE));
			// Updating the deleted reminder must return false, so an update that touches no row is
			// not reported as saved.
			Assert.False(system.UpdateRemind(data));
		}

		[Fact]
		public void Intercourse_Jobs()
		{
			IntercourseSystem system = new IntercourseSystem();
			IntercourseData data = new IntercourseData();
			data.ClearIntercourse();
			data.CompanyID = CompanyID;
			data.Type = "客户服务";
			data.Category = "回访";
			data.Title = Unique("电话回访");
			Assert.True(system.CreateIntercourse(data));
			int id = data.IntercourseID;
			IntercourseData list = new IntercourseData();
			list.ClearIntercourse();
			list.SetLoadIntercourse(CompanyID, 0, "客户服务", "回访", "");
			Assert.Contains(Rows(system.GetIntercourse(list), IntercourseData.Intercourse_TABLE), r => (int)r["IntercourseID"] == id);

			data.Result = "满意";
			Assert.True(system.UpdateIntercourse(data));
			data.SetAuditingIntercourse(id, true, true, "auditor");
			Assert.True(system.AuditingIntercourse(data));
			data.SetAccessIntercourse(id, "visitor");
			Assert.True(system.AccessIntercourse(data));
			// The one-argument overload narrows the same list object to this record's ID, so the
			// reload returns just this row.
			list.SetLoadIntercourse("IntercourseID=" + id);
			DataRow row = Rows(system.GetIntercourse(list), IntercourseData.Intercourse_TABLE).Single();
			Assert.Equal("满意", row["Result"]);
			Assert.Equal("visitor", row["Visitor"]);
			data.SetDeleteIntercourse(id);
			Assert.True(system.DeleteIntercourse(data));
			Assert.Empty(Rows(system.GetIntercourse(list), IntercourseData.Intercourse_TABLE));
		}

		[Fact]
		public void MemberCard_Jobs_ShowTheHolder_AndRefuseADuplicateCardNumber()
		{
			int holderID = CreateIndividual("钱七");
			MemberCardSystem system = new MemberCardSystem();
			MemberCardData data = new MemberCardData();
			data.ClearMemberCard();
			data.CompanyID = CompanyID;
			data.CustomerID = holderID;
			data.CardNumber = Unique("M");
			// CreateMemberCard returns an int instead of a bool. A positive value is the new
			// CardID, -2 means the card number already exists, and 0 means the rules refused the
			// data, as the rules test shows.
			int id = system.CreateMemberCard(data);
			Assert.True(id > 0);
			// The same object is submitted again with its card number unchanged, which produces
			// the duplicate code.
			Assert.Equal(-2, system.CreateMemberCard(data));
			MemberCardData list = new MemberCardData();
			list.SetLoadMemberCard(CompanyID);
			list.SetLoadMemberCard("CardID=" + id);
			Assert.Equal("钱七", Rows(system.GetMemberCard(list), MemberCardData.MemberCard_TABLE).Single()["Name"]);

			// The key returned by create is copied into CardID before updating. UpdateMemberCard
			// also returns an int, expected to be 1 here.
			data.CardID = id;
			data.Integral = 88m;
			Assert.Equal(1, system.UpdateMemberCard(data));
			data.SetAuditingMemberCard(id, true, true, "auditor");
			Assert.True(system.AuditingMemberCard(data));
			data.SetAccessMemberCard(id, "visitor");
			Assert.True(system.AccessMemberCard(data));
			// Integral comes back as a boxed decimal, so the expected value must be the decimal
			// 88m; a boxed int 88 would not compare equal.
			Assert.Equal(88m, Rows(system.GetMemberCard(list), MemberCardData.MemberCard_TABLE).Single()["Integral"]);
			data.SetDeleteMemberCard(id);
			Assert.True(system.DeleteMemberCard(data));
			Assert.Empty(Rows(system.GetMemberCard(list), MemberCardData.MemberCard_TABLE));
		}

		[Fact]
		public void IntegralRule_Jobs()
		{
			IntegralRuleSystem system = new IntegralRuleSystem();
			IntegralRuleData data = new IntegralRuleData();
			data.ClearIntegralRule();
			// The update below changes the insert's 100m and 1m to 50m and 2m, so the reload can
			// tell which values were stored.
			data.SetInsertIntegralRule(CompanyID, 1, "默认规则", true, 100m, 1m, "消费", false, 0m, false, 0m, false, true, "tester", "");
			Assert.True(system.CreateIntegralRule(data));
			int id = data.RuleID;
			data.SetUpdateIntegralRule(id, 1, "默认规则", true, 50m, 2m, "消费", true, 10m, false, 0m, true, false, "mender", "");
			Assert.True(system.UpdateIntegralRule(data));
			data.SetAuditingIntegralRule(id, true, true, "auditor");
			Assert.True(system.AuditingIntegralRule(data));
			data.SetAccessIntegralRule(id, "visitor");
			Assert.True(system.AccessIntegralRule(data));
			IntegralRuleData list = new IntegralRuleData();
			list.SetLoadIntegralRule(CompanyID);
			// Single works because the rule created above is the only one under this company.
			DataRow row = Rows(system.GetIntegralRule(list), IntegralRuleData.IntegralRule_TABLE).Single();
			Assert.Equal(id, row["RuleID"]);
			Assert.Equal(true, row["Commended"]);
			// Consume reads 2m, the value written by the update, not the insert's 1m.
			Assert.Equal(2m, row["Consume"]);
			data.SetDeleteIntegralRule(id);
			Assert.True(system.DeleteIntegralRule(data));
			Assert.Empty(Rows(system.GetIntegralRule(list), IntegralRuleData.IntegralRule_TABLE));
		}

		[Fact]
		public void Integral_And_PresentExchange_CreateLoadDelete()
		{
			IntegralSystem integrals = new IntegralSystem();
			IntegralData integral = new IntegralData();
			integral.ClearIntegral();
			// Card 7 is a fixed number and no card is created for it here. Filtering by CompanyID
			// plus CardID=7 still isolates the row because the company belongs to this run.
			integral.SetInsertIntegral(CompanyID, 7, "消费", 120m, "购物积分", "tester", "");
			Assert.True(integrals.CreateIntegral(integral));
			IntegralData integralList = new IntegralData();
			integralList.SetLoadIntegral(CompanyID);
			integralList.SetLoadIntegral("CardID=7");
			Assert.Equal(120m, Rows(integrals.GetIntegral(integralList), IntegralData.Integral_TABLE).Single()["Integral"]);
			integral.SetDeleteIntegral(integral.IntegralID);
			Assert.True(integrals.DeleteIntegral(integral));
			Assert.Empty(Rows(integrals.GetIntegral(integralList), IntegralData.Integral_TABLE));

			PresentExchangeSystem exchanges = new PresentExchangeSystem();
			PresentExchangeData exchange = new PresentExchangeData();
			exchange.ClearPresentExchange();
			exchange.SetInsertPresentExchange(CompanyID, 7, 0, "礼品", 0, 2, 100m, "兑换", DateTime.Today, "tester", "tester");
			Assert.True(exchanges.CreatePresentExchange(exchange));
			PresentExchangeData exchangeList = new PresentExchangeData();
			exchangeList.SetLoadPresentExchange(CompanyID);
			// Single on the company listing holds because only this exchange is filed under the
			// run's company; the Quantity column comes back as int and holds 2.
			Assert.Equal(2, Rows(exchanges.GetPresentExchange(exchangeList), PresentExchangeData.PresentExchange_TABLE).Single()["Quantity"]);
			exchange.SetDeletePresentExchange(exchange.ExchangeID);
			Assert.True(exchanges.DeletePresentExchange(exchange));
			Assert.Empty(Rows(exchanges.GetPresentExchange(exchangeList), PresentExchangeData.PresentExchange_TABLE));
		}

		[Fact]
		public void Rules_RejectInvalidInput_AndStoreNothing()
		{
			// A 21-character name makes create return false instead of throwing. The name search
			// further down confirms nothing was stored.
			Assert.False(new IndividualSystem().CreateIndividual(NewIndividual(new string('名', 21))));
			IndividualData duplicate = NewIndividual("孙八");
			Assert.True(new IndividualSystem().CreateIndividual(duplicate));
			// Submitting the same object again reuses its Number, so the second create is refused
			// as a duplicate.
			Assert.False(new IndividualSystem().CreateIndividual(duplicate));
			CorporationData corporation = new CorporationData();
			corporation.ClearCorporation();
			corporation.CompanyID = CompanyID;
			// A corporation with nothing but CompanyID set is refused, and the reminder below is
			// built and refused the same way.
			Assert.False(new CorporationSystem().CreateCorporation(corporation));
			RemindData remind = new RemindData();
			remind.ClearRemind();
			remind.CompanyID = CompanyID;
			Assert.False(new RemindSystem().CreateRemind(remind));
			MemberCardData card = new MemberCardData();
			card.ClearMemberCard();
			card.CompanyID = CompanyID;
			card.CardNumber = new string('9', 26);
			// Member-card create signals a rule failure with 0, unlike the -2 it returns for a
			// duplicate number.
			Assert.Equal(0, new MemberCardSystem().CreateMemberCard(card));
			IntegralData integral = new IntegralData();
			integral.ClearIntegral();
			integral.CompanyID = CompanyID;
			integral.Description = new string('x', 1025);
			Assert.False(new IntegralSystem().CreateIntegral(integral));

			CustomerData customers = new CustomerData();
			customers.SetLoadCustomer(CompanyID);
			// The search matches the repeated character, so it would find the 21-character
			// individual had it been stored.
			customers.SetLoadCustomer("Name like '%名名名%'");
			Assert.Empty(Rows(new CustomerSystem().GetCustomer(customers), CustomerData.Customer_TABLE));
			MemberCardData cards = new MemberCardData();
			cards.SetLoadMemberCard(CompanyID);
			// xUnit runs the tests of one class one at a time, and the card test deletes its card.
			// The company's card listing is therefore empty unless the refused 26-digit card was
			// stored.
			Assert.Empty(Rows(new MemberCardSystem().GetMemberCard(cards), MemberCardData.MemberCard_TABLE));
		}

		[Fact]
		public void Facades_RefuseAMissingEntity()
		{
			// A null entity makes the facade throw ApplicationException with a fixed message, and
			// that message text is checked too.
			ApplicationException e = Assert.Throws<ApplicationException>(() => new CustomerSystem().GetCustomer(null));
			Assert.Equal("customer is required", e.Message);
			Assert.Throws<ApplicationException>(() => new ContactSystem().CreateContact(null));
		}
	}
}
