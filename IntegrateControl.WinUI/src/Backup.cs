/*
 * Backs up the GalveVan database to a file the user names. Browse suggests a dated .bak name, and
 * backup runs BACKUP DATABASE over a new connection and reports the result. On success it appends
 * a timestamped note to the shared current event record. The path is resolved by the database
 * server, so it names a location on that server's machine.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 备份数据库到用户选择的文件
    /// </summary>
    public partial class Backup : Form
    {
        public Backup()
        {
            InitializeComponent();
        }

        //浏览
        private void browseButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "选择备份文件";
            saveFileDialog.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
            // yyyyMMdd gives eight digits, year then month then day, so dated backups sort by
            // name.
            saveFileDialog.FileName = "GalveVan" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK) fileTextBox.Text = saveFileDialog.FileName;
        }

        //备份
        private void backupButton_Click(object sender, EventArgs e)
        {
            // Trimmed because this box is editable, unlike the read-only one in Background.
            string strFile = fileTextBox.Text.Trim();
            if (strFile == "")
            {
                MessageBox.Show("请选择备份文件。", "错误提示");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            using (SqlConnection myConn = new SqlConnection(new Method.Common().SqlConnectionString))
            {
                // The database name is fixed here; only the target path is passed as a parameter.
                SqlCommand myCommand = new SqlCommand("BACKUP DATABASE [GalveVan] TO DISK = @path", myConn);
                myCommand.Parameters.Add("@path", SqlDbType.NVarChar, 260).Value = strFile;
                try
                {
                    myConn.Open();
                    myCommand.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    // The cursor is reset here because the return skips the reset below; leaving
                    // the using block still disposes the connection. Only SqlException is caught;
                    // other exceptions propagate.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("备份数据库失败！\r\n" + ex.Message, "错误提示");
                    return;
                }
            }
            this.Cursor = Cursors.Default;
            MessageBox.Show("备份数据库成功！", "成功提示");

            Method.Event CurrentEvent = Method.Common.currentEvent;
            CurrentEvent.SetUpdateEvent(CurrentEvent.GetEventID(), "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 备份 数据库 到 " + strFile + "。");
            // A failed append only warns; unlike Background, the form stays open after success.
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
