/*
 * Hosts the application's MDI shell. On Load it reads the product strings, builds the title from
 * the current account, sets the background and opens the start page, then runs the trial
 * bookkeeping that fills the three static flags. Business-window handlers call RegisterRemind
 * first, then the Authorization permission checks, then one of the two existing-child lookups, and
 * only then create a maximized MDI child. Setup and utility handlers mostly skip the trial check.
 * The account dialog can switch the open account, which closes the account-bound children and
 * rebuilds the title. Closing asks for confirmation, appends a logout line to the session event
 * and ends the application.
 */
namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
    using EnterpriseResoursePlanning.FinanceGain.Common.Data;
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// The MDI main window. Each menu item opens its child window at most once, with the trial and
    /// permission checks made first. The form also holds the current account as static state shared
    /// with the child windows.
    /// </summary>
    public class Main : Form
    {
        #region Member
        /// <summary>
        /// These flags are static and are set only during Load. RegisterRemind reads them again on
        /// every guarded menu click.
        /// </summary>
        public static bool boolTryoutEnd = false;
        /// <summary>
        /// Set by Load only while today lies in the two months before the expiry date and the
        /// product is not activated. It adds a notice but never makes RegisterRemind return true.
        /// </summary>
        public static bool boolRemind = false;
        /// <summary>
        /// Set by Load when today is later than the expiry date. Every guarded menu click then
        /// makes RegisterRemind return true for the rest of the session.
        /// </summary>
        public static bool boolPastDue = false;

        /// <summary>
        /// Taken from Common.currentEvent in the constructor. FormClosing uses it to append the
        /// logout line to the record numbered intEventID.
        /// </summary>
        private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;
        /// <summary>
        /// Company key passed to LoadAccount and to the title lookup in LoadTitle.
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// Every permission check passes this name to CheckIsAllowPopedom. It also appears in the
        /// status bar and in the logout messages.
        /// </summary>
        private string strUserName;
        private string strFullName;
        /// <summary>
        /// Identifies this session's event record. It is shown in the status bar and is the key
        /// FormClosing updates.
        /// </summary>
        private int intEventID;
        /// <summary>
        /// Filled only in FormClosing, just before it is sent with SetUpdateEvent.
        /// </summary>
        private string strEventDescription;
        /// <summary>
        /// A single instance is reused by every handler's permission check.
        /// </summary>
        private Authorization auth = new Authorization();
        private int childFormNumber = 0;

        //引用产品
        private string PProductName;//产品名称
        private string ProductCategory;//产品类别
        private string VersionNumber;//产品版本号
        private string Encrypt;//加密码（产品名称）
        /// <summary>
        /// Holds the product strings. LoadAssemblyInfo fills it from the file and, for a remote
        /// source, again from the database before any getter is read.
        /// </summary>
        private Assembly ass = new Assembly();
        private int intAssemblyID;
        private string strForShort;//表面上的简短述语
        private string strWebsiteName;//技术支持网站名称（根据产品系统确定）
        /// <summary>
        /// Filled by LoadAssemblyInfo and started as a process by the website menu handler.
        /// </summary>
        private string strURL;//网站URL地址
        private string strAboutTitle;//关于
        /// <summary>
        /// A static initializer, so it is read once when the class is first used. The help handler
        /// builds its path from it.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        //当前账套
        public static int intAccountID;
        /// <summary>
        /// Appended to the window caption by LoadTitle after a " - " separator.
        /// </summary>
        private string strAccountName;
        /// <summary>
        /// Filled together with dtBeginDate from the same account row, so the two dates always come
        /// from the same account.
        /// </summary>
        public static DateTime dtOpenDate;
        public static DateTime dtBeginDate;
       
        /// <summary>
        /// Owns toolTip and timer1, which InitializeComponent creates with it, so Dispose releases
        /// both of them.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// The session values are copied once when the form is built. Changes made later to
        /// Common.currentEvent are not seen here.
        /// </summary>
        public Main()
        {
            // The designer fields must exist before Load runs, because Load writes to the menu
            // items and status labels.
            InitializeComponent();

            //引用相应类型
            CurrentEvent = Common.currentEvent;

            // Each getter is called once on the shared event object. If Common.currentEvent is
            // still null when the form is built, these calls throw in the constructor.
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
        }
        #endregion

        #region Method
        #region Event
        /// <summary>
        /// The steps run once, in a fixed order: product strings, title and account, background,
        /// status bar, start page, and last the trial bookkeeping. The start page is therefore
        /// already open behind any trial message boxes.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // The assembly ID is set before LoadAssemblyInfo, and that call must come before the
            // two menu captions below, which use the strings it fills in.
            intAssemblyID = 1;
            LoadAssemblyInfo();
            WebsiteToolStripMenuItem.Text = strWebsiteName;
            AboutToolStripMenuItem.Text = strAboutTitle;

            #region 窗口标题,背景图片
            LoadTitle();
            LoadBackground();
            // The first label is only a ready message. The second label joins the short product
            // term from LoadAssemblyInfo with a fixed greeting.
            toolStripStatusLabel1.Text = "准备就绪！";
            toolStripStatusLabel2.Text = strForShort + "欢迎您使用本软件产品！";
            // Shows the names copied in the constructor and the event ID that FormClosing later
            // updates.
            toolStripStatusLabel4.Text = "当前用户：" + strUserName + "  姓名：" + strFullName + "  操作编号：" + intEventID.ToString();

            //主窗体加装起始页
            StartToolStripMenuItem_Click(null, null);

            #region 注册试用期
            // These four values name the product that is passed to SetRegistration below.
            PProductName = "FinanceGain";
            ProductCategory = "FC";
            VersionNumber = "2.0";
            Encrypt = "FinanceGain";

            // Registration must be set before CheckActived and the run-count calls, which work on
            // the product given here.
            Common.register.SetRegistration(PProductName, ProductCategory, VersionNumber, Encrypt);
            // An activated product returns here, before the run count and the trial dates are
            // touched. Its three static flags therefore keep their initial false, and
            // RegisterRemind never blocks anything.
            if (Common.register.CheckActived()) return;

            //记录和比较总运技次数
            int i = Common.register.GetTryoutTime();
            // The count is recorded only while it is below 1001. From then on the stored value
            // stops growing and every start sets boolTryoutEnd, which also makes the menu handlers
            // refuse to open their windows.
            if (i < 1001) Common.register.AddTryoutTime();
            else boolTryoutEnd = true;
            i++;
            // The warning appears only once more than 365 runs are counted and stops once the
            // 1000-run limit is passed. Because i was read before this run was counted and then
            // incremented, the figure shown includes the current run. For example, a stored count
            // of 400 shows "401".
            if (i > 365 && i < 1001)
            {
                // Both boxes are modal, so startup pauses until each one is dismissed. The
                // activation reminder comes after the count.
                MessageBox.Show("您的1000次试用次数已经使用" + i.ToString() + "次。", "系统提示");
                MessageBox.Show("为了您的使用权益，请您激活本产品！", "激活提醒");
            }

            //计算试用到期日
            DateTime dt = new DateTime(2011, 12, 1);
            DateTime dtNow = System.DateTime.Today;
            // Past the expiry date boolPastDue is set. Within the two months before it boolRemind
            // is set instead, never both. Both comparisons use today's date without a time, so the
            // change happens at midnight.
            if (dtNow > dt) boolPastDue = true;
            else if (dtNow > dt.AddMonths(-2)) boolRemind = true;

            //发送提示
            RegisterRemind();
            #endregion
            #endregion
        }
        /// <summary>
        /// Shows one message for each trial flag that is set, then a single activation reminder if
        /// any flag is set. It returns true only when use must stop: the run limit is used up or
        /// the trial has expired. The "about to expire" reminder alone returns false, so the caller
        /// goes ahead.
        /// </summary>
        public bool RegisterRemind()
        {
            // Notices appear in a fixed order: run limit, expiry, then the reminder. For example,
            // with boolTryoutEnd and boolPastDue both set, the user sees two notices and one
            // activation box, and the method returns true.
            if (boolTryoutEnd) MessageBox.Show("您的1000次试用次数已经使用完毕，请注册软件继续使用。", "系统提示");
            if (boolPastDue) MessageBox.Show("您的软件试用已经到期，请您注册产品激活后继续使用。", "系统提示");
            if (boolRemind) MessageBox.Show("您的软件试用将要到期，请您尽快注册产品激活本软件。", "系统提示");
            if (boolTryoutEnd || boolRemind || boolPastDue) MessageBox.Show("为了您的使用权益，请您激活本产品！", "激活提醒");
            // boolRemind is left out here on purpose, so the reminder period warns without
            // blocking.
            if (boolTryoutEnd || boolPastDue) return true;
            else return false;
        }
        #endregion
        #region Function
        /// <summary>
        /// Called from Load and again from CloseFormByAccount, so the caption follows whichever
        /// account LoadAccount finds current.
        /// </summary>
        private void LoadTitle()
        {
            // The account is loaded first because the title built below ends with strAccountName.
            LoadAccount();
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.ApplicationTitle ap = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.ApplicationTitle();
            DataSet ds = new DataSet();
            // The company is given to the title object before GetApplicationTitle fills ds through
            // its ref parameter, so these two calls must stay in this order.
            ap.SetGetApplicationTitle(intCompanyID);
            // If the title lookup fails, the form keeps the title set in the designer, which has
            // no account name.
            if (ap.GetApplicationTitle(ref ds))
            {
                // The result must contain a table named ApplicationTitleList. If it does not, the
                // indexer yields null and this line throws.
                DataView dv = ds.Tables["ApplicationTitleList"].DefaultView;
                dv.RowFilter = "SerialNumber=19";
                // For a stored title T and an account named A, the caption becomes "T - A". When
                // no current account is found, the caption ends with a bare " - ".
                this.Text = dv.Table.Rows[39]["Title"].ToString()+" - "+strAccountName;
            }
        }
        /// <summary>
        /// background.jpg, when it is present, is used instead of defaultbg.jpg. The true argument
        /// asks Bitmap to apply the image's embedded color management.
        /// </summary>
        private void LoadBackground()
        {
            // The paths are resolved against Application.StartupPath, not the current working
            // directory. If neither file exists there, the Bitmap constructor throws while the
            // form is loading.
            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "background.jpg"))) this.BackgroundImage = new System.Drawing.Bitmap(System.IO.Path.Combine(Application.StartupPath, "background.jpg"), true);
            else this.BackgroundImage = new System.Drawing.Bitmap(System.IO.Path.Combine(Application.StartupPath, "defaultbg.jpg"), true);
        }
        /// <summary>
        /// Reads the company's accounts and copies the row marked current into the static fields
        /// and strAccountName. LoadTitle depends on it running first.
        /// </summary>
        private void LoadAccount()
        {
            AccountData objAccount = new AccountData();
            AccountSystem objAccountSystem = new AccountSystem();
            DataSet ds = new DataSet();
            DataView dv = new DataView();
            string accounts="";
            // The data object is given the company before it is passed to GetAccount. The returned
            // set must contain a table named Account.
            objAccount.SetLoadAccount(intCompanyID);
            ds = objAccountSystem.GetAccount(objAccount);
            dv = ds.Tables["Account"].DefaultView;
            dv.RowFilter = "Current=true";
            // The loop walks the whole table rather than the filtered view, so the Current check
            // inside the loop is what selects the row. If several rows are current, the last one
            // wins. If none is, the static account fields keep their earlier values and the name
            // becomes empty.
            foreach (DataRow dr in dv.Table.Rows)
            {
                // The unboxing cast needs a real bool in Current. A DBNull value there throws
                // InvalidCastException and stops the title from loading.
                if ((bool)dr["Current"] == true)
                {
                    // These are static so that child windows can read the open account and its
                    // dates without a reference to this form.
                    Main.intAccountID = (int)dr["AccountID"];
                    accounts = dr["AccountName"].ToString();
                    // Both date casts likewise require non-null DateTime values in the selected
                    // row.
                    Main.dtBeginDate = (DateTime)dr["BeginDate"];//账簿开账日期
                    Main.dtOpenDate = (DateTime)dr["OpenDate"];//系统开账日期
                }
            }
            strAccountName = accounts;
        }
        /// <summary>
        /// Fills the short product term, the website name and URL, and the About caption, which
        /// Load and the website handler read afterwards.
        /// </summary>
        private void LoadAssemblyInfo()
        {
            // A failed file read is only reported; loading goes on, so the later strings may be
            // empty or stale.
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // When the file names the remote source, the database values replace the ones read
            // from the file. The getters below then return whichever source was loaded last.
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();
            // These getters run whether or not the file read succeeded, so they return whatever
            // the assembly object holds at that moment.
            strForShort = ass.GetForShort();
            strWebsiteName = ass.GetWebsiteName();
            strURL = ass.GetWebsiteURL();
            // The About caption is the trademark placed between a fixed prefix and a fixed suffix.
            strAboutTitle = "关于" + ass.GetTrademark() + "产品";
        }
        /// <summary>
        /// Looks up an open MDI child by its Name. If found, it is restored from minimized and
        /// brought to the front, so a menu click never opens a second copy. Returns false when none
        /// matches.
        /// </summary>
        private bool checkChildFrmExist(string childFrmName)
        {
            // Names are compared with ordinal, case-sensitive string equality, and only the first
            // match is activated.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm.Name == childFrmName)
                {
                    // A minimized child is restored to Normal, not to Maximized, even though most
                    // windows here are opened maximized.
                    if (childForm.WindowState == FormWindowState.Minimized) childForm.WindowState = FormWindowState.Normal;
                    childForm.Activate();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same as checkChildFrmExist, but matches on the caption. The AccountBook windows share
        /// one form type and differ only by their caption, so matching on Text keeps the ledger,
        /// journal and book windows from blocking one another.
        /// </summary>
        private bool checkChildFormExistByText(string childFrmText)
        {
            foreach (Form childForm in MdiChildren)
            {
                // The match is on the exact current caption. If a child later changes its own
                // Text, this lookup no longer finds it and a second copy can be opened.
                if (childForm.Text == childFrmText)
                {
                    if (childForm.WindowState == FormWindowState.Minimized) childForm.WindowState = FormWindowState.Normal;
                    childForm.Activate();
                    return true;
                }
            }
            return false;
        }
        #endregion
        #endregion

        /// <summary>
        /// Every business window follows the same order: the trial check, then the permission
        /// check, then the existing-window check, then creating the window. A blocked trial
        /// therefore stops the click before any permission message is shown.
        /// </summary>
        private void voucherMenu_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            // strName feeds only the denial message. The window itself is found by its Name,
            // Voucher.
            string strName = "记账凭证";
            // Both permission codes must be granted; missing either one denies access.
            if (!auth.CheckIsAllowPopedom(strUserName, 1903) || !auth.CheckIsAllowPopedom(strUserName, 1904))
            {
                MessageBox.Show("您没有权限浏览" + strName + "！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFrmExist("Voucher"))
            {
                return;
            }

            // Both the lookup above and CloseFormByAccount match this window by the Name Voucher.
            EnterpriseResoursePlanning.FinanceGain.WinUI.Voucher frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.Voucher("记账凭证", 0);
            frm.MdiParent = this;
            // The window is maximized before Show here, while the start page is maximized after
            // Show.
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// strName is both the caption searched for below and the first constructor argument, so
        /// the two must be changed together.
        /// </summary>
        private void accountBookMenu_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            string strName = "浏览账簿";
            // Each business window has its own pair of consecutive permission codes, here 1911 and
            // 1912. Both must be granted.
            if (!auth.CheckIsAllowPopedom(strUserName, 1911) || !auth.CheckIsAllowPopedom(strUserName, 1912))
            {
                MessageBox.Show("您没有权限 " + strName + "！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            EnterpriseResoursePlanning.FinanceGain.WinUI.AccountBook frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.AccountBook("浏览账簿", "账簿", 0, 0);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// Same flow as the browse-books handler, with codes 1915 and 1916. It uses a separate
        /// caption, so it can be open alongside the other AccountBook windows.
        /// </summary>
        private void ledgerMenu_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            string strName = "分类账";
            if (!auth.CheckIsAllowPopedom(strUserName, 1915) || !auth.CheckIsAllowPopedom(strUserName, 1916))
            {
                MessageBox.Show("您没有权限 " + strName + "！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            EnterpriseResoursePlanning.FinanceGain.WinUI.AccountBook frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.AccountBook("分类账", "分类账", 0, 0);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// Same flow with codes 1921 and 1922. The journal caption keeps it apart from the ledger
        /// and book windows.
        /// </summary>
        private void journalMenu_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            string strName = "日记账";
            if (!auth.CheckIsAllowPopedom(strUserName, 1921) || !auth.CheckIsAllowPopedom(strUserName, 1922))
            {
                MessageBox.Show("您没有权限 " + strName + "！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            EnterpriseResoursePlanning.FinanceGain.WinUI.AccountBook frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.AccountBook("日记账", "日记账", 0, 0);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// WasteBook is its own form type, but it is still found by caption rather than by Name.
        /// </summary>
        private void wasteBookMenu_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            string strName = "简易记账";
            if (!auth.CheckIsAllowPopedom(strUserName, 1929) || !auth.CheckIsAllowPopedom(strUserName, 1930))
            {
                MessageBox.Show("您没有权限 " + strName + "！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            EnterpriseResoursePlanning.FinanceGain.WinUI.WasteBook frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.WasteBook("简易记账", "流水账", 0, 0);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Report takes two strings, and the first of them matches strName, the caption searched
        /// for below.
        /// </summary>
        private void ReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            string strName = "财务报表";
            if (!auth.CheckIsAllowPopedom(strUserName, 1941) || !auth.CheckIsAllowPopedom(strUserName, 1942))
            {
                MessageBox.Show("您没有权限 " + strName + "！", "错误提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }
            EnterpriseResoursePlanning.FinanceGain.WinUI.Report frm = new EnterpriseResoursePlanning.FinanceGain.WinUI.Report("财务报表", "财务报表");
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting up accounts needs all three codes. This handler and the other setup handlers
            // do not call RegisterRemind, so they stay usable after the trial ends.
            if (!auth.CheckIsAllowPopedom(strUserName, 1951) || !auth.CheckIsAllowPopedom(strUserName, 1952) || !auth.CheckIsAllowPopedom(strUserName, 1953))
            {
                MessageBox.Show("您没有权限设置账套！", "错误提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFrmExist("Account"))
            {
                return;
            }
            EnterpriseResoursePlanning.FinanceGain.WinUI.Account frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.Account();
            // The dialog is modal, so the code below runs only after it closes. If it reports
            // boolOpen, another account was opened and the windows bound to the old account are
            // closed.
            frm.ShowDialog();
            frm.WindowState = FormWindowState.Maximized;
            if (frm.boolOpen) CloseFormByAccount();
        }
        /// <summary>
        /// Closes the children by Name that depend on the current account, then rebuilds the title
        /// for the newly loaded account. LoadTitle calls LoadAccount, which also refreshes the
        /// static account fields.
        /// </summary>
        public void CloseFormByAccount()
        {
            //删除子窗体
            foreach (Form childForm in MdiChildren)
            {
                // AccountBook children are matched by Name here, not by caption, so the ledger,
                // journal and book windows all close together.
                if (childForm.Name == "Voucher" || childForm.Name == "AccountBook" || childForm.Name == "Subject")
                    childForm.Close();
            }
            //设置窗口标题
            LoadTitle();
        }
        /// <summary>
        /// Code 1951 is required by every setup window in this menu (accounts, subjects, opening
        /// balances, summaries, accounts and categories), each together with its own two further
        /// codes.
        /// </summary>
        private void subjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strName = "科目";
            if (!auth.CheckIsAllowPopedom(strUserName, 1951) || !auth.CheckIsAllowPopedom(strUserName, 1958) || !auth.CheckIsAllowPopedom(strUserName, 1959))
            {
                MessageBox.Show("您没有权限设置会计科目！", "错误提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFrmExist("Subject"))
            {
                return;
            }
            // Subject windows are matched by Name, which is one of the three Names that
            // CloseFormByAccount closes on an account switch.
            EnterpriseResoursePlanning.FinanceGain.WinUI.Subject frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.Subject(strName, 0, 0);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// Unlike the other setup windows, the opening-balance window is also gated by
        /// RegisterRemind.
        /// </summary>
        private void BalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //检查试用次数
            if (RegisterRemind()) return;

            string strName = "期初余额";
            if (!auth.CheckIsAllowPopedom(strUserName, 1951) || !auth.CheckIsAllowPopedom(strUserName, 1966) || !auth.CheckIsAllowPopedom(strUserName, 1967))
            {
                MessageBox.Show("您没有权限 " + strName + "！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            // This form comes from the FinanceAccount namespace rather than FinanceGain, and it is
            // found by its caption.
            EnterpriseResoursePlanning.FinanceAccount.WinUI.OpeningBalance frm =
                new EnterpriseResoursePlanning.FinanceAccount.WinUI.OpeningBalance(strName, "分类账", 0, 0);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// The summary, account and income-expense windows are all Category instances that differ
        /// only in their arguments, so each is found by caption.
        /// </summary>
        private void SummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strName = "常用摘要";
            if (!auth.CheckIsAllowPopedom(strUserName, 1951) || !auth.CheckIsAllowPopedom(strUserName, 1974) || !auth.CheckIsAllowPopedom(strUserName, 1975))
            {
                MessageBox.Show("您没有权限设置" + strName + "！","错误提示");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            // The fourth argument is the only one that differs in kind between the three Category
            // handlers.
            EnterpriseResoursePlanning.FinanceGain.WinUI.Category frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.Category(strName, "摘要", 0, "Summary");
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void wAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strName = "账户";
            if (!auth.CheckIsAllowPopedom(strUserName, 1951) || !auth.CheckIsAllowPopedom(strUserName, 1980) || !auth.CheckIsAllowPopedom(strUserName, 1981))
            {
                MessageBox.Show("您没有权限设置" + strName + "！", "错误提示");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            EnterpriseResoursePlanning.FinanceGain.WinUI.Category frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.Category(strName, "账户", 0, "Account");
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void CategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strName = "收支类别";
            if (!auth.CheckIsAllowPopedom(strUserName, 1951) || !auth.CheckIsAllowPopedom(strUserName, 1986) || !auth.CheckIsAllowPopedom(strUserName, 1987))
            {
                MessageBox.Show("您没有权限设置" + strName + "！", "错误提示");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFormExistByText(strName))
            {
                return;
            }

            EnterpriseResoursePlanning.FinanceGain.WinUI.Category frm =
                new EnterpriseResoursePlanning.FinanceGain.WinUI.Category(strName, "收支类别", 0, "IncomeExpense");
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Codes 1970, 1995 and 1996 must all be granted. No trial check is made.
        /// </summary>
        private void ApplicationTitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, 1970) || !auth.CheckIsAllowPopedom(strUserName, 1995) || !auth.CheckIsAllowPopedom(strUserName, 1996))
            {
                MessageBox.Show("您没有权限设置应用程序标题！", "错误提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFrmExist("ApplicationTitle"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Title frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Title();
            // Shown modally with this form as owner, so the caption is read only after the dialog
            // closes.
            frm.ShowDialog(this);
            // The title chosen in the dialog replaces the caption directly, which drops the " -
            // account name" suffix that LoadTitle adds.
            this.Text = frm.strTitle;
        }
        /// <summary>
        /// Both permission codes must be granted. The background window opens as a normal-sized MDI
        /// child.
        /// </summary>
        private void BackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, 70) || !auth.CheckIsAllowPopedom(strUserName, 72))
            {
                MessageBox.Show("您没有权限设置应用程序背景！", "错误提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFrmExist("Background"))
            {
                return;
            }

            EnterpriseResoursePlanning.IntegrateControl.WinUI.Background frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Background();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// A non-modal MDI child, so its Name check can find a copy that is still open.
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, 91) || !auth.CheckIsAllowPopedom(strUserName, 93))
            {
                MessageBox.Show("您没有权限备份数据库！", "错误提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFrmExist("Backup"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Backup frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Backup();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Neither a trial check nor a permission check guards this dialog.
        /// </summary>
        private void DatabaseVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //检查子窗体是否已经打开
            if (checkChildFrmExist("ReleaseDatabase"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.ReleaseDatabase frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.ReleaseDatabase(false);
            // Modal, so the handler returns only after the dialog closes.
            frm.ShowDialog();
        }

        private void ModifyPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Codes 96 and 97 must both be granted before the modal password dialog opens.
            if (!auth.CheckIsAllowPopedom(strUserName, 96) || !auth.CheckIsAllowPopedom(strUserName, 97))
            {
                MessageBox.Show("您没有权限浏览修改密码！", "错误提示：");
                return;
            }
            //检查子窗体是否已经打开
            if (checkChildFrmExist("ModifyPassword"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.ModifyPassword frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.ModifyPassword();
            frm.ShowDialog();
        }

        /// <summary>
        /// Starts a fixed system path directly. Unlike the help and website handlers, this handler
        /// catches no exceptions.
        /// </summary>
        private void NotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "C:\\Windows\\System32\\notepad.exe";
            p.Start();
        }

        /// <summary>
        /// Same pattern as the notepad handler, with a different executable.
        /// </summary>
        private void CalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "C:\\Windows\\System32\\calc.exe";
            p.Start();
        }
        /// <summary>
        /// LayoutMdi arranges only the MDI children inside this form, and the Windows menu handlers
        /// differ only in the layout they pass.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closing the children one after another through the array that MdiChildren returns. Any
        /// child that cancels its own close stays open.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        /// <summary>
        /// The help path is the startup directory plus a fixed relative path, opened like the
        /// website link.
        /// </summary>
        private void AssistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process myProcess = new Process();
                // The help page is opened through the shell, so the file's default handler opens
                // it. A missing file or a failure to start a handler falls into the catch below.
                myProcess.StartInfo.FileName = ApplicationStartupPath + "\\Help\\Help.htm";
                myProcess.Start();
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开帮助文档。","错误提示：");
            }
        }
        /// <summary>
        /// Called by Load with null arguments, which it ignores. The start page is found by its
        /// Name, Start.
        /// </summary>
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //检查子窗体是否已经打开
            if (checkChildFrmExist("Start"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Start frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Start();
            frm.MdiParent = this;
            frm.Show();
            // The window is maximized only after Show, once it is already an MDI child.
            frm.WindowState = FormWindowState.Maximized;
        }

        private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process myProcess = new Process();
                // strURL comes from LoadAssemblyInfo. An empty or invalid value makes Start throw,
                // and the error is shown by the catch below.
                myProcess.StartInfo.FileName = strURL;
                myProcess.Start();
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "错误提示：");
            }
        }

        /// <summary>
        /// Activation is checked afresh on each click through the shared registration object, not
        /// through the static flags.
        /// </summary>
        private void RegistrationProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An activated product only gets a confirmation; the registration window is not
            // opened.
            if (Common.register.CheckActived())
            {
                MessageBox.Show("本产品已经激活，谢谢您对本产品的使用与支持。", "系统提示：");
                return;
            }

            //检查子窗体是否已经打开
            if (checkChildFrmExist("RegistrationProduct"))
            {
                return;
            }
            // A non-modal MDI child, so the user can keep working while it is open.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.RegistrationProduct frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.RegistrationProduct();
            frm.MdiParent = this;
            frm.Show();
        }

        private void TechnologyAuspiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //检查子窗体是否已经打开
            if (checkChildFrmExist("TechnologyAuspice"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.TechnologyAuspice frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.TechnologyAuspice();
            // Modal, so the menu cannot open a second copy while this one is showing.
            frm.ShowDialog();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //检查子窗体是否已经打开
            if (checkChildFrmExist("About"))
            {
                return;
            }
            EnterpriseResoursePlanning.IntegrateControl.WinUI.About frm = new EnterpriseResoursePlanning.IntegrateControl.WinUI.About();
            // Modal as well. Its caption on the menu was replaced by strAboutTitle during Load.
            frm.ShowDialog();
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the user can still cancel the exit.
            this.Close();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and skips the logout record. Only Yes appends the
            // logout time to this session's event.
            if (MessageBox.Show("是否确实要退出系统？", "退出", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // Cancelling leaves the session event untouched, so a later close logs out
                // normally.
                e.Cancel = true;
            }
            else
            {
                //保存退出事件(注销)
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 注销退出程序。";
                // This runs in FormClosing rather than FormClosed, so the logout is logged while
                // CurrentEvent and the form are still usable. A failure to log is reported, but
                // the close still goes ahead.
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                // UpdateEventByID works on the values just given to SetUpdateEvent, so the two
                // calls must stay paired and in this order.
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("用户 " + strUserName + " 注销失败！", "注销");
                    MessageBox.Show("不能追加事件描述！", "错误提示：");
                }
                else
                {
                    MessageBox.Show("用户 " + strUserName + " 注销成功！", "注销");
                }
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including any other open forms.
            Application.Exit();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // This is refreshed by timer1 every 1000 ms, so the clock shown is at most one second
            // behind.
            toolStripStatusLabel5.Text="当前时间："+System.DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
        }
   
        #region 设计器代码

        /// <summary>
        /// Disposing components also disposes timer1, which stops the status-bar clock.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It wires each menu Click to the handlers above, makes the
        /// form an MDI container with windowsMenu as its window list, hides the toolStrip, several
        /// data menu items and one status label, and enables timer1 at 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.voucherMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.accountBookMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.journalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.wasteBookMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.wAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DatabaseVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReleaseDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AssistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegistrationProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TechnologyAuspiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voucherMenu,
            this.accountBookMenu,
            this.ledgerMenu,
            this.journalMenu,
            this.wasteBookMenu,
            this.ReportToolStripMenuItem,
            this.setMenu,
            this.dataMenu,
            this.securityMenu,
            this.toolsMenu,
            this.windowsMenu,
            this.helpMenu,
            this.ExitToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(592, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // voucherMenu
            // 
            this.voucherMenu.Name = "voucherMenu";
            this.voucherMenu.Size = new System.Drawing.Size(83, 20);
            this.voucherMenu.Text = "记账凭证(&P)";
            this.voucherMenu.Click += new System.EventHandler(this.voucherMenu_Click);
            // 
            // accountBookMenu
            // 
            this.accountBookMenu.Name = "accountBookMenu";
            this.accountBookMenu.Size = new System.Drawing.Size(83, 20);
            this.accountBookMenu.Text = "浏览账簿(&Z)";
            this.accountBookMenu.Click += new System.EventHandler(this.accountBookMenu_Click);
            // 
            // ledgerMenu
            // 
            this.ledgerMenu.Name = "ledgerMenu";
            this.ledgerMenu.Size = new System.Drawing.Size(71, 20);
            this.ledgerMenu.Text = "分类账(&F)";
            this.ledgerMenu.Click += new System.EventHandler(this.ledgerMenu_Click);
            // 
            // journalMenu
            // 
            this.journalMenu.Name = "journalMenu";
            this.journalMenu.Size = new System.Drawing.Size(71, 20);
            this.journalMenu.Text = "日记账(&R)";
            this.journalMenu.Click += new System.EventHandler(this.journalMenu_Click);
            // 
            // wasteBookMenu
            // 
            this.wasteBookMenu.Name = "wasteBookMenu";
            this.wasteBookMenu.Size = new System.Drawing.Size(83, 20);
            this.wasteBookMenu.Text = "简易记账(&J)";
            this.wasteBookMenu.Click += new System.EventHandler(this.wasteBookMenu_Click);
            // 
            // ReportToolStripMenuItem
            // 
            this.ReportToolStripMenuItem.Name = "ReportToolStripMenuItem";
            this.ReportToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ReportToolStripMenuItem.Text = "报表(&B)";
            this.ReportToolStripMenuItem.Click += new System.EventHandler(this.ReportToolStripMenuItem_Click);
            // 
            // setMenu
            // 
            this.setMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem,
            this.subjectToolStripMenuItem,
            this.BalanceToolStripMenuItem,
            this.SummaryToolStripMenuItem,
            this.toolStripSeparator5,
            this.wAccountToolStripMenuItem,
            this.CategoryToolStripMenuItem,
            this.toolStripSeparator1,
            this.TitleToolStripMenuItem,
            this.BackgroundToolStripMenuItem});
            this.setMenu.Name = "setMenu";
            this.setMenu.Size = new System.Drawing.Size(59, 20);
            this.setMenu.Text = "设置(&S)";
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.accountToolStripMenuItem.Text = "账套(&Z)";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
            // 
            // subjectToolStripMenuItem
            // 
            this.subjectToolStripMenuItem.Name = "subjectToolStripMenuItem";
            this.subjectToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.subjectToolStripMenuItem.Text = "科目(&K)";
            this.subjectToolStripMenuItem.Click += new System.EventHandler(this.subjectToolStripMenuItem_Click);
            // 
            // BalanceToolStripMenuItem
            // 
            this.BalanceToolStripMenuItem.Name = "BalanceToolStripMenuItem";
            this.BalanceToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.BalanceToolStripMenuItem.Text = "期初余额(&Q)";
            this.BalanceToolStripMenuItem.Click += new System.EventHandler(this.BalanceToolStripMenuItem_Click);
            // 
            // SummaryToolStripMenuItem
            // 
            this.SummaryToolStripMenuItem.Name = "SummaryToolStripMenuItem";
            this.SummaryToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.SummaryToolStripMenuItem.Text = "常用摘要(&C)";
            this.SummaryToolStripMenuItem.Click += new System.EventHandler(this.SummaryToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(133, 6);
            // 
            // wAccountToolStripMenuItem
            // 
            this.wAccountToolStripMenuItem.Name = "wAccountToolStripMenuItem";
            this.wAccountToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.wAccountToolStripMenuItem.Text = "账户(&A)";
            this.wAccountToolStripMenuItem.Click += new System.EventHandler(this.wAccountToolStripMenuItem_Click);
            // 
            // CategoryToolStripMenuItem
            // 
            this.CategoryToolStripMenuItem.Name = "CategoryToolStripMenuItem";
            this.CategoryToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.CategoryToolStripMenuItem.Text = "收支类别(&S)";
            this.CategoryToolStripMenuItem.Click += new System.EventHandler(this.CategoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // TitleToolStripMenuItem
            // 
            this.TitleToolStripMenuItem.Name = "TitleToolStripMenuItem";
            this.TitleToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.TitleToolStripMenuItem.Text = "标题";
            this.TitleToolStripMenuItem.Click += new System.EventHandler(this.ApplicationTitleToolStripMenuItem_Click);
            // 
            // BackgroundToolStripMenuItem
            // 
            this.BackgroundToolStripMenuItem.Name = "BackgroundToolStripMenuItem";
            this.BackgroundToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.BackgroundToolStripMenuItem.Text = "背景";
            this.BackgroundToolStripMenuItem.Click += new System.EventHandler(this.BackgroundToolStripMenuItem_Click);
            // 
            // dataMenu
            // 
            this.dataMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackupToolStripMenuItem,
            this.RestoreToolStripMenuItem,
            this.InitializtionToolStripMenuItem,
            this.toolStripSeparator2,
            this.DatabaseVersionToolStripMenuItem,
            this.ReleaseDatabaseToolStripMenuItem});
            this.dataMenu.Name = "dataMenu";
            this.dataMenu.Size = new System.Drawing.Size(59, 20);
            this.dataMenu.Text = "数据(&D)";
            // 
            // BackupToolStripMenuItem
            // 
            this.BackupToolStripMenuItem.Name = "BackupToolStripMenuItem";
            this.BackupToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.BackupToolStripMenuItem.Text = "备份";
            this.BackupToolStripMenuItem.Click += new System.EventHandler(this.BackupToolStripMenuItem_Click);
            // 
            // RestoreToolStripMenuItem
            // 
            this.RestoreToolStripMenuItem.Name = "RestoreToolStripMenuItem";
            this.RestoreToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.RestoreToolStripMenuItem.Text = "还原";
            this.RestoreToolStripMenuItem.Visible = false;
            // 
            // InitializtionToolStripMenuItem
            // 
            this.InitializtionToolStripMenuItem.Name = "InitializtionToolStripMenuItem";
            this.InitializtionToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.InitializtionToolStripMenuItem.Text = "初始化";
            this.InitializtionToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // DatabaseVersionToolStripMenuItem
            // 
            this.DatabaseVersionToolStripMenuItem.Name = "DatabaseVersionToolStripMenuItem";
            this.DatabaseVersionToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.DatabaseVersionToolStripMenuItem.Text = "数据库版本";
            this.DatabaseVersionToolStripMenuItem.Click += new System.EventHandler(this.DatabaseVersionToolStripMenuItem_Click);
            // 
            // ReleaseDatabaseToolStripMenuItem
            // 
            this.ReleaseDatabaseToolStripMenuItem.Name = "ReleaseDatabaseToolStripMenuItem";
            this.ReleaseDatabaseToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.ReleaseDatabaseToolStripMenuItem.Text = "发布数据库";
            this.ReleaseDatabaseToolStripMenuItem.Visible = false;
            // 
            // securityMenu
            // 
            this.securityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyPasswordToolStripMenuItem});
            this.securityMenu.Name = "securityMenu";
            this.securityMenu.Size = new System.Drawing.Size(59, 20);
            this.securityMenu.Text = "安全(&A)";
            // 
            // ModifyPasswordToolStripMenuItem
            // 
            this.ModifyPasswordToolStripMenuItem.Name = "ModifyPasswordToolStripMenuItem";
            this.ModifyPasswordToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ModifyPasswordToolStripMenuItem.Text = "修改密码";
            this.ModifyPasswordToolStripMenuItem.Click += new System.EventHandler(this.ModifyPasswordToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NotepadToolStripMenuItem,
            this.CalculatorToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(59, 20);
            this.toolsMenu.Text = "工具(&T)";
            // 
            // NotepadToolStripMenuItem
            // 
            this.NotepadToolStripMenuItem.Name = "NotepadToolStripMenuItem";
            this.NotepadToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.NotepadToolStripMenuItem.Text = "记事本";
            this.NotepadToolStripMenuItem.Click += new System.EventHandler(this.NotepadToolStripMenuItem_Click);
            // 
            // CalculatorToolStripMenuItem
            // 
            this.CalculatorToolStripMenuItem.Name = "CalculatorToolStripMenuItem";
            this.CalculatorToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.CalculatorToolStripMenuItem.Text = "计算器";
            this.CalculatorToolStripMenuItem.Click += new System.EventHandler(this.CalculatorToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(59, 20);
            this.windowsMenu.Text = "窗口(&W)";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.cascadeToolStripMenuItem.Text = "层叠(&C)";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.tileVerticalToolStripMenuItem.Text = "垂直平铺(&V)";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.tileHorizontalToolStripMenuItem.Text = "水平平铺(&H)";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.arrangeIconsToolStripMenuItem.Text = "排列图标(&A)";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.closeAllToolStripMenuItem.Text = "全部关闭(&L)";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AssistToolStripMenuItem,
            this.toolStripSeparator3,
            this.StartToolStripMenuItem,
            this.WebsiteToolStripMenuItem,
            this.RegistrationProductToolStripMenuItem,
            this.TechnologyAuspiceToolStripMenuItem,
            this.toolStripSeparator4,
            this.AboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(59, 20);
            this.helpMenu.Text = "帮助(&H)";
            // 
            // AssistToolStripMenuItem
            // 
            this.AssistToolStripMenuItem.Name = "AssistToolStripMenuItem";
            this.AssistToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.AssistToolStripMenuItem.Text = "如何使用";
            this.AssistToolStripMenuItem.Click += new System.EventHandler(this.AssistToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // StartToolStripMenuItem
            // 
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.StartToolStripMenuItem.Text = "起始页";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            // 
            // WebsiteToolStripMenuItem
            // 
            this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
            this.WebsiteToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.WebsiteToolStripMenuItem.Text = "移云科技";
            this.WebsiteToolStripMenuItem.Click += new System.EventHandler(this.WebsiteToolStripMenuItem_Click);
            // 
            // RegistrationProductToolStripMenuItem
            // 
            this.RegistrationProductToolStripMenuItem.Name = "RegistrationProductToolStripMenuItem";
            this.RegistrationProductToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.RegistrationProductToolStripMenuItem.Text = "注册产品";
            this.RegistrationProductToolStripMenuItem.Click += new System.EventHandler(this.RegistrationProductToolStripMenuItem_Click);
            // 
            // TechnologyAuspiceToolStripMenuItem
            // 
            this.TechnologyAuspiceToolStripMenuItem.Name = "TechnologyAuspiceToolStripMenuItem";
            this.TechnologyAuspiceToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.TechnologyAuspiceToolStripMenuItem.Text = "技术支持";
            this.TechnologyAuspiceToolStripMenuItem.Click += new System.EventHandler(this.TechnologyAuspiceToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(139, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.AboutToolStripMenuItem.Text = "关于移云产品";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ExitToolStripMenuItem.Text = "退出(&X)";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(632, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            this.toolStrip.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip.Location = new System.Drawing.Point(0, 396);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(592, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(29, 17);
            this.toolStripStatusLabel.Text = "状态";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 418);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.Text = "财务利润 - veldedex 企业资源规划 网络版 V2.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Variable
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        /// <summary>
        /// Also the MDI window list, so every open child appears as an entry under this menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem voucherMenu;
        private System.Windows.Forms.ToolStripMenuItem accountBookMenu;
        private System.Windows.Forms.ToolStripMenuItem setMenu;
        private System.Windows.Forms.ToolStripMenuItem dataMenu;
        private System.Windows.Forms.ToolStripMenuItem securityMenu;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem NotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Its Click goes to ApplicationTitleToolStripMenuItem_Click, not to a handler named after
        /// this field.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatabaseVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializtionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ReleaseDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModifyPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssistToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        /// <summary>
        /// Its designer text is replaced during Load with strWebsiteName.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem WebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegistrationProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TechnologyAuspiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Hidden in the designer, and no code here sets its text.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        /// <summary>
        /// The clock label that timer1_Tick rewrites once a second.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        /// <summary>
        /// Enabled in the designer rather than in Load, with a 1000 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem journalMenu;
        private System.Windows.Forms.ToolStripMenuItem ledgerMenu;
        private System.Windows.Forms.ToolStripMenuItem wasteBookMenu;
        private System.Windows.Forms.ToolStripMenuItem accountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem CategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wAccountToolStripMenuItem;
        #endregion
    }
}
