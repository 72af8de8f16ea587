/*
 * Shows a company's per-subject account balances for a chosen period in a read-only grid and
 * copies the selected row into detail fields. It also checks whether level-1 debit and credit
 * totals agree, and writes the listed rows into a copy of a spreadsheet template. Report_Load logs
 * the opening, reads permissions and runs a first search. btnSearch_Click normalises the date
 * range, builds a RowFilter expression in strCondition and calls LoadAccountBalance, which queries
 * only when boolUpdate is set and otherwise refilters the cached DataView. In "期初余额" mode the same
 * controls are relabelled and moved, and different permission numbers apply.
 */
namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
    using EnterpriseResoursePlanning.FinanceGain.Common.Data;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Method = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// This form lists account balances for a period. It shows the selected subject's figures, runs
    /// the top-level trial balance and exports the list into the spreadsheet template.
    /// </summary>
    public class Report : Form
    {
        /// <summary>
        /// CurrentEvent is the session event object. Report_Load and Report_FormClosing both append
        /// text to it through SetUpdateEvent followed by UpdateEventByID, always in that order.
        /// </summary>
        private Method.Event CurrentEvent;
        /// <summary>
        /// intCompanyID and intAccountID, together with the two picker values, are the key that
        /// LoadAccountBalance passes to the query. InitializeReport also copies both into hidden
        /// labels.
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// strUserName is the only input to every permission check in Report_Load.
        /// </summary>
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// The permission flags start false. bAllowUpdate gates EditButton_Click and bAllowExport
        /// gates ExportButton_Click. Both are assigned only in Report_Load, so before the form
        /// loads they deny.
        /// </summary>
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowExport;
        private bool bAllowPrint;
        private Method.Authorization auth = new Method.Authorization();
        /// <summary>
        /// accountBookdata is reused across loads. LoadAccountBalance overwrites its company,
        /// account and date range each time before passing it to accountBooksys.GetAccountBalance.
        /// </summary>
        private AccountBookData accountBookdata = new AccountBookData();
        private AccountBookSystem accountBooksys = new AccountBookSystem();
        private IContainer components = null;
        /// <summary>
        /// ds and dv hold the result of the last query. dv is the default view of its
        /// "AccountBalance" table, and a filter-only search assigns a new RowFilter to this same
        /// view.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private int intRowIndex;
        /// <summary>
        /// strCondition is rebuilt from scratch by every search that passes the level check. It is
        /// a DataView filter expression, not SQL.
        /// </summary>
        private string strCondition;
        private int intAccountID;
        /// <summary>
        /// intSubjectID is overwritten from the hidden SubjectID cell each time a grid row is
        /// entered.
        /// </summary>
        private int intSubjectID;
        /// <summary>
        /// strTitle becomes the window caption and appears in the event log lines and the
        /// permission messages. strMode selects the opening-balance layout, the export file name
        /// and the export headings.
        /// </summary>
        private string strTitle = "";
        private string strMode = "";
        /// <summary>
        /// boolUpdate starts true so that the first search always queries. It is set again by any
        /// date change and cleared only at the end of LoadAccountBalance.
        /// </summary>
        private bool boolUpdate = true;
        private SplitContainer splitContainer1;
        private Label lblResult;
        private Button ExportButton;
        private Label ListLabel;
        private Label AccountIDLabel;
        private Label CompanyIDLabel;
        private Button ClearButton;
        private Button CloseButton;
        private Label PropertyLabel;
        private DataGridView AccountBookDataGridView;
        private TabControl PropertyTabControl;
        private TabPage tabPage1;
        public TextBox BalanceTextBox;
        private Label balanceLabel;
        public Label SubjectIDLabel;
        private Label creditMoneyLabel;
        private Label debitMoneyLabel;
        public TextBox SubjectNameTextBox;
        public TextBox SubjectCodeTextBox;
        private Label label13;
        private Label label11;
        private ComboBox DirectionComboBox;
        private Label label21;
        private Label noteLabel;
        private TextBox NoteTextBox;
        private Button BalanceButton;
        private Label lblSubject;
        private TextBox tbSearchKey;
        private Button SearchButton;
        private Label SearchLabel;
        private SplitContainer splitContainer2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblDate;
        private ComboBox cbSearchOperator;
        private DateTimePicker dtpSearchDate;
        private Label lblTo;
        private DateTimePicker dtpEndDate;
        private Label lblID;
        public Label label1;
        private Label beginCreditLabel;
        private Label beginDebitLabel;
        public TextBox BeginBalanceTextBox;
        private Label beginBalanceLabel;
        private TextBox BeginCreditTextBox;
        private TextBox BeginDebitTextBox;
        private TextBox CreditMoneyTextBox;
        private TextBox DebitMoneyTextBox;
        public CheckBox EndLevelCheckBox;
        private ComboBox TypeComboBox;
        private Label label18;
        private ComboBox LevelComboBox;
        private Label label17;
        private ComboBox CategoryComboBox;
        private Label label6;
        private Label label5;
        private TextBox MarkTextBox;
        private TextBox EndCreditTextBox;
        private Label endCreditLabel;
        private TextBox EndDebitTextBox;
        private Label endDebitLabel;
        public Label ParentIDLabel;
        private ComboBox TrialTypeComboBox;
        private Label TrialTypeLabel;
        private CheckBox cbAll;
        private DataGridViewTextBoxColumn SubjectID;
        private DataGridViewTextBoxColumn CompanyID;
        private DataGridViewTextBoxColumn AccountID;
        private DataGridViewTextBoxColumn SubjectCode;
        private DataGridViewTextBoxColumn SubjectName;
        private DataGridViewTextBoxColumn ParentID;
        private DataGridViewTextBoxColumn Mark;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Category;
        private DataGridViewComboBoxColumn Level;
        private DataGridViewCheckBoxColumn EndLevel;
        private DataGridViewTextBoxColumn Direction;
        private DataGridViewTextBoxColumn BeginDebit;
        private DataGridViewTextBoxColumn BeginCredit;
        private DataGridViewTextBoxColumn BeginBalance;
        private DataGridViewTextBoxColumn DebitMoney;
        private DataGridViewTextBoxColumn CreditMoney;
        private DataGridViewTextBoxColumn EndDebit;
        private DataGridViewTextBoxColumn EndCredit;
        private DataGridViewTextBoxColumn Balance;
        private Label lblLevel;
        private NumericUpDown numericUpDown1;
        private Label lblLTo;
        private NumericUpDown numericUpDown2;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button EditButton;
        private TabPage tabPage2;
        private TextBox textBox1;
        /// <summary>
        /// Assigned once when the class is first used. EditButton_Click and ExportButton_Click both
        /// look for the template "财务报表.xls" in this folder.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        /// <summary>
        /// Builds the controls only. The session fields stay at their defaults, so CurrentEvent is
        /// null, and the Load and FormClosing handlers that call it need the two-argument
        /// constructor to have run.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This constructor takes the company, user and event from the current session, and the
        /// account from Main. strMode "期初余额" switches the form into opening-balance layout when it
        /// loads.
        /// </summary>
        public Report(string sTitle, string sMode)
        {
            this.InitializeComponent();
            this.CurrentEvent = Method.Common.currentEvent;
            this.intCompanyID = this.CurrentEvent.GetCompanyID();
            this.strUserName = this.CurrentEvent.GetUserName();
            this.strFullName = this.CurrentEvent.GetFullName();
            this.intEventID = this.CurrentEvent.GetEventID();
            // The account number is read from Main's static field once, at construction, so a form
            // that is already open keeps the account it was created with.
            this.intAccountID = Main.intAccountID;
            this.strTitle = sTitle;
            this.strMode = sMode;
            this.Text = this.strTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies every column of the entered row into the detail panel. Cells are looked up by
        /// column name, so renaming a grid column breaks this handler at run time. The casts expect
        /// SubjectID to be an int, Level a byte and EndLevel a bool. A database null in any of
        /// those three would throw, because only the eight amount columns are null-checked below.
        /// </summary>
        private void AccountBookDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.intSubjectID = (int) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectID"].Value;
            this.SubjectIDLabel.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectID"].Value.ToString();
            this.CompanyIDLabel.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
            this.AccountIDLabel.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["AccountID"].Value.ToString();
            this.SubjectCodeTextBox.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectCode"].Value.ToString();
            this.SubjectNameTextBox.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["SubjectName"].Value.ToString();
            this.ParentIDLabel.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["ParentID"].Value.ToString();
            this.MarkTextBox.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Mark"].Value.ToString();
            // Type and Category are set through Text, not SelectedIndex, so a stored value that is
            // not in the item list still appears as plain text.
            this.TypeComboBox.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();
            this.CategoryComboBox.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Category"].Value.ToString();
            // The level byte is used directly as an index into LevelComboBox. That list holds a
            // blank entry plus ten levels, so levels 0 to 10 map to an entry.
            this.LevelComboBox.SelectedIndex = (int) ((byte) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Level"].Value);
            this.EndLevelCheckBox.Checked = (bool) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["EndLevel"].Value;
            this.DirectionComboBox.Text = this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Direction"].Value.ToString();
            decimal num = 0M;
            // A database null shows up as an empty ToString(). Such cells are treated as zero
            // instead of being cast, because casting DBNull to decimal would throw.
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginDebit"].Value.ToString() != "")
            {
                num = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginDebit"].Value;
            }
            // Zero amounts are shown as a blank box rather than 0.00, matching the cleared state
            // that InitializeReport sets.
            if (num != 0M)
            {
                // "N2" adds digit grouping and two decimals but no currency symbol. For example,
                // 1234.5 shows as 1,234.50, while the grid's own cells use "C2" and do show the
                // symbol.
                this.BeginDebitTextBox.Text = num.ToString("N2");
            }
            else
            {
                this.BeginDebitTextBox.Text = "";
            }
            // Each of the remaining seven amounts goes through the same two steps: a null cell
            // becomes 0, and an exact 0 shows as an empty box.
            decimal num2 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginCredit"].Value.ToString() != "")
            {
                num2 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginCredit"].Value;
            }
            if (num2 != 0M)
            {
                this.BeginCreditTextBox.Text = num2.ToString("N2");
            }
            else
            {
                this.BeginCreditTextBox.Text = "";
            }
            decimal num3 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginBalance"].Value.ToString() != "")
            {
                num3 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["BeginBalance"].Value;
            }
            if (num3 != 0M)
            {
                this.BeginBalanceTextBox.Text = num3.ToString("N2");
            }
            else
            {
                this.BeginBalanceTextBox.Text = "";
            }
            decimal num4 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value.ToString() != "")
            {
                num4 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].Value;
            }
            if (num4 != 0M)
            {
                this.DebitMoneyTextBox.Text = num4.ToString("N2");
            }
            else
            {
                this.DebitMoneyTextBox.Text = "";
            }
            decimal num5 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].Value.ToString() != "")
            {
                num5 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].Value;
            }
            if (num5 != 0M)
            {
                this.CreditMoneyTextBox.Text = num5.ToString("N2");
            }
            else
            {
                this.CreditMoneyTextBox.Text = "";
            }
            decimal num6 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["EndDebit"].Value.ToString() != "")
            {
                num6 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["EndDebit"].Value;
            }
            if (num6 != 0M)
            {
                this.EndDebitTextBox.Text = num6.ToString("N2");
            }
            else
            {
                this.EndDebitTextBox.Text = "";
            }
            decimal num7 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["EndCredit"].Value.ToString() != "")
            {
                num7 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["EndCredit"].Value;
            }
            if (num7 != 0M)
            {
                this.EndCreditTextBox.Text = num7.ToString("N2");
            }
            else
            {
                this.EndCreditTextBox.Text = "";
            }
            // The closing balance can be negative. N2 then shows a leading minus sign, and only an
            // exact zero is blanked.
            decimal num8 = 0M;
            if (this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Balance"].Value.ToString() != "")
            {
                num8 = (decimal) this.AccountBookDataGridView.Rows[e.RowIndex].Cells["Balance"].Value;
            }
            if (num8 != 0M)
            {
                this.BalanceTextBox.Text = num8.ToString("N2");
            }
            else
            {
                this.BalanceTextBox.Text = "";
            }
        }

        /// <summary>
        /// The totals come from the grid rows as currently filtered, not from the full query
        /// result. For example, with a level range of 2 to 10 no row has level 1, both totals stay
        /// 0, and the result reads "平衡".
        /// </summary>
        private void BalanceButton_Click(object sender, EventArgs e)
        {
            // Index 0 of the trial type list is the blank entry, so a real type must be chosen
            // before anything is summed.
            if ((this.TrialTypeComboBox.Text.Trim() == "") || (this.TrialTypeComboBox.SelectedIndex <= 0))
            {
                MessageBox.Show("请选择试算类型！", "系统提示：");
            }
            else
            {
                decimal num = 0M;
                decimal num2 = 0M;
                string str = "";
                string str2 = "";
                bool flag = false;
                string str3 = "";
                // Index 1 sums the opening pair, 2 the period pair and 3 the closing pair. Any
                // other index returns without a message or a note.
                switch (this.TrialTypeComboBox.SelectedIndex)
                {
                    case 1:
                        // The Level cell holds the stored number, not the combo column's display
                        // name, so its ToString is "1" for a level-one row.
                        foreach (DataGridViewRow current in this.AccountBookDataGridView.Rows)
                        {
                            // Only level-1 rows are summed. Child subjects are presumably included
                            // in their parents, and summing every level would count the same money
                            // more than once.
                            if (current.Cells["Level"].Value.ToString() == "1")
                            {
                                // Convert.IsDBNull guards each cast, so a row with a null amount
                                // adds 0 instead of throwing.
                                num += Convert.IsDBNull(current.Cells["BeginDebit"].Value) ? 0M : (decimal) current.Cells["BeginDebit"].Value;
                                num2 += Convert.IsDBNull(current.Cells["BeginCredit"].Value) ? 0M : (decimal) current.Cells["BeginCredit"].Value;
                            }
                        }
                        break;

                    case 2:
                        foreach (DataGridViewRow row2 in this.AccountBookDataGridView.Rows)
                        {
                            if (row2.Cells["Level"].Value.ToString() == "1")
                            {
                                num += Convert.IsDBNull(row2.Cells["DebitMoney"].Value) ? 0M : (decimal) row2.Cells["DebitMoney"].Value;
                                num2 += Convert.IsDBNull(row2.Cells["CreditMoney"].Value) ? 0M : (decimal) row2.Cells["CreditMoney"].Value;
                            }
                        }
                        break;

                    case 3:
                        foreach (DataGridViewRow row3 in this.AccountBookDataGridView.Rows)
                        {
                            if (row3.Cells["Level"].Value.ToString() == "1")
                            {
                                num += Convert.IsDBNull(row3.Cells["EndDebit"].Value) ? 0M : (decimal) row3.Cells["EndDebit"].Value;
                                num2 += Convert.IsDBNull(row3.Cells["EndCredit"].Value) ? 0M : (decimal) row3.Cells["EndCredit"].Value;
                            }
                        }
                        break;

                    default:
                    {
                        return;
                    }
                }
                // "C2" uses the current culture's currency symbol with two decimals. For example,
                // 1500 becomes 1,500.00 preceded by that symbol.
                str = num.ToString("C2");
                str2 = num2.ToString("C2");
                // The two totals are compared as exact decimals, with no tolerance. Any
                // difference, even one cent, is reported as unbalanced.
                flag = num == num2;
                if (flag)
                {
                    str3 = "平衡";
                }
                else
                {
                    str3 = "不平衡";
                }
                // The line names the trial type by the combo's current text, so in opening-balance
                // mode it uses the relabelled names. It ends with a line break so the next
                // appended result starts on its own line.
                string text = this.TrialTypeComboBox.Text + "合计：借方＝" + str + "，贷方＝" + str2 + "，" + str3 + "。\r\n";
                MessageBox.Show(text + "结果将发送到便笺文本框。", "系统提示：");
                // The result is appended to the note box rather than replacing it, so several
                // checks can be kept side by side until the note is cleared.
                this.NoteTextBox.Text = this.NoteTextBox.Text + text;
            }
        }

        /// <summary>
        /// For operators 0 and 1 the picked date is first widened to a day or a month. Operators 2
        /// and 3 keep whatever the two pickers hold. Writing a different value into either picker
        /// fires dtpSearchDate_ValueChanged and sets boolUpdate. The first search on a freshly
        /// picked date therefore queries again, while repeating an identical search reuses the
        /// cached rows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            int selectedIndex = this.cbSearchOperator.SelectedIndex;
            DateTime time = this.dtpSearchDate.Value;
            // The day bounds run from 00:00:00 to 23:59:59, written here as 0x17, 0x3b, 0x3b. This
            // makes the period cover the whole of the picked day whatever time the picker held.
            DateTime time2 = new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);
            DateTime time3 = new DateTime(time.Year, time.Month, time.Day, 0x17, 0x3b, 0x3b);
            switch (selectedIndex)
            {
                // The end picker is hidden in this mode but is still set, because
                // LoadAccountBalance and the export header read it as the end of the range.
                case 0:
                    this.dtpSearchDate.Value = time2;
                    this.dtpEndDate.Value = time3;
                    break;

                case 1:
                    time = this.dtpSearchDate.Value;
                    // "月份" mode widens the date to its whole month. Going to the 1st, adding one
                    // month and stepping back one day gives the last day. For a February date in a
                    // leap year the period runs from the 1st at 00:00:00 to the 29th at 23:59:59.
                    time2 = new DateTime(time.Year, time.Month, 1, 0, 0, 0);
                    time = time2.AddMonths(1).AddDays(-1.0);
                    time3 = new DateTime(time.Year, time.Month, time.Day, 0x17, 0x3b, 0x3b);
                    this.dtpSearchDate.Value = time2;
                    this.dtpEndDate.Value = time3;
                    break;
            }
            // lblID.Tag is set only by tbSearchKey_Enter. Until a subject has been picked it is
            // null, and no code filter is built.
            if (((this.lblID.Text.Trim() != "") && (this.lblID.Tag != null)) && (this.tbSearchKey.Text.Trim() != ""))
            {
                string str4 = this.lblID.Tag.ToString().Trim();
                // The filter is a prefix match on the chosen subject's code, so the subject and
                // all of its child codes are kept. Single quotes are doubled so that a quote
                // inside a code does not end the RowFilter string literal.
                this.strCondition = "SubjectCode like '" + str4.Replace("'", "''") + "%'";
            }
            else
            {
                // An empty condition is the starting point that the level clauses below are
                // appended to.
                this.strCondition = "";
            }
            // A lower level above the upper level is refused before the filter is changed, so the
            // previous list stays on screen.
            if (this.numericUpDown1.Value > this.numericUpDown2.Value)
            {
                MessageBox.Show("科目级次选择输入错误，起始级次不能大于终止级次！", "错误提示：");
            }
            else
            {
                string str = "";
                // A lower level of 0 adds no lower bound. For example, levels 2 to 4 with a picked
                // code of 12 give "SubjectCode like '12%' and Level>=2 and Level<=4".
                if (this.numericUpDown1.Value > 0M)
                {
                    str = "Level>=" + this.numericUpDown1.Value.ToString();
                    if (this.strCondition != "")
                    {
                        this.strCondition = this.strCondition + " and " + str;
                    }
                    else
                    {
                        this.strCondition = str;
                    }
                }
                // This test reads the lower spinner but the clause uses the upper one. With both
                // spinners at 10, no upper clause is added, and "Level>=10" is the whole level
                // filter.
                if (this.numericUpDown1.Value < 10M)
                {
                    str = "Level<=" + this.numericUpDown2.Value.ToString();
                    if (this.strCondition != "")
                    {
                        this.strCondition = this.strCondition + " and " + str;
                    }
                    else
                    {
                        this.strCondition = str;
                    }
                }
                // The load runs only once the condition is complete. A refused level range skips
                // it, so boolUpdate keeps its value for the next attempt.
                this.LoadAccountBalance();
            }
        }

        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "全部" clears the hidden ID. The next search then fails the subject test and
            // drops the code filter.
            if (this.cbAll.Checked)
            {
                this.lblID.Text = "";
            }
            // The search box is cleared on both check and uncheck. tbSearchKey_Enter unchecks the
            // box before opening the picker, so a cancelled pick leaves the box empty. The next
            // search then drops the code filter even though lblID still holds the earlier subject.
            this.tbSearchKey.Text = "";
        }

        /// <summary>
        /// Sets the picker formats, visibility and starting values for each operator. For 0 and 1
        /// only the start picker is shown, and it is reset to the current time; btnSearch_Click
        /// later widens that to a day or a month. For 2 the range is seeded with today's full day.
        /// Every value written here goes through the pickers' ValueChanged handler as well.
        /// </summary>
        private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbSearchOperator.SelectedIndex)
            {
                case 0:
                    this.dtpSearchDate.Visible = true;
                    this.dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;
                    this.dtpSearchDate.Value = DateTime.Now;
                    break;

                case 1:
                    this.dtpSearchDate.Visible = true;
                    this.dtpSearchDate.CustomFormat = "yyyy年MM月";
                    this.lblTo.Visible = false;
                    this.dtpEndDate.Visible = false;
                    this.dtpSearchDate.Value = DateTime.Now;
                    break;

                case 2:
                {
                    this.dtpSearchDate.Visible = true;
                    this.dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    this.lblTo.Visible = true;
                    this.dtpEndDate.Visible = true;
                    this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    DateTime now = DateTime.Now;
                    DateTime time2 = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                    DateTime time3 = new DateTime(now.Year, now.Month, now.Day, 0x17, 0x3b, 0x3b);
                    this.dtpSearchDate.Value = time2;
                    this.dtpEndDate.Value = time3;
                    break;
                }
                case 3:
                {
                    this.dtpSearchDate.Visible = true;
                    this.dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    this.lblTo.Visible = true;
                    this.dtpEndDate.Visible = true;
                    this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    DateTime time4 = DateTime.Now;
                    // Main.dtBeginDate is taken as it stands for the start of the "期初" range, with
                    // no normalisation to midnight.
                    DateTime time5 = Main.dtBeginDate;
                    // The "期初" period ends one second before the open date, so nothing posted on
                    // the open date itself is counted.
                    DateTime time6 = Main.dtOpenDate.AddSeconds(-1.0);
                    this.dtpSearchDate.Value = time5;
                    this.dtpEndDate.Value = time6;
                    break;
                }
            }
            // Any change of date mode marks the cached data as stale, so the next search queries
            // again.
            this.boolUpdate = true;
        }

        /// <summary>
        /// Trial results are kept only in the note box, so clearing it discards all of them.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            this.NoteTextBox.Text = "";
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtpSearchDate_ValueChanged(object sender, EventArgs e)
        {
            // Both date pickers share this handler. Editing either end of the range forces a
            // reload on the next search.
            this.boolUpdate = true;
        }

        /// <summary>
        /// Opens the shared template with the program the shell associates with .xls files. Any
        /// layout edits made there reach every later export, because each export copies this same
        /// file. Any exception, including a missing template, is reported with the same message.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowUpdate)
            {
                MessageBox.Show("您没有权限编辑" + this.strTitle + "模板！", "错误提示：");
            }
            else
            {
                try
                {
                    string fileName = ApplicationStartupPath + @"\财务报表.xls";
                    Process.Start(fileName);
                }
                catch
                {
                    MessageBox.Show("您的计算机可能没有安装Microsoft Office Excel 2003或更高版本，无法打开Excel电子表格模板文件。", "错误提示：");
                }
            }
        }

        /// <summary>
        /// Works in a fixed order: permission check, folder choice, template copy, then filling the
        /// sheet through Excel automation. Cancelling the folder dialog writes nothing. Row 1
        /// receives the mode, the date range and the subject, and each grid row becomes one sheet
        /// row across columns A to P.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (!this.bAllowExport)
            {
                MessageBox.Show("您没有权限导出" + this.strTitle + "！", "错误提示：");
            }
            else
            {
                string sourceFileName;
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    sourceFileName = this.folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    return;
                }
                string str2 = null;
                // The export file name is the mode followed by the period date. Opening-balance
                // mode uses the open date, and the other modes use the end of the search range.
                if (this.strMode == "期初余额")
                {
                    // For example, a range ending on the 31st of a month gives the mode text, then
                    // year, month and day as eight digits, then ".xls". A second export of the
                    // same period overwrites the first.
                    str2 = this.strMode + Main.dtOpenDate.ToString("yyyyMMdd") + ".xls";
                }
                else
                {
                    str2 = this.strMode + this.dtpEndDate.Value.ToString("yyyyMMdd") + ".xls";
                }
                string str3 = sourceFileName + @"\" + str2;
                string str4 = "财务报表.xls";
                try
                {
                    // The spreadsheet template next to the executable is copied over any existing
                    // file of the same name. A copy failure is reported as the target being open,
                    // and the export stops before Excel is started.
                    File.Copy(ApplicationStartupPath + @"\" + str4, str3, true);
                }
                catch
                {
                    MessageBox.Show("文件 " + str3 + " 可能已经打开正处于编辑状态，建议关闭该文件，然后再执行导出。", "错误提示：");
                    return;
                }
                // An empty list still leaves the copied, unfilled template in the chosen folder.
                if (this.AccountBookDataGridView.RowCount != 0)
                {
                    object missing = Missing.Value;
                    Microsoft.Office.Interop.Excel._Application application = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    application.Visible = true;
                    Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Open(str3, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    // Worksheet indexes in Excel automation start at 1, so this is the first sheet
                    // of the copied template.
                    Microsoft.Office.Interop.Excel._Worksheet worksheet = workbook.Worksheets[1] as Microsoft.Office.Interop.Excel._Worksheet;
                    worksheet.Cells[1, "A"] = this.strMode;
                    // Both picker values are written, even in modes where the end picker is
                    // hidden, because together they hold the range that was actually queried.
                    worksheet.Cells[1, "C"] = "日期：" + this.dtpSearchDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + this.dtpEndDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    if (this.tbSearchKey.Text.Trim() != "")
                    {
                        // The subject cell takes the search box text, which is the code, a space
                        // and the name.
                        worksheet.Cells[1, "I"] = "科目：" + this.tbSearchKey.Text.Trim();
                    }
                    // The template's second row holds column headings. In opening-balance mode
                    // they are rewritten to match the relabelled grid columns.
                    if (this.strMode == "期初余额")
                    {
                        worksheet.Cells[2, "I"] = "年初借方";
                        worksheet.Cells[2, "J"] = "年初贷方";
                        worksheet.Cells[2, "K"] = "年初余额";
                        worksheet.Cells[2, "L"] = "累计借方";
                        worksheet.Cells[2, "M"] = "累计贷方";
                        worksheet.Cells[2, "N"] = "期初借方";
                        worksheet.Cells[2, "O"] = "期初贷方";
                        worksheet.Cells[2, "P"] = "期初余额";
                    }
                    int num = 0;
                    // Data rows start at sheet row 3, below the title row and the heading row.
                    // Grid row i therefore lands on sheet row i + 3.
                    int num2 = 3;
                    for (int i = 0; i < this.AccountBookDataGridView.RowCount; i++)
                    {
                        string str6;
                        // Each cell is written from the grid value's ToString. Amounts therefore
                        // arrive without the grid's C2 formatting, and a null amount becomes an
                        // empty cell.
                        worksheet.Cells[i + num2, "A"] = this.AccountBookDataGridView.Rows[i].Cells["SubjectCode"].Value.ToString();
                        worksheet.Cells[i + num2, "B"] = this.AccountBookDataGridView.Rows[i].Cells["SubjectName"].Value.ToString();
                        worksheet.Cells[i + num2, "C"] = this.AccountBookDataGridView.Rows[i].Cells["Mark"].Value.ToString();
                        worksheet.Cells[i + num2, "D"] = this.AccountBookDataGridView.Rows[i].Cells["Type"].Value.ToString();
                        worksheet.Cells[i + num2, "E"] = this.AccountBookDataGridView.Rows[i].Cells["Category"].Value.ToString();
                        // The level value is read as a byte, the same type RowEnter expects, and
                        // is written out as its Chinese ordinal. Values outside 1 to 10 are left
                        // blank.
                        byte num4 = (byte) this.AccountBookDataGridView.Rows[i].Cells["Level"].Value;
                        str6 = "";
                        switch (num4)
                        {
                            case 0:
                                str6 = "";
                                break;

                            case 1:
                                str6 = "一级";
                                break;

                            case 2:
                                str6 = "二级";
                                break;

                            case 3:
                                str6 = "三级";
                                break;

                            case 4:
                                str6 = "四级";
                                break;

                            case 5:
                                str6 = "五级";
                                break;

                            case 6:
                                str6 = "六级";
                                break;

                            case 7:
                                str6 = "七级";
                                break;

                            case 8:
                                str6 = "八级";
                                break;

                            case 9:
                                str6 = "九级";
                                break;

                            case 10:
                                str6 = "十级";
                                break;

                            default:
                                str6 = "";
                                break;
                        }
                        worksheet.Cells[i + num2, "F"] = str6;
                        // The EndLevel cast expects a non-null bool, as RowEnter does. It is
                        // written as "是" when true and "否" otherwise.
                        worksheet.Cells[i + num2, "G"] = ((bool) this.AccountBookDataGridView.Rows[i].Cells["EndLevel"].Value) ? "是" : "否";
                        worksheet.Cells[i + num2, "H"] = this.AccountBookDataGridView.Rows[i].Cells["Direction"].Value.ToString();
                        worksheet.Cells[i + num2, "I"] = this.AccountBookDataGridView.Rows[i].Cells["BeginDebit"].Value.ToString();
                        worksheet.Cells[i + num2, "J"] = this.AccountBookDataGridView.Rows[i].Cells["BeginCredit"].Value.ToString();
                        worksheet.Cells[i + num2, "K"] = this.AccountBookDataGridView.Rows[i].Cells["BeginBalance"].Value.ToString();
                        worksheet.Cells[i + num2, "L"] = this.AccountBookDataGridView.Rows[i].Cells["DebitMoney"].Value.ToString();
                        worksheet.Cells[i + num2, "M"] = this.AccountBookDataGridView.Rows[i].Cells["CreditMoney"].Value.ToString();
                        worksheet.Cells[i + num2, "N"] = this.AccountBookDataGridView.Rows[i].Cells["EndDebit"].Value.ToString();
                        worksheet.Cells[i + num2, "O"] = this.AccountBookDataGridView.Rows[i].Cells["EndCredit"].Value.ToString();
                        worksheet.Cells[i + num2, "P"] = this.AccountBookDataGridView.Rows[i].Cells["Balance"].Value.ToString();
                        num++;
                    }
                    // The workbook is saved over the copied file and Excel is left open and
                    // visible for the user.
                    workbook.Save();
                }
            }
        }

        /// <summary>
        /// Creates and wires the controls. Several handlers depend on values fixed here.
        /// cbSearchOperator's four items define operator indexes 0 to 3. TrialTypeComboBox starts
        /// with a blank item. LevelComboBox's eleven items allow a level to serve as an index. Both
        /// spinners stop at 10, and the upper one starts at 10. cbAll starts checked. Both date
        /// pickers share one ValueChanged handler. tbSearchKey is read-only and opens the subject
        /// picker when it gains focus.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.SearchLabel = new Label();
            this.lblDate = new Label();
            this.cbSearchOperator = new ComboBox();
            this.dtpSearchDate = new DateTimePicker();
            this.lblTo = new Label();
            this.dtpEndDate = new DateTimePicker();
            this.lblSubject = new Label();
            this.lblID = new Label();
            this.tbSearchKey = new TextBox();
            this.cbAll = new CheckBox();
            this.lblLevel = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.lblLTo = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.SearchButton = new Button();
            this.TrialTypeLabel = new Label();
            this.TrialTypeComboBox = new ComboBox();
            this.ListLabel = new Label();
            this.BalanceButton = new Button();
            this.ExportButton = new Button();
            this.AccountBookDataGridView = new DataGridView();
            this.SubjectID = new DataGridViewTextBoxColumn();
            this.CompanyID = new DataGridViewTextBoxColumn();
            this.AccountID = new DataGridViewTextBoxColumn();
            this.SubjectCode = new DataGridViewTextBoxColumn();
            this.SubjectName = new DataGridViewTextBoxColumn();
            this.ParentID = new DataGridViewTextBoxColumn();
            this.Mark = new DataGridViewTextBoxColumn();
            this.Type = new DataGridViewTextBoxColumn();
            this.Category = new DataGridViewTextBoxColumn();
            this.Level = new DataGridViewComboBoxColumn();
            this.EndLevel = new DataGridViewCheckBoxColumn();
            this.Direction = new DataGridViewTextBoxColumn();
            this.BeginDebit = new DataGridViewTextBoxColumn();
            this.BeginCredit = new DataGridViewTextBoxColumn();
            this.BeginBalance = new DataGridViewTextBoxColumn();
            this.DebitMoney = new DataGridViewTextBoxColumn();
            this.CreditMoney = new DataGridViewTextBoxColumn();
            this.EndDebit = new DataGridViewTextBoxColumn();
            this.EndCredit = new DataGridViewTextBoxColumn();
            this.Balance = new DataGridViewTextBoxColumn();
            this.lblResult = new Label();
            this.EditButton = new Button();
            this.label1 = new Label();
            this.PropertyTabControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.ParentIDLabel = new Label();
            this.EndCreditTextBox = new TextBox();
            this.endCreditLabel = new Label();
            this.EndDebitTextBox = new TextBox();
            this.endDebitLabel = new Label();
            this.EndLevelCheckBox = new CheckBox();
            this.TypeComboBox = new ComboBox();
            this.label18 = new Label();
            this.LevelComboBox = new ComboBox();
            this.label17 = new Label();
            this.CategoryComboBox = new ComboBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.MarkTextBox = new TextBox();
            this.BeginCreditTextBox = new TextBox();
            this.beginCreditLabel = new Label();
            this.BeginDebitTextBox = new TextBox();
            this.beginDebitLabel = new Label();
            this.BeginBalanceTextBox = new TextBox();
            this.beginBalanceLabel = new Label();
            this.BalanceTextBox = new TextBox();
            this.balanceLabel = new Label();
            this.noteLabel = new Label();
            this.NoteTextBox = new TextBox();
            this.SubjectIDLabel = new Label();
            this.CreditMoneyTextBox = new TextBox();
            this.creditMoneyLabel = new Label();
            this.DebitMoneyTextBox = new TextBox();
            this.debitMoneyLabel = new Label();
            this.SubjectNameTextBox = new TextBox();
            this.SubjectCodeTextBox = new TextBox();
            this.label13 = new Label();
            this.label11 = new Label();
            this.DirectionComboBox = new ComboBox();
            this.label21 = new Label();
            this.tabPage2 = new TabPage();
            this.textBox1 = new TextBox();
            this.AccountIDLabel = new Label();
            this.CompanyIDLabel = new Label();
            this.ClearButton = new Button();
            this.CloseButton = new Button();
            this.PropertyLabel = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.numericUpDown1.BeginInit();
            this.numericUpDown2.BeginInit();
            ((ISupportInitialize) this.AccountBookDataGridView).BeginInit();
            this.PropertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.EditButton);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.AccountIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.CompanyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.ClearButton);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyLabel);
            this.splitContainer1.Size = new Size(0x278, 0x1a2);
            this.splitContainer1.SplitterDistance = 0x16f;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer2.Panel2.Controls.Add(this.TrialTypeLabel);
            this.splitContainer2.Panel2.Controls.Add(this.TrialTypeComboBox);
            this.splitContainer2.Panel2.Controls.Add(this.ListLabel);
            this.splitContainer2.Panel2.Controls.Add(this.BalanceButton);
            this.splitContainer2.Panel2.Controls.Add(this.ExportButton);
            this.splitContainer2.Panel2.Controls.Add(this.AccountBookDataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.lblResult);
            this.splitContainer2.Size = new Size(0x16f, 0x1a2);
            this.splitContainer2.SplitterDistance = 0x7c;
            this.splitContainer2.TabIndex = 0x3f;
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.SearchLabel);
            this.flowLayoutPanel1.Controls.Add(this.lblDate);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchOperator);
            this.flowLayoutPanel1.Controls.Add(this.dtpSearchDate);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEndDate);
            this.flowLayoutPanel1.Controls.Add(this.lblSubject);
            this.flowLayoutPanel1.Controls.Add(this.lblID);
            this.flowLayoutPanel1.Controls.Add(this.tbSearchKey);
            this.flowLayoutPanel1.Controls.Add(this.cbAll);
            this.flowLayoutPanel1.Controls.Add(this.lblLevel);
            this.flowLayoutPanel1.Controls.Add(this.numericUpDown1);
            this.flowLayoutPanel1.Controls.Add(this.lblLTo);
            this.flowLayoutPanel1.Controls.Add(this.numericUpDown2);
            this.flowLayoutPanel1.Controls.Add(this.SearchButton);
            this.flowLayoutPanel1.Location = new Point(8, 8);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.MinimumSize = new Size(0x157, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(0x15a, 110);
            this.flowLayoutPanel1.TabIndex = 0;
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new Point(3, 8);
            this.SearchLabel.Margin = new Padding(3, 8, 3, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new Size(0x29, 12);
            this.SearchLabel.TabIndex = 1;
            this.SearchLabel.Text = "查找：";
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(50, 8);
            this.lblDate.Margin = new Padding(3, 8, 3, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(0x29, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "日期：";
            this.cbSearchOperator.FormattingEnabled = true;
            ComboBox.ObjectCollection items = this.cbSearchOperator.Items;
            object[] objArray1 = new object[] { "等于", "月份", "指定", "期初" };
            items.AddRange(objArray1);
            this.cbSearchOperator.Location = new Point(0x61, 3);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new Size(0x52, 20);
            this.cbSearchOperator.TabIndex = 1;
            this.cbSearchOperator.SelectedIndexChanged += new EventHandler(this.cbSearchOperator_SelectedIndexChanged);
            this.dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpSearchDate.Format = DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new Point(0xb9, 3);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new Size(150, 0x15);
            this.dtpSearchDate.TabIndex = 2;
            this.dtpSearchDate.ValueChanged += new EventHandler(this.dtpSearchDate_ValueChanged);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(3, 0x23);
            this.lblTo.Margin = new Padding(3, 8, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(0x11, 12);
            this.lblTo.TabIndex = 5;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndDate.Format = DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new Point(0x1a, 0x1e);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new Size(150, 0x15);
            this.dtpEndDate.TabIndex = 3;
            this.dtpEndDate.Visible = false;
            this.dtpEndDate.ValueChanged += new EventHandler(this.dtpSearchDate_ValueChanged);
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new Point(0xb6, 0x23);
            this.lblSubject.Margin = new Padding(3, 8, 3, 0);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(0x29, 12);
            this.lblSubject.TabIndex = 7;
            this.lblSubject.Text = "科目：";
            this.lblID.AutoSize = true;
            this.lblID.Location = new Point(0xe5, 0x1b);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(0x3b, 12);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "SubjectID";
            this.lblID.Visible = false;
            this.tbSearchKey.Location = new Point(3, 0x39);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.ReadOnly = true;
            this.tbSearchKey.Size = new Size(0x100, 0x15);
            this.tbSearchKey.TabIndex = 4;
            this.tbSearchKey.Enter += new EventHandler(this.tbSearchKey_Enter);
            this.cbAll.AutoSize = true;
            this.cbAll.Checked = true;
            this.cbAll.CheckState = CheckState.Checked;
            this.cbAll.Location = new Point(0x109, 60);
            this.cbAll.Margin = new Padding(3, 6, 3, 3);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new Size(0x30, 0x10);
            this.cbAll.TabIndex = 5;
            this.cbAll.Text = "全部";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.CheckedChanged += new EventHandler(this.cbAll_CheckedChanged);
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new Point(3, 0x59);
            this.lblLevel.Margin = new Padding(3, 8, 3, 0);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new Size(0x29, 12);
            this.lblLevel.TabIndex = 12;
            this.lblLevel.Text = "级次：";
            this.numericUpDown1.Location = new Point(50, 0x54);
            NumericUpDown local1 = this.numericUpDown1;
            int[] bits = new int[4];
            bits[0] = 10;
            local1.Maximum = new decimal(bits);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(50, 0x15);
            this.numericUpDown1.TabIndex = 6;
            this.numericUpDown1.Validated += new EventHandler(this.numericUpDown1_Validated);
            this.lblLTo.AutoSize = true;
            this.lblLTo.Location = new Point(0x6a, 0x59);
            this.lblLTo.Margin = new Padding(3, 8, 3, 0);
            this.lblLTo.Name = "lblLTo";
            this.lblLTo.Size = new Size(0x11, 12);
            this.lblLTo.TabIndex = 14;
            this.lblLTo.Text = "—";
            this.numericUpDown2.Location = new Point(0x81, 0x54);
            NumericUpDown local2 = this.numericUpDown2;
            bits = new int[4];
            bits[0] = 10;
            local2.Maximum = new decimal(bits);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(50, 0x15);
            this.numericUpDown2.TabIndex = 7;
            NumericUpDown local3 = this.numericUpDown2;
            bits = new int[4];
            bits[0] = 10;
            local3.Value = new decimal(bits);
            this.SearchButton.Location = new Point(0xb9, 0x54);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new Size(0x4b, 0x17);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Text = "搜索";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.LocationChanged += new EventHandler(this.SearchButton_LocationChanged);
            this.SearchButton.Click += new EventHandler(this.btnSearch_Click);
            this.TrialTypeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TrialTypeLabel.AutoSize = true;
            this.TrialTypeLabel.Location = new Point(11, 0x104);
            this.TrialTypeLabel.Name = "TrialTypeLabel";
            this.TrialTypeLabel.Size = new Size(0x41, 12);
            this.TrialTypeLabel.TabIndex = 4;
            this.TrialTypeLabel.Text = "试算类型：";
            this.TrialTypeComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TrialTypeComboBox.FormattingEnabled = true;
            ComboBox.ObjectCollection onjects2 = this.TrialTypeComboBox.Items;
            object[] itms = new object[] { "", "期初余额", "本期发生额", "期末余额" };
            onjects2.AddRange(itms);
            this.TrialTypeComboBox.Location = new Point(0x52, 0x101);
            this.TrialTypeComboBox.Name = "TrialTypeComboBox";
            this.TrialTypeComboBox.Size = new Size(110, 20);
            this.TrialTypeComboBox.TabIndex = 5;
            this.ListLabel.AutoSize = true;
            this.ListLabel.Location = new Point(11, 3);
            this.ListLabel.Name = "ListLabel";
            this.ListLabel.Size = new Size(0x29, 12);
            this.ListLabel.TabIndex = 1;
            this.ListLabel.Text = "列表：";
            this.BalanceButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BalanceButton.Location = new Point(0xc6, 0xfe);
            this.BalanceButton.Name = "BalanceButton";
            this.BalanceButton.Size = new Size(0x4b, 0x17);
            this.BalanceButton.TabIndex = 6;
            this.BalanceButton.Text = "试算平衡";
            this.BalanceButton.UseVisualStyleBackColor = true;
            this.BalanceButton.Click += new EventHandler(this.BalanceButton_Click);
            this.ExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ExportButton.Location = new Point(0x117, 0xfe);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new Size(0x4b, 0x17);
            this.ExportButton.TabIndex = 7;
            this.ExportButton.Text = "导出";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new EventHandler(this.ExportButton_Click);
            this.AccountBookDataGridView.AllowUserToAddRows = false;
            this.AccountBookDataGridView.AllowUserToDeleteRows = false;
            this.AccountBookDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AccountBookDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection collection2 = this.AccountBookDataGridView.Columns;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { this.SubjectID, this.CompanyID, this.AccountID, this.SubjectCode, this.SubjectName, this.ParentID, this.Mark, this.Type, this.Category, this.Level, this.EndLevel, this.Direction, this.BeginDebit, this.BeginCredit, this.BeginBalance, this.DebitMoney, this.CreditMoney, 
                this.EndDebit, this.EndCredit, this.Balance };
            collection2.AddRange(dataGridViewColumns);
            this.AccountBookDataGridView.Location = new Point(11, 0x12);
            this.AccountBookDataGridView.Name = "AccountBookDataGridView";
            this.AccountBookDataGridView.ReadOnly = true;
            this.AccountBookDataGridView.RowTemplate.Height = 0x17;
            this.AccountBookDataGridView.Size = new Size(0x157, 230);
            this.AccountBookDataGridView.TabIndex = 3;
            this.AccountBookDataGridView.RowEnter += new DataGridViewCellEventHandler(this.AccountBookDataGridView_RowEnter);
            this.SubjectID.DataPropertyName = "SubjectID";
            this.SubjectID.Frozen = true;
            this.SubjectID.HeaderText = "科目ID";
            this.SubjectID.Name = "SubjectID";
            this.SubjectID.ReadOnly = true;
            this.SubjectID.Resizable = DataGridViewTriState.True;
            this.SubjectID.Visible = false;
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.Frozen = true;
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            this.AccountID.DataPropertyName = "AccountID";
            this.AccountID.Frozen = true;
            this.AccountID.HeaderText = "帐套ID";
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            this.AccountID.Visible = false;
            this.SubjectCode.DataPropertyName = "SubjectCode";
            this.SubjectCode.Frozen = true;
            this.SubjectCode.HeaderText = "科目代码";
            this.SubjectCode.Name = "SubjectCode";
            this.SubjectCode.ReadOnly = true;
            this.SubjectCode.Width = 0x66;
            this.SubjectName.DataPropertyName = "SubjectName";
            this.SubjectName.Frozen = true;
            this.SubjectName.HeaderText = "科目名称";
            this.SubjectName.Name = "SubjectName";
            this.SubjectName.ReadOnly = true;
            this.SubjectName.Width = 150;
            this.ParentID.DataPropertyName = "ParentID";
            this.ParentID.HeaderText = "父级ID";
            this.ParentID.Name = "ParentID";
            this.ParentID.ReadOnly = true;
            this.ParentID.Visible = false;
            this.Mark.DataPropertyName = "Mark";
            this.Mark.HeaderText = "助记符";
            this.Mark.Name = "Mark";
            this.Mark.ReadOnly = true;
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Level.DataPropertyName = "Level";
            this.Level.HeaderText = "级别";
            this.Level.Name = "Level";
            this.Level.ReadOnly = true;
            this.Level.Resizable = DataGridViewTriState.True;
            this.Level.Width = 0x36;
            this.EndLevel.DataPropertyName = "EndLevel";
            this.EndLevel.HeaderText = "末级";
            this.EndLevel.Name = "EndLevel";
            this.EndLevel.ReadOnly = true;
            this.EndLevel.Width = 0x36;
            this.Direction.DataPropertyName = "Direction";
            this.Direction.HeaderText = "方向";
            this.Direction.Name = "Direction";
            this.Direction.ReadOnly = true;
            this.Direction.Width = 0x36;
            this.BeginDebit.DataPropertyName = "BeginDebit";
            style.Format = "C2";
            this.BeginDebit.DefaultCellStyle = style;
            this.BeginDebit.HeaderText = "期初借方";
            this.BeginDebit.Name = "BeginDebit";
            this.BeginDebit.ReadOnly = true;
            this.BeginCredit.DataPropertyName = "BeginCredit";
            style2.Format = "C2";
            this.BeginCredit.DefaultCellStyle = style2;
            this.BeginCredit.HeaderText = "期初贷方";
            this.BeginCredit.Name = "BeginCredit";
            this.BeginCredit.ReadOnly = true;
            this.BeginBalance.DataPropertyName = "BeginBalance";
            style3.Format = "C2";
            this.BeginBalance.DefaultCellStyle = style3;
            this.BeginBalance.HeaderText = "期初余额";
            this.BeginBalance.Name = "BeginBalance";
            this.BeginBalance.ReadOnly = true;
            this.DebitMoney.DataPropertyName = "DebitMoney";
            style4.Format = "C2";
            style4.NullValue = null;
            this.DebitMoney.DefaultCellStyle = style4;
            this.DebitMoney.HeaderText = "本期借方";
            this.DebitMoney.Name = "DebitMoney";
            this.DebitMoney.ReadOnly = true;
            this.CreditMoney.DataPropertyName = "CreditMoney";
            style5.Format = "C2";
            style5.NullValue = null;
            this.CreditMoney.DefaultCellStyle = style5;
            this.CreditMoney.HeaderText = "本期贷方";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            this.EndDebit.DataPropertyName = "EndDebit";
            style6.Format = "C2";
            this.EndDebit.DefaultCellStyle = style6;
            this.EndDebit.HeaderText = "期末借方";
            this.EndDebit.Name = "EndDebit";
            this.EndDebit.ReadOnly = true;
            this.EndCredit.DataPropertyName = "EndCredit";
            style7.Format = "C2";
            this.EndCredit.DefaultCellStyle = style7;
            this.EndCredit.HeaderText = "期末贷方";
            this.EndCredit.Name = "EndCredit";
            this.EndCredit.ReadOnly = true;
            this.Balance.DataPropertyName = "Balance";
            style8.Format = "C2";
            style8.NullValue = null;
            this.Balance.DefaultCellStyle = style8;
            this.Balance.HeaderText = "期末余额";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new Point(0x3a, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(0x3b, 12);
            this.lblResult.TabIndex = 2;
            this.lblResult.Text = "lblResult";
            this.EditButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.EditButton.Location = new Point(11, 0x17e);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new Size(0x4b, 0x17);
            this.EditButton.TabIndex = 1;
            this.EditButton.Text = "编辑模板";
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Click += new EventHandler(this.EditButton_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x36, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 0x20f;
            this.label1.Text = "SubjectID";
            this.label1.Visible = false;
            this.PropertyTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PropertyTabControl.Controls.Add(this.tabPage1);
            this.PropertyTabControl.Controls.Add(this.tabPage2);
            this.PropertyTabControl.Location = new Point(0, 0x17);
            this.PropertyTabControl.Name = "PropertyTabControl";
            this.PropertyTabControl.SelectedIndex = 0;
            this.PropertyTabControl.Size = new Size(260, 0x160);
            this.PropertyTabControl.TabIndex = 0;
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.ParentIDLabel);
            this.tabPage1.Controls.Add(this.EndCreditTextBox);
            this.tabPage1.Controls.Add(this.endCreditLabel);
            this.tabPage1.Controls.Add(this.EndDebitTextBox);
            this.tabPage1.Controls.Add(this.endDebitLabel);
            this.tabPage1.Controls.Add(this.EndLevelCheckBox);
            this.tabPage1.Controls.Add(this.TypeComboBox);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.LevelComboBox);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.CategoryComboBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.MarkTextBox);
            this.tabPage1.Controls.Add(this.BeginCreditTextBox);
            this.tabPage1.Controls.Add(this.beginCreditLabel);
            this.tabPage1.Controls.Add(this.BeginDebitTextBox);
            this.tabPage1.Controls.Add(this.beginDebitLabel);
            this.tabPage1.Controls.Add(this.BeginBalanceTextBox);
            this.tabPage1.Controls.Add(this.beginBalanceLabel);
            this.tabPage1.Controls.Add(this.BalanceTextBox);
            this.tabPage1.Controls.Add(this.balanceLabel);
            this.tabPage1.Controls.Add(this.noteLabel);
            this.tabPage1.Controls.Add(this.NoteTextBox);
            this.tabPage1.Controls.Add(this.SubjectIDLabel);
            this.tabPage1.Controls.Add(this.CreditMoneyTextBox);
            this.tabPage1.Controls.Add(this.creditMoneyLabel);
            this.tabPage1.Controls.Add(this.DebitMoneyTextBox);
            this.tabPage1.Controls.Add(this.debitMoneyLabel);
            this.tabPage1.Controls.Add(this.SubjectNameTextBox);
            this.tabPage1.Controls.Add(this.SubjectCodeTextBox);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.DirectionComboBox);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Location = new Point(4, 0x15);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0xfc, 0x147);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.ParentIDLabel.AutoSize = true;
            this.ParentIDLabel.Location = new Point(0xad, 0x25);
            this.ParentIDLabel.Name = "ParentIDLabel";
            this.ParentIDLabel.Size = new Size(0x35, 12);
            this.ParentIDLabel.TabIndex = 0x23c;
            this.ParentIDLabel.Text = "ParentID";
            this.ParentIDLabel.Visible = false;
            this.EndCreditTextBox.Location = new Point(0x4d, 0x161);
            this.EndCreditTextBox.Name = "EndCreditTextBox";
            this.EndCreditTextBox.Size = new Size(0x99, 0x15);
            this.EndCreditTextBox.TabIndex = 15;
            this.endCreditLabel.AutoSize = true;
            this.endCreditLabel.Location = new Point(6, 0x164);
            this.endCreditLabel.Name = "endCreditLabel";
            this.endCreditLabel.Size = new Size(0x41, 12);
            this.endCreditLabel.TabIndex = 0x23b;
            this.endCreditLabel.Text = "期末贷方：";
            this.EndDebitTextBox.Location = new Point(0x4d, 0x146);
            this.EndDebitTextBox.Name = "EndDebitTextBox";
            this.EndDebitTextBox.Size = new Size(0x99, 0x15);
            this.EndDebitTextBox.TabIndex = 14;
            this.endDebitLabel.AutoSize = true;
            this.endDebitLabel.Location = new Point(6, 0x149);
            this.endDebitLabel.Name = "endDebitLabel";
            this.endDebitLabel.Size = new Size(0x41, 12);
            this.endDebitLabel.TabIndex = 570;
            this.endDebitLabel.Text = "期末借方：";
            this.EndLevelCheckBox.AutoSize = true;
            this.EndLevelCheckBox.Location = new Point(0xb6, 0xa7);
            this.EndLevelCheckBox.Name = "EndLevelCheckBox";
            this.EndLevelCheckBox.Size = new Size(0x30, 0x10);
            this.EndLevelCheckBox.TabIndex = 8;
            this.EndLevelCheckBox.Text = "末级";
            this.EndLevelCheckBox.UseVisualStyleBackColor = true;
            this.TypeComboBox.Enabled = false;
            this.TypeComboBox.FormattingEnabled = true;
            ComboBox.ObjectCollection objects3 = this.TypeComboBox.Items;
            object[] objArray3 = new object[] { "", "系统", "用户自定义" };
            objects3.AddRange(objArray3);
            this.TypeComboBox.Location = new Point(0x4d, 0x71);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new Size(0x99, 20);
            this.TypeComboBox.TabIndex = 5;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(30, 0x74);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x29, 12);
            this.label18.TabIndex = 0x236;
            this.label18.Text = "类型：";
            this.LevelComboBox.FormattingEnabled = true;
            ComboBox.ObjectCollection objects4 = this.LevelComboBox.Items;
            object[] objArray4 = new object[] { "", "一级", "二级", "三级", "四级", "五级", "六级", "七级", "八级", "九级", "十级" };
            objects4.AddRange(objArray4);
            this.LevelComboBox.Location = new Point(0x4d, 0xa5);
            this.LevelComboBox.Name = "LevelComboBox";
            this.LevelComboBox.Size = new Size(0x63, 20);
            this.LevelComboBox.TabIndex = 7;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(6, 0xa8);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x41, 12);
            this.label17.TabIndex = 0x235;
            this.label17.Text = "科目级别：";
            this.CategoryComboBox.FormattingEnabled = true;
            ComboBox.ObjectCollection objects5 = this.CategoryComboBox.Items;
            object[] objArray5 = new object[] { "", "资产类", "负债类", "共同类", "所有者权益类", "成本类", "损益类" };
            objects5.AddRange(objArray5);
            this.CategoryComboBox.Location = new Point(0x4d, 0x8b);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new Size(0x99, 20);
            this.CategoryComboBox.TabIndex = 6;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 0x8e);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x41, 12);
            this.label6.TabIndex = 0x234;
            this.label6.Text = "科目类别：";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x12, 0x59);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x35, 12);
            this.label5.TabIndex = 0x233;
            this.label5.Text = "助记符：";
            this.MarkTextBox.Location = new Point(0x4d, 0x56);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new Size(0x99, 0x15);
            this.MarkTextBox.TabIndex = 4;
            this.BeginCreditTextBox.Location = new Point(0x4d, 218);
            this.BeginCreditTextBox.Name = "BeginCreditTextBox";
            this.BeginCreditTextBox.Size = new Size(0x99, 0x15);
            this.BeginCreditTextBox.TabIndex = 10;
            this.beginCreditLabel.AutoSize = true;
            this.beginCreditLabel.Location = new Point(6, 0xdd);
            this.beginCreditLabel.Name = "beginCreditLabel";
            this.beginCreditLabel.Size = new Size(0x41, 12);
            this.beginCreditLabel.TabIndex = 0x22e;
            this.beginCreditLabel.Text = "期初贷方：";
            this.BeginDebitTextBox.Location = new Point(0x4d, 0xbf);
            this.BeginDebitTextBox.Name = "BeginDebitTextBox";
            this.BeginDebitTextBox.Size = new Size(0x99, 0x15);
            this.BeginDebitTextBox.TabIndex = 9;
            this.beginDebitLabel.AutoSize = true;
            this.beginDebitLabel.Location = new Point(6, 0xc2);
            this.beginDebitLabel.Name = "beginDebitLabel";
            this.beginDebitLabel.Size = new Size(0x41, 12);
            this.beginDebitLabel.TabIndex = 0x22d;
            this.beginDebitLabel.Text = "期初借方：";
            this.BeginBalanceTextBox.Location = new Point(0x4d, 0xf5);
            this.BeginBalanceTextBox.Name = "BeginBalanceTextBox";
            this.BeginBalanceTextBox.Size = new Size(0x99, 0x15);
            this.BeginBalanceTextBox.TabIndex = 11;
            this.beginBalanceLabel.AutoSize = true;
            this.beginBalanceLabel.Location = new Point(6, 0xf8);
            this.beginBalanceLabel.Name = "beginBalanceLabel";
            this.beginBalanceLabel.Size = new Size(0x41, 12);
            this.beginBalanceLabel.TabIndex = 0x22a;
            this.beginBalanceLabel.Text = "期初余额：";
            this.BalanceTextBox.Location = new Point(0x4d, 380);
            this.BalanceTextBox.Name = "BalanceTextBox";
            this.BalanceTextBox.Size = new Size(0x99, 0x15);
            this.BalanceTextBox.TabIndex = 0x10;
            this.balanceLabel.AutoSize = true;
            this.balanceLabel.Location = new Point(6, 0x17f);
            this.balanceLabel.Name = "balanceLabel";
            this.balanceLabel.Size = new Size(0x41, 12);
            this.balanceLabel.TabIndex = 0x222;
            this.balanceLabel.Text = "期末余额：";
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new Point(6, 410);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new Size(0x29, 12);
            this.noteLabel.TabIndex = 0x1fa;
            this.noteLabel.Text = "便笺：";
            this.NoteTextBox.Location = new Point(6, 0x1a9);
            this.NoteTextBox.Multiline = true;
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.ScrollBars = ScrollBars.Vertical;
            this.NoteTextBox.Size = new Size(0xe0, 0x91);
            this.NoteTextBox.TabIndex = 0x11;
            this.SubjectIDLabel.AutoSize = true;
            this.SubjectIDLabel.Location = new Point(0xa7, 9);
            this.SubjectIDLabel.Name = "SubjectIDLabel";
            this.SubjectIDLabel.Size = new Size(0x3b, 12);
            this.SubjectIDLabel.TabIndex = 0x20e;
            this.SubjectIDLabel.Text = "SubjectID";
            this.SubjectIDLabel.Visible = false;
            this.CreditMoneyTextBox.Location = new Point(0x4d, 0x12b);
            this.CreditMoneyTextBox.Name = "CreditMoneyTextBox";
            this.CreditMoneyTextBox.Size = new Size(0x99, 0x15);
            this.CreditMoneyTextBox.TabIndex = 13;
            this.creditMoneyLabel.AutoSize = true;
            this.creditMoneyLabel.Location = new Point(6, 0x12e);
            this.creditMoneyLabel.Name = "creditMoneyLabel";
            this.creditMoneyLabel.Size = new Size(0x41, 12);
            this.creditMoneyLabel.TabIndex = 0x20b;
            this.creditMoneyLabel.Text = "本期贷方：";
            this.DebitMoneyTextBox.Location = new Point(0x4d, 0x110);
            this.DebitMoneyTextBox.Name = "DebitMoneyTextBox";
            this.DebitMoneyTextBox.Size = new Size(0x99, 0x15);
            this.DebitMoneyTextBox.TabIndex = 12;
            this.debitMoneyLabel.AutoSize = true;
            this.debitMoneyLabel.Location = new Point(6, 0x113);
            this.debitMoneyLabel.Name = "debitMoneyLabel";
            this.debitMoneyLabel.Size = new Size(0x41, 12);
            this.debitMoneyLabel.TabIndex = 0x209;
            this.debitMoneyLabel.Text = "本期借方：";
            this.SubjectNameTextBox.Location = new Point(0x4d, 0x21);
            this.SubjectNameTextBox.Name = "SubjectNameTextBox";
            this.SubjectNameTextBox.Size = new Size(0x99, 0x15);
            this.SubjectNameTextBox.TabIndex = 2;
            this.SubjectCodeTextBox.Location = new Point(0x4d, 6);
            this.SubjectCodeTextBox.Name = "SubjectCodeTextBox";
            this.SubjectCodeTextBox.Size = new Size(0x99, 0x15);
            this.SubjectCodeTextBox.TabIndex = 1;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(6, 0x24);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x41, 12);
            this.label13.TabIndex = 0x205;
            this.label13.Text = "科目名称：";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x41, 12);
            this.label11.TabIndex = 0x202;
            this.label11.Text = "科目代码：";
            this.DirectionComboBox.FormattingEnabled = true;
            ComboBox.ObjectCollection objects6 = this.DirectionComboBox.Items;
            object[] objArray6 = new object[] { "", "借", "贷" };
            objects6.AddRange(objArray6);
            this.DirectionComboBox.Location = new Point(0x4d, 60);
            this.DirectionComboBox.Name = "DirectionComboBox";
            this.DirectionComboBox.Size = new Size(0x99, 20);
            this.DirectionComboBox.TabIndex = 3;
            this.label21.AutoSize = true;
            this.label21.Location = new Point(30, 0x3f);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x29, 12);
            this.label21.TabIndex = 0x1f8;
            this.label21.Text = "方向：";
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Location = new Point(4, 0x15);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(0xfc, 0x147);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "帮助";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.Location = new Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(0xf6, 0x141);
            this.textBox1.TabIndex = 1;
            this.AccountIDLabel.AutoSize = true;
            this.AccountIDLabel.Location = new Point(0xb8, 8);
            this.AccountIDLabel.Name = "AccountIDLabel";
            this.AccountIDLabel.Size = new Size(0x3b, 12);
            this.AccountIDLabel.TabIndex = 2;
            this.AccountIDLabel.Text = "AccountID";
            this.AccountIDLabel.Visible = false;
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new Point(0x77, 8);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new Size(0x3b, 12);
            this.CompanyIDLabel.TabIndex = 3;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            this.ClearButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ClearButton.Location = new Point(0x5c, 0x17e);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new Size(0x4b, 0x17);
            this.ClearButton.TabIndex = 2;
            this.ClearButton.Text = "清空便笺";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new EventHandler(this.ClearButton_Click);
            this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CloseButton.Location = new Point(0xad, 0x17e);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(0x4b, 0x17);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            this.PropertyLabel.AutoSize = true;
            this.PropertyLabel.Location = new Point(7, 8);
            this.PropertyLabel.Name = "PropertyLabel";
            this.PropertyLabel.Size = new Size(0x29, 12);
            this.PropertyLabel.TabIndex = 0;
            this.PropertyLabel.Text = "属性：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x278, 0x1a2);
            base.Controls.Add(this.splitContainer1);
            this.MinimumSize = new Size(640, 0x1bd);
            base.Name = "Report";
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "账户余额";
            base.Load += new EventHandler(this.Report_Load);
            base.FormClosing += new FormClosingEventHandler(this.Report_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.numericUpDown1.EndInit();
            this.numericUpDown2.EndInit();
            ((ISupportInitialize) this.AccountBookDataGridView).EndInit();
            this.PropertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The close line is recorded whenever the form starts closing. A failed update only shows
        /// a message, and closing goes ahead because the handler never sets e.Cancel.
        /// </summary>
        private void Report_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The open and close times are appended to the same event record, identified by
            // intEventID, from the session's current event.
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + this.strTitle + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!this.CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
        }

        /// <summary>
        /// Runs in this order: log the opening, read permissions, clear the detail panel, bind the
        /// level lookup, then apply the mode-specific setup, which includes the first search. Each
        /// step depends on the session fields set by the two-argument constructor.
        /// </summary>
        private void Report_Load(object sender, EventArgs e)
        {
            this.strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + this.strTitle + " 窗口。";
            this.CurrentEvent.SetUpdateEvent(this.intEventID, this.strEventDescription);
            if (!this.CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
            // The flags are reset before the permission checks so that a failed check leaves the
            // action denied. Opening-balance mode overwrites them below with its own permission
            // numbers.
            this.bAllowUpdate = false;
            this.bAllowExport = false;
            this.bAllowPrint = false;
            this.bAllowUpdate = this.auth.CheckIsAllowPopedom(this.strUserName, 0x797);
            this.bAllowExport = this.auth.CheckIsAllowPopedom(this.strUserName, 0x798);
            this.bAllowPrint = this.auth.CheckIsAllowPopedom(this.strUserName, 0x799);
            // This shows the session company and account in the hidden labels before any row has
            // been entered.
            this.InitializeReport();
            // The level lookup is bound before the first search, so the Level column can show
            // names as soon as rows arrive.
            this.LoadLevel();
            if (this.strMode == "期初余额")
            {
                this.bAllowUpdate = this.auth.CheckIsAllowPopedom(this.strUserName, 0x7b1);
                this.bAllowExport = this.auth.CheckIsAllowPopedom(this.strUserName, 0x7b4);
                this.bAllowPrint = this.auth.CheckIsAllowPopedom(this.strUserName, 0x7b5);
                this.tbSearchKey.TabIndex = 8;
                // Only visibility and header text change here. Every column stays bound by name,
                // so RowEnter and the export still read all eight amounts.
                this.BeginDebit.Visible = false;
                this.BeginCredit.Visible = false;
                this.BeginBalance.HeaderText = "年初余额";
                this.DebitMoney.HeaderText = "累计借方";
                this.CreditMoney.HeaderText = "累计贷方";
                this.EndDebit.Visible = false;
                this.EndCredit.Visible = false;
                this.Balance.HeaderText = "期初余额";
                // The operator must be selected before btnSearch_Click runs, because the search
                // reads SelectedIndex to choose how the dates are normalised.
                this.cbSearchOperator.SelectedIndex = 0;
                // In opening-balance mode the picker is set to the day before the open date. The
                // btnSearch_Click call below then uses operator 0 to turn that into the whole of
                // that one day.
                this.dtpSearchDate.Value = Main.dtOpenDate.AddDays(-1.0);
                // The date controls are hidden so the one-day range set above cannot be changed by
                // the user. Only the subject and level filters stay available.
                this.lblDate.Visible = false;
                this.cbSearchOperator.Visible = false;
                this.dtpSearchDate.Visible = false;
                this.tbSearchKey.TabIndex = 100;
                // This first search runs while the mode-specific setup is still in progress.
                // Controls changed after this point only affect the layout, not the loaded rows.
                this.btnSearch_Click(this, e);
                // These fields are hidden rather than removed, so RowEnter still fills them and
                // the moves below only close the visual gap.
                this.beginDebitLabel.Visible = false;
                this.BeginDebitTextBox.Visible = false;
                this.beginCreditLabel.Visible = false;
                this.BeginCreditTextBox.Visible = false;
                // Hiding the two opening debit and credit rows frees 54 px (0x36), which is two
                // rows 27 px apart. Each field below them moves up by that amount.
                this.beginBalanceLabel.Location = new Point(this.beginBalanceLabel.Location.X, this.beginBalanceLabel.Location.Y - 0x36);
                // Only the caption changes. The box still shows the BeginBalance column, as
                // RowEnter fills it.
                this.beginBalanceLabel.Text = "年初余额：";
                this.BeginBalanceTextBox.Location = new Point(this.BeginBalanceTextBox.Location.X, this.BeginBalanceTextBox.Location.Y - 0x36);
                this.debitMoneyLabel.Location = new Point(this.debitMoneyLabel.Location.X, this.debitMoneyLabel.Location.Y - 0x36);
                this.debitMoneyLabel.Text = "累计借方：";
                this.DebitMoneyTextBox.Location = new Point(this.DebitMoneyTextBox.Location.X, this.DebitMoneyTextBox.Location.Y - 0x36);
                this.creditMoneyLabel.Location = new Point(this.creditMoneyLabel.Location.X, this.creditMoneyLabel.Location.Y - 0x36);
                this.creditMoneyLabel.Text = "累计贷方：";
                this.CreditMoneyTextBox.Location = new Point(this.CreditMoneyTextBox.Location.X, this.CreditMoneyTextBox.Location.Y - 0x36);
                this.endDebitLabel.Visible = false;
                this.EndDebitTextBox.Visible = false;
                this.endCreditLabel.Visible = false;
                this.EndCreditTextBox.Visible = false;
                // The closing figures sit below four hidden rows, the opening pair and the closing
                // pair. They therefore move up 108 px (0x6c). The note box keeps its bottom edge
                // by growing by the same 108 px.
                this.balanceLabel.Location = new Point(this.balanceLabel.Location.X, this.balanceLabel.Location.Y - 0x6c);
                this.balanceLabel.Text = "期初余额：";
                this.BalanceTextBox.Location = new Point(this.BalanceTextBox.Location.X, this.BalanceTextBox.Location.Y - 0x6c);
                this.noteLabel.Location = new Point(this.noteLabel.Location.X, this.noteLabel.Location.Y - 0x6c);
                this.NoteTextBox.Location = new Point(this.NoteTextBox.Location.X, this.NoteTextBox.Location.Y - 0x6c);
                this.NoteTextBox.Size = new Size(this.NoteTextBox.Width, this.NoteTextBox.Height + 0x6c);
                // In opening-balance mode the trial types are relabelled but stay in index order 1
                // to 3. BalanceButton_Click therefore still sums the same column pairs by index.
                this.TrialTypeComboBox.Items.Clear();
                // The blank first item keeps index 0 meaning "no type chosen", which is what
                // BalanceButton_Click's SelectedIndex check relies on.
                this.TrialTypeComboBox.Items.Add("");
                this.TrialTypeComboBox.Items.Add("年初余额");
                this.TrialTypeComboBox.Items.Add("期初累计");
                this.TrialTypeComboBox.Items.Add("期初余额");
            }
            else
            {
                // Other modes start in month mode. Setting the index fires
                // cbSearchOperator_SelectedIndexChanged, which sets the picker to the current
                // time, and btnSearch_Click then widens it. For example, a form opened on the 15th
                // of a 30-day month lists the 1st at 00:00:00 to the 30th at 23:59:59.
                this.cbSearchOperator.SelectedIndex = 1;
                this.btnSearch_Click(this, e);
            }
        }

        /// <summary>
        /// Returns the detail panel to its empty state. ParentIDLabel is set to "0" rather than
        /// blank, and the company and account labels show the session values instead of being
        /// cleared.
        /// </summary>
        private void InitializeReport()
        {
            this.SubjectIDLabel.Text = "";
            this.CompanyIDLabel.Text = this.intCompanyID.ToString();
            this.AccountIDLabel.Text = this.intAccountID.ToString();
            this.SubjectCodeTextBox.Text = "";
            this.SubjectNameTextBox.Text = "";
            this.ParentIDLabel.Text = "0";
            this.MarkTextBox.Text = "";
            this.TypeComboBox.Text = "";
            this.CategoryComboBox.Text = "";
            this.LevelComboBox.Text = "";
            this.EndLevelCheckBox.Checked = false;
            this.DirectionComboBox.Text = "";
            this.BeginDebitTextBox.Text = "";
            this.BeginCreditTextBox.Text = "";
            this.BeginBalanceTextBox.Text = "";
            this.DebitMoneyTextBox.Text = "";
            this.CreditMoneyTextBox.Text = "";
            this.EndDebitTextBox.Text = "";
            this.EndCreditTextBox.Text = "";
            this.BalanceTextBox.Text = "";
        }

        private void LoadAccountBalance()
        {
            // The data source is queried again only after the date range has changed, which is
            // signalled by boolUpdate. Otherwise the cached DataView is filtered again in memory,
            // so changing the subject or level range never triggers a new query.
            if (this.boolUpdate)
            {
                DateTime time = this.dtpSearchDate.Value;
                DateTime time2 = this.dtpEndDate.Value;
                // The pickers' full date-time values are passed as they stand, so the range bounds
                // are whatever btnSearch_Click or the user last put in them.
                this.accountBookdata.SetLoadAccountBalance(this.intCompanyID, this.intAccountID, time, time2);
                this.ds = this.accountBooksys.GetAccountBalance(this.accountBookdata);
                // The indexer returns null if the result has no table of this name, so
                // GetAccountBalance must name its table "AccountBalance". Reassigning dv drops the
                // previous view together with its filter.
                this.dv = this.ds.Tables["AccountBalance"].DefaultView;
            }
            // strCondition is a DataView RowFilter expression built in btnSearch_Click. An empty
            // string removes the filter and shows every row.
            this.dv.RowFilter = this.strCondition;
            this.AccountBookDataGridView.DataSource = this.dv;
            // The record count is taken from the grid after filtering, so it reflects the current
            // subject and level filter.
            this.lblResult.Text = this.AccountBookDataGridView.RowCount.ToString() + " 条记录";
            if (this.AccountBookDataGridView.RowCount == 0)
            {
                // When the filter leaves no rows, RowEnter does not fire, so the detail fields are
                // cleared here instead of keeping the last subject's figures.
                this.InitializeReport();
            }
            // The flag is cleared only after a load, so filter-only searches reuse these rows
            // until a date changes.
            this.boolUpdate = false;
        }

        private void LoadLevel()
        {
            // The grid's Level column displays "Name" for each stored "Number", taken from the
            // shared level table.
            DataTable table = Common.Data.LevelData.LevelDataTable();
            this.Level.DataSource = table;
            this.Level.DisplayMember = "Name";
            this.Level.ValueMember = "Number";
        }

        /// <summary>
        /// For example, with the lower spinner at 3 and the upper at 2, the upper spinner's minimum
        /// and value both become 3, giving a range of 3 to 3. This runs only when focus leaves the
        /// lower spinner, so btnSearch_Click still checks the order itself.
        /// </summary>
        private void numericUpDown1_Validated(object sender, EventArgs e)
        {
            // Raising the lower level also raises the upper level's minimum and, where needed, its
            // value. This keeps the range from inverting through the spinner.
            this.numericUpDown2.Minimum = this.numericUpDown1.Value;
            if (this.numericUpDown2.Value < this.numericUpDown1.Value)
            {
                this.numericUpDown2.Value = this.numericUpDown1.Value;
            }
        }

        private void SearchButton_LocationChanged(object sender, EventArgs e)
        {
            // The top pane follows the search button as the flow panel wraps, staying 40 px below
            // the button's top so the button remains visible.
            this.splitContainer2.SplitterDistance = this.SearchButton.Location.Y + 40;
        }

        private void tbSearchKey_Enter(object sender, EventArgs e)
        {
            // Entering the read-only box opens the subject picker instead of accepting typed
            // input, and it first clears "全部".
            this.cbAll.Checked = false;
            string tiltle = "选择科目";
            // The picker is modal, with this form as its owner. After ShowDialog returns, its
            // choice is read from its public controls, and boolSelect tells whether a subject was
            // chosen.
            Subject subject = new Subject(tiltle, 0, 0);
            subject.ShowDialog(this);
            if (!subject.boolSelect)
            {
                subject.Dispose();
            }
            else
            {
                string text = subject.SubjectIDLabel.Text.Trim();
                string str2 = subject.SubjectCodeTextBox.Text.Trim();
                string str3 = subject.SubjectNameTextBox.Text.Trim();
                string str4 = subject.DirectionComboBox.Text.Trim();
                // The hidden label's text holds the picked subject's ID. Together with the Tag
                // below and the box text, it makes up the three values btnSearch_Click requires
                // before it builds a code filter.
                this.lblID.Text = text;
                // The code in Tag is what btnSearch_Click filters on. The visible text also
                // carries the name and is only used for the export title.
                this.lblID.Tag = str2;
                this.tbSearchKey.Text = str2 + " " + str3;
                this.tbSearchKey.Tag = str4;
                // The box's text always contains at least the separator space, so Trim is needed
                // to test for a real selection.
                if (this.tbSearchKey.Text.Trim() != "")
                {
                    this.cbAll.Checked = false;
                }
                else
                {
                    this.cbAll.Checked = true;
                }
            }
        }
    }
}
