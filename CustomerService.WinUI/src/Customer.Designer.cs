using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using EnterpriseResoursePlanning;
using EnterpriseResoursePlanning.CustomerService;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    /// <summary>
    /// 客户(单位、企业、公司)
    /// </summary>
    public partial class Customer : Form
    {

		/// <summary>
		/// Designer layout only; control names and DataPropertyName values must match the bound
		/// data columns and the handlers elsewhere in the class.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Customer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Label recentContactLabel;
            System.Windows.Forms.Label firstContactLabel;
            System.Windows.Forms.Label qQLabel;
            System.Windows.Forms.Label mobilePhoneLabel;
            System.Windows.Forms.Label eligibilityLabel;
            System.Windows.Forms.Label remarkLabel;
            System.Windows.Forms.Label menderLabel;
            System.Windows.Forms.Label auditedLabel;
            System.Windows.Forms.Label creatorLabel;
            System.Windows.Forms.Label modifiedDateLabel;
            System.Windows.Forms.Label createdDateLabel;
            System.Windows.Forms.Label bestContactLabel;
            System.Windows.Forms.Label faxLabel;
            System.Windows.Forms.Label bankAccountLabel;
            System.Windows.Forms.Label mSNLabel;
            System.Windows.Forms.Label communicationAddressLabel;
            System.Windows.Forms.Label accountNameLabel;
            System.Windows.Forms.Label emailLabel;
            System.Windows.Forms.Label postalcodeLabel;
            System.Windows.Forms.Label openingBankLabel;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label1;
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.searchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.cucID = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCondition = new EnterpriseResoursePlanning.ControlLibrary.ConditionUserControl();
            this.cucCategory = new EnterpriseResoursePlanning.ControlLibrary.CheckUserControl();
            this.sucParent = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucEmployee = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucTerritory = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sducDate = new EnterpriseResoursePlanning.ControlLibrary.SearchDateUserControl();
            this.sucSearch = new EnterpriseResoursePlanning.ControlLibrary.SearchUserControl();
            this.searchCheckBox = new System.Windows.Forms.CheckBox();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.listTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.propertyButton = new System.Windows.Forms.Button();
            this.countLabel = new System.Windows.Forms.Label();
            this.listLabel = new System.Windows.Forms.Label();
            this.dataDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobilePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TerritoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TerritoryFullID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Territory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.htTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Personal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IntroducerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Introducer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrimaryContact = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mnemonic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nationality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HappyBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CertificateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdentityCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArmyCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Passport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avoirdupois = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BloodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Health = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idiography = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trait = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhotoFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Photo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaritalStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpousalDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Appellation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NativePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinishSchool = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specialty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudyExperience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GraduateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpeningBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HomePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Homepage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postalcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommunicationAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DwellingPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BestContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecentContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.modifyButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            this.selectTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.selectButton = new System.Windows.Forms.Button();
            this.reverseButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.businessTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnAppeal = new System.Windows.Forms.Button();
            this.btnAdvice = new System.Windows.Forms.Button();
            this.btnVisit = new System.Windows.Forms.Button();
            this.btnIntercourse = new System.Windows.Forms.Button();
            this.btnRemind = new System.Windows.Forms.Button();
            this.ContactButton = new System.Windows.Forms.Button();
            this.testPanel = new System.Windows.Forms.Panel();
            this.importExcelOpenButton = new System.Windows.Forms.Button();
            this.importTemplateEditButton = new System.Windows.Forms.Button();
            this.detailButton = new System.Windows.Forms.Button();
            this.Select2Button = new System.Windows.Forms.Button();
            this.menuComboBox = new System.Windows.Forms.ComboBox();
            this.goButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.auditingButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.propertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.generalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.numberLabel = new System.Windows.Forms.Label();
            this.assignSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.categoryCUC = new EnterpriseResoursePlanning.ControlLibrary.CheckUserControl();
            this.contactLabel = new System.Windows.Forms.Label();
            this.categoryLabel = new System.Windows.Forms.Label();
            this.numberTextBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbShare = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cbCreditRating = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cbPhase = new System.Windows.Forms.ComboBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.cbLevel = new System.Windows.Forms.ComboBox();
            this.mnemonicMUC = new EnterpriseResoursePlanning.ControlLibrary.MnemonicUserControl();
            this.mnemonicLabel = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbSource = new System.Windows.Forms.ComboBox();
            this.territorySUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.nameLabel = new System.Windows.Forms.Label();
            this.titleLabel0 = new System.Windows.Forms.Label();
            this.departmentLabel0 = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbNativePlace = new System.Windows.Forms.TextBox();
            this.tbQQ = new System.Windows.Forms.TextBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.mobilePhoneTextBox = new System.Windows.Forms.TextBox();
            this.homePhoneTextBox = new System.Windows.Forms.TextBox();
            this.businessPhoneTextBox = new System.Windows.Forms.TextBox();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.personalCheckBox = new System.Windows.Forms.CheckBox();
            this.primaryContactCheckBox = new System.Windows.Forms.CheckBox();
            this.parentLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typePanel = new System.Windows.Forms.Panel();
            this.typeRadioButton2 = new System.Windows.Forms.RadioButton();
            this.typeRadioButton1 = new System.Windows.Forms.RadioButton();
            this.contactTextBox = new System.Windows.Forms.TextBox();
            this.everNameLabel = new System.Windows.Forms.Label();
            this.everNameTextBox = new System.Windows.Forms.TextBox();
            this.nicknameTextBox = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.contactTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.recentContactDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.tbBusinessAddress = new System.Windows.Forms.TextBox();
            this.firstContactDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.cbBestContact = new System.Windows.Forms.ComboBox();
            this.parentSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.tbDwellingPlace = new System.Windows.Forms.TextBox();
            this.tbDepartment = new System.Windows.Forms.TextBox();
            this.homepageUUC = new EnterpriseResoursePlanning.ControlLibrary.UrlUserControl();
            this.tbPostalcode = new System.Windows.Forms.TextBox();
            this.tbCompany = new System.Windows.Forms.TextBox();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.tbMSN = new System.Windows.Forms.TextBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbCommunicationAddress = new System.Windows.Forms.TextBox();
            this.tbCompanyPhone = new System.Windows.Forms.TextBox();
            this.tbBankAccount = new System.Windows.Forms.TextBox();
            this.tbAccountName = new System.Windows.Forms.TextBox();
            this.tbOpeningBank = new System.Windows.Forms.TextBox();
            this.introducerSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.personalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.avoirdupoisNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.tbExplain = new System.Windows.Forms.TextBox();
            this.graduateDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.statureNUC = new EnterpriseResoursePlanning.ControlLibrary.NumericUserControl();
            this.spousalDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.cbStudyExperience = new System.Windows.Forms.ComboBox();
            this.birthDateDUC = new EnterpriseResoursePlanning.ControlLibrary.DateTimeUserControl();
            this.tbSpecialty = new System.Windows.Forms.TextBox();
            this.cbHappyBirthday = new System.Windows.Forms.ComboBox();
            this.cbNationality = new System.Windows.Forms.ComboBox();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.tbInterest = new System.Windows.Forms.TextBox();
            this.tbFinishSchool = new System.Windows.Forms.TextBox();
            this.tbIdentityCard = new System.Windows.Forms.TextBox();
            this.tbFamily = new System.Windows.Forms.TextBox();
            this.cbBloodType = new System.Windows.Forms.ComboBox();
            this.tbTrait = new System.Windows.Forms.TextBox();
            this.cbMaritalStatus = new System.Windows.Forms.ComboBox();
            this.tbHealth = new System.Windows.Forms.TextBox();
            this.managementModeLabel = new System.Windows.Forms.Label();
            this.productServiceLabel = new System.Windows.Forms.Label();
            this.tbProductService = new System.Windows.Forms.TextBox();
            this.cbManagementMode = new System.Windows.Forms.ComboBox();
            this.tbSpouse = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.photoPUC = new EnterpriseResoursePlanning.ControlLibrary.PhotoUserControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.remarkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.lblVisitor = new System.Windows.Forms.Label();
            this.lblAuditor = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lblAuditedDate = new System.Windows.Forms.Label();
            this.lblMender = new System.Windows.Forms.Label();
            this.lblAccessDate = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblCreator = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblModifiedDate = new System.Windows.Forms.Label();
            this.lblCreatedDate = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.auditTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cbAudited = new System.Windows.Forms.CheckBox();
            this.cbEligibility = new System.Windows.Forms.CheckBox();
            this.companyIDLabel = new System.Windows.Forms.Label();
            this.idLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.editLabel = new System.Windows.Forms.Label();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.eligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.menderLabel1 = new System.Windows.Forms.Label();
            this.creatorLabel1 = new System.Windows.Forms.Label();
            this.auditedCheckBox = new System.Windows.Forms.CheckBox();
            this.modifiedDateLabel1 = new System.Windows.Forms.Label();
            this.createdDateLabel1 = new System.Windows.Forms.Label();
            this.openingBankTextBox = new System.Windows.Forms.TextBox();
            this.bestContactComboBox = new System.Windows.Forms.ComboBox();
            this.faxTextBox = new System.Windows.Forms.TextBox();
            this.mSNTextBox = new System.Windows.Forms.TextBox();
            this.dwellingPlaceTextBox = new System.Windows.Forms.TextBox();
            this.bankAccountTextBox = new System.Windows.Forms.TextBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.communicationAddressTextBox = new System.Windows.Forms.TextBox();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.homepageTextBox = new System.Windows.Forms.TextBox();
            this.postalcodeTextBox = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.keyToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            dwellingPlaceLabel = new System.Windows.Forms.Label();
            homePhoneLabel = new System.Windows.Forms.Label();
            businessPhoneLabel = new System.Windows.Forms.Label();
            homeAddressLabel = new System.Windows.Forms.Label();
            nativePlaceLabel = new System.Windows.Forms.Label();
            homepageLabel = new System.Windows.Forms.Label();
            businessAddressLabel = new System.Windows.Forms.Label();
            companyPhoneLabel = new System.Windows.Forms.Label();
            healthLabel = new System.Windows.Forms.Label();
            bloodTypeLabel = new System.Windows.Forms.Label();
            happyBirthdayLabel = new System.Windows.Forms.Label();
            familyLabel = new System.Windows.Forms.Label();
            spouseLabel = new System.Windows.Forms.Label();
            spousalDateLabel = new System.Windows.Forms.Label();
            maritalStatusLabel = new System.Windows.Forms.Label();
            graduateDateLabel = new System.Windows.Forms.Label();
            studyExperienceLabel = new System.Windows.Forms.Label();
            specialtyLabel = new System.Windows.Forms.Label();
            finishSchoolLabel = new System.Windows.Forms.Label();
            birthDateLabel = new System.Windows.Forms.Label();
            avoirdupoisLabel = new System.Windows.Forms.Label();
            statureLabel = new System.Windows.Forms.Label();
            identityCardLabel = new System.Windows.Forms.Label();
            interestLabel = new System.Windows.Forms.Label();
            traitLabel = new System.Windows.Forms.Label();
            explainLabel = new System.Windows.Forms.Label();
            genderLabel = new System.Windows.Forms.Label();
            nationalityLabel = new System.Windows.Forms.Label();
            nicknameLabel = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            departmentLabel = new System.Windows.Forms.Label();
            recentContactLabel = new System.Windows.Forms.Label();
            firstContactLabel = new System.Windows.Forms.Label();
            qQLabel = new System.Windows.Forms.Label();
            mobilePhoneLabel = new System.Windows.Forms.Label();
            eligibilityLabel = new System.Windows.Forms.Label();
            remarkLabel = new System.Windows.Forms.Label();
            menderLabel = new System.Windows.Forms.Label();
            auditedLabel = new System.Windows.Forms.Label();
            creatorLabel = new System.Windows.Forms.Label();
            modifiedDateLabel = new System.Windows.Forms.Label();
            createdDateLabel = new System.Windows.Forms.Label();
            bestContactLabel = new System.Windows.Forms.Label();
            faxLabel = new System.Windows.Forms.Label();
            bankAccountLabel = new System.Windows.Forms.Label();
            mSNLabel = new System.Windows.Forms.Label();
            communicationAddressLabel = new System.Windows.Forms.Label();
            accountNameLabel = new System.Windows.Forms.Label();
            emailLabel = new System.Windows.Forms.Label();
            postalcodeLabel = new System.Windows.Forms.Label();
            openingBankLabel = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dataTableLayoutPanel.SuspendLayout();
            this.searchFlowLayoutPanel.SuspendLayout();
            this.listTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).BeginInit();
            this.buttonTableLayoutPanel.SuspendLayout();
            this.selectTableLayoutPanel.SuspendLayout();
            this.businessTableLayoutPanel.SuspendLayout();
            this.testPanel.SuspendLayout();
            this.propertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.generalTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.typePanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.contactTableLayoutPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.personalTableLayoutPanel.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.remarkTableLayoutPanel.SuspendLayout();
            this.auditTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // recentContactLabel
            // 
            recentContactLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            recentContactLabel.AutoSize = true;
            recentContactLabel.Location = new System.Drawing.Point(3, 607);
            recentContactLabel.Name = "recentContactLabel";
            recentContactLabel.Size = new System.Drawing.Size(65, 12);
            recentContactLabel.TabIndex = 34;
            recentContactLabel.Text = "最近联系：";
            // 
            // firstContactLabel
            // 
            firstContactLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            firstContactLabel.AutoSize = true;
            firstContactLabel.Location = new System.Drawing.Point(3, 580);
            firstContactLabel.Name = "firstContactLabel";
            firstContactLabel.Size = new System.Drawing.Size(65, 12);
            firstContactLabel.TabIndex = 32;
            firstContactLabel.Text = "初次联系：";
            // 
            // qQLabel
            // 
            qQLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            qQLabel.AutoSize = true;
            qQLabel.Location = new System.Drawing.Point(27, 368);
            qQLabel.Name = "qQLabel";
            qQLabel.Size = new System.Drawing.Size(41, 12);
            qQLabel.TabIndex = 43;
            qQLabel.Text = "ＱＱ：";
            // 
            // mobilePhoneLabel
            // 
            mobilePhoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            mobilePhoneLabel.AutoSize = true;
            mobilePhoneLabel.Location = new System.Drawing.Point(27, 260);
            mobilePhoneLabel.Name = "mobilePhoneLabel";
            mobilePhoneLabel.Size = new System.Drawing.Size(41, 12);
            mobilePhoneLabel.TabIndex = 35;
            mobilePhoneLabel.Text = "手机：";
            // 
            // eligibilityLabel
            // 
            eligibilityLabel.AutoSize = true;
            eligibilityLabel.Location = new System.Drawing.Point(26, 428);
            eligibilityLabel.Name = "eligibilityLabel";
            eligibilityLabel.Size = new System.Drawing.Size(77, 12);
            eligibilityLabel.TabIndex = 80;
            eligibilityLabel.Text = "Eligibility:";
            // 
            // remarkLabel
            // 
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(8, 378);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 78;
            remarkLabel.Text = "备注：";
            // 
            // menderLabel
            // 
            menderLabel.AutoSize = true;
            menderLabel.Location = new System.Drawing.Point(20, 545);
            menderLabel.Name = "menderLabel";
            menderLabel.Size = new System.Drawing.Size(53, 12);
            menderLabel.TabIndex = 77;
            menderLabel.Text = "修改者：";
            // 
            // auditedLabel
            // 
            auditedLabel.AutoSize = true;
            auditedLabel.Location = new System.Drawing.Point(50, 398);
            auditedLabel.Name = "auditedLabel";
            auditedLabel.Size = new System.Drawing.Size(53, 12);
            auditedLabel.TabIndex = 79;
            auditedLabel.Text = "Audited:";
            // 
            // creatorLabel
            // 
            creatorLabel.AutoSize = true;
            creatorLabel.Location = new System.Drawing.Point(20, 522);
            creatorLabel.Name = "creatorLabel";
            creatorLabel.Size = new System.Drawing.Size(53, 12);
            creatorLabel.TabIndex = 76;
            creatorLabel.Text = "创建者：";
            // 
            // modifiedDateLabel
            // 
            modifiedDateLabel.AutoSize = true;
            modifiedDateLabel.Location = new System.Drawing.Point(8, 499);
            modifiedDateLabel.Name = "modifiedDateLabel";
            modifiedDateLabel.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel.TabIndex = 75;
            modifiedDateLabel.Text = "修改时间：";
            // 
            // createdDateLabel
            // 
            createdDateLabel.AutoSize = true;
            createdDateLabel.Location = new System.Drawing.Point(8, 476);
            createdDateLabel.Name = "createdDateLabel";
            createdDateLabel.Size = new System.Drawing.Size(65, 12);
            createdDateLabel.TabIndex = 74;
            createdDateLabel.Text = "创建时间：";
            // 
            // bestContactLabel
            // 
            bestContactLabel.AutoSize = true;
            bestContactLabel.Location = new System.Drawing.Point(7, 352);
            bestContactLabel.Name = "bestContactLabel";
            bestContactLabel.Size = new System.Drawing.Size(89, 12);
            bestContactLabel.TabIndex = 73;
            bestContactLabel.Text = "最佳联系方式：";
            // 
            // faxLabel
            // 
            faxLabel.AutoSize = true;
            faxLabel.Location = new System.Drawing.Point(31, 91);
            faxLabel.Name = "faxLabel";
            faxLabel.Size = new System.Drawing.Size(41, 12);
            faxLabel.TabIndex = 66;
            faxLabel.Text = "传真：";
            // 
            // bankAccountLabel
            // 
            bankAccountLabel.AutoSize = true;
            bankAccountLabel.Location = new System.Drawing.Point(7, 64);
            bankAccountLabel.Name = "bankAccountLabel";
            bankAccountLabel.Size = new System.Drawing.Size(65, 12);
            bankAccountLabel.TabIndex = 65;
            bankAccountLabel.Text = "账户号码：";
            // 
            // mSNLabel
            // 
            mSNLabel.AutoSize = true;
            mSNLabel.Location = new System.Drawing.Point(19, 118);
            mSNLabel.Name = "mSNLabel";
            mSNLabel.Size = new System.Drawing.Size(53, 12);
            mSNLabel.TabIndex = 67;
            mSNLabel.Text = "ＭＳＮ：";
            // 
            // communicationAddressLabel
            // 
            communicationAddressLabel.AutoSize = true;
            communicationAddressLabel.Location = new System.Drawing.Point(7, 224);
            communicationAddressLabel.Name = "communicationAddressLabel";
            communicationAddressLabel.Size = new System.Drawing.Size(65, 12);
            communicationAddressLabel.TabIndex = 71;
            communicationAddressLabel.Text = "通讯地址：";
            // 
            // accountNameLabel
            // 
            accountNameLabel.AutoSize = true;
            accountNameLabel.Location = new System.Drawing.Point(7, 37);
            accountNameLabel.Name = "accountNameLabel";
            accountNameLabel.Size = new System.Drawing.Size(65, 12);
            accountNameLabel.TabIndex = 64;
            accountNameLabel.Text = "账户名称：";
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(7, 145);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(65, 12);
            emailLabel.TabIndex = 68;
            emailLabel.Text = "电子信箱：";
            // 
            // postalcodeLabel
            // 
            postalcodeLabel.AutoSize = true;
            postalcodeLabel.Location = new System.Drawing.Point(7, 199);
            postalcodeLabel.Name = "postalcodeLabel";
            postalcodeLabel.Size = new System.Drawing.Size(65, 12);
            postalcodeLabel.TabIndex = 70;
            postalcodeLabel.Text = "邮政编码：";
            // 
            // openingBankLabel
            // 
            openingBankLabel.AutoSize = true;
            openingBankLabel.Location = new System.Drawing.Point(7, 10);
            openingBankLabel.Name = "openingBankLabel";
            openingBankLabel.Size = new System.Drawing.Size(65, 12);
            openingBankLabel.TabIndex = 63;
            openingBankLabel.Text = "开户银行：";
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(3, 554);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(65, 12);
            label13.TabIndex = 30;
            label13.Text = "最佳联系：";
            // 
            // label14
            // 
            label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(27, 341);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(41, 12);
            label14.TabIndex = 41;
            label14.Text = "传真：";
            // 
            // label16
            // 
            label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(3, 272);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(65, 12);
            label16.TabIndex = 14;
            label16.Text = "银行账号：";
            // 
            // label17
            // 
            label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(15, 326);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 18;
            label17.Text = "ＭＳＮ：";
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(3, 433);
            label18.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(65, 12);
            label18.TabIndex = 26;
            label18.Text = "通讯地址：";
            // 
            // label19
            // 
            label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(3, 245);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(65, 12);
            label19.TabIndex = 12;
            label19.Text = "账户名称：";
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(3, 353);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(65, 12);
            label20.TabIndex = 20;
            label20.Text = "电子信箱：";
            // 
            // label21
            // 
            label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(3, 407);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(65, 12);
            label21.TabIndex = 24;
            label21.Text = "邮政编码：";
            // 
            // label22
            // 
            label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(3, 218);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(65, 12);
            label22.TabIndex = 10;
            label22.Text = "开户银行：";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 66);
            label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 3;
            label1.Text = "工作单位：";
            label1.Visible = false;
            // 
            // dwellingPlaceLabel
            // 
            dwellingPlaceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            dwellingPlaceLabel.AutoSize = true;
            dwellingPlaceLabel.Location = new System.Drawing.Point(15, 493);
            dwellingPlaceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            dwellingPlaceLabel.Name = "dwellingPlaceLabel";
            dwellingPlaceLabel.Size = new System.Drawing.Size(53, 12);
            dwellingPlaceLabel.TabIndex = 28;
            dwellingPlaceLabel.Text = "现住址：";
            // 
            // homePhoneLabel
            // 
            homePhoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            homePhoneLabel.AutoSize = true;
            homePhoneLabel.Location = new System.Drawing.Point(3, 314);
            homePhoneLabel.Name = "homePhoneLabel";
            homePhoneLabel.Size = new System.Drawing.Size(65, 12);
            homePhoneLabel.TabIndex = 39;
            homePhoneLabel.Text = "家庭电话：";
            // 
            // businessPhoneLabel
            // 
            businessPhoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            businessPhoneLabel.AutoSize = true;
            businessPhoneLabel.Location = new System.Drawing.Point(3, 287);
            businessPhoneLabel.Name = "businessPhoneLabel";
            businessPhoneLabel.Size = new System.Drawing.Size(65, 12);
            businessPhoneLabel.TabIndex = 37;
            businessPhoneLabel.Text = "工作电话：";
            // 
            // homeAddressLabel
            // 
            homeAddressLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            homeAddressLabel.AutoSize = true;
            homeAddressLabel.Location = new System.Drawing.Point(3, 421);
            homeAddressLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            homeAddressLabel.Name = "homeAddressLabel";
            homeAddressLabel.Size = new System.Drawing.Size(65, 12);
            homeAddressLabel.TabIndex = 47;
            homeAddressLabel.Text = "家庭地址：";
            // 
            // nativePlaceLabel
            // 
            nativePlaceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            nativePlaceLabel.AutoSize = true;
            nativePlaceLabel.Location = new System.Drawing.Point(27, 395);
            nativePlaceLabel.Name = "nativePlaceLabel";
            nativePlaceLabel.Size = new System.Drawing.Size(41, 12);
            nativePlaceLabel.TabIndex = 45;
            nativePlaceLabel.Text = "籍贯：";
            // 
            // homepageLabel
            // 
            homepageLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            homepageLabel.AutoSize = true;
            homepageLabel.Location = new System.Drawing.Point(3, 380);
            homepageLabel.Name = "homepageLabel";
            homepageLabel.Size = new System.Drawing.Size(65, 12);
            homepageLabel.TabIndex = 22;
            homepageLabel.Text = "个人主页：";
            // 
            // businessAddressLabel
            // 
            businessAddressLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            businessAddressLabel.AutoSize = true;
            businessAddressLabel.Location = new System.Drawing.Point(3, 6);
            businessAddressLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            businessAddressLabel.Name = "businessAddressLabel";
            businessAddressLabel.Size = new System.Drawing.Size(65, 12);
            businessAddressLabel.TabIndex = 1;
            businessAddressLabel.Text = "工作地址：";
            // 
            // companyPhoneLabel
            // 
            companyPhoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            companyPhoneLabel.AutoSize = true;
            companyPhoneLabel.Location = new System.Drawing.Point(3, 299);
            companyPhoneLabel.Name = "companyPhoneLabel";
            companyPhoneLabel.Size = new System.Drawing.Size(65, 12);
            companyPhoneLabel.TabIndex = 16;
            companyPhoneLabel.Text = "单位电话：";
            // 
            // healthLabel
            // 
            healthLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            healthLabel.AutoSize = true;
            healthLabel.Location = new System.Drawing.Point(3, 408);
            healthLabel.Name = "healthLabel";
            healthLabel.Size = new System.Drawing.Size(65, 12);
            healthLabel.TabIndex = 21;
            healthLabel.Text = "健康状况：";
            // 
            // bloodTypeLabel
            // 
            bloodTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            bloodTypeLabel.AutoSize = true;
            bloodTypeLabel.Location = new System.Drawing.Point(27, 382);
            bloodTypeLabel.Name = "bloodTypeLabel";
            bloodTypeLabel.Size = new System.Drawing.Size(41, 12);
            bloodTypeLabel.TabIndex = 19;
            bloodTypeLabel.Text = "血型：";
            // 
            // happyBirthdayLabel
            // 
            happyBirthdayLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            happyBirthdayLabel.AutoSize = true;
            happyBirthdayLabel.Location = new System.Drawing.Point(3, 275);
            happyBirthdayLabel.Name = "happyBirthdayLabel";
            happyBirthdayLabel.Size = new System.Drawing.Size(65, 12);
            happyBirthdayLabel.TabIndex = 11;
            happyBirthdayLabel.Text = "生日历别：";
            // 
            // familyLabel
            // 
            familyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            familyLabel.AutoSize = true;
            familyLabel.Location = new System.Drawing.Point(3, 569);
            familyLabel.Name = "familyLabel";
            familyLabel.Size = new System.Drawing.Size(65, 12);
            familyLabel.TabIndex = 33;
            familyLabel.Text = "亲属子女：";
            // 
            // spouseLabel
            // 
            spouseLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            spouseLabel.AutoSize = true;
            spouseLabel.Location = new System.Drawing.Point(27, 542);
            spouseLabel.Name = "spouseLabel";
            spouseLabel.Size = new System.Drawing.Size(41, 12);
            spouseLabel.TabIndex = 31;
            spouseLabel.Text = "配偶：";
            // 
            // spousalDateLabel
            // 
            spousalDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            spousalDateLabel.AutoSize = true;
            spousalDateLabel.Location = new System.Drawing.Point(3, 515);
            spousalDateLabel.Name = "spousalDateLabel";
            spousalDateLabel.Size = new System.Drawing.Size(65, 12);
            spousalDateLabel.TabIndex = 29;
            spousalDateLabel.Text = "结婚日期：";
            // 
            // maritalStatusLabel
            // 
            maritalStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            maritalStatusLabel.AutoSize = true;
            maritalStatusLabel.Location = new System.Drawing.Point(3, 489);
            maritalStatusLabel.Name = "maritalStatusLabel";
            maritalStatusLabel.Size = new System.Drawing.Size(65, 12);
            maritalStatusLabel.TabIndex = 27;
            maritalStatusLabel.Text = "婚姻状况：";
            // 
            // graduateDateLabel
            // 
            graduateDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            graduateDateLabel.AutoSize = true;
            graduateDateLabel.Location = new System.Drawing.Point(3, 676);
            graduateDateLabel.Name = "graduateDateLabel";
            graduateDateLabel.Size = new System.Drawing.Size(65, 12);
            graduateDateLabel.TabIndex = 41;
            graduateDateLabel.Text = "毕业日期：";
            // 
            // studyExperienceLabel
            // 
            studyExperienceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            studyExperienceLabel.AutoSize = true;
            studyExperienceLabel.Location = new System.Drawing.Point(27, 650);
            studyExperienceLabel.Name = "studyExperienceLabel";
            studyExperienceLabel.Size = new System.Drawing.Size(41, 12);
            studyExperienceLabel.TabIndex = 39;
            studyExperienceLabel.Text = "学历：";
            // 
            // specialtyLabel
            // 
            specialtyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            specialtyLabel.AutoSize = true;
            specialtyLabel.Location = new System.Drawing.Point(27, 623);
            specialtyLabel.Name = "specialtyLabel";
            specialtyLabel.Size = new System.Drawing.Size(41, 12);
            specialtyLabel.TabIndex = 37;
            specialtyLabel.Text = "专业：";
            // 
            // finishSchoolLabel
            // 
            finishSchoolLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            finishSchoolLabel.AutoSize = true;
            finishSchoolLabel.Location = new System.Drawing.Point(3, 596);
            finishSchoolLabel.Name = "finishSchoolLabel";
            finishSchoolLabel.Size = new System.Drawing.Size(65, 12);
            finishSchoolLabel.TabIndex = 35;
            finishSchoolLabel.Text = "毕业院校：";
            // 
            // birthDateLabel
            // 
            birthDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            birthDateLabel.AutoSize = true;
            birthDateLabel.Location = new System.Drawing.Point(3, 208);
            birthDateLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            birthDateLabel.Name = "birthDateLabel";
            birthDateLabel.Size = new System.Drawing.Size(65, 12);
            birthDateLabel.TabIndex = 9;
            birthDateLabel.Text = "出生日期：";
            // 
            // avoirdupoisLabel
            // 
            avoirdupoisLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            avoirdupoisLabel.AutoSize = true;
            avoirdupoisLabel.Location = new System.Drawing.Point(27, 355);
            avoirdupoisLabel.Name = "avoirdupoisLabel";
            avoirdupoisLabel.Size = new System.Drawing.Size(41, 12);
            avoirdupoisLabel.TabIndex = 17;
            avoirdupoisLabel.Text = "体重：";
            // 
            // statureLabel
            // 
            statureLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            statureLabel.AutoSize = true;
            statureLabel.Location = new System.Drawing.Point(27, 328);
            statureLabel.Name = "statureLabel";
            statureLabel.Size = new System.Drawing.Size(41, 12);
            statureLabel.TabIndex = 15;
            statureLabel.Text = "身高：";
            // 
            // identityCardLabel
            // 
            identityCardLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            identityCardLabel.AutoSize = true;
            identityCardLabel.Location = new System.Drawing.Point(15, 301);
            identityCardLabel.Name = "identityCardLabel";
            identityCardLabel.Size = new System.Drawing.Size(53, 12);
            identityCardLabel.TabIndex = 13;
            identityCardLabel.Text = "身份证：";
            // 
            // interestLabel
            // 
            interestLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            interestLabel.AutoSize = true;
            interestLabel.Location = new System.Drawing.Point(3, 462);
            interestLabel.Name = "interestLabel";
            interestLabel.Size = new System.Drawing.Size(65, 12);
            interestLabel.TabIndex = 25;
            interestLabel.Text = "兴趣爱好：";
            // 
            // traitLabel
            // 
            traitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            traitLabel.AutoSize = true;
            traitLabel.Location = new System.Drawing.Point(27, 435);
            traitLabel.Name = "traitLabel";
            traitLabel.Size = new System.Drawing.Size(41, 12);
            traitLabel.TabIndex = 23;
            traitLabel.Text = "特性：";
            // 
            // explainLabel
            // 
            explainLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            explainLabel.AutoSize = true;
            explainLabel.Location = new System.Drawing.Point(3, 702);
            explainLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            explainLabel.Name = "explainLabel";
            explainLabel.Size = new System.Drawing.Size(65, 12);
            explainLabel.TabIndex = 43;
            explainLabel.Text = "个人说明：";
            // 
            // genderLabel
            // 
            genderLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            genderLabel.AutoSize = true;
            genderLabel.Location = new System.Drawing.Point(27, 7);
            genderLabel.Name = "genderLabel";
            genderLabel.Size = new System.Drawing.Size(41, 12);
            genderLabel.TabIndex = 1;
            genderLabel.Text = "性别：";
            // 
            // nationalityLabel
            // 
            nationalityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            nationalityLabel.AutoSize = true;
            nationalityLabel.Location = new System.Drawing.Point(27, 33);
            nationalityLabel.Name = "nationalityLabel";
            nationalityLabel.Size = new System.Drawing.Size(41, 12);
            nationalityLabel.TabIndex = 3;
            nationalityLabel.Text = "民族：";
            // 
            // nicknameLabel
            // 
            nicknameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            nicknameLabel.AutoSize = true;
            nicknameLabel.Location = new System.Drawing.Point(27, 143);
            nicknameLabel.Name = "nicknameLabel";
            nicknameLabel.Size = new System.Drawing.Size(41, 12);
            nicknameLabel.TabIndex = 23;
            nicknameLabel.Text = "昵称：";
            // 
            // titleLabel
            // 
            titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(27, 191);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(41, 12);
            titleLabel.TabIndex = 8;
            titleLabel.Text = "职务：";
            // 
            // departmentLabel
            // 
            departmentLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            departmentLabel.AutoSize = true;
            departmentLabel.Location = new System.Drawing.Point(27, 164);
            departmentLabel.Name = "departmentLabel";
            departmentLabel.Size = new System.Drawing.Size(41, 12);
            departmentLabel.TabIndex = 6;
            departmentLabel.Text = "部门：";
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
            this.splitContainer1.Panel2.Controls.Add(this.auditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.saveButton);
            this.splitContainer1.Panel2.Controls.Add(this.closeButton);
            this.splitContainer1.Panel2.Controls.Add(this.propertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.companyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.idLabel);
            this.splitContainer1.Panel2.Controls.Add(this.propertyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.editLabel);
            this.splitContainer1.Size = new System.Drawing.Size(684, 461);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataTableLayoutPanel
            // 
            this.dataTableLayoutPanel.ColumnCount = 1;
            this.dataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.Controls.Add(this.searchFlowLayoutPanel, 0, 0);
            this.dataTableLayoutPanel.Controls.Add(this.listTableLayoutPanel, 0, 1);
            this.dataTableLayoutPanel.Controls.Add(this.dataDataGridView, 0, 2);
            this.dataTableLayoutPanel.Controls.Add(this.buttonTableLayoutPanel, 0, 6);
            this.dataTableLayoutPanel.Controls.Add(this.selectTableLayoutPanel, 0, 5);
            this.dataTableLayoutPanel.Controls.Add(this.businessTableLayoutPanel, 0, 4);
            this.dataTableLayoutPanel.Controls.Add(this.testPanel, 0, 3);
            this.dataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.dataTableLayoutPanel.Name = "dataTableLayoutPanel";
            this.dataTableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.dataTableLayoutPanel.RowCount = 7;
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dataTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dataTableLayoutPanel.Size = new System.Drawing.Size(417, 459);
            this.dataTableLayoutPanel.TabIndex = 0;
            // 
            // searchFlowLayoutPanel
            // 
            this.searchFlowLayoutPanel.AutoSize = true;
            this.searchFlowLayoutPanel.Controls.Add(this.searchLabel);
            this.searchFlowLayoutPanel.Controls.Add(this.cucID);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCondition);
            this.searchFlowLayoutPanel.Controls.Add(this.cucCategory);
            this.searchFlowLayoutPanel.Controls.Add(this.sucParent);
            this.searchFlowLayoutPanel.Controls.Add(this.sucEmployee);
            this.searchFlowLayoutPanel.Controls.Add(this.sucTerritory);
            this.searchFlowLayoutPanel.Controls.Add(this.sducDate);
            this.searchFlowLayoutPanel.Controls.Add(this.sucSearch);
            this.searchFlowLayoutPanel.Controls.Add(this.searchCheckBox);
            this.searchFlowLayoutPanel.Controls.Add(this.keyTextBox);
            this.searchFlowLayoutPanel.Controls.Add(this.searchButton);
            this.searchFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchFlowLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.searchFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.searchFlowLayoutPanel.Name = "searchFlowLayoutPanel";
            this.searchFlowLayoutPanel.Size = new System.Drawing.Size(401, 137);
            this.searchFlowLayoutPanel.TabIndex = 1;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(3, 8);
            this.searchLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(41, 12);
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = "查找：";
            // 
            // cucID
            // 
            this.cucID.AutoSize = true;
            this.cucID.Checked = false;
            this.cucID.ID = 0;
            this.cucID.Key = "ID";
            this.cucID.Label = "标识";
            this.cucID.Location = new System.Drawing.Point(50, 3);
            this.cucID.Name = "cucID";
            this.cucID.Query = "ID=0";
            this.cucID.Size = new System.Drawing.Size(48, 19);
            this.cucID.TabIndex = 3;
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
            this.cucCondition.TabIndex = 4;
            this.cucCondition.Visible = false;
            // 
            // cucCategory
            // 
            this.cucCategory.Checked = false;
            this.cucCategory.ClearText = "全部取消";
            this.cucCategory.Item = "客户,供应商,联系人";
            this.cucCategory.Label = "类别";
            this.cucCategory.ListHeight = 100;
            this.cucCategory.ListWidth = 0;
            this.cucCategory.Location = new System.Drawing.Point(158, 3);
            this.cucCategory.Mode = "Check";
            this.cucCategory.Name = "cucCategory";
            this.cucCategory.ReverseText = "反向选择";
            this.cucCategory.SelectText = "全部选择";
            this.cucCategory.Size = new System.Drawing.Size(200, 21);
            this.cucCategory.Symbol = "：";
            this.cucCategory.TabIndex = 5;
            this.cucCategory.Value = null;
            // 
            // sucParent
            // 
            this.sucParent.Checked = false;
            this.sucParent.ClearText = "清除";
            this.sucParent.Data = null;
            this.sucParent.Form = null;
            this.sucParent.FullID = "";
            this.sucParent.ID = "0";
            this.sucParent.Label = "所属单位";
            this.sucParent.ListHeight = 350;
            this.sucParent.ListWidth = 250;
            this.sucParent.Location = new System.Drawing.Point(3, 30);
            this.sucParent.MaxListItems = 0;
            this.sucParent.Mode = "CheckListDialogSimple";
            this.sucParent.Name = "sucParent";
            this.sucParent.Number = "";
            this.sucParent.SelectForm = "Customer(企业)";
            this.sucParent.SelectText = "选择";
            this.sucParent.Size = new System.Drawing.Size(300, 21);
            this.sucParent.Symbol = "：";
            this.sucParent.TabIndex = 6;
            this.sucParent.Visible = false;
            // 
            // sucEmployee
            // 
            this.sucEmployee.Checked = false;
            this.sucEmployee.ClearText = "清除";
            this.sucEmployee.Data = null;
            this.sucEmployee.Form = null;
            this.sucEmployee.FullID = "";
            this.sucEmployee.ID = "0";
            this.sucEmployee.Label = "业务指派";
            this.sucEmployee.ListHeight = 350;
            this.sucEmployee.ListWidth = 250;
            this.sucEmployee.Location = new System.Drawing.Point(3, 57);
            this.sucEmployee.MaxListItems = 0;
            this.sucEmployee.Mode = "CheckListDialogSimple";
            this.sucEmployee.Name = "sucEmployee";
            this.sucEmployee.Number = "";
            this.sucEmployee.SelectForm = "Employee";
            this.sucEmployee.SelectText = "选择";
            this.sucEmployee.Size = new System.Drawing.Size(175, 21);
            this.sucEmployee.Symbol = "：";
            this.sucEmployee.TabIndex = 7;
            // 
            // sucTerritory
            // 
            this.sucTerritory.Checked = false;
            this.sucTerritory.ClearText = "清除";
            this.sucTerritory.Data = null;
            this.sucTerritory.Form = null;
            this.sucTerritory.FullID = "";
            this.sucTerritory.ID = "0";
            this.sucTerritory.Label = "区域";
            this.sucTerritory.ListHeight = 350;
            this.sucTerritory.ListWidth = 250;
            this.sucTerritory.Location = new System.Drawing.Point(184, 57);
            this.sucTerritory.MaxListItems = 0;
            this.sucTerritory.Mode = "CheckListDialog";
            this.sucTerritory.Name = "sucTerritory";
            this.sucTerritory.Number = "";
            this.sucTerritory.SelectForm = "Category(区域)";
            this.sucTerritory.SelectText = "选择";
            this.sucTerritory.Size = new System.Drawing.Size(175, 21);
            this.sucTerritory.Symbol = "：";
            this.sucTerritory.TabIndex = 8;
            // 
            // sducDate
            // 
            this.sducDate.AutoSize = true;
            this.sducDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sducDate.BeginDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Checked = false;
            this.sducDate.EndDate = new System.DateTime(2012, 3, 29, 17, 29, 8, 390);
            this.sducDate.Items = "出生日期,BirthDate;结婚日期,SpousalDate;创建日期,CreatedDate;修改日期,ModifiedDate";
            this.sducDate.Location = new System.Drawing.Point(3, 84);
            this.sducDate.Mode = "Normal";
            this.sducDate.Name = "sducDate";
            this.sducDate.Query = "";
            this.sducDate.Size = new System.Drawing.Size(48, 19);
            this.sducDate.TabIndex = 9;
            // 
            // sucSearch
            // 
            this.sucSearch.AutoSize = true;
            this.sucSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sucSearch.Checked = false;
            this.sucSearch.Items = resources.GetString("sucSearch.Items");
            this.sucSearch.Label = "选项";
            this.sucSearch.Location = new System.Drawing.Point(57, 84);
            this.sucSearch.Mode = "Normal";
            this.sucSearch.Name = "sucSearch";
            this.sucSearch.Query = "";
            this.sucSearch.SelectedIndex = 0;
            this.sucSearch.Size = new System.Drawing.Size(48, 19);
            this.sucSearch.Symbol = "：";
            this.sucSearch.TabIndex = 10;
            // 
            // searchCheckBox
            // 
            this.searchCheckBox.AutoSize = true;
            this.searchCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchCheckBox.Checked = true;
            this.searchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.searchCheckBox.Location = new System.Drawing.Point(111, 87);
            this.searchCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.searchCheckBox.Name = "searchCheckBox";
            this.searchCheckBox.Size = new System.Drawing.Size(108, 16);
            this.searchCheckBox.TabIndex = 11;
            this.searchCheckBox.Text = "即时搜索：立即";
            this.searchCheckBox.UseVisualStyleBackColor = true;
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(225, 84);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(150, 21);
            this.keyTextBox.TabIndex = 12;
            this.keyTextBox.Tag = "";
            this.keyToolTip.SetToolTip(this.keyTextBox, "在这里，可以输入编号、名称或地址的一部分内容。");
            this.keyTextBox.TextChanged += new System.EventHandler(this.keyTextBox_TextChanged);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(3, 111);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 19;
            this.searchButton.Text = "查找";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // listTableLayoutPanel
            // 
            this.listTableLayoutPanel.AutoSize = true;
            this.listTableLayoutPanel.ColumnCount = 3;
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.listTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.listTableLayoutPanel.Controls.Add(this.propertyButton, 2, 0);
            this.listTableLayoutPanel.Controls.Add(this.countLabel, 1, 0);
            this.listTableLayoutPanel.Controls.Add(this.listLabel, 0, 0);
            this.listTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTableLayoutPanel.Location = new System.Drawing.Point(8, 145);
            this.listTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listTableLayoutPanel.Name = "listTableLayoutPanel";
            this.listTableLayoutPanel.RowCount = 1;
            this.listTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.listTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.listTableLayoutPanel.TabIndex = 30;
            // 
            // propertyButton
            // 
            this.propertyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.propertyButton.Location = new System.Drawing.Point(323, 3);
            this.propertyButton.Name = "propertyButton";
            this.propertyButton.Size = new System.Drawing.Size(75, 23);
            this.propertyButton.TabIndex = 33;
            this.propertyButton.Text = "隐藏属性";
            this.propertyButton.UseVisualStyleBackColor = true;
            this.propertyButton.Click += new System.EventHandler(this.propertyButton_Click);
            // 
            // countLabel
            // 
            this.countLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(50, 8);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(53, 12);
            this.countLabel.TabIndex = 32;
            this.countLabel.Text = "0 个记录";
            // 
            // listLabel
            // 
            this.listLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.listLabel.AutoSize = true;
            this.listLabel.Location = new System.Drawing.Point(3, 8);
            this.listLabel.Name = "listLabel";
            this.listLabel.Size = new System.Drawing.Size(41, 12);
            this.listLabel.TabIndex = 31;
            this.listLabel.Text = "列表：";
            // 
            // dataDataGridView
            // 
            this.dataDataGridView.AllowUserToAddRows = false;
            this.dataDataGridView.AllowUserToDeleteRows = false;
            this.dataDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CompanyID,
            this.isSelect,
            this.Number,
            this.FullName,
            this.MobilePhone,
            this.BusinessPhone,
            this.QQ,
            this.TerritoryID,
            this.TerritoryFullID,
            this.Territory,
            this.Address,
            this.ParentID,
            this.Company,
            this.Department,
            this.htTitle,
            this.Category,
            this.Type,
            this.Source,
            this.Class,
            this.Phase,
            this.pStatus,
            this.Level,
            this.CreditRating,
            this.Share,
            this.Assign,
            this.EmployeeID,
            this.Personal,
            this.IntroducerID,
            this.Introducer,
            this.PrimaryContact,
            this.NickName,
            this.EverName,
            this.Mnemonic,
            this.Gender,
            this.Nationality,
            this.BirthDate,
            this.HappyBirthday,
            this.CertificateType,
            this.IdentityCard,
            this.StudentCard,
            this.ArmyCard,
            this.Passport,
            this.Stature,
            this.Avoirdupois,
            this.BloodType,
            this.Health,
            this.Idiography,
            this.Trait,
            this.Interest,
            this.Explain,
            this.PhotoFileName,
            this.Photo,
            this.MaritalStatus,
            this.SpousalDate,
            this.Spouse,
            this.Family,
            this.Appellation,
            this.NativePlace,
            this.FinishSchool,
            this.Specialty,
            this.StudyExperience,
            this.GraduateDate,
            this.BusinessAddress,
            this.OpeningBank,
            this.AccountName,
            this.BankAccount,
            this.HomePhone,
            this.CompanyPhone,
            this.Fax,
            this.MSN,
            this.Email,
            this.Homepage,
            this.Postalcode,
            this.CommunicationAddress,
            this.DwellingPlace,
            this.BestContact,
            this.FirstContact,
            this.RecentContact,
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
            this.dataDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataDataGridView.Location = new System.Drawing.Point(11, 177);
            this.dataDataGridView.Name = "dataDataGridView";
            this.dataDataGridView.RowTemplate.Height = 23;
            this.dataDataGridView.Size = new System.Drawing.Size(395, 78);
            this.dataDataGridView.TabIndex = 40;
            this.dataDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_CellDoubleClick);
            this.dataDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDataGridView_RowEnter);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "标识号码";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.Frozen = true;
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.Visible = false;
            // 
            // isSelect
            // 
            this.isSelect.FalseValue = "false";
            this.isSelect.Frozen = true;
            this.isSelect.HeaderText = "选择";
            this.isSelect.IndeterminateValue = "false";
            this.isSelect.Name = "isSelect";
            this.isSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isSelect.TrueValue = "true";
            this.isSelect.Width = 54;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            this.Number.Frozen = true;
            this.Number.HeaderText = "编号";
            this.Number.Name = "Number";
            this.Number.Width = 54;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "Name";
            this.FullName.Frozen = true;
            this.FullName.HeaderText = "名称";
            this.FullName.Name = "FullName";
            this.FullName.Width = 150;
            // 
            // MobilePhone
            // 
            this.MobilePhone.DataPropertyName = "MobilePhone";
            this.MobilePhone.HeaderText = "手机";
            this.MobilePhone.Name = "MobilePhone";
            // 
            // BusinessPhone
            // 
            this.BusinessPhone.DataPropertyName = "BusinessPhone";
            this.BusinessPhone.HeaderText = "电话";
            this.BusinessPhone.Name = "BusinessPhone";
            // 
            // QQ
            // 
            this.QQ.DataPropertyName = "QQ";
            this.QQ.HeaderText = "ＱＱ";
            this.QQ.Name = "QQ";
            // 
            // TerritoryID
            // 
            this.TerritoryID.DataPropertyName = "TerritoryID";
            this.TerritoryID.HeaderText = "区域ID";
            this.TerritoryID.Name = "TerritoryID";
            this.TerritoryID.Visible = false;
            // 
            // TerritoryFullID
            // 
            this.TerritoryFullID.DataPropertyName = "TerritoryFullID";
            this.TerritoryFullID.HeaderText = "区域完全ID";
            this.TerritoryFullID.Name = "TerritoryFullID";
            this.TerritoryFullID.Visible = false;
            // 
            // Territory
            // 
            this.Territory.DataPropertyName = "Territory";
            this.Territory.HeaderText = "区域";
            this.Territory.Name = "Territory";
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            // 
            // ParentID
            // 
            this.ParentID.DataPropertyName = "ParentID";
            this.ParentID.HeaderText = "所属单位ID";
            this.ParentID.Name = "ParentID";
            this.ParentID.Visible = false;
            // 
            // Company
            // 
            this.Company.DataPropertyName = "Company";
            this.Company.HeaderText = "工作单位";
            this.Company.Name = "Company";
            this.Company.Visible = false;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "部门";
            this.Department.Name = "Department";
            this.Department.Visible = false;
            this.Department.Width = 78;
            // 
            // htTitle
            // 
            this.htTitle.DataPropertyName = "Title";
            this.htTitle.HeaderText = "职务";
            this.htTitle.Name = "htTitle";
            this.htTitle.Visible = false;
            this.htTitle.Width = 78;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "类别";
            this.Category.Name = "Category";
            this.Category.Width = 66;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.Width = 54;
            // 
            // Source
            // 
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = "来源";
            this.Source.Name = "Source";
            this.Source.Width = 66;
            // 
            // Class
            // 
            this.Class.DataPropertyName = "Class";
            this.Class.HeaderText = "分类";
            this.Class.Name = "Class";
            this.Class.Width = 66;
            // 
            // Phase
            // 
            this.Phase.DataPropertyName = "Phase";
            this.Phase.HeaderText = "阶段";
            this.Phase.Name = "Phase";
            this.Phase.Width = 66;
            // 
            // pStatus
            // 
            this.pStatus.DataPropertyName = "Status";
            this.pStatus.HeaderText = "状态";
            this.pStatus.Name = "pStatus";
            this.pStatus.Width = 66;
            // 
            // Level
            // 
            this.Level.DataPropertyName = "Level";
            this.Level.HeaderText = "级别";
            this.Level.Name = "Level";
            this.Level.Width = 54;
            // 
            // CreditRating
            // 
            this.CreditRating.DataPropertyName = "CreditRating";
            this.CreditRating.HeaderText = "信任等级";
            this.CreditRating.Name = "CreditRating";
            this.CreditRating.Width = 78;
            // 
            // Share
            // 
            this.Share.DataPropertyName = "Share";
            this.Share.HeaderText = "共享";
            this.Share.Name = "Share";
            this.Share.Width = 54;
            // 
            // Assign
            // 
            this.Assign.DataPropertyName = "Assign";
            this.Assign.HeaderText = "业务指派";
            this.Assign.Name = "Assign";
            this.Assign.Width = 78;
            // 
            // EmployeeID
            // 
            this.EmployeeID.DataPropertyName = "EmployeeID";
            this.EmployeeID.HeaderText = "所有者ID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            // 
            // Personal
            // 
            this.Personal.DataPropertyName = "Personal";
            this.Personal.HeaderText = "私人";
            this.Personal.Name = "Personal";
            this.Personal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Personal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Personal.Width = 54;
            // 
            // IntroducerID
            // 
            this.IntroducerID.DataPropertyName = "IntroducerID";
            this.IntroducerID.HeaderText = "介绍人ID";
            this.IntroducerID.Name = "IntroducerID";
            this.IntroducerID.Visible = false;
            // 
            // Introducer
            // 
            this.Introducer.DataPropertyName = "Introducer";
            this.Introducer.HeaderText = "介绍人";
            this.Introducer.Name = "Introducer";
            this.Introducer.Visible = false;
            this.Introducer.Width = 78;
            // 
            // PrimaryContact
            // 
            this.PrimaryContact.DataPropertyName = "PrimaryContact";
            this.PrimaryContact.HeaderText = "主联系人";
            this.PrimaryContact.Name = "PrimaryContact";
            this.PrimaryContact.Visible = false;
            this.PrimaryContact.Width = 78;
            // 
            // NickName
            // 
            this.NickName.DataPropertyName = "Nickname";
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.Visible = false;
            // 
            // EverName
            // 
            this.EverName.DataPropertyName = "Alias";
            this.EverName.HeaderText = "曾用名";
            this.EverName.Name = "EverName";
            this.EverName.Visible = false;
            // 
            // Mnemonic
            // 
            this.Mnemonic.DataPropertyName = "Mnemonic";
            this.Mnemonic.HeaderText = "助记码";
            this.Mnemonic.Name = "Mnemonic";
            this.Mnemonic.Visible = false;
            // 
            // Gender
            // 
            this.Gender.DataPropertyName = "Gender";
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.Visible = false;
            this.Gender.Width = 54;
            // 
            // Nationality
            // 
            this.Nationality.DataPropertyName = "Nationality";
            this.Nationality.HeaderText = "民族";
            this.Nationality.Name = "Nationality";
            this.Nationality.Visible = false;
            this.Nationality.Width = 78;
            // 
            // BirthDate
            // 
            this.BirthDate.DataPropertyName = "BirthDate";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.BirthDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.BirthDate.HeaderText = "出生日期";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.Visible = false;
            this.BirthDate.Width = 78;
            // 
            // HappyBirthday
            // 
            this.HappyBirthday.DataPropertyName = "HappyBirthday";
            this.HappyBirthday.HeaderText = "生日历别";
            this.HappyBirthday.Name = "HappyBirthday";
            this.HappyBirthday.Visible = false;
            this.HappyBirthday.Width = 78;
            // 
            // CertificateType
            // 
            this.CertificateType.DataPropertyName = "CertificateType";
            this.CertificateType.HeaderText = "证件类别";
            this.CertificateType.Name = "CertificateType";
            this.CertificateType.Visible = false;
            this.CertificateType.Width = 78;
            // 
            // IdentityCard
            // 
            this.IdentityCard.DataPropertyName = "IdentityCard";
            this.IdentityCard.HeaderText = "身份证";
            this.IdentityCard.Name = "IdentityCard";
            this.IdentityCard.Visible = false;
            // 
            // StudentCard
            // 
            this.StudentCard.DataPropertyName = "StudentCard";
            this.StudentCard.HeaderText = "学生证";
            this.StudentCard.Name = "StudentCard";
            this.StudentCard.Visible = false;
            // 
            // ArmyCard
            // 
            this.ArmyCard.DataPropertyName = "ArmymanCard";
            this.ArmyCard.HeaderText = "军人证";
            this.ArmyCard.Name = "ArmyCard";
            this.ArmyCard.Visible = false;
            // 
            // Passport
            // 
            this.Passport.DataPropertyName = "Passport";
            this.Passport.HeaderText = "护照";
            this.Passport.Name = "Passport";
            this.Passport.Visible = false;
            // 
            // Stature
            // 
            this.Stature.DataPropertyName = "Stature";
            this.Stature.HeaderText = "身高";
            this.Stature.Name = "Stature";
            this.Stature.Visible = false;
            this.Stature.Width = 54;
            // 
            // Avoirdupois
            // 
            this.Avoirdupois.DataPropertyName = "Avoirdupois";
            this.Avoirdupois.HeaderText = "体重";
            this.Avoirdupois.Name = "Avoirdupois";
            this.Avoirdupois.Visible = false;
            this.Avoirdupois.Width = 54;
            // 
            // BloodType
            // 
            this.BloodType.DataPropertyName = "BloodType";
            this.BloodType.HeaderText = "血型";
            this.BloodType.Name = "BloodType";
            this.BloodType.Visible = false;
            this.BloodType.Width = 54;
            // 
            // Health
            // 
            this.Health.DataPropertyName = "Health";
            this.Health.HeaderText = "健康状况";
            this.Health.Name = "Health";
            this.Health.Visible = false;
            // 
            // Idiography
            // 
            this.Idiography.DataPropertyName = "Idiography";
            this.Idiography.HeaderText = "个人签名";
            this.Idiography.Name = "Idiography";
            this.Idiography.Visible = false;
            // 
            // Trait
            // 
            this.Trait.DataPropertyName = "Trait";
            this.Trait.HeaderText = "特点概括";
            this.Trait.Name = "Trait";
            this.Trait.Visible = false;
            // 
            // Interest
            // 
            this.Interest.DataPropertyName = "Interest";
            this.Interest.HeaderText = "兴趣爱好";
            this.Interest.Name = "Interest";
            this.Interest.Visible = false;
            // 
            // Explain
            // 
            this.Explain.DataPropertyName = "Explain";
            this.Explain.HeaderText = "个人说明";
            this.Explain.Name = "Explain";
            this.Explain.Visible = false;
            this.Explain.Width = 150;
            // 
            // PhotoFileName
            // 
            this.PhotoFileName.DataPropertyName = "PhotoFileName";
            this.PhotoFileName.HeaderText = "照片文件名";
            this.PhotoFileName.Name = "PhotoFileName";
            this.PhotoFileName.Visible = false;
            // 
            // Photo
            // 
            this.Photo.DataPropertyName = "Photo";
            this.Photo.HeaderText = "照片";
            this.Photo.Name = "Photo";
            this.Photo.Visible = false;
            // 
            // MaritalStatus
            // 
            this.MaritalStatus.DataPropertyName = "MaritalStatus";
            this.MaritalStatus.HeaderText = "婚姻状况";
            this.MaritalStatus.Name = "MaritalStatus";
            this.MaritalStatus.Visible = false;
            this.MaritalStatus.Width = 78;
            // 
            // SpousalDate
            // 
            this.SpousalDate.DataPropertyName = "SpousalDate";
            dataGridViewCellStyle2.Format = "D";
            dataGridViewCellStyle2.NullValue = null;
            this.SpousalDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.SpousalDate.HeaderText = "结婚日期";
            this.SpousalDate.Name = "SpousalDate";
            this.SpousalDate.Visible = false;
            this.SpousalDate.Width = 78;
            // 
            // Spouse
            // 
            this.Spouse.DataPropertyName = "Spouse";
            this.Spouse.HeaderText = "配偶";
            this.Spouse.Name = "Spouse";
            this.Spouse.Visible = false;
            this.Spouse.Width = 66;
            // 
            // Family
            // 
            this.Family.DataPropertyName = "Family";
            this.Family.HeaderText = "亲属子女";
            this.Family.Name = "Family";
            this.Family.Visible = false;
            // 
            // Appellation
            // 
            this.Appellation.DataPropertyName = "Appellation";
            this.Appellation.HeaderText = "称呼";
            this.Appellation.Name = "Appellation";
            this.Appellation.Visible = false;
            this.Appellation.Width = 66;
            // 
            // NativePlace
            // 
            this.NativePlace.DataPropertyName = "NativePlace";
            this.NativePlace.HeaderText = "籍贯";
            this.NativePlace.Name = "NativePlace";
            this.NativePlace.Visible = false;
            // 
            // FinishSchool
            // 
            this.FinishSchool.DataPropertyName = "FinishSchool";
            this.FinishSchool.HeaderText = "毕业学校";
            this.FinishSchool.Name = "FinishSchool";
            this.FinishSchool.Visible = false;
            // 
            // Specialty
            // 
            this.Specialty.DataPropertyName = "Specialty";
            this.Specialty.HeaderText = "专业";
            this.Specialty.Name = "Specialty";
            this.Specialty.Visible = false;
            // 
            // StudyExperience
            // 
            this.StudyExperience.DataPropertyName = "StudyExperience";
            this.StudyExperience.HeaderText = "最高学历";
            this.StudyExperience.Name = "StudyExperience";
            this.StudyExperience.Visible = false;
            this.StudyExperience.Width = 78;
            // 
            // GraduateDate
            // 
            this.GraduateDate.DataPropertyName = "GraduateDate";
            dataGridViewCellStyle3.Format = "D";
            dataGridViewCellStyle3.NullValue = null;
            this.GraduateDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.GraduateDate.HeaderText = "毕业日期";
            this.GraduateDate.Name = "GraduateDate";
            this.GraduateDate.Visible = false;
            this.GraduateDate.Width = 78;
            // 
            // BusinessAddress
            // 
            this.BusinessAddress.DataPropertyName = "BusinessAddress";
            this.BusinessAddress.HeaderText = "工作地址";
            this.BusinessAddress.Name = "BusinessAddress";
            this.BusinessAddress.Visible = false;
            // 
            // OpeningBank
            // 
            this.OpeningBank.DataPropertyName = "OpeningBank";
            this.OpeningBank.HeaderText = "开户银行";
            this.OpeningBank.Name = "OpeningBank";
            // 
            // AccountName
            // 
            this.AccountName.DataPropertyName = "AccountName";
            this.AccountName.HeaderText = "账户名称";
            this.AccountName.Name = "AccountName";
            // 
            // BankAccount
            // 
            this.BankAccount.DataPropertyName = "BankAccount";
            this.BankAccount.HeaderText = "银行账号";
            this.BankAccount.Name = "BankAccount";
            // 
            // HomePhone
            // 
            this.HomePhone.DataPropertyName = "HomePhone";
            this.HomePhone.HeaderText = "住宅电话";
            this.HomePhone.Name = "HomePhone";
            this.HomePhone.Visible = false;
            // 
            // CompanyPhone
            // 
            this.CompanyPhone.DataPropertyName = "CompanyPhone";
            this.CompanyPhone.HeaderText = "单位电话";
            this.CompanyPhone.Name = "CompanyPhone";
            this.CompanyPhone.Visible = false;
            // 
            // Fax
            // 
            this.Fax.DataPropertyName = "Fax";
            this.Fax.HeaderText = "传真";
            this.Fax.Name = "Fax";
            // 
            // MSN
            // 
            this.MSN.DataPropertyName = "MSN";
            this.MSN.HeaderText = "ＭＳＮ";
            this.MSN.Name = "MSN";
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "电子信箱";
            this.Email.Name = "Email";
            // 
            // Homepage
            // 
            this.Homepage.DataPropertyName = "Homepage";
            this.Homepage.HeaderText = "主页";
            this.Homepage.Name = "Homepage";
            // 
            // Postalcode
            // 
            this.Postalcode.DataPropertyName = "Postalcode";
            this.Postalcode.HeaderText = "邮政编码";
            this.Postalcode.Name = "Postalcode";
            this.Postalcode.Width = 78;
            // 
            // CommunicationAddress
            // 
            this.CommunicationAddress.DataPropertyName = "CommunicationAddress";
            this.CommunicationAddress.HeaderText = "通讯地址";
            this.CommunicationAddress.Name = "CommunicationAddress";
            // 
            // DwellingPlace
            // 
            this.DwellingPlace.DataPropertyName = "DwellingPlace";
            this.DwellingPlace.HeaderText = "现住址";
            this.DwellingPlace.Name = "DwellingPlace";
            this.DwellingPlace.Visible = false;
            this.DwellingPlace.Width = 150;
            // 
            // BestContact
            // 
            this.BestContact.DataPropertyName = "BestContact";
            this.BestContact.HeaderText = "最佳联系方式";
            this.BestContact.Name = "BestContact";
            this.BestContact.Width = 102;
            // 
            // FirstContact
            // 
            this.FirstContact.DataPropertyName = "FirstContact";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.FirstContact.DefaultCellStyle = dataGridViewCellStyle4;
            this.FirstContact.HeaderText = "初次联系时间";
            this.FirstContact.Name = "FirstContact";
            this.FirstContact.Width = 102;
            // 
            // RecentContact
            // 
            this.RecentContact.DataPropertyName = "RecentContact";
            dataGridViewCellStyle5.Format = "g";
            dataGridViewCellStyle5.NullValue = null;
            this.RecentContact.DefaultCellStyle = dataGridViewCellStyle5;
            this.RecentContact.HeaderText = "最近联系时间";
            this.RecentContact.Name = "RecentContact";
            this.RecentContact.Width = 102;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.Width = 200;
            // 
            // Audited
            // 
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Audited.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Audited.Width = 54;
            // 
            // Eligibility
            // 
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Eligibility.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Eligibility.Width = 54;
            // 
            // AuditedDate
            // 
            this.AuditedDate.DataPropertyName = "AuditedDate";
            dataGridViewCellStyle6.Format = "G";
            dataGridViewCellStyle6.NullValue = null;
            this.AuditedDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.AuditedDate.HeaderText = "审核时间";
            this.AuditedDate.Name = "AuditedDate";
            this.AuditedDate.Width = 120;
            // 
            // Auditor
            // 
            this.Auditor.DataPropertyName = "Auditor";
            this.Auditor.HeaderText = "审核者";
            this.Auditor.Name = "Auditor";
            this.Auditor.Width = 66;
            // 
            // CreatedDate
            // 
            this.CreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.CreatedDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.CreatedDate.HeaderText = "创建时间";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Width = 120;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            dataGridViewCellStyle8.Format = "G";
            this.ModifiedDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ModifiedDate.HeaderText = "修改时间";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.Width = 120;
            // 
            // AccessDate
            // 
            this.AccessDate.DataPropertyName = "AccessDate";
            dataGridViewCellStyle9.Format = "G";
            this.AccessDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.AccessDate.HeaderText = "访问时间";
            this.AccessDate.Name = "AccessDate";
            this.AccessDate.Width = 120;
            // 
            // Creator
            // 
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "创建者";
            this.Creator.Name = "Creator";
            this.Creator.Width = 66;
            // 
            // Mender
            // 
            this.Mender.DataPropertyName = "Mender";
            this.Mender.HeaderText = "修改者";
            this.Mender.Name = "Mender";
            this.Mender.Width = 66;
            // 
            // Visitor
            // 
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "访问者";
            this.Visitor.Name = "Visitor";
            this.Visitor.Width = 66;
            // 
            // buttonTableLayoutPanel
            // 
            this.buttonTableLayoutPanel.AutoSize = true;
            this.buttonTableLayoutPanel.ColumnCount = 7;
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonTableLayoutPanel.Controls.Add(this.modifyButton, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.newButton, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.okButton, 5, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.deleteButton, 4, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.noButton, 6, 0);
            this.buttonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonTableLayoutPanel.Location = new System.Drawing.Point(8, 422);
            this.buttonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.RowCount = 1;
            this.buttonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.buttonTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.buttonTableLayoutPanel.TabIndex = 80;
            // 
            // modifyButton
            // 
            this.modifyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modifyButton.Location = new System.Drawing.Point(84, 3);
            this.modifyButton.Name = "modifyButton";
            this.modifyButton.Size = new System.Drawing.Size(75, 23);
            this.modifyButton.TabIndex = 82;
            this.modifyButton.Text = "修改";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
            // 
            // newButton
            // 
            this.newButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.newButton.Location = new System.Drawing.Point(3, 3);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 81;
            this.newButton.Text = "添加";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(242, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 84;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deleteButton.Location = new System.Drawing.Point(161, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 83;
            this.deleteButton.Text = "删除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // noButton
            // 
            this.noButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.noButton.Location = new System.Drawing.Point(323, 3);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 85;
            this.noButton.Text = "取消";
            this.noButton.UseVisualStyleBackColor = true;
            this.noButton.Visible = false;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            // 
            // selectTableLayoutPanel
            // 
            this.selectTableLayoutPanel.AutoSize = true;
            this.selectTableLayoutPanel.ColumnCount = 6;
            this.selectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.selectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.selectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.selectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.selectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.selectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.selectTableLayoutPanel.Controls.Add(this.selectButton, 0, 0);
            this.selectTableLayoutPanel.Controls.Add(this.reverseButton, 1, 0);
            this.selectTableLayoutPanel.Controls.Add(this.importButton, 3, 0);
            this.selectTableLayoutPanel.Controls.Add(this.exportButton, 4, 0);
            this.selectTableLayoutPanel.Controls.Add(this.printButton, 5, 0);
            this.selectTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectTableLayoutPanel.Location = new System.Drawing.Point(8, 393);
            this.selectTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.selectTableLayoutPanel.Name = "selectTableLayoutPanel";
            this.selectTableLayoutPanel.RowCount = 1;
            this.selectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.selectTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.selectTableLayoutPanel.TabIndex = 70;
            // 
            // selectButton
            // 
            this.selectButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.selectButton.Location = new System.Drawing.Point(3, 3);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(75, 23);
            this.selectButton.TabIndex = 71;
            this.selectButton.Text = "全部选择";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // reverseButton
            // 
            this.reverseButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.reverseButton.Location = new System.Drawing.Point(84, 3);
            this.reverseButton.Name = "reverseButton";
            this.reverseButton.Size = new System.Drawing.Size(75, 23);
            this.reverseButton.TabIndex = 72;
            this.reverseButton.Text = "反向选择";
            this.reverseButton.UseVisualStyleBackColor = true;
            this.reverseButton.Click += new System.EventHandler(this.reverseButton_Click);
            // 
            // importButton
            // 
            this.importButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.importButton.Location = new System.Drawing.Point(161, 3);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(75, 23);
            this.importButton.TabIndex = 73;
            this.importButton.Text = "导入";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.exportButton.Location = new System.Drawing.Point(242, 3);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 23);
            this.exportButton.TabIndex = 74;
            this.exportButton.Text = "导出";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // printButton
            // 
            this.printButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.printButton.Location = new System.Drawing.Point(323, 3);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 23);
            this.printButton.TabIndex = 75;
            this.printButton.Text = "打印";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // businessTableLayoutPanel
            // 
            this.businessTableLayoutPanel.AutoSize = true;
            this.businessTableLayoutPanel.ColumnCount = 7;
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.businessTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.businessTableLayoutPanel.Controls.Add(this.btnAppeal, 6, 0);
            this.businessTableLayoutPanel.Controls.Add(this.btnAdvice, 5, 0);
            this.businessTableLayoutPanel.Controls.Add(this.btnVisit, 4, 0);
            this.businessTableLayoutPanel.Controls.Add(this.btnIntercourse, 3, 0);
            this.businessTableLayoutPanel.Controls.Add(this.btnRemind, 2, 0);
            this.businessTableLayoutPanel.Controls.Add(this.ContactButton, 0, 0);
            this.businessTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.businessTableLayoutPanel.Location = new System.Drawing.Point(8, 364);
            this.businessTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.businessTableLayoutPanel.Name = "businessTableLayoutPanel";
            this.businessTableLayoutPanel.RowCount = 1;
            this.businessTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.businessTableLayoutPanel.Size = new System.Drawing.Size(401, 29);
            this.businessTableLayoutPanel.TabIndex = 60;
            // 
            // btnAppeal
            // 
            this.btnAppeal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAppeal.Location = new System.Drawing.Point(323, 3);
            this.btnAppeal.Name = "btnAppeal";
            this.btnAppeal.Size = new System.Drawing.Size(75, 23);
            this.btnAppeal.TabIndex = 66;
            this.btnAppeal.Text = "客户投诉";
            this.btnAppeal.UseVisualStyleBackColor = true;
            this.btnAppeal.Click += new System.EventHandler(this.btnIntercourse_Click);
            // 
            // btnAdvice
            // 
            this.btnAdvice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAdvice.Location = new System.Drawing.Point(242, 3);
            this.btnAdvice.Name = "btnAdvice";
            this.btnAdvice.Size = new System.Drawing.Size(75, 23);
            this.btnAdvice.TabIndex = 65;
            this.btnAdvice.Text = "客户建议";
            this.btnAdvice.UseVisualStyleBackColor = true;
            this.btnAdvice.Click += new System.EventHandler(this.btnIntercourse_Click);
            // 
            // btnVisit
            // 
            this.btnVisit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnVisit.Location = new System.Drawing.Point(161, 3);
            this.btnVisit.Name = "btnVisit";
            this.btnVisit.Size = new System.Drawing.Size(75, 23);
            this.btnVisit.TabIndex = 64;
            this.btnVisit.Text = "售后回访";
            this.btnVisit.UseVisualStyleBackColor = true;
            this.btnVisit.Click += new System.EventHandler(this.btnIntercourse_Click);
            // 
            // btnIntercourse
            // 
            this.btnIntercourse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnIntercourse.Location = new System.Drawing.Point(80, 3);
            this.btnIntercourse.Name = "btnIntercourse";
            this.btnIntercourse.Size = new System.Drawing.Size(75, 23);
            this.btnIntercourse.TabIndex = 63;
            this.btnIntercourse.Text = "业务联系";
            this.btnIntercourse.UseVisualStyleBackColor = true;
            this.btnIntercourse.Click += new System.EventHandler(this.btnIntercourse_Click);
            // 
            // btnRemind
            // 
            this.btnRemind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRemind.Location = new System.Drawing.Point(-1, 3);
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Size = new System.Drawing.Size(75, 23);
            this.btnRemind.TabIndex = 62;
            this.btnRemind.Text = "事务提醒";
            this.btnRemind.UseVisualStyleBackColor = true;
            this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // ContactButton
            // 
            this.ContactButton.Location = new System.Drawing.Point(3, 3);
            this.ContactButton.Name = "ContactButton";
            this.ContactButton.Size = new System.Drawing.Size(75, 23);
            this.ContactButton.TabIndex = 61;
            this.ContactButton.Text = "联系人";
            this.ContactButton.UseVisualStyleBackColor = true;
            this.ContactButton.Click += new System.EventHandler(this.ContactButton_Click);
            // 
            // testPanel
            // 
            this.testPanel.Controls.Add(this.importExcelOpenButton);
            this.testPanel.Controls.Add(this.importTemplateEditButton);
            this.testPanel.Controls.Add(this.detailButton);
            this.testPanel.Controls.Add(this.Select2Button);
            this.testPanel.Controls.Add(this.menuComboBox);
            this.testPanel.Controls.Add(this.goButton);
            this.testPanel.Location = new System.Drawing.Point(11, 261);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(200, 100);
            this.testPanel.TabIndex = 50;
            this.testPanel.Visible = false;
            // 
            // importExcelOpenButton
            // 
            this.importExcelOpenButton.Location = new System.Drawing.Point(97, 61);
            this.importExcelOpenButton.Name = "importExcelOpenButton";
            this.importExcelOpenButton.Size = new System.Drawing.Size(88, 23);
            this.importExcelOpenButton.TabIndex = 6;
            this.importExcelOpenButton.Text = "导入表格打开";
            this.importExcelOpenButton.UseVisualStyleBackColor = true;
            this.importExcelOpenButton.Click += new System.EventHandler(this.importExcelOpenButton_Click);
            // 
            // importTemplateEditButton
            // 
            this.importTemplateEditButton.Location = new System.Drawing.Point(3, 61);
            this.importTemplateEditButton.Name = "importTemplateEditButton";
            this.importTemplateEditButton.Size = new System.Drawing.Size(88, 23);
            this.importTemplateEditButton.TabIndex = 5;
            this.importTemplateEditButton.Text = "导入模板编辑";
            this.importTemplateEditButton.UseVisualStyleBackColor = true;
            this.importTemplateEditButton.Click += new System.EventHandler(this.importTemplateEditButton_Click);
            // 
            // detailButton
            // 
            this.detailButton.Location = new System.Drawing.Point(81, 32);
            this.detailButton.Name = "detailButton";
            this.detailButton.Size = new System.Drawing.Size(69, 23);
            this.detailButton.TabIndex = 4;
            this.detailButton.Text = "详细";
            this.detailButton.UseVisualStyleBackColor = true;
            this.detailButton.Click += new System.EventHandler(this.detailButton_Click);
            // 
            // Select2Button
            // 
            this.Select2Button.Location = new System.Drawing.Point(3, 32);
            this.Select2Button.Name = "Select2Button";
            this.Select2Button.Size = new System.Drawing.Size(72, 23);
            this.Select2Button.TabIndex = 3;
            this.Select2Button.Text = "选择";
            this.Select2Button.UseVisualStyleBackColor = true;
            this.Select2Button.Click += new System.EventHandler(this.select2Button_Click);
            // 
            // menuComboBox
            // 
            this.menuComboBox.FormattingEnabled = true;
            this.menuComboBox.Items.AddRange(new object[] {
            "个人或单位",
            "个人",
            "企业",
            "个人客户",
            "企业客户",
            "个人供应商",
            "企业供应商",
            "客户",
            "供应商",
            "联系人"});
            this.menuComboBox.Location = new System.Drawing.Point(3, 5);
            this.menuComboBox.Name = "menuComboBox";
            this.menuComboBox.Size = new System.Drawing.Size(91, 20);
            this.menuComboBox.TabIndex = 1;
            // 
            // goButton
            // 
            this.goButton.Location = new System.Drawing.Point(100, 3);
            this.goButton.Name = "goButton";
            this.goButton.Size = new System.Drawing.Size(69, 23);
            this.goButton.TabIndex = 2;
            this.goButton.Text = "打开";
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.goButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(219, 8);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(29, 12);
            this.statusLabel.TabIndex = 7;
            this.statusLabel.Text = "新建";
            // 
            // auditingButton
            // 
            this.auditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.auditingButton.Location = new System.Drawing.Point(92, 425);
            this.auditingButton.Name = "auditingButton";
            this.auditingButton.Size = new System.Drawing.Size(75, 23);
            this.auditingButton.TabIndex = 12;
            this.auditingButton.Text = "审核";
            this.auditingButton.UseVisualStyleBackColor = true;
            this.auditingButton.Click += new System.EventHandler(this.auditingButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(11, 425);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(173, 425);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 13;
            this.closeButton.Text = "关闭";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // propertyTabControl
            // 
            this.propertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTabControl.Controls.Add(this.tabPage1);
            this.propertyTabControl.Controls.Add(this.tabPage3);
            this.propertyTabControl.Controls.Add(this.tabPage2);
            this.propertyTabControl.Controls.Add(this.tabPage5);
            this.propertyTabControl.Controls.Add(this.tabPage4);
            this.propertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.propertyTabControl.Name = "propertyTabControl";
            this.propertyTabControl.SelectedIndex = 0;
            this.propertyTabControl.Size = new System.Drawing.Size(260, 396);
            this.propertyTabControl.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.generalTableLayoutPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // generalTableLayoutPanel
            // 
            this.generalTableLayoutPanel.AutoSize = true;
            this.generalTableLayoutPanel.ColumnCount = 2;
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.generalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalTableLayoutPanel.Controls.Add(this.numberLabel, 0, 2);
            this.generalTableLayoutPanel.Controls.Add(this.assignSUC, 1, 28);
            this.generalTableLayoutPanel.Controls.Add(this.categoryCUC, 1, 0);
            this.generalTableLayoutPanel.Controls.Add(this.contactLabel, 0, 9);
            this.generalTableLayoutPanel.Controls.Add(this.categoryLabel, 0, 0);
            this.generalTableLayoutPanel.Controls.Add(this.numberTextBox, 1, 2);
            this.generalTableLayoutPanel.Controls.Add(this.label44, 0, 28);
            this.generalTableLayoutPanel.Controls.Add(this.cbShare, 1, 27);
            this.generalTableLayoutPanel.Controls.Add(this.label39, 0, 27);
            this.generalTableLayoutPanel.Controls.Add(this.cbCreditRating, 1, 26);
            this.generalTableLayoutPanel.Controls.Add(this.label47, 0, 23);
            this.generalTableLayoutPanel.Controls.Add(this.label36, 0, 26);
            this.generalTableLayoutPanel.Controls.Add(this.cbPhase, 1, 23);
            this.generalTableLayoutPanel.Controls.Add(this.cbStatus, 1, 24);
            this.generalTableLayoutPanel.Controls.Add(this.cbLevel, 1, 25);
            this.generalTableLayoutPanel.Controls.Add(this.mnemonicMUC, 1, 6);
            this.generalTableLayoutPanel.Controls.Add(this.mnemonicLabel, 0, 6);
            this.generalTableLayoutPanel.Controls.Add(this.label38, 0, 25);
            this.generalTableLayoutPanel.Controls.Add(this.label37, 0, 24);
            this.generalTableLayoutPanel.Controls.Add(this.cbSource, 1, 21);
            this.generalTableLayoutPanel.Controls.Add(this.territorySUC, 1, 20);
            this.generalTableLayoutPanel.Controls.Add(this.nameLabel, 0, 3);
            this.generalTableLayoutPanel.Controls.Add(this.titleLabel0, 0, 11);
            this.generalTableLayoutPanel.Controls.Add(this.departmentLabel0, 0, 10);
            this.generalTableLayoutPanel.Controls.Add(this.cbCategory, 1, 22);
            this.generalTableLayoutPanel.Controls.Add(this.label52, 0, 20);
            this.generalTableLayoutPanel.Controls.Add(this.nameTextBox, 1, 3);
            this.generalTableLayoutPanel.Controls.Add(this.label46, 0, 21);
            this.generalTableLayoutPanel.Controls.Add(homeAddressLabel, 0, 18);
            this.generalTableLayoutPanel.Controls.Add(this.tbNativePlace, 1, 17);
            this.generalTableLayoutPanel.Controls.Add(nativePlaceLabel, 0, 17);
            this.generalTableLayoutPanel.Controls.Add(this.tbQQ, 1, 16);
            this.generalTableLayoutPanel.Controls.Add(qQLabel, 0, 16);
            this.generalTableLayoutPanel.Controls.Add(this.tbFax, 1, 15);
            this.generalTableLayoutPanel.Controls.Add(label14, 0, 15);
            this.generalTableLayoutPanel.Controls.Add(mobilePhoneLabel, 0, 12);
            this.generalTableLayoutPanel.Controls.Add(this.mobilePhoneTextBox, 1, 12);
            this.generalTableLayoutPanel.Controls.Add(this.homePhoneTextBox, 1, 14);
            this.generalTableLayoutPanel.Controls.Add(this.businessPhoneTextBox, 1, 13);
            this.generalTableLayoutPanel.Controls.Add(businessPhoneLabel, 0, 13);
            this.generalTableLayoutPanel.Controls.Add(homePhoneLabel, 0, 14);
            this.generalTableLayoutPanel.Controls.Add(this.tbAddress, 0, 19);
            this.generalTableLayoutPanel.Controls.Add(this.label45, 0, 22);
            this.generalTableLayoutPanel.Controls.Add(this.panel1, 1, 29);
            this.generalTableLayoutPanel.Controls.Add(this.parentLabel, 0, 7);
            this.generalTableLayoutPanel.Controls.Add(this.typeLabel, 0, 1);
            this.generalTableLayoutPanel.Controls.Add(this.typePanel, 1, 1);
            this.generalTableLayoutPanel.Controls.Add(this.contactTextBox, 1, 9);
            this.generalTableLayoutPanel.Controls.Add(nicknameLabel, 0, 5);
            this.generalTableLayoutPanel.Controls.Add(this.everNameLabel, 0, 4);
            this.generalTableLayoutPanel.Controls.Add(this.nicknameTextBox, 1, 5);
            this.generalTableLayoutPanel.Controls.Add(this.everNameTextBox, 1, 4);
            this.generalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.generalTableLayoutPanel.Name = "generalTableLayoutPanel";
            this.generalTableLayoutPanel.RowCount = 31;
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
            this.generalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.generalTableLayoutPanel.Size = new System.Drawing.Size(229, 746);
            this.generalTableLayoutPanel.TabIndex = 0;
            // 
            // numberLabel
            // 
            this.numberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(27, 62);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new System.Drawing.Size(41, 12);
            this.numberLabel.TabIndex = 17;
            this.numberLabel.Text = "编号：";
            // 
            // assignSUC
            // 
            this.assignSUC.Checked = false;
            this.assignSUC.ClearText = "清除";
            this.assignSUC.Data = null;
            this.assignSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.assignSUC.Form = null;
            this.assignSUC.FullID = "";
            this.assignSUC.ID = "0";
            this.assignSUC.Label = "";
            this.assignSUC.ListHeight = 350;
            this.assignSUC.ListWidth = 250;
            this.assignSUC.Location = new System.Drawing.Point(74, 687);
            this.assignSUC.MaxListItems = 0;
            this.assignSUC.Mode = "ListDialogSimple";
            this.assignSUC.Name = "assignSUC";
            this.assignSUC.Number = "";
            this.assignSUC.SelectForm = "Employee";
            this.assignSUC.SelectText = "选择";
            this.assignSUC.Size = new System.Drawing.Size(152, 21);
            this.assignSUC.Symbol = "：";
            this.assignSUC.TabIndex = 66;
            // 
            // categoryCUC
            // 
            this.categoryCUC.Checked = false;
            this.categoryCUC.ClearText = "清除";
            this.categoryCUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryCUC.Item = "客户,供应商,联系人";
            this.categoryCUC.Label = "";
            this.categoryCUC.ListHeight = 100;
            this.categoryCUC.ListWidth = 0;
            this.categoryCUC.Location = new System.Drawing.Point(74, 3);
            this.categoryCUC.Mode = "Normal";
            this.categoryCUC.Name = "categoryCUC";
            this.categoryCUC.ReverseText = "反选";
            this.categoryCUC.SelectText = "全选";
            this.categoryCUC.Size = new System.Drawing.Size(152, 21);
            this.categoryCUC.Symbol = "";
            this.categoryCUC.TabIndex = 12;
            this.categoryCUC.Value = null;
            // 
            // contactLabel
            // 
            this.contactLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.contactLabel.AutoSize = true;
            this.contactLabel.Location = new System.Drawing.Point(15, 209);
            this.contactLabel.Name = "contactLabel";
            this.contactLabel.Size = new System.Drawing.Size(53, 12);
            this.contactLabel.TabIndex = 29;
            this.contactLabel.Text = "联系人：";
            this.contactLabel.Visible = false;
            // 
            // categoryLabel
            // 
            this.categoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.Location = new System.Drawing.Point(27, 7);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(41, 12);
            this.categoryLabel.TabIndex = 11;
            this.categoryLabel.Text = "类别：";
            // 
            // numberTextBox
            // 
            this.numberTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.numberTextBox.Location = new System.Drawing.Point(74, 58);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(152, 21);
            this.numberTextBox.TabIndex = 18;
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(3, 691);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 65;
            this.label44.Text = "业务指派：";
            // 
            // cbShare
            // 
            this.cbShare.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbShare.FormattingEnabled = true;
            this.cbShare.Items.AddRange(new object[] {
            "",
            "共享",
            "独享"});
            this.cbShare.Location = new System.Drawing.Point(74, 661);
            this.cbShare.Name = "cbShare";
            this.cbShare.Size = new System.Drawing.Size(152, 20);
            this.cbShare.TabIndex = 64;
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(27, 665);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 12);
            this.label39.TabIndex = 63;
            this.label39.Text = "共享：";
            // 
            // cbCreditRating
            // 
            this.cbCreditRating.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbCreditRating.FormattingEnabled = true;
            this.cbCreditRating.Items.AddRange(new object[] {
            "",
            "高级",
            "很好",
            "高于平均水平",
            "平均",
            "低于平均水平"});
            this.cbCreditRating.Location = new System.Drawing.Point(74, 635);
            this.cbCreditRating.Name = "cbCreditRating";
            this.cbCreditRating.Size = new System.Drawing.Size(152, 20);
            this.cbCreditRating.TabIndex = 62;
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(27, 561);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 55;
            this.label47.Text = "阶段：";
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 639);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 61;
            this.label36.Text = "信任等级：";
            // 
            // cbPhase
            // 
            this.cbPhase.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbPhase.FormattingEnabled = true;
            this.cbPhase.Items.AddRange(new object[] {
            "",
            "储备客户",
            "目标客户",
            "潜在客户",
            "商机客户",
            "成交客户"});
            this.cbPhase.Location = new System.Drawing.Point(74, 557);
            this.cbPhase.Name = "cbPhase";
            this.cbPhase.Size = new System.Drawing.Size(152, 20);
            this.cbPhase.TabIndex = 56;
            // 
            // cbStatus
            // 
            this.cbStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "",
            "活跃",
            "停顿",
            "流失"});
            this.cbStatus.Location = new System.Drawing.Point(74, 583);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(152, 20);
            this.cbStatus.TabIndex = 58;
            // 
            // cbLevel
            // 
            this.cbLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLevel.FormattingEnabled = true;
            this.cbLevel.Items.AddRange(new object[] {
            "",
            "一级",
            "二级",
            "三级",
            "四级",
            "五级",
            "六级",
            "七级"});
            this.cbLevel.Location = new System.Drawing.Point(74, 609);
            this.cbLevel.Name = "cbLevel";
            this.cbLevel.Size = new System.Drawing.Size(152, 20);
            this.cbLevel.TabIndex = 60;
            // 
            // mnemonicMUC
            // 
            this.mnemonicMUC.ChineseCharacter = null;
            this.mnemonicMUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.mnemonicMUC.GoText = "生成";
            this.mnemonicMUC.Label = "";
            this.mnemonicMUC.Location = new System.Drawing.Point(74, 166);
            this.mnemonicMUC.Mode = "FullAndSimple";
            this.mnemonicMUC.Name = "mnemonicMUC";
            this.mnemonicMUC.Size = new System.Drawing.Size(152, 21);
            this.mnemonicMUC.Symbol = "：";
            this.mnemonicMUC.TabIndex = 26;
            // 
            // mnemonicLabel
            // 
            this.mnemonicLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mnemonicLabel.AutoSize = true;
            this.mnemonicLabel.Location = new System.Drawing.Point(15, 170);
            this.mnemonicLabel.Name = "mnemonicLabel";
            this.mnemonicLabel.Size = new System.Drawing.Size(53, 12);
            this.mnemonicLabel.TabIndex = 25;
            this.mnemonicLabel.Text = "助记符：";
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(27, 613);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 59;
            this.label38.Text = "级别：";
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(27, 587);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 57;
            this.label37.Text = "状态：";
            // 
            // cbSource
            // 
            this.cbSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSource.FormattingEnabled = true;
            this.cbSource.Items.AddRange(new object[] {
            "",
            "网上搜索",
            "公司网站",
            "主动上门",
            "朋友推荐",
            "员工亲友",
            "网络广告",
            "举行活动",
            "参加展会",
            "其它"});
            this.cbSource.Location = new System.Drawing.Point(74, 505);
            this.cbSource.Name = "cbSource";
            this.cbSource.Size = new System.Drawing.Size(152, 20);
            this.cbSource.TabIndex = 52;
            // 
            // territorySUC
            // 
            this.territorySUC.Checked = false;
            this.territorySUC.ClearText = "清除";
            this.territorySUC.Data = null;
            this.territorySUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.territorySUC.Form = null;
            this.territorySUC.FullID = "";
            this.territorySUC.ID = "0";
            this.territorySUC.Label = "";
            this.territorySUC.ListHeight = 350;
            this.territorySUC.ListWidth = 250;
            this.territorySUC.Location = new System.Drawing.Point(74, 478);
            this.territorySUC.MaxListItems = 0;
            this.territorySUC.Mode = "ListDialog";
            this.territorySUC.Name = "territorySUC";
            this.territorySUC.Number = "";
            this.territorySUC.SelectForm = "Category(区域)";
            this.territorySUC.SelectText = "选择";
            this.territorySUC.Size = new System.Drawing.Size(152, 21);
            this.territorySUC.Symbol = "：";
            this.territorySUC.TabIndex = 50;
            // 
            // nameLabel
            // 
            this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(27, 89);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(41, 12);
            this.nameLabel.TabIndex = 19;
            this.nameLabel.Text = "姓名：";
            // 
            // titleLabel0
            // 
            this.titleLabel0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.titleLabel0.AutoSize = true;
            this.titleLabel0.Location = new System.Drawing.Point(27, 241);
            this.titleLabel0.Name = "titleLabel0";
            this.titleLabel0.Size = new System.Drawing.Size(41, 12);
            this.titleLabel0.TabIndex = 33;
            this.titleLabel0.Text = "职务：";
            this.titleLabel0.Visible = false;
            // 
            // departmentLabel0
            // 
            this.departmentLabel0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.departmentLabel0.AutoSize = true;
            this.departmentLabel0.Location = new System.Drawing.Point(27, 229);
            this.departmentLabel0.Name = "departmentLabel0";
            this.departmentLabel0.Size = new System.Drawing.Size(41, 12);
            this.departmentLabel0.TabIndex = 31;
            this.departmentLabel0.Text = "部门：";
            this.departmentLabel0.Visible = false;
            // 
            // cbCategory
            // 
            this.cbCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Items.AddRange(new object[] {
            "",
            "家人",
            "亲戚",
            "亲属",
            "邻居",
            "朋友",
            "恋人",
            "同学",
            "校友",
            "战友",
            "同事",
            "网友",
            "学生",
            "公司",
            "房东",
            "单位",
            "同行",
            "竞争对手",
            "上级",
            "分公司",
            "下属机构",
            "员工",
            "供应商",
            "",
            "客户",
            "普通消费者",
            "经销商",
            "代理商",
            "",
            "代理商",
            "经销商",
            "合作伙伴",
            "陌生人",
            "黑名单"});
            this.cbCategory.Location = new System.Drawing.Point(74, 531);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(152, 20);
            this.cbCategory.TabIndex = 54;
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(27, 482);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 49;
            this.label52.Text = "区域：";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.nameTextBox.Location = new System.Drawing.Point(74, 85);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(152, 21);
            this.nameTextBox.TabIndex = 20;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(27, 509);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(41, 12);
            this.label46.TabIndex = 51;
            this.label46.Text = "来源：";
            // 
            // tbNativePlace
            // 
            this.tbNativePlace.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNativePlace.Location = new System.Drawing.Point(74, 391);
            this.tbNativePlace.Name = "tbNativePlace";
            this.tbNativePlace.Size = new System.Drawing.Size(152, 21);
            this.tbNativePlace.TabIndex = 46;
            // 
            // tbQQ
            // 
            this.tbQQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbQQ.Location = new System.Drawing.Point(74, 364);
            this.tbQQ.Name = "tbQQ";
            this.tbQQ.Size = new System.Drawing.Size(152, 21);
            this.tbQQ.TabIndex = 44;
            // 
            // tbFax
            // 
            this.tbFax.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbFax.Location = new System.Drawing.Point(74, 337);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(152, 21);
            this.tbFax.TabIndex = 42;
            // 
            // mobilePhoneTextBox
            // 
            this.mobilePhoneTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mobilePhoneTextBox.Location = new System.Drawing.Point(74, 256);
            this.mobilePhoneTextBox.Name = "mobilePhoneTextBox";
            this.mobilePhoneTextBox.Size = new System.Drawing.Size(152, 21);
            this.mobilePhoneTextBox.TabIndex = 36;
            // 
            // homePhoneTextBox
            // 
            this.homePhoneTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.homePhoneTextBox.Location = new System.Drawing.Point(74, 310);
            this.homePhoneTextBox.Name = "homePhoneTextBox";
            this.homePhoneTextBox.Size = new System.Drawing.Size(152, 21);
            this.homePhoneTextBox.TabIndex = 40;
            // 
            // businessPhoneTextBox
            // 
            this.businessPhoneTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.businessPhoneTextBox.Location = new System.Drawing.Point(74, 283);
            this.businessPhoneTextBox.Name = "businessPhoneTextBox";
            this.businessPhoneTextBox.Size = new System.Drawing.Size(152, 21);
            this.businessPhoneTextBox.TabIndex = 38;
            // 
            // tbAddress
            // 
            this.generalTableLayoutPanel.SetColumnSpan(this.tbAddress, 2);
            this.tbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbAddress.Location = new System.Drawing.Point(3, 436);
            this.tbAddress.Multiline = true;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAddress.Size = new System.Drawing.Size(223, 36);
            this.tbAddress.TabIndex = 48;
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(27, 535);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 12);
            this.label45.TabIndex = 53;
            this.label45.Text = "分类：";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.personalCheckBox);
            this.panel1.Controls.Add(this.primaryContactCheckBox);
            this.panel1.Location = new System.Drawing.Point(71, 711);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 25);
            this.panel1.TabIndex = 67;
            // 
            // personalCheckBox
            // 
            this.personalCheckBox.AutoSize = true;
            this.personalCheckBox.Location = new System.Drawing.Point(3, 6);
            this.personalCheckBox.Name = "personalCheckBox";
            this.personalCheckBox.Size = new System.Drawing.Size(48, 16);
            this.personalCheckBox.TabIndex = 68;
            this.personalCheckBox.Text = "私人";
            this.personalCheckBox.UseVisualStyleBackColor = true;
            // 
            // primaryContactCheckBox
            // 
            this.primaryContactCheckBox.AutoSize = true;
            this.primaryContactCheckBox.Location = new System.Drawing.Point(69, 6);
            this.primaryContactCheckBox.Name = "primaryContactCheckBox";
            this.primaryContactCheckBox.Size = new System.Drawing.Size(72, 16);
            this.primaryContactCheckBox.TabIndex = 69;
            this.primaryContactCheckBox.Text = "主联系人";
            this.primaryContactCheckBox.Visible = false;
            // 
            // parentLabel
            // 
            this.parentLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parentLabel.AutoSize = true;
            this.parentLabel.Location = new System.Drawing.Point(3, 190);
            this.parentLabel.Name = "parentLabel";
            this.parentLabel.Size = new System.Drawing.Size(65, 12);
            this.parentLabel.TabIndex = 27;
            this.parentLabel.Text = "工作单位：";
            this.parentLabel.Visible = false;
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(27, 35);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(41, 12);
            this.typeLabel.TabIndex = 13;
            this.typeLabel.Text = "类型：";
            // 
            // typePanel
            // 
            this.typePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.typePanel.AutoSize = true;
            this.typePanel.Controls.Add(this.typeRadioButton2);
            this.typePanel.Controls.Add(this.typeRadioButton1);
            this.typePanel.Location = new System.Drawing.Point(74, 30);
            this.typePanel.Name = "typePanel";
            this.typePanel.Size = new System.Drawing.Size(152, 22);
            this.typePanel.TabIndex = 14;
            // 
            // typeRadioButton2
            // 
            this.typeRadioButton2.AutoSize = true;
            this.typeRadioButton2.Location = new System.Drawing.Point(56, 3);
            this.typeRadioButton2.Name = "typeRadioButton2";
            this.typeRadioButton2.Size = new System.Drawing.Size(47, 16);
            this.typeRadioButton2.TabIndex = 16;
            this.typeRadioButton2.TabStop = true;
            this.typeRadioButton2.Text = "企业";
            this.typeRadioButton2.UseVisualStyleBackColor = true;
            this.typeRadioButton2.CheckedChanged += new System.EventHandler(this.typeRadioButton1_CheckedChanged);
            // 
            // typeRadioButton1
            // 
            this.typeRadioButton1.AutoSize = true;
            this.typeRadioButton1.Location = new System.Drawing.Point(3, 3);
            this.typeRadioButton1.Name = "typeRadioButton1";
            this.typeRadioButton1.Size = new System.Drawing.Size(47, 16);
            this.typeRadioButton1.TabIndex = 15;
            this.typeRadioButton1.TabStop = true;
            this.typeRadioButton1.Text = "个人";
            this.typeRadioButton1.UseVisualStyleBackColor = true;
            this.typeRadioButton1.CheckedChanged += new System.EventHandler(this.typeRadioButton1_CheckedChanged);
            // 
            // contactTextBox
            // 
            this.contactTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.contactTextBox.Location = new System.Drawing.Point(74, 205);
            this.contactTextBox.Name = "contactTextBox";
            this.contactTextBox.Size = new System.Drawing.Size(152, 21);
            this.contactTextBox.TabIndex = 30;
            this.contactTextBox.Visible = false;
            // 
            // everNameLabel
            // 
            this.everNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.everNameLabel.AutoSize = true;
            this.everNameLabel.Location = new System.Drawing.Point(27, 116);
            this.everNameLabel.Name = "everNameLabel";
            this.everNameLabel.Size = new System.Drawing.Size(41, 12);
            this.everNameLabel.TabIndex = 21;
            this.everNameLabel.Text = "别名：";
            // 
            // everNameTextBox
            // 
            this.everNameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.everNameTextBox.Location = new System.Drawing.Point(74, 112);
            this.everNameTextBox.Name = "everNameTextBox";
            this.everNameTextBox.Size = new System.Drawing.Size(152, 21);
            this.everNameTextBox.TabIndex = 22;
            this.everNameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // nicknameTextBox
            // 
            this.nicknameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.nicknameTextBox.Location = new System.Drawing.Point(74, 139);
            this.nicknameTextBox.Name = "nicknameTextBox";
            this.nicknameTextBox.Size = new System.Drawing.Size(152, 21);
            this.nicknameTextBox.TabIndex = 24;
            this.nicknameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.contactTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(252, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "联系";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // contactTableLayoutPanel
            // 
            this.contactTableLayoutPanel.AutoSize = true;
            this.contactTableLayoutPanel.ColumnCount = 2;
            this.contactTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contactTableLayoutPanel.Controls.Add(businessAddressLabel, 0, 0);
            this.contactTableLayoutPanel.Controls.Add(this.recentContactDUC, 1, 22);
            this.contactTableLayoutPanel.Controls.Add(homepageLabel, 0, 13);
            this.contactTableLayoutPanel.Controls.Add(this.tbBusinessAddress, 0, 1);
            this.contactTableLayoutPanel.Controls.Add(recentContactLabel, 0, 22);
            this.contactTableLayoutPanel.Controls.Add(this.firstContactDUC, 1, 21);
            this.contactTableLayoutPanel.Controls.Add(label1, 0, 2);
            this.contactTableLayoutPanel.Controls.Add(firstContactLabel, 0, 21);
            this.contactTableLayoutPanel.Controls.Add(this.cbBestContact, 1, 20);
            this.contactTableLayoutPanel.Controls.Add(label13, 0, 20);
            this.contactTableLayoutPanel.Controls.Add(titleLabel, 0, 6);
            this.contactTableLayoutPanel.Controls.Add(dwellingPlaceLabel, 0, 17);
            this.contactTableLayoutPanel.Controls.Add(this.parentSUC, 0, 4);
            this.contactTableLayoutPanel.Controls.Add(this.tbDwellingPlace, 0, 18);
            this.contactTableLayoutPanel.Controls.Add(this.tbDepartment, 1, 5);
            this.contactTableLayoutPanel.Controls.Add(departmentLabel, 0, 5);
            this.contactTableLayoutPanel.Controls.Add(this.homepageUUC, 1, 13);
            this.contactTableLayoutPanel.Controls.Add(this.tbPostalcode, 1, 14);
            this.contactTableLayoutPanel.Controls.Add(label21, 0, 14);
            this.contactTableLayoutPanel.Controls.Add(this.tbCompany, 0, 3);
            this.contactTableLayoutPanel.Controls.Add(this.tbTitle, 1, 6);
            this.contactTableLayoutPanel.Controls.Add(label17, 0, 11);
            this.contactTableLayoutPanel.Controls.Add(this.tbMSN, 1, 11);
            this.contactTableLayoutPanel.Controls.Add(label20, 0, 12);
            this.contactTableLayoutPanel.Controls.Add(this.tbEmail, 1, 12);
            this.contactTableLayoutPanel.Controls.Add(label18, 0, 15);
            this.contactTableLayoutPanel.Controls.Add(this.tbCommunicationAddress, 0, 16);
            this.contactTableLayoutPanel.Controls.Add(companyPhoneLabel, 0, 10);
            this.contactTableLayoutPanel.Controls.Add(label16, 0, 9);
            this.contactTableLayoutPanel.Controls.Add(label19, 0, 8);
            this.contactTableLayoutPanel.Controls.Add(label22, 0, 7);
            this.contactTableLayoutPanel.Controls.Add(this.tbCompanyPhone, 1, 10);
            this.contactTableLayoutPanel.Controls.Add(this.tbBankAccount, 1, 9);
            this.contactTableLayoutPanel.Controls.Add(this.tbAccountName, 1, 8);
            this.contactTableLayoutPanel.Controls.Add(this.tbOpeningBank, 1, 7);
            this.contactTableLayoutPanel.Controls.Add(this.introducerSUC, 0, 23);
            this.contactTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.contactTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.contactTableLayoutPanel.Name = "contactTableLayoutPanel";
            this.contactTableLayoutPanel.RowCount = 25;
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.contactTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contactTableLayoutPanel.Size = new System.Drawing.Size(229, 696);
            this.contactTableLayoutPanel.TabIndex = 0;
            // 
            // recentContactDUC
            // 
            this.recentContactDUC.Checked = false;
            this.recentContactDUC.ClearText = "×";
            this.recentContactDUC.CustomFormat = "dddd yyyy年MM月dd日";
            this.recentContactDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.recentContactDUC.Label = "";
            this.recentContactDUC.Location = new System.Drawing.Point(74, 603);
            this.recentContactDUC.Lunar = "";
            this.recentContactDUC.Mode = "Null";
            this.recentContactDUC.Name = "recentContactDUC";
            this.recentContactDUC.Size = new System.Drawing.Size(152, 21);
            this.recentContactDUC.Symbol = "：";
            this.recentContactDUC.TabIndex = 35;
            this.recentContactDUC.Value = "2013-03-24 15:11:22";
            // 
            // tbBusinessAddress
            // 
            this.contactTableLayoutPanel.SetColumnSpan(this.tbBusinessAddress, 2);
            this.tbBusinessAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBusinessAddress.Location = new System.Drawing.Point(3, 21);
            this.tbBusinessAddress.Multiline = true;
            this.tbBusinessAddress.Name = "tbBusinessAddress";
            this.tbBusinessAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBusinessAddress.Size = new System.Drawing.Size(223, 36);
            this.tbBusinessAddress.TabIndex = 2;
            // 
            // firstContactDUC
            // 
            this.firstContactDUC.Checked = false;
            this.firstContactDUC.ClearText = "×";
            this.firstContactDUC.CustomFormat = "dddd yyyy年MM月dd日";
            this.firstContactDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.firstContactDUC.Label = "";
            this.firstContactDUC.Location = new System.Drawing.Point(74, 576);
            this.firstContactDUC.Lunar = "";
            this.firstContactDUC.Mode = "Null";
            this.firstContactDUC.Name = "firstContactDUC";
            this.firstContactDUC.Size = new System.Drawing.Size(152, 21);
            this.firstContactDUC.Symbol = "：";
            this.firstContactDUC.TabIndex = 33;
            this.firstContactDUC.Value = "2013-03-24 15:11:22";
            // 
            // cbBestContact
            // 
            this.cbBestContact.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbBestContact.FormattingEnabled = true;
            this.cbBestContact.Items.AddRange(new object[] {
            "",
            "手机",
            "住宅电话",
            "单位电话",
            "工作电话",
            "ＱＱ",
            "ＭＳＮ",
            "电子邮件",
            "邮寄信件",
            "其他"});
            this.cbBestContact.Location = new System.Drawing.Point(74, 550);
            this.cbBestContact.Name = "cbBestContact";
            this.cbBestContact.Size = new System.Drawing.Size(152, 20);
            this.cbBestContact.TabIndex = 31;
            // 
            // parentSUC
            // 
            this.parentSUC.Checked = false;
            this.parentSUC.ClearText = "清除";
            this.contactTableLayoutPanel.SetColumnSpan(this.parentSUC, 2);
            this.parentSUC.Data = null;
            this.parentSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.parentSUC.Form = null;
            this.parentSUC.FullID = "";
            this.parentSUC.ID = "0";
            this.parentSUC.Label = "工作单位";
            this.parentSUC.ListHeight = 350;
            this.parentSUC.ListWidth = 250;
            this.parentSUC.Location = new System.Drawing.Point(3, 111);
            this.parentSUC.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.parentSUC.MaxListItems = 0;
            this.parentSUC.Mode = "ListLongDialog";
            this.parentSUC.Name = "parentSUC";
            this.parentSUC.Number = "";
            this.parentSUC.SelectForm = "Customer(企业)";
            this.parentSUC.SelectText = "选择";
            this.parentSUC.Size = new System.Drawing.Size(223, 43);
            this.parentSUC.Symbol = "：";
            this.parentSUC.TabIndex = 5;
            // 
            // tbDwellingPlace
            // 
            this.contactTableLayoutPanel.SetColumnSpan(this.tbDwellingPlace, 2);
            this.tbDwellingPlace.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbDwellingPlace.Location = new System.Drawing.Point(3, 508);
            this.tbDwellingPlace.Multiline = true;
            this.tbDwellingPlace.Name = "tbDwellingPlace";
            this.tbDwellingPlace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDwellingPlace.Size = new System.Drawing.Size(223, 36);
            this.tbDwellingPlace.TabIndex = 29;
            // 
            // tbDepartment
            // 
            this.tbDepartment.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbDepartment.Location = new System.Drawing.Point(74, 160);
            this.tbDepartment.Name = "tbDepartment";
            this.tbDepartment.Size = new System.Drawing.Size(152, 21);
            this.tbDepartment.TabIndex = 7;
            // 
            // homepageUUC
            // 
            this.homepageUUC.ClearText = "清除";
            this.homepageUUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.homepageUUC.GotoText = "转到";
            this.homepageUUC.Label = "";
            this.homepageUUC.Location = new System.Drawing.Point(74, 376);
            this.homepageUUC.Mode = "Normal";
            this.homepageUUC.Name = "homepageUUC";
            this.homepageUUC.Size = new System.Drawing.Size(152, 21);
            this.homepageUUC.Symbol = "";
            this.homepageUUC.TabIndex = 23;
            // 
            // tbPostalcode
            // 
            this.tbPostalcode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbPostalcode.Location = new System.Drawing.Point(74, 403);
            this.tbPostalcode.Name = "tbPostalcode";
            this.tbPostalcode.Size = new System.Drawing.Size(152, 21);
            this.tbPostalcode.TabIndex = 25;
            // 
            // tbCompany
            // 
            this.contactTableLayoutPanel.SetColumnSpan(this.tbCompany, 2);
            this.tbCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCompany.Location = new System.Drawing.Point(3, 81);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.Size = new System.Drawing.Size(223, 21);
            this.tbCompany.TabIndex = 4;
            this.tbCompany.Visible = false;
            // 
            // tbTitle
            // 
            this.tbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbTitle.Location = new System.Drawing.Point(74, 187);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(152, 21);
            this.tbTitle.TabIndex = 9;
            // 
            // tbMSN
            // 
            this.tbMSN.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbMSN.Location = new System.Drawing.Point(74, 322);
            this.tbMSN.Name = "tbMSN";
            this.tbMSN.Size = new System.Drawing.Size(152, 21);
            this.tbMSN.TabIndex = 19;
            // 
            // tbEmail
            // 
            this.tbEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbEmail.Location = new System.Drawing.Point(74, 349);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(152, 21);
            this.tbEmail.TabIndex = 21;
            // 
            // tbCommunicationAddress
            // 
            this.contactTableLayoutPanel.SetColumnSpan(this.tbCommunicationAddress, 2);
            this.tbCommunicationAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCommunicationAddress.Location = new System.Drawing.Point(3, 448);
            this.tbCommunicationAddress.Multiline = true;
            this.tbCommunicationAddress.Name = "tbCommunicationAddress";
            this.tbCommunicationAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCommunicationAddress.Size = new System.Drawing.Size(223, 36);
            this.tbCommunicationAddress.TabIndex = 27;
            // 
            // tbCompanyPhone
            // 
            this.tbCompanyPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCompanyPhone.Location = new System.Drawing.Point(74, 295);
            this.tbCompanyPhone.Name = "tbCompanyPhone";
            this.tbCompanyPhone.Size = new System.Drawing.Size(152, 21);
            this.tbCompanyPhone.TabIndex = 17;
            // 
            // tbBankAccount
            // 
            this.tbBankAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBankAccount.Location = new System.Drawing.Point(74, 268);
            this.tbBankAccount.Name = "tbBankAccount";
            this.tbBankAccount.Size = new System.Drawing.Size(152, 21);
            this.tbBankAccount.TabIndex = 15;
            // 
            // tbAccountName
            // 
            this.tbAccountName.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbAccountName.Location = new System.Drawing.Point(74, 241);
            this.tbAccountName.Name = "tbAccountName";
            this.tbAccountName.Size = new System.Drawing.Size(152, 21);
            this.tbAccountName.TabIndex = 13;
            // 
            // tbOpeningBank
            // 
            this.tbOpeningBank.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbOpeningBank.Location = new System.Drawing.Point(74, 214);
            this.tbOpeningBank.Name = "tbOpeningBank";
            this.tbOpeningBank.Size = new System.Drawing.Size(152, 21);
            this.tbOpeningBank.TabIndex = 11;
            // 
            // introducerSUC
            // 
            this.introducerSUC.Checked = false;
            this.introducerSUC.ClearText = "清除";
            this.contactTableLayoutPanel.SetColumnSpan(this.introducerSUC, 2);
            this.introducerSUC.Data = null;
            this.introducerSUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.introducerSUC.Form = null;
            this.introducerSUC.FullID = "";
            this.introducerSUC.ID = "0";
            this.introducerSUC.Label = "介绍人";
            this.introducerSUC.ListHeight = 350;
            this.introducerSUC.ListWidth = 250;
            this.introducerSUC.Location = new System.Drawing.Point(3, 630);
            this.introducerSUC.MaxListItems = 0;
            this.introducerSUC.Mode = "LongListDialogSimple";
            this.introducerSUC.Name = "introducerSUC";
            this.introducerSUC.Number = "";
            this.introducerSUC.SelectForm = "个人或企业,Customer;客户,Customer(客户);供应商,Customer(供应商);联系人,Customer(联系人);员工,Employee";
            this.introducerSUC.SelectText = "选择";
            this.introducerSUC.Size = new System.Drawing.Size(223, 43);
            this.introducerSUC.Symbol = "：";
            this.introducerSUC.TabIndex = 36;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.personalTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(252, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "个人";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // personalTableLayoutPanel
            // 
            this.personalTableLayoutPanel.AutoSize = true;
            this.personalTableLayoutPanel.ColumnCount = 2;
            this.personalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.personalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.personalTableLayoutPanel.Controls.Add(this.avoirdupoisNUC, 1, 10);
            this.personalTableLayoutPanel.Controls.Add(this.tbExplain, 0, 25);
            this.personalTableLayoutPanel.Controls.Add(explainLabel, 0, 24);
            this.personalTableLayoutPanel.Controls.Add(this.graduateDateDUC, 1, 23);
            this.personalTableLayoutPanel.Controls.Add(this.statureNUC, 1, 9);
            this.personalTableLayoutPanel.Controls.Add(this.spousalDateDUC, 1, 17);
            this.personalTableLayoutPanel.Controls.Add(this.cbStudyExperience, 1, 22);
            this.personalTableLayoutPanel.Controls.Add(graduateDateLabel, 0, 23);
            this.personalTableLayoutPanel.Controls.Add(birthDateLabel, 0, 5);
            this.personalTableLayoutPanel.Controls.Add(interestLabel, 0, 15);
            this.personalTableLayoutPanel.Controls.Add(studyExperienceLabel, 0, 22);
            this.personalTableLayoutPanel.Controls.Add(this.birthDateDUC, 0, 6);
            this.personalTableLayoutPanel.Controls.Add(happyBirthdayLabel, 0, 7);
            this.personalTableLayoutPanel.Controls.Add(this.tbSpecialty, 1, 21);
            this.personalTableLayoutPanel.Controls.Add(specialtyLabel, 0, 21);
            this.personalTableLayoutPanel.Controls.Add(this.cbHappyBirthday, 1, 7);
            this.personalTableLayoutPanel.Controls.Add(this.cbNationality, 1, 1);
            this.personalTableLayoutPanel.Controls.Add(this.cbGender, 1, 0);
            this.personalTableLayoutPanel.Controls.Add(this.tbInterest, 1, 15);
            this.personalTableLayoutPanel.Controls.Add(this.tbFinishSchool, 1, 20);
            this.personalTableLayoutPanel.Controls.Add(nationalityLabel, 0, 1);
            this.personalTableLayoutPanel.Controls.Add(genderLabel, 0, 0);
            this.personalTableLayoutPanel.Controls.Add(finishSchoolLabel, 0, 20);
            this.personalTableLayoutPanel.Controls.Add(identityCardLabel, 0, 8);
            this.personalTableLayoutPanel.Controls.Add(this.tbIdentityCard, 1, 8);
            this.personalTableLayoutPanel.Controls.Add(this.tbFamily, 1, 19);
            this.personalTableLayoutPanel.Controls.Add(familyLabel, 0, 19);
            this.personalTableLayoutPanel.Controls.Add(statureLabel, 0, 9);
            this.personalTableLayoutPanel.Controls.Add(avoirdupoisLabel, 0, 10);
            this.personalTableLayoutPanel.Controls.Add(bloodTypeLabel, 0, 12);
            this.personalTableLayoutPanel.Controls.Add(this.cbBloodType, 1, 12);
            this.personalTableLayoutPanel.Controls.Add(traitLabel, 0, 14);
            this.personalTableLayoutPanel.Controls.Add(healthLabel, 0, 13);
            this.personalTableLayoutPanel.Controls.Add(spousalDateLabel, 0, 17);
            this.personalTableLayoutPanel.Controls.Add(this.tbTrait, 1, 14);
            this.personalTableLayoutPanel.Controls.Add(this.cbMaritalStatus, 1, 16);
            this.personalTableLayoutPanel.Controls.Add(maritalStatusLabel, 0, 16);
            this.personalTableLayoutPanel.Controls.Add(this.tbHealth, 1, 13);
            this.personalTableLayoutPanel.Controls.Add(this.managementModeLabel, 0, 2);
            this.personalTableLayoutPanel.Controls.Add(this.productServiceLabel, 0, 3);
            this.personalTableLayoutPanel.Controls.Add(this.tbProductService, 0, 4);
            this.personalTableLayoutPanel.Controls.Add(this.cbManagementMode, 1, 2);
            this.personalTableLayoutPanel.Controls.Add(this.tbSpouse, 1, 18);
            this.personalTableLayoutPanel.Controls.Add(spouseLabel, 0, 18);
            this.personalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.personalTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.personalTableLayoutPanel.Name = "personalTableLayoutPanel";
            this.personalTableLayoutPanel.RowCount = 26;
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.personalTableLayoutPanel.Size = new System.Drawing.Size(229, 820);
            this.personalTableLayoutPanel.TabIndex = 0;
            // 
            // avoirdupoisNUC
            // 
            this.avoirdupoisNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.avoirdupoisNUC.Format = "#.####";
            this.avoirdupoisNUC.Label = "体重";
            this.avoirdupoisNUC.Location = new System.Drawing.Point(74, 351);
            this.avoirdupoisNUC.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.avoirdupoisNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.avoirdupoisNUC.Mode = "HiddenMinimumMaximumNull";
            this.avoirdupoisNUC.Name = "avoirdupoisNUC";
            this.avoirdupoisNUC.Size = new System.Drawing.Size(152, 21);
            this.avoirdupoisNUC.Symbol = "：";
            this.avoirdupoisNUC.TabIndex = 18;
            this.avoirdupoisNUC.Unit = "公斤";
            this.avoirdupoisNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tbExplain
            // 
            this.personalTableLayoutPanel.SetColumnSpan(this.tbExplain, 2);
            this.tbExplain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbExplain.Location = new System.Drawing.Point(3, 717);
            this.tbExplain.Multiline = true;
            this.tbExplain.Name = "tbExplain";
            this.tbExplain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbExplain.Size = new System.Drawing.Size(223, 100);
            this.tbExplain.TabIndex = 44;
            // 
            // graduateDateDUC
            // 
            this.graduateDateDUC.Checked = false;
            this.graduateDateDUC.ClearText = "×";
            this.graduateDateDUC.CustomFormat = "dddd yyyy年MM月dd日";
            this.graduateDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.graduateDateDUC.Label = "";
            this.graduateDateDUC.Location = new System.Drawing.Point(74, 672);
            this.graduateDateDUC.Lunar = "";
            this.graduateDateDUC.Mode = "Null";
            this.graduateDateDUC.Name = "graduateDateDUC";
            this.graduateDateDUC.Size = new System.Drawing.Size(152, 21);
            this.graduateDateDUC.Symbol = "：";
            this.graduateDateDUC.TabIndex = 42;
            this.graduateDateDUC.Value = "2013-03-24 15:11:22";
            // 
            // statureNUC
            // 
            this.statureNUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.statureNUC.Format = "#";
            this.statureNUC.Label = "身高";
            this.statureNUC.Location = new System.Drawing.Point(74, 324);
            this.statureNUC.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.statureNUC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.statureNUC.Mode = "HiddenMinimumMaximumNull";
            this.statureNUC.Name = "statureNUC";
            this.statureNUC.Size = new System.Drawing.Size(152, 21);
            this.statureNUC.Symbol = "：";
            this.statureNUC.TabIndex = 16;
            this.statureNUC.Unit = "厘米";
            this.statureNUC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // spousalDateDUC
            // 
            this.spousalDateDUC.Checked = false;
            this.spousalDateDUC.ClearText = "×";
            this.spousalDateDUC.CustomFormat = "dddd yyyy年MM月dd日";
            this.spousalDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.spousalDateDUC.Label = "";
            this.spousalDateDUC.Location = new System.Drawing.Point(74, 511);
            this.spousalDateDUC.Lunar = "";
            this.spousalDateDUC.Mode = "Null";
            this.spousalDateDUC.Name = "spousalDateDUC";
            this.spousalDateDUC.Size = new System.Drawing.Size(152, 21);
            this.spousalDateDUC.Symbol = "：";
            this.spousalDateDUC.TabIndex = 30;
            this.spousalDateDUC.Value = "2013-03-24 15:11:22";
            // 
            // cbStudyExperience
            // 
            this.cbStudyExperience.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbStudyExperience.FormattingEnabled = true;
            this.cbStudyExperience.Items.AddRange(new object[] {
            "",
            "未上过学",
            "小学",
            "初中",
            "高中",
            "专科",
            "本科",
            "研究生",
            "硕士",
            "博士",
            "其他"});
            this.cbStudyExperience.Location = new System.Drawing.Point(74, 646);
            this.cbStudyExperience.Name = "cbStudyExperience";
            this.cbStudyExperience.Size = new System.Drawing.Size(152, 20);
            this.cbStudyExperience.TabIndex = 40;
            // 
            // birthDateDUC
            // 
            this.birthDateDUC.Checked = false;
            this.birthDateDUC.ClearText = "×";
            this.personalTableLayoutPanel.SetColumnSpan(this.birthDateDUC, 2);
            this.birthDateDUC.CustomFormat = "dddd yyy年MM月dd日 HH:mm";
            this.birthDateDUC.Dock = System.Windows.Forms.DockStyle.Top;
            this.birthDateDUC.Label = "";
            this.birthDateDUC.Location = new System.Drawing.Point(3, 223);
            this.birthDateDUC.Lunar = "农历二○一二年壬辰(龙)年三月廿四";
            this.birthDateDUC.Mode = "LunarNull";
            this.birthDateDUC.Name = "birthDateDUC";
            this.birthDateDUC.Size = new System.Drawing.Size(223, 42);
            this.birthDateDUC.Symbol = "：";
            this.birthDateDUC.TabIndex = 10;
            this.birthDateDUC.Value = "2012-04-14 21:34:55";
            // 
            // tbSpecialty
            // 
            this.tbSpecialty.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSpecialty.Location = new System.Drawing.Point(74, 619);
            this.tbSpecialty.Name = "tbSpecialty";
            this.tbSpecialty.Size = new System.Drawing.Size(152, 21);
            this.tbSpecialty.TabIndex = 38;
            // 
            // cbHappyBirthday
            // 
            this.cbHappyBirthday.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHappyBirthday.FormattingEnabled = true;
            this.cbHappyBirthday.Items.AddRange(new object[] {
            "",
            "阳历",
            "农历",
            "其他"});
            this.cbHappyBirthday.Location = new System.Drawing.Point(74, 271);
            this.cbHappyBirthday.Name = "cbHappyBirthday";
            this.cbHappyBirthday.Size = new System.Drawing.Size(152, 20);
            this.cbHappyBirthday.TabIndex = 12;
            // 
            // cbNationality
            // 
            this.cbNationality.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbNationality.FormattingEnabled = true;
            this.cbNationality.Items.AddRange(new object[] {
            "",
            "汉族",
            "蒙古族",
            "回族",
            "藏族",
            "维吾尔族",
            "苗族",
            "彝族",
            "壮族",
            "布依族",
            "朝鲜族",
            "满族",
            "侗族",
            "瑶族",
            "白族",
            "土家族",
            "哈尼族",
            "哈萨克族",
            "傣族",
            "黎族",
            "傈僳族",
            "佤族",
            "畲族",
            "高山族",
            "拉祜",
            "水族",
            "东乡族",
            "纳西族",
            "景颇族",
            "柯尔克孜",
            "土族",
            "达斡尔族",
            "仫佬族",
            "羌族",
            "布朗族",
            "撒拉族",
            "毛难族",
            "仡佬族",
            "锡伯族",
            "阿昌族",
            "普米族",
            "塔吉克族",
            "怒族",
            "乌孜别克",
            "俄罗斯族",
            "鄂温克族",
            "崩龙族",
            "保安族",
            "裕固族",
            "京族",
            "塔塔尔族",
            "独龙族",
            "鄂伦春族",
            "赫哲族",
            "门巴族",
            "珞巴族",
            "基诺族",
            "外国血统",
            "其他"});
            this.cbNationality.Location = new System.Drawing.Point(74, 29);
            this.cbNationality.Name = "cbNationality";
            this.cbNationality.Size = new System.Drawing.Size(152, 20);
            this.cbNationality.TabIndex = 4;
            // 
            // cbGender
            // 
            this.cbGender.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbGender.FormattingEnabled = true;
            this.cbGender.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cbGender.Location = new System.Drawing.Point(74, 3);
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new System.Drawing.Size(152, 20);
            this.cbGender.TabIndex = 2;
            // 
            // tbInterest
            // 
            this.tbInterest.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbInterest.Location = new System.Drawing.Point(74, 458);
            this.tbInterest.Name = "tbInterest";
            this.tbInterest.Size = new System.Drawing.Size(152, 21);
            this.tbInterest.TabIndex = 26;
            // 
            // tbFinishSchool
            // 
            this.tbFinishSchool.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbFinishSchool.Location = new System.Drawing.Point(74, 592);
            this.tbFinishSchool.Name = "tbFinishSchool";
            this.tbFinishSchool.Size = new System.Drawing.Size(152, 21);
            this.tbFinishSchool.TabIndex = 36;
            // 
            // tbIdentityCard
            // 
            this.tbIdentityCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbIdentityCard.Location = new System.Drawing.Point(74, 297);
            this.tbIdentityCard.Name = "tbIdentityCard";
            this.tbIdentityCard.Size = new System.Drawing.Size(152, 21);
            this.tbIdentityCard.TabIndex = 14;
            // 
            // tbFamily
            // 
            this.tbFamily.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbFamily.Location = new System.Drawing.Point(74, 565);
            this.tbFamily.Name = "tbFamily";
            this.tbFamily.Size = new System.Drawing.Size(152, 21);
            this.tbFamily.TabIndex = 34;
            // 
            // cbBloodType
            // 
            this.cbBloodType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbBloodType.FormattingEnabled = true;
            this.cbBloodType.Items.AddRange(new object[] {
            "",
            "A型",
            "B型",
            "AB型",
            "O型",
            "其他"});
            this.cbBloodType.Location = new System.Drawing.Point(74, 378);
            this.cbBloodType.Name = "cbBloodType";
            this.cbBloodType.Size = new System.Drawing.Size(152, 20);
            this.cbBloodType.TabIndex = 20;
            // 
            // tbTrait
            // 
            this.tbTrait.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbTrait.Location = new System.Drawing.Point(74, 431);
            this.tbTrait.Name = "tbTrait";
            this.tbTrait.Size = new System.Drawing.Size(152, 21);
            this.tbTrait.TabIndex = 24;
            // 
            // cbMaritalStatus
            // 
            this.cbMaritalStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbMaritalStatus.FormattingEnabled = true;
            this.cbMaritalStatus.Items.AddRange(new object[] {
            "",
            "未婚",
            "已婚",
            "离异",
            "丧偶",
            "其他"});
            this.cbMaritalStatus.Location = new System.Drawing.Point(74, 485);
            this.cbMaritalStatus.Name = "cbMaritalStatus";
            this.cbMaritalStatus.Size = new System.Drawing.Size(152, 20);
            this.cbMaritalStatus.TabIndex = 28;
            // 
            // tbHealth
            // 
            this.tbHealth.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbHealth.Location = new System.Drawing.Point(74, 404);
            this.tbHealth.Name = "tbHealth";
            this.tbHealth.Size = new System.Drawing.Size(152, 21);
            this.tbHealth.TabIndex = 22;
            // 
            // managementModeLabel
            // 
            this.managementModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.managementModeLabel.AutoSize = true;
            this.managementModeLabel.Location = new System.Drawing.Point(3, 59);
            this.managementModeLabel.Name = "managementModeLabel";
            this.managementModeLabel.Size = new System.Drawing.Size(65, 12);
            this.managementModeLabel.TabIndex = 5;
            this.managementModeLabel.Text = "经营模式：";
            this.managementModeLabel.Visible = false;
            // 
            // productServiceLabel
            // 
            this.productServiceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.productServiceLabel.AutoSize = true;
            this.personalTableLayoutPanel.SetColumnSpan(this.productServiceLabel, 2);
            this.productServiceLabel.Location = new System.Drawing.Point(3, 84);
            this.productServiceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.productServiceLabel.Name = "productServiceLabel";
            this.productServiceLabel.Size = new System.Drawing.Size(101, 12);
            this.productServiceLabel.TabIndex = 7;
            this.productServiceLabel.Text = "主营产品或服务：";
            this.productServiceLabel.Visible = false;
            // 
            // tbProductService
            // 
            this.personalTableLayoutPanel.SetColumnSpan(this.tbProductService, 2);
            this.tbProductService.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbProductService.Location = new System.Drawing.Point(3, 99);
            this.tbProductService.Multiline = true;
            this.tbProductService.Name = "tbProductService";
            this.tbProductService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbProductService.Size = new System.Drawing.Size(223, 100);
            this.tbProductService.TabIndex = 8;
            this.tbProductService.Visible = false;
            // 
            // cbManagementMode
            // 
            this.cbManagementMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbManagementMode.FormattingEnabled = true;
            this.cbManagementMode.Items.AddRange(new object[] {
            "生产",
            "销售",
            "服务",
            "生产和销售",
            "销售和服务",
            "其他"});
            this.cbManagementMode.Location = new System.Drawing.Point(74, 55);
            this.cbManagementMode.Name = "cbManagementMode";
            this.cbManagementMode.Size = new System.Drawing.Size(152, 20);
            this.cbManagementMode.TabIndex = 6;
            this.cbManagementMode.Visible = false;
            // 
            // tbSpouse
            // 
            this.tbSpouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSpouse.Location = new System.Drawing.Point(74, 538);
            this.tbSpouse.Name = "tbSpouse";
            this.tbSpouse.Size = new System.Drawing.Size(152, 21);
            this.tbSpouse.TabIndex = 32;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.photoPUC);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(252, 370);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "照片";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // photoPUC
            // 
            this.photoPUC.ClearText = "清除";
            this.photoPUC.Data = null;
            this.photoPUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoPUC.Extension = "";
            this.photoPUC.Filename = "";
            this.photoPUC.Label = "";
            this.photoPUC.Loading = false;
            this.photoPUC.Location = new System.Drawing.Point(3, 3);
            this.photoPUC.Mode = "Normal";
            this.photoPUC.Name = "photoPUC";
            this.photoPUC.SelectText = "选择";
            this.photoPUC.Size = new System.Drawing.Size(246, 364);
            this.photoPUC.Symbol = "：";
            this.photoPUC.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.remarkTableLayoutPanel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(252, 370);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "备注";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // remarkTableLayoutPanel
            // 
            this.remarkTableLayoutPanel.ColumnCount = 2;
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.remarkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.remarkTableLayoutPanel.Controls.Add(this.label48, 0, 0);
            this.remarkTableLayoutPanel.Controls.Add(this.lblVisitor, 1, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.lblAuditor, 1, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.label85, 0, 12);
            this.remarkTableLayoutPanel.Controls.Add(this.lblAuditedDate, 1, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.lblMender, 1, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.lblAccessDate, 1, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.label62, 0, 11);
            this.remarkTableLayoutPanel.Controls.Add(this.lblCreator, 1, 10);
            this.remarkTableLayoutPanel.Controls.Add(this.label67, 0, 5);
            this.remarkTableLayoutPanel.Controls.Add(this.label84, 0, 9);
            this.remarkTableLayoutPanel.Controls.Add(this.tbRemark, 0, 1);
            this.remarkTableLayoutPanel.Controls.Add(this.label66, 0, 4);
            this.remarkTableLayoutPanel.Controls.Add(this.label68, 0, 3);
            this.remarkTableLayoutPanel.Controls.Add(this.lblModifiedDate, 1, 8);
            this.remarkTableLayoutPanel.Controls.Add(this.lblCreatedDate, 1, 7);
            this.remarkTableLayoutPanel.Controls.Add(this.label64, 0, 8);
            this.remarkTableLayoutPanel.Controls.Add(this.label65, 0, 7);
            this.remarkTableLayoutPanel.Controls.Add(this.label63, 0, 10);
            this.remarkTableLayoutPanel.Controls.Add(this.auditTableLayoutPanel, 1, 3);
            this.remarkTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarkTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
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
            this.remarkTableLayoutPanel.Size = new System.Drawing.Size(246, 364);
            this.remarkTableLayoutPanel.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(27, 6);
            this.label48.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 1;
            this.label48.Text = "备注：";
            // 
            // lblVisitor
            // 
            this.lblVisitor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVisitor.AutoSize = true;
            this.lblVisitor.Location = new System.Drawing.Point(74, 334);
            this.lblVisitor.Name = "lblVisitor";
            this.lblVisitor.Size = new System.Drawing.Size(65, 12);
            this.lblVisitor.TabIndex = 22;
            this.lblVisitor.Text = "lblVisitor";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuditor.AutoSize = true;
            this.lblAuditor.Location = new System.Drawing.Point(74, 162);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(65, 12);
            this.lblAuditor.TabIndex = 10;
            this.lblAuditor.Text = "lblAuditor";
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(15, 334);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(53, 12);
            this.label85.TabIndex = 21;
            this.label85.Text = "访问者：";
            // 
            // lblAuditedDate
            // 
            this.lblAuditedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuditedDate.AutoSize = true;
            this.lblAuditedDate.Location = new System.Drawing.Point(74, 135);
            this.lblAuditedDate.Name = "lblAuditedDate";
            this.lblAuditedDate.Size = new System.Drawing.Size(89, 12);
            this.lblAuditedDate.TabIndex = 8;
            this.lblAuditedDate.Text = "lblAuditedDate";
            // 
            // lblMender
            // 
            this.lblMender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMender.AutoSize = true;
            this.lblMender.Location = new System.Drawing.Point(74, 307);
            this.lblMender.Name = "lblMender";
            this.lblMender.Size = new System.Drawing.Size(59, 12);
            this.lblMender.TabIndex = 20;
            this.lblMender.Text = "lblMender";
            // 
            // lblAccessDate
            // 
            this.lblAccessDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccessDate.AutoSize = true;
            this.lblAccessDate.Location = new System.Drawing.Point(74, 253);
            this.lblAccessDate.Name = "lblAccessDate";
            this.lblAccessDate.Size = new System.Drawing.Size(83, 12);
            this.lblAccessDate.TabIndex = 16;
            this.lblAccessDate.Text = "lblAccessDate";
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(15, 307);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(53, 12);
            this.label62.TabIndex = 19;
            this.label62.Text = "修改者：";
            // 
            // lblCreator
            // 
            this.lblCreator.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreator.AutoSize = true;
            this.lblCreator.Location = new System.Drawing.Point(74, 280);
            this.lblCreator.Name = "lblCreator";
            this.lblCreator.Size = new System.Drawing.Size(65, 12);
            this.lblCreator.TabIndex = 18;
            this.lblCreator.Text = "lblCreator";
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(15, 162);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 9;
            this.label67.Text = "审核者：";
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 253);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(65, 12);
            this.label84.TabIndex = 15;
            this.label84.Text = "访问时间：";
            // 
            // tbRemark
            // 
            this.remarkTableLayoutPanel.SetColumnSpan(this.tbRemark, 2);
            this.tbRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRemark.Location = new System.Drawing.Point(3, 21);
            this.tbRemark.Multiline = true;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbRemark.Size = new System.Drawing.Size(240, 67);
            this.tbRemark.TabIndex = 2;
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(3, 135);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 12);
            this.label66.TabIndex = 7;
            this.label66.Text = "审核时间：";
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(27, 108);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(41, 12);
            this.label68.TabIndex = 3;
            this.label68.Text = "审核：";
            // 
            // lblModifiedDate
            // 
            this.lblModifiedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModifiedDate.AutoSize = true;
            this.lblModifiedDate.Location = new System.Drawing.Point(74, 226);
            this.lblModifiedDate.Name = "lblModifiedDate";
            this.lblModifiedDate.Size = new System.Drawing.Size(95, 12);
            this.lblModifiedDate.TabIndex = 14;
            this.lblModifiedDate.Text = "lblModifiedDate";
            // 
            // lblCreatedDate
            // 
            this.lblCreatedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatedDate.AutoSize = true;
            this.lblCreatedDate.Location = new System.Drawing.Point(74, 199);
            this.lblCreatedDate.Name = "lblCreatedDate";
            this.lblCreatedDate.Size = new System.Drawing.Size(89, 12);
            this.lblCreatedDate.TabIndex = 12;
            this.lblCreatedDate.Text = "lblCreatedDate";
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(3, 226);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 13;
            this.label64.Text = "修改时间：";
            // 
            // label65
            // 
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(3, 199);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 12);
            this.label65.TabIndex = 11;
            this.label65.Text = "创建时间：";
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(15, 280);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 12);
            this.label63.TabIndex = 17;
            this.label63.Text = "创建者：";
            // 
            // auditTableLayoutPanel
            // 
            this.auditTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.auditTableLayoutPanel.AutoSize = true;
            this.auditTableLayoutPanel.ColumnCount = 2;
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.auditTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.auditTableLayoutPanel.Controls.Add(this.cbAudited, 0, 0);
            this.auditTableLayoutPanel.Controls.Add(this.cbEligibility, 1, 0);
            this.auditTableLayoutPanel.Location = new System.Drawing.Point(71, 103);
            this.auditTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.auditTableLayoutPanel.Name = "auditTableLayoutPanel";
            this.auditTableLayoutPanel.RowCount = 1;
            this.auditTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.auditTableLayoutPanel.Size = new System.Drawing.Size(175, 22);
            this.auditTableLayoutPanel.TabIndex = 4;
            // 
            // cbAudited
            // 
            this.cbAudited.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbAudited.AutoSize = true;
            this.cbAudited.Location = new System.Drawing.Point(3, 3);
            this.cbAudited.Name = "cbAudited";
            this.cbAudited.Size = new System.Drawing.Size(48, 16);
            this.cbAudited.TabIndex = 5;
            this.cbAudited.Text = "审核";
            this.cbAudited.UseVisualStyleBackColor = true;
            // 
            // cbEligibility
            // 
            this.cbEligibility.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbEligibility.AutoSize = true;
            this.cbEligibility.Location = new System.Drawing.Point(57, 3);
            this.cbEligibility.Name = "cbEligibility";
            this.cbEligibility.Size = new System.Drawing.Size(48, 16);
            this.cbEligibility.TabIndex = 6;
            this.cbEligibility.Text = "合格";
            this.cbEligibility.UseVisualStyleBackColor = true;
            // 
            // companyIDLabel
            // 
            this.companyIDLabel.AutoSize = true;
            this.companyIDLabel.Location = new System.Drawing.Point(79, 8);
            this.companyIDLabel.Name = "companyIDLabel";
            this.companyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.companyIDLabel.TabIndex = 3;
            this.companyIDLabel.Text = "CompanyID";
            this.companyIDLabel.Visible = false;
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
            // propertyLabel
            // 
            this.propertyLabel.AutoSize = true;
            this.propertyLabel.Location = new System.Drawing.Point(11, 8);
            this.propertyLabel.Name = "propertyLabel";
            this.propertyLabel.Size = new System.Drawing.Size(41, 12);
            this.propertyLabel.TabIndex = 1;
            this.propertyLabel.Text = "属性：";
            // 
            // editLabel
            // 
            this.editLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editLabel.AutoSize = true;
            this.editLabel.Location = new System.Drawing.Point(130, 8);
            this.editLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.editLabel.Name = "editLabel";
            this.editLabel.Size = new System.Drawing.Size(89, 12);
            this.editLabel.TabIndex = 6;
            this.editLabel.Text = "当前编辑状态：";
            // 
            // remarkTextBox
            // 
            this.remarkTextBox.Location = new System.Drawing.Point(10, 393);
            this.remarkTextBox.Multiline = true;
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remarkTextBox.Size = new System.Drawing.Size(203, 70);
            this.remarkTextBox.TabIndex = 79;
            // 
            // eligibilityCheckBox
            // 
            this.eligibilityCheckBox.Location = new System.Drawing.Point(109, 423);
            this.eligibilityCheckBox.Name = "eligibilityCheckBox";
            this.eligibilityCheckBox.Size = new System.Drawing.Size(104, 24);
            this.eligibilityCheckBox.TabIndex = 81;
            // 
            // menderLabel1
            // 
            this.menderLabel1.Location = new System.Drawing.Point(79, 544);
            this.menderLabel1.Name = "menderLabel1";
            this.menderLabel1.Size = new System.Drawing.Size(134, 23);
            this.menderLabel1.TabIndex = 78;
            // 
            // creatorLabel1
            // 
            this.creatorLabel1.Location = new System.Drawing.Point(79, 521);
            this.creatorLabel1.Name = "creatorLabel1";
            this.creatorLabel1.Size = new System.Drawing.Size(134, 23);
            this.creatorLabel1.TabIndex = 77;
            // 
            // auditedCheckBox
            // 
            this.auditedCheckBox.Location = new System.Drawing.Point(109, 393);
            this.auditedCheckBox.Name = "auditedCheckBox";
            this.auditedCheckBox.Size = new System.Drawing.Size(104, 24);
            this.auditedCheckBox.TabIndex = 80;
            // 
            // modifiedDateLabel1
            // 
            this.modifiedDateLabel1.Location = new System.Drawing.Point(79, 498);
            this.modifiedDateLabel1.Name = "modifiedDateLabel1";
            this.modifiedDateLabel1.Size = new System.Drawing.Size(134, 23);
            this.modifiedDateLabel1.TabIndex = 76;
            // 
            // createdDateLabel1
            // 
            this.createdDateLabel1.Location = new System.Drawing.Point(79, 475);
            this.createdDateLabel1.Name = "createdDateLabel1";
            this.createdDateLabel1.Size = new System.Drawing.Size(134, 23);
            this.createdDateLabel1.TabIndex = 75;
            // 
            // openingBankTextBox
            // 
            this.openingBankTextBox.Location = new System.Drawing.Point(78, 5);
            this.openingBankTextBox.Name = "openingBankTextBox";
            this.openingBankTextBox.Size = new System.Drawing.Size(135, 21);
            this.openingBankTextBox.TabIndex = 64;
            // 
            // bestContactComboBox
            // 
            this.bestContactComboBox.FormattingEnabled = true;
            this.bestContactComboBox.Items.AddRange(new object[] {
            "",
            "手机",
            "住宅电话",
            "单位电话",
            "工作电话",
            "ＱＱ",
            "ＭＳＮ",
            "电子邮件",
            "邮寄信件",
            "其他"});
            this.bestContactComboBox.Location = new System.Drawing.Point(102, 349);
            this.bestContactComboBox.Name = "bestContactComboBox";
            this.bestContactComboBox.Size = new System.Drawing.Size(111, 20);
            this.bestContactComboBox.TabIndex = 74;
            // 
            // faxTextBox
            // 
            this.faxTextBox.Location = new System.Drawing.Point(78, 86);
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.Size = new System.Drawing.Size(135, 21);
            this.faxTextBox.TabIndex = 67;
            // 
            // mSNTextBox
            // 
            this.mSNTextBox.Location = new System.Drawing.Point(78, 113);
            this.mSNTextBox.Name = "mSNTextBox";
            this.mSNTextBox.Size = new System.Drawing.Size(135, 21);
            this.mSNTextBox.TabIndex = 68;
            // 
            // dwellingPlaceTextBox
            // 
            this.dwellingPlaceTextBox.Location = new System.Drawing.Point(9, 303);
            this.dwellingPlaceTextBox.Multiline = true;
            this.dwellingPlaceTextBox.Name = "dwellingPlaceTextBox";
            this.dwellingPlaceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dwellingPlaceTextBox.Size = new System.Drawing.Size(204, 40);
            this.dwellingPlaceTextBox.TabIndex = 73;
            // 
            // bankAccountTextBox
            // 
            this.bankAccountTextBox.Location = new System.Drawing.Point(78, 59);
            this.bankAccountTextBox.Name = "bankAccountTextBox";
            this.bankAccountTextBox.Size = new System.Drawing.Size(135, 21);
            this.bankAccountTextBox.TabIndex = 66;
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(78, 140);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(135, 21);
            this.emailTextBox.TabIndex = 69;
            // 
            // communicationAddressTextBox
            // 
            this.communicationAddressTextBox.Location = new System.Drawing.Point(9, 239);
            this.communicationAddressTextBox.Multiline = true;
            this.communicationAddressTextBox.Name = "communicationAddressTextBox";
            this.communicationAddressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.communicationAddressTextBox.Size = new System.Drawing.Size(204, 40);
            this.communicationAddressTextBox.TabIndex = 72;
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.Location = new System.Drawing.Point(78, 32);
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(135, 21);
            this.accountNameTextBox.TabIndex = 65;
            // 
            // homepageTextBox
            // 
            this.homepageTextBox.Location = new System.Drawing.Point(78, 167);
            this.homepageTextBox.Name = "homepageTextBox";
            this.homepageTextBox.Size = new System.Drawing.Size(135, 21);
            this.homepageTextBox.TabIndex = 70;
            // 
            // postalcodeTextBox
            // 
            this.postalcodeTextBox.Location = new System.Drawing.Point(78, 194);
            this.postalcodeTextBox.Name = "postalcodeTextBox";
            this.postalcodeTextBox.Size = new System.Drawing.Size(135, 21);
            this.postalcodeTextBox.TabIndex = 71;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Customer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Customer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Customer_FormClosing);
            this.Load += new System.EventHandler(this.Customer_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.dataTableLayoutPanel.ResumeLayout(false);
            this.dataTableLayoutPanel.PerformLayout();
            this.searchFlowLayoutPanel.ResumeLayout(false);
            this.searchFlowLayoutPanel.PerformLayout();
            this.listTableLayoutPanel.ResumeLayout(false);
            this.listTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataGridView)).EndInit();
            this.buttonTableLayoutPanel.ResumeLayout(false);
            this.selectTableLayoutPanel.ResumeLayout(false);
            this.businessTableLayoutPanel.ResumeLayout(false);
            this.testPanel.ResumeLayout(false);
            this.propertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.generalTableLayoutPanel.ResumeLayout(false);
            this.generalTableLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.typePanel.ResumeLayout(false);
            this.typePanel.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.contactTableLayoutPanel.ResumeLayout(false);
            this.contactTableLayoutPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.personalTableLayoutPanel.ResumeLayout(false);
            this.personalTableLayoutPanel.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.remarkTableLayoutPanel.ResumeLayout(false);
            this.remarkTableLayoutPanel.PerformLayout();
            this.auditTableLayoutPanel.ResumeLayout(false);
            this.auditTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

		}

    }
}
