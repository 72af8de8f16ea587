/*
 * Shows a company's product categories in a read-only grid and lets the user pick one. On load it
 * fetches the list through StockDBO for the current company. Entering a row copies that row's ID
 * and name into lblIDNumber and tbFullName. OK, or a double-click on a row, closes the form with
 * boolSelect set to true, so callers read those two public controls after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    /// <summary>
    /// 选择商品类别窗口：确定后 boolSelect 为 true，lblIDNumber 与 tbFullName 为所选商品类别
    /// </summary>
    public class ProductCategory : Form
    {
        private StockDBO stockdbo = new StockDBO();
        private DataSet ds;
        private int intCompanyID;

        /// <summary>
        /// Stays false unless OK closes the form with a category chosen; callers test it after the
        /// form returns.
        /// </summary>
        public bool boolSelect = false;

        private DataGridView dgvProductCategory;
        private FlowLayoutPanel buttonFlowLayoutPanel;
        private Label nameLabel;
        public Label lblIDNumber;
        public TextBox tbFullName;
        private Button OKButton;
        private Button CancelButton;

        public ProductCategory(string sTitle)
        {
            InitializeComponent();
            Text = sTitle;
        }

        private void InitializeComponent()
        {
            this.dgvProductCategory = new DataGridView();
            this.buttonFlowLayoutPanel = new FlowLayoutPanel();
            this.nameLabel = new Label();
            this.lblIDNumber = new Label();
            this.tbFullName = new TextBox();
            this.OKButton = new Button();
            this.CancelButton = new Button();
            this.SuspendLayout();
            // 
            // dgvProductCategory
            // 
            this.dgvProductCategory.AllowUserToAddRows = false;
            this.dgvProductCategory.AllowUserToDeleteRows = false;
            this.dgvProductCategory.AutoGenerateColumns = false;
            this.dgvProductCategory.Dock = DockStyle.Fill;
            this.dgvProductCategory.ReadOnly = true;
            this.dgvProductCategory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductCategory.MultiSelect = false;
            this.dgvProductCategory.Name = "dgvProductCategory";
            this.dgvProductCategory.Columns.Add("CategoryID", "标识");
            this.dgvProductCategory.Columns["CategoryID"].DataPropertyName = "CategoryID";
            this.dgvProductCategory.Columns.Add("CategoryNumber", "编号");
            this.dgvProductCategory.Columns["CategoryNumber"].DataPropertyName = "CategoryNumber";
            this.dgvProductCategory.Columns.Add("CategoryName", "名称");
            this.dgvProductCategory.Columns["CategoryName"].DataPropertyName = "CategoryName";
            this.dgvProductCategory.Columns.Add("Description", "说明");
            this.dgvProductCategory.Columns["Description"].DataPropertyName = "Description";
            this.dgvProductCategory.Columns["CategoryID"].Visible = false;
            this.dgvProductCategory.RowEnter += new DataGridViewCellEventHandler(this.dgvProductCategory_RowEnter);
            this.dgvProductCategory.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvProductCategory_CellDoubleClick);
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.AutoSize = true;
            this.buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            this.buttonFlowLayoutPanel.Controls.Add(this.nameLabel);
            this.buttonFlowLayoutPanel.Controls.Add(this.lblIDNumber);
            this.buttonFlowLayoutPanel.Controls.Add(this.tbFullName);
            this.buttonFlowLayoutPanel.Controls.Add(this.OKButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.CancelButton);
            this.nameLabel.AutoSize = true;
            this.nameLabel.Text = "商品类别：";
            this.lblIDNumber.Visible = false;
            this.tbFullName.ReadOnly = true;
            this.tbFullName.Width = 200;
            this.OKButton.Text = "确定";
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelButton.Text = "取消";
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // ProductCategory
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.dgvProductCategory);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ProductCategory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ProductCategory_Load(object sender, EventArgs e)
        {
            intCompanyID = IntegrateControl.WinUI.Method.Common.currentEvent.GetCompanyID();
            ds = stockdbo.GetProductCategory(intCompanyID);
            // A null DataSet means reading failed, so the grid is left unbound and empty.
            if (ds == null)
            {
                MessageBox.Show("读取商品类别发生错误。", "读取出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvProductCategory.DataSource = ds.Tables["ProductCategory"].DefaultView;
        }

        private void dgvProductCategory_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            lblIDNumber.Text = dgvProductCategory.Rows[e.RowIndex].Cells["CategoryID"].Value.ToString();
            tbFullName.Text = dgvProductCategory.Rows[e.RowIndex].Cells["CategoryName"].Value.ToString();
        }

        private void dgvProductCategory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does not
            // confirm.
            if (e.RowIndex >= 0) OKButton_Click(this, e);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // lblIDNumber stays empty until RowEnter has filled it, so OK is refused while no row
            // has been entered.
            if (lblIDNumber.Text == "")
            {
                MessageBox.Show("请选择一个商品类别。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            boolSelect = true;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            Close();
        }
    }
}
