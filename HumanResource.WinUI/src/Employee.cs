/*
 * A dialog for picking one employee of the current company. Employee_Load fetches the list through
 * EmployeeSystem and binds its DefaultView to the grid; typing narrows that view locally through
 * RowFilter, with Filter.Escape applied to the text. Entering a row copies its ID, number and name
 * into the public controls at the bottom, and OK or a double-click sets Selected and closes only
 * when a row is current and the ID is not "0". The caller reads Selected or boolSelect and those
 * controls after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 选择员工：列出本公司的员工（EmployeeSystem.GetEmployee），确定后由调用者读取所选员工
    /// </summary>
    public class Employee : Form
    {
        #region 变量
        private int intCompanyID;
        private EmployeeData employeeData = new EmployeeData();
        private EmployeeSystem employeeSystem = new EmployeeSystem();
        /// <summary>
        /// Starts as an empty view so a search typed after a failed load sets a filter on it
        /// instead of failing on null.
        /// </summary>
        private DataView dataView = new DataView();

        private string _mode = string.Empty;
        private bool _selected = false;
        #endregion

        #region 控件
        private FlowLayoutPanel searchFlowLayoutPanel;
        private Label searchLabel;
        private TextBox keyTextBox;
        private DataGridView dataDataGridView;
        private FlowLayoutPanel buttonFlowLayoutPanel;
        private Button noButton;
        private Button okButton;
        /// <summary>
        /// Holds the chosen ID as text; its initial "0" is what okButton_Click treats as nothing
        /// chosen.
        /// </summary>
        public Label idLabel;
        public TextBox numberTextBox;
        public TextBox nameTextBox;
        #endregion

        #region 入口
        /// <summary>
        /// 方式（Select）
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// 已选择
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
        /// <summary>
        /// 已选择（按标题打开时的名称）
        /// </summary>
        public bool boolSelect
        {
            get { return _selected; }
        }
        /// <summary>
        /// 所选员工的标识
        /// </summary>
        public Label lblEmployeeID
        {
            get { return idLabel; }
        }
        /// <summary>
        /// 所选员工的姓名
        /// </summary>
        public TextBox tbFullName
        {
            get { return nameTextBox; }
        }
        #endregion

        public Employee()
        {
            InitializeComponent();
        }

        public Employee(string sTitle)
        {
            InitializeComponent();
            Mode = "Select";
            Text = sTitle;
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
            idLabel = new Label();
            numberTextBox = new TextBox();
            nameTextBox = new TextBox();

            searchLabel.AutoSize = true;
            searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            searchLabel.Text = "查找（编号或姓名）：";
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
            string[,] columns = { { "ID", "标识" }, { "Number", "编号" }, { "Name", "姓名" }, { "Department", "部门" }, { "Gender", "性别" }, { "MobilePhone", "手机" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = columns[i, 0];
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                dataDataGridView.Columns.Add(column);
            }
            dataDataGridView.Columns["ID"].Visible = false;
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            dataDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(dataDataGridView_CellDoubleClick);

            idLabel.Text = "0";
            idLabel.Visible = false;
            numberTextBox.ReadOnly = true;
            numberTextBox.Width = 100;
            nameTextBox.ReadOnly = true;
            nameTextBox.Width = 150;
            okButton.Text = "确定";
            okButton.Click += new EventHandler(okButton_Click);
            noButton.Text = "取消";
            noButton.Click += new EventHandler(noButton_Click);
            buttonFlowLayoutPanel.AutoSize = true;
            buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            buttonFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonFlowLayoutPanel.Controls.AddRange(new Control[] { noButton, okButton, nameTextBox, numberTextBox, idLabel });

            AcceptButton = okButton;
            CancelButton = noButton;
            ClientSize = new System.Drawing.Size(560, 420);
            Controls.Add(dataDataGridView);
            Controls.Add(searchFlowLayoutPanel);
            Controls.Add(buttonFlowLayoutPanel);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择员工";
            Load += new EventHandler(Employee_Load);
        }

        private void Employee_Load(object sender, EventArgs e)
        {
            intCompanyID = Common.currentEvent.GetCompanyID();
            employeeData.SetLoadEmployee(intCompanyID);
            employeeData.SetLoadEmployee("");
            EmployeeData ds = employeeSystem.GetEmployee(employeeData);
            if (ds == null)
            {
                MessageBox.Show("读取员工列表发生错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With AutoGenerateColumns off, the grid shows only table columns named ID, Number,
            // Name, Department, Gender and MobilePhone.
            dataView = ds.Tables[EmployeeData.Employee_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            string sKey = Filter.Escape(keyTextBox.Text.Trim());
            // Empty text clears the filter; otherwise the key is matched anywhere in Number or
            // Name, so typing 50% gives "Number LIKE '%50[%]%' OR Name LIKE '%50[%]%'".
            dataView.RowFilter = sKey == "" ? "" : "Number LIKE '%" + sKey + "%' OR Name LIKE '%" + sKey + "%'";
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellCollection cells = dataDataGridView.Rows[e.RowIndex].Cells;
            // A DBNull cell turns into an empty string here, since DBNull's ToString is empty.
            idLabel.Text = cells["ID"].Value.ToString();
            numberTextBox.Text = cells["Number"].Value.ToString();
            nameTextBox.Text = cells["Name"].Value.ToString();
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                okButton_Click(this, e);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The CurrentRow check covers a filter that hides every row while idLabel still keeps
            // the last entered ID.
            if (idLabel.Text == "0" || dataDataGridView.CurrentRow == null)
            {
                MessageBox.Show("请选择一位员工。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Set before Close so it is already true when the caller's ShowDialog returns.
            Selected = true;
            Close();
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// 本地查找（DataView.RowFilter）的文字转义
    /// </summary>
    internal static class Filter
    {
        /// <summary>
        /// 单引号加倍，LIKE 的通配符和方括号用方括号括起
        /// </summary>
        public static string Escape(string sKey)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in sKey)
            {
                // Brackets make LIKE read [, ], * and % literally, and doubling a quote keeps it
                // inside the quoted literal: a'b becomes a''b.
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
