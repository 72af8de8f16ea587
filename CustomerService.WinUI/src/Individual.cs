/*
 * A dialog that lists the current company's individual customers, filters them as the user types,
 * and reports the chosen one. Entering a row copies its ID and name into two pairs of public
 * controls, which callers read once the dialog is done. OK, or a double-click on a data row, sets
 * the selected flag, calls the handler given to the constructor if there is one, and closes; 取消
 * closes without setting the flag. Data loads only in the Load event, so the list stays empty
 * until the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 选择个人客户
    /// <remarks>
    /// 文件名　：Individual.cs
    /// 功能说明：列出个人客户，确定后调用者读取选中的客户
    /// </remarks>
    /// </summary>
    public class Individual : Form
    {
        private IndividualData dataModel = new IndividualData();
        private IndividualSystem businessObject = new IndividualSystem();
        private DataView dataView = new DataView();
        /// <summary>
        /// 选定后通知调用者
        /// </summary>
        private EventHandler selectedHandler;

        #region 控件
        /// <summary>
        /// 选中的客户：标识与姓名（两组名称供不同的调用者读取）
        /// </summary>
        public Label idLabel;
        public TextBox nameTextBox;
        public Label lblCustomerID;
        public TextBox tbFullName;
        private TextBox keyTextBox;
        private DataGridView dataDataGridView;
        #endregion

        /// <summary>
        /// 已选择
        /// </summary>
        public bool boolSelect = false;
        /// <summary>
        /// Only okButton_Click sets the flag true, so closing in any other way leaves it false.
        /// </summary>
        public bool Selected
        {
            get { return boolSelect; }
        }

        public Individual(string strTitle)
        {
            InitializeComponent();
            Text = strTitle;
        }

        /// <summary>
        /// Chaining to the title constructor runs InitializeComponent once before the handler is
        /// stored.
        /// </summary>
        public Individual(EventHandler handler)
            : this("选择个人客户")
        {
            selectedHandler = handler;
        }

        /// <summary>
        /// The filling grid is added first, so the top and bottom rows added after it are docked
        /// before it and the grid takes the middle. The hidden labels and text box sit in the
        /// search row only to hold the selected values.
        /// </summary>
        private void InitializeComponent()
        {
            idLabel = FormLayout.NewHidden();
            lblCustomerID = FormLayout.NewHidden();
            nameTextBox = new TextBox();
            nameTextBox.Visible = false;
            tbFullName = new TextBox();
            tbFullName.ReadOnly = true;
            keyTextBox = new TextBox();
            keyTextBox.TextChanged += new EventHandler(keyTextBox_TextChanged);
            dataDataGridView = new DataGridView();
            FormLayout.AddColumns(dataDataGridView, "ID,标识,0;Number,编号;Name,姓名;Nickname,昵称;Gender,性别;MobilePhone,手机;" +
                "BusinessPhone,工作电话;Company,工作单位;Address,地址");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            dataDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(dataDataGridView_CellDoubleClick);
            this.Controls.Add(dataDataGridView);
            FormLayout.AddRow(this, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, keyTextBox, idLabel, lblCustomerID, nameTextBox);
            FormLayout.AddRow(this, DockStyle.Bottom, new Label { Text = "已选：", AutoSize = true }, tbFullName,
                FormLayout.NewButton("确定", okButton_Click), FormLayout.NewButton("取消", delegate { Close(); }));
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Individual";
            this.Load += new EventHandler(Individual_Load);
        }

        private void Individual_Load(object sender, EventArgs e)
        {
            dataModel.SetLoadIndividual(Common.currentEvent.GetCompanyID());
            dataModel = businessObject.GetIndividual(dataModel);
            // Filtering and binding both go through this view, so the search box filters what the
            // grid shows.
            dataView = dataModel.Tables[IndividualData.Individual_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
        }

        /// <summary>
        /// 按编号、姓名、昵称或助记码筛选
        /// </summary>
        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // The quote is doubled for the filter literal, and '[', '%' and '*' are bracketed so
            // they match literally in a LIKE. For example, typing 5% becomes 5[%], giving Name
            // like '%5[%]%'. An empty key clears the filter.
            string strKey = keyTextBox.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            dataView.RowFilter = strKey == "" ? "" : "Number like '%" + strKey + "%' or Name like '%" + strKey + "%' or Nickname like '%" +
                strKey + "%' or Mnemonic like '%" + strKey + "%'";
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A grid bound to a DataView exposes DataRowView items, and the row behind one gives
            // the ID and Name.
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            idLabel.Text = lblCustomerID.Text = row["ID"].ToString();
            nameTextBox.Text = tbFullName.Text = row["Name"].ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, for example when the filter matches
            // nothing.
            if (dataDataGridView.CurrentRow == null)
            {
                MessageBox.Show("请选择一个个人客户。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            boolSelect = true;
            // The handler runs before Close, while the selected values are still in the controls.
            if (selectedHandler != null) selectedHandler(this, e);
            Close();
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so double-clicking the header selects nothing.
            if (e.RowIndex >= 0) okButton_Click(this, e);
        }
    }
}
