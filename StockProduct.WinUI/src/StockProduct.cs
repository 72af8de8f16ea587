/*
 * Shows the current company's stock in/out detail rows in a grid, with totals and an Excel export.
 * On load the form logs that it opened, reads the print permission, fixes the company filter in
 * basicCondition and runs a first search. btnSearch_Click rebuilds strCondition from that base
 * plus every checked filter control. LoadStockProduct then fetches the rows, binds them to the
 * grid and writes the in, out and net totals. PrintButton_Click copies a template workbook, fills
 * it from the grid and totals, and closing the form logs a second event line.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.StockProduct.Common.Data;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using System.Data;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    public partial class StockProduct : Form
    {
        // 类、结构等声明和初始化
        private Event CurrentEvent;
        /// <summary>
        /// Used twice: once to read the print permission at load, and once to supply the employee
        /// list for the handler choice.
        /// </summary>
        private Authorization auth = new Authorization();
        /// <summary>
        /// opdata carries the company ID and condition into opsys.GetStockProduct. The returned ds
        /// and its view dv replace the previous result on every search.
        /// </summary>
        private StockDetailData opdata = new StockDetailData();
        private StockDetailSystem opsys = new StockDetailSystem();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// Only SLoadLocation uses this, to read the location rows.
        /// </summary>
        private StockDBO stockdbo = new StockDBO();
        // 变量声明和初始化
        private int intCompanyID;
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// Set once in the Load handler and read by PrintButton_Click, so the check uses the
        /// permission as it stood when the form opened.
        /// </summary>
        private bool bAllowPrint;
        private string strColumnName = "";
        /// <summary>
        /// basicCondition is the company filter that every search starts from. strCondition is
        /// rebuilt from it on each click, so filters from an earlier search never carry over.
        /// </summary>
        private string basicCondition = "";
        private string strCondition = "";
        /// <summary>
        /// Set by cbOtherColumn_SelectedIndexChanged to the column matching the chosen "other
        /// option" entry.
        /// </summary>
        private string strOtherColumnName = "";
        private string strOtherCondition = "";
        private string strMethod;
        private DepartmentData department = new DepartmentData();
        private DepartmentSystem deps = new DepartmentSystem();

        // 构造函数
        public StockProduct()
        {
            InitializeComponent();
            // Company, user, full name and event ID are copied from the shared current event once,
            // here. They are used later for log lines, the permission check and the company
            // filter.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            // Window name inserted into the open and close log lines.
            strMethod = "入库出库报表";
        }

        /// <summary>
        /// Folder of the running program; PrintButton_Click copies its template workbook from here.
        /// </summary>
        public static string ApplicationStartupPath = System.Windows.Forms.Application.StartupPath;

        // 窗口载入
        private void StockProduct_Load(object sender, EventArgs e)
        {
            // Starts with a line break and the time, so appended entries each get their own line,
            // e.g. "\r\n09:05:30 打开 入库出库报表 窗口。".
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failed append only shows a message; loading goes on.
            if (!CurrentEvent.UpdateEventByID()) { MessageBox.Show("不能追加事件描述！", "错误提示："); }

            // 获取有效操作权限
            bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1754);

            // 基本条件限制为公司ID
            basicCondition = "CompanyID=" + intCompanyID.ToString();
            // Checked before the first search so the date control's query is part of the initial
            // condition.
            sducDate.Checked = true;
            StatisticsTextBox.Text = "";
            // basicCondition must already be assigned here, because btnSearch_Click copies it into
            // strCondition.
            btnSearch_Click(this, e);
        }

        // 加载库存商品记录
        private void LoadStockProduct()
        {
            // strCondition is passed as btnSearch_Click last built it, so this must run after the
            // condition is assembled.
            opdata.SetLoadStockProduct(intCompanyID, strCondition);
            ds = opsys.GetStockProduct(opdata);
            dv = ds.Tables["StockProduct"].DefaultView;
            // The grid columns bind to the table's columns through their DataPropertyName values.
            dgvStockProduct.DataSource = dv;
            lblResult.Text = dv.Count.ToString() + " 个记录";

            // Running totals split by direction: the 1-suffixed values count incoming rows and the
            // 2-suffixed values count outgoing ones. The net values are derived after the loop.
            decimal QtyTotal1 = 0;
            decimal QtyTotal2 = 0;
            decimal OrderQtyTotal1 = 0;
            decimal OrderQtyTotal2 = 0;
            decimal QtyTotal = 0;
            decimal OrderQtyTotal = 0;
            decimal TotalReceipts = 0;
            decimal TotalPayments = 0;
            decimal TotalResults = 0;

            // Walks the grid rows rather than the table, so the totals cover exactly the rows
            // shown. AllowUserToAddRows is false, so there is no blank new-row to read.
            foreach (DataGridViewRow row in dgvStockProduct.Rows)
            {
                // Any Category other than exactly "入库", including an empty one, is counted as
                // outgoing.
                if (row.Cells["Category"].Value.ToString() == "入库")
                {
                    // OrderQty is added to the quantity total and LineTotal to the amount total;
                    // the casts need each cell to hold a decimal.
                    QtyTotal1 = QtyTotal1 + (decimal)row.Cells["OrderQty"].Value;
                    OrderQtyTotal1 = OrderQtyTotal1 + (decimal)row.Cells["LineTotal"].Value;
                }
                else
                {
                    QtyTotal2 = QtyTotal2 + (decimal)row.Cells["OrderQty"].Value;
                    OrderQtyTotal2 = OrderQtyTotal2 + (decimal)row.Cells["LineTotal"].Value;
                }
            }
            // Net quantity is incoming minus outgoing, e.g. 50 in and 20 out give 30.
            QtyTotal = QtyTotal1 - QtyTotal2;
            // Net value is taken the same way, incoming minus outgoing. For example, 3,000
            // in and 1,200 out show 1,800 in the summary line.
            OrderQtyTotal = OrderQtyTotal1 - OrderQtyTotal2;
            // N2 gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50". C2
            // formats amounts as currency in the current culture.
            string strQtyTotal1 = QtyTotal1.ToString("N2");
            string strQtyTotal2 = QtyTotal2.ToString("N2");
            string strOrderQtyTotal1 = OrderQtyTotal1.ToString("C2");
            string strOrderQtyTotal2 = OrderQtyTotal2.ToString("C2");
            string strQtyTotal = QtyTotal.ToString("N2");
            string strOrderQtyTotal = OrderQtyTotal.ToString("C2");
            // Three lines for in, out and net. PrintButton_Click later removes the line breaks to
            // fit this text into one cell.
            StatisticsTextBox.Text = "入库：数量" + strQtyTotal1 + "，金额" + strOrderQtyTotal1 + "元。\r\n" +
                                     "出库：数量" + strQtyTotal2 + "，金额" + strOrderQtyTotal2 + "元。\r\n" +
                                     "合计：数量" + strQtyTotal + "，金额" + strOrderQtyTotal + "元。";
        }

        // 以下是列表选择内容
        // 加载存放位置列表
        private void SLoadLocation()
        {
            // Adds a row with ID 0 and name "全部仓库" so that choosing 0 means every location.
            // Sorting by SerialNumber puts it ahead of any row with a higher serial number.
            DataSet ds = stockdbo.GetLocation(intCompanyID);
            DataView dv = new DataView();
            DataRow drowNew = ds.Tables["Location"].NewRow();
            drowNew["LocationID"] = "0";
            drowNew["SerialNumber"] = "0";
            drowNew["LocationName"] = "全部仓库";
            ds.Tables["Location"].Rows.Add(drowNew);
            dv = ds.Tables["Location"].DefaultView;
            dv.Sort = "SerialNumber ASC";
            // DataSource is set first; DisplayMember and ValueMember then name the columns to show
            // and to return.
            LocationComboBox.DataSource = dv;
            LocationComboBox.DisplayMember = "LocationName";
            LocationComboBox.ValueMember = "LocationID";
        }

        // 根据查找按钮的位置调整上部面板的高度
        void btnSearch_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the upper panel just tall enough for the filter row, e.g. button Y 57 gives a
            // splitter distance of 92. This runs whenever the button moves, such as when the flow
            // panel reflows on resize or cbSearchOperator sets its position.
            splitContainer1.SplitterDistance = btnSearch.Location.Y + 35;
        }

        // 查询条件1
        private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 2 pick the date column to search. Index 3 ("显示全部") hides every other
            // search input and clears any chosen value.
            switch (cbSearchColumn.SelectedIndex)
            {
                // Setting cbSearchOperator.SelectedIndex back to 0 after clearing it raises that
                // combo's handler, which shows today's date in the picker. Resetting cbOtherColumn
                // to 0 likewise clears the other-value inputs.
                case 0:
                    strColumnName = "OrderDate";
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
                // Same layout as case 0, but searching CheckDate.
                case 1:
                    strColumnName = "CheckDate";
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
                // Same layout as case 0, but searching ShipDate.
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
                // strColumnName keeps whatever it held before; only the visibility and the
                // selected other value are reset.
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

        // 查询条件2
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only while a date column is chosen; with "显示全部" the operator changes nothing.
            if (cbSearchColumn.SelectedIndex == 0 || cbSearchColumn.SelectedIndex == 1 ||
                cbSearchColumn.SelectedIndex == 2)
            {
                // 增强弹性设计
                switch (cbSearchOperator.SelectedIndex)
                {
                    // Single day: the picker shows date and weekday and starts at now.
                    case 0:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                        dtpSearchDate.Value = DateTime.Now;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    // Relative period: the list offers yesterday and this month, with the first
                    // entry selected.
                    case 1:
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = true;
                        cbSearchValue.Items.Clear();
                        cbSearchValue.Items.Add("昨天");
                        cbSearchValue.Items.Add("当月");
                        cbSearchValue.SelectedIndex = 0;
                        dtpSearchDate.Visible = false;
                        lblTo.Visible = false;
                        dtpEndDate.Visible = false;
                        break;
                    // Range mode moves the search button, which raises btnSearch_LocationChanged
                    // and resizes the top panel.
                    case 2:
                        btnSearch.Location = new System.Drawing.Point(398, btnSearch.Location.Y);
                        tbSearchKey.Visible = false;
                        cbSearchValue.Visible = false;
                        dtpSearchDate.Visible = true;
                        dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        DateTime d = DateTime.Now;
                        // Spans the whole current day, e.g. at 14:15 the range runs from 00:00:00
                        // to 23:59:59 of today.
                        DateTime dts = new DateTime(d.Year, d.Month, d.Day, 0, 0, 0);
                        DateTime dte = new DateTime(d.Year, d.Month, d.Day, 23, 59, 59);
                        dtpSearchDate.Value = dts;
                        lblTo.Visible = true;
                        dtpEndDate.Visible = true;
                        dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtpEndDate.Value = dte;
                        break;
                }
            }
        }

        // 查询条件3
        private void cbOtherColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each entry sets the column name and shows one input kind: a fixed list, free text,
            // read-only text filled by btnSelect, or a list bound to data.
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
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    // The binding is removed before Items.Clear, because WinForms refuses to
                    // change Items while DataSource is set.
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    cbOtherColumnValue.Items.Add("入库");
                    cbOtherColumnValue.Items.Add("出库");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                case 2:
                    strOtherColumnName = "Type";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // The leading empty entry is the one selected by default.
                    cbOtherColumnValue.Items.Add("");
                    cbOtherColumnValue.Items.Add("采购");
                    cbOtherColumnValue.Items.Add("采购退货");
                    cbOtherColumnValue.Items.Add("采购换货");
                    cbOtherColumnValue.Items.Add("销售");
                    cbOtherColumnValue.Items.Add("销售退货");
                    cbOtherColumnValue.Items.Add("销售换货");
                    cbOtherColumnValue.Items.Add("生产领料");
                    cbOtherColumnValue.Items.Add("生产退料");
                    cbOtherColumnValue.Items.Add("生产换料");
                    cbOtherColumnValue.Items.Add("产品完工");
                    cbOtherColumnValue.Items.Add("产品返工");
                    cbOtherColumnValue.Items.Add("拆分");
                    cbOtherColumnValue.Items.Add("组装");
                    cbOtherColumnValue.Items.Add("办公购置");
                    cbOtherColumnValue.Items.Add("办公领用");
                    cbOtherColumnValue.Items.Add("调拨");
                    cbOtherColumnValue.Items.Add("租赁");
                    cbOtherColumnValue.Items.Add("租赁归还");
                    cbOtherColumnValue.Items.Add("借用");
                    cbOtherColumnValue.Items.Add("借用归还");
                    cbOtherColumnValue.Items.Add("维修");
                    cbOtherColumnValue.Items.Add("维修完成");
                    cbOtherColumnValue.Items.Add("盘存");
                    cbOtherColumnValue.Items.Add("报损");
                    cbOtherColumnValue.Items.Add("报溢");
                    cbOtherColumnValue.Items.Add("捐赠");
                    cbOtherColumnValue.Items.Add("其它");
                    cbOtherColumnValue.SelectedIndex = 0;
                    break;
                // Order number is typed freely, so the text box is made editable again after cases
                // 4 and 5 set it read-only.
                case 3:
                    strOtherColumnName = "OrderNumber";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;
                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";
                    tbOtherColumnValue.ReadOnly = false;
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = false;
                    break;
                // Read-only: btnSelect_Click fills the product name here and its ID into lblID.
                case 4:
                    strOtherColumnName = "ProductID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.ReadOnly = true;
                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";
                    btnSelect.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 5:
                    strOtherColumnName = "CategoryID";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = true;
                    tbOtherColumnValue.ReadOnly = true;
                    lblID.Text = "";
                    tbOtherColumnValue.Text = "";
                    btnSelect.Visible = true;
                    cbOtherColumnValue.Visible = false;
                    break;
                case 6:
                    strOtherColumnName = "Department";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    // Departments for the company are loaded through department with a second
                    // argument of -1. They are bound showing DepartmentName and returning
                    // DepartmentID.
                    DepartmentSystem D = new DepartmentSystem();
                    department.SetLoadDepartment(intCompanyID, -1);
                    DataSet ds = new DataSet();
                    DataView dv = new DataView();
                    ds = D.GetDepartment(department);
                    dv = ds.Tables["Department"].DefaultView;
                    cbOtherColumnValue.DataSource = dv;
                    cbOtherColumnValue.DisplayMember = "DepartmentName";
                    cbOtherColumnValue.ValueMember = "DepartmentID";
                    // Guarded because selecting index 0 in an empty list would throw.
                    if (cbOtherColumnValue.Items.Count > 0) { cbOtherColumnValue.SelectedIndex = 0; }
                    break;
                case 7:
                    strOtherColumnName = "Handler";
                    lblEqual.Visible = true;
                    tbOtherColumnValue.Visible = false;
                    btnSelect.Visible = false;
                    cbOtherColumnValue.Visible = true;
                    cbOtherColumnValue.DataSource = null;
                    cbOtherColumnValue.Items.Clear();
                    DataSet dsEd = new DataSet();
                    // auth loads the company's employees into dsEd, table "EmployeeList". Each is
                    // shown by FullName and returns EmployeeID.
                    auth.SetLoadEmployee(intCompanyID);
                    auth.GetEmployee(ref dsEd);
                    cbOtherColumnValue.DataSource = dsEd.Tables["EmployeeList"].DefaultView;
                    cbOtherColumnValue.DisplayMember = "FullName";
                    cbOtherColumnValue.ValueMember = "EmployeeID";
                    if (cbOtherColumnValue.Items.Count > 0) { cbOtherColumnValue.SelectedIndex = 0; }
                    break;
            }
            // Runs after every case, so switching options never keeps an ID or name from the
            // previous choice.
            lblID.Text = "";
            tbOtherColumnValue.Text = "";
        }

        // 打开选择按钮
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Index 0 is the blank entry. Only indexes 4 and 5 open a dialog; other choices do
            // nothing.
            int intIndex = cbOtherColumn.SelectedIndex;
            if (intIndex > 0 && cbOtherColumn.Text.Trim() != "")
            {
                // 选择选择对象
                string strSelectForm = "";
                switch (intIndex)
                {
                    case 4:
                        strSelectForm = "选择商品服务";
                        string strTitle = "选择采购统计商品";
                        int intTop = 0;
                        // Opens the product list in Select mode as a modal dialog. ID and name are
                        // copied only when Selected is true; cancelling leaves the cleared values
                        // as they were.
                        Product frmProduct = new Product();
                        frmProduct.Mode = "Select";
                        frmProduct.ShowDialog(this);
                        if (frmProduct.Selected)
                        {
                            lblID.Text = frmProduct.idLabel.Text.Trim();
                            tbOtherColumnValue.Text = frmProduct.nameTextBox.Text.Trim();
                        }
                        break;
                    case 5:
                        strSelectForm = "选择商品类别";
                        // The category dialog receives strSelectForm, and its ID and full name are
                        // copied only when boolSelect is true.
                        ProductCategory frmCategory = new ProductCategory(strSelectForm);
                        frmCategory.ShowDialog(this);
                        if (frmCategory.boolSelect)
                        {
                            lblID.Text = frmCategory.lblIDNumber.Text.Trim();
                            tbOtherColumnValue.Text = frmCategory.tbFullName.Text.Trim();
                        }
                        break;
                }
            }
        }

        // 单击查找
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each search starts over from the company filter.
            strCondition = basicCondition;

            // 组合商品服务类别查询条件
            if (sucCategory.Checked)
            {
                // A control's query is appended only when non-empty, so the condition never ends
                // in a dangling "and".
                if (sucCategory.Query != "") { strCondition = strCondition + " and " + sucCategory.Query; }
            }
            if (sucLocation.Checked)
            {
                if (sucLocation.Text.Trim() != "")
                {
                    // Matches the chosen location and everything under it, e.g. FullID "1.3"
                    // matches "1.3" and "1.3.7" but not "1.30". Single quotes are doubled to stay
                    // inside the SQL literal.
                    strCondition = strCondition + " and (LocationFullID='" + sucLocation.FullID.Replace("'", "''") + "' or LocationFullID like '" + sucLocation.FullID.Replace("'", "''") + ".%')";
                }
                else { strCondition = strCondition + " and LocationID=" + sucLocation.ID; }
            }
            if (sducDate.Checked)
            {
                if (sducDate.Query != "") { strCondition = strCondition + " and " + sducDate.Query; }
            }
            
            // Department and handler are matched by their displayed name text, not by ID.
            if (sucDepartment.Checked) { strCondition = strCondition + " and Department='" + sucDepartment.Text.Trim().Replace("'", "''") + "'"; }
            if (sucHandler.Checked) { strCondition = strCondition + " and Handler='" + sucHandler.Text.Trim().Replace("'", "''") + "'"; }
            if (sucProductCategory.Checked)
            {
                if (sucProductCategory.Text.Trim() != "")
                {
                    string strFullID = "(CategoryFullID='" + sucProductCategory.FullID.Replace("'", "''") + "' or CategoryFullID like '" + sucProductCategory.FullID.Replace("'", "''") + ".%')";
                    strCondition = strCondition + " and " + strFullID;
                }
                else
                {
                    // With no selection text the ID is used, and its designer default is "0".
                    strCondition = strCondition + " and CategoryID=" + sucProductCategory.ID;
                }
            }
            if (sucProduct.Checked) { strCondition = strCondition + " and ProductID=" + sucProduct.ID; }
            if (sucSearch.Checked)
            {
                if (sucSearch.Query != "") { strCondition = strCondition + " and " + sucSearch.Query; }
            }

            // Runs after the condition is complete, since LoadStockProduct reads strCondition.
            LoadStockProduct();
            // With no rows the summary would show only zeros, so it is blanked instead.
            if (dgvStockProduct.RowCount == 0) { StatisticsTextBox.Text = ""; }
        }

        // 打印按钮
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // The permission is checked first; after that an empty grid returns silently, with no
            // file written.
            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限打印商品入库出库报表！", "错误提示：");
                return;
            }
            else
            {
                if (dgvStockProduct.RowCount == 0) { return; }

                // 提取路径
                string strFilePath;
                // Cancelling the folder choice aborts before any file is touched.
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    strFilePath = this.folderBrowserDialog1.SelectedPath;
                }
                else { return; }
                
                // 复制要操作的文件到制定位置
                string strFileName = "商品入库出库报表" + sducDate.BeginDate.ToString("yyyyMMdd") + ".xls";
                // The file name joins the report title with the date control's begin date as
                // yyyyMMdd and the .xls extension.
                string strDesFilePath = strFilePath + @"\" + strFileName;
                string strSouFileName = "StockProduct.xls";
                // Copies with overwrite on. Any copy failure, such as the target being open, shows
                // a message and stops.
                try { System.IO.File.Copy(ApplicationStartupPath + @"\" + strSouFileName, strDesFilePath, true); }
                catch { MessageBox.Show("文件 " + strDesFilePath + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行打印。", "错误提示"); return; }

                string filename = strDesFilePath;
                Microsoft.Office.Interop.Excel.Application excel = null;
                Workbook wBook = null;
                Worksheet wSheet = null;
                System.Reflection.Missing miss = System.Reflection.Missing.Value;

                // Excel is started visible so the user sees the filled workbook; the code saves it
                // but does not close it.
                excel = new Microsoft.Office.Interop.Excel.Application();
                excel.Visible = true;
                wBook = excel.Workbooks.Open(filename, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                // Worksheet indexes in Excel start at 1, so this is the first sheet.
                wSheet = wBook.Worksheets[1] as Worksheet;

                // Row 1 holds the header. The date range appears only when the date filter is
                // checked, the location is always written, and the other active filters are joined
                // into column K.
                if (sducDate.Checked) wSheet.Cells[1, "D"] = "日期：" + sducDate.BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + sducDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss");
                wSheet.Cells[1, "H"] = "仓库：" + sucLocation.Text.Trim();
                string sConditions = "";
                if (sucCategory.Checked) sConditions = sConditions + "类别：" + sucCategory.ValueComboBox.Text.Trim();
                if (sucDepartment.Checked) sConditions = sConditions + "部门：" + sucDepartment.Text.Trim();
                if (sucHandler.Checked) sConditions = sConditions + "  经办人：" + sucHandler.Text.Trim();
                if (sucProductCategory.Checked) sConditions = sConditions + "  商品类别：" + sucProductCategory.Text.Trim();
                if (sucProduct.Checked) sConditions = sConditions + "  商品：" + sucProduct.Text.Trim();
                wSheet.Cells[1, "K"] = sConditions;
                // Row count of the grid; AllowUserToAddRows is false, so no blank new-row is
                // counted.
                wSheet.Cells[2, "C"] = "行数：" + dgvStockProduct.Rows.Count.ToString();
                wSheet.Cells[2, "E"] = "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // B is the first data row and n counts the rows written, which equals i when the
                // loop ends.
                int n = 0;
                int B = 4;
                int i = 0;
                while (i < dgvStockProduct.RowCount)
                {
                    // Each grid row fills columns A to Q; every listed cell must hold a value for
                    // ToString to work.
                    wSheet.Cells[i + B, "A"] = dgvStockProduct.Rows[i].Cells["OrderDate"].Value.ToString();
                    wSheet.Cells[i + B, "B"] = dgvStockProduct.Rows[i].Cells["OrderNumber"].Value.ToString();
                    wSheet.Cells[i + B, "C"] = dgvStockProduct.Rows[i].Cells["Category"].Value.ToString();
                    wSheet.Cells[i + B, "D"] = dgvStockProduct.Rows[i].Cells["Type"].Value.ToString();
                    wSheet.Cells[i + B, "E"] = dgvStockProduct.Rows[i].Cells["ProductNumber"].Value.ToString();
                    wSheet.Cells[i + B, "F"] = dgvStockProduct.Rows[i].Cells["ProductName"].Value.ToString();
                    wSheet.Cells[i + B, "G"] = dgvStockProduct.Rows[i].Cells["Specification"].Value.ToString();
                    wSheet.Cells[i + B, "H"] = dgvStockProduct.Rows[i].Cells["Unit"].Value.ToString();
                    wSheet.Cells[i + B, "I"] = dgvStockProduct.Rows[i].Cells["OrderQty"].Value.ToString();
                    wSheet.Cells[i + B, "J"] = dgvStockProduct.Rows[i].Cells["UnitPrice"].Value.ToString();
                    wSheet.Cells[i + B, "K"] = dgvStockProduct.Rows[i].Cells["LineTotal"].Value.ToString();
                    wSheet.Cells[i + B, "L"] = dgvStockProduct.Rows[i].Cells["Location"].Value.ToString();
                    wSheet.Cells[i + B, "M"] = dgvStockProduct.Rows[i].Cells["CarrierTrackingNumber"].Value.ToString();
                    wSheet.Cells[i + B, "N"] = dgvStockProduct.Rows[i].Cells["Source"].Value.ToString();
                    wSheet.Cells[i + B, "O"] = dgvStockProduct.Rows[i].Cells["DepartmentName"].Value.ToString();
                    wSheet.Cells[i + B, "P"] = dgvStockProduct.Rows[i].Cells["Handler"].Value.ToString();
                    wSheet.Cells[i + B, "Q"] = dgvStockProduct.Rows[i].Cells["Consigner"].Value.ToString();
                    n++;
                    i++;
                }
                // Leaves one blank row after the data, e.g. three rows fill rows 4 to 6 and the
                // summary goes to row 4+3+1=8.
                wSheet.Cells[B + n + 1, "A"] = "商品入库出库统计：" + StatisticsTextBox.Text.Trim().Replace("\r\n","");

                // Saves the copied file; the template in the program folder stays unchanged.
                wBook.Save();
            }
        }

        // 窗口关闭
        private void StockProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs the closing time in the same format as the opening line.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID()) { MessageBox.Show("不能追加事件描述！", "错误提示："); }
        }
        // 关闭按钮
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so closing through this button is logged too.
            this.Close();
        }
    }
}
