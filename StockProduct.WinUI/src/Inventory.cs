/*
 * Runs an inventory window that lists stock rows for the current company, shows the selected row
 * in an edit panel, and adds, updates or deletes rows through StockDBO, subject to per-user
 * permissions. Inventory_Load reads the session event and permissions and sets up buttons for the
 * Mode, then LoadData builds a filter from the query controls and binds the grid.
 * dataDataGridView_RowEnter copies a row into the edit panel, while InitializeData clears it for a
 * new entry. The idLabel text is the shared state for the whole window: "0" means nothing is
 * selected or a new row is being entered. Opening, saving, deleting and closing each append a
 * timed line to the same session event. Print copies an Excel template into a chosen folder and
 * fills it from the grid.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using Excel = Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	/// <summary>
	/// Inventory 的摘要说明。
	/// </summary>
	public partial class Inventory : System.Windows.Forms.Form
	{
		/// <summary>
		/// Session event shared by the whole application, taken from
		/// IntegrateControl.WinUI.Method.Common at load; every log line in this window is appended
		/// to it through intEventID.
		/// </summary>
		private Event currentEvent;
		private Authorization auth = new Authorization();
		/// <summary>
		/// The single data gateway used for the inventory list, product photos, and insert, update
		/// and delete.
		/// </summary>
		private StockDBO stockdbo = new StockDBO();
		/// <summary>
		/// ds and dv hold the latest successful LoadData result; the row handlers index dv by grid
		/// row, so they depend on the grid being bound to this same view.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataView dv;
		/// <summary>
		/// Photo rows for the product last entered in the main grid; dgvPhoto_RowEnter indexes its
		/// ProductPhoto table by grid row.
		/// </summary>
		private System.Data.DataSet phds;
		private int intCompanyID;
		private string strUserName;
		private string strName;
		private int intEventID;
		private string strDescription;
		/// <summary>
		/// Set once in Inventory_Load and checked again by each button, so a user's rights do not
		/// change while the window is open.
		/// </summary>
		private bool bAllowAdd, bAllowUpdate, bAllowDelete, bAllowPrint;
		/// <summary>
		/// Company filter that every LoadData query starts from, so rows from other companies are
		/// never listed.
		/// </summary>
		private string basicCondition = "";

		/// <summary>
		/// Used as the subject of every message box and log line, so a caller can relabel the
		/// window by setting Module before showing it.
		/// </summary>
		private string _module = "库存货位";
		/// <summary>
		/// Any Mode containing "Select" (both "Select" and "SelectSimple") turns on the pick
		/// controls; "Detail" hides the editing buttons.
		/// </summary>
		private string _mode = "Normal";
		private string _title = "";

		public string Module
		{
			get { return _module; }
			set { _module = value; }
		}

		/// <summary>
		/// Normal、Select、SelectSimple 或 Detail
		/// </summary>
		public string Mode
		{
			get { return _mode; }
			set { _mode = value; }
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// 选择模式下按确定后为 true
		/// </summary>
		public bool Selected = false;

		public Inventory()
		{
			InitializeComponent();
		}

		private void Inventory_Load(object sender, System.EventArgs e)
		{
			// Login state is read here rather than in the constructor, so a caller can build the
			// form and set its properties before showing it.
			currentEvent = IntegrateControl.WinUI.Method.Common.currentEvent;
			intCompanyID = currentEvent.GetCompanyID();
			strUserName = currentEvent.GetUserName();
			strName = currentEvent.GetFullName();
			intEventID = currentEvent.GetEventID();

			if (Title != "") Text = Title;

			// The open line is logged before permissions and data load, so a failed load still
			// leaves a record that the window was opened.
			strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + Module + " 窗口。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			if (!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。", "事件错误",
					MessageBoxButtons.OK, MessageBoxIcon.Error);

			// 获取有效操作权限
			bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1712);
			// Each flag comes from its own permission code for this user.
			bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1713);
			bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1714);
			bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1716);

			// basicCondition is the first term of every WHERE-style string; each extra filter is
			// added with " and ".
			basicCondition = "CompanyID=" + intCompanyID.ToString();

			// IndexOf is used instead of equality so that "SelectSimple" also shows the OK, cancel
			// and quantity controls and hides Close.
			if (Mode.IndexOf("Select") >= 0)
			{
				okButton.Visible = true;
				noButton.Visible = true;
				quantityLabel.Visible = true;
				quantityNumericUpDown.Visible = true;
				closeButton.Visible = false;
			}
			if (Mode == "Detail")
			{
				newButton.Visible = false;
				modifyButton.Visible = false;
				deleteButton.Visible = false;
				saveButton.Visible = false;
			}

			LoadData();
		}

		/// <summary>
		/// 按查询条件加载库存列表
		/// </summary>
		private void LoadData()
		{
			// Each query control adds its clause only when it is checked and has a value. With the
			// company ID 5 and only the key "bolt", the result is CompanyID=5 and (ProductNumber
			// like '%bolt%' or ...).
			string strCondition = basicCondition;
			if (cucID.Checked && cucID.Query != "")
				strCondition = strCondition + " and " + cucID.Query;
			if (cucCondition.Checked && cucCondition.Query != "")
				strCondition = strCondition + " and " + cucCondition.Query;
			// A location full ID matches itself and its descendants: for the full ID "1.3", the
			// clause matches "1.3" and "1.3.7" but not "1.30", because of the dot before %. Single
			// quotes are doubled before the value is placed in the literal.
			if (sucLocation.Checked && sucLocation.FullID != "")
				strCondition = strCondition + " and (LocationFullID='" + sucLocation.FullID.Replace("'", "''") + "' or LocationFullID like '" + sucLocation.FullID.Replace("'", "''") + ".%')";
			else if (sucLocation.Checked && sucLocation.ID != "")
				strCondition = strCondition + " and LocationID=" + int.Parse(sucLocation.ID).ToString();
			if (sucCategory.Checked && sucCategory.FullID != "")
				strCondition = strCondition + " and (CategoryFullID='" + sucCategory.FullID.Replace("'", "''") + "' or CategoryFullID like '" + sucCategory.FullID.Replace("'", "''") + ".%')";
			if (sucVendor.Checked && sucVendor.ID != "")
				strCondition = strCondition + " and VendorID=" + int.Parse(sucVendor.ID).ToString();
			if (sducDate.Checked && sducDate.Query != "")
				strCondition = strCondition + " and " + sducDate.Query;
			if (sucSearch.Checked && sucSearch.Query != "")
				strCondition = strCondition + " and " + sucSearch.Query;
			// Quotes in the key are doubled so the key cannot end the SQL literal; the key is then
			// matched as a substring in four columns.
			string strKey = keyTextBox.Text.Trim().Replace("'", "''");
			if (strKey != "")
				strCondition = strCondition + " and (ProductNumber like '%" + strKey + "%' or Product like '%" + strKey + "%' or Alias like '%" + strKey + "%' or Mnemonic like '%" + strKey + "%')";

			// A null result means the read failed; the method returns early, so the grid keeps
			// whatever view it showed before.
			ds = stockdbo.GetInventory(strCondition);
			if (ds == null)
			{
				MessageBox.Show("读取" + Module + "发生错误。", "读取出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			dv = ds.Tables["Inventory"].DefaultView;
			dataDataGridView.DataSource = dv;
			countLabel.Text = dv.Count.ToString() + " 个记录";
			// An empty result also clears the edit panel, so stale values from a row that is no
			// longer listed are not left on screen.
			if (dv.Count == 0) InitializeData();
		}

		/// <summary>
		/// 清空编辑框，准备新建
		/// </summary>
		private void InitializeData()
		{
			// "0" in idLabel is the marker that saveButton_Click reads as an insert, and that
			// modify, delete and OK read as no selection.
			idLabel.Text = "0";
			productIDLabel.Text = "0";
			locationIDLabel.Text = "0";
			companyIDLabel.Text = intCompanyID.ToString();
			statusLabel.Text = "新建";
			// The product and location pickers are enabled only for a new entry; RowEnter disables
			// them, which fixes a row's key while it is viewed.
			productSUC.Initialize();
			productSUC.Enabled = true;
			locationSUC.Initialize();
			locationSUC.Enabled = true;
			aliasTextBox.Text = "";
			tbMnemonic.Text = "";
			tbCategory.Text = "";
			tbSpecification.Text = "";
			cbColour.Text = "";
			tbSize.Text = "";
			weightNUC.Value = 0;
			quantityNUC.Value = 0;
			cbUnit.Text = "";
			tbShelf.Text = "";
			tbBin.Text = "0";
			tbLowerLimit.Text = "0";
			tbUpperLimit.Text = "0";
			dtpManufactureDate.Format = DateTimePickerFormat.Custom;
			// A custom format of a quoted empty literal makes the picker show blank text;
			// saveButton_Click reads empty Text as no date.
			dtpManufactureDate.CustomFormat = "''";
			dtpPeriodOfValidity.Format = DateTimePickerFormat.Custom;
			dtpPeriodOfValidity.CustomFormat = "''";
			lblInStock.Text = "";
			lblLastOut.Text = "";
			checkDateDUC.Value = "";
			tbCountQty.Text = "0";
			tbPhysicalQty.Text = "0";
			tbDifferenceQty.Text = "0";
			checkerSUC.Initialize();
			remarkTextBox.Text = "";
			modifiedDateLabel.Text = "";
			photoIDLabel.Text = "";
			photoFilenameLabel.Text = "";
			dgvPhoto.DataSource = null;
			pbPhoto.Visible = false;
		}

		private void searchButton_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}

		private void keyTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// 即时搜索
			if (searchCheckBox.Checked) LoadData();
		}

		private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// RowEnter can fire for an index past the view, for example while the grid rebinds, so
			// such rows are ignored.
			if (dv == null || e.RowIndex >= dv.Count) return;
			System.Data.DataRowView row = dv[e.RowIndex];

			// The selected row is named by ProductID, which also makes idLabel non-zero so update
			// and delete are allowed.
			idLabel.Text = row["ProductID"].ToString();
			productIDLabel.Text = row["ProductID"].ToString();
			locationIDLabel.Text = row["LocationID"].ToString();
			companyIDLabel.Text = row["CompanyID"].ToString();
			statusLabel.Text = "查看";
			productSUC.ID = row["ProductID"].ToString();
			productSUC.Number = row["ProductNumber"].ToString();
			productSUC.Text = row["Product"].ToString();
			productSUC.Enabled = false;
			locationSUC.ID = row["LocationID"].ToString();
			locationSUC.FullID = row["LocationFullID"].ToString();
			locationSUC.Text = row["Location"].ToString();
			locationSUC.Enabled = false;
			aliasTextBox.Text = row["Alias"].ToString();
			tbMnemonic.Text = row["Mnemonic"].ToString();
			tbCategory.Text = row["Category"].ToString();
			tbSpecification.Text = row["Specification"].ToString();
			cbColour.Text = row["Colour"].ToString();
			tbSize.Text = row["Size"].ToString();
			weightNUC.Value = Convert.ToDecimal(row["Weight"]);
			cbCounted.Checked = Convert.ToBoolean(row["Counted"]);
			quantityNUC.Value = Convert.ToDecimal(row["Quantity"]);
			cbUnit.Text = row["Unit"].ToString();
			tbShelf.Text = row["Shelf"].ToString();
			tbBin.Text = row["Bin"].ToString();
			tbLowerLimit.Text = row["LowerLimit"].ToString();
			tbUpperLimit.Text = row["UpperLimit"].ToString();
			// SetDate is used so that a NULL date shows as blank instead of throwing on the
			// DateTime cast.
			SetDate(dtpManufactureDate, row["ManufactureDate"]);
			SetDate(dtpPeriodOfValidity, row["PeriodOfValidity"]);
			lblInStock.Text = row["InStock"].ToString();
			lblLastOut.Text = row["LastOut"].ToString();
			cbPurchaseFlag.Checked = Convert.ToBoolean(row["PurchaseFlag"]);
			cbFinishedFlag.Checked = Convert.ToBoolean(row["FinishedFlag"]);
			cbMakeFlag.Checked = Convert.ToBoolean(row["MakeFlag"]);
			cbDiscontinued.Checked = Convert.ToBoolean(row["Discontinued"]);
			priceNUC.Value = Convert.ToDecimal(row["Price"]);
			discountNUC.Value = Convert.ToDecimal(row["Discount"]);
			memberPriceNUC.Value = Convert.ToDecimal(row["MemberPrice"]);
			tradePriceNUC.Value = Convert.ToDecimal(row["TradePrice"]);
			minimumPriceNUC.Value = Convert.ToDecimal(row["MinimumPrice"]);
			standardCostNUC.Value = Convert.ToDecimal(row["StandardCost"]);
			purchasePriceNUC.Value = Convert.ToDecimal(row["PurchasePrice"]);
			maximumPriceNUC.Value = Convert.ToDecimal(row["MaximumPrice"]);
			cbPriceIntegral.Checked = Convert.ToBoolean(row["PriceIntegral"]);
			cbQuantityIntegral.Checked = Convert.ToBoolean(row["QuantityIntegral"]);
			tbSingleIntegral.Text = row["SingleIntegral"].ToString();
			tbExchangeIntegral.Text = row["ExchangeIntegral"].ToString();
			tbDescription.Text = row["Description"].ToString();
			tbBarCode.Text = row["BarCode"].ToString();
			tbManufacturer.Text = row["Manufacturer"].ToString();
			cbVendor.Text = row["Vendor"].ToString();
			tbYieldly.Text = row["Yieldly"].ToString();
			checkDateDUC.Value = row["CheckDate"].ToString();
			tbCountQty.Text = row["CountQty"].ToString();
			tbPhysicalQty.Text = row["PhysicalQty"].ToString();
			tbDifferenceQty.Text = row["DifferenceQty"].ToString();
			checkerSUC.Text = row["Checker"].ToString();
			remarkTextBox.Text = row["Remark"].ToString();
			modifiedDateLabel.Text = row["ModifiedDate"].ToString();

			// 商品照片
			photoIDLabel.Text = "";
			photoFilenameLabel.Text = "";
			pbPhoto.Visible = false;
			// The cast unboxes the column, so it requires ProductID to hold an Int32.
			phds = stockdbo.GetProductPhoto((int)row["ProductID"]);
			if (phds != null) dgvPhoto.DataSource = phds.Tables["ProductPhoto"].DefaultView;
		}

		/// <summary>
		/// 日期为空时日期框显示空白
		/// </summary>
		private void SetDate(DateTimePicker dtp, object value)
		{
			// Custom format is set on both paths, so the picker's display is always decided by
			// CustomFormat.
			dtp.Format = DateTimePickerFormat.Custom;
			if (value == DBNull.Value) { dtp.CustomFormat = "''"; return; }
			dtp.CustomFormat = "yyyy-MM-dd";
			dtp.Value = (DateTime)value;
		}

		private void newButton_Click(object sender, System.EventArgs e)
		{
			// Permission is checked before anything is cleared, so a refused click leaves the
			// current row on screen.
			if (!bAllowAdd)
			{
				MessageBox.Show("您没有权限添加" + Module + "。", "无权添加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			InitializeData();
			propertyTabControl.SelectedIndex = 0;
		}

		private void modifyButton_Click(object sender, System.EventArgs e)
		{
			if (!bAllowUpdate)
			{
				MessageBox.Show("您没有权限修改" + Module + "。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Only the status text changes; whether saving inserts or updates is decided by
			// idLabel, not by this label.
			statusLabel.Text = "修改";
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			// Both product and location must be chosen, because together they are the row's key
			// for update and delete.
			if (productSUC.ID == "" || productSUC.ID == "0" || locationSUC.ID == "" || locationSUC.ID == "0")
			{
				MessageBox.Show("请选择商品及存放位置。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			decimal decBin, decLowerLimit, decUpperLimit, decCountQty, decPhysicalQty, decDifferenceQty;
			try
			{
				// Blank fields count as 0, and " 12.5 " parses as 12.5; any text that is not a
				// number goes to the catch, and nothing is sent to the database.
				decBin = decimal.Parse(tbBin.Text.Trim() == "" ? "0" : tbBin.Text.Trim());
				decLowerLimit = decimal.Parse(tbLowerLimit.Text.Trim() == "" ? "0" : tbLowerLimit.Text.Trim());
				decUpperLimit = decimal.Parse(tbUpperLimit.Text.Trim() == "" ? "0" : tbUpperLimit.Text.Trim());
				decCountQty = decimal.Parse(tbCountQty.Text.Trim() == "" ? "0" : tbCountQty.Text.Trim());
				decPhysicalQty = decimal.Parse(tbPhysicalQty.Text.Trim() == "" ? "0" : tbPhysicalQty.Text.Trim());
				decDifferenceQty = decimal.Parse(tbDifferenceQty.Text.Trim() == "" ? "0" : tbDifferenceQty.Text.Trim());
			}
			catch
			{
				MessageBox.Show("数量格式输入不正确。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			int intProductID = int.Parse(productSUC.ID);
			int intLocationID = int.Parse(locationSUC.ID);
			// 1900-1-1 is written when a date is blank, and the blank picker state from
			// InitializeData or SetDate is what produces the empty Text.
			DateTime dtManufactureDate = dtpManufactureDate.Text == "" ? DateTime.Parse("1900-1-1") : dtpManufactureDate.Value;
			DateTime dtPeriodOfValidity = dtpPeriodOfValidity.Text == "" ? DateTime.Parse("1900-1-1") : dtpPeriodOfValidity.Value;
			DateTime dtCheckDate = checkDateDUC.Value == "" ? DateTime.Parse("1900-1-1") : DateTime.Parse(checkDateDUC.Value);
			string strReference = productSUC.Text.Trim() + " " + locationSUC.Text.Trim();
			string strAction;
			int i;

			// idLabel "0" chooses the insert; any other value updates the row named by the product
			// and location IDs.
			if (idLabel.Text == "0")
			{
				// The right is checked again here because a user can reach Save without pressing
				// New.
				if (!bAllowAdd)
				{
					MessageBox.Show("您没有权限添加" + Module + "。", "无权添加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				strAction = "添加";
				try
				{
					// Only this add call catches SqlException and shows its message; an exception
					// from the update call below goes to the caller.
					i = stockdbo.AddInventory(intProductID, intCompanyID, intLocationID, tbShelf.Text.Trim(), decBin, quantityNUC.Value,
						dtManufactureDate, dtPeriodOfValidity, decLowerLimit, decUpperLimit, dtCheckDate, decCountQty, decPhysicalQty, decDifferenceQty,
						checkerSUC.Text.Trim(), remarkTextBox.Text.Trim());
				}
				catch (System.Data.SqlClient.SqlException ex)
				{
					MessageBox.Show(ex.Message, "添加出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			else
			{
				if (!bAllowUpdate)
				{
					MessageBox.Show("您没有权限修改" + Module + "。", "无权修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				strAction = "修改";
				i = stockdbo.UpdateInventoryByID(intProductID, intLocationID, tbShelf.Text.Trim(), decBin, quantityNUC.Value,
					dtManufactureDate, dtPeriodOfValidity, decLowerLimit, decUpperLimit, dtCheckDate, decCountQty, decPhysicalQty, decDifferenceQty,
					checkerSUC.Text.Trim(), remarkTextBox.Text.Trim());
			}

			// A count of zero or less from either call is reported as a failure, and nothing is
			// logged.
			if (i <= 0)
			{
				MessageBox.Show(strAction + Module + " " + strReference + " 失败。", strAction + "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show(strAction + Module + " " + strReference + " 成功。", strAction + "完成", MessageBoxButtons.OK, MessageBoxIcon.Information);

			// The log line names the action and the product and location texts, and is appended
			// only after a success.
			strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " " + strAction + " " + Module + " " + strReference + "。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			if (!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

			// The list is reloaded so that the saved row shows with the values held in the
			// database.
			LoadData();
		}

		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			if (!bAllowDelete)
			{
				MessageBox.Show("您没有权限删除" + Module + "。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string strReference = productSUC.Text.Trim() + " " + locationSUC.Text.Trim();
			// Button1 makes Yes the default, so pressing Enter confirms the delete.
			DialogResult dialogResult = MessageBox.Show(this, "您真的要删除当前选择的" + Module + " " + strReference + " 吗？ 是，将删除；否，将取消此操作。",
				"删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (dialogResult == DialogResult.No) return;

			// Deletes by the product and location pair taken from the hidden ID labels, not from
			// the pickers' current text.
			if (stockdbo.DeleteInventoryByID(int.Parse(productIDLabel.Text), int.Parse(locationIDLabel.Text)) <= 0)
			{
				MessageBox.Show("删除" + Module + " " + strReference + " 失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show("删除" + Module + " " + strReference + " 成功。", "删除完成", MessageBoxButtons.OK, MessageBoxIcon.Information);

			strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + Module + " " + strReference + "。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			if (!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

			LoadData();
		}

		private void propertyButton_Click(object sender, System.EventArgs e)
		{
			// 显示或隐藏属性区
			splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
			// The button caption follows the panel state, so it always names the next action.
			propertyButton.Text = splitContainer1.Panel2Collapsed ? "显示属性" : "隐藏属性";
		}

		private void dgvPhoto_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Rows are read straight from the ProductPhoto table by grid index, which matches the
			// grid only while it is unsorted.
			if (phds == null || e.RowIndex >= phds.Tables["ProductPhoto"].Rows.Count) return;
			System.Data.DataRow row = phds.Tables["ProductPhoto"].Rows[e.RowIndex];
			photoIDLabel.Text = row["PhotoID"].ToString();
			photoFilenameLabel.Text = row["LargePhotoFileName"].ToString();
			// A NULL or non-binary LargePhoto gives null here and the method returns, leaving the
			// picture hidden.
			byte[] bytePhoto = row["LargePhoto"] as byte[];
			if (bytePhoto == null) return;
			// The MemoryStream is not closed, because GDI+ needs a Bitmap's source stream to stay
			// open for the Bitmap's lifetime.
			pbPhoto.Image = new Bitmap(new MemoryStream(bytePhoto));
			pbPhoto.Visible = true;
		}

		private void dgvPhoto_SizeChanged(object sender, System.EventArgs e)
		{
			// The photo column fills the grid width less 43 pixels; a 300-pixel grid gives a
			// 257-pixel column.
			dgvPhoto.Columns["LargePhoto"].Width = dgvPhoto.Width - 43;
		}

		private void pbPhoto_Click(object sender, System.EventArgs e)
		{
			// 单击照片即隐藏
			pbPhoto.Visible = false;
		}

		//读取照片并调整大小到pbPhoto中-----------------------------------------------------
		private bool LoadPhoto(string strPhotoFilename)
		{
			// The photo is fitted by its physical size: for a 960x720 image at 96 dpi, s is 10x7.5
			// inches, and in a 200x150 box the scale is min(20, 20) = 20, giving 200x150. ToSize
			// truncates any fraction.
			System.Drawing.Image image;
			System.IO.FileStream file;

			// 如果无照片可读取-----------------------------------------------------------
			if (strPhotoFilename == "") return false;

			// 使用FileStream实体打开照片-------------------------------------------------
			string filename = strPhotoFilename;
			try {
				// The stream is closed right after the Bitmap is built, so any read failure,
				// including a missing file or a non-image, lands in the catch below.
				file = new System.IO.FileStream(filename, FileMode.Open, FileAccess.Read);
				image = new Bitmap(file);
				file.Close();
			}
			catch
			{
				MessageBox.Show("文件" + filename + "无法读取！");
				return false;
			}

			// 缩小图象到pbPhoto大小-------------------------------------------------------
			// 计算pbPhoto.ClientRectangle的大小
			System.Drawing.Rectangle r = pbPhoto.ClientRectangle;

			if (image!=null)
			{
				// 计算图象image的大小
				SizeF s = new SizeF(image.Width / image.HorizontalResolution, image.Height / image.VerticalResolution);
				// 计算调整比例
				float scale = (float) Math.Min(r.Width / s.Width, r.Height / s.Height);
				// 计算调整新尺寸
				s.Width *= scale;	s.Height *= scale;
				// 调整
				pbPhoto.Image = new Bitmap(image, s.ToSize());
			}
			else
				// 如果为空，则将照片框设为空白
				pbPhoto.Image = null;

			// Only the unscaled source is disposed here; pbPhoto keeps its own resized copy.
			image.Dispose();
			return true;
		}
		private void pbPhoto_VisibleChanged(object sender, System.EventArgs e)
		{
		}

		private void printButton_Click(object sender, System.EventArgs e)//打印表格
		{
			// Without print rights only a warning is shown; no dialog opens and no file is
			// written.
			if (bAllowPrint == false)
				MessageBox.Show("您没有权限打印" + Module + "。", "无权打印",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			else
			{
				if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
				    return;
				String saveFilePath = folderBrowserDialog1.SelectedPath;
				String filePath = "库存商品报表.xls";
				// The report always has the same name, so each export into the same folder
				// replaces the previous one.
				String saveFullPath = saveFilePath + @"\" + filePath; 
				String modelFile = "Inventory.xls";
				// The template is copied over any earlier report in the chosen folder before the
				// grid is checked, so an empty grid still leaves a blank template copy there.
				File.Copy(ApplicationStartupPath + @"\" + modelFile, saveFullPath, true);
			
				// With no rows the copy is kept but Excel is never started.
				if (dataDataGridView.RowCount == 0) return;

				string strExcelFileName = saveFullPath;
			
				Excel._Application excelApplication = null;
				Excel._Workbook excelWorkBook = null;
				Excel._Worksheet excelWorkSheet = null;
				object missValue = System.Reflection.Missing.Value;

				excelApplication = new Excel.Application();
				// Excel is left visible and open after saving, so the user sees the finished
				// report; nothing here quits or releases the application.
				excelApplication.Visible = true;
				// Every optional Open argument is passed as Missing.Value so Excel uses its own
				// default for each.
				excelWorkBook = excelApplication.Workbooks.Open(strExcelFileName,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue); 
				// Worksheets is 1-based in Excel, so index 1 is the first sheet of the template.
				excelWorkSheet = excelWorkBook.Worksheets[1] as Excel._Worksheet; 
				excelWorkSheet.Cells[2,"A"]="仓库："+sucLocation.Text.Trim();
				// The printed count is Rows.Count, the same count the loop below writes.
				excelWorkSheet.Cells[2,"C"]="行数："+dataDataGridView.Rows.Count.ToString();
				excelWorkSheet.Cells[2,"F"]="打印时间："+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			
				//往Excel单元格赋值
				for (int i=0; i<dataDataGridView.RowCount; i++)
				{
					// Data rows start at row 4 because rows 2 and 3 belong to the template header;
					// row 2 is filled with location, row count and print time above.
					excelWorkSheet.Cells[ i+4, "A"]	= dataDataGridView.Rows[i].Cells["ProductNumber"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "B"]	= dataDataGridView.Rows[i].Cells["Product"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "C"]	= dataDataGridView.Rows[i].Cells["Specification"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "D"]	= dataDataGridView.Rows[i].Cells["Unit"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "E"]	= dataDataGridView.Rows[i].Cells["Quantity"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "F"]	= dataDataGridView.Rows[i].Cells["PurchasePrice"].Value.ToString();
				}

				// Save writes to the copied file opened above; the template beside the executable
				// is never changed.
				excelWorkBook.Save();
			}
		}
		
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// An idLabel text of "0" means no item is chosen yet.
			if (!(idLabel.Text == "0"))
			{
				// Selected is set before closing so the caller can read it once ShowDialog
				// returns.
				Selected = true;
				this.Close();
			}
			else
				MessageBox.Show("请选择一个" + Module + "。", "提示",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click accepts the row only when the window was opened in one of the Select
			// modes.
			if (Mode.IndexOf("Select") >= 0) this.okButton_Click(this, e);
		}

		private void noButton_Click(object sender, System.EventArgs e)
		{
			// Closing without pressing OK leaves Selected false, which the caller reads as a
			// cancel.
			this.Close();
		}

		private void Inventory_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The closing time is appended to the event opened for this window, keyed by
			// intEventID.
			strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);

			if (!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。", "事件错误",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void selectButton_Click(object sender, System.EventArgs e)
		{
			// A temporary window opened in SelectSimple mode acts as a picker; ShowDialog blocks
			// until it closes.
			Inventory tempSelect = new Inventory();

			tempSelect.Module = Module;
			tempSelect.Mode = "SelectSimple";
			tempSelect.ShowDialog();
			// A form shown with ShowDialog is hidden, not disposed, when it closes, so its pickers
			// can still be read here.
			if( tempSelect.Selected == true) 
			{//验证
				MessageBox.Show( "Name=" + tempSelect.locationSUC.Text + " " + tempSelect.productSUC.Text);
			}
		}

		private void detailButton_Click(object sender, System.EventArgs e)
		{
		
			// A second, read-only window for the current row; Detail mode hides its new, modify,
			// delete and save buttons.
			Inventory tempDetail = new Inventory();
			tempDetail.Module = Module;
			tempDetail.Mode = "Detail";
			// int.Parse throws if idLabel does not hold a whole number.
			tempDetail.cucID.ID	= int.Parse(idLabel.Text);
			// cucID.ID is set before ShowDialog, so it is already in place when that window's Load
			// runs LoadData.
			tempDetail.ShowDialog();

		}

		protected override void Dispose( bool disposing )
		{
			// Releases the designer's component container before the base form disposes its
			// controls.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
