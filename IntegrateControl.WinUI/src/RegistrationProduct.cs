using System;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 注册产品：显示产品与试用信息。没有注册码方案，输入的注册码一律不能激活本产品
    /// </summary>
    public partial class RegistrationProduct : Form
    {
        public RegistrationProduct()
        {
            InitializeComponent();
        }

        private void RegistrationProduct_Load(object sender, EventArgs e)
        {
            Method.Assembly ass = new Method.Assembly();
            // A result of 0 shows an error, but loading goes on and the labels still get filled.
            if (ass.GetAssemblyByFile() == 0)
            {
                MessageBox.Show("程序集文件读取失败。", "错误提示");
            }
            if (ass.GetSource() == "远程") ass.GetAssemblyByDatabase();

            productLabel.Text = ass.GetTrademark() + " " + ass.GetProductName();
            versionLabel.Text = ass.GetEdition() + " " + ass.GetVersion();
            copyrightLabel.Text = ass.GetCopyright();
            // Activation state and trial count come from the shared Method.Common.register object.
            statusLabel.Text = Method.Common.register.CheckActived() ? "已激活" : "未激活";
            tryoutLabel.Text = Method.Common.register.GetTryoutTime().ToString();
        }

        //激活：注册码不被接受，产品保持未激活
        private void activateButton_Click(object sender, EventArgs e)
        {
            // Trim makes an all-spaces code count as empty.
            if (codeTextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入注册码。", "错误提示");
                return;
            }
            MessageBox.Show("注册码无效，本产品没有激活。", "错误提示");
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
