/*
 * A Windows Forms window for purchase orders and purchase returns, whose behaviour is chosen by
 * the mode string in strMethod. Each non-default constructor reads the company, user and event
 * from the shared Common.currentEvent and hides the editing toolbar. They then show either the
 * OK/Cancel pair or the OK2/Cancel2 pair and attach any caller handler to that OK button.
 * PurchaseOrder_Load runs afterwards: it logs the opening to the current event and switches on
 * strMethod to set permissions, the category key, captions and search presets. It then calls
 * InitializeOrder and LoadPurchaseDetail and ends by calling btnSearch_Click to fill the grids.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.ControlLibrary;

namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
	public partial class PurchaseOrder : System.Windows.Forms.Form
    {
        // 当前事件
        Event CurrentEvent;
        /// <summary>
        /// Company of the current event; PurchaseOrder_Load builds basicCondition from it.
        /// </summary>
        int intCompanyID;
        string strUserName;
        string strFullName;
        /// <summary>
        /// Id passed back to CurrentEvent.SetUpdateEvent so that the opening line is appended to
        /// this event.
        /// </summary>
        int intEventID;
        /// <summary>
        /// Text appended to the event log on load, starting with a line break so each entry starts
        /// on its own line.
        /// </summary>
        string strEventDescription;
        // 工作环境参数
        bool bAllowAdd, bAllowUpdate, bAllowDelete, bAllowPrint, bAllowAudit;
        /// <summary>
        /// The selection constructors reset intOrderID0 and intVendorID to 0 before the form loads.
        /// </summary>
        int intRowIndex, intOrderID, intOrderID0, intVendorID;
        /// <summary>
        /// Filter prefix built in PurchaseOrder_Load, for example "CompanyID=7" when the company id
        /// is 7.
        /// </summary>
        string basicCondition;
        // 采购订单
        Authorization auth = new Authorization();
        /// <summary>
        /// Order data object and the business facade instance used for purchase order records.
        /// </summary>
        PurchaseOrderData orddata = new PurchaseOrderData();
        PurchaseOrderSystem ordsys = new PurchaseOrderSystem();//对象实例化
        /// <summary>
        /// DataSet and DataView for the order list; opds and opdv further down play the same role
        /// for detail lines.
        /// </summary>
        DataSet ds = new DataSet();
        DataView dv = new DataView();
        /// <summary>
        /// Search condition strings, all starting empty.
        /// </summary>
        string strCondition = "";
        string strOtherColumnName = "", strOtherCondition = "";
        // 采购商品
        StockDBO stockdbo = new StockDBO();
        /// <summary>
        /// Department data object and facade instance.
        /// </summary>
        DepartmentData department = new DepartmentData();
        DepartmentSystem deps = new DepartmentSystem();//对象实例化
        // 采购订单详单
        int intOPRowIndex;
        /// <summary>
        /// Detail-line data object and its facade instance.
        /// </summary>
        PurchaseDetailData opdata = new PurchaseDetailData();
        PurchaseDetailSystem opsys = new PurchaseDetailSystem();//对象实例化
        /// <summary>
        /// DataSet and DataView for the detail lines of the order.
        /// </summary>
        DataSet opds = new DataSet();
        DataView opdv = new DataView();
        /// <summary>
        /// Id of the detail line being handled.
        /// </summary>
        int intDetailID;
        /// <summary>
        /// Mode string that drives the switch in PurchaseOrder_Load: "采购订单", "采购退货", "支付货款", "收到退款"
        /// or "统计查询"; any other value matches no case, so none of the mode settings are applied.
        /// </summary>
        string strMethod;
        /// <summary>
        /// Category key set on load: "订" for the order and payment modes, "退" for the return and
        /// refund modes; the statistics mode leaves it unset.
        /// </summary>
        string strCategoryKey;
        /// <summary>
        /// Order id and location id supplied by the planning-window constructor; the other
        /// constructors leave them at 0.
        /// </summary>
        int intOOrderID;
        int intOLocationID;
        /// <summary>
        /// Backing fields for the Mode and Title properties; both start as empty strings.
        /// </summary>
        private string _mode = string.Empty;
        private string _title = string.Empty;
        /// <summary>
        /// Window caption passed to the selection constructor, which also copies it into this.Text.
        /// </summary>
        private string strTitle = "";
        /// <summary>
        /// Public flag that a calling window can read; every parameterised constructor sets it to
        /// false.
        /// </summary>
        public bool boolSelect = false;

        /// <summary>
        /// Designer container and control fields; the grid column fields further down are looked up
        /// by name, for example Columns["OrderNumber"] and Columns["isSelect"], so renaming a
        /// column breaks those lookups.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnAuditing;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCompanyID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpOrderDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpShipDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbPurchasePrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbTotalDue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbFreight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbTaxAmt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbSubTotal;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbSource;
        private System.Windows.Forms.CheckBox cbOnlineOrderFlag;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbTerritory;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbPurchasesPerson;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Label lblAuditedDate;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblAuditor;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.CheckBox cbEligibility;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.CheckBox cbAudited;
        private System.Windows.Forms.Label lblVisitor;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label lblAccessDate;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lblMender;
        private System.Windows.Forms.Label lblCreator;
        private System.Windows.Forms.Label lblModifiedDate;
        private System.Windows.Forms.Label lblCreatedDate;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvPurchaseDetail;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvPurchaseOrder;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnClearShipDate;
        private System.Windows.Forms.Button btnClearDueDate;
        private System.Windows.Forms.ComboBox cbContact;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ComboBox cbSearchColumn;
        private System.Windows.Forms.ComboBox cbSearchOperator;
        private System.Windows.Forms.TextBox tbSearchKey;
        private System.Windows.Forms.ComboBox cbSearchValue;
        private System.Windows.Forms.DateTimePicker dtpSearchDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.ComboBox cbOtherColumn;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.FlowLayoutPanel panelOtherOption;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Label lblDetailID;
        private System.Windows.Forms.TextBox tbExplain;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbPayer;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbHandler;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbParentOrderNumber;
        private System.Windows.Forms.Label lblParentID;
        private System.Windows.Forms.Button btnSelectParent;
        private System.Windows.Forms.Button btnClearParent;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Label lblPurchasePriceTotal;
        private System.Windows.Forms.Button OKButton2;
        private System.Windows.Forms.Button CancelButton2;
        private System.Windows.Forms.Button btnReverseSelect;
        private System.Windows.Forms.Button btnSelctAll;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbGathering;
        private System.Windows.Forms.TextBox StatisticsTextBox;
        /// <summary>
        /// Public rather than private, so a calling window can read the chosen order id, number and
        /// vendor after the user presses OK.
        /// </summary>
        public System.Windows.Forms.Label lblOrderID;
        public System.Windows.Forms.TextBox tbOrderNumber;
        public System.Windows.Forms.ComboBox cbVendor;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button PrintButton;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox LocationCheckBox;
        /// <summary>
        /// Check-box column for ticking detail lines; the planning-window constructor makes it
        /// visible together with the select-all and reverse-select buttons.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn pOrderID;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistentQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLocationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarrierTrackingNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCreator;
        private System.Windows.Forms.DataGridViewTextBoxColumn pMender;
        private System.Windows.Forms.Button MoneyButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Custom search and select controls; PurchaseOrder_Load presets sucCategory, sucSearch,
        /// sducDate and cucCondition so the first search already filters by mode.
        /// </summary>
        private ConditionUserControl cucID;
        private ConditionUserControl cucCondition;
        private SearchUserControl sucCategory;
        private SearchDateUserControl sducDate;
        private SelectUserControl sucDepartment;
        private SelectUserControl sucPurchasesPerson;
        private SelectUserControl sucVendor;
        private SearchUserControl sucSearch;
        private SelectUserControl contactSUC;
        /// <summary>
        /// Public so a caller can read the selected vendor.
        /// </summary>
        public SelectUserControl vendorSUC;
        private DateTimeUserControl OrderDateDTUC;
        private SelectUserControl payerSUC;
        private SelectUserControl handlerSUC;
        private SelectUserControl purchasesPersonSUC;
        private SelectUserControl departmentSUC;
        private SelectUserControl parentOrderSUC;
        private SelectUserControl locationSUC;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Freight;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalDue;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Received;
        private System.Windows.Forms.DataGridViewTextBoxColumn Arrearage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yield;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gathering;
        private System.Windows.Forms.DataGridViewCheckBoxColumn OnlineOrderFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContactID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasesPersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasesPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandlerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentOrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentName;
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

        /// <summary>
        /// Only builds the controls; it does not set CurrentEvent, intCompanyID or strMethod.
        /// </summary>
        public PurchaseOrder()
        {
            //初始化组件
            InitializeComponent();
        }

        #region 由购货窗体选择订单和退货单调用打开的窗体
        /// <summary>
        /// Opened from a purchase window to pick an order or a return; the title picks the mode.
        /// </summary>
        public PurchaseOrder(string sTitle, int nOrderID, int nVendorID)
        {
            //初始化组件
            InitializeComponent();

            // Copies company, user name, full name and event id from the shared current event
            // once, so later steps use these copies.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            // Resets the selection state before the form loads.
            intOrderID0 = 0;
            intVendorID = 0;
            // 定义窗口标题
            strTitle = sTitle;
            // strMethod first takes the title as a fallback and is then mapped to a mode name.
            this.Text = strTitle;
            strMethod = sTitle;
            // The titles are compared exactly; any other title returns at once, leaving the
            // toolbar visible, OK/Cancel hidden, and strMethod equal to the title, so the Load
            // switch matches no case.
            if (strTitle == "选择采购订单")
                strMethod = "采购订单";
            else if (strTitle == "选择采购退货单")
                strMethod = "采购退货";
            else
                return;
            // In selection mode every edit, print and line-moving button is hidden, so the form is
            // read-only from the toolbar.
            btnNew.Visible = false;
            btnDelete.Visible = false;
            PrintButton.Visible = false;
            btnSave.Visible = false;
            btnAuditing.Visible = false;
            btnClose.Visible = false;
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnUp.Visible = false;
            btnDown.Visible = false;
            // Sets the order grid to 127 pixels and the detail grid to 145 pixels high, keeping
            // their widths.
            dgvPurchaseOrder.Size = new System.Drawing.Size(dgvPurchaseOrder.Width, 127);
            dgvPurchaseDetail.Size = new System.Drawing.Size(dgvPurchaseDetail.Width, 145);
            // OK/Cancel replace the hidden toolbar as the only way to finish the selection.
            OKButton.Visible = true;
            CancelButton.Visible = true;
            // Clears the public flag so the caller starts from "nothing chosen".
            boolSelect = false;
        }
        #endregion

        #region 批量收货窗口调用打开的窗体
        /// <summary>
        /// Opened from the batch-receiving window; the caller supplies the mode and the handler to
        /// run on OK.
        /// </summary>
        public PurchaseOrder(System.EventHandler e, string sMethod)
        {
            //初始化组件
            InitializeComponent();

            // Same environment setup as the selection constructor.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            intOrderID0 = 0;
            intVendorID = 0;
            // Taken directly from the caller with no mapping, so it must be one of the mode
            // strings the Load switch handles.
            strMethod = sMethod;  // 采购订单

            // Hides all editing, printing and line-ordering buttons, as the selection constructor
            // does.
            btnNew.Visible = false;
            btnDelete.Visible = false;
            PrintButton.Visible = false;
            btnSave.Visible = false;
            btnAuditing.Visible = false;
            btnClose.Visible = false;
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnUp.Visible = false;
            btnDown.Visible = false;
            dgvPurchaseOrder.Size = new System.Drawing.Size(dgvPurchaseOrder.Width, 127);
            dgvPurchaseDetail.Size = new System.Drawing.Size(dgvPurchaseDetail.Width, 145);
            OKButton.Visible = true;
            CancelButton.Visible = true;
            // The caller's handler is attached to this form's OK button, so it runs on each click
            // in addition to any handler the designer wired.
            OKButton.Click += e;

        }
        #endregion

        #region 采购计划窗口调用打开的窗体
        /// <summary>
        /// Opened from the purchase-planning window; the caller gives the mode, an order id, a
        /// location id and the handler for the second OK button.
        /// </summary>
        public PurchaseOrder(System.EventHandler e, string sMethod, int nOrderID, int nLocationID)
        {
            //初始化组件
            InitializeComponent();

            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            // Stores the caller's order and location ids in intOOrderID and intOLocationID.
            strMethod = sMethod;  // 采购订单
            intOOrderID = nOrderID;
            intOLocationID = nLocationID;

            // Resizes only the order grid here; the detail grid keeps its designer size.
            dgvPurchaseOrder.Size = new System.Drawing.Size(dgvPurchaseOrder.Width, 127);
            // Collapses the second panel of splitContainer1, so only the first panel stays
            // visible.
            splitContainer1.Panel2Collapsed = true;
            btnNew.Visible = false;
            btnDelete.Visible = false;
            PrintButton.Visible = false;
            btnSave.Visible = false;
            btnAuditing.Visible = false;
            btnClose.Visible = false;
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnUp.Visible = false;
            btnDown.Visible = false;
            // Shows the tick column and the select-all and reverse-select buttons so the user can
            // pick several detail lines.
            dgvPurchaseDetail.Columns["isSelect"].Visible = true;
            btnSelctAll.Visible = true;
            btnReverseSelect.Visible = true;
            OKButton2.Visible = true;
            CancelButton2.Visible = true;
            // This mode uses the second OK/Cancel pair; the caller's handler is attached to
            // OKButton2, not OKButton.
            OKButton2.Click += e;
            // Clears the public selection flag, as the selection constructor does.
            boolSelect = false;
        }
        #endregion

        #region 采购订单加载
        /// <summary>
        /// Runs after a constructor has set strMethod and CurrentEvent.
        /// </summary>
        private void PurchaseOrder_Load(object sender, System.EventArgs e)
		{
            // Company filter string for queries on this window.
            basicCondition = "CompanyID=" + intCompanyID.ToString();

            // Example: opened at 14:05:09 in mode "采购订单" gives "\r\n14:05:09 打开 采购订单 窗口。".
            this.strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strMethod + " 窗口。";
            // 更新事件描述
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // The event is updated right away; a failure only shows a message box and loading goes
            // on.
            bool b = CurrentEvent.UpdateEventByID();
            if (!b)
                MessageBox.Show("不能追加事件描述！", "错误提示：");

            // Each case sets the five permission flags from auth.CheckIsAllowPopedom with its own
            // five permission codes, plus the category key and the category preset; the
            // return-side cases also relabel captions and grid headers.
            switch (strMethod)
            {
                // Order mode: codes 1505–1509, key "订", category item 1 preselected, and payerSUC
                // disabled.
                case "采购订单":
                    // 检查是否赋予当前操作员有关操作权限
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1505);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1506);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1507);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1508);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1509);
                    // Selects item 1 of the category list and ticks the control so the first
                    // search filters by it.
                    strCategoryKey = "订";
                    sucCategory.ValueComboBox.SelectedIndex = 1;
                    sucCategory.Checked = true;
                    payerSUC.Enabled = false;
                    break;

                // Return mode: codes 1512–1516, key "退", and category item 2 preselected.
                case "采购退货":
                    // 检查是否赋予当前操作员有关操作权限
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1512);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1513);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1514);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1515);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1516);
                    strCategoryKey = "退";
                    // Item 2 of the category list is the return entry, matching key "退".
                    sucCategory.ValueComboBox.SelectedIndex = 2;
                    sucCategory.Checked = true;
                    // Redefines the date search choices as label/column pairs separated by ";",
                    // with the label and column name separated by ",".
                    sducDate.Items = "退单日期,OrderDate;收款日期,DueDate;发货日期,ShipDate";
                    label19.Text = "采购退单列表：";

                    // Grid headers and form labels are renamed for returns; the column names and
                    // data stay the same.
                    dgvPurchaseOrder.Columns["OrderNumber"].HeaderText = "退单编号";
                    dgvPurchaseOrder.Columns["OrderDate"].HeaderText = "退单日期";
                    dgvPurchaseOrder.Columns["DueDate"].HeaderText = "收款日期";
                    dgvPurchaseOrder.Columns["ShipDate"].HeaderText = "发货日期";
                    dgvPurchaseOrder.Columns["SubTotal"].HeaderText = "退购小计";
                    dgvPurchaseOrder.Columns["TotalDue"].HeaderText = "应收金额";
                    dgvPurchaseOrder.Columns["PurchasePrice"].HeaderText = "实收金额";
                    dgvPurchaseOrder.Columns["Gathering"].HeaderText = "收款方式";
                    dgvPurchaseOrder.Columns["OnlineOrderFlag"].HeaderText = "在线退单";
                    dgvPurchaseOrder.Columns["Payer"].HeaderText = "收款人";
                    dgvPurchaseOrder.Columns["ParentOrderNumber"].HeaderText = "订单编号";

                    // Relabels buttons, labels and the category box for returns, selecting
                    // category item 1.
                    btnNew.Text = "添加退单";
                    btnDelete.Text = "删除退单";
                    label20.Text = "退单商品列表：";
                    label5.Text = "退单编号：";
                    cbCategory.Text = "采购退货";
                    cbCategory.SelectedIndex = 1;
                    label10.Text = "退单日期：";
                    label3.Text = "收款日期：";
                    label4.Text = "发货日期：";
                    label11.Text = "退购小计：";
                    label9.Text = "应收金额：";
                    label12.Text = "实收金额：";
                    cbOnlineOrderFlag.Text = "供应商在线下的退单";
                    label28.Text = "收款方式：";
                    label25.Text = "收款人：";
                    // payerSUC is disabled in both the order and return modes.
                    payerSUC.Enabled = false;
                    label27.Text = "订单编号：";
                    break;

                // Payment mode: codes 1519–1523 and key "订", same as order mode, plus a preset
                // search on item 2 of both search lists.
                case "支付货款":
                    // 检查是否赋予当前操作员有关操作权限
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1519);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1520);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1521);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1522);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1523);
                    // Uses the same category key and preset as order mode.
                    strCategoryKey = "订";
                    sucCategory.ValueComboBox.SelectedIndex = 1;
                    sucCategory.Checked = true;
                    // Presets item 2 in both the column and value lists of sucSearch and ticks it,
                    // so the first search applies that filter too.
                    sucSearch.ColumnComboBox.SelectedIndex = 2;
                    sucSearch.ValueComboBox.SelectedIndex = 2;
                    sucSearch.Checked = true;
                    // Enables both date pickers and their clear buttons.
                    dtpDueDate.Enabled = true;
                    btnClearDueDate.Enabled = true;
                    dtpShipDate.Enabled = true;
                    btnClearShipDate.Enabled = true;
                    break;

                // Refund mode: codes 1526–1530; combines the return relabelling with the payment
                // mode's search preset and date-field enabling.
                case "收到退款":
                    // 检查是否赋予当前操作员有关操作权限
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1526);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1527);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1528);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1529);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1530);
                    // Uses the same category key and preset as return mode.
                    strCategoryKey = "退";
                    sucCategory.ValueComboBox.SelectedIndex = 2;
                    sucCategory.Checked = true;
                    // Same search preset as payment mode.
                    sucSearch.ColumnComboBox.SelectedIndex = 2;
                    sucSearch.ValueComboBox.SelectedIndex = 2;
                    sucSearch.Checked = true;
                    sducDate.Items = "退单日期,OrderDate;收款日期,DueDate;发货日期,ShipDate";
                    label19.Text = "采购退单列表：";

                    dgvPurchaseOrder.Columns["OrderNumber"].HeaderText = "退单编号";
                    dgvPurchaseOrder.Columns["OrderDate"].HeaderText = "退单日期";
                    dgvPurchaseOrder.Columns["DueDate"].HeaderText = "收款日期";
                    dgvPurchaseOrder.Columns["ShipDate"].HeaderText = "发货日期";
                    dgvPurchaseOrder.Columns["SubTotal"].HeaderText = "退购小计";
                    dgvPurchaseOrder.Columns["TotalDue"].HeaderText = "应收金额";
                    dgvPurchaseOrder.Columns["PurchasePrice"].HeaderText = "实收金额";
                    dgvPurchaseOrder.Columns["Gathering"].HeaderText = "收款方式";
                    dgvPurchaseOrder.Columns["OnlineOrderFlag"].HeaderText = "在线退单";
                    dgvPurchaseOrder.Columns["Payer"].HeaderText = "收款人";
                    dgvPurchaseOrder.Columns["ParentOrderNumber"].HeaderText = "订单编号";

                    btnNew.Text = "添加退单";
                    btnDelete.Text = "删除退单";
                    label20.Text = "退单商品列表：";
                    label5.Text = "退单编号：";
                    cbCategory.Text = "采购退货";
                    cbCategory.SelectedIndex = 1;
                    label10.Text = "退单日期：";
                    label3.Text = "收款日期：";
                    label4.Text = "发货日期：";
                    // Enables both date pickers and their clear buttons, as payment mode does.
                    dtpDueDate.Enabled = true;
                    btnClearDueDate.Enabled = true;
                    dtpShipDate.Enabled = true;
                    btnClearShipDate.Enabled = true;
                    label11.Text = "退购小计：";
                    label9.Text = "应收金额：";
                    label12.Text = "实收金额：";
                    cbOnlineOrderFlag.Text = "供应商在线下的退单";
                    label28.Text = "收款方式：";
                    label25.Text = "收款人：";
                    label27.Text = "订单编号：";
                    break;

                // Statistics mode calls no permission check, so all five permission flags stay
                // false.
                case "统计查询":
                    // Fixed query condition that cucCondition applies when ticked.
                    cucCondition.Query = "Status='完成' and Audited='TRUE' and Eligibility='TRUE'";
                    cucCondition.Checked = true;
                    sucCategory.Visible = true;
                    // Removes the third entry of the search column list, so index 2 now names the
                    // next entry.
                    sucSearch.ColumnComboBox.Items.RemoveAt(2);
                    // Hides all editing, printing and line-ordering buttons.
                    btnNew.Visible = false;
                    btnDelete.Visible = false;
                    PrintButton.Visible = false;
                    btnSave.Visible = false;
                    btnAuditing.Visible = false;
                    btnAdd.Visible = false;
                    btnDel.Visible = false;
                    btnUp.Visible = false;
                    btnDown.Visible = false;
                    // Shows the statistics box and money button, makes the detail grid read-only,
                    // and shows the category and maximum price/total columns.
                    StatisticsTextBox.Visible = true;
                    dgvPurchaseDetail.ReadOnly = true;
                    MoneyButton.Visible = true;
                    // Shows the category column in the order grid.
                    dgvPurchaseOrder.Columns["Category"].Visible = true;
                    dgvPurchaseDetail.Columns["MaximumPrice"].Visible = true;
                    dgvPurchaseDetail.Columns["MaximumTotal"].Visible = true;
                    // The height uses the splitter distance before the next line moves it, e.g. a
                    // distance of 180 gives a 159-pixel grid, and the splitter then moves to 210.
                    dgvPurchaseOrder.Size = new System.Drawing.Size(dgvPurchaseOrder.Width, this.splitContainer3.SplitterDistance - 21);
                    // Moves the splitContainer3 splitter to 210.
                    this.splitContainer3.SplitterDistance = 210;
                    break;
            }

            // Runs after the switch, so the mode presets above are already set.
            InitializeOrder();
            LoadPurchaseDetail();
            // 定义指定条件查询模式
            this.cbSearchColumn.SelectedIndex = 3;
            // Selects item 3 of the search column list and then sets its text to "指定条件".
            cbSearchColumn.Text = "指定条件";

			// Clears the count label.
			CountLabel.Text="";
            // An empty Mode or "Normal" ticks the date search; any other Mode leaves it unticked.
            // The search handler is then called directly, with the Load event's arguments, to bind
            // the first results.
            if (string.IsNullOrEmpty(Mode) || Mode == "Normal")
                sducDate.Checked = true;
            // 数据绑定
            btnSearch_Click(this, e);

		}
        #endregion

        #region
        /// <summary>
        /// Plain wrapper around _mode; PurchaseOrder_Load reads it, so it must be set before the
        /// form loads to have effect.
        /// </summary>
        public string Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                this._mode = value;
            }
        }
        /// <summary>
        /// Plain wrapper around _title; it is separate from the strTitle caption set by the
        /// selection constructor.
        /// </summary>
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }
        #endregion
    }
}
