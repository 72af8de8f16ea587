/*
 * Holds the state of a Windows Forms contact-record form whose class is split across partial
 * files. The state is the signed-in company, user, role and event values, eight bAllow permission
 * flags, two filter strings, a row index and record number, the form's controls, and a list grid's
 * column objects. Five public properties (Module, Mode, Title, Status, Selected) let the code that
 * opens the form pass settings in and read a result back; Status also copies its value onto a
 * label. Field initializers create three matching groups per form instance, built on
 * CustomerData/CustomerSystem, IndividualData/IndividualSystem and
 * CorporationData/CorporationSystem, each with its own DataSet and DataView. Each DataView starts
 * with no Table, so it holds no rows until a table is assigned. The constructor runs after all of
 * these initializers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    /// <summary>
    /// 通讯录
    /// <remarks>
    /// 文件名　：Customer.cs
    /// 功能说明：新建、修改、审核等基本操作
    /// 版本　　：6.0.0
    /// </remarks> 
    /// </summary>
    public partial class Customer : Form
    {
        #region 变量

        #region 全局

        #region 实体类

        /// <summary>
        /// Event
        /// </summary>
        private Event currentEvent;
        /// <summary>
        /// 权限类
        /// </summary>
        private Authorization authorization;

        /// <summary>
        /// 机构号
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// 用户号
        /// </summary>
        private int intUserID;
        /// <summary>
        /// 用户名
        /// </summary>
        private string strUserName;
        /// <summary>
        /// 角色名
        /// </summary>
        private string strName;
        /// <summary>
        /// 事件号
        /// </summary>
        private int intEventID;
        /// <summary>
        /// 说明
        /// </summary>
        private string strDescription;

        /// <summary>
        /// 浏览
        /// </summary>
        private bool bAllowBrowse;
        /// <summary>
        /// 录入
        /// </summary>
        private bool bAllowInsert;
        /// <summary>
        /// 修改
        /// </summary>
        private bool bAllowUpdate;
        /// <summary>
        /// 删除
        /// </summary>
        private bool bAllowDelete;
        /// <summary>
        /// 审核
        /// </summary>
        private bool bAllowAudit;
        /// <summary>
        /// 输入
        /// </summary>
        private bool bAllowImport;
        /// <summary>
        /// 输出
        /// </summary>
        private bool bAllowExport;
        /// <summary>
        /// 打印
        /// </summary>
        private bool bAllowPrint;
        #endregion

        /// <summary>
        /// 条件
        /// </summary>
        private string basicCondition;
        /// <summary>
        /// 条件
        /// </summary>
        private string strCondition;
        /// <summary>
        /// 行索引
        /// </summary>
        private int intRowIndex;
        /// <summary>
        /// 编号
        /// </summary>
        private int intID;
        #endregion

        #region 控件

        /// <summary>
        /// Control fields run from here to testPanel. Each is null until something assigns it, so
        /// code that reads a control, including the Status setter further down, must run after that
        /// assignment.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label propertyLabel;
        /// <summary>
        /// The five TabPage fields (tabPage1 to tabPage5) are scattered through this list. Field
        /// declaration order has no effect on which page a control shows on or in what order pages
        /// appear. That is decided by the Controls collection each control is added to.
        /// </summary>
        private System.Windows.Forms.TabControl propertyTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label companyIDLabel;
        /// <summary>
        /// Action buttons such as newButton, saveButton, deleteButton and auditingButton are plain
        /// fields with no link to the bAllowInsert, bAllowUpdate, bAllowDelete and bAllowAudit
        /// flags. Changing a flag enables or disables no button unless code copies the value
        /// across.
        /// </summary>
        private System.Windows.Forms.Button auditingButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button btnAppeal;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button btnIntercourse;
        private System.Windows.Forms.Button btnAdvice;
        private System.Windows.Forms.Button btnVisit;
        private System.Windows.Forms.Label listLabel;
        /// <summary>
        /// This is the only DataGridView field, and the fields from ID to Visitor are the only
        /// column fields declared. Keeping columns as fields lets code reach a column directly
        /// instead of looking it up by name in a Columns collection.
        /// </summary>
        private System.Windows.Forms.DataGridView dataDataGridView;
        private System.Windows.Forms.Label numberLabel;
        private System.Windows.Forms.Label nameLabel;
        /// <summary>
        /// From here to cbStudyExperience, the cb prefix marks a ComboBox. The same prefix is
        /// reused further down for CheckBox fields, so check the declared type before reading a
        /// cb-named field.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSource;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cbCreditRating;
        private System.Windows.Forms.ComboBox cbPhase;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.ComboBox cbShare;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbLevel;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbNationality;
        private System.Windows.Forms.ComboBox cbGender;
        private System.Windows.Forms.TextBox tbQQ;
        private System.Windows.Forms.TextBox homePhoneTextBox;
        private System.Windows.Forms.TextBox businessPhoneTextBox;
        private System.Windows.Forms.TextBox mobilePhoneTextBox;
        private System.Windows.Forms.TextBox tbNativePlace;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.TextBox tbInterest;
        private System.Windows.Forms.TextBox tbTrait;
        private System.Windows.Forms.TextBox tbHealth;
        private System.Windows.Forms.ComboBox cbBloodType;
        private System.Windows.Forms.TextBox tbIdentityCard;
        private System.Windows.Forms.ComboBox cbHappyBirthday;
        private System.Windows.Forms.TextBox tbFamily;
        private System.Windows.Forms.TextBox tbSpouse;
        private System.Windows.Forms.ComboBox cbMaritalStatus;
        private System.Windows.Forms.ComboBox cbStudyExperience;
        private System.Windows.Forms.TextBox tbSpecialty;
        private System.Windows.Forms.TextBox tbFinishSchool;
        private System.Windows.Forms.TextBox tbExplain;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// remarkTextBox, eligibilityCheckBox, auditedCheckBox and the creator, mender and date
        /// labels ending in 1 have counterparts further down: tbRemark, cbEligibility, cbAudited,
        /// lblCreator, lblMender, lblCreatedDate and lblModifiedDate. Each is an independent field,
        /// so a value written to one does not show up in its counterpart.
        /// </summary>
        private System.Windows.Forms.TextBox remarkTextBox;
        private System.Windows.Forms.CheckBox eligibilityCheckBox;
        private System.Windows.Forms.Label menderLabel1;
        private System.Windows.Forms.Label creatorLabel1;
        private System.Windows.Forms.CheckBox auditedCheckBox;
        private System.Windows.Forms.Label modifiedDateLabel1;
        private System.Windows.Forms.Label createdDateLabel1;
        /// <summary>
        /// openingBankTextBox through postalcodeTextBox pair up with tbOpeningBank through
        /// tbPostalcode, and bestContactComboBox pairs with cbBestContact. Text set on one field of
        /// a pair never appears in the other, so a change must target the field the surrounding
        /// code reads and writes.
        /// </summary>
        private System.Windows.Forms.TextBox openingBankTextBox;
        private System.Windows.Forms.ComboBox bestContactComboBox;
        private System.Windows.Forms.TextBox faxTextBox;
        private System.Windows.Forms.TextBox mSNTextBox;
        private System.Windows.Forms.TextBox dwellingPlaceTextBox;
        private System.Windows.Forms.TextBox bankAccountTextBox;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.TextBox communicationAddressTextBox;
        private System.Windows.Forms.TextBox accountNameTextBox;
        private System.Windows.Forms.TextBox homepageTextBox;
        private System.Windows.Forms.TextBox postalcodeTextBox;
        private System.Windows.Forms.TextBox tbOpeningBank;
        private System.Windows.Forms.ComboBox cbBestContact;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.TextBox tbMSN;
        private System.Windows.Forms.TextBox tbDwellingPlace;
        private System.Windows.Forms.TextBox tbBankAccount;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbCommunicationAddress;
        private System.Windows.Forms.TextBox tbAccountName;
        private System.Windows.Forms.TextBox tbPostalcode;
        private System.Windows.Forms.TextBox nicknameTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// lblAuditedDate, lblAuditor, lblVisitor, lblAccessDate and the creator, mender and date
        /// labels are Labels, so the user cannot edit them. Their text changes only when code
        /// assigns it, and the numbered labels beside them carry the captions.
        /// </summary>
        private System.Windows.Forms.Label lblAuditedDate;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblAuditor;
        private System.Windows.Forms.Label label67;
        /// <summary>
        /// Here the cb prefix marks a CheckBox, whereas cbSource or cbGender are ComboBoxes. Read
        /// Checked on cbEligibility and cbAudited, not a selected item or value.
        /// </summary>
        private System.Windows.Forms.CheckBox cbEligibility;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.CheckBox cbAudited;
        private System.Windows.Forms.Label lblVisitor;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label lblAccessDate;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lblMender;
        private System.Windows.Forms.Label lblCreator;
        private System.Windows.Forms.Label lblModifiedDate;
        private System.Windows.Forms.Label lblCreatedDate;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbBusinessAddress;
        private System.Windows.Forms.TextBox tbCompany;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.TextBox tbDepartment;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.TextBox tbCompanyPhone;
        private System.Windows.Forms.Button noButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button btnRemind;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// openFileDialog1, folderBrowserDialog1 and saveFileDialog1 are modal while ShowDialog
        /// runs. The path or folder they return is meaningful only when ShowDialog returns
        /// DialogResult.OK; on Cancel it may still hold an earlier or empty value.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// idLabel, nameTextBox and numberTextBox are public, unlike most controls here. Another
        /// form holding a Customer instance can read or set them directly, but only once they have
        /// been assigned after construction.
        /// </summary>
        public System.Windows.Forms.Label idLabel;
        public System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.FlowLayoutPanel searchFlowLayoutPanel;
        private System.Windows.Forms.Button propertyButton;
        public System.Windows.Forms.TextBox numberTextBox;
        private System.Windows.Forms.TableLayoutPanel dataTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel listTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayoutPanel;
        private System.Windows.Forms.Label editLabel;
        private System.Windows.Forms.Label statusLabel;
        /// <summary>
        /// Controls from EnterpriseResoursePlanning.ControlLibrary are written with their full
        /// namespace. That namespace is not among the using directives at the top of the file, so a
        /// short name would not compile.
        /// </summary>
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl assignSUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl recentContactDUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl firstContactDUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl graduateDateDUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl spousalDateDUC;
        private EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl birthDateDUC;
        private EnterpriseResoursePlanning.ControlLibrary.PhotoUserControl photoPUC;
        private System.Windows.Forms.TableLayoutPanel generalTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel contactTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel personalTableLayoutPanel;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl avoirdupoisNUC;
        private EnterpriseResoursePlanning.ControlLibrary.NumericUserControl statureNUC;
        private System.Windows.Forms.TableLayoutPanel remarkTableLayoutPanel;
        private EnterpriseResoursePlanning.ControlLibrary.MnemonicUserControl mnemonicMUC;
        private System.Windows.Forms.Label mnemonicLabel;
        /// <summary>
        /// cucID, cucCondition, sducDate and sucSearch are public, like sucEmployee and sucParent
        /// at the end of the list. Outside code can set or read them directly without going through
        /// the form's own methods.
        /// </summary>
        public EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucID;
        public EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl cucCondition;
        public EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl sducDate;
        public EnterpriseResoursePlanning.ControlLibrary.SearchUserControl sucSearch;
        /// <summary>
        /// territorySUC and sucTerritory are two distinct SelectUserControl fields, as are
        /// parentSUC and the public sucParent, and categoryCUC and cucCategory. Assigning a value
        /// to one field of such a pair leaves the other unchanged.
        /// </summary>
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl territorySUC;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.Button reverseButton;
        private EnterpriseResoursePlanning.ControlLibrary.UrlUserControl homepageUUC;
        private System.Windows.Forms.TableLayoutPanel selectTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel businessTableLayoutPanel;
        private System.Windows.Forms.Button ContactButton;
        private System.Windows.Forms.TableLayoutPanel auditTableLayoutPanel;
        private System.Windows.Forms.Label categoryLabel;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label everNameLabel;
        private System.Windows.Forms.TextBox everNameTextBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl parentSUC;
        private System.Windows.Forms.CheckBox primaryContactCheckBox;
        private System.Windows.Forms.CheckBox personalCheckBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl introducerSUC;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label departmentLabel0;
        private System.Windows.Forms.Label titleLabel0;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label departmentLabel;
        private System.Windows.Forms.Label parentLabel;
        private System.Windows.Forms.Button Select2Button;
        private System.Windows.Forms.Button detailButton;
        private EnterpriseResoursePlanning.ControlLibrary.CheckUserControl categoryCUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucTerritory;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Panel typePanel;
        /// <summary>
        /// When both radio buttons share the same parent container and AutoCheck is on, WinForms
        /// unchecks one as the other is checked, so at most one is checked at a time. Both can
        /// still be unchecked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton typeRadioButton2;
        private System.Windows.Forms.RadioButton typeRadioButton1;
        private System.Windows.Forms.Label nicknameLabel;
        private System.Windows.Forms.Label genderLabel;
        private System.Windows.Forms.Label nationalityLabel;
        private System.Windows.Forms.Label traitLabel;
        private System.Windows.Forms.Label interestLabel;
        private System.Windows.Forms.Label explainLabel;
        private System.Windows.Forms.Label birthDateLabel;
        private System.Windows.Forms.Label statureLabel;
        private System.Windows.Forms.Label avoirdupoisLabel;
        private System.Windows.Forms.Label identityCardLabel;
        private System.Windows.Forms.Label managementModeLabel;
        private System.Windows.Forms.Label productServiceLabel;
        private System.Windows.Forms.TextBox tbProductService;
        private System.Windows.Forms.ComboBox cbManagementMode;
        private System.Windows.Forms.Label happyBirthdayLabel;
        private System.Windows.Forms.Label healthLabel;
        private System.Windows.Forms.Label bloodTypeLabel;
        private System.Windows.Forms.Label maritalStatusLabel;
        private System.Windows.Forms.Label spouseLabel;
        private System.Windows.Forms.Label spousalDateLabel;
        private System.Windows.Forms.Label familyLabel;
        private System.Windows.Forms.Label finishSchoolLabel;
        private System.Windows.Forms.Label specialtyLabel;
        private System.Windows.Forms.Label studyExperienceLabel;
        private System.Windows.Forms.Label graduateDateLabel;
        private System.Windows.Forms.Label contactLabel;
        private System.Windows.Forms.TextBox contactTextBox;
        private System.Windows.Forms.Label homePhoneLabel;
        private System.Windows.Forms.Label businessPhoneLabel;
        private System.Windows.Forms.Label nativePlaceLabel;
        private System.Windows.Forms.Label homeAddressLabel;
        private System.Windows.Forms.Label businessAddressLabel;
        private System.Windows.Forms.Label companyPhoneLabel;
        private System.Windows.Forms.Label homepageLabel;
        private System.Windows.Forms.Label dwellingPlaceLabel;
        private System.Windows.Forms.ComboBox menuComboBox;
        private System.Windows.Forms.Button goButton;
        private EnterpriseResoursePlanning.ControlLibrary.CheckUserControl cucCategory;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.CheckBox searchCheckBox;
        private System.Windows.Forms.ToolTip keyToolTip;
        /// <summary>
        /// Column fields begin here. Names such as ID, Number and FullName are only C# field names;
        /// when the grid is bound to data, each column's DataPropertyName decides which data column
        /// fills it, not the field name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
        /// <summary>
        /// isSelect, Personal, PrimaryContact, Audited and Eligibility are check-box columns. A
        /// cell value can be null, or DBNull when bound to a nullable column, as well as true or
        /// false. A direct (bool) cast throws on those cells.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobilePhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn TerritoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TerritoryFullID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Territory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
        private System.Windows.Forms.DataGridViewTextBoxColumn Department;
        /// <summary>
        /// A field named Title would clash with the public Title property declared below and would
        /// not compile, so this column is htTitle.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn htTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        /// <summary>
        /// Inside this class, an expression that starts with the simple name Type, such as
        /// Type.GetType, binds to this column field rather than System.Type. Write System.Type in
        /// such expressions.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phase;
        /// <summary>
        /// A field named Status would clash with the public Status property, so this column is
        /// pStatus.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Level;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn Share;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assign;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Personal;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntroducerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Introducer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PrimaryContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn NickName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mnemonic;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nationality;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn HappyBirthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn CertificateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdentityCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArmyCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn Passport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stature;
        private System.Windows.Forms.DataGridViewTextBoxColumn Avoirdupois;
        private System.Windows.Forms.DataGridViewTextBoxColumn BloodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Health;
        private System.Windows.Forms.DataGridViewTextBoxColumn Idiography;
        private System.Windows.Forms.DataGridViewTextBoxColumn Trait;
        private System.Windows.Forms.DataGridViewTextBoxColumn Interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhotoFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Photo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaritalStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpousalDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn Family;
        private System.Windows.Forms.DataGridViewTextBoxColumn Appellation;
        private System.Windows.Forms.DataGridViewTextBoxColumn NativePlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinishSchool;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specialty;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudyExperience;
        private System.Windows.Forms.DataGridViewTextBoxColumn GraduateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpeningBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn HomePhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Homepage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Postalcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommunicationAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn DwellingPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn BestContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecentContact;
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
        private System.Windows.Forms.Button importTemplateEditButton;
        private System.Windows.Forms.Button importExcelOpenButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button modifyButton;
        public EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucEmployee;
        public EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucParent;
        private System.Windows.Forms.Panel testPanel;
        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 入口

        /// <summary>
        /// 模块
        /// </summary>
        public string Module
        {
            // Module, Mode and Title only store and return what the caller sets, with no checks.
            // An unset value reads as string.Empty from its backing field, while an explicit null
            // is stored and returned as null.
            get { return _module; }
            set { _module = value; }
        }
        /// <summary>
        /// 方式
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            // Title writes to no control, so setting it does not change the window caption held in
            // the form's Text property.
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            // The getter returns _status, not statusLabel.Text. If other code writes the label's
            // text directly, Status still reports the last value given to this property.
            get { return _status; }
            // The value is stored first and then copied to statusLabel.Text. The copy throws
            // NullReferenceException if statusLabel has not been assigned yet, so Status can only
            // be set once the controls exist.
            set { _status = value; statusLabel.Text = value; }
        }
        /// <summary>
        /// 已选择
        /// </summary>
        public bool Selected
        {
            // Selected starts false from its field initializer and changes only when assigned. Its
            // accessors touch no control and no DialogResult.
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// 模块
        /// </summary>
        private string _module = string.Empty;
        /// <summary>
        /// 方式
        /// </summary>
        private string _mode = string.Empty;
        /// <summary>
        /// 标题
        /// </summary>
        private string _title = string.Empty;
        /// <summary>
        /// 状态
        /// </summary>
        private string _status = string.Empty;
        /// <summary>
        /// 已选择
        /// </summary>
        private bool _selected = false;
        #endregion

        #region 数据

        #region 分工

        /// <summary>
        /// 分工数据类
        /// </summary>
        private CustomerData dataModel = new CustomerData();
        /// <summary>
        /// 分工业务类
        /// </summary>
        private CustomerSystem businessObject = new CustomerSystem();
        /// <summary>
        /// 分工数据集
        /// </summary>
        private DataSet dataSet = new DataSet();
        /// <summary>
        /// 分工数据视图
        /// </summary>
        private DataView dataView = new DataView();
        #endregion

        #region 个人

        /// <summary>
        ///  客户资料个人数据类
        /// </summary>
        private IndividualData idata = new IndividualData();
        /// <summary>
        ///  客户资料个人业务类
        /// </summary>
        private IndividualSystem isys = new IndividualSystem();
        /// <summary>
        /// 个人数据集
        /// </summary>
        private DataSet ids = new DataSet();
        /// <summary>
        /// 个人数据视图
        /// </summary>
        private DataView idv = new DataView();
        #endregion

        #region 公司

        /// <summary>
        /// 客户资料公司数据类
        /// </summary>
        private CorporationData cdata = new CorporationData();
        /// <summary>
        /// 客户资料公司业务类
        /// </summary>
        private CorporationSystem csys = new CorporationSystem();
        /// <summary>
        /// 公司数据集
        /// </summary>
        private DataSet cds = new DataSet();
        /// <summary>
        /// 公司数据视图
        /// </summary>
        private DataView cdv = new DataView();
        #endregion
        #endregion

        #region 照片

        /// <summary>
        /// 照片路径
        /// </summary>
        private string photoPath = ApplicationStartupPath + "\\Photo";
        #endregion
        #endregion

        #region 构造
        /// <summary>
        /// 构造方法
        /// </summary>
        public Customer()
        {
            // C# runs field initializers before this body, so dataModel, businessObject, the
            // individual and corporation objects, the six DataSet and DataView objects, and
            // photoPath already exist here. photoPath must read a static member, since an instance
            // field initializer cannot use instance members. With ApplicationStartupPath equal to
            // C:\App, it becomes C:\App\Photo, and it is computed once per form.
            // InitializeComponent is the only call, and controls such as statusLabel may be used
            // only after it.
            InitializeComponent();
        }
        #endregion
    }
}
