/*
 * An empty 400 by 300 test window captioned 测试, with no controls and nothing else set besides its
 * name.
 */
using System;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.CustomerService.WinUI.Test
{
    /// <summary>
    /// 测试
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            this.Name = "Form1";
            this.Text = "测试";
            this.ClientSize = new System.Drawing.Size(400, 300);
        }
    }
}
