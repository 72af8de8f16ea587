namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    public partial class Inventory : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inventory));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Counted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TradePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinimumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceIntegral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.QuantityIntegral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SingleIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExchangeIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shelf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LowerLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpperLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yieldly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManufactureDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeriodOfValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mnemonic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MakeFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PurchaseFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FinishedFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Discontinued = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhysicalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DifferenceQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhotoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhotoCompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhotoProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThumbNailPhoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.ThumbnailPhotoFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LargePhoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.LargePhotoFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Primary = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhotoModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.sucLocation = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucCategory = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucVendor = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.searchCheckBox = new System.Windows.Forms.CheckBox();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.LocationLabel = new System.Windows.Forms.Label();
            this.LocationComboBox = new System.Windows.Forms.ComboBox();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.lblID = new System.Windows.Forms.Label();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.listTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.countLabel = new System.Windows.Forms.Label();
            this.listLabel = new System.Windows.Forms.Label();
            this.propertyButton = new System.Windows.Forms.Button();
            this.dataDataGridView = new System.Windows.Forms.DataGridView();
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.modifyButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.quantityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.testPanel = new System.Windows.Forms.Panel();
            this.detailButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.editLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.companyIDLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.propertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.generalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.aliasTextBox = new System.Windows.Forms.TextBox();
            this.productSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.locationIDLabel = new System.Windows.Forms.Label();
            this.weightNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.tbMnemonic = new System.Windows.Forms.TextBox();
            this.cbDiscontinued = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbFinishedFlag = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.cbPurchaseFlag = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbCategory = new System.Windows.Forms.TextBox();
            this.tbUpperLimit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLastOut = new System.Windows.Forms.Label();
            this.lblInStock = new System.Windows.Forms.Label();
            this.tbLowerLimit = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbSpecification = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbColour = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPeriodOfValidity = new System.Windows.Forms.DateTimePicker();
            this.dtpManufactureDate = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.quantityNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.cbCounted = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.locationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.cbMakeFlag = new System.Windows.Forms.CheckBox();
            this.productIDLabel = new System.Windows.Forms.Label();
            this.tbBin = new System.Windows.Forms.TextBox();
            this.tbShelf = new System.Windows.Forms.TextBox();
            this.ProductID0Label = new System.Windows.Forms.Label();
            this.btnSelectProduct = new System.Windows.Forms.Button();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.tbProductName = new System.Windows.Forms.TextBox();
            this.tbProductNumber = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.btnClearPeriodOfValidity = new System.Windows.Forms.Button();
            this.btnClearManufactureDate = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.priceTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.maximumPriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.priceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.purchasePriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.label31 = new System.Windows.Forms.Label();
            this.standardCostNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.discountNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.minimumPriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.label40 = new System.Windows.Forms.Label();
            this.tbSingleIntegral = new System.Windows.Forms.TextBox();
            this.tradePriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.tbExchangeIntegral = new System.Windows.Forms.TextBox();
            this.memberPriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.label30 = new System.Windows.Forms.Label();
            this.minimumPriceLabel = new System.Windows.Forms.Label();
            this.standardCostLabel = new System.Windows.Forms.Label();
            this.purchasePriceLabel = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.maximumPriceLabel = new System.Windows.Forms.Label();
            this.cbPriceIntegral = new System.Windows.Forms.CheckBox();
            this.cbQuantityIntegral = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbTradePrice = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbMemberPrice = new System.Windows.Forms.TextBox();
            this.tbPurchasePrice = new System.Windows.Forms.TextBox();
            this.tbMaximumPrice = new System.Windows.Forms.TextBox();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.tbStandardCost = new System.Windows.Forms.TextBox();
            this.tbMinimumPrice = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.descriptionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tbBarCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.cbVendor = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbYieldly = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.photoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dgvPhoto = new System.Windows.Forms.DataGridView();
            this.photoLabel = new System.Windows.Forms.Label();
            this.photoIDLabel = new System.Windows.Forms.Label();
            this.photoFilenameLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.label46 = new System.Windows.Forms.Label();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.modifiedDateLabel = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tbDifferenceQty = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbCountQty = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tbPhysicalQty = new System.Windows.Forms.TextBox();
            this.checkerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.cbChecker = new System.Windows.Forms.ComboBox();
            this.dtpCheckDate = new System.Windows.Forms.DateTimePicker();
            this.btnClearCheckDate = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataTableLayoutPanel.SuspendLayout();
            this.searchFlowLayoutPanel.SuspendLayout();
            this.listTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).BeginInit();
            this.buttonTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).BeginInit();
            this.testPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.propertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.generalTableLayoutPanel.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.priceTableLayoutPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.descriptionTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.photoTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoto)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.checkTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProductID
            // 
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.Frozen = true;
            this.ProductID.HeaderText = "商品标识";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.Frozen = true;
            this.CompanyID.HeaderText = "公司标识";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            // 
            // ProductNumber
            // 
            this.ProductNumber.DataPropertyName = "ProductNumber";
            this.ProductNumber.Frozen = true;
            this.ProductNumber.HeaderText = "商品编号";
            this.ProductNumber.Name = "ProductNumber";
            this.ProductNumber.ReadOnly = true;
            // 
            // Product
            // 
            this.Product.DataPropertyName = "Product";
            this.Product.Frozen = true;
            this.Product.HeaderText = "商品名称";
            this.Product.Name = "Product";
            this.Product.ReadOnly = true;
            this.Product.Width = 150;
            // 
            // Alias
            // 
            this.Alias.DataPropertyName = "Alias";
            this.Alias.HeaderText = "别名";
            this.Alias.Name = "Alias";
            this.Alias.ReadOnly = true;
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "分类标识";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.ReadOnly = true;
            this.CategoryID.Visible = false;
            // 
            // CategoryFullID
            // 
            this.CategoryFullID.DataPropertyName = "CategoryFullID";
            this.CategoryFullID.HeaderText = "类完全号";
            this.CategoryFullID.Name = "CategoryFullID";
            this.CategoryFullID.ReadOnly = true;
            this.CategoryFullID.Visible = false;
            // 
            // CategoryName
            // 
            this.CategoryName.DataPropertyName = "CategoryName";
            this.CategoryName.HeaderText = "类别名称";
            this.CategoryName.Name = "CategoryName";
            this.CategoryName.ReadOnly = true;
            this.CategoryName.Visible = false;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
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
            this.Colour.HeaderText = "颜色";
            this.Colour.Name = "Colour";
            this.Colour.ReadOnly = true;
            this.Colour.Width = 54;
            // 
            // cSize
            // 
            this.cSize.DataPropertyName = "Size";
            this.cSize.HeaderText = "尺寸";
            this.cSize.Name = "cSize";
            this.cSize.ReadOnly = true;
            this.cSize.Width = 78;
            // 
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            this.Weight.HeaderText = "重量";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            this.Weight.Width = 54;
            // 
            // Counted
            // 
            this.Counted.DataPropertyName = "Counted";
            this.Counted.HeaderText = "计数";
            this.Counted.Name = "Counted";
            this.Counted.ReadOnly = true;
            this.Counted.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Counted.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Counted.Width = 54;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle1;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 54;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 54;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.HeaderText = "销售价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 78;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle3;
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            this.Discount.Width = 54;
            // 
            // MemberPrice
            // 
            this.MemberPrice.DataPropertyName = "MemberPrice";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.MemberPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.MemberPrice.HeaderText = "会员价";
            this.MemberPrice.Name = "MemberPrice";
            this.MemberPrice.ReadOnly = true;
            this.MemberPrice.Width = 66;
            // 
            // TradePrice
            // 
            this.TradePrice.DataPropertyName = "TradePrice";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.TradePrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.TradePrice.HeaderText = "批发价";
            this.TradePrice.Name = "TradePrice";
            this.TradePrice.ReadOnly = true;
            this.TradePrice.Width = 66;
            // 
            // MinimumPrice
            // 
            this.MinimumPrice.DataPropertyName = "MinimumPrice";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.MinimumPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.MinimumPrice.HeaderText = "最低售价";
            this.MinimumPrice.Name = "MinimumPrice";
            this.MinimumPrice.ReadOnly = true;
            this.MinimumPrice.Width = 78;
            // 
            // StandardCost
            // 
            this.StandardCost.DataPropertyName = "StandardCost";
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.StandardCost.DefaultCellStyle = dataGridViewCellStyle7;
            this.StandardCost.HeaderText = "成本价";
            this.StandardCost.Name = "StandardCost";
            this.StandardCost.ReadOnly = true;
            this.StandardCost.Width = 66;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.DataPropertyName = "PurchasePrice";
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.PurchasePrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.PurchasePrice.HeaderText = "采购价";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.ReadOnly = true;
            this.PurchasePrice.Width = 66;
            // 
            // MaximumPrice
            // 
            this.MaximumPrice.DataPropertyName = "MaximumPrice";
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.MaximumPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.MaximumPrice.HeaderText = "最高进价";
            this.MaximumPrice.Name = "MaximumPrice";
            this.MaximumPrice.ReadOnly = true;
            this.MaximumPrice.Width = 78;
            // 
            // PriceIntegral
            // 
            this.PriceIntegral.DataPropertyName = "PriceIntegral";
            this.PriceIntegral.HeaderText = "金额积分";
            this.PriceIntegral.Name = "PriceIntegral";
            this.PriceIntegral.ReadOnly = true;
            this.PriceIntegral.Width = 78;
            // 
            // QuantityIntegral
            // 
            this.QuantityIntegral.DataPropertyName = "QuantityIntegral";
            this.QuantityIntegral.HeaderText = "数量积分";
            this.QuantityIntegral.Name = "QuantityIntegral";
            this.QuantityIntegral.ReadOnly = true;
            this.QuantityIntegral.Width = 78;
            // 
            // SingleIntegral
            // 
            this.SingleIntegral.DataPropertyName = "SingleIntegral";
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.SingleIntegral.DefaultCellStyle = dataGridViewCellStyle10;
            this.SingleIntegral.HeaderText = "单件积分";
            this.SingleIntegral.Name = "SingleIntegral";
            this.SingleIntegral.ReadOnly = true;
            this.SingleIntegral.Width = 78;
            // 
            // ExchangeIntegral
            // 
            this.ExchangeIntegral.DataPropertyName = "ExchangeIntegral";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ExchangeIntegral.DefaultCellStyle = dataGridViewCellStyle11;
            this.ExchangeIntegral.HeaderText = "兑换积分";
            this.ExchangeIntegral.Name = "ExchangeIntegral";
            this.ExchangeIntegral.ReadOnly = true;
            this.ExchangeIntegral.Width = 78;
            // 
            // LocationID
            // 
            this.LocationID.DataPropertyName = "LocationID";
            this.LocationID.HeaderText = "存放位置标识";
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
            this.Location.Width = 78;
            // 
            // Shelf
            // 
            this.Shelf.DataPropertyName = "Shelf";
            this.Shelf.HeaderText = "详细位置";
            this.Shelf.Name = "Shelf";
            this.Shelf.ReadOnly = true;
            // 
            // Bin
            // 
            this.Bin.DataPropertyName = "Bin";
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.Bin.DefaultCellStyle = dataGridViewCellStyle12;
            this.Bin.HeaderText = "存储容量";
            this.Bin.Name = "Bin";
            this.Bin.ReadOnly = true;
            this.Bin.Width = 78;
            // 
            // LowerLimit
            // 
            this.LowerLimit.DataPropertyName = "LowerLimit";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.LowerLimit.DefaultCellStyle = dataGridViewCellStyle13;
            this.LowerLimit.HeaderText = "库存下限";
            this.LowerLimit.Name = "LowerLimit";
            this.LowerLimit.ReadOnly = true;
            this.LowerLimit.Width = 78;
            // 
            // UpperLimit
            // 
            this.UpperLimit.DataPropertyName = "UpperLimit";
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.UpperLimit.DefaultCellStyle = dataGridViewCellStyle14;
            this.UpperLimit.HeaderText = "库存上限";
            this.UpperLimit.Name = "UpperLimit";
            this.UpperLimit.ReadOnly = true;
            this.UpperLimit.Width = 78;
            // 
            // InStock
            // 
            this.InStock.DataPropertyName = "InStock";
            this.InStock.HeaderText = "最近入库时间";
            this.InStock.Name = "InStock";
            this.InStock.ReadOnly = true;
            this.InStock.Width = 102;
            // 
            // LastOut
            // 
            this.LastOut.DataPropertyName = "LastOut";
            this.LastOut.HeaderText = "最近出库时间";
            this.LastOut.Name = "LastOut";
            this.LastOut.ReadOnly = true;
            this.LastOut.Width = 102;
            // 
            // VendorID
            // 
            this.VendorID.DataPropertyName = "VendorID";
            this.VendorID.HeaderText = "供应商标识";
            this.VendorID.Name = "VendorID";
            this.VendorID.ReadOnly = true;
            this.VendorID.Visible = false;
            // 
            // Vendor
            // 
            this.Vendor.DataPropertyName = "Vendor";
            this.Vendor.HeaderText = "供应商";
            this.Vendor.Name = "Vendor";
            this.Vendor.ReadOnly = true;
            this.Vendor.Width = 150;
            // 
            // Yieldly
            // 
            this.Yieldly.DataPropertyName = "Yieldly";
            this.Yieldly.HeaderText = "生产地";
            this.Yieldly.Name = "Yieldly";
            this.Yieldly.ReadOnly = true;
            // 
            // Manufacturer
            // 
            this.Manufacturer.DataPropertyName = "Manufacturer";
            this.Manufacturer.HeaderText = "生产厂商";
            this.Manufacturer.Name = "Manufacturer";
            this.Manufacturer.ReadOnly = true;
            // 
            // ManufactureDate
            // 
            this.ManufactureDate.DataPropertyName = "ManufactureDate";
            this.ManufactureDate.HeaderText = "生产日期";
            this.ManufactureDate.Name = "ManufactureDate";
            this.ManufactureDate.ReadOnly = true;
            this.ManufactureDate.Visible = false;
            this.ManufactureDate.Width = 102;
            // 
            // PeriodOfValidity
            // 
            this.PeriodOfValidity.DataPropertyName = "PeriodOfValidity";
            this.PeriodOfValidity.HeaderText = "有效期至";
            this.PeriodOfValidity.Name = "PeriodOfValidity";
            this.PeriodOfValidity.ReadOnly = true;
            this.PeriodOfValidity.Visible = false;
            this.PeriodOfValidity.Width = 102;
            // 
            // Mnemonic
            // 
            this.Mnemonic.DataPropertyName = "Mnemonic";
            this.Mnemonic.HeaderText = "助记符";
            this.Mnemonic.Name = "Mnemonic";
            this.Mnemonic.ReadOnly = true;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "详细描述";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 150;
            // 
            // MakeFlag
            // 
            this.MakeFlag.DataPropertyName = "MakeFlag";
            this.MakeFlag.HeaderText = "内部生产";
            this.MakeFlag.Name = "MakeFlag";
            this.MakeFlag.ReadOnly = true;
            this.MakeFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MakeFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MakeFlag.Width = 78;
            // 
            // PurchaseFlag
            // 
            this.PurchaseFlag.DataPropertyName = "PurchaseFlag";
            this.PurchaseFlag.HeaderText = "可采购";
            this.PurchaseFlag.Name = "PurchaseFlag";
            this.PurchaseFlag.ReadOnly = true;
            this.PurchaseFlag.Width = 66;
            // 
            // FinishedFlag
            // 
            this.FinishedFlag.DataPropertyName = "FinishedFlag";
            this.FinishedFlag.HeaderText = "可销售";
            this.FinishedFlag.Name = "FinishedFlag";
            this.FinishedFlag.ReadOnly = true;
            this.FinishedFlag.Width = 66;
            // 
            // Discontinued
            // 
            this.Discontinued.DataPropertyName = "Discontinued";
            this.Discontinued.HeaderText = "废止";
            this.Discontinued.Name = "Discontinued";
            this.Discontinued.ReadOnly = true;
            this.Discontinued.Width = 54;
            // 
            // CheckDate
            // 
            this.CheckDate.DataPropertyName = "CheckDate";
            this.CheckDate.HeaderText = "盘点日期";
            this.CheckDate.Name = "CheckDate";
            this.CheckDate.ReadOnly = true;
            this.CheckDate.Width = 102;
            // 
            // CountQty
            // 
            this.CountQty.DataPropertyName = "CountQty";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.CountQty.DefaultCellStyle = dataGridViewCellStyle15;
            this.CountQty.HeaderText = "账面数量";
            this.CountQty.Name = "CountQty";
            this.CountQty.ReadOnly = true;
            this.CountQty.Width = 78;
            // 
            // PhysicalQty
            // 
            this.PhysicalQty.DataPropertyName = "PhysicalQty";
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.PhysicalQty.DefaultCellStyle = dataGridViewCellStyle16;
            this.PhysicalQty.HeaderText = "盘点数量";
            this.PhysicalQty.Name = "PhysicalQty";
            this.PhysicalQty.ReadOnly = true;
            this.PhysicalQty.Width = 78;
            // 
            // DifferenceQty
            // 
            this.DifferenceQty.DataPropertyName = "DifferenceQty";
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.DifferenceQty.DefaultCellStyle = dataGridViewCellStyle17;
            this.DifferenceQty.HeaderText = "盈亏数量";
            this.DifferenceQty.Name = "DifferenceQty";
            this.DifferenceQty.ReadOnly = true;
            this.DifferenceQty.Width = 78;
            // 
            // Checker
            // 
            this.Checker.DataPropertyName = "Checker";
            this.Checker.HeaderText = "盘点人";
            this.Checker.Name = "Checker";
            this.Checker.ReadOnly = true;
            this.Checker.Width = 66;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 150;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.ReadOnly = true;
            this.ModifiedDate.Width = 102;
            // 
            // PhotoID
            // 
            this.PhotoID.DataPropertyName = "PhotoID";
            this.PhotoID.HeaderText = "照片ID";
            this.PhotoID.Name = "PhotoID";
            this.PhotoID.Visible = false;
            // 
            // PhotoCompanyID
            // 
            this.PhotoCompanyID.DataPropertyName = "CompanyID";
            this.PhotoCompanyID.HeaderText = "公司ID";
            this.PhotoCompanyID.Name = "PhotoCompanyID";
            this.PhotoCompanyID.Visible = false;
            this.PhotoCompanyID.Width = 5;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "编号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.Visible = false;
            this.SerialNumber.Width = 5;
            // 
            // PhotoProductID
            // 
            this.PhotoProductID.DataPropertyName = "ProductID";
            this.PhotoProductID.HeaderText = "产品ID";
            this.PhotoProductID.Name = "PhotoProductID";
            this.PhotoProductID.Visible = false;
            this.PhotoProductID.Width = 5;
            // 
            // ThumbNailPhoto
            // 
            this.ThumbNailPhoto.DataPropertyName = "ThumbNailPhoto";
            this.ThumbNailPhoto.HeaderText = "缩略图";
            this.ThumbNailPhoto.Name = "ThumbNailPhoto";
            this.ThumbNailPhoto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ThumbNailPhoto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ThumbNailPhoto.Visible = false;
            this.ThumbNailPhoto.Width = 5;
            // 
            // ThumbnailPhotoFileName
            // 
            this.ThumbnailPhotoFileName.DataPropertyName = "ThumbnailPhotoFileName";
            this.ThumbnailPhotoFileName.HeaderText = "缩略图文件名";
            this.ThumbnailPhotoFileName.Name = "ThumbnailPhotoFileName";
            this.ThumbnailPhotoFileName.Visible = false;
            this.ThumbnailPhotoFileName.Width = 5;
            // 
            // LargePhoto
            // 
            this.LargePhoto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LargePhoto.DataPropertyName = "LargePhoto";
            this.LargePhoto.HeaderText = "照片";
            this.LargePhoto.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.LargePhoto.MinimumWidth = 180;
            this.LargePhoto.Name = "LargePhoto";
            this.LargePhoto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LargePhoto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LargePhoto.Width = 180;
            // 
            // LargePhotoFileName
            // 
            this.LargePhotoFileName.DataPropertyName = "LargePhotoFileName";
            this.LargePhotoFileName.HeaderText = "照片文件名";
            this.LargePhotoFileName.Name = "LargePhotoFileName";
            this.LargePhotoFileName.Visible = false;
            this.LargePhotoFileName.Width = 5;
            // 
            // Primary
            // 
            this.Primary.DataPropertyName = "Primary";
            this.Primary.HeaderText = "主体图像";
            this.Primary.Name = "Primary";
            this.Primary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Primary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Primary.Visible = false;
            this.Primary.Width = 5;
            // 
            // Explain
            // 
            this.Explain.DataPropertyName = "Explain";
            this.Explain.HeaderText = "说明";
            this.Explain.Name = "Explain";
            this.Explain.Visible = false;
            // 
            // PhotoModifiedDate
            // 
            this.PhotoModifiedDate.DataPropertyName = "ModifiedDate";
            this.PhotoModifiedDate.HeaderText = "修改时间";
            this.PhotoModifiedDate.Name = "PhotoModifiedDate";
            this.PhotoModifiedDate.Visible = false;
            this.PhotoModifiedDate.Width = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataTableLayoutPanel);
            this.splitContainer1.Panel1.Controls.Add(this.pbPhoto);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.editLabel);
            this.splitContainer1.Panel2.Controls.Add(this.statusLabel);
            this.splitContainer1.Panel2.Controls.Add(this.companyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.propertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.idLabel);
            this.splitContainer1.Panel2.Controls.Add(this.closeButton);
            this.splitContainer1.Panel2.Controls.Add(this.saveButton);
            this.splitContainer1.Panel2.Controls.Add(this.propertyTabControl);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataTableLayoutPanel
            // 
            this.dataTableLayoutPanel.ColumnCount = 1;
            this.dataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.Controls.Add(this.searchFlowLayoutPanel, 0, 0);
            this.dataTableLayoutPanel.Controls.Add(this.listTableLayoutPanel, 0, 1);
            this.dataTableLayoutPanel.Controls.Add(this.dataDataGridView, 0, 2);
            this.dataTableLayoutPanel.Controls.Add(this.buttonTableLayoutPanel, 0, 5);
            this.dataTableLayoutPanel.Controls.Add(this.testPanel, 0, 3);
            this.dataTableLayoutPanel.Controls.Add(this.totalTextBox, 0, 4);
            this.dataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            this.dataTableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.dataTableLayoutPanel.RowCount = 6;
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            this.dataTableLayoutPanel.TabIndex = 0;
            // 
            // searchFlowLayoutPanel
            // 
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.sucLocation);
            this.searchFlowLayoutPanel.Controls.Add(this.sucCategory);
            this.searchFlowLayoutPanel.Controls.Add(this.sucVendor);
            this.searchFlowLayoutPanel.Controls.Add(this.sducDate);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.searchCheckBox);
            this.searchFlowLayoutPanel.Controls.Add(this.keyTextBox);
            this.searchFlowLayoutPanel.Controls.Add(this.searchButton);
            this.searchFlowLayoutPanel.Controls.Add(this.LocationLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.LocationComboBox);
            this.searchFlowLayoutPanel.Controls.Add(this.cbSearchColumn);
            this.searchFlowLayoutPanel.Controls.Add(this.cbSearchOperator);
            this.searchFlowLayoutPanel.Controls.Add(this.lblID);
            this.searchFlowLayoutPanel.Controls.Add(this.tbSearchKey);
            this.searchFlowLayoutPanel.Controls.Add(this.cbSearchValue);
            this.searchFlowLayoutPanel.Controls.Add(this.dtpSearchDate);
            this.searchFlowLayoutPanel.Controls.Add(this.lblTo);
            this.searchFlowLayoutPanel.Controls.Add(this.dtpEndDate);
            this.searchFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.searchFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 218);
            this.searchFlowLayoutPanel.TabIndex = 1;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 6);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = "查找：";
            // 
            // cucID
            // 
            this.cucID.AutoSize = true;
            this.cucID.Checked = false;
            this.cucID.ID = 0;
            this.cucID.Key = "ProductID";
            this.cucID.Label = "标识";
            this.cucID.Location = new System.Drawing.Point(50, 3);
            this.cucID.Name = "cucID";
            this.cucID.Query = "ProductID=0";
            this.cucID.Size = new System.Drawing.Size(48, 19);
            this.cucID.TabIndex = 3;
            this.cucID.Visible = false;
            // 
            // cucCondition
            // 
            this.cucCondition.AutoSize = true;
            this.cucCondition.Checked = false;
            this.cucCondition.ID = 0;
            this.cucCondition.Key = "";
            this.cucCondition.Label = "条件";
            this.cucCondition.Location = new System.Drawing.Point(104, 3);
            this.cucCondition.Name = "cucCondition";
            this.cucCondition.Query = "";
            this.cucCondition.Size = new System.Drawing.Size(48, 19);
            this.cucCondition.TabIndex = 4;
            this.cucCondition.Visible = false;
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
            this.sucLocation.Location = new System.Drawing.Point(158, 3);
            this.sucLocation.MaxListItems = 0;
            this.sucLocation.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucLocation.Mode = "CheckListDialog";
            this.sucLocation.Name = "sucLocation";
            this.sucLocation.Number = "";
            this.sucLocation.SelectForm = "Category(存放位置)";
            this.sucLocation.SelectText = "选择";
            this.sucLocation.Size = new System.Drawing.Size(225, 21);
            this.sucLocation.Symbol = "：";
            this.sucLocation.TabIndex = 5;
            // 
            // sucCategory
            // 
            this.sucCategory.Checked = false;
            this.sucCategory.ClearText = "清除";
            this.sucCategory.Data = null;
            this.sucCategory.Form = null;
            this.sucCategory.FullID = "";
            this.sucCategory.ID = "0";
            this.sucCategory.Label = "类别";
            this.sucCategory.ListHeight = 350;
            this.sucCategory.ListWidth = 250;
            this.sucCategory.Location = new System.Drawing.Point(3, 30);
            this.sucCategory.MaxListItems = 0;
            this.sucCategory.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucCategory.Mode = "CheckListDialog";
            this.sucCategory.Name = "sucCategory";
            this.sucCategory.Number = "";
            this.sucCategory.SelectForm = "Category(商品类别)";
            this.sucCategory.SelectText = "选择";
            this.sucCategory.Size = new System.Drawing.Size(225, 21);
            this.sucCategory.Symbol = "：";
            this.sucCategory.TabIndex = 6;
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
            this.sucVendor.Location = new System.Drawing.Point(3, 57);
            this.sucVendor.MaxListItems = 0;
            this.sucVendor.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucVendor.Mode = "CheckListDialog";
            this.sucVendor.Name = "sucVendor";
            this.sucVendor.Number = "";
            this.sucVendor.SelectForm = "Customer(供应商)";
            this.sucVendor.SelectText = "选择";
            this.sucVendor.Size = new System.Drawing.Size(300, 21);
            this.sucVendor.Symbol = "：";
            this.sucVendor.TabIndex = 7;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "有效期,PeriodOfValidity;最近入库时间,InStock;最近出库时间,LastOut;盘点日期,CheckDat" +
                "e;创建时间,CreatedDate";
            this.sducDate.Location = new System.Drawing.Point(309, 57);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 8;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(3, 84);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 9;
            // 
            // searchCheckBox
            // 
            this.searchCheckBox.AutoSize = true;
            this.searchCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchCheckBox.Checked = true;
            this.searchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.searchCheckBox.Location = new System.Drawing.Point(57, 87);
            this.searchCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchCheckBox.Name = "searchCheckBox";
            this.searchCheckBox.Size = new System.Drawing.Size(108, 16);
            this.searchCheckBox.TabIndex = 10;
            this.searchCheckBox.Text = "即时搜索：立即";
            this.searchCheckBox.UseVisualStyleBackColor = true;
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(171, 84);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(150, 21);
            this.keyTextBox.TabIndex = 11;
            this.keyTextBox.Tag = "";
            this.keyTextBox.TextChanged += new System.EventHandler(this.keyTextBox_TextChanged);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(3, 111);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 19;
            this.searchButton.Text = "查找";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.Location = new System.Drawing.Point(84, 116);
            this.LocationLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(41, 12);
            this.LocationLabel.TabIndex = 1;
            this.LocationLabel.Text = "仓库：";
            this.LocationLabel.Visible = false;
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(131, 111);
            this.LocationComboBox.MaxDropDownItems = 21;
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.Size = new System.Drawing.Size(100, 20);
            this.LocationComboBox.TabIndex = 2;
            this.LocationComboBox.Visible = false;
            // 
            // cbSearchColumn
            // 
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "商品编号",
            "商品名称",
            "类别",
            "规格",
            "描述",
            "条形码",
            "综合模糊",
            "废止",
            "有效期至",
            "供应商",
            "库存报警",
            "最近入库时间",
            "最近出库时间",
            "盘点日期",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(237, 111);
            this.cbSearchColumn.MaxDropDownItems = 21;
            this.cbSearchColumn.Name = "cbSearchColumn";
            this.cbSearchColumn.Size = new System.Drawing.Size(100, 20);
            this.cbSearchColumn.TabIndex = 3;
            this.cbSearchColumn.Visible = false;
            // 
            // cbSearchOperator
            // 
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Items.AddRange(new object[] {
            "等于"});
            this.cbSearchOperator.Location = new System.Drawing.Point(3, 140);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 4;
            this.cbSearchOperator.Visible = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(91, 140);
            this.lblID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(17, 12);
            this.lblID.TabIndex = 55;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(114, 140);
            this.tbSearchKey.MinimumSize = new System.Drawing.Size(121, 21);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 5;
            this.tbSearchKey.Visible = false;
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.DisplayMember = "CustomerID";
            this.cbSearchValue.FormattingEnabled = true;
            this.cbSearchValue.Location = new System.Drawing.Point(3, 167);
            this.cbSearchValue.MaxDropDownItems = 21;
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 6;
            this.cbSearchValue.ValueMember = "CustomerID";
            this.cbSearchValue.Visible = false;
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.CustomFormat = "yyyy年MM月dd日";
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(159, 167);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 7;
            this.dtpSearchDate.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(315, 172);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 8;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(3, 194);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 9;
            this.dtpEndDate.Visible = false;
            // 
            // listTableLayoutPanel
            // 
            this.listTableLayoutPanel.AutoSize = true;
            this.listTableLayoutPanel.ColumnCount = 3;
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.Controls.Add(this.countLabel, 1, 0);
            this.listTableLayoutPanel.Controls.Add(this.listLabel, 0, 0);
            this.listTableLayoutPanel.Controls.Add(this.propertyButton, 2, 0);
            this.listTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTableLayoutPanel.Location = new System.Drawing.Point(8, 226);
            this.listTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listTableLayoutPanel.Name = "listTableLayoutPanel";
            this.listTableLayoutPanel.RowCount = 1;
            this.listTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.listTableLayoutPanel.TabIndex = 20;
            // 
            // countLabel
            // 
            this.countLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(50, 8);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(53, 12);
            this.countLabel.TabIndex = 22;
            this.countLabel.Text = "0 个记录";
            // 
            // listLabel
            // 
            this.listLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.listLabel.AutoSize = true;
            this.listLabel.Location = new System.Drawing.Point(3, 8);
            this.listLabel.Name = "listLabel";
            this.listLabel.Size = new System.Drawing.Size(41, 12);
            this.listLabel.TabIndex = 21;
            this.listLabel.Text = "列表：";
            // 
            // propertyButton
            // 
            this.propertyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.propertyButton.Location = new System.Drawing.Point(323, 3);
            this.propertyButton.Name = "propertyButton";
            this.propertyButton.Size = new System.Drawing.Size(75, 23);
            this.propertyButton.TabIndex = 23;
            this.propertyButton.Text = "隐藏属性";
            this.propertyButton.UseVisualStyleBackColor = true;
            this.propertyButton.Click += new System.EventHandler(this.propertyButton_Click);
            // 
            // dataDataGridView
            // 
            this.dataDataGridView.AllowUserToAddRows = false;
            this.dataDataGridView.AllowUserToDeleteRows = false;
            this.dataDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductID,
            this.CompanyID,
            this.ProductNumber,
            this.Product,
            this.Alias,
            this.CategoryID,
            this.CategoryFullID,
            this.CategoryName,
            this.Category,
            this.Specification,
            this.Colour,
            this.cSize,
            this.Weight,
            this.Counted,
            this.Quantity,
            this.Unit,
            this.Price,
            this.Discount,
            this.MemberPrice,
            this.TradePrice,
            this.MinimumPrice,
            this.StandardCost,
            this.PurchasePrice,
            this.MaximumPrice,
            this.PriceIntegral,
            this.QuantityIntegral,
            this.SingleIntegral,
            this.ExchangeIntegral,
            this.LocationID,
            this.LocationFullID,
            this.Location,
            this.Shelf,
            this.Bin,
            this.LowerLimit,
            this.UpperLimit,
            this.InStock,
            this.LastOut,
            this.VendorID,
            this.Vendor,
            this.Yieldly,
            this.Manufacturer,
            this.ManufactureDate,
            this.PeriodOfValidity,
            this.Mnemonic,
            this.BarCode,
            this.Description,
            this.MakeFlag,
            this.PurchaseFlag,
            this.FinishedFlag,
            this.Discontinued,
            this.CheckDate,
            this.CountQty,
            this.PhysicalQty,
            this.DifferenceQty,
            this.Checker,
            this.Remark,
            this.ModifiedDate});
            this.dataDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataDataGridView.Location = new System.Drawing.Point(11, 258);
            this.dataDataGridView.MultiSelect = false;
            this.dataDataGridView.Name = "dataDataGridView";
            this.dataDataGridView.ReadOnly = true;
            this.dataDataGridView.RowTemplate.Height = 23;
            this.dataDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataDataGridView.Size = new System.Drawing.Size(395, 28);
            this.dataDataGridView.TabIndex = 30;
            this.dataDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_CellDoubleClick);
            this.dataDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_RowEnter);
            // 
            // buttonTableLayoutPanel
            // 
            this.buttonTableLayoutPanel.AutoSize = true;
            this.buttonTableLayoutPanel.ColumnCount = 10;
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.Controls.Add(this.modifyButton, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.newButton, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.printButton, 3, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.deleteButton, 7, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.noButton, 9, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.okButton, 8, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.quantityLabel, 4, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.quantityNumericUpDown, 5, 0);
            this.buttonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonTableLayoutPanel.Location = new System.Drawing.Point(8, 422);
            this.buttonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.RowCount = 1;
            this.buttonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.buttonTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.buttonTableLayoutPanel.TabIndex = 60;
            // 
            // modifyButton
            // 
            this.modifyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modifyButton.Location = new System.Drawing.Point(84, 3);
            this.modifyButton.Name = "modifyButton";
            this.modifyButton.Size = new System.Drawing.Size(75, 23);
            this.modifyButton.TabIndex = 62;
            this.modifyButton.Text = "修改";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
            // 
            // newButton
            // 
            this.newButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.newButton.Location = new System.Drawing.Point(3, 3);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 61;
            this.newButton.Text = "新建";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // printButton
            // 
            this.printButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.printButton.Location = new System.Drawing.Point(165, 3);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 23);
            this.printButton.TabIndex = 63;
            this.printButton.Text = "打印";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deleteButton.Location = new System.Drawing.Point(161, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 66;
            this.deleteButton.Text = "删除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // noButton
            // 
            this.noButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.noButton.Location = new System.Drawing.Point(323, 3);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 68;
            this.noButton.Text = "取消";
            this.noButton.UseVisualStyleBackColor = true;
            this.noButton.Visible = false;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(242, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 67;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // quantityLabel
            // 
            this.quantityLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(246, 8);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(41, 12);
            this.quantityLabel.TabIndex = 64;
            this.quantityLabel.Text = "数量：";
            this.quantityLabel.Visible = false;
            // 
            // quantityNumericUpDown
            // 
            this.quantityNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.quantityNumericUpDown.Location = new System.Drawing.Point(293, 4);
            this.quantityNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.quantityNumericUpDown.Name = "quantityNumericUpDown";
            this.quantityNumericUpDown.Size = new System.Drawing.Size(100, 21);
            this.quantityNumericUpDown.TabIndex = 65;
            this.quantityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quantityNumericUpDown.Visible = false;
            // 
            // testPanel
            // 
            this.testPanel.Controls.Add(this.detailButton);
            this.testPanel.Controls.Add(this.selectButton);
            this.testPanel.Location = new System.Drawing.Point(11, 292);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(200, 100);
            this.testPanel.TabIndex = 40;
            this.testPanel.Visible = false;
            // 
            // detailButton
            // 
            this.detailButton.Location = new System.Drawing.Point(84, 3);
            this.detailButton.Name = "detailButton";
            this.detailButton.Size = new System.Drawing.Size(75, 23);
            this.detailButton.TabIndex = 2;
            this.detailButton.Text = "详细";
            this.detailButton.UseVisualStyleBackColor = true;
            this.detailButton.Click += new System.EventHandler(this.detailButton_Click);
            // 
            // selectButton
            // 
            this.selectButton.Location = new System.Drawing.Point(3, 3);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(75, 23);
            this.selectButton.TabIndex = 1;
            this.selectButton.Text = "选择";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // totalTextBox
            // 
            this.totalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.totalTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.totalTextBox.Location = new System.Drawing.Point(11, 398);
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.Size = new System.Drawing.Size(395, 21);
            this.totalTextBox.TabIndex = 50;
            // 
            // pbPhoto
            // 
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPhoto.Location = new System.Drawing.Point(0, 0);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(417, 459);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPhoto.TabIndex = 173;
            this.pbPhoto.TabStop = false;
            this.pbPhoto.Visible = false;
            this.pbPhoto.VisibleChanged += new System.EventHandler(this.pbPhoto_VisibleChanged);
            this.pbPhoto.Click += new System.EventHandler(this.pbPhoto_Click);
            // 
            // editLabel
            // 
            this.editLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editLabel.AutoSize = true;
            this.editLabel.Location = new System.Drawing.Point(130, 8);
            this.editLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.editLabel.Name = "editLabel";
            this.editLabel.Size = new System.Drawing.Size(89, 12);
            this.editLabel.TabIndex = 6;
            this.editLabel.Text = "当前编辑状态：";
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(219, 8);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(29, 12);
            this.statusLabel.TabIndex = 7;
            this.statusLabel.Text = "新建";
            // 
            // companyIDLabel
            // 
            this.companyIDLabel.AutoSize = true;
            this.companyIDLabel.Location = new System.Drawing.Point(81, 8);
            this.companyIDLabel.Name = "companyIDLabel";
            this.companyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.companyIDLabel.TabIndex = 3;
            this.companyIDLabel.Text = "CompanyID";
            this.companyIDLabel.Visible = false;
            // 
            // propertyLabel
            // 
            this.propertyLabel.AutoSize = true;
            this.propertyLabel.Location = new System.Drawing.Point(11, 8);
            this.propertyLabel.Name = "propertyLabel";
            this.propertyLabel.Size = new System.Drawing.Size(41, 12);
            this.propertyLabel.TabIndex = 1;
            this.propertyLabel.Text = "属性：";
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(58, 8);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(17, 12);
            this.idLabel.TabIndex = 2;
            this.idLabel.Text = "ID";
            this.idLabel.Visible = false;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(173, 425);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 12;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(11, 425);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // propertyTabControl
            // 
            this.propertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTabControl.Controls.Add(this.tabPage1);
            this.propertyTabControl.Controls.Add(this.tabPage5);
            this.propertyTabControl.Controls.Add(this.tabPage2);
            this.propertyTabControl.Controls.Add(this.tabPage4);
            this.propertyTabControl.Controls.Add(this.tabPage3);
            this.propertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.propertyTabControl.Name = "propertyTabControl";
            this.propertyTabControl.SelectedIndex = 0;
            this.propertyTabControl.Size = new System.Drawing.Size(260, 396);
            this.propertyTabControl.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.generalTableLayoutPanel);
            this.tabPage1.Controls.Add(this.ProductID0Label);
            this.tabPage1.Controls.Add(this.btnSelectProduct);
            this.tabPage1.Controls.Add(this.tbWeight);
            this.tabPage1.Controls.Add(this.tbQuantity);
            this.tabPage1.Controls.Add(this.tbProductName);
            this.tabPage1.Controls.Add(this.tbProductNumber);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.cbLocation);
            this.tabPage1.Controls.Add(this.btnClearPeriodOfValidity);
            this.tabPage1.Controls.Add(this.btnClearManufactureDate);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // generalTableLayoutPanel
            // 
            this.generalTableLayoutPanel.AutoSize = true;
            this.generalTableLayoutPanel.ColumnCount = 2;
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalTableLayoutPanel.Controls.Add(this.label4, 0, 15);
            this.generalTableLayoutPanel.Controls.Add(this.aliasTextBox, 1, 4);
            this.generalTableLayoutPanel.Controls.Add(this.productSUC, 0, 3);
            this.generalTableLayoutPanel.Controls.Add(this.label24, 0, 2);
            this.generalTableLayoutPanel.Controls.Add(this.label1, 0, 4);
            this.generalTableLayoutPanel.Controls.Add(this.locationSUC, 1, 2);
            this.generalTableLayoutPanel.Controls.Add(this.label2, 0, 5);
            this.generalTableLayoutPanel.Controls.Add(this.locationIDLabel, 1, 0);
            this.generalTableLayoutPanel.Controls.Add(this.weightNUC, 1, 10);
            this.generalTableLayoutPanel.Controls.Add(this.tbMnemonic, 1, 5);
            this.generalTableLayoutPanel.Controls.Add(this.cbDiscontinued, 1, 27);
            this.generalTableLayoutPanel.Controls.Add(this.label27, 0, 22);
            this.generalTableLayoutPanel.Controls.Add(this.cbFinishedFlag, 1, 25);
            this.generalTableLayoutPanel.Controls.Add(this.label52, 0, 17);
            this.generalTableLayoutPanel.Controls.Add(this.label34, 0, 16);
            this.generalTableLayoutPanel.Controls.Add(this.cbPurchaseFlag, 1, 24);
            this.generalTableLayoutPanel.Controls.Add(this.label7, 0, 6);
            this.generalTableLayoutPanel.Controls.Add(this.tbCategory, 1, 6);
            this.generalTableLayoutPanel.Controls.Add(this.tbUpperLimit, 1, 19);
            this.generalTableLayoutPanel.Controls.Add(this.label8, 0, 7);
            this.generalTableLayoutPanel.Controls.Add(this.lblLastOut, 1, 23);
            this.generalTableLayoutPanel.Controls.Add(this.lblInStock, 1, 22);
            this.generalTableLayoutPanel.Controls.Add(this.tbLowerLimit, 1, 18);
            this.generalTableLayoutPanel.Controls.Add(this.label28, 0, 23);
            this.generalTableLayoutPanel.Controls.Add(this.tbSpecification, 1, 7);
            this.generalTableLayoutPanel.Controls.Add(this.label21, 0, 8);
            this.generalTableLayoutPanel.Controls.Add(this.label23, 0, 21);
            this.generalTableLayoutPanel.Controls.Add(this.cbColour, 1, 8);
            this.generalTableLayoutPanel.Controls.Add(this.label29, 0, 9);
            this.generalTableLayoutPanel.Controls.Add(this.tbSize, 1, 9);
            this.generalTableLayoutPanel.Controls.Add(this.label3, 0, 10);
            this.generalTableLayoutPanel.Controls.Add(this.dtpPeriodOfValidity, 1, 21);
            this.generalTableLayoutPanel.Controls.Add(this.dtpManufactureDate, 1, 20);
            this.generalTableLayoutPanel.Controls.Add(this.label22, 0, 20);
            this.generalTableLayoutPanel.Controls.Add(this.label9, 0, 12);
            this.generalTableLayoutPanel.Controls.Add(this.quantityNUC, 1, 12);
            this.generalTableLayoutPanel.Controls.Add(this.cbCounted, 1, 13);
            this.generalTableLayoutPanel.Controls.Add(this.label25, 0, 19);
            this.generalTableLayoutPanel.Controls.Add(this.label10, 0, 14);
            this.generalTableLayoutPanel.Controls.Add(this.label26, 0, 18);
            this.generalTableLayoutPanel.Controls.Add(this.cbUnit, 1, 14);
            this.generalTableLayoutPanel.Controls.Add(this.cbMakeFlag, 1, 26);
            this.generalTableLayoutPanel.Controls.Add(this.productIDLabel, 1, 1);
            this.generalTableLayoutPanel.Controls.Add(this.tbBin, 1, 17);
            this.generalTableLayoutPanel.Controls.Add(this.tbShelf, 1, 16);
            this.generalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            this.generalTableLayoutPanel.RowCount = 29;
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.generalTableLayoutPanel.Size = new System.Drawing.Size(229, 699);
            this.generalTableLayoutPanel.TabIndex = 0;
            // 
            // aliasTextBox
            // 
            this.aliasTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.aliasTextBox.Location = new System.Drawing.Point(74, 103);
            this.aliasTextBox.Name = "aliasTextBox";
            this.aliasTextBox.ReadOnly = true;
            this.aliasTextBox.Size = new System.Drawing.Size(152, 21);
            this.aliasTextBox.TabIndex = 12;
            // 
            // productSUC
            // 
            this.productSUC.Checked = false;
            this.productSUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.productSUC, 2);
            this.productSUC.Data = null;
            this.productSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.productSUC.Form = null;
            this.productSUC.FullID = "";
            this.productSUC.ID = "0";
            this.productSUC.Label = "商品";
            this.productSUC.ListHeight = 350;
            this.productSUC.ListWidth = 250;
            this.productSUC.Location = new System.Drawing.Point(3, 54);
            this.productSUC.MaxListItems = 0;
            this.productSUC.Mode = "LongNumberListDialog";
            this.productSUC.Name = "productSUC";
            this.productSUC.Number = "";
            this.productSUC.SelectForm = "Product";
            this.productSUC.SelectText = "选择";
            this.productSUC.Size = new System.Drawing.Size(223, 43);
            this.productSUC.Symbol = "：";
            this.productSUC.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "别名：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "助记符：";
            // 
            // locationIDLabel
            // 
            this.locationIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.locationIDLabel.AutoSize = true;
            this.locationIDLabel.Location = new System.Drawing.Point(74, 0);
            this.locationIDLabel.Name = "locationIDLabel";
            this.locationIDLabel.Size = new System.Drawing.Size(65, 12);
            this.locationIDLabel.TabIndex = 3;
            this.locationIDLabel.Text = "LocationID";
            this.locationIDLabel.Visible = false;
            // 
            // weightNUC
            // 
            this.weightNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.weightNUC.Enabled = false;
            this.weightNUC.Format = "N2";
            this.weightNUC.Label = "重量";
            this.weightNUC.Location = new System.Drawing.Point(74, 264);
            this.weightNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weightNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weightNUC.Mode = "Hidden";
            this.weightNUC.Name = "weightNUC";
            this.weightNUC.Size = new System.Drawing.Size(152, 21);
            this.weightNUC.Symbol = "：";
            this.weightNUC.TabIndex = 26;
            this.weightNUC.Unit = "千克";
            this.weightNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tbMnemonic
            // 
            this.tbMnemonic.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbMnemonic.Location = new System.Drawing.Point(74, 130);
            this.tbMnemonic.Name = "tbMnemonic";
            this.tbMnemonic.ReadOnly = true;
            this.tbMnemonic.Size = new System.Drawing.Size(152, 21);
            this.tbMnemonic.TabIndex = 14;
            // 
            // cbDiscontinued
            // 
            this.cbDiscontinued.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbDiscontinued.AutoSize = true;
            this.cbDiscontinued.Enabled = false;
            this.cbDiscontinued.Location = new System.Drawing.Point(74, 660);
            this.cbDiscontinued.Name = "cbDiscontinued";
            this.cbDiscontinued.Size = new System.Drawing.Size(48, 16);
            this.cbDiscontinued.TabIndex = 54;
            this.cbDiscontinued.Text = "废止";
            this.cbDiscontinued.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 544);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 47;
            this.label27.Text = "最近入库：";
            // 
            // cbFinishedFlag
            // 
            this.cbFinishedFlag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbFinishedFlag.AutoSize = true;
            this.cbFinishedFlag.Enabled = false;
            this.cbFinishedFlag.Location = new System.Drawing.Point(74, 616);
            this.cbFinishedFlag.Name = "cbFinishedFlag";
            this.cbFinishedFlag.Size = new System.Drawing.Size(60, 16);
            this.cbFinishedFlag.TabIndex = 52;
            this.cbFinishedFlag.Text = "可销售";
            this.cbFinishedFlag.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 409);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 37;
            this.label52.Text = "存储容量：";
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 382);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 35;
            this.label34.Text = "详细位置：";
            // 
            // cbPurchaseFlag
            // 
            this.cbPurchaseFlag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPurchaseFlag.AutoSize = true;
            this.cbPurchaseFlag.Enabled = false;
            this.cbPurchaseFlag.Location = new System.Drawing.Point(74, 594);
            this.cbPurchaseFlag.Name = "cbPurchaseFlag";
            this.cbPurchaseFlag.Size = new System.Drawing.Size(60, 16);
            this.cbPurchaseFlag.TabIndex = 51;
            this.cbPurchaseFlag.Text = "可采购";
            this.cbPurchaseFlag.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 161);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "类别：";
            // 
            // tbCategory
            // 
            this.tbCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCategory.Location = new System.Drawing.Point(74, 157);
            this.tbCategory.Name = "tbCategory";
            this.tbCategory.ReadOnly = true;
            this.tbCategory.Size = new System.Drawing.Size(152, 21);
            this.tbCategory.TabIndex = 16;
            // 
            // tbUpperLimit
            // 
            this.tbUpperLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbUpperLimit.Location = new System.Drawing.Point(74, 459);
            this.tbUpperLimit.Name = "tbUpperLimit";
            this.tbUpperLimit.Size = new System.Drawing.Size(152, 21);
            this.tbUpperLimit.TabIndex = 42;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "规格：";
            // 
            // lblLastOut
            // 
            this.lblLastOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastOut.AutoSize = true;
            this.lblLastOut.Location = new System.Drawing.Point(74, 571);
            this.lblLastOut.Name = "lblLastOut";
            this.lblLastOut.Size = new System.Drawing.Size(65, 12);
            this.lblLastOut.TabIndex = 50;
            this.lblLastOut.Text = "lblLastOut";
            // 
            // lblInStock
            // 
            this.lblInStock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInStock.AutoSize = true;
            this.lblInStock.Location = new System.Drawing.Point(74, 544);
            this.lblInStock.Name = "lblInStock";
            this.lblInStock.Size = new System.Drawing.Size(65, 12);
            this.lblInStock.TabIndex = 48;
            this.lblInStock.Text = "lblInStock";
            // 
            // tbLowerLimit
            // 
            this.tbLowerLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbLowerLimit.Location = new System.Drawing.Point(74, 432);
            this.tbLowerLimit.Name = "tbLowerLimit";
            this.tbLowerLimit.Size = new System.Drawing.Size(152, 21);
            this.tbLowerLimit.TabIndex = 40;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 571);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 49;
            this.label28.Text = "最近出库：";
            // 
            // tbSpecification
            // 
            this.tbSpecification.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSpecification.Location = new System.Drawing.Point(74, 184);
            this.tbSpecification.Name = "tbSpecification";
            this.tbSpecification.ReadOnly = true;
            this.tbSpecification.Size = new System.Drawing.Size(152, 21);
            this.tbSpecification.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(27, 215);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 21;
            this.label21.Text = "颜色：";
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 517);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 45;
            this.label23.Text = "有效期至：";
            // 
            // cbColour
            // 
            this.cbColour.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbColour.Enabled = false;
            this.cbColour.FormattingEnabled = true;
            this.cbColour.Items.AddRange(new object[] {
            "",
            "白色",
            "红色",
            "绿色",
            "蓝色",
            "牡丹红",
            "青色",
            "黄色",
            "黑色",
            "海蓝",
            "巧克力色",
            "蓝紫色",
            "黄铜色",
            "亮金色",
            "棕色",
            "青铜色",
            "2号青铜色",
            "士官服蓝色",
            "冷铜色",
            "铜色",
            "珊瑚红",
            "紫蓝色",
            "深棕",
            "深绿",
            "深铜绿色",
            "深橄榄绿",
            "深兰花色",
            "深紫色",
            "深石板蓝",
            "深铅灰色",
            "深棕褐色",
            "深绿松石色",
            "暗木色",
            "淡灰色",
            "#VALUE!",
            "长石色",
            "火砖色",
            "森林绿",
            "金色",
            "鲜黄色",
            "灰色",
            "铜绿色",
            "青黄色",
            "猎人绿",
            "印度红",
            "土黄色",
            "浅蓝色",
            "浅灰色",
            "浅钢蓝色",
            "浅木色",
            "石灰绿色",
            "桔黄色",
            "褐红色",
            "中海蓝色",
            "中蓝色",
            "中森林绿",
            "中鲜黄色",
            "中兰花色",
            "中海绿色",
            "中石板蓝色",
            "中春绿色",
            "中绿松石色",
            "中紫红色",
            "中木色",
            "深藏青色",
            "海军蓝",
            "霓虹篮",
            "霓虹粉红",
            "新深藏青色",
            "新棕褐色",
            "暗金黄色",
            "橙色",
            "橙红色",
            "淡紫色",
            "浅绿色",
            "粉红色",
            "李子色",
            "石英色",
            "艳蓝色",
            "鲑鱼色",
            "猩红色",
            "海绿色",
            "半甜巧克力色",
            "赭色",
            "银色",
            "天蓝",
            "石板蓝",
            "艳粉红色",
            "春绿色",
            "钢蓝色",
            "亮天蓝色",
            "棕褐色",
            "紫红色",
            "石板蓝色",
            "浓深棕色",
            "淡浅灰色",
            "紫罗兰色",
            "紫罗兰红色",
            "麦黄色",
            "黄绿色"});
            this.cbColour.Location = new System.Drawing.Point(74, 211);
            this.cbColour.MaxDropDownItems = 50;
            this.cbColour.Name = "cbColour";
            this.cbColour.Size = new System.Drawing.Size(152, 20);
            this.cbColour.TabIndex = 8;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(27, 241);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 23;
            this.label29.Text = "尺寸：";
            // 
            // tbSize
            // 
            this.tbSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSize.Location = new System.Drawing.Point(74, 237);
            this.tbSize.Name = "tbSize";
            this.tbSize.ReadOnly = true;
            this.tbSize.Size = new System.Drawing.Size(152, 21);
            this.tbSize.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "重量：";
            // 
            // dtpPeriodOfValidity
            // 
            this.dtpPeriodOfValidity.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtpPeriodOfValidity.Location = new System.Drawing.Point(74, 513);
            this.dtpPeriodOfValidity.Name = "dtpPeriodOfValidity";
            this.dtpPeriodOfValidity.Size = new System.Drawing.Size(152, 21);
            this.dtpPeriodOfValidity.TabIndex = 46;
            // 
            // dtpManufactureDate
            // 
            this.dtpManufactureDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtpManufactureDate.Location = new System.Drawing.Point(74, 486);
            this.dtpManufactureDate.Name = "dtpManufactureDate";
            this.dtpManufactureDate.Size = new System.Drawing.Size(152, 21);
            this.dtpManufactureDate.TabIndex = 44;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 490);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 43;
            this.label22.Text = "生产日期：";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 295);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "数量：";
            // 
            // quantityNUC
            // 
            this.quantityNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.quantityNUC.Format = "N2";
            this.quantityNUC.Label = "数量";
            this.quantityNUC.Location = new System.Drawing.Point(74, 291);
            this.quantityNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.quantityNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.quantityNUC.Mode = "Hidden";
            this.quantityNUC.Name = "quantityNUC";
            this.quantityNUC.Size = new System.Drawing.Size(152, 21);
            this.quantityNUC.Symbol = "：";
            this.quantityNUC.TabIndex = 28;
            this.quantityNUC.Unit = "";
            this.quantityNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbCounted
            // 
            this.cbCounted.AutoSize = true;
            this.cbCounted.Checked = true;
            this.cbCounted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCounted.Enabled = false;
            this.cbCounted.Location = new System.Drawing.Point(74, 318);
            this.cbCounted.Name = "cbCounted";
            this.cbCounted.Size = new System.Drawing.Size(48, 16);
            this.cbCounted.TabIndex = 29;
            this.cbCounted.Text = "计数";
            this.cbCounted.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(27, 463);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 41;
            this.label25.Text = "上限：";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 344);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 31;
            this.label10.Text = "单位：";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 436);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 39;
            this.label26.Text = "库存下限：";
            // 
            // cbUnit
            // 
            this.cbUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbUnit.Enabled = false;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(74, 340);
            this.cbUnit.MaxDropDownItems = 21;
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(152, 20);
            this.cbUnit.TabIndex = 32;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "存放位置：";
            // 
            // locationSUC
            // 
            this.locationSUC.Checked = false;
            this.locationSUC.ClearText = "清除";
            this.locationSUC.Data = null;
            this.locationSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.locationSUC.Form = null;
            this.locationSUC.FullID = "";
            this.locationSUC.ID = "0";
            this.locationSUC.Label = "";
            this.locationSUC.ListHeight = 350;
            this.locationSUC.ListWidth = 250;
            this.locationSUC.Location = new System.Drawing.Point(74, 27);
            this.locationSUC.MaxListItems = 0;
            this.locationSUC.MinimumSize = new System.Drawing.Size(125, 21);
            this.locationSUC.Mode = "ListDialog";
            this.locationSUC.Name = "locationSUC";
            this.locationSUC.Number = "";
            this.locationSUC.SelectForm = "Category(存放位置)";
            this.locationSUC.SelectText = "选择";
            this.locationSUC.Size = new System.Drawing.Size(152, 21);
            this.locationSUC.Symbol = "：";
            this.locationSUC.TabIndex = 9;
            // 
            // cbMakeFlag
            // 
            this.cbMakeFlag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbMakeFlag.AutoSize = true;
            this.cbMakeFlag.Enabled = false;
            this.cbMakeFlag.Location = new System.Drawing.Point(74, 638);
            this.cbMakeFlag.Name = "cbMakeFlag";
            this.cbMakeFlag.Size = new System.Drawing.Size(72, 16);
            this.cbMakeFlag.TabIndex = 53;
            this.cbMakeFlag.Text = "内部生产";
            this.cbMakeFlag.UseVisualStyleBackColor = true;
            // 
            // productIDLabel
            // 
            this.productIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.productIDLabel.AutoSize = true;
            this.productIDLabel.Location = new System.Drawing.Point(74, 12);
            this.productIDLabel.Name = "productIDLabel";
            this.productIDLabel.Size = new System.Drawing.Size(59, 12);
            this.productIDLabel.TabIndex = 4;
            this.productIDLabel.Text = "ProductID";
            this.productIDLabel.Visible = false;
            // 
            // tbBin
            // 
            this.tbBin.Location = new System.Drawing.Point(74, 405);
            this.tbBin.Name = "tbBin";
            this.tbBin.Size = new System.Drawing.Size(152, 21);
            this.tbBin.TabIndex = 36;
            // 
            // tbShelf
            // 
            this.tbShelf.Location = new System.Drawing.Point(74, 378);
            this.tbShelf.Name = "tbShelf";
            this.tbShelf.Size = new System.Drawing.Size(152, 21);
            this.tbShelf.TabIndex = 38;
            // 
            // ProductID0Label
            // 
            this.ProductID0Label.AutoSize = true;
            this.ProductID0Label.Location = new System.Drawing.Point(77, 36);
            this.ProductID0Label.Name = "ProductID0Label";
            this.ProductID0Label.Size = new System.Drawing.Size(59, 12);
            this.ProductID0Label.TabIndex = 2;
            this.ProductID0Label.Text = "ProductID";
            this.ProductID0Label.Visible = false;
            // 
            // btnSelectProduct
            // 
            this.btnSelectProduct.Location = new System.Drawing.Point(193, 31);
            this.btnSelectProduct.Name = "btnSelectProduct";
            this.btnSelectProduct.Size = new System.Drawing.Size(37, 21);
            this.btnSelectProduct.TabIndex = 4;
            this.btnSelectProduct.Text = "选择";
            this.btnSelectProduct.UseVisualStyleBackColor = true;
            this.btnSelectProduct.Visible = false;
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(77, 212);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.ReadOnly = true;
            this.tbWeight.Size = new System.Drawing.Size(99, 21);
            this.tbWeight.TabIndex = 10;
            this.tbWeight.Visible = false;
            // 
            // tbQuantity
            // 
            this.tbQuantity.Location = new System.Drawing.Point(77, 239);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(99, 21);
            this.tbQuantity.TabIndex = 12;
            this.tbQuantity.Visible = false;
            // 
            // tbProductName
            // 
            this.tbProductName.Enabled = false;
            this.tbProductName.Location = new System.Drawing.Point(6, 51);
            this.tbProductName.Name = "tbProductName";
            this.tbProductName.Size = new System.Drawing.Size(224, 21);
            this.tbProductName.TabIndex = 3;
            this.tbProductName.Visible = false;
            // 
            // tbProductNumber
            // 
            this.tbProductNumber.Location = new System.Drawing.Point(77, 6);
            this.tbProductNumber.Name = "tbProductNumber";
            this.tbProductNumber.ReadOnly = true;
            this.tbProductNumber.Size = new System.Drawing.Size(153, 21);
            this.tbProductNumber.TabIndex = 1;
            this.tbProductNumber.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(182, 215);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 11;
            this.label33.Text = "千克";
            this.label33.Visible = false;
            // 
            // cbLocation
            // 
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(77, 292);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(153, 20);
            this.cbLocation.TabIndex = 15;
            this.cbLocation.Visible = false;
            // 
            // btnClearPeriodOfValidity
            // 
            this.btnClearPeriodOfValidity.Location = new System.Drawing.Point(212, 426);
            this.btnClearPeriodOfValidity.Name = "btnClearPeriodOfValidity";
            this.btnClearPeriodOfValidity.Size = new System.Drawing.Size(18, 21);
            this.btnClearPeriodOfValidity.TabIndex = 23;
            this.btnClearPeriodOfValidity.Text = "×";
            this.btnClearPeriodOfValidity.UseVisualStyleBackColor = true;
            this.btnClearPeriodOfValidity.Visible = false;
            // 
            // btnClearManufactureDate
            // 
            this.btnClearManufactureDate.Location = new System.Drawing.Point(212, 399);
            this.btnClearManufactureDate.Name = "btnClearManufactureDate";
            this.btnClearManufactureDate.Size = new System.Drawing.Size(18, 21);
            this.btnClearManufactureDate.TabIndex = 21;
            this.btnClearManufactureDate.Text = "×";
            this.btnClearManufactureDate.UseVisualStyleBackColor = true;
            this.btnClearManufactureDate.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 161;
            this.label6.Text = "商品名称：";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 114;
            this.label5.Text = "商品编号：";
            this.label5.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.priceTableLayoutPanel);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.tbTradePrice);
            this.tabPage5.Controls.Add(this.label39);
            this.tabPage5.Controls.Add(this.tbMemberPrice);
            this.tabPage5.Controls.Add(this.tbPurchasePrice);
            this.tabPage5.Controls.Add(this.tbMaximumPrice);
            this.tabPage5.Controls.Add(this.tbDiscount);
            this.tabPage5.Controls.Add(this.tbPrice);
            this.tabPage5.Controls.Add(this.tbStandardCost);
            this.tabPage5.Controls.Add(this.tbMinimumPrice);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.label32);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.tabPage5.Size = new System.Drawing.Size(252, 370);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "价格";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // priceTableLayoutPanel
            // 
            this.priceTableLayoutPanel.AutoSize = true;
            this.priceTableLayoutPanel.ColumnCount = 2;
            this.priceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.priceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.priceTableLayoutPanel.Controls.Add(this.label11, 0, 0);
            this.priceTableLayoutPanel.Controls.Add(this.maximumPriceNUC, 1, 7);
            this.priceTableLayoutPanel.Controls.Add(this.priceNUC, 1, 0);
            this.priceTableLayoutPanel.Controls.Add(this.purchasePriceNUC, 1, 6);
            this.priceTableLayoutPanel.Controls.Add(this.label31, 0, 1);
            this.priceTableLayoutPanel.Controls.Add(this.standardCostNUC, 1, 5);
            this.priceTableLayoutPanel.Controls.Add(this.discountNUC, 1, 1);
            this.priceTableLayoutPanel.Controls.Add(this.minimumPriceNUC, 1, 4);
            this.priceTableLayoutPanel.Controls.Add(this.label40, 0, 2);
            this.priceTableLayoutPanel.Controls.Add(this.tbSingleIntegral, 1, 10);
            this.priceTableLayoutPanel.Controls.Add(this.tradePriceNUC, 1, 3);
            this.priceTableLayoutPanel.Controls.Add(this.tbExchangeIntegral, 1, 11);
            this.priceTableLayoutPanel.Controls.Add(this.memberPriceNUC, 1, 2);
            this.priceTableLayoutPanel.Controls.Add(this.label30, 0, 3);
            this.priceTableLayoutPanel.Controls.Add(this.minimumPriceLabel, 0, 4);
            this.priceTableLayoutPanel.Controls.Add(this.standardCostLabel, 0, 5);
            this.priceTableLayoutPanel.Controls.Add(this.purchasePriceLabel, 0, 6);
            this.priceTableLayoutPanel.Controls.Add(this.label36, 0, 10);
            this.priceTableLayoutPanel.Controls.Add(this.label37, 0, 11);
            this.priceTableLayoutPanel.Controls.Add(this.maximumPriceLabel, 0, 7);
            this.priceTableLayoutPanel.Controls.Add(this.cbPriceIntegral, 1, 8);
            this.priceTableLayoutPanel.Controls.Add(this.cbQuantityIntegral, 1, 9);
            this.priceTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.priceTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.priceTableLayoutPanel.Name = "priceTableLayoutPanel";
            this.priceTableLayoutPanel.RowCount = 13;
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.priceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.priceTableLayoutPanel.Size = new System.Drawing.Size(244, 334);
            this.priceTableLayoutPanel.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "销售价格：";
            // 
            // maximumPriceNUC
            // 
            this.maximumPriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.maximumPriceNUC.Enabled = false;
            this.maximumPriceNUC.Format = "C2";
            this.maximumPriceNUC.Label = "最高进价";
            this.maximumPriceNUC.Location = new System.Drawing.Point(74, 192);
            this.maximumPriceNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maximumPriceNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maximumPriceNUC.Mode = "HiddenMoneyNullMinimum";
            this.maximumPriceNUC.Name = "maximumPriceNUC";
            this.maximumPriceNUC.Size = new System.Drawing.Size(167, 21);
            this.maximumPriceNUC.Symbol = "：";
            this.maximumPriceNUC.TabIndex = 16;
            this.maximumPriceNUC.Unit = "";
            this.maximumPriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // priceNUC
            // 
            this.priceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.priceNUC.Enabled = false;
            this.priceNUC.Format = "C2";
            this.priceNUC.Label = "销售价格";
            this.priceNUC.Location = new System.Drawing.Point(74, 3);
            this.priceNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.priceNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.priceNUC.Mode = "HiddenMoneyNullMinimum";
            this.priceNUC.Name = "priceNUC";
            this.priceNUC.Size = new System.Drawing.Size(167, 21);
            this.priceNUC.Symbol = "：";
            this.priceNUC.TabIndex = 2;
            this.priceNUC.Unit = "";
            this.priceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // purchasePriceNUC
            // 
            this.purchasePriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.purchasePriceNUC.Enabled = false;
            this.purchasePriceNUC.Format = "C2";
            this.purchasePriceNUC.Label = "采购价";
            this.purchasePriceNUC.Location = new System.Drawing.Point(74, 165);
            this.purchasePriceNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.purchasePriceNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.purchasePriceNUC.Mode = "HiddenMoneyNullMinimum";
            this.purchasePriceNUC.Name = "purchasePriceNUC";
            this.purchasePriceNUC.Size = new System.Drawing.Size(167, 21);
            this.purchasePriceNUC.Symbol = "：";
            this.purchasePriceNUC.TabIndex = 14;
            this.purchasePriceNUC.Unit = "";
            this.purchasePriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 34);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 3;
            this.label31.Text = "折扣：";
            // 
            // standardCostNUC
            // 
            this.standardCostNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.standardCostNUC.Enabled = false;
            this.standardCostNUC.Format = "C2";
            this.standardCostNUC.Label = "成本价";
            this.standardCostNUC.Location = new System.Drawing.Point(74, 138);
            this.standardCostNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.standardCostNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.standardCostNUC.Mode = "HiddenMoneyNullMinimum";
            this.standardCostNUC.Name = "standardCostNUC";
            this.standardCostNUC.Size = new System.Drawing.Size(167, 21);
            this.standardCostNUC.Symbol = "：";
            this.standardCostNUC.TabIndex = 12;
            this.standardCostNUC.Unit = "";
            this.standardCostNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // discountNUC
            // 
            this.discountNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.discountNUC.Enabled = false;
            this.discountNUC.Format = "N2";
            this.discountNUC.Label = "折扣";
            this.discountNUC.Location = new System.Drawing.Point(74, 30);
            this.discountNUC.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.discountNUC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.discountNUC.Mode = "HiddenMinimumMaximum";
            this.discountNUC.Name = "discountNUC";
            this.discountNUC.Size = new System.Drawing.Size(167, 21);
            this.discountNUC.Symbol = "：";
            this.discountNUC.TabIndex = 4;
            this.discountNUC.Unit = "折";
            this.discountNUC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // minimumPriceNUC
            // 
            this.minimumPriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.minimumPriceNUC.Enabled = false;
            this.minimumPriceNUC.Format = "C2";
            this.minimumPriceNUC.Label = "最低售价";
            this.minimumPriceNUC.Location = new System.Drawing.Point(74, 111);
            this.minimumPriceNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minimumPriceNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minimumPriceNUC.Mode = "HiddenMoneyNullMinimum";
            this.minimumPriceNUC.Name = "minimumPriceNUC";
            this.minimumPriceNUC.Size = new System.Drawing.Size(167, 21);
            this.minimumPriceNUC.Symbol = "：";
            this.minimumPriceNUC.TabIndex = 10;
            this.minimumPriceNUC.Unit = "";
            this.minimumPriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 61);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 5;
            this.label40.Text = "会员价：";
            // 
            // tbSingleIntegral
            // 
            this.tbSingleIntegral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSingleIntegral.Location = new System.Drawing.Point(74, 263);
            this.tbSingleIntegral.Name = "tbSingleIntegral";
            this.tbSingleIntegral.ReadOnly = true;
            this.tbSingleIntegral.Size = new System.Drawing.Size(167, 21);
            this.tbSingleIntegral.TabIndex = 20;
            // 
            // tradePriceNUC
            // 
            this.tradePriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.tradePriceNUC.Enabled = false;
            this.tradePriceNUC.Format = "C2";
            this.tradePriceNUC.Label = "批发价";
            this.tradePriceNUC.Location = new System.Drawing.Point(74, 84);
            this.tradePriceNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tradePriceNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tradePriceNUC.Mode = "HiddenMoneyNullMinimum";
            this.tradePriceNUC.Name = "tradePriceNUC";
            this.tradePriceNUC.Size = new System.Drawing.Size(167, 21);
            this.tradePriceNUC.Symbol = "：";
            this.tradePriceNUC.TabIndex = 8;
            this.tradePriceNUC.Unit = "";
            this.tradePriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tbExchangeIntegral
            // 
            this.tbExchangeIntegral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbExchangeIntegral.Location = new System.Drawing.Point(74, 290);
            this.tbExchangeIntegral.Name = "tbExchangeIntegral";
            this.tbExchangeIntegral.ReadOnly = true;
            this.tbExchangeIntegral.Size = new System.Drawing.Size(167, 21);
            this.tbExchangeIntegral.TabIndex = 22;
            // 
            // memberPriceNUC
            // 
            this.memberPriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.memberPriceNUC.Enabled = false;
            this.memberPriceNUC.Format = "C2";
            this.memberPriceNUC.Label = "会员价";
            this.memberPriceNUC.Location = new System.Drawing.Point(74, 57);
            this.memberPriceNUC.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memberPriceNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memberPriceNUC.Mode = "HiddenMoneyNullMinimum";
            this.memberPriceNUC.Name = "memberPriceNUC";
            this.memberPriceNUC.Size = new System.Drawing.Size(167, 21);
            this.memberPriceNUC.Symbol = "：";
            this.memberPriceNUC.TabIndex = 6;
            this.memberPriceNUC.Unit = "";
            this.memberPriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 88);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "批发价：";
            // 
            // minimumPriceLabel
            // 
            this.minimumPriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.minimumPriceLabel.AutoSize = true;
            this.minimumPriceLabel.Location = new System.Drawing.Point(3, 115);
            this.minimumPriceLabel.Name = "minimumPriceLabel";
            this.minimumPriceLabel.Size = new System.Drawing.Size(65, 12);
            this.minimumPriceLabel.TabIndex = 9;
            this.minimumPriceLabel.Text = "最低售价：";
            // 
            // standardCostLabel
            // 
            this.standardCostLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.standardCostLabel.AutoSize = true;
            this.standardCostLabel.Location = new System.Drawing.Point(15, 142);
            this.standardCostLabel.Name = "standardCostLabel";
            this.standardCostLabel.Size = new System.Drawing.Size(53, 12);
            this.standardCostLabel.TabIndex = 11;
            this.standardCostLabel.Text = "成本价：";
            // 
            // purchasePriceLabel
            // 
            this.purchasePriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.purchasePriceLabel.AutoSize = true;
            this.purchasePriceLabel.Location = new System.Drawing.Point(15, 169);
            this.purchasePriceLabel.Name = "purchasePriceLabel";
            this.purchasePriceLabel.Size = new System.Drawing.Size(53, 12);
            this.purchasePriceLabel.TabIndex = 13;
            this.purchasePriceLabel.Text = "采购价：";
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 267);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 19;
            this.label36.Text = "单件积分：";
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 294);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 21;
            this.label37.Text = "兑换积分：";
            // 
            // maximumPriceLabel
            // 
            this.maximumPriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.maximumPriceLabel.AutoSize = true;
            this.maximumPriceLabel.Location = new System.Drawing.Point(3, 196);
            this.maximumPriceLabel.Name = "maximumPriceLabel";
            this.maximumPriceLabel.Size = new System.Drawing.Size(65, 12);
            this.maximumPriceLabel.TabIndex = 15;
            this.maximumPriceLabel.Text = "最高进价：";
            // 
            // cbPriceIntegral
            // 
            this.cbPriceIntegral.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPriceIntegral.AutoSize = true;
            this.cbPriceIntegral.Checked = true;
            this.cbPriceIntegral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPriceIntegral.Enabled = false;
            this.cbPriceIntegral.Location = new System.Drawing.Point(74, 219);
            this.cbPriceIntegral.Name = "cbPriceIntegral";
            this.cbPriceIntegral.Size = new System.Drawing.Size(84, 16);
            this.cbPriceIntegral.TabIndex = 17;
            this.cbPriceIntegral.Text = "按金额积分";
            this.cbPriceIntegral.UseVisualStyleBackColor = true;
            // 
            // cbQuantityIntegral
            // 
            this.cbQuantityIntegral.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbQuantityIntegral.AutoSize = true;
            this.cbQuantityIntegral.Enabled = false;
            this.cbQuantityIntegral.Location = new System.Drawing.Point(74, 241);
            this.cbQuantityIntegral.Name = "cbQuantityIntegral";
            this.cbQuantityIntegral.Size = new System.Drawing.Size(84, 16);
            this.cbQuantityIntegral.TabIndex = 18;
            this.cbQuantityIntegral.Text = "按数量积分";
            this.cbQuantityIntegral.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(213, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "元";
            this.label19.Visible = false;
            // 
            // tbTradePrice
            // 
            this.tbTradePrice.Location = new System.Drawing.Point(77, 87);
            this.tbTradePrice.Name = "tbTradePrice";
            this.tbTradePrice.ReadOnly = true;
            this.tbTradePrice.Size = new System.Drawing.Size(130, 21);
            this.tbTradePrice.TabIndex = 7;
            this.tbTradePrice.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(213, 63);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 12);
            this.label39.TabIndex = 6;
            this.label39.Text = "元";
            this.label39.Visible = false;
            // 
            // tbMemberPrice
            // 
            this.tbMemberPrice.Location = new System.Drawing.Point(77, 60);
            this.tbMemberPrice.Name = "tbMemberPrice";
            this.tbMemberPrice.ReadOnly = true;
            this.tbMemberPrice.Size = new System.Drawing.Size(130, 21);
            this.tbMemberPrice.TabIndex = 5;
            this.tbMemberPrice.Visible = false;
            // 
            // tbPurchasePrice
            // 
            this.tbPurchasePrice.Location = new System.Drawing.Point(77, 168);
            this.tbPurchasePrice.Name = "tbPurchasePrice";
            this.tbPurchasePrice.ReadOnly = true;
            this.tbPurchasePrice.Size = new System.Drawing.Size(130, 21);
            this.tbPurchasePrice.TabIndex = 13;
            this.tbPurchasePrice.Visible = false;
            // 
            // tbMaximumPrice
            // 
            this.tbMaximumPrice.Location = new System.Drawing.Point(77, 195);
            this.tbMaximumPrice.Name = "tbMaximumPrice";
            this.tbMaximumPrice.ReadOnly = true;
            this.tbMaximumPrice.Size = new System.Drawing.Size(130, 21);
            this.tbMaximumPrice.TabIndex = 15;
            this.tbMaximumPrice.Visible = false;
            // 
            // tbDiscount
            // 
            this.tbDiscount.Location = new System.Drawing.Point(77, 33);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.ReadOnly = true;
            this.tbDiscount.Size = new System.Drawing.Size(130, 21);
            this.tbDiscount.TabIndex = 3;
            this.tbDiscount.Text = "10";
            this.tbDiscount.Visible = false;
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(77, 6);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.ReadOnly = true;
            this.tbPrice.Size = new System.Drawing.Size(130, 21);
            this.tbPrice.TabIndex = 1;
            this.tbPrice.Visible = false;
            // 
            // tbStandardCost
            // 
            this.tbStandardCost.Location = new System.Drawing.Point(77, 141);
            this.tbStandardCost.Name = "tbStandardCost";
            this.tbStandardCost.ReadOnly = true;
            this.tbStandardCost.Size = new System.Drawing.Size(130, 21);
            this.tbStandardCost.TabIndex = 11;
            this.tbStandardCost.Visible = false;
            // 
            // tbMinimumPrice
            // 
            this.tbMinimumPrice.Location = new System.Drawing.Point(77, 114);
            this.tbMinimumPrice.Name = "tbMinimumPrice";
            this.tbMinimumPrice.ReadOnly = true;
            this.tbMinimumPrice.Size = new System.Drawing.Size(130, 21);
            this.tbMinimumPrice.TabIndex = 9;
            this.tbMinimumPrice.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(213, 171);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(17, 12);
            this.label43.TabIndex = 14;
            this.label43.Text = "元";
            this.label43.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(213, 198);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 12);
            this.label44.TabIndex = 16;
            this.label44.Text = "元";
            this.label44.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(213, 36);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 4;
            this.label32.Text = "折";
            this.label32.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(213, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "元";
            this.label13.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(213, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "元";
            this.label12.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(213, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "元";
            this.label15.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.descriptionTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(252, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "描述";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // descriptionTableLayoutPanel
            // 
            this.descriptionTableLayoutPanel.ColumnCount = 2;
            this.descriptionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.descriptionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.descriptionTableLayoutPanel.Controls.Add(this.label18, 0, 0);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbDescription, 0, 5);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbBarCode, 1, 3);
            this.descriptionTableLayoutPanel.Controls.Add(this.label17, 0, 4);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbManufacturer, 1, 2);
            this.descriptionTableLayoutPanel.Controls.Add(this.cbVendor, 1, 0);
            this.descriptionTableLayoutPanel.Controls.Add(this.label35, 0, 3);
            this.descriptionTableLayoutPanel.Controls.Add(this.label20, 0, 1);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbYieldly, 1, 1);
            this.descriptionTableLayoutPanel.Controls.Add(this.label38, 0, 2);
            this.descriptionTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.descriptionTableLayoutPanel.Name = "descriptionTableLayoutPanel";
            this.descriptionTableLayoutPanel.RowCount = 7;
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.descriptionTableLayoutPanel.Size = new System.Drawing.Size(246, 364);
            this.descriptionTableLayoutPanel.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "供应商：";
            // 
            // tbDescription
            // 
            this.descriptionTableLayoutPanel.SetColumnSpan(this.tbDescription, 2);
            this.tbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDescription.Location = new System.Drawing.Point(3, 125);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDescription.Size = new System.Drawing.Size(240, 216);
            this.tbDescription.TabIndex = 10;
            // 
            // tbBarCode
            // 
            this.tbBarCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBarCode.Location = new System.Drawing.Point(74, 83);
            this.tbBarCode.Name = "tbBarCode";
            this.tbBarCode.ReadOnly = true;
            this.tbBarCode.Size = new System.Drawing.Size(169, 21);
            this.tbBarCode.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 110);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "详细描述：";
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbManufacturer.Location = new System.Drawing.Point(74, 56);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.ReadOnly = true;
            this.tbManufacturer.Size = new System.Drawing.Size(169, 21);
            this.tbManufacturer.TabIndex = 6;
            // 
            // cbVendor
            // 
            this.cbVendor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbVendor.DropDownWidth = 1;
            this.cbVendor.Enabled = false;
            this.cbVendor.FormattingEnabled = true;
            this.cbVendor.Location = new System.Drawing.Point(74, 3);
            this.cbVendor.Name = "cbVendor";
            this.cbVendor.Size = new System.Drawing.Size(169, 20);
            this.cbVendor.TabIndex = 2;
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 87);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 7;
            this.label35.Text = "条形码：";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "生产地：";
            // 
            // tbYieldly
            // 
            this.tbYieldly.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbYieldly.Location = new System.Drawing.Point(74, 29);
            this.tbYieldly.Name = "tbYieldly";
            this.tbYieldly.ReadOnly = true;
            this.tbYieldly.Size = new System.Drawing.Size(169, 21);
            this.tbYieldly.TabIndex = 4;
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 60);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 5;
            this.label38.Text = "生产厂商：";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.photoTableLayoutPanel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(252, 370);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "照片";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // photoTableLayoutPanel
            // 
            this.photoTableLayoutPanel.ColumnCount = 2;
            this.photoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.photoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.photoTableLayoutPanel.Controls.Add(this.dgvPhoto, 0, 2);
            this.photoTableLayoutPanel.Controls.Add(this.photoLabel, 0, 0);
            this.photoTableLayoutPanel.Controls.Add(this.photoIDLabel, 1, 1);
            this.photoTableLayoutPanel.Controls.Add(this.photoFilenameLabel, 1, 0);
            this.photoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.photoTableLayoutPanel.Name = "photoTableLayoutPanel";
            this.photoTableLayoutPanel.RowCount = 3;
            this.photoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.photoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.photoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.photoTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.photoTableLayoutPanel.TabIndex = 0;
            // 
            // dgvPhoto
            // 
            this.dgvPhoto.AllowUserToAddRows = false;
            this.dgvPhoto.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvPhoto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhoto.ColumnHeadersVisible = false;
            this.dgvPhoto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PhotoID,
            this.PhotoCompanyID,
            this.SerialNumber,
            this.PhotoProductID,
            this.ThumbNailPhoto,
            this.ThumbnailPhotoFileName,
            this.LargePhoto,
            this.LargePhotoFileName,
            this.Primary,
            this.Explain,
            this.PhotoModifiedDate});
            this.photoTableLayoutPanel.SetColumnSpan(this.dgvPhoto, 2);
            this.dgvPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPhoto.Location = new System.Drawing.Point(3, 35);
            this.dgvPhoto.Name = "dgvPhoto";
            this.dgvPhoto.RowTemplate.Height = 180;
            this.dgvPhoto.Size = new System.Drawing.Size(246, 332);
            this.dgvPhoto.TabIndex = 4;
            this.dgvPhoto.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhoto_RowEnter);
            this.dgvPhoto.SizeChanged += new System.EventHandler(this.dgvPhoto_SizeChanged);
            // 
            // photoLabel
            // 
            this.photoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.photoLabel.AutoSize = true;
            this.photoLabel.Location = new System.Drawing.Point(3, 7);
            this.photoLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.photoLabel.Name = "photoLabel";
            this.photoLabel.Size = new System.Drawing.Size(41, 12);
            this.photoLabel.TabIndex = 1;
            this.photoLabel.Text = "照片：";
            // 
            // photoIDLabel
            // 
            this.photoIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.photoIDLabel.AutoSize = true;
            this.photoIDLabel.Location = new System.Drawing.Point(50, 20);
            this.photoIDLabel.Name = "photoIDLabel";
            this.photoIDLabel.Size = new System.Drawing.Size(47, 12);
            this.photoIDLabel.TabIndex = 3;
            this.photoIDLabel.Text = "PhotoID";
            this.photoIDLabel.Visible = false;
            // 
            // photoFilenameLabel
            // 
            this.photoFilenameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.photoFilenameLabel.AutoSize = true;
            this.photoFilenameLabel.Location = new System.Drawing.Point(50, 7);
            this.photoFilenameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.photoFilenameLabel.Name = "photoFilenameLabel";
            this.photoFilenameLabel.Size = new System.Drawing.Size(83, 12);
            this.photoFilenameLabel.TabIndex = 2;
            this.photoFilenameLabel.Text = "PhotoFilename";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkTableLayoutPanel);
            this.tabPage3.Controls.Add(this.cbChecker);
            this.tabPage3.Controls.Add(this.dtpCheckDate);
            this.tabPage3.Controls.Add(this.btnClearCheckDate);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "盘点";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkTableLayoutPanel
            // 
            this.checkTableLayoutPanel.ColumnCount = 2;
            this.checkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.checkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.checkTableLayoutPanel.Controls.Add(this.checkDateDUC, 1, 0);
            this.checkTableLayoutPanel.Controls.Add(this.label46, 0, 0);
            this.checkTableLayoutPanel.Controls.Add(this.remarkTextBox, 0, 6);
            this.checkTableLayoutPanel.Controls.Add(this.label51, 0, 4);
            this.checkTableLayoutPanel.Controls.Add(this.modifiedDateLabel, 1, 7);
            this.checkTableLayoutPanel.Controls.Add(this.label47, 0, 1);
            this.checkTableLayoutPanel.Controls.Add(this.label64, 0, 7);
            this.checkTableLayoutPanel.Controls.Add(this.tbDifferenceQty, 1, 3);
            this.checkTableLayoutPanel.Controls.Add(this.label50, 0, 3);
            this.checkTableLayoutPanel.Controls.Add(this.tbCountQty, 1, 1);
            this.checkTableLayoutPanel.Controls.Add(this.label48, 0, 5);
            this.checkTableLayoutPanel.Controls.Add(this.label49, 0, 2);
            this.checkTableLayoutPanel.Controls.Add(this.tbPhysicalQty, 1, 2);
            this.checkTableLayoutPanel.Controls.Add(this.checkerSUC, 1, 4);
            this.checkTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.checkTableLayoutPanel.Name = "checkTableLayoutPanel";
            this.checkTableLayoutPanel.RowCount = 9;
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.checkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.checkTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.checkTableLayoutPanel.TabIndex = 0;
            // 
            // checkDateDUC
            // 
            this.checkDateDUC.Checked = false;
            this.checkDateDUC.ClearText = "×";
            this.checkDateDUC.CustomFormat = "yyyy年MM月dd日";
            this.checkDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkDateDUC.Label = "";
            this.checkDateDUC.Location = new System.Drawing.Point(74, 3);
            this.checkDateDUC.Lunar = "";
            this.checkDateDUC.Mode = "Null";
            this.checkDateDUC.Name = "checkDateDUC";
            this.checkDateDUC.Size = new System.Drawing.Size(175, 21);
            this.checkDateDUC.Symbol = "：";
            this.checkDateDUC.TabIndex = 2;
            this.checkDateDUC.Value = "2013-03-24 15:11:22";
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(3, 7);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 1;
            this.label46.Text = "盘点日期：";
            // 
            // remarkTextBox
            // 
            this.checkTableLayoutPanel.SetColumnSpan(this.remarkTextBox, 2);
            this.remarkTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTextBox.Location = new System.Drawing.Point(3, 156);
            this.remarkTextBox.Multiline = true;
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remarkTextBox.Size = new System.Drawing.Size(246, 164);
            this.remarkTextBox.TabIndex = 12;
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(15, 115);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 12);
            this.label51.TabIndex = 9;
            this.label51.Text = "盘点人：";
            // 
            // modifiedDateLabel
            // 
            this.modifiedDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modifiedDateLabel.AutoSize = true;
            this.modifiedDateLabel.Location = new System.Drawing.Point(74, 330);
            this.modifiedDateLabel.Name = "modifiedDateLabel";
            this.modifiedDateLabel.Size = new System.Drawing.Size(77, 12);
            this.modifiedDateLabel.TabIndex = 14;
            this.modifiedDateLabel.Text = "ModifiedDate";
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(3, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 3;
            this.label47.Text = "账面数量：";
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(3, 330);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 13;
            this.label64.Text = "修改时间：";
            // 
            // tbDifferenceQty
            // 
            this.tbDifferenceQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbDifferenceQty.Location = new System.Drawing.Point(74, 84);
            this.tbDifferenceQty.Name = "tbDifferenceQty";
            this.tbDifferenceQty.Size = new System.Drawing.Size(175, 21);
            this.tbDifferenceQty.TabIndex = 8;
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 88);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 7;
            this.label50.Text = "盈亏数量：";
            // 
            // tbCountQty
            // 
            this.tbCountQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCountQty.Location = new System.Drawing.Point(74, 30);
            this.tbCountQty.Name = "tbCountQty";
            this.tbCountQty.Size = new System.Drawing.Size(175, 21);
            this.tbCountQty.TabIndex = 4;
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(27, 141);
            this.label48.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 11;
            this.label48.Text = "备注：";
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(3, 61);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 5;
            this.label49.Text = "盘点数量：";
            // 
            // tbPhysicalQty
            // 
            this.tbPhysicalQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbPhysicalQty.Location = new System.Drawing.Point(74, 57);
            this.tbPhysicalQty.Name = "tbPhysicalQty";
            this.tbPhysicalQty.Size = new System.Drawing.Size(175, 21);
            this.tbPhysicalQty.TabIndex = 6;
            // 
            // checkerSUC
            // 
            this.checkerSUC.Checked = false;
            this.checkerSUC.ClearText = "清除";
            this.checkerSUC.Data = null;
            this.checkerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkerSUC.Form = null;
            this.checkerSUC.FullID = "";
            this.checkerSUC.ID = "0";
            this.checkerSUC.Label = "";
            this.checkerSUC.ListHeight = 350;
            this.checkerSUC.ListWidth = 250;
            this.checkerSUC.Location = new System.Drawing.Point(74, 111);
            this.checkerSUC.MaxListItems = 0;
            this.checkerSUC.Mode = "ListDialog";
            this.checkerSUC.Name = "checkerSUC";
            this.checkerSUC.Number = "";
            this.checkerSUC.SelectForm = "Employee";
            this.checkerSUC.SelectText = "选择";
            this.checkerSUC.Size = new System.Drawing.Size(175, 21);
            this.checkerSUC.Symbol = "：";
            this.checkerSUC.TabIndex = 10;
            // 
            // cbChecker
            // 
            this.cbChecker.FormattingEnabled = true;
            this.cbChecker.Location = new System.Drawing.Point(77, 112);
            this.cbChecker.Name = "cbChecker";
            this.cbChecker.Size = new System.Drawing.Size(167, 20);
            this.cbChecker.TabIndex = 6;
            this.cbChecker.Visible = false;
            // 
            // dtpCheckDate
            // 
            this.dtpCheckDate.Location = new System.Drawing.Point(77, 5);
            this.dtpCheckDate.Name = "dtpCheckDate";
            this.dtpCheckDate.Size = new System.Drawing.Size(143, 21);
            this.dtpCheckDate.TabIndex = 1;
            this.dtpCheckDate.Visible = false;
            // 
            // btnClearCheckDate
            // 
            this.btnClearCheckDate.Location = new System.Drawing.Point(226, 5);
            this.btnClearCheckDate.Name = "btnClearCheckDate";
            this.btnClearCheckDate.Size = new System.Drawing.Size(18, 21);
            this.btnClearCheckDate.TabIndex = 2;
            this.btnClearCheckDate.Text = "×";
            this.btnClearCheckDate.UseVisualStyleBackColor = true;
            this.btnClearCheckDate.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 363);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "存放位置：";
            this.label4.Visible = false;
            // 
            // Inventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Inventory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存货位";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Inventory_FormClosing);
            this.Load += new System.EventHandler(this.Inventory_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.dataTableLayoutPanel.ResumeLayout(false);
            this.dataTableLayoutPanel.PerformLayout();
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            this.listTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).EndInit();
            this.buttonTableLayoutPanel.ResumeLayout(false);
            this.buttonTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).EndInit();
            this.testPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.propertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.generalTableLayoutPanel.ResumeLayout(false);
            this.generalTableLayoutPanel.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.priceTableLayoutPanel.ResumeLayout(false);
            this.priceTableLayoutPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.descriptionTableLayoutPanel.ResumeLayout(false);
            this.descriptionTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.photoTableLayoutPanel.ResumeLayout(false);
            this.photoTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoto)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.checkTableLayoutPanel.ResumeLayout(false);
            this.checkTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alias;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Counted;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn TradePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinimumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaximumPrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PriceIntegral;
        private System.Windows.Forms.DataGridViewCheckBoxColumn QuantityIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn SingleIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExchangeIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shelf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bin;
        private System.Windows.Forms.DataGridViewTextBoxColumn LowerLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpperLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn InStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yieldly;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManufactureDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeriodOfValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mnemonic;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MakeFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PurchaseFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FinishedFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discontinued;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhysicalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn DifferenceQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checker;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhotoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhotoCompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhotoProductID;
        private System.Windows.Forms.DataGridViewImageColumn ThumbNailPhoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThumbnailPhotoFileName;
        private System.Windows.Forms.DataGridViewImageColumn LargePhoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn LargePhotoFileName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Primary;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhotoModifiedDate;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel dataTableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel searchFlowLayoutPanel;
        private System.Windows.Forms.Label searchLabel;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucID;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucCondition;
        public EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucLocation;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucVendor;
        private EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private System.Windows.Forms.CheckBox searchCheckBox;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label LocationLabel;
        private System.Windows.Forms.ComboBox LocationComboBox;
        private System.Windows.Forms.ComboBox cbSearchColumn;
        private System.Windows.Forms.ComboBox cbSearchOperator;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox tbSearchKey;
        private System.Windows.Forms.ComboBox cbSearchValue;
        private System.Windows.Forms.DateTimePicker dtpSearchDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.TableLayoutPanel listTableLayoutPanel;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Label listLabel;
        private System.Windows.Forms.Button propertyButton;
        private System.Windows.Forms.DataGridView dataDataGridView;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayoutPanel;
        private System.Windows.Forms.Button modifyButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button noButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label quantityLabel;
        public System.Windows.Forms.NumericUpDown quantityNumericUpDown;
        private System.Windows.Forms.Panel testPanel;
        private System.Windows.Forms.Button detailButton;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.TextBox totalTextBox;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.Label editLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label companyIDLabel;
        private System.Windows.Forms.Label propertyLabel;
        public System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TabControl propertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel generalTableLayoutPanel;
        private System.Windows.Forms.TextBox aliasTextBox;
        public EnterpriseResoursePlanning.ControlLibrary.SelectUserControl productSUC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label locationIDLabel;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl weightNUC;
        private System.Windows.Forms.TextBox tbMnemonic;
        private System.Windows.Forms.CheckBox cbDiscontinued;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox cbFinishedFlag;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox cbPurchaseFlag;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbCategory;
        private System.Windows.Forms.TextBox tbUpperLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblLastOut;
        private System.Windows.Forms.Label lblInStock;
        private System.Windows.Forms.TextBox tbLowerLimit;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbSpecification;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbColour;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpPeriodOfValidity;
        private System.Windows.Forms.DateTimePicker dtpManufactureDate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label9;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl quantityNUC;
        private System.Windows.Forms.CheckBox cbCounted;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Label label24;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl locationSUC;
        private System.Windows.Forms.CheckBox cbMakeFlag;
        public System.Windows.Forms.Label productIDLabel;
        private System.Windows.Forms.TextBox tbBin;
        private System.Windows.Forms.TextBox tbShelf;
        private System.Windows.Forms.Label ProductID0Label;
        private System.Windows.Forms.Button btnSelectProduct;
        private System.Windows.Forms.TextBox tbWeight;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.TextBox tbProductName;
        private System.Windows.Forms.TextBox tbProductNumber;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Button btnClearPeriodOfValidity;
        private System.Windows.Forms.Button btnClearManufactureDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel priceTableLayoutPanel;
        private System.Windows.Forms.Label label11;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl maximumPriceNUC;
        public EnterpriseResoursePlanning.ControlLibrary.NumericUserControl priceNUC;
        public EnterpriseResoursePlanning.ControlLibrary.NumericUserControl purchasePriceNUC;
        private System.Windows.Forms.Label label31;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl standardCostNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl discountNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl minimumPriceNUC;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbSingleIntegral;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl tradePriceNUC;
        private System.Windows.Forms.TextBox tbExchangeIntegral;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl memberPriceNUC;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label minimumPriceLabel;
        private System.Windows.Forms.Label standardCostLabel;
        private System.Windows.Forms.Label purchasePriceLabel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label maximumPriceLabel;
        private System.Windows.Forms.CheckBox cbPriceIntegral;
        private System.Windows.Forms.CheckBox cbQuantityIntegral;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbTradePrice;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbMemberPrice;
        private System.Windows.Forms.TextBox tbPurchasePrice;
        private System.Windows.Forms.TextBox tbMaximumPrice;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.TextBox tbStandardCost;
        private System.Windows.Forms.TextBox tbMinimumPrice;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel descriptionTableLayoutPanel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbBarCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbManufacturer;
        private System.Windows.Forms.ComboBox cbVendor;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbYieldly;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel photoTableLayoutPanel;
        private System.Windows.Forms.DataGridView dgvPhoto;
        private System.Windows.Forms.Label photoLabel;
        private System.Windows.Forms.Label photoIDLabel;
        private System.Windows.Forms.Label photoFilenameLabel;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel checkTableLayoutPanel;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl checkDateDUC;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox remarkTextBox;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label modifiedDateLabel;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox tbDifferenceQty;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbCountQty;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tbPhysicalQty;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl checkerSUC;
        private System.Windows.Forms.ComboBox cbChecker;
        private System.Windows.Forms.DateTimePicker dtpCheckDate;
        private System.Windows.Forms.Button btnClearCheckDate;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label4;
    }
}
