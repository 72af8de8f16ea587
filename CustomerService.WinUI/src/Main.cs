/*
 * Runs the main MDI window of the customer-service module. On load it copies the signed-in session
 * from the shared event object, applies branding, title and background, fills the status bar, and
 * runs the registration and trial check. Many menu handlers follow one pattern: confirm through
 * the shared Authorization object that the user holds every required permission code, bring an
 * already open child forward through one of two lookup helpers, and otherwise create the form
 * either as a maximized MDI child or as a modal dialog. Several menu items share a handler and
 * choose what to do from the clicked item's text, so editing menu text changes both the permission
 * check and the module passed on. A one-second timer refreshes the clock label, and closing the
 * window asks for confirmation, appends a logout entry to the event record and then exits the
 * application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.CustomerService.WinUI.Test;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    public partial class Main : Form
    {
        /// <summary>
        /// Session object shared with Common; Main_Load reads the company, user and event IDs from
        /// it, and RestoreToolStripMenuItem_Click and Main_FormClosing append descriptions to the
        /// same event record through it.
        /// </summary>
        public static Event currentEvent = Common.currentEvent;
        /// <summary>
        /// One Authorization instance shared by all permission checks; each check passes
        /// strUserName together with a numeric permission code, and a handler only proceeds when
        /// every code it lists returns true.
        /// </summary>
        public static Authorization auth = new Authorization();
        /// <summary>
        /// Filled from currentEvent in Main_Load and afterwards used only to look up the window
        /// title.
        /// </summary>
        private int intCompanyID;
        private int intUserID;
        /// <summary>
        /// Key for every auth.CheckIsAllowPopedom call, so it must be set by Main_Load before any
        /// menu handler runs.
        /// </summary>
        private string strUserName;
        private string strFullName;
        /// <summary>
        /// Identifies the event record that RestoreToolStripMenuItem_Click and Main_FormClosing
        /// append text to.
        /// </summary>
        private int intEventID;
        /// <summary>
        /// Scratch buffer for the next text appended to the event record; it is overwritten each
        /// time rather than accumulated.
        /// </summary>
        private string strEventDescription;
        /// <summary>
        /// Captured once when the type is first used; AssistToolStripMenuItem_Click builds the help
        /// file path from it.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
        /// <summary>
        /// These four strings are filled by LoadAssemblyInfo and stay null until Main_Load calls
        /// it.
        /// </summary>
        private string strForShort;
        private string strWebsiteName;
        private string strURL;
        private string strAboutTitle;

        /// <summary>
        /// Source of the branding values; it is read from a file first and may then be reloaded
        /// from the database.
        /// </summary>
        private IntegrateControl.WinUI.Method.Assembly ass = new IntegrateControl.WinUI.Method.Assembly();

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the session fields must be read before the status text is built, and
        /// LoadAssemblyInfo must run before the website and about items take their text, because it
        /// fills strWebsiteName and strAboutTitle.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            intCompanyID = Main.currentEvent.GetCompanyID();
            intUserID = Main.currentEvent.GetUserID();
            strUserName = Main.currentEvent.GetUserName();
            strFullName = Main.currentEvent.GetFullName();
            intEventID = Main.currentEvent.GetEventID();
            LoadAssemblyInfo();
            WebsiteToolStripMenuItem.Text = strWebsiteName;
            AboutToolStripMenuItem.Text = strAboutTitle;
            int intModuleID = 11;
            // Replaces the designer caption with the title stored for this company and module ID.
            this.Text = Common.LoadTitle(intCompanyID, intModuleID);
            LoadBackground();
            toolStripStatusLabel1.Text = "准备就绪！";
            toolStripStatusLabel2.Text = strForShort + "欢迎您使用本软件产品！";
            // The status label shows the user name, full name and event ID of the current session.
            toolStripStatusLabel4.Text = "当前用户：" + strUserName + "  姓名：" + strFullName + "  操作编号：" + intEventID.ToString();

            string strName = "CustomerService";
            string strShortName = "CS";
            string strVersion = "2.0";
            string strModule = "CustomerService";
            // Registers this module's identity with the shared register object before any of its
            // checks are made.
            Common.register.SetRegistration(strName, strShortName, strVersion, strModule);
            // An activated product returns here and skips the trial steps; otherwise the trial
            // time is added, shown and followed by a reminder.
            if (Common.register.CheckActived()) return;
            Common.register.AddTryoutTime();
            Common.register.ShowTryoutTime();
            Common.register.RegisterRemind();
        }

        private void LoadBackground()
        {
            // The file names resolve against Application.StartupPath, not the current directory.
            // defaultbg.jpg must exist when background.jpg does not, or the Bitmap constructor
            // throws.
            if (File.Exists(Path.Combine(Application.StartupPath, "background.jpg")))
                this.BackgroundImage = new Bitmap(Path.Combine(Application.StartupPath, "background.jpg"), true);
            else
                this.BackgroundImage = new Bitmap(Path.Combine(Application.StartupPath, "defaultbg.jpg"), true);
        }

        /// <summary>
        /// A failed file read only shows a message; the method still goes on and reads values from
        /// ass, so the branding strings may come back empty or default.
        /// </summary>
        private void LoadAssemblyInfo()
        {
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // When the file names the remote source, the values are reloaded from the database and
            // override the ones read from the file.
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();
            strForShort = ass.GetForShort();
            strWebsiteName = ass.GetWebsiteName();
            strURL = ass.GetWebsiteURL();
            // Builds the about-menu caption around the trademark; for a trademark "X" the text
            // becomes "关于X产品".
            strAboutTitle = "关于" + ass.GetTrademark() + "产品";
        }

        /// <summary>
        /// Looks for an open MDI child whose Name matches and, when one is found, restores it from
        /// minimized and activates it, so callers can return without creating a duplicate. Only
        /// forms whose MdiParent is this form are searched.
        /// </summary>
        private bool checkChildFrmExist(string childFrmName)//检查窗口是否打开
        {
            foreach (Form childrenform in this.MdiChildren)
            {
                if (childrenform.Name == childFrmName)
                {
                    if (childrenform.WindowState == FormWindowState.Minimized)
                        childrenform.WindowState = FormWindowState.Normal;
                    childrenform.Activate();//告诉Windows窗体活动状态
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as checkChildFrmExist, except it matches on the window Text. Callers use it when
        /// one form class is opened under several captions, such as Customer and Intercourse, so
        /// each caption can stay open once.
        /// </summary>
        private bool checkChildFormExistByText(string childFrmText)
        {
            foreach (Form childrenform in this.MdiChildren)
            {
                if (childrenform.Text == childFrmText)
                {
                    if (childrenform.WindowState == FormWindowState.Minimized)
                        childrenform.WindowState = FormWindowState.Normal;
                    childrenform.Activate();//告诉Windows窗体活动状态
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shared by the top-level customer and contact items. The module name is the text before
        /// "(", so "客户(&amp;K)" gives "客户" and "联系人(&amp;L)" gives "联系人". The sender's text must
        /// contain "(", because IndexOf would return -1 and Remove(-1) throws.
        /// </summary>
        private void CustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            string strModule = toolStripMenuItem.Text.Remove(toolStripMenuItem.Text.IndexOf("("));
            bool b = false;
            // Each module requires both codes in its pair; a name that matches neither case leaves
            // b false and skips the permission check.
            switch (strModule)
            {
                case "客户":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 1103) && auth.CheckIsAllowPopedom(strUserName, 1104)); break;
                case "联系人":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 1117) && auth.CheckIsAllowPopedom(strUserName, 1118)); break;
            }
            if (b)
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The duplicate check goes by caption, so it finds the Customer window whose Text
            // matches the module name.
            if (checkChildFormExistByText(strModule)) return;

            Customer CustomerForm = new Customer();
            CustomerForm.Module = strModule;
            CustomerForm.MdiParent = this;
            CustomerForm.WindowState = FormWindowState.Maximized;
            CustomerForm.Show();
        }

        private void IndividualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RegisterRemind returning true stops the action here; this item and the corporation
            // item are the only handlers that gate on it, and both are hidden in the designer.
            if (Common.register.RegisterRemind()) return;

            if (!(auth.CheckIsAllowPopedom(strUserName, 1103) && auth.CheckIsAllowPopedom(strUserName, 1104)))
            {
                MessageBox.Show("您没有权限浏览个人客户。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Looks up "个人客户" by caption while the form gets Module "客户", so the Title property
            // has to turn into that caption for later clicks to find the window.
            if (checkChildFormExistByText("个人客户")) return;

            Customer CustomerForm = new Customer();
            CustomerForm.Module = "客户";
            CustomerForm.Title = "个人客户";
            CustomerForm.MdiParent = this;
            CustomerForm.Show();
            CustomerForm.WindowState = FormWindowState.Maximized;
        }

        private void CorporationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Common.register.RegisterRemind()) return;

            if (!(auth.CheckIsAllowPopedom(strUserName, 1110) && auth.CheckIsAllowPopedom(strUserName, 1111)))
            {
                MessageBox.Show("您没有权限浏览企业客户。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Corporation windows are matched by form Name, so only one can be open at a time.
            if (checkChildFrmExist("Corporation")) return;  

            Corporation CorporationForm = new Corporation();
            CorporationForm.MdiParent = this;
            CorporationForm.Show();
            CorporationForm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Wired to the hidden contact item under the customer menu. It opens the Contact form with
        /// zero contact and customer IDs and the fixed customer type "企业客户".
        /// </summary>
        private void ContactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (!(auth.CheckIsAllowPopedom(strUserName, 1117) && auth.CheckIsAllowPopedom(strUserName, 1118)))
            {
                MessageBox.Show("您没有权限浏览联系人。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("Contact")) return;              

            string customerType = "企业客户";
            int customerId = 0;             
            int contactId = 0;
            Contact ContactForm = new Contact(contactId, customerId,customerType);
            ContactForm.MdiParent = this;
            ContactForm.Show();
            ContactForm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Uses the whole item text for the permission message because this item's handler does not
        /// strip the access-key suffix.
        /// </summary>
        private void RemindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            string strModule = toolStripMenuItem.Text;

            if (!(auth.CheckIsAllowPopedom(strUserName, 1124) && auth.CheckIsAllowPopedom(strUserName, 1125)))
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("Remind")) return;           

            Remind RemindForm = new Remind();
            string strType = "客户服务";
            // Fixes the reminder list to the customer-service type: the type box is preset and
            // locked, and the condition control is switched on with a matching filter.
            RemindForm.typeComboBox.Text = strType;
            RemindForm.typeComboBox.Enabled = false;
            RemindForm.cucCondition.Checked = true;
            RemindForm.cucCondition.Query = "[type]='" + strType + "'";
            RemindForm.MdiParent = this;
            RemindForm.WindowState = FormWindowState.Maximized;
            RemindForm.Show();
        }

        /// <summary>
        /// Shared by all five service items; the clicked item's text selects the permission pair,
        /// the window caption, the module and the category. Any text outside the five cases skips
        /// the permission check.
        /// </summary>
        private void IntercourseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            string strModule = toolStripMenuItem.Text;
            bool b = false;
            switch (strModule)
            {
                case "业务联系":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 1131) && auth.CheckIsAllowPopedom(strUserName, 1132)); break;
                case "售后回访":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 1138) && auth.CheckIsAllowPopedom(strUserName, 1139)); break;
                case "客户建议":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 1145) && auth.CheckIsAllowPopedom(strUserName, 1146)); break;
                case "客户投诉":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 1152) && auth.CheckIsAllowPopedom(strUserName, 1153)); break;
                case "来电去电":
                    b = !(auth.CheckIsAllowPopedom(strUserName, 262) && auth.CheckIsAllowPopedom(strUserName, 263)); break;
            }
            if (b)
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string text = strModule; ;
            if (checkChildFormExistByText(text)) return;

            Intercourse IntercourseForm = new Intercourse();
            IntercourseForm.Module = strModule;
            string strType = "客户服务";
            IntercourseForm.typeComboBox.Text = strType;
            IntercourseForm.typeComboBox.Enabled = false;
            string strCategory = strModule;
            // Phone calls are stored under the business-contact category, so "来电去电" filters on
            // "业务联系" and leaves the category box unlocked for other choices, while the other four
            // items lock it.
            if (strModule == "来电去电") strCategory = "业务联系";
            IntercourseForm.categoryComboBox.Text = strCategory;
            if (strModule != "来电去电") IntercourseForm.categoryComboBox.Enabled = false;
            IntercourseForm.cucCondition.Checked = true;
            // For "客户建议" the filter becomes "[type]='客户服务' and [Category]='客户建议'".
            IntercourseForm.cucCondition.Query = "[type]='" + strType + "' and [Category]='" + strCategory + "'";
            IntercourseForm.MdiParent = this;           
            IntercourseForm.WindowState = FormWindowState.Maximized;
            IntercourseForm.Show();
        }

        private void VisitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void AdviceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void AppealToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void TelephoneToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Both codes in this pair must pass; a second click only brings forward the MemberCard
        /// window that is already open.
        /// </summary>
        private void MemberCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strModule = "会员卡";

            if (!(auth.CheckIsAllowPopedom(strUserName, 1202) && auth.CheckIsAllowPopedom(strUserName, 1203)))
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("MemberCard")) return;              

            MemberCard MemberCardForm = new MemberCard();
            MemberCardForm.MdiParent = this;
            MemberCardForm.WindowState = FormWindowState.Maximized;
            MemberCardForm.Show();
        }

        /// <summary>
        /// Same pattern as the member-card item, with its own pair of permission codes and a window
        /// matched by the name "Integral".
        /// </summary>
        private void IntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strModule = "积分记录";

            if (!(auth.CheckIsAllowPopedom(strUserName, 1210) && auth.CheckIsAllowPopedom(strUserName, 1211)))
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("Integral")) return;              

            Integral IntegralForm = new Integral();
            IntegralForm.MdiParent = this;
            IntegralForm.WindowState = FormWindowState.Maximized;
            IntegralForm.Show();
        }

        /// <summary>
        /// Gift exchange follows the same pattern, with its own permission codes and a lookup by
        /// the name "PresentExchange".
        /// </summary>
        private void PresentExchangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strModule = "礼品兑换";

            if (!(auth.CheckIsAllowPopedom(strUserName, 1218) && auth.CheckIsAllowPopedom(strUserName, 1219)))
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("PresentExchange")) return;              

            PresentExchange PresentExchangeForm = new PresentExchange();
            PresentExchangeForm.MdiParent = this;
            PresentExchangeForm.WindowState = FormWindowState.Maximized;
            PresentExchangeForm.Show();
        }

        /// <summary>
        /// Setting the territory list needs three permission codes. It reuses the shared Category
        /// form and tells it which list to edit through Module.
        /// </summary>
        private void TerritoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strModule = "区域";

            if (!(auth.CheckIsAllowPopedom(strUserName, 1187) && auth.CheckIsAllowPopedom(strUserName, 1188) && auth.CheckIsAllowPopedom(strUserName, 1189)))
            {
                MessageBox.Show("您没有权限设置" + strModule + "。",
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFormExistByText(strModule)) return;

            IntegrateControl.WinUI.Category Territory = new IntegrateControl.WinUI.Category();
            Territory.Module = strModule;
            Territory.MdiParent = this;
            Territory.WindowState = FormWindowState.Maximized;
            Territory.Show();
        }

        /// <summary>
        /// The rule editor opens as a modal dialog owned by this window and needs three permission
        /// codes.
        /// </summary>
        private void IntegralRuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 1270) && auth.CheckIsAllowPopedom(strUserName, 1271) && auth.CheckIsAllowPopedom(strUserName, 1272)))
            {
                MessageBox.Show("您没有权限浏览积分规则。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("IntegralRule")) return;             

            IntegralRule IntegralRuleForm = new IntegralRule();
            IntegralRuleForm.ShowDialog(this);
        }

        /// <summary>
        /// The module name is the text before "(" when one follows the first character; otherwise
        /// the whole text is used. "商品积分" has no "(", so i is -1 and strModule stays "商品积分".
        /// </summary>
        private void ProductIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strModule = string.Empty;
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            int i = toolStripMenuItem.Text.IndexOf("(");
            if (i > 0) strModule = toolStripMenuItem.Text.Remove(i);
            else strModule = toolStripMenuItem.Text;

            bool b = false;
            // Code 1270 is required here as well as by the integral-rule item, together with two
            // codes of this item's own.
            b = auth.CheckIsAllowPopedom(strUserName, 1270) && auth.CheckIsAllowPopedom(strUserName, 1274) && auth.CheckIsAllowPopedom(strUserName, 1275);

            if (!b)
            {
                MessageBox.Show("您没有权限浏览" + strModule + "。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("Product")) return;

            Product ProductForm = new Product();
            ProductForm.Module = strModule;
            ProductForm.MdiParent = this;
            ProductForm.WindowState = FormWindowState.Maximized;
            ProductForm.Show();
        }

        /// <summary>
        /// Options open modally with no duplicate check, since a modal dialog blocks the menu until
        /// it is closed.
        /// </summary>
        private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 1180) && auth.CheckIsAllowPopedom(strUserName, 1195) && auth.CheckIsAllowPopedom(strUserName, 1196)))
            {
                MessageBox.Show("您没有权限浏览选项。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Option OptionForm = new Option();
            OptionForm.ShowDialog(this);
        }

        /// <summary>
        /// Needs the shared code 70 plus 71; the background item pairs 70 with 72.
        /// </summary>
        private void ApplicationTitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 70) && auth.CheckIsAllowPopedom(strUserName, 71)))
            {
                MessageBox.Show("您没有权限设置应用程序标题。",
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("ApplicationTitle")) return;

            IntegrateControl.WinUI.Title ApplicationTitle = new IntegrateControl.WinUI.Title();

            ApplicationTitle.ShowDialog(this);
            // The caption is read back from the dialog's strTitle only after ShowDialog returns.
            this.Text = ApplicationTitle.strTitle;
        }

        private void BackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 70) && auth.CheckIsAllowPopedom(strUserName, 72)))
            {
                MessageBox.Show("您没有权限设置应用程序背景。",
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("Background")) return;

            // The background editor opens as a normal-sized MDI child rather than maximized.
            IntegrateControl.WinUI.Background ApplicationBackgound = new IntegrateControl.WinUI.Background();
            ApplicationBackgound.MdiParent = this;
            ApplicationBackgound.Show();
        }

        /// <summary>
        /// Backup needs codes 91 and 93; restore pairs 91 with 94.
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 91) && auth.CheckIsAllowPopedom(strUserName, 93)))
            {
                MessageBox.Show("您没有权限备份数据库。",
                    "无权备份", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("Backup")) return;

            IntegrateControl.WinUI.Backup DatabaseBackup = new IntegrateControl.WinUI.Backup();
            DatabaseBackup.MdiParent = this;
            DatabaseBackup.Show();
        }

        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 91) && auth.CheckIsAllowPopedom(strUserName, 94)))
            {
                MessageBox.Show("您没有权限还原数据库。",
                    "无权还原", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Appends a timestamped line, prefixed by a line break, to the current event record
            // before the external restore program starts.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 数据库还原 对话框。";
            currentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failed event update only shows an error; the restore notice and the program launch
            // still go ahead.
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            MessageBox.Show("还原数据库之前必须关闭本系统应用程序。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Launches the separate restore program from the application folder, and the message
            // before it tells the user to close this system first.
            Process.Start(Application.StartupPath + "\\RestoreDatabase.exe");
        }

        private void DatabaseVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;

            // Passing false to the constructor opens the database version window modally, while
            // the release item below uses the parameterless constructor and an MDI child.
            IntegrateControl.WinUI.ReleaseDatabase ReleaseDatabase = new IntegrateControl.WinUI.ReleaseDatabase(false);
            ReleaseDatabase.ShowDialog();
        }

        private void ReleaseDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;

            IntegrateControl.WinUI.ReleaseDatabase ReleaseDatabase = new IntegrateControl.WinUI.ReleaseDatabase();
            ReleaseDatabase.MdiParent = this;
            ReleaseDatabase.Show();
        }

        /// <summary>
        /// Changing a password needs codes 96 and 97, and the dialog is shown modally without an
        /// owner.
        /// </summary>
        private void ModifyPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 96) && auth.CheckIsAllowPopedom(strUserName, 97)))
            {
                MessageBox.Show("您没有权限修改密码。",
                    "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (checkChildFrmExist("ModifyPassword")) return;

            IntegrateControl.WinUI.ModifyPassword ModifyPassword = new IntegrateControl.WinUI.ModifyPassword();
            ModifyPassword.ShowDialog();
        }

        private void NotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the system tools from fixed absolute paths.
            Process.Start(@"C:\Windows\System32\notepad.exe");
        }

        private void CalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(@"C:\Windows\System32\calc.exe");
        }

        /// <summary>
        /// Restores the main window to normal size and sets its start position to center screen.
        /// </summary>
        private void NormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Normal) this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
        }        

        private void MinimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized) this.WindowState = FormWindowState.Minimized;
        }

        private void MaximizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Closes the main window itself, so Main_FormClosing asks for confirmation first.
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The four layout items pass their MdiLayout value straight to LayoutMdi for the open
        /// child windows.
        /// </summary>
        private void HorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void VerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void IconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Iterates over the array returned by MdiChildren, so closing each form does not change
        /// the collection being looped over.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form form in this.MdiChildren)
            {
                form.Close();
            }
        }

        /// <summary>
        /// Shows the separator under the window list whenever an item is added to the menu strip;
        /// menuStrip1.MdiWindowListItem points the MDI window list at the window menu.
        /// </summary>
        private void menuStrip1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            WindowsToolStripSeparator.Visible = true;
        }

        private void menuStrip1_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
            // Hides the separator again once one or no MDI child remains.
            if (MdiChildren.Length <= 1)
                WindowsToolStripSeparator.Visible = false;
        }

        private void AssistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help page through the shell's file association, and any failure ends
                // in the catch block's message.
                Process.Start(ApplicationStartupPath + "\\Help\\Help.htm");
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开帮助文档。",
                    "无法打开", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("Start")) return;

            IntegrateControl.WinUI.Start StartForm = new IntegrateControl.WinUI.Start();
            StartForm.MdiParent = this;
            StartForm.Show();
            StartForm.WindowState = FormWindowState.Maximized;
        }

        private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // strURL comes from LoadAssemblyInfo; a missing or invalid value throws inside
                // Process.Start and is reported by the catch block.
                Process.Start(strURL);
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "无权打开", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RegistrationProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An activated product only gets a thank-you message, and the registration window is
            // not opened.
            if (Common.register.CheckActived())
            {
                MessageBox.Show("本产品已经激活，谢谢您对本产品的使用与支持。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (checkChildFrmExist("RegistrationProduct")) return;

            IntegrateControl.WinUI.RegistrationProduct RegistrationProduct = new IntegrateControl.WinUI.RegistrationProduct();
            RegistrationProduct.MdiParent = this;
            RegistrationProduct.Show();
        }

        private void TechnologyAuspiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Technical support and about both open as modal dialogs without an owner.
            if (checkChildFrmExist("TechnologyAuspice")) return;

            IntegrateControl.WinUI.TechnologyAuspice TechnologyAuspice = new IntegrateControl.WinUI.TechnologyAuspice();
            TechnologyAuspice.ShowDialog();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("About")) return;

            IntegrateControl.WinUI.About About = new IntegrateControl.WinUI.About();
            About.ShowDialog();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing for open forms, so leaving through this item
            // still passes through the confirmation in Main_FormClosing.
            Application.Exit();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 ticks every 1000 ms, so the clock label refreshes once a second, and the
            // weekday name follows the current culture.
            toolStripStatusLabel5.Text = "当前时间：" + DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No sets e.Cancel and returns, so the window stays open and nothing is
            // logged.
            if (MessageBox.Show("是否确定要退出移云客户服务管理系统吗？", "退出确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 注销退出程序。";
            currentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failed logout update shows two error messages but does not cancel the close.
            if (!currentEvent.UpdateEventByID())
            {
                MessageBox.Show("用户 " + strUserName + " 注销失败。", "注销失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the application once the main window has closed, taking any other open windows
            // with it.
            Application.Exit();
        }

        private void TestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no duplicate check, so every click opens another test window as an MDI
            // child.
            Form1 Test = new Form1();
            Test.MdiParent = this;
            Test.Show();
        }

        /// <summary>
        /// Shared by the eight hidden customer-type items. All of them need codes 1117 and 1118,
        /// and the clicked item's text becomes both the lookup caption and the module; clicking
        /// "企业供应商" opens a Customer form with Module "企业供应商".
        /// </summary>
        private void 个人或单位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(auth.CheckIsAllowPopedom(strUserName, 1117) && auth.CheckIsAllowPopedom(strUserName, 1118)))
            {
                MessageBox.Show("您没有权限浏览个人或单位。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            string text = menu.Text;

            if (checkChildFormExistByText(text)) return;
            
            Customer CustomerForm = new Customer();
            CustomerForm.Module = text;
            CustomerForm.MdiParent = this;
            CustomerForm.WindowState = FormWindowState.Maximized;
            CustomerForm.Show();
        }

        /// <summary>
        /// Opens the combined customer list with Module and Title both set to "客户" and finds an
        /// open one by that caption.
        /// </summary>
        private void 客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!(auth.CheckIsAllowPopedom(strUserName, 1103) && auth.CheckIsAllowPopedom(strUserName, 1104)))
            {
                MessageBox.Show("您没有权限浏览客户。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string text = "客户";
            if (checkChildFormExistByText(text)) return;

            Customer CustomerForm = new Customer();
            CustomerForm.Module = "客户";
            CustomerForm.Title = "客户";
            CustomerForm.MdiParent = this;
            CustomerForm.Show();
            CustomerForm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Uses the same contact permission codes as the other contact items but opens the Customer
        /// form, not the Contact form, with Module and Title set to "联系人".
        /// </summary>
        private void 联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!(auth.CheckIsAllowPopedom(strUserName, 1117) && auth.CheckIsAllowPopedom(strUserName, 1118)))
            {
                MessageBox.Show("您没有权限浏览联系人。",
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string text = "联系人";
            if (checkChildFormExistByText(text)) return;

            Customer CustomerForm = new Customer();
            CustomerForm.Module = "联系人";
            CustomerForm.Title = "联系人";
            CustomerForm.MdiParent = this;
            CustomerForm.Show();
            CustomerForm.WindowState = FormWindowState.Maximized;
        }
    }
}
