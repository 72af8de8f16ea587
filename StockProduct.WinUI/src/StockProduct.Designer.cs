namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    partial class StockProduct
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.sucCategory = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.sucLocation = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucDepartment = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucHandler = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucProductCategory = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucProduct = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblAccording = new System.Windows.Forms.Label();
            this.LocationLabel = new System.Windows.Forms.Label();
            this.LocationComboBox = new System.Windows.Forms.ComboBox();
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
            this.dgvStockProduct = new System.Windows.Forms.DataGridView();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExistentQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarrierTrackingNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Director = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Verify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockProduct)).BeginInit();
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
            this.splitContainer1.Panel2.Controls.Add(this.dgvStockProduct);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblSearch);
            this.flowLayoutPanel1.Controls.Add(this.sucCategory);
            this.flowLayoutPanel1.Controls.Add(this.sucLocation);
            this.flowLayoutPanel1.Controls.Add(this.sducDate);
            this.flowLayoutPanel1.Controls.Add(this.sucDepartment);
            this.flowLayoutPanel1.Controls.Add(this.sucHandler);
            this.flowLayoutPanel1.Controls.Add(this.sucProductCategory);
            this.flowLayoutPanel1.Controls.Add(this.sucProduct);
            this.flowLayoutPanel1.Controls.Add(this.sucSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.lblAccording);
            this.flowLayoutPanel1.Controls.Add(this.LocationLabel);
            this.flowLayoutPanel1.Controls.Add(this.LocationComboBox);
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
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(664, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(664, 166);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(3, 6);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 12);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "查找：";
            // 
            // sucCategory
            // 
            this.sucCategory.AutoSize = true;
            this.sucCategory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucCategory.Checked = false;
            this.sucCategory.Items = "类别,Category,等于,ListText,|入库|出库,78";
            this.sucCategory.Label = "类别";
            this.sucCategory.Location = new System.Drawing.Point(50, 3);
            this.sucCategory.Mode = "Single";
            this.sucCategory.Name = "sucCategory";
            this.sucCategory.Query = "";
            this.sucCategory.SelectedIndex = 0;
            this.sucCategory.Size = new System.Drawing.Size(48, 19);
            this.sucCategory.Symbol = "：";
            this.sucCategory.TabIndex = 2;
            this.sucCategory.Visible = false;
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
            this.sucLocation.Location = new System.Drawing.Point(104, 3);
            this.sucLocation.MaxListItems = 0;
            this.sucLocation.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucLocation.Mode = "CheckListDialog";
            this.sucLocation.Name = "sucLocation";
            this.sucLocation.Number = "";
            this.sucLocation.SelectForm = "Category(存放位置)";
            this.sucLocation.SelectText = "选择";
            this.sucLocation.Size = new System.Drawing.Size(225, 21);
            this.sucLocation.Symbol = "：";
            this.sucLocation.TabIndex = 3;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "入出日期,OrderDate;检验日期,CheckDate;收/发货日期,ShipDate";
            this.sducDate.Location = new System.Drawing.Point(335, 3);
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
            this.sucDepartment.Location = new System.Drawing.Point(389, 3);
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
            // sucHandler
            // 
            this.sucHandler.Checked = false;
            this.sucHandler.ClearText = "清除";
            this.sucHandler.Data = null;
            this.sucHandler.Form = null;
            this.sucHandler.FullID = "";
            this.sucHandler.ID = "0";
            this.sucHandler.Label = "经办人";
            this.sucHandler.ListHeight = 350;
            this.sucHandler.ListWidth = 250;
            this.sucHandler.Location = new System.Drawing.Point(3, 30);
            this.sucHandler.MaxListItems = 0;
            this.sucHandler.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucHandler.Mode = "CheckListDialogSimple";
            this.sucHandler.Name = "sucHandler";
            this.sucHandler.Number = "";
            this.sucHandler.SelectForm = "Employee";
            this.sucHandler.SelectText = "选择";
            this.sucHandler.Size = new System.Drawing.Size(175, 21);
            this.sucHandler.Symbol = "：";
            this.sucHandler.TabIndex = 6;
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
            this.sucProductCategory.Location = new System.Drawing.Point(184, 30);
            this.sucProductCategory.MaxListItems = 0;
            this.sucProductCategory.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucProductCategory.Mode = "CheckListDialog";
            this.sucProductCategory.Name = "sucProductCategory";
            this.sucProductCategory.Number = "";
            this.sucProductCategory.SelectForm = "Category(商品类别)";
            this.sucProductCategory.SelectText = "选择";
            this.sucProductCategory.Size = new System.Drawing.Size(300, 21);
            this.sucProductCategory.Symbol = "：";
            this.sucProductCategory.TabIndex = 7;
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
            this.sucProduct.Location = new System.Drawing.Point(3, 57);
            this.sucProduct.MaxListItems = 0;
            this.sucProduct.MinimumSize = new System.Drawing.Size(175, 21);
            this.sucProduct.Mode = "CheckListDialog";
            this.sucProduct.Name = "sucProduct";
            this.sucProduct.Number = "";
            this.sucProduct.SelectForm = "Product";
            this.sucProduct.SelectText = "选择";
            this.sucProduct.Size = new System.Drawing.Size(225, 21);
            this.sucProduct.Symbol = "：";
            this.sucProduct.TabIndex = 8;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = "单据编号,OrderNumber,等于|包含,Text,,100;类型,[Type],等于,ListText,|采购|采购退货|采购换货" +
                "|销售|销售退货|销售换货|生产领料|生产退料|生产换料|产品完工|产品返工|拆分|组装|办公购置|办公领用" +
                "|调拨|租赁|租赁归还|借用|借用归还|维修|维修完成|盘存|报损|报溢|捐赠|其它,78";
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(234, 57);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 9;
            // 
            // btnSearch
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.btnSearch, true);
            this.btnSearch.Location = new System.Drawing.Point(288, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblAccording
            // 
            this.lblAccording.AutoSize = true;
            this.lblAccording.Location = new System.Drawing.Point(3, 89);
            this.lblAccording.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAccording.Name = "lblAccording";
            this.lblAccording.Size = new System.Drawing.Size(17, 12);
            this.lblAccording.TabIndex = 47;
            this.lblAccording.Text = "按";
            this.lblAccording.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblAccording.Visible = false;
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.Location = new System.Drawing.Point(26, 89);
            this.LocationLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(41, 12);
            this.LocationLabel.TabIndex = 418;
            this.LocationLabel.Text = "仓库：";
            this.LocationLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LocationLabel.Visible = false;
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(73, 86);
            this.LocationComboBox.MaxDropDownItems = 21;
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.Size = new System.Drawing.Size(100, 20);
            this.LocationComboBox.TabIndex = 419;
            this.LocationComboBox.Visible = false;
            // 
            // cbSearchColumn
            // 
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "入出日期",
            "检验日期",
            "收发日期",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(179, 86);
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
            this.cbSearchOperator.Location = new System.Drawing.Point(267, 86);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            this.cbSearchOperator.Visible = false;
            this.cbSearchOperator.SelectedIndexChanged += new System.EventHandler(this.cbSearchOperator_SelectedIndexChanged);
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(355, 86);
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
            this.cbSearchValue.Location = new System.Drawing.Point(482, 86);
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
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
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
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblOther.Visible = false;
            // 
            // cbOtherColumn
            // 
            this.cbOtherColumn.FormattingEnabled = true;
            this.cbOtherColumn.Items.AddRange(new object[] {
            "",
            "类别",
            "类型",
            "单据编号",
            "商品服务",
            "商品类别",
            "部门",
            "经办人"});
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
            this.lblEqual.TabIndex = 29;
            this.lblEqual.Text = "等于";
            this.lblEqual.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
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
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.Location = new System.Drawing.Point(596, 212);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 6;
            this.PrintButton.Text = "打印";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(130, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(53, 12);
            this.lblResult.TabIndex = 2;
            this.lblResult.Text = "0 个记录";
            // 
            // StatisticsTextBox
            // 
            this.StatisticsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatisticsTextBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StatisticsTextBox.Location = new System.Drawing.Point(11, 214);
            this.StatisticsTextBox.Multiline = true;
            this.StatisticsTextBox.Name = "StatisticsTextBox";
            this.StatisticsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StatisticsTextBox.Size = new System.Drawing.Size(579, 50);
            this.StatisticsTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "入库出库商品列表：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "商品入库出库统计：";
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(596, 241);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // dgvStockProduct
            // 
            this.dgvStockProduct.AllowUserToAddRows = false;
            this.dgvStockProduct.AllowUserToDeleteRows = false;
            this.dgvStockProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailID,
            this.CompanyID,
            this.pOrderID,
            this.OrderNumber,
            this.Category,
            this.Type,
            this.SerialNumber,
            this.ProductID,
            this.ProductNumber,
            this.ProductName,
            this.Specification,
            this.Colour,
            this.UnitPrice,
            this.OrderQty,
            this.Unit,
            this.LineTotal,
            this.OriginalQty,
            this.ExistentQty,
            this.LocationID,
            this.LocationFullID,
            this.Location,
            this.CarrierTrackingNumber,
            this.Comment,
            this.OrderDate,
            this.CheckDate,
            this.ShipDate,
            this.Status,
            this.Source,
            this.DepartmentName,
            this.Handler,
            this.Director,
            this.Verify,
            this.Consigner,
            this.CategoryID,
            this.CategoryFullID,
            this.CategoryName,
            this.ProductCategory,
            this.Audited,
            this.Eligibility,
            this.pCreatedDate,
            this.pModifiedDate,
            this.pCreator,
            this.pMender});
            this.dgvStockProduct.Location = new System.Drawing.Point(12, 18);
            this.dgvStockProduct.Name = "dgvStockProduct";
            this.dgvStockProduct.RowTemplate.Height = 23;
            this.dgvStockProduct.Size = new System.Drawing.Size(658, 178);
            this.dgvStockProduct.TabIndex = 3;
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
            this.pOrderID.HeaderText = "清单ID";
            this.pOrderID.Name = "pOrderID";
            this.pOrderID.Visible = false;
            // 
            // OrderNumber
            // 
            this.OrderNumber.DataPropertyName = "OrderNumber";
            this.OrderNumber.HeaderText = "单据编号";
            this.OrderNumber.Name = "OrderNumber";
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.Width = 54;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.Width = 78;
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
            dataGridViewCellStyle16.Format = "C2";
            dataGridViewCellStyle16.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.UnitPrice.FillWeight = 78F;
            this.UnitPrice.HeaderText = "价格";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 66;
            // 
            // OrderQty
            // 
            this.OrderQty.DataPropertyName = "OrderQty";
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.OrderQty.DefaultCellStyle = dataGridViewCellStyle17;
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
            // LineTotal
            // 
            this.LineTotal.DataPropertyName = "LineTotal";
            dataGridViewCellStyle18.Format = "C2";
            dataGridViewCellStyle18.NullValue = null;
            this.LineTotal.DefaultCellStyle = dataGridViewCellStyle18;
            this.LineTotal.FillWeight = 78F;
            this.LineTotal.HeaderText = "小计";
            this.LineTotal.Name = "LineTotal";
            this.LineTotal.Width = 66;
            // 
            // OriginalQty
            // 
            this.OriginalQty.DataPropertyName = "OriginalQty";
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.OriginalQty.DefaultCellStyle = dataGridViewCellStyle19;
            this.OriginalQty.HeaderText = "原存数量";
            this.OriginalQty.Name = "OriginalQty";
            this.OriginalQty.Width = 78;
            // 
            // ExistentQty
            // 
            this.ExistentQty.DataPropertyName = "ExistentQty";
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.ExistentQty.DefaultCellStyle = dataGridViewCellStyle20;
            this.ExistentQty.HeaderText = "现存数量";
            this.ExistentQty.Name = "ExistentQty";
            this.ExistentQty.Width = 78;
            // 
            // LocationID
            // 
            this.LocationID.DataPropertyName = "LocationID";
            this.LocationID.HeaderText = "库存位置ID";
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
            this.OrderDate.HeaderText = "入出日期";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.Width = 102;
            // 
            // CheckDate
            // 
            this.CheckDate.DataPropertyName = "CheckDate";
            this.CheckDate.HeaderText = "检验日期";
            this.CheckDate.Name = "CheckDate";
            this.CheckDate.Width = 102;
            // 
            // ShipDate
            // 
            this.ShipDate.DataPropertyName = "ShipDate";
            this.ShipDate.HeaderText = "收/发货日期";
            this.ShipDate.Name = "ShipDate";
            this.ShipDate.Width = 102;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.Width = 66;
            // 
            // Source
            // 
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = "来源/去向";
            this.Source.Name = "Source";
            // 
            // DepartmentName
            // 
            this.DepartmentName.DataPropertyName = "Department";
            this.DepartmentName.HeaderText = "部门";
            this.DepartmentName.Name = "DepartmentName";
            this.DepartmentName.Width = 78;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.Width = 78;
            // 
            // Director
            // 
            this.Director.DataPropertyName = "Director";
            this.Director.HeaderText = "仓库主管";
            this.Director.Name = "Director";
            this.Director.Width = 78;
            // 
            // Verify
            // 
            this.Verify.DataPropertyName = "Verify";
            this.Verify.HeaderText = "检验员";
            this.Verify.Name = "Verify";
            this.Verify.Width = 78;
            // 
            // Consigner
            // 
            this.Consigner.DataPropertyName = "Consigner";
            this.Consigner.HeaderText = "收/发货人";
            this.Consigner.Name = "Consigner";
            this.Consigner.Width = 90;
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
            // StockProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "StockProduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库出库报表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockProduct_FormClosing);
            this.Load += new System.EventHandler(this.StockProduct_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockProduct)).EndInit();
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
        private System.Windows.Forms.DataGridView dgvStockProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistentQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarrierTrackingNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Director;
        private System.Windows.Forms.DataGridViewTextBoxColumn Verify;
        private System.Windows.Forms.DataGridViewTextBoxColumn Consigner;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCategory;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreator;
        private System.Windows.Forms.DataGridViewTextBoxColumn pMender;
        private System.Windows.Forms.Label LocationLabel;
        private System.Windows.Forms.ComboBox LocationComboBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucCategory;
        public EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucLocation;
        private EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucDepartment;
        private EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucProductCategory;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucProduct;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucHandler;
    }
}
