/*
 * Drives the shared IntegrateControl forms the way a user would. Each test opens a form with Open,
 * fills its controls by name, and invokes its click handlers by reflection through Click. It then
 * compares the message-box texts those handlers show against exact strings, and checks the outcome
 * in the database through Sql or on disk. Rows and files a test creates carry the per-test key and
 * are removed in finally blocks. The initialize and password tests change who is signed in or the
 * seed password, and both restore it before finishing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
    /// <summary>
    /// The shared IntegrateControl forms every Main opens, each opened as its menu does, in the signed-in company.
    /// </summary>
    public class SharedFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own 11-character key:
        /// "T" plus the first 10 hex digits of a fresh GUID. Number, name and file cleanup match on
        /// it, so leftovers from other runs are not touched.
        /// </summary>
        readonly string key = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Reading UiTest.CompanyID runs UiTest's static constructor, which signs the seed user in.
        /// The value is captured when the instance is built, so a later sign-in as another user
        /// leaves it unchanged.
        /// </summary>
        readonly int company = UiTest.CompanyID;

        /// <summary>
        /// Show runs inside UiTest.Run, so any message box raised while the form loads is closed
        /// instead of blocking the test.
        /// </summary>
        static T Open<T>(T form) where T : Form
        {
            UiTest.Run(form.Show);
            return form;
        }

        /// <summary>
        /// Calls the named private handler with a null sender and EventArgs.Empty. It returns the
        /// texts of every message box shown during the call, in order, as an array that
        /// Assert.Equal can compare with a string array.
        /// </summary>
        static string[] Click(Form form, string handler)
        {
            return UiTest.Run(() => UiTest.Call(form, handler, null, EventArgs.Empty)).ToArray();
        }

        static object Sql(string text, params object[] values)
        {
            return ControlTests.Sql(text, values);
        }

        [Fact]
        public void CategoryNewSavesARowOfTheModule()
        {
            // With no tree node selected, saving only prompts for a selection. New then clears the
            // form, and saving with an empty name prompts for the name.
            Category form = Open(new Category { Module = "区域" });
            try
            {
                Assert.Equal(new[] { "请选择一个区域。" }, Click(form, "saveButton_Click"));
                Click(form, "newButton_Click");
                Assert.Equal(new[] { "请输入区域名称。" }, Click(form, "saveButton_Click"));
                form.numberTextBox.Text = key;
                UiTest.Find<TextBox>(form, "nameTextBox").Text = "区域" + key;
                Assert.Equal(new[] { "保存区域 " + key + " 区域" + key + " 成功！" }, Click(form, "saveButton_Click"));
                // The saved row must belong to the signed-in company and the Module's category,
                // with Type set to the user-defined value.
                Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM Category WHERE CompanyID = @p0 AND Category = '区域' AND Number = @p1 AND Name = @p2 AND Type = '用户自定义'",
                    company, key, "区域" + key)));
            }
            finally
            {
                form.Dispose();
                // Deletes by Number rather than ID because the saved row's ID is never read.
                Sql("DELETE FROM Category WHERE Number = @p0", key);
            }
        }

        [Fact]
        public void CategorySelectModePicksTheChosenCategory()
        {
            // The category is inserted directly, so the tree loaded by the form already contains
            // it.
            int id = ControlTests.NewCategory(company, "区域", key, "区域" + key);
            Category form = Open(new Category { Mode = "Select", Module = "区域" });
            try
            {
                // Pressing OK before anything is chosen shows the prompt and leaves Selected
                // false.
                Assert.Equal(new[] { "请选择一个区域。" }, Click(form, "okButton_Click"));
                Assert.False(form.Selected);
                TreeView tree = UiTest.Get<TreeView>(form, "categoryTreeView");
                // Tree nodes are keyed by the category ID as a string, and Find searches every
                // level; [0] is the matching node.
                UiTest.Run(() => tree.SelectedNode = tree.Nodes.Find(id.ToString(), true)[0]);
                Click(form, "okButton_Click");
                Assert.True(form.Selected);
                Assert.Equal(id.ToString(), form.idLabel.Text);
                Assert.Equal(key, form.numberTextBox.Text);
                Assert.Equal("区域" + key, form.fullNameTextBox.Text);
                // GetName and GetNumber look the category up by ID, independently of the form's
                // current selection.
                Assert.Equal("区域" + key, form.GetName(id));
                Assert.Equal(key, form.GetNumber(id));
            }
            finally
            {
                form.Dispose();
                Sql("DELETE FROM Category WHERE ID = @p0", id);
            }
        }

        [Fact]
        public void CategoryRenameUpdatesTheFullNameOfItsChildren()
        {
            int id = ControlTests.NewCategory(company, "区域", key, "区域" + key);
            Category form = Open(new Category { Module = "区域" });
            try
            {
                TreeView tree = UiTest.Get<TreeView>(form, "categoryTreeView");
                // With the new category selected, New adds a child under it. The child reuses the
                // key as its number, so the Number-based cleanup removes both rows.
                UiTest.Run(() => tree.SelectedNode = tree.Nodes.Find(id.ToString(), true)[0]);
                Click(form, "newButton_Click");
                form.numberTextBox.Text = key;
                UiTest.Find<TextBox>(form, "nameTextBox").Text = "上海";
                Click(form, "saveButton_Click");
                // Reselects the parent so that the next save renames it rather than the child.
                UiTest.Run(() => tree.SelectedNode = tree.Nodes.Find(id.ToString(), true)[0]);
                UiTest.Find<TextBox>(form, "nameTextBox").Text = "大区" + key;
                Assert.Equal(new[] { "保存区域 " + key + " 大区" + key + " 成功！" }, Click(form, "saveButton_Click"));
                // Renaming the parent rewrites its child's FullName as parentName.childName. For
                // example, the parent name "大区" + key gives "大区" + key + ".上海".
                Assert.Equal("大区" + key + ".上海", Sql("SELECT FullName FROM Category WHERE ParentID = @p0", id));
            }
            finally
            {
                form.Dispose();
                Sql("DELETE FROM Category WHERE Number = @p0", key);
            }
        }

        [Fact]
        public void TitleSavesTheCallersTitle()
        {
            // LAST_INSERT_ID returns the new row's TitleID in the same batch. The row's Name and
            // Title are both the key, matching the owner form's text.
            int titleID = Convert.ToInt32(Sql("INSERT INTO ApplicationTitle (CompanyID, SerialNumber, Category, Prefix, Name, Edition, VersionNumber, Title, Mender) " +
                "VALUES (@p0, 9999, '', '', @p1, '', '', @p1, 'admin'); SELECT LAST_INSERT_ID()", company, key));
            Form owner = new Form { Text = key };
            Title form = new Title { Owner = owner };
            try
            {
                // Opening inside try ensures both forms are disposed even if Show fails.
                Open(form);
                UiTest.Find<TextBox>(form, "titleTextBox").Text = "新标题" + key;
                Assert.Equal(new[] { "保存应用程序标题成功！" }, Click(form, "saveButton_Click"));
                Assert.Equal("新标题" + key, Sql("SELECT Title FROM ApplicationTitle WHERE TitleID = @p0", titleID));
                // strTitle on the form holds the saved title as well as the database row.
                Assert.Equal("新标题" + key, form.strTitle);
            }
            finally
            {
                form.Dispose();
                owner.Dispose();
                Sql("DELETE FROM ApplicationTitle WHERE TitleID = @p0", titleID);
            }
        }

        [Fact]
        public void BackgroundCopiesTheChosenPictureBesideTheProgram()
        {
            // background.jpg beside the program is a real file, so its current bytes are kept and
            // written back afterwards; if it did not exist, it is deleted.
            string target = Path.Combine(Application.StartupPath, "background.jpg");
            byte[] old = File.Exists(target) ? File.ReadAllBytes(target) : null;
            string picture = Path.Combine(Path.GetTempPath(), "erp-bg-" + key + ".jpg");
            // An 8x8 JPEG in the temp folder stands as the picture the user chose.
            using (Bitmap bitmap = new Bitmap(8, 8)) bitmap.Save(picture, ImageFormat.Jpeg);
            Background form = Open(new Background());
            try
            {
                Assert.Equal(new[] { "请选择背景图片。" }, Click(form, "okButton_Click"));
                // what the browse button's file dialog fills in
                UiTest.Find<TextBox>(form, "fileTextBox").Text = picture;
                Assert.Equal(new[] { "设置应用程序背景成功！" }, Click(form, "okButton_Click"));
                // A byte-for-byte match shows the picture was copied unchanged.
                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(target));
            }
            finally
            {
                form.Dispose();
                if (old == null) File.Delete(target); else File.WriteAllBytes(target, old);
                File.Delete(picture);
            }
        }

        [Fact]
        public void BackupWritesADumpFile()
        {
            // The backup target lies in the temp folder and is named with the key.
            string file = Path.Combine(Path.GetTempPath(), "erp-backup-" + key + ".bak");
            Backup form = Open(new Backup());
            try
            {
                Assert.Equal(new[] { "请选择备份文件。" }, Click(form, "backupButton_Click"));
                UiTest.Find<TextBox>(form, "fileTextBox").Text = file;
                Assert.Equal(new[] { "备份数据库成功！" }, Click(form, "backupButton_Click"));
                // The dump is read as text, and the ApplicationTitle table name appearing in it
                // shows database content was written.
                Assert.Contains("ApplicationTitle", File.ReadAllText(file));
            }
            finally
            {
                form.Dispose();
                File.Delete(file);
            }
        }

        [Fact]
        public void DatabaseVersionShowsTheVersionOnly()
        {
            // Built with false, the form only reports the version; the initialize button is
            // hidden.
            using (ReleaseDatabase form = Open(new ReleaseDatabase(false)))
            {
                Assert.Equal("2.0", UiTest.Find<Label>(form, "versionLabel").Text);
                Assert.False(UiTest.Find<Button>(form, "initializeButton").Visible);
            }
        }

        /// <summary>Runs the action answering its confirmation box Yes; the other message texts.</summary>
        static string[] Confirming(Action action)
        {
            // A 10 ms tick runs more often than Run's 100 ms one. Setting DialogResult on the
            // modal confirmation box ends it with Yes, so it is not merely closed. Only boxes
            // whose caption ends in the confirmation word are answered.
            Timer timer = new Timer { Interval = 10 };
            timer.Tick += delegate
            {
                // The open forms are copied first because answering a box changes
                // Application.OpenForms during the loop.
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().Name == "MessageBoxForm" && f.Text.EndsWith("确认")) f.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            // Message boxes still reach Run, so the returned texts are the ones the action showed
            // after confirmation.
            try { return UiTest.Run(action).ToArray(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void InitializeDeletesTheSelectedModuleOfTheSignedInCompanyOnly()
        {
            // a throwaway company with its own user, signed in as the program does; never company 1
            int other = Convert.ToInt32(Sql("INSERT INTO Company (CompanyName) VALUES (@p0); SELECT LAST_INSERT_ID()", key));
            // The password is stored as SHA2 of the user name, so this user can sign in with the
            // key as both name and password.
            Sql("INSERT INTO `User` (CompanyID, UserName, Password, FullName) VALUES (@p0, @p1, SHA2(@p1, 256), @p1)", other, key);
            // Both companies get a category with the same number and name, so only the CompanyID
            // separates them.
            int theirs = ControlTests.NewCategory(other, "区域", key, "区域" + key);
            int ours = ControlTests.NewCategory(company, "区域", key, "区域" + key);
            // form starts null so that finally can run even if signing in or opening fails first.
            ReleaseDatabase form = null;
            try
            {
                // From here on the signed-in company is the throwaway one, while the company field
                // still holds the seed user's company.
                Assert.True(Common.SignIn(key, key));
                form = Open(new ReleaseDatabase());
                Assert.Equal(new[] { "请选择要初始化的模块。" }, Click(form, "initializeButton_Click"));
                // The check is set on the item at index 12 of the module list.
                UiTest.Find<CheckedListBox>(form, "moduleCheckedListBox").SetItemChecked(12, true);
                Assert.Equal(new[] { "初始化数据库成功！" }, Confirming(() => UiTest.Call(form, "initializeButton_Click", null, EventArgs.Empty)));
                // The signed-in company's category is deleted, and the seed company's identical
                // category survives.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM Category WHERE ID = @p0", theirs)));
                Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM Category WHERE ID = @p0", ours)));
            }
            finally
            {
                // Signs the seed user back in before cleanup, because UiTest's sign-in is shared
                // by every later test.
                Assert.True(Common.SignIn("admin", "admin"));
                if (form != null) form.Dispose();
                Sql("DELETE FROM Category WHERE ID IN (@p0, @p1); DELETE FROM `User` WHERE UserName = @p2; DELETE FROM Company WHERE CompanyID = @p3", theirs, ours, key, other);
            }
        }

        /// <summary>
        /// Opens a fresh form for each attempt, fills old, new and confirm, and returns the texts
        /// OK produced. The form is disposed by using.
        /// </summary>
        static string[] ChangePassword(string oldPassword, string newPassword, string confirm)
        {
            using (ModifyPassword form = Open(new ModifyPassword()))
            {
                UiTest.Find<TextBox>(form, "oldPasswordTextBox").Text = oldPassword;
                UiTest.Find<TextBox>(form, "newPasswordTextBox").Text = newPassword;
                UiTest.Find<TextBox>(form, "confirmPasswordTextBox").Text = confirm;
                return Click(form, "okButton_Click");
            }
        }

        [Fact]
        public void ModifyPasswordChecksBothEntriesAndTheOldPassword()
        {
            // A mismatched confirmation is rejected before the old password is checked, and the
            // stored password stays admin.
            Assert.Equal(new[] { "两次输入的新密码不一致。" }, ChangePassword("admin", key, key + "x"));
            Assert.Equal(new[] { "原密码不正确，密码没有修改。" }, ChangePassword("wrong", key, key));
            try
            {
                Assert.Equal(new[] { "修改密码成功！" }, ChangePassword("admin", key, key));
                // After the change, only the new password logs in.
                Assert.True(new Event().Login("admin", key));
                Assert.False(new Event().Login("admin", "admin"));
            }
            finally
            {
                // Restoring inside finally puts the seed password back even when an assertion
                // fails, and the check after the block confirms the restore worked.
                ChangePassword(key, "admin", "admin");
            }
            Assert.True(new Event().Login("admin", "admin"));
        }

        [Fact]
        public void RegistrationRefusesACodeAndStoresNothing()
        {
            // Captures the file names and contents under the program's ApplicationData folder, or
            // an empty string if the folder is absent, so any write made by activation shows up as
            // a difference.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EnterpriseResoursePlanning");
            Func<string> stored = () => Directory.Exists(folder) ? string.Join("|", Directory.GetFiles(folder).Select(f => f + File.ReadAllText(f))) : "";
            string before = stored();
            using (RegistrationProduct form = Open(new RegistrationProduct()))
            {
                Assert.Equal("未激活", UiTest.Find<Label>(form, "statusLabel").Text);
                // An empty code is refused with a prompt before any check of the code itself.
                Assert.Equal(new[] { "请输入注册码。" }, Click(form, "activateButton_Click"));
                UiTest.Find<TextBox>(form, "codeTextBox").Text = "ABCD-EFGH-1234-5678";
                Assert.Equal(new[] { "注册码无效，本产品没有激活。" }, Click(form, "activateButton_Click"));
            }
            // After the refused code, the product still reports as not activated, and nothing
            // under the folder has changed.
            Assert.False(Common.register.CheckActived());
            Assert.Equal(before, stored());
        }
    }
}
