/*
 * Declares the WasteBook form's state: the controls for entering, searching and listing
 * account-book detail rows, the current company and user, an event record, per-action permission
 * flags, selection indexes and database access fields. It also overrides Dispose so the form's
 * components container is released before the base Form cleans up. Because the class is partial,
 * every field here is shared with the rest of the same class. The field initializers for the
 * connection string, the Event object and the SqlCommand run each time a form instance is
 * constructed, before any constructor body.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data.SqlClient;

using EnterpriseResoursePlanning.FinanceGain.WinUI;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

using EnterpriseResoursePlanning;

using Microsoft.Office.Interop.Excel;


namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class WasteBook : Form
    {
        #region 窗体控件
        /// <summary>
        /// Two nested SplitContainer fields; each one divides its area into two resizable panels,
        /// so the form can hold more than one independently sized region.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label AccountIDLabel;
        private System.Windows.Forms.Label CompanyIDLabel;
        private System.Windows.Forms.Label PropertyLabel;
        /// <summary>
        /// A TabControl with three TabPage fields declared for it, so the detail inputs below can
        /// be spread across tabs rather than shown at once.
        /// </summary>
        private System.Windows.Forms.TabControl PropertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// SelectRelationButton and ClearRelationButton pair with RelationIDLabel and
        /// RelationNameTextBox; the ID sits in a Label, which the user cannot type into, so it can
        /// only change through code.
        /// </summary>
        private System.Windows.Forms.Button SelectRelationButton;
        private System.Windows.Forms.Button ClearRelationButton;
        private System.Windows.Forms.Label RelationIDLabel;
        private System.Windows.Forms.TextBox RelationNameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// DirectionComboBox, TallyComboBox and HandlerComboBox are ComboBox controls, so their
        /// choices come from an item list or typed text rather than a fixed field type.
        /// </summary>
        private System.Windows.Forms.ComboBox DirectionComboBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox TallyComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox HandlerComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// MoneyQtyTextBox is a TextBox, so the amount is held as text and any numeric value must
        /// be parsed from its Text property.
        /// </summary>
        private System.Windows.Forms.TextBox MoneyQtyTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox BillNumberTextBox;
        private System.Windows.Forms.ComboBox BillTypeComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox BalanceNumberTextBox;
        /// <summary>
        /// BalanceDateTimePicker always holds a DateTime value, unlike the text boxes around it, so
        /// a balance date is never empty unless its Checked state is used.
        /// </summary>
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
        /// These labels show the creator, mender, visitor, auditor and the created, modified,
        /// access and audited dates as read-only text beside the remark box and the audited and
        /// eligibility check boxes.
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
        /// <summary>
        /// OK, cancel, close, auditing and save buttons; CancelButton here is a field that hides
        /// the Form.CancelButton property, so inside the class the name refers to this Button.
        /// </summary>
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button AuditingButton;
        private System.Windows.Forms.Button SaveButton;
        /// <summary>
        /// A FlowLayoutPanel lays its child controls out in sequence and wraps them, so the search
        /// controls below keep their relative order when the form is resized.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label SearchLabel;
        /// <summary>
        /// The search row offers a column choice, an operator choice, a free-text key, a value
        /// list, and two DateTimePickers separated by lblTo.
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
        /// A second search condition: cbOtherColumn chooses a column and lblEqual sits before
        /// either tbOtherColumnValue or cbOtherColumnValue, giving a text and a list input for the
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox cbOtherColumn;
        private System.Windows.Forms.Label lblEqual;
        private System.Windows.Forms.TextBox tbOtherColumnValue;
        private System.Windows.Forms.ComboBox cbOtherColumnValue;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button NewButton;
        /// <summary>
        /// The DataGridView that lists account-book rows; its column fields are declared further
        /// down.
        /// </summary>
        private System.Windows.Forms.DataGridView AccountBookDataGridView;
        private System.Windows.Forms.Label ListLabel;
        private System.Windows.Forms.Button DeleteButton;
        /// <summary>
        /// DetailIDLabel holds a record ID in a Label, so the user cannot edit it directly.
        /// </summary>
        private System.Windows.Forms.Label DetailIDLabel;
        private System.Windows.Forms.TextBox SummaryTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// SelectSubjectButton sits with the subject code, name and ID controls; the second subject
        /// has its own set, with SelectSubject2Button.
        /// </summary>
        private System.Windows.Forms.Button SelectSubjectButton;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// SubjectNameTextBox is one of the few public controls on this form, so code in other
        /// classes can read or write its Text directly.
        /// </summary>
        public System.Windows.Forms.TextBox SubjectNameTextBox;
        public System.Windows.Forms.TextBox SubjectCodeTextBox;
        /// <summary>
        /// DebitMoneyTextBox and CreditMoneyTextBox are public TextBoxes, so amounts arrive as
        /// strings and other classes can set them without going through form methods.
        /// </summary>
        public System.Windows.Forms.TextBox DebitMoneyTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ExplainTextBox;
        public System.Windows.Forms.TextBox CreditMoneyTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// SubjectIDLabel is public and is a Label, so its Text can be set from outside the form
        /// but not typed by the user.
        /// </summary>
        public System.Windows.Forms.Label SubjectIDLabel;
        private System.Windows.Forms.CheckBox DiscontinuedCheckBox;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblSubjectID;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.Label lblID;
        /// <summary>
        /// The second subject's ID label, name box and code box are public as well, which lets
        /// other classes fill both subject sets in the same way.
        /// </summary>
        public System.Windows.Forms.Label Subject2IDLabel;
        public System.Windows.Forms.TextBox Subject2NameTextBox;
        public System.Windows.Forms.TextBox Subject2CodeTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button SelectSubject2Button;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// SerialNumberLabel and VoucherIDLabel are Labels, so these identifiers are shown to the
        /// user but not edited directly.
        /// </summary>
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.Label VoucherIDLabel;
        /// <summary>
        /// PeriodTextBox, VoucherNumberTextBox, VoucherDateTimePicker and VoucherWordComboBox hold
        /// the voucher header values alongside the detail row.
        /// </summary>
        private System.Windows.Forms.TextBox PeriodTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox VoucherNumberTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker VoucherDateTimePicker;
        private System.Windows.Forms.ComboBox VoucherWordComboBox;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// BalanceTextBox is public, so code outside the form can write the balance text as well as
        /// read it.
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
        /// <summary>
        /// VerificationCheckBox pairs with VerificationDateTimePicker; the check box carries a true
        /// or false state while the picker always carries a date.
        /// </summary>
        private System.Windows.Forms.CheckBox VerificationCheckBox;
        private System.Windows.Forms.TextBox BusinessNumberTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Currency, rate, unit, price and quantity inputs are split between ComboBox and TextBox
        /// controls; the text boxes yield strings that must be parsed before any arithmetic.
        /// </summary>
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
        /// <summary>
        /// ExportButton sits next to a FolderBrowserDialog, which returns a folder path rather than
        /// a file name.
        /// </summary>
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ComboBox BusinessTypeComboBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// cbVoucherWord and cbType sit in the search area, separate from VoucherWordComboBox and
        /// TypeComboBox in the detail area.
        /// </summary>
        private System.Windows.Forms.ComboBox cbVoucherWord;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Button SelectSummaryButton;
        private System.Windows.Forms.ComboBox AccountComboBox;
        /// <summary>
        /// Column fields of AccountBookDataGridView; most are DataGridViewTextBoxColumn, while
        /// Discontinued, Verification, Audited and Eligibility are DataGridViewCheckBoxColumn, so
        /// those cells hold a check state rather than text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Period;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryIDNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category2IDNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category2FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn DebitMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tally;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discontinued;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerificationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checkup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Verification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Director;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bursar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Treasurer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fillin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn Post;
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
        /// cbAccount and lblAccount are separate from AccountComboBox, which is one of the detail
        /// inputs.
        /// </summary>
        private System.Windows.Forms.ComboBox cbAccount;
        private System.Windows.Forms.Label lblAccount;
        #endregion

        ///
        /// 窗体变量
        ///
        private int intCompanyID;
        /// <summary>
        /// These fields have no initializer, so intCompanyID starts at 0 and both strings start as
        /// null until assigned.
        /// </summary>
        private string strUserName;
        private string strFullName;

        /// <summary>
        /// intEventID starts at 0 and strEventDescription at null until assigned.
        /// </summary>
        private int intEventID;
        private string strEventDescription;

        /// <summary>
        /// None of these flags has an initializer, so each one starts as false, the default for
        /// bool, until it is assigned.
        /// </summary>
        private bool bAllowInsert;
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowExport;
        private bool bAllowPrint;
        /// <summary>
        ///注释变量
        ///</summary>
        private Event CurrentEvent = new Event();///窗体处理事件类


        /// <summary>
        /// intRowIndex starts at 0, which is also a valid row index, so it cannot tell an unset
        /// value apart from the first row.
        /// </summary>
        private int intRowIndex;//索引
        /// <summary>
        /// strCondition starts as null until assigned.
        /// </summary>
        private string strCondition;

        /// <summary>
        /// intDetailID and intDetailID0 are separate fields, so a value returned from a subject
        /// selection and the ID of the row being edited never overwrite each other.
        /// </summary>
        private int intDetailID;//选择科目时返回
        private int intAccountID;//账套ID
        private int intDetailID0;//选择编辑行的记录ID

        #region 数据库连接字段
        /// <summary>
        /// 数据库连接字段
        /// </summary>
        private string dbConnectionString = EnterpriseResoursePlanning.FinanceGain.Common.FinanceConfiguration.SqlConnectionString;

        /// <summary>
        /// query starts as null; being protected, it can also be read and set by classes derived
        /// from this form.
        /// </summary>
        protected string query; //Builds the query response for a collected statement
        /// <summary>
        /// conn starts as null until a SqlConnection is assigned, so it must be assigned before
        /// anything uses it.
        /// </summary>
        protected SqlConnection conn;//Builds the connection for the database
        /// <summary>
        /// Each form instance creates its SqlCommand here with no connection and no command text,
        /// so both must be set before the command runs.
        /// </summary>
        protected SqlCommand cmd = new SqlCommand();//Builds the command for a collected statement
        /// <summary>
        /// dr starts as null until a reader is assigned to it.
        /// </summary>
        protected SqlDataReader dr;//Builds the Data Reader for screen readaptation
        #endregion
        #region 程序加载
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose (disposing is true) and only
            // when it exists, which avoids a null reference on forms with no components.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes each component that was added to it.
                components.Dispose();
            }
            // Base Form cleanup runs whether disposing is true or false, so the form's own handle
            // and controls are released on both paths.
            base.Dispose(disposing);
        }
        #endregion
    }
}
