/*
 * Edits the company's application titles through a grid and a set of editors. On load the form
 * takes the current event, user and company and stores the owner's caption in strTitle.
 * LoadTitle(0) then fills the grid and selects the row whose Title equals that caption. Changing
 * the grid selection copies the current row's fields into the editors. Saving updates the row by
 * TitleID, appends a line to the event description and reloads the grid on the same TitleID. If
 * the saved row's old title matched strTitle, strTitle takes the new title, so the caller can read
 * it after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 应用程序标题：编辑本公司的应用程序标题
    /// </summary>
    public partial class Title : Form
    {
        private Method.Event CurrentEvent;
        private Method.ApplicationTitle applicationTitle;
        /// <summary>
        /// One DataSet is reused for every reload; its ApplicationTitleList table is cleared before
        /// each refill.
        /// </summary>
        private DataSet ds = new DataSet();
        private string strUserName;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// 调用者的窗口标题；关闭后由调用者读取，保存了调用者所用的标题时为新标题
        /// </summary>
        public string strTitle = "";

        public Title()
        {
            InitializeComponent();
        }

        private void Title_Load(object sender, EventArgs e)
        {
            CurrentEvent = Method.Common.currentEvent;
            strUserName = CurrentEvent.GetUserName();
            intEventID = CurrentEvent.GetEventID();
            // The owner's caption is captured before the first load so that LoadTitle(0) can
            // preselect the row the caller is using.
            if (this.Owner != null) strTitle = this.Owner.Text;

            applicationTitle = new Method.ApplicationTitle();
            applicationTitle.SetGetApplicationTitle(CurrentEvent.GetCompanyID());
            LoadTitle(0);
        }

        /// <summary>
        /// 载入标题列表，并选中指定的标题（0 为调用者所用的标题）
        /// </summary>
        private void LoadTitle(int nTitleID)
        {
            // Without this clear a reload would leave the previous rows in the reused table.
            if (ds.Tables.Contains("ApplicationTitleList")) ds.Tables["ApplicationTitleList"].Clear();
            // On a failed read the grid keeps whatever it showed before and no row is selected.
            if (!applicationTitle.GetApplicationTitle(ref ds))
            {
                MessageBox.Show("读取应用程序标题失败！", "错误提示");
                return;
            }
            titleDataGridView.DataSource = ds.Tables["ApplicationTitleList"];
            // Only SerialNumber, Name and Title are shown; the hidden columns stay in the row and
            // are still read through Cells by the selection handler.
            foreach (DataGridViewColumn column in titleDataGridView.Columns)
                column.Visible = column.Name == "SerialNumber" || column.Name == "Name" || column.Name == "Title";
            titleDataGridView.Columns["SerialNumber"].HeaderText = "序号";
            titleDataGridView.Columns["Name"].HeaderText = "名称";
            titleDataGridView.Columns["Title"].HeaderText = "标题";
            titleDataGridView.Columns["Title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewRow row in titleDataGridView.Rows)
            {
                // With nTitleID 0 the first row whose Title equals strTitle wins; otherwise the
                // row whose TitleID text equals nTitleID wins, e.g. LoadTitle(7) selects the row
                // with TitleID 7. If no row matches, the current cell stays where data binding put
                // it.
                if ((nTitleID == 0 && row.Cells["Title"].Value.ToString() == strTitle) || row.Cells["TitleID"].Value.ToString() == nTitleID.ToString())
                {
                    titleDataGridView.CurrentCell = row.Cells["Title"];
                    break;
                }
            }
            // Called directly so the editors are refilled even when setting CurrentCell did not
            // raise SelectionChanged.
            titleDataGridView_SelectionChanged(this, EventArgs.Empty);
        }

        private void titleDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // There is no current row when the grid is empty; the editors then keep their previous
            // values.
            if (titleDataGridView.CurrentRow == null) return;
            DataGridViewCellCollection cells = titleDataGridView.CurrentRow.Cells;
            titleIDLabel.Text = cells["TitleID"].Value.ToString();
            categoryTextBox.Text = cells["Category"].Value.ToString();
            prefixTextBox.Text = cells["Prefix"].Value.ToString();
            nameTextBox.Text = cells["Name"].Value.ToString();
            editionTextBox.Text = cells["Edition"].Value.ToString();
            versionNumberTextBox.Text = cells["VersionNumber"].Value.ToString();
            titleTextBox.Text = cells["Title"].Value.ToString();
            customizeCheckBox.Checked = Convert.ToBoolean(cells["Customize"].Value);
            modifiedDateLabel.Text = cells["ModifiedDate"].Value.ToString();
            menderLabel.Text = cells["Mender"].Value.ToString();
        }

        //保存
        private void saveButton_Click(object sender, EventArgs e)
        {
            // The label stays empty until a row has been copied into the editors.
            if (titleIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个应用程序标题。", "错误提示");
                return;
            }
            // The old title is read before the update so it can be compared with the caller's
            // title afterwards.
            string strOldTitle = titleDataGridView.CurrentRow.Cells["Title"].Value.ToString();
            int intTitleID = int.Parse(titleIDLabel.Text);
            // Every text field is trimmed except the title, which is passed exactly as typed.
            applicationTitle.SetUpdateApplicationTitle(intTitleID, categoryTextBox.Text.Trim(), prefixTextBox.Text.Trim(), nameTextBox.Text.Trim(),
                editionTextBox.Text.Trim(), versionNumberTextBox.Text.Trim(), titleTextBox.Text, customizeCheckBox.Checked, strUserName);
            applicationTitle.CheckTitle();
            applicationTitle.UpdateApplicationTitleByID();
            // 修改的是调用者所用的标题时，调用者随之改用新标题
            if (strOldTitle == strTitle) strTitle = applicationTitle.GetTitle();
            MessageBox.Show("保存应用程序标题成功！", "成功提示");

            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 应用程序标题 " + applicationTitle.GetTitle() + "。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
            // Reloading by the saved TitleID reselects the same row and refills the editors with
            // the stored values.
            LoadTitle(intTitleID);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
