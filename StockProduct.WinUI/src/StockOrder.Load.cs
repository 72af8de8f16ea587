/*
 * Sets up and drives the stock order form in several modes: combined in and out editing, in only,
 * out only, a read-only statistics view, and pick modes that choose an order or its products for
 * another window. Every constructor first runs InitializeEvent, so the controls and the current
 * user's company, name and event exist before anything else. Pick constructors then hide the
 * editing buttons and chain the caller's handler onto OK. On Load the mode decides the permissions
 * and the category wording, a blank order is prepared and the search runs. The same event record
 * gets a line when the window opens and another when it closes.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseResoursePlanning.StockProduct.Common.Data;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using Method = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using Excel = Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;

#endregion

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    /// <summary>
    ///     仓库管理窗体
    /// </summary>
    public partial class StockOrder : Form
    {
        #region 全局变量声明


        /// <summary>
        ///     选中的订单
        /// </summary>
        private static StockOrder selectOrder = null;

        /// <summary>
        /// Taken from the shared current event in InitializeEvent; its company, user and event ID
        /// feed the filters, the permission checks and the open and close log lines.
        /// </summary>
        private Method.Event CurrentEvent;
        private Method.Authorization auth = new Method.Authorization();
        private int intCompanyID;
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;

        /// <summary>
        /// Set only in Load from the mode's permission codes; the statistics view and any unmatched
        /// mode keep all five false.
        /// </summary>
        private bool bAllowAdd;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowPrint;

        private StockOrderData orddata = new StockOrderData();
        private StockOrderSystem ordsys = new StockOrderSystem();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private int intRowIndex = 0;
        private int intOrderID = 0;

        private StockDetailData opdata = new StockDetailData();
        private StockDetailSystem opsys = new StockDetailSystem();
        private DataSet opds = new DataSet();
        private DataView opdv = new DataView();
        private int intOPRowIndex = 0;
        private int intDetailID = 0;

        private DepartmentData department = new DepartmentData();

        /// <summary>
        /// Base row filter built in Load from the company and, in product pick mode, the location
        /// and the order to exclude.
        /// </summary>
        private string basicCondition = "";
        private string strCondition = "";
        private string strOtherColumnName = "";

        /// <summary>
        ///     窗口方式：入库出库、入库、出库、统计查询
        /// </summary>
        private string strMethod;
        /// <summary>
        /// Inserted into prompts and the export file name; for example 入库 gives 您没有权限添加入库单！.
        /// </summary>
        private string strCategoryKey;

        /// <summary>
        ///     选择窗口按确定后为 true
        /// </summary>
        public bool boolSelect = false;

        /// <summary>
        ///     选择入出库商品时的当前单据及存放位置
        /// </summary>
        private int intOOrderID = 0;
        /// <summary>
        /// Both stay 0 except in the product pick constructor, and Load treats a location above 0
        /// as that mode.
        /// </summary>
        private int intOLocationID = 0;


        #endregion

        #region 构造函数

        private void InitializeEvent()
        {
            // Must come first, because InitializeSelect and the pick constructor change controls
            // that only exist after InitializeComponent.
            InitializeComponent();

            CurrentEvent = Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
        }

        /// <summary>
        ///     选择窗口：隐藏编辑按钮，显示确定、取消
        /// </summary>
        private void InitializeSelect()
        {
            btnNew.Visible = false;
            btnDelete.Visible = false;
            PrintButton.Visible = false;
            ExportButton.Visible = false;
            btnSave.Visible = false;
            btnAuditing.Visible = false;
            btnClose.Visible = false;
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnUp.Visible = false;
            btnDown.Visible = false;
            OKButton.Visible = true;
            CancelButton.Visible = true;
            boolSelect = false;
        }

        /// <summary>
        ///     sTitle 为窗口方式（入库出库、入库、出库、统计查询）或选择窗口标题“选择入出库单”
        /// </summary>
        public StockOrder(string sTitle, int nOrderID, int nLocationID)
        {
            InitializeEvent();

            Text = sTitle;
            strMethod = sTitle;
            // Only the title 选择入出库单 makes this a pick form, which then uses the combined in and
            // out mode for permissions and filters.
            if (sTitle != "选择入出库单") return;

            strMethod = "入库出库";
            InitializeSelect();
        }

        /// <summary>
        ///     选择入出库单，确定时同时调用 e
        /// </summary>
        public StockOrder(EventHandler e, string sMethod)
        {
            InitializeEvent();

            strMethod = sMethod;
            InitializeSelect();
            // Chained onto OK, so the caller's code runs every time OK is clicked.
            OKButton.Click += e;
        }

        /// <summary>
        ///     选择入出库商品：只显示单据及商品列表，商品可勾选
        /// </summary>
        public StockOrder(EventHandler e, string sMethod, int nOrderID, int nLocationID)
        {
            InitializeEvent();

            strMethod = sMethod;
            intOOrderID = nOrderID;
            intOLocationID = nLocationID;

            InitializeSelect();
            // Collapsing Panel2 leaves only the order and product lists; the isSelect column and
            // the select-all and invert buttons let several products be ticked.
            splitContainer1.Panel2Collapsed = true;
            dgvStockDetail.Columns["isSelect"].Visible = true;
            btnSelctAll.Visible = true;
            btnReverseSelect.Visible = true;
            OKButton.Click += e;
        }

        #endregion

        private void StockOrder_Load(object sender, EventArgs e)
        {
            // For example, company 3, location 5 and order 12 give CompanyID=3 and LocationID=5
            // and OrderID<>12, so the order being filled never lists itself.
            basicCondition = "CompanyID=" + intCompanyID.ToString();
            // 选择入出库商品时只列出同一存放位置的其它单据
            if (intOLocationID > 0) basicCondition = basicCondition + " and LocationID=" + intOLocationID.ToString() + " and OrderID<>" + intOOrderID.ToString();

            // Starts with a line break so each entry sits on its own line, for example 14:05:09 打开
            // 入库 窗口。.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // A failed log update only warns, and loading continues.
            if (!CurrentEvent.UpdateEventByID()) { MessageBox.Show("不能追加事件描述！", "错误提示："); }

            // 每种方式的添加、修改、删除、审核、打印权限
            switch (strMethod)
            {
                // Each mode checks its own five codes in the order add, update, delete, audit,
                // print.
                case "入库出库":
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1726);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1727);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1728);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1729);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1730);
                    strCategoryKey = "入出库";
                    break;
                case "入库":
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1733);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1734);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1735);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1736);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1737);
                    strCategoryKey = "入库";
                    // Pins sucCategory to entry 0 and locks it, matching the entry InitializeOrder
                    // gives cbCategory outside 出库 mode.
                    sucCategory.ValueComboBox.SelectedIndex = 0;
                    sucCategory.Checked = true;
                    sucCategory.Enabled = false;
                    break;
                case "出库":
                    bAllowAdd = auth.CheckIsAllowPopedom(strUserName, 1740);
                    bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1741);
                    bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1742);
                    bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1743);
                    bAllowPrint = auth.CheckIsAllowPopedom(strUserName, 1744);
                    strCategoryKey = "出库";
                    sucCategory.ValueComboBox.SelectedIndex = 1;
                    sucCategory.Checked = true;
                    sucCategory.Enabled = false;
                    break;
                case "统计查询":
                    // 只统计审核合格的单据，不能编辑
                    strCategoryKey = "入出库";
                    // No permission is checked here, so all five flags stay false; the editing
                    // buttons are also hidden and the product grid is made read-only.
                    cucCondition.Query = "Audited=1 and Eligibility=1";
                    cucCondition.Checked = true;
                    btnNew.Visible = false;
                    btnDelete.Visible = false;
                    btnSave.Visible = false;
                    btnAuditing.Visible = false;
                    btnAdd.Visible = false;
                    btnDel.Visible = false;
                    btnUp.Visible = false;
                    btnDown.Visible = false;
                    dgvStockDetail.ReadOnly = true;
                    break;
                default:
                    strCategoryKey = "入出库";
                    break;
            }

            // InitializeOrder reads bAllowAudit, so it has to run after the switch has set the
            // permissions.
            InitializeOrder();
            InitializeStockDetail();
            sducDate.Checked = true;
            // Calls the search handler directly, after ticking the date filter, so the lists are
            // filled when the window opens.
            btnSearch_Click(this, e);
        }

        /// <summary>
        ///     清空单据，准备新建
        /// </summary>
        private void InitializeOrder()
        {
            // An order ID of 0 and an empty lblOrderID mark the form as holding no saved order;
            // print and export refuse while lblOrderID is empty.
            intOrderID = 0;
            lblOrderID.Text = "";
            lblCompanyID.Text = "";
            tabControl1.SelectedIndex = 0;
            tbOrderNumber.Text = "";

            OrderDateDTUC.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            OrderDateDTUC.Checked = false;
            OrderDateDTUC.CheckedCheckBox.Visible = true;
            dtpCheckDate.Value = DateTime.Now;
            // The custom format is only an empty quoted literal, so the check and ship dates show
            // no text while their Value is now.
            dtpCheckDate.CustomFormat = "''";
            dtpShipDate.Value = DateTime.Now;
            dtpShipDate.CustomFormat = "''";

            locationSUC.Initialize();
            locationSUC.Enabled = true;
            // Out mode defaults the category to entry 1 and every other mode to entry 0.
            if (strMethod == "出库") cbCategory.SelectedIndex = 1; else cbCategory.SelectedIndex = 0;
            relationSUC.Initialize();
            lblParentID.Text = "";
            tbRelationNumber.Text = "";
            tbSubTotal.Text = "";
            tbPrice.Text = "";
            // New orders start as 等待批准, with the status box locked.
            cbStatus.Text = "等待批准";
            cbStatus.Enabled = false;
            tbSource.Text = "";
            departmentSUC.Initialize();
            handlerSUC.Initialize();
            directorSUC.Initialize();
            verifySUC.Initialize();
            consignerSUC.Initialize();
            cbCounted.Checked = false;
            tbExplain.Text = "";
            tbRemark.Text = "";
            cbAudited.Checked = false;
            cbEligibility.Checked = false;
            // Only users with audit permission can tick the audited and eligible boxes.
            cbAudited.Enabled = bAllowAudit;
            cbEligibility.Enabled = bAllowAudit;
            lblAuditedDate.Text = "";
            lblAuditor.Text = "";
            lblCreatedDate.Text = "";
            lblAccessDate.Text = "";
            lblModifiedDate.Text = "";
            lblCreator.Text = "";
            lblMender.Text = "";
            lblVisitor.Text = "";
            lblDetailID.Text = "";
        }

        private void LoadOrder(string sCondition)
        {
            orddata.SetLoadOrder(intCompanyID, sCondition);
            ds = ordsys.GetOrder(orddata);
            // The grid is bound to the table's DefaultView, so later RowFilter or Sort changes on
            // dv show up without rebinding.
            dv = ds.Tables["Order"].DefaultView;
            dgvStockOrder.DataSource = dv;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Without add permission nothing is cleared; otherwise the form is reset,
            // LoadStockDetail runs again and focus moves to the order number.
            if (!bAllowAdd)
            {
                MessageBox.Show("您没有权限添加" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            InitializeOrder();
            LoadStockDetail();
            tbOrderNumber.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StockOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mirrors the opening entry so the event record shows when the window closed; a
            // failure only warns and does not stop the closing.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + strMethod + " 窗口。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID()) { MessageBox.Show("不能追加事件描述！", "错误提示："); }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限打印" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            if (lblOrderID.Text == "")
            {
                MessageBox.Show("请选择一条" + strCategoryKey + "单。", "错误提示：");
                return;
            }
            printPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        ///     打印当前单据及其商品
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the whole order on one page from what the form shows now. The title is at y
            // 50, the header at 90, each product row 25 lower, and the totals 30 below the last
            // row; with two products the rows are at 115 and 140 and the totals at 170.
            Font font = new Font("宋体", 10);
            int y = 50;
            e.Graphics.DrawString(cbCategory.Text.Trim() + "单", new Font("宋体", 16), Brushes.Black, 350, y);
            y += 40;
            e.Graphics.DrawString("编号：" + tbOrderNumber.Text.Trim() + "    日期：" + OrderDateDTUC.Value + "    存放位置：" + locationSUC.Text.Trim()
                + "    类型：" + cbType.Text.Trim(), font, Brushes.Black, 55, y);
            foreach (DataGridViewRow row in dgvStockDetail.Rows)
            {
                y += 25;
                e.Graphics.DrawString(row.Cells["SerialNumber"].Value + "  " + row.Cells["ProductName"].Value + "  " + row.Cells["UnitPrice"].Value
                    + " × " + row.Cells["OrderQty"].Value + " = " + row.Cells["LineTotal"].Value, font, Brushes.Black, 55, y);
            }
            y += 30;
            e.Graphics.DrawString(lblSubTotal.Text + "    经办人：" + handlerSUC.Text.Trim() + "    收发货人：" + consignerSUC.Text.Trim(), font, Brushes.Black, 55, y);
        }

        /// <summary>
        ///     导出当前单据的商品到 Excel（StockProduct.xls 模板）
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (!bAllowPrint)
            {
                MessageBox.Show("您没有权限打印" + strCategoryKey + "单！", "错误提示：");
                return;
            }
            // With no loaded order or no products this returns without a message.
            if (lblOrderID.Text == "" || dgvStockDetail.RowCount == 0) return;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;

            // For example, folder C:\Out, key 入库 and number A01 give C:\Out\入库单A01.xls.
            string strFileName = folderBrowserDialog1.SelectedPath + @"\" + strCategoryKey + "单" + tbOrderNumber.Text.Trim() + ".xls";
            // The template beside the program is copied over any existing file; any copy failure
            // is reported as the file being open, and the export stops.
            try { System.IO.File.Copy(ApplicationStartupPath + @"\StockProduct.xls", strFileName, true); }
            catch { MessageBox.Show("文件 " + strFileName + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示"); return; }

            object miss = System.Reflection.Missing.Value;
            Excel.Application excel = new Excel.Application();
            excel.Visible = true;
            // Each Missing value takes the default for one optional Open argument.
            Excel._Workbook wBook = excel.Workbooks.Open(strFileName, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
            Excel._Worksheet wSheet = wBook.Worksheets[1] as Excel._Worksheet;
            wSheet.Cells[1, "H"] = "仓库：" + locationSUC.Text.Trim();
            wSheet.Cells[2, "C"] = "行数：" + dgvStockDetail.RowCount.ToString();
            wSheet.Cells[2, "E"] = "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Products start on sheet row 4, so grid row i goes to row i + 4; every row repeats
            // the order date, number, category and type beside the product's quantity, price,
            // total and tracking number.
            for (int i = 0; i < dgvStockDetail.RowCount; i++)
            {
                wSheet.Cells[i + 4, "A"] = OrderDateDTUC.Value;
                wSheet.Cells[i + 4, "B"] = tbOrderNumber.Text.Trim();
                wSheet.Cells[i + 4, "C"] = cbCategory.Text.Trim();
                wSheet.Cells[i + 4, "D"] = cbType.Text.Trim();
                wSheet.Cells[i + 4, "F"] = dgvStockDetail.Rows[i].Cells["ProductName"].Value.ToString();
                wSheet.Cells[i + 4, "I"] = dgvStockDetail.Rows[i].Cells["OrderQty"].Value.ToString();
                wSheet.Cells[i + 4, "J"] = dgvStockDetail.Rows[i].Cells["UnitPrice"].Value.ToString();
                wSheet.Cells[i + 4, "K"] = dgvStockDetail.Rows[i].Cells["LineTotal"].Value.ToString();
                wSheet.Cells[i + 4, "M"] = dgvStockDetail.Rows[i].Cells["CarrierTrackingNumber"].Value.ToString();
            }
            // Saves the copied file, which stays open in the visible Excel window; the template
            // itself is not written.
            wBook.Save();
        }


        /// <summary>
        ///     应用程序路径
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
    }
}
