/*
 * The stock module's main MDI window. On load it copies the signed-in user and event from the
 * shared event object, loads branding from assembly info, and sets the title, background and
 * status bar. It then runs the registration and trial steps. Most menu handlers follow one
 * pattern: some first stop on the registration reminder, then require every listed permission code
 * for the user name, then reuse an open MDI child (found by Name or by caption) or create and show
 * a new one. A one-second timer drives a status-bar clock, and closing asks for confirmation and
 * writes a sign-out entry against the event ID.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    public partial class Main : Form
    {
        /// <summary>
        /// Session values are filled in Main_Load. strUserName is the key for every permission
        /// check, so the handlers rely on Main_Load having run first.
        /// </summary>
        private int intCompanyID,intUserID;
        private string strUserName,strFullName;
        /// <summary>
        /// intEventID names the event record that the restore and sign-out entries are written to.
        /// strEventDescription holds the most recent entry built for it.
        /// </summary>
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// These are filled by LoadAssemblyInfo. strURL is opened by the website item, and the
        /// others feed the menu and status-bar captions.
        /// </summary>
        private string strForShort,strWebsiteName,strURL,strAboutTitle;

        /// <summary>
        /// This holds branding data, which stays unset until LoadAssemblyInfo reads it.
        /// </summary>
        private IntegrateControl.WinUI.Method.Assembly ass = new IntegrateControl.WinUI.Method.Assembly();

        /// <summary>
        /// Static initializers read Common.currentEvent once, when Main's static fields initialize,
        /// so a later reassignment of Common.currentEvent is not seen here. auth is shared by every
        /// Main instance.
        /// </summary>
        public static IntegrateControl.WinUI.Method.Event currentEvent = IntegrateControl.WinUI.Method.Common.currentEvent;
        public static IntegrateControl.WinUI.Method.Authorization auth = new IntegrateControl.WinUI.Method.Authorization();
        /// <summary>
        /// This is captured once at type initialization. Only the help handler uses it; other
        /// members call Application.StartupPath directly.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Session values are read first because intEventID and the user names feed status
            // label 4 below.
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strFullName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();

            // This must run before the next two lines, which read the website and about strings it
            // sets.
            LoadAssemblyInfo();

            WebsiteToolStripMenuItem.Text = strWebsiteName;
            AboutToolStripMenuItem.Text = strAboutTitle;
            // The module ID and the company ID go to the shared title loader, and its result
            // replaces the designer caption.
            int intModuleID = 17;
            this.Text = IntegrateControl.WinUI.Method.Common.LoadTitle(intCompanyID, intModuleID);
            LoadBackground();

            // This replaces the designer's "opening" placeholder. Label 2 prefixes the short
            // company name, so strForShort "ABC" gives "ABC欢迎您使用本软件产品！".
            toolStripStatusLabel1.Text = "准备就绪！";
            toolStripStatusLabel2.Text = strForShort + "欢迎您使用本软件产品！";
            toolStripStatusLabel4.Text = "当前用户：" + strUserName + "  姓名：" + strFullName + "  操作编号：" + intEventID.ToString();

            string strPartName, strPartNo, strVersion, strAssemblyName;
            strPartName = "StockProduct";
            strPartNo = "SP";
            strVersion = "2.0";
            strAssemblyName = "StockProduct";
            // The registration identity is set before the activation check. An activated copy
            // returns here, so only an unactivated copy adds trial time, shows it and gets the
            // reminder.
            IntegrateControl.WinUI.Method.Common.register.SetRegistration(strPartName, strPartNo, strVersion, strAssemblyName);
            if (IntegrateControl.WinUI.Method.Common.register.CheckActived()) return;
            IntegrateControl.WinUI.Method.Common.register.AddTryoutTime();
            IntegrateControl.WinUI.Method.Common.register.ShowTryoutTime();
            IntegrateControl.WinUI.Method.Common.register.RegisterRemind();
        }

        private void LoadBackground()
        {
            // The paths resolve against Application.StartupPath, not the current directory. If
            // neither file exists, the Bitmap constructor throws.
            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "background.jpg")))
                this.BackgroundImage = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "background.jpg"), true);
            else
                this.BackgroundImage = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "defaultbg.jpg"), true);
        }

        private void LoadAssemblyInfo()
        {
            // A zero result only shows a warning. Execution continues, and the getters below read
            // whatever ass holds.
            int iResult = ass.GetAssemblyByFile();
            if (iResult == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // When the source equals "远程", the values are reloaded from the database, replacing
            // the ones read from the file.
            if (ass.GetSource() == "远程")
                ass.GetAssemblyByDatabase();
            strForShort = ass.GetForShort();
            strWebsiteName = ass.GetWebsiteName();
            strURL = ass.GetWebsiteURL();
            // The about caption wraps the trademark, so trademark "X" gives "关于X产品".
            strAboutTitle = "关于" + ass.GetTrademark() + "产品";
        }
        #region 下拉菜单子项事件
        /// <summary>
        /// 检测指定子窗体是否已经打开，如果已经打开，不再重新打开
        /// </summary>
        /// <param name="childFrmName">子窗体名称</param>
        /// <returns></returns>
        private bool checkChildFrmExist(string childFrmName)
        {
            Form[] childFrm;
            // MdiChildren returns an array, so a form that closes during the scan cannot disturb
            // the loop. With no children the method returns false.
            childFrm = this.MdiChildren;
            //检查当前MDI窗口中是否存在同名子窗口
            for (int i = 0; i < childFrm.Length; i++)
            {
                Form cf = childFrm[i];
                if (cf.Name == childFrmName)
                {
                    // Activating a minimized child would leave it iconic, so it is first restored
                    // to Normal before Activate.
                    if (cf.WindowState == FormWindowState.Minimized)
                        cf.WindowState = FormWindowState.Normal;
                    cf.Activate();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检测当前MDI窗口中是否存在与指定窗口文本相同子窗口，用于模块的菜单栏中
        /// </summary>
        /// <param name="childFrmText">窗口文本</param>
        /// <returns></returns>
        private bool checkChildFormExistByText(string childFrmText)
        {
            Form[] childFrms;
            // This matches on the caption rather than Name, so it only finds forms whose Text
            // equals the string the caller passes.
            childFrms = this.MdiChildren;
            //检查当前MDI窗口中是否存在同名子窗口
            for (int i = 0; i < childFrms.Length; i++)
            {
                Form chf = childFrms[i];
                if (chf.Text == childFrmText)
                {
                    if (chf.WindowState == FormWindowState.Minimized)
                        chf.WindowState = FormWindowState.Normal;
                    chf.Activate();
                    return true;
                }
            }
            return false;
        }
        private void ProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A true result from RegisterRemind ends the handler before any permission check.
            // Main_Load calls it too, but ignores the result.
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // This strips the access-key suffix for the message, so "商品服务(&S)" becomes "商品服务". A
            // caption without "(" makes IndexOf return -1, and Remove then throws.
            string str = tsmi.Text.Remove(tsmi.Text.IndexOf("("));
            bool bl = false;
            // Both codes must be granted. && skips the second lookup when the first fails.
            bl = auth.CheckIsAllowPopedom(strUserName, 1202) && auth.CheckIsAllowPopedom(strUserName, 1203);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reuse is by Name, so an open product form is found only if its Name is "Product".
            if (checkChildFrmExist("Product")) return;
            Product proForm = new Product();
            proForm.MdiParent = this;
            proForm.WindowState = FormWindowState.Maximized;
            proForm.Show();
        }
        private void InventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // This uses the same caption-trimming rule as the product item.
            string str = tsmi.Text.Remove(tsmi.Text.IndexOf("("));
            bool bl = false;
            bl = auth.CheckIsAllowPopedom(strUserName, 1710) && auth.CheckIsAllowPopedom(strUserName, 1711);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFrmExist("Inventory")) return;
            Inventory frm = new Inventory();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void StockOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;
            // The caption is fixed here rather than read from the menu item. It serves as the
            // message text, the lookup key and the new form's title.
            string str = "入库出库";
            bool bl = false;
            bl = auth.CheckIsAllowPopedom(strUserName, 1724) && auth.CheckIsAllowPopedom(strUserName, 1725);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The lookup is by caption. Because the new form's Text is set to str below, a second
            // click activates the first form instead of opening another.
            if (checkChildFormExistByText(str))
            {
                return;
            }
            // The four StockOrder handlers pass 0 for both order type and sign. They are told
            // apart only by str.
            int intOrderType = 0;
            int intInOutSign = 0;
            StockOrder frm = new StockOrder(str, intOrderType, intInOutSign);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            // Text is assigned last, after Show and maximize, so it overrides whatever caption the
            // constructor gives.
            frm.Text = str;
        }
        private void InStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "入库";
            // Both codes must be granted. This handler has no RegisterRemind step.
            bool bl = auth.CheckIsAllowPopedom(strUserName, 1731) && auth.CheckIsAllowPopedom(strUserName, 1732);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFormExistByText(str))
            {
                return;
            }
            int intOrderType = 0;
            int intInOutSign = 0;
            StockOrder frm = new StockOrder(str, intOrderType, intInOutSign);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = str;
        }
        private void OutboundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "出库";
            // This is the same pattern as the in-stock handler, with its own code pair and
            // caption.
            bool bl = auth.CheckIsAllowPopedom(strUserName, 1738) && auth.CheckIsAllowPopedom(strUserName, 1739);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFormExistByText(str))
            {
                return;
            }
            int intOrderType = 0;
            int intInOutSign = 0;
            StockOrder frm = new StockOrder(str, intOrderType, intInOutSign);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = str;
        }
        private void StatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;
            string str = "统计查询";
            // The statistics view is another StockOrder instance, found again by its caption.
            bool bl = auth.CheckIsAllowPopedom(strUserName, 1745) && auth.CheckIsAllowPopedom(strUserName, 1746);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFormExistByText(str))
            {
                return;
            }
            int intOrderType = 0;
            int intInOutSign = 0;
            StockOrder frm = new StockOrder(str, intOrderType, intInOutSign);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.Text = str;
        }
        private void StockProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IntegrateControl.WinUI.Method.Common.register.RegisterRemind()) return;
            // This string is used for the message and the lookup, but the new form's Text is not
            // set here. Reuse therefore depends on the StockProduct form carrying this caption
            // itself.
            string str = "采购入库报表";
            bool bl = auth.CheckIsAllowPopedom(strUserName, 1750) && auth.CheckIsAllowPopedom(strUserName, 1751);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFormExistByText(str))
            {
                return;
            }
            StockProduct frm = new StockProduct();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }
        private void ProductCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler is shared by the category, unit and location items, and the caption
            // chooses which codes are checked. For example, clicking 计量单位 requires 1756, 1764 and
            // 1765.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            string str = tsmi.Text;
            bool bl = false;
            switch (str)
            {
                case "商品类别":
                    bl = auth.CheckIsAllowPopedom(strUserName, 1756) && auth.CheckIsAllowPopedom(strUserName, 1757) && auth.CheckIsAllowPopedom(strUserName, 1758);
                    break;
                case "计量单位":
                    bl = auth.CheckIsAllowPopedom(strUserName, 1756) && auth.CheckIsAllowPopedom(strUserName, 1764) && auth.CheckIsAllowPopedom(strUserName, 1765);
                    break;
                case "存放位置":
                    bl = auth.CheckIsAllowPopedom(strUserName, 1756) && auth.CheckIsAllowPopedom(strUserName, 1771) && auth.CheckIsAllowPopedom(strUserName, 1772);
                    break;
                // Any other caption falls to default, leaving bl false, so the denial message is
                // shown.
                default: break;
            }
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFormExistByText(str)) return;
            IntegrateControl.WinUI.Category frm = new IntegrateControl.WinUI.Category();
            // One Category form class serves all three lists, and Module tells it which list the
            // caption names. The lookup above finds it again only if its Text equals str.
            frm.Module = str;
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void UnitMeasureToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void LocationToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void VendorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            string str = tsmi.Text;
            bool bl = false;
            // All three codes must be granted. The form comes from the customer-service module and
            // receives the caption as Module.
            bl = auth.CheckIsAllowPopedom(strUserName, 1756) && auth.CheckIsAllowPopedom(strUserName, 1778) && auth.CheckIsAllowPopedom(strUserName, 1779);
            if (!bl)
            {
                MessageBox.Show("您没有权限浏览" + str + "。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFormExistByText(str)) return;
            CustomerService.WinUI.Customer frm = new CustomerService.WinUI.Customer();
            frm.Module = str;
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void ApplicationTitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Title and background settings both need code 70 plus a second code of their own.
            bool bl = auth.CheckIsAllowPopedom(strUserName, 70) && auth.CheckIsAllowPopedom(strUserName, 71);
            if (!bl)
            {
                MessageBox.Show("您没有权限设置应用程序标题。", "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFrmExist("ApplicationTitle")) return;
            IntegrateControl.WinUI.Title frm = new IntegrateControl.WinUI.Title();
            // ShowDialog blocks until the dialog closes, then its strTitle becomes the main
            // caption.
            frm.ShowDialog(this);
            this.Text = frm.strTitle;
        }
        private void BackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool bl = auth.CheckIsAllowPopedom(strUserName, 70) && auth.CheckIsAllowPopedom(strUserName, 72);
            if (!bl)
            {
                MessageBox.Show("您没有权限设置应用程序背景。", "无权设置", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFrmExist("Background")) return;
            IntegrateControl.WinUI.Background frm = new IntegrateControl.WinUI.Background();
            frm.MdiParent = this;
            frm.Show();
        }
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Backup and restore share code 91, each with its own second code.
            bool bl = auth.CheckIsAllowPopedom(strUserName, 91) && auth.CheckIsAllowPopedom(strUserName, 93);
            if (!bl)
            {
                MessageBox.Show("您没有权限备份数据库。", "无权备份", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFrmExist("Backup")) return;
            IntegrateControl.WinUI.Backup frm = new IntegrateControl.WinUI.Backup();
            frm.MdiParent = this;
            frm.Show();
        }
        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool bl = auth.CheckIsAllowPopedom(strUserName, 91) && auth.CheckIsAllowPopedom(strUserName, 94);
            if (!bl)
            {
                MessageBox.Show("您没有权限还原数据库。", "无权还原", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The entry is a line break, the current 24-hour time as HH:mm:ss, then the action
                // text.
                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 数据库还原 对话框。";
                currentEvent.SetUpdateEvent(intEventID, strEventDescription);
                bl = currentEvent.UpdateEventByID();
                // A logging failure shows an error, but the restore launch still goes ahead.
                if (!bl) MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                MessageBox.Show("还原数据库之前必须关闭本系统应用程序。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // This starts RestoreDatabase.exe from the executable's folder. The message before
                // it tells the user to close this application first.
                Process.Start(Application.StartupPath + @"\RestoreDatabase.exe");
            }
        }
        private void DatabaseVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;
            // The false argument and modal display distinguish this from the release item, which
            // uses the parameterless constructor as an MDI child. Both share the "ReleaseDatabase"
            // name check.
            IntegrateControl.WinUI.ReleaseDatabase frm = new IntegrateControl.WinUI.ReleaseDatabase(false);
            frm.ShowDialog();
        }
        private void ReleaseDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("ReleaseDatabase")) return;
            IntegrateControl.WinUI.ReleaseDatabase frm = new IntegrateControl.WinUI.ReleaseDatabase();
            frm.MdiParent = this;
            frm.Show();
        }
        private void ModifyPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool bl = auth.CheckIsAllowPopedom(strUserName, 96) && auth.CheckIsAllowPopedom(strUserName, 97);
            if (!bl)
            {
                MessageBox.Show("您没有权限修改密码。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (checkChildFrmExist("ModifyPassword")) return;
            IntegrateControl.WinUI.ModifyPassword frm = new IntegrateControl.WinUI.ModifyPassword();
            // This is shown modally, so the main window is blocked until the dialog closes.
            frm.ShowDialog();
        }
        private void NotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fixed absolute paths are used for both system tools.
            Process.Start(@"C:\Windows\System32\notepad.exe");
        }
        private void CalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(@"C:\Windows\System32\calc.exe");
        }
        private void NormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Normal) this.WindowState = FormWindowState.Normal;
            // This sets StartPosition after restoring the window to Normal.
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
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This closes the main form itself, so Main_FormClosing's confirmation runs.
            this.Close();
        }
        private void HorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi arranges only the MDI children, not the shell.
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
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form[] childForms;
            childForms = this.MdiChildren;
            // The loop iterates a snapshot array, so children closing mid-loop do not shift the
            // indexes. Each child's own closing handlers can still cancel its close.
            for (int i = 0; i < childForms.Length; i++)
            {
                Form frm = childForms[i];
                frm.Close();
            }
        }
        private void menuStrip1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            // The designer makes the Window menu the MdiWindowListItem, so open children are
            // listed below this separator. It is shown whenever an item is added to the top menu
            // strip.
            WindowsToolStripSeparator.Visible = true;
        }
        private void menuStrip1_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
            // The separator is hidden again once at most one MDI child remains after an item is
            // removed.
            if (this.MdiChildren.Length <= 1) WindowsToolStripSeparator.Visible = false;
        }
        private void AssistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is built from the captured startup path. Any exception from
                // Process.Start, such as a missing file or no handler, is caught and reported.
                Process.Start(ApplicationStartupPath + @"\Help\Help.htm");
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开帮助文档。", "无法打开", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("Start")) return;
            IntegrateControl.WinUI.Start frm = new IntegrateControl.WinUI.Start();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }
        private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // strURL comes from LoadAssemblyInfo. An unset or unusable value makes
                // Process.Start throw, and the catch shows an error instead.
                Process.Start(strURL);
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "无权打开", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void RegistrationProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An activated copy only gets a message. Otherwise the registration form opens once as
            // an MDI child.
            if (IntegrateControl.WinUI.Method.Common.register.CheckActived())
            {
                MessageBox.Show("本产品已经激活，谢谢您对本产品的使用与支持。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (checkChildFrmExist("RegistrationProduct")) return;
            IntegrateControl.WinUI.RegistrationProduct frm = new IntegrateControl.WinUI.RegistrationProduct();
            frm.MdiParent = this;
            frm.Show();
        }
        private void TechnologyAuspiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("TechnologyAuspice")) return;
            IntegrateControl.WinUI.TechnologyAuspice frm = new IntegrateControl.WinUI.TechnologyAuspice();
            frm.ShowDialog();
        }
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkChildFrmExist("About")) return;
            IntegrateControl.WinUI.About frm = new IntegrateControl.WinUI.About();
            frm.ShowDialog();
        }
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on the open forms, so the exit confirmation
            // still applies.
            Application.Exit();
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer enables timer1 with a 1000 ms interval, so this text refreshes every
            // second. dddd gives the weekday name in the current culture.
            toolStripStatusLabel5.Text = "当前时间：" + DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No sets Cancel and keeps the application open. Yes goes on to write the
            // sign-out entry.
            if (MessageBox.Show("是否确定要退出移云库存商品管理系统吗？", "退出确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 注销退出程序。";
            currentEvent.SetUpdateEvent(intEventID, strEventDescription);
            bool blEvent = currentEvent.UpdateEventByID();
            // A failed update shows two error messages but does not cancel the close.
            if (blEvent == false)
            {
                MessageBox.Show("用户 " + strUserName + " 注销失败。", "注销失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Once the shell has closed, this ends the whole application even if other top-level
            // forms are still open.
            Application.Exit();
        }
    }
}
