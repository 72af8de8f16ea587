/*
 * Declares the fields of a Windows Forms voucher window and releases its components when the
 * window is disposed. The fields fall into three groups: the laid-out controls (split containers,
 * three tab pages, buttons, labels, editors, a search bar and two DataGridViews), individually
 * declared grid columns, and plain state values such as ints, strings and bool flags. Dispose is
 * the only method here. It disposes the components container before handing off to Form's own
 * disposal.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using Excel = Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class Voucher : Form
    {
        /// <summary>
        /// splitContainer1, splitContainer2 and splitContainer3 are the window's splitter panes. A
        /// declaration creates nothing, so each control field here stays null until an instance is
        /// assigned.
        /// </summary>
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TabControl PropertyTabControl;
        private TabPage tabPage2;
        private Button CloseButton;
        private Button AuditingButton;
        private Button SaveButton;
        /// <summary>
        /// The values from VoucherIDLabel through AuditorLabel are shown in Labels, which the user
        /// cannot type into, so any change to them must come from code. In this group only
        /// RemarkTextBox and the two check boxes take direct input.
        /// </summary>
        private Label VoucherIDLabel;
        private Label CompanyIDLabel;
        private Label PropertyLabel;
        private Label MenderLabel;
        private Label CreatorLabel;
        private TextBox RemarkTextBox;
        private Label ModifiedDateLabel;
        private Label AccessDateLabel;
        private Label CreatedDateLabel;
        private Label AuditedDateLabel;
        private Label VisitorLabel;
        private CheckBox EligibilityCheckBox;
        private CheckBox AuditedCheckBox;
        private Label AuditorLabel;
        private SplitContainer splitContainer3;
        private Button OKButton;
        private Button NewButton;
        private Button CancelButton;
        private Button DeleteButton;
        /// <summary>
        /// VoucherDataGridView and DetailDataGridView are the window's two grids. The column fields
        /// further down are typed one by one, so code can reach a column through its field instead
        /// of by name or index.
        /// </summary>
        private DataGridView VoucherDataGridView;
        private Label ListLabel;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label SearchLabel;
        /// <summary>
        /// The search bar pairs a column picker with an operator picker. It offers three kinds of
        /// value input: tbSearchKey for free text, cbSearchValue for a pick list, and dtpSearchDate
        /// with dtpEndDate, separated by lblTo.
        /// </summary>
        private ComboBox cbSearchColumn;
        private ComboBox cbSearchOperator;
        private TextBox tbSearchKey;
        private ComboBox cbSearchValue;
        private DateTimePicker dtpSearchDate;
        private Label lblTo;
        private DateTimePicker dtpEndDate;
        private Label lblOtherOption;
        /// <summary>
        /// cbOtherColumn, together with cbOtherColumnValue and the later tbOtherColumnValue, gives
        /// a second column choice with both a pick-list input and a free-text input for its value.
        /// </summary>
        private ComboBox cbOtherColumn;
        private Label lblEqual;
        private ComboBox cbOtherColumnValue;
        private Button btnSearch;
        private Label lblResult;
        private Button UpButton;
        private Button DelButton;
        private Button AddButton;
        private Button DownButton;
        private DataGridView DetailDataGridView;
        private Label TotalLabel;
        private Label label13;
        private Button BalanceButton;
        private CheckBox BalanceCheckBox;
        private Label AccountIDLabel;
        private TextBox tbOtherColumnValue;
        private Label DetailIDLabel;
        private Button UpdateButton;
        private TabPage tabPage1;
        private Label label24;
        private TextBox QuantityTextBox;
        private TextBox BusinessNumberTextBox;
        private TextBox PeriodTextBox;
        private Label label23;
        private Button SelectRelationButton;
        private CheckBox DiscontinuedCheckBox;
        private ComboBox FillinComboBox;
        private Label label22;
        private TextBox VoucherNumberTextBox;
        private Button ClearRelationButton;
        private ComboBox TreasurerComboBox;
        private Label label18;
        private Label label1;
        private Label RelationIDLabel;
        private TextBox RelationNameTextBox;
        private Label label2;
        private ComboBox PostComboBox;
        private Label label21;
        private ComboBox TallyComboBox;
        private Label label20;
        private ComboBox CheckComboBox;
        private Label label19;
        private ComboBox BursarComboBox;
        private Label label17;
        private ComboBox DirectorComboBox;
        private Label label16;
        private ComboBox DepartmentComboBox;
        private Label label15;
        private ComboBox HandlerComboBox;
        private Label label14;
        private ComboBox CurrencyComboBox;
        private Label label12;
        private TextBox MoneyQtyTextBox;
        private Label label11;
        /// <summary>
        /// AccessoryNumericUpDown yields a decimal Value clamped to its Minimum and Maximum.
        /// Free-text boxes such as MoneyQtyTextBox, PriceTextBox and CurrencyRateTextBox differ:
        /// they can hold any text, so their contents must be parsed before use.
        /// </summary>
        private NumericUpDown AccessoryNumericUpDown;
        private Label label9;
        private TextBox BillNumberTextBox;
        private ComboBox BillTypeComboBox;
        private Label label10;
        private Label label8;
        private TextBox BalanceNumberTextBox;
        private DateTimePicker BalanceDateTimePicker;
        private Label label5;
        private TextBox BalanceCompanyTextBox;
        private DateTimePicker VoucherDateTimePicker;
        private ComboBox VoucherWordComboBox;
        private Label label4;
        private ComboBox RelationTypeComboBox;
        private Label label6;
        private ComboBox BalanceTypeComboBox;
        private Label label3;
        private ComboBox UnitComboBox;
        private Label label25;
        private TextBox PriceTextBox;
        private Label label26;
        private TextBox CurrencyRateTextBox;
        private Label label27;
        private TabPage tabPage3;
        private TextBox ExplainTextBox;
        private Label label30;
        private Button PrintButton;
        /// <summary>
        /// A PrintDocument raises PrintPage to draw what is printed. PrintPreviewDialog shows a
        /// document on screen and PrintDialog picks a printer, and both dialogs work from the
        /// PrintDocument they are given.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private ComboBox TypeComboBox;
        private Label label31;
        /// <summary>
        /// The first run of column fields, VoucherID through Visitor, are text box columns except
        /// Discontinued, Audited and Eligibility. Those three are check box columns, whose cells
        /// hold check states rather than text.
        /// </summary>
        private DataGridViewTextBoxColumn VoucherID;
        private DataGridViewTextBoxColumn CompanyID;
        private DataGridViewTextBoxColumn AccountID;
        private DataGridViewTextBoxColumn VoucherDate;
        private DataGridViewTextBoxColumn VoucherWord;
        private DataGridViewTextBoxColumn VoucherNumber;
        private DataGridViewTextBoxColumn Period;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Category;
        private DataGridViewTextBoxColumn RelationType;
        private DataGridViewTextBoxColumn RelationID;
        private DataGridViewTextBoxColumn RelationName;
        private DataGridViewTextBoxColumn BusinessNumber;
        private DataGridViewTextBoxColumn BalanceCompany;
        private DataGridViewTextBoxColumn BalanceType;
        private DataGridViewTextBoxColumn BalanceNumber;
        private DataGridViewTextBoxColumn BalanceDate;
        private DataGridViewTextBoxColumn BillType;
        private DataGridViewTextBoxColumn BillNumber;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn MoneyQty;
        private DataGridViewTextBoxColumn Currency;
        private DataGridViewTextBoxColumn CurrencyRate;
        private DataGridViewTextBoxColumn Accessory;
        private DataGridViewTextBoxColumn Department;
        private DataGridViewTextBoxColumn Handler;
        private DataGridViewTextBoxColumn Director;
        private DataGridViewTextBoxColumn Bursar;
        private DataGridViewTextBoxColumn Treasurer;
        private DataGridViewTextBoxColumn Fillin;
        private DataGridViewTextBoxColumn Check;
        private DataGridViewTextBoxColumn Tally;
        private DataGridViewTextBoxColumn Post;
        private DataGridViewCheckBoxColumn Discontinued;
        private DataGridViewTextBoxColumn Explain;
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
        /// <summary>
        /// The second run, DetailID through dMender, is mostly text box columns. Verification is a
        /// check box column, and Direction and dRelationType are combo box columns. A combo box
        /// cell's value must match an item in its column's list, or the grid raises DataError when
        /// it formats the cell.
        /// </summary>
        private DataGridViewTextBoxColumn DetailID;
        private DataGridViewTextBoxColumn dVoucherID;
        private DataGridViewTextBoxColumn SerialNumber;
        private DataGridViewTextBoxColumn dVoucherDate;
        private DataGridViewTextBoxColumn dVoucherWord;
        private DataGridViewTextBoxColumn dVoucherNumber;
        private DataGridViewTextBoxColumn SubNumber;
        private DataGridViewTextBoxColumn dPeriod;
        private DataGridViewTextBoxColumn dType;
        private DataGridViewTextBoxColumn dCategory;
        private DataGridViewTextBoxColumn Summary;
        private DataGridViewTextBoxColumn SubjectID;
        private DataGridViewTextBoxColumn SubjectCode;
        private DataGridViewTextBoxColumn SubjectName;
        private DataGridViewTextBoxColumn Subject2ID;
        private DataGridViewComboBoxColumn Direction;
        private DataGridViewTextBoxColumn DebitMoney;
        private DataGridViewTextBoxColumn CreditMoney;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn dDepartment;
        private DataGridViewTextBoxColumn dHandler;
        private DataGridViewTextBoxColumn dDirector;
        private DataGridViewTextBoxColumn dBursar;
        private DataGridViewTextBoxColumn dTreasurer;
        private DataGridViewTextBoxColumn dFillin;
        private DataGridViewTextBoxColumn dCheck;
        private DataGridViewTextBoxColumn dTally;
        private DataGridViewTextBoxColumn dPost;
        private DataGridViewTextBoxColumn Checkup;
        private DataGridViewCheckBoxColumn Verification;
        private DataGridViewTextBoxColumn VerificationDate;
        private DataGridViewTextBoxColumn dDiscontinued;
        private DataGridViewTextBoxColumn dRemark;
        private DataGridViewComboBoxColumn dRelationType;
        private DataGridViewTextBoxColumn dRelationID;
        private DataGridViewTextBoxColumn dRelationName;
        private DataGridViewTextBoxColumn BusinessType;
        private DataGridViewTextBoxColumn dBusinessNumber;
        private DataGridViewTextBoxColumn dBalanceCompany;
        private DataGridViewTextBoxColumn dBalanceType;
        private DataGridViewTextBoxColumn dBalanceNumber;
        private DataGridViewTextBoxColumn dBalanceDate;
        private DataGridViewTextBoxColumn dBillType;
        private DataGridViewTextBoxColumn dBillNumber;
        private DataGridViewTextBoxColumn dQuantity;
        private DataGridViewTextBoxColumn dUnit;
        private DataGridViewTextBoxColumn dPrice;
        private DataGridViewTextBoxColumn dMoneyQty;
        private DataGridViewTextBoxColumn dCurrency;
        private DataGridViewTextBoxColumn dCurrencyRate;
        private DataGridViewTextBoxColumn dExplain;
        private DataGridViewTextBoxColumn dCreatedDate;
        private DataGridViewTextBoxColumn dCreator;
        private DataGridViewTextBoxColumn dModifiedDate;
        private DataGridViewTextBoxColumn dMender;
        /// <summary>
        /// The full namespace on Event names that type explicitly, so the field's type does not
        /// depend on which other imported namespaces also declare an Event.
        /// </summary>
        private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;
        /// <summary>
        /// None of these state fields has an initializer, so until assigned the ints hold 0, the
        /// strings hold null and the bool flags hold false.
        /// </summary>
        private int intCompanyID;
        private string strUserName;
        private string strFullName;
        private int intEventID;
        private string strEventDescription;
        /// <summary>
        /// All six bAllow flags start false, so any test of them sees every one as off until code
        /// sets it.
        /// </summary>
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowExport;
        private bool bAllowPrint;
        /// <summary>
        /// intRowIndex and intvdRowIndex start at 0, which is also the index of a grid's first row.
        /// The default value alone therefore cannot tell "no row chosen" apart from row zero.
        /// </summary>
        private int intRowIndex;
        private string strCondition;
        private int intVoucherID;
        private int intAccountID;
        private int intVoucherID0;
        private int intvdRowIndex;
        private int intDetailID;
        /// <summary>
        /// strDebitTotal and strCreditTotal hold text, not numbers, so they start null and any
        /// arithmetic on them needs parsing first.
        /// </summary>
        private string strDebitTotal;
        private string strCreditTotal;
        /// <summary>
        /// components is the container that Dispose releases. It stays null unless something
        /// assigns it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard disposal override. disposing is true when reached through Dispose() and false
        /// when reached from the finalizer, and the two paths must treat managed objects
        /// differently.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only on the disposing path, because during finalization
            // they may already have been finalized. The null check covers a form whose container
            // was never created.
            if (disposing && components != null)
            {
                // Disposing the container disposes each component that was added to it, so those
                // components need no separate cleanup here.
                components.Dispose();
            }
            // The base call sits outside the if and runs on both paths, so Form's own cleanup
            // still happens when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
