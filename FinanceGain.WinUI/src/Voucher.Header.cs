/*
 * Lets the user browse, create and edit accounting voucher headers for the current company and
 * account in a Windows form. The constructor takes session identity from the shared current-event
 * object, and one specific title switches the form into a selection mode. On load it appends to
 * the session event log, caches permission flags, resets the editor with InitializeVoucher,
 * prepares the search controls and runs the search handler to fill the grid. Saving reads and
 * parses every editor control, then inserts or updates through the voucher business facade
 * depending on whether the voucher-ID label is empty. Afterwards it refreshes the grid and tries
 * to reselect the affected row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
	public partial class Voucher : System.Windows.Forms.Form
	{

		/// <summary>
		/// Builds only the designer controls; none of the session fields assigned by the other
		/// constructor are set here.
		/// </summary>
		public Voucher()
		{
			InitializeComponent();
		}

		/// <summary>
		/// sTitle becomes the window caption and decides the selection mode; a positive nVoucherID
		/// makes Voucher_Load filter the grid to that single voucher.
		/// </summary>
		public Voucher(string sTitle, int nVoucherID)
		{
			InitializeComponent();

			// 初始化当前事件相关变量
			CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
			// These values are read once from the shared current event; every later event-log
			// append in this form writes to intEventID.
			intCompanyID = CurrentEvent.GetCompanyID();
			strUserName = CurrentEvent.GetUserName();
			strFullName = CurrentEvent.GetFullName();
			intEventID = CurrentEvent.GetEventID();
			intVoucherID0 = nVoucherID;
			// The account comes from a static field on Main rather than from the current event.
			intAccountID = Main.intAccountID;

			strTitle = sTitle;

			this.Text = strTitle;
			// Selection mode hides the editing buttons, shows OK and Cancel, and keeps the grid's
			// width while setting its height to 129 pixels.
			if (strTitle == "选择记账凭证")
			{
				NewButton.Visible = false;
				DeleteButton.Visible = false;
				SaveButton.Visible = false;
				AuditingButton.Visible = false;
				CloseButton.Visible = false;

				VoucherDataGridView.Size = new System.Drawing.Size(VoucherDataGridView.Width, 129);
				OKButton.Visible = true;
				CancelButton.Visible = true;

				// The public flag starts false here; SelectRelationButton_Click reads the same
				// kind of flag on other selector forms after ShowDialog returns.
				boolSelect = false;
			}
		}

		/// <summary>
		/// Runs in a fixed order: log the opening, cache permissions, reset the editor, set the
		/// search controls, and only then run the search that fills the grid.
		/// </summary>
		private void Voucher_Load(object sender, System.EventArgs e)
		{
			// 追加事件描述
			strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 记账凭证 窗口。";
			// SetUpdateEvent only stages the description, and UpdateEventByID writes it; a failed
			// write shows a message but does not stop the load.
			CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
			if (!CurrentEvent.UpdateEventByID())
			{
				MessageBox.Show("不能追加事件描述！", "错误提示：");
			}

			// 权限
			bAllowInsert		= auth.CheckIsAllowPopedom(strUserName, 1905);
			bAllowUpdate		= auth.CheckIsAllowPopedom(strUserName, 1906);
			bAllowDelete		= auth.CheckIsAllowPopedom(strUserName, 1907);
			bAllowAudit			= auth.CheckIsAllowPopedom(strUserName, 1908);
			bAllowExport		= auth.CheckIsAllowPopedom(strUserName, 1909);
			bAllowPrint			= auth.CheckIsAllowPopedom(strUserName, 1910);

			// 会计凭证相关初始化
			InitializeVoucher();

			// 查询信息初始化
			cbSearchColumn.SelectedIndex = 1;
			cbSearchColumn.Text = "指定条件";
			lblResult.Text = "";
			// With a voucher ID, the condition becomes a key filter, for example 57 gives
			// "VoucherID=57". Without one, strCondition is not assigned here, and the search
			// combos are set to indexes 0, 1 and 1 for the date column.
			if (intVoucherID0 > 0)
			{
				strCondition = "VoucherID=" + intVoucherID0.ToString();
			}
			else
			{
				cbSearchColumn.Text = "凭证日期";
				cbSearchColumn.SelectedIndex = 0;
				cbSearchOperator.SelectedIndex = 1;
				cbSearchValue.SelectedIndex = 1;
			}
			// The search handler is called directly so that the grid fills without a user click.
			btnSearch_Click(this, e);
		}

		// 会计凭证相关初始化
		private void InitializeVoucher()
		{
			// An ID of -1 together with an empty ID label marks "no voucher loaded";
			// SaveButton_Click relies on the empty label to choose insert over update.
			intVoucherID = -1;
			VoucherIDLabel.Text	= "";

			CompanyIDLabel.Text		= intCompanyID.ToString();
			AccountIDLabel.Text		= intAccountID.ToString();
			VoucherDateTimePicker.Value  = System.DateTime.Now;
			VoucherWordComboBox.Text		= "";
			VoucherNumberTextBox.Text	= "";
			PeriodTextBox.Text			= "";
			TypeComboBox.Text			= "";
			TypeComboBox.Enabled		= true;
			RelationTypeComboBox.Text	= "";
			RelationIDLabel.Text		= "";
			RelationNameTextBox.Text	= "";
			BusinessNumberTextBox.Text	= "";
			BalanceCompanyTextBox.Text	= "";
			BalanceTypeComboBox.Text	= "";
			BalanceNumberTextBox.Text	= "";
			BalanceDateTimePicker.Value  = System.DateTime.Now;
			BillTypeComboBox.Text		= "";
			BillNumberTextBox.Text		= "";
			QuantityTextBox.Text		= "";
			UnitComboBox.Text			= "";
			PriceTextBox.Text			= "";
			MoneyQtyTextBox.Text		= "";
			CurrencyComboBox.Text		= "";
			CurrencyRateTextBox.Text	= "";
			AccessoryNumericUpDown.Value	= 0;
			// Each combo is rebound or refilled first and its Text cleared afterwards, so the
			// combo does not keep a department or employee selected after rebinding.
			LoadDepartment();
			DepartmentComboBox.Text		= "";
			LoadEmployee();
			HandlerComboBox.Text		= "";
			DirectorComboBox.Text		= "";
			BursarComboBox.Text			= "";
			TreasurerComboBox.Text		= "";
			FillinComboBox.Text			= "";
			CheckComboBox.Text			= "";
			TallyComboBox.Text			= "";
			PostComboBox.Text			= "";
			DiscontinuedCheckBox.Checked	= false;
			ExplainTextBox.Text			= "";
			RemarkTextBox.Text			= "";

			// 审核相关信息
			AuditedCheckBox.Checked		= false;
			EligibilityCheckBox.Checked	= false;
			// Without permission 708 both audit boxes are disabled; this method does not re-enable
			// them when the check passes.
			if (!auth.CheckIsAllowPopedom(strUserName, 708))
			{
				AuditedCheckBox.Enabled		= false;
				EligibilityCheckBox.Enabled	= false;
			}
			AuditedDateLabel.Text		= "";
			AuditorLabel.Text			= "";

			// 创建者信息
			CreatedDateLabel.Text		= "";
			ModifiedDateLabel.Text		= "";
			AccessDateLabel.Text		= "";
			CreatorLabel.Text			= "";
			MenderLabel.Text			= "";
			VisitorLabel.Text			= "";

			// 会计凭证明细相关初始化
			InitializeVoucherDetail();
			LoadVoucherDetail();
		}

		/// <summary>
		/// Uses strCondition verbatim as the where clause, replaces ds with the facade's result and
		/// binds the grid to its "Voucher" table sorted by CreatedDate descending. NewButton_Click
		/// and SaveButton_Click both treat row 0 as the most recent voucher because of that sort.
		/// </summary>
		private void LoadVoucher()
		{
			// 查询条件
			string strWhereClause = strCondition;

			voucherdata.SetLoadVoucher(intCompanyID, intAccountID, strWhereClause);
			ds = vouchersys.GetVoucher(voucherdata);

			dv = ds.Tables["Voucher"].DefaultView;
			dv.Sort = "CreatedDate DESC";
			VoucherDataGridView.DataSource = dv;
		}

		// 初始化部门
		private void LoadDepartment()
		{
			// Loads the company's departments; the second argument is passed as 0.
			EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData dep_data = new EnterpriseResoursePlanning.HumanResource.Common.Data.DepartmentData();
			EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem dep_businessfacade  = new EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem();
			System.Data.DataSet myDataSet = new System.Data.DataSet();
			System.Data.DataView myDataView = new System.Data.DataView();
			dep_data.SetLoadDepartment(intCompanyID, 0);
			myDataSet = dep_businessfacade.GetDepartment(dep_data);
			myDataView = myDataSet.Tables["Department"].DefaultView;

			System.Data.DataRow myDR;
			// Adds a placeholder row with ID "0" and an empty name to the in-memory table only, so
			// the combo can show a blank choice; nothing here saves it.
			myDR = myDataSet.Tables["Department"].NewRow();
			myDR["DepartmentID"] = "0";
			myDR["ParentID"] = "0";
			myDR["SerialNumber"] = "0";
			myDR["DepartmentName"] = "";
			myDataSet.Tables["Department"].Rows.Add(myDR);

			// DisplayMember and ValueMember are set after DataSource, so the combo shows
			// DepartmentName and yields DepartmentID as its value.
			myDataView.Sort = "SerialNumber ASC";
			DepartmentComboBox.DataSource = myDataView;
			DepartmentComboBox.DisplayMember = "DepartmentName";
			DepartmentComboBox.ValueMember = "DepartmentID";
		}

		// 初始化员工
		private void LoadEmployee()
		{
			// Builds one list shared by all eight role combos, with a blank first entry. For
			// example, 3 employees give nNumber 4 and the items "", A, B, C.
			System.Data.DataSet myDataSet = new System.Data.DataSet();
			auth.SetLoadEmployee(intCompanyID);
			auth.GetEmployee(ref myDataSet);

			// The size comes from the default view's count, but the loop reads names from the
			// table's Rows by index.
			int nNumber = myDataSet.Tables["EmployeeList"].DefaultView.Count + 1;
			object[] nArr = new object[nNumber];
			nArr[0] = "";
			for (int i = 0; i < nNumber - 1; i++)
			{
				nArr[i + 1] = myDataSet.Tables["EmployeeList"].Rows[i]["FullName"].ToString();
			}
			// Each combo is cleared before AddRange, so repeated calls from InitializeVoucher do
			// not pile up duplicate names.
			HandlerComboBox.Items.Clear();
			HandlerComboBox.Items.AddRange(nArr);
			DirectorComboBox.Items.Clear();
			DirectorComboBox.Items.AddRange(nArr);
			BursarComboBox.Items.Clear();
			BursarComboBox.Items.AddRange(nArr);
			TreasurerComboBox.Items.Clear();
			TreasurerComboBox.Items.AddRange(nArr);
			FillinComboBox.Items.Clear();
			FillinComboBox.Items.AddRange(nArr);
			CheckComboBox.Items.Clear();
			CheckComboBox.Items.AddRange(nArr);
			TallyComboBox.Items.Clear();
			TallyComboBox.Items.AddRange(nArr);
			PostComboBox.Items.Clear();
			PostComboBox.Items.AddRange(nArr);
		}

		/// <summary>
		/// After the permission check, this resets the search to its default indexes and reruns it,
		/// so row 0 is the newest voucher. It then clears the editor, picks the first type and
		/// first tab, and proposes the next voucher number.
		/// </summary>
		private void NewButton_Click(object sender, System.EventArgs e)
		{
			if (!bAllowInsert)
			{
				MessageBox.Show("您没有权限添加记账凭证！", "错误提示：");
				return;
			}
			cbSearchColumn.SelectedIndex = 0;
			cbSearchOperator.SelectedIndex = 1;
			cbSearchOperator.SelectedIndex = 1;
			cbSearchValue.SelectedIndex = 1;
			btnSearch_Click(this, e);

			InitializeVoucher();
			TypeComboBox.SelectedIndex = 0;

			PropertyTabControl.SelectedIndex = 0;

			// 新记账凭证凭证编号 = 计算当前编号+1
			int nVoucherNumber = 1;
			// The next number is worked out from row 0. With no rows it is 1. If row 0's number is
			// blank, it is the row count plus one, so 4 rows give 5. Otherwise row 0's number plus
			// one is used, so "12" gives 13. A number that cannot be parsed returns early and
			// leaves the number box empty.
			if (VoucherDataGridView.RowCount == 0)
				nVoucherNumber = 1;
			else
			{
				if (VoucherDataGridView.Rows[0].Cells["VoucherNumber"].Value.ToString() == "")
				{
					nVoucherNumber = VoucherDataGridView.RowCount + 1;;
				}
				else
				{
					if (VoucherDataGridView.Rows[0].Cells["VoucherNumber"].Value.ToString().Length > 0)
					{
						try
						{
							nVoucherNumber = int.Parse(VoucherDataGridView.Rows[0].Cells["VoucherNumber"].Value.ToString()) + 1;
						}
						catch
						{
							return;
						}
					}
					else
					{
						return;
					}
				}
			}
			VoucherNumberTextBox.Text = nVoucherNumber.ToString();
		}

		/// <summary>
		/// Changing the relation type clears the selected ID and name, so a document of the old
		/// type is not saved under the new type.
		/// </summary>
		private void RelationTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RelationIDLabel.Text = "";
			RelationNameTextBox.Text = "";
		}

		// 选择业务单据
		private void SelectRelationButton_Click(object sender, System.EventArgs e)
		{
			string strRelationType = "";
			string strRelationID = "";
			string strRelationName = "";
			string strAppellation = "";
			strRelationType = RelationTypeComboBox.Text.Trim();
			// Each known type opens its own selector form modally and copies values from that
			// form's public controls. Cancelling disposes the selector and returns without
			// changes. The document ID goes to RelationIDLabel, the document number goes to both
			// the relation name and the business number, and the counterparty goes to the balance
			// company. An unknown type does nothing.
			switch (strRelationType)
			{
				case "采购订单" : // 采购订单
					strAppellation = "选择采购订单";
					EnterpriseResoursePlanning.MaterialPurchase.WinUI.PurchaseOrder PurchaseOrderSelect = new EnterpriseResoursePlanning.MaterialPurchase.WinUI.PurchaseOrder(strAppellation, 0, 0);
					PurchaseOrderSelect.ShowDialog(this);
					if (!PurchaseOrderSelect.boolSelect)
					{
						PurchaseOrderSelect.Dispose();
						return;
					}
					else
					{
						// 调入
						strRelationID = PurchaseOrderSelect.lblOrderID.Text.Trim();
						strRelationName = PurchaseOrderSelect.tbOrderNumber.Text.Trim();
						RelationIDLabel.Text = strRelationID;
						RelationNameTextBox.Text = strRelationName;
						BusinessNumberTextBox.Text = strRelationName;
						BalanceCompanyTextBox.Text = PurchaseOrderSelect.cbVendor.Text.Trim();
					}
					break;
				case "采购退货" : // 采购退货
					strAppellation = "选择采购退货单";
					EnterpriseResoursePlanning.MaterialPurchase.WinUI.PurchaseOrder PurchaseReturnSelect = new EnterpriseResoursePlanning.MaterialPurchase.WinUI.PurchaseOrder(strAppellation, 0, 0);
					PurchaseReturnSelect.ShowDialog(this);
					if (!PurchaseReturnSelect.boolSelect)
					{
						PurchaseReturnSelect.Dispose();
						return;
					}
					else
					{
						// 调入
						strRelationID = PurchaseReturnSelect.lblOrderID.Text.Trim();
						strRelationName = PurchaseReturnSelect.tbOrderNumber.Text.Trim();
						RelationIDLabel.Text = strRelationID;
						RelationNameTextBox.Text = strRelationName;
						BusinessNumberTextBox.Text = strRelationName;
						BalanceCompanyTextBox.Text = PurchaseReturnSelect.cbVendor.Text.Trim();
					}
					break;
				case "销售订单" : // 销售订单
					strAppellation = "选择销售订单";
					EnterpriseResoursePlanning.SaleDistribution.WinUI.SaleOrder SaleOrderSelect = new EnterpriseResoursePlanning.SaleDistribution.WinUI.SaleOrder(strAppellation, 0, 0);
					SaleOrderSelect.ShowDialog(this);
					if (!SaleOrderSelect.boolSelect)
					{
						SaleOrderSelect.Dispose();
						return;
					}
					else
					{
						// 调入
						strRelationID = SaleOrderSelect.lblOrderID.Text.Trim();
						strRelationName = SaleOrderSelect.tbOrderNumber.Text.Trim();
						RelationIDLabel.Text = strRelationID;
						RelationNameTextBox.Text = strRelationName;
						BusinessNumberTextBox.Text = strRelationName;
						BalanceCompanyTextBox.Text = SaleOrderSelect.tbCustomer.Text.Trim();
					}
					break;
				case "销售退货" : // 销售退货
					strAppellation = "选择销售退货单";
					EnterpriseResoursePlanning.SaleDistribution.WinUI.SaleOrder SaleReturnSelect = new EnterpriseResoursePlanning.SaleDistribution.WinUI.SaleOrder(strAppellation, 0, 0);
					SaleReturnSelect.ShowDialog(this);
					if (!SaleReturnSelect.boolSelect)
					{
						SaleReturnSelect.Dispose();
						return;
					}
					else
					{
						// 调入
						strRelationID = SaleReturnSelect.lblOrderID.Text.Trim();
						strRelationName = SaleReturnSelect.tbOrderNumber.Text.Trim();
						RelationIDLabel.Text = strRelationID;
						RelationNameTextBox.Text = strRelationName;
						BusinessNumberTextBox.Text = strRelationName;
						BalanceCompanyTextBox.Text = SaleReturnSelect.tbCustomer.Text.Trim();
					}
					break;
				case "企业合同" : // 企业合同
					strAppellation = "选择企业合同";
					// The contract selector is set up through its Mode property and reports
					// through Selected, where the other selectors use constructor arguments and
					// boolSelect.
					EnterpriseResoursePlanning.CorporationContract.WinUI.Contract ContractSelect = new EnterpriseResoursePlanning.CorporationContract.WinUI.Contract() { Mode = "SelectSimple" };
					ContractSelect.ShowDialog(this);
					if (!ContractSelect.Selected)
					{
						ContractSelect.Dispose();
						return;
					}
					else
					{
						// 调入
						strRelationID = ContractSelect.idLabel.Text.Trim();
						strRelationName = ContractSelect.numberTextBox.Text.Trim();
						RelationIDLabel.Text = strRelationID;
						RelationNameTextBox.Text = strRelationName;
						BusinessNumberTextBox.Text = strRelationName;
						// The contract's counterparty is taken from its free-text name when that
						// is filled, and from its combo otherwise.
						if (ContractSelect.RelationNameTextBox.Text.Trim() != "")
							BalanceCompanyTextBox.Text = ContractSelect.RelationNameTextBox.Text.Trim();
						else
							BalanceCompanyTextBox.Text = ContractSelect.RelationComboBox.Text.Trim();
					}
					break;
				case "工资发放" : // 工资发放
					strAppellation = "选择工资发放";
					EnterpriseResoursePlanning.HumanResource.WinUI.Wage WageSelect = new EnterpriseResoursePlanning.HumanResource.WinUI.Wage(strAppellation, 0, 0);
					WageSelect.ShowDialog(this);
					if (!WageSelect.boolSelect)
					{
						WageSelect.Dispose();
						return;
					}
					else
					{
						// 调入
						strRelationID = WageSelect.WageIDLabel.Text.Trim();
						// For wages, the work-month picker's text serves as the relation name and
						// business number, and the employee's full name as the balance company.
						strRelationName = WageSelect.WorkMonthDateTimePicker.Text.Trim();
						RelationIDLabel.Text = strRelationID;
						RelationNameTextBox.Text = strRelationName;
						BusinessNumberTextBox.Text = strRelationName;
						BalanceCompanyTextBox.Text = WageSelect.FullNameTextBox.Text.Trim();
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Clears the relation type as well as the ID and name; the business number and balance
		/// company filled by the selector stay as they are.
		/// </summary>
		private void ClearRelationButton_Click(object sender, System.EventArgs e)
		{
			RelationTypeComboBox.Text = "";
			RelationIDLabel.Text = "";
			RelationNameTextBox.Text = "";
		}

		// 保存会计凭证
		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			// Each control is read and validated in turn. An empty voucher word or number, or a
			// period, quantity, price, amount or rate that cannot be parsed, shows a message and
			// aborts. The relation ID, by contrast, quietly falls back to 0 when it cannot be
			// parsed.
			int intCompanyID0 = intCompanyID;
			int intAccountID0 = intAccountID;
			DateTime dtVoucherDate = VoucherDateTimePicker.Value;
			if (VoucherWordComboBox.Text.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("凭证字不能为空！", "错误提示：");
				return;
			}
			string strVoucherWord = VoucherWordComboBox.Text.Trim();
			if (VoucherNumberTextBox.Text.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("凭证编号不能为空！", "错误提示：");
				return;
			}
			string strVoucherNumber = VoucherNumberTextBox.Text.Trim();
			int intPeriod = 0;
			if (PeriodTextBox.Text.Trim() != "")
			{
				try
				{
					intPeriod = int.Parse(PeriodTextBox.Text.Trim());
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("会计期间格式输入不正确！", "错误提示：");
					return;
				}
			}
			// An empty type is saved with a default type. The two special opening types force word
			// and number values, fix the voucher date, and move the search date and operator so
			// that the refresh after saving lists that date.
			string strType = TypeComboBox.Text.Trim();
			if (TypeComboBox.Text.Trim() == "")
			{
				strType = "记账";
			}
			else if (TypeComboBox.Text.Trim() == "年初余额")
			{
				strVoucherWord = "记";
				strVoucherNumber = "1";
				dtpSearchDate.Value = Main.dtBeginDate;
				cbSearchOperator.SelectedIndex = 0;
				dtVoucherDate = Main.dtBeginDate;
			}
			else if (TypeComboBox.Text.Trim() == "期初累计")
			{
				strVoucherWord = "记";
				strVoucherNumber = "1";
				dtpSearchDate.Value = Main.dtOpenDate.AddDays(-1);
				cbSearchOperator.SelectedIndex = 0;
				// The date is one second before Main.dtOpenDate, so an opening date at midnight
				// gives 23:59:59 on the previous day, while the search date is set one day
				// earlier.
				dtVoucherDate = Main.dtOpenDate.AddSeconds(-1);
			}
			// The category is always saved as an empty string.
			string strCategory = "";
			string strRelationType = RelationTypeComboBox.Text.Trim();
			int intRelationID = 0;
			if (RelationIDLabel.Text.Trim() != "")
			{
				try
				{
					intRelationID = int.Parse(RelationIDLabel.Text.Trim());
				}
				catch
				{
					intRelationID = 0;
				}
			}
			string strBusinessNumber = BusinessNumberTextBox.Text.Trim();
			string strBalanceCompany = BalanceCompanyTextBox.Text.Trim();
			string strBalanceType = BalanceTypeComboBox.Text.Trim();
			string strBalanceNumber = BalanceNumberTextBox.Text.Trim();
			DateTime dtBalanceDate = BalanceDateTimePicker.Value;
			string strBillType = BillTypeComboBox.Text.Trim();
			string strBillNumber = BillNumberTextBox.Text.Trim();
			decimal decQuantity = 0;
			if (QuantityTextBox.Text.Trim() != "")
			{
				try
				{
					decQuantity = decimal.Parse(QuantityTextBox.Text.Trim());
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("数量格式输入不正确！", "错误提示：");
					return;
				}
			}
			string strUnit = UnitComboBox.Text.Trim();
			decimal decPrice = 0;
			if (PriceTextBox.Text.Trim() != "")
			{
				try
				{
					decPrice = decimal.Parse(PriceTextBox.Text.Trim());
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("价格格式输入不正确！", "错误提示：");
					return;
				}
			}
			decimal decMoneyQty = 0;
			if (MoneyQtyTextBox.Text.Trim() != "")
			{
				try
				{
					decMoneyQty = decimal.Parse(MoneyQtyTextBox.Text.Trim());
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("结算金额格式输入不正确！", "错误提示：");
					return;
				}
			}
			string strCurrency = CurrencyComboBox.Text.Trim();
			// The rate defaults to 1 when left blank, unlike the other numbers, which default to
			// 0.
			decimal decCurrencyRate = 1;
			if (CurrencyRateTextBox.Text.Trim() != "")
			{
				try
				{
					decCurrencyRate = decimal.Parse(CurrencyRateTextBox.Text.Trim());
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("外币汇率格式输入不正确！", "错误提示：");
					return;
				}
			}
			int intAccessory = (int)AccessoryNumericUpDown.Value;
			string strDepartment = DepartmentComboBox.Text.Trim();
			string strHandler = HandlerComboBox.Text.Trim();
			string strDirector = DirectorComboBox.Text.Trim();
			string strBursar = BursarComboBox.Text.Trim();
			string strTreasurer = TreasurerComboBox.Text.Trim();
			string strFillin = FillinComboBox.Text.Trim();
			string strCheck = CheckComboBox.Text.Trim();
			string strTally = TallyComboBox.Text.Trim();
			string strPost = PostComboBox.Text.Trim();
			bool boolDiscontinued = DiscontinuedCheckBox.Checked;
			string strExplain = ExplainTextBox.Text.Trim();
			string strRemark = RemarkTextBox.Text.Trim();
			// Creator and mender are both the current user's full name; insert passes the creator
			// and update passes the mender.
			string strCreator = strFullName;
			string strMender = strFullName;

			// The empty ID label set by InitializeVoucher means a new voucher; a loaded voucher
			// leaves the label filled and leads to update.
			if (VoucherIDLabel.Text.Trim() == "")
			{
				// 添加新记账凭证
				if (!bAllowInsert)
				{
					System.Windows.Forms.MessageBox.Show("您没有权限添加记账凭证！", "错误提示：");
					return;
				}
				voucherdata.SetInsertVoucher(intCompanyID0, intAccountID0, dtVoucherDate, strVoucherWord, strVoucherNumber, intPeriod, strType, strCategory, strRelationType, intRelationID, strBusinessNumber, strBalanceCompany, strBalanceType, strBalanceNumber, dtBalanceDate, strBillType, strBillNumber, decQuantity, strUnit, decPrice, decMoneyQty, strCurrency, decCurrencyRate, intAccessory, strDepartment, strHandler, strDirector, strBursar, strTreasurer, strFillin, strCheck, strTally, strPost, boolDiscontinued, strExplain, strRemark, strCreator);
				// A return of -2 means the voucher number already exists, a positive value is the
				// new voucher's ID, and anything else counts as a failure.
				int intReturnValue = vouchersys.CreateVoucher(voucherdata);
				if (intReturnValue == -2)
				{
					System.Windows.Forms.MessageBox.Show("凭证编号已经存在。", "错误提示：");
					return;
				}
				else if (intReturnValue > 0)
				{
					strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 添加 记账凭证 " + strVoucherNumber + "。";
					CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
					if (!CurrentEvent.UpdateEventByID())
					{
						MessageBox.Show("不能追加事件描述！", "错误提示：");
					}
					
					System.Windows.Forms.MessageBox.Show("添加记账凭证成功！", "成功提示：");

					// The grid is refreshed before the editor is reset, and the new voucher is
					// expected at row 0 because of the CreatedDate descending sort.
					btnSearch_Click(this, e);
					InitializeVoucher();

					// 将新添加的记录定位
					intRowIndex = 0;
					if (intRowIndex < 0) return;
					if (VoucherDataGridView.RowCount == 0) return;
					if (intRowIndex >= VoucherDataGridView.RowCount) return;
					// The row is selected only if row 0's VoucherID equals the returned ID. The
					// cell is int-cast, so the column must hold int values.
					if ((int)VoucherDataGridView.Rows[intRowIndex].Cells["VoucherID"].Value != intReturnValue) return;
					VoucherDataGridView.Rows[intRowIndex].Selected = true;
					VoucherDataGridView.Rows[intRowIndex].Cells["VoucherDate"].Selected = true;
					// CurrentCell is cleared before it is reassigned, so the grid moves to the
					// target cell even if it was already current.
					VoucherDataGridView.CurrentCell = null;
					VoucherDataGridView.CurrentCell = VoucherDataGridView.Rows[intRowIndex].Cells["VoucherDate"];
				}
				else System.Windows.Forms.MessageBox.Show("添加记账凭证失败！", "错误提示：");
			}
			else
			{
				// 修改当前记账凭证
				if (!bAllowUpdate)
				{
					System.Windows.Forms.MessageBox.Show("您没有权限修改记账凭证！", "错误提示：");
					return;
				}
				// Editing is blocked only when both boxes are checked; either box alone still
				// allows an update.
				if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
				{
					System.Windows.Forms.MessageBox.Show("此记账凭证已经审核合格，不能修改！", "错误提示：");
					return;
				}
				int intVoucherID0 = intVoucherID;

				strPost = PostComboBox.Text.Trim();

				voucherdata.SetUpdateVoucher(intVoucherID0, dtVoucherDate, strVoucherWord, strVoucherNumber, intPeriod, strType, strCategory, strRelationType, intRelationID, strBusinessNumber, strBalanceCompany, strBalanceType, strBalanceNumber, dtBalanceDate, strBillType, strBillNumber, decQuantity, strUnit, decPrice, decMoneyQty, strCurrency, decCurrencyRate, intAccessory, strDepartment, strHandler, strDirector, strBursar, strTreasurer, strFillin, strCheck, strTally, strPost, boolDiscontinued, strExplain, strRemark, strMender);
				// The grid position is captured before the update and refresh, and is restored
				// afterwards only if the same row still holds the same VoucherID.
				intRowIndex = VoucherDataGridView.CurrentRow.Index;
				int intReturnValue = vouchersys.UpdateVoucher(voucherdata);
				if (intReturnValue < 0)
					System.Windows.Forms.MessageBox.Show("更新记账凭证失败！", "错误提示：");
				else
				{
					System.Windows.Forms.MessageBox.Show("更新记账凭证成功！", "成功提示：");
					strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 记账凭证 " + strVoucherNumber + "。";
					CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
					if (!CurrentEvent.UpdateEventByID())
					{
						MessageBox.Show("不能追加事件描述！", "错误提示：");
					}
					
					// Here the editor is reset before the search runs, the reverse of the insert
					// path's order.
					InitializeVoucher();
					btnSearch_Click(this, e);
					if (intRowIndex < 0) return;
					if (intRowIndex >= VoucherDataGridView.RowCount) return;
					if ((int)VoucherDataGridView.Rows[intRowIndex].Cells["VoucherID"].Value != intVoucherID0) return;
					VoucherDataGridView.Rows[intRowIndex].Selected = true;
					// Column index 2 is selected while the current cell goes to VoucherNumber.
					VoucherDataGridView.Rows[intRowIndex].Cells[2].Selected = true;
					VoucherDataGridView.CurrentCell = VoucherDataGridView.Rows[intRowIndex].Cells["VoucherNumber"];
				}
			}
		}

		#region 会计凭证

		// 初始化当前维护操作权限和当前业务数据集
		private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization auth = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization();
		/// <summary>
		/// A single parameter object serves loading, inserting and updating; each Set call refills
		/// it just before the matching facade call. LoadVoucher replaces ds and dv.
		/// </summary>
		private EnterpriseResoursePlanning.FinanceGain.Common.Data.VoucherData voucherdata = new EnterpriseResoursePlanning.FinanceGain.Common.Data.VoucherData();
		private EnterpriseResoursePlanning.FinanceGain.BusinessFacade.VoucherSystem vouchersys = new EnterpriseResoursePlanning.FinanceGain.BusinessFacade.VoucherSystem();
		private DataSet ds = new DataSet();
		private DataView dv = new DataView();

		#endregion

		#region 会计凭证明细

		// 初始化当前维护操作权限和当前业务数据集
		private string strColumnName = "";

		private string strOtherColumnName = "";

		private string strOtherCondition = "";

		/// <summary>
		/// Detail rows use their own data objects, dataset and view, so reloading the details does
		/// not replace the header grid's ds or dv.
		/// </summary>
		private EnterpriseResoursePlanning.FinanceGain.Common.Data.AccountBookData voucherDetaildata = new EnterpriseResoursePlanning.FinanceGain.Common.Data.AccountBookData();
		private EnterpriseResoursePlanning.FinanceGain.BusinessFacade.AccountBookSystem voucherDetailsys = new EnterpriseResoursePlanning.FinanceGain.BusinessFacade.AccountBookSystem();
		private DataSet vdds = new DataSet();
		private DataView vddv = new DataView();

		#endregion

		#region 共通

		// 选定状态
		private string strTitle = "";

		/// <summary>
		/// Public, so an opener can read it after ShowDialog; the selection-mode constructor sets
		/// it back to false.
		/// </summary>
		public bool boolSelect = false;
		#endregion
	}
}
