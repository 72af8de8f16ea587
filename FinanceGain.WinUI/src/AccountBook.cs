/*
 * Declares the controls and per-instance state of a Windows Forms window for entering and browsing
 * records that carry voucher, subject, debit, credit and balance fields. Two split containers hold
 * a property area on three tab pages, a search row, a list grid and action buttons. The grid
 * declares one column per record field, and most columns share a base name with an editor control
 * in the tabs. Beside the controls sit permission flags, user and company values, row and ID
 * trackers, a connection string read once per instance, and ADO.NET connection, command and reader
 * fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.HumanResource.WinUI;
using EnterpriseResoursePlanning.OfficeAutomation.WinUI;
using Ops=Microsoft.Office.Interop;
using XL=Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.MaterialPurchase.WinUI;
using EnterpriseResoursePlanning.SaleDistribution.WinUI;
using EnterpriseResoursePlanning.CorporationContract.WinUI;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class AccountBook : Form
    {
        /// <summary>
        /// Two split containers divide the window into panes; the tab control, the search panel and
        /// the grid are each placed inside one of these panes.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Declared as a Label rather than a TextBox, so the user cannot type into it; whatever
        /// value it shows is put there by code.
        /// </summary>
        private System.Windows.Forms.Label AccountIDLabel;
        private System.Windows.Forms.Label CompanyIDLabel;
        private System.Windows.Forms.Label PropertyLabel;
        /// <summary>
        /// The record's fields are spread over three tab pages (tabPage1, tabPage2, tabPage3), so a
        /// field on a hidden page still keeps its value while another page is shown.
        /// </summary>
        private System.Windows.Forms.TabControl PropertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Paired select and clear buttons sit beside RelationIDLabel and RelationNameTextBox; the
        /// ID is shown in a label, which the user cannot edit, so those buttons are the only
        /// controls next to it.
        /// </summary>
        private System.Windows.Forms.Button SelectRelationButton;
        private System.Windows.Forms.Button ClearRelationButton;
        private System.Windows.Forms.Label RelationIDLabel;
        private System.Windows.Forms.TextBox RelationNameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox DirectionComboBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox TallyComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox HandlerComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox MoneyQtyTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox BillNumberTextBox;
        private System.Windows.Forms.ComboBox BillTypeComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox BalanceNumberTextBox;
        private System.Windows.Forms.DateTimePicker BalanceDateTimePicker;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox BalanceCompanyTextBox;
        private System.Windows.Forms.ComboBox RelationTypeComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox BalanceTypeComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SubNumberTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// The creator, mender, auditor and visitor names and the created, modified, accessed and
        /// audited dates are all Labels, so the user can see these values but cannot edit them
        /// here.
        /// </summary>
        private System.Windows.Forms.Label MenderLabel;
        private System.Windows.Forms.Label CreatorLabel;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.Label ModifiedDateLabel;
        private System.Windows.Forms.Label AccessDateLabel;
        private System.Windows.Forms.Label CreatedDateLabel;
        private System.Windows.Forms.Label AuditedDateLabel;
        private System.Windows.Forms.Label VisitorLabel;
        private System.Windows.Forms.CheckBox EligibilityCheckBox;
        private System.Windows.Forms.CheckBox AuditedCheckBox;
        private System.Windows.Forms.Label AuditorLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button AuditingButton;
        private System.Windows.Forms.Button SaveButton;
        /// <summary>
        /// A flow layout panel places its children left to right and wraps them when space runs
        /// out, so hiding one search control lets the controls after it move up to fill the gap.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label SearchLabel;
        /// <summary>
        /// The search row offers several inputs for the same value side by side: a free-text box, a
        /// drop-down, a date picker, and a second picker after lblTo for an end date.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSearchColumn;
        private System.Windows.Forms.ComboBox cbSearchOperator;
        private System.Windows.Forms.TextBox tbSearchKey;
        private System.Windows.Forms.ComboBox cbSearchValue;
        private System.Windows.Forms.DateTimePicker dtpSearchDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblOtherOption;
        /// <summary>
        /// A second, optional filter is a column chosen from cbOtherColumn with a value taken from
        /// either tbOtherColumnValue or cbOtherColumnValue, shown after lblEqual.
        /// </summary>
        private System.Windows.Forms.ComboBox cbOtherColumn;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.TextBox tbOtherColumnValue;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button NewButton;
        /// <summary>
        /// Its columns are the DataGridViewColumn fields declared further down; each text column's
        /// name matches a field name used by the tab-page controls.
        /// </summary>
        private System.Windows.Forms.DataGridView AccountBookDataGridView;
        private System.Windows.Forms.Label ListLabel;
        private System.Windows.Forms.Button DeleteButton;
        /// <summary>
        /// DetailIDLabel, SubjectIDLabel, Subject2IDLabel, VoucherIDLabel and SerialNumberLabel
        /// hold identifiers in labels rather than text boxes, so the user cannot type values into
        /// them.
        /// </summary>
        private System.Windows.Forms.Label DetailIDLabel;
        private System.Windows.Forms.TextBox SummaryTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button SelectSubjectButton;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// These fields are public, so code in other classes that holds a reference to this form
        /// can read or overwrite them directly; renaming them or changing their type breaks such
        /// callers at compile time.
        /// </summary>
        public System.Windows.Forms.TextBox SubjectNameTextBox;
        public System.Windows.Forms.TextBox SubjectCodeTextBox;
        public System.Windows.Forms.TextBox DebitMoneyTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ExplainTextBox;
        public System.Windows.Forms.TextBox CreditMoneyTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Public like the subject text boxes, so the subject ID, code and name can all be set from
        /// outside the form as a group.
        /// </summary>
        public System.Windows.Forms.Label SubjectIDLabel;
        private System.Windows.Forms.CheckBox DiscontinuedCheckBox;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblSubjectID;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.Label lblID;
        /// <summary>
        /// Same pattern as the first subject: a public ID label, public code and name boxes, and a
        /// select button.
        /// </summary>
        public System.Windows.Forms.Label Subject2IDLabel;
        public System.Windows.Forms.TextBox Subject2NameTextBox;
        public System.Windows.Forms.TextBox Subject2CodeTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button SelectSubject2Button;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.Label VoucherIDLabel;
        private System.Windows.Forms.TextBox PeriodTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox VoucherNumberTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker VoucherDateTimePicker;
        private System.Windows.Forms.ComboBox VoucherWordComboBox;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Public, so code outside the form can set the balance figure, as it can the debit and
        /// credit boxes.
        /// </summary>
        public System.Windows.Forms.TextBox BalanceTextBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox DepartmentComboBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DateTimePicker VerificationDateTimePicker;
        private System.Windows.Forms.ComboBox FillinComboBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox CheckComboBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox VerificationCheckBox;
        private System.Windows.Forms.TextBox BusinessNumberTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox CurrencyRateTextBox;
        private System.Windows.Forms.ComboBox CurrencyComboBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox PriceTextBox;
        private System.Windows.Forms.ComboBox UnitComboBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox QuantityTextBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox CheckupComboBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox TotalTextBox;
        private System.Windows.Forms.ComboBox TreasurerComboBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox BursarComboBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox PostComboBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox TypeComboBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox DirectorComboBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button ExportButton;
        /// <summary>
        /// A FolderBrowserDialog returns a directory rather than a file; after ShowDialog returns
        /// OK, the chosen path is in SelectedPath.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ComboBox BusinessTypeComboBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button SelectSummaryButton;
        /// <summary>
        /// One grid column per record field, in display order. Each name matches an editor
        /// control's base name (Summary and SummaryTextBox, Direction and DirectionComboBox), which
        /// keeps the grid and the tabs in step.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Period;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn DebitMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Director;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bursar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Treasurer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fillin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tally;
        private System.Windows.Forms.DataGridViewTextBoxColumn Post;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checkup;
        /// <summary>
        /// Check box columns show boolean values as ticks; the four of them (Verification,
        /// Discontinued, Audited, Eligibility) pair with the CheckBox controls of the same base
        /// name.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Verification;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerificationDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discontinued;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoneyQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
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
        /// A new Event object is created each time the form is constructed, so every open form
        /// instance has its own separate one.
        /// </summary>
        Event CurrentEvent = new Event();
        /// <summary>
        /// As an int field it starts at 0 until code assigns it.
        /// </summary>
        int intCompanyID;
        /// <summary>
        /// Both strings start as null until assigned, so string methods called on them before
        /// assignment throw NullReferenceException.
        /// </summary>
        string strUserName, strFullName;
        int intEventID;
        string strEventDescription;
        /// <summary>
        /// Six permission flags. As bool fields each one starts as false, meaning every action
        /// reads as not allowed until code sets it to true.
        /// </summary>
        bool bAllowInsert, bAllowUpdate, bAllowDelete, bAllowAudit, bAllowExport, bAllowPrint;
        /// <summary>
        /// It starts at 0, which is also the index of the grid's first row, so 0 cannot by itself
        /// mean that no row is selected.
        /// </summary>
        int intRowIndex;
        /// <summary>
        /// It starts as null; an empty string would be a different value from null here.
        /// </summary>
        string strCondition;
        /// <summary>
        /// All three start at 0 until assigned.
        /// </summary>
        int intDetailID, intAccountID, intDetailID0;

        /// <summary>
        /// The field initializer runs once per form instance, before the constructor body. The
        /// string is copied into the field at that moment, so later changes to
        /// FinanceConfiguration.SqlConnectionString do not reach a form that is already open.
        /// </summary>
        string dbConnectionString = EnterpriseResoursePlanning.FinanceGain.Common.FinanceConfiguration.SqlConnectionString;

        /// <summary>
        /// Protected, so subclasses of this form can use the query text and the ADO.NET objects.
        /// They are kept as fields and shared between methods rather than being local to one call.
        /// </summary>
        protected string query;
        protected SqlConnection conn;
        protected SqlCommand cmd;
        /// <summary>
        /// On a connection without multiple active result sets, an open SqlDataReader must be
        /// closed before the same connection can run another command.
        /// </summary>
        protected SqlDataReader dr;


        /// <summary>
        /// With disposing true, the method was called from Dispose(), and managed objects such as
        /// the component container can be released; with disposing false, the call comes from the
        /// finalizer and only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose component container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, even when no components were released, so that Form can release its
            // window handle and its child controls.
            base.Dispose(disposing);
        }
    }
}
