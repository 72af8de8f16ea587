/*
 * Shows the current company's sale-outbound and sale-return detail lines in a grid, with a
 * quantity, amount, cost, profit and margin summary, and can write them into a copy of an Excel
 * template. The constructor takes company, user and event identity from the shared current event.
 * Load appends an "open" note to that event, reads the print permission, ticks the date filter and
 * runs a first search. btnSearch_Click builds strCondition from basicCondition plus every ticked
 * filter control, and LoadSaleProduct sends it to the business layer, applies it as the view's row
 * filter and totals the bound rows. The combo-box handlers only show, hide and refill the
 * designer's initially hidden column, operator and value controls, and closing appends a "close"
 * note to the same event.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.CustomerService.WinUI.GalveVanDataSetTableAdapters;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;

namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    public partial class SaleProduct : Form
    {
        #region 窗体级声明部分
        /// <summary>
        /// 权限判定类
        /// </summary>
        private Authorization auth = new Authorization();
        /// <summary>
        /// 当前事件
        /// </summary>
        private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;
        /// <summary>
        /// 可变的系统参数
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// Login name of the current user, passed to the permission check in Load.
        /// </summary>
        private string strUserName;
        private string strFullName;
        /// <summary>
        /// Identifier of the event record that the open and close notes are appended to.
        /// </summary>
        private int intEventID;
        /// <summary>
        /// Text of the most recent note appended to the event; rebuilt on load and on closing.
        /// </summary>
        private string strEventDescription;
        /// <summary>
        /// Print permission read once in Load; PrintButton_Click refuses to export when it is
        /// false.
        /// </summary>
        private bool bAllowPrint;

        /// <summary>
        /// Parameter object for the sale detail query; SetLoadSaleProduct refills it on each load.
        /// </summary>
        private SaleDetailData opdata = new SaleDetailData();
        private SaleDetailSystem opsys = new SaleDetailSystem();
        /// <summary>
        /// Replaced by a new result set on every LoadSaleProduct call; the initial empty instance
        /// is only a placeholder.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Default view of the "SaleProduct" table, bound to the grid and filtered by strCondition.
        /// </summary>
        private DataView dv = new DataView();
        private string basicCondition;   //数据视图的基本过滤条件（子公司ID）
        private string strCondition = "";     //数据视图的当前过滤条件
        /// <summary>
        /// Window title used in the open and close event notes, set in the constructor.
        /// </summary>
        private string strMethod;
        /// <summary>
        /// Date column chosen in cbSearchColumn (OrderDate, DueDate or ShipDate); index 3 leaves
        /// the previous value in place.
        /// </summary>
        private string strColumnName = "";
        /// <summary>
        /// Column chosen in cbOtherColumn, reset to empty when index 0 is picked.
        /// </summary>
        private string strOtherColumnName = "";
        private string strOtherCondition = "";
        /// <summary>
        /// Bound to galvevanDataSet's Territory table when index 10 of cbOtherColumn is chosen,
        /// then used as the value list's data source.
        /// </summary>
        private BindingSource territoryBindingSource = new BindingSource();  //区域
        private GalveVanDataSet galvevanDataSet = new GalveVanDataSet();
        private TerritoryTableAdapter territoryTableAdapter =
            new TerritoryTableAdapter();
        /// <summary>
        /// Query parameters for the department list, reused each time index 11 of cbOtherColumn is
        /// chosen.
        /// </summary>
        private DepartmentData department = new DepartmentData();  //部门
        private DepartmentSystem deps = new DepartmentSystem();
        #endregion

        #region 添加修改删除存入的数据
        #endregion

        #region 窗体功能
        /// <summary>
        /// 系统路径
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
        /// <summary>
        /// 构造函数
        /// </summary>
        public SaleProduct()
        {
            // Controls must exist before anything below or in Load touches them.
            InitializeComponent();

            // Identity values are read once here, so a form instance keeps the company and user it
            // was opened under.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            strMethod = "销售出库报表";
        }

        /// <summary>
        /// Runs before the first display; the order matters because basicCondition must be set
        /// before the final call to btnSearch_Click builds its filter from it.
        /// </summary>
        private void SaleProduct_Load(object sender, EventArgs e)
        {
            // Every condition starts from this clause, for example "CompanyID=5", so results never
            // leave the current company.
            basicCondition = "CompanyID=" + intCompanyID.ToString();
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strMethod + " 窗口。";
            // A failure to append is reported with a message box but does not stop the form from
            // opening.
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }

            // Permission number 1640 is checked against the user name.
            bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1640);
            // Ticking the date filter before the first search means the initial grid is already
            // limited by the date control's query.
            sducDate.Checked = true;  //日期筛选默认勾选
            //初始化统计显示
            lblResult.Text = "";
            StatisticsTextBox.Text = "";
            // Reuses the search handler so the first load follows the same filter path as a button
            // press.
            btnSearch_Click(this, e);
        }

        /// <summary>
        /// 加载数据表
        /// </summary>
        private void LoadSaleProduct()
        {
            // The same condition text is given to the data layer here and applied again as a
            // DataView RowFilter below, so any clause added to strCondition must be valid in both
            // places.
            opdata.SetLoadSaleProduct(intCompanyID, strCondition);  //using the sql command to filter the data based on those conditions
            ds = opsys.GetSaleProduct(opdata);
            dv = ds.Tables["SaleProduct"].DefaultView;
            string dvFilter = strCondition;
            dv.RowFilter = dvFilter;
            // Binding the view makes the grid rows reflect the filtered view, which the totals
            // loop below walks.
            dgvSaleProduct.DataSource = dv;

            //显示找到的记录数
            lblResult.Text = "找到 " + dv.Count.ToString() + " 个记录";

            //显示统计信息
            decimal numOutSum = 0;
            // Sums kept separately for outbound and return rows, then combined as outbound minus
            // return.
            decimal numInSum = 0;
            decimal numOut = 0;
            decimal numIn = 0;
            decimal costOutSum = 0;
            decimal costInSum = 0;
            decimal numSum = 0;
            decimal amountSum = 0;
            decimal costSum = 0;
            decimal profitSum = 0;
            decimal marginRate = 0;
            // The grid does not allow users to add rows, so Rows holds only bound data rows and no
            // empty new-row placeholder. Values are read from the grid cells, so the totals follow
            // the view's filter and current sort.
            foreach (DataGridViewRow dr in dgvSaleProduct.Rows)
            {
                // Only the exact category text "销售出库" counts as outbound; every other category
                // value, such as "销售退货", is added to the return sums.
                if (dr.Cells["Category"].Value.ToString() == "销售出库")  //出库
                {
                    // OrderQty, LineTotal and CostTotal cells are unboxed straight to decimal, so
                    // these columns must hold decimal values.
                    numOutSum += (decimal)dr.Cells["OrderQty"].Value;
                    numOut += (decimal)dr.Cells["LineTotal"].Value;
                    costOutSum += (decimal)dr.Cells["CostTotal"].Value;
                }
                else   //退货
                {
                    numInSum += (decimal)dr.Cells["OrderQty"].Value;
                    numIn += (decimal)dr.Cells["LineTotal"].Value;
                    costInSum += (decimal)dr.Cells["CostTotal"].Value;
                }
            }
            // Net figures: for example outbound amount 1000 and cost 600, return amount 200 and
            // cost 150 give amount 800, cost 450 and profit 350.
            numSum = numOutSum - numInSum;
            amountSum = numOut - numIn;
            costSum = costOutSum - costInSum;
            profitSum = amountSum - costSum;
            // The margin is computed only for a positive net amount; otherwise it stays 0, which
            // also avoids dividing by zero. With the figures above, 350 / 800 * 100 = 43.75, shown
            // as "43.75%".
            if (amountSum > 0)
                marginRate = profitSum / amountSum * 100;

            // Quantities use "N2" and money uses "C2", matching the grid's column formats; both
            // follow the current culture.
            string numOutSumStr = numOutSum.ToString("N2");
            string numInSumStr = numInSum.ToString("N2");
            string numOutStr = numOut.ToString("C2");
            string numInStr = numIn.ToString("C2");
            string costOutSumStr = costOutSum.ToString("C2");
            string costInSumStr = costInSum.ToString("C2");
            string numStr = numSum.ToString("N2");
            string amountStr = amountSum.ToString("C2");
            string costStr = costSum.ToString("C2");
            string profitStr = profitSum.ToString("C2");
            string marginRateStr = marginRate.ToString("N2") + "%";

            // Three lines separated by CRLF (sales, returns, totals); the multiline box shows them
            // on separate lines, and PrintButton_Click removes the line breaks when copying the
            // text to Excel.
            StatisticsTextBox.Text = "销售：数量" + numOutSumStr + "，金额" + numOutStr + "元，成本" + costOutSumStr + "元。\r\n退货：数量" +
                numInSumStr + "，金额" + numInStr + "元，成本" + costInSumStr + "元。\r\n合计：数量" + numStr +
                "，金额" + amountStr + "元，成本" + costStr + "元，利润" + profitStr + "元，毛利率" + marginRateStr + "。";
        }
        /// <summary>
        /// 查询按钮的位置
        /// </summary>
        private void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the top panel just tall enough to show the search button: a button at Y = 84
            // gives a splitter distance of 119, 35 pixels below the button's top edge.
            splitContainer1.SplitterDistance = btnSearch.Location.Y + 35;
        }
        /// <summary>
        /// 查询选择时间列
        /// </summary>
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 2 choose a date column and show the operator list; index 3 ("显示全部")
            // hides every search and other-option control and clears any chosen value.
            switch (cbSearchColumn.SelectedIndex)
            {
                case 0:
                    strColumnName = "OrderDate";
                    cbSearchOperator.Visible = true;
                    // Clearing leaves SelectedIndex at -1, so setting it to 0 below always raises
                    // cbSearchOperator_SelectedIndexChanged, which then sets up the date pickers
                    // for "等于".
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
					lblOther.Visible = true;
					cbOtherColumn.Visible = true;
					// Setting the other-column list to its blank first entry raises its handler
					// when the index changes, which clears the value controls.
					cbOtherColumn.SelectedIndex = 0;
					lblEqual.Visible = false;
					tbOtherColumnValue.Visible = false;
					btnSelect.Visible = false;
					cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    strColumnName = "DueDate";
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
					lblOther.Visible = true;
					cbOtherColumn.Visible = true;
					cbOtherColumn.SelectedIndex = 0;
					lblEqual.Visible = false;
					tbOtherColumnValue.Visible = false;
					btnSelect.Visible = false;
					cbOtherColumnValue.Visible = false;
                    break;
                case 2:
                    strColumnName = "ShipDate";
                    cbSearchOperator.Visible = true;
                    cbSearchOperator.Items.Clear();
                    cbSearchOperator.Items.Add("等于");
                    cbSearchOperator.Items.Add("最近");
                    cbSearchOperator.Items.Add("指定范围");
                    cbSearchOperator.SelectedIndex = 0;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = true;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
					lblOther.Visible = true;
					cbOtherColumn.Visible = true;
					cbOtherColumn.SelectedIndex = 0;
					lblEqual.Visible = false;
					tbOtherColumnValue.Visible = false;
					btnSelect.Visible = false;
					cbOtherColumnValue.Visible = false;
                    break;
                case 3:
                    cbSearchOperator.Visible = false;
                    tbSearchKey.Visible = false;
                    cbSearchValue.Visible = false;
                    dtpSearchDate.Visible = false;
                    lblTo.Visible = false;
                    dtpEndDate.Visible = false;
					lblOther.Visible = false;
					cbOtherColumn.Visible = false;
					lblEqual.Visible = false;
					tbOtherColumnValue.Visible = false;
					lblID.Text = "";
					tbOtherColumnValue.Text = "";
					btnSelect.Visible = false;
					cbOtherColumnValue.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// 筛选时间的进一步条件
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while a date column (index 0, 1 or 2) is chosen; with "显示全部" the operator
            // list is hidden and its changes are ignored.
            if (cbSearchColumn.SelectedIndex == 0 || cbSearchColumn.SelectedIndex == 1 || cbSearchColumn.SelectedIndex == 2)
            {
                switch (cbSearchOperator.SelectedIndex)
                {
                    case 0:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        // "等于" picks a single day, shown with the date and weekday and preset to
                        // now.
                        dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                        dtpSearchDate.Value = System.DateTime.Now;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 1:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = true;
                        cbSearchValue.Items.Clear();
                        // "最近" offers relative periods, replacing the designer's default items
                        // with "昨天" and "当月".
                        cbSearchValue.Items.Add("昨天");
                        cbSearchValue.Items.Add("当月");
                        cbSearchValue.SelectedIndex = 0;
                        dtpSearchDate.Visible = false;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    case 2:
						// Moving the button raises btnSearch_LocationChanged, which resizes the
						// top panel to match.
						btnSearch.Location = new Point(398, btnSearch.Location.Y);
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        DateTime d = System.DateTime.Now;
                        // The range defaults to today, from 00:00:00 to 23:59:59, so one whole day
                        // is covered.
                        DateTime now1 = new DateTime(d.Year, d.Month, d.Day, 0, 0, 0);
                        DateTime now2 = new DateTime(d.Year, d.Month, d.Day, 23, 59, 59);
                        dtpSearchDate.Value = now1;
                        lblTo.Visible = true;
                        dtpEndDate.Visible = true;
                        dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpEndDate.Value = now2;
                        break;
                }
            }
        }
        /// <summary>
        /// 选择某一列
        /// </summary>
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index maps a display option to a column name and chooses which value input is
            // shown: a typed text box (2), a read-only text box filled by the picker button (3 to
            // 6), or a drop-down list (1 and 7 to 12).
            switch (cbOtherColumn.SelectedIndex)
            {
                case 0:
                    strOtherColumnName = "";
                    lblEqual.Visible = false;
                    tbOtherColumnValue.Visible = false;

                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";

                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 1:
                    strOtherColumnName = "Category";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    // Items cannot be changed while a data source is bound, so the source is
                    // detached before clearing; this step is needed whenever a previous choice
                    // bound the list.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    cbOtherColumnValue.Items.Add("销售出库");
                    cbOtherColumnValue.Items.Add("销售退货");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 2:
                    strOtherColumnName = "OrderNumber";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;

                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";
                    tbOtherColumnValue.ReadOnly = false;

                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                // Personal and business customers (indexes 3 and 4) both map to the same
                // CustomerID column.
                case 3:
                case 4:
                    strOtherColumnName = "CustomerID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;
                    // Read-only because the value comes from a selection dialog through
                    // btnSelect_Click, not from typing.
                    tbOtherColumnValue.ReadOnly = true;

                    //选择
                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";

                    btnSelect.Visible = true;
                    cbOtherColumnValue.Visible = false;  //正常的显示
                    break;
                case 5:
                    strOtherColumnName = "ProductID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.ReadOnly = true;

                    //选择
                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";

                    btnSelect.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 6:
                    strOtherColumnName = "CategoryID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.ReadOnly = true;

                    //选择
                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";

                    btnSelect.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 7:
                    strOtherColumnName = "LocationID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;

                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    
                    //取出存放位置
                    StockDBO stockDbo = new StockDBO();
                    // Locations are loaded for the current company each time this option is
                    // chosen, with no caching.
                    cbOtherColumnValue.DataSource = stockDbo.GetLocation(intCompanyID).Tables["Location"].DefaultView;
                    cbOtherColumnValue.DisplayMember = "LocationName"; 
                    cbOtherColumnValue.ValueMember = "LocationID";
                    // An empty result leaves the list with no selection instead of setting an
                    // index that does not exist.
                    if (cbOtherColumnValue.Items.Count > 0)
                        cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 8:
                    strOtherColumnName = "VendorID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;

                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();

                    //取出供应商
                    StockDBO stockDbo2 = new StockDBO();
                    cbOtherColumnValue.DataSource = stockDbo2.GetVendor(intCompanyID).Tables["Vendor"].DefaultView;
                    cbOtherColumnValue.DisplayMember = "VendorName"; 
                    cbOtherColumnValue.ValueMember = "VendorID";
                    if (cbOtherColumnValue.Items.Count > 0)
                        cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 9:
                    strOtherColumnName = "Source";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    cbOtherColumnValue.Items.Add("销售人员");
                    cbOtherColumnValue.Items.Add("网站在线");
                    cbOtherColumnValue.Items.Add("客户上门");
                    cbOtherColumnValue.Items.Add("举行活动");
                    cbOtherColumnValue.Items.Add("贸易会展");
                    cbOtherColumnValue.Items.Add("客户推荐");
                    cbOtherColumnValue.Items.Add("朋友介绍");
                    cbOtherColumnValue.Items.Add("员工亲友");
                    cbOtherColumnValue.Items.Add("其它");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 10:
                    strOtherColumnName = "TerritoryID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    territoryBindingSource.DataMember = "Territory";
                    territoryBindingSource.DataSource = galvevanDataSet;
                    // Territory rows are re-filled into the shared data set on each selection,
                    // after the binding source has been pointed at its Territory table.
                    territoryTableAdapter.Fill(galvevanDataSet.Territory, intCompanyID);
                    cbOtherColumnValue.DataSource = territoryBindingSource;
                    cbOtherColumnValue.DisplayMember = "TerritoryName";
                    cbOtherColumnValue.ValueMember = "TerritoryID";
                    if (cbOtherColumnValue.Items.Count > 0)
                        cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 11:
                    strOtherColumnName = "DepartmentID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DepartmentSystem departmentSystem = new DepartmentSystem();
                    // Passes -1 as the second argument together with the company ID; the list
                    // shows DepartmentName and uses DepartmentID as the value.
                    department.SetLoadDepartment(intCompanyID, -1);
                    DataSet departmentDs = new DataSet();
                    DataView itemDv = new DataView();
                    departmentDs = departmentSystem.GetDepartment(department);
                    itemDv = departmentDs.Tables["Department"].DefaultView;
                    cbOtherColumnValue.DataSource = itemDv;
                    cbOtherColumnValue.DisplayMember = "DepartmentName";
                    cbOtherColumnValue.ValueMember = "DepartmentID";
                    if (cbOtherColumnValue.Items.Count > 0)
                        cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 12:
                    strOtherColumnName = "SalesPersonID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    //下拉列表
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet empDs = new DataSet();
                    // Employees come from the permission helper, which fills empDs by reference
                    // with an "EmployeeList" table.
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref empDs);
                    cbOtherColumnValue.DataSource = empDs.Tables["EmployeeList"].DefaultView;
                    cbOtherColumnValue.DisplayMember = "FullName";
                    cbOtherColumnValue.ValueMember = "EmployeeID";
                    if(cbOtherColumnValue.Items.Count > 0)
                        cbOtherColumnValue.SelectedIndex = 0;
                    break;
            }
			// Runs after every case, so the hidden ID and picker text are cleared even when a
			// drop-down option is chosen.
			lblID.Text = "";
			tbOtherColumnValue.Text = "";
        }
        /// <summary>
        /// 利用选择器选择
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Returns early when no real column is chosen or the list text is blank.
            int i = cbOtherColumn.SelectedIndex;
            if (cbOtherColumn.SelectedIndex <= 0 || cbOtherColumn.Text.Trim() == "") return;  //不选择其它列
            string caption = "";
            switch (i)
            {
                // Only product category (index 6) opens a picker here. The hidden lblID receives
                // the chosen identifier and the text box the full name, and both are set only when
                // the dialog reports a selection.
                case 6:
                    caption = "选择商品类别";
                    EnterpriseResoursePlanning.StockProduct.WinUI.ProductCategory boundaryForm4 = new EnterpriseResoursePlanning.StockProduct.WinUI.ProductCategory(caption);
                    boundaryForm4.ShowDialog(this);
                    if (boundaryForm4.boolSelect)
                    {
                        lblID.Text = boundaryForm4.lblIDNumber.Text.Trim();
                        tbOtherColumnValue.Text = boundaryForm4.tbFullName.Text.Trim();
                    }
                    break;
            }

        }
        /// <summary>
        /// 转义条件中的单引号
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted filter literal: a'b becomes
            // a''b. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 根据选择的筛选条件查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebuilt from scratch on each search, so filters unticked since the last search leave
            // no clauses behind.
            strCondition = basicCondition; // initial the condition as basic
            if (sducDate.Checked)  //选择日期筛选
            {
                // The date and option controls supply finished condition fragments; an empty Query
                // adds nothing.
                if (sducDate.Query != "")
                    strCondition += " and " + sducDate.Query;
            }
            if (sucCategory.Checked)  //选择类别
            {
                if (sucCategory.Query != "")
                    strCondition += " and " + sucCategory.Query;
            }
            if (sucDepartment.Checked)  //选择部门
            {
                // With display text present, the full-ID match takes the chosen node and all nodes
                // below it: a full ID "1.3" matches "1.3" and "1.3.7" but not "1.30". With no
                // text, the clause compares DepartmentID with the control's ID, which the designer
                // starts at "0".
                if (sucDepartment.Text.Trim() != "")  //如果选择为空，表明选择的是所有
                {
                    strCondition += " and (DepartmentFullID='" + EscapeQuote(sucDepartment.FullID) + "' or DepartmentFullID like '" + EscapeQuote(sucDepartment.FullID) + ".%')";
                }
                else
                    strCondition += " and DepartmentID=" + sucDepartment.ID;
            }
            // Salesperson, customer and product IDs are appended unquoted, so they are compared as
            // numbers.
            if (sucSalesPerson.Checked)  //选择销售员
                strCondition += " and SalesPersonID=" + sucSalesPerson.ID;
            if (sucCustomer.Checked)  //选择客户选择器
                strCondition += " and CustomerID=" + sucCustomer.ID;
            if (sucTerritory.Checked)  //选择区域
            {
                // Same prefix match on the full ID as for departments, applied to territories.
                if (sucTerritory.Text.Trim() != "")  //如果选择为空，表明选择的是所有
                {
                    strCondition += " and (TerritoryFullID='" + EscapeQuote(sucTerritory.FullID) + "' or TerritoryFullID like '" + EscapeQuote(sucTerritory.FullID) + ".%')";
                }
                else
                    strCondition += " and TerritoryID=" + sucTerritory.ID;
            }
            if (sucLocation.Checked)  //选择存放位置
            {
                if (sucLocation.Text.Trim() != "")  //如果选择为空，表明选择的是所有
                {
                    strCondition += " and (LocationFullID='" + EscapeQuote(sucLocation.FullID) + "' or LocationFullID like '" + EscapeQuote(sucLocation.FullID) + ".%')";
                }
                else
                    strCondition += " and LocationID=" + sucLocation.ID;
            }
            if (sucProductCategory.Checked)  //选择商品类别
            {
                if (sucProductCategory.Text.Trim() != "")  //如果选择为空，表明选择的是所有
                {
                    strCondition += " and (CategoryFullID='" + EscapeQuote(sucProductCategory.FullID) + "' or CategoryFullID like '" + EscapeQuote(sucProductCategory.FullID) + ".%')";
                }
                else
                    strCondition += " and CategoryID=" + sucProductCategory.ID;
            }
            if (sucProduct.Checked)  //选择商品选择器
                strCondition += " and ProductID=" + sucProduct.ID;
            // The generic option control adds its own prebuilt condition, joined like the others
            // with " and ".
            if (sucSearch.Checked)  //选择其他选项
            {
                if (sucSearch.Query != "")  //如果条件为空，表明选择的是所有
                    strCondition += " and " + sucSearch.Query;
            }
            LoadSaleProduct();  //load data
            // LoadSaleProduct writes an all-zero summary when nothing matches; this replaces it
            // with an empty box.
            if (dgvSaleProduct.RowCount == 0)  //执行清空统计操作
                StatisticsTextBox.Text = "";
        }
        /// <summary>
        /// 打印销售商品报表
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // The permission is checked before anything else, so users without it never reach the
            // folder dialog.
            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限打印销售商品报表！", "错误提示：");
                return;
            }
            if (dgvSaleProduct.RowCount == 0)  //没有记录
                return;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                //取得路径名
                string filePath = folderBrowserDialog1.SelectedPath;
                // The file name combines a fixed prefix with the date filter's begin date as
                // yyyyMMdd, even when the date filter is unticked.
                string fileName = "销售商品报表" + sducDate.BeginDate.ToString("yyyyMMdd") + ".xls";
                string fileNewPath = filePath + @"\" + fileName;
                string fileOldPath = "SaleProduct.xls";

                try
                {
                    // The template next to the executable is copied over any existing file of the
                    // same name. Any copy failure is reported as the target possibly being open
                    // and ends the export.
                    File.Copy(ApplicationStartupPath + @"\" + fileOldPath, fileNewPath, true);
                }
                catch
                {
                    MessageBox.Show("文件 " + fileNewPath + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行打印。", "错误提示");
                    return;
                }
                //装载Excel文件
                string paraFilePath = fileNewPath;  //装载路径
                Excel._Application excel = null;
                Excel._Workbook xlWorkBook = null;
                Excel._Worksheet xlWorkSheet = null;
                object missing = System.Reflection.Missing.Value;

                // Excel is started visibly, and the workbook stays open after saving so the user
                // can review or print it.
                excel = new Excel.ApplicationClass();
                excel.Visible = true;

                xlWorkBook = excel.Workbooks.Open(paraFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

                // Worksheet indexes are 1-based, so this is the first sheet of the copied
                // template.
                xlWorkSheet = xlWorkBook.Worksheets[1] as Excel._Worksheet;

                //填写表头信息
                if (sducDate.Checked)  //日期
                    xlWorkSheet.Cells[1, "D"] = "日期：" + sducDate.BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + sducDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss");
                // Labels of the ticked filters are joined into one header string written to cell
                // I1; territory and the other-option control are not included.
                string option = "";
                if (sucCategory.Checked)  //类别
                    option += "类别：" + sucCategory.ValueComboBox.Text.Trim();
                if (sucLocation.Checked)  //存放位置
                    option += " 存放位置：" + sucLocation.Text.Trim();
                if (sucDepartment.Checked)  //部门
                    option += "部门：" + sucDepartment.Text.Trim();
                if (sucSalesPerson.Checked)  //销售员
                    option += "  销售员：" + sucSalesPerson.Text.Trim();
                if (sucCustomer.Checked)  //客户
                    option += "  客户：" + sucCustomer.Text.Trim();
                if (sucProductCategory.Checked)  //商品类别
                    option += "  商品类别：" + sucProductCategory.Text.Trim();
                if (sucProduct.Checked)  //商品服务
                    option += "  商品：" + sucProduct.Text.Trim();
                xlWorkSheet.Cells[1, "I"] = option;
                xlWorkSheet.Cells[2, "C"] = "行数：" + dgvSaleProduct.Rows.Count.ToString();
                xlWorkSheet.Cells[2, "E"] = "打印时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                int row = 0;
                // Data starts on sheet row 4, so grid row i goes to row i + 4, below the
                // template's header rows.
                int start = 4;
                for (int i = 0; i < dgvSaleProduct.RowCount; i++)  //数据
                {
                    xlWorkSheet.Cells[i + start, "A"] = dgvSaleProduct.Rows[i].Cells["OrderDate"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "B"] = dgvSaleProduct.Rows[i].Cells["OrderNumber"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "C"] = dgvSaleProduct.Rows[i].Cells["Category"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "D"] = dgvSaleProduct.Rows[i].Cells["CustomerName"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "E"] = dgvSaleProduct.Rows[i].Cells["ProductNumber"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "F"] = dgvSaleProduct.Rows[i].Cells["ProductName"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "G"] = dgvSaleProduct.Rows[i].Cells["Specification"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "H"] = dgvSaleProduct.Rows[i].Cells["Unit"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "I"] = dgvSaleProduct.Rows[i].Cells["OrderQty"].Value.ToString();
                    // Column J holds the unit price minus the per-unit discount, for example 12.50
                    // - 2.00 = 10.50, unboxing both cells as decimal.
                    xlWorkSheet.Cells[i + start, "J"] = ((decimal)dgvSaleProduct.Rows[i].Cells["UnitPrice"].Value - (decimal)dgvSaleProduct.Rows[i].Cells["UnitPriceDiscount"].Value).ToString();
                    xlWorkSheet.Cells[i + start, "K"] = dgvSaleProduct.Rows[i].Cells["LineTotal"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "L"] = dgvSaleProduct.Rows[i].Cells["Location"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "M"] = dgvSaleProduct.Rows[i].Cells["CarrierTrackingNumber"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "N"] = dgvSaleProduct.Rows[i].Cells["DepartmentName"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "O"] = dgvSaleProduct.Rows[i].Cells["SalesPerson"].Value.ToString();
                    xlWorkSheet.Cells[i + start, "P"] = dgvSaleProduct.Rows[i].Cells["Payee"].Value.ToString();
                    ++row;
                }
                // After n data rows the summary lands on row n + 5, leaving one blank row; line
                // breaks are removed so it fits one cell.
                xlWorkSheet.Cells[start + row + 1, "A"] = "商品销售入库统计："
                    + StatisticsTextBox.Text.Trim().Replace("\r\n", "");  //插入统计数据
                // Saves the copy in place; the template next to the executable is not changed.
                xlWorkBook.Save();
            }
        }
        #endregion

        #region 控件事件处理代码
        /// <summary>
        /// 窗体关闭前
        /// </summary>
        private void SaleProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs the close into the same event record that Load wrote to; a failure only shows a
            // message and does not cancel closing.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Goes through the normal close path, so SaleProduct_FormClosing still logs the close.
            Close();
        }
        #endregion

    }
}
