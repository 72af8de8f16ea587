/*
 * Serves as the main window of the purchasing module, an MDI container whose menu opens purchase
 * order, return, payment, refund, store purchase, statistics and report windows as maximized child
 * forms. On load it reads the signed-in user from the shared currentEvent object, loads branding
 * and title text, sets the background and status bar, then runs the activation or trial check.
 * Each menu handler checks the user's permission codes through auth before it opens its form, and
 * reuses an open child instead of opening a second one. Closing the window asks for confirmation,
 * appends a sign-out line to the user's event record, and ends the whole application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using EnterpriseResoursePlanning.IntegrateControl.WinUI;
using EnterpriseResoursePlanning.CustomerService.WinUI;

namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    public partial class Main : Form
    {
        #region 变量与实例
        /// <summary>
        /// Static, so every Main instance shares the single event object that Common holds; the
        /// identity values and the event ID that Main_Load reads come from it.
        /// </summary>
        public static Event currentEvent = Common.currentEvent;
        /// <summary>
        /// Static permission checker; every handler calls CheckIsAllowPopedom with strUserName and
        /// one or more numeric permission codes.
        /// </summary>
        public static Authorization auth = new Authorization();
        /// <summary>
        /// Copied from currentEvent in Main_Load; the handlers use these fields, so none of them
        /// should run before the form has loaded.
        /// </summary>
        private int intCompanyID;
        private int intUserID;
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// Source of the branding strings; LoadAssemblyInfo fills it from a file and may then
        /// reload it from the database.
        /// </summary>
        private Assembly ass = new Assembly();
        private string strForShort;
        private string strWebsiteName;
        private string strURL;
        private string strAboutTitle;
        /// <summary>
        /// Read once when the type is initialised; the help handler builds the help file path from
        /// it.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
        #endregion

        #region 窗口事件
        public Main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs in a set order: identity first, then branding, because the menu captions, the
        /// window title and the status text below all use the fields that the earlier calls fill.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strFullName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();

            // Must run before the next two lines; until it does, strWebsiteName and strAboutTitle
            // are still null.
            LoadAssemblyInfo();
            WebsiteToolStripMenuItem.Text = strWebsiteName;
            AboutToolStripMenuItem.Text = strAboutTitle;
            int num = 15;
            // The window title comes from Common for this company and replaces the designer text.
            this.Text = Common.LoadTitle(intCompanyID, num);
            LoadBackground();

            toolStripStatusLabel1.Text = "准备就绪！";
            toolStripStatusLabel2.Text = strForShort + "欢迎您使用本软件产品！";
            // Shows the login name, the full name and the event ID, which is the record that the
            // closing handler later appends to.
            toolStripStatusLabel4.Text = "当前用户：" + strUserName + "  姓名：" + strFullName + "  操作编号：" + intEventID;

            #region 激活判断
            string strSystemName = "MaterialPurchase";
            string strSystemCode = "MP";
            string strVersionNo = "2.0";
            string strProjectName="MaterialPurchase";

            // Must come before CheckActived, because it tells the shared register object which
            // system and version the later calls refer to.
            Common.register.SetRegistration(strSystemName, strSystemCode, strVersionNo, strProjectName);
            // An activated copy stops here; otherwise the trial counter is increased, shown, and a
            // registration reminder follows.
            if (Common.register.CheckActived()) return;
            Common.register.AddTryoutTime();
            Common.register.ShowTryoutTime();
            Common.register.RegisterRemind();
            #endregion
        }
        /// <summary>
        /// Any answer but No lets the close go ahead. The sign-out line is appended to the event
        /// record before the form goes away.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("是否确定要退出移云商品采购管理系统吗？", "退出确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
            else
            {
                // The text begins with a line break so that it starts a new line when appended to
                // the existing description; only the time of day is written.
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 注销退出程序。";
                currentEvent.SetUpdateEvent(intEventID, strEventDescription);
                bool bol = currentEvent.UpdateEventByID();
                // A failed update shows two error boxes, but e.Cancel stays false, so the window
                // still closes.
                if (!bol)
                {
                    MessageBox.Show("用户 " + strUserName + " 注销失败。", "注销失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Ends the message loop, so closing the main window also shuts down any other open forms.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
			Application.Exit();
        }
        #endregion

        #region 加载方法
        private void LoadBackground()
        {
            // The names resolve against Application.StartupPath, not the current working
            // directory. Bitmap keeps its file locked until the image is disposed, and it throws
            // if the fallback file is missing.
            FileInfo fil = new FileInfo(Path.Combine(Application.StartupPath, "background.jpg"));
            if (fil.Exists)
                this.BackgroundImage = new Bitmap(fil.FullName, true);
            else
                this.BackgroundImage = new Bitmap(Path.Combine(Application.StartupPath, "defaultbg.jpg"), true);
        }
        /// <summary>
        /// Branding comes from a file first; if the file reports a source equal to the literal
        /// below, it is reloaded from the database, and the four strings are then copied out.
        /// </summary>
        private void LoadAssemblyInfo()
        {
            // A result of 0 shows an error, but the method goes on and still reads the getters.
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (ass.GetSource() == "远程")
                ass.GetAssemblyByDatabase();

            strForShort = ass.GetForShort();
            strWebsiteName = ass.GetWebsiteName();
            strURL = ass.GetWebsiteURL();
            // The About caption is built from the trademark, so the designer text of that menu
            // item is replaced at load.
            strAboutTitle = "关于" + ass.GetTrademark() + "产品";
        }
        #endregion

        #region 方法
        /// <summary>
        /// Finds an MDI child by its Name property, restores it if it is minimized and brings it to
        /// the front; true tells the caller not to open another copy.
        /// </summary>
        private bool checkChildFrmExist(string childFrmName)
        {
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
        /// Same as checkChildFrmExist but compares the window Text. A match needs the child's Text
        /// to equal the title, which is why the handlers below set frm.Text after showing the form.
        /// </summary>
        private bool checkChildFormExistByText(string childFrmText)
        {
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
        #endregion

        /// <summary>
        /// Shows a registration reminder first and stops if RegisterRemind returns true. After that
        /// it needs both permission codes, opens one child per title, and passes the title so that
        /// PurchaseOrder can tell which document it serves.
        /// </summary>
        private void PurchaseOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "采购订单";
            if (Common.register.RegisterRemind()) return;
            #region 权限
            // Access is refused if either code is missing; the user must hold both. The same
            // pattern appears in the handlers below.
            if (!auth.CheckIsAllowPopedom(strUserName, 1503) || !auth.CheckIsAllowPopedom(strUserName, 1504))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            // Reuses an open window whose caption equals strTitle instead of opening a second one.
            if (checkChildFormExistByText(strTitle)) return;

            int intQueryMode = 0, intOrderType = 0;
            PurchaseOrder frm = new PurchaseOrder(strTitle, intQueryMode, intOrderType);
            frm.MdiParent = this;
            frm.Show();
            // The form is maximized after Show and its Text is set last; that Text is the key that
            // checkChildFormExistByText looks for on the next click.
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = strTitle;
        }
        /// <summary>
        /// Same flow as the purchase order handler but with its own title and permission pair; it
        /// has no RegisterRemind call.
        /// </summary>
        private void WithdrawalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "采购退货";
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1510) || !auth.CheckIsAllowPopedom(strUserName, 1511))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            int intQueryMode = 0, intOrderType = 0;
            PurchaseOrder frm = new PurchaseOrder(strTitle, intQueryMode, intOrderType);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = strTitle;
        }
        /// <summary>
        /// Opens PurchaseOrder under the payment title; only the title and the permission codes
        /// differ from the handlers around it.
        /// </summary>
        private void GatheringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "支付货款";
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1517) || !auth.CheckIsAllowPopedom(strUserName, 1518))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            int intQueryMode = 0, intOrderType = 0;
            PurchaseOrder frm = new PurchaseOrder(strTitle, intQueryMode, intOrderType);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = strTitle;
        }
        /// <summary>
        /// Opens PurchaseOrder under the refund title; query mode and order type stay 0 here as in
        /// the other PurchaseOrder handlers.
        /// </summary>
        private void RefundmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "收到退款";
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1524) || !auth.CheckIsAllowPopedom(strUserName, 1525))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            int intQueryMode=0, intOrderType=0;
            PurchaseOrder frm = new PurchaseOrder(strTitle, intQueryMode, intOrderType);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = strTitle;
        }
        /// <summary>
        /// Checks the same permission pair as the purchase order handler but opens the separate
        /// Purchase form.
        /// </summary>
        private void PurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "门店进货";
            if (Common.register.RegisterRemind()) return;
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1503) || !auth.CheckIsAllowPopedom(strUserName, 1504))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            Purchase frm = new Purchase();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = strTitle;
        }
        /// <summary>
        /// The title is taken from the clicked item's caption, so renaming that menu text changes
        /// both the Module value passed to Customer and the caption used to find an open copy.
        /// </summary>
        private void VendorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ToolStrip = (ToolStripMenuItem)sender;
            string strTitle = ToolStrip.Text;
            bool bol=false;
            #region 权限
            // All three codes must be granted; missing any one of them refuses access.
            bol = !auth.CheckIsAllowPopedom(strUserName, 1756) || !auth.CheckIsAllowPopedom(strUserName, 1778)
                || !auth.CheckIsAllowPopedom(strUserName, 1779);
            if (bol)
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            Customer frm = new Customer();
            frm.Module = strTitle;
            frm.MdiParent = this;
            // Unlike the other handlers, it sets the window state before Show and does not set
            // Text.
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void StatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "统计查询";
            if (Common.register.RegisterRemind()) return;
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1531) || !auth.CheckIsAllowPopedom(strUserName, 1532))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            int intQueryMode = 0; int intOrderType = 0;
            PurchaseOrder frm = new PurchaseOrder(strTitle, intQueryMode, intOrderType);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = strTitle;
        }
        /// <summary>
        /// Shown maximized without setting Text; whether the open check finds this window later
        /// depends on PurchaseProduct's own caption.
        /// </summary>
        private void PurchaseProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTitle = "采购入库报表";
            if (Common.register.RegisterRemind()) return;
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1536) || !auth.CheckIsAllowPopedom(strUserName, 1537))
            {
                MessageBox.Show("您没有权限浏览" + strTitle + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFormExistByText(strTitle)) return;

            PurchaseProduct frm = new PurchaseProduct();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Opens the options dialog as modal, owned by the main form; it needs all three permission
        /// codes and does no check for an open copy.
        /// </summary>
        private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 1570) || !auth.CheckIsAllowPopedom(strUserName, 1595)
                || !auth.CheckIsAllowPopedom(strUserName, 1596))
            {
                MessageBox.Show("您没有权限浏览选项。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            Option option = new Option();
            option.ShowDialog(this);
        }
        /// <summary>
        /// After the modal Title dialog closes, its strTitle value becomes the main window caption.
        /// </summary>
        private void ApplicationTitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 70) || !auth.CheckIsAllowPopedom(strUserName, 71))
            {
                MessageBox.Show("您没有权限设置应用程序标题。", "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFrmExist("ApplicationTitle")) return;

            Title appTitle = new Title();
            appTitle.ShowDialog(this);
            this.Text = appTitle.strTitle;
        }
        /// <summary>
        /// Background opens as a non-modal MDI child; an open child named Background is brought to
        /// the front instead.
        /// </summary>
        private void BackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 70) || !auth.CheckIsAllowPopedom(strUserName, 72))
            {
                MessageBox.Show("您没有权限设置应用程序背景。", "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFrmExist("Background")) return;

            Background bg = new Background();
            bg.MdiParent = this;
            bg.Show();
        }
        /// <summary>
        /// Needs both backup permission codes and opens the Backup form as an MDI child.
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 91) || !auth.CheckIsAllowPopedom(strUserName, 93))
            {
                MessageBox.Show("您没有权限备份数据库。", "无权备份", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFrmExist("Backup")) return;

            Backup backup = new Backup();
            backup.MdiParent = this;
            backup.Show();
        }
        /// <summary>
        /// Logs the action to the event record, warns that the application must be closed, and then
        /// starts an external restore program from the startup folder; this form does not close
        /// itself.
        /// </summary>
        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 91) || !auth.CheckIsAllowPopedom(strUserName, 94))
            {
                MessageBox.Show("您没有权限还原数据库。", "无权还原", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 数据库还原 对话框。";
            currentEvent.SetUpdateEvent(intEventID, strEventDescription);
            bool bol = currentEvent.UpdateEventByID();
            if (!bol) MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

            MessageBox.Show("还原数据库之前必须关闭本系统应用程序。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            System.Diagnostics.Process.Start(Application.StartupPath + "\\RestoreDatabase.exe");
        }
        /// <summary>
        /// Opens ReleaseDatabase with false as a plain modal dialog; the other handler below uses
        /// the parameterless constructor and shows it as a non-modal MDI child.
        /// </summary>
        private void DatabaseVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;
            ReleaseDatabase release = new ReleaseDatabase(false);
            release.ShowDialog();
        }
        private void ReleaseDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;
            ReleaseDatabase release = new ReleaseDatabase();
            release.MdiParent = this;
            release.Show();
        }
        /// <summary>
        /// Needs both password permission codes; the dialog is modal with no owner.
        /// </summary>
        private void ModifyPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 权限
            if (!auth.CheckIsAllowPopedom(strUserName, 96) || !auth.CheckIsAllowPopedom(strUserName, 97))
            {
                MessageBox.Show("您没有权限修改密码。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            if (checkChildFrmExist("ModifyPassword")) return;

            ModifyPassword mpwd = new ModifyPassword();
            mpwd.ShowDialog();
        }
        private void NotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the system tools at fixed paths under C:\Windows\System32.
            Process.Start("C:\\Windows\\System32\\notepad.exe");
        }
        private void CalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("C:\\Windows\\System32\\calc.exe");
        }

        /// <summary>
        /// Sets the main window itself, not a child, back to normal size.
        /// </summary>
        private void NormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Normal)
                this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        private void MinimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
                this.WindowState = FormWindowState.Minimized;
        }
        private void MaximizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
                this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Closes the main window, which raises the exit confirmation in Main_FormClosing.
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// LayoutMdi arranges only the MDI children inside this form.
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
        /// Closes every MDI child; each child's own closing handlers can still cancel its close.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
        }
        /// <summary>
        /// Any item added to the top menu strip makes the separator after the window commands
        /// visible; MdiWindowListItem places the open-window list in the Window menu.
        /// </summary>
        private void menuStrip1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            this.WindowsToolStripSeparator.Visible = true;
        }
        private void menuStrip1_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
            // The separator is hidden again only when at most one MDI child remains.
            if (MdiChildren.Length <= 1)
                this.WindowsToolStripSeparator.Visible = false;
        }

        private void AssistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help page is opened through the shell with the program registered for .htm
            // files; any failure falls through to the message box.
            try { Process.Start(Main.ApplicationStartupPath + "\\Help\\Help.htm"); }
            catch { MessageBox.Show("您的计算机浏览器错误或无法打开帮助文档。", "无法打开", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Start opens as a maximized MDI child, and an open child named Start is reused.
        /// </summary>
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("Start")) return;

            Start start = new Start();
            start.MdiParent = this;
            start.Show();
            start.WindowState = FormWindowState.Maximized;
        }
        private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // strURL comes from LoadAssemblyInfo; if it is null or the shell cannot open it, the
            // catch shows a message.
            try { Process.Start(strURL); }
            catch { MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "无权打开", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void RegistrationProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An activated product only gets a thank-you message; otherwise the registration form
            // opens as an MDI child.
            if (Common.register.CheckActived())
            {
                MessageBox.Show("本产品已经激活，谢谢您对本产品的使用与支持。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (checkChildFrmExist("RegistrationProduct")) return;

            RegistrationProduct rp = new RegistrationProduct();
            rp.MdiParent = this;
            rp.Show();
        }
        private void TechnologyAuspiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("TechnologyAuspice")) return;

            TechnologyAuspice support = new TechnologyAuspice();
            support.ShowDialog();
        }
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("About")) return;

            About about = new About();
            about.ShowDialog();
        }
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on the open forms, so the exit confirmation in
            // Main_FormClosing still appears and can cancel the exit.
            Application.Exit();
        }

        /// <summary>
        /// Fires every 1000 ms, as set in the designer; the dddd part writes the weekday name in
        /// the current culture.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel5.Text = "当前时间：" + DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
        }
    }
}
