/*
 * Shows a cash daily report that totals income, expense and net balance per day. On load it sets
 * the range from the first of the current month to today and runs the search at once. The search
 * asks the business facade for the journal rows of the current company and account set, filtered
 * by category, non-discontinued flag and voucher date. It folds those rows into one report row per
 * day and writes the grand totals to the bottom text box. It needs Common.currentEvent and
 * Common.currentAccount to be set by sign-in before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    /// <summary>
    /// 现金日报表：按日合计收支记账的收入、支出和结余。
    /// </summary>
    public class WasteReport : Form
    {
        private System.ComponentModel.IContainer components = null;
        private AccountBookData dataModel = new AccountBookData();
        private AccountBookSystem businessObject = new AccountBookSystem();
        private FlowLayoutPanel searchFlowLayoutPanel;
        private Label dateLabel;
        private DateTimePicker beginDateTimePicker;
        private Label toLabel;
        private DateTimePicker endDateTimePicker;
        private Button searchButton;
        private Button closeButton;
        private DataGridView reportDataGridView;
        private TextBox totalTextBox;

        public WasteReport()
        {
            InitializeComponent();
        }

        private void WasteReport_Load(object sender, EventArgs e)
        {
            DateTime d = DateTime.Today;
            beginDateTimePicker.Value = new DateTime(d.Year, d.Month, 1);
            endDateTimePicker.Value = d;
            // Calls the handler directly so the grid is filled as soon as the form opens.
            searchButton_Click(this, e);
        }

        /// <summary>
        /// 读取日期区间内的收支记账，按记账日期合计。
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            // The end bound carries 23:59:59, so entries at any time on the end day are included;
            // a begin of the 1st and an end of the 15th covers the whole of the 15th.
            string strCondition = "Category='流水账' and Discontinued='False' and VoucherDate>='"
                + beginDateTimePicker.Value.ToString("yyyy-MM-dd") + " 00:00:00' and VoucherDate<='"
                + endDateTimePicker.Value.ToString("yyyy-MM-dd") + " 23:59:59'";
            dataModel.SetLoadWasteBook(Common.currentEvent.GetCompanyID(), Common.currentAccount.AccountID, strCondition);
            DataTable dtBook = businessObject.GetWasteBook(dataModel).Tables["AccountBook"];

            DataTable dtReport = new DataTable("WasteReport");
            dtReport.Columns.Add("日期", typeof(string));
            dtReport.Columns.Add("收入金额", typeof(decimal));
            dtReport.Columns.Add("支出金额", typeof(decimal));
            dtReport.Columns.Add("结余", typeof(decimal));
            decimal decIncome = 0, decExpense = 0;
            // Select with an empty filter and a "VoucherDate" sort returns every row in date
            // order, so day rows are added to the report in date order.
            foreach (DataRow r in dtBook.Select("", "VoucherDate"))
            {
                string strDate = ((DateTime)r["VoucherDate"]).ToString("yyyy-MM-dd");
                DataRow[] day = dtReport.Select("日期='" + strDate + "'");
                // Reuses the day's row if it exists; otherwise Rows.Add creates one with zero
                // amounts and returns it.
                DataRow row = day.Length > 0 ? day[0] : dtReport.Rows.Add(strDate, 0m, 0m, 0m);
                // DebitMoney is the amount for both income and expense entries.
                decimal decMoney = (decimal)r["DebitMoney"];
                // Entries with any other VoucherWord still create a day row, but they leave its
                // amounts at zero.
                if (r["VoucherWord"].ToString() == "收入")
                {
                    row["收入金额"] = (decimal)row["收入金额"] + decMoney;
                    decIncome += decMoney;
                }
                else if (r["VoucherWord"].ToString() == "支出")
                {
                    row["支出金额"] = (decimal)row["支出金额"] + decMoney;
                    decExpense += decMoney;
                }
                // Each row's balance is that day's net, not a running total; income 100 and
                // expense 30 on one day gives 70.
                row["结余"] = (decimal)row["收入金额"] - (decimal)row["支出金额"];
            }
            reportDataGridView.DataSource = dtReport;
            // The grand balance is total income minus total expense over the whole range.
            totalTextBox.Text = "合计：收入金额：" + decIncome.ToString("C2") + "元，支出金额：" + decExpense.ToString("C2")
                + "元，结余：" + (decIncome - decExpense).ToString("C2") + "元。";
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码。
        /// <summary>
        /// Docking follows the order of Controls.Add: the search panel, added last, takes the top
        /// first, then the text box takes the bottom, and the grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            searchFlowLayoutPanel = new FlowLayoutPanel();
            dateLabel = new Label();
            beginDateTimePicker = new DateTimePicker();
            toLabel = new Label();
            endDateTimePicker = new DateTimePicker();
            searchButton = new Button();
            closeButton = new Button();
            reportDataGridView = new DataGridView();
            totalTextBox = new TextBox();
            SuspendLayout();
            dateLabel.Text = "记账日期：";
            dateLabel.AutoSize = true;
            dateLabel.Anchor = AnchorStyles.Left;
            toLabel.Text = "至";
            toLabel.AutoSize = true;
            toLabel.Anchor = AnchorStyles.Left;
            searchButton.Text = "查找";
            searchButton.Click += new EventHandler(searchButton_Click);
            closeButton.Text = "关闭";
            closeButton.Click += new EventHandler(closeButton_Click);
            searchFlowLayoutPanel.Dock = DockStyle.Top;
            searchFlowLayoutPanel.Height = 32;
            searchFlowLayoutPanel.Controls.AddRange(new Control[] { dateLabel, beginDateTimePicker, toLabel, endDateTimePicker, searchButton, closeButton });
            reportDataGridView.Dock = DockStyle.Fill;
            reportDataGridView.ReadOnly = true;
            reportDataGridView.AllowUserToAddRows = false;
            reportDataGridView.AllowUserToDeleteRows = false;
            reportDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            totalTextBox.Dock = DockStyle.Bottom;
            totalTextBox.ReadOnly = true;
            ClientSize = new Size(640, 420);
            Controls.Add(reportDataGridView);
            Controls.Add(totalTextBox);
            Controls.Add(searchFlowLayoutPanel);
            Name = "WasteReport";
            Text = "现金日报表";
            Load += new EventHandler(WasteReport_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
