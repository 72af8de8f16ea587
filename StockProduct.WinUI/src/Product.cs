/*
 * Manages a company's products in one window: a filtered product list, an edit panel, audit and
 * delete actions, and a photo grid for the chosen product, all read and written through StockDBO.
 * Product_Load has to run first, because it takes the session event, reads the permission flags
 * and sets the company filter that LoadData and every handler rely on. Entering a list row copies
 * that row into the edit controls and sets intID and idLabel. The label text "0" means no saved
 * product and makes saveButton_Click add instead of update. Photos for intID are held in phds and
 * phdv and shown in dgvPhoto, whose row-enter handler fills the photo labels that each photo
 * action checks. Every successful change appends a timestamped line to the same event, then
 * reloads and tries to reselect the affected row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;              // 导入文件操作命名空间
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public partial class Product : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set in Product_Load from the shared session event, so it is null until the form has
		/// loaded. Every handler that logs uses it.
		/// </summary>
		private Event currentEvent;
		private Authorization auth = new Authorization();
		/// <summary>
		/// Single data-access object used for every product and photo query and update in this
		/// form.
		/// </summary>
		private StockDBO stockdbo = new StockDBO();
		/// <summary>
		/// Replaced on every LoadData. dv is the list grid's data source, and
		/// dataDataGridView_RowEnter indexes it by grid row.
		/// </summary>
		private DataSet ds;
		private DataView dv;
		/// <summary>
		/// Photo data for the product in intID, rebuilt by LoadProductPhoto. dgvPhoto_RowEnter
		/// reads the table rows by grid index.
		/// </summary>
		private DataSet phds;
		private DataView phdv;
		/// <summary>
		/// Company of the session, used in the base filter of every list query and in new products
		/// and photos.
		/// </summary>
		private int intCompanyID;
		private string strUserName;
		/// <summary>
		/// Full name of the signed-in user. It goes to the add, update, audit and access calls as
		/// the acting person.
		/// </summary>
		private string strName;
		/// <summary>
		/// Event that every open, change and close of this window appends a line to.
		/// </summary>
		private int intEventID;
		/// <summary>
		/// Scratch text, rebuilt just before each call to SetUpdateEvent.
		/// </summary>
		private string strDescription;
		/// <summary>
		/// Set in Product_Load. Each action handler tests the matching flag before it touches the
		/// database.
		/// </summary>
		private bool bAllowAdd, bAllowUpdate, bAllowDelete, bAllowAudit, bAllowPrint;
		/// <summary>
		/// List row index saved before a reload in audit and delete, so the same position can be
		/// reselected afterwards.
		/// </summary>
		private int intRowIndex;
		/// <summary>
		/// ID of the product in the edit panel. It is 0 after new or copy, and it is the key
		/// LoadProductPhoto and the photo actions use.
		/// </summary>
		private int intID;
		/// <summary>
		/// Path of the image file last picked in btnAppend_Click or btnModify_Click. Those methods
		/// read the file bytes from it.
		/// </summary>
		private string strPhotoFileName = "";
		/// <summary>
		/// Company-only filter built in Product_Load. LoadData starts every condition from it.
		/// </summary>
		private string basicCondition = "";

		private string _module = "商品服务";
		private string _mode = "Normal";
		private string _title = "";

		/// <summary>
		/// 模块名称，用于提示信息
		/// </summary>
		public string Module
		{
			// Inserted into every message box and event line, so setting it before showing the
			// form renames the item in all text.
			get { return _module; }
			set { _module = value; }
		}

		/// <summary>
		/// Normal、Select 或 Detail
		/// </summary>
		public string Mode
		{
			// Product_Load and the double-click handler test this with IndexOf("Select"), so any
			// value containing Select counts as select mode. Detail is tested as an exact match.
			get { return _mode; }
			set { _mode = value; }
		}

		/// <summary>
		/// Applied to the window caption in Product_Load only when it is not empty, so it has to be
		/// set before the form loads.
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// 选择模式下按确定后为 true
		/// </summary>
		public bool Selected = false;

		/// <summary>
		/// Read-only view of Selected for callers, true only after okButton_Click ran with a
		/// product chosen.
		/// </summary>
		public bool boolSelect
		{
			get { return Selected; }
		}

		/// <summary>
		/// Lets a caller read the chosen product's ID as text. "0" means no product.
		/// </summary>
		public Label lblProductID
		{
			get { return idLabel; }
		}

		public TextBox tbProductName
		{
			get { return nameTextBox; }
		}

		/// <summary>
		/// Leaves Mode as Normal, so the form opens for editing with the Close button.
		/// </summary>
		public Product()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 选择商品服务窗口
		/// </summary>
		public Product(string sTitle, string sRelationTitle, int nClassSum, EventHandler e)
		{
			// Opens the form in select mode with a custom caption.
			InitializeComponent();

			Title = sTitle;
			Mode = "Select";
			// The caller's handler is attached to the OK button, so it runs when the user confirms
			// a product.
			if (e != null) okButton.Click += e;
		}

		private void Product_Load(object sender, System.EventArgs e)
		{
			// The getters below copy the session identity into fields once. Later handlers use the
			// copies.
			currentEvent = IntegrateControl.WinUI.Method.Common.currentEvent;
			intCompanyID = currentEvent.GetCompanyID();
			strUserName = currentEvent.GetUserName();
			strName = currentEvent.GetFullName();
			intEventID = currentEvent.GetEventID();

			// An empty Title keeps the caption set by the designer.
			if (Title != "") Text = Title;

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 " + Module + " 窗口。";
			// The opening line is appended before anything else, so even a load that fails later
			// is recorded.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			if (!currentEvent.UpdateEventByID()) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 获取有效操作权限
			bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1204);
			// Each right is checked by user name and a numeric code. The results decide which
			// actions the handlers allow.
			bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1205);
			bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1206);
			bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1207);
			bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1208);

			// Only users with the audit right can change the two flags that auditingButton_Click
			// sends and that lock a product.
			auditedCheckBox.Enabled = bAllowAudit;
			eligibilityCheckBox.Enabled = bAllowAudit;

			// For company 7 this gives "CompanyID=7", and LoadData appends each further filter to
			// it with " and ".
			basicCondition = "CompanyID=" + intCompanyID.ToString();

			// 选择模式显示确定、取消按钮；查看模式只读
			if (Mode.IndexOf("Select") >= 0)
			{
				// Select mode swaps Close for OK and Cancel, so the caller learns the outcome
				// through Selected.
				okButton.Visible = true;
				noButton.Visible = true;
				closeButton.Visible = false;
			}
			// Detail mode hides every button that writes. The query and photo view stay usable.
			if (Mode == "Detail")
			{
				newButton.Visible = false;
				copyButton.Visible = false;
				modifyButton.Visible = false;
				deleteButton.Visible = false;
				saveButton.Visible = false;
				auditingButton.Visible = false;
			}

			// Runs last, after the base filter and permission flags it depends on are set.
			LoadData();
		}

		/// <summary>
		/// 按查询条件加载商品服务列表
		/// </summary>
		private void LoadData()
		{
			// Each filter control adds its clause only when it is both checked and not empty. For
			// company 7 with only the key "ab", the result is "CompanyID=7 and (Number like '%ab%'
			// or Name like '%ab%' or Alias like '%ab%' or Mnemonic like '%ab%')".
			string strCondition = basicCondition;
			if (cucID.Checked && cucID.Query != "")
				strCondition = strCondition + " and " + cucID.Query;
			if (cucCondition.Checked && cucCondition.Query != "")
				strCondition = strCondition + " and " + cucCondition.Query;
			if (sducDate.Checked && sducDate.Query != "")
				strCondition = strCondition + " and " + sducDate.Query;
			// Matches the category and all its descendants. FullID "3.12" matches "3.12" and
			// "3.12.5" but not "3.120", because of the dot before the wildcard. Quotes are doubled
			// inside the literal.
			if (sucCategory.Checked && sucCategory.FullID != "")
				strCondition = strCondition + " and (CategoryFullID='" + sucCategory.FullID.Replace("'", "''") + "' or CategoryFullID like '" + sucCategory.FullID.Replace("'", "''") + ".%')";
			// The vendor ID is parsed as an integer, so text that is not a number throws a
			// FormatException here.
			if (sucVendor.Checked && sucVendor.ID != "")
				strCondition = strCondition + " and VendorID=" + int.Parse(sucVendor.ID).ToString();
			if (sucSearch.Checked && sucSearch.Query != "")
				strCondition = strCondition + " and " + sucSearch.Query;
			// Single quotes are doubled so the key stays inside the SQL string literals of the
			// LIKE clauses.
			string strKey = keyTextBox.Text.Trim().Replace("'", "''");
			if (strKey != "")
				strCondition = strCondition + " and (Number like '%" + strKey + "%' or Name like '%" + strKey + "%' or Alias like '%" + strKey + "%' or Mnemonic like '%" + strKey + "%')";

			// A null result means the read failed. The method returns before rebinding, so the
			// grid keeps showing the earlier data.
			ds = stockdbo.GetProduct(strCondition);
			if (ds == null)
			{
				MessageBox.Show("读取" + Module + "发生错误。","读取出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// The data set must contain a table named Product. Its default view becomes the grid
			// source that RowEnter indexes.
			dv = ds.Tables["Product"].DefaultView;
			dataDataGridView.DataSource = dv;
			countLabel.Text = dv.Count.ToString() + " 个记录";
			// With no matching rows the edit panel is reset, so it does not keep showing a product
			// that is no longer listed.
			if (dv.Count == 0) InitializeData();
		}

		/// <summary>
		/// 清空编辑框，准备新建
		/// </summary>
		private void InitializeData()
		{
			// intID 0 together with idLabel "0" marks the panel as a new product for
			// saveButton_Click and blocks the actions that need a saved product.
			intID = 0;
			idLabel.Text = "0";
			companyIDLabel.Text = intCompanyID.ToString();
			statusLabel.Text = "新建";
			numberTextBox.Text = "";
			nameTextBox.Text = "";
			aliasTextBox.Text = "";
			mnemonicMUC.Text = "";
			categorySUC.Initialize();
			tbSpecification.Text = "";
			cbColour.Text = "";
			tbSize.Text = "";
			weightNUC.Value = 0;
			cbCounted.Checked = true;
			quantityNUC.Value = 0;
			unitSUC.Initialize();
			priceNUC.Value = 0;
			// Discount starts at 10 while every price starts at 0.
			discountNUC.Value = 10;
			memberPriceNUC.Value = 0;
			tradePriceNUC.Value = 0;
			minimumPriceNUC.Value = 0;
			standardCostNUC.Value = 0;
			purchasePriceNUC.Value = 0;
			maximumPriceNUC.Value = 0;
			vendorSUC.Initialize();
			cbPurchaseFlag.Checked = false;
			cbFinishedFlag.Checked = false;
			cbMakeFlag.Checked = false;
			cbDiscontinued.Checked = false;
			tbYieldly.Text = "";
			tbManufacturer.Text = "";
			manufactureDateDUC.Value = "";
			periodOfValidityDUC.Value = "";
			tbBarCode.Text = "";
			tbDescription.Text = "";
			locationSUC.Initialize();
			tbDetailLocation.Text = "";
			// The numeric text boxes get "0" instead of empty text, so saveButton_Click parses
			// them without the empty-text fallback.
			tbLowerLimit.Text = "0";
			tbUpperLimit.Text = "0";
			lblInStock.Text = "";
			lblLastOut.Text = "";
			lblPurchaseTag.Text = "";
			lblSaleTag.Text = "";
			tbPurchaseQty.Text = "0";
			tbSaleQty.Text = "0";
			cbPriceIntegral.Checked = false;
			cbQuantityIntegral.Checked = false;
			tbSingleIntegral.Text = "0";
			tbExchangeIntegral.Text = "0";
			tbRemark.Text = "";
			auditedCheckBox.Checked = false;
			eligibilityCheckBox.Checked = false;
			lblAuditedDate.Text = "";
			lblAuditor.Text = "";
			lblCreatedDate.Text = "";
			lblModifiedDate.Text = "";
			lblAccessDate.Text = "";
			lblCreator.Text = "";
			lblMender.Text = "";
			lblVisitor.Text = "";
			// A new product has no photos, so the photo labels are cleared and the photo grid is
			// unbound.
			InitializePhoto();
			dgvPhoto.DataSource = null;
		}

		private void searchButton_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// With the checkbox on, every keystroke runs a new query through LoadData.
		/// </summary>
		private void keyTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// 即时搜索
			if (searchCheckBox.Checked) LoadData();
		}

		/// <summary>
		/// Skips when no data is bound yet or when the grid reports a row past the view, such as
		/// during rebinding.
		/// </summary>
		private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (dv == null || e.RowIndex >= dv.Count) return;
			// The grid row index is used as the view index, which holds because the grid is bound
			// to dv.
			DataRowView row = dv[e.RowIndex];

			// The ID column must be an integer, because the cast fails on any other type or on
			// DBNull.
			intID = (int)row["ID"];
			idLabel.Text = intID.ToString();
			companyIDLabel.Text = row["CompanyID"].ToString();
			statusLabel.Text = "查看";
			numberTextBox.Text = row["Number"].ToString();
			nameTextBox.Text = row["Name"].ToString();
			aliasTextBox.Text = row["Alias"].ToString();
			mnemonicMUC.Text = row["Mnemonic"].ToString();
			categorySUC.ID = row["CategoryID"].ToString();
			categorySUC.FullID = row["CategoryFullID"].ToString();
			categorySUC.Text = row["CategoryName"].ToString();
			tbSpecification.Text = row["Specification"].ToString();
			cbColour.Text = row["Colour"].ToString();
			tbSize.Text = row["Size"].ToString();
			// Convert.ToDecimal and Convert.ToBoolean throw on DBNull, so these numeric and flag
			// columns must hold values for every row entered.
			weightNUC.Value = Convert.ToDecimal(row["Weight"]);
			cbCounted.Checked = Convert.ToBoolean(row["Counted"]);
			quantityNUC.Value = Convert.ToDecimal(row["Quantity"]);
			unitSUC.Text = row["Unit"].ToString();
			priceNUC.Value = Convert.ToDecimal(row["Price"]);
			discountNUC.Value = Convert.ToDecimal(row["Discount"]);
			memberPriceNUC.Value = Convert.ToDecimal(row["MemberPrice"]);
			tradePriceNUC.Value = Convert.ToDecimal(row["TradePrice"]);
			minimumPriceNUC.Value = Convert.ToDecimal(row["MinimumPrice"]);
			standardCostNUC.Value = Convert.ToDecimal(row["StandardCost"]);
			purchasePriceNUC.Value = Convert.ToDecimal(row["PurchasePrice"]);
			maximumPriceNUC.Value = Convert.ToDecimal(row["MaximumPrice"]);
			vendorSUC.ID = row["VendorID"].ToString();
			vendorSUC.Text = row["Vendor"].ToString();
			cbPurchaseFlag.Checked = Convert.ToBoolean(row["PurchaseFlag"]);
			cbFinishedFlag.Checked = Convert.ToBoolean(row["FinishedFlag"]);
			cbMakeFlag.Checked = Convert.ToBoolean(row["MakeFlag"]);
			cbDiscontinued.Checked = Convert.ToBoolean(row["Discontinued"]);
			tbYieldly.Text = row["Yieldly"].ToString();
			tbManufacturer.Text = row["Manufacturer"].ToString();
			manufactureDateDUC.Value = row["ManufactureDate"].ToString();
			periodOfValidityDUC.Value = row["PeriodOfValidity"].ToString();
			tbBarCode.Text = row["BarCode"].ToString();
			tbDescription.Text = row["Description"].ToString();
			locationSUC.ID = row["LocationID"].ToString();
			locationSUC.FullID = row["LocationFullID"].ToString();
			locationSUC.Text = row["Location"].ToString();
			tbDetailLocation.Text = row["DetailLocation"].ToString();
			tbLowerLimit.Text = row["LowerLimit"].ToString();
			tbUpperLimit.Text = row["UpperLimit"].ToString();
			lblInStock.Text = row["InStock"].ToString();
			lblLastOut.Text = row["LastOut"].ToString();
			lblPurchaseTag.Text = row["PurchaseTag"].ToString();
			lblSaleTag.Text = row["SaleTag"].ToString();
			tbPurchaseQty.Text = row["PurchaseQty"].ToString();
			tbSaleQty.Text = row["SaleQty"].ToString();
			cbPriceIntegral.Checked = Convert.ToBoolean(row["PriceIntegral"]);
			cbQuantityIntegral.Checked = Convert.ToBoolean(row["QuantityIntegral"]);
			tbSingleIntegral.Text = row["SingleIntegral"].ToString();
			tbExchangeIntegral.Text = row["ExchangeIntegral"].ToString();
			tbRemark.Text = row["Remark"].ToString();
			auditedCheckBox.Checked = Convert.ToBoolean(row["Audited"]);
			eligibilityCheckBox.Checked = Convert.ToBoolean(row["Eligibility"]);
			lblAuditedDate.Text = row["AuditedDate"].ToString();
			lblAuditor.Text = row["Auditor"].ToString();
			lblCreatedDate.Text = row["CreatedDate"].ToString();
			lblModifiedDate.Text = row["ModifiedDate"].ToString();
			lblAccessDate.Text = row["AccessDate"].ToString();
			lblCreator.Text = row["Creator"].ToString();
			lblMender.Text = row["Mender"].ToString();
			lblVisitor.Text = row["Visitor"].ToString();

			// 记录访问
			stockdbo.AccessProductByID(intID, strName);

			// Photos are loaded for the intID just set, so the photo grid always follows the
			// product row.
			LoadProductPhoto();
		}

		private void newButton_Click(object sender, System.EventArgs e)
		{
			// Needs the add right. It only clears the panel, and saving later checks the right
			// again.
			if (bAllowAdd == false)
			{
				MessageBox.Show("您没有权限添加" + Module + "。","无权添加",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			InitializeData();
			propertyTabControl.SelectedIndex = 0;
			numberTextBox.Focus();
		}

		/// <summary>
		/// Keeps the entered fields as the start of a new product.
		/// </summary>
		private void copyButton_Click(object sender, System.EventArgs e)
		{
			if (bAllowAdd == false)
			{
				MessageBox.Show("您没有权限添加" + Module + "。","无权添加",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// 保留当前内容作为新商品，编号须重新输入
			intID = 0;
			// Clearing the ID, number, audit flags and photos makes the next save take the add
			// path with unlocked flags. Photos are not copied.
			idLabel.Text = "0";
			statusLabel.Text = "复制";
			numberTextBox.Text = "";
			auditedCheckBox.Checked = false;
			eligibilityCheckBox.Checked = false;
			InitializePhoto();
			dgvPhoto.DataSource = null;
			numberTextBox.Focus();
		}

		/// <summary>
		/// Only marks the panel as being edited. The write happens in saveButton_Click, which
		/// checks the right and the lock again.
		/// </summary>
		private void modifyButton_Click(object sender, System.EventArgs e)
		{
			if (bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			if (auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能修改。","不能修改",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			statusLabel.Text = "修改";
			nameTextBox.Focus();
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			// The name is the only required field and is checked before any parsing.
			if (nameTextBox.Text.Trim() == "")
			{
				MessageBox.Show(Module + "名称不能为空。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			decimal decLowerLimit, decUpperLimit, decPurchaseQty, decSaleQty, decSingleIntegral, decExchangeIntegral;
			try
			{
				// Empty text counts as 0. Any text that decimal.Parse rejects stops the whole save
				// before the database is called.
				decLowerLimit = decimal.Parse(tbLowerLimit.Text.Trim() == "" ? "0" : tbLowerLimit.Text.Trim());
				decUpperLimit = decimal.Parse(tbUpperLimit.Text.Trim() == "" ? "0" : tbUpperLimit.Text.Trim());
				decPurchaseQty = decimal.Parse(tbPurchaseQty.Text.Trim() == "" ? "0" : tbPurchaseQty.Text.Trim());
				decSaleQty = decimal.Parse(tbSaleQty.Text.Trim() == "" ? "0" : tbSaleQty.Text.Trim());
				decSingleIntegral = decimal.Parse(tbSingleIntegral.Text.Trim() == "" ? "0" : tbSingleIntegral.Text.Trim());
				decExchangeIntegral = decimal.Parse(tbExchangeIntegral.Text.Trim() == "" ? "0" : tbExchangeIntegral.Text.Trim());
			}
			catch
			{
				MessageBox.Show("库存及积分数量格式输入不正确。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// An empty selector ID is sent as 0.
			int intCategoryID = categorySUC.ID == "" ? 0 : int.Parse(categorySUC.ID);
			int intVendorID = vendorSUC.ID == "" ? 0 : int.Parse(vendorSUC.ID);
			int intLocationID = locationSUC.ID == "" ? 0 : int.Parse(locationSUC.ID);
			// An empty date control sends the fixed date parsed from the literal on this line
			// instead of a null.
			DateTime dtManufactureDate = manufactureDateDUC.Value == "" ? DateTime.Parse("1900-1-1") : DateTime.Parse(manufactureDateDUC.Value);
			DateTime dtPeriodOfValidity = periodOfValidityDUC.Value == "" ? DateTime.Parse("1900-1-1") : DateTime.Parse(periodOfValidityDUC.Value);
			string strReference = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();
			string strAction;
			int i;

			// A label of "0" takes the add path. Any other value updates the product in intID.
			if (idLabel.Text == "0")
			{
				if (bAllowAdd == false)
				{
					MessageBox.Show("您没有权限添加" + Module + "。","无权添加",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				strAction = "添加";
				try
				{
					// The add call's result is later compared with the list IDs, so it is taken to
					// be the new product's ID, with zero or less meaning failure.
					i = stockdbo.AddProduct(intCompanyID, numberTextBox.Text.Trim(), nameTextBox.Text.Trim(), aliasTextBox.Text.Trim(), mnemonicMUC.Text.Trim(), intCategoryID,
						tbSpecification.Text.Trim(), cbColour.Text.Trim(), tbSize.Text.Trim(), weightNUC.Value, cbCounted.Checked, quantityNUC.Value, unitSUC.Text.Trim(),
						priceNUC.Value, discountNUC.Value, memberPriceNUC.Value, tradePriceNUC.Value, minimumPriceNUC.Value, standardCostNUC.Value, purchasePriceNUC.Value, maximumPriceNUC.Value,
						cbPriceIntegral.Checked, cbQuantityIntegral.Checked, decSingleIntegral, decExchangeIntegral, tbDescription.Text.Trim(), intVendorID,
						tbYieldly.Text.Trim(), tbManufacturer.Text.Trim(), dtManufactureDate, dtPeriodOfValidity, tbBarCode.Text.Trim(),
						cbMakeFlag.Checked, cbPurchaseFlag.Checked, cbFinishedFlag.Checked, cbDiscontinued.Checked, intLocationID, tbDetailLocation.Text.Trim(),
						decLowerLimit, decUpperLimit, 0, 0, decPurchaseQty, decSaleQty, tbRemark.Text.Trim(), strName);
				}
				catch (SqlException ex)
				{
					// Only a SqlException is caught here. It is shown, and i is set to 0 so the
					// common failure message below also appears.
					MessageBox.Show(ex.Message, "添加出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
					i = 0;
				}
			}
			else
			{
				if (bAllowUpdate == false)
				{
					MessageBox.Show("您没有权限修改" + Module + "。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				if (auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
				{
					MessageBox.Show("当前选择的" + Module + "已经审核合格，不能修改。","不能修改",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				strAction = "修改";
				// The update result is taken as a row count.
				i = stockdbo.UpdateProductByID(intID, numberTextBox.Text.Trim(), nameTextBox.Text.Trim(), aliasTextBox.Text.Trim(), mnemonicMUC.Text.Trim(), intCategoryID,
					tbSpecification.Text.Trim(), cbColour.Text.Trim(), tbSize.Text.Trim(), weightNUC.Value, cbCounted.Checked, quantityNUC.Value, unitSUC.Text.Trim(),
					priceNUC.Value, discountNUC.Value, memberPriceNUC.Value, tradePriceNUC.Value, minimumPriceNUC.Value, standardCostNUC.Value, purchasePriceNUC.Value, maximumPriceNUC.Value,
					cbPriceIntegral.Checked, cbQuantityIntegral.Checked, decSingleIntegral, decExchangeIntegral, tbDescription.Text.Trim(), intVendorID,
					tbYieldly.Text.Trim(), tbManufacturer.Text.Trim(), dtManufactureDate, dtPeriodOfValidity, tbBarCode.Text.Trim(),
					cbMakeFlag.Checked, cbPurchaseFlag.Checked, cbFinishedFlag.Checked, cbDiscontinued.Checked, intLocationID, tbDetailLocation.Text.Trim(),
					decLowerLimit, decUpperLimit, decPurchaseQty, decSaleQty, tbRemark.Text.Trim(), strName);
				// A positive count is replaced by intID, so both paths leave i holding the saved
				// product's ID. Updating product 42 with a count of 1 gives i = 42.
				if (i > 0) i = intID;
			}

			// strAction was set in both branches before this point, so each message names the
			// action that ran.
			if (i <= 0)
			{
				MessageBox.Show(strAction + Module + " " + strReference + " 失败。", strAction + "出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show(strAction + Module + " " + strReference + " 成功。", strAction + "完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + strAction + " " + Module + " " + strReference + "。";
			// The save is logged only after it succeeded, as a new line of the same event.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			if (!currentEvent.UpdateEventByID()) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据并选中保存的记录
			LoadData();
			// After the reload, the list is searched for the saved ID. If the current filters
			// exclude it, nothing is selected.
			for (int j = 0; j < dataDataGridView.RowCount; j++)
			{
				if ((int)dataDataGridView.Rows[j].Cells["ID"].Value != i) continue;
				dataDataGridView.Rows[j].Selected = true;
				dataDataGridView.CurrentCell = dataDataGridView.Rows[j].Cells["Number"];
				break;
			}
		}

		private void propertyButton_Click(object sender, System.EventArgs e)
		{
			// 显示或隐藏属性区
			splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
			// The button caption always shows the action that the next click will perform.
			propertyButton.Text = splitContainer1.Panel2Collapsed ? "显示属性" : "隐藏属性";
		}

		/// <summary>
		/// Name and alias are joined each time the name changes, and the mnemonic control derives
		/// its code from that text.
		/// </summary>
		private void nameTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// 名称或别名改变时生成助记码
			mnemonicMUC.ChineseCharacter = nameTextBox.Text.Trim() + aliasTextBox.Text.Trim();
		}

		/// <summary>
		/// Unlike modify and delete, auditing does not check the lock, so a product that passed can
		/// be audited again with new flags.
		/// </summary>
		private void auditingButton_Click(object sender, System.EventArgs e)
		{
			// 检查登录员工的操作权限
			if (this.bAllowAudit == false)
			{
				MessageBox.Show("您没有权限审核" + Module + "。","无权审核",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 记录当前的行 Index
			intRowIndex = dataDataGridView.CurrentRow.Index;

			// 获取编辑框的内容
			int intIDOfTransaction = intID;
			// The checkbox states are sent as they are now, so the user sets them before pressing
			// the button.
			string strReference = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();
			bool bAudited = auditedCheckBox.Checked;
			bool bEligibility = eligibilityCheckBox.Checked;
			string strNameOfAuditor = strName;

			// 审核记录
			int i = stockdbo.AuditingProductByID(intIDOfTransaction, bAudited, bEligibility, strNameOfAuditor);
			// A result of zero or less from the audit call is treated as failure, and no event is
			// logged.
			if (i <= 0)
			{
				// A failed audit leaves the list unchanged and logs nothing.
				MessageBox.Show("审核" + Module + " " + strReference + " 失败。","审核出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}
			// 显示操作成功信息
			MessageBox.Show("审核" + Module + " " + strReference + " 成功。","审核完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "审核" + " " + Module + " " + strReference + "。";
			// Each successful action appends a timestamped line to the session's event. A logging
			// failure is reported, but it does not undo the action.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			// The event result is kept only to show an error. The audit itself is not undone.
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadData();

			// 设置当前行的 Index 及光标 
			if (intRowIndex < 0 || intRowIndex >= dataDataGridView.RowCount || (int)dataDataGridView.Rows[intRowIndex].Cells["ID"].Value != intIDOfTransaction) return;

			// Reached only when the saved index is in range and still holds the audited ID after
			// the reload. Otherwise nothing is selected.
			dataDataGridView.Rows[intRowIndex].Selected = true;
			dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
			dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
		}

		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			// 检查登录员工的操作权限
			if (this.bAllowDelete == false)
			{
				MessageBox.Show("您没有权限删除" + Module + "。","无权删除",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。","不能删除",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 记录当前的行 Index
			intRowIndex = dataDataGridView.CurrentRow.Index;

			// 获取编辑框的内容
			int intIDOfTransaction = int.Parse(idLabel.Text.Trim());
			// The number and name are read before the reload clears or replaces the panel, so
			// messages and the log name the deleted product.
			string strReference = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();

			// 防止意外,警告用户
			string strMessage = "您真的要删除当前选择的" + Module + " " + strReference + " 吗？ 是，将删除；否，将取消此操作。";
			string strCaption = "删除确认";
			MessageBoxButtons enumMessageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show(this, strMessage, strCaption, enumMessageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Only an explicit No cancels. Yes is the default button.
			if(dialogResult==DialogResult.No)return;

			// 删除记录
			int i = stockdbo.DeleteProductByID(intIDOfTransaction);
			// A result of zero or less is taken to mean no row was deleted. The list is then left
			// as it is.
			if (i <= 0)
			{
				MessageBox.Show("删除" + Module + " " + strReference + " 失败。","删除出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}
			// 显示操作成功信息
			MessageBox.Show("删除" + Module + " " + strReference + " 成功。","删除完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "删除" + " " + Module + " " + strReference + "。";
			// The deletion is logged only after it succeeded.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadData();

			// 设置当前行的 Index
			if(intRowIndex > dataDataGridView.Rows.Count-1) intRowIndex--;

			// 设置当前行的光标
			if(intRowIndex < 0 || intRowIndex >= dataDataGridView.RowCount) return;
			// Deleting the last of 5 rows, index 4, leaves 4 rows, so index 3 is selected. An
			// empty list gives -1, and nothing is selected.
			dataDataGridView.Rows[intRowIndex].Selected = true;
			dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
			dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
		}

		/// <summary>
		/// Loads the photos of intID. A null result clears the photo labels but leaves the grid
		/// bound to the previous data.
		/// </summary>
		private void LoadProductPhoto()
		{
			// 初始化商品照片信息
			phds = stockdbo.GetProductPhoto(intID);
			if (phds == null)
			{
				InitializePhoto();
			}
			else
			{
				// 设置正在查看的数据表
				phdv = phds.Tables["ProductPhoto"].DefaultView;
				// Rebinding fires dgvPhoto_RowEnter for the first row, which fills the photo
				// labels.
				dgvPhoto.DataSource = phdv;

				// An empty photo table clears the labels and hides the picture just as a null
				// result does.
				if (dgvPhoto.RowCount==0) InitializePhoto();
			}
		}

		/// <summary>
		/// Emptying photoIDLabel is what makes the modify, move and erase actions refuse to run
		/// until a photo row is entered again.
		/// </summary>
		private void InitializePhoto()
		{
			photoIDLabel.Text = "";
			photoFilenameLabel.Text = "";
			pbPhoto.Visible = false;
		}

		private void dgvPhoto_SizeChanged(object sender, System.EventArgs e)
		{
			// The photo column is kept 43 pixels narrower than the grid.
			dgvPhoto.Columns["LargePhoto"].Width = dgvPhoto.Width-43;
		}

		private void dgvPhoto_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The table row is read by the grid's RowIndex, so this assumes the view keeps the
			// table's order.
			if (phdv.Count == 0) return;
			// The photo ID is set before the checks below, so photo actions are enabled even when
			// the image cannot be shown.
			photoIDLabel.Text = phds.Tables["ProductPhoto"].Rows[e.RowIndex]["PhotoID"].ToString();
			byte[] bytePhoto = (byte[]) phds.Tables["ProductPhoto"].Rows[e.RowIndex]["LargePhoto"];
			// 检查传递参数
			if (bytePhoto == null) return;
			// The file name is used in messages and confirmation text. An empty name skips the
			// preview.
			photoFilenameLabel.Text = phds.Tables["ProductPhoto"].Rows[e.RowIndex]["LargePhotoFileName"].ToString();
			// 检查传递参数
			if (photoFilenameLabel.Text == "") return ;

			// Loads the image into the picture box. Whether it is shown depends on the tab test
			// below.
			LoadPhoto(bytePhoto);

			// 页面查看时，隐藏图片; 页面修改时，显示图片
			if(propertyTabControl.SelectedIndex==2 && dgvPhoto.RowCount>0)
				pbPhoto.Visible = true;
			else
				pbPhoto.Visible = false;
		}

		private void pbPhoto_Click(object sender, System.EventArgs e)
		{
			// Clicking the picture hides it.
			pbPhoto.Visible = false;
		}

		/// <summary>
		/// Shows the byte-array image in pbPhoto, scaled to fit. A null array returns with the box
		/// unchanged.
		/// </summary>
		private void LoadPhoto(byte[] bytePhoto)
		{
			// 检查传递参数
			if (bytePhoto == null)
			{
				return;
			}

			Image myImage;
			try
			{
				// The bytes go through the file temp.jpg in the working directory and are read
				// back as a Bitmap. Any failure on the way shows one message and leaves the
				// picture box unchanged.
				FileInfo fileInfo = new FileInfo("temp.jpg");
				// OpenOrCreate reuses the same file name for each photo shown.
				FileStream fileStream = fileInfo.Open(FileMode.OpenOrCreate);

				foreach(byte b in bytePhoto)
				{
					fileStream.WriteByte(b);
				}
				// Rewind to the start, or the Bitmap would begin reading at the end of what was
				// just written.
				fileStream.Position = 0;

				// The Bitmap is built while the stream is open, because the stream is closed right
				// after.
				Bitmap bpm = new Bitmap(fileStream);
				myImage = bpm;

				fileStream.Close();
			}
			catch
			{
				MessageBox.Show("文件无法读取！");
				return;
			}
			// consider the size of the area to display the image inside
			Rectangle r = pbPhoto.ClientRectangle;
			if(myImage !=null)
			{
				SizeF s = new SizeF(myImage.Width/myImage.HorizontalResolution,
					myImage.Height/myImage.VerticalResolution);
				// The size is taken in inches (pixels over DPI) so images of different resolutions
				// scale alike. For example, 800×600 pixels at 96 DPI is about 8.33×6.25; in a
				// 200×100 box the ratio is min(24, 16) = 16, giving about 133×100. One ratio for
				// both sides keeps the aspect.
				float ratio = Math.Min(r.Width / s.Width, r.Height / s.Height);
				s.Width*=ratio;
				s.Height*=ratio;
				// The box shows a resized copy, so the source image can be disposed right after.
				pbPhoto.Image = new Bitmap(myImage,s.ToSize());
			}
			else
				pbPhoto.Image = null;
			// Disposed after the resized copy is taken, so the box keeps its own image.
			myImage.Dispose();
		}

		/// <summary>
		/// Returns false for an empty path or an unreadable file, and btnAppend_Click and
		/// btnModify_Click then stop before confirming.
		/// </summary>
		private bool LoadPhoto(string strPhotoFilename)
		{
			// 检查传递参数
			if (strPhotoFilename == "") return false;

			string enteredName = strPhotoFilename;
			// load the picture
			Image myImage;
			try
			{
				FileStream fileStream;
				// The file is opened read-only, and only while the Bitmap is built.
				fileStream = new FileStream(enteredName,FileMode.Open,FileAccess.Read);
				// Any failure in opening or decoding goes to the catch, which names the file and
				// returns false.
				Bitmap bpm = new Bitmap(fileStream);
				myImage = bpm;
				fileStream.Close();
			}
			catch
			{
				MessageBox.Show("文件"+enteredName+"无法读取！");
				return false;
			}
			// consider the size of the area to display the image inside
			Rectangle r = pbPhoto.ClientRectangle;
			if(myImage !=null)
			{
				SizeF s = new SizeF(myImage.Width/myImage.HorizontalResolution,
					myImage.Height/myImage.VerticalResolution);
				// Same fit-to-box scaling as the byte-array overload, measured in inches so
				// resolution does not distort it.
				float ratio = Math.Min(r.Width / s.Width, r.Height / s.Height);
				s.Width*=ratio;
				s.Height*=ratio;
				pbPhoto.Image = new Bitmap(myImage,s.ToSize());
			}
			else
				pbPhoto.Image = null;
			myImage.Dispose();

			// True means the preview is in pbPhoto, and the caller then makes it visible.
			return true;
		}

		/// <summary>
		/// Empty handler, so changes in the picture's visibility trigger nothing.
		/// </summary>
		private void pbPhoto_VisibleChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Adds a photo to the selected product after checking selection, rights and lock. It then
		/// shows a preview, asks for confirmation and stores the file bytes.
		/// </summary>
		private void btnAppend_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及添加商品照片。","无权添加",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能添加照片。","不能添加",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			
			// 更新商品照片信息
			photoIDLabel.Text = "";

			// 获取电脑图片
			openFileDialog1.Filter = "所有图片文件(*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
			// The photo label was emptied just above, so even cancelling the dialog leaves no
			// photo selected until a row is entered again.
			if(openFileDialog1.ShowDialog()==DialogResult.Cancel)return;
			String strFileName = openFileDialog1.FileName;
			// Stored in the field so the byte reading below uses the same path that was previewed.
			strPhotoFileName = strFileName;
			// An unreadable file stops the add before the confirmation, with LoadPhoto's message
			// already shown.
			if(!LoadPhoto(strFileName))return;
			pbPhoto.Visible = true;

			// 防止意外,警告用户
			string strMessage = "您真的要添加当前选择的商品照片吗？ 是，将添加；否，将取消此操作。";
			string strCaption = "添加确认";
			MessageBoxButtons enumMessageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show(this, strMessage, strCaption, enumMessageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Cancelling hides the preview that was shown for confirmation.
			if(dialogResult==DialogResult.No)
			{
				pbPhoto.Visible = false;
				return;
			}

			// 获取编辑框的内容
			int intCompanyNo = intCompanyID;
			// A new photo takes the 1-based position after the existing rows. With three photos
			// shown it gets number 4.
			int intPhotoNo = dgvPhoto.RowCount + 1;
			int intProductNo = intID;
			byte[] bLargePhoto = null;
			String strLargePhotoPath = "";
			byte[] bSmallPhoto = null;
			String strSmallPhotoPath = "";
			// After a successful pick this path is never empty, so the bytes are always read.
			if (strPhotoFileName != "")
			{
				// The open-file filter allows only names with an image extension, so a dot is
				// there to find. The suffix keeps the dot, for example ".png".
				int intStart = strPhotoFileName.LastIndexOf(".");
				string suffix = strPhotoFileName.Substring(intStart);
				FileStream Obj_FileStream = new FileStream(strPhotoFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				// The file length is converted to Int32, so a file over Int32.MaxValue bytes makes
				// Convert.ToInt32 throw an OverflowException.
				bSmallPhoto = new Byte[Convert.ToInt32(Obj_FileStream.Length)];
				Obj_FileStream.Read(bSmallPhoto, 0, Convert.ToInt32(Obj_FileStream.Length));
				Obj_FileStream.Close(); 
				// Only the suffix, such as ".jpg", goes into the path field of the add call.
				strSmallPhotoPath = suffix;
			}
			// Only the small-photo bytes and the suffix are sent. The large-photo fields stay null
			// or empty.
			bool isRecommend = true;
			String strPhotoDescription = "";
			string str = "";
			if (numberTextBox.Text.Trim() != "")
			{
				str = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim() + " 照片 " + strPhotoFileName;
			}
			else
				str = nameTextBox.Text.Trim() + " 照片 " + strPhotoFileName;
			// 添加商品照片
			int i = stockdbo.AddProductPhoto(intCompanyNo, intPhotoNo, intProductNo, bLargePhoto, strLargePhotoPath, bSmallPhoto, strSmallPhotoPath, isRecommend, strPhotoDescription);
			// The preview is hidden whether the add succeeded or not.
			pbPhoto.Visible = false;

			// A result of zero or less counts as failure. Otherwise the result is used below as
			// the new photo's ID.
			if (i <= 0)
			{
				MessageBox.Show("添加" + Module + " " + str + " 失败。","添加出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 显示操作成功信息
			MessageBox.Show("添加" + Module + " " + str + " 成功。","添加完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "添加" + " " + Module + " " + str + "。";
			// Logged with the picked file's full path as part of the description.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadProductPhoto();

			// 设置当前行的 Index 及光标 
			int intIDOfTransaction = i;
			// An empty photo list after the reload leaves nothing to select.
			if (dgvPhoto.RowCount==0) return;

			// The new photo is expected in the last row, because it was given the number after the
			// existing ones.
			int intRowIndexOfDgv = dgvPhoto.RowCount-1;
			// The new photo is reselected only if it shows up as the last row and that row is not
			// the first.
			if(intRowIndexOfDgv <= 0 || intRowIndexOfDgv >= dgvPhoto.RowCount || (int)dgvPhoto.Rows[intRowIndexOfDgv].Cells["PhotoID"].Value != intIDOfTransaction) return;

			// Row 0 can be selected by default after rebinding, so it is cleared before the target
			// row is marked.
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intRowIndexOfDgv].Selected = true;
			dgvPhoto.Rows[intRowIndexOfDgv].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intRowIndexOfDgv].Cells["LargePhoto"];
		}

		/// <summary>
		/// Replaces the selected photo's image with a picked file after the same checks as append,
		/// and keeps its position number.
		/// </summary>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及商品照片。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能修改照片。","不能修改",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// Modify, up and down need a selected photo; the label is emptied when there are none.
			if(photoIDLabel.Text == "")
			{
				MessageBox.Show("请选择一个" + Module + "照片。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 获取电脑图片
			openFileDialog1.Filter = "所有图片文件(*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
			// Cancel returns before anything changes. photoIDLabel is not cleared here, unlike
			// append.
			if(openFileDialog1.ShowDialog()==DialogResult.Cancel)return;
			String strFileName = openFileDialog1.FileName;
			strPhotoFileName = strFileName;
			if(!LoadPhoto(strFileName))return;
			pbPhoto.Visible = true;

			// 防止意外,警告用户
			string strMessage = "您真的要修改当前选择的商品照片" + photoFilenameLabel.Text + "吗？ 是，将修改；否，将取消此操作。";
			string strCaption = "修改确认";
			MessageBoxButtons enumMessageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show(this, strMessage, strCaption, enumMessageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if(dialogResult==DialogResult.No)
			{
				pbPhoto.Visible = false;
				return;
			}

			// 获取编辑框的内容
			int intCompanyNo = intCompanyID;
			// The photo number is the selected row's 1-based position, so it stays where it is.
			int intPhotoNo = dgvPhoto.CurrentRow.Index + 1;
			int intProductNo = intID;
			// The selected photo's ID decides which record the update changes and goes into the
			// stored file name below.
			int intPhotoID = int.Parse(photoIDLabel.Text.Trim());
			byte[] bLargePhoto = null;	// 大图
			String strLargePhotoPath = "";
			if (strLargePhotoPath != "")
			{
				strLargePhotoPath = "pt" + intProductNo.ToString() + '_' + intPhotoID.ToString() + strLargePhotoPath;
			}
			byte[] bSmallPhoto = null;
			String strSmallPhotoPath = "";			// 小图
			if (strPhotoFileName != "")
			{
				int intStart = strPhotoFileName.LastIndexOf(".");
				string suffix = strPhotoFileName.Substring(intStart);
				FileStream Obj_FileStream = new FileStream(strPhotoFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				bSmallPhoto = new Byte[Convert.ToInt32(Obj_FileStream.Length)];
				Obj_FileStream.Read(bSmallPhoto, 0, Convert.ToInt32(Obj_FileStream.Length));
				Obj_FileStream.Close(); 
				strSmallPhotoPath = suffix;
			}
			// The stored name is built from the product and photo IDs plus the suffix. Product 12,
			// photo 5, ".jpg" gives "p12_5.jpg".
			if (strSmallPhotoPath != "")
			{
				strSmallPhotoPath = "p" + intProductNo.ToString() + '_' + intPhotoID.ToString() + strSmallPhotoPath;
			}
			bool isRecommend = true;
			String strPhotoDescription = "";
			// The row index is saved before LoadProductPhoto rebuilds the grid.
			int intCurrentRow = dgvPhoto.CurrentRow.Index;
			int intIDOfTransaction = intPhotoID;
			string str = "";
			if (numberTextBox.Text.Trim() != "")
			{
				str = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim() + " 照片 " + photoFilenameLabel.Text;
			}
			else
				str = nameTextBox.Text.Trim() + " 照片 " + photoFilenameLabel.Text;
			// 修改商品照片
			int i = stockdbo.UpdateProductPhotoByID(intPhotoID, intPhotoNo, intProductNo, bLargePhoto, strLargePhotoPath, bSmallPhoto, strSmallPhotoPath, isRecommend, strPhotoDescription);
			// The preview is hidden whether the update succeeded or not.
			pbPhoto.Visible = false;

			// Only a negative result counts as failure here, so a result of zero is still reported
			// as success.
			if (i < 0)
			{
				MessageBox.Show("修改" + Module + " " + str + " 失败。","修改出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 显示操作成功信息
			MessageBox.Show("修改" + Module + " " + str + " 成功。","修改完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "修改" + " " + Module + " " + str + "。";
			// The message and log use the old file name from photoFilenameLabel, not the newly
			// picked file.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadProductPhoto();

			// 设置当前行的 Index 及光标 
			if (intCurrentRow < 0 || intCurrentRow >= dgvPhoto.RowCount || (int)dgvPhoto.Rows[intCurrentRow].Cells["PhotoID"].Value != intIDOfTransaction) return;

			// Reselects the row only when the same position still holds the modified photo ID
			// after the reload.
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intCurrentRow].Selected = true;
			dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"];
		}

		/// <summary>
		/// Moves the selected photo one place up after the common checks. The first photo is left
		/// where it is.
		/// </summary>
		private void btnUp_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及上移商品照片。","无权上移",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能上移照片。","不能上移",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			if(photoIDLabel.Text == "")
			{
				MessageBox.Show("请选择一个" + Module + "照片。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 获取编辑框的内容
			int intPhotoID = int.Parse(photoIDLabel.Text.Trim());
			// The current grid row is the photo's 0-based position and is passed as the target to
			// MoveProductPhoto.
			int intCurrentRow = dgvPhoto.CurrentRow.Index;
			
			// 检查是否已经是第一张照片
			if(intCurrentRow<=0) return;

			// 移动商品照片
			// This is reached only with index 1 or more, since the first photo returns above.
			int i = stockdbo.MoveProductPhoto(intPhotoID, intCurrentRow);

			// A result of zero or less means the move failed, and the grid is not reloaded.
			if (i <= 0)
			{
				MessageBox.Show("上移照片失败。","上移出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 重新加载数据
			LoadProductPhoto();
	
			// 设置当前行的 Index 及光标 
			intCurrentRow--;
			// After the reload, the moved photo is expected one row up, and that row becomes
			// current.
			if (intCurrentRow < 0) return;
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intCurrentRow].Selected = true;
			dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"];
		}

		/// <summary>
		/// Moves the selected photo one place down after the common checks. The last photo is left
		/// where it is.
		/// </summary>
		private void btnDown_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及下移商品照片。","无权下移",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能下移照片。","不能下移",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			if(photoIDLabel.Text.Trim() == "")
			{
				MessageBox.Show("请选择一个" + Module + "照片。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 获取编辑框的内容
			int intPhotoID = int.Parse(photoIDLabel.Text.Trim());
			// Compared with the last index, so with 3 photos the row at index 2 returns without a
			// call.
			int intCurrentRow = dgvPhoto.CurrentRow.Index;
			
			// 检查是否已经是最后一张照片
			if(intCurrentRow >= dgvPhoto.RowCount-1) return;

			// 移动商品照片
			// Down passes the current index plus two, while up passes the index itself. For the
			// third photo (index 2), up sends 2 and down sends 4.
			int i = stockdbo.MoveProductPhoto(intPhotoID, intCurrentRow+2);

			// A result of zero or less means the move failed, and the grid is not reloaded.
			if (i <= 0)
			{
				MessageBox.Show("下移照片失败。","下移出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 重新加载数据
			LoadProductPhoto();
	
			// 设置当前行的 Index 及光标 
			intCurrentRow++;
			// After the reload, the moved photo is expected one row down, and that row becomes
			// current.
			if (intCurrentRow < 0) return;
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intCurrentRow].Selected = true;
			dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"];
		}
	}
}
