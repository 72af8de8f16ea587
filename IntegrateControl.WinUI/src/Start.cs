/*
 * Start page showing the product, the signed-in user, the current account, today's date, the event
 * ID, the activation state and the website. Load first reads assembly data from file, and reloads
 * it from the database when the source says so. It then fills the labels from that data, from
 * Method.Common's current event and account, and from the register. The website link opens the URL
 * that Load read.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 起始页：产品、登录用户、当前账套与产品状态
    /// </summary>
    public partial class Start : Form
    {
        /// <summary>
        /// Shared by Load and the link handler, so a click uses the URL loaded at startup.
        /// </summary>
        private Method.Assembly ass = new Method.Assembly();

        public Start()
        {
            InitializeComponent();
        }

        private void Start_Load(object sender, EventArgs e)
        {
            // A return of 0 counts as a failed read; the message is shown but loading continues.
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示");
            }
            // Must follow the file read, since the source value comes from that read.
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();

            Method.Event CurrentEvent = Method.Common.currentEvent;
            productLabel.Text = ass.GetTrademark() + " " + ass.GetProductName() + " " + ass.GetVersion();
            userLabel.Text = CurrentEvent.GetFullName() + " (" + CurrentEvent.GetUserName() + ")";
            accountLabel.Text = Method.Common.currentAccount.AccountName;
            // dddd adds the day name in the current culture.
            dateLabel.Text = DateTime.Now.ToString("yyyy年MM月dd日 dddd");
            eventLabel.Text = CurrentEvent.GetEventID().ToString();
            // Unactivated copies show the trial count from the register.
            if (Method.Common.register.CheckActived())
                tryoutLabel.Text = "已激活";
            else
                tryoutLabel.Text = "未激活，已试用 " + Method.Common.register.GetTryoutTime().ToString() + " 次";
            websiteLinkLabel.Text = ass.GetWebsiteName() + " " + ass.GetWebsiteURL();
        }

        private void websiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any exception from launching the URL is caught and shown as one message.
                Process.Start(ass.GetWebsiteURL());
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "错误提示");
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
