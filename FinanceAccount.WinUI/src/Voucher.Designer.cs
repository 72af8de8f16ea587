using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using EnterpriseResoursePlanning;
using EnterpriseResoursePlanning.Common;
using EnterpriseResoursePlanning.DataTable;
using EnterpriseResoursePlanning.Windows;
using EnterpriseResoursePlanning.Criterion;
using EnterpriseResoursePlanning.FinanceAccount;
using EnterpriseResoursePlanning.FinanceAccount.Common;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;
using EnterpriseResoursePlanning.ControlLibrary;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
	/// <summary>
	/// 会计 凭证 界面程序
	/// </summary>
	public partial class Voucher : System.Windows.Forms.Form
	{
		/// <summary>
		/// Panel2 is the fixed panel. When the form is resized, the property tabs keep their width
		/// and only the list side grows or shrinks.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Label idLabel;
		private System.Windows.Forms.Label propertyLabel;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.TabControl propertyTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TableLayoutPanel generalTableLayoutPanel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox VoucherNumberTextBox;
		private System.Windows.Forms.TextBox PeriodTextBox;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown AccessoryNumericUpDown;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox DiscontinuedCheckBox;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label editLabel;
		private System.Windows.Forms.Label accountIDLabel;
		private System.Windows.Forms.Label idLabel2;
		private System.Windows.Forms.Label companyIDLabel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox ExplainTextBox;
		private System.Windows.Forms.TableLayoutPanel remarkTableLayoutPanel;
		private System.Windows.Forms.TextBox remarkTextBox;
		private System.Windows.Forms.Label visitorLabel;
		private System.Windows.Forms.Label menderLabel;
		private System.Windows.Forms.Label creatorLabel;
		private System.Windows.Forms.Label accessDateLabel;
		private System.Windows.Forms.Label auditedDateLabel;
		private System.Windows.Forms.Label auditorLabel;
		private System.Windows.Forms.TableLayoutPanel auditTableLayoutPanel;
		private System.Windows.Forms.CheckBox auditedCheckBox;
		private System.Windows.Forms.CheckBox eligibilityCheckBox;
		private System.Windows.Forms.Label createdDateLabel;
		private System.Windows.Forms.Label modifiedDateLabel;
		/// <summary>
		/// okButton and noButton sit at the same positions as auditingButton and closeButton, and
		/// start hidden. Show only one pair at a time, or the buttons will overlap.
		/// </summary>
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button noButton;
		private System.Windows.Forms.Button auditingButton;
		private System.Windows.Forms.Button closeButton;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private TableLayoutPanel dataTableLayoutPanel;
		private TableLayoutPanel listTableLayoutPanel;
		private Button propertyButton;
		private Label listLabel;
		private Label countLabel;
		private SplitContainer splitContainer2;
		private Button modifyButton;
		private Button deleteButton;
		private Button printButton;
		private Button newButton;
		/// <summary>
		/// This list is read-only, and users cannot add or delete rows in it. Rows change only
		/// through code that resets its data.
		/// </summary>
		private DataGridView dataDataGridView;
		/// <summary>
		/// The column is named ID but binds to "VoucherID". Code that looks the column up by name
		/// must use "ID".
		/// </summary>
		private DataGridViewTextBoxColumn ID;
		private DataGridViewTextBoxColumn CompanyID;
		private DataGridViewTextBoxColumn AccountID;
		private DataGridViewTextBoxColumn Date;
		private DataGridViewTextBoxColumn Word;
		private DataGridViewTextBoxColumn Number;
		private DataGridViewTextBoxColumn Period;
		private DataGridViewTextBoxColumn Type;
		private DataGridViewTextBoxColumn Category;
		private DataGridViewTextBoxColumn BusinessType;
		private DataGridViewTextBoxColumn BusinessID;
		private DataGridViewTextBoxColumn BusinessNumber;
		private DataGridViewTextBoxColumn BusinessName;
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
		private Button updateButton;
		/// <summary>
		/// Unlike the list, cells here are editable. Users still cannot add or delete rows
		/// directly, so rows change only through the append and remove buttons. A DataError handler
		/// is attached, so bad cell input is routed there instead of to the default error dialog.
		/// </summary>
		private DataGridView detailDataGridView;
		private DataGridViewTextBoxColumn DetailID;
		/// <summary>
		/// Binds to the same "VoucherID" property as the list's ID column. This keeps each detail
		/// row tied to its voucher.
		/// </summary>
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
		/// <summary>
		/// DebitMoney and CreditMoney are read-only and use the "C2" format. They show two decimals
		/// with the current culture's currency symbol.
		/// </summary>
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
		private DataGridViewTextBoxColumn dRelationID;
		private DataGridViewTextBoxColumn dRelationName;
		private DataGridViewTextBoxColumn dBusinessType;
		private DataGridViewTextBoxColumn dBusinessID;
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
		private Label DetailIDLabel;
		private Button BalanceButton;
		private Button appendButton;
		private Button removeButton;
		/// <summary>
		/// Starts checked, so a new voucher is shown with the balance option on.
		/// </summary>
		private CheckBox BalanceCheckBox;
		private Button downButton;
		private Label label13;
		private Button upButton;
		private Label TotalLabel;
		private FlowLayoutPanel searchFlowLayoutPanel;
		private Label searchLabel;
		private Button searchButton;
		private TabPage tabPage3;
		private TableLayoutPanel balanceTableLayoutPanel;
		private Label label9;
		private ComboBox BalanceTypeComboBox;
		private Label label3;
		private Label label10;
		private TextBox BillNumberTextBox;
		private Label label8;
		private DateTimePicker BalanceDateTimePicker;
		private TextBox QuantityTextBox;
		private Label label24;
		private ComboBox BillTypeComboBox;
		private ComboBox UnitComboBox;
		private Label label25;
		private TextBox BalanceNumberTextBox;
		private TextBox MoneyQtyTextBox;
		private Label label12;
		private TextBox PriceTextBox;
		private ComboBox PostComboBox;
		private ComboBox CurrencyComboBox;
		private Label label27;
		private Label label26;
		private TextBox CurrencyRateTextBox;
		private TextBox BalanceCompanyTextBox;
		private Label label5;
		private Label label30;
		private TextBox BusinessNumberTextBox;
		private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
		/// <summary>
		/// Items are "", "借", "贷", "平". A bound value outside this list raises the grid's DataError
		/// event.
		/// </summary>
		private DataGridViewComboBoxColumn Direction;
		private DataGridViewComboBoxColumn dRelationType;
		/// <summary>
		/// SelectForm is a ';'-separated list of "caption,FormName(title)" entries. The first entry
		/// is empty, so the choice can be left blank. The same string is used by sucBusiness and
		/// should be kept in step with it.
		/// </summary>
		private SelectUserControl businessSUC;
		/// <summary>
		/// Value is a string in the same "yyyy-MM-dd HH:mm:ss" layout as CustomFormat.
		/// </summary>
		private DateTimeUserControl VoucherDateDTUC;
		/// <summary>
		/// Hidden condition keyed on "DetailID". Its default query is "DetailID=0".
		/// </summary>
		private ControlLibrary.ConditionUserControl cucID;
		private ControlLibrary.ConditionUserControl cucCondition;
		private ControlLibrary.SearchDateUserControl sducDate;
		/// <summary>
		/// Runs in "CheckNumberDialog" mode for searching. businessSUC runs in "LongNumberDialog"
		/// mode for editing, with the same list of forms.
		/// </summary>
		private ControlLibrary.SelectUserControl sucBusiness;
		private ControlLibrary.SearchUserControl sucSearch;
		private SelectUserControl handlerSUC;
		private SelectUserControl departmentSUC;
		private TableLayoutPanel numberTableLayoutPanel;
		/// <summary>
		/// The first item is an empty string, so a voucher word can be left unset.
		/// </summary>
		private ComboBox VoucherWordComboBox;
		private SelectUserControl tallySUC;
		private SelectUserControl checkSUC;
		private SelectUserControl fillinSUC;
		private Label label31;
		private SelectUserControl treasurerSUC;
		private SelectUserControl bursarSUC;
		private SelectUserControl directorSUC;
		/// <summary>
		/// Hidden, with the default text "记账". A voucher gets this type unless code changes it.
		/// </summary>
		private ComboBox TypeComboBox;
		private Label label32;

		/// <summary>
		/// Builds the whole screen. Each grid column is bound through its DataPropertyName, so
		/// renaming a column's Name is harmless, but changing DataPropertyName breaks the binding
		/// to the voucher and detail data. The Begin/EndInit and Suspend/ResumeLayout pairs must
		/// stay matched, or layout runs while controls are only half set up.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.Label remarkLabel;
            System.Windows.Forms.Label accessDateLabel2;
            System.Windows.Forms.Label auditedDateLabel2;
            System.Windows.Forms.Label auditedLabel;
            System.Windows.Forms.Label menderLabel2;
            System.Windows.Forms.Label modifiedDateLabel2;
            System.Windows.Forms.Label creatorLabel2;
            System.Windows.Forms.Label auditorLabel2;
            System.Windows.Forms.Label visitorLabel2;
            System.Windows.Forms.Label createdDateLabel2;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Voucher));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.listTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.propertyButton = new System.Windows.Forms.Button();
            this.listLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.modifyButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.dataDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Word = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoneyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Accessory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Director = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bursar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Treasurer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fillin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tally = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discontinued = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuditedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateButton = new System.Windows.Forms.Button();
            this.detailDataGridView = new System.Windows.Forms.DataGridView();
            this.DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DebitMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dHandler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDirector = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBursar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTreasurer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dFillin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTally = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checkup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Verification = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VerificationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDiscontinued = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRelationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRelationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBusinessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBusinessNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBalanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dMoneyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dExplain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dMender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailIDLabel = new System.Windows.Forms.Label();
            this.BalanceButton = new System.Windows.Forms.Button();
            this.appendButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.BalanceCheckBox = new System.Windows.Forms.CheckBox();
            this.downButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.upButton = new System.Windows.Forms.Button();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.searchButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.editLabel = new System.Windows.Forms.Label();
            this.accountIDLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.companyIDLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.propertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.generalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tallySUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.checkSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.fillinSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            label29 = new System.Windows.Forms.Label();
            this.PostComboBox = new System.Windows.Forms.ComboBox();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.treasurerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.bursarSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.DiscontinuedCheckBox = new System.Windows.Forms.CheckBox();
            this.directorSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.VoucherDateDTUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.businessSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.numberTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PeriodTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.AccessoryNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.VoucherWordComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.VoucherNumberTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.departmentSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.handlerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.balanceTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.BusinessNumberTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.BalanceCompanyTextBox = new System.Windows.Forms.TextBox();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.MoneyQtyTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.BalanceNumberTextBox = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.BillTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.QuantityTextBox = new System.Windows.Forms.TextBox();
            this.BalanceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.BillNumberTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BalanceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CurrencyRateTextBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.remarkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            remarkLabel = new System.Windows.Forms.Label();
            this.visitorLabel = new System.Windows.Forms.Label();
            this.menderLabel = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            menderLabel2 = new System.Windows.Forms.Label();
            this.creatorLabel = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            this.accessDateLabel = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            auditedLabel = new System.Windows.Forms.Label();
            this.auditTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.auditedCheckBox = new System.Windows.Forms.CheckBox();
            this.eligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.modifiedDateLabel = new System.Windows.Forms.Label();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            this.auditedDateLabel = new System.Windows.Forms.Label();
            this.createdDateLabel = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            auditorLabel2 = new System.Windows.Forms.Label();
            this.auditorLabel = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.auditingButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dRelationType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucBusiness = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataTableLayoutPanel.SuspendLayout();
            this.listTableLayoutPanel.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailDataGridView)).BeginInit();
            this.searchFlowLayoutPanel.SuspendLayout();
            this.propertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.generalTableLayoutPanel.SuspendLayout();
            this.numberTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccessoryNumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.balanceTableLayoutPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.remarkTableLayoutPanel.SuspendLayout();
            this.auditTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // remarkLabel
            // 
            remarkLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(27, 6);
            remarkLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 1;
            remarkLabel.Text = "备注：";
            // 
            // accessDateLabel2
            // 
            accessDateLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            accessDateLabel2.AutoSize = true;
            accessDateLabel2.Location = new System.Drawing.Point(3, 259);
            accessDateLabel2.Name = "accessDateLabel2";
            accessDateLabel2.Size = new System.Drawing.Size(65, 12);
            accessDateLabel2.TabIndex = 15;
            accessDateLabel2.Text = "访问时间：";
            // 
            // auditedDateLabel2
            // 
            auditedDateLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            auditedDateLabel2.AutoSize = true;
            auditedDateLabel2.Location = new System.Drawing.Point(3, 141);
            auditedDateLabel2.Name = "auditedDateLabel2";
            auditedDateLabel2.Size = new System.Drawing.Size(65, 12);
            auditedDateLabel2.TabIndex = 7;
            auditedDateLabel2.Text = "审核时间：";
            // 
            // auditedLabel
            // 
            auditedLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            auditedLabel.AutoSize = true;
            auditedLabel.Location = new System.Drawing.Point(27, 114);
            auditedLabel.Name = "auditedLabel";
            auditedLabel.Size = new System.Drawing.Size(41, 12);
            auditedLabel.TabIndex = 3;
            auditedLabel.Text = "审核：";
            // 
            // menderLabel2
            // 
            menderLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            menderLabel2.AutoSize = true;
            menderLabel2.Location = new System.Drawing.Point(15, 313);
            menderLabel2.Name = "menderLabel2";
            menderLabel2.Size = new System.Drawing.Size(53, 12);
            menderLabel2.TabIndex = 19;
            menderLabel2.Text = "修改者：";
            // 
            // modifiedDateLabel2
            // 
            modifiedDateLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new System.Drawing.Point(3, 232);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel2.TabIndex = 13;
            modifiedDateLabel2.Text = "修改时间：";
            // 
            // creatorLabel2
            // 
            creatorLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            creatorLabel2.AutoSize = true;
            creatorLabel2.Location = new System.Drawing.Point(15, 286);
            creatorLabel2.Name = "creatorLabel2";
            creatorLabel2.Size = new System.Drawing.Size(53, 12);
            creatorLabel2.TabIndex = 17;
            creatorLabel2.Text = "创建者：";
            // 
            // auditorLabel2
            // 
            auditorLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            auditorLabel2.AutoSize = true;
            auditorLabel2.Location = new System.Drawing.Point(15, 168);
            auditorLabel2.Name = "auditorLabel2";
            auditorLabel2.Size = new System.Drawing.Size(53, 12);
            auditorLabel2.TabIndex = 9;
            auditorLabel2.Text = "审核者：";
            // 
            // visitorLabel2
            // 
            visitorLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            visitorLabel2.AutoSize = true;
            visitorLabel2.Location = new System.Drawing.Point(15, 340);
            visitorLabel2.Name = "visitorLabel2";
            visitorLabel2.Size = new System.Drawing.Size(53, 12);
            visitorLabel2.TabIndex = 21;
            visitorLabel2.Text = "访问者：";
            // 
            // createdDateLabel2
            // 
            createdDateLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            createdDateLabel2.AutoSize = true;
            createdDateLabel2.Location = new System.Drawing.Point(3, 205);
            createdDateLabel2.Name = "createdDateLabel2";
            createdDateLabel2.Size = new System.Drawing.Size(65, 12);
            createdDateLabel2.TabIndex = 11;
            createdDateLabel2.Text = "创建时间：";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(3, 129);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 9;
            label7.Text = "结算日期：";
            // 
            // label29
            // 
            label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(27, 438);
            label29.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(41, 12);
            label29.TabIndex = 33;
            label29.Text = "说明：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataTableLayoutPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.statusLabel);
            this.splitContainer1.Panel2.Controls.Add(this.idLabel);
            this.splitContainer1.Panel2.Controls.Add(this.companyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.propertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.saveButton);
            this.splitContainer1.Panel2.Controls.Add(this.propertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.auditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.closeButton);
            this.splitContainer1.Panel2.Controls.Add(this.okButton);
            this.splitContainer1.Panel2.Controls.Add(this.noButton);
            this.splitContainer1.Panel2.Controls.Add(this.editLabel);
            this.splitContainer1.Panel2.Controls.Add(this.accountIDLabel);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataTableLayoutPanel
            // 
            this.dataTableLayoutPanel.ColumnCount = 1;
            this.dataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.Controls.Add(this.listTableLayoutPanel, 0, 1);
            this.dataTableLayoutPanel.Controls.Add(this.splitContainer2, 0, 2);
            this.dataTableLayoutPanel.Controls.Add(this.searchFlowLayoutPanel, 0, 0);
            this.dataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            this.dataTableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.dataTableLayoutPanel.RowCount = 3;
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            this.dataTableLayoutPanel.TabIndex = 1;
            // 
            // listTableLayoutPanel
            // 
            this.listTableLayoutPanel.AutoSize = true;
            this.listTableLayoutPanel.ColumnCount = 3;
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.Controls.Add(this.propertyButton, 2, 0);
            this.listTableLayoutPanel.Controls.Add(this.listLabel, 0, 0);
            this.listTableLayoutPanel.Controls.Add(this.countLabel, 1, 0);
            this.listTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTableLayoutPanel.Location = new System.Drawing.Point(8, 89);
            this.listTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listTableLayoutPanel.Name = "listTableLayoutPanel";
            this.listTableLayoutPanel.RowCount = 1;
            this.listTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.listTableLayoutPanel.TabIndex = 11;
            // 
            // propertyButton
            // 
            this.propertyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyButton.Location = new System.Drawing.Point(323, 3);
            this.propertyButton.Name = "propertyButton";
            this.propertyButton.Size = new System.Drawing.Size(75, 23);
            this.propertyButton.TabIndex = 14;
            this.propertyButton.Text = "隐藏属性";
            this.propertyButton.UseVisualStyleBackColor = true;
            this.propertyButton.Click += new System.EventHandler(this.propertyButton_Click);
            // 
            // listLabel
            // 
            this.listLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.listLabel.AutoSize = true;
            this.listLabel.Location = new System.Drawing.Point(3, 8);
            this.listLabel.Name = "listLabel";
            this.listLabel.Size = new System.Drawing.Size(65, 12);
            this.listLabel.TabIndex = 12;
            this.listLabel.Text = "凭证列表：";
            // 
            // countLabel
            // 
            this.countLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(74, 8);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(53, 12);
            this.countLabel.TabIndex = 13;
            this.countLabel.Text = "0 个记录";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(8, 118);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.modifyButton);
            this.splitContainer2.Panel1.Controls.Add(this.deleteButton);
            this.splitContainer2.Panel1.Controls.Add(this.printButton);
            this.splitContainer2.Panel1.Controls.Add(this.newButton);
            this.splitContainer2.Panel1.Controls.Add(this.dataDataGridView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.updateButton);
            this.splitContainer2.Panel2.Controls.Add(this.detailDataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.DetailIDLabel);
            this.splitContainer2.Panel2.Controls.Add(this.BalanceButton);
            this.splitContainer2.Panel2.Controls.Add(this.appendButton);
            this.splitContainer2.Panel2.Controls.Add(this.removeButton);
            this.splitContainer2.Panel2.Controls.Add(this.BalanceCheckBox);
            this.splitContainer2.Panel2.Controls.Add(this.downButton);
            this.splitContainer2.Panel2.Controls.Add(this.label13);
            this.splitContainer2.Panel2.Controls.Add(this.upButton);
            this.splitContainer2.Panel2.Controls.Add(this.TotalLabel);
            this.splitContainer2.Size = new System.Drawing.Size(401, 333);
            this.splitContainer2.SplitterDistance = 196;
            this.splitContainer2.TabIndex = 30;
            // 
            // modifyButton
            // 
            this.modifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.modifyButton.Location = new System.Drawing.Point(84, 170);
            this.modifyButton.Name = "modifyButton";
            this.modifyButton.Size = new System.Drawing.Size(75, 23);
            this.modifyButton.TabIndex = 33;
            this.modifyButton.Text = "修改";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteButton.Location = new System.Drawing.Point(322, 170);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 35;
            this.deleteButton.Text = "删除凭证";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // printButton
            // 
            this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.printButton.Location = new System.Drawing.Point(241, 170);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 23);
            this.printButton.TabIndex = 34;
            this.printButton.Text = "打印";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // newButton
            // 
            this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newButton.Location = new System.Drawing.Point(3, 170);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 32;
            this.newButton.Text = "新建凭证";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // dataDataGridView
            // 
            this.dataDataGridView.AllowUserToAddRows = false;
            this.dataDataGridView.AllowUserToDeleteRows = false;
            this.dataDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CompanyID,
            this.AccountID,
            this.Date,
            this.Word,
            this.Number,
            this.Period,
            this.Type,
            this.Category,
            this.BusinessType,
            this.BusinessID,
            this.BusinessNumber,
            this.BusinessName,
            this.BalanceCompany,
            this.BalanceType,
            this.BalanceNumber,
            this.BalanceDate,
            this.BillType,
            this.BillNumber,
            this.Quantity,
            this.Unit,
            this.Price,
            this.MoneyQty,
            this.Currency,
            this.CurrencyRate,
            this.Accessory,
            this.Department,
            this.Handler,
            this.Director,
            this.Bursar,
            this.Treasurer,
            this.Fillin,
            this.Check,
            this.Tally,
            this.Post,
            this.Discontinued,
            this.Explain,
            this.Remark,
            this.Audited,
            this.Eligibility,
            this.AuditedDate,
            this.Auditor,
            this.CreatedDate,
            this.ModifiedDate,
            this.AccessDate,
            this.Creator,
            this.Mender,
            this.Visitor});
            this.dataDataGridView.Location = new System.Drawing.Point(2, 0);
            this.dataDataGridView.Name = "dataDataGridView";
            this.dataDataGridView.ReadOnly = true;
            this.dataDataGridView.RowTemplate.Height = 23;
            this.dataDataGridView.Size = new System.Drawing.Size(395, 164);
            this.dataDataGridView.TabIndex = 31;
            this.dataDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_CellDoubleClick);
            this.dataDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.VoucherDataGridView_RowEnter);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "VoucherID";
            this.ID.HeaderText = "凭证ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            // 
            // AccountID
            // 
            this.AccountID.DataPropertyName = "AccountID";
            this.AccountID.HeaderText = "帐套ID";
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            this.AccountID.Visible = false;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "VoucherDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.Date.DefaultCellStyle = dataGridViewCellStyle1;
            this.Date.HeaderText = "凭证日期";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 78;
            // 
            // Word
            // 
            this.Word.DataPropertyName = "VoucherWord";
            this.Word.HeaderText = "字";
            this.Word.Name = "Word";
            this.Word.ReadOnly = true;
            this.Word.Width = 54;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "VoucherNumber";
            this.Number.HeaderText = "号";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 54;
            // 
            // Period
            // 
            this.Period.DataPropertyName = "Period";
            this.Period.HeaderText = "期间";
            this.Period.Name = "Period";
            this.Period.ReadOnly = true;
            this.Period.Width = 54;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Visible = false;
            this.Type.Width = 66;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Visible = false;
            this.Category.Width = 78;
            // 
            // BusinessType
            // 
            this.BusinessType.DataPropertyName = "BusinessType";
            this.BusinessType.HeaderText = "业务类型";
            this.BusinessType.Name = "BusinessType";
            this.BusinessType.ReadOnly = true;
            this.BusinessType.Width = 78;
            // 
            // BusinessID
            // 
            this.BusinessID.DataPropertyName = "BusinessID";
            this.BusinessID.HeaderText = "业务标识";
            this.BusinessID.Name = "BusinessID";
            this.BusinessID.ReadOnly = true;
            this.BusinessID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BusinessID.Visible = false;
            // 
            // BusinessNumber
            // 
            this.BusinessNumber.DataPropertyName = "BusinessNumber";
            this.BusinessNumber.HeaderText = "业务编号";
            this.BusinessNumber.Name = "BusinessNumber";
            this.BusinessNumber.ReadOnly = true;
            // 
            // BusinessName
            // 
            this.BusinessName.DataPropertyName = "BusinessName";
            this.BusinessName.HeaderText = "业务名称";
            this.BusinessName.Name = "BusinessName";
            this.BusinessName.ReadOnly = true;
            this.BusinessName.Visible = false;
            // 
            // BalanceCompany
            // 
            this.BalanceCompany.DataPropertyName = "BalanceCompany";
            this.BalanceCompany.HeaderText = "结算单位";
            this.BalanceCompany.Name = "BalanceCompany";
            this.BalanceCompany.ReadOnly = true;
            // 
            // BalanceType
            // 
            this.BalanceType.DataPropertyName = "BalanceType";
            this.BalanceType.HeaderText = "结算方式";
            this.BalanceType.Name = "BalanceType";
            this.BalanceType.ReadOnly = true;
            this.BalanceType.Width = 78;
            // 
            // BalanceNumber
            // 
            this.BalanceNumber.DataPropertyName = "BalanceNumber";
            this.BalanceNumber.HeaderText = "结算编号";
            this.BalanceNumber.Name = "BalanceNumber";
            this.BalanceNumber.ReadOnly = true;
            // 
            // BalanceDate
            // 
            this.BalanceDate.DataPropertyName = "BalanceDate";
            this.BalanceDate.HeaderText = "结算日期";
            this.BalanceDate.Name = "BalanceDate";
            this.BalanceDate.ReadOnly = true;
            this.BalanceDate.Width = 102;
            // 
            // BillType
            // 
            this.BillType.DataPropertyName = "BillType";
            this.BillType.HeaderText = "票据类型";
            this.BillType.Name = "BillType";
            this.BillType.ReadOnly = true;
            this.BillType.Width = 78;
            // 
            // BillNumber
            // 
            this.BillNumber.DataPropertyName = "BillNumber";
            this.BillNumber.HeaderText = "票据编号";
            this.BillNumber.Name = "BillNumber";
            this.BillNumber.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle2;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 54;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 54;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle3;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 78;
            // 
            // MoneyQty
            // 
            this.MoneyQty.DataPropertyName = "MoneyQty";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.MoneyQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.MoneyQty.HeaderText = "结算金额";
            this.MoneyQty.Name = "MoneyQty";
            this.MoneyQty.ReadOnly = true;
            // 
            // Currency
            // 
            this.Currency.DataPropertyName = "Currency";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.Currency.DefaultCellStyle = dataGridViewCellStyle5;
            this.Currency.HeaderText = "货币";
            this.Currency.Name = "Currency";
            this.Currency.ReadOnly = true;
            this.Currency.Width = 54;
            // 
            // CurrencyRate
            // 
            this.CurrencyRate.DataPropertyName = "CurrencyRate";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.CurrencyRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.CurrencyRate.HeaderText = "汇率";
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.ReadOnly = true;
            this.CurrencyRate.Width = 54;
            // 
            // Accessory
            // 
            this.Accessory.DataPropertyName = "Accessory";
            this.Accessory.HeaderText = "附件";
            this.Accessory.Name = "Accessory";
            this.Accessory.ReadOnly = true;
            this.Accessory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Accessory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Accessory.Width = 54;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "部门";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            this.Department.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Department.Width = 78;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Width = 78;
            // 
            // Director
            // 
            this.Director.DataPropertyName = "Director";
            this.Director.HeaderText = "财务主管";
            this.Director.Name = "Director";
            this.Director.ReadOnly = true;
            this.Director.Width = 78;
            // 
            // Bursar
            // 
            this.Bursar.DataPropertyName = "Bursar";
            this.Bursar.HeaderText = "会计";
            this.Bursar.Name = "Bursar";
            this.Bursar.ReadOnly = true;
            this.Bursar.Width = 66;
            // 
            // Treasurer
            // 
            this.Treasurer.DataPropertyName = "Treasurer";
            this.Treasurer.HeaderText = "出纳";
            this.Treasurer.Name = "Treasurer";
            this.Treasurer.ReadOnly = true;
            this.Treasurer.Width = 66;
            // 
            // Fillin
            // 
            this.Fillin.DataPropertyName = "Fillin";
            this.Fillin.HeaderText = "填制";
            this.Fillin.Name = "Fillin";
            this.Fillin.ReadOnly = true;
            this.Fillin.Width = 66;
            // 
            // Check
            // 
            this.Check.DataPropertyName = "Check";
            this.Check.HeaderText = "审核";
            this.Check.Name = "Check";
            this.Check.ReadOnly = true;
            this.Check.Width = 66;
            // 
            // Tally
            // 
            this.Tally.DataPropertyName = "Tally";
            this.Tally.HeaderText = "记账";
            this.Tally.Name = "Tally";
            this.Tally.ReadOnly = true;
            this.Tally.Width = 66;
            // 
            // Post
            // 
            this.Post.DataPropertyName = "Post";
            this.Post.HeaderText = "过账";
            this.Post.Name = "Post";
            this.Post.ReadOnly = true;
            this.Post.Visible = false;
            this.Post.Width = 66;
            // 
            // Discontinued
            // 
            this.Discontinued.DataPropertyName = "Discontinued";
            this.Discontinued.HeaderText = "作废";
            this.Discontinued.Name = "Discontinued";
            this.Discontinued.ReadOnly = true;
            this.Discontinued.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Discontinued.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Discontinued.Width = 54;
            // 
            // Explain
            // 
            this.Explain.DataPropertyName = "Explain";
            this.Explain.HeaderText = "说明";
            this.Explain.Name = "Explain";
            this.Explain.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 150;
            // 
            // Audited
            // 
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.ReadOnly = true;
            this.Audited.Width = 54;
            // 
            // Eligibility
            // 
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.ReadOnly = true;
            this.Eligibility.Width = 54;
            // 
            // AuditedDate
            // 
            this.AuditedDate.DataPropertyName = "AuditedDate";
            this.AuditedDate.HeaderText = "审核时间";
            this.AuditedDate.Name = "AuditedDate";
            this.AuditedDate.ReadOnly = true;
            this.AuditedDate.Width = 102;
            // 
            // Auditor
            // 
            this.Auditor.DataPropertyName = "Auditor";
            this.Auditor.HeaderText = "审核者";
            this.Auditor.Name = "Auditor";
            this.Auditor.ReadOnly = true;
            this.Auditor.Width = 66;
            // 
            // CreatedDate
            // 
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "创建时间";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Width = 102;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.ReadOnly = true;
            this.ModifiedDate.Width = 102;
            // 
            // AccessDate
            // 
            this.AccessDate.DataPropertyName = "AccessDate";
            this.AccessDate.HeaderText = "访问时间";
            this.AccessDate.Name = "AccessDate";
            this.AccessDate.ReadOnly = true;
            this.AccessDate.Width = 102;
            // 
            // Creator
            // 
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "创建者";
            this.Creator.Name = "Creator";
            this.Creator.ReadOnly = true;
            this.Creator.Width = 66;
            // 
            // Mender
            // 
            this.Mender.DataPropertyName = "Mender";
            this.Mender.HeaderText = "修改者";
            this.Mender.Name = "Mender";
            this.Mender.ReadOnly = true;
            this.Mender.Width = 66;
            // 
            // Visitor
            // 
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "访问者";
            this.Visitor.Name = "Visitor";
            this.Visitor.ReadOnly = true;
            this.Visitor.Width = 66;
            // 
            // updateButton
            // 
            this.updateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.updateButton.Location = new System.Drawing.Point(84, 107);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(75, 23);
            this.updateButton.TabIndex = 51;
            this.updateButton.Text = "保存项目";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // detailDataGridView
            // 
            this.detailDataGridView.AllowUserToAddRows = false;
            this.detailDataGridView.AllowUserToDeleteRows = false;
            this.detailDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.detailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.detailDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailID,
            this.dVoucherID,
            this.SerialNumber,
            this.dVoucherDate,
            this.dVoucherWord,
            this.dVoucherNumber,
            this.SubNumber,
            this.dPeriod,
            this.dType,
            this.dCategory,
            this.Summary,
            this.SubjectID,
            this.SubjectCode,
            this.SubjectName,
            this.Subject2ID,
            this.Direction,
            this.DebitMoney,
            this.CreditMoney,
            this.Balance,
            this.dDepartment,
            this.dHandler,
            this.dDirector,
            this.dBursar,
            this.dTreasurer,
            this.dFillin,
            this.dCheck,
            this.dTally,
            this.dPost,
            this.Checkup,
            this.Verification,
            this.VerificationDate,
            this.dDiscontinued,
            this.dRemark,
            this.dRelationType,
            this.dRelationID,
            this.dRelationName,
            this.dBusinessType,
            this.dBusinessID,
            this.dBusinessNumber,
            this.dBalanceCompany,
            this.dBalanceType,
            this.dBalanceNumber,
            this.dBalanceDate,
            this.dBillType,
            this.dBillNumber,
            this.dQuantity,
            this.dUnit,
            this.dPrice,
            this.dMoneyQty,
            this.dCurrency,
            this.dCurrencyRate,
            this.dExplain,
            this.dCreatedDate,
            this.dCreator,
            this.dModifiedDate,
            this.dMender});
            this.detailDataGridView.Location = new System.Drawing.Point(2, 15);
            this.detailDataGridView.Name = "detailDataGridView";
            this.detailDataGridView.RowTemplate.Height = 23;
            this.detailDataGridView.Size = new System.Drawing.Size(395, 57);
            this.detailDataGridView.TabIndex = 43;
            this.detailDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detailDataGridView_CellDoubleClick);
            this.detailDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.detailDataGridView_CellEnter);
            this.detailDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.detailDataGridView_CellValueChanged);
            this.detailDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.detailDataGridView_DataError);
            this.detailDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.detailDataGridView_RowEnter);
            // 
            // DetailID
            // 
            this.DetailID.DataPropertyName = "DetailID";
            this.DetailID.HeaderText = "明细ID";
            this.DetailID.Name = "DetailID";
            this.DetailID.Visible = false;
            // 
            // dVoucherID
            // 
            this.dVoucherID.DataPropertyName = "VoucherID";
            this.dVoucherID.HeaderText = "凭证ID";
            this.dVoucherID.Name = "dVoucherID";
            this.dVoucherID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dVoucherID.Visible = false;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "序号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Width = 54;
            // 
            // dVoucherDate
            // 
            this.dVoucherDate.DataPropertyName = "VoucherDate";
            this.dVoucherDate.HeaderText = "凭证日期";
            this.dVoucherDate.Name = "dVoucherDate";
            this.dVoucherDate.Visible = false;
            this.dVoucherDate.Width = 102;
            // 
            // dVoucherWord
            // 
            this.dVoucherWord.DataPropertyName = "VoucherWord";
            this.dVoucherWord.HeaderText = "凭证字";
            this.dVoucherWord.Name = "dVoucherWord";
            this.dVoucherWord.Visible = false;
            this.dVoucherWord.Width = 66;
            // 
            // dVoucherNumber
            // 
            this.dVoucherNumber.DataPropertyName = "VoucherNumber";
            this.dVoucherNumber.HeaderText = "凭证号";
            this.dVoucherNumber.Name = "dVoucherNumber";
            this.dVoucherNumber.Visible = false;
            this.dVoucherNumber.Width = 66;
            // 
            // SubNumber
            // 
            this.SubNumber.DataPropertyName = "SubNumber";
            this.SubNumber.HeaderText = "分录号";
            this.SubNumber.Name = "SubNumber";
            this.SubNumber.Visible = false;
            this.SubNumber.Width = 66;
            // 
            // dPeriod
            // 
            this.dPeriod.DataPropertyName = "Period";
            this.dPeriod.HeaderText = "期间";
            this.dPeriod.Name = "dPeriod";
            this.dPeriod.Visible = false;
            this.dPeriod.Width = 54;
            // 
            // dType
            // 
            this.dType.DataPropertyName = "Type";
            this.dType.HeaderText = "类型";
            this.dType.Name = "dType";
            this.dType.Visible = false;
            // 
            // dCategory
            // 
            this.dCategory.DataPropertyName = "Category";
            this.dCategory.HeaderText = "类别";
            this.dCategory.Name = "dCategory";
            this.dCategory.Visible = false;
            this.dCategory.Width = 66;
            // 
            // Summary
            // 
            this.Summary.DataPropertyName = "Summary";
            this.Summary.HeaderText = "摘要";
            this.Summary.Name = "Summary";
            this.Summary.Width = 150;
            // 
            // SubjectID
            // 
            this.SubjectID.DataPropertyName = "SubjectID";
            this.SubjectID.HeaderText = "科目ID";
            this.SubjectID.Name = "SubjectID";
            this.SubjectID.Visible = false;
            // 
            // SubjectCode
            // 
            this.SubjectCode.DataPropertyName = "SubjectCode";
            this.SubjectCode.HeaderText = "科目代码";
            this.SubjectCode.Name = "SubjectCode";
            this.SubjectCode.ReadOnly = true;
            this.SubjectCode.Width = 102;
            // 
            // SubjectName
            // 
            this.SubjectName.DataPropertyName = "SubjectName";
            this.SubjectName.HeaderText = "科目名称";
            this.SubjectName.Name = "SubjectName";
            this.SubjectName.ReadOnly = true;
            this.SubjectName.Width = 150;
            // 
            // Subject2ID
            // 
            this.Subject2ID.DataPropertyName = "Subject2ID";
            this.Subject2ID.HeaderText = "对方科目ID";
            this.Subject2ID.Name = "Subject2ID";
            this.Subject2ID.Visible = false;
            this.Subject2ID.Width = 90;
            // 
            // DebitMoney
            // 
            this.DebitMoney.DataPropertyName = "DebitMoney";
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.DebitMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.DebitMoney.HeaderText = "借方金额";
            this.DebitMoney.Name = "DebitMoney";
            this.DebitMoney.ReadOnly = true;
            // 
            // CreditMoney
            // 
            this.CreditMoney.DataPropertyName = "CreditMoney";
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.CreditMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.CreditMoney.HeaderText = "贷方金额";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            this.Balance.HeaderText = "余额";
            this.Balance.Name = "Balance";
            this.Balance.Visible = false;
            // 
            // dDepartment
            // 
            this.dDepartment.DataPropertyName = "Department";
            this.dDepartment.HeaderText = "部门";
            this.dDepartment.Name = "dDepartment";
            this.dDepartment.Visible = false;
            this.dDepartment.Width = 78;
            // 
            // dHandler
            // 
            this.dHandler.DataPropertyName = "Handler";
            this.dHandler.HeaderText = "经办人";
            this.dHandler.Name = "dHandler";
            this.dHandler.Visible = false;
            this.dHandler.Width = 66;
            // 
            // dDirector
            // 
            this.dDirector.DataPropertyName = "Director";
            this.dDirector.HeaderText = "财务主管";
            this.dDirector.Name = "dDirector";
            this.dDirector.Visible = false;
            // 
            // dBursar
            // 
            this.dBursar.DataPropertyName = "Bursar";
            this.dBursar.HeaderText = "会计";
            this.dBursar.Name = "dBursar";
            this.dBursar.Visible = false;
            // 
            // dTreasurer
            // 
            this.dTreasurer.DataPropertyName = "Treasurer";
            this.dTreasurer.HeaderText = "出纳";
            this.dTreasurer.Name = "dTreasurer";
            this.dTreasurer.Visible = false;
            // 
            // dFillin
            // 
            this.dFillin.DataPropertyName = "Fillin";
            this.dFillin.HeaderText = "填制";
            this.dFillin.Name = "dFillin";
            this.dFillin.Visible = false;
            this.dFillin.Width = 66;
            // 
            // dCheck
            // 
            this.dCheck.DataPropertyName = "Check";
            this.dCheck.HeaderText = "审核";
            this.dCheck.Name = "dCheck";
            this.dCheck.Visible = false;
            this.dCheck.Width = 66;
            // 
            // dTally
            // 
            this.dTally.DataPropertyName = "Tally";
            this.dTally.HeaderText = "记账";
            this.dTally.Name = "dTally";
            this.dTally.Visible = false;
            this.dTally.Width = 66;
            // 
            // dPost
            // 
            this.dPost.DataPropertyName = "Post";
            this.dPost.HeaderText = "过账";
            this.dPost.Name = "dPost";
            this.dPost.Visible = false;
            // 
            // Checkup
            // 
            this.Checkup.DataPropertyName = "Checkup";
            this.Checkup.HeaderText = "对账";
            this.Checkup.Name = "Checkup";
            this.Checkup.Visible = false;
            this.Checkup.Width = 66;
            // 
            // Verification
            // 
            this.Verification.DataPropertyName = "Verification";
            this.Verification.HeaderText = "勾对";
            this.Verification.Name = "Verification";
            this.Verification.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Verification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Verification.Visible = false;
            this.Verification.Width = 54;
            // 
            // VerificationDate
            // 
            this.VerificationDate.DataPropertyName = "VerificationDate";
            dataGridViewCellStyle9.NullValue = null;
            this.VerificationDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.VerificationDate.HeaderText = "对账时间";
            this.VerificationDate.Name = "VerificationDate";
            this.VerificationDate.Visible = false;
            this.VerificationDate.Width = 120;
            // 
            // dDiscontinued
            // 
            this.dDiscontinued.DataPropertyName = "Discontinued";
            this.dDiscontinued.HeaderText = "废弃";
            this.dDiscontinued.Name = "dDiscontinued";
            this.dDiscontinued.Visible = false;
            this.dDiscontinued.Width = 54;
            // 
            // dRemark
            // 
            this.dRemark.DataPropertyName = "Remark";
            this.dRemark.HeaderText = "注释";
            this.dRemark.Name = "dRemark";
            // 
            // dRelationID
            // 
            this.dRelationID.DataPropertyName = "RelationID";
            this.dRelationID.HeaderText = "关联ID";
            this.dRelationID.Name = "dRelationID";
            this.dRelationID.Visible = false;
            // 
            // dRelationName
            // 
            this.dRelationName.DataPropertyName = "RelationName";
            this.dRelationName.HeaderText = "关联名称";
            this.dRelationName.Name = "dRelationName";
            this.dRelationName.ReadOnly = true;
            // 
            // dBusinessType
            // 
            this.dBusinessType.DataPropertyName = "BusinessType";
            this.dBusinessType.HeaderText = "业务类型";
            this.dBusinessType.Name = "dBusinessType";
            this.dBusinessType.Visible = false;
            // 
            // dBusinessID
            // 
            this.dBusinessID.DataPropertyName = "BusinessID";
            this.dBusinessID.HeaderText = "业务ID";
            this.dBusinessID.Name = "dBusinessID";
            this.dBusinessID.Visible = false;
            // 
            // dBusinessNumber
            // 
            this.dBusinessNumber.DataPropertyName = "BusinessNumber";
            this.dBusinessNumber.HeaderText = "业务编号";
            this.dBusinessNumber.Name = "dBusinessNumber";
            this.dBusinessNumber.Visible = false;
            // 
            // dBalanceCompany
            // 
            this.dBalanceCompany.DataPropertyName = "BalanceCompany";
            this.dBalanceCompany.HeaderText = "结算单位";
            this.dBalanceCompany.Name = "dBalanceCompany";
            this.dBalanceCompany.Visible = false;
            // 
            // dBalanceType
            // 
            this.dBalanceType.DataPropertyName = "BalanceType";
            this.dBalanceType.HeaderText = "结算方式";
            this.dBalanceType.Name = "dBalanceType";
            this.dBalanceType.Visible = false;
            // 
            // dBalanceNumber
            // 
            this.dBalanceNumber.DataPropertyName = "BalanceNumber";
            this.dBalanceNumber.HeaderText = "结算编号";
            this.dBalanceNumber.Name = "dBalanceNumber";
            this.dBalanceNumber.Visible = false;
            // 
            // dBalanceDate
            // 
            this.dBalanceDate.DataPropertyName = "BalanceDate";
            this.dBalanceDate.HeaderText = "结算日期";
            this.dBalanceDate.Name = "dBalanceDate";
            this.dBalanceDate.Visible = false;
            // 
            // dBillType
            // 
            this.dBillType.DataPropertyName = "BillType";
            this.dBillType.HeaderText = "票据类型";
            this.dBillType.Name = "dBillType";
            this.dBillType.Visible = false;
            // 
            // dBillNumber
            // 
            this.dBillNumber.DataPropertyName = "BillNumber";
            this.dBillNumber.HeaderText = "票据编号";
            this.dBillNumber.Name = "dBillNumber";
            this.dBillNumber.Visible = false;
            // 
            // dQuantity
            // 
            this.dQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dQuantity.DefaultCellStyle = dataGridViewCellStyle10;
            this.dQuantity.HeaderText = "数量";
            this.dQuantity.Name = "dQuantity";
            this.dQuantity.Visible = false;
            this.dQuantity.Width = 54;
            // 
            // dUnit
            // 
            this.dUnit.DataPropertyName = "Unit";
            this.dUnit.HeaderText = "单位";
            this.dUnit.Name = "dUnit";
            this.dUnit.Visible = false;
            this.dUnit.Width = 54;
            // 
            // dPrice
            // 
            this.dPrice.DataPropertyName = "Price";
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = null;
            this.dPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.dPrice.HeaderText = "价格";
            this.dPrice.Name = "dPrice";
            this.dPrice.Visible = false;
            this.dPrice.Width = 54;
            // 
            // dMoneyQty
            // 
            this.dMoneyQty.DataPropertyName = "MoneyQty";
            this.dMoneyQty.HeaderText = "结算金额";
            this.dMoneyQty.Name = "dMoneyQty";
            this.dMoneyQty.Visible = false;
            this.dMoneyQty.Width = 78;
            // 
            // dCurrency
            // 
            this.dCurrency.DataPropertyName = "Currency";
            this.dCurrency.HeaderText = "货币";
            this.dCurrency.Name = "dCurrency";
            this.dCurrency.Visible = false;
            this.dCurrency.Width = 54;
            // 
            // dCurrencyRate
            // 
            this.dCurrencyRate.DataPropertyName = "CurrencyRate";
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.dCurrencyRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.dCurrencyRate.HeaderText = "汇率";
            this.dCurrencyRate.Name = "dCurrencyRate";
            this.dCurrencyRate.Visible = false;
            this.dCurrencyRate.Width = 54;
            // 
            // dExplain
            // 
            this.dExplain.DataPropertyName = "Explain";
            this.dExplain.HeaderText = "说明";
            this.dExplain.Name = "dExplain";
            this.dExplain.Visible = false;
            // 
            // dCreatedDate
            // 
            this.dCreatedDate.DataPropertyName = "CreatedDate";
            this.dCreatedDate.HeaderText = "创建时间";
            this.dCreatedDate.Name = "dCreatedDate";
            this.dCreatedDate.ReadOnly = true;
            this.dCreatedDate.Width = 102;
            // 
            // dCreator
            // 
            this.dCreator.DataPropertyName = "Creator";
            this.dCreator.HeaderText = "创建者";
            this.dCreator.Name = "dCreator";
            this.dCreator.ReadOnly = true;
            this.dCreator.Width = 66;
            // 
            // dModifiedDate
            // 
            this.dModifiedDate.DataPropertyName = "ModifiedDate";
            this.dModifiedDate.HeaderText = "修改时间";
            this.dModifiedDate.Name = "dModifiedDate";
            this.dModifiedDate.ReadOnly = true;
            this.dModifiedDate.Width = 102;
            // 
            // dMender
            // 
            this.dMender.DataPropertyName = "Mender";
            this.dMender.HeaderText = "修改者";
            this.dMender.Name = "dMender";
            this.dMender.ReadOnly = true;
            this.dMender.Width = 66;
            // 
            // DetailIDLabel
            // 
            this.DetailIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailIDLabel.AutoSize = true;
            this.DetailIDLabel.Location = new System.Drawing.Point(74, 0);
            this.DetailIDLabel.Name = "DetailIDLabel";
            this.DetailIDLabel.Size = new System.Drawing.Size(53, 12);
            this.DetailIDLabel.TabIndex = 42;
            this.DetailIDLabel.Text = "DetailID";
            this.DetailIDLabel.Visible = false;
            // 
            // BalanceButton
            // 
            this.BalanceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BalanceButton.Location = new System.Drawing.Point(246, 78);
            this.BalanceButton.Name = "BalanceButton";
            this.BalanceButton.Size = new System.Drawing.Size(75, 23);
            this.BalanceButton.TabIndex = 45;
            this.BalanceButton.Text = "试算平衡";
            this.BalanceButton.UseVisualStyleBackColor = true;
            this.BalanceButton.Visible = false;
            // 
            // appendButton
            // 
            this.appendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.appendButton.Location = new System.Drawing.Point(3, 107);
            this.appendButton.Name = "appendButton";
            this.appendButton.Size = new System.Drawing.Size(75, 23);
            this.appendButton.TabIndex = 50;
            this.appendButton.Text = "添加项目";
            this.appendButton.UseVisualStyleBackColor = true;
            this.appendButton.Click += new System.EventHandler(this.appendButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removeButton.Location = new System.Drawing.Point(322, 107);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 54;
            this.removeButton.Text = "删除项目";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // BalanceCheckBox
            // 
            this.BalanceCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BalanceCheckBox.AutoSize = true;
            this.BalanceCheckBox.Checked = true;
            this.BalanceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BalanceCheckBox.Location = new System.Drawing.Point(349, 82);
            this.BalanceCheckBox.Name = "BalanceCheckBox";
            this.BalanceCheckBox.Size = new System.Drawing.Size(48, 16);
            this.BalanceCheckBox.TabIndex = 46;
            this.BalanceCheckBox.Text = "平衡";
            this.BalanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // downButton
            // 
            this.downButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.downButton.Location = new System.Drawing.Point(246, 107);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(75, 23);
            this.downButton.TabIndex = 53;
            this.downButton.Text = "下移";
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 41;
            this.label13.Text = "凭证明细：";
            // 
            // upButton
            // 
            this.upButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.upButton.Location = new System.Drawing.Point(165, 107);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(75, 23);
            this.upButton.TabIndex = 52;
            this.upButton.Text = "上移";
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // TotalLabel
            // 
            this.TotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TotalLabel.AutoSize = true;
            this.TotalLabel.Location = new System.Drawing.Point(3, 83);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(221, 12);
            this.TotalLabel.TabIndex = 44;
            this.TotalLabel.Text = "合计：借方金额：0元，贷方金额：0元。";
            // 
            // searchFlowLayoutPanel
            // 
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.sducDate);
            this.searchFlowLayoutPanel.Controls.Add(this.sucBusiness);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.searchButton);
            this.searchFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.searchFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 81);
            this.searchFlowLayoutPanel.TabIndex = 2;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 7);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 3;
            this.searchLabel.Text = "查找：";
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(57, 55);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 10;
            this.searchButton.Text = "查找";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(219, 8);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(29, 12);
            this.statusLabel.TabIndex = 6;
            this.statusLabel.Text = "新建";
            // 
            // editLabel
            // 
            this.editLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editLabel.AutoSize = true;
            this.editLabel.Location = new System.Drawing.Point(130, 8);
            this.editLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.editLabel.Name = "editLabel";
            this.editLabel.Size = new System.Drawing.Size(89, 12);
            this.editLabel.TabIndex = 5;
            this.editLabel.Text = "当前编辑状态：";
            // 
            // accountIDLabel
            // 
            this.accountIDLabel.AutoSize = true;
            this.accountIDLabel.Location = new System.Drawing.Point(146, 8);
            this.accountIDLabel.Name = "accountIDLabel";
            this.accountIDLabel.Size = new System.Drawing.Size(59, 12);
            this.accountIDLabel.TabIndex = 4;
            this.accountIDLabel.Text = "AccountID";
            this.accountIDLabel.Visible = false;
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(58, 8);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(17, 12);
            this.idLabel.TabIndex = 2;
            this.idLabel.Text = "ID";
            this.idLabel.Visible = false;
            // 
            // companyIDLabel
            // 
            this.companyIDLabel.AutoSize = true;
            this.companyIDLabel.Location = new System.Drawing.Point(81, 8);
            this.companyIDLabel.Name = "companyIDLabel";
            this.companyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.companyIDLabel.TabIndex = 3;
            this.companyIDLabel.Text = "CompanyID";
            this.companyIDLabel.Visible = false;
            // 
            // propertyLabel
            // 
            this.propertyLabel.AutoSize = true;
            this.propertyLabel.Location = new System.Drawing.Point(11, 8);
            this.propertyLabel.Name = "propertyLabel";
            this.propertyLabel.Size = new System.Drawing.Size(41, 12);
            this.propertyLabel.TabIndex = 1;
            this.propertyLabel.Text = "属性：";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(11, 425);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // propertyTabControl
            // 
            this.propertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTabControl.Controls.Add(this.tabPage1);
            this.propertyTabControl.Controls.Add(this.tabPage3);
            this.propertyTabControl.Controls.Add(this.tabPage2);
            this.propertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.propertyTabControl.Name = "propertyTabControl";
            this.propertyTabControl.SelectedIndex = 0;
            this.propertyTabControl.Size = new System.Drawing.Size(260, 396);
            this.propertyTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.generalTableLayoutPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(252, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // generalTableLayoutPanel
            // 
            this.generalTableLayoutPanel.AutoSize = true;
            this.generalTableLayoutPanel.ColumnCount = 2;
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalTableLayoutPanel.Controls.Add(this.tallySUC, 1, 12);
            this.generalTableLayoutPanel.Controls.Add(this.TypeComboBox, 1, 2);
            this.generalTableLayoutPanel.Controls.Add(this.label31, 0, 2);
            this.generalTableLayoutPanel.Controls.Add(this.checkSUC, 1, 11);
            this.generalTableLayoutPanel.Controls.Add(this.fillinSUC, 1, 10);
            this.generalTableLayoutPanel.Controls.Add(label29, 0, 15);
            this.generalTableLayoutPanel.Controls.Add(this.PostComboBox, 1, 13);
            this.generalTableLayoutPanel.Controls.Add(this.ExplainTextBox, 0, 16);
            this.generalTableLayoutPanel.Controls.Add(this.label21, 0, 13);
            this.generalTableLayoutPanel.Controls.Add(this.treasurerSUC, 1, 9);
            this.generalTableLayoutPanel.Controls.Add(this.bursarSUC, 1, 8);
            this.generalTableLayoutPanel.Controls.Add(this.DiscontinuedCheckBox, 1, 14);
            this.generalTableLayoutPanel.Controls.Add(this.directorSUC, 1, 7);
            this.generalTableLayoutPanel.Controls.Add(this.VoucherDateDTUC, 0, 0);
            this.generalTableLayoutPanel.Controls.Add(this.businessSUC, 0, 4);
            this.generalTableLayoutPanel.Controls.Add(this.numberTableLayoutPanel, 0, 1);
            this.generalTableLayoutPanel.Controls.Add(this.label6, 0, 3);
            this.generalTableLayoutPanel.Controls.Add(this.label22, 0, 10);
            this.generalTableLayoutPanel.Controls.Add(this.departmentSUC, 1, 5);
            this.generalTableLayoutPanel.Controls.Add(this.handlerSUC, 1, 6);
            this.generalTableLayoutPanel.Controls.Add(this.label15, 0, 5);
            this.generalTableLayoutPanel.Controls.Add(this.label14, 0, 6);
            this.generalTableLayoutPanel.Controls.Add(this.label18, 0, 9);
            this.generalTableLayoutPanel.Controls.Add(this.label20, 0, 12);
            this.generalTableLayoutPanel.Controls.Add(this.label16, 0, 7);
            this.generalTableLayoutPanel.Controls.Add(this.label17, 0, 8);
            this.generalTableLayoutPanel.Controls.Add(this.label19, 0, 11);
            this.generalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            this.generalTableLayoutPanel.RowCount = 18;
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.generalTableLayoutPanel.Size = new System.Drawing.Size(235, 626);
            this.generalTableLayoutPanel.TabIndex = 0;
            // 
            // tallySUC
            // 
            this.tallySUC.Checked = false;
            this.tallySUC.ClearText = "清除";
            this.tallySUC.Data = null;
            this.tallySUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.tallySUC.Form = null;
            this.tallySUC.FullID = "";
            this.tallySUC.ID = "0";
            this.tallySUC.Label = "";
            this.tallySUC.ListHeight = 350;
            this.tallySUC.ListWidth = 250;
            this.tallySUC.Location = new System.Drawing.Point(74, 363);
            this.tallySUC.MaxListItems = 0;
            this.tallySUC.Mode = "ListDialog";
            this.tallySUC.Name = "tallySUC";
            this.tallySUC.Number = "";
            this.tallySUC.SelectForm = "Employee";
            this.tallySUC.SelectText = "选择";
            this.tallySUC.Size = new System.Drawing.Size(158, 21);
            this.tallySUC.Symbol = "：";
            this.tallySUC.TabIndex = 29;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "记账",
            "年初余额",
            "期初累计"});
            this.TypeComboBox.Location = new System.Drawing.Point(74, 84);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(158, 20);
            this.TypeComboBox.TabIndex = 11;
            this.TypeComboBox.Text = "记账";
            this.TypeComboBox.Visible = false;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 88);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 10;
            this.label31.Text = "类型：";
            this.label31.Visible = false;
            // 
            // checkSUC
            // 
            this.checkSUC.Checked = false;
            this.checkSUC.ClearText = "清除";
            this.checkSUC.Data = null;
            this.checkSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkSUC.Form = null;
            this.checkSUC.FullID = "";
            this.checkSUC.ID = "0";
            this.checkSUC.Label = "";
            this.checkSUC.ListHeight = 350;
            this.checkSUC.ListWidth = 250;
            this.checkSUC.Location = new System.Drawing.Point(74, 336);
            this.checkSUC.MaxListItems = 0;
            this.checkSUC.Mode = "ListDialog";
            this.checkSUC.Name = "checkSUC";
            this.checkSUC.Number = "";
            this.checkSUC.SelectForm = "Employee";
            this.checkSUC.SelectText = "选择";
            this.checkSUC.Size = new System.Drawing.Size(158, 21);
            this.checkSUC.Symbol = "：";
            this.checkSUC.TabIndex = 27;
            // 
            // fillinSUC
            // 
            this.fillinSUC.Checked = false;
            this.fillinSUC.ClearText = "清除";
            this.fillinSUC.Data = null;
            this.fillinSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.fillinSUC.Form = null;
            this.fillinSUC.FullID = "";
            this.fillinSUC.ID = "0";
            this.fillinSUC.Label = "";
            this.fillinSUC.ListHeight = 350;
            this.fillinSUC.ListWidth = 250;
            this.fillinSUC.Location = new System.Drawing.Point(74, 309);
            this.fillinSUC.MaxListItems = 0;
            this.fillinSUC.Mode = "ListDialog";
            this.fillinSUC.Name = "fillinSUC";
            this.fillinSUC.Number = "";
            this.fillinSUC.SelectForm = "Employee";
            this.fillinSUC.SelectText = "选择";
            this.fillinSUC.Size = new System.Drawing.Size(158, 21);
            this.fillinSUC.Symbol = "：";
            this.fillinSUC.TabIndex = 25;
            // 
            // PostComboBox
            // 
            this.PostComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PostComboBox.FormattingEnabled = true;
            this.PostComboBox.Location = new System.Drawing.Point(74, 390);
            this.PostComboBox.Name = "PostComboBox";
            this.PostComboBox.Size = new System.Drawing.Size(158, 20);
            this.PostComboBox.TabIndex = 31;
            this.PostComboBox.Visible = false;
            // 
            // ExplainTextBox
            // 
            this.generalTableLayoutPanel.SetColumnSpan(this.ExplainTextBox, 2);
            this.ExplainTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExplainTextBox.Location = new System.Drawing.Point(3, 453);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(229, 150);
            this.ExplainTextBox.TabIndex = 34;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(27, 394);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 30;
            this.label21.Text = "过账：";
            this.label21.Visible = false;
            // 
            // treasurerSUC
            // 
            this.treasurerSUC.Checked = false;
            this.treasurerSUC.ClearText = "清除";
            this.treasurerSUC.Data = null;
            this.treasurerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.treasurerSUC.Form = null;
            this.treasurerSUC.FullID = "";
            this.treasurerSUC.ID = "0";
            this.treasurerSUC.Label = "";
            this.treasurerSUC.ListHeight = 350;
            this.treasurerSUC.ListWidth = 250;
            this.treasurerSUC.Location = new System.Drawing.Point(74, 282);
            this.treasurerSUC.MaxListItems = 0;
            this.treasurerSUC.Mode = "ListDialog";
            this.treasurerSUC.Name = "treasurerSUC";
            this.treasurerSUC.Number = "";
            this.treasurerSUC.SelectForm = "Employee";
            this.treasurerSUC.SelectText = "选择";
            this.treasurerSUC.Size = new System.Drawing.Size(158, 21);
            this.treasurerSUC.Symbol = "：";
            this.treasurerSUC.TabIndex = 23;
            // 
            // bursarSUC
            // 
            this.bursarSUC.Checked = false;
            this.bursarSUC.ClearText = "清除";
            this.bursarSUC.Data = null;
            this.bursarSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.bursarSUC.Form = null;
            this.bursarSUC.FullID = "";
            this.bursarSUC.ID = "0";
            this.bursarSUC.Label = "";
            this.bursarSUC.ListHeight = 350;
            this.bursarSUC.ListWidth = 250;
            this.bursarSUC.Location = new System.Drawing.Point(74, 255);
            this.bursarSUC.MaxListItems = 0;
            this.bursarSUC.Mode = "ListDialog";
            this.bursarSUC.Name = "bursarSUC";
            this.bursarSUC.Number = "";
            this.bursarSUC.SelectForm = "Employee";
            this.bursarSUC.SelectText = "选择";
            this.bursarSUC.Size = new System.Drawing.Size(158, 21);
            this.bursarSUC.Symbol = "：";
            this.bursarSUC.TabIndex = 21;
            // 
            // DiscontinuedCheckBox
            // 
            this.DiscontinuedCheckBox.AutoSize = true;
            this.DiscontinuedCheckBox.Location = new System.Drawing.Point(74, 416);
            this.DiscontinuedCheckBox.Name = "DiscontinuedCheckBox";
            this.DiscontinuedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.DiscontinuedCheckBox.TabIndex = 32;
            this.DiscontinuedCheckBox.Text = "作废";
            this.DiscontinuedCheckBox.UseVisualStyleBackColor = true;
            // 
            // directorSUC
            // 
            this.directorSUC.Checked = false;
            this.directorSUC.ClearText = "清除";
            this.directorSUC.Data = null;
            this.directorSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.directorSUC.Form = null;
            this.directorSUC.FullID = "";
            this.directorSUC.ID = "0";
            this.directorSUC.Label = "";
            this.directorSUC.ListHeight = 350;
            this.directorSUC.ListWidth = 250;
            this.directorSUC.Location = new System.Drawing.Point(74, 228);
            this.directorSUC.MaxListItems = 0;
            this.directorSUC.Mode = "ListDialog";
            this.directorSUC.Name = "directorSUC";
            this.directorSUC.Number = "";
            this.directorSUC.SelectForm = "Employee";
            this.directorSUC.SelectText = "选择";
            this.directorSUC.Size = new System.Drawing.Size(158, 21);
            this.directorSUC.Symbol = "：";
            this.directorSUC.TabIndex = 19;
            // 
            // VoucherDateDTUC
            // 
            this.VoucherDateDTUC.Checked = false;
            this.VoucherDateDTUC.ClearText = "×";
            this.generalTableLayoutPanel.SetColumnSpan(this.VoucherDateDTUC, 2);
            this.VoucherDateDTUC.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.VoucherDateDTUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.VoucherDateDTUC.Label = "凭证日期";
            this.VoucherDateDTUC.Location = new System.Drawing.Point(3, 3);
            this.VoucherDateDTUC.Lunar = "";
            this.VoucherDateDTUC.Mode = "Check";
            this.VoucherDateDTUC.Name = "VoucherDateDTUC";
            this.VoucherDateDTUC.Size = new System.Drawing.Size(229, 21);
            this.VoucherDateDTUC.Symbol = "：";
            this.VoucherDateDTUC.TabIndex = 1;
            this.VoucherDateDTUC.Value = "2012-04-08 11:49:52";
            // 
            // businessSUC
            // 
            this.businessSUC.Checked = false;
            this.businessSUC.ClearText = "清除";
            this.generalTableLayoutPanel.SetColumnSpan(this.businessSUC, 2);
            this.businessSUC.Data = null;
            this.businessSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.businessSUC.Form = null;
            this.businessSUC.FullID = "";
            this.businessSUC.ID = "0";
            this.businessSUC.Label = "";
            this.businessSUC.ListHeight = 350;
            this.businessSUC.ListWidth = 250;
            this.businessSUC.Location = new System.Drawing.Point(3, 125);
            this.businessSUC.MaxListItems = 0;
            this.businessSUC.Mode = "LongNumberDialog";
            this.businessSUC.Name = "businessSUC";
            this.businessSUC.Number = "";
            this.businessSUC.SelectForm = ",;采购,PurchaseOrder(采购订单);采购退货,PurchaseOrder(采购退货);销售,SaleOrder(销售订单);销售退货,Sal" +
                "eOrder(销售退货);合同,Contract;工资,Wage";
            this.businessSUC.SelectText = "选择";
            this.businessSUC.Size = new System.Drawing.Size(229, 43);
            this.businessSUC.Symbol = "：";
            this.businessSUC.TabIndex = 13;
            // 
            // numberTableLayoutPanel
            // 
            this.numberTableLayoutPanel.AutoSize = true;
            this.numberTableLayoutPanel.ColumnCount = 5;
            this.generalTableLayoutPanel.SetColumnSpan(this.numberTableLayoutPanel, 2);
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.numberTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.numberTableLayoutPanel.Controls.Add(this.PeriodTextBox, 1, 1);
            this.numberTableLayoutPanel.Controls.Add(this.label23, 0, 1);
            this.numberTableLayoutPanel.Controls.Add(this.AccessoryNumericUpDown, 4, 1);
            this.numberTableLayoutPanel.Controls.Add(this.label4, 0, 0);
            this.numberTableLayoutPanel.Controls.Add(this.VoucherWordComboBox, 1, 0);
            this.numberTableLayoutPanel.Controls.Add(this.label1, 3, 0);
            this.numberTableLayoutPanel.Controls.Add(this.VoucherNumberTextBox, 4, 0);
            this.numberTableLayoutPanel.Controls.Add(this.label11, 2, 1);
            this.numberTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.numberTableLayoutPanel.Location = new System.Drawing.Point(0, 27);
            this.numberTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.numberTableLayoutPanel.Name = "numberTableLayoutPanel";
            this.numberTableLayoutPanel.RowCount = 2;
            this.numberTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.numberTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.numberTableLayoutPanel.Size = new System.Drawing.Size(235, 54);
            this.numberTableLayoutPanel.TabIndex = 2;
            // 
            // PeriodTextBox
            // 
            this.PeriodTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PeriodTextBox.Location = new System.Drawing.Point(74, 30);
            this.PeriodTextBox.Name = "PeriodTextBox";
            this.PeriodTextBox.Size = new System.Drawing.Size(46, 21);
            this.PeriodTextBox.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "会计期间：";
            // 
            // AccessoryNumericUpDown
            // 
            this.AccessoryNumericUpDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.AccessoryNumericUpDown.Location = new System.Drawing.Point(185, 30);
            this.AccessoryNumericUpDown.Name = "AccessoryNumericUpDown";
            this.AccessoryNumericUpDown.Size = new System.Drawing.Size(47, 21);
            this.AccessoryNumericUpDown.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "凭证字：";
            // 
            // VoucherWordComboBox
            // 
            this.numberTableLayoutPanel.SetColumnSpan(this.VoucherWordComboBox, 2);
            this.VoucherWordComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.VoucherWordComboBox.FormattingEnabled = true;
            this.VoucherWordComboBox.Items.AddRange(new object[] {
            "",
            "记",
            "收",
            "付",
            "转",
            "现",
            "银",
            "现收",
            "现付",
            "银收",
            "银付"});
            this.VoucherWordComboBox.Location = new System.Drawing.Point(74, 3);
            this.VoucherWordComboBox.MaxDropDownItems = 10;
            this.VoucherWordComboBox.Name = "VoucherWordComboBox";
            this.VoucherWordComboBox.Size = new System.Drawing.Size(70, 20);
            this.VoucherWordComboBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(150, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "号：";
            // 
            // VoucherNumberTextBox
            // 
            this.VoucherNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.VoucherNumberTextBox.Location = new System.Drawing.Point(185, 3);
            this.VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            this.VoucherNumberTextBox.Size = new System.Drawing.Size(47, 21);
            this.VoucherNumberTextBox.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.numberTableLayoutPanel.SetColumnSpan(this.label11, 2);
            this.label11.Location = new System.Drawing.Point(126, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "附件数：";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 110);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "关联业务：";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(27, 313);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 24;
            this.label22.Text = "填制：";
            // 
            // departmentSUC
            // 
            this.departmentSUC.Checked = false;
            this.departmentSUC.ClearText = "清除";
            this.departmentSUC.Data = null;
            this.departmentSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.departmentSUC.Form = null;
            this.departmentSUC.FullID = "";
            this.departmentSUC.ID = "0";
            this.departmentSUC.Label = "";
            this.departmentSUC.ListHeight = 350;
            this.departmentSUC.ListWidth = 250;
            this.departmentSUC.Location = new System.Drawing.Point(74, 174);
            this.departmentSUC.MaxListItems = 0;
            this.departmentSUC.Mode = "ListDialog";
            this.departmentSUC.Name = "departmentSUC";
            this.departmentSUC.Number = "";
            this.departmentSUC.SelectForm = "Department";
            this.departmentSUC.SelectText = "选择";
            this.departmentSUC.Size = new System.Drawing.Size(158, 21);
            this.departmentSUC.Symbol = "：";
            this.departmentSUC.TabIndex = 15;
            // 
            // handlerSUC
            // 
            this.handlerSUC.Checked = false;
            this.handlerSUC.ClearText = "清除";
            this.handlerSUC.Data = null;
            this.handlerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.handlerSUC.Form = null;
            this.handlerSUC.FullID = "";
            this.handlerSUC.ID = "0";
            this.handlerSUC.Label = "";
            this.handlerSUC.ListHeight = 350;
            this.handlerSUC.ListWidth = 250;
            this.handlerSUC.Location = new System.Drawing.Point(74, 201);
            this.handlerSUC.MaxListItems = 0;
            this.handlerSUC.Mode = "ListDialog";
            this.handlerSUC.Name = "handlerSUC";
            this.handlerSUC.Number = "";
            this.handlerSUC.SelectForm = "Employee";
            this.handlerSUC.SelectText = "选择";
            this.handlerSUC.Size = new System.Drawing.Size(158, 21);
            this.handlerSUC.Symbol = "：";
            this.handlerSUC.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 178);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "部门：";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 205);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "经办人：";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(27, 286);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "出纳：";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(27, 367);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 28;
            this.label20.Text = "记账：";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 232);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "财务主管：";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 259);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 20;
            this.label17.Text = "会计：";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 340);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "审核：";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.balanceTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "结算";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // balanceTableLayoutPanel
            // 
            this.balanceTableLayoutPanel.AutoSize = true;
            this.balanceTableLayoutPanel.ColumnCount = 2;
            this.balanceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.balanceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.balanceTableLayoutPanel.Controls.Add(this.BusinessNumberTextBox, 1, 0);
            this.balanceTableLayoutPanel.Controls.Add(this.label26, 0, 13);
            this.balanceTableLayoutPanel.Controls.Add(this.label27, 0, 12);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceCompanyTextBox, 0, 2);
            this.balanceTableLayoutPanel.Controls.Add(this.CurrencyComboBox, 1, 12);
            this.balanceTableLayoutPanel.Controls.Add(this.label30, 0, 0);
            this.balanceTableLayoutPanel.Controls.Add(this.label5, 0, 1);
            this.balanceTableLayoutPanel.Controls.Add(this.PriceTextBox, 1, 10);
            this.balanceTableLayoutPanel.Controls.Add(this.MoneyQtyTextBox, 1, 11);
            this.balanceTableLayoutPanel.Controls.Add(this.label12, 0, 11);
            this.balanceTableLayoutPanel.Controls.Add(this.label25, 0, 10);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceNumberTextBox, 1, 4);
            this.balanceTableLayoutPanel.Controls.Add(label7, 0, 5);
            this.balanceTableLayoutPanel.Controls.Add(this.UnitComboBox, 1, 9);
            this.balanceTableLayoutPanel.Controls.Add(this.BillTypeComboBox, 1, 6);
            this.balanceTableLayoutPanel.Controls.Add(this.label24, 0, 8);
            this.balanceTableLayoutPanel.Controls.Add(this.QuantityTextBox, 1, 8);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceDateTimePicker, 1, 5);
            this.balanceTableLayoutPanel.Controls.Add(this.BillNumberTextBox, 1, 7);
            this.balanceTableLayoutPanel.Controls.Add(this.label8, 0, 4);
            this.balanceTableLayoutPanel.Controls.Add(this.label10, 0, 6);
            this.balanceTableLayoutPanel.Controls.Add(this.label3, 0, 3);
            this.balanceTableLayoutPanel.Controls.Add(this.BalanceTypeComboBox, 1, 3);
            this.balanceTableLayoutPanel.Controls.Add(this.label9, 0, 7);
            this.balanceTableLayoutPanel.Controls.Add(this.CurrencyRateTextBox, 1, 13);
            this.balanceTableLayoutPanel.Controls.Add(this.label32, 0, 9);
            this.balanceTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.balanceTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.balanceTableLayoutPanel.Name = "balanceTableLayoutPanel";
            this.balanceTableLayoutPanel.RowCount = 15;
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.balanceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.balanceTableLayoutPanel.Size = new System.Drawing.Size(235, 382);
            this.balanceTableLayoutPanel.TabIndex = 0;
            // 
            // BusinessNumberTextBox
            // 
            this.BusinessNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BusinessNumberTextBox.Location = new System.Drawing.Point(74, 3);
            this.BusinessNumberTextBox.Name = "BusinessNumberTextBox";
            this.BusinessNumberTextBox.Size = new System.Drawing.Size(158, 21);
            this.BusinessNumberTextBox.TabIndex = 2;
            this.BusinessNumberTextBox.Visible = false;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(27, 342);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 25;
            this.label26.Text = "汇率：";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 316);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 23;
            this.label27.Text = "货币单位：";
            // 
            // BalanceCompanyTextBox
            // 
            this.balanceTableLayoutPanel.SetColumnSpan(this.BalanceCompanyTextBox, 2);
            this.BalanceCompanyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceCompanyTextBox.Location = new System.Drawing.Point(3, 45);
            this.BalanceCompanyTextBox.Name = "BalanceCompanyTextBox";
            this.BalanceCompanyTextBox.Size = new System.Drawing.Size(229, 21);
            this.BalanceCompanyTextBox.TabIndex = 4;
            // 
            // CurrencyComboBox
            // 
            this.CurrencyComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrencyComboBox.FormattingEnabled = true;
            this.CurrencyComboBox.Items.AddRange(new object[] {
            "",
            "元",
            "美元",
            "英镑",
            "欧元"});
            this.CurrencyComboBox.Location = new System.Drawing.Point(74, 312);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(158, 20);
            this.CurrencyComboBox.TabIndex = 24;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "业务编号：";
            this.label30.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 30);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "结算单位：";
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PriceTextBox.Location = new System.Drawing.Point(74, 258);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(158, 21);
            this.PriceTextBox.TabIndex = 20;
            // 
            // MoneyQtyTextBox
            // 
            this.MoneyQtyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MoneyQtyTextBox.Location = new System.Drawing.Point(74, 285);
            this.MoneyQtyTextBox.Name = "MoneyQtyTextBox";
            this.MoneyQtyTextBox.Size = new System.Drawing.Size(158, 21);
            this.MoneyQtyTextBox.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 289);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "结算金额：";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(27, 262);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 19;
            this.label25.Text = "价格：";
            // 
            // BalanceNumberTextBox
            // 
            this.BalanceNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceNumberTextBox.Location = new System.Drawing.Point(74, 98);
            this.BalanceNumberTextBox.Name = "BalanceNumberTextBox";
            this.BalanceNumberTextBox.Size = new System.Drawing.Size(158, 21);
            this.BalanceNumberTextBox.TabIndex = 8;
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Items.AddRange(new object[] {
            "",
            "个",
            "张",
            "件",
            "只",
            "箱",
            "千克",
            "米",
            "平方米"});
            this.UnitComboBox.Location = new System.Drawing.Point(74, 232);
            this.UnitComboBox.MaxDropDownItems = 21;
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(158, 20);
            this.UnitComboBox.TabIndex = 18;
            // 
            // BillTypeComboBox
            // 
            this.BillTypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BillTypeComboBox.FormattingEnabled = true;
            this.BillTypeComboBox.Items.AddRange(new object[] {
            "",
            "现金支票",
            "转帐支票",
            "电汇凭证",
            "进帐单",
            "汇票申请书",
            "现金交款单",
            "商业承兑汇票",
            "收款收据",
            "托收凭证(邮) ",
            "结算凭证",
            "拨款凭证",
            "银行承兑汇票",
            "外贸核销单",
            "境外汇款申请书",
            "报关单",
            "其他自定义票据"});
            this.BillTypeComboBox.Location = new System.Drawing.Point(74, 152);
            this.BillTypeComboBox.MaxDropDownItems = 21;
            this.BillTypeComboBox.Name = "BillTypeComboBox";
            this.BillTypeComboBox.Size = new System.Drawing.Size(158, 20);
            this.BillTypeComboBox.TabIndex = 12;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(27, 209);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 15;
            this.label24.Text = "数量：";
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.QuantityTextBox.Location = new System.Drawing.Point(74, 205);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(158, 21);
            this.QuantityTextBox.TabIndex = 16;
            // 
            // BalanceDateTimePicker
            // 
            this.BalanceDateTimePicker.CustomFormat = "yyy-MM-dd HH:mm:ss";
            this.BalanceDateTimePicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BalanceDateTimePicker.Location = new System.Drawing.Point(74, 125);
            this.BalanceDateTimePicker.Name = "BalanceDateTimePicker";
            this.BalanceDateTimePicker.Size = new System.Drawing.Size(158, 21);
            this.BalanceDateTimePicker.TabIndex = 10;
            // 
            // BillNumberTextBox
            // 
            this.BillNumberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BillNumberTextBox.Location = new System.Drawing.Point(74, 178);
            this.BillNumberTextBox.Name = "BillNumberTextBox";
            this.BillNumberTextBox.Size = new System.Drawing.Size(158, 21);
            this.BillNumberTextBox.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "结算编号：";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "票据类型：";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "结算方式：";
            // 
            // BalanceTypeComboBox
            // 
            this.BalanceTypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BalanceTypeComboBox.FormattingEnabled = true;
            this.BalanceTypeComboBox.Items.AddRange(new object[] {
            "",
            "现金",
            "支票",
            "现金支票",
            "转账支票",
            "汇票",
            "银行承兑汇票",
            "本票",
            "电汇",
            "同城委托"});
            this.BalanceTypeComboBox.Location = new System.Drawing.Point(74, 72);
            this.BalanceTypeComboBox.MaxDropDownItems = 21;
            this.BalanceTypeComboBox.Name = "BalanceTypeComboBox";
            this.BalanceTypeComboBox.Size = new System.Drawing.Size(158, 20);
            this.BalanceTypeComboBox.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 182);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "票据编号：";
            // 
            // CurrencyRateTextBox
            // 
            this.CurrencyRateTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrencyRateTextBox.Location = new System.Drawing.Point(74, 338);
            this.CurrencyRateTextBox.Name = "CurrencyRateTextBox";
            this.CurrencyRateTextBox.Size = new System.Drawing.Size(158, 21);
            this.CurrencyRateTextBox.TabIndex = 26;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(27, 236);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 17;
            this.label32.Text = "单位：";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.remarkTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(252, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "备注";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // remarkTableLayoutPanel
            // 
            this.remarkTableLayoutPanel.ColumnCount = 2;
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.Controls.Add(remarkLabel, 0, 0);
            this.remarkTableLayoutPanel.Controls.Add(this.visitorLabel, 1, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.menderLabel, 1, 11);
            this.remarkTableLayoutPanel.Controls.Add(visitorLabel2, 0, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.remarkTextBox, 0, 1);
            this.remarkTableLayoutPanel.Controls.Add(menderLabel2, 0, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.creatorLabel, 1, 10);
            this.remarkTableLayoutPanel.Controls.Add(accessDateLabel2, 0, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.accessDateLabel, 1, 9);
            this.remarkTableLayoutPanel.Controls.Add(creatorLabel2, 0, 10);
            this.remarkTableLayoutPanel.Controls.Add(auditedLabel, 0, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.auditTableLayoutPanel, 1, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.modifiedDateLabel, 1, 8);
            this.remarkTableLayoutPanel.Controls.Add(auditedDateLabel2, 0, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.auditedDateLabel, 1, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.createdDateLabel, 1, 7);
            this.remarkTableLayoutPanel.Controls.Add(modifiedDateLabel2, 0, 8);
            this.remarkTableLayoutPanel.Controls.Add(auditorLabel2, 0, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.auditorLabel, 1, 5);
            this.remarkTableLayoutPanel.Controls.Add(createdDateLabel2, 0, 7);
            this.remarkTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.remarkTableLayoutPanel.Name = "remarkTableLayoutPanel";
            this.remarkTableLayoutPanel.RowCount = 14;
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.remarkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.remarkTableLayoutPanel.Size = new System.Drawing.Size(252, 370);
            this.remarkTableLayoutPanel.TabIndex = 0;
            // 
            // visitorLabel
            // 
            this.visitorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.visitorLabel.AutoSize = true;
            this.visitorLabel.Location = new System.Drawing.Point(74, 340);
            this.visitorLabel.Name = "visitorLabel";
            this.visitorLabel.Size = new System.Drawing.Size(47, 12);
            this.visitorLabel.TabIndex = 22;
            this.visitorLabel.Text = "Visitor";
            // 
            // menderLabel
            // 
            this.menderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menderLabel.AutoSize = true;
            this.menderLabel.Location = new System.Drawing.Point(74, 313);
            this.menderLabel.Name = "menderLabel";
            this.menderLabel.Size = new System.Drawing.Size(71, 12);
            this.menderLabel.TabIndex = 20;
            this.menderLabel.Text = "MenderLabel";
            // 
            // remarkTextBox
            // 
            this.remarkTableLayoutPanel.SetColumnSpan(this.remarkTextBox, 2);
            this.remarkTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTextBox.Location = new System.Drawing.Point(3, 21);
            this.remarkTextBox.Multiline = true;
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remarkTextBox.Size = new System.Drawing.Size(246, 73);
            this.remarkTextBox.TabIndex = 2;
            // 
            // creatorLabel
            // 
            this.creatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(74, 286);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(77, 12);
            this.creatorLabel.TabIndex = 18;
            this.creatorLabel.Text = "CreatorLabel";
            // 
            // accessDateLabel
            // 
            this.accessDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.accessDateLabel.AutoSize = true;
            this.accessDateLabel.Location = new System.Drawing.Point(74, 259);
            this.accessDateLabel.Name = "accessDateLabel";
            this.accessDateLabel.Size = new System.Drawing.Size(65, 12);
            this.accessDateLabel.TabIndex = 16;
            this.accessDateLabel.Text = "AccessDate";
            // 
            // auditTableLayoutPanel
            // 
            this.auditTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.auditTableLayoutPanel.AutoSize = true;
            this.auditTableLayoutPanel.ColumnCount = 2;
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.Controls.Add(this.auditedCheckBox, 0, 0);
            this.auditTableLayoutPanel.Controls.Add(this.eligibilityCheckBox, 1, 0);
            this.auditTableLayoutPanel.Location = new System.Drawing.Point(71, 109);
            this.auditTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.auditTableLayoutPanel.Name = "auditTableLayoutPanel";
            this.auditTableLayoutPanel.RowCount = 1;
            this.auditTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.auditTableLayoutPanel.Size = new System.Drawing.Size(181, 22);
            this.auditTableLayoutPanel.TabIndex = 4;
            // 
            // auditedCheckBox
            // 
            this.auditedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.auditedCheckBox.AutoSize = true;
            this.auditedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.auditedCheckBox.Name = "auditedCheckBox";
            this.auditedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.auditedCheckBox.TabIndex = 5;
            this.auditedCheckBox.Text = "审核";
            // 
            // eligibilityCheckBox
            // 
            this.eligibilityCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.eligibilityCheckBox.AutoSize = true;
            this.eligibilityCheckBox.Location = new System.Drawing.Point(57, 3);
            this.eligibilityCheckBox.Name = "eligibilityCheckBox";
            this.eligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            this.eligibilityCheckBox.TabIndex = 6;
            this.eligibilityCheckBox.Text = "合格";
            // 
            // modifiedDateLabel
            // 
            this.modifiedDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modifiedDateLabel.AutoSize = true;
            this.modifiedDateLabel.Location = new System.Drawing.Point(74, 232);
            this.modifiedDateLabel.Name = "modifiedDateLabel";
            this.modifiedDateLabel.Size = new System.Drawing.Size(107, 12);
            this.modifiedDateLabel.TabIndex = 14;
            this.modifiedDateLabel.Text = "ModifiedDateLabel";
            // 
            // auditedDateLabel
            // 
            this.auditedDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.auditedDateLabel.AutoSize = true;
            this.auditedDateLabel.Location = new System.Drawing.Point(74, 141);
            this.auditedDateLabel.Name = "auditedDateLabel";
            this.auditedDateLabel.Size = new System.Drawing.Size(71, 12);
            this.auditedDateLabel.TabIndex = 8;
            this.auditedDateLabel.Text = "AuditedDate";
            // 
            // createdDateLabel
            // 
            this.createdDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.createdDateLabel.AutoSize = true;
            this.createdDateLabel.Location = new System.Drawing.Point(74, 205);
            this.createdDateLabel.Name = "createdDateLabel";
            this.createdDateLabel.Size = new System.Drawing.Size(101, 12);
            this.createdDateLabel.TabIndex = 12;
            this.createdDateLabel.Text = "CreatedDateLabel";
            // 
            // auditorLabel
            // 
            this.auditorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.auditorLabel.AutoSize = true;
            this.auditorLabel.Location = new System.Drawing.Point(74, 168);
            this.auditorLabel.Name = "auditorLabel";
            this.auditorLabel.Size = new System.Drawing.Size(47, 12);
            this.auditorLabel.TabIndex = 10;
            this.auditorLabel.Text = "Auditor";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(92, 425);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // noButton
            // 
            this.noButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.noButton.Location = new System.Drawing.Point(173, 425);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 5;
            this.noButton.Text = "取消";
            this.noButton.UseVisualStyleBackColor = true;
            this.noButton.Visible = false;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            // 
            // auditingButton
            // 
            this.auditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.auditingButton.Location = new System.Drawing.Point(92, 425);
            this.auditingButton.Name = "auditingButton";
            this.auditingButton.Size = new System.Drawing.Size(75, 23);
            this.auditingButton.TabIndex = 2;
            this.auditingButton.Text = "审核";
            this.auditingButton.UseVisualStyleBackColor = true;
            this.auditingButton.Click += new System.EventHandler(this.auditingButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(173, 425);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DataPropertyName = "Direction";
            this.dataGridViewComboBoxColumn1.HeaderText = "方向";
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "",
            "借",
            "贷",
            "平"});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.Width = 54;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.DataPropertyName = "RelationType";
            this.dataGridViewComboBoxColumn2.HeaderText = "关联类型";
            this.dataGridViewComboBoxColumn2.Items.AddRange(new object[] {
            "",
            "客户",
            "供应商",
            "个人或单位",
            "商品服务",
            "员工"});
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Width = 78;
            // 
            // Direction
            // 
            this.Direction.DataPropertyName = "Direction";
            this.Direction.HeaderText = "方向";
            this.Direction.Items.AddRange(new object[] {
            "",
            "借",
            "贷",
            "平"});
            this.Direction.Name = "Direction";
            this.Direction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Direction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Direction.Width = 54;
            // 
            // dRelationType
            // 
            this.dRelationType.DataPropertyName = "RelationType";
            this.dRelationType.HeaderText = "关联类型";
            this.dRelationType.Items.AddRange(new object[] {
            "",
            "客户",
            "供应商",
            "个人或单位",
            "商品服务",
            "员工"});
            this.dRelationType.Name = "dRelationType";
            this.dRelationType.Width = 78;
            // 
            // cucID
            // 
            this.cucID.AutoSize = true;
            this.cucID.Checked = false;
            this.cucID.ID = 0;
            this.cucID.Key = "DetailID";
            this.cucID.Label = "标识";
            this.cucID.Location = new System.Drawing.Point(50, 3);
            this.cucID.Name = "cucID";
            this.cucID.Query = "DetailID=0";
            this.cucID.Size = new System.Drawing.Size(48, 19);
            this.cucID.TabIndex = 4;
            this.cucID.Visible = false;
            // 
            // cucCondition
            // 
            this.cucCondition.AutoSize = true;
            this.cucCondition.Checked = false;
            this.cucCondition.ID = 0;
            this.cucCondition.Key = "";
            this.cucCondition.Label = "条件";
            this.cucCondition.Location = new System.Drawing.Point(104, 3);
            this.cucCondition.Name = "cucCondition";
            this.cucCondition.Query = "";
            this.cucCondition.Size = new System.Drawing.Size(48, 19);
            this.cucCondition.TabIndex = 5;
            this.cucCondition.Visible = false;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 25, 17, 30, 44, 328);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 25, 17, 30, 44, 343);
            this.sducDate.Items = "凭证账日期,VoucherDate";
            this.sducDate.Location = new System.Drawing.Point(158, 3);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 6;
            // 
            // sucBusiness
            // 
            this.sucBusiness.Checked = false;
            this.sucBusiness.ClearText = "清除";
            this.sucBusiness.Data = null;
            this.sucBusiness.Form = null;
            this.sucBusiness.FullID = "";
            this.sucBusiness.ID = "0";
            this.sucBusiness.Label = "业务";
            this.sucBusiness.ListHeight = 350;
            this.sucBusiness.ListWidth = 250;
            this.sucBusiness.Location = new System.Drawing.Point(3, 28);
            this.sucBusiness.MaxListItems = 0;
            this.sucBusiness.Mode = "CheckNumberDialog";
            this.sucBusiness.Name = "sucBusiness";
            this.sucBusiness.Number = "";
            this.sucBusiness.SelectForm = ",;采购,PurchaseOrder(采购订单);采购退货,PurchaseOrder(采购退货);销售,SaleOrder(销售订单);销售退货,Sal" +
                "eOrder(销售退货);合同,Contract;工资,Wage";
            this.sucBusiness.SelectText = "选择";
            this.sucBusiness.Size = new System.Drawing.Size(395, 21);
            this.sucBusiness.Symbol = "：";
            this.sucBusiness.TabIndex = 7;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(3, 55);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 8;
            // 
            // Voucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Voucher";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记账凭证";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Voucher_FormClosing);
            this.Load += new System.EventHandler(this.Voucher_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.dataTableLayoutPanel.ResumeLayout(false);
            this.dataTableLayoutPanel.PerformLayout();
            this.listTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailDataGridView)).EndInit();
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            this.propertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.generalTableLayoutPanel.ResumeLayout(false);
            this.generalTableLayoutPanel.PerformLayout();
            this.numberTableLayoutPanel.ResumeLayout(false);
            this.numberTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccessoryNumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.balanceTableLayoutPanel.ResumeLayout(false);
            this.balanceTableLayoutPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.remarkTableLayoutPanel.ResumeLayout(false);
            this.remarkTableLayoutPanel.PerformLayout();
            this.auditTableLayoutPanel.ResumeLayout(false);
            this.auditTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
