/*
 * A sales order form with a master grid of orders and a detail grid of order lines, backed by
 * order and detail data/system object pairs. The parameterless constructor only builds the
 * controls. The three other constructors first read the company, user name, full name and event ID
 * from the shared Method.Common.currentEvent. They then turn the form into a picker: editing,
 * printing and auditing buttons are hidden and OK/Cancel buttons are shown instead. The third
 * constructor also enables per-line checkboxes so individual detail rows can be picked, confirmed
 * through a second OK button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using Excel = Microsoft.Office.Interop.Excel;
using Method = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
	public partial class SaleOrder : System.Windows.Forms.Form
	{
        /// <summary>
        /// Session context copied from Method.Common.currentEvent by each parameterized
        /// constructor; the parameterless constructor never sets it, so it stays null there, as do
        /// the company, user and event fields below.
        /// </summary>
        private Method.Event CurrentEvent;
        int intCompanyID;
        string strUserName;
        string strFullName;
        int intEventID;
        string strEventDescription;

        /// <summary>
        /// Permission flags for the add, update, delete, print and audit actions; none of the
        /// constructors shown assign them, so they stay false after construction.
        /// </summary>
        bool bAllowAdd;
        bool bAllowUpdate;
        bool bAllowDelete;
        bool bAllowPrint;
        bool bAllowAudit;

        Authorization auth = new Authorization();

        /// <summary>
        /// Sale order data object paired with the system object that operates on it; the detail
        /// (line item) pair further down follows the same pattern.
        /// </summary>
        SaleOrderData orddata = new SaleOrderData();
        SaleOrderSystem ordsys = new SaleOrderSystem();

        /// <summary>
        /// DataSet and view for the order grid; intRowIndex tracks a position in that grid and
        /// defaults to the first row.
        /// </summary>
        DataSet ds = new DataSet();
        DataView dv = new DataView();
        int intRowIndex = 0;
        int intOrderID = 0;
        /// <summary>
        /// Order ID passed into the title-based constructor, kept apart from intOrderID; the
        /// callback constructors leave it at 0, which they also assign explicitly in the second
        /// one.
        /// </summary>
        int intOrderID0 = 0;
        /// <summary>
        /// Customer ID from the title-based constructor; 0 when the form is built through the
        /// callback constructor.
        /// </summary>
        int intCustomerID = 0;

        /// <summary>
        /// Search filter state: a base condition plus an accumulated condition and an extra
        /// column/value pair, all starting empty except basicCondition, which is null until
        /// assigned.
        /// </summary>
        string basicCondition;
        string strCondition = "";
        string strOtherColumnName = "";
        string strOtherCondition = "";

        StockDBO stockdbo = new StockDBO();

        /// <summary>
        /// Territory lookup wiring: the table adapter fills a table in galvevanDataSet, and the
        /// binding source can expose that table to a control.
        /// </summary>
        BindingSource territoryBindingSource = new BindingSource();
        GalveVanDataSet galvevanDataSet = new GalveVanDataSet();
        CustomerService.WinUI.GalveVanDataSetTableAdapters.TerritoryTableAdapter territoryTableAdapter = new CustomerService.WinUI.GalveVanDataSetTableAdapters.TerritoryTableAdapter();

        DepartmentData department = new DepartmentData();
        DepartmentSystem deps = new DepartmentSystem();

        /// <summary>
        /// Detail (order line) data and system objects, mirroring orddata and ordsys for the lower
        /// grid.
        /// </summary>
        SaleDetailData opdata = new SaleDetailData();
        SaleDetailSystem opsys = new SaleDetailSystem();

        /// <summary>
        /// DataSet and view for the detail grid, with its own row index and current detail ID kept
        /// separate from the order grid's.
        /// </summary>
        DataSet opds = new DataSet();
        DataView opdv = new DataView();
        int intOPRowIndex = 0;
        int intDetailID = 0;
        /// <summary>
        /// Running minimum-price total, starting at zero.
        /// </summary>
        decimal decMinimumTotal = 0;

        /// <summary>
        /// Mode, Branch and Title are plain get/set wrappers over the private fields below, with no
        /// validation.
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public string Branch
        {
            get { return _branch; }
            set { _branch = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Initialized to string.Empty, so reading Mode, Branch or Title before any assignment
        /// yields an empty string rather than null.
        /// </summary>
        private string _mode = string.Empty;
        private string _branch = string.Empty;
        private string _title = string.Empty;

        /// <summary>
        /// Window caption passed to the title-based constructor; the other constructors leave it
        /// empty and do not change Text.
        /// </summary>
        string strTitle = "";
        /// <summary>
        /// Order kind the form works with, set by every parameterized constructor; in the
        /// title-based one it starts as the title and is then remapped for the two selection
        /// titles.
        /// </summary>
        string strMethod;
        string strCategoryKey;
        /// <summary>
        /// Public so the opening code can read it after the dialog closes; every parameterized
        /// constructor resets it to false.
        /// </summary>
        public bool boolSelect = false;
        /// <summary>
        /// Order and location IDs assigned only by the third constructor; all other paths leave
        /// them at 0.
        /// </summary>
        int intOOrderID = 0;
        int intOLocationID = 0;

        /// <summary>
        /// Assigned only in the title-based constructor, before the title check, so it is set even
        /// when that constructor returns early; the other constructors leave it null.
        /// </summary>
        String dbConnectionString;

        /// <summary>
        /// Raw ADO.NET members for running queries directly against dbConnectionString; protected,
        /// so derived forms can use them too.
        /// </summary>
        protected string query;

        protected SqlConnection conn;
        protected SqlCommand cmd;
        protected SqlDataReader dr;
        /// <summary>
        /// Designer container holding components created by InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private Button btnAuditing;
        private Button btnClose;
        private Button btnSave;
        private Label label1;
        private Label lblCompanyID;
        private Label label5;
        private ComboBox cbCategory;
        private Label label7;
        private Label label2;
        private DateTimePicker dtpOrderDate;
        private Label label10;
        private DateTimePicker dtpShipDate;
        private Label label4;
        private DateTimePicker dtpDueDate;
        private Label label3;
        private Label salePriceLabel;
        private TextBox tbSalePrice;
        private Label totalDueLabel;
        private TextBox tbTotalDue;
        private Label label8;
        private TextBox tbFreight;
        private Label label6;
        private TextBox tbTaxAmt;
        private Label label11;
        private TextBox tbSubTotal;
        private Label label14;
        private ComboBox cbSource;
        private CheckBox cbOnlineOrderFlag;
        private TextBox tbRecommend;
        private Label label16;
        private Label label13;
        private ComboBox cbTerritory;
        private ComboBox cbStatus;
        private Label label18;
        private ComboBox cbWelcome;
        private Label label15;
        private ComboBox cbSalesPerson;
        private Label label17;
        private Button btnClearRecommend;
        private Button btnSelectRecommend;
        private Label lblRecommendID;
        private TextBox tbRemark;
        private Label lblAuditedDate;
        private Label label66;
        private Label lblAuditor;
        private Label label67;
        private CheckBox cbEligibility;
        private Label label68;
        private CheckBox cbAudited;
        private Label lblVisitor;
        private Label label85;
        private Label lblAccessDate;
        private Label label84;
        private Label lblMender;
        private Label lblCreator;
        private Label lblModifiedDate;
        private Label lblCreatedDate;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label48;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private Button btnDown;
        private Button btnUp;
        private Button btnDel;
        private Button btnAdd;
        private DataGridView dgvSaleDetail;
        private Label label19;
        private Button btnNew;
        private Button btnDelete;
        private DataGridView dgvSaleOrder;
        private DataGridViewTextBoxColumn OrderID;
        private DataGridViewTextBoxColumn CompanyID;
        private DataGridViewTextBoxColumn OrderNumber;
        private DataGridViewTextBoxColumn ParentID;
        private DataGridViewTextBoxColumn Category;
        private DataGridViewTextBoxColumn CardID;
        private DataGridViewTextBoxColumn CardNumber;
        private DataGridViewTextBoxColumn CustomerID;
        private DataGridViewTextBoxColumn CustomerType;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn LocationID;
        private DataGridViewTextBoxColumn LocationFullID;
        private DataGridViewTextBoxColumn Location;
        private DataGridViewTextBoxColumn CategoryID;
        private DataGridViewTextBoxColumn SuitID;
        private DataGridViewTextBoxColumn SuitName;
        private DataGridViewTextBoxColumn OrderDate;
        private DataGridViewTextBoxColumn DueDate;
        private DataGridViewTextBoxColumn ShipDate;
        private DataGridViewTextBoxColumn SubTotal;
        private DataGridViewTextBoxColumn TaxAmt;
        private DataGridViewTextBoxColumn Freight;
        private DataGridViewTextBoxColumn TotalDue;
        private DataGridViewTextBoxColumn SalePrice;
        private DataGridViewTextBoxColumn Received;
        private DataGridViewTextBoxColumn Arrearage;
        private DataGridViewTextBoxColumn Yield;
        private DataGridViewTextBoxColumn Gathering;
        private DataGridViewTextBoxColumn oCostTotal;
        private DataGridViewTextBoxColumn TotalCost;
        private DataGridViewTextBoxColumn Integral;
        private DataGridViewCheckBoxColumn OnlineOrderFlag;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn Source;
        private DataGridViewTextBoxColumn TerritoryID;
        private DataGridViewTextBoxColumn TerritoryFullID;
        private DataGridViewTextBoxColumn Territory;
        private DataGridViewTextBoxColumn ContactID;
        private DataGridViewTextBoxColumn Contact;
        private DataGridViewTextBoxColumn RecommendID;
        private DataGridViewTextBoxColumn RecommendType;
        private DataGridViewTextBoxColumn Recommend;
        private DataGridViewTextBoxColumn DepartmentID;
        private DataGridViewTextBoxColumn DepartmentFullID;
        private DataGridViewTextBoxColumn DepartmentName;
        private DataGridViewTextBoxColumn SalesPersonID;
        private DataGridViewTextBoxColumn SalesPerson;
        private DataGridViewTextBoxColumn WelcomeID;
        private DataGridViewTextBoxColumn Welcome;
        private DataGridViewTextBoxColumn HandlerID;
        private DataGridViewTextBoxColumn Handler;
        private DataGridViewTextBoxColumn PayeeID;
        private DataGridViewTextBoxColumn Payee;
        private DataGridViewTextBoxColumn ParentOrderNumber;
        private DataGridViewTextBoxColumn Explain;
        private DataGridViewTextBoxColumn ParentName;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewCheckBoxColumn Audited;
        private DataGridViewCheckBoxColumn Eligibility;
        private DataGridViewTextBoxColumn AuditedDate;
        private DataGridViewTextBoxColumn Auditor;
        private DataGridViewTextBoxColumn CreatedDate;
        private DataGridViewTextBoxColumn ModifiedDate;
        private DataGridViewTextBoxColumn AccessDate;
        private DataGridViewTextBoxColumn Creator;
        private DataGridViewTextBoxColumn Mender;
        private DataGridViewTextBoxColumn Visitor;
        private Label label20;
        private Button btnClearShipDate;
        private Button btnClearDueDate;
        private ComboBox cbContact;
        private Label label21;
        private Button btnSelectCustomer;
        private Button btnClearCustomer;
        private RadioButton customerRadioButton2;
        private RadioButton customerRadioButton1;
        private RadioButton recommendRadioButton2;
        private RadioButton recommendRadioButton1;
        private Label CountLabel;
        private Label searchLabel;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label50;
        private ComboBox cbSearchColumn;
        private ComboBox cbSearchOperator;
        private TextBox tbSearchKey;
        private ComboBox cbSearchValue;
        private DateTimePicker dtpSearchDate;
        private Label lblTo;
        private DateTimePicker dtpEndDate;
        private Label label49;
        private ComboBox cbOtherColumnValue;
        private ComboBox cbOtherColumn;
        private Label lblEqual;
        private Button btnSearch;
        private FlowLayoutPanel panelOtherOption;
        private Label lblSubTotal;
        private Label lblDetailID;
        private TextBox tbIntegral;
        private Label label23;
        private TabPage tabPage3;
        private TextBox tbExplain;
        private Label label24;
        private ComboBox cbPayee;
        private Label payeeLabel;
        private ComboBox cbHandler;
        private Label label26;
        private Label label27;
        private TextBox tbParentOrderNumber;
        private Label lblParentID;
        private Button btnSelectParent;
        private Button btnClearParent;
        private Button OKButton;
        private Button CancelButton;
        private Label lblSalePriceTotal;
        private Button OKButton2;
        private Button CancelButton2;
        private DataGridViewCheckBoxColumn isSelect;
        private DataGridViewTextBoxColumn DetailID;
        private DataGridViewTextBoxColumn SerialNumber;
        private DataGridViewTextBoxColumn pOrderID;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn ProductNumber;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn Specification;
        private DataGridViewTextBoxColumn Colour;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn OrderQty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn DiscountUnitPrice;
        private DataGridViewTextBoxColumn UnitPriceDiscount;
        private DataGridViewTextBoxColumn LineTotal;
        private DataGridViewTextBoxColumn MinimumPrice;
        private DataGridViewTextBoxColumn MinimumTotal;
        private DataGridViewTextBoxColumn StandardCost;
        private DataGridViewTextBoxColumn CostTotal;
        private DataGridViewCheckBoxColumn PriceIntegral;
        private DataGridViewTextBoxColumn MoneyIntegral;
        private DataGridViewCheckBoxColumn QuantityIntegral;
        private DataGridViewTextBoxColumn SingleIntegral;
        private DataGridViewTextBoxColumn IntegralTotal;
        private DataGridViewTextBoxColumn OriginalQty;
        private DataGridViewTextBoxColumn ExistentQty;
        private DataGridViewTextBoxColumn pLocationID;
        private DataGridViewTextBoxColumn pLocationName;
        private DataGridViewTextBoxColumn CarrierTrackingNumber;
        private DataGridViewTextBoxColumn Comment;
        private DataGridViewTextBoxColumn pCreatedDate;
        private DataGridViewTextBoxColumn pModifiedDate;
        private DataGridViewTextBoxColumn pCreator;
        private DataGridViewTextBoxColumn pMender;
        private Button btnReverseSelect;
        private Button btnSelctAll;
        private Label gatheringLabel;
        private ComboBox cbGathering;
        private Button MoneyButton;
        private TextBox StatisticsTextBox;
        /// <summary>
        /// Public rather than private, unlike most controls, so code outside the form can read or
        /// set the chosen order's ID, number and customer directly.
        /// </summary>
        public Label lblOrderID;
        public TextBox tbOrderNumber;
        public TextBox tbCustomer;
        public Label lblCustomerID;
        private FlowLayoutPanel flowLayoutPanel2;
        private ControlLibrary.ConditionUserControl cucID;
        private ControlLibrary.SearchDateUserControl sducDate;
        private ControlLibrary.SelectUserControl sucDepartment;
        private ControlLibrary.SelectUserControl sucSalesPerson;
        private ControlLibrary.SelectUserControl sucCustomer;
        private ControlLibrary.SearchUserControl sucSearch;
        private ControlLibrary.SearchUserControl sucCategory;
        private ControlLibrary.ConditionUserControl cucCondition;
        private ControlLibrary.DateTimeUserControl OrderDateDTUC;
        /// <summary>
        /// The customer selector is also public, giving outside code direct access to it.
        /// </summary>
        public ControlLibrary.SelectUserControl customerSUC;
        private ControlLibrary.SelectUserControl welcomeSUC;
        private ControlLibrary.SelectUserControl territorySUC;
        private ControlLibrary.SelectUserControl payeeSUC;
        private ControlLibrary.SelectUserControl handlerSUC;
        private ControlLibrary.SelectUserControl salesPersonSUC;
        private ControlLibrary.SelectUserControl departmentSUC;
        private ControlLibrary.SelectUserControl contactSUC;
        private ControlLibrary.SelectUserControl recommendSUC;
        private ControlLibrary.SelectUserControl parentOrderSUC;
        private ControlLibrary.SelectUserControl locationSUC;
        private ComboBox cbDepartment;
        private Label label29;
        private ComboBox cbLocation;
        private Label label30;
        private Button PrintButton;
        private CheckBox LocationCheckBox;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel2;
        private ControlLibrary.SelectUserControl sucTerritory;
        private Button ExportButton;
        private FolderBrowserDialog folderBrowserDialog1;

		/// <summary>
		/// Builds the controls only; no session data is read and no picker layout is applied, so
		/// the form keeps its full editing buttons.
		/// </summary>
		public SaleOrder()
		{
			InitializeComponent();
 		}

        /// <summary>
        /// Title-driven picker: the title becomes the window caption, and only two specific
        /// selection titles switch the form into picker mode. Example: any other title keeps
        /// strMethod equal to the title and leaves every button visible.
        /// </summary>
        public SaleOrder(string sTitle, int nOrderID, int nCustomerID)
        {
            InitializeComponent();

            // Session values are read before the title check, so they are available whichever
            // branch is taken.
            CurrentEvent = Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();

            // Stores the caller's order and customer IDs for the rest of the form to use.
            intOrderID0 = nOrderID;
            intCustomerID = nCustomerID;

            strTitle = sTitle;
            this.Text = strTitle;

            strMethod = sTitle;

            // Builds a new Method.Common just to read its connection string.
            dbConnectionString = new Method.Common().SqlConnectionString;

            // Maps each of the two selection titles to its order kind; for any other title the
            // constructor stops here, skipping every layout change below.
            if (strTitle == "选择销售订单") strMethod = "销售订单";
            else if (strTitle == "选择销售退货单") strMethod = "销售退货";
            else return;

            // Picker mode hides every editing, printing, saving, auditing and row-reordering
            // button so the form cannot modify orders.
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

            // Shrinks both grids to fixed heights (127 and 145 pixels) while keeping their widths.
            dgvSaleOrder.Size = new System.Drawing.Size(dgvSaleOrder.Width, 127);
            dgvSaleDetail.Size = new System.Drawing.Size(dgvSaleDetail.Width, 145);

            // OK and Cancel replace the hidden buttons; this constructor attaches no Click handler
            // to OK.
            OKButton.Visible = true;
            CancelButton.Visible = true;
            // Cleared so a fresh picker never reports a previous selection.
            boolSelect = false;
        }

        /// <summary>
        /// Callback-driven order picker: the caller supplies the order kind and a handler that runs
        /// when OK is clicked, and the title and caption are left unchanged.
        /// </summary>
        public SaleOrder(EventHandler e, string sMethod)
        {
            InitializeComponent();

            CurrentEvent = Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();

            // Explicitly zeroed, so no order or customer is passed in on this path.
            intOrderID0 = 0;
            intCustomerID = 0;

            // Takes the order kind directly instead of deriving it from a title.
            strMethod = sMethod;

            // Same button hiding as the title-based picker, applied unconditionally.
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

            // Same fixed grid heights as the title-based picker.
            dgvSaleOrder.Size = new System.Drawing.Size(dgvSaleOrder.Width, 127);
            dgvSaleDetail.Size = new System.Drawing.Size(dgvSaleDetail.Width, 145);

            OKButton.Visible = true;
            CancelButton.Visible = true;
            // The caller's handler is added to OK's Click event, so it runs each time OK is
            // pressed and can read the form's public fields and controls.
            OKButton.Click += e;
            boolSelect = false;
        }

        /// <summary>
        /// Line-level picker: the caller passes an order ID and a location ID and gets a handler
        /// called from the second OK button, so individual detail lines can be chosen.
        /// </summary>
        public SaleOrder(EventHandler e, string sMethod, int nOrderID, int nLocationID)
        {
            InitializeComponent();

            CurrentEvent = Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();

            // The order and location IDs go into intOOrderID and intOLocationID, not intOrderID0,
            // which stays 0 here.
            strMethod = sMethod;
            intOOrderID = nOrderID;
            intOLocationID = nLocationID;

            // Only the order grid is resized here; the detail grid keeps its designer height.
            dgvSaleOrder.Size = new System.Drawing.Size(dgvSaleOrder.Width, 127);
            // Collapses the second panel of the outer split container, leaving only its first
            // panel visible.
            splitContainer1.Panel2Collapsed = true;

            // Hides the same editing buttons as the other picker constructors.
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

            // The checkbox column is looked up by its name; if that column were renamed, the
            // indexer would return null and this line would throw a NullReferenceException.
            dgvSaleDetail.Columns["isSelect"].Visible = true;
            // Select-all and reverse-selection buttons act on the checkbox column just made
            // visible.
            btnSelctAll.Visible = true;
            btnReverseSelect.Visible = true;
            // Uses the second OK/Cancel pair rather than the first; the first OK button gets no
            // handler on this path.
            OKButton2.Visible = true;
            CancelButton2.Visible = true;
            // The caller's handler runs when OKButton2 is clicked.
            OKButton2.Click += e;
            // Reset to false, as in the other picker constructors.
            boolSelect = false;
        }
    }
}
