/*
 * Lets the user choose one vendor of the current company from a read-only grid and hands the
 * choice back through public members. Load fills the grid. Entering a row copies that row's ID
 * into a hidden label and its name into a read-only box. OK, or a double-click on a data row,
 * closes the form with boolSelect set, but only after some row has filled the label. Cancel closes
 * it with boolSelect cleared, so the caller reads boolSelect first and the label and box only when
 * it is true.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    /// <summary>
    /// 选择供应商窗口：确定后 boolSelect 为 true，lblVendorID 与 tbVendorName 为所选供应商
    /// </summary>
    public class Vendor : Form
    {
        private StockDBO stockdbo = new StockDBO();
        private DataSet ds;
        private int intCompanyID;

        /// <summary>
        /// Read by the caller after the form closes; only OKButton_Click sets it to true.
        /// </summary>
        public bool boolSelect = false;

        private DataGridView dgvVendor;
        private FlowLayoutPanel buttonFlowLayoutPanel;
        private Label nameLabel;
        /// <summary>
        /// Hidden; it carries the chosen VendorID as text, filled by dgvVendor_RowEnter.
        /// </summary>
        public Label lblVendorID;
        public TextBox tbVendorName;
        private Button OKButton;
        private Button CancelButton;

        public Vendor(string sTitle)
        {
            InitializeComponent();
            Text = sTitle;
        }

        private void InitializeComponent()
        {
            this.dgvVendor = new DataGridView();
            this.buttonFlowLayoutPanel = new FlowLayoutPanel();
            this.nameLabel = new Label();
            this.lblVendorID = new Label();
            this.tbVendorName = new TextBox();
            this.OKButton = new Button();
            this.CancelButton = new Button();
            this.SuspendLayout();
            // 
            // dgvVendor
            // 
            this.dgvVendor.AllowUserToAddRows = false;
            this.dgvVendor.AllowUserToDeleteRows = false;
            this.dgvVendor.AutoGenerateColumns = false;
            this.dgvVendor.Dock = DockStyle.Fill;
            this.dgvVendor.ReadOnly = true;
            this.dgvVendor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendor.MultiSelect = false;
            this.dgvVendor.Name = "dgvVendor";
            this.dgvVendor.Columns.Add("VendorID", "标识");
            this.dgvVendor.Columns["VendorID"].DataPropertyName = "VendorID";
            this.dgvVendor.Columns.Add("VendorNumber", "编号");
            this.dgvVendor.Columns["VendorNumber"].DataPropertyName = "VendorNumber";
            this.dgvVendor.Columns.Add("VendorName", "名称");
            this.dgvVendor.Columns["VendorName"].DataPropertyName = "VendorName";
            this.dgvVendor.Columns.Add("ForShort", "简称");
            this.dgvVendor.Columns["ForShort"].DataPropertyName = "ForShort";
            this.dgvVendor.Columns.Add("Linkman", "联系人");
            this.dgvVendor.Columns["Linkman"].DataPropertyName = "Linkman";
            this.dgvVendor.Columns.Add("Phone", "电话");
            this.dgvVendor.Columns["Phone"].DataPropertyName = "Phone";
            this.dgvVendor.Columns["VendorID"].Visible = false;
            this.dgvVendor.RowEnter += new DataGridViewCellEventHandler(this.dgvVendor_RowEnter);
            this.dgvVendor.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvVendor_CellDoubleClick);
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.AutoSize = true;
            this.buttonFlowLayoutPanel.Dock = DockStyle.Bottom;
            this.buttonFlowLayoutPanel.Controls.Add(this.nameLabel);
            this.buttonFlowLayoutPanel.Controls.Add(this.lblVendorID);
            this.buttonFlowLayoutPanel.Controls.Add(this.tbVendorName);
            this.buttonFlowLayoutPanel.Controls.Add(this.OKButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.CancelButton);
            this.nameLabel.AutoSize = true;
            this.nameLabel.Text = "供应商：";
            this.lblVendorID.Visible = false;
            this.tbVendorName.ReadOnly = true;
            this.tbVendorName.Width = 200;
            this.OKButton.Text = "确定";
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelButton.Text = "取消";
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // Vendor
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.dgvVendor);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.Vendor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Vendor_Load(object sender, EventArgs e)
        {
            intCompanyID = IntegrateControl.WinUI.Method.Common.currentEvent.GetCompanyID();
            // GetVendor signals failure with null. In that case the message is shown, the grid
            // keeps no data source, and OK will keep refusing because no row is ever entered.
            ds = stockdbo.GetVendor(intCompanyID);
            if (ds == null)
            {
                MessageBox.Show("读取供应商发生错误。", "读取出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Binds the DefaultView of the "Vendor" table. The grid columns find their values by
            // DataPropertyName, because AutoGenerateColumns is off.
            dgvVendor.DataSource = ds.Tables["Vendor"].DefaultView;
        }

        private void dgvVendor_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the hidden VendorID column by name, so that column must stay in the grid even
            // though it is not visible.
            lblVendorID.Text = dgvVendor.Rows[e.RowIndex].Cells["VendorID"].Value.ToString();
            tbVendorName.Text = dgvVendor.Rows[e.RowIndex].Cells["VendorName"].Value.ToString();
        }

        private void dgvVendor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with RowIndex -1 and is ignored. A
            // double-click on a data row acts like OK for the row it entered.
            if (e.RowIndex >= 0) OKButton_Click(this, e);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Stays open until a row has written an ID into the label.
            if (lblVendorID.Text == "")
            {
                MessageBox.Show("请选择一个供应商。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
