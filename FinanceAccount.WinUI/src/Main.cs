/*
 * Main is the MDI main window of the finance bookkeeping module. On Load it copies the session
 * identity from the shared currentEvent, loads the current account set and assembly branding, then
 * fills the title, background and status bar and runs the registration or trial-count steps. Each
 * menu handler checks the shared auth object, where every listed right must pass. It then either
 * brings forward an MDI child already open, matched by Name or by Text, or creates a new one; some
 * forms open as modal dialogs instead. Switching account sets closes the data windows and reloads
 * the set, and closing the window asks for confirmation, appends a logout entry to the session
 * event and ends the application.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.FinanceAccount.Common;
using EnterpriseResoursePlanning.FinanceAccount.Common.Tip;
using EnterpriseResoursePlanning.FinanceAccount.Common.Data;
using EnterpriseResoursePlanning.FinanceAccount.Common.Method;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;



namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    public partial class Main : Form
    {
        /// <summary>
        /// Session identity fields, filled once in Main_Load from currentEvent; every permission
        /// check passes strUserName, and the event log calls pass intEventID.
        /// </summary>
        private int intCompanyID;
        private int intUserID;
        private string strUserName;
        private string strFullName;
        /// <summary>
        /// Read from IntegrateControl's Common.currentEvent when the Main type is first
        /// initialized, so it must already hold the logged-in session before Main is created.
        /// </summary>
        public  static Event currentEvent = IntegrateControl.WinUI.Method.Common.currentEvent;
        /// <summary>
        /// One Authorization instance shared by all handlers; every CheckIsAllowPopedom call pairs
        /// the user name with a MenuID cast to int.
        /// </summary>
        public  static Authorization auth = new Authorization();
        private int intEventID;
        private string strEventDescription;
        private string strForShort;
        private string strWebsiteName;
        private string strURL;
        private string strAboutTitle;
        /// <summary>
        /// Public static, so these account-set values can be read without a Main instance;
        /// LoadAccount overwrites them on load and after each account-set switch.
        /// </summary>
        public static int intAccountID;
        private string strAccountName;
        public static DateTime dtOpenDate;
        public static DateTime dtBeginDate;

        /// <summary>
        /// Captured once at type initialization; the help handler builds its document path from
        /// this value.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
        private IntegrateControl.WinUI.Method.Assembly ass = new IntegrateControl.WinUI.Method.Assembly(); //文件集信息读写类

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: the identity fields must be set before LoadAccount, which
        /// filters by intCompanyID, and LoadAssemblyInfo must run before its results are copied
        /// into the website and about menu texts.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strFullName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            LoadAccount();  //加载当前账套信息
            LoadAssemblyInfo();  //加载程序集信息
            WebsiteToolStripMenuItem.Text = strWebsiteName;
            AboutToolStripMenuItem.Text = strAboutTitle;
            //在主窗体标题栏显示应用程序标题
            int intTitleMenuID = 19; //财务记账的菜单ID为19。
            // The title set here has no account-set suffix; CloseFormByAccount later rebuilds it
            // with " - " and the account name appended.
            this.Text = IntegrateControl.WinUI.Method.Common.LoadTitle(intCompanyID, intTitleMenuID);
            //在主窗体显示背景图像
            LoadBackground();
            //在状态栏显示登录用户信息
            toolStripStatusLabel1.Text = "准备就绪！";
            // strForShort comes from LoadAssemblyInfo, so it is null if that call never assigned
            // it, and the greeting then shows alone.
            toolStripStatusLabel2.Text = strForShort + "欢迎您使用本软件产品！";
            // Shows the login name, full name and the event number of this session side by side in
            // the fourth status label.
            toolStripStatusLabel4.Text = 
                "当前用户：" + strUserName + "  姓名：" + strFullName + "  操作编号：" + intEventID;
            
            //注册产品
            string databasePath = "FinanceAccount" ;
            string prefix = "FC";
            string version = "2.0";
            string tableName = "FinanceAccount";
            // Configures the shared register object before any of its checks run; the four values
            // identify this module to the registration logic.
            IntegrateControl.WinUI.Method.Common.register.SetRegistration(databasePath, prefix, version, tableName);
            // On an activated product the method ends here, so the trial counter, trial display
            // and reminder below run only for unactivated copies.
            if (IntegrateControl.WinUI.Method.Common.register.CheckActived())  //检查产品是否已激活
                return;  //不再执行试用计数

            IntegrateControl.WinUI.Method.Common.register.AddTryoutTime();//增加试用计时
            IntegrateControl.WinUI.Method.Common.register.ShowTryoutTime();//在状态栏显示试用时间
            IntegrateControl.WinUI.Method.Common.register.RegisterRemind();//提醒用户注册本产品
        }
        //加载背景图像
        private void LoadBackground()
        {
            // File names are resolved against Application.StartupPath, not the current working
            // directory. If neither file exists, the Bitmap constructor throws. The
            // loaded file stays locked while the bitmap is in use.
            if (File.Exists(Path.Combine(Application.StartupPath, "background.jpg")))
                this.BackgroundImage = new Bitmap(Path.Combine(Application.StartupPath, "background.jpg"), true);
            else
                //在主窗体显示默认背景图像
                this.BackgroundImage = new Bitmap(Path.Combine(Application.StartupPath, "defaultbg.jpg"), true);

        }
        /// <summary>
        /// Reads this company's account sets and copies the one flagged Current into the static
        /// fields and strAccountName.
        /// </summary>
        private void LoadAccount()  //加载当前账套信息
        {
            AccountData account = new AccountData();  //以下载入账套信息
            AccountSystem accountSystem = new AccountSystem();
            DataSet dsAccount = new DataSet();
            DataView dvAccount = new DataView();

            account.SetLoadAccount(intCompanyID);
            dsAccount = accountSystem.GetAccount(account);
            dvAccount = dsAccount.Tables["Account"].DefaultView;
            // The loop below walks dvAccount.Table.Rows, the underlying table rather than the
            // filtered view, so the Current test inside the loop is what actually selects rows.
            dvAccount.RowFilter = "Current=true";
            string strNameAccount = "";
            foreach (DataRow dr in dvAccount.Table.Rows)
            {
                // If more than one row is current, the last one wins; if none is, the static
                // fields keep their earlier values and strAccountName becomes "". Unboxing a
                // DBNull in Current throws InvalidCastException.
                if ((bool)dr["Current"])
                {
                    intAccountID = (int)dr["AccountID"];
                    strNameAccount = dr["AccountName"].ToString();
                    dtBeginDate = (DateTime)dr["BeginDate"];
                    dtOpenDate = (DateTime)dr["OpenDate"];
                }
            }
            strAccountName = strNameAccount;
        }

        //加载程序集信息
        private void LoadAssemblyInfo()
        {
            // A return of 0 from GetAssemblyByFile only raises a message box; execution continues
            // and the getters below are still called.
            if (ass.GetAssemblyByFile() == 0) //读取内嵌程序集信息失败
            {
                MessageBox.Show("程序集文件读取失败。", 
                    "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // When the embedded info names its source as "远程", a second load from the database
            // replaces it before the values are read.
            if (ass.GetSource() == "远程")
                ass.GetAssemblyByDatabase();

            strForShort = ass.GetForShort();
            strWebsiteName = ass.GetWebsiteName();
            strURL = ass.GetWebsiteURL();
            // Builds the about menu text from the trademark, so "X" becomes "关于X产品".
            strAboutTitle = "关于" + ass.GetTrademark() + "产品";

        }


        /// <summary>
        /// 如果本模块的子窗体存在，参数为true。
        /// </summary>
        /// <returns></returns>
        private bool checkChildFrmExist(string childFrmName)
        {
            // Matches an open MDI child by its Name; on a match it restores a minimized child,
            // activates it and returns true, so callers return without creating a duplicate. Only
            // MDI children are searched, so forms shown with ShowDialog are never found.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.Name == childFrmName) 
                {
                    if (childForm.WindowState == FormWindowState.Minimized)
                        childForm.WindowState = FormWindowState.Normal;
                    childForm.Activate();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 根据窗体的Text属性，判断窗体是否已打开。如果本模块的子窗体存在，参数为true。
        /// </summary>
        /// <param name="childFrmText">子窗体的Text属性</param>
        /// <returns></returns>
        private bool checkChildFormExistByText(string childFrmText)
        {
            // Same as checkChildFrmExist but compares Text, so children of one class can be told
            // apart, such as the AccountBook forms opened per module, provided their Text equals
            // the string passed here.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.Text == childFrmText)
                {
                    if (childForm.WindowState == FormWindowState.Minimized)
                        childForm.WindowState = FormWindowState.Normal;
                    childForm.Activate();
                    return true;
                }
            }
            return false;
        }

        #region 记帐凭证菜单

        /// <summary>
        /// Opens the voucher window as a maximized MDI child; both the browse and edit voucher
        /// rights are needed, and an existing child named "Voucher" is reused.
        /// </summary>
        private void voucherMenu_Click(object sender, EventArgs e)
        {
            string strChildFrmName = "Voucher";
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // Strips the access-key suffix from the menu text: "记账凭证(&P)" becomes "记账凭证". A text
            // with no "(" makes IndexOf return -1, and Remove then throws
            // ArgumentOutOfRangeException.
            string strChildFrmText = menuItem.Text.Remove(menuItem.Text.IndexOf("("));
            bool isAllow = false;
            isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览记账凭证) &&
                    auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑记账凭证);
            if (!isAllow)
            {
                MessageBox.Show("您没有权限浏览" + strChildFrmText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist(strChildFrmName))
                return;
            //实例化记账凭证窗体
            Voucher voucher = new Voucher();
            voucher.Module = strChildFrmText;
            voucher.MdiParent = this;
            voucher.WindowState = FormWindowState.Maximized;
            voucher.Show();
        }
        #endregion

        #region 账簿菜单

        /// <summary>
        /// The designer routes four items here: 浏览账簿, 分类账, 日记账 and 期初余额. The module is derived from
        /// the clicked item's text, and each module has its own set of rights.
        /// </summary>
        private void accountBookMenu_Click(object sender, EventArgs e)
        {
            // A true result from RegisterRemind stops the handler before any permission check or
            // window is opened.
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind())
                return;  //"不再提醒注册"功能关闭
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // "浏览账簿(&Z)" becomes "浏览账簿", which the next step maps to "账簿", while strParentTitle
            // keeps "浏览账簿" for the form's Title; "分类账(&F)" stays "分类账".
            string strChildFormText = menuItem.Text.Remove(menuItem.Text.IndexOf("("));
            string strParentTitle = strChildFormText;
            if (strChildFormText == "浏览账簿")
                strChildFormText = "账簿";
            bool isAllow = false;
            // A text that matches no case leaves isAllow false, so the user is refused. For 期初余额
            // all three rights must pass, the account-settings right included.
            switch (strChildFormText)
            {
                case "账簿":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览账簿) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑账簿);
                    break;
                case "分类账":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览分类账) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑分类账);
                    break;
                case "日记账":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览日记账) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑日记账);
                    break;
                case "期初余额":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览期初余额) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑期初余额);
                    break;
            }
            if (!isAllow)
            {
                MessageBox.Show("您没有权限浏览" + strChildFormText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The existing-window lookup is by Text, so one AccountBook child per module can be
            // open at a time.
            if (checkChildFormExistByText(strChildFormText))
                return;
            //实例化账簿窗体
            AccountBook accountBook = new AccountBook();
            accountBook.Module = strChildFormText;
            // Only the 账簿 module gets a Title, which is the unmapped text "浏览账簿".
            if(strChildFormText=="账簿")
                accountBook.Title = strParentTitle;
            accountBook.MdiParent = this;
            accountBook.WindowState = FormWindowState.Maximized;
            accountBook.Show();
        }
        /// <summary>
        /// Opens AccountBook in the 分类账 module; it requires the same browse and edit rights as the
        /// 分类账 case in accountBookMenu_Click.
        /// </summary>
        private void ledgerMenu_Click(object sender, EventArgs e)
        {
            string strChildFormText = "分类账";
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind())
                return;  //"不再提醒注册"功能关闭
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览分类账) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑分类账))
            {
                MessageBox.Show("您没有权限浏览 " + strChildFormText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(strChildFormText))
                return;
            //实例化账簿窗体
            AccountBook accountBook = new AccountBook();
            accountBook.Module = strChildFormText;
            accountBook.MdiParent = this;
            accountBook.WindowState = FormWindowState.Maximized;
            accountBook.Show();
        }
        /// <summary>
        /// Opens AccountBook in the 日记账 module after the registration reminder and the browse and
        /// edit journal rights have passed.
        /// </summary>
        private void journalMenu_Click(object sender, EventArgs e)
        {
            string strChildFormText = "日记账";
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind())
                return;  //"不再提醒注册"功能关闭
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览日记账) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑日记账))
            {
                MessageBox.Show("您没有权限浏览 " + strChildFormText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(strChildFormText))
                return;
            //实例化账簿窗体
            AccountBook accountBook = new AccountBook();
            accountBook.Module = strChildFormText;
            accountBook.MdiParent = this;
            accountBook.WindowState = FormWindowState.Maximized;
            accountBook.Show();
        }
        /// <summary>
        /// Opens the income and expense window; both rights are required, and an existing child
        /// named "WasteBook" is reused. No Module is set on this form.
        /// </summary>
        private void wasteBookMenu_Click(object sender, EventArgs e)
        {
            string strChildFrmName = "WasteBook";
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            string strChildFrmText = menuItem.Text.Remove(menuItem.Text.IndexOf("("));
            bool isAllow = false;
            isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览收支记账) &&
                    auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑收支记账);
            if (!isAllow)
            {
                MessageBox.Show("您没有权限浏览" + strChildFrmText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist(strChildFrmName))
                return;
            //实例化收支记账窗体
            WasteBook wasteBook = new WasteBook();
            wasteBook.MdiParent = this;
            wasteBook.WindowState = FormWindowState.Maximized;
            wasteBook.Show();
        }
        #endregion

        #region 报表菜单
        /// <summary>
        /// The report window needs both the browse-report and print-report rights; the menu text
        /// "报表(&amp;B)" becomes "报表" for the denial message.
        /// </summary>
        private void ReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strChildFrmName = "Report";
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            string strChildFrmText = menuItem.Text.Remove(menuItem.Text.IndexOf("("));
            bool isAllow = false;
            isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览报表) &&
                    auth.CheckIsAllowPopedom(strUserName, (int)MenuID.打印报表);
            if (!isAllow)
            {
                MessageBox.Show("您没有权限浏览" + strChildFrmText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist(strChildFrmName))
                return;
            //实例化报表窗体
            Report report = new Report();
            report.MdiParent = this;
            report.WindowState = FormWindowState.Maximized;
            report.Show();
        }
        #endregion

        #region 账套设置菜单
        /// <summary>
        /// Opens the account-set form modally after three rights are confirmed; when the dialog
        /// reports boolOpen, the data windows of the old set are closed and the title is rebuilt.
        /// </summary>
        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账套设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.选择账套) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑账套))
            {
                MessageBox.Show("您没有权限设置账套。", 
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("Account"))
                return;
            //实例化“账套”窗体
            Account accountForm = new Account();
            // ShowDialog blocks until the form is closed, so the WindowState line and the boolOpen
            // test run only afterwards.
            accountForm.ShowDialog();
            accountForm.WindowState = FormWindowState.Maximized;
            if (accountForm.boolOpen)  //如果已打开账套，则关闭切换账套之前打开的子窗体。
                CloseFormByAccount();
        }
        //关闭切换账套之前打开的子窗体，以免显示切换账套之前的数据。
        public void CloseFormByAccount()
        {
            // MdiChildren returns an array snapshot, so closing children inside the loop does not
            // disturb the enumeration. Only children named Voucher, AccountBook or Subject are
            // closed; the others stay open.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.Name == "Voucher" ||
                    childForm.Name == "AccountBook" ||
                    childForm.Name == "Subject" )
                    childForm.Close();
            }
            int intTitleMenuID = 19; //财务记账的菜单ID为19。
            // LoadAccount must run before the title line so that strAccountName holds the newly
            // opened set; an empty name leaves the title ending in " - ".
            LoadAccount();  //加载当前账套信息
            this.Text = IntegrateControl.WinUI.Method.Common.LoadTitle(intCompanyID, intTitleMenuID)
                + " - "+strAccountName;
        }
        #endregion

        #region 系统设置菜单
        #region 科目菜单
        private void subjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region 期初余额菜单
        /// <summary>
        /// Wired in the designer to the hidden 测试 item. Opens OpeningBalance as an MDI child after
        /// the reminder check and three rights; reuse is matched on the Text "期初余额".
        /// </summary>
        private void BalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strChildFormText = "期初余额";
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind())
                return;  //"不再提醒注册"功能关闭
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览期初余额) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑期初余额))
            {
                MessageBox.Show("您没有权限浏览 " + strChildFormText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(strChildFormText))
                return;
            // Passes "分类账" as the parent title and zero for both ids to the OpeningBalance
            // constructor.
            string strParentTitle = "分类账";
            int intSubjectID = 0;
            int intChildFormID = 0;
            //实例化期初余额窗体
            OpeningBalance accountBook = new OpeningBalance(
                strChildFormText, strParentTitle, intSubjectID, intChildFormID);
            accountBook.MdiParent = this;
            accountBook.WindowState = FormWindowState.Maximized;
            accountBook.Show();
        }
        #endregion
        #region 常用摘要菜单
        /// <summary>
        /// Opens the unqualified Category type through its four-argument constructor with type
        /// "Summary", after the account-settings right and the browse and edit rights for common
        /// summaries.
        /// </summary>
        private void SummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strChildFormText = "常用摘要";
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览常用摘要) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑常用摘要))
            {
                MessageBox.Show("您没有权限设置" + strChildFormText + "。", 
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(strChildFormText))
                return;

            string strParentTitle = "摘要";
            int intSubjectID = 0;
            string strCategoryType = "Summary";

            Category categoryFrom = new Category(
                strChildFormText, strParentTitle, intSubjectID, strCategoryType);
            categoryFrom.MdiParent = this;
            categoryFrom.WindowState = FormWindowState.Maximized;
            categoryFrom.Show();
        }
        #endregion
        #region 账户菜单
        /// <summary>
        /// Same pattern as SummaryToolStripMenuItem_Click, but it passes "账户" as both the text and
        /// the parent title and "Account" as the category type.
        /// </summary>
        private void wAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strChildFormText = "账户";
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览账户) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑账户))
            {
                MessageBox.Show("您没有权限设置" + strChildFormText + "。", 
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(strChildFormText))
                return;

            string strParentTitle = "账户";
            int intSubjectID = 0;
            string strCategoryType = "Account";

            Category categoryFrom = new Category(
                strChildFormText, strParentTitle, intSubjectID, strCategoryType);
            categoryFrom.MdiParent = this;
            categoryFrom.WindowState = FormWindowState.Maximized;
            categoryFrom.Show();
        }
        #endregion
        #region 收支类别菜单
        /// <summary>
        /// The designer routes 科目, 常用摘要, 账户 and 收支类别 here; each module needs the account-settings
        /// right plus its own browse and edit rights, then it opens
        /// IntegrateControl.WinUI.Category.
        /// </summary>
        private void CategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // "科目(&K)" becomes "科目" and "收支类别(&S)" becomes "收支类别"; "常用摘要(&C)" becomes "常用摘要",
            // which the next step shortens to "摘要".
            string strChildFormText = menuItem.Text.Remove(menuItem.Text.IndexOf("("));
            if (strChildFormText == "常用摘要")
                strChildFormText = "摘要";
            bool isAllow = false;
            // Any text outside the four cases leaves isAllow false and is refused.
            switch (strChildFormText)
            {
                case "科目":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览科目) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑科目);
                    break;
                case "收支类别":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览收支类别) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑收支类别);
                    break;
                case "账户":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览账户) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑账户);
                    break;
                case "摘要":
                    isAllow = auth.CheckIsAllowPopedom(strUserName, (int)MenuID.财务记账账户设置) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.浏览常用摘要) &&
                        auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑常用摘要);
                    break;
            }
            if (!isAllow)
            {
                MessageBox.Show("您没有权限浏览" + strChildFormText + "。", 
                    "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The Text lookup uses the mapped name, so for summaries the match is on "摘要" and not
            // on the menu text.
            if (checkChildFormExistByText(strChildFormText))
                return;
            //实例化类别窗体
            IntegrateControl.WinUI.Category accountBook = new IntegrateControl.WinUI.Category();
            accountBook.Module = strChildFormText;
            // For summaries the Title gets the full menu text including the access-key suffix,
            // "常用摘要(&C)".
            if(strChildFormText=="摘要")
                accountBook.Title = menuItem.Text;
            accountBook.MdiParent = this;
            accountBook.WindowState = FormWindowState.Maximized;
            accountBook.Show();
        }
        #endregion
        #region 应用程序标题菜单
        /// <summary>
        /// Opens the title editor modally, owned by this window, after three rights; the new title
        /// then replaces the window text.
        /// </summary>
        private void ApplicationTitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.数据管理) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.应用程序标题设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑应用程序标题))
            {
                MessageBox.Show("您没有权限设置应用程序标题。", 
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("ApplicationTitle"))
                return;
            //实例化“应用程序标题”窗体
            IntegrateControl.WinUI.Title title = new IntegrateControl.WinUI.Title();
            title.ShowDialog(this);
            // Runs once the dialog closes, however it was closed, so whatever strTitle holds
            // becomes the caption; unlike CloseFormByAccount, no account-set name is appended.
            this.Text = title.strTitle;
        }
        #endregion
        #region 应用程序背景菜单
        /// <summary>
        /// The background editor opens as a non-modal MDI child and is reused through its Name
        /// "Background".
        /// </summary>
        private void BackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.应用程序背景设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.编辑应用程序背景))
            {
                MessageBox.Show("您没有权限设置应用程序背景。", 
                    "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("Background"))
                return;
            //实例化“应用程序背景”窗体
            IntegrateControl.WinUI.Background background = new IntegrateControl.WinUI.Background();
            background.MdiParent = this;
            background.Show();
        }
        #endregion

        #endregion

        #region 数据菜单
        /// <summary>
        /// Backup needs the system-settings right and the backup right; the form opens as a
        /// non-modal MDI child, or an existing "Backup" child is activated.
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.系统设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.备份数据库))
            {
                MessageBox.Show("您没有权限备份数据库。", 
                    "无权备份", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("Backup"))
                return;
            //实例化“数据备份”窗体
            IntegrateControl.WinUI.Backup backup = new IntegrateControl.WinUI.Backup();
            backup.MdiParent = this;
            backup.Show();
        }
        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.系统设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.还原数据库))
            {
                MessageBox.Show("您没有权限还原数据库。", 
                    "无权还原", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The entry starts with a line break and a 24-hour time, such as "\r\n14:05:09 打开
            // 数据库还原 对话框。", and is passed to the session event by id.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") +
                " 打开 数据库还原 对话框。";
            currentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failed event update only shows an error; the restore program is still started
            // afterwards.
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", 
                    "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            MessageBox.Show("还原数据库之前必须关闭本系统应用程序。", 
                "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Starts RestoreDatabase.exe from the startup directory as a separate process; this
            // window stays open, and the message above asks the user to close it.
            Process.Start(Application.StartupPath + "\\RestoreDatabase.exe");
        }
        /// <summary>
        /// Opens ReleaseDatabase modally with the argument false; no permission check runs on this
        /// path.
        /// </summary>
        private void DatabaseVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase"))
                return;
            //实例化“数据库版本”窗体
            IntegrateControl.WinUI.ReleaseDatabase releaseDatabase = new IntegrateControl.WinUI.ReleaseDatabase(false);
            releaseDatabase.ShowDialog();
        }
        /// <summary>
        /// 数据库发布功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReleaseDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens ReleaseDatabase with its parameterless constructor as a non-modal MDI child,
            // reusing a child named "ReleaseDatabase".
            if (checkChildFrmExist("ReleaseDatabase"))
                return;
            //实例化“数据库发布”窗体
            IntegrateControl.WinUI.ReleaseDatabase releaseDatabase = new IntegrateControl.WinUI.ReleaseDatabase();
            releaseDatabase.MdiParent = this;
            releaseDatabase.Show();
        }
        #endregion

        #region 安全菜单
        /// <summary>
        /// Password change needs both the security-settings right and the change-password right;
        /// the form is then shown modally.
        /// </summary>
        private void ModifyPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth.CheckIsAllowPopedom(strUserName, (int)MenuID.安全设置) ||
                !auth.CheckIsAllowPopedom(strUserName, (int)MenuID.修改密码))
            {
                MessageBox.Show("您没有权限修改密码。", 
                    "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("ModifyPassword"))
                return;
            IntegrateControl.WinUI.ModifyPassword modifyPassword = new IntegrateControl.WinUI.ModifyPassword();
            modifyPassword.ShowDialog();
        }
        #endregion

        #region 工具菜单
        /// <summary>
        /// Each tool launches its program from a fixed path under the Windows system directory as
        /// an independent process.
        /// </summary>
        private void NotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("C:\\Windows\\System32\\notepad.exe");
        }
        private void CalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("C:\\Windows\\System32\\calc.exe");
        }
        #endregion

        #region 窗口菜单
        /// <summary>
        /// LayoutMdi rearranges every MDI child of this window in the chosen style.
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
        /// Close is called on each child in turn; a child can cancel its own close in its
        /// FormClosing handler and remain open.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        #endregion

        #region 帮助菜单
        /// <summary>
        /// Opens the local help page with its associated program; any exception from Process.Start
        /// is caught and reported in a message box.
        /// </summary>
        private void AssistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(ApplicationStartupPath + "\\Help\\Help.htm");
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开帮助文档。", 
                    "错误提示：");
            }
        }
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("Start"))
                return;
            //实例化“起始页”窗体
            IntegrateControl.WinUI.Start start = new IntegrateControl.WinUI.Start();
            start.MdiParent = this;
            start.Show();
            // Maximized is set after Show here, whereas the other handlers set it before showing
            // the form.
            start.WindowState = FormWindowState.Maximized;
        }
        private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // strURL comes from LoadAssemblyInfo; a null or unusable value throws, and that
                // exception is caught below and reported.
                Process.Start(strURL);
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", 
                    "无法打开", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        private void RegistrationProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An activated product shows a thank-you message instead of the registration form.
            if (IntegrateControl.WinUI.Method.Common.register.CheckActived())
            {
                MessageBox.Show("本产品已经激活，谢谢您对本产品的使用与支持。", 
                    "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (checkChildFrmExist("RegistrationProduct"))
                return;
            //实例化"产品注册"窗体
            IntegrateControl.WinUI.RegistrationProduct ProductKeyForm = new IntegrateControl.WinUI.RegistrationProduct();
            ProductKeyForm.MdiParent = this;
            ProductKeyForm.Show();
        }
        /// <summary>
        /// Technical support and about both open as modal dialogs, blocking this window until they
        /// are closed.
        /// </summary>
        private void TechnologyAuspiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("TechnologyAuspice"))
                return;
            //实例化"技术支持"窗体
            IntegrateControl.WinUI.TechnologyAuspice technologyAuspice = new IntegrateControl.WinUI.TechnologyAuspice();
            technologyAuspice.ShowDialog();
        }
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("About"))
                return;
            //实例化“关于本软件”窗体
            IntegrateControl.WinUI.About about = new IntegrateControl.WinUI.About();
            about.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting through the menu also goes through the
            // confirmation and the logout log entry.
            Close();
        }

        /// <summary>
        /// timer1 is enabled in the designer with a 1000 ms interval, so the clock label refreshes
        /// once a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The format gives a four-digit year, two-digit month and day with Chinese unit
            // characters, the full weekday name of the current culture and a 24-hour time.
            toolStripStatusLabel5.Text = "当前时间：" +
                DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and keeps the whole application running; only Yes
            // goes on to log the logout.
            if (MessageBox.Show("是否确定要退出移云财务记账管理系统吗？", 
                "退出确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                == DialogResult.No)
                e.Cancel = true;
            else
            {
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") +
                    " 注销退出程序。";
                currentEvent.SetUpdateEvent(intEventID, strEventDescription);
                // A failed update shows two error boxes, but the close still goes ahead because
                // e.Cancel stays false.
                if (!currentEvent.UpdateEventByID())
                {
                    MessageBox.Show("用户 " + strUserName + " 注销失败。", 
                        "注销失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MessageBox.Show("追加新的事件描述发生错误。", 
                        "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit ends the message loop and closes the application's remaining open
            // forms, so no window outlives the main one.
            Application.Exit();
        }


    }
}
