/*
 * Shows the database version and, when opened in release mode, lets the user wipe the current
 * company's data for chosen modules. The Load handler shows or hides the module list and the
 * initialize button from boolRelease, and fills the version label through Method.Database. The
 * initialize handler needs at least one checked module and a Yes confirmation. It then hands the
 * check states and the company ID to SetInitializtionDatabase, runs InitializtionDatabase, and on
 * success appends a timed line to the current event.
 */
using System;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 数据库版本与发布：显示数据库版本；发布时可按模块初始化本公司的数据
    /// </summary>
    public partial class ReleaseDatabase : Form
    {
        /// <summary>
        /// 为 false 时只显示数据库版本
        /// </summary>
        private bool boolRelease;

        /// <summary>
        /// Opens in release mode, so the module list and the initialize button are shown.
        /// </summary>
        public ReleaseDatabase()
        {
            InitializeComponent();
            boolRelease = true;
        }

        /// <summary>
        /// Passing false gives the version-only view.
        /// </summary>
        public ReleaseDatabase(bool bRelease)
        {
            InitializeComponent();
            boolRelease = bRelease;
        }

        private void ReleaseDatabase_Load(object sender, EventArgs e)
        {
            this.Text = boolRelease ? "发布数据库" : "数据库版本";
            label2.Visible = boolRelease;
            moduleCheckedListBox.Visible = boolRelease;
            initializeButton.Visible = boolRelease;
            // The version is fetched on every load, in both modes.
            versionLabel.Text = new Method.Database().GetDatabaseVersion();
        }

        //初始化所选模块
        private void initializeButton_Click(object sender, EventArgs e)
        {
            if (moduleCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择要初始化的模块。", "错误提示");
                return;
            }
            // Any answer but Yes returns before any database call.
            if (MessageBox.Show(this, "初始化将删除本公司所选模块的全部数据，且不能恢复。您真的要初始化数据库吗？", "初始化确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            Method.Event CurrentEvent = Method.Common.currentEvent;
            // Item i of the list becomes argument i+1 of SetInitializtionDatabase, so the list
            // must hold at least 37 items in that parameter order, or GetItemChecked throws.
            bool[] b = new bool[37];
            for (int i = 0; i < b.Length; i++) b[i] = moduleCheckedListBox.GetItemChecked(i);
            // 顺序与 Database.SetInitializtionDatabase 的参数相同
            Method.Database database = new Method.Database();
            database.SetInitializtionDatabase(CurrentEvent.GetCompanyID(), b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8], b[9], b[10], b[11], b[12],
                b[13], b[14], b[15], b[16], b[17], b[18], b[19], b[20], b[21], b[22], b[23], b[24], b[25], b[26], b[27], b[28], b[29], b[30], b[31],
                b[32], b[33], b[34], b[35], b[36]);
            // On failure this returns before the event log is touched.
            if (!database.InitializtionDatabase())
            {
                MessageBox.Show("初始化数据库失败！", "错误提示");
                return;
            }
            MessageBox.Show("初始化数据库成功！", "成功提示");

            // At 14:05:09 this appends "\r\n14:05:09" plus the text, and UpdateEventByID saves it;
            // a failed save only warns and does not undo the initialization.
            CurrentEvent.SetUpdateEvent(CurrentEvent.GetEventID(), "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 初始化 数据库。");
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
