/*
 * Builds a report form that lists purchase stock-in and return detail rows for the current
 * company, totals them and exports them to a spreadsheet. The constructor reads the company, user
 * and event identifiers from the shared current event. Load logs the opening, checks the print
 * permission and runs a first search. btnSearch_Click turns each checked filter control into a
 * clause, adds it to a company-only condition, and hands the result to LoadPurchaseProduct, which
 * fetches the rows, binds the grid and writes purchase, return and net totals. PrintButton_Click
 * copies a template workbook and fills it from the bound grid, and FormClosing logs the close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using SC = EnterpriseResoursePlanning.StockProduct.WinUI;
using HR = EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using Mat = EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;

namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    public partial class PurchaseProduct : Form
    {
        #region ParameterAndConstructor 局部变量关联构造函数


        /// <summary>
        /// Shared event record taken from Common.currentEvent in the constructor; Load and
        /// FormClosing append open and close lines to it under intEventID.
        /// </summary>
        private Event CurrentEvent;
        /// <summary>
        /// Company the form works for; it seeds basicCondition and the vendor, location, department
        /// and employee lookups in cbOtherColumn_SelectedIndexChanged.
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// Login name passed to auth.CheckIsAllowPopedom in Load to decide bAllowPrint.
        /// </summary>
        private string strUserName;
        private string strFullName;
        /// <summary>
        /// Identifier of the event entry that SetUpdateEvent appends to when the window opens and
        /// closes.
        /// </summary>
        private int intEventID;
        /// <summary>
        /// Scratch text for the line appended to the event; it is rebuilt on open and on close, and
        /// each time it starts with a line break and an HH:mm:ss time.
        /// </summary>
        private string strEventDescription;
        /// <summary>
        /// Result of the permission check, made once in Load; PrintButton_Click refuses to export
        /// when it is false, so a change of rights takes effect only after the form is reopened.
        /// </summary>
        private bool bAllowPrint;
        /// <summary>
        /// Filter that every search starts from, set to CompanyID=&lt;id&gt; in Load.
        /// btnSearch_Click copies it into strCondition before appending clauses, so filters from
        /// earlier searches never pile up.
        /// </summary>
        private string basicCondition;

        /// <summary>
        /// Used for the print permission check and, in cbOtherColumn case 9, to load the employee
        /// list.
        /// </summary>
        private Authorization auth = new Authorization();
        /// <summary>
        /// Request object that SetLoadPurchaseProduct fills with the company and condition before
        /// it is passed to opsys.GetPurchaseProduct.
        /// </summary>
        private PurchaseDetailData opdata = new PurchaseDetailData();
        private Mat::PurchaseDetailSystem opsys = new Mat::PurchaseDetailSystem();
        /// <summary>
        /// Replaced on every LoadPurchaseProduct call by the data set that GetPurchaseProduct
        /// returns.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// View bound to the grid; its Count is the record count shown in lblResult.
        /// </summary>
        private DataView dv = new DataView();
        /// <summary>
        /// Window name used in the open and close event lines; set in the constructor.
        /// </summary>
        private string strMethod;
        /// <summary>
        /// Full filter sent to GetPurchaseProduct; rebuilt from basicCondition on each search.
        /// </summary>
        private string strCondition = "";

        /// <summary>
        /// Date column chosen in cbSearchColumn: OrderDate, DueDate or ShipDate.
        /// </summary>
        private string strColumnName = "";
        /// <summary>
        /// Column chosen in cbOtherColumn; empty for the list's blank first item.
        /// </summary>
        private string strOtherColumnName = "";
        private string strOtherCondition = "";

        /// <summary>
        /// Request object set with the company and -1 before the department list is loaded in
        /// cbOtherColumn case 8.
        /// </summary>
        private DepartmentData department = new DepartmentData();
        private HR::DepartmentSystem deps = new HR::DepartmentSystem();

        /// <summary>
        /// Folder the PurchaseProduct.xls template is copied from when printing; read once, when
        /// the class is first used.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        /// <summary>
        /// Builds the controls first, then reads company, user, full name and event ID from the
        /// shared current event. Load depends on these values, so they must be set here.
        /// </summary>
        public PurchaseProduct()
        {
            InitializeComponent();
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            strMethod = "采购入库报表";
        }
        #endregion


        #region MainMenu Event 主菜单事件
        /// <summary>
        /// 加载时，记录打开窗口事件，初始化并绑定显示数据
        /// </summary>
        private void PurchaseProduct_Load(object sender, EventArgs e)
        {
            // Each search copies this first; for example, company 3 gives CompanyID=3 before any
            // filter clause is appended.
            this.basicCondition = "CompanyID=" + this.intCompanyID.ToString();

            // For example, opening at 09:05:12 appends a new line holding 09:05:12, the open text
            // and the window name.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + this.strMethod + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            // A failed update only shows a message; loading carries on to the permission check and
            // the first search.
            if (!(this.CurrentEvent.UpdateEventByID()))
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }

            // Checked once per opening with the fixed code 1540; the result gates
            // PrintButton_Click.
            this.bAllowPrint = auth.CheckIsAllowPopedom(this.strUserName, 1540);

            //初始设置
            this.sducDate.Checked = true;
            // Clears the designer placeholder text before the first search fills it.
            this.lblResult.Text = "";
            this.StatisticsTextBox.Text = "";
            
            //初始绑定数据
            this.btnSearch_Click(this, e);
        }
        /// <summary>
        /// 显示采购商品数据
        /// </summary>
        private void LoadPurchaseProduct()
        {
            // Passes the company and the condition that btnSearch_Click built, so strCondition
            // must be set before this method is called.
            this.opdata.SetLoadPurchaseProduct(this.intCompanyID, this.strCondition);

            this.ds = this.opsys.GetPurchaseProduct(this.opdata);

            // The returned set must contain a table named PurchaseProduct; the grid binds to its
            // default view, so sorting in the grid reorders that view.
            this.dv = this.ds.Tables["PurchaseProduct"].DefaultView;

            this.dgvPurchaseProduct.DataSource = this.dv;

            // For example, 12 rows in the view produce a found-12-records message.
            this.lblResult.Text = "找到 " + this.dv.Count.ToString() + " 个记录";

            // The totals are decimal because the StockedQty and LineTotal cells are unboxed with a
            // decimal cast, which requires those columns to hold decimal values.
            decimal intPurchaseQty = 0;
            decimal intRefundQty = 0;
            decimal intPurchaseAmount = 0;
            decimal intRefundAmount = 0;

            decimal intQty = 0;
            decimal intAmount = 0;
            decimal intLoss = 0;
            decimal intRate = 0;

            // AllowUserToAddRows is off in the designer, so every grid row is a data row and none
            // needs skipping.
            foreach (DataGridViewRow row in this.dgvPurchaseProduct.Rows)
            {
                // Rows whose Category equals the stock-in value count as purchases; any other
                // value, such as the return category, counts as a return.
                if (row.Cells["Category"].Value.ToString() == "采购入库")
                {
                    intPurchaseQty += (decimal)row.Cells["StockedQty"].Value;
                    intPurchaseAmount += (decimal)row.Cells["LineTotal"].Value;
                }
                else
                {
                    intRefundQty += (decimal)row.Cells["StockedQty"].Value;
                    intRefundAmount += (decimal)row.Cells["LineTotal"].Value;
                }
            }

            // Net figures subtract returns from purchases. For example, 100 units stocked in and
            // 20 returned give 80, and amounts of 500 and 120 give 380.
            intQty = intPurchaseQty - intRefundQty;
            intAmount = intPurchaseAmount - intRefundAmount;
            intLoss = intAmount - intLoss;

            if (intAmount > 0)
                intRate = intLoss / intAmount * 100;

            // N2 gives two decimals with group separators and C2 uses the current culture's
            // currency format, matching the grid's column styles.
            string strPurchaseQty = intPurchaseQty.ToString("N2");
            string strRefundQty = intRefundQty.ToString("N2");
            string strPurchaseAmount = intPurchaseAmount.ToString("C2");
            string strRefundAmount = intRefundAmount.ToString("C2");
            string strQty = intQty.ToString("N2");
            string strAmount = intAmount.ToString("C2");

            // Writes three lines separated by CRLF: purchases, returns and net. The export later
            // strips the CRLFs to put this text into one cell.
            this.StatisticsTextBox.Text = "采购：数量" + strPurchaseQty + "，金额" + strPurchaseAmount + "元。\r\n"
                                        + "退货：数量" + strRefundQty + "，金额" + strRefundAmount + "元。\r\n"
                                        + "合计：数量" + strQty + "，金额" + strAmount + "元。";
        }

        #endregion


        #region Query Event 查询方式事件

        /// <summary>
        /// Keeps the top panel just tall enough for the filters by placing the splitter 35 pixels
        /// below the search button's top; a button at Y=84 gives 119.
        /// </summary>
        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = this.btnSearch.Location.Y + 35;
        }

        /// <summary>
        /// Each date choice sets the column name and refills the operator list with three options.
        /// Setting index 0 after the clear raises cbSearchOperator_SelectedIndexChanged, which
        /// shows the single date picker.
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbSearchColumn.SelectedIndex)
            {
                case 0:
                    this.strColumnName = "OrderDate";

                    this.cbSearchOperator.Visible = true;
                    this.cbSearchOperator.Items.Clear();
                    this.cbSearchOperator.Items.Add("等于");
                    this.cbSearchOperator.Items.Add("最近");
                    this.cbSearchOperator.Items.Add("指定范围");
                    this.cbSearchOperator.SelectedIndex = 0;
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = false;
                    this.dtpSearchDate.Visible = true;
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;

                    this.lblOther.Visible = true;
                    this.cbOtherColumn.Visible = true;
                    // If the index was not already 0, this raises
                    // cbOtherColumn_SelectedIndexChanged, which hides the value inputs and empties
                    // strOtherColumnName.
                    this.cbOtherColumn.SelectedIndex = 0;
                    this.lblEqual.Visible = false;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    this.strColumnName = "DueDate";

                    this.cbSearchOperator.Visible = true;
                    this.cbSearchOperator.Items.Clear();
                    this.cbSearchOperator.Items.Add("等于");
                    this.cbSearchOperator.Items.Add("最近");
                    this.cbSearchOperator.Items.Add("指定范围");
                    this.cbSearchOperator.SelectedIndex = 0;
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = false;
                    this.dtpSearchDate.Visible = true;
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;

                    this.lblOther.Visible = true;
                    this.cbOtherColumn.Visible = true;
                    this.cbOtherColumn.SelectedIndex = 0;
                    this.lblEqual.Visible = false;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                case 2:
                    this.strColumnName = "ShipDate";

                    this.cbSearchOperator.Visible = true;
                    this.cbSearchOperator.Items.Clear();
                    this.cbSearchOperator.Items.Add("等于");
                    this.cbSearchOperator.Items.Add("最近");
                    this.cbSearchOperator.Items.Add("指定范围");
                    this.cbSearchOperator.SelectedIndex = 0;
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = false;
                    this.dtpSearchDate.Visible = true;
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;

                    this.lblOther.Visible = true;
                    this.cbOtherColumn.Visible = true;
                    this.cbOtherColumn.SelectedIndex = 0;
                    this.lblEqual.Visible = false;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                // The show-all choice hides every other input and clears the picked ID and text,
                // but leaves strColumnName as it was.
                case 3:
                    this.cbSearchOperator.Visible = false;
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = false;
                    this.dtpSearchDate.Visible = false;
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;

                    this.lblOther.Visible = false;
                    this.cbOtherColumn.Visible = false;
                    this.lblEqual.Visible = false;
                    this.tbOtherColumnValue.Visible = false;
                    this.lblID.Text = "";
                    this.tbOtherColumnValue.Text = "";
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Only the three date columns use operators; with show-all or no selection it returns at
        /// once.
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(this.cbSearchColumn.SelectedIndex == 0 ||
                this.cbSearchColumn.SelectedIndex == 1 ||
                this.cbSearchColumn.SelectedIndex == 2))
                return;

            switch (this.cbSearchOperator.SelectedIndex)
            {
                // Equals: a single date picker showing year, month, day and weekday, reset to now.
                case 0:
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = false;
                    this.dtpSearchDate.Visible = true;
                    this.dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                    this.dtpSearchDate.Value = DateTime.Now;
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;
                    break;
                // Recent: replaces the list's items with two relative periods and preselects the
                // first.
                case 1:
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = true;
                    this.cbSearchValue.Items.Clear();
                    this.cbSearchValue.Items.Add("昨天");
                    this.cbSearchValue.Items.Add("当月");
                    this.cbSearchValue.SelectedIndex = 0;
                    this.dtpSearchDate.Visible = false;
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;
                    break;
                case 2:
                    // Moving the button raises btnSearch_LocationChanged, which recomputes the
                    // splitter from the button's Y.
                    this.btnSearch.Location = new Point(398, this.btnSearch.Location.Y);
                    this.tbSearchKey.Visible = false;
                    this.cbSearchValue.Visible = false;
                    this.dtpSearchDate.Visible = true;
                    this.dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    DateTime Now = DateTime.Now;
                    // The range defaults to the whole of today, from 00:00:00 in the first picker
                    // to 23:59:59 in the second.
                    DateTime dtmBegin = new DateTime(Now.Year, Now.Month, Now.Day, 0, 0, 0);
                    DateTime dtmEnd = new DateTime(Now.Year, Now.Month, Now.Day, 23, 59, 59);
                    this.dtpSearchDate.Value = dtmBegin;
                    this.lblTo.Visible = true;
                    this.dtpEndDate.Visible = true;
                    this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    this.dtpEndDate.Value = dtmEnd;
                    break;
            }
        }

        /// <summary>
        /// Each choice sets the column name and shows one kind of input: a free text box, a
        /// read-only text box with a Select button, or a value list. The lists are filled from
        /// fixed items or from the company's vendor, location, department or employee lookups.
        /// </summary>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbOtherColumn.SelectedIndex)
            {
                case 0:
                    this.strOtherColumnName = "";

                    this.lblEqual.Visible = false;
                    this.tbOtherColumnValue.Visible = false;
                    this.lblID.Text = "";
                    this.tbOtherColumnValue.Text = "";
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    this.strOtherColumnName = "Category";

                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = true;
                    // DataSource is cleared before Items.Clear, because WinForms does not allow
                    // Items to change while a data source is bound.
                    this.cbOtherColumnValue.DataSource = null;
                    this.cbOtherColumnValue.Items.Clear();
                    this.cbOtherColumnValue.Items.Add("采购入库");
                    this.cbOtherColumnValue.Items.Add("采购退货");
                    this.cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 2:
                    this.strOtherColumnName = "OrderNumber";

                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = true;
                    this.lblID.Text = "";
                    this.tbOtherColumnValue.Text = "";
                    this.tbOtherColumnValue.ReadOnly = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                case 3:
                    this.strOtherColumnName = "VendorID";

                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = true;
                    this.cbOtherColumnValue.DataSource = null;
                    this.cbOtherColumnValue.Items.Clear();
                    SC::StockDBO st = new SC::StockDBO();
                    // DisplayMember and ValueMember are set after binding, so the list shows
                    // VendorName and SelectedValue gives VendorID.
                    this.cbOtherColumnValue.DataSource = st.GetVendor(this.intCompanyID).Tables["Vendor"].DefaultView;
                    this.cbOtherColumnValue.DisplayMember = "VendorName";
                    this.cbOtherColumnValue.ValueMember = "VendorID";
                    // An empty vendor table leaves nothing selected instead of failing on index 0.
                    if (this.cbOtherColumnValue.Items.Count > 0)
                        this.cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 4:
                    this.strOtherColumnName = "ProductID";
                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = true;
                    this.tbOtherColumnValue.ReadOnly = true;
                    this.lblID.Text = "";
                    this.tbOtherColumnValue.Text = "";
                    this.btnSelect.Visible = true;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                case 5:
                    this.strOtherColumnName = "CategoryID";
                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = true;
                    // Read-only because the value comes from the category picker in
                    // btnSelect_Click, which puts the ID in lblID and the full name in this box.
                    this.tbOtherColumnValue.ReadOnly = true;
                    this.lblID.Text = "";
                    this.tbOtherColumnValue.Text = "";
                    this.btnSelect.Visible = true;
                    this.cbOtherColumnValue.Visible = false;
                    break;
                case 6:
                    this.strOtherColumnName = "LocationID";
                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = true;
                    this.cbOtherColumnValue.DataSource = null;
                    this.cbOtherColumnValue.Items.Clear();
                    SC::StockDBO sk = new SC::StockDBO();
                    this.cbOtherColumnValue.DataSource = sk.GetLocation(this.intCompanyID).Tables["Location"].DefaultView;
                    this.cbOtherColumnValue.DisplayMember = "LocationName";
                    this.cbOtherColumnValue.ValueMember = "LocationID";
                    if (this.cbOtherColumnValue.Items.Count > 0)
                        this.cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 7:
                    this.strOtherColumnName = "Source";

                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = true;
                    this.cbOtherColumnValue.DataSource = null;
                    this.cbOtherColumnValue.Items.Clear();
                    this.cbOtherColumnValue.Items.Add("采购人员");
                    this.cbOtherColumnValue.Items.Add("网站在线");
                    this.cbOtherColumnValue.Items.Add("供应商上门");
                    this.cbOtherColumnValue.Items.Add("举行活动");
                    this.cbOtherColumnValue.Items.Add("贸易会展");
                    this.cbOtherColumnValue.Items.Add("供应商推荐");
                    this.cbOtherColumnValue.Items.Add("朋友介绍");
                    this.cbOtherColumnValue.Items.Add("员工亲友");
                    this.cbOtherColumnValue.Items.Add("其它");
                    this.cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 8:
                    this.strOtherColumnName = "DepartmentID";

                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = true;
                    this.cbOtherColumnValue.DataSource = null;
                    this.cbOtherColumnValue.Items.Clear();

                    // A new DepartmentSystem is created each time this item is chosen, and the
                    // department request is set with the company and -1 before the call.
                    this.deps = new EnterpriseResoursePlanning.HumanResource.BusinessFacade.DepartmentSystem();
                    department.SetLoadDepartment(intCompanyID, -1);
                    DataSet ds1 = new DataSet();
                    DataView dv1 = new DataView();
                    ds1 = this.deps.GetDepartment(department);
                    dv1 = ds1.Tables["Department"].DefaultView;

                    this.cbOtherColumnValue.DataSource = dv1;
                    this.cbOtherColumnValue.DisplayMember = "DepartmentName";
                    this.cbOtherColumnValue.ValueMember = "DepartmentID";

                    if (this.cbOtherColumnValue.Items.Count > 0)
                        this.cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 9:
                    this.strOtherColumnName = "PurchasesPersonID";

                    this.lblEqual.Visible = true;
                    this.tbOtherColumnValue.Visible = false;
                    this.btnSelect.Visible = false;
                    this.cbOtherColumnValue.Visible = true;
                    this.cbOtherColumnValue.DataSource = null;
                    this.cbOtherColumnValue.Items.Clear();
                    DataSet ds = new DataSet();
                    // SetLoadEmployee must run before GetEmployee, which fills the local set
                    // through its ref parameter with an EmployeeList table.
                    auth.SetLoadEmployee(this.intCompanyID);
                    auth.GetEmployee(ref ds);
                    this.cbOtherColumnValue.DataSource = ds.Tables["EmployeeList"].DefaultView;
                    this.cbOtherColumnValue.DisplayMember = "FullName";
                    this.cbOtherColumnValue.ValueMember = "EmployeeID";
                    if (this.cbOtherColumnValue.Items.Count > 0)
                        this.cbOtherColumnValue.SelectedIndex = 0;
                    break;
            }

            // Runs after every case, so switching columns always drops a previously picked ID and
            // text.
            this.lblID.Text = "";
            this.tbOtherColumnValue.Text = "";
        }

        /// <summary>
        /// Nothing happens when no column is chosen or the blank first item is selected.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            int intIndex = this.cbOtherColumn.SelectedIndex;
            if (intIndex <= 0 || this.cbOtherColumn.Text.Trim() == "")
                return;

            string strInvoker = "";

            switch (intIndex)
            {
                case 4:
                    break;
                case 5:
                    strInvoker = "选择商品类别";
                    // Opens the product category picker modally, with this form as owner. Its
                    // labels are read only when its boolSelect flag is true, so cancelling keeps
                    // the previous text.
                    SC::ProductCategory frmProductCategory = new SC::ProductCategory(strInvoker);
                    frmProductCategory.ShowDialog(this);
                    if (frmProductCategory.boolSelect)
                    {
                        this.lblID.Text = frmProductCategory.lblIDNumber.Text.Trim();
                        this.tbOtherColumnValue.Text = frmProductCategory.tbFullName.Text.Trim();
                    }
                    break;
            }
        }

        #endregion


        #region Execute Event 操作方式事件

        /// <summary>
        /// Builds the filter from basicCondition plus one " and " clause per checked control, then
        /// reloads. For example, company 3 with vendor 7 checked gives CompanyID=3 and VendorID=7.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.strCondition = this.basicCondition;

            // The date and option controls supply a ready clause in Query; an empty Query is
            // skipped even when the control is checked.
            if (this.sducDate.Checked && this.sducDate.Query != "")
                this.strCondition = this.strCondition + " and " + this.sducDate.Query;

            if (this.sucCategory.Checked && this.sucCategory.Query != "")
                this.strCondition = this.strCondition + " and " + this.sucCategory.Query;

            if (this.sucDepartment.Checked)
            {
                // With a name chosen, the clause matches the node's FullID or any node below it,
                // so 1.4 matches 1.4 and 1.4.9 but not 1.41. Single quotes are doubled so the
                // value stays one literal. With no name, it filters on the ID instead, which is 0
                // in the designer.
                if (this.sucDepartment.Text.Trim() != "")
                    this.strCondition = this.strCondition + " and (DepartmentFullID='" + this.sucDepartment.FullID.Replace("'", "''") + "' or DepartmentFullID like '" + this.sucDepartment.FullID.Replace("'", "''") + ".%')";
                else
                    this.strCondition = this.strCondition + " and DepartmentID=" + this.sucDepartment.ID;
            }

            // The ID is appended without quotes, so it must be numeric text; its designer value is
            // 0.
            if (this.sucPurchasesPerson.Checked)
                this.strCondition = this.strCondition + " and PurchasesPersonID=" + this.sucPurchasesPerson.ID;

            if (this.sucVendor.Checked)
                this.strCondition = this.strCondition + " and VendorID=" + this.sucVendor.ID;

            if (this.sucLocation.Checked)
            {
                if (this.sucLocation.Text.Trim() != "")
                    this.strCondition = this.strCondition + " and (LocationFullID='" + this.sucLocation.FullID.Replace("'", "''") + "' or LocationFullID like '" + this.sucLocation.FullID.Replace("'", "''") + ".%')";
                else
                    this.strCondition = this.strCondition + " and LocationID=" + this.sucLocation.ID;
            }

            if (this.sucProductCategory.Checked)
            {
                if (this.sucProductCategory.Text.Trim() != "")
                    this.strCondition = this.strCondition + " and (CategoryFullID='" + this.sucProductCategory.FullID.Replace("'", "''") + "' or CategoryFullID like '" + this.sucProductCategory.FullID.Replace("'", "''") + ".%')";
                else
                    this.strCondition = this.strCondition + " and CategoryID=" + this.sucProductCategory.ID;
            }

            if (this.sucProduct.Checked)
                this.strCondition = this.strCondition + " and ProductID=" + this.sucProduct.ID;

            if (this.sucSearch.Checked && this.sucSearch.Query != "")
                this.strCondition = this.strCondition + " and " + this.sucSearch.Query;

            // Runs the query even when no filter is checked, which returns all rows for the
            // company.
            this.LoadPurchaseProduct();

            // Blanks the zero totals that LoadPurchaseProduct wrote when nothing matched.
            if (this.dgvPurchaseProduct.RowCount == 0)
                this.StatisticsTextBox.Text = "";
        }

        /// <summary>
        /// Exports the grid into a copy of the template workbook in a folder the user picks, and
        /// leaves Excel open with that workbook.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Permission is checked before the row count, so a user without the right sees the
            // message even when the grid is empty.
            if (this.bAllowPrint == false)
            {
                MessageBox.Show("您没有权限打印采购商品报表！", "错误提示：");
                return;
            }

            // Returns without a message when there is nothing to export.
            if (this.dgvPurchaseProduct.RowCount == 0)
                return;

            string outputDirectory;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                outputDirectory = this.folderBrowserDialog1.SelectedPath;
            }
            else
                return;

            // The name uses only the date control's begin date in yyyyMMdd form, so exports with
            // the same begin date into the same folder overwrite one another, since the copy's
            // overwrite flag is true.
            string filename = "采购商品报表" + this.sducDate.BeginDate.ToString("yyyyMMdd") + ".xls";
            string outputFilePath = outputDirectory + "\\" + filename;
            string templateFilename = "PurchaseProduct.xls";

            try
            {
                // Any copy failure, including a missing template, shows the file-may-be-open
                // message and stops the export.
                System.IO.File.Copy(ApplicationStartupPath + "\\" + templateFilename, outputFilePath, true);
            }
            catch
            {
                MessageBox.Show("文件 " + outputFilePath + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行打印。", "错误提示");
                return;
            }

            string fileName = outputFilePath;
            Excel._Application excel = null;
            Excel._Workbook workbook = null;
            Excel._Worksheet workSheet = null;

            object missing = System.Reflection.Missing.Value;

            // Starts a visible Excel instance through COM interop, so the user sees the workbook
            // as it is filled.
            excel = new Excel.ApplicationClass();
            excel.Visible = true;
            // All fourteen optional Open arguments get Missing.Value, so Excel uses its own
            // defaults.
            workbook = excel.Workbooks.Open(fileName, missing, missing, missing, missing, missing,
                        missing, missing, missing, missing, missing, missing, missing, missing, missing);
            // 选择一个工作表
            workSheet = workbook.Worksheets[1] as Excel._Worksheet;

            if (this.sducDate.Checked)
                workSheet.Cells[1, "D"] = "日期：" + this.sducDate.BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + this.sducDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            string strQuery = "";
            if (this.sucCategory.Checked)
                strQuery = strQuery + "类别：" + this.sucCategory.ValueComboBox.Text.Trim();
            if (this.sucLocation.Checked)
                strQuery = strQuery + " 存放位置：" + this.sucLocation.Text.Trim();
            if (this.sucDepartment.Checked)
                strQuery = strQuery + "部门：" + this.sucDepartment.Text.Trim();
            if (this.sucPurchasesPerson.Checked)
                strQuery = strQuery + "  采购员：" + this.sucPurchasesPerson.Text.Trim();
            if (this.sucVendor.Checked)
                strQuery = strQuery + "  供应商：" + this.sucVendor.Text.Trim();
            if (this.sucProductCategory.Checked)
                strQuery = strQuery + "  商品类别：" + this.sucProductCategory.Text.Trim();
            if (this.sucProduct.Checked)
                strQuery = strQuery + "  商品：" + this.sucProduct.Text.Trim();

            workSheet.Cells[1, "I"] = strQuery;

            // Rows.Count matches RowCount here because adding rows is turned off.
            workSheet.Cells[2, "C"] = "行数：" + this.dgvPurchaseProduct.Rows.Count.ToString();
            workSheet.Cells[2, "E"] = "打印时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Data starts at sheet row 4, so grid row i goes to row i+4. The summary goes two rows
            // below the last data row: 10 rows fill rows 4 to 13 and the summary lands in row 15.
            int i_Count = 0;
            int RowBase = 4;
            for (int i = 0; i < this.dgvPurchaseProduct.RowCount; i++)
            {
                // Columns A to P take sixteen grid columns by name, each converted with ToString,
                // so these cells need non-null values.
                workSheet.Cells[i + RowBase, "A"] = this.dgvPurchaseProduct.Rows[i].Cells["OrderDate"].Value.ToString();
                workSheet.Cells[i + RowBase, "B"] = this.dgvPurchaseProduct.Rows[i].Cells["OrderNumber"].Value.ToString();
                workSheet.Cells[i + RowBase, "C"] = this.dgvPurchaseProduct.Rows[i].Cells["Category"].Value.ToString();
                workSheet.Cells[i + RowBase, "D"] = this.dgvPurchaseProduct.Rows[i].Cells["VendorName"].Value.ToString();
                workSheet.Cells[i + RowBase, "E"] = this.dgvPurchaseProduct.Rows[i].Cells["ProductNumber"].Value.ToString();
                workSheet.Cells[i + RowBase, "F"] = this.dgvPurchaseProduct.Rows[i].Cells["ProductName"].Value.ToString();
                workSheet.Cells[i + RowBase, "G"] = this.dgvPurchaseProduct.Rows[i].Cells["Specification"].Value.ToString();
                workSheet.Cells[i + RowBase, "H"] = this.dgvPurchaseProduct.Rows[i].Cells["Unit"].Value.ToString();
                workSheet.Cells[i + RowBase, "I"] = this.dgvPurchaseProduct.Rows[i].Cells["StockedQty"].Value.ToString();
                workSheet.Cells[i + RowBase, "J"] = this.dgvPurchaseProduct.Rows[i].Cells["UnitPrice"].Value.ToString();
                workSheet.Cells[i + RowBase, "K"] = this.dgvPurchaseProduct.Rows[i].Cells["LineTotal"].Value.ToString();
                workSheet.Cells[i + RowBase, "L"] = this.dgvPurchaseProduct.Rows[i].Cells["Location"].Value.ToString();
                workSheet.Cells[i + RowBase, "M"] = this.dgvPurchaseProduct.Rows[i].Cells["CarrierTrackingNumber"].Value.ToString();
                workSheet.Cells[i + RowBase, "N"] = this.dgvPurchaseProduct.Rows[i].Cells["DepartmentName"].Value.ToString();
                workSheet.Cells[i + RowBase, "O"] = this.dgvPurchaseProduct.Rows[i].Cells["PurchasesPerson"].Value.ToString();
                workSheet.Cells[i + RowBase, "P"] = this.dgvPurchaseProduct.Rows[i].Cells["Payer"].Value.ToString();
                i_Count++;
            }
            // Removing the CRLFs puts all three summary lines into one cell.
            workSheet.Cells[i_Count + RowBase + 1, "A"] = "商品采购入库统计：" + this.StatisticsTextBox.Text.Trim().Replace("\r\n", "");

            // 保存工作表
            workbook.Save();
        }


        #endregion


        #region CloseEvent 关闭事件

        /// <summary>
        /// FormClosing 卸载窗体事件，追加关闭窗口的事件记录
        /// </summary>
        private void PurchaseProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including the one from CloseButton; a failed update only warns
            // and does not cancel the close.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + this.strMethod + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!(this.CurrentEvent.UpdateEventByID()))
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which logs the close event.
            this.Close();
        }

        #endregion

    }
}
