/*
 * Lets the signed-in user change their password. Load takes the shared current event from
 * Method.Common and shows its user name and full name. OK first checks locally that the new
 * password is non-empty and matches the confirmation. It then calls the UpdateUserPassword stored
 * procedure, whose @RowCount output decides the outcome. On success a timestamped line is written
 * to the current event and saved. Load must run before OK, since OK reads CurrentEvent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 修改当前登录用户的密码
    /// </summary>
    public partial class ModifyPassword : Form
    {
        /// <summary>
        /// Set in Load from Method.Common.currentEvent; the OK handler uses it for the user name
        /// and event logging.
        /// </summary>
        private Method.Event CurrentEvent;

        public ModifyPassword()
        {
            InitializeComponent();
        }

        private void ModifyPassword_Load(object sender, EventArgs e)
        {
            CurrentEvent = Method.Common.currentEvent;
            userLabel.Text = CurrentEvent.GetUserName() + " (" + CurrentEvent.GetFullName() + ")";
        }

        //确定
        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the new password is checked here; whether the old one is right is left to the
            // stored procedure.
            if (newPasswordTextBox.Text == "")
            {
                MessageBox.Show("新密码不能为空。", "错误提示");
                return;
            }
            // Exact, case-sensitive comparison: "Abc" against "abc" is rejected before any
            // database call.
            if (newPasswordTextBox.Text != confirmPasswordTextBox.Text)
            {
                MessageBox.Show("两次输入的新密码不一致。", "错误提示");
                return;
            }

            int intRowCount;
            // The using block closes the connection even if ExecuteNonQuery throws; nothing here
            // catches such an exception.
            using (SqlConnection myConn = new SqlConnection(new Method.Common().SqlConnectionString))
            {
                SqlCommand myCommand = new SqlCommand("UpdateUserPassword", myConn);
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.Add("@UserName", SqlDbType.NVarChar, 50).Value = CurrentEvent.GetUserName();
                myCommand.Parameters.Add("@OldPassword", SqlDbType.NVarChar, 256).Value = oldPasswordTextBox.Text;
                myCommand.Parameters.Add("@NewPassword", SqlDbType.NVarChar, 256).Value = newPasswordTextBox.Text;
                myCommand.Parameters.Add("@RowCount", SqlDbType.Int).Direction = ParameterDirection.Output;
                myConn.Open();
                myCommand.ExecuteNonQuery();
                // The output value can only be read after ExecuteNonQuery has run.
                intRowCount = (int)myCommand.Parameters["@RowCount"].Value;
            }
            // 原密码不符时没有用户被修改
            if (intRowCount == 0)
            {
                MessageBox.Show("原密码不正确，密码没有修改。", "错误提示");
                return;
            }
            MessageBox.Show("修改密码成功！", "成功提示");

            // Runs only after a success, adding for example "\r\n14:05:09 修改 密码。"; if saving it
            // fails, the password stays changed.
            CurrentEvent.SetUpdateEvent(CurrentEvent.GetEventID(), "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 密码。");
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
