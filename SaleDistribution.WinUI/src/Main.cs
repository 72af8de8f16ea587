/*
 * Runs the main MDI window of the sales module, caching the session identity from the shared Event
 * on load and then opening child windows and tools from its menus. Main_Load fills the user,
 * company and event fields, reads display texts through the Assembly helper, sets the caption,
 * background and status bar, and runs the trial registration steps. Most menu handlers share one
 * order: an optional RegisterRemind gate, then a permission check that needs every listed code for
 * the cached user name, then a search of MdiChildren by Name or Text, and only then a new child or
 * modal dialog. Database restore and closing append timestamped lines to the session's event
 * record through currentEvent, and FormClosed ends the whole application.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    /// <summary>
    /// Summary description for Main.
    /// </summary>
    public class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the value of Common.currentEvent when this type is first initialised. A later
        /// reassignment of Common.currentEvent is not seen here, and every Main instance shares
        /// this field.
        /// </summary>
        public static Event currentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
        /// <summary>
        /// Static, so all Main instances share one Authorization object. Every permission check in
        /// this class passes it the user name cached in Main_Load together with one numeric code,
        /// and a handler proceeds only when each code it asks about returns true.
        /// </summary>
        public static Authorization auth = new Authorization();

        /// <summary>
        /// Filled once in Main_Load. intEventID names the event record that the restore and logout
        /// lines are appended to, and intCompanyID is passed to LoadTitle.
        /// </summary>
        int intCompanyID, intUserID, intEventID;
        /// <summary>
        /// strUserName is the key for every permission check. strEventDescription is rebuilt just
        /// before each append, so it only ever holds the latest line.
        /// </summary>
        string strUserName, strFullName, strEventDescription;

        /// <summary>
        /// Set only by LoadAssemblyInfo. The website menu text, the About text, the welcome status
        /// text and the link the website item opens all come from here, so they are null until
        /// Main_Load has run.
        /// </summary>
        string strForShort, strWebsiteName, strURL, strAboutTitle;

        /// <summary>
        /// LoadAssemblyInfo runs its load methods on this instance first and then reads every
        /// display value back through its getters, so the getters give whatever the last load step
        /// left in it.
        /// </summary>
        EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Assembly ass = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Assembly();

        /// <summary>
        /// Captured once at type initialisation, and the help file path is built from it.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
        #region " 菜单栏的控件声明 "

        /// <summary>
        /// InitializeComponent sets its MdiWindowListItem to the Window menu and hooks its
        /// ItemAdded and ItemRemoved events to the handlers that show and hide
        /// WindowsToolStripSeparator.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Created hidden in InitializeComponent and never given any items.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.ToolStripMenuItem SaleOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatabaseVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SecurityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModifyPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MaximizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssistToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem WebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegistrationProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TechnologyAuspiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        /// <summary>
        /// Starts hidden, so the release handler can run only after something sets Visible to true.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ReleaseDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackupToolStripMenuItem;
        /// <summary>
        /// Starts hidden, so the restore handler, with its event log entry and external tool, is
        /// reachable only once Visible is set to true.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem RestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializtionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem NotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalculatorToolStripMenuItem;

        #endregion

        #region " 状态栏的控件声明 "

        /// <summary>
        /// Shows the designer text while the form is being built, and Main_Load replaces it with
        /// the ready text.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Main_Load prefixes the welcome text with strForShort, so an empty short name leaves only
        /// the welcome text.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Hidden in InitializeComponent and not written anywhere in this class.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Holds the user name, full name and event number. It keeps its designer text until
        /// Main_Load runs.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        /// <summary>
        /// Written only by timer1_Tick, so it shows its designer text until the first tick, about
        /// one second after the timer starts.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        /// <summary>
        /// Enabled in InitializeComponent with a 1000 ms interval and created with the components
        /// container, so it starts ticking before Main_Load runs and is disposed along with the
        /// form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        #endregion
        private System.Windows.Forms.ToolStripMenuItem WithdrawalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GatheringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RefundmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StatisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaleProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem HorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseAllToolStripMenuItem;
        /// <summary>
        /// The last entry of the Window menu. It starts hidden and is shown or hidden by the
        /// menuStrip1 item handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator WindowsToolStripSeparator;

        #region " 状态栏的控件声明 "


        /// <summary>
        /// Holds timer1, so Dispose stops and releases the timer through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Only builds the controls. Session data is read in Main_Load.
        /// </summary>
        public Main()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}

        /// <summary>
        /// The steps below run in a fixed order: identity first, then assembly texts, then the
        /// caption, the background, the status bar and finally registration. The early return on an
        /// activated copy is the last statement, so every display step has already run by then.
        /// </summary>
        private void Main_Load(object sender, System.EventArgs e)
        {
            // The session identity is copied once here. Every later permission check and event log
            // entry uses these cached values, so they are unset until the form first loads.
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strFullName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();

            // Must run before the menu texts below and the status texts, since it fills
            // strWebsiteName, strAboutTitle, strForShort and strURL.
            LoadAssemblyInfo();
            WebsiteToolStripMenuItem.Text = strWebsiteName;
            AboutToolStripMenuItem.Text = strAboutTitle;

            // The fixed value 16 is passed to LoadTitle along with the company ID, and the string
            // it returns replaces the caption set in InitializeComponent.
            int frmUsed = 16;
            this.Text = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.LoadTitle(intCompanyID, frmUsed);
            LoadBackground();

            toolStripStatusLabel1.Text = "准备就绪！";
            toolStripStatusLabel2.Text = strForShort + "欢迎您使用本软件产品！";
            // For user name u1, full name n1 and event 42 the label reads "当前用户：u1  姓名：n1
            // 操作编号：42", with two spaces before each of the later labels.
            toolStripStatusLabel4.Text = "当前用户：" + strUserName + "  姓名：" + strFullName + "  操作编号：" + intEventID.ToString();

            // This module's registration details are set before the activation check, on every
            // load. An activated copy returns here and skips the trial steps. Otherwise
            // AddTryoutTime runs once per load of this form, before the trial time is shown and
            // the reminder given.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.SetRegistration("SaleDistribution", "SD", "2.0", "SaleDistribution");
            if (EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.CheckActived()) return;

            EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.AddTryoutTime();
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.ShowTryoutTime();
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.RegisterRemind();
        }

        /// <summary>
		/// 装入程序背景
		/// </summary>
		private void LoadBackground()
        {
            // The names are resolved against Application.StartupPath, not the current working
            // directory. If defaultbg.jpg is also missing, the Bitmap constructor throws. The
            // Bitmap holds its image file open for as long as the image is in use.
            if (File.Exists(Path.Combine(Application.StartupPath, "background.jpg"))) this.BackgroundImage = new System.Drawing.Bitmap(Path.Combine(Application.StartupPath, "background.jpg"), true);
            else this.BackgroundImage = new System.Drawing.Bitmap(Path.Combine(Application.StartupPath, "defaultbg.jpg"), true);
        }

        /// <summary>
		/// 装入程序集说明
		/// </summary>
		private void LoadAssemblyInfo()
        {
            // A result of 0 is reported but loading continues, and the getters below still supply
            // whatever they then hold.
            if (ass.GetAssemblyByFile() == 0)
            {
                // Shown while Main_Load is still running, so this message appears before the main
                // window is drawn.
                MessageBox.Show("程序集文件读取失败。", "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // When the source is "远程", the values are read again from the database after the file
            // read.
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();

            // These reads come after both possible load steps, so for a remote source they return
            // the values left by the database read.
            strForShort = ass.GetForShort();
            strWebsiteName = ass.GetWebsiteName();
            strURL = ass.GetWebsiteURL();
            // For a trademark T the title becomes "关于T产品".
            strAboutTitle = "关于" + ass.GetTrademark() + "产品";
        }

        #region " 窗体管理 "

        /// <summary>
        /// 检查子窗口是否已经存在
        /// </summary>
        /// <param name="childFrmName"></param>
        /// <returns>子窗口不存在，返回 False；反之，返回 True。</returns>
        private bool checkChildFrmExist(string childFrmName)
        {
            // Only MdiChildren are searched, matched on the form's Name. A form shown with
            // ShowDialog is not an MDI child, so this check never finds it. On a match a minimized
            // child is restored, then activated, and the loop stops at the first match.
            foreach (Form childFrm in MdiChildren)
            {
                // String equality here is ordinal and case-sensitive, so the child's Name must
                // match the argument exactly.
                if (childFrm.Name == childFrmName)
                {
                    if (childFrm.WindowState == FormWindowState.Minimized)
                        childFrm.WindowState = FormWindowState.Normal;
                    // Activate brings the existing child to the front, so the caller can return
                    // without creating another one.
                    childFrm.Activate();
                    return true;
                }
            }
            // False tells the caller that no child with this Name is open, and the caller then
            // creates a new form.
            return false;
        }

        /// <summary>
        /// 检查子窗口是否已经存在
        /// </summary>
        /// <param name="childFrmText"></param>
        /// <returns>子窗口不存在，返回 False；反之，返回 True。</returns>
        private bool checkChildFormExistByText(string childFrmText)
        {
            // Matches on Text rather than Name, so windows of one class opened under different
            // captions count as different. A caller must leave the new form's Text equal to the
            // text it checks here, or the next click opens a second copy.
            foreach (Form childFrm in MdiChildren)
            {
                // Text is compared at the moment of the click, so a child that later changes its
                // own caption is no longer found and a second copy can be opened.
                if (childFrm.Text == childFrmText)
                {
                    if (childFrm.WindowState == FormWindowState.Minimized)
                        childFrm.WindowState = FormWindowState.Normal;
                    childFrm.Activate();
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region " 菜单栏的事件 "

        /// <summary>
        /// 订单交易与管理
        /// </summary>
        private void SaleOrderToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A true result from RegisterRemind stops the window from opening. This runs before
            // the permission check.
            if(EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;

            // The same string serves as the window caption, as the duplicate-search key and as
            // part of the denial message, for example "您没有权限浏览销售订单。".
            string frmText = "销售订单";
            // Both permission codes must pass, and lacking either one denies access. The check
            // runs on every click, before any open window is looked for, so an open window is not
            // brought forward for a user without the rights.
            if (!(auth.CheckIsAllowPopedom(strUserName, 1603) && auth.CheckIsAllowPopedom(strUserName, 1604)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A window with this caption that is already open is restored if minimized and
            // activated, and no new form is built.
            if (checkChildFormExistByText(frmText)) return;

            // These values are only passed through to the constructor. Every handler here that
            // opens a SaleOrder window passes 0 for both.
            int flag = 0; int EForm = 0;
            // frmText goes to the constructor and is assigned to Text again below. flag and EForm
            // are both 0 here.
            SaleOrder saleOrder = new SaleOrder(frmText, flag, EForm);
            // MdiParent must be set before Show so the form opens inside this window and is listed
            // in MdiChildren, which the duplicate search relies on.
            saleOrder.MdiParent = this;
            saleOrder.Show();
            // Maximizing after Show makes the child fill the MDI client area.
            saleOrder.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // The Text is set again after Show because checkChildFormExistByText matches on it.
            // The same SaleOrder class backs sales orders, returns, receipts, refunds and
            // statistics, so only the Text tells these windows apart and keeps each menu item to
            // one open window.
            saleOrder.Text = frmText;
        }

        /// <summary>
        /// Unlike the sales order item, this handler makes no RegisterRemind call and goes straight
        /// to the permission check, here with codes 1610 and 1611.
        /// </summary>
        private void WithdrawalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string frmText = "销售退货";
            if (!(auth.CheckIsAllowPopedom(strUserName, 1610) && auth.CheckIsAllowPopedom(strUserName, 1611)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The caption "销售退货" keeps this window apart from the other SaleOrder windows in the
            // duplicate search.
            if (checkChildFormExistByText(frmText)) return;

            int flag = 0; int EForm = 0;
            SaleOrder saleOrder = new SaleOrder(frmText, flag, EForm);
            saleOrder.MdiParent = this;
            saleOrder.Show();
            saleOrder.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // Set after Show for the same reason as in the sales order handler: the next click
            // matches on this caption.
            saleOrder.Text = frmText;
        }

        /// <summary>
        /// Also has no RegisterRemind call. Access needs codes 1617 and 1618.
        /// </summary>
        private void GatheringToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string frmText = "收到货款";
            if (!(auth.CheckIsAllowPopedom(strUserName, 1617) && auth.CheckIsAllowPopedom(strUserName, 1618)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The caption "收到货款" is the duplicate-search key for this window.
            if (checkChildFormExistByText(frmText)) return;

            int flag = 0; int EForm = 0;
            SaleOrder saleOrder = new SaleOrder(frmText, flag, EForm);
            saleOrder.MdiParent = this;
            saleOrder.Show();
            saleOrder.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            saleOrder.Text = frmText;
        }

        /// <summary>
        /// Also has no RegisterRemind call. Access needs codes 1624 and 1625.
        /// </summary>
        private void RefundmentToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string frmText = "支付退款";
            if (!(auth.CheckIsAllowPopedom(strUserName, 1624) && auth.CheckIsAllowPopedom(strUserName, 1625)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The caption "支付退款" is the duplicate-search key for this window.
            if (checkChildFormExistByText(frmText)) return;

            int flag = 0; int EForm = 0;
            SaleOrder saleOrder = new SaleOrder(frmText, flag, EForm);
            saleOrder.MdiParent = this;
            saleOrder.Show();
            saleOrder.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            saleOrder.Text = frmText;
        }

        /// <summary>
        /// Opens the Sale form rather than a SaleOrder window, after the same RegisterRemind gate
        /// as the sales order item.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;

            string frmText = "批发零售";
            // Uses the same permission pair, 1603 and 1604, as the sales order window.
            if (!(auth.CheckIsAllowPopedom(strUserName, 1603) && auth.CheckIsAllowPopedom(strUserName, 1604)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(frmText)) return;

            // Sale is built without a caption argument, so the Text assigned after Show is what
            // the check above matches on the next click.
            Sale sale = new Sale();
            sale.MdiParent = this;
            sale.Show();
            sale.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            sale.Text = frmText;
        }

        /// <summary>
        /// Opens a SaleOrder window captioned "统计查询" after the RegisterRemind gate. Access needs
        /// codes 1631 and 1632.
        /// </summary>
        private void StatisticsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;

            string frmText = "统计查询";
            if (!(auth.CheckIsAllowPopedom(strUserName, 1631) && auth.CheckIsAllowPopedom(strUserName, 1632)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFormExistByText(frmText)) return;

            int flag = 0; int EForm = 0;
            SaleOrder saleOrder = new SaleOrder(frmText, flag, EForm);
            saleOrder.MdiParent = this;
            saleOrder.Show();
            saleOrder.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            saleOrder.Text = frmText;
        }

        /// <summary>
        /// Opens the SaleProduct report form after the RegisterRemind gate. Access needs codes 1636
        /// and 1637.
        /// </summary>
        private void SaleProductToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;

            string frmText = "销售出库报表";
            if (!(auth.CheckIsAllowPopedom(strUserName, 1636) && auth.CheckIsAllowPopedom(strUserName, 1637)))
            {
                MessageBox.Show("您没有权限浏览" + frmText + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Text is not set in this handler, so an open report is found only if SaleProduct
            // gives itself the caption "销售出库报表".
            if (checkChildFormExistByText(frmText)) return;

            SaleProduct saleProduct = new SaleProduct();
            saleProduct.MdiParent = this;
            saleProduct.Show();
            saleProduct.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Needs codes 1670, 1695 and 1696. The three checks are joined with &amp;&amp;, so they
        /// stop at the first code that fails.
        /// </summary>
        private void OptionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // All three codes are required. No duplicate check is made because the dialog is
            // modal.
            if (!(auth.CheckIsAllowPopedom(strUserName, 1670) && auth.CheckIsAllowPopedom(strUserName, 1695) 
                && auth.CheckIsAllowPopedom(strUserName, 1696)))
            {
                MessageBox.Show("您没有权限浏览选项。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Option option = new Option();
            // ShowDialog blocks this handler until the dialog closes, and the owner keeps the
            // dialog in front of the main window.
            option.ShowDialog(this);
        }

        /// <summary>
        /// 设置应用程序标题
        /// </summary>
        private void ApplicationTitleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Code 70 is shared with the background setting, and each adds its own second code: 71
            // here, 72 there.
            if (!(auth.CheckIsAllowPopedom(strUserName, 70) && auth.CheckIsAllowPopedom(strUserName, 71)))
            {
                MessageBox.Show("您没有权限设置应用程序标题。", "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("ApplicationTitle")) return;

            EnterpriseResoursePlanning.IntegrateControl.WinUI.Title title = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Title();
            // ShowDialog blocks until the dialog closes, and only then is strTitle read.
            title.ShowDialog(this);

            // The title is copied from the dialog after it closes, whichever way it was closed.
            this.Text = title.strTitle;
        }

        /// <summary>
        /// 设置应用程序背景
        /// </summary>
        private void BackgroundToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Background is opened as an MDI child, so the Name check above can find an open copy.
            if (!(auth.CheckIsAllowPopedom(strUserName, 70) && auth.CheckIsAllowPopedom(strUserName, 72)))
            {
                MessageBox.Show("您没有权限设置应用程序背景。", "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("Background")) return;

            // Opened as an MDI child without maximizing, so it keeps its own size inside the
            // client area.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Background background = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Background();
            background.MdiParent = this;
            background.Show();
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Backup needs codes 91 and 93. Restore below needs 91 and 94.
            if (!(auth.CheckIsAllowPopedom(strUserName, 91) && auth.CheckIsAllowPopedom(strUserName, 93)))
            {
                // Needs codes 91 and 93.
                MessageBox.Show("您没有权限备份数据库。", "无权备份", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("Backup")) return;

            // Opened as an MDI child under the Name "Backup", which the check above looks for.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Backup backup = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Backup();
            backup.MdiParent = this;
            backup.Show();
        }
        /// <summary>
        /// 还原数据库
        /// </summary>
        private void RestoreToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Needs codes 91 and 94. Code 91 is the one shared with backup.
            if (!(auth.CheckIsAllowPopedom(strUserName, 91) && auth.CheckIsAllowPopedom(strUserName, 94)))
            {
                MessageBox.Show("您没有权限还原数据库。", "无权还原", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The entry starts with a line break and the time, for example "\r\n14:05:09 打开 数据库还原
            // 对话框。", and is appended to this session's event record. A failed write is only
            // reported, and the restore tool still starts.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 数据库还原 对话框。";
            // SetUpdateEvent is given the cached event ID and the new line before UpdateEventByID
            // runs, and the boolean result of UpdateEventByID decides whether the error message
            // appears.
            currentEvent.SetUpdateEvent(intEventID, strEventDescription);
            bool addEvt = currentEvent.UpdateEventByID();
            if (!addEvt) MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // The notice does not close this application. Process.Start runs as soon as the user
            // dismisses it.
            MessageBox.Show("还原数据库之前必须关闭本系统应用程序。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The tool is looked up in the application folder, not the working directory.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\RestoreDatabase.exe");
        }

        /// <summary>
        /// 数据库版本
        /// </summary>
        private void DatabaseVersionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;

            // The version view is modal and built with false. The release view below is built
            // without arguments and opened as an MDI child. Both are looked up under the name
            // "ReleaseDatabase".
            EnterpriseResoursePlanning.IntegrateControl.WinUI.ReleaseDatabase releaseDatabase = new EnterpriseResoursePlanning.IntegrateControl.WinUI.ReleaseDatabase(false);
            // Shown modally without an owner argument.
            releaseDatabase.ShowDialog();
        }
        /// <summary>
        /// 发布数据库
        /// </summary>
        private void ReleaseDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;

            // Built without arguments, unlike the version view, and opened as an MDI child that
            // the Name check above can find.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.ReleaseDatabase releaseDatabase = new EnterpriseResoursePlanning.IntegrateControl.WinUI.ReleaseDatabase();
            releaseDatabase.MdiParent = this;
            releaseDatabase.Show();
        }

        /// <summary>
		/// 修改密码
		/// </summary>
		private void ModifyPasswordToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Needs codes 96 and 97.
            if (!(auth.CheckIsAllowPopedom(strUserName, 96) && auth.CheckIsAllowPopedom(strUserName, 97)))
            {
                MessageBox.Show("您没有权限修改密码。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (checkChildFrmExist("ModifyPassword")) return;

            EnterpriseResoursePlanning.IntegrateControl.WinUI.ModifyPassword modifyPassword = new EnterpriseResoursePlanning.IntegrateControl.WinUI.ModifyPassword();
            // Shown modally without an owner, so the Name check above does not find it while it is
            // open.
            modifyPassword.ShowDialog();
        }

        /// <summary>
		/// 记事本
		/// </summary>
		private void NotepadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The path is absolute and is not built from any system folder setting. If the file is
            // missing, Process.Start throws out of this handler because nothing here catches the
            // error.
            System.Diagnostics.Process.Start(@"C:\Windows\System32\notepad.exe");
        }

        /// <summary>
		/// 计算器
		/// </summary>
		private void CalculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same fixed-path behaviour as the notepad item: a missing file makes Process.Start
            // throw out of this handler.
            System.Diagnostics.Process.Start(@"C:\Windows\System32\calc.exe");
        }

        /// <summary>
        /// 还原窗口
        /// </summary>
        private void NormalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The comparison skips the assignment when the window is already in the normal state.
            if (this.WindowState != FormWindowState.Normal) this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// 最小化窗口
        /// </summary>
        private void MinimizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized) this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 最大化窗口
        /// </summary>
        private void MaximizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Goes through Main_FormClosing, so the user is asked to confirm and the logout entry
            // is written.
            this.Close();
        }


        #region " Window "

        /// <summary>
        /// 窗体平铺-水平平铺
        /// </summary>
        private void HorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // LayoutMdi arranges only the MDI children inside the client area. The main window's
            // own size and position stay as they are.
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        /// <summary>
        /// 窗体平铺-垂直平铺
        /// </summary>
        private void VerticalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        /// <summary>
        /// 窗体平铺-层叠
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        /// <summary>
        /// 窗体平铺-排列图标
        /// </summary>
        private void IconsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // ArrangeIcons lines up only minimized children, and open children keep their places.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }
        /// <summary>
        /// 窗体平铺-全部关闭
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // MdiChildren returns a new array, so closing children while looping over it does not
            // disturb the enumeration.
            foreach (Form childForm in MdiChildren)
            {
                // Each Close raises that child's own FormClosing, so a child that cancels stays
                // open while the loop goes on to the next one.
                childForm.Close();
            }
        }

        private void menuStrip1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            // Any item added to the menu strip makes the separator visible.
            WindowsToolStripSeparator.Visible = true;
        }

        private void menuStrip1_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
            // The separator is hidden only when at most one MDI child is left.
            if (MdiChildren.Length <= 1) WindowsToolStripSeparator.Visible = false;
        }
        #endregion

        /// <summary>
        /// 如何使用帮助
        /// </summary>
        private void AssistToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // With startup folder X the page opened is X\Help\Help.htm, built from the static path
            // captured when the type was first initialised.
            try
            {
                // Process.Start opens the page with the program associated with .htm. Any failure,
                // including a missing file, ends in the message below.
                System.Diagnostics.Process.Start(ApplicationStartupPath + "\\Help\\Help.htm");
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开帮助文档。", "无法打开", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 起始页
        /// </summary>
        private void StartToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The start page is opened as a maximized MDI child, found again by its Name "Start".
            if (checkChildFrmExist("Start")) return;

            EnterpriseResoursePlanning.IntegrateControl.WinUI.Start formStart = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Start();
            formStart.MdiParent = this;
            formStart.Show();
            formStart.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        /// <summary>
        /// 产品网站
        /// </summary>
        private void WebsiteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // strURL comes from LoadAssemblyInfo. An empty or unusable value makes
                // Process.Start throw, which is caught below.
                System.Diagnostics.Process.Start(strURL);
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "无权打开", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 注册我的产品
        /// </summary>
        private void RegistrationProductToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Once the product is activated, the registration form is never opened.
            if (EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.register.CheckActived())
            {
                MessageBox.Show("本产品已经激活，谢谢您对本产品的使用与支持。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Reached only for a copy that is not activated. The form opens as an MDI child named
            // "RegistrationProduct".
            if (checkChildFrmExist("RegistrationProduct")) return;

            EnterpriseResoursePlanning.IntegrateControl.WinUI.RegistrationProduct registrationProduct = new EnterpriseResoursePlanning.IntegrateControl.WinUI.RegistrationProduct();
            registrationProduct.MdiParent = this;
            registrationProduct.Show();
        }
        /// <summary>
        /// 技术支持
        /// </summary>
        private void TechnologyAuspiceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (checkChildFrmExist("TechnologyAuspice")) return;

            // Shown modally without an owner.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.TechnologyAuspice technologyAuspice = new EnterpriseResoursePlanning.IntegrateControl.WinUI.TechnologyAuspice();
            technologyAuspice.ShowDialog();
        }
        /// <summary>
        /// 关于此产品
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (checkChildFrmExist("About")) return;

            // Shown modally without an owner. Its menu text comes from strAboutTitle, set in
            // Main_Load.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.About authorAbout = new EnterpriseResoursePlanning.IntegrateControl.WinUI.About();
            authorAbout.ShowDialog();
        }

        /// <summary>
        /// 退出应用程序
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, so the exit confirmation and the
            // logout entry in Main_FormClosing still run, and a No answer cancels the exit.
            Application.Exit();
        }

        #endregion

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Runs every 1000 ms. dddd gives the full weekday name of the current culture.
            toolStripStatusLabel5.Text = "当前时间：" + System.DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
        }

        /// <summary>
        /// The prompt appears for every close reason because e.CloseReason is not checked, so
        /// closing through the Close menu, Exit or the title bar all ask the same question.
        /// </summary>
        private void Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (MessageBox.Show("是否确定要退出移云商品销售管理系统吗？", "退出确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Answering No keeps the window open and writes no logout entry.
                e.Cancel = true;
            }
            else
            {
                // Example entry: "\r\n18:30:00 注销退出程序。". If it cannot be appended, both messages
                // are shown, but the close still goes ahead.
                strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 注销退出程序。";
                // The cached intEventID from Main_Load decides which event record gets the logout
                // line. UpdateEventByID returns false when the append fails, and that result alone
                // triggers the two messages.
                currentEvent.SetUpdateEvent(intEventID, strEventDescription);
                bool exitApplication = currentEvent.UpdateEventByID();
                if (!exitApplication)
                {
                    MessageBox.Show("用户 " + strUserName + " 注销失败。", "注销失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reached only when FormClosing was not cancelled. Ending the application here also
            // closes every other open form.
            Application.Exit();
        }

        #region " Windows 窗体设计器生成的代码 "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. components is then disposed,
            // which also disposes timer1, before the base form releases its controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 主窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SaleOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WithdrawalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GatheringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefundmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DatabaseVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReleaseDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaximizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.HorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowsToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegistrationProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TechnologyAuspiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
				{
					this.SaleOrderToolStripMenuItem, 
					this.WithdrawalToolStripMenuItem, 
					this.GatheringToolStripMenuItem,
					this.RefundmentToolStripMenuItem, 
					this.SaleToolStripMenuItem, 
					this.StatisticsToolStripMenuItem, 
					this.SaleProductToolStripMenuItem, 
					this.SetToolStripMenuItem, 
					this.DataToolStripMenuItem,
					this.SecurityToolStripMenuItem, 
					this.ToolToolStripMenuItem, 
					this.WindowToolStripMenuItem,
					this.HelpToolStripMenuItem, 
					this.ExitToolStripMenuItem});
			this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.MdiWindowListItem = this.WindowToolStripMenuItem;
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(684, 42);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.ItemAdded += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemAdded);
			this.menuStrip1.ItemRemoved += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemRemoved);
			// 
			// SaleOrderToolStripMenuItem
			// 
			this.SaleOrderToolStripMenuItem.Name = "SaleOrderToolStripMenuItem";
			this.SaleOrderToolStripMenuItem.Size = new System.Drawing.Size(84, 19);
			this.SaleOrderToolStripMenuItem.Text = "销售订单(&D)";
            this.SaleOrderToolStripMenuItem.Click += new System.EventHandler(this.SaleOrderToolStripMenuItem_Click);
			// 
			// WithdrawalToolStripMenuItem
			// 
			this.WithdrawalToolStripMenuItem.Name = "WithdrawalToolStripMenuItem";
			this.WithdrawalToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
			this.WithdrawalToolStripMenuItem.Text = "销售退货(&T)";
			this.WithdrawalToolStripMenuItem.Click += new System.EventHandler(this.WithdrawalToolStripMenuItem_Click);
			// 
			// GatheringToolStripMenuItem
			// 
			this.GatheringToolStripMenuItem.Name = "GatheringToolStripMenuItem";
			this.GatheringToolStripMenuItem.Size = new System.Drawing.Size(82, 19);
			this.GatheringToolStripMenuItem.Text = "收到货款(&S)";
			this.GatheringToolStripMenuItem.Click += new System.EventHandler(this.GatheringToolStripMenuItem_Click);
			// 
			// RefundmentToolStripMenuItem
			// 
			this.RefundmentToolStripMenuItem.Name = "RefundmentToolStripMenuItem";
			this.RefundmentToolStripMenuItem.Size = new System.Drawing.Size(81, 19);
			this.RefundmentToolStripMenuItem.Text = "支付退款(&F)";
			this.RefundmentToolStripMenuItem.Click += new System.EventHandler(this.RefundmentToolStripMenuItem_Click);
			// 
			// SaleToolStripMenuItem
			// 
			this.SaleToolStripMenuItem.Name = "SaleToolStripMenuItem";
			this.SaleToolStripMenuItem.Size = new System.Drawing.Size(81, 19);
			this.SaleToolStripMenuItem.Text = "批发零售(&L)";
			this.SaleToolStripMenuItem.Click += new System.EventHandler(this.SaleToolStripMenuItem_Click);
			// 
            // StatisticsToolStripMenuItem
            // 
            this.StatisticsToolStripMenuItem.Name = "StatisticsToolStripMenuItem";
            this.StatisticsToolStripMenuItem.Size = new System.Drawing.Size(83, 19);
            this.StatisticsToolStripMenuItem.Text = "统计查询(&C)";
            this.StatisticsToolStripMenuItem.Click += new System.EventHandler(this.StatisticsToolStripMenuItem_Click);
            // 
            // SaleProductToolStripMenuItem
            // 
            this.SaleProductToolStripMenuItem.Name = "SaleProductToolStripMenuItem";
            this.SaleProductToolStripMenuItem.Size = new System.Drawing.Size(107, 19);
            this.SaleProductToolStripMenuItem.Text = "销售出库报表(&B)";
            this.SaleProductToolStripMenuItem.Click += new System.EventHandler(this.SaleProductToolStripMenuItem_Click);
            // 
			// SetToolStripMenuItem
			// 
			this.SetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.OptionToolStripMenuItem,
																									this.toolStripSeparator2, 
																									this.TitleToolStripMenuItem, 
																									this.BackgroundToolStripMenuItem});
			this.SetToolStripMenuItem.Name = "SetToolStripMenuItem";
			this.SetToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
			this.SetToolStripMenuItem.Text = "设置(&S)";
			// 
            // OptionToolStripMenuItem
            // 
            this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            this.OptionToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.OptionToolStripMenuItem.Text = "选项";
            this.OptionToolStripMenuItem.Click += new System.EventHandler(this.OptionToolStripMenuItem_Click);
            // 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(95, 6);
			// 
			// TitleToolStripMenuItem
			// 
			this.TitleToolStripMenuItem.Name = "TitleToolStripMenuItem";
			this.TitleToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
			this.TitleToolStripMenuItem.Text = "标题";
			this.TitleToolStripMenuItem.Click += new System.EventHandler(this.ApplicationTitleToolStripMenuItem_Click);
			// 
			// BackgroundToolStripMenuItem
			// 
			this.BackgroundToolStripMenuItem.Name = "BackgroundToolStripMenuItem";
			this.BackgroundToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
			this.BackgroundToolStripMenuItem.Text = "背景";
			this.BackgroundToolStripMenuItem.Click += new System.EventHandler(this.BackgroundToolStripMenuItem_Click);
			// 
			// DataToolStripMenuItem
			// 
			this.DataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.BackupToolStripMenuItem, 
																									this.RestoreToolStripMenuItem, 
																									this.InitializtionToolStripMenuItem, 
																									this.toolStripSeparator1, 
																									this.DatabaseVersionToolStripMenuItem, 
																									this.ReleaseDatabaseToolStripMenuItem});
			this.DataToolStripMenuItem.Name = "DataToolStripMenuItem";
			this.DataToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
			this.DataToolStripMenuItem.Text = "数据(&D)";
			// 
			// BackupToolStripMenuItem
			// 
			this.BackupToolStripMenuItem.Name = "BackupToolStripMenuItem";
			this.BackupToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.BackupToolStripMenuItem.Text = "备份";
			this.BackupToolStripMenuItem.Click += new System.EventHandler(this.BackupToolStripMenuItem_Click);
			// 
			// RestoreToolStripMenuItem
			// 
			this.RestoreToolStripMenuItem.Name = "RestoreToolStripMenuItem";
			this.RestoreToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.RestoreToolStripMenuItem.Text = "还原";
			this.RestoreToolStripMenuItem.Visible = false;
			this.RestoreToolStripMenuItem.Click += new System.EventHandler(this.RestoreToolStripMenuItem_Click);
			// 
			// InitializtionToolStripMenuItem
			// 
			this.InitializtionToolStripMenuItem.Name = "InitializtionToolStripMenuItem";
			this.InitializtionToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.InitializtionToolStripMenuItem.Text = "初始化";
			this.InitializtionToolStripMenuItem.Visible = false;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(131, 6);
			this.toolStripSeparator1.Visible = false;
			// 
			// DatabaseVersionToolStripMenuItem
			// 
			this.DatabaseVersionToolStripMenuItem.Name = "DatabaseVersionToolStripMenuItem";
			this.DatabaseVersionToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.DatabaseVersionToolStripMenuItem.Text = "数据库版本";
			this.DatabaseVersionToolStripMenuItem.Click += new System.EventHandler(this.DatabaseVersionToolStripMenuItem_Click);
			// 
			// ReleaseDatabaseToolStripMenuItem
			// 
			this.ReleaseDatabaseToolStripMenuItem.Name = "ReleaseDatabaseToolStripMenuItem";
			this.ReleaseDatabaseToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.ReleaseDatabaseToolStripMenuItem.Text = "发布数据库";
			this.ReleaseDatabaseToolStripMenuItem.Visible = false;
			this.ReleaseDatabaseToolStripMenuItem.Click += new System.EventHandler(this.ReleaseDatabaseToolStripMenuItem_Click);
			// 
			// SecurityToolStripMenuItem
			// 
			this.SecurityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.ModifyPasswordToolStripMenuItem});
			this.SecurityToolStripMenuItem.Name = "SecurityToolStripMenuItem";
			this.SecurityToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
			this.SecurityToolStripMenuItem.Text = "安全(&A)";
			// 
			// ModifyPasswordToolStripMenuItem
			// 
			this.ModifyPasswordToolStripMenuItem.Name = "ModifyPasswordToolStripMenuItem";
			this.ModifyPasswordToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
			this.ModifyPasswordToolStripMenuItem.Text = "修改密码";
			this.ModifyPasswordToolStripMenuItem.Click += new System.EventHandler(this.ModifyPasswordToolStripMenuItem_Click);
			// 
			// ToolToolStripMenuItem
			// 
			this.ToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.NotepadToolStripMenuItem, 
																									this.CalculatorToolStripMenuItem});
			this.ToolToolStripMenuItem.Name = "ToolToolStripMenuItem";
			this.ToolToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
			this.ToolToolStripMenuItem.Text = "工具(&T)";
			// 
			// NotepadToolStripMenuItem
			// 
			this.NotepadToolStripMenuItem.Name = "NotepadToolStripMenuItem";
			this.NotepadToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.NotepadToolStripMenuItem.Text = "记事本";
			this.NotepadToolStripMenuItem.Click += new System.EventHandler(this.NotepadToolStripMenuItem_Click);
			// 
			// CalculatorToolStripMenuItem
			// 
			this.CalculatorToolStripMenuItem.Name = "CalculatorToolStripMenuItem";
			this.CalculatorToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.CalculatorToolStripMenuItem.Text = "计算器";
			this.CalculatorToolStripMenuItem.Click += new System.EventHandler(this.CalculatorToolStripMenuItem_Click);
			// 
			// WindowToolStripMenuItem
			// 
			this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.NormalToolStripMenuItem, 
																									this.MinimizeToolStripMenuItem, 
																									this.MaximizeToolStripMenuItem, 
																									this.CloseToolStripMenuItem, 
																									this.toolStripSeparator8, 
																									this.HorizontalToolStripMenuItem, 
																									this.VerticalToolStripMenuItem, 
																									this.CascadeToolStripMenuItem, 
																									this.IconsToolStripMenuItem, 
																									this.CloseAllToolStripMenuItem, 
																									this.WindowsToolStripSeparator});
			this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
			this.WindowToolStripMenuItem.Size = new System.Drawing.Size(63, 19);
			this.WindowToolStripMenuItem.Text = "窗口(&W)";
			// 
			// NormalToolStripMenuItem
			// 
			this.NormalToolStripMenuItem.Name = "NormalToolStripMenuItem";
			this.NormalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.NormalToolStripMenuItem.Text = "还原";
			this.NormalToolStripMenuItem.Click += new System.EventHandler(this.NormalToolStripMenuItem_Click);
			// 
			// MinimizeToolStripMenuItem
			// 
			this.MinimizeToolStripMenuItem.Name = "MinimizeToolStripMenuItem";
			this.MinimizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.MinimizeToolStripMenuItem.Text = "最小化";
			this.MinimizeToolStripMenuItem.Click += new System.EventHandler(this.MinimizeToolStripMenuItem_Click);
			// 
			// MaximizeToolStripMenuItem
			// 
			this.MaximizeToolStripMenuItem.Name = "MaximizeToolStripMenuItem";
			this.MaximizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.MaximizeToolStripMenuItem.Text = "最大化";
			this.MaximizeToolStripMenuItem.Click += new System.EventHandler(this.MaximizeToolStripMenuItem_Click);
			// 
			// CloseToolStripMenuItem
			// 
			this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
			this.CloseToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.CloseToolStripMenuItem.Text = "关闭";
			this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(136, 6);
			// 
			// HorizontalToolStripMenuItem
			// 
			this.HorizontalToolStripMenuItem.Name = "HorizontalToolStripMenuItem";
			this.HorizontalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.HorizontalToolStripMenuItem.Text = "水平平铺(&H)";
			this.HorizontalToolStripMenuItem.Click += new System.EventHandler(this.HorizontalToolStripMenuItem_Click);
			// 
			// VerticalToolStripMenuItem
			// 
			this.VerticalToolStripMenuItem.Name = "VerticalToolStripMenuItem";
			this.VerticalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.VerticalToolStripMenuItem.Text = "垂直平铺(&V)";
			this.VerticalToolStripMenuItem.Click += new System.EventHandler(this.VerticalToolStripMenuItem_Click);
			// 
			// CascadeToolStripMenuItem
			// 
			this.CascadeToolStripMenuItem.Name = "CascadeToolStripMenuItem";
			this.CascadeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.CascadeToolStripMenuItem.Text = "层叠(&C)";
			this.CascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
			// 
			// IconsToolStripMenuItem
			// 
			this.IconsToolStripMenuItem.Name = "IconsToolStripMenuItem";
			this.IconsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.IconsToolStripMenuItem.Text = "排列图标(&A)";
			this.IconsToolStripMenuItem.Click += new System.EventHandler(this.IconsToolStripMenuItem_Click);
			// 
			// CloseAllToolStripMenuItem
			// 
			this.CloseAllToolStripMenuItem.Name = "CloseAllToolStripMenuItem";
			this.CloseAllToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.CloseAllToolStripMenuItem.Text = "全部关闭(&L)";
			this.CloseAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
			// 
			// WindowsToolStripSeparator
			// 
			this.WindowsToolStripSeparator.Name = "WindowsToolStripSeparator";
			this.WindowsToolStripSeparator.Size = new System.Drawing.Size(136, 6);
			this.WindowsToolStripSeparator.Visible = false;
			// 
			// HelpToolStripMenuItem
			// 
			this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.AssistToolStripMenuItem, 
																									this.toolStripSeparator3, 
																									this.StartToolStripMenuItem, 
																									this.WebsiteToolStripMenuItem, 
																									this.RegistrationProductToolStripMenuItem, 
																									this.TechnologyAuspiceToolStripMenuItem, 
																									this.toolStripSeparator4, 
																									this.AboutToolStripMenuItem});
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
			this.HelpToolStripMenuItem.Text = "帮助(&H)";
			// 
			// AssistToolStripMenuItem
			// 
			this.AssistToolStripMenuItem.Name = "AssistToolStripMenuItem";
			this.AssistToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.AssistToolStripMenuItem.Text = "如何使用";
			this.AssistToolStripMenuItem.Click += new System.EventHandler(this.AssistToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
			// 
			// StartToolStripMenuItem
			// 
			this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
			this.StartToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.StartToolStripMenuItem.Text = "起始页";
			this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
			// 
			// WebsiteToolStripMenuItem
			// 
			this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
			this.WebsiteToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.WebsiteToolStripMenuItem.Text = "移云科技";
			this.WebsiteToolStripMenuItem.Click += new System.EventHandler(this.WebsiteToolStripMenuItem_Click);
			// 
			// RegistrationProductToolStripMenuItem
			// 
			this.RegistrationProductToolStripMenuItem.Name = "RegistrationProductToolStripMenuItem";
			this.RegistrationProductToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.RegistrationProductToolStripMenuItem.Text = "注册产品";
			this.RegistrationProductToolStripMenuItem.Click += new System.EventHandler(this.RegistrationProductToolStripMenuItem_Click);
			// 
			// TechnologyAuspiceToolStripMenuItem
			// 
			this.TechnologyAuspiceToolStripMenuItem.Name = "TechnologyAuspiceToolStripMenuItem";
			this.TechnologyAuspiceToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.TechnologyAuspiceToolStripMenuItem.Text = "技术支持";
			this.TechnologyAuspiceToolStripMenuItem.Click += new System.EventHandler(this.TechnologyAuspiceToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
			// 
			// AboutToolStripMenuItem
			// 
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.AboutToolStripMenuItem.Text = "关于移云产品";
			this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
			// 
			// ExitToolStripMenuItem
			// 
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
			this.ExitToolStripMenuItem.Text = "退出(&X)";
			this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(692, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.Visible = false;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						  this.toolStripStatusLabel1,
																						  this.toolStripStatusLabel2,
																						  this.toolStripStatusLabel3,
																						  this.toolStripStatusLabel4,
																						  this.toolStripStatusLabel5});
			this.statusStrip1.Location = new System.Drawing.Point(0, 439);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(684, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(75, 17);
			this.toolStripStatusLabel1.Text = "正在打开……";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(187, 17);
			this.toolStripStatusLabel2.Text = "移云公司欢迎您使用本软件产品！";
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(130, 17);
			this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Visible = false;
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(130, 17);
			this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
			// 
			// toolStripStatusLabel5
			// 
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			this.toolStripStatusLabel5.Size = new System.Drawing.Size(130, 17);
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
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 461);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(700, 500);
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "商品销售 - veldedex 企业资源规划 网络版 V1.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
			this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
