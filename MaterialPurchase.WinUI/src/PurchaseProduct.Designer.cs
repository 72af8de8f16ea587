namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    partial class PurchaseProduct
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseProduct));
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
            this.sucPurchasesPerson = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucVendor = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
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
            this.StatisticsTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.dgvPurchaseProduct = new System.Windows.Forms.DataGridView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceivedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RejectedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.TerritoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasesPersonID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasesPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandlerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseProduct)).BeginInit();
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
            this.splitContainer1.Panel2.Controls.Add(this.StatisticsTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
            this.splitContainer1.Panel2.Controls.Add(this.dgvPurchaseProduct);
            this.splitContainer1.Size = new System.Drawing.Size(692, 473);
            this.splitContainer1.SplitterDistance = 123;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblSearch);
            this.flowLayoutPanel1.Controls.Add(this.sucCategory);
            this.flowLayoutPanel1.Controls.Add(this.sducDate);
            this.flowLayoutPanel1.Controls.Add(this.sucDepartment);
            this.flowLayoutPanel1.Controls.Add(this.sucPurchasesPerson);
            this.flowLayoutPanel1.Controls.Add(this.sucVendor);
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
            this.flowLayoutPanel1.Size = new System.Drawing.Size(670, 166);
            this.flowLayoutPanel1.TabIndex = 55;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(3, 6);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 12);
            this.lblSearch.TabIndex = 53;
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
            this.sucCategory.TabIndex = 420;
            this.sucCategory.Visible = false;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "订单日期,OrderDate;付款日期,DueDate;收货日期,ShipDate";
            this.sducDate.Location = new System.Drawing.Point(104, 3);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 419;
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
            this.sucDepartment.TabIndex = 421;
            // 
            // sucPurchasesPerson
            // 
            this.sucPurchasesPerson.Checked = false;
            this.sucPurchasesPerson.ClearText = "清除";
            this.sucPurchasesPerson.Data = null;
            this.sucPurchasesPerson.Form = null;
            this.sucPurchasesPerson.FullID = "";
            this.sucPurchasesPerson.ID = "0";
            this.sucPurchasesPerson.Label = "采购员";
            this.sucPurchasesPerson.ListHeight = 350;
            this.sucPurchasesPerson.ListWidth = 250;
            this.sucPurchasesPerson.Location = new System.Drawing.Point(339, 3);
            this.sucPurchasesPerson.MaxListItems = 0;
            this.sucPurchasesPerson.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucPurchasesPerson.Mode = "CheckListDialogSimple";
            this.sucPurchasesPerson.Name = "sucPurchasesPerson";
            this.sucPurchasesPerson.Number = "";
            this.sucPurchasesPerson.SelectForm = "Employee";
            this.sucPurchasesPerson.SelectText = "选择";
            this.sucPurchasesPerson.Size = new System.Drawing.Size(175, 21);
            this.sucPurchasesPerson.Symbol = "：";
            this.sucPurchasesPerson.TabIndex = 422;
            // 
            // sucVendor
            // 
            this.sucVendor.Checked = false;
            this.sucVendor.ClearText = "清除";
            this.sucVendor.Data = null;
            this.sucVendor.Form = null;
            this.sucVendor.FullID = "";
            this.sucVendor.ID = "0";
            this.sucVendor.Label = "供应商";
            this.sucVendor.ListHeight = 350;
            this.sucVendor.ListWidth = 250;
            this.sucVendor.Location = new System.Drawing.Point(3, 30);
            this.sucVendor.MaxListItems = 0;
            this.sucVendor.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucVendor.Mode = "CheckListDialogFull";
            this.sucVendor.Name = "sucVendor";
            this.sucVendor.Number = "";
            this.sucVendor.SelectForm = "Customer(供应商)";
            this.sucVendor.SelectText = "选择";
            this.sucVendor.Size = new System.Drawing.Size(300, 21);
            this.sucVendor.Symbol = "：";
            this.sucVendor.TabIndex = 423;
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
            this.sucLocation.Location = new System.Drawing.Point(309, 30);
            this.sucLocation.MaxListItems = 0;
            this.sucLocation.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucLocation.Mode = "CheckListDialog";
            this.sucLocation.Name = "sucLocation";
            this.sucLocation.Number = "";
            this.sucLocation.SelectForm = "Category(存放位置)";
            this.sucLocation.SelectText = "选择";
            this.sucLocation.Size = new System.Drawing.Size(175, 21);
            this.sucLocation.Symbol = "：";
            this.sucLocation.TabIndex = 425;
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
            this.sucProductCategory.Location = new System.Drawing.Point(3, 57);
            this.sucProductCategory.MaxListItems = 0;
            this.sucProductCategory.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucProductCategory.Mode = "CheckListDialog";
            this.sucProductCategory.Name = "sucProductCategory";
            this.sucProductCategory.Number = "";
            this.sucProductCategory.SelectForm = "Category(商品类别)";
            this.sucProductCategory.SelectText = "选择";
            this.sucProductCategory.Size = new System.Drawing.Size(300, 21);
            this.sucProductCategory.Symbol = "：";
            this.sucProductCategory.TabIndex = 426;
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
            this.sucProduct.Location = new System.Drawing.Point(309, 57);
            this.sucProduct.MaxListItems = 0;
            this.sucProduct.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucProduct.Mode = "CheckListDialog";
            this.sucProduct.Name = "sucProduct";
            this.sucProduct.Number = "";
            this.sucProduct.SelectForm = "Product";
            this.sucProduct.SelectText = "选择";
            this.sucProduct.Size = new System.Drawing.Size(225, 21);
            this.sucProduct.Symbol = "：";
            this.sucProduct.TabIndex = 427;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(540, 57);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 424;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(3, 84);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblAccording
            // 
            this.lblAccording.AutoSize = true;
            this.lblAccording.Location = new System.Drawing.Point(84, 87);
            this.lblAccording.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAccording.Name = "lblAccording";
            this.lblAccording.Size = new System.Drawing.Size(17, 12);
            this.lblAccording.TabIndex = 47;
            this.lblAccording.Text = "按";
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
            this.cbSearchColumn.Location = new System.Drawing.Point(107, 84);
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
            this.cbSearchOperator.Location = new System.Drawing.Point(195, 84);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            this.cbSearchOperator.Visible = false;
            this.cbSearchOperator.SelectedIndexChanged += new System.EventHandler(this.cbSearchOperator_SelectedIndexChanged);
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(283, 84);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(121, 21);
            this.tbSearchKey.TabIndex = 3;
            this.tbSearchKey.Visible = false;
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.Items.AddRange(new object[] {
            "一星期",
            "一个月"});
            this.cbSearchValue.Location = new System.Drawing.Point(410, 84);
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(121, 20);
            this.cbSearchValue.TabIndex = 4;
            this.cbSearchValue.Visible = false;
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(3, 113);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 5;
            this.dtpSearchDate.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(159, 116);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 54;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(182, 113);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 6;
            this.dtpEndDate.Visible = false;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(338, 116);
            this.lblOther.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(65, 12);
            this.lblOther.TabIndex = 26;
            this.lblOther.Text = "其他选项：";
            this.lblOther.Visible = false;
            // 
            // cbOtherColumn
            // 
            this.cbOtherColumn.FormattingEnabled = true;
            this.cbOtherColumn.Items.AddRange(new object[] {
            "",
            "采购类别",
            "采购单号",
            "供应商",
            "商品服务",
            "商品类别",
            "存放位置",
            "来源",
            "部门",
            "采购员"});
            this.cbOtherColumn.Location = new System.Drawing.Point(409, 113);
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
            this.lblEqual.Location = new System.Drawing.Point(497, 116);
            this.lblEqual.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(29, 12);
            this.lblEqual.TabIndex = 418;
            this.lblEqual.Text = "等于";
            this.lblEqual.Visible = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(532, 110);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(35, 12);
            this.lblID.TabIndex = 417;
            this.lblID.Text = "lblID";
            this.lblID.Visible = false;
            // 
            // tbOtherColumnValue
            // 
            this.tbOtherColumnValue.Location = new System.Drawing.Point(3, 140);
            this.tbOtherColumnValue.Name = "tbOtherColumnValue";
            this.tbOtherColumnValue.Size = new System.Drawing.Size(200, 21);
            this.tbOtherColumnValue.TabIndex = 8;
            this.tbOtherColumnValue.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(209, 140);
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
            this.cbOtherColumnValue.Location = new System.Drawing.Point(252, 140);
            this.cbOtherColumnValue.MaxDropDownItems = 21;
            this.cbOtherColumnValue.Name = "cbOtherColumnValue";
            this.cbOtherColumnValue.Size = new System.Drawing.Size(200, 20);
            this.cbOtherColumnValue.TabIndex = 10;
            this.cbOtherColumnValue.Visible = false;
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.PrintButton.Location = new System.Drawing.Point(604, 281);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 225;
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
            this.lblResult.TabIndex = 54;
            this.lblResult.Text = "lblResult";
            // 
            // StatisticsTextBox
            // 
            this.StatisticsTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.StatisticsTextBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.StatisticsTextBox.Location = new System.Drawing.Point(11, 283);
            this.StatisticsTextBox.Multiline = true;
            this.StatisticsTextBox.Name = "StatisticsTextBox";
            this.StatisticsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StatisticsTextBox.Size = new System.Drawing.Size(587, 50);
            this.StatisticsTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 224;
            this.label3.Text = "采购入库商品列表：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 220;
            this.label2.Text = "商品采购入库统计：";
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CloseButton.Location = new System.Drawing.Point(604, 310);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // dgvPurchaseProduct
            // 
            this.dgvPurchaseProduct.AllowUserToAddRows = false;
            this.dgvPurchaseProduct.AllowUserToDeleteRows = false;
            this.dgvPurchaseProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPurchaseProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailID,
            this.CompanyID,
            this.pOrderID,
            this.OrderNumber,
            this.Category,
            this.VendorID,
            this.VendorName,
            this.SerialNumber,
            this.ProductID,
            this.ProductNumber,
            this.ProductName,
            this.Specification,
            this.Colour,
            this.UnitPrice,
            this.OrderQty,
            this.Unit,
            this.ReceivedQty,
            this.RejectedQty,
            this.StockedQty,
            this.LineTotal,
            this.MaximumPrice,
            this.MaximumTotal,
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
            this.TerritoryName,
            this.DepartmentID,
            this.DepartmentFullID,
            this.DepartmentName,
            this.PurchasesPersonID,
            this.PurchasesPerson,
            this.HandlerID,
            this.Handler,
            this.PayerID,
            this.Payer,
            this.CategoryID,
            this.CategoryFullID,
            this.CategoryName,
            this.ProductCategory,
            this.Status,
            this.Audited,
            this.Eligibility,
            this.pCreatedDate,
            this.pModifiedDate,
            this.pCreator,
            this.pMender});
            this.dgvPurchaseProduct.Location = new System.Drawing.Point(12, 18);
            this.dgvPurchaseProduct.Name = "dgvPurchaseProduct";
            this.dgvPurchaseProduct.ReadOnly = true;
            this.dgvPurchaseProduct.RowTemplate.Height = 23;
            this.dgvPurchaseProduct.Size = new System.Drawing.Size(666, 247);
            this.dgvPurchaseProduct.TabIndex = 1;
            // 
            // DetailID
            // 
            this.DetailID.DataPropertyName = "DetailID";
            this.DetailID.HeaderText = "明细ID";
            this.DetailID.Name = "DetailID";
            this.DetailID.ReadOnly = true;
            this.DetailID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            // 
            // pOrderID
            // 
            this.pOrderID.DataPropertyName = "OrderID";
            this.pOrderID.HeaderText = "订单ID";
            this.pOrderID.Name = "pOrderID";
            this.pOrderID.ReadOnly = true;
            this.pOrderID.Visible = false;
            // 
            // OrderNumber
            // 
            this.OrderNumber.DataPropertyName = "OrderNumber";
            this.OrderNumber.HeaderText = "采购单号";
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.ReadOnly = true;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Width = 78;
            // 
            // VendorID
            // 
            this.VendorID.DataPropertyName = "VendorID";
            this.VendorID.HeaderText = "供应商ID";
            this.VendorID.Name = "VendorID";
            this.VendorID.ReadOnly = true;
            this.VendorID.Visible = false;
            // 
            // VendorName
            // 
            this.VendorName.DataPropertyName = "VendorName";
            this.VendorName.HeaderText = "供应商名称";
            this.VendorName.Name = "VendorName";
            this.VendorName.ReadOnly = true;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "序号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Visible = false;
            this.SerialNumber.Width = 54;
            // 
            // ProductID
            // 
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.HeaderText = "商品ID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductNumber
            // 
            this.ProductNumber.DataPropertyName = "ProductNumber";
            this.ProductNumber.HeaderText = "商品编码";
            this.ProductNumber.Name = "ProductNumber";
            this.ProductNumber.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "商品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 150;
            // 
            // Specification
            // 
            this.Specification.DataPropertyName = "Specification";
            this.Specification.HeaderText = "规格";
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.Width = 78;
            // 
            // Colour
            // 
            this.Colour.DataPropertyName = "Colour";
            this.Colour.FillWeight = 78F;
            this.Colour.HeaderText = "颜色";
            this.Colour.Name = "Colour";
            this.Colour.ReadOnly = true;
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
            this.UnitPrice.ReadOnly = true;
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
            this.OrderQty.ReadOnly = true;
            this.OrderQty.Width = 54;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.FillWeight = 54F;
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 54;
            // 
            // ReceivedQty
            // 
            this.ReceivedQty.DataPropertyName = "ReceivedQty";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.ReceivedQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.ReceivedQty.FillWeight = 54F;
            this.ReceivedQty.HeaderText = "收到数量";
            this.ReceivedQty.Name = "ReceivedQty";
            this.ReceivedQty.ReadOnly = true;
            this.ReceivedQty.Width = 78;
            // 
            // RejectedQty
            // 
            this.RejectedQty.DataPropertyName = "RejectedQty";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.RejectedQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.RejectedQty.HeaderText = "拒收数量";
            this.RejectedQty.Name = "RejectedQty";
            this.RejectedQty.ReadOnly = true;
            this.RejectedQty.Width = 78;
            // 
            // StockedQty
            // 
            this.StockedQty.DataPropertyName = "StockedQty";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.StockedQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.StockedQty.FillWeight = 78F;
            this.StockedQty.HeaderText = "纳入数量";
            this.StockedQty.Name = "StockedQty";
            this.StockedQty.ReadOnly = true;
            this.StockedQty.Width = 78;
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
            this.LineTotal.ReadOnly = true;
            this.LineTotal.Width = 66;
            // 
            // MaximumPrice
            // 
            this.MaximumPrice.DataPropertyName = "MaximumPrice";
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.MaximumPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.MaximumPrice.HeaderText = "最高价";
            this.MaximumPrice.Name = "MaximumPrice";
            this.MaximumPrice.ReadOnly = true;
            this.MaximumPrice.Width = 66;
            // 
            // MaximumTotal
            // 
            this.MaximumTotal.DataPropertyName = "MaximumTotal";
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.MaximumTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.MaximumTotal.HeaderText = "最高价小计";
            this.MaximumTotal.Name = "MaximumTotal";
            this.MaximumTotal.ReadOnly = true;
            this.MaximumTotal.Width = 90;
            // 
            // StandardCost
            // 
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.StandardCost.DefaultCellStyle = dataGridViewCellStyle9;
            this.StandardCost.HeaderText = "成本价";
            this.StandardCost.Name = "StandardCost";
            this.StandardCost.ReadOnly = true;
            this.StandardCost.Visible = false;
            this.StandardCost.Width = 66;
            // 
            // CostTotal
            // 
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.CostTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.CostTotal.HeaderText = "成本价小计";
            this.CostTotal.Name = "CostTotal";
            this.CostTotal.ReadOnly = true;
            this.CostTotal.Visible = false;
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
            this.OriginalQty.ReadOnly = true;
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
            this.ExistentQty.ReadOnly = true;
            this.ExistentQty.Width = 78;
            // 
            // LocationID
            // 
            this.LocationID.DataPropertyName = "LocationID";
            this.LocationID.HeaderText = "存放位置ID";
            this.LocationID.Name = "LocationID";
            this.LocationID.ReadOnly = true;
            this.LocationID.Visible = false;
            // 
            // LocationFullID
            // 
            this.LocationFullID.DataPropertyName = "LocationFullID";
            this.LocationFullID.HeaderText = "位置完全标识";
            this.LocationFullID.Name = "LocationFullID";
            this.LocationFullID.ReadOnly = true;
            this.LocationFullID.Visible = false;
            // 
            // Location
            // 
            this.Location.DataPropertyName = "Location";
            this.Location.HeaderText = "存放位置";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            // 
            // CarrierTrackingNumber
            // 
            this.CarrierTrackingNumber.DataPropertyName = "CarrierTrackingNumber";
            this.CarrierTrackingNumber.HeaderText = "发货编号";
            this.CarrierTrackingNumber.Name = "CarrierTrackingNumber";
            this.CarrierTrackingNumber.ReadOnly = true;
            this.CarrierTrackingNumber.Width = 78;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "注释";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // OrderDate
            // 
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "订单日期";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.ReadOnly = true;
            this.OrderDate.Width = 102;
            // 
            // DueDate
            // 
            this.DueDate.DataPropertyName = "DueDate";
            this.DueDate.HeaderText = "到款日期";
            this.DueDate.Name = "DueDate";
            this.DueDate.ReadOnly = true;
            this.DueDate.Width = 102;
            // 
            // ShipDate
            // 
            this.ShipDate.DataPropertyName = "ShipDate";
            this.ShipDate.HeaderText = "发货日期";
            this.ShipDate.Name = "ShipDate";
            this.ShipDate.ReadOnly = true;
            this.ShipDate.Width = 102;
            // 
            // Source
            // 
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = "来源";
            this.Source.Name = "Source";
            this.Source.ReadOnly = true;
            // 
            // TerritoryID
            // 
            this.TerritoryID.HeaderText = "区域ID";
            this.TerritoryID.Name = "TerritoryID";
            this.TerritoryID.ReadOnly = true;
            this.TerritoryID.Visible = false;
            // 
            // TerritoryName
            // 
            this.TerritoryName.HeaderText = "区域";
            this.TerritoryName.Name = "TerritoryName";
            this.TerritoryName.ReadOnly = true;
            this.TerritoryName.Visible = false;
            // 
            // DepartmentID
            // 
            this.DepartmentID.DataPropertyName = "DepartmentID";
            this.DepartmentID.HeaderText = "部门ID";
            this.DepartmentID.Name = "DepartmentID";
            this.DepartmentID.ReadOnly = true;
            this.DepartmentID.Visible = false;
            // 
            // DepartmentFullID
            // 
            this.DepartmentFullID.DataPropertyName = "DepartmentFullID";
            this.DepartmentFullID.HeaderText = "部门完全标识";
            this.DepartmentFullID.Name = "DepartmentFullID";
            this.DepartmentFullID.ReadOnly = true;
            this.DepartmentFullID.Visible = false;
            // 
            // DepartmentName
            // 
            this.DepartmentName.DataPropertyName = "Department";
            this.DepartmentName.HeaderText = "部门";
            this.DepartmentName.Name = "DepartmentName";
            this.DepartmentName.ReadOnly = true;
            this.DepartmentName.Width = 78;
            // 
            // PurchasesPersonID
            // 
            this.PurchasesPersonID.DataPropertyName = "PurchasesPersonID";
            this.PurchasesPersonID.HeaderText = "采购员ID";
            this.PurchasesPersonID.Name = "PurchasesPersonID";
            this.PurchasesPersonID.ReadOnly = true;
            this.PurchasesPersonID.Visible = false;
            // 
            // PurchasesPerson
            // 
            this.PurchasesPerson.DataPropertyName = "PurchasesPerson";
            this.PurchasesPerson.HeaderText = "采购员";
            this.PurchasesPerson.Name = "PurchasesPerson";
            this.PurchasesPerson.ReadOnly = true;
            this.PurchasesPerson.Width = 78;
            // 
            // HandlerID
            // 
            this.HandlerID.DataPropertyName = "HandlerID";
            this.HandlerID.HeaderText = "经办人ID";
            this.HandlerID.Name = "HandlerID";
            this.HandlerID.ReadOnly = true;
            this.HandlerID.Visible = false;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Width = 78;
            // 
            // PayerID
            // 
            this.PayerID.DataPropertyName = "PayerID";
            this.PayerID.HeaderText = "付款人ID";
            this.PayerID.Name = "PayerID";
            this.PayerID.ReadOnly = true;
            this.PayerID.Visible = false;
            // 
            // Payer
            // 
            this.Payer.DataPropertyName = "Payer";
            this.Payer.HeaderText = "付款人";
            this.Payer.Name = "Payer";
            this.Payer.ReadOnly = true;
            this.Payer.Width = 78;
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "分类ID";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.ReadOnly = true;
            this.CategoryID.Visible = false;
            // 
            // CategoryFullID
            // 
            this.CategoryFullID.DataPropertyName = "CategoryFullID";
            this.CategoryFullID.HeaderText = "类ID号";
            this.CategoryFullID.Name = "CategoryFullID";
            this.CategoryFullID.ReadOnly = true;
            this.CategoryFullID.Visible = false;
            // 
            // CategoryName
            // 
            this.CategoryName.DataPropertyName = "CategoryName";
            this.CategoryName.HeaderText = "类别";
            this.CategoryName.Name = "CategoryName";
            this.CategoryName.ReadOnly = true;
            this.CategoryName.Visible = false;
            // 
            // ProductCategory
            // 
            this.ProductCategory.DataPropertyName = "ProductCategory";
            this.ProductCategory.HeaderText = "商品分类";
            this.ProductCategory.Name = "ProductCategory";
            this.ProductCategory.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 66;
            // 
            // Audited
            // 
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.ReadOnly = true;
            this.Audited.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Audited.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Audited.Width = 54;
            // 
            // Eligibility
            // 
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.ReadOnly = true;
            this.Eligibility.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Eligibility.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Eligibility.Width = 54;
            // 
            // pCreatedDate
            // 
            this.pCreatedDate.DataPropertyName = "CreatedDate";
            this.pCreatedDate.HeaderText = "创建时间";
            this.pCreatedDate.Name = "pCreatedDate";
            this.pCreatedDate.ReadOnly = true;
            this.pCreatedDate.Width = 102;
            // 
            // pModifiedDate
            // 
            this.pModifiedDate.DataPropertyName = "ModifiedDate";
            this.pModifiedDate.HeaderText = "修改时间";
            this.pModifiedDate.Name = "pModifiedDate";
            this.pModifiedDate.ReadOnly = true;
            this.pModifiedDate.Width = 102;
            // 
            // pCreator
            // 
            this.pCreator.DataPropertyName = "Creator";
            this.pCreator.HeaderText = "创建者";
            this.pCreator.Name = "pCreator";
            this.pCreator.ReadOnly = true;
            this.pCreator.Width = 78;
            // 
            // pMender
            // 
            this.pMender.DataPropertyName = "Mender";
            this.pMender.HeaderText = "修改者";
            this.pMender.Name = "pMender";
            this.pMender.ReadOnly = true;
            this.pMender.Width = 78;
            // 
            // PurchaseProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 473);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "PurchaseProduct";
            this.ShowInTaskbar = false;
            this.Text = "采购入库报表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PurchaseProduct_FormClosing);
            this.Load += new System.EventHandler(this.PurchaseProduct_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseProduct)).EndInit();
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
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox tbOtherColumnValue;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox StatisticsTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.DataGridView dgvPurchaseProduct;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucDepartment;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucPurchasesPerson;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucVendor;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucLocation;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucProductCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucProduct;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceivedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RejectedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaximumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaximumTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistentQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationFullID;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarrierTrackingNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn TerritoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TerritoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasesPersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasesPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandlerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreator;
        private System.Windows.Forms.DataGridViewTextBoxColumn pMender;
    }
}
