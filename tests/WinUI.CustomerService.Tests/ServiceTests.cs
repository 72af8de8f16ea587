/*
 * Opens each customer-service form the way the main menu does, then drives it like a user through
 * the shared helpers imported from Forms. F finds a named control. Click runs a named handler and
 * returns the messages it produced. Pick selects a grid row by column value and reports whether it
 * found one. Scalar queries the database with @p0. Each test creates rows with Unique numbers,
 * saves through the form, checks both the grid and the table, and deletes again where the form
 * allows it. The member-card, integral and present-exchange tests need a customer and a card
 * first, made by NewCustomer and NewCard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using Xunit;
using static EnterpriseResoursePlanning.WinUI.Tests.Forms;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The CustomerService forms besides Customer, opened as the Main menu opens them: contact, remind, intercourse,
	/// member card, integral, present exchange, and the individual and corporation pickers.
	/// </summary>
	public class ServiceTests
	{
		[Fact]
		public void Contact_New_Save_Audit_Delete()
		{
			using (Contact form = Show(new Contact(0, 0, "企业客户")))
			{
				string number = Unique("L");
				Click(form, "NewButton_Click");
				F<TextBox>(form, "ContactNumberTextBox").Text = number;
				F<TextBox>(form, "FullNameTextBox").Text = "联" + number;
				Assert.Contains("添加联系人 联" + number + " 成功！", Click(form, "SaveButton_Click"));
				// After saving, the new contact must be selectable in the grid by its number.
				Assert.True(Pick(form, "ContactDataGridView", "ContactNumber", number));

				F<CheckBox>(form, "AuditedCheckBox").Checked = true;
				Assert.Contains("审核联系人成功！", Click(form, "AuditingButton_Click"));
				// Convert.ToBoolean accepts whatever type the Audited column comes back as.
				Assert.Equal(true, Convert.ToBoolean(Scalar("SELECT Audited FROM Contact WHERE ContactNumber=@p0", number)));

				// Re-selects the row before deleting, so the delete acts on this contact and not
				// on whatever row the audit left current.
				Pick(form, "ContactDataGridView", "ContactNumber", number);
				Assert.Contains("删除联系人 联" + number + " 成功！", Click(form, "DeleteButton_Click"));
				// Scalar returns null when no row matches, which is how deletion is proven.
				Assert.Null(Scalar("SELECT ContactID FROM Contact WHERE ContactNumber=@p0", number));
			}
		}

		/// <summary>Saves a new contact per number through the form, named "联" + its number.</summary>
		static void NewContacts(Contact form, params string[] numbers)
		{
			foreach (string number in numbers)
			{
				Click(form, "NewButton_Click");
				F<TextBox>(form, "ContactNumberTextBox").Text = number;
				F<TextBox>(form, "FullNameTextBox").Text = "联" + number;
				// The save messages are not checked here; callers check the rows they need through
				// Pick.
				Click(form, "SaveButton_Click");
			}
		}

		[Fact]
		public void Contact_PickAnother_Modify_KeepsItsOwnNumber()
		{
			using (Contact form = Show(new Contact(0, 0, "企业客户")))
			{
				string first = Unique("L"), second = Unique("L");
				NewContacts(form, first, second);
				Assert.True(Pick(form, "ContactDataGridView", "ContactNumber", first));
				// Picking a row loads its number into the edit box, so the next save edits that
				// contact instead of adding one.
				Assert.Equal(first, F<TextBox>(form, "ContactNumberTextBox").Text);
				Assert.Contains("修改联系人 联" + first + " 成功！", Click(form, "SaveButton_Click"));
				// The row still found by the first contact's name must keep the first number, not
				// the number of the contact saved last.
				Assert.Equal(first, Scalar("SELECT ContactNumber FROM Contact WHERE FullName=@p0", "联" + first));
			}
		}

		[Fact]
		public void Contact_TextSearchWithAnd_FindsEitherPart()
		{
			using (Contact form = Show(new Contact(0, 0, "企业客户")))
			{
				string first = Unique("L"), second = Unique("L");
				NewContacts(form, first, second);
				// Index 4 selects one of the form's search columns. A key of the form "a and b" is
				// expected to match rows holding either part, so both new contacts appear and
				// nothing else does.
				F<ComboBox>(form, "cbSearchColumn").SelectedIndex = 4;
				F<TextBox>(form, "tbSearchKey").Text = first + " and " + second;
				Click(form, "btnSearch_Click");
				Assert.Equal(2, F<DataGridView>(form, "ContactDataGridView").RowCount);
				Assert.True(Pick(form, "ContactDataGridView", "ContactNumber", first));
				Assert.True(Pick(form, "ContactDataGridView", "ContactNumber", second));
			}
		}

		[Fact]
		public void Contact_OfCollectiveAndCorporation_ShowsTheirUnitNames()
		{
			string unit = Unique("K"), corporationNumber;
			int collective = NewCollective(unit);
			int corporation = NewCustomer(true, out corporationNumber);
			using (Contact form = Show(new Contact(0, 0, "企业客户")))
			{
				string first = Unique("L"), second = Unique("L");
				foreach (var contact in new[] { Tuple.Create(first, "联系单位", collective), Tuple.Create(second, "企业客户", corporation) })
				{
					Click(form, "NewButton_Click");
					F<TextBox>(form, "ContactNumberTextBox").Text = contact.Item1;
					F<TextBox>(form, "FullNameTextBox").Text = "联" + contact.Item1;
					F<ComboBox>(form, "TypeComboBox").Text = contact.Item2;
					// Setting the hidden ParentIDLabel and the type by hand replaces the owner
					// picker. The type decides whether the ID is read as a collective unit or as a
					// corporation customer.
					F<Label>(form, "ParentIDLabel").Text = contact.Item3.ToString();
					Click(form, "SaveButton_Click");
				}
				Assert.True(Pick(form, "ContactDataGridView", "ContactNumber", first));
				// On selection, the form looks the owner name up again from the saved type and ID.
				// The expected text is the name the helper gave that unit or customer.
				Assert.Equal("单位" + unit, F<TextBox>(form, "ParentTextBox").Text);
				Assert.True(Pick(form, "ContactDataGridView", "ContactNumber", second));
				Assert.Equal("客" + corporationNumber, F<TextBox>(form, "ParentTextBox").Text);
			}
		}

		[Fact]
		public void Remind_New_Save_Delete()
		{
			Remind form = new Remind();
			// These members are set before Show, so when the form loads, the type is fixed and the
			// list is filtered to customer-service reminders, as the menu opens it.
			form.typeComboBox.Text = "客户服务";
			form.typeComboBox.Enabled = false;
			form.cucCondition.Checked = true;
			form.cucCondition.Query = "[type]='客户服务'";
			using (Show(form))
			{
				string topic = Unique("R");
				Click(form, "newButton_Click");
				F<TextBox>(form, "topicTextBox").Text = topic;
				Assert.Contains("添加事务提醒 " + topic + " 成功。", Click(form, "saveButton_Click"));
				Assert.True(Pick(form, "dataDataGridView", "Topic", topic));
				// The saved reminder takes its type from the locked combo box.
				Assert.Equal("客户服务", Scalar("SELECT Type FROM Remind WHERE Topic=@p0", topic));
				Click(form, "deleteButton_Click");
				Assert.Null(Scalar("SELECT RemindID FROM Remind WHERE Topic=@p0", topic));
			}
		}

		[Fact]
		public void Intercourse_New_Save_Delete()
		{
			// Module is set in the initializer; the save message below names it (售后回访). The
			// category is fixed to it in the same way as the type.
			Intercourse form = new Intercourse { Module = "售后回访" };
			form.typeComboBox.Text = "客户服务";
			form.typeComboBox.Enabled = false;
			form.categoryComboBox.Text = "售后回访";
			form.categoryComboBox.Enabled = false;
			form.cucCondition.Checked = true;
			form.cucCondition.Query = "[type]='客户服务' and [Category]='售后回访'";
			using (Show(form))
			{
				string title = Unique("V");
				Click(form, "newButton_Click");
				F<TextBox>(form, "titleTextBox").Text = title;
				Assert.Contains("添加售后回访 " + title + " 成功。", Click(form, "saveButton_Click"));
				Assert.True(Pick(form, "dataDataGridView", "Title", title));
				Assert.Equal("售后回访", Scalar("SELECT Category FROM Intercourse WHERE Title=@p0", title));
				Click(form, "deleteButton_Click");
				Assert.Null(Scalar("SELECT IntercourseID FROM Intercourse WHERE Title=@p0", title));
			}
		}

		/// <summary>新建 → card number and holder → 保存 on the MemberCard form.</summary>
		static List<string> SaveCard(MemberCard form, string number, int customerID)
		{
			Click(form, "newButton_Click");
			form.numberTextBox.Text = number;
			// Both the picker's text and its ID are set; the ID is the customer the card is saved
			// under.
			form.customerSUC.Text = "持卡人";
			form.customerSUC.ID = customerID.ToString();
			return Click(form, "saveButton_Click");
		}

		/// <summary>A new member card made through the MemberCard form: its ID.</summary>
		static int NewCard(out string number)
		{
			string customer;
			int customerID = NewCustomer(false, out customer);
			number = Unique("M");
			using (MemberCard form = Show(new MemberCard()))
				SaveCard(form, number, customerID);
			// The card's ID is read back from the table by its unique number, since the form is
			// already closed.
			return Convert.ToInt32(Scalar("SELECT CardID FROM MemberCard WHERE CardNumber=@p0", number));
		}

		[Fact]
		public void MemberCard_New_Save_DuplicateRefused_Delete()
		{
			string customer, number = Unique("M");
			int customerID = NewCustomer(false, out customer);
			using (MemberCard form = Show(new MemberCard()))
			{
				Assert.Contains("添加会员卡 " + number + " 成功。", SaveCard(form, number, customerID));
				// A second save with the same number is refused with the exists message instead of
				// adding a duplicate card.
				Assert.Contains("会员卡号 " + number + " 已经存在。", SaveCard(form, number, customerID));
				F<TextBox>(form, "keyTextBox").Text = number;
				Click(form, "searchButton_Click");
				Assert.True(Pick(form, "dataDataGridView", "CardNumber", number));
				// The grid's Name column shows the holder, the name NewCustomer created.
				Assert.Equal("客" + customer, F<DataGridView>(form, "dataDataGridView").CurrentRow.Cells["Name"].Value);
				Click(form, "deleteButton_Click");
				Assert.Null(Scalar("SELECT CardID FROM MemberCard WHERE CardNumber=@p0", number));
			}
		}

		[Fact]
		public void Integral_New_Save_Delete()
		{
			string card;
			int cardID = NewCard(out card);
			using (Integral form = Show(new Integral()))
			{
				string text = Unique("J");
				Click(form, "newButton_Click");
				// text first: a focused list picker clears its ID when its text changes
				F<SelectUserControl>(form, "cardSUC").Text = card;
				F<SelectUserControl>(form, "cardSUC").ID = cardID.ToString();
				F<NumericUserControl>(form, "integralNUC").Value = 120;
				F<TextBox>(form, "descriptionTextBox").Text = text;
				Assert.Contains("添加积分记录成功。", Click(form, "saveButton_Click"));
				object id = Scalar("SELECT IntegralID FROM Integral WHERE Description=@p0", text);
				Assert.True(Pick(form, "dataDataGridView", "IntegralID", id));
				// The NumericUserControl value 120 comes back from the grid as 120 in decimal
				// form.
				Assert.Equal(120m, Convert.ToDecimal(F<DataGridView>(form, "dataDataGridView").CurrentRow.Cells["Integral"].Value));
				Click(form, "deleteButton_Click");
				Assert.Null(Scalar("SELECT IntegralID FROM Integral WHERE Description=@p0", text));
			}
		}

		[Fact]
		public void PresentExchange_New_Save_Delete()
		{
			string card;
			int cardID = NewCard(out card);
			using (PresentExchange form = Show(new PresentExchange()))
			{
				string text = Unique("P");
				Click(form, "newButton_Click");
				// text first: a focused list picker clears its ID when its text changes
				F<SelectUserControl>(form, "cardSUC").Text = card;
				F<SelectUserControl>(form, "cardSUC").ID = cardID.ToString();
				F<SelectUserControl>(form, "productSUC").Text = "礼品";
				// Product ID 1 is taken as given; the save must accept it.
				F<SelectUserControl>(form, "productSUC").ID = "1";
				F<TextBox>(form, "commentTextBox").Text = text;
				Assert.Contains("添加礼品兑换成功。", Click(form, "saveButton_Click"));
				object id = Scalar("SELECT ExchangeID FROM PresentExchange WHERE Comment=@p0", text);
				Assert.True(Pick(form, "dataDataGridView", "ExchangeID", id));
				// The exchange row is expected to carry the CustomerID of the card's holder even
				// though no customer was picked, so the form or facade derives it from the card.
				Assert.Equal(Scalar("SELECT CustomerID FROM MemberCard WHERE CardID=@p0", cardID), Scalar("SELECT CustomerID FROM PresentExchange WHERE Comment=@p0", text));
				Click(form, "deleteButton_Click");
				Assert.Null(Scalar("SELECT ExchangeID FROM PresentExchange WHERE Comment=@p0", text));
			}
		}

		[Fact]
		public void IndividualPicker_Filter_Ok_SetsTheChoice()
		{
			string number;
			int id = NewCustomer(false, out number);
			using (Individual form = Show(new Individual("选择个人客户")))
			{
				// Typing the unique customer number into the key box filters the picker down to
				// exactly that one row, with no search button pressed.
				F<TextBox>(form, "keyTextBox").Text = number;
				Assert.Equal(1, F<DataGridView>(form, "dataDataGridView").RowCount);
				Pick(form, "dataDataGridView", "Number", number);
				Click(form, "okButton_Click");
				// OK sets boolSelect and fills the public ID label and name box, which is all a
				// caller of the picker reads.
				Assert.True(form.boolSelect);
				Assert.Equal(id.ToString(), form.lblCustomerID.Text);
				Assert.Equal("客" + number, form.tbFullName.Text);
			}
		}

		[Fact]
		public void CorporationPicker_Filter_Ok_SetsTheChoice()
		{
			string number;
			int id = NewCustomer(true, out number);
			using (Corporation form = Show(new Corporation("选择企业客户")))
			{
				// Same flow as the individual picker, but the name lands in tbCorporationName.
				F<TextBox>(form, "keyTextBox").Text = number;
				Assert.Equal(1, F<DataGridView>(form, "dataDataGridView").RowCount);
				Pick(form, "dataDataGridView", "Number", number);
				Click(form, "okButton_Click");
				Assert.True(form.boolSelect);
				Assert.Equal(id.ToString(), form.lblCustomerID.Text);
				Assert.Equal("客" + number, form.tbCorporationName.Text);
			}
		}
	}
}
