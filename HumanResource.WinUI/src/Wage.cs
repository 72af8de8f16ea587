/*
 * A dialog for picking one wage record of the current company, optionally limited to one employee
 * and opened with a given record selected. Wage_Load builds the WHERE condition, fetches rows
 * through WageSystem, binds their DefaultView and moves the current cell to the requested WageID.
 * Entering a row copies its WageID, employee name and month into the public bottom controls; the
 * search box filters by name locally with Filter.Escape. OK succeeds only with a current row and
 * an ID other than "0", and the caller reads Selected and those controls after closing.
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
    /// 选择工资发放：列出本公司的工资单（WageSystem.GetWage），确定后由调用者读取所选工资单
    /// </summary>
    public class Wage : Form
    {
        #region 变量
        private int intCompanyID;
        /// <summary>
        /// 打开时要选中的工资单和只列出的员工，0 表示不限
        /// </summary>
        private int intWageID;
        private int intEmployeeID;
        private WageData wageData = new WageData();
        private WageSystem wageSystem = new WageSystem();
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
        public Label idLabel;
        public TextBox nameTextBox;
        /// <summary>
        /// Created as a MonthDateTimePicker so its Text still gives the month after the form
        /// closes; disabled, it only displays the current row's month.
        /// </summary>
        public DateTimePicker WorkMonthDateTimePicker;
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
        /// 所选工资单的标识
        /// </summary>
        public Label WageIDLabel
        {
            get { return idLabel; }
        }
        /// <summary>
        /// 所选工资单的员工姓名
        /// </summary>
        public TextBox FullNameTextBox
        {
            get { return nameTextBox; }
        }
        #endregion

        public Wage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing 0 for nWageID preselects nothing and 0 for nEmployeeID lists all employees; both
        /// are read later in Wage_Load.
        /// </summary>
        public Wage(string sTitle, int nWageID, int nEmployeeID)
        {
            InitializeComponent();
            Mode = "Select";
            Text = sTitle;
            intWageID = nWageID;
            intEmployeeID = nEmployeeID;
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
            nameTextBox = new TextBox();
            WorkMonthDateTimePicker = new MonthDateTimePicker();

            searchLabel.AutoSize = true;
            searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            searchLabel.Text = "查找（姓名）：";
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
            string[,] columns = { { "WageID", "标识" }, { "EmployeeName", "姓名" }, { "WorkMonth", "月份" }, { "MeritedTotal", "应发合计" },
                { "DeductionTotal", "扣款合计" }, { "RealWage", "实发工资" }, { "Payday", "发放日期" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = columns[i, 0];
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                dataDataGridView.Columns.Add(column);
            }
            dataDataGridView.Columns["WageID"].Visible = false;
            dataDataGridView.Columns["WorkMonth"].DefaultCellStyle.Format = "yyyy年MM月";
            dataDataGridView.Columns["Payday"].DefaultCellStyle.Format = "yyyy-MM-dd";
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            dataDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(dataDataGridView_CellDoubleClick);

            idLabel.Text = "0";
            idLabel.Visible = false;
            nameTextBox.ReadOnly = true;
            nameTextBox.Width = 120;
            WorkMonthDateTimePicker.Enabled = false;
            WorkMonthDateTimePicker.Format = DateTimePickerFormat.Custom;
            WorkMonthDateTimePicker.CustomFormat = "yyyy年MM月";
            WorkMonthDateTimePicker.Width = 100;
            okButton.Text = "确定";
            okButton.Click += new EventHandler(okButton_Click);
            noButton.Text = "取消";
            noButton.Click += new EventHandler(noButton_Click);
            buttonFlowLayoutPanel.AutoSize = true;
            buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            buttonFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonFlowLayoutPanel.Controls.AddRange(new Control[] { noButton, okButton, WorkMonthDateTimePicker, nameTextBox, idLabel });

            AcceptButton = okButton;
            CancelButton = noButton;
            ClientSize = new System.Drawing.Size(600, 420);
            Controls.Add(dataDataGridView);
            Controls.Add(searchFlowLayoutPanel);
            Controls.Add(buttonFlowLayoutPanel);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择工资发放";
            Load += new EventHandler(Wage_Load);
        }

        private void Wage_Load(object sender, EventArgs e)
        {
            intCompanyID = Common.currentEvent.GetCompanyID();
            // For company 3 and employee 12 the condition is "CompanyID=3 and EmployeeID=12"; with
            // employee 0 it is just "CompanyID=3".
            wageData.SetLoadWage("CompanyID=" + intCompanyID + (intEmployeeID != 0 ? " and EmployeeID=" + intEmployeeID : ""));
            WageData ds = wageSystem.GetWage(wageData);
            if (ds == null)
            {
                MessageBox.Show("读取工资发放列表发生错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dataView = ds.Tables[WageData.Wage_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            // Setting CurrentCell on the matching row raises RowEnter, which fills the bottom
            // controls; the (int) cast needs WageID values boxed as Int32.
            foreach (DataGridViewRow row in dataDataGridView.Rows)
            {
                if (intWageID != 0 && (int)row.Cells["WageID"].Value == intWageID)
                    dataDataGridView.CurrentCell = row.Cells["EmployeeName"];
            }
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            string sKey = Filter.Escape(keyTextBox.Text.Trim());
            // Only EmployeeName is searched, with the same escaping as in Employee.
            dataView.RowFilter = sKey == "" ? "" : "EmployeeName LIKE '%" + sKey + "%'";
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellCollection cells = dataDataGridView.Rows[e.RowIndex].Cells;
            idLabel.Text = cells["WageID"].Value.ToString();
            nameTextBox.Text = cells["EmployeeName"].Value.ToString();
            // The month box changes only when the cell holds a DateTime, so a NULL month leaves
            // the previous row's month shown.
            if (cells["WorkMonth"].Value is DateTime)
                WorkMonthDateTimePicker.Value = (DateTime)cells["WorkMonth"].Value;
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                okButton_Click(this, e);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The CurrentRow check covers a filter that hides every row while idLabel keeps the
            // last entered ID.
            if (idLabel.Text == "0" || dataDataGridView.CurrentRow == null)
            {
                MessageBox.Show("请选择一张工资单。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Selected = true;
            Close();
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 月份框：Text 按 CustomFormat 给出所选月份，窗口关闭后调用者仍可读取
        /// （Mono 的 DateTimePicker 在句柄销毁后 Text 为空）
        /// </summary>
        private class MonthDateTimePicker : DateTimePicker
        {
            public override string Text
            {
                // Formats Value with CustomFormat, giving the year-month pattern set in
                // InitializeComponent without depending on the control's handle.
                get { return Value.ToString(CustomFormat); }
                set { base.Text = value; }
            }
        }
    }
}
