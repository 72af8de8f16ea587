/*
 * A modal picker that lists the company's contact organisations in a read-only grid, narrows the
 * list as the user types, and reports the choice through public members. Load fetches the data via
 * CollectiveSystem and binds the table's DefaultView. The search box rewrites that view's
 * RowFilter, and entering a row copies its ID and name into CollectiveIDLabel and
 * tbCollectiveName. OK or a double-click sets boolSelect and closes the form, so after showing it
 * the caller checks boolSelect before reading the label and text box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;

namespace EnterpriseResoursePlanning.OfficeAutomation.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 选择联系单位：列出本公司的联系单位（个人的只列给本人，CollectiveSystem.GetCollective），
    /// 确定后由调用者读取所选单位
    /// </summary>
    public class Collective : Form
    {
        #region 变量
        /// <summary>
        /// 打开时选中的行
        /// </summary>
        private int intIndex;
        private CollectiveData collectiveData = new CollectiveData();
        private CollectiveSystem collectiveSystem = new CollectiveSystem();
        private DataView dataView = new DataView();

        /// <summary>
        /// 已选择
        /// </summary>
        public bool boolSelect = false;
        #endregion

        #region 控件
        private FlowLayoutPanel searchFlowLayoutPanel;
        private Label searchLabel;
        private TextBox keyTextBox;
        private DataGridView dataDataGridView;
        private FlowLayoutPanel buttonFlowLayoutPanel;
        private Button noButton;
        private Button okButton;
        public Label CollectiveIDLabel;
        public TextBox tbCollectiveName;
        #endregion

        public Collective(string sTitle, int nIndex)
        {
            InitializeComponent();
            Text = sTitle;
            intIndex = nIndex;
        }

        private void InitializeComponent()
        {
            searchFlowLayoutPanel = new FlowLayoutPanel();
            searchLabel = new Label();
            keyTextBox = new TextBox();
            dataDataGridView = new DataGridView();
            buttonFlowLayoutPanel = new FlowLayoutPanel();
            noButton = new Button();
            okButton = new Button();
            CollectiveIDLabel = new Label();
            tbCollectiveName = new TextBox();

            searchLabel.AutoSize = true;
            searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            searchLabel.Text = "查找（编号或名称）：";
            keyTextBox.Width = 150;
            keyTextBox.TextChanged += new EventHandler(keyTextBox_TextChanged);
            searchFlowLayoutPanel.AutoSize = true;
            searchFlowLayoutPanel.Dock = DockStyle.Top;
            searchFlowLayoutPanel.Controls.AddRange(new Control[] { searchLabel, keyTextBox });

            dataDataGridView.AllowUserToAddRows = false;
            dataDataGridView.AllowUserToDeleteRows = false;
            dataDataGridView.AutoGenerateColumns = false;
            dataDataGridView.Dock = DockStyle.Fill;
            dataDataGridView.MultiSelect = false;
            dataDataGridView.ReadOnly = true;
            dataDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            string[,] columns = { { "CollectiveID", "标识" }, { "CollectiveNumber", "编号" }, { "CollectiveName", "名称" }, { "ForShort", "简称" },
                { "Linkman", "联系人" }, { "Phone", "电话" }, { "Address", "地址" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = columns[i, 0];
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                dataDataGridView.Columns.Add(column);
            }
            dataDataGridView.Columns["CollectiveID"].Visible = false;
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            dataDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(dataDataGridView_CellDoubleClick);

            CollectiveIDLabel.Text = "0";
            CollectiveIDLabel.Visible = false;
            tbCollectiveName.ReadOnly = true;
            tbCollectiveName.Width = 200;
            okButton.Text = "确定";
            okButton.Click += new EventHandler(okButton_Click);
            noButton.Text = "取消";
            noButton.Click += new EventHandler(noButton_Click);
            buttonFlowLayoutPanel.AutoSize = true;
            buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            buttonFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonFlowLayoutPanel.Controls.AddRange(new Control[] { noButton, okButton, tbCollectiveName, CollectiveIDLabel });

            AcceptButton = okButton;
            CancelButton = noButton;
            ClientSize = new System.Drawing.Size(600, 420);
            Controls.Add(dataDataGridView);
            Controls.Add(searchFlowLayoutPanel);
            Controls.Add(buttonFlowLayoutPanel);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(Collective_Load);
        }

        private void Collective_Load(object sender, EventArgs e)
        {
            collectiveData.SetLoadCollective(Common.currentEvent.GetCompanyID(), Common.currentEvent.GetUserID());
            CollectiveData ds = collectiveSystem.GetCollective(collectiveData);
            dataView = ds.Tables[CollectiveData.Collective_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            // An out-of-range index is ignored instead of throwing, and 0 leaves the grid's
            // default current row in place.
            if (intIndex > 0 && intIndex < dataDataGridView.RowCount)
                dataDataGridView.CurrentCell = dataDataGridView.Rows[intIndex].Cells["CollectiveNumber"];
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // 单引号加倍，LIKE 的通配符和方括号用方括号括起
            string sKey = "";
            // For example, the key O'a%b becomes O''a[%]b. The filter then matches that literal
            // text instead of treating % as a wildcard or ending the quoted string.
            foreach (char c in keyTextBox.Text.Trim())
                sKey += c == '\'' ? "''" : ("[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c.ToString());
            // An empty key clears the filter. Otherwise a row passes if the key appears anywhere
            // in its number or its name.
            dataView.RowFilter = sKey == "" ? "" : "CollectiveNumber LIKE '%" + sKey + "%' OR CollectiveName LIKE '%" + sKey + "%'";
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellCollection cells = dataDataGridView.Rows[e.RowIndex].Cells;
            // The hidden CollectiveID column keeps the label in step with the current row, and
            // okButton_Click relies on the label no longer reading "0".
            CollectiveIDLabel.Text = cells["CollectiveID"].Value.ToString();
            tbCollectiveName.Text = cells["CollectiveName"].Value.ToString();
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
                okButton_Click(this, e);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The label starts at "0", and CurrentRow is null when the filter leaves no rows.
            // Either case keeps the form open without a selection.
            if (CollectiveIDLabel.Text == "0" || dataDataGridView.CurrentRow == null)
            {
                MessageBox.Show("请选择一个联系单位。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            boolSelect = true;
            Close();
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
