/*
 * Lists the current company's corporate customers in a grid, filtered by a search box. On Load the
 * grid is bound to the table's DefaultView. Row entry copies the row's ID and Name into the public
 * lblCustomerID and tbCorporationName, which callers read. In selection mode the OK button sets
 * boolSelect, calls the optional handler and closes the form.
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
    /// 企业客户
    /// <remarks>
    /// 文件名　：Corporation.cs
    /// 功能说明：列出企业客户；选择方式下确定后调用者读取选中的企业
    /// </remarks>
    /// </summary>
    public class Corporation : Form
    {
        /// <summary>
        /// Replaced on Load by the object GetCorporation returns. dataView then points at that
        /// table's DefaultView, so setting RowFilter changes the grid directly.
        /// </summary>
        private CorporationData dataModel = new CorporationData();
        private CorporationSystem businessObject = new CorporationSystem();
        private DataView dataView = new DataView();
        /// <summary>
        /// 选定后通知调用者
        /// </summary>
        private EventHandler selectedHandler;

        #region 控件
        /// <summary>
        /// 选中的企业：标识与名称
        /// </summary>
        public Label lblCustomerID;
        public TextBox tbCorporationName;
        private Button okButton;
        private Button noButton;
        private TextBox keyTextBox;
        private DataGridView dataDataGridView;
        #endregion

        /// <summary>
        /// 已选择
        /// </summary>
        public bool boolSelect = false;

        /// <summary>
        /// 浏览企业客户
        /// </summary>
        public Corporation()
        {
            InitializeComponent();
            Text = "企业客户";
            // Hiding OK also turns off double-click selection, because the double-click handler
            // checks okButton.Visible.
            okButton.Visible = false;
            noButton.Visible = false;
        }

        /// <summary>
        /// 选择企业客户，strTitle 为窗口标题
        /// </summary>
        public Corporation(string strTitle)
        {
            InitializeComponent();
            Text = strTitle;
        }

        /// <summary>
        /// Chains to the title constructor, so the buttons stay visible. The handler is called from
        /// okButton_Click after boolSelect is set.
        /// </summary>
        public Corporation(EventHandler handler)
            : this("选择企业客户")
        {
            selectedHandler = handler;
        }

        private void InitializeComponent()
        {
            lblCustomerID = FormLayout.NewHidden();
            tbCorporationName = new TextBox();
            tbCorporationName.ReadOnly = true;
            okButton = FormLayout.NewButton("确定", okButton_Click);
            noButton = FormLayout.NewButton("取消", delegate { Close(); });
            keyTextBox = new TextBox();
            keyTextBox.TextChanged += new EventHandler(keyTextBox_TextChanged);
            dataDataGridView = new DataGridView();
            FormLayout.AddColumns(dataDataGridView, "ID,标识,0;Number,编号;Name,名称;ForShort,简称;Industry,行业;Linkman,联系人;" +
                "Phone,电话;MobilePhone,手机;Address,地址");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            dataDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(dataDataGridView_CellDoubleClick);
            this.Controls.Add(dataDataGridView);
            FormLayout.AddRow(this, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, keyTextBox, lblCustomerID);
            FormLayout.AddRow(this, DockStyle.Bottom, new Label { Text = "已选：", AutoSize = true }, tbCorporationName, okButton, noButton);
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Corporation";
            this.Load += new EventHandler(Corporation_Load);
        }

        private void Corporation_Load(object sender, EventArgs e)
        {
            dataModel.SetLoadCorporation(Common.currentEvent.GetCompanyID());
            dataModel = businessObject.GetCorporation(dataModel);
            dataView = dataModel.Tables[CorporationData.Corporation_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
        }

        /// <summary>
        /// 按编号、名称、简称或助记码筛选
        /// </summary>
        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // Escapes text for a RowFilter LIKE: quotes are doubled and [, % and * are bracketed
            // so they match literally. For example, 50% becomes 50[%]. "[" is escaped first, so
            // brackets added by later steps are not escaped again.
            string strKey = keyTextBox.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            dataView.RowFilter = strKey == "" ? "" : "Number like '%" + strKey + "%' or Name like '%" + strKey + "%' or ForShort like '%" +
                strKey + "%' or Mnemonic like '%" + strKey + "%'";
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // DataBoundItem is a DataRowView because the grid is bound to the DataView. RowIndex
            // counts rows in the filtered view.
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            lblCustomerID.Text = row["ID"].ToString();
            tbCorporationName.Text = row["Name"].ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (dataDataGridView.CurrentRow == null)
            {
                MessageBox.Show("请选择一个企业客户。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            boolSelect = true;
            if (selectedHandler != null) selectedHandler(this, e);
            Close();
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header double-clicks are ignored.
            if (e.RowIndex >= 0 && okButton.Visible) okButton_Click(this, e);
        }
    }
}
