namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    partial class SaleProduct
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleProduct));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.sucCategory = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucDepartment = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSalesPerson = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucCustomer = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucLocation = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucProductCategory = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucProduct = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblAccording = new System.Windows.Forms.Label();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblOther = new System.Windows.Forms.Label();
            this.cbOtherColumn = new System.Windows.Forms.ComboBox();
            this.lblEqual = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.tbOtherColumnValue = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.cbOtherColumnValue = new System.Windows.Forms.ComboBox();
            this.PrintButton = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.dgvSaleProduct = new System.Windows.Forms.DataGridView();
            this.StatisticsTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPriceDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinimumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinimumTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExistentQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarrierTrackingNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TerritoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TerritoryFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Territory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPersonID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandlerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sucTerritory = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.PrintButton);
            this.splitContainer1.Panel2.Controls.Add(this.lblResult);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
            this.splitContainer1.Panel2.Controls.Add(this.dgvSaleProduct);
            this.splitContainer1.Panel2.Controls.Add(this.StatisticsTextBox);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 121;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblSearch);
            this.flowLayoutPanel1.Controls.Add(this.sucCategory);
            this.flowLayoutPanel1.Controls.Add(this.sducDate);
            this.flowLayoutPanel1.Controls.Add(this.sucDepartment);
            this.flowLayoutPanel1.Controls.Add(this.sucSalesPerson);
            this.flowLayoutPanel1.Controls.Add(this.sucCustomer);
            this.flowLayoutPanel1.Controls.Add(this.sucTerritory);
            this.flowLayoutPanel1.Controls.Add(this.sucLocation);
            this.flowLayoutPanel1.Controls.Add(this.sucProductCategory);
            this.flowLayoutPanel1.Controls.Add(this.sucProduct);
            this.flowLayoutPanel1.Controls.Add(this.sucSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.lblAccording);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchColumn);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchOperator);
            this.flowLayoutPanel1.Controls.Add(this.tbSearchKey);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchValue);
            this.flowLayoutPanel1.Controls.Add(this.dtpSearchDate);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEndDate);
            this.flowLayoutPanel1.Controls.Add(this.lblOther);
            this.flowLayoutPanel1.Controls.Add(this.cbOtherColumn);
            this.flowLayoutPanel1.Controls.Add(this.lblEqual);
            this.flowLayoutPanel1.Controls.Add(this.lblID);
            this.flowLayoutPanel1.Controls.Add(this.tbOtherColumnValue);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Controls.Add(this.cbOtherColumnValue);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(663, 193);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(3, 6);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 12);
            this.lblSearch.TabIndex = 2;
            this.lblSearch.Text = "查找：";
            // 
            // sucCategory
            // 
            this.sucCategory.AutoSize = true;
            this.sucCategory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucCategory.Checked = false;
            this.sucCategory.Items = "类别,Category,等于,ListText,|采购入库|采购退货,78";
            this.sucCategory.Label = "类别";
            this.sucCategory.Location = new System.Drawing.Point(50, 3);
            this.sucCategory.Mode = "Single";
            this.sucCategory.Name = "sucCategory";
            this.sucCategory.Query = "";
            this.sucCategory.SelectedIndex = 0;
            this.sucCategory.Size = new System.Drawing.Size(48, 19);
            this.sucCategory.Symbol = "：";
            this.sucCategory.TabIndex = 3;
            this.sucCategory.Visible = false;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "订单日期,OrderDate;到款日期,DueDate;发货日期,ShipDate";
            this.sducDate.Location = new System.Drawing.Point(104, 3);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 4;
            // 
            // sucDepartment
            // 
            this.sucDepartment.Checked = false;
            this.sucDepartment.ClearText = "清除";
            this.sucDepartment.Data = null;
            this.sucDepartment.Form = null;
            this.sucDepartment.FullID = "";
            this.sucDepartment.ID = "0";
            this.sucDepartment.Label = "部门";
            this.sucDepartment.ListHeight = 350;
            this.sucDepartment.ListWidth = 250;
            this.sucDepartment.Location = new System.Drawing.Point(158, 3);
            this.sucDepartment.MaxListItems = 0;
            this.sucDepartment.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucDepartment.Mode = "CheckListDialogSimple";
            this.sucDepartment.Name = "sucDepartment";
            this.sucDepartment.Number = "";
            this.sucDepartment.SelectForm = "Category(部门)";
            this.sucDepartment.SelectText = "选择";
            this.sucDepartment.Size = new System.Drawing.Size(175, 21);
            this.sucDepartment.Symbol = "：";
            this.sucDepartment.TabIndex = 5;
            // 
            // sucSalesPerson
            // 
            this.sucSalesPerson.Checked = false;
            this.sucSalesPerson.ClearText = "清除";
            this.sucSalesPerson.Data = null;
            this.sucSalesPerson.Form = null;
            this.sucSalesPerson.FullID = "";
            this.sucSalesPerson.ID = "0";
            this.sucSalesPerson.Label = "销售员";
            this.sucSalesPerson.ListHeight = 350;
            this.sucSalesPerson.ListWidth = 250;
            this.sucSalesPerson.Location = new System.Drawing.Point(339, 3);
            this.sucSalesPerson.MaxListItems = 0;
            this.sucSalesPerson.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSalesPerson.Mode = "CheckListDialogSimple";
            this.sucSalesPerson.Name = "sucSalesPerson";
            this.sucSalesPerson.Number = "";
            this.sucSalesPerson.SelectForm = "Employee";
            this.sucSalesPerson.SelectText = "选择";
            this.sucSalesPerson.Size = new System.Drawing.Size(175, 21);
            this.sucSalesPerson.Symbol = "：";
            this.sucSalesPerson.TabIndex = 6;
            // 
            // sucCustomer
            // 
            this.sucCustomer.Checked = false;
            this.sucCustomer.ClearText = "清除";
            this.sucCustomer.Data = null;
            this.sucCustomer.Form = null;
            this.sucCustomer.FullID = "";
            this.sucCustomer.ID = "0";
            this.sucCustomer.Label = "客户";
            this.sucCustomer.ListHeight = 350;
            this.sucCustomer.ListWidth = 250;
            this.sucCustomer.Location = new System.Drawing.Point(3, 30);
            this.sucCustomer.MaxListItems = 0;
            this.sucCustomer.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucCustomer.Mode = "CheckListDialogFull";
            this.sucCustomer.Name = "sucCustomer";
            this.sucCustomer.Number = "";
            this.sucCustomer.SelectForm = "Customer(客户)";
            this.sucCustomer.SelectText = "选择";
            this.sucCustomer.Size = new System.Drawing.Size(300, 21);
            this.sucCustomer.Symbol = "：";
            this.sucCustomer.TabIndex = 7;
            // 
            // sucLocation
            // 
            this.sucLocation.Checked = false;
            this.sucLocation.ClearText = "清除";
            this.sucLocation.Data = null;
            this.sucLocation.Form = null;
            this.sucLocation.FullID = "";
            this.sucLocation.ID = "0";
            this.sucLocation.Label = "存放位置";
            this.sucLocation.ListHeight = 350;
            this.sucLocation.ListWidth = 250;
            this.sucLocation.Location = new System.Drawing.Point(3, 57);
            this.sucLocation.MaxListItems = 0;
            this.sucLocation.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucLocation.Mode = "CheckListDialogFull";
            this.sucLocation.Name = "sucLocation";
            this.sucLocation.Number = "";
            this.sucLocation.SelectForm = "Category(存放位置)";
            this.sucLocation.SelectText = "选择";
            this.sucLocation.Size = new System.Drawing.Size(175, 21);
            this.sucLocation.Symbol = "：";
            this.sucLocation.TabIndex = 9;
            // 
            // sucProductCategory
            // 
            this.sucProductCategory.Checked = false;
            this.sucProductCategory.ClearText = "清除";
            this.sucProductCategory.Data = null;
            this.sucProductCategory.Form = null;
            this.sucProductCategory.FullID = "";
            this.sucProductCategory.ID = "0";
            this.sucProductCategory.Label = "商品类别";
            this.sucProductCategory.ListHeight = 350;
            this.sucProductCategory.ListWidth = 250;
            this.sucProductCategory.Location = new System.Drawing.Point(184, 57);
            this.sucProductCategory.MaxListItems = 0;
            this.sucProductCategory.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucProductCategory.Mode = "CheckListDialog";
            this.sucProductCategory.Name = "sucProductCategory";
            this.sucProductCategory.Number = "";
            this.sucProductCategory.SelectForm = "Category(商品类别)";
            this.sucProductCategory.SelectText = "选择";
            this.sucProductCategory.Size = new System.Drawing.Size(300, 21);
            this.sucProductCategory.Symbol = "：";
            this.sucProductCategory.TabIndex = 10;
            // 
            // sucProduct
            // 
            this.sucProduct.Checked = false;
            this.sucProduct.ClearText = "清除";
            this.sucProduct.Data = null;
            this.sucProduct.Form = null;
            this.sucProduct.FullID = "";
            this.sucProduct.ID = "0";
            this.sucProduct.Label = "商品";
            this.sucProduct.ListHeight = 350;
            this.sucProduct.ListWidth = 250;
            this.sucProduct.Location = new System.Drawing.Point(3, 84);
            this.sucProduct.MaxListItems = 0;
            this.sucProduct.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucProduct.Mode = "CheckListDialog";
            this.sucProduct.Name = "sucProduct";
            this.sucProduct.Number = "";
            this.sucProduct.SelectForm = "Product";
            this.sucProduct.SelectText = "选择";
            this.sucProduct.Size = new System.Drawing.Size(225, 21);
            this.sucProduct.Symbol = "：";
            this.sucProduct.TabIndex = 11;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(234, 84);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.btnSearch, true);
            this.btnSearch.Location = new System.Drawing.Point(288, 84);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 19;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblAccording
            // 
            this.lblAccording.AutoSize = true;
            this.lblAccording.Location = new System.Drawing.Point(3, 116);
            this.lblAccording.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAccording.Name = "lblAccording";
            this.lblAccording.Size = new System.Drawing.Size(17, 12);
            this.lblAccording.TabIndex = 47;
            this.lblAccording.Text = "按";
            this.lblAccording.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblAccording.Visible = false;
            // 
            // cbSearchColumn
            // 
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "订单日期",
            "到款日期",
            "发货日期",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(26, 113);
            this.cbSearchColumn.Name = "cbSearchColumn";
            this.cbSearchColumn.Size = new System.Drawing.Size(82, 20);
            this.cbSearchColumn.TabIndex = 1;
            this.cbSearchColumn.Visible = false;
            this.cbSearchColumn.SelectedIndexChanged += new System.EventHandler(this.cbSearchColumn_SelectedIndexChanged);
            // 
            // cbSearchOperator
            // 
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Items.AddRange(new object[] {
            "等于"});
            this.cbSearchOperator.Location = new System.Drawing.Point(114, 113);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            this.cbSearchOperator.Visible = false;
            this.cbSearchOperator.SelectedIndexChanged += new System.EventHandler(this.cbSearchOperator_SelectedIndexChanged);
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(202, 113);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 3;
            this.tbSearchKey.Visible = false;
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.Items.AddRange(new object[] {
            "一星期",
            "一个月"});
            this.cbSearchValue.Location = new System.Drawing.Point(358, 113);
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 4;
            this.cbSearchValue.Visible = false;
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(3, 140);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 5;
            this.dtpSearchDate.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(159, 143);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 54;
            this.lblTo.Text = "至";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTo.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(182, 140);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 6;
            this.dtpEndDate.Visible = false;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(338, 143);
            this.lblOther.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(65, 12);
            this.lblOther.TabIndex = 26;
            this.lblOther.Text = "其他选项：";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblOther.Visible = false;
            // 
            // cbOtherColumn
            // 
            this.cbOtherColumn.FormattingEnabled = true;
            this.cbOtherColumn.Items.AddRange(new object[] {
            "",
            "销售类别",
            "销售单号",
            "个人客户",
            "企业客户",
            "商品服务",
            "商品类别",
            "存放位置",
            "供应商",
            "来源",
            "区域",
            "部门",
            "销售员"});
            this.cbOtherColumn.Location = new System.Drawing.Point(409, 140);
            this.cbOtherColumn.MaxDropDownItems = 21;
            this.cbOtherColumn.Name = "cbOtherColumn";
            this.cbOtherColumn.Size = new System.Drawing.Size(82, 20);
            this.cbOtherColumn.TabIndex = 7;
            this.cbOtherColumn.Visible = false;
            this.cbOtherColumn.SelectedIndexChanged += new System.EventHandler(this.cbOtherColumn_SelectedIndexChanged);
            // 
            // lblEqual
            // 
            this.lblEqual.AutoSize = true;
            this.lblEqual.Location = new System.Drawing.Point(497, 143);
            this.lblEqual.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(29, 12);
            this.lblEqual.TabIndex = 29;
            this.lblEqual.Text = "等于";
            this.lblEqual.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblEqual.Visible = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(532, 137);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(35, 12);
            this.lblID.TabIndex = 417;
            this.lblID.Text = "lblID";
            this.lblID.Visible = false;
            // 
            // tbOtherColumnValue
            // 
            this.tbOtherColumnValue.Location = new System.Drawing.Point(3, 167);
            this.tbOtherColumnValue.Name = "tbOtherColumnValue";
            this.tbOtherColumnValue.Size = new System.Drawing.Size(200, 21);
            this.tbOtherColumnValue.TabIndex = 8;
            this.tbOtherColumnValue.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(209, 167);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(37, 23);
            this.btnSelect.TabIndex = 9;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cbOtherColumnValue
            // 
            this.cbOtherColumnValue.FormattingEnabled = true;
            this.cbOtherColumnValue.Location = new System.Drawing.Point(252, 167);
            this.cbOtherColumnValue.MaxDropDownItems = 21;
            this.cbOtherColumnValue.Name = "cbOtherColumnValue";
            this.cbOtherColumnValue.Size = new System.Drawing.Size(200, 20);
            this.cbOtherColumnValue.TabIndex = 10;
            this.cbOtherColumnValue.Visible = false;
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.Location = new System.Drawing.Point(596, 271);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 220;
            this.PrintButton.Text = "打印";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(130, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(59, 12);
            this.lblResult.TabIndex = 51;
            this.lblResult.Text = "lblResult";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 219;
            this.label3.Text = "销售出库商品列表：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 256);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 53;
            this.label2.Text = "商品销售出库统计：";
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(596, 300);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // dgvSaleProduct
            // 
            this.dgvSaleProduct.AllowUserToAddRows = false;
            this.dgvSaleProduct.AllowUserToDeleteRows = false;
            this.dgvSaleProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSaleProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailID,
            this.CompanyID,
            this.pOrderID,
            this.OrderNumber,
            this.Category,
            this.CustomerID,
            this.CustomerType,
            this.CustomerName,
            this.SerialNumber,
            this.ProductID,
            this.ProductNumber,
            this.ProductName,
            this.Specification,
            this.Colour,
            this.UnitPrice,
            this.OrderQty,
            this.Unit,
            this.Discount,
            this.DiscountUnitPrice,
            this.UnitPriceDiscount,
            this.LineTotal,
            this.MinimumPrice,
            this.MinimumTotal,
            this.StandardCost,
            this.CostTotal,
            this.OriginalQty,
            this.ExistentQty,
            this.LocationID,
            this.LocationFullID,
            this.Location,
            this.CarrierTrackingNumber,
            this.Comment,
            this.OrderDate,
            this.DueDate,
            this.ShipDate,
            this.Source,
            this.TerritoryID,
            this.TerritoryFullID,
            this.Territory,
            this.DepartmentID,
            this.DepartmentFullID,
            this.DepartmentName,
            this.SalesPersonID,
            this.SalesPerson,
            this.HandlerID,
            this.Handler,
            this.PayeeID,
            this.Payee,
            this.CategoryID,
            this.CategoryFullID,
            this.CategoryName,
            this.ProductCategory,
            this.VendorID,
            this.Vendor,
            this.Status,
            this.Audited,
            this.Eligibility,
            this.pCreatedDate,
            this.pModifiedDate,
            this.pCreator,
            this.pMender});
            this.dgvSaleProduct.Location = new System.Drawing.Point(11, 18);
            this.dgvSaleProduct.Name = "dgvSaleProduct";
            this.dgvSaleProduct.RowTemplate.Height = 23;
            this.dgvSaleProduct.Size = new System.Drawing.Size(660, 235);
            this.dgvSaleProduct.TabIndex = 1;
            // 
            // StatisticsTextBox
            // 
            this.StatisticsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StatisticsTextBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StatisticsTextBox.Location = new System.Drawing.Point(11, 271);
            this.StatisticsTextBox.Multiline = true;
            this.StatisticsTextBox.Name = "StatisticsTextBox";
            this.StatisticsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StatisticsTextBox.Size = new System.Drawing.Size(579, 52);
            this.StatisticsTextBox.TabIndex = 2;
            // 
            // DetailID
            // 
            this.DetailID.DataPropertyName = "DetailID";
            this.DetailID.HeaderText = "明细ID";
            this.DetailID.Name = "DetailID";
            this.DetailID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.Visible = false;
            // 
            // pOrderID
            // 
            this.pOrderID.DataPropertyName = "OrderID";
            this.pOrderID.HeaderText = "订单ID";
            this.pOrderID.Name = "pOrderID";
            this.pOrderID.Visible = false;
            // 
            // OrderNumber
            // 
            this.OrderNumber.DataPropertyName = "OrderNumber";
            this.OrderNumber.HeaderText = "销售单号";
            this.OrderNumber.Name = "OrderNumber";
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.Width = 78;
            // 
            // CustomerID
            // 
            this.CustomerID.DataPropertyName = "CustomerID";
            this.CustomerID.HeaderText = "客户ID";
            this.CustomerID.Name = "CustomerID";
            this.CustomerID.Visible = false;
            // 
            // CustomerType
            // 
            this.CustomerType.DataPropertyName = "CustomerType";
            this.CustomerType.HeaderText = "客户类型";
            this.CustomerType.Name = "CustomerType";
            this.CustomerType.Width = 78;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "客户名称";
            this.CustomerName.Name = "CustomerName";
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "序号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.Visible = false;
            this.SerialNumber.Width = 54;
            // 
            // ProductID
            // 
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.HeaderText = "商品ID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // ProductNumber
            // 
            this.ProductNumber.DataPropertyName = "ProductNumber";
            this.ProductNumber.HeaderText = "商品编码";
            this.ProductNumber.Name = "ProductNumber";
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "商品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 150;
            // 
            // Specification
            // 
            this.Specification.DataPropertyName = "Specification";
            this.Specification.HeaderText = "规格";
            this.Specification.Name = "Specification";
            this.Specification.Width = 78;
            // 
            // Colour
            // 
            this.Colour.DataPropertyName = "Colour";
            this.Colour.FillWeight = 78F;
            this.Colour.HeaderText = "颜色";
            this.Colour.Name = "Colour";
            this.Colour.Width = 66;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.UnitPrice.FillWeight = 78F;
            this.UnitPrice.HeaderText = "价格";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 66;
            // 
            // OrderQty
            // 
            this.OrderQty.DataPropertyName = "OrderQty";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.OrderQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.OrderQty.FillWeight = 54F;
            this.OrderQty.HeaderText = "数量";
            this.OrderQty.Name = "OrderQty";
            this.OrderQty.Width = 54;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.FillWeight = 54F;
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.Width = 54;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle3;
            this.Discount.FillWeight = 54F;
            this.Discount.HeaderText = "打折";
            this.Discount.Name = "Discount";
            this.Discount.Width = 54;
            // 
            // DiscountUnitPrice
            // 
            this.DiscountUnitPrice.DataPropertyName = "DiscountUnitPrice";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.DiscountUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.DiscountUnitPrice.HeaderText = "折后单价";
            this.DiscountUnitPrice.Name = "DiscountUnitPrice";
            this.DiscountUnitPrice.Width = 78;
            // 
            // UnitPriceDiscount
            // 
            this.UnitPriceDiscount.DataPropertyName = "UnitPriceDiscount";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.UnitPriceDiscount.DefaultCellStyle = dataGridViewCellStyle5;
            this.UnitPriceDiscount.FillWeight = 78F;
            this.UnitPriceDiscount.HeaderText = "优惠金额";
            this.UnitPriceDiscount.Name = "UnitPriceDiscount";
            this.UnitPriceDiscount.Width = 78;
            // 
            // LineTotal
            // 
            this.LineTotal.DataPropertyName = "LineTotal";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.LineTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.LineTotal.FillWeight = 78F;
            this.LineTotal.HeaderText = "小计";
            this.LineTotal.Name = "LineTotal";
            this.LineTotal.Width = 66;
            // 
            // MinimumPrice
            // 
            this.MinimumPrice.DataPropertyName = "MinimumPrice";
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.MinimumPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.MinimumPrice.HeaderText = "最低价";
            this.MinimumPrice.Name = "MinimumPrice";
            this.MinimumPrice.Width = 66;
            // 
            // MinimumTotal
            // 
            this.MinimumTotal.DataPropertyName = "MinimumTotal";
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.MinimumTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.MinimumTotal.HeaderText = "最低价小计";
            this.MinimumTotal.Name = "MinimumTotal";
            this.MinimumTotal.Width = 90;
            // 
            // StandardCost
            // 
            this.StandardCost.DataPropertyName = "StandardCost";
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.StandardCost.DefaultCellStyle = dataGridViewCellStyle9;
            this.StandardCost.HeaderText = "成本价";
            this.StandardCost.Name = "StandardCost";
            this.StandardCost.Width = 66;
            // 
            // CostTotal
            // 
            this.CostTotal.DataPropertyName = "CostTotal";
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.CostTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.CostTotal.HeaderText = "成本价小计";
            this.CostTotal.Name = "CostTotal";
            this.CostTotal.Width = 90;
            // 
            // OriginalQty
            // 
            this.OriginalQty.DataPropertyName = "OriginalQty";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.OriginalQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.OriginalQty.HeaderText = "原存数量";
            this.OriginalQty.Name = "OriginalQty";
            this.OriginalQty.Width = 78;
            // 
            // ExistentQty
            // 
            this.ExistentQty.DataPropertyName = "ExistentQty";
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.ExistentQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.ExistentQty.HeaderText = "现存数量";
            this.ExistentQty.Name = "ExistentQty";
            this.ExistentQty.Width = 78;
            // 
            // LocationID
            // 
            this.LocationID.DataPropertyName = "LocationID";
            this.LocationID.HeaderText = "存放位置ID";
            this.LocationID.Name = "LocationID";
            this.LocationID.Visible = false;
            // 
            // LocationFullID
            // 
            this.LocationFullID.DataPropertyName = "LocationFullID";
            this.LocationFullID.HeaderText = "位置完全标识";
            this.LocationFullID.Name = "LocationFullID";
            this.LocationFullID.Visible = false;
            // 
            // Location
            // 
            this.Location.DataPropertyName = "Location";
            this.Location.HeaderText = "存放位置";
            this.Location.Name = "Location";
            // 
            // CarrierTrackingNumber
            // 
            this.CarrierTrackingNumber.DataPropertyName = "CarrierTrackingNumber";
            this.CarrierTrackingNumber.HeaderText = "发货编号";
            this.CarrierTrackingNumber.Name = "CarrierTrackingNumber";
            this.CarrierTrackingNumber.Width = 78;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "注释";
            this.Comment.Name = "Comment";
            // 
            // OrderDate
            // 
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "订单日期";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.Width = 102;
            // 
            // DueDate
            // 
            this.DueDate.DataPropertyName = "DueDate";
            this.DueDate.HeaderText = "到款日期";
            this.DueDate.Name = "DueDate";
            this.DueDate.Width = 102;
            // 
            // ShipDate
            // 
            this.ShipDate.DataPropertyName = "ShipDate";
            this.ShipDate.HeaderText = "发货日期";
            this.ShipDate.Name = "ShipDate";
            this.ShipDate.Width = 102;
            // 
            // Source
            // 
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = "来源";
            this.Source.Name = "Source";
            // 
            // TerritoryID
            // 
            this.TerritoryID.DataPropertyName = "TerritoryID";
            this.TerritoryID.HeaderText = "区域ID";
            this.TerritoryID.Name = "TerritoryID";
            this.TerritoryID.Visible = false;
            // 
            // TerritoryFullID
            // 
            this.TerritoryFullID.DataPropertyName = "TerritoryFullID";
            this.TerritoryFullID.HeaderText = "区域完全标识";
            this.TerritoryFullID.Name = "TerritoryFullID";
            this.TerritoryFullID.Visible = false;
            // 
            // Territory
            // 
            this.Territory.DataPropertyName = "Territory";
            this.Territory.HeaderText = "区域";
            this.Territory.Name = "Territory";
            // 
            // DepartmentID
            // 
            this.DepartmentID.DataPropertyName = "DepartmentID";
            this.DepartmentID.HeaderText = "部门ID";
            this.DepartmentID.Name = "DepartmentID";
            this.DepartmentID.Visible = false;
            // 
            // DepartmentFullID
            // 
            this.DepartmentFullID.DataPropertyName = "DepartmentFullID";
            this.DepartmentFullID.HeaderText = "部门完全标识";
            this.DepartmentFullID.Name = "DepartmentFullID";
            this.DepartmentFullID.Visible = false;
            // 
            // DepartmentName
            // 
            this.DepartmentName.DataPropertyName = "Department";
            this.DepartmentName.HeaderText = "部门";
            this.DepartmentName.Name = "DepartmentName";
            this.DepartmentName.Visible = false;
            this.DepartmentName.Width = 78;
            // 
            // SalesPersonID
            // 
            this.SalesPersonID.DataPropertyName = "SalesPersonID";
            this.SalesPersonID.HeaderText = "销售员ID";
            this.SalesPersonID.Name = "SalesPersonID";
            this.SalesPersonID.Visible = false;
            // 
            // SalesPerson
            // 
            this.SalesPerson.DataPropertyName = "SalesPerson";
            this.SalesPerson.HeaderText = "销售员";
            this.SalesPerson.Name = "SalesPerson";
            this.SalesPerson.Width = 78;
            // 
            // HandlerID
            // 
            this.HandlerID.DataPropertyName = "HandlerID";
            this.HandlerID.HeaderText = "经办人ID";
            this.HandlerID.Name = "HandlerID";
            this.HandlerID.Visible = false;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.Width = 78;
            // 
            // PayeeID
            // 
            this.PayeeID.DataPropertyName = "PayeeID";
            this.PayeeID.HeaderText = "收款人ID";
            this.PayeeID.Name = "PayeeID";
            this.PayeeID.Visible = false;
            // 
            // Payee
            // 
            this.Payee.DataPropertyName = "Payee";
            this.Payee.HeaderText = "收款人";
            this.Payee.Name = "Payee";
            this.Payee.Width = 78;
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "分类ID";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.Visible = false;
            // 
            // CategoryFullID
            // 
            this.CategoryFullID.DataPropertyName = "CategoryFullID";
            this.CategoryFullID.HeaderText = "类ID号";
            this.CategoryFullID.Name = "CategoryFullID";
            this.CategoryFullID.Visible = false;
            // 
            // CategoryName
            // 
            this.CategoryName.DataPropertyName = "CategoryName";
            this.CategoryName.HeaderText = "类别";
            this.CategoryName.Name = "CategoryName";
            this.CategoryName.Visible = false;
            // 
            // ProductCategory
            // 
            this.ProductCategory.DataPropertyName = "ProductCategory";
            this.ProductCategory.HeaderText = "商品分类";
            this.ProductCategory.Name = "ProductCategory";
            // 
            // VendorID
            // 
            this.VendorID.DataPropertyName = "VendorID";
            this.VendorID.HeaderText = "供应商ID";
            this.VendorID.Name = "VendorID";
            this.VendorID.Visible = false;
            // 
            // Vendor
            // 
            this.Vendor.DataPropertyName = "Vendor";
            this.Vendor.HeaderText = "供应商名称";
            this.Vendor.Name = "Vendor";
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.Width = 66;
            // 
            // Audited
            // 
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Audited.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Audited.Width = 54;
            // 
            // Eligibility
            // 
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Eligibility.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Eligibility.Width = 54;
            // 
            // pCreatedDate
            // 
            this.pCreatedDate.DataPropertyName = "CreatedDate";
            this.pCreatedDate.HeaderText = "创建时间";
            this.pCreatedDate.Name = "pCreatedDate";
            this.pCreatedDate.Width = 102;
            // 
            // pModifiedDate
            // 
            this.pModifiedDate.DataPropertyName = "ModifiedDate";
            this.pModifiedDate.HeaderText = "修改时间";
            this.pModifiedDate.Name = "pModifiedDate";
            this.pModifiedDate.Width = 102;
            // 
            // pCreator
            // 
            this.pCreator.DataPropertyName = "Creator";
            this.pCreator.HeaderText = "创建者";
            this.pCreator.Name = "pCreator";
            this.pCreator.Width = 78;
            // 
            // pMender
            // 
            this.pMender.DataPropertyName = "Mender";
            this.pMender.HeaderText = "修改者";
            this.pMender.Name = "pMender";
            this.pMender.Width = 78;
            // 
            // sucTerritory
            // 
            this.sucTerritory.Checked = false;
            this.sucTerritory.ClearText = "清除";
            this.sucTerritory.Data = null;
            this.sucTerritory.Form = null;
            this.sucTerritory.FullID = "";
            this.sucTerritory.ID = "0";
            this.sucTerritory.Label = "区域";
            this.sucTerritory.ListHeight = 350;
            this.sucTerritory.ListWidth = 250;
            this.sucTerritory.Location = new System.Drawing.Point(309, 30);
            this.sucTerritory.MaxListItems = 0;
            this.sucTerritory.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucTerritory.Mode = "CheckListDialogSimple";
            this.sucTerritory.Name = "sucTerritory";
            this.sucTerritory.Number = "";
            this.sucTerritory.SelectForm = "Category(区域)";
            this.sucTerritory.SelectText = "选择";
            this.sucTerritory.Size = new System.Drawing.Size(175, 21);
            this.sucTerritory.Symbol = "：";
            this.sucTerritory.TabIndex = 8;
            // 
            // SaleProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "SaleProduct";
            this.ShowInTaskbar = false;
            this.Text = "销售出库报表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleProduct_FormClosing);
            this.Load += new System.EventHandler(this.SaleProduct_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleProduct)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblAccording;
        private System.Windows.Forms.ComboBox cbSearchColumn;
        private System.Windows.Forms.ComboBox cbSearchOperator;
        private System.Windows.Forms.TextBox tbSearchKey;
        private System.Windows.Forms.ComboBox cbSearchValue;
        private System.Windows.Forms.DateTimePicker dtpSearchDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.ComboBox cbOtherColumn;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.DataGridView dgvSaleProduct;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox tbOtherColumnValue;
        private System.Windows.Forms.TextBox StatisticsTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucDepartment;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSalesPerson;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucCustomer;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucLocation;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucProductCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucProduct;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPriceDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinimumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinimumTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistentQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarrierTrackingNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn TerritoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TerritoryFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Territory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandlerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payee;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreator;
        private System.Windows.Forms.DataGridViewTextBoxColumn pMender;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucTerritory;
    }
}
