using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    public partial class Product : Form
    {
        /// <summary>
        /// Builds the product form: grid columns bind by DataPropertyName, so renaming a data field
        /// breaks that column's binding.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Product));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.MinimumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TradePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yieldly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManufactureDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeriodOfValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mnemonic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MakeFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PurchaseFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FinishedFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Discontinued = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LowerLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpperLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceIntegral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.QuantityIntegral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SingleIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExchangeIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuditedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucCategory = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucVendor = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.searchCheckBox = new System.Windows.Forms.CheckBox();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.lblID = new System.Windows.Forms.Label();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.listTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.listLabel = new System.Windows.Forms.Label();
            this.propertyButton = new System.Windows.Forms.Button();
            this.countLabel = new System.Windows.Forms.Label();
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.quantityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.modifyButton = new System.Windows.Forms.Button();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.testPanel = new System.Windows.Forms.Panel();
            this.detailButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.editLabel = new System.Windows.Forms.Label();
            this.auditingButton = new System.Windows.Forms.Button();
            this.companyIDLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.propertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.generalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.aliasTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.unitSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.maximumPriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.vendorSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.purchasePriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.standardCostNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.minimumPriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.label49 = new System.Windows.Forms.Label();
            this.tradePriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.cbPurchaseFlag = new System.Windows.Forms.CheckBox();
            this.memberPriceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.quantityNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.mnemonicMUC = new EnterpriseResoursePlanning.ControlLibrary.MnemonicUserControl();
            this.label46 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numberTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.purchasePriceLabel = new System.Windows.Forms.Label();
            this.cbDiscontinued = new System.Windows.Forms.CheckBox();
            this.categorySUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.maximumPriceLabel = new System.Windows.Forms.Label();
            this.cbFinishedFlag = new System.Windows.Forms.CheckBox();
            this.cbMakeFlag = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbSpecification = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbColour = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.weightNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.label9 = new System.Windows.Forms.Label();
            this.cbCounted = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.standardCostLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.priceNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.discountNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.label31 = new System.Windows.Forms.Label();
            this.minimumPriceLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbMnemonic = new System.Windows.Forms.TextBox();
            this.tbTradePrice = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbMemberPrice = new System.Windows.Forms.TextBox();
            this.lblCategoryID = new System.Windows.Forms.Label();
            this.btnClearCategory = new System.Windows.Forms.Button();
            this.btnSelectCategory = new System.Windows.Forms.Button();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.tbCategory = new System.Windows.Forms.TextBox();
            this.tbPurchasePrice = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tbMaximumPrice = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.tbStandardCost = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbVendor = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbMinimumPrice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.descriptionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.periodOfValidityDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tbBarCode = new System.Windows.Forms.TextBox();
            this.manufactureDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.label17 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tbYieldly = new System.Windows.Forms.TextBox();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnClearPeriodOfValidity = new System.Windows.Forms.Button();
            this.dtpPeriodOfValidity = new System.Windows.Forms.DateTimePicker();
            this.dtpManufactureDate = new System.Windows.Forms.DateTimePicker();
            this.btnClearManufactureDate = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.photoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.photoLabelTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.photoFilenameLabel = new System.Windows.Forms.Label();
            this.photoIDLabel = new System.Windows.Forms.Label();
            this.dgvPhoto = new System.Windows.Forms.DataGridView();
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
            this.photoButtonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnAppend = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.locationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblPurchaseTag = new System.Windows.Forms.Label();
            this.tbUpperLimit = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblInStock = new System.Windows.Forms.Label();
            this.tbLowerLimit = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tbSaleQty = new System.Windows.Forms.TextBox();
            this.tbDetailLocation = new System.Windows.Forms.TextBox();
            this.lblLastOut = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tbPurchaseQty = new System.Windows.Forms.TextBox();
            this.cbQuantityIntegral = new System.Windows.Forms.CheckBox();
            this.lblSaleTag = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cbPriceIntegral = new System.Windows.Forms.CheckBox();
            this.tbSingleIntegral = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbExchangeIntegral = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.remarkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.lblVisitor = new System.Windows.Forms.Label();
            this.lblAuditor = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lblAuditedDate = new System.Windows.Forms.Label();
            this.lblMender = new System.Windows.Forms.Label();
            this.lblAccessDate = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblCreator = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblModifiedDate = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.auditedCheckBox = new System.Windows.Forms.CheckBox();
            this.eligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.lblCreatedDate = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).BeginInit();
            this.searchFlowLayoutPanel.SuspendLayout();
            this.listTableLayoutPanel.SuspendLayout();
            this.buttonTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).BeginInit();
            this.testPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.propertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.generalTableLayoutPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.descriptionTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.photoTableLayoutPanel.SuspendLayout();
            this.photoLabelTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoto)).BeginInit();
            this.photoButtonTableLayoutPanel.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.remarkTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.statusLabel);
            this.splitContainer1.Panel2.Controls.Add(this.editLabel);
            this.splitContainer1.Panel2.Controls.Add(this.auditingButton);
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
            this.dataTableLayoutPanel.Controls.Add(this.dataDataGridView, 0, 2);
            this.dataTableLayoutPanel.Controls.Add(this.searchFlowLayoutPanel, 0, 0);
            this.dataTableLayoutPanel.Controls.Add(this.listTableLayoutPanel, 0, 1);
            this.dataTableLayoutPanel.Controls.Add(this.buttonTableLayoutPanel, 0, 5);
            this.dataTableLayoutPanel.Controls.Add(this.totalTextBox, 0, 4);
            this.dataTableLayoutPanel.Controls.Add(this.testPanel, 0, 3);
            this.dataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            this.dataTableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.dataTableLayoutPanel.RowCount = 6;
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            this.dataTableLayoutPanel.TabIndex = 0;
            // 
            // dataDataGridView
            // 
            this.dataDataGridView.AllowUserToAddRows = false;
            this.dataDataGridView.AllowUserToDeleteRows = false;
            this.dataDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CompanyID,
            this.Number,
            this.cName,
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
            this.MinimumPrice,
            this.MemberPrice,
            this.TradePrice,
            this.StandardCost,
            this.PurchasePrice,
            this.MaximumPrice,
            this.Description,
            this.VendorID,
            this.Vendor,
            this.Yieldly,
            this.Manufacturer,
            this.ManufactureDate,
            this.PeriodOfValidity,
            this.Mnemonic,
            this.BarCode,
            this.MakeFlag,
            this.PurchaseFlag,
            this.FinishedFlag,
            this.Discontinued,
            this.LocationID,
            this.Location,
            this.DetailLocation,
            this.LowerLimit,
            this.UpperLimit,
            this.InStock,
            this.LastOut,
            this.PurchaseTag,
            this.SaleTag,
            this.PurchaseQty,
            this.SaleQty,
            this.PriceIntegral,
            this.QuantityIntegral,
            this.SingleIntegral,
            this.ExchangeIntegral,
            this.Remark,
            this.Audited,
            this.Eligibility,
            this.AuditedDate,
            this.Auditor,
            this.CreatedDate,
            this.ModifiedDate,
            this.AccessDate,
            this.Creator,
            this.Mender,
            this.Visitor});
            this.dataDataGridView.Location = new System.Drawing.Point(11, 228);
            this.dataDataGridView.MultiSelect = false;
            this.dataDataGridView.Name = "dataDataGridView";
            this.dataDataGridView.ReadOnly = true;
            this.dataDataGridView.RowTemplate.Height = 23;
            this.dataDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataDataGridView.Size = new System.Drawing.Size(395, 58);
            this.dataDataGridView.TabIndex = 30;
            this.dataDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_RowEnter);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "标识号码";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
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
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            this.Number.Frozen = true;
            this.Number.HeaderText = "编号";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 78;
            // 
            // cName
            // 
            this.cName.DataPropertyName = "Name";
            this.cName.Frozen = true;
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 150;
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
            this.CategoryID.HeaderText = "类别标识";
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
            this.cSize.Width = 54;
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
            // MinimumPrice
            // 
            this.MinimumPrice.DataPropertyName = "MinimumPrice";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.MinimumPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.MinimumPrice.HeaderText = "最低售价";
            this.MinimumPrice.Name = "MinimumPrice";
            this.MinimumPrice.ReadOnly = true;
            this.MinimumPrice.Width = 78;
            // 
            // MemberPrice
            // 
            this.MemberPrice.DataPropertyName = "MemberPrice";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.MemberPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.MemberPrice.HeaderText = "会员价";
            this.MemberPrice.Name = "MemberPrice";
            this.MemberPrice.ReadOnly = true;
            this.MemberPrice.Width = 66;
            // 
            // TradePrice
            // 
            this.TradePrice.DataPropertyName = "TradePrice";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.TradePrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.TradePrice.HeaderText = "批发价";
            this.TradePrice.Name = "TradePrice";
            this.TradePrice.ReadOnly = true;
            this.TradePrice.Width = 66;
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
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "详细描述";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 150;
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
            // LocationID
            // 
            this.LocationID.DataPropertyName = "LocationID";
            this.LocationID.HeaderText = "存放位置标识";
            this.LocationID.Name = "LocationID";
            this.LocationID.ReadOnly = true;
            this.LocationID.Visible = false;
            // 
            // Location
            // 
            this.Location.DataPropertyName = "Location";
            this.Location.HeaderText = "存放位置";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            this.Location.Width = 78;
            // 
            // DetailLocation
            // 
            this.DetailLocation.DataPropertyName = "DetailLocation";
            this.DetailLocation.HeaderText = "详细位置";
            this.DetailLocation.Name = "DetailLocation";
            this.DetailLocation.ReadOnly = true;
            // 
            // LowerLimit
            // 
            this.LowerLimit.DataPropertyName = "LowerLimit";
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.LowerLimit.DefaultCellStyle = dataGridViewCellStyle10;
            this.LowerLimit.HeaderText = "库存下限";
            this.LowerLimit.Name = "LowerLimit";
            this.LowerLimit.ReadOnly = true;
            this.LowerLimit.Width = 78;
            // 
            // UpperLimit
            // 
            this.UpperLimit.DataPropertyName = "UpperLimit";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.UpperLimit.DefaultCellStyle = dataGridViewCellStyle11;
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
            // PurchaseTag
            // 
            this.PurchaseTag.DataPropertyName = "PurchaseTag";
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.PurchaseTag.DefaultCellStyle = dataGridViewCellStyle12;
            this.PurchaseTag.HeaderText = "标记采购数量";
            this.PurchaseTag.Name = "PurchaseTag";
            this.PurchaseTag.ReadOnly = true;
            this.PurchaseTag.Width = 102;
            // 
            // SaleTag
            // 
            this.SaleTag.DataPropertyName = "SaleTag";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.SaleTag.DefaultCellStyle = dataGridViewCellStyle13;
            this.SaleTag.HeaderText = "标记销售数量";
            this.SaleTag.Name = "SaleTag";
            this.SaleTag.ReadOnly = true;
            this.SaleTag.Width = 102;
            // 
            // PurchaseQty
            // 
            this.PurchaseQty.DataPropertyName = "PurchaseQty";
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.PurchaseQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.PurchaseQty.HeaderText = "累计采购数量";
            this.PurchaseQty.Name = "PurchaseQty";
            this.PurchaseQty.ReadOnly = true;
            this.PurchaseQty.Width = 102;
            // 
            // SaleQty
            // 
            this.SaleQty.DataPropertyName = "SaleQty";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.SaleQty.DefaultCellStyle = dataGridViewCellStyle15;
            this.SaleQty.HeaderText = "累计销售数量";
            this.SaleQty.Name = "SaleQty";
            this.SaleQty.ReadOnly = true;
            this.SaleQty.Width = 102;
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
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.SingleIntegral.DefaultCellStyle = dataGridViewCellStyle16;
            this.SingleIntegral.HeaderText = "单件积分";
            this.SingleIntegral.Name = "SingleIntegral";
            this.SingleIntegral.ReadOnly = true;
            this.SingleIntegral.Width = 78;
            // 
            // ExchangeIntegral
            // 
            this.ExchangeIntegral.DataPropertyName = "ExchangeIntegral";
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.ExchangeIntegral.DefaultCellStyle = dataGridViewCellStyle17;
            this.ExchangeIntegral.HeaderText = "兑换积分";
            this.ExchangeIntegral.Name = "ExchangeIntegral";
            this.ExchangeIntegral.ReadOnly = true;
            this.ExchangeIntegral.Width = 78;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 150;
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
            this.Eligibility.Width = 54;
            // 
            // AuditedDate
            // 
            this.AuditedDate.DataPropertyName = "AuditedDate";
            this.AuditedDate.HeaderText = "审核时间";
            this.AuditedDate.Name = "AuditedDate";
            this.AuditedDate.ReadOnly = true;
            this.AuditedDate.Width = 102;
            // 
            // Auditor
            // 
            this.Auditor.DataPropertyName = "Auditor";
            this.Auditor.HeaderText = "审核者";
            this.Auditor.Name = "Auditor";
            this.Auditor.ReadOnly = true;
            this.Auditor.Width = 66;
            // 
            // CreatedDate
            // 
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "创建时间";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Width = 102;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.ReadOnly = true;
            this.ModifiedDate.Width = 102;
            // 
            // AccessDate
            // 
            this.AccessDate.DataPropertyName = "AccessDate";
            this.AccessDate.HeaderText = "访问时间";
            this.AccessDate.Name = "AccessDate";
            this.AccessDate.ReadOnly = true;
            this.AccessDate.Width = 102;
            // 
            // Creator
            // 
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "创建者";
            this.Creator.Name = "Creator";
            this.Creator.ReadOnly = true;
            this.Creator.Width = 66;
            // 
            // Mender
            // 
            this.Mender.DataPropertyName = "Mender";
            this.Mender.HeaderText = "修改者";
            this.Mender.Name = "Mender";
            this.Mender.ReadOnly = true;
            this.Mender.Width = 66;
            // 
            // Visitor
            // 
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "访问者";
            this.Visitor.Name = "Visitor";
            this.Visitor.ReadOnly = true;
            this.Visitor.Width = 66;
            // 
            // searchFlowLayoutPanel
            // 
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.sducDate);
            this.searchFlowLayoutPanel.Controls.Add(this.sucCategory);
            this.searchFlowLayoutPanel.Controls.Add(this.sucVendor);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.searchCheckBox);
            this.searchFlowLayoutPanel.Controls.Add(this.keyTextBox);
            this.searchFlowLayoutPanel.Controls.Add(this.searchButton);
            this.searchFlowLayoutPanel.Controls.Add(this.lblResult);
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
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 188);
            this.searchFlowLayoutPanel.TabIndex = 1;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 6);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 1;
            this.searchLabel.Text = "查找：";
            // 
            // cucID
            // 
            this.cucID.AutoSize = true;
            this.cucID.Checked = false;
            this.cucID.ID = 0;
            this.cucID.Key = "ID";
            this.cucID.Label = "标识";
            this.cucID.Location = new System.Drawing.Point(50, 3);
            this.cucID.Name = "cucID";
            this.cucID.Query = "ID=0";
            this.cucID.Size = new System.Drawing.Size(48, 19);
            this.cucID.TabIndex = 2;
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
            this.cucCondition.TabIndex = 3;
            this.cucCondition.Visible = false;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "有效期,PeriodOfValidity;最近入库时间,InStock;最近出库时间,LastOut;创建时间,CreatedDate";
            this.sducDate.Location = new System.Drawing.Point(158, 3);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 4;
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
            this.sucCategory.Location = new System.Drawing.Point(3, 28);
            this.sucCategory.MaxListItems = 0;
            this.sucCategory.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucCategory.Mode = "CheckListDialog";
            this.sucCategory.Name = "sucCategory";
            this.sucCategory.Number = "";
            this.sucCategory.SelectForm = "Category(商品类别)";
            this.sucCategory.SelectText = "选择";
            this.sucCategory.Size = new System.Drawing.Size(225, 21);
            this.sucCategory.Symbol = "：";
            this.sucCategory.TabIndex = 5;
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
            this.sucVendor.Location = new System.Drawing.Point(3, 55);
            this.sucVendor.MaxListItems = 0;
            this.sucVendor.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucVendor.Mode = "CheckListDialog";
            this.sucVendor.Name = "sucVendor";
            this.sucVendor.Number = "";
            this.sucVendor.SelectForm = "Customer(供应商)";
            this.sucVendor.SelectText = "选择";
            this.sucVendor.Size = new System.Drawing.Size(300, 21);
            this.sucVendor.Symbol = "：";
            this.sucVendor.TabIndex = 6;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(309, 55);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 7;
            // 
            // searchCheckBox
            // 
            this.searchCheckBox.AutoSize = true;
            this.searchCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchCheckBox.Checked = true;
            this.searchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.searchCheckBox.Location = new System.Drawing.Point(3, 85);
            this.searchCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchCheckBox.Name = "searchCheckBox";
            this.searchCheckBox.Size = new System.Drawing.Size(108, 16);
            this.searchCheckBox.TabIndex = 8;
            this.searchCheckBox.Text = "即时搜索：立即";
            this.searchCheckBox.UseVisualStyleBackColor = true;
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(117, 82);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(150, 21);
            this.keyTextBox.TabIndex = 9;
            this.keyTextBox.Tag = "";
            this.keyTextBox.TextChanged += new System.EventHandler(this.keyTextBox_TextChanged);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(273, 82);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 19;
            this.searchButton.Text = "查找";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(3, 108);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(59, 12);
            this.lblResult.TabIndex = 47;
            this.lblResult.Text = "lblResult";
            this.lblResult.Visible = false;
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
            "存放位置",
            "库存报警",
            "最近入库时间",
            "最近出库时间",
            "创建时间",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(68, 111);
            this.cbSearchColumn.MaxDropDownItems = 21;
            this.cbSearchColumn.Name = "cbSearchColumn";
            this.cbSearchColumn.Size = new System.Drawing.Size(100, 20);
            this.cbSearchColumn.TabIndex = 1;
            this.cbSearchColumn.Visible = false;
            // 
            // cbSearchOperator
            // 
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Items.AddRange(new object[] {
            "等于"});
            this.cbSearchOperator.Location = new System.Drawing.Point(174, 111);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            this.cbSearchOperator.Visible = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(262, 111);
            this.lblID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(17, 12);
            this.lblID.TabIndex = 54;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(3, 137);
            this.tbSearchKey.MinimumSize = new System.Drawing.Size(121, 21);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 3;
            this.tbSearchKey.Visible = false;
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.DisplayMember = "CustomerID";
            this.cbSearchValue.FormattingEnabled = true;
            this.cbSearchValue.Location = new System.Drawing.Point(159, 137);
            this.cbSearchValue.MaxDropDownItems = 21;
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 4;
            this.cbSearchValue.ValueMember = "CustomerID";
            this.cbSearchValue.Visible = false;
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.CustomFormat = "yyyy年MM月dd日";
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(3, 164);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 5;
            this.dtpSearchDate.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(159, 169);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 53;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(182, 164);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 6;
            this.dtpEndDate.Visible = false;
            // 
            // listTableLayoutPanel
            // 
            this.listTableLayoutPanel.AutoSize = true;
            this.listTableLayoutPanel.ColumnCount = 3;
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.Controls.Add(this.listLabel, 0, 0);
            this.listTableLayoutPanel.Controls.Add(this.propertyButton, 2, 0);
            this.listTableLayoutPanel.Controls.Add(this.countLabel, 1, 0);
            this.listTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTableLayoutPanel.Location = new System.Drawing.Point(8, 196);
            this.listTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listTableLayoutPanel.Name = "listTableLayoutPanel";
            this.listTableLayoutPanel.RowCount = 1;
            this.listTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.listTableLayoutPanel.TabIndex = 20;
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
            this.propertyButton.Location = new System.Drawing.Point(323, 3);
            this.propertyButton.Name = "propertyButton";
            this.propertyButton.Size = new System.Drawing.Size(75, 23);
            this.propertyButton.TabIndex = 23;
            this.propertyButton.Text = "隐藏属性";
            this.propertyButton.UseVisualStyleBackColor = true;
            this.propertyButton.Click += new System.EventHandler(this.propertyButton_Click);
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
            // buttonTableLayoutPanel
            // 
            this.buttonTableLayoutPanel.AutoSize = true;
            this.buttonTableLayoutPanel.ColumnCount = 11;
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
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
            this.buttonTableLayoutPanel.Controls.Add(this.quantityNumericUpDown, 6, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.quantityLabel, 5, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.deleteButton, 8, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.noButton, 10, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.newButton, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.printButton, 3, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.copyButton, 2, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.okButton, 9, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.modifyButton, 1, 0);
            this.buttonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonTableLayoutPanel.Location = new System.Drawing.Point(8, 422);
            this.buttonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.RowCount = 1;
            this.buttonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.buttonTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.buttonTableLayoutPanel.TabIndex = 60;
            // 
            // quantityNumericUpDown
            // 
            this.quantityNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.quantityNumericUpDown.Location = new System.Drawing.Point(374, 4);
            this.quantityNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.quantityNumericUpDown.Name = "quantityNumericUpDown";
            this.quantityNumericUpDown.Size = new System.Drawing.Size(100, 21);
            this.quantityNumericUpDown.TabIndex = 66;
            this.quantityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quantityNumericUpDown.Visible = false;
            // 
            // quantityLabel
            // 
            this.quantityLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(327, 8);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(41, 12);
            this.quantityLabel.TabIndex = 65;
            this.quantityLabel.Text = "数量：";
            this.quantityLabel.Visible = false;
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deleteButton.Location = new System.Drawing.Point(161, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 67;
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
            this.noButton.TabIndex = 69;
            this.noButton.Text = "取消";
            this.noButton.UseVisualStyleBackColor = true;
            this.noButton.Visible = false;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            // 
            // newButton
            // 
            this.newButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.newButton.Location = new System.Drawing.Point(3, 3);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 61;
            this.newButton.Text = "添加";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // printButton
            // 
            this.printButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.printButton.Location = new System.Drawing.Point(246, 3);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 23);
            this.printButton.TabIndex = 64;
            this.printButton.Text = "打印";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.copyButton.Location = new System.Drawing.Point(165, 3);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(75, 23);
            this.copyButton.TabIndex = 63;
            this.copyButton.Text = "复制";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(242, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 68;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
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
            // totalTextBox
            // 
            this.totalTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.totalTextBox.Location = new System.Drawing.Point(11, 398);
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.Size = new System.Drawing.Size(395, 21);
            this.totalTextBox.TabIndex = 50;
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
            // auditingButton
            // 
            this.auditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.auditingButton.Location = new System.Drawing.Point(92, 425);
            this.auditingButton.Name = "auditingButton";
            this.auditingButton.Size = new System.Drawing.Size(75, 23);
            this.auditingButton.TabIndex = 12;
            this.auditingButton.Text = "审核";
            this.auditingButton.UseVisualStyleBackColor = true;
            this.auditingButton.Click += new System.EventHandler(this.auditingButton_Click);
            // 
            // companyIDLabel
            // 
            this.companyIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.idLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.closeButton.TabIndex = 13;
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
            this.propertyTabControl.Controls.Add(this.tabPage2);
            this.propertyTabControl.Controls.Add(this.tabPage4);
            this.propertyTabControl.Controls.Add(this.tabPage5);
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
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.cbUnit);
            this.tabPage1.Controls.Add(this.label47);
            this.tabPage1.Controls.Add(this.tbMnemonic);
            this.tabPage1.Controls.Add(this.tbTradePrice);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.tbMemberPrice);
            this.tabPage1.Controls.Add(this.lblCategoryID);
            this.tabPage1.Controls.Add(this.btnClearCategory);
            this.tabPage1.Controls.Add(this.btnSelectCategory);
            this.tabPage1.Controls.Add(this.tbWeight);
            this.tabPage1.Controls.Add(this.tbCategory);
            this.tabPage1.Controls.Add(this.tbPurchasePrice);
            this.tabPage1.Controls.Add(this.label43);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.tbMaximumPrice);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.tbDiscount);
            this.tabPage1.Controls.Add(this.tbStandardCost);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.cbVendor);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.tbMinimumPrice);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.tbPrice);
            this.tabPage1.Controls.Add(this.tbQuantity);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // generalTableLayoutPanel
            // 
            this.generalTableLayoutPanel.AutoSize = true;
            this.generalTableLayoutPanel.ColumnCount = 2;
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalTableLayoutPanel.Controls.Add(this.aliasTextBox, 1, 2);
            this.generalTableLayoutPanel.Controls.Add(this.label1, 0, 2);
            this.generalTableLayoutPanel.Controls.Add(this.unitSUC, 1, 11);
            this.generalTableLayoutPanel.Controls.Add(this.maximumPriceNUC, 1, 19);
            this.generalTableLayoutPanel.Controls.Add(this.vendorSUC, 0, 20);
            this.generalTableLayoutPanel.Controls.Add(this.purchasePriceNUC, 1, 18);
            this.generalTableLayoutPanel.Controls.Add(this.standardCostNUC, 1, 17);
            this.generalTableLayoutPanel.Controls.Add(this.minimumPriceNUC, 1, 16);
            this.generalTableLayoutPanel.Controls.Add(this.label49, 0, 15);
            this.generalTableLayoutPanel.Controls.Add(this.tradePriceNUC, 1, 15);
            this.generalTableLayoutPanel.Controls.Add(this.cbPurchaseFlag, 1, 21);
            this.generalTableLayoutPanel.Controls.Add(this.memberPriceNUC, 1, 14);
            this.generalTableLayoutPanel.Controls.Add(this.quantityNUC, 1, 9);
            this.generalTableLayoutPanel.Controls.Add(this.mnemonicMUC, 1, 3);
            this.generalTableLayoutPanel.Controls.Add(this.label46, 0, 14);
            this.generalTableLayoutPanel.Controls.Add(this.label5, 0, 0);
            this.generalTableLayoutPanel.Controls.Add(this.numberTextBox, 1, 0);
            this.generalTableLayoutPanel.Controls.Add(this.label6, 0, 1);
            this.generalTableLayoutPanel.Controls.Add(this.nameTextBox, 1, 1);
            this.generalTableLayoutPanel.Controls.Add(this.label2, 0, 3);
            this.generalTableLayoutPanel.Controls.Add(this.purchasePriceLabel, 0, 18);
            this.generalTableLayoutPanel.Controls.Add(this.cbDiscontinued, 1, 24);
            this.generalTableLayoutPanel.Controls.Add(this.categorySUC, 0, 4);
            this.generalTableLayoutPanel.Controls.Add(this.maximumPriceLabel, 0, 19);
            this.generalTableLayoutPanel.Controls.Add(this.cbFinishedFlag, 1, 22);
            this.generalTableLayoutPanel.Controls.Add(this.cbMakeFlag, 1, 23);
            this.generalTableLayoutPanel.Controls.Add(this.label8, 0, 5);
            this.generalTableLayoutPanel.Controls.Add(this.tbSpecification, 1, 5);
            this.generalTableLayoutPanel.Controls.Add(this.label21, 0, 6);
            this.generalTableLayoutPanel.Controls.Add(this.cbColour, 1, 6);
            this.generalTableLayoutPanel.Controls.Add(this.label29, 0, 7);
            this.generalTableLayoutPanel.Controls.Add(this.tbSize, 1, 7);
            this.generalTableLayoutPanel.Controls.Add(this.label3, 0, 8);
            this.generalTableLayoutPanel.Controls.Add(this.weightNUC, 1, 8);
            this.generalTableLayoutPanel.Controls.Add(this.label9, 0, 9);
            this.generalTableLayoutPanel.Controls.Add(this.cbCounted, 1, 10);
            this.generalTableLayoutPanel.Controls.Add(this.label10, 0, 11);
            this.generalTableLayoutPanel.Controls.Add(this.standardCostLabel, 0, 17);
            this.generalTableLayoutPanel.Controls.Add(this.label11, 0, 12);
            this.generalTableLayoutPanel.Controls.Add(this.priceNUC, 1, 12);
            this.generalTableLayoutPanel.Controls.Add(this.discountNUC, 1, 13);
            this.generalTableLayoutPanel.Controls.Add(this.label31, 0, 13);
            this.generalTableLayoutPanel.Controls.Add(this.minimumPriceLabel, 0, 16);
            this.generalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            this.generalTableLayoutPanel.RowCount = 26;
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
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.generalTableLayoutPanel.Size = new System.Drawing.Size(229, 713);
            this.generalTableLayoutPanel.TabIndex = 0;
            // 
            // aliasTextBox
            // 
            this.aliasTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.aliasTextBox.Location = new System.Drawing.Point(74, 57);
            this.aliasTextBox.Name = "aliasTextBox";
            this.aliasTextBox.Size = new System.Drawing.Size(152, 21);
            this.aliasTextBox.TabIndex = 16;
            this.aliasTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "别名：";
            // 
            // unitSUC
            // 
            this.unitSUC.Checked = false;
            this.unitSUC.ClearText = "清除";
            this.unitSUC.Data = null;
            this.unitSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.unitSUC.Form = null;
            this.unitSUC.FullID = "";
            this.unitSUC.ID = "0";
            this.unitSUC.Label = "";
            this.unitSUC.ListHeight = 350;
            this.unitSUC.ListWidth = 250;
            this.unitSUC.Location = new System.Drawing.Point(74, 316);
            this.unitSUC.MaxListItems = 0;
            this.unitSUC.Mode = "ListDialog";
            this.unitSUC.Name = "unitSUC";
            this.unitSUC.Number = "";
            this.unitSUC.SelectForm = "Category(计量单位)";
            this.unitSUC.SelectText = "选择";
            this.unitSUC.Size = new System.Drawing.Size(152, 21);
            this.unitSUC.Symbol = "：";
            this.unitSUC.TabIndex = 36;
            // 
            // maximumPriceNUC
            // 
            this.maximumPriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.maximumPriceNUC.Format = "C2";
            this.maximumPriceNUC.Label = "最高进价";
            this.maximumPriceNUC.Location = new System.Drawing.Point(74, 532);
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
            this.maximumPriceNUC.Size = new System.Drawing.Size(152, 21);
            this.maximumPriceNUC.Symbol = "：";
            this.maximumPriceNUC.TabIndex = 52;
            this.maximumPriceNUC.Unit = "";
            this.maximumPriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // vendorSUC
            // 
            this.vendorSUC.Checked = false;
            this.vendorSUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.vendorSUC, 2);
            this.vendorSUC.Data = null;
            this.vendorSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.vendorSUC.Form = null;
            this.vendorSUC.FullID = "";
            this.vendorSUC.ID = "0";
            this.vendorSUC.Label = "供应商";
            this.vendorSUC.ListHeight = 350;
            this.vendorSUC.ListWidth = 250;
            this.vendorSUC.Location = new System.Drawing.Point(3, 559);
            this.vendorSUC.MaxListItems = 0;
            this.vendorSUC.Mode = "LongListDialog";
            this.vendorSUC.Name = "vendorSUC";
            this.vendorSUC.Number = "";
            this.vendorSUC.SelectForm = "Customer(供应商)";
            this.vendorSUC.SelectText = "选择";
            this.vendorSUC.Size = new System.Drawing.Size(223, 43);
            this.vendorSUC.Symbol = "：";
            this.vendorSUC.TabIndex = 53;
            // 
            // purchasePriceNUC
            // 
            this.purchasePriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.purchasePriceNUC.Format = "C2";
            this.purchasePriceNUC.Label = "采购价";
            this.purchasePriceNUC.Location = new System.Drawing.Point(74, 505);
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
            this.purchasePriceNUC.Size = new System.Drawing.Size(152, 21);
            this.purchasePriceNUC.Symbol = "：";
            this.purchasePriceNUC.TabIndex = 50;
            this.purchasePriceNUC.Unit = "";
            this.purchasePriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // standardCostNUC
            // 
            this.standardCostNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.standardCostNUC.Format = "C2";
            this.standardCostNUC.Label = "成本价";
            this.standardCostNUC.Location = new System.Drawing.Point(74, 478);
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
            this.standardCostNUC.Size = new System.Drawing.Size(152, 21);
            this.standardCostNUC.Symbol = "：";
            this.standardCostNUC.TabIndex = 48;
            this.standardCostNUC.Unit = "";
            this.standardCostNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // minimumPriceNUC
            // 
            this.minimumPriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.minimumPriceNUC.Format = "C2";
            this.minimumPriceNUC.Label = "最低售价";
            this.minimumPriceNUC.Location = new System.Drawing.Point(74, 451);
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
            this.minimumPriceNUC.Size = new System.Drawing.Size(152, 21);
            this.minimumPriceNUC.Symbol = "：";
            this.minimumPriceNUC.TabIndex = 46;
            this.minimumPriceNUC.Unit = "";
            this.minimumPriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 428);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 43;
            this.label49.Text = "批发价：";
            // 
            // tradePriceNUC
            // 
            this.tradePriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.tradePriceNUC.Format = "C2";
            this.tradePriceNUC.Label = "批发价";
            this.tradePriceNUC.Location = new System.Drawing.Point(74, 424);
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
            this.tradePriceNUC.Size = new System.Drawing.Size(152, 21);
            this.tradePriceNUC.Symbol = "：";
            this.tradePriceNUC.TabIndex = 44;
            this.tradePriceNUC.Unit = "";
            this.tradePriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbPurchaseFlag
            // 
            this.cbPurchaseFlag.AutoSize = true;
            this.cbPurchaseFlag.Location = new System.Drawing.Point(74, 608);
            this.cbPurchaseFlag.Name = "cbPurchaseFlag";
            this.cbPurchaseFlag.Size = new System.Drawing.Size(60, 16);
            this.cbPurchaseFlag.TabIndex = 55;
            this.cbPurchaseFlag.Text = "可采购";
            this.cbPurchaseFlag.UseVisualStyleBackColor = true;
            // 
            // memberPriceNUC
            // 
            this.memberPriceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.memberPriceNUC.Format = "C2";
            this.memberPriceNUC.Label = "会员价";
            this.memberPriceNUC.Location = new System.Drawing.Point(74, 397);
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
            this.memberPriceNUC.Size = new System.Drawing.Size(152, 21);
            this.memberPriceNUC.Symbol = "：";
            this.memberPriceNUC.TabIndex = 42;
            this.memberPriceNUC.Unit = "";
            this.memberPriceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // quantityNUC
            // 
            this.quantityNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.quantityNUC.Format = "N2";
            this.quantityNUC.Label = "数量";
            this.quantityNUC.Location = new System.Drawing.Point(74, 267);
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
            this.quantityNUC.TabIndex = 32;
            this.quantityNUC.Unit = "";
            this.quantityNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // mnemonicMUC
            // 
            this.mnemonicMUC.ChineseCharacter = null;
            this.mnemonicMUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.mnemonicMUC.GoText = "生成";
            this.mnemonicMUC.Label = "";
            this.mnemonicMUC.Location = new System.Drawing.Point(74, 84);
            this.mnemonicMUC.Mode = "FullAndSimple";
            this.mnemonicMUC.Name = "mnemonicMUC";
            this.mnemonicMUC.Size = new System.Drawing.Size(152, 21);
            this.mnemonicMUC.Symbol = "：";
            this.mnemonicMUC.TabIndex = 18;
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 401);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 41;
            this.label46.Text = "会员价：";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "编号：";
            // 
            // numberTextBox
            // 
            this.numberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.numberTextBox.Location = new System.Drawing.Point(74, 3);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(152, 21);
            this.numberTextBox.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "名称：";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.nameTextBox.Location = new System.Drawing.Point(74, 30);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(152, 21);
            this.nameTextBox.TabIndex = 14;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "助记符：";
            // 
            // purchasePriceLabel
            // 
            this.purchasePriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.purchasePriceLabel.AutoSize = true;
            this.purchasePriceLabel.Location = new System.Drawing.Point(15, 509);
            this.purchasePriceLabel.Name = "purchasePriceLabel";
            this.purchasePriceLabel.Size = new System.Drawing.Size(53, 12);
            this.purchasePriceLabel.TabIndex = 49;
            this.purchasePriceLabel.Text = "采购价：";
            // 
            // cbDiscontinued
            // 
            this.cbDiscontinued.AutoSize = true;
            this.cbDiscontinued.Location = new System.Drawing.Point(74, 674);
            this.cbDiscontinued.Name = "cbDiscontinued";
            this.cbDiscontinued.Size = new System.Drawing.Size(48, 16);
            this.cbDiscontinued.TabIndex = 58;
            this.cbDiscontinued.Text = "废止";
            this.cbDiscontinued.UseVisualStyleBackColor = true;
            // 
            // categorySUC
            // 
            this.categorySUC.Checked = false;
            this.categorySUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.categorySUC, 2);
            this.categorySUC.Data = null;
            this.categorySUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.categorySUC.Form = null;
            this.categorySUC.FullID = "";
            this.categorySUC.ID = "0";
            this.categorySUC.Label = "类别";
            this.categorySUC.ListHeight = 350;
            this.categorySUC.ListWidth = 250;
            this.categorySUC.Location = new System.Drawing.Point(3, 111);
            this.categorySUC.MaxListItems = 0;
            this.categorySUC.Mode = "LongListDialog";
            this.categorySUC.Name = "categorySUC";
            this.categorySUC.Number = "";
            this.categorySUC.SelectForm = "Category(商品类别)";
            this.categorySUC.SelectText = "选择";
            this.categorySUC.Size = new System.Drawing.Size(223, 43);
            this.categorySUC.Symbol = "：";
            this.categorySUC.TabIndex = 19;
            // 
            // maximumPriceLabel
            // 
            this.maximumPriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.maximumPriceLabel.AutoSize = true;
            this.maximumPriceLabel.Location = new System.Drawing.Point(3, 536);
            this.maximumPriceLabel.Name = "maximumPriceLabel";
            this.maximumPriceLabel.Size = new System.Drawing.Size(65, 12);
            this.maximumPriceLabel.TabIndex = 51;
            this.maximumPriceLabel.Text = "最高进价：";
            // 
            // cbFinishedFlag
            // 
            this.cbFinishedFlag.AutoSize = true;
            this.cbFinishedFlag.Location = new System.Drawing.Point(74, 630);
            this.cbFinishedFlag.Name = "cbFinishedFlag";
            this.cbFinishedFlag.Size = new System.Drawing.Size(60, 16);
            this.cbFinishedFlag.TabIndex = 56;
            this.cbFinishedFlag.Text = "可销售";
            this.cbFinishedFlag.UseVisualStyleBackColor = true;
            // 
            // cbMakeFlag
            // 
            this.cbMakeFlag.AutoSize = true;
            this.cbMakeFlag.Location = new System.Drawing.Point(74, 652);
            this.cbMakeFlag.Name = "cbMakeFlag";
            this.cbMakeFlag.Size = new System.Drawing.Size(72, 16);
            this.cbMakeFlag.TabIndex = 57;
            this.cbMakeFlag.Text = "内部生产";
            this.cbMakeFlag.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 23;
            this.label8.Text = "规格：";
            // 
            // tbSpecification
            // 
            this.tbSpecification.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSpecification.Location = new System.Drawing.Point(74, 160);
            this.tbSpecification.Name = "tbSpecification";
            this.tbSpecification.Size = new System.Drawing.Size(152, 21);
            this.tbSpecification.TabIndex = 24;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(27, 191);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 25;
            this.label21.Text = "颜色：";
            // 
            // cbColour
            // 
            this.cbColour.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.cbColour.Location = new System.Drawing.Point(74, 187);
            this.cbColour.MaxDropDownItems = 50;
            this.cbColour.Name = "cbColour";
            this.cbColour.Size = new System.Drawing.Size(152, 20);
            this.cbColour.TabIndex = 26;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(27, 217);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 27;
            this.label29.Text = "尺寸：";
            // 
            // tbSize
            // 
            this.tbSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSize.Location = new System.Drawing.Point(74, 213);
            this.tbSize.Name = "tbSize";
            this.tbSize.Size = new System.Drawing.Size(152, 21);
            this.tbSize.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "重量：";
            // 
            // weightNUC
            // 
            this.weightNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.weightNUC.Format = "N2";
            this.weightNUC.Label = "重量";
            this.weightNUC.Location = new System.Drawing.Point(74, 240);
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
            this.weightNUC.TabIndex = 30;
            this.weightNUC.Unit = "千克";
            this.weightNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "数量：";
            // 
            // cbCounted
            // 
            this.cbCounted.AutoSize = true;
            this.cbCounted.Checked = true;
            this.cbCounted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCounted.Location = new System.Drawing.Point(74, 294);
            this.cbCounted.Name = "cbCounted";
            this.cbCounted.Size = new System.Drawing.Size(48, 16);
            this.cbCounted.TabIndex = 33;
            this.cbCounted.Text = "计数";
            this.cbCounted.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 320);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "单位：";
            // 
            // standardCostLabel
            // 
            this.standardCostLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.standardCostLabel.AutoSize = true;
            this.standardCostLabel.Location = new System.Drawing.Point(15, 482);
            this.standardCostLabel.Name = "standardCostLabel";
            this.standardCostLabel.Size = new System.Drawing.Size(53, 12);
            this.standardCostLabel.TabIndex = 47;
            this.standardCostLabel.Text = "成本价：";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 347);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 37;
            this.label11.Text = "销售价格：";
            // 
            // priceNUC
            // 
            this.priceNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.priceNUC.Format = "C2";
            this.priceNUC.Label = "销售价格";
            this.priceNUC.Location = new System.Drawing.Point(74, 343);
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
            this.priceNUC.Size = new System.Drawing.Size(152, 21);
            this.priceNUC.Symbol = "：";
            this.priceNUC.TabIndex = 38;
            this.priceNUC.Unit = "";
            this.priceNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // discountNUC
            // 
            this.discountNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.discountNUC.Format = "N2";
            this.discountNUC.Label = "折扣";
            this.discountNUC.Location = new System.Drawing.Point(74, 370);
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
            this.discountNUC.Size = new System.Drawing.Size(152, 21);
            this.discountNUC.Symbol = "：";
            this.discountNUC.TabIndex = 40;
            this.discountNUC.Unit = "折";
            this.discountNUC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 374);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 39;
            this.label31.Text = "折扣：";
            // 
            // minimumPriceLabel
            // 
            this.minimumPriceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.minimumPriceLabel.AutoSize = true;
            this.minimumPriceLabel.Location = new System.Drawing.Point(3, 455);
            this.minimumPriceLabel.Name = "minimumPriceLabel";
            this.minimumPriceLabel.Size = new System.Drawing.Size(65, 12);
            this.minimumPriceLabel.TabIndex = 45;
            this.minimumPriceLabel.Text = "最低售价：";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(6, 558);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(65, 37);
            this.panel1.TabIndex = 174;
            this.panel1.Visible = false;
            // 
            // cbUnit
            // 
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(77, 267);
            this.cbUnit.MaxDropDownItems = 21;
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(152, 20);
            this.cbUnit.TabIndex = 36;
            this.cbUnit.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(213, 377);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 12);
            this.label47.TabIndex = 23;
            this.label47.Text = "元";
            this.label47.Visible = false;
            // 
            // tbMnemonic
            // 
            this.tbMnemonic.Location = new System.Drawing.Point(77, 60);
            this.tbMnemonic.Name = "tbMnemonic";
            this.tbMnemonic.Size = new System.Drawing.Size(152, 21);
            this.tbMnemonic.TabIndex = 3;
            this.tbMnemonic.Visible = false;
            // 
            // tbTradePrice
            // 
            this.tbTradePrice.Location = new System.Drawing.Point(77, 374);
            this.tbTradePrice.Name = "tbTradePrice";
            this.tbTradePrice.Size = new System.Drawing.Size(130, 21);
            this.tbTradePrice.TabIndex = 22;
            this.tbTradePrice.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(213, 350);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 21;
            this.label19.Text = "元";
            this.label19.Visible = false;
            // 
            // tbMemberPrice
            // 
            this.tbMemberPrice.Location = new System.Drawing.Point(77, 347);
            this.tbMemberPrice.Name = "tbMemberPrice";
            this.tbMemberPrice.Size = new System.Drawing.Size(130, 21);
            this.tbMemberPrice.TabIndex = 20;
            this.tbMemberPrice.Visible = false;
            // 
            // lblCategoryID
            // 
            this.lblCategoryID.AutoSize = true;
            this.lblCategoryID.Location = new System.Drawing.Point(53, 91);
            this.lblCategoryID.Name = "lblCategoryID";
            this.lblCategoryID.Size = new System.Drawing.Size(65, 12);
            this.lblCategoryID.TabIndex = 4;
            this.lblCategoryID.Text = "CategoryID";
            this.lblCategoryID.Visible = false;
            // 
            // btnClearCategory
            // 
            this.btnClearCategory.Location = new System.Drawing.Point(193, 87);
            this.btnClearCategory.Name = "btnClearCategory";
            this.btnClearCategory.Size = new System.Drawing.Size(37, 21);
            this.btnClearCategory.TabIndex = 7;
            this.btnClearCategory.Text = "清除";
            this.btnClearCategory.UseVisualStyleBackColor = true;
            this.btnClearCategory.Visible = false;
            // 
            // btnSelectCategory
            // 
            this.btnSelectCategory.Location = new System.Drawing.Point(150, 87);
            this.btnSelectCategory.Name = "btnSelectCategory";
            this.btnSelectCategory.Size = new System.Drawing.Size(37, 21);
            this.btnSelectCategory.TabIndex = 6;
            this.btnSelectCategory.Text = "选择";
            this.btnSelectCategory.UseVisualStyleBackColor = true;
            this.btnSelectCategory.Visible = false;
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(77, 213);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(99, 21);
            this.tbWeight.TabIndex = 11;
            this.tbWeight.Visible = false;
            // 
            // tbCategory
            // 
            this.tbCategory.Location = new System.Drawing.Point(6, 106);
            this.tbCategory.Name = "tbCategory";
            this.tbCategory.Size = new System.Drawing.Size(224, 21);
            this.tbCategory.TabIndex = 5;
            this.tbCategory.Visible = false;
            // 
            // tbPurchasePrice
            // 
            this.tbPurchasePrice.Location = new System.Drawing.Point(77, 455);
            this.tbPurchasePrice.Name = "tbPurchasePrice";
            this.tbPurchasePrice.Size = new System.Drawing.Size(130, 21);
            this.tbPurchasePrice.TabIndex = 28;
            this.tbPurchasePrice.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(213, 458);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(17, 12);
            this.label43.TabIndex = 29;
            this.label43.Text = "元";
            this.label43.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(213, 485);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 12);
            this.label44.TabIndex = 31;
            this.label44.Text = "元";
            this.label44.Visible = false;
            // 
            // tbMaximumPrice
            // 
            this.tbMaximumPrice.Location = new System.Drawing.Point(77, 482);
            this.tbMaximumPrice.Name = "tbMaximumPrice";
            this.tbMaximumPrice.Size = new System.Drawing.Size(130, 21);
            this.tbMaximumPrice.TabIndex = 30;
            this.tbMaximumPrice.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(182, 216);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 12;
            this.label33.Text = "千克";
            this.label33.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(213, 323);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 19;
            this.label32.Text = "折";
            this.label32.Visible = false;
            // 
            // tbDiscount
            // 
            this.tbDiscount.Location = new System.Drawing.Point(77, 320);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(130, 21);
            this.tbDiscount.TabIndex = 18;
            this.tbDiscount.Text = "10";
            this.tbDiscount.Visible = false;
            // 
            // tbStandardCost
            // 
            this.tbStandardCost.Location = new System.Drawing.Point(77, 428);
            this.tbStandardCost.Name = "tbStandardCost";
            this.tbStandardCost.Size = new System.Drawing.Size(130, 21);
            this.tbStandardCost.TabIndex = 26;
            this.tbStandardCost.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(213, 431);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "元";
            this.label13.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 512);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 189;
            this.label18.Text = "供应商：";
            this.label18.Visible = false;
            // 
            // cbVendor
            // 
            this.cbVendor.FormattingEnabled = true;
            this.cbVendor.Location = new System.Drawing.Point(77, 509);
            this.cbVendor.Name = "cbVendor";
            this.cbVendor.Size = new System.Drawing.Size(153, 20);
            this.cbVendor.TabIndex = 32;
            this.cbVendor.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(213, 404);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 25;
            this.label15.Text = "元";
            this.label15.Visible = false;
            // 
            // tbMinimumPrice
            // 
            this.tbMinimumPrice.Location = new System.Drawing.Point(77, 401);
            this.tbMinimumPrice.Name = "tbMinimumPrice";
            this.tbMinimumPrice.Size = new System.Drawing.Size(130, 21);
            this.tbMinimumPrice.TabIndex = 24;
            this.tbMinimumPrice.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(213, 296);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 17;
            this.label12.Text = "元";
            this.label12.Visible = false;
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(77, 293);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(130, 21);
            this.tbPrice.TabIndex = 16;
            this.tbPrice.Visible = false;
            // 
            // tbQuantity
            // 
            this.tbQuantity.Location = new System.Drawing.Point(77, 240);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(99, 21);
            this.tbQuantity.TabIndex = 13;
            this.tbQuantity.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 164;
            this.label7.Text = "类别：";
            this.label7.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.descriptionTableLayoutPanel);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.btnClearPeriodOfValidity);
            this.tabPage2.Controls.Add(this.dtpPeriodOfValidity);
            this.tabPage2.Controls.Add(this.dtpManufactureDate);
            this.tabPage2.Controls.Add(this.btnClearManufactureDate);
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
            this.descriptionTableLayoutPanel.Controls.Add(this.periodOfValidityDUC, 0, 5);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbDescription, 0, 8);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbBarCode, 1, 6);
            this.descriptionTableLayoutPanel.Controls.Add(this.manufactureDateDUC, 0, 4);
            this.descriptionTableLayoutPanel.Controls.Add(this.label17, 0, 7);
            this.descriptionTableLayoutPanel.Controls.Add(this.label35, 0, 6);
            this.descriptionTableLayoutPanel.Controls.Add(this.label20, 0, 0);
            this.descriptionTableLayoutPanel.Controls.Add(this.label38, 0, 2);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbYieldly, 0, 1);
            this.descriptionTableLayoutPanel.Controls.Add(this.tbManufacturer, 0, 3);
            this.descriptionTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.descriptionTableLayoutPanel.Name = "descriptionTableLayoutPanel";
            this.descriptionTableLayoutPanel.RowCount = 10;
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.descriptionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            // periodOfValidityDUC
            // 
            this.periodOfValidityDUC.Checked = false;
            this.periodOfValidityDUC.ClearText = "×";
            this.descriptionTableLayoutPanel.SetColumnSpan(this.periodOfValidityDUC, 2);
            this.periodOfValidityDUC.CustomFormat = "yyyy年MM月dd日";
            this.periodOfValidityDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.periodOfValidityDUC.Label = "有效期至";
            this.periodOfValidityDUC.Location = new System.Drawing.Point(3, 117);
            this.periodOfValidityDUC.Lunar = "";
            this.periodOfValidityDUC.Mode = "Null";
            this.periodOfValidityDUC.Name = "periodOfValidityDUC";
            this.periodOfValidityDUC.Size = new System.Drawing.Size(240, 21);
            this.periodOfValidityDUC.Symbol = "：";
            this.periodOfValidityDUC.TabIndex = 6;
            this.periodOfValidityDUC.Value = "2013-03-24 15:11:22";
            // 
            // tbDescription
            // 
            this.descriptionTableLayoutPanel.SetColumnSpan(this.tbDescription, 2);
            this.tbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDescription.Location = new System.Drawing.Point(3, 186);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDescription.Size = new System.Drawing.Size(240, 155);
            this.tbDescription.TabIndex = 12;
            // 
            // tbBarCode
            // 
            this.tbBarCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBarCode.Location = new System.Drawing.Point(74, 144);
            this.tbBarCode.Name = "tbBarCode";
            this.tbBarCode.Size = new System.Drawing.Size(169, 21);
            this.tbBarCode.TabIndex = 10;
            // 
            // manufactureDateDUC
            // 
            this.manufactureDateDUC.Checked = false;
            this.manufactureDateDUC.ClearText = "×";
            this.descriptionTableLayoutPanel.SetColumnSpan(this.manufactureDateDUC, 2);
            this.manufactureDateDUC.CustomFormat = "yyyy年MM月dd日";
            this.manufactureDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.manufactureDateDUC.Label = "生产日期";
            this.manufactureDateDUC.Location = new System.Drawing.Point(3, 90);
            this.manufactureDateDUC.Lunar = "";
            this.manufactureDateDUC.Mode = "Null";
            this.manufactureDateDUC.Name = "manufactureDateDUC";
            this.manufactureDateDUC.Size = new System.Drawing.Size(240, 21);
            this.manufactureDateDUC.Symbol = "：";
            this.manufactureDateDUC.TabIndex = 5;
            this.manufactureDateDUC.Value = "2013-03-24 15:11:22";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 171);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "详细描述：";
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 148);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 9;
            this.label35.Text = "条形码：";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 6);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "生产地：";
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 48);
            this.label38.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 3;
            this.label38.Text = "生产厂商：";
            // 
            // tbYieldly
            // 
            this.descriptionTableLayoutPanel.SetColumnSpan(this.tbYieldly, 2);
            this.tbYieldly.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbYieldly.Location = new System.Drawing.Point(3, 21);
            this.tbYieldly.Name = "tbYieldly";
            this.tbYieldly.Size = new System.Drawing.Size(240, 21);
            this.tbYieldly.TabIndex = 2;
            // 
            // tbManufacturer
            // 
            this.descriptionTableLayoutPanel.SetColumnSpan(this.tbManufacturer, 2);
            this.tbManufacturer.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbManufacturer.Location = new System.Drawing.Point(3, 63);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.Size = new System.Drawing.Size(240, 21);
            this.tbManufacturer.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 64);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 191;
            this.label22.Text = "生产日期：";
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 91);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 193;
            this.label23.Text = "有效期至：";
            this.label23.Visible = false;
            // 
            // btnClearPeriodOfValidity
            // 
            this.btnClearPeriodOfValidity.Location = new System.Drawing.Point(226, 87);
            this.btnClearPeriodOfValidity.Name = "btnClearPeriodOfValidity";
            this.btnClearPeriodOfValidity.Size = new System.Drawing.Size(18, 21);
            this.btnClearPeriodOfValidity.TabIndex = 6;
            this.btnClearPeriodOfValidity.Text = "×";
            this.btnClearPeriodOfValidity.UseVisualStyleBackColor = true;
            this.btnClearPeriodOfValidity.Visible = false;
            // 
            // dtpPeriodOfValidity
            // 
            this.dtpPeriodOfValidity.Location = new System.Drawing.Point(77, 87);
            this.dtpPeriodOfValidity.Name = "dtpPeriodOfValidity";
            this.dtpPeriodOfValidity.Size = new System.Drawing.Size(143, 21);
            this.dtpPeriodOfValidity.TabIndex = 5;
            this.dtpPeriodOfValidity.Visible = false;
            // 
            // dtpManufactureDate
            // 
            this.dtpManufactureDate.Location = new System.Drawing.Point(77, 60);
            this.dtpManufactureDate.Name = "dtpManufactureDate";
            this.dtpManufactureDate.Size = new System.Drawing.Size(143, 21);
            this.dtpManufactureDate.TabIndex = 3;
            this.dtpManufactureDate.Visible = false;
            // 
            // btnClearManufactureDate
            // 
            this.btnClearManufactureDate.Location = new System.Drawing.Point(226, 60);
            this.btnClearManufactureDate.Name = "btnClearManufactureDate";
            this.btnClearManufactureDate.Size = new System.Drawing.Size(18, 21);
            this.btnClearManufactureDate.TabIndex = 4;
            this.btnClearManufactureDate.Text = "×";
            this.btnClearManufactureDate.UseVisualStyleBackColor = true;
            this.btnClearManufactureDate.Visible = false;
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
            this.photoTableLayoutPanel.ColumnCount = 1;
            this.photoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.photoTableLayoutPanel.Controls.Add(this.photoLabelTableLayoutPanel, 0, 0);
            this.photoTableLayoutPanel.Controls.Add(this.dgvPhoto, 0, 1);
            this.photoTableLayoutPanel.Controls.Add(this.photoButtonTableLayoutPanel, 0, 2);
            this.photoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.photoTableLayoutPanel.Name = "photoTableLayoutPanel";
            this.photoTableLayoutPanel.RowCount = 3;
            this.photoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.photoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.photoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.photoTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.photoTableLayoutPanel.TabIndex = 0;
            // 
            // photoLabelTableLayoutPanel
            // 
            this.photoLabelTableLayoutPanel.AutoSize = true;
            this.photoLabelTableLayoutPanel.ColumnCount = 3;
            this.photoLabelTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoLabelTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoLabelTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.photoLabelTableLayoutPanel.Controls.Add(this.label4, 0, 0);
            this.photoLabelTableLayoutPanel.Controls.Add(this.photoFilenameLabel, 2, 0);
            this.photoLabelTableLayoutPanel.Controls.Add(this.photoIDLabel, 1, 0);
            this.photoLabelTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.photoLabelTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.photoLabelTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.photoLabelTableLayoutPanel.Name = "photoLabelTableLayoutPanel";
            this.photoLabelTableLayoutPanel.RowCount = 1;
            this.photoLabelTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.photoLabelTableLayoutPanel.Size = new System.Drawing.Size(252, 20);
            this.photoLabelTableLayoutPanel.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "照片：";
            // 
            // photoFilenameLabel
            // 
            this.photoFilenameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.photoFilenameLabel.AutoSize = true;
            this.photoFilenameLabel.Location = new System.Drawing.Point(103, 7);
            this.photoFilenameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.photoFilenameLabel.Name = "photoFilenameLabel";
            this.photoFilenameLabel.Size = new System.Drawing.Size(83, 12);
            this.photoFilenameLabel.TabIndex = 4;
            this.photoFilenameLabel.Text = "PhotoFilename";
            // 
            // photoIDLabel
            // 
            this.photoIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.photoIDLabel.AutoSize = true;
            this.photoIDLabel.Location = new System.Drawing.Point(50, 4);
            this.photoIDLabel.Name = "photoIDLabel";
            this.photoIDLabel.Size = new System.Drawing.Size(47, 12);
            this.photoIDLabel.TabIndex = 3;
            this.photoIDLabel.Text = "PhotoID";
            this.photoIDLabel.Visible = false;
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
            this.dgvPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPhoto.Location = new System.Drawing.Point(3, 23);
            this.dgvPhoto.Name = "dgvPhoto";
            this.dgvPhoto.RowTemplate.Height = 180;
            this.dgvPhoto.Size = new System.Drawing.Size(246, 315);
            this.dgvPhoto.TabIndex = 5;
            this.dgvPhoto.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhoto_RowEnter);
            this.dgvPhoto.SizeChanged += new System.EventHandler(this.dgvPhoto_SizeChanged);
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
            this.LargePhoto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LargePhoto.DataPropertyName = "LargePhoto";
            this.LargePhoto.HeaderText = "照片";
            this.LargePhoto.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.LargePhoto.MinimumWidth = 180;
            this.LargePhoto.Name = "LargePhoto";
            this.LargePhoto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LargePhoto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // photoButtonTableLayoutPanel
            // 
            this.photoButtonTableLayoutPanel.AutoSize = true;
            this.photoButtonTableLayoutPanel.ColumnCount = 6;
            this.photoButtonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoButtonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoButtonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoButtonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoButtonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.photoButtonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.photoButtonTableLayoutPanel.Controls.Add(this.btnAppend, 0, 0);
            this.photoButtonTableLayoutPanel.Controls.Add(this.btnModify, 1, 0);
            this.photoButtonTableLayoutPanel.Controls.Add(this.btnUp, 2, 0);
            this.photoButtonTableLayoutPanel.Controls.Add(this.btnDown, 3, 0);
            this.photoButtonTableLayoutPanel.Controls.Add(this.btnErase, 5, 0);
            this.photoButtonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.photoButtonTableLayoutPanel.Location = new System.Drawing.Point(0, 341);
            this.photoButtonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.photoButtonTableLayoutPanel.Name = "photoButtonTableLayoutPanel";
            this.photoButtonTableLayoutPanel.RowCount = 1;
            this.photoButtonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.photoButtonTableLayoutPanel.Size = new System.Drawing.Size(252, 29);
            this.photoButtonTableLayoutPanel.TabIndex = 6;
            // 
            // btnAppend
            // 
            this.btnAppend.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAppend.Location = new System.Drawing.Point(3, 3);
            this.btnAppend.Name = "btnAppend";
            this.btnAppend.Size = new System.Drawing.Size(43, 23);
            this.btnAppend.TabIndex = 7;
            this.btnAppend.Text = "添加照片";
            this.btnAppend.UseVisualStyleBackColor = true;
            this.btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnModify.Location = new System.Drawing.Point(52, 3);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(43, 23);
            this.btnModify.TabIndex = 8;
            this.btnModify.Text = "修改照片";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUp.Location = new System.Drawing.Point(101, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(43, 23);
            this.btnUp.TabIndex = 9;
            this.btnUp.Text = "上移";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDown.Location = new System.Drawing.Point(150, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(42, 23);
            this.btnDown.TabIndex = 10;
            this.btnDown.Text = "下移";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnErase
            // 
            this.btnErase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnErase.Location = new System.Drawing.Point(207, 3);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(42, 23);
            this.btnErase.TabIndex = 11;
            this.btnErase.Text = "删除照片";
            this.btnErase.UseVisualStyleBackColor = true;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.locationSUC);
            this.tabPage5.Controls.Add(this.cbLocation);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.lblPurchaseTag);
            this.tabPage5.Controls.Add(this.tbUpperLimit);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.lblInStock);
            this.tabPage5.Controls.Add(this.tbLowerLimit);
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.tbSaleQty);
            this.tabPage5.Controls.Add(this.tbDetailLocation);
            this.tabPage5.Controls.Add(this.lblLastOut);
            this.tabPage5.Controls.Add(this.label34);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.label39);
            this.tabPage5.Controls.Add(this.label36);
            this.tabPage5.Controls.Add(this.label30);
            this.tabPage5.Controls.Add(this.tbPurchaseQty);
            this.tabPage5.Controls.Add(this.cbQuantityIntegral);
            this.tabPage5.Controls.Add(this.lblSaleTag);
            this.tabPage5.Controls.Add(this.label40);
            this.tabPage5.Controls.Add(this.cbPriceIntegral);
            this.tabPage5.Controls.Add(this.tbSingleIntegral);
            this.tabPage5.Controls.Add(this.label37);
            this.tabPage5.Controls.Add(this.tbExchangeIntegral);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(252, 370);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "统计";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // locationSUC
            // 
            this.locationSUC.Checked = false;
            this.locationSUC.ClearText = "清除";
            this.locationSUC.Data = null;
            this.locationSUC.Form = null;
            this.locationSUC.FullID = "";
            this.locationSUC.ID = "0";
            this.locationSUC.Label = "";
            this.locationSUC.ListHeight = 350;
            this.locationSUC.ListWidth = 250;
            this.locationSUC.Location = new System.Drawing.Point(77, 265);
            this.locationSUC.MaxListItems = 0;
            this.locationSUC.Mode = "ListDialog";
            this.locationSUC.Name = "locationSUC";
            this.locationSUC.Number = "";
            this.locationSUC.SelectForm = "Category(存放位置)";
            this.locationSUC.SelectText = "选择";
            this.locationSUC.Size = new System.Drawing.Size(153, 21);
            this.locationSUC.Symbol = "：";
            this.locationSUC.TabIndex = 20;
            // 
            // cbLocation
            // 
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(77, 266);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(153, 20);
            this.cbLocation.TabIndex = 20;
            this.cbLocation.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 322);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 23;
            this.label26.Text = "库存下限：";
            // 
            // lblPurchaseTag
            // 
            this.lblPurchaseTag.AutoSize = true;
            this.lblPurchaseTag.Location = new System.Drawing.Point(101, 63);
            this.lblPurchaseTag.Name = "lblPurchaseTag";
            this.lblPurchaseTag.Size = new System.Drawing.Size(89, 12);
            this.lblPurchaseTag.TabIndex = 6;
            this.lblPurchaseTag.Text = "lblPurchaseTag";
            // 
            // tbUpperLimit
            // 
            this.tbUpperLimit.Location = new System.Drawing.Point(180, 319);
            this.tbUpperLimit.Name = "tbUpperLimit";
            this.tbUpperLimit.Size = new System.Drawing.Size(50, 21);
            this.tbUpperLimit.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "最近入库时间：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(133, 322);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 25;
            this.label25.Text = "上限：";
            // 
            // lblInStock
            // 
            this.lblInStock.AutoSize = true;
            this.lblInStock.Location = new System.Drawing.Point(101, 9);
            this.lblInStock.Name = "lblInStock";
            this.lblInStock.Size = new System.Drawing.Size(65, 12);
            this.lblInStock.TabIndex = 2;
            this.lblInStock.Text = "lblInStock";
            // 
            // tbLowerLimit
            // 
            this.tbLowerLimit.Location = new System.Drawing.Point(77, 319);
            this.tbLowerLimit.Name = "tbLowerLimit";
            this.tbLowerLimit.Size = new System.Drawing.Size(50, 21);
            this.tbLowerLimit.TabIndex = 24;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 63);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(89, 12);
            this.label42.TabIndex = 5;
            this.label42.Text = "标记采购数量：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 269);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 19;
            this.label24.Text = "存放位置：";
            // 
            // tbSaleQty
            // 
            this.tbSaleQty.Location = new System.Drawing.Point(101, 138);
            this.tbSaleQty.Name = "tbSaleQty";
            this.tbSaleQty.Size = new System.Drawing.Size(129, 21);
            this.tbSaleQty.TabIndex = 12;
            // 
            // tbDetailLocation
            // 
            this.tbDetailLocation.Location = new System.Drawing.Point(77, 292);
            this.tbDetailLocation.Name = "tbDetailLocation";
            this.tbDetailLocation.Size = new System.Drawing.Size(153, 21);
            this.tbDetailLocation.TabIndex = 22;
            // 
            // lblLastOut
            // 
            this.lblLastOut.AutoSize = true;
            this.lblLastOut.Location = new System.Drawing.Point(101, 36);
            this.lblLastOut.Name = "lblLastOut";
            this.lblLastOut.Size = new System.Drawing.Size(65, 12);
            this.lblLastOut.TabIndex = 4;
            this.lblLastOut.Text = "lblLastOut";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 295);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 21;
            this.label34.Text = "详细位置：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 3;
            this.label28.Text = "最近出库时间：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 144);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(89, 12);
            this.label39.TabIndex = 11;
            this.label39.Text = "累计销售数量：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 205);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 15;
            this.label36.Text = "单件积分：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 90);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(89, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "标记销售数量：";
            // 
            // tbPurchaseQty
            // 
            this.tbPurchaseQty.Location = new System.Drawing.Point(101, 111);
            this.tbPurchaseQty.Name = "tbPurchaseQty";
            this.tbPurchaseQty.Size = new System.Drawing.Size(129, 21);
            this.tbPurchaseQty.TabIndex = 10;
            // 
            // cbQuantityIntegral
            // 
            this.cbQuantityIntegral.AutoSize = true;
            this.cbQuantityIntegral.Location = new System.Drawing.Point(107, 177);
            this.cbQuantityIntegral.Name = "cbQuantityIntegral";
            this.cbQuantityIntegral.Size = new System.Drawing.Size(84, 16);
            this.cbQuantityIntegral.TabIndex = 14;
            this.cbQuantityIntegral.Text = "按数量积分";
            this.cbQuantityIntegral.UseVisualStyleBackColor = true;
            // 
            // lblSaleTag
            // 
            this.lblSaleTag.AutoSize = true;
            this.lblSaleTag.Location = new System.Drawing.Point(101, 90);
            this.lblSaleTag.Name = "lblSaleTag";
            this.lblSaleTag.Size = new System.Drawing.Size(65, 12);
            this.lblSaleTag.TabIndex = 8;
            this.lblSaleTag.Text = "lblSaleTag";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 117);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(89, 12);
            this.label40.TabIndex = 9;
            this.label40.Text = "累计采购数量：";
            // 
            // cbPriceIntegral
            // 
            this.cbPriceIntegral.AutoSize = true;
            this.cbPriceIntegral.Checked = true;
            this.cbPriceIntegral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPriceIntegral.Location = new System.Drawing.Point(8, 177);
            this.cbPriceIntegral.Name = "cbPriceIntegral";
            this.cbPriceIntegral.Size = new System.Drawing.Size(84, 16);
            this.cbPriceIntegral.TabIndex = 13;
            this.cbPriceIntegral.Text = "按金额积分";
            this.cbPriceIntegral.UseVisualStyleBackColor = true;
            // 
            // tbSingleIntegral
            // 
            this.tbSingleIntegral.Location = new System.Drawing.Point(77, 202);
            this.tbSingleIntegral.Name = "tbSingleIntegral";
            this.tbSingleIntegral.Size = new System.Drawing.Size(153, 21);
            this.tbSingleIntegral.TabIndex = 16;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 232);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 17;
            this.label37.Text = "兑换积分：";
            // 
            // tbExchangeIntegral
            // 
            this.tbExchangeIntegral.Location = new System.Drawing.Point(77, 229);
            this.tbExchangeIntegral.Name = "tbExchangeIntegral";
            this.tbExchangeIntegral.Size = new System.Drawing.Size(153, 21);
            this.tbExchangeIntegral.TabIndex = 18;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.remarkTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "备注";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // remarkTableLayoutPanel
            // 
            this.remarkTableLayoutPanel.ColumnCount = 2;
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.Controls.Add(this.label48, 0, 0);
            this.remarkTableLayoutPanel.Controls.Add(this.lblVisitor, 1, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.lblAuditor, 1, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.label85, 0, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.lblAuditedDate, 1, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.lblMender, 1, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.lblAccessDate, 1, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.label62, 0, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.lblCreator, 1, 10);
            this.remarkTableLayoutPanel.Controls.Add(this.label67, 0, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.label84, 0, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.label63, 0, 10);
            this.remarkTableLayoutPanel.Controls.Add(this.tbRemark, 0, 1);
            this.remarkTableLayoutPanel.Controls.Add(this.label66, 0, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.label68, 0, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.lblModifiedDate, 1, 8);
            this.remarkTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.lblCreatedDate, 1, 7);
            this.remarkTableLayoutPanel.Controls.Add(this.label65, 0, 7);
            this.remarkTableLayoutPanel.Controls.Add(this.label64, 0, 8);
            this.remarkTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.remarkTableLayoutPanel.Name = "remarkTableLayoutPanel";
            this.remarkTableLayoutPanel.RowCount = 14;
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.remarkTableLayoutPanel.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(27, 6);
            this.label48.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 1;
            this.label48.Text = "备注：";
            // 
            // lblVisitor
            // 
            this.lblVisitor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVisitor.AutoSize = true;
            this.lblVisitor.Location = new System.Drawing.Point(74, 340);
            this.lblVisitor.Name = "lblVisitor";
            this.lblVisitor.Size = new System.Drawing.Size(65, 12);
            this.lblVisitor.TabIndex = 22;
            this.lblVisitor.Text = "lblVisitor";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuditor.AutoSize = true;
            this.lblAuditor.Location = new System.Drawing.Point(74, 168);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(65, 12);
            this.lblAuditor.TabIndex = 10;
            this.lblAuditor.Text = "lblAuditor";
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(15, 340);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(53, 12);
            this.label85.TabIndex = 21;
            this.label85.Text = "访问者：";
            // 
            // lblAuditedDate
            // 
            this.lblAuditedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuditedDate.AutoSize = true;
            this.lblAuditedDate.Location = new System.Drawing.Point(74, 141);
            this.lblAuditedDate.Name = "lblAuditedDate";
            this.lblAuditedDate.Size = new System.Drawing.Size(89, 12);
            this.lblAuditedDate.TabIndex = 8;
            this.lblAuditedDate.Text = "lblAuditedDate";
            // 
            // lblMender
            // 
            this.lblMender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMender.AutoSize = true;
            this.lblMender.Location = new System.Drawing.Point(74, 313);
            this.lblMender.Name = "lblMender";
            this.lblMender.Size = new System.Drawing.Size(59, 12);
            this.lblMender.TabIndex = 20;
            this.lblMender.Text = "lblMender";
            // 
            // lblAccessDate
            // 
            this.lblAccessDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccessDate.AutoSize = true;
            this.lblAccessDate.Location = new System.Drawing.Point(74, 259);
            this.lblAccessDate.Name = "lblAccessDate";
            this.lblAccessDate.Size = new System.Drawing.Size(83, 12);
            this.lblAccessDate.TabIndex = 16;
            this.lblAccessDate.Text = "lblAccessDate";
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(15, 313);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(53, 12);
            this.label62.TabIndex = 19;
            this.label62.Text = "修改者：";
            // 
            // lblCreator
            // 
            this.lblCreator.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreator.AutoSize = true;
            this.lblCreator.Location = new System.Drawing.Point(74, 286);
            this.lblCreator.Name = "lblCreator";
            this.lblCreator.Size = new System.Drawing.Size(65, 12);
            this.lblCreator.TabIndex = 18;
            this.lblCreator.Text = "lblCreator";
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(15, 168);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 9;
            this.label67.Text = "审核者：";
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 259);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(65, 12);
            this.label84.TabIndex = 15;
            this.label84.Text = "访问时间：";
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(15, 286);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 12);
            this.label63.TabIndex = 17;
            this.label63.Text = "创建者：";
            // 
            // tbRemark
            // 
            this.remarkTableLayoutPanel.SetColumnSpan(this.tbRemark, 2);
            this.tbRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRemark.Location = new System.Drawing.Point(3, 21);
            this.tbRemark.Multiline = true;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbRemark.Size = new System.Drawing.Size(246, 73);
            this.tbRemark.TabIndex = 2;
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(3, 141);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 12);
            this.label66.TabIndex = 7;
            this.label66.Text = "审核时间：";
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(27, 114);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(41, 12);
            this.label68.TabIndex = 3;
            this.label68.Text = "审核：";
            // 
            // lblModifiedDate
            // 
            this.lblModifiedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModifiedDate.AutoSize = true;
            this.lblModifiedDate.Location = new System.Drawing.Point(74, 232);
            this.lblModifiedDate.Name = "lblModifiedDate";
            this.lblModifiedDate.Size = new System.Drawing.Size(95, 12);
            this.lblModifiedDate.TabIndex = 14;
            this.lblModifiedDate.Text = "lblModifiedDate";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.auditedCheckBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.eligibilityCheckBox, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(71, 109);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(181, 22);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // auditedCheckBox
            // 
            this.auditedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.auditedCheckBox.AutoSize = true;
            this.auditedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.auditedCheckBox.Name = "auditedCheckBox";
            this.auditedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.auditedCheckBox.TabIndex = 5;
            this.auditedCheckBox.Text = "审核";
            this.auditedCheckBox.UseVisualStyleBackColor = true;
            // 
            // eligibilityCheckBox
            // 
            this.eligibilityCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.eligibilityCheckBox.AutoSize = true;
            this.eligibilityCheckBox.Location = new System.Drawing.Point(57, 3);
            this.eligibilityCheckBox.Name = "eligibilityCheckBox";
            this.eligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            this.eligibilityCheckBox.TabIndex = 6;
            this.eligibilityCheckBox.Text = "合格";
            this.eligibilityCheckBox.UseVisualStyleBackColor = true;
            // 
            // lblCreatedDate
            // 
            this.lblCreatedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatedDate.AutoSize = true;
            this.lblCreatedDate.Location = new System.Drawing.Point(74, 205);
            this.lblCreatedDate.Name = "lblCreatedDate";
            this.lblCreatedDate.Size = new System.Drawing.Size(89, 12);
            this.lblCreatedDate.TabIndex = 12;
            this.lblCreatedDate.Text = "lblCreatedDate";
            // 
            // label65
            // 
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(3, 205);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 12);
            this.label65.TabIndex = 11;
            this.label65.Text = "创建时间：";
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(3, 232);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 13;
            this.label64.Text = "修改时间：";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Product
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Product";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品服务";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Product_FormClosing);
            this.Load += new System.EventHandler(this.Product_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.dataTableLayoutPanel.ResumeLayout(false);
            this.dataTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).EndInit();
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            this.listTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.PerformLayout();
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
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.descriptionTableLayoutPanel.ResumeLayout(false);
            this.descriptionTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.photoTableLayoutPanel.ResumeLayout(false);
            this.photoTableLayoutPanel.PerformLayout();
            this.photoLabelTableLayoutPanel.ResumeLayout(false);
            this.photoLabelTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoto)).EndInit();
            this.photoButtonTableLayoutPanel.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.remarkTableLayoutPanel.ResumeLayout(false);
            this.remarkTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel dataTableLayoutPanel;
        private System.Windows.Forms.DataGridView dataDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MinimumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn TradePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaximumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yieldly;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManufactureDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeriodOfValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mnemonic;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MakeFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PurchaseFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FinishedFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discontinued;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn LowerLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpperLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn InStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleQty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PriceIntegral;
        private System.Windows.Forms.DataGridViewCheckBoxColumn QuantityIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn SingleIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExchangeIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Visitor;
        private System.Windows.Forms.FlowLayoutPanel searchFlowLayoutPanel;
        private System.Windows.Forms.Label searchLabel;
        public EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucID;
        private EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucCondition;
        private EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucVendor;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private System.Windows.Forms.CheckBox searchCheckBox;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ComboBox cbSearchColumn;
        private System.Windows.Forms.ComboBox cbSearchOperator;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox tbSearchKey;
        private System.Windows.Forms.ComboBox cbSearchValue;
        private System.Windows.Forms.DateTimePicker dtpSearchDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.TableLayoutPanel listTableLayoutPanel;
        private System.Windows.Forms.Label listLabel;
        private System.Windows.Forms.Button propertyButton;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayoutPanel;
        public System.Windows.Forms.NumericUpDown quantityNumericUpDown;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button noButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button modifyButton;
        private System.Windows.Forms.TextBox totalTextBox;
        private System.Windows.Forms.Panel testPanel;
        private System.Windows.Forms.Button detailButton;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label editLabel;
        private System.Windows.Forms.Button auditingButton;
        private System.Windows.Forms.Label companyIDLabel;
        private System.Windows.Forms.Label propertyLabel;
        public System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TabControl propertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel generalTableLayoutPanel;
        private System.Windows.Forms.TextBox aliasTextBox;
        private System.Windows.Forms.Label label1;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl unitSUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl maximumPriceNUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl vendorSUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl purchasePriceNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl standardCostNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl minimumPriceNUC;
        private System.Windows.Forms.Label label49;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl tradePriceNUC;
        private System.Windows.Forms.CheckBox cbPurchaseFlag;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl memberPriceNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl quantityNUC;
        private EnterpriseResoursePlanning.ControlLibrary.MnemonicUserControl mnemonicMUC;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox numberTextBox;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label purchasePriceLabel;
        private System.Windows.Forms.CheckBox cbDiscontinued;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl categorySUC;
        private System.Windows.Forms.Label maximumPriceLabel;
        private System.Windows.Forms.CheckBox cbFinishedFlag;
        private System.Windows.Forms.CheckBox cbMakeFlag;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbSpecification;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbColour;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label label3;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl weightNUC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cbCounted;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label standardCostLabel;
        private System.Windows.Forms.Label label11;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl priceNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl discountNUC;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label minimumPriceLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbMnemonic;
        private System.Windows.Forms.TextBox tbTradePrice;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbMemberPrice;
        private System.Windows.Forms.Label lblCategoryID;
        private System.Windows.Forms.Button btnClearCategory;
        private System.Windows.Forms.Button btnSelectCategory;
        private System.Windows.Forms.TextBox tbWeight;
        private System.Windows.Forms.TextBox tbCategory;
        private System.Windows.Forms.TextBox tbPurchasePrice;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbMaximumPrice;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.TextBox tbStandardCost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbVendor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbMinimumPrice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel descriptionTableLayoutPanel;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl periodOfValidityDUC;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbBarCode;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl manufactureDateDUC;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbYieldly;
        private System.Windows.Forms.TextBox tbManufacturer;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnClearPeriodOfValidity;
        private System.Windows.Forms.DateTimePicker dtpPeriodOfValidity;
        private System.Windows.Forms.DateTimePicker dtpManufactureDate;
        private System.Windows.Forms.Button btnClearManufactureDate;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel photoTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel photoLabelTableLayoutPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label photoFilenameLabel;
        private System.Windows.Forms.Label photoIDLabel;
        private System.Windows.Forms.DataGridView dgvPhoto;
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
        private System.Windows.Forms.TableLayoutPanel photoButtonTableLayoutPanel;
        private System.Windows.Forms.Button btnAppend;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnErase;
        private System.Windows.Forms.TabPage tabPage5;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl locationSUC;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblPurchaseTag;
        private System.Windows.Forms.TextBox tbUpperLimit;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblInStock;
        private System.Windows.Forms.TextBox tbLowerLimit;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbSaleQty;
        private System.Windows.Forms.TextBox tbDetailLocation;
        private System.Windows.Forms.Label lblLastOut;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbPurchaseQty;
        private System.Windows.Forms.CheckBox cbQuantityIntegral;
        private System.Windows.Forms.Label lblSaleTag;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox cbPriceIntegral;
        private System.Windows.Forms.TextBox tbSingleIntegral;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbExchangeIntegral;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel remarkTableLayoutPanel;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblVisitor;
        private System.Windows.Forms.Label lblAuditor;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label lblAuditedDate;
        private System.Windows.Forms.Label lblMender;
        private System.Windows.Forms.Label lblAccessDate;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblCreator;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label lblModifiedDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox auditedCheckBox;
        private System.Windows.Forms.CheckBox eligibilityCheckBox;
        private System.Windows.Forms.Label lblCreatedDate;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
