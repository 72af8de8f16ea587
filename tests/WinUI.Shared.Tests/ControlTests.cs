/*
 * Checks the ControlLibrary user controls as they sit on a live form. CustomerHost opens one
 * Customer form in the 客户 module, and xUnit shares it across every test of ControlTests as a class
 * fixture. The tests therefore change its controls in turn, and each test sets the state it reads.
 * They find controls by field name, set their inner controls, fire non-public handlers through
 * UiTest.Call, and compare the Value, Text or Query the control builds. Sql and NewCategory write
 * straight to the database for the list-loading control, and those rows are deleted in a finally
 * block.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
    /// <summary>The customer form as the 客户 menu opens it: it hosts most of ControlLibrary's controls.</summary>
    public sealed class CustomerHost : IDisposable
    {
        public readonly Customer Form;

        public CustomerHost()
        {
            // Fails the fixture before any form is built when UiTest.CompanyID is 0.
            Assert.NotEqual(0, UiTest.CompanyID);
            Form = new Customer();
            // Module is set before Show, so the form already sees 客户 while it loads.
            Form.Module = "客户";
            UiTest.Run(Form.Show);
        }

        public T Get<T>(string field)
        {
            return UiTest.Get<T>(Form, field);
        }

        /// <summary>
        /// Runs once, after the last test of the class.
        /// </summary>
        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// ControlLibrary's controls, each as a form hosts it (the customer form, or a form with the Items its designer gives).
    /// </summary>
    public class ControlTests : IClassFixture<CustomerHost>
    {
        readonly CustomerHost host;

        public ControlTests(CustomerHost host)
        {
            this.host = host;
        }

        internal static object Sql(string text, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(new IntegrateControl.WinUI.Method.Common().SqlConnectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(text, conn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A category row of the company at the top level; its ID.</summary>
        internal static int NewCategory(int company, string category, string number, string name)
        {
            int id = Convert.ToInt32(Sql("INSERT INTO Category (CompanyID, Category, Number, Name, FullName, Type) VALUES (@p0, @p1, @p2, @p3, @p3, '用户自定义'); SELECT LAST_INSERT_ID()",
                company, category, number, name));
            // A top-level row's FullID is its own id, which is known only after the insert; for
            // example, id 57 gets FullID "57".
            Sql("UPDATE Category SET FullID = @p0 WHERE ID = @p0", id.ToString());
            return id;
        }

        [Fact]
        public void DateTimeValueIsFormattedAndClearsToEmptyInNullMode()
        {
            DateTimeUserControl birth = host.Get<DateTimeUserControl>("birthDateDUC");
            birth.DateTimeDateTimePicker.Value = new DateTime(1990, 5, 6, 7, 8, 9);
            // Value is the picked time as yyyy-MM-dd HH:mm:ss. ClearButton's protected OnClick is
            // called by name and empties it.
            Assert.Equal("1990-05-06 07:08:09", birth.Value);
            Assert.StartsWith("农历", birth.Lunar);
            UiTest.Run(() => UiTest.Call(UiTest.Get<Button>(birth, "ClearButton"), "OnClick", EventArgs.Empty));
            Assert.Equal("", birth.Value);
        }

        [Fact]
        public void ConditionIdBecomesKeyQueryCheckedWhenNotZero()
        {
            ConditionUserControl condition = host.Get<ConditionUserControl>("cucID");
            // A non-zero ID both ticks the condition and makes Query ID=<id>, while 0 unticks it.
            condition.ID = 42;
            Assert.Equal("ID=42", condition.Query);
            Assert.True(condition.Checked);
            condition.ID = 0;
            Assert.False(condition.Checked);
        }

        [Fact]
        public void NumericValueStaysWithinMinimumAndMaximum()
        {
            NumericUserControl stature = host.Get<NumericUserControl>("statureNUC");
            // Out-of-range values are clamped: 500 to the maximum of 300, and -5 to the minimum of
            // 0.
            stature.Value = 500;
            Assert.Equal(300m, stature.Value);
            stature.Value = -5;
            Assert.Equal(0m, stature.Value);
        }

        [Fact]
        public void CheckOffersTheItemListAndReturnsTheCheckedOnes()
        {
            CheckUserControl category = host.Get<CheckUserControl>("categoryCUC");
            CheckedListBox list = UiTest.Get<CheckedListBox>(category, "ItemCheckedListBox");
            Assert.Equal(new[] { "客户", "供应商", "联系人" }, list.Items.Cast<object>().Select(o => o.ToString()));
            list.SetItemChecked(0, true);
            list.SetItemChecked(1, false);
            list.SetItemChecked(2, true);
            // Returns the checked items in list order, joined by commas. The unchecked 供应商 is left
            // out.
            Assert.Equal("客户,联系人", category.Value);
        }

        [Fact]
        public void PhotoLoadsThePictureFile()
        {
            // The upper-case .PNG in a unique temp name lets the test show that Extension comes
            // back lower-cased.
            string file = Path.Combine(Path.GetTempPath(), "erp-photo-" + Guid.NewGuid().ToString("N") + ".PNG");
            using (Bitmap bitmap = new Bitmap(4, 4)) bitmap.Save(file, ImageFormat.Png);
            try
            {
                PhotoUserControl photo = host.Get<PhotoUserControl>("photoPUC");
                // what the select button does with the file its dialog returns
                photo.LoadFile(file);
                Assert.Equal(File.ReadAllBytes(file), photo.Data);
                Assert.Equal(file, photo.Filename);
                Assert.Equal(".png", photo.Extension);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void MnemonicTakesThePinyinInitialsOfTheTypedName()
        {
            host.Get<TextBox>("nameTextBox").Text = "张三丰2";
            // Typing the name fills the mnemonic with each character's pinyin initial, keeping
            // digits, so 张三丰2 gives ZSF2.
            Assert.Equal("ZSF2", host.Get<MnemonicUserControl>("mnemonicMUC").Text);
        }

        [Fact]
        public void UrlCarriesTheTypedAddressAndClears()
        {
            UrlUserControl homepage = host.Get<UrlUserControl>("homepageUUC");
            UiTest.Get<TextBox>(homepage, "UrlTextBox").Text = "http://www.example.com/";
            Assert.Equal("http://www.example.com/", homepage.Text);
            UiTest.Call(UiTest.Get<Button>(homepage, "ClearButton"), "OnClick", EventArgs.Empty);
            Assert.Equal("", homepage.Text);
        }

        [Fact]
        public void SearchBuildsTheQueryForTextAndListItems()
        {
            SearchUserControl search = host.Get<SearchUserControl>("sucSearch");
            search.Checked = true;
            search.ValueTextBox.Text = "A'1";
            // The Validated handler is called directly because no focus change happens in the
            // test.
            UiTest.Call(search, "SearchUserControl_Validated", search, EventArgs.Empty);
            // Operator 0 gives a like '%…%' match on Number and operator 1 an equality. The single
            // quote is doubled both times, so A'1 becomes A''1.
            Assert.Equal("Number like '%A''1%'", search.Query);
            search.OperatorComboBox.SelectedIndex = 1;
            UiTest.Call(search, "SearchUserControl_Validated", search, EventArgs.Empty);
            Assert.Equal("Number='A''1'", search.Query);

            // a List item, as the contract form's designer gives it: the chosen entry's value is the whole condition
            using (Form form = new Form())
            {
                SearchUserControl audit = new SearchUserControl();
                form.Controls.Add(audit);
                // The List field is split at '|' into entries of shown text and condition around
                // '/'. Entry 0 is the blank "/", so index 2 is 已审核 and Query becomes Audited=1.
                // With nothing chosen, Query stays empty.
                audit.Items = "审核,Audited,等于,List,/|未审核/Audited=0|已审核/Audited=1|审核合格/Eligibility=1,90";
                UiTest.Run(form.Show);
                audit.Checked = true;
                Assert.Equal("", audit.Query);
                audit.ValueComboBox.SelectedIndex = 2;
                UiTest.Call(audit, "SearchUserControl_Validated", audit, EventArgs.Empty);
                Assert.Equal("Audited=1", audit.Query);
            }
        }

        [Fact]
        public void SearchDateBuildsTheDayRangeQuery()
        {
            SearchDateUserControl date = host.Get<SearchDateUserControl>("sducDate");
            date.BeginDateTimePicker.Value = new DateTime(2024, 3, 15, 10, 30, 0);
            date.Checked = true;
            // Only the day counts: 10:30 is dropped, and the range runs from 00:00:00 to 23:59:59
            // of 2024-03-15.
            Assert.Equal("BirthDate>='2024-03-15 00:00:00' and BirthDate<='2024-03-15 23:59:59'", date.Query);
        }

        [Fact]
        public void SelectListLoadsFromTheDatabaseOnEnterAndTypingFiltersIt()
        {
            // A unique key keeps the two 区域 rows apart from any others in the list.
            string key = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int a = NewCategory(UiTest.CompanyID, "区域", key + "A", "区域" + key + "A");
            int b = NewCategory(UiTest.CompanyID, "区域", key + "B", "区域" + key + "B");
            try
            {
                SelectUserControl territory = host.Get<SelectUserControl>("territorySUC");
                DataGridView list = UiTest.Get<DataGridView>(territory, "listDataGridView");
                // Entering the control loads the company's 区域 categories into its list.
                UiTest.Run(() => UiTest.Call(territory, "SelectUserControl_Enter", territory, EventArgs.Empty));
                string[] ids = list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cID"].Value.ToString()).ToArray();
                Assert.Contains(a.ToString(), ids);
                Assert.Contains(b.ToString(), ids);

                TextBox name = UiTest.Get<TextBox>(territory, "nameTextBox");
                // The name box is focused first, as when a user types. Typing "a" still keeps the
                // row ending in "A", and typing alone picks nothing, so ID stays "0".
                UiTest.Run(() => { name.Focus(); name.Text = key + "a"; });
                Assert.Equal(new[] { "区域" + key + "A" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cName"].Value.ToString()));
                Assert.Equal("0", territory.ID);
            }
            finally { Sql("DELETE FROM Category WHERE ID IN (@p0, @p1)", a, b); }
        }
    }
}
