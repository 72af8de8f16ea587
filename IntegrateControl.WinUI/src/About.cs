/*
 * Shows product details in the about box, loading assembly details from file, reloading them from
 * the database when the source is 远程, then filling the title and labels from the getters.
 */
using System;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 关于：产品信息取自程序集信息
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            Method.Assembly ass = new Method.Assembly();
            // A result of 0 counts as a failed read; the error is shown but loading continues, so
            // the labels get whatever the getters return.
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示");
            }
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();

            this.Text = "关于" + ass.GetTrademark() + "产品";
            productLabel.Text = ass.GetTrademark() + " " + ass.GetProductName();
            versionLabel.Text = ass.GetEdition() + " " + ass.GetVersion();
            descriptionLabel.Text = ass.GetDescription();
            companyLabel.Text = ass.GetCompanyName() + " (" + ass.GetForShort() + ")";
            designerLabel.Text = ass.GetDesigner();
            copyrightLabel.Text = ass.GetCopyright();
        }

        /// <summary>
        /// Closes without any further work.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
