/*
 * Support dialog that shows contact details from the assembly data: it loads them the same way as
 * the start page, file first and then the database when the source is remote. The website link
 * launches the stored URL.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 技术支持：联系方式取自程序集信息
    /// </summary>
    public partial class TechnologyAuspice : Form
    {
        private Method.Assembly ass = new Method.Assembly();

        public TechnologyAuspice()
        {
            InitializeComponent();
        }

        private void TechnologyAuspice_Load(object sender, EventArgs e)
        {
            // A return of 0 means the file read failed; the labels are still filled.
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示");
            }
            // The database reload overwrites the values from the file.
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();

            contactLabel.Text = ass.GetContact();
            mobilePhoneLabel.Text = ass.GetMobilePhone();
            phoneLabel.Text = ass.GetPhone();
            qqLabel.Text = ass.GetQQ();
            emailLabel.Text = ass.GetEmail();
            websiteLinkLabel.Text = ass.GetWebsiteName() + " " + ass.GetWebsiteURL();
        }

        private void websiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Launch errors of any kind are caught and reported.
                Process.Start(ass.GetWebsiteURL());
            }
            catch
            {
                MessageBox.Show("您的计算机浏览器错误或无法打开网页。", "错误提示");
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
