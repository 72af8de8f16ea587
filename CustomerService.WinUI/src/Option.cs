/*
 * Shows a fixed dialog saying there is nothing to set, and appends its opening and closing to the
 * shared session event.
 */
using System;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 选项
    /// <remarks>
    /// 文件名　：Option.cs
    /// 功能说明：客户服务的设置选项（模块没有读取任何选项，对话框只作提示）
    /// </remarks>
    /// </summary>
    public class Option : Form
    {
        private Event currentEvent;
        private int intEventID;

        public Option()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            label1.Text = "客户服务没有需要设置的选项。";
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(label1);
            FormLayout.AddRow(this, DockStyle.Bottom, FormLayout.NewButton("确定", delegate { Close(); }));
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Option";
            this.Text = "选项";
            this.Load += new EventHandler(Option_Load);
            this.FormClosing += new FormClosingEventHandler(Option_FormClosing);
        }

        private void Option_Load(object sender, EventArgs e)
        {
            // Common.currentEvent must be set before the dialog loads, because the event ID is
            // read from it here.
            currentEvent = Common.currentEvent;
            intEventID = currentEvent.GetEventID();
            AppendEvent(" 打开 设置 选项 对话框。");
        }

        private void AppendEvent(string strText)
        {
            // Each entry goes on a new line with an HH:mm:ss stamp. A failed append only shows a
            // message and does not stop the dialog.
            currentEvent.SetUpdateEvent(intEventID, "\r\n" + DateTime.Now.ToString("HH:mm:ss") + strText);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("不能追加事件描述！", "错误提示：");
        }

        private void Option_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppendEvent(" 关闭 设置 选项 对话框。");
        }
    }
}
