using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using EnterpriseResoursePlanning.CustomerService.Common;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    /// <summary>
    /// 联系人
    /// </summary>
    public partial class Contact : Form
    {

        #region 以下是Windows Form 设计器生成的代码
        /// <summary>
        /// Builds the whole layout; Suspend/BeginInit calls must stay paired with the
        /// Resume/EndInit calls at the end, or layout stays frozen.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label typeLabel, fullNameLabel, nicknameLabel, genderLabel, nationalityLabel, birthDateLabel, nativePlaceLabel, addressLabel;
            System.Windows.Forms.Label mobilePhoneLabel, firstContactLabel, recentContactLabel, businessPhoneLabel, homePhoneLabel, departmentLabel, titleLabel, qQLabel;
            System.Windows.Forms.Label explainLabel, happyBirthdayLabel, identityCardLabel, statureLabel, avoirdupoisLabel, bloodTypeLabel, healthLabel, traitLabel;
            System.Windows.Forms.Label interestLabel, maritalStatusLabel, spousalDateLabel, spouseLabel, familyLabel, finishSchoolLabel, specialtyLabel, studyExperienceLabel;
            System.Windows.Forms.Label graduateDateLabel, openingBankLabel, accountNameLabel, bankAccountLabel, faxLabel, mSNLabel, emailLabel, homepageLabel;
            System.Windows.Forms.Label postalcodeLabel, communicationAddressLabel, dwellingPlaceLabel, bestContactLabel, createdDateLabel2, modifiedDateLabel2, creatorLabel2, menderLabel2;
            System.Windows.Forms.Label remarkLabel, label20, eligibilityLabel, categoryLabel, auditedDateLabel2, auditorLabel2, accessDateLabel2, visitorLabel2, label5;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CompanyIDLabel = new System.Windows.Forms.Label();
            this.ContactIDLabel = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            this.tbSearchKey = new System.Windows.Forms.TextBox();
            this.cbSearchValue = new System.Windows.Forms.ComboBox();
            this.dtpSearchDate = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.PropertyButton = new System.Windows.Forms.Button();
            this.ListLabel = new System.Windows.Forms.Label();
            this.ContactDataGridView = new System.Windows.Forms.DataGridView();
            this.ContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContactNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobilePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HomePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.htTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrimaryContact = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FirstContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecentContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nationality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HappyBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdentityCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avoirdupois = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BloodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Health = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trait = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Photo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhotoFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaritalStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpousalDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NativePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinishSchool = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specialty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudyExperience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GraduateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpeningBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Homepage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postalcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommunicationAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DwellingPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BestContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntroducerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Introducer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Personal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Audited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewButton = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.EmployeeIDLabel = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.PorpertyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ParentIDLabel = new System.Windows.Forms.Label();
            this.ParentTextBox = new System.Windows.Forms.TextBox();
            this.ExplainTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SelectParentButton = new System.Windows.Forms.Button();
            this.ContactNumberTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ClearParentButton = new System.Windows.Forms.Button();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.SourceComboBox = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.CreditRatingComboBox = new System.Windows.Forms.ComboBox();
            this.PhaseComboBox = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.QQTextBox = new System.Windows.Forms.TextBox();
            this.LevelComboBox = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.DepartmentTextBox = new System.Windows.Forms.TextBox();
            this.HomePhoneTextBox = new System.Windows.Forms.TextBox();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.BusinessPhoneTextBox = new System.Windows.Forms.TextBox();
            this.MobilePhoneTextBox = new System.Windows.Forms.TextBox();
            this.FullNameTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnClearGraduateDate = new System.Windows.Forms.Button();
            this.btnClearSpousalDate = new System.Windows.Forms.Button();
            this.btnClearBirthDate = new System.Windows.Forms.Button();
            this.StudyExperienceComboBox = new System.Windows.Forms.ComboBox();
            this.GraduateDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.BirthDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SpecialtyTextBox = new System.Windows.Forms.TextBox();
            this.FinishSchoolTextBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.FamilyTextBox = new System.Windows.Forms.TextBox();
            this.SpouseTextBox = new System.Windows.Forms.TextBox();
            this.SpousalDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.MaritalStatusComboBox = new System.Windows.Forms.ComboBox();
            this.InterestTextBox = new System.Windows.Forms.TextBox();
            this.TraitTextBox = new System.Windows.Forms.TextBox();
            this.HealthTextBox = new System.Windows.Forms.TextBox();
            this.BloodTypeComboBox = new System.Windows.Forms.ComboBox();
            this.AvoirdupoisTextBox = new System.Windows.Forms.TextBox();
            this.StatureTextBox = new System.Windows.Forms.TextBox();
            this.IdentityCardTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HappyBirthdayComboBox = new System.Windows.Forms.ComboBox();
            this.NicknameTextBox = new System.Windows.Forms.TextBox();
            this.NationalityComboBox = new System.Windows.Forms.ComboBox();
            this.GenderComboBox = new System.Windows.Forms.ComboBox();
            this.NativePlaceTextBox = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.AssignComboBox = new System.Windows.Forms.ComboBox();
            this.BusinessAddressTextBox = new System.Windows.Forms.TextBox();
            this.FirstContactDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnClearRecentContact = new System.Windows.Forms.Button();
            this.PrimaryContactCheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClearFirstContact = new System.Windows.Forms.Button();
            this.CompanyTextBox = new System.Windows.Forms.TextBox();
            this.RecentContactDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SelectIntroducerButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.OpeningBankTextBox = new System.Windows.Forms.TextBox();
            this.ClearIntroducerButton = new System.Windows.Forms.Button();
            this.PersonalCheckBox = new System.Windows.Forms.CheckBox();
            this.IntroducerIDLabel = new System.Windows.Forms.Label();
            this.BestContactComboBox = new System.Windows.Forms.ComboBox();
            this.FaxTextBox = new System.Windows.Forms.TextBox();
            this.MSNTextBox = new System.Windows.Forms.TextBox();
            this.DwellingPlaceTextBox = new System.Windows.Forms.TextBox();
            this.BankAccountTextBox = new System.Windows.Forms.TextBox();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IntroducerTextBox = new System.Windows.Forms.TextBox();
            this.CommunicationAddressTextBox = new System.Windows.Forms.TextBox();
            this.AccountNameTextBox = new System.Windows.Forms.TextBox();
            this.HomepageTextBox = new System.Windows.Forms.TextBox();
            this.PostalcodeTextBox = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnRevert = new System.Windows.Forms.Button();
            this.btnRejigger = new System.Windows.Forms.Button();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.label53 = new System.Windows.Forms.Label();
            this.lblPhoto = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.EligibilityCheckBox = new System.Windows.Forms.CheckBox();
            this.AccessDateLabel = new System.Windows.Forms.Label();
            this.CreatedDateLabel = new System.Windows.Forms.Label();
            this.CreatorLabel = new System.Windows.Forms.Label();
            this.VisitorLabel = new System.Windows.Forms.Label();
            this.AuditorLabel = new System.Windows.Forms.Label();
            this.AuditedDateLabel = new System.Windows.Forms.Label();
            this.AuditedCheckBox = new System.Windows.Forms.CheckBox();
            this.MenderLabel = new System.Windows.Forms.Label();
            this.ModifiedDateLabel = new System.Windows.Forms.Label();
            this.AuditingButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            typeLabel = new System.Windows.Forms.Label();
            fullNameLabel = new System.Windows.Forms.Label();
            nicknameLabel = new System.Windows.Forms.Label();
            genderLabel = new System.Windows.Forms.Label();
            nationalityLabel = new System.Windows.Forms.Label();
            birthDateLabel = new System.Windows.Forms.Label();
            nativePlaceLabel = new System.Windows.Forms.Label();
            addressLabel = new System.Windows.Forms.Label();
            mobilePhoneLabel = new System.Windows.Forms.Label();
            firstContactLabel = new System.Windows.Forms.Label();
            recentContactLabel = new System.Windows.Forms.Label();
            businessPhoneLabel = new System.Windows.Forms.Label();
            homePhoneLabel = new System.Windows.Forms.Label();
            departmentLabel = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            qQLabel = new System.Windows.Forms.Label();
            explainLabel = new System.Windows.Forms.Label();
            happyBirthdayLabel = new System.Windows.Forms.Label();
            identityCardLabel = new System.Windows.Forms.Label();
            statureLabel = new System.Windows.Forms.Label();
            avoirdupoisLabel = new System.Windows.Forms.Label();
            bloodTypeLabel = new System.Windows.Forms.Label();
            healthLabel = new System.Windows.Forms.Label();
            traitLabel = new System.Windows.Forms.Label();
            interestLabel = new System.Windows.Forms.Label();
            maritalStatusLabel = new System.Windows.Forms.Label();
            spousalDateLabel = new System.Windows.Forms.Label();
            spouseLabel = new System.Windows.Forms.Label();
            familyLabel = new System.Windows.Forms.Label();
            finishSchoolLabel = new System.Windows.Forms.Label();
            specialtyLabel = new System.Windows.Forms.Label();
            studyExperienceLabel = new System.Windows.Forms.Label();
            graduateDateLabel = new System.Windows.Forms.Label();
            openingBankLabel = new System.Windows.Forms.Label();
            accountNameLabel = new System.Windows.Forms.Label();
            bankAccountLabel = new System.Windows.Forms.Label();
            faxLabel = new System.Windows.Forms.Label();
            mSNLabel = new System.Windows.Forms.Label();
            emailLabel = new System.Windows.Forms.Label();
            homepageLabel = new System.Windows.Forms.Label();
            postalcodeLabel = new System.Windows.Forms.Label();
            communicationAddressLabel = new System.Windows.Forms.Label();
            dwellingPlaceLabel = new System.Windows.Forms.Label();
            bestContactLabel = new System.Windows.Forms.Label();
            createdDateLabel2 = new System.Windows.Forms.Label();
            modifiedDateLabel2 = new System.Windows.Forms.Label();
            creatorLabel2 = new System.Windows.Forms.Label();
            menderLabel2 = new System.Windows.Forms.Label();
            remarkLabel = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            eligibilityLabel = new System.Windows.Forms.Label();
            categoryLabel = new System.Windows.Forms.Label();
            auditedDateLabel2 = new System.Windows.Forms.Label();
            auditorLabel2 = new System.Windows.Forms.Label();
            accessDateLabel2 = new System.Windows.Forms.Label();
            visitorLabel2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();

            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContactDataGridView)).BeginInit();
            this.PorpertyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // typeLabel
            // 
            typeLabel.AutoSize = true;
            typeLabel.Location = new System.Drawing.Point(30, 63);
            typeLabel.Name = "typeLabel";
            typeLabel.Size = new System.Drawing.Size(41, 12);
            typeLabel.TabIndex = 4;
            typeLabel.Text = "类型：";
            // 
            // fullNameLabel
            // 
            fullNameLabel.AutoSize = true;
            fullNameLabel.Location = new System.Drawing.Point(30, 36);
            fullNameLabel.Name = "fullNameLabel";
            fullNameLabel.Size = new System.Drawing.Size(41, 12);
            fullNameLabel.TabIndex = 6;
            fullNameLabel.Text = "姓名：";
            // 
            // nicknameLabel
            // 
            nicknameLabel.AutoSize = true;
            nicknameLabel.Location = new System.Drawing.Point(6, 9);
            nicknameLabel.Name = "nicknameLabel";
            nicknameLabel.Size = new System.Drawing.Size(65, 12);
            nicknameLabel.TabIndex = 8;
            nicknameLabel.Text = "网络昵称：";
            // 
            // genderLabel
            // 
            genderLabel.AutoSize = true;
            genderLabel.Location = new System.Drawing.Point(30, 36);
            genderLabel.Name = "genderLabel";
            genderLabel.Size = new System.Drawing.Size(41, 12);
            genderLabel.TabIndex = 10;
            genderLabel.Text = "性别：";
            // 
            // nationalityLabel
            // 
            nationalityLabel.AutoSize = true;
            nationalityLabel.Location = new System.Drawing.Point(30, 62);
            nationalityLabel.Name = "nationalityLabel";
            nationalityLabel.Size = new System.Drawing.Size(41, 12);
            nationalityLabel.TabIndex = 12;
            nationalityLabel.Text = "民族：";
            // 
            // birthDateLabel
            // 
            birthDateLabel.AutoSize = true;
            birthDateLabel.Location = new System.Drawing.Point(5, 89);
            birthDateLabel.Name = "birthDateLabel";
            birthDateLabel.Size = new System.Drawing.Size(65, 12);
            birthDateLabel.TabIndex = 14;
            birthDateLabel.Text = "出生日期：";
            // 
            // nativePlaceLabel
            // 
            nativePlaceLabel.AutoSize = true;
            nativePlaceLabel.Location = new System.Drawing.Point(29, 436);
            nativePlaceLabel.Name = "nativePlaceLabel";
            nativePlaceLabel.Size = new System.Drawing.Size(41, 12);
            nativePlaceLabel.TabIndex = 16;
            nativePlaceLabel.Text = "籍贯：";
            // 
            // addressLabel
            // 
            addressLabel.AutoSize = true;
            addressLabel.Location = new System.Drawing.Point(6, 269);
            addressLabel.Name = "addressLabel";
            addressLabel.Size = new System.Drawing.Size(65, 12);
            addressLabel.TabIndex = 18;
            addressLabel.Text = "家庭地址：";
            // 
            // mobilePhoneLabel
            // 
            mobilePhoneLabel.AutoSize = true;
            mobilePhoneLabel.Location = new System.Drawing.Point(30, 215);
            mobilePhoneLabel.Name = "mobilePhoneLabel";
            mobilePhoneLabel.Size = new System.Drawing.Size(41, 12);
            mobilePhoneLabel.TabIndex = 20;
            mobilePhoneLabel.Text = "手机：";
            // 
            // firstContactLabel
            // 
            firstContactLabel.AutoSize = true;
            firstContactLabel.Location = new System.Drawing.Point(6, 520);
            firstContactLabel.Name = "firstContactLabel";
            firstContactLabel.Size = new System.Drawing.Size(65, 12);
            firstContactLabel.TabIndex = 22;
            firstContactLabel.Text = "初次联系：";
            // 
            // recentContactLabel
            // 
            recentContactLabel.AutoSize = true;
            recentContactLabel.Location = new System.Drawing.Point(6, 547);
            recentContactLabel.Name = "recentContactLabel";
            recentContactLabel.Size = new System.Drawing.Size(65, 12);
            recentContactLabel.TabIndex = 24;
            recentContactLabel.Text = "最近联系：";
            // 
            // businessPhoneLabel
            // 
            businessPhoneLabel.AutoSize = true;
            businessPhoneLabel.Location = new System.Drawing.Point(6, 188);
            businessPhoneLabel.Name = "businessPhoneLabel";
            businessPhoneLabel.Size = new System.Drawing.Size(65, 12);
            businessPhoneLabel.TabIndex = 26;
            businessPhoneLabel.Text = "工作电话：";
            // 
            // homePhoneLabel
            // 
            homePhoneLabel.AutoSize = true;
            homePhoneLabel.Location = new System.Drawing.Point(6, 242);
            homePhoneLabel.Name = "homePhoneLabel";
            homePhoneLabel.Size = new System.Drawing.Size(65, 12);
            homePhoneLabel.TabIndex = 28;
            homePhoneLabel.Text = "家庭电话：";
            // 
            // departmentLabel
            // 
            departmentLabel.AutoSize = true;
            departmentLabel.Location = new System.Drawing.Point(30, 134);
            departmentLabel.Name = "departmentLabel";
            departmentLabel.Size = new System.Drawing.Size(41, 12);
            departmentLabel.TabIndex = 29;
            departmentLabel.Text = "部门：";
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(30, 161);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(41, 12);
            titleLabel.TabIndex = 30;
            titleLabel.Text = "职务：";
            // 
            // qQLabel
            // 
            qQLabel.AutoSize = true;
            qQLabel.Location = new System.Drawing.Point(30, 296);
            qQLabel.Name = "qQLabel";
            qQLabel.Size = new System.Drawing.Size(41, 12);
            qQLabel.TabIndex = 31;
            qQLabel.Text = "ＱＱ：";
            // 
            // explainLabel
            // 
            explainLabel.AutoSize = true;
            explainLabel.Location = new System.Drawing.Point(6, 323);
            explainLabel.Name = "explainLabel";
            explainLabel.Size = new System.Drawing.Size(65, 12);
            explainLabel.TabIndex = 33;
            explainLabel.Text = "个人说明：";
            // 
            // happyBirthdayLabel
            // 
            happyBirthdayLabel.AutoSize = true;
            happyBirthdayLabel.Location = new System.Drawing.Point(54, 115);
            happyBirthdayLabel.Name = "happyBirthdayLabel";
            happyBirthdayLabel.Size = new System.Drawing.Size(17, 12);
            happyBirthdayLabel.TabIndex = 19;
            happyBirthdayLabel.Text = "按";
            // 
            // identityCardLabel
            // 
            identityCardLabel.AutoSize = true;
            identityCardLabel.Location = new System.Drawing.Point(18, 141);
            identityCardLabel.Name = "identityCardLabel";
            identityCardLabel.Size = new System.Drawing.Size(53, 12);
            identityCardLabel.TabIndex = 23;
            identityCardLabel.Text = "身份证：";
            // 
            // statureLabel
            // 
            statureLabel.AutoSize = true;
            statureLabel.Location = new System.Drawing.Point(30, 168);
            statureLabel.Name = "statureLabel";
            statureLabel.Size = new System.Drawing.Size(41, 12);
            statureLabel.TabIndex = 24;
            statureLabel.Text = "身高：";
            // 
            // avoirdupoisLabel
            // 
            avoirdupoisLabel.AutoSize = true;
            avoirdupoisLabel.Location = new System.Drawing.Point(30, 195);
            avoirdupoisLabel.Name = "avoirdupoisLabel";
            avoirdupoisLabel.Size = new System.Drawing.Size(41, 12);
            avoirdupoisLabel.TabIndex = 25;
            avoirdupoisLabel.Text = "体重：";
            // 
            // bloodTypeLabel
            // 
            bloodTypeLabel.AutoSize = true;
            bloodTypeLabel.Location = new System.Drawing.Point(30, 222);
            bloodTypeLabel.Name = "bloodTypeLabel";
            bloodTypeLabel.Size = new System.Drawing.Size(41, 12);
            bloodTypeLabel.TabIndex = 26;
            bloodTypeLabel.Text = "血型：";
            // 
            // healthLabel
            // 
            healthLabel.AutoSize = true;
            healthLabel.Location = new System.Drawing.Point(6, 248);
            healthLabel.Name = "healthLabel";
            healthLabel.Size = new System.Drawing.Size(65, 12);
            healthLabel.TabIndex = 27;
            healthLabel.Text = "健康状况：";
            // 
            // traitLabel
            // 
            traitLabel.AutoSize = true;
            traitLabel.Location = new System.Drawing.Point(30, 275);
            traitLabel.Name = "traitLabel";
            traitLabel.Size = new System.Drawing.Size(41, 12);
            traitLabel.TabIndex = 28;
            traitLabel.Text = "特性：";
            // 
            // interestLabel
            // 
            interestLabel.AutoSize = true;
            interestLabel.Location = new System.Drawing.Point(6, 302);
            interestLabel.Name = "interestLabel";
            interestLabel.Size = new System.Drawing.Size(65, 12);
            interestLabel.TabIndex = 29;
            interestLabel.Text = "兴趣爱好：";
            // 
            // maritalStatusLabel
            // 
            maritalStatusLabel.AutoSize = true;
            maritalStatusLabel.Location = new System.Drawing.Point(6, 329);
            maritalStatusLabel.Name = "maritalStatusLabel";
            maritalStatusLabel.Size = new System.Drawing.Size(65, 12);
            maritalStatusLabel.TabIndex = 30;
            maritalStatusLabel.Text = "婚姻状况：";
            // 
            // spousalDateLabel
            // 
            spousalDateLabel.AutoSize = true;
            spousalDateLabel.Location = new System.Drawing.Point(6, 356);
            spousalDateLabel.Name = "spousalDateLabel";
            spousalDateLabel.Size = new System.Drawing.Size(65, 12);
            spousalDateLabel.TabIndex = 31;
            spousalDateLabel.Text = "结婚日期：";
            // 
            // spouseLabel
            // 
            spouseLabel.AutoSize = true;
            spouseLabel.Location = new System.Drawing.Point(30, 382);
            spouseLabel.Name = "spouseLabel";
            spouseLabel.Size = new System.Drawing.Size(41, 12);
            spouseLabel.TabIndex = 32;
            spouseLabel.Text = "配偶：";
            // 
            // familyLabel
            // 
            familyLabel.AutoSize = true;
            familyLabel.Location = new System.Drawing.Point(6, 409);
            familyLabel.Name = "familyLabel";
            familyLabel.Size = new System.Drawing.Size(65, 12);
            familyLabel.TabIndex = 34;
            familyLabel.Text = "亲属子女：";
            // 
            // finishSchoolLabel
            // 
            finishSchoolLabel.AutoSize = true;
            finishSchoolLabel.Location = new System.Drawing.Point(6, 463);
            finishSchoolLabel.Name = "finishSchoolLabel";
            finishSchoolLabel.Size = new System.Drawing.Size(65, 12);
            finishSchoolLabel.TabIndex = 59;
            finishSchoolLabel.Text = "毕业院校：";
            // 
            // specialtyLabel
            // 
            specialtyLabel.AutoSize = true;
            specialtyLabel.Location = new System.Drawing.Point(30, 490);
            specialtyLabel.Name = "specialtyLabel";
            specialtyLabel.Size = new System.Drawing.Size(41, 12);
            specialtyLabel.TabIndex = 60;
            specialtyLabel.Text = "专业：";
            // 
            // studyExperienceLabel
            // 
            studyExperienceLabel.AutoSize = true;
            studyExperienceLabel.Location = new System.Drawing.Point(30, 517);
            studyExperienceLabel.Name = "studyExperienceLabel";
            studyExperienceLabel.Size = new System.Drawing.Size(41, 12);
            studyExperienceLabel.TabIndex = 61;
            studyExperienceLabel.Text = "学历：";
            // 
            // graduateDateLabel
            // 
            graduateDateLabel.AutoSize = true;
            graduateDateLabel.Location = new System.Drawing.Point(6, 544);
            graduateDateLabel.Name = "graduateDateLabel";
            graduateDateLabel.Size = new System.Drawing.Size(65, 12);
            graduateDateLabel.TabIndex = 62;
            graduateDateLabel.Text = "毕业日期：";
            // 
            // openingBankLabel
            // 
            openingBankLabel.AutoSize = true;
            openingBankLabel.Location = new System.Drawing.Point(6, 9);
            openingBankLabel.Name = "openingBankLabel";
            openingBankLabel.Size = new System.Drawing.Size(65, 12);
            openingBankLabel.TabIndex = 63;
            openingBankLabel.Text = "开户银行：";
            // 
            // accountNameLabel
            // 
            accountNameLabel.AutoSize = true;
            accountNameLabel.Location = new System.Drawing.Point(6, 38);
            accountNameLabel.Name = "accountNameLabel";
            accountNameLabel.Size = new System.Drawing.Size(65, 12);
            accountNameLabel.TabIndex = 64;
            accountNameLabel.Text = "账户名称：";
            // 
            // bankAccountLabel
            // 
            bankAccountLabel.AutoSize = true;
            bankAccountLabel.Location = new System.Drawing.Point(6, 65);
            bankAccountLabel.Name = "bankAccountLabel";
            bankAccountLabel.Size = new System.Drawing.Size(65, 12);
            bankAccountLabel.TabIndex = 65;
            bankAccountLabel.Text = "账户号码：";
            // 
            // faxLabel
            // 
            faxLabel.AutoSize = true;
            faxLabel.Location = new System.Drawing.Point(30, 179);
            faxLabel.Name = "faxLabel";
            faxLabel.Size = new System.Drawing.Size(41, 12);
            faxLabel.TabIndex = 66;
            faxLabel.Text = "传真：";
            // 
            // mSNLabel
            // 
            mSNLabel.AutoSize = true;
            mSNLabel.Location = new System.Drawing.Point(18, 206);
            mSNLabel.Name = "mSNLabel";
            mSNLabel.Size = new System.Drawing.Size(53, 12);
            mSNLabel.TabIndex = 67;
            mSNLabel.Text = "ＭＳＮ：";
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(6, 233);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(65, 12);
            emailLabel.TabIndex = 68;
            emailLabel.Text = "电子信箱：";
            // 
            // homepageLabel
            // 
            homepageLabel.AutoSize = true;
            homepageLabel.Location = new System.Drawing.Point(6, 260);
            homepageLabel.Name = "homepageLabel";
            homepageLabel.Size = new System.Drawing.Size(65, 12);
            homepageLabel.TabIndex = 69;
            homepageLabel.Text = "个人主页：";
            // 
            // postalcodeLabel
            // 
            postalcodeLabel.AutoSize = true;
            postalcodeLabel.Location = new System.Drawing.Point(6, 287);
            postalcodeLabel.Name = "postalcodeLabel";
            postalcodeLabel.Size = new System.Drawing.Size(65, 12);
            postalcodeLabel.TabIndex = 70;
            postalcodeLabel.Text = "邮政编码：";
            // 
            // communicationAddressLabel
            // 
            communicationAddressLabel.AutoSize = true;
            communicationAddressLabel.Location = new System.Drawing.Point(6, 312);
            communicationAddressLabel.Name = "communicationAddressLabel";
            communicationAddressLabel.Size = new System.Drawing.Size(65, 12);
            communicationAddressLabel.TabIndex = 71;
            communicationAddressLabel.Text = "通讯地址：";
            // 
            // dwellingPlaceLabel
            // 
            dwellingPlaceLabel.AutoSize = true;
            dwellingPlaceLabel.Location = new System.Drawing.Point(6, 376);
            dwellingPlaceLabel.Name = "dwellingPlaceLabel";
            dwellingPlaceLabel.Size = new System.Drawing.Size(53, 12);
            dwellingPlaceLabel.TabIndex = 72;
            dwellingPlaceLabel.Text = "现住址：";
            // 
            // bestContactLabel
            // 
            bestContactLabel.AutoSize = true;
            bestContactLabel.Location = new System.Drawing.Point(6, 440);
            bestContactLabel.Name = "bestContactLabel";
            bestContactLabel.Size = new System.Drawing.Size(89, 12);
            bestContactLabel.TabIndex = 73;
            bestContactLabel.Text = "最佳联系方式：";
            // 
            // createdDateLabel2
            // 
            createdDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            createdDateLabel2.AutoSize = true;
            createdDateLabel2.Location = new System.Drawing.Point(6, 246);
            createdDateLabel2.Name = "createdDateLabel2";
            createdDateLabel2.Size = new System.Drawing.Size(65, 12);
            createdDateLabel2.TabIndex = 74;
            createdDateLabel2.Text = "创建时间：";
            // 
            // modifiedDateLabel2
            // 
            modifiedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            modifiedDateLabel2.AutoSize = true;
            modifiedDateLabel2.Location = new System.Drawing.Point(6, 269);
            modifiedDateLabel2.Name = "modifiedDateLabel2";
            modifiedDateLabel2.Size = new System.Drawing.Size(65, 12);
            modifiedDateLabel2.TabIndex = 75;
            modifiedDateLabel2.Text = "修改时间：";
            // 
            // creatorLabel2
            // 
            creatorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            creatorLabel2.AutoSize = true;
            creatorLabel2.Location = new System.Drawing.Point(18, 315);
            creatorLabel2.Name = "creatorLabel2";
            creatorLabel2.Size = new System.Drawing.Size(53, 12);
            creatorLabel2.TabIndex = 76;
            creatorLabel2.Text = "创建者：";
            // 
            // menderLabel2
            // 
            menderLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            menderLabel2.AutoSize = true;
            menderLabel2.Location = new System.Drawing.Point(18, 338);
            menderLabel2.Name = "menderLabel2";
            menderLabel2.Size = new System.Drawing.Size(53, 12);
            menderLabel2.TabIndex = 77;
            menderLabel2.Text = "修改者：";
            // 
            // remarkLabel
            // 
            remarkLabel.AutoSize = true;
            remarkLabel.Location = new System.Drawing.Point(6, 9);
            remarkLabel.Name = "remarkLabel";
            remarkLabel.Size = new System.Drawing.Size(41, 12);
            remarkLabel.TabIndex = 78;
            remarkLabel.Text = "备注：";
            // 
            // Label20
            // 
            label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(30, 165);
            label20.Name = "Label20";
            label20.Size = new System.Drawing.Size(41, 12);
            label20.TabIndex = 79;
            label20.Text = "审核：";
            // 
            // eligibilityLabel
            // 
            eligibilityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            eligibilityLabel.AutoSize = true;
            eligibilityLabel.Location = new System.Drawing.Point(131, 165);
            eligibilityLabel.Name = "eligibilityLabel";
            eligibilityLabel.Size = new System.Drawing.Size(77, 12);
            eligibilityLabel.TabIndex = 80;
            eligibilityLabel.Text = "Eligibility:";
            eligibilityLabel.Visible = false;
            // 
            // categoryLabel
            // 
            categoryLabel.AutoSize = true;
            categoryLabel.Location = new System.Drawing.Point(30, 451);
            categoryLabel.Name = "categoryLabel";
            categoryLabel.Size = new System.Drawing.Size(41, 12);
            categoryLabel.TabIndex = 34;
            categoryLabel.Text = "类别：";
            // 
            // auditedDateLabel2
            // 
            auditedDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            auditedDateLabel2.AutoSize = true;
            auditedDateLabel2.Location = new System.Drawing.Point(6, 188);
            auditedDateLabel2.Name = "auditedDateLabel2";
            auditedDateLabel2.Size = new System.Drawing.Size(65, 12);
            auditedDateLabel2.TabIndex = 81;
            auditedDateLabel2.Text = "审核时间：";
            // 
            // auditorLabel2
            // 
            auditorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            auditorLabel2.AutoSize = true;
            auditorLabel2.Location = new System.Drawing.Point(18, 211);
            auditorLabel2.Name = "auditorLabel2";
            auditorLabel2.Size = new System.Drawing.Size(53, 12);
            auditorLabel2.TabIndex = 82;
            auditorLabel2.Text = "审核者：";
            // 
            // accessDateLabel2
            // 
            accessDateLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            accessDateLabel2.AutoSize = true;
            accessDateLabel2.Location = new System.Drawing.Point(6, 292);
            accessDateLabel2.Name = "accessDateLabel2";
            accessDateLabel2.Size = new System.Drawing.Size(65, 12);
            accessDateLabel2.TabIndex = 84;
            accessDateLabel2.Text = "访问时间：";
            // 
            // visitorLabel2
            // 
            visitorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            visitorLabel2.AutoSize = true;
            visitorLabel2.Location = new System.Drawing.Point(18, 361);
            visitorLabel2.Name = "visitorLabel2";
            visitorLabel2.Size = new System.Drawing.Size(53, 12);
            visitorLabel2.TabIndex = 85;
            visitorLabel2.Text = "访问者：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 90);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 12);
            label5.TabIndex = 418;
            label5.Text = "工作地址：";
            // 
            // CompanyIDLabel
            // 
            this.CompanyIDLabel.AutoSize = true;
            this.CompanyIDLabel.Location = new System.Drawing.Point(123, 8);
            this.CompanyIDLabel.Name = "CompanyIDLabel";
            this.CompanyIDLabel.Size = new System.Drawing.Size(59, 12);
            this.CompanyIDLabel.TabIndex = 2;
            this.CompanyIDLabel.Text = "CompanyID";
            this.CompanyIDLabel.Visible = false;
            // 
            // ContactIDLabel
            // 
            this.ContactIDLabel.AutoSize = true;
            this.ContactIDLabel.Location = new System.Drawing.Point(58, 8);
            this.ContactIDLabel.Name = "ContactIDLabel";
            this.ContactIDLabel.Size = new System.Drawing.Size(59, 12);
            this.ContactIDLabel.TabIndex = 0;
            this.ContactIDLabel.Text = "ContactID";
            this.ContactIDLabel.Visible = false;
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
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.EmployeeIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.SaveButton);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.PorpertyTabControl);
            this.splitContainer1.Panel2.Controls.Add(this.ContactIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.CompanyIDLabel);
            this.splitContainer1.Panel2.Controls.Add(this.AuditingButton);
            this.splitContainer1.Panel2.Controls.Add(this.CloseButton);
            this.splitContainer1.Size = new System.Drawing.Size(692, 473);
            this.splitContainer1.SplitterDistance = 427;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.PropertyButton);
            this.splitContainer2.Panel2.Controls.Add(this.ListLabel);
            this.splitContainer2.Panel2.Controls.Add(this.ContactDataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.NewButton);
            this.splitContainer2.Panel2.Controls.Add(this.lblResult);
            this.splitContainer2.Panel2.Controls.Add(this.CancelButton);
            this.splitContainer2.Panel2.Controls.Add(this.OKButton);
            this.splitContainer2.Panel2.Controls.Add(this.DeleteButton);
            this.splitContainer2.Size = new System.Drawing.Size(427, 473);
            this.splitContainer2.SplitterDistance = 123;
            this.splitContainer2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchColumn);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchOperator);
            this.flowLayoutPanel1.Controls.Add(this.tbSearchKey);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchValue);
            this.flowLayoutPanel1.Controls.Add(this.dtpSearchDate);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEndDate);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(403, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(406, 109);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 62;
            this.label4.Text = "查找：";
            // 
            // cbSearchColumn
            // 
            this.cbSearchColumn.FormattingEnabled = true;
            this.cbSearchColumn.Items.AddRange(new object[] {
            "所属企业客户",
            "所属供应商",
            "所属联系单位",
            "类别",
            "姓名/昵称",
            "性别",
            "出生日期",
            "籍贯/地址",
            "电话/QQ/MSN/Email",
            "第一次联系时间",
            "最近联系时间",
            "创建时间",
            "显示全部"});
            this.cbSearchColumn.Location = new System.Drawing.Point(44, 3);
            this.cbSearchColumn.Name = "cbSearchColumn";
            this.cbSearchColumn.Size = new System.Drawing.Size(150, 20);
            this.cbSearchColumn.TabIndex = 1;
            this.cbSearchColumn.SelectedIndexChanged += new System.EventHandler(this.cbSearchColumn_SelectedIndexChanged);
            // 
            // cbSearchOperator
            // 
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Items.AddRange(new object[] {
            "等于"});
            this.cbSearchOperator.Location = new System.Drawing.Point(200, 3);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(82, 20);
            this.cbSearchOperator.TabIndex = 2;
            this.cbSearchOperator.SelectedIndexChanged += new System.EventHandler(this.cbSearchOperator_SelectedIndexChanged);
            // 
            // tbSearchKey
            // 
            this.tbSearchKey.Location = new System.Drawing.Point(3, 29);
            this.tbSearchKey.MinimumSize = new System.Drawing.Size(121, 21);
            this.tbSearchKey.Name = "tbSearchKey";
            this.tbSearchKey.Size = new System.Drawing.Size(150, 21);
            this.tbSearchKey.TabIndex = 3;
            this.tbSearchKey.Visible = false;
            this.tbSearchKey.Click += new System.EventHandler(this.tbSearchKey_Click);
            // 
            // cbSearchValue
            // 
            this.cbSearchValue.DisplayMember = "CustomerID";
            this.cbSearchValue.FormattingEnabled = true;
            this.cbSearchValue.Location = new System.Drawing.Point(159, 29);
            this.cbSearchValue.Name = "cbSearchValue";
            this.cbSearchValue.Size = new System.Drawing.Size(150, 20);
            this.cbSearchValue.TabIndex = 4;
            this.cbSearchValue.ValueMember = "CustomerID";
            // 
            // dtpSearchDate
            // 
            this.dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
            this.dtpSearchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchDate.Location = new System.Drawing.Point(3, 56);
            this.dtpSearchDate.Name = "dtpSearchDate";
            this.dtpSearchDate.Size = new System.Drawing.Size(150, 21);
            this.dtpSearchDate.TabIndex = 5;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(159, 61);
            this.lblTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 53;
            this.lblTo.Text = "至";
            this.lblTo.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(182, 56);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 6;
            this.dtpEndDate.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(3, 83);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.LocationChanged += new System.EventHandler(this.btnSearch_LocationChanged);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // PropertyButton
            // 
            this.PropertyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PropertyButton.Location = new System.Drawing.Point(339, 3);
            this.PropertyButton.Name = "PropertyButton";
            this.PropertyButton.Size = new System.Drawing.Size(75, 23);
            this.PropertyButton.TabIndex = 382;
            this.PropertyButton.Text = "隐藏属性";
            this.PropertyButton.UseVisualStyleBackColor = true;
            this.PropertyButton.Click += new System.EventHandler(this.PropertyButton_Click);
            // 
            // ListLabel
            // 
            this.ListLabel.AutoSize = true;
            this.ListLabel.Location = new System.Drawing.Point(11, 6);
            this.ListLabel.Name = "ListLabel";
            this.ListLabel.Size = new System.Drawing.Size(41, 12);
            this.ListLabel.TabIndex = 62;
            this.ListLabel.Text = "列表：";
            // 
            // ContactDataGridView
            // 
            this.ContactDataGridView.AllowUserToAddRows = false;
            this.ContactDataGridView.AllowUserToOrderColumns = true;
            this.ContactDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ContactDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ContactDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ContactID,
            this.CompanyID,
            this.EmployeeID,
            this.ParentID,
            this.SerialNumber,
            this.ContactNumber,
            this.FullName,
            this.MobilePhone,
            this.BusinessPhone,
            this.HomePhone,
            this.QQ,
            this.Type,
            this.ParentName,
            this.Department,
            this.htTitle,
            this.PrimaryContact,
            this.FirstContact,
            this.RecentContact,
            this.NickName,
            this.Gender,
            this.Nationality,
            this.BirthDate,
            this.HappyBirthday,
            this.IdentityCard,
            this.Stature,
            this.Avoirdupois,
            this.BloodType,
            this.Health,
            this.Trait,
            this.Interest,
            this.Explain,
            this.Photo,
            this.PhotoFileName,
            this.MaritalStatus,
            this.SpousalDate,
            this.Spouse,
            this.Family,
            this.NativePlace,
            this.Address,
            this.FinishSchool,
            this.Specialty,
            this.StudyExperience,
            this.GraduateDate,
            this.BusinessAddress,
            this.Company,
            this.OpeningBank,
            this.AccountName,
            this.BankAccount,
            this.Fax,
            this.MSN,
            this.Email,
            this.Homepage,
            this.Postalcode,
            this.CommunicationAddress,
            this.DwellingPlace,
            this.BestContact,
            this.Source,
            this.Category,
            this.Phase,
            this.Status,
            this.Level,
            this.CreditRating,
            this.IntroducerID,
            this.Introducer,
            this.Share,
            this.Assign,
            this.Personal,
            this.Audited,
            this.Eligibility,
            this.Remark,
            this.AuditedDate,
            this.Auditor,
            this.CreatedDate,
            this.ModifiedDate,
            this.AccessDate,
            this.Creator,
            this.Mender,
            this.Visitor});
            this.ContactDataGridView.Location = new System.Drawing.Point(11, 25);
            this.ContactDataGridView.Name = "ContactDataGridView";
            this.ContactDataGridView.ReadOnly = true;
            this.ContactDataGridView.RowTemplate.Height = 23;
            this.ContactDataGridView.Size = new System.Drawing.Size(403, 279);
            this.ContactDataGridView.TabIndex = 1;
            this.ContactDataGridView.VirtualMode = true;
            this.ContactDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContactDataGridView_CellDoubleClick);
            this.ContactDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContactDataGridView_RowEnter);
            // 
            // ContactID
            // 
            this.ContactID.DataPropertyName = "ContactID";
            this.ContactID.Frozen = true;
            this.ContactID.HeaderText = "联系人ID";
            this.ContactID.Name = "ContactID";
            this.ContactID.ReadOnly = true;
            this.ContactID.Visible = false;
            // 
            // CompanyID
            // 
            this.CompanyID.DataPropertyName = "CompanyID";
            this.CompanyID.Frozen = true;
            this.CompanyID.HeaderText = "公司ID";
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Visible = false;
            // 
            // EmployeeID
            // 
            this.EmployeeID.DataPropertyName = "EmployeeID";
            this.EmployeeID.Frozen = true;
            this.EmployeeID.HeaderText = "员工ID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.ReadOnly = true;
            this.EmployeeID.Visible = false;
            // 
            // ParentID
            // 
            this.ParentID.DataPropertyName = "ParentID";
            this.ParentID.Frozen = true;
            this.ParentID.HeaderText = "父级D";
            this.ParentID.Name = "ParentID";
            this.ParentID.ReadOnly = true;
            this.ParentID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ParentID.Visible = false;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.Frozen = true;
            this.SerialNumber.HeaderText = "序号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Visible = false;
            this.SerialNumber.Width = 54;
            // 
            // ContactNumber
            // 
            this.ContactNumber.DataPropertyName = "ContactNumber";
            this.ContactNumber.Frozen = true;
            this.ContactNumber.HeaderText = "编号";
            this.ContactNumber.Name = "ContactNumber";
            this.ContactNumber.ReadOnly = true;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.Frozen = true;
            this.FullName.HeaderText = "姓名";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            this.FullName.Width = 78;
            // 
            // MobilePhone
            // 
            this.MobilePhone.DataPropertyName = "MobilePhone";
            this.MobilePhone.HeaderText = "手机";
            this.MobilePhone.Name = "MobilePhone";
            this.MobilePhone.ReadOnly = true;
            // 
            // BusinessPhone
            // 
            this.BusinessPhone.DataPropertyName = "BusinessPhone";
            this.BusinessPhone.HeaderText = "工作电话";
            this.BusinessPhone.Name = "BusinessPhone";
            this.BusinessPhone.ReadOnly = true;
            // 
            // HomePhone
            // 
            this.HomePhone.DataPropertyName = "HomePhone";
            this.HomePhone.HeaderText = "住宅电话";
            this.HomePhone.Name = "HomePhone";
            this.HomePhone.ReadOnly = true;
            // 
            // QQ
            // 
            this.QQ.DataPropertyName = "QQ";
            this.QQ.HeaderText = "ＱＱ";
            this.QQ.Name = "QQ";
            this.QQ.ReadOnly = true;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "类型";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 78;
            // 
            // ParentName
            // 
            this.ParentName.DataPropertyName = "ParentName";
            this.ParentName.HeaderText = "所属单位";
            this.ParentName.Name = "ParentName";
            this.ParentName.ReadOnly = true;
            this.ParentName.Width = 150;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "部门";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            // 
            // htTitle
            // 
            this.htTitle.DataPropertyName = "Title";
            this.htTitle.HeaderText = "职务";
            this.htTitle.Name = "htTitle";
            this.htTitle.ReadOnly = true;
            // 
            // PrimaryContact
            // 
            this.PrimaryContact.DataPropertyName = "PrimaryContact";
            this.PrimaryContact.HeaderText = "主联系人";
            this.PrimaryContact.Name = "PrimaryContact";
            this.PrimaryContact.ReadOnly = true;
            this.PrimaryContact.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrimaryContact.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrimaryContact.Width = 78;
            // 
            // FirstContact
            // 
            this.FirstContact.DataPropertyName = "FirstContact";
            this.FirstContact.HeaderText = "第一次联系时间";
            this.FirstContact.Name = "FirstContact";
            this.FirstContact.ReadOnly = true;
            this.FirstContact.Width = 114;
            // 
            // RecentContact
            // 
            this.RecentContact.DataPropertyName = "RecentContact";
            this.RecentContact.HeaderText = "最近联系时间";
            this.RecentContact.Name = "RecentContact";
            this.RecentContact.ReadOnly = true;
            this.RecentContact.Width = 102;
            // 
            // NickName
            // 
            this.NickName.DataPropertyName = "Nickname";
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.DataPropertyName = "Gender";
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            this.Gender.Width = 54;
            // 
            // Nationality
            // 
            this.Nationality.DataPropertyName = "Nationality";
            this.Nationality.HeaderText = "民族";
            this.Nationality.Name = "Nationality";
            this.Nationality.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.DataPropertyName = "BirthDate";
            this.BirthDate.HeaderText = "出生日期";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            this.BirthDate.Width = 102;
            // 
            // HappyBirthday
            // 
            this.HappyBirthday.DataPropertyName = "HappyBirthday";
            this.HappyBirthday.HeaderText = "按农/阳历过生日";
            this.HappyBirthday.Name = "HappyBirthday";
            this.HappyBirthday.ReadOnly = true;
            this.HappyBirthday.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HappyBirthday.Visible = false;
            this.HappyBirthday.Width = 120;
            // 
            // IdentityCard
            // 
            this.IdentityCard.DataPropertyName = "IdentityCard";
            this.IdentityCard.HeaderText = "身份证";
            this.IdentityCard.Name = "IdentityCard";
            this.IdentityCard.ReadOnly = true;
            // 
            // Stature
            // 
            this.Stature.DataPropertyName = "Stature";
            this.Stature.HeaderText = "身高";
            this.Stature.Name = "Stature";
            this.Stature.ReadOnly = true;
            this.Stature.Width = 54;
            // 
            // Avoirdupois
            // 
            this.Avoirdupois.DataPropertyName = "Avoirdupois";
            this.Avoirdupois.HeaderText = "体重";
            this.Avoirdupois.Name = "Avoirdupois";
            this.Avoirdupois.ReadOnly = true;
            this.Avoirdupois.Width = 54;
            // 
            // BloodType
            // 
            this.BloodType.DataPropertyName = "BloodType";
            this.BloodType.HeaderText = "血型";
            this.BloodType.Name = "BloodType";
            this.BloodType.ReadOnly = true;
            this.BloodType.Width = 54;
            // 
            // Health
            // 
            this.Health.DataPropertyName = "Health";
            this.Health.HeaderText = "健康状态";
            this.Health.Name = "Health";
            this.Health.ReadOnly = true;
            // 
            // Trait
            // 
            this.Trait.DataPropertyName = "Trait";
            this.Trait.HeaderText = "特性";
            this.Trait.Name = "Trait";
            this.Trait.ReadOnly = true;
            // 
            // Interest
            // 
            this.Interest.DataPropertyName = "Interest";
            this.Interest.HeaderText = "兴趣爱好";
            this.Interest.Name = "Interest";
            this.Interest.ReadOnly = true;
            // 
            // Explain
            // 
            this.Explain.DataPropertyName = "Explain";
            this.Explain.HeaderText = "个人说明";
            this.Explain.Name = "Explain";
            this.Explain.ReadOnly = true;
            this.Explain.Width = 150;
            // 
            // Photo
            // 
            this.Photo.DataPropertyName = "Photo";
            this.Photo.HeaderText = "照片";
            this.Photo.Name = "Photo";
            this.Photo.ReadOnly = true;
            this.Photo.Visible = false;
            // 
            // PhotoFileName
            // 
            this.PhotoFileName.DataPropertyName = "PhotoFileName";
            this.PhotoFileName.HeaderText = "照片文件名";
            this.PhotoFileName.Name = "PhotoFileName";
            this.PhotoFileName.ReadOnly = true;
            this.PhotoFileName.Visible = false;
            // 
            // MaritalStatus
            // 
            this.MaritalStatus.DataPropertyName = "MaritalStatus";
            this.MaritalStatus.HeaderText = "婚姻状况";
            this.MaritalStatus.Name = "MaritalStatus";
            this.MaritalStatus.ReadOnly = true;
            this.MaritalStatus.Width = 78;
            // 
            // SpousalDate
            // 
            this.SpousalDate.DataPropertyName = "SpousalDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.SpousalDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.SpousalDate.HeaderText = "结婚日期";
            this.SpousalDate.Name = "SpousalDate";
            this.SpousalDate.ReadOnly = true;
            this.SpousalDate.Width = 78;
            // 
            // Spouse
            // 
            this.Spouse.DataPropertyName = "Spouse";
            this.Spouse.HeaderText = "配偶";
            this.Spouse.Name = "Spouse";
            this.Spouse.ReadOnly = true;
            this.Spouse.Width = 78;
            // 
            // Family
            // 
            this.Family.DataPropertyName = "Family";
            this.Family.HeaderText = "亲属子女";
            this.Family.Name = "Family";
            this.Family.ReadOnly = true;
            // 
            // NativePlace
            // 
            this.NativePlace.DataPropertyName = "NativePlace";
            this.NativePlace.HeaderText = "籍贯";
            this.NativePlace.Name = "NativePlace";
            this.NativePlace.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "家庭地址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // FinishSchool
            // 
            this.FinishSchool.DataPropertyName = "FinishSchool";
            this.FinishSchool.HeaderText = "毕业院校";
            this.FinishSchool.Name = "FinishSchool";
            this.FinishSchool.ReadOnly = true;
            // 
            // Specialty
            // 
            this.Specialty.DataPropertyName = "Specialty";
            this.Specialty.HeaderText = "专业";
            this.Specialty.Name = "Specialty";
            this.Specialty.ReadOnly = true;
            // 
            // StudyExperience
            // 
            this.StudyExperience.DataPropertyName = "StudyExperience";
            this.StudyExperience.HeaderText = "学历";
            this.StudyExperience.Name = "StudyExperience";
            this.StudyExperience.ReadOnly = true;
            // 
            // GraduateDate
            // 
            this.GraduateDate.DataPropertyName = "GraduateDate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.GraduateDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.GraduateDate.HeaderText = "毕业日期";
            this.GraduateDate.Name = "GraduateDate";
            this.GraduateDate.ReadOnly = true;
            this.GraduateDate.Width = 78;
            // 
            // BusinessAddress
            // 
            this.BusinessAddress.DataPropertyName = "BusinessAddress";
            this.BusinessAddress.HeaderText = "工作地址";
            this.BusinessAddress.Name = "BusinessAddress";
            this.BusinessAddress.ReadOnly = true;
            // 
            // Company
            // 
            this.Company.DataPropertyName = "Company";
            this.Company.HeaderText = "工作单位";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            this.Company.Width = 150;
            // 
            // OpeningBank
            // 
            this.OpeningBank.DataPropertyName = "OpeningBank";
            this.OpeningBank.HeaderText = "开户银行";
            this.OpeningBank.Name = "OpeningBank";
            this.OpeningBank.ReadOnly = true;
            // 
            // AccountName
            // 
            this.AccountName.DataPropertyName = "AccountName";
            this.AccountName.HeaderText = "账户名称";
            this.AccountName.Name = "AccountName";
            this.AccountName.ReadOnly = true;
            // 
            // BankAccount
            // 
            this.BankAccount.DataPropertyName = "BankAccount";
            this.BankAccount.HeaderText = "银行账号";
            this.BankAccount.Name = "BankAccount";
            this.BankAccount.ReadOnly = true;
            // 
            // Fax
            // 
            this.Fax.DataPropertyName = "Fax";
            this.Fax.HeaderText = "传真";
            this.Fax.Name = "Fax";
            this.Fax.ReadOnly = true;
            // 
            // MSN
            // 
            this.MSN.DataPropertyName = "MSN";
            this.MSN.HeaderText = "ＭＳＮ";
            this.MSN.Name = "MSN";
            this.MSN.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "电子信箱";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // Homepage
            // 
            this.Homepage.DataPropertyName = "Homepage";
            this.Homepage.HeaderText = "个人主页";
            this.Homepage.Name = "Homepage";
            this.Homepage.ReadOnly = true;
            // 
            // Postalcode
            // 
            this.Postalcode.DataPropertyName = "Postalcode";
            this.Postalcode.HeaderText = "邮政编码";
            this.Postalcode.Name = "Postalcode";
            this.Postalcode.ReadOnly = true;
            this.Postalcode.Width = 78;
            // 
            // CommunicationAddress
            // 
            this.CommunicationAddress.DataPropertyName = "CommunicationAddress";
            this.CommunicationAddress.HeaderText = "通讯地址";
            this.CommunicationAddress.Name = "CommunicationAddress";
            this.CommunicationAddress.ReadOnly = true;
            // 
            // DwellingPlace
            // 
            this.DwellingPlace.DataPropertyName = "DwellingPlace";
            this.DwellingPlace.HeaderText = "现住址";
            this.DwellingPlace.Name = "DwellingPlace";
            this.DwellingPlace.ReadOnly = true;
            this.DwellingPlace.Width = 150;
            // 
            // BestContact
            // 
            this.BestContact.DataPropertyName = "BestContact";
            this.BestContact.HeaderText = "最佳联系方式";
            this.BestContact.Name = "BestContact";
            this.BestContact.ReadOnly = true;
            this.BestContact.Width = 102;
            // 
            // Source
            // 
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = "来源";
            this.Source.Name = "Source";
            this.Source.ReadOnly = true;
            this.Source.Width = 78;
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
            // Phase
            // 
            this.Phase.DataPropertyName = "Phase";
            this.Phase.HeaderText = "阶段";
            this.Phase.Name = "Phase";
            this.Phase.ReadOnly = true;
            this.Phase.Width = 78;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 54;
            // 
            // Level
            // 
            this.Level.DataPropertyName = "Level";
            this.Level.HeaderText = "级别";
            this.Level.Name = "Level";
            this.Level.ReadOnly = true;
            this.Level.Width = 54;
            // 
            // CreditRating
            // 
            this.CreditRating.DataPropertyName = "CreditRating";
            this.CreditRating.HeaderText = "信任级别";
            this.CreditRating.Name = "CreditRating";
            this.CreditRating.ReadOnly = true;
            // 
            // IntroducerID
            // 
            this.IntroducerID.DataPropertyName = "IntroducerID";
            this.IntroducerID.HeaderText = "介绍人ID";
            this.IntroducerID.Name = "IntroducerID";
            this.IntroducerID.ReadOnly = true;
            this.IntroducerID.Visible = false;
            // 
            // Introducer
            // 
            this.Introducer.DataPropertyName = "Introducer";
            this.Introducer.HeaderText = "介绍人";
            this.Introducer.Name = "Introducer";
            this.Introducer.ReadOnly = true;
            this.Introducer.Width = 78;
            // 
            // Share
            // 
            this.Share.DataPropertyName = "Share";
            this.Share.HeaderText = "共享";
            this.Share.Name = "Share";
            this.Share.ReadOnly = true;
            this.Share.Width = 54;
            // 
            // Assign
            // 
            this.Assign.DataPropertyName = "Assign";
            this.Assign.HeaderText = "所有者";
            this.Assign.Name = "Assign";
            this.Assign.ReadOnly = true;
            this.Assign.Width = 78;
            // 
            // Personal
            // 
            this.Personal.DataPropertyName = "Personal";
            this.Personal.HeaderText = "私人";
            this.Personal.Name = "Personal";
            this.Personal.ReadOnly = true;
            this.Personal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Personal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Personal.Width = 54;
            // 
            // Audited
            // 
            this.Audited.DataPropertyName = "Audited";
            this.Audited.HeaderText = "审核";
            this.Audited.Name = "Audited";
            this.Audited.ReadOnly = true;
            this.Audited.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Audited.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Audited.Width = 54;
            // 
            // Eligibility
            // 
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.HeaderText = "合格";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.ReadOnly = true;
            this.Eligibility.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Eligibility.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Eligibility.Width = 54;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 150;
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
            this.Auditor.Width = 78;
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
            this.Creator.Width = 78;
            // 
            // Mender
            // 
            this.Mender.DataPropertyName = "Mender";
            this.Mender.HeaderText = "修改者";
            this.Mender.Name = "Mender";
            this.Mender.ReadOnly = true;
            this.Mender.Width = 78;
            // 
            // Visitor
            // 
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "访问者";
            this.Visitor.Name = "Visitor";
            this.Visitor.ReadOnly = true;
            this.Visitor.Width = 78;
            // 
            // NewButton
            // 
            this.NewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NewButton.Location = new System.Drawing.Point(11, 310);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(75, 23);
            this.NewButton.TabIndex = 2;
            this.NewButton.Text = "添加";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(58, 6);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(71, 12);
            this.lblResult.TabIndex = 47;
            this.lblResult.Text = "lblResult  ";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(339, 310);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 381;
            this.CancelButton.Text = "取消";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Visible = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(258, 310);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 380;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Visible = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteButton.Location = new System.Drawing.Point(339, 310);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 3;
            this.DeleteButton.Text = "删除";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // EmployeeIDLabel
            // 
            this.EmployeeIDLabel.AutoSize = true;
            this.EmployeeIDLabel.Location = new System.Drawing.Point(188, 8);
            this.EmployeeIDLabel.Name = "EmployeeIDLabel";
            this.EmployeeIDLabel.Size = new System.Drawing.Size(65, 12);
            this.EmployeeIDLabel.TabIndex = 377;
            this.EmployeeIDLabel.Text = "EmployeeID";
            this.EmployeeIDLabel.Visible = false;
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(11, 437);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "保存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "属性：";
            // 
            // PorpertyTabControl
            // 
            this.PorpertyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PorpertyTabControl.Controls.Add(this.tabPage1);
            this.PorpertyTabControl.Controls.Add(this.tabPage2);
            this.PorpertyTabControl.Controls.Add(this.tabPage3);
            this.PorpertyTabControl.Controls.Add(this.tabPage4);
            this.PorpertyTabControl.Controls.Add(this.tabPage5);
            this.PorpertyTabControl.Location = new System.Drawing.Point(0, 23);
            this.PorpertyTabControl.Name = "PorpertyTabControl";
            this.PorpertyTabControl.SelectedIndex = 0;
            this.PorpertyTabControl.Size = new System.Drawing.Size(260, 408);
            this.PorpertyTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.ParentIDLabel);
            this.tabPage1.Controls.Add(this.ParentTextBox);
            this.tabPage1.Controls.Add(explainLabel);
            this.tabPage1.Controls.Add(this.ExplainTextBox);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.SelectParentButton);
            this.tabPage1.Controls.Add(this.ContactNumberTextBox);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.ClearParentButton);
            this.tabPage1.Controls.Add(this.AddressTextBox);
            this.tabPage1.Controls.Add(addressLabel);
            this.tabPage1.Controls.Add(this.SourceComboBox);
            this.tabPage1.Controls.Add(this.label47);
            this.tabPage1.Controls.Add(this.TypeComboBox);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.CreditRatingComboBox);
            this.tabPage1.Controls.Add(this.PhaseComboBox);
            this.tabPage1.Controls.Add(typeLabel);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.StatusComboBox);
            this.tabPage1.Controls.Add(qQLabel);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.QQTextBox);
            this.tabPage1.Controls.Add(this.LevelComboBox);
            this.tabPage1.Controls.Add(titleLabel);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.TitleTextBox);
            this.tabPage1.Controls.Add(departmentLabel);
            this.tabPage1.Controls.Add(this.DepartmentTextBox);
            this.tabPage1.Controls.Add(homePhoneLabel);
            this.tabPage1.Controls.Add(this.HomePhoneTextBox);
            this.tabPage1.Controls.Add(this.CategoryComboBox);
            this.tabPage1.Controls.Add(businessPhoneLabel);
            this.tabPage1.Controls.Add(categoryLabel);
            this.tabPage1.Controls.Add(this.BusinessPhoneTextBox);
            this.tabPage1.Controls.Add(mobilePhoneLabel);
            this.tabPage1.Controls.Add(this.MobilePhoneTextBox);
            this.tabPage1.Controls.Add(fullNameLabel);
            this.tabPage1.Controls.Add(this.FullNameTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(252, 383);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "基本";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ParentIDLabel
            // 
            this.ParentIDLabel.AutoSize = true;
            this.ParentIDLabel.Location = new System.Drawing.Point(77, 89);
            this.ParentIDLabel.Name = "ParentIDLabel";
            this.ParentIDLabel.Size = new System.Drawing.Size(53, 12);
            this.ParentIDLabel.TabIndex = 514;
            this.ParentIDLabel.Text = "ParentID";
            this.ParentIDLabel.Visible = false;
            // 
            // ParentTextBox
            // 
            this.ParentTextBox.Location = new System.Drawing.Point(6, 104);
            this.ParentTextBox.Name = "ParentTextBox";
            this.ParentTextBox.Size = new System.Drawing.Size(224, 21);
            this.ParentTextBox.TabIndex = 4;
            // 
            // ExplainTextBox
            // 
            this.ExplainTextBox.Location = new System.Drawing.Point(6, 338);
            this.ExplainTextBox.Multiline = true;
            this.ExplainTextBox.Name = "ExplainTextBox";
            this.ExplainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExplainTextBox.Size = new System.Drawing.Size(224, 78);
            this.ExplainTextBox.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 532;
            this.label7.Text = "所属单位：";
            // 
            // SelectParentButton
            // 
            this.SelectParentButton.Location = new System.Drawing.Point(150, 86);
            this.SelectParentButton.Name = "SelectParentButton";
            this.SelectParentButton.Size = new System.Drawing.Size(37, 20);
            this.SelectParentButton.TabIndex = 5;
            this.SelectParentButton.Text = "选择";
            this.SelectParentButton.UseVisualStyleBackColor = true;
            this.SelectParentButton.Click += new System.EventHandler(this.SelectParentButton_Click);
            // 
            // ContactNumberTextBox
            // 
            this.ContactNumberTextBox.Location = new System.Drawing.Point(77, 6);
            this.ContactNumberTextBox.Name = "ContactNumberTextBox";
            this.ContactNumberTextBox.Size = new System.Drawing.Size(153, 21);
            this.ContactNumberTextBox.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 435;
            this.label9.Text = "编号：";
            // 
            // ClearParentButton
            // 
            this.ClearParentButton.Location = new System.Drawing.Point(193, 86);
            this.ClearParentButton.Name = "ClearParentButton";
            this.ClearParentButton.Size = new System.Drawing.Size(37, 20);
            this.ClearParentButton.TabIndex = 6;
            this.ClearParentButton.Text = "清除";
            this.ClearParentButton.UseVisualStyleBackColor = true;
            this.ClearParentButton.Click += new System.EventHandler(this.ClearParentButton_Click);
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(77, 266);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.AddressTextBox.Size = new System.Drawing.Size(153, 21);
            this.AddressTextBox.TabIndex = 12;
            // 
            // SourceComboBox
            // 
            this.SourceComboBox.FormattingEnabled = true;
            this.SourceComboBox.Items.AddRange(new object[] {
            "",
            "网上搜索",
            "公司网站",
            "主动上门",
            "朋友推荐",
            "员工介绍",
            "网络广告",
            "举行活动",
            "参加展会"});
            this.SourceComboBox.Location = new System.Drawing.Point(77, 422);
            this.SourceComboBox.Name = "SourceComboBox";
            this.SourceComboBox.Size = new System.Drawing.Size(153, 20);
            this.SourceComboBox.TabIndex = 15;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(30, 477);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 526;
            this.label47.Text = "阶段：";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DisplayMember = "CustomerID";
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "",
            "企业客户",
            "供应商",
            "联系单位"});
            this.TypeComboBox.Location = new System.Drawing.Point(77, 60);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(153, 20);
            this.TypeComboBox.TabIndex = 3;
            this.TypeComboBox.ValueMember = "CustomerID";
            this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(30, 425);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(41, 12);
            this.label46.TabIndex = 522;
            this.label46.Text = "来源：";
            // 
            // CreditRatingComboBox
            // 
            this.CreditRatingComboBox.FormattingEnabled = true;
            this.CreditRatingComboBox.Items.AddRange(new object[] {
            "",
            "高级",
            "很好",
            "高于平均水平",
            "平均",
            "低于平均水平"});
            this.CreditRatingComboBox.Location = new System.Drawing.Point(77, 552);
            this.CreditRatingComboBox.Name = "CreditRatingComboBox";
            this.CreditRatingComboBox.Size = new System.Drawing.Size(153, 20);
            this.CreditRatingComboBox.TabIndex = 20;
            // 
            // PhaseComboBox
            // 
            this.PhaseComboBox.FormattingEnabled = true;
            this.PhaseComboBox.Items.AddRange(new object[] {
            "",
            "初步了解",
            "正常交往",
            "关系密切"});
            this.PhaseComboBox.Location = new System.Drawing.Point(77, 474);
            this.PhaseComboBox.Name = "PhaseComboBox";
            this.PhaseComboBox.Size = new System.Drawing.Size(153, 20);
            this.PhaseComboBox.TabIndex = 17;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 555);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 521;
            this.label36.Text = "信任等级：";
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Items.AddRange(new object[] {
            "",
            "活跃",
            "停顿",
            "流失"});
            this.StatusComboBox.Location = new System.Drawing.Point(77, 500);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(153, 20);
            this.StatusComboBox.TabIndex = 18;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(30, 503);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 529;
            this.label37.Text = "状态：";
            // 
            // QQTextBox
            // 
            this.QQTextBox.Location = new System.Drawing.Point(77, 293);
            this.QQTextBox.Name = "QQTextBox";
            this.QQTextBox.Size = new System.Drawing.Size(153, 21);
            this.QQTextBox.TabIndex = 13;
            // 
            // LevelComboBox
            // 
            this.LevelComboBox.FormattingEnabled = true;
            this.LevelComboBox.Items.AddRange(new object[] {
            "",
            "一级",
            "二级",
            "三级",
            "四级",
            "五级",
            "六级",
            "七级"});
            this.LevelComboBox.Location = new System.Drawing.Point(77, 526);
            this.LevelComboBox.Name = "LevelComboBox";
            this.LevelComboBox.Size = new System.Drawing.Size(153, 20);
            this.LevelComboBox.TabIndex = 19;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(30, 529);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 531;
            this.label38.Text = "级别：";
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Location = new System.Drawing.Point(77, 158);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(153, 21);
            this.TitleTextBox.TabIndex = 8;
            // 
            // DepartmentTextBox
            // 
            this.DepartmentTextBox.Location = new System.Drawing.Point(77, 131);
            this.DepartmentTextBox.Name = "DepartmentTextBox";
            this.DepartmentTextBox.Size = new System.Drawing.Size(153, 21);
            this.DepartmentTextBox.TabIndex = 7;
            // 
            // HomePhoneTextBox
            // 
            this.HomePhoneTextBox.Location = new System.Drawing.Point(77, 239);
            this.HomePhoneTextBox.Name = "HomePhoneTextBox";
            this.HomePhoneTextBox.Size = new System.Drawing.Size(153, 21);
            this.HomePhoneTextBox.TabIndex = 11;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Items.AddRange(new object[] {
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
            "客户",
            "代理商",
            "经销商",
            "合作伙伴",
            "陌生人",
            "黑名单"});
            this.CategoryComboBox.Location = new System.Drawing.Point(77, 448);
            this.CategoryComboBox.MaxDropDownItems = 20;
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(153, 20);
            this.CategoryComboBox.TabIndex = 16;
            // 
            // BusinessPhoneTextBox
            // 
            this.BusinessPhoneTextBox.Location = new System.Drawing.Point(77, 185);
            this.BusinessPhoneTextBox.Name = "BusinessPhoneTextBox";
            this.BusinessPhoneTextBox.Size = new System.Drawing.Size(153, 21);
            this.BusinessPhoneTextBox.TabIndex = 9;
            // 
            // MobilePhoneTextBox
            // 
            this.MobilePhoneTextBox.Location = new System.Drawing.Point(77, 212);
            this.MobilePhoneTextBox.Name = "MobilePhoneTextBox";
            this.MobilePhoneTextBox.Size = new System.Drawing.Size(153, 21);
            this.MobilePhoneTextBox.TabIndex = 10;
            // 
            // FullNameTextBox
            // 
            this.FullNameTextBox.Location = new System.Drawing.Point(77, 33);
            this.FullNameTextBox.Name = "FullNameTextBox";
            this.FullNameTextBox.Size = new System.Drawing.Size(153, 21);
            this.FullNameTextBox.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.btnClearGraduateDate);
            this.tabPage2.Controls.Add(this.btnClearSpousalDate);
            this.tabPage2.Controls.Add(this.btnClearBirthDate);
            this.tabPage2.Controls.Add(graduateDateLabel);
            this.tabPage2.Controls.Add(this.StudyExperienceComboBox);
            this.tabPage2.Controls.Add(studyExperienceLabel);
            this.tabPage2.Controls.Add(this.GraduateDateDateTimePicker);
            this.tabPage2.Controls.Add(specialtyLabel);
            this.tabPage2.Controls.Add(this.BirthDateDateTimePicker);
            this.tabPage2.Controls.Add(birthDateLabel);
            this.tabPage2.Controls.Add(this.SpecialtyTextBox);
            this.tabPage2.Controls.Add(finishSchoolLabel);
            this.tabPage2.Controls.Add(this.FinishSchoolTextBox);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(familyLabel);
            this.tabPage2.Controls.Add(this.FamilyTextBox);
            this.tabPage2.Controls.Add(spouseLabel);
            this.tabPage2.Controls.Add(this.SpouseTextBox);
            this.tabPage2.Controls.Add(spousalDateLabel);
            this.tabPage2.Controls.Add(this.SpousalDateDateTimePicker);
            this.tabPage2.Controls.Add(maritalStatusLabel);
            this.tabPage2.Controls.Add(this.MaritalStatusComboBox);
            this.tabPage2.Controls.Add(interestLabel);
            this.tabPage2.Controls.Add(this.InterestTextBox);
            this.tabPage2.Controls.Add(traitLabel);
            this.tabPage2.Controls.Add(this.TraitTextBox);
            this.tabPage2.Controls.Add(healthLabel);
            this.tabPage2.Controls.Add(this.HealthTextBox);
            this.tabPage2.Controls.Add(bloodTypeLabel);
            this.tabPage2.Controls.Add(this.BloodTypeComboBox);
            this.tabPage2.Controls.Add(avoirdupoisLabel);
            this.tabPage2.Controls.Add(this.AvoirdupoisTextBox);
            this.tabPage2.Controls.Add(statureLabel);
            this.tabPage2.Controls.Add(this.StatureTextBox);
            this.tabPage2.Controls.Add(identityCardLabel);
            this.tabPage2.Controls.Add(this.IdentityCardTextBox);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.HappyBirthdayComboBox);
            this.tabPage2.Controls.Add(happyBirthdayLabel);
            this.tabPage2.Controls.Add(this.NicknameTextBox);
            this.tabPage2.Controls.Add(nationalityLabel);
            this.tabPage2.Controls.Add(this.NationalityComboBox);
            this.tabPage2.Controls.Add(genderLabel);
            this.tabPage2.Controls.Add(nicknameLabel);
            this.tabPage2.Controls.Add(this.GenderComboBox);
            this.tabPage2.Controls.Add(this.NativePlaceTextBox);
            this.tabPage2.Controls.Add(nativePlaceLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(252, 383);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "个人";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnClearGraduateDate
            // 
            this.btnClearGraduateDate.Location = new System.Drawing.Point(212, 540);
            this.btnClearGraduateDate.Name = "btnClearGraduateDate";
            this.btnClearGraduateDate.Size = new System.Drawing.Size(18, 21);
            this.btnClearGraduateDate.TabIndex = 25;
            this.btnClearGraduateDate.Text = "×";
            this.btnClearGraduateDate.UseVisualStyleBackColor = true;
            this.btnClearGraduateDate.Click += new System.EventHandler(this.btnClearGraduateDate_Click);
            // 
            // btnClearSpousalDate
            // 
            this.btnClearSpousalDate.Location = new System.Drawing.Point(212, 352);
            this.btnClearSpousalDate.Name = "btnClearSpousalDate";
            this.btnClearSpousalDate.Size = new System.Drawing.Size(18, 21);
            this.btnClearSpousalDate.TabIndex = 17;
            this.btnClearSpousalDate.Text = "×";
            this.btnClearSpousalDate.UseVisualStyleBackColor = true;
            this.btnClearSpousalDate.Click += new System.EventHandler(this.btnClearSpousalDate_Click);
            // 
            // btnClearBirthDate
            // 
            this.btnClearBirthDate.Location = new System.Drawing.Point(212, 85);
            this.btnClearBirthDate.Name = "btnClearBirthDate";
            this.btnClearBirthDate.Size = new System.Drawing.Size(18, 21);
            this.btnClearBirthDate.TabIndex = 5;
            this.btnClearBirthDate.Text = "×";
            this.btnClearBirthDate.UseVisualStyleBackColor = true;
            this.btnClearBirthDate.Click += new System.EventHandler(this.btnClearBirthDate_Click);
            // 
            // StudyExperienceComboBox
            // 
            this.StudyExperienceComboBox.FormattingEnabled = true;
            this.StudyExperienceComboBox.Items.AddRange(new object[] {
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
            this.StudyExperienceComboBox.Location = new System.Drawing.Point(77, 514);
            this.StudyExperienceComboBox.Name = "StudyExperienceComboBox";
            this.StudyExperienceComboBox.Size = new System.Drawing.Size(153, 20);
            this.StudyExperienceComboBox.TabIndex = 23;
            // 
            // GraduateDateDateTimePicker
            // 
            this.GraduateDateDateTimePicker.Location = new System.Drawing.Point(77, 540);
            this.GraduateDateDateTimePicker.Name = "GraduateDateDateTimePicker";
            this.GraduateDateDateTimePicker.Size = new System.Drawing.Size(129, 21);
            this.GraduateDateDateTimePicker.TabIndex = 24;
            this.GraduateDateDateTimePicker.CloseUp += new System.EventHandler(this.GraduateDateDateTimePicker_CloseUp);
            // 
            // BirthDateDateTimePicker
            // 
            this.BirthDateDateTimePicker.Location = new System.Drawing.Point(77, 85);
            this.BirthDateDateTimePicker.Name = "BirthDateDateTimePicker";
            this.BirthDateDateTimePicker.Size = new System.Drawing.Size(129, 21);
            this.BirthDateDateTimePicker.TabIndex = 4;
            this.BirthDateDateTimePicker.CloseUp += new System.EventHandler(this.BirthDateDateTimePicker_CloseUp);
            // 
            // SpecialtyTextBox
            // 
            this.SpecialtyTextBox.Location = new System.Drawing.Point(77, 487);
            this.SpecialtyTextBox.Name = "SpecialtyTextBox";
            this.SpecialtyTextBox.Size = new System.Drawing.Size(153, 21);
            this.SpecialtyTextBox.TabIndex = 22;
            // 
            // FinishSchoolTextBox
            // 
            this.FinishSchoolTextBox.Location = new System.Drawing.Point(77, 460);
            this.FinishSchoolTextBox.Name = "FinishSchoolTextBox";
            this.FinishSchoolTextBox.Size = new System.Drawing.Size(153, 21);
            this.FinishSchoolTextBox.TabIndex = 21;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(189, 195);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 59;
            this.label28.Text = "公斤";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(189, 168);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 59;
            this.label27.Text = "厘米";
            // 
            // FamilyTextBox
            // 
            this.FamilyTextBox.Location = new System.Drawing.Point(77, 406);
            this.FamilyTextBox.Name = "FamilyTextBox";
            this.FamilyTextBox.Size = new System.Drawing.Size(153, 21);
            this.FamilyTextBox.TabIndex = 19;
            // 
            // SpouseTextBox
            // 
            this.SpouseTextBox.Location = new System.Drawing.Point(77, 379);
            this.SpouseTextBox.Name = "SpouseTextBox";
            this.SpouseTextBox.Size = new System.Drawing.Size(153, 21);
            this.SpouseTextBox.TabIndex = 18;
            // 
            // SpousalDateDateTimePicker
            // 
            this.SpousalDateDateTimePicker.Location = new System.Drawing.Point(77, 352);
            this.SpousalDateDateTimePicker.Name = "SpousalDateDateTimePicker";
            this.SpousalDateDateTimePicker.Size = new System.Drawing.Size(129, 21);
            this.SpousalDateDateTimePicker.TabIndex = 16;
            this.SpousalDateDateTimePicker.CloseUp += new System.EventHandler(this.SpousalDateDateTimePicker_CloseUp);
            // 
            // MaritalStatusComboBox
            // 
            this.MaritalStatusComboBox.FormattingEnabled = true;
            this.MaritalStatusComboBox.Items.AddRange(new object[] {
            "",
            "未婚",
            "已婚",
            "离异",
            "丧偶",
            "其他"});
            this.MaritalStatusComboBox.Location = new System.Drawing.Point(77, 326);
            this.MaritalStatusComboBox.Name = "MaritalStatusComboBox";
            this.MaritalStatusComboBox.Size = new System.Drawing.Size(153, 20);
            this.MaritalStatusComboBox.TabIndex = 15;
            // 
            // InterestTextBox
            // 
            this.InterestTextBox.Location = new System.Drawing.Point(77, 299);
            this.InterestTextBox.Name = "InterestTextBox";
            this.InterestTextBox.Size = new System.Drawing.Size(153, 21);
            this.InterestTextBox.TabIndex = 14;
            // 
            // TraitTextBox
            // 
            this.TraitTextBox.Location = new System.Drawing.Point(77, 272);
            this.TraitTextBox.Name = "TraitTextBox";
            this.TraitTextBox.Size = new System.Drawing.Size(153, 21);
            this.TraitTextBox.TabIndex = 12;
            // 
            // HealthTextBox
            // 
            this.HealthTextBox.Location = new System.Drawing.Point(77, 245);
            this.HealthTextBox.Name = "HealthTextBox";
            this.HealthTextBox.Size = new System.Drawing.Size(153, 21);
            this.HealthTextBox.TabIndex = 11;
            // 
            // BloodTypeComboBox
            // 
            this.BloodTypeComboBox.FormattingEnabled = true;
            this.BloodTypeComboBox.Items.AddRange(new object[] {
            "",
            "A型",
            "B型",
            "AB型",
            "O型",
            "其他"});
            this.BloodTypeComboBox.Location = new System.Drawing.Point(77, 219);
            this.BloodTypeComboBox.Name = "BloodTypeComboBox";
            this.BloodTypeComboBox.Size = new System.Drawing.Size(106, 20);
            this.BloodTypeComboBox.TabIndex = 10;
            // 
            // AvoirdupoisTextBox
            // 
            this.AvoirdupoisTextBox.Location = new System.Drawing.Point(77, 192);
            this.AvoirdupoisTextBox.Name = "AvoirdupoisTextBox";
            this.AvoirdupoisTextBox.Size = new System.Drawing.Size(106, 21);
            this.AvoirdupoisTextBox.TabIndex = 9;
            // 
            // StatureTextBox
            // 
            this.StatureTextBox.Location = new System.Drawing.Point(77, 165);
            this.StatureTextBox.Name = "StatureTextBox";
            this.StatureTextBox.Size = new System.Drawing.Size(106, 21);
            this.StatureTextBox.TabIndex = 8;
            // 
            // IdentityCardTextBox
            // 
            this.IdentityCardTextBox.Location = new System.Drawing.Point(77, 138);
            this.IdentityCardTextBox.Name = "IdentityCardTextBox";
            this.IdentityCardTextBox.Size = new System.Drawing.Size(153, 21);
            this.IdentityCardTextBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(189, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "过生日";
            // 
            // HappyBirthdayComboBox
            // 
            this.HappyBirthdayComboBox.FormattingEnabled = true;
            this.HappyBirthdayComboBox.Items.AddRange(new object[] {
            "",
            "阳历",
            "农历",
            "其他"});
            this.HappyBirthdayComboBox.Location = new System.Drawing.Point(77, 112);
            this.HappyBirthdayComboBox.Name = "HappyBirthdayComboBox";
            this.HappyBirthdayComboBox.Size = new System.Drawing.Size(106, 20);
            this.HappyBirthdayComboBox.TabIndex = 6;
            // 
            // NicknameTextBox
            // 
            this.NicknameTextBox.Location = new System.Drawing.Point(77, 6);
            this.NicknameTextBox.Name = "NicknameTextBox";
            this.NicknameTextBox.Size = new System.Drawing.Size(153, 21);
            this.NicknameTextBox.TabIndex = 1;
            // 
            // NationalityComboBox
            // 
            this.NationalityComboBox.FormattingEnabled = true;
            this.NationalityComboBox.Items.AddRange(new object[] {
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
            this.NationalityComboBox.Location = new System.Drawing.Point(77, 59);
            this.NationalityComboBox.Name = "NationalityComboBox";
            this.NationalityComboBox.Size = new System.Drawing.Size(153, 20);
            this.NationalityComboBox.TabIndex = 3;
            // 
            // GenderComboBox
            // 
            this.GenderComboBox.FormattingEnabled = true;
            this.GenderComboBox.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.GenderComboBox.Location = new System.Drawing.Point(77, 33);
            this.GenderComboBox.Name = "GenderComboBox";
            this.GenderComboBox.Size = new System.Drawing.Size(153, 20);
            this.GenderComboBox.TabIndex = 2;
            // 
            // NativePlaceTextBox
            // 
            this.NativePlaceTextBox.Location = new System.Drawing.Point(77, 433);
            this.NativePlaceTextBox.Name = "NativePlaceTextBox";
            this.NativePlaceTextBox.Size = new System.Drawing.Size(153, 21);
            this.NativePlaceTextBox.TabIndex = 20;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.AssignComboBox);
            this.tabPage3.Controls.Add(this.BusinessAddressTextBox);
            this.tabPage3.Controls.Add(label5);
            this.tabPage3.Controls.Add(this.FirstContactDateTimePicker);
            this.tabPage3.Controls.Add(this.btnClearRecentContact);
            this.tabPage3.Controls.Add(this.PrimaryContactCheckBox);
            this.tabPage3.Controls.Add(firstContactLabel);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.btnClearFirstContact);
            this.tabPage3.Controls.Add(this.CompanyTextBox);
            this.tabPage3.Controls.Add(this.RecentContactDateTimePicker);
            this.tabPage3.Controls.Add(this.SelectIntroducerButton);
            this.tabPage3.Controls.Add(recentContactLabel);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(bestContactLabel);
            this.tabPage3.Controls.Add(this.OpeningBankTextBox);
            this.tabPage3.Controls.Add(this.ClearIntroducerButton);
            this.tabPage3.Controls.Add(faxLabel);
            this.tabPage3.Controls.Add(this.PersonalCheckBox);
            this.tabPage3.Controls.Add(this.IntroducerIDLabel);
            this.tabPage3.Controls.Add(this.BestContactComboBox);
            this.tabPage3.Controls.Add(this.FaxTextBox);
            this.tabPage3.Controls.Add(this.MSNTextBox);
            this.tabPage3.Controls.Add(dwellingPlaceLabel);
            this.tabPage3.Controls.Add(bankAccountLabel);
            this.tabPage3.Controls.Add(mSNLabel);
            this.tabPage3.Controls.Add(this.DwellingPlaceTextBox);
            this.tabPage3.Controls.Add(this.BankAccountTextBox);
            this.tabPage3.Controls.Add(this.EmailTextBox);
            this.tabPage3.Controls.Add(communicationAddressLabel);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(accountNameLabel);
            this.tabPage3.Controls.Add(this.IntroducerTextBox);
            this.tabPage3.Controls.Add(emailLabel);
            this.tabPage3.Controls.Add(this.CommunicationAddressTextBox);
            this.tabPage3.Controls.Add(this.AccountNameTextBox);
            this.tabPage3.Controls.Add(this.HomepageTextBox);
            this.tabPage3.Controls.Add(postalcodeLabel);
            this.tabPage3.Controls.Add(openingBankLabel);
            this.tabPage3.Controls.Add(homepageLabel);
            this.tabPage3.Controls.Add(this.PostalcodeTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(252, 383);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "联系";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // AssignComboBox
            // 
            this.AssignComboBox.FormattingEnabled = true;
            this.AssignComboBox.Items.AddRange(new object[] {
            "",
            "高级",
            "很好",
            "高于平均水平",
            "平均",
            "低于平均水平"});
            this.AssignComboBox.Location = new System.Drawing.Point(65, 490);
            this.AssignComboBox.Name = "AssignComboBox";
            this.AssignComboBox.Size = new System.Drawing.Size(111, 20);
            this.AssignComboBox.TabIndex = 16;
            // 
            // BusinessAddressTextBox
            // 
            this.BusinessAddressTextBox.Location = new System.Drawing.Point(6, 105);
            this.BusinessAddressTextBox.Multiline = true;
            this.BusinessAddressTextBox.Name = "BusinessAddressTextBox";
            this.BusinessAddressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BusinessAddressTextBox.Size = new System.Drawing.Size(224, 36);
            this.BusinessAddressTextBox.TabIndex = 4;
            // 
            // FirstContactDateTimePicker
            // 
            this.FirstContactDateTimePicker.Location = new System.Drawing.Point(77, 516);
            this.FirstContactDateTimePicker.Name = "FirstContactDateTimePicker";
            this.FirstContactDateTimePicker.Size = new System.Drawing.Size(129, 21);
            this.FirstContactDateTimePicker.TabIndex = 18;
            this.FirstContactDateTimePicker.CloseUp += new System.EventHandler(this.FirstContactDateTimePicker_CloseUp);
            // 
            // btnClearRecentContact
            // 
            this.btnClearRecentContact.Location = new System.Drawing.Point(212, 545);
            this.btnClearRecentContact.Name = "btnClearRecentContact";
            this.btnClearRecentContact.Size = new System.Drawing.Size(18, 21);
            this.btnClearRecentContact.TabIndex = 21;
            this.btnClearRecentContact.Text = "×";
            this.btnClearRecentContact.UseVisualStyleBackColor = true;
            this.btnClearRecentContact.Click += new System.EventHandler(this.btnClearRecentContact_Click);
            // 
            // PrimaryContactCheckBox
            // 
            this.PrimaryContactCheckBox.AutoSize = true;
            this.PrimaryContactCheckBox.Location = new System.Drawing.Point(158, 466);
            this.PrimaryContactCheckBox.Name = "PrimaryContactCheckBox";
            this.PrimaryContactCheckBox.Size = new System.Drawing.Size(72, 16);
            this.PrimaryContactCheckBox.TabIndex = 15;
            this.PrimaryContactCheckBox.Text = "主联系人";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 493);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 538;
            this.label6.Text = "所有者：";
            // 
            // btnClearFirstContact
            // 
            this.btnClearFirstContact.Location = new System.Drawing.Point(212, 518);
            this.btnClearFirstContact.Name = "btnClearFirstContact";
            this.btnClearFirstContact.Size = new System.Drawing.Size(18, 21);
            this.btnClearFirstContact.TabIndex = 19;
            this.btnClearFirstContact.Text = "×";
            this.btnClearFirstContact.UseVisualStyleBackColor = true;
            this.btnClearFirstContact.Click += new System.EventHandler(this.btnClearFirstContact_Click);
            // 
            // CompanyTextBox
            // 
            this.CompanyTextBox.Location = new System.Drawing.Point(77, 147);
            this.CompanyTextBox.Name = "CompanyTextBox";
            this.CompanyTextBox.Size = new System.Drawing.Size(153, 21);
            this.CompanyTextBox.TabIndex = 5;
            // 
            // RecentContactDateTimePicker
            // 
            this.RecentContactDateTimePicker.Location = new System.Drawing.Point(77, 543);
            this.RecentContactDateTimePicker.Name = "RecentContactDateTimePicker";
            this.RecentContactDateTimePicker.Size = new System.Drawing.Size(129, 21);
            this.RecentContactDateTimePicker.TabIndex = 20;
            this.RecentContactDateTimePicker.CloseUp += new System.EventHandler(this.RecentContactDateTimePicker_CloseUp);
            // 
            // SelectIntroducerButton
            // 
            this.SelectIntroducerButton.Location = new System.Drawing.Point(150, 463);
            this.SelectIntroducerButton.Name = "SelectIntroducerButton";
            this.SelectIntroducerButton.Size = new System.Drawing.Size(37, 20);
            this.SelectIntroducerButton.TabIndex = 535;
            this.SelectIntroducerButton.Text = "选择";
            this.SelectIntroducerButton.UseVisualStyleBackColor = true;
            this.SelectIntroducerButton.Visible = false;
            this.SelectIntroducerButton.Click += new System.EventHandler(this.SelectIntroducerButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 512;
            this.label2.Text = "工作单位：";
            // 
            // OpeningBankTextBox
            // 
            this.OpeningBankTextBox.Location = new System.Drawing.Point(77, 6);
            this.OpeningBankTextBox.Name = "OpeningBankTextBox";
            this.OpeningBankTextBox.Size = new System.Drawing.Size(153, 21);
            this.OpeningBankTextBox.TabIndex = 1;
            // 
            // ClearIntroducerButton
            // 
            this.ClearIntroducerButton.Location = new System.Drawing.Point(193, 463);
            this.ClearIntroducerButton.Name = "ClearIntroducerButton";
            this.ClearIntroducerButton.Size = new System.Drawing.Size(37, 20);
            this.ClearIntroducerButton.TabIndex = 536;
            this.ClearIntroducerButton.Text = "清除";
            this.ClearIntroducerButton.UseVisualStyleBackColor = true;
            this.ClearIntroducerButton.Visible = false;
            this.ClearIntroducerButton.Click += new System.EventHandler(this.ClearIntroducerButton_Click);
            // 
            // PersonalCheckBox
            // 
            this.PersonalCheckBox.AutoSize = true;
            this.PersonalCheckBox.Location = new System.Drawing.Point(182, 494);
            this.PersonalCheckBox.Name = "PersonalCheckBox";
            this.PersonalCheckBox.Size = new System.Drawing.Size(48, 16);
            this.PersonalCheckBox.TabIndex = 17;
            this.PersonalCheckBox.Text = "私人";
            this.PersonalCheckBox.UseVisualStyleBackColor = true;
            // 
            // IntroducerIDLabel
            // 
            this.IntroducerIDLabel.AutoSize = true;
            this.IntroducerIDLabel.Location = new System.Drawing.Point(65, 466);
            this.IntroducerIDLabel.Name = "IntroducerIDLabel";
            this.IntroducerIDLabel.Size = new System.Drawing.Size(77, 12);
            this.IntroducerIDLabel.TabIndex = 534;
            this.IntroducerIDLabel.Text = "IntroducerID";
            this.IntroducerIDLabel.Visible = false;
            // 
            // BestContactComboBox
            // 
            this.BestContactComboBox.FormattingEnabled = true;
            this.BestContactComboBox.Items.AddRange(new object[] {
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
            this.BestContactComboBox.Location = new System.Drawing.Point(101, 437);
            this.BestContactComboBox.Name = "BestContactComboBox";
            this.BestContactComboBox.Size = new System.Drawing.Size(129, 20);
            this.BestContactComboBox.TabIndex = 13;
            // 
            // FaxTextBox
            // 
            this.FaxTextBox.Location = new System.Drawing.Point(77, 174);
            this.FaxTextBox.Name = "FaxTextBox";
            this.FaxTextBox.Size = new System.Drawing.Size(153, 21);
            this.FaxTextBox.TabIndex = 6;
            // 
            // MSNTextBox
            // 
            this.MSNTextBox.Location = new System.Drawing.Point(77, 201);
            this.MSNTextBox.Name = "MSNTextBox";
            this.MSNTextBox.Size = new System.Drawing.Size(153, 21);
            this.MSNTextBox.TabIndex = 7;
            // 
            // DwellingPlaceTextBox
            // 
            this.DwellingPlaceTextBox.Location = new System.Drawing.Point(6, 391);
            this.DwellingPlaceTextBox.Multiline = true;
            this.DwellingPlaceTextBox.Name = "DwellingPlaceTextBox";
            this.DwellingPlaceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DwellingPlaceTextBox.Size = new System.Drawing.Size(224, 40);
            this.DwellingPlaceTextBox.TabIndex = 12;
            // 
            // BankAccountTextBox
            // 
            this.BankAccountTextBox.Location = new System.Drawing.Point(77, 60);
            this.BankAccountTextBox.Name = "BankAccountTextBox";
            this.BankAccountTextBox.Size = new System.Drawing.Size(153, 21);
            this.BankAccountTextBox.TabIndex = 3;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(77, 228);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(153, 21);
            this.EmailTextBox.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 466);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 532;
            this.label8.Text = "介绍人：";
            // 
            // IntroducerTextBox
            // 
            this.IntroducerTextBox.Location = new System.Drawing.Point(65, 463);
            this.IntroducerTextBox.Name = "IntroducerTextBox";
            this.IntroducerTextBox.Size = new System.Drawing.Size(87, 21);
            this.IntroducerTextBox.TabIndex = 14;
            // 
            // CommunicationAddressTextBox
            // 
            this.CommunicationAddressTextBox.Location = new System.Drawing.Point(6, 327);
            this.CommunicationAddressTextBox.Multiline = true;
            this.CommunicationAddressTextBox.Name = "CommunicationAddressTextBox";
            this.CommunicationAddressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CommunicationAddressTextBox.Size = new System.Drawing.Size(224, 40);
            this.CommunicationAddressTextBox.TabIndex = 11;
            // 
            // AccountNameTextBox
            // 
            this.AccountNameTextBox.Location = new System.Drawing.Point(77, 33);
            this.AccountNameTextBox.Name = "AccountNameTextBox";
            this.AccountNameTextBox.Size = new System.Drawing.Size(153, 21);
            this.AccountNameTextBox.TabIndex = 2;
            // 
            // HomepageTextBox
            // 
            this.HomepageTextBox.Location = new System.Drawing.Point(77, 255);
            this.HomepageTextBox.Name = "HomepageTextBox";
            this.HomepageTextBox.Size = new System.Drawing.Size(153, 21);
            this.HomepageTextBox.TabIndex = 9;
            // 
            // PostalcodeTextBox
            // 
            this.PostalcodeTextBox.Location = new System.Drawing.Point(77, 282);
            this.PostalcodeTextBox.Name = "PostalcodeTextBox";
            this.PostalcodeTextBox.Size = new System.Drawing.Size(153, 21);
            this.PostalcodeTextBox.TabIndex = 10;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnClear);
            this.tabPage4.Controls.Add(this.btnRevert);
            this.tabPage4.Controls.Add(this.btnRejigger);
            this.tabPage4.Controls.Add(this.pbPhoto);
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.lblPhoto);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(252, 383);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "照片";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(169, 354);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "清除";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRevert
            // 
            this.btnRevert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRevert.Location = new System.Drawing.Point(88, 354);
            this.btnRevert.Name = "btnRevert";
            this.btnRevert.Size = new System.Drawing.Size(75, 23);
            this.btnRevert.TabIndex = 2;
            this.btnRevert.Text = "还原";
            this.btnRevert.UseVisualStyleBackColor = true;
            this.btnRevert.Click += new System.EventHandler(this.btnRevert_Click);
            // 
            // btnRejigger
            // 
            this.btnRejigger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRejigger.Location = new System.Drawing.Point(7, 354);
            this.btnRejigger.Name = "btnRejigger";
            this.btnRejigger.Size = new System.Drawing.Size(75, 23);
            this.btnRejigger.TabIndex = 1;
            this.btnRejigger.Text = "更改";
            this.btnRejigger.UseVisualStyleBackColor = true;
            this.btnRejigger.Click += new System.EventHandler(this.btnRejigger_Click);
            // 
            // pbPhoto
            // 
            this.pbPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPhoto.Location = new System.Drawing.Point(6, 24);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(238, 324);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPhoto.TabIndex = 63;
            this.pbPhoto.TabStop = false;
            this.pbPhoto.SizeChanged += new System.EventHandler(this.pbPhoto_SizeChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 9);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 12);
            this.label53.TabIndex = 65;
            this.label53.Text = "照片：";
            // 
            // lblPhoto
            // 
            this.lblPhoto.AutoSize = true;
            this.lblPhoto.Location = new System.Drawing.Point(53, 9);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(53, 12);
            this.lblPhoto.TabIndex = 64;
            this.lblPhoto.Text = "lblPhoto";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(accessDateLabel2);
            this.tabPage5.Controls.Add(remarkLabel);
            this.tabPage5.Controls.Add(this.RemarkTextBox);
            this.tabPage5.Controls.Add(this.EligibilityCheckBox);
            this.tabPage5.Controls.Add(creatorLabel2);
            this.tabPage5.Controls.Add(this.AccessDateLabel);
            this.tabPage5.Controls.Add(this.CreatedDateLabel);
            this.tabPage5.Controls.Add(eligibilityLabel);
            this.tabPage5.Controls.Add(modifiedDateLabel2);
            this.tabPage5.Controls.Add(this.CreatorLabel);
            this.tabPage5.Controls.Add(menderLabel2);
            this.tabPage5.Controls.Add(this.VisitorLabel);
            this.tabPage5.Controls.Add(createdDateLabel2);
            this.tabPage5.Controls.Add(label20);
            this.tabPage5.Controls.Add(auditorLabel2);
            this.tabPage5.Controls.Add(this.AuditorLabel);
            this.tabPage5.Controls.Add(this.AuditedDateLabel);
            this.tabPage5.Controls.Add(visitorLabel2);
            this.tabPage5.Controls.Add(this.AuditedCheckBox);
            this.tabPage5.Controls.Add(this.MenderLabel);
            this.tabPage5.Controls.Add(auditedDateLabel2);
            this.tabPage5.Controls.Add(this.ModifiedDateLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(252, 383);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "备注";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RemarkTextBox.Location = new System.Drawing.Point(6, 24);
            this.RemarkTextBox.Multiline = true;
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RemarkTextBox.Size = new System.Drawing.Size(246, 122);
            this.RemarkTextBox.TabIndex = 1;
            // 
            // EligibilityCheckBox
            // 
            this.EligibilityCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EligibilityCheckBox.AutoSize = true;
            this.EligibilityCheckBox.Location = new System.Drawing.Point(133, 164);
            this.EligibilityCheckBox.Name = "EligibilityCheckBox";
            this.EligibilityCheckBox.Size = new System.Drawing.Size(48, 16);
            this.EligibilityCheckBox.TabIndex = 3;
            this.EligibilityCheckBox.Text = "合格";
            // 
            // AccessDateLabel
            // 
            this.AccessDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AccessDateLabel.AutoSize = true;
            this.AccessDateLabel.Location = new System.Drawing.Point(77, 292);
            this.AccessDateLabel.Name = "AccessDateLabel";
            this.AccessDateLabel.Size = new System.Drawing.Size(65, 12);
            this.AccessDateLabel.TabIndex = 86;
            this.AccessDateLabel.Text = "AccessDate";
            // 
            // CreatedDateLabel
            // 
            this.CreatedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreatedDateLabel.AutoSize = true;
            this.CreatedDateLabel.Location = new System.Drawing.Point(77, 246);
            this.CreatedDateLabel.Name = "CreatedDateLabel";
            this.CreatedDateLabel.Size = new System.Drawing.Size(71, 12);
            this.CreatedDateLabel.TabIndex = 75;
            this.CreatedDateLabel.Text = "CreatedDate";
            // 
            // CreatorLabel
            // 
            this.CreatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreatorLabel.AutoSize = true;
            this.CreatorLabel.Location = new System.Drawing.Point(77, 315);
            this.CreatorLabel.Name = "CreatorLabel";
            this.CreatorLabel.Size = new System.Drawing.Size(47, 12);
            this.CreatorLabel.TabIndex = 77;
            this.CreatorLabel.Text = "Creator";
            // 
            // VisitorLabel
            // 
            this.VisitorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VisitorLabel.AutoSize = true;
            this.VisitorLabel.Location = new System.Drawing.Point(77, 361);
            this.VisitorLabel.Name = "VisitorLabel";
            this.VisitorLabel.Size = new System.Drawing.Size(47, 12);
            this.VisitorLabel.TabIndex = 87;
            this.VisitorLabel.Text = "Visitor";
            // 
            // AuditorLabel
            // 
            this.AuditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuditorLabel.AutoSize = true;
            this.AuditorLabel.Location = new System.Drawing.Point(77, 211);
            this.AuditorLabel.Name = "AuditorLabel";
            this.AuditorLabel.Size = new System.Drawing.Size(47, 12);
            this.AuditorLabel.TabIndex = 83;
            this.AuditorLabel.Text = "Auditor";
            // 
            // AuditedDateLabel
            // 
            this.AuditedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuditedDateLabel.AutoSize = true;
            this.AuditedDateLabel.Location = new System.Drawing.Point(77, 188);
            this.AuditedDateLabel.Name = "AuditedDateLabel";
            this.AuditedDateLabel.Size = new System.Drawing.Size(71, 12);
            this.AuditedDateLabel.TabIndex = 82;
            this.AuditedDateLabel.Text = "AuditedDate";
            // 
            // AuditedCheckBox
            // 
            this.AuditedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuditedCheckBox.AutoSize = true;
            this.AuditedCheckBox.Location = new System.Drawing.Point(77, 164);
            this.AuditedCheckBox.Name = "AuditedCheckBox";
            this.AuditedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.AuditedCheckBox.TabIndex = 2;
            this.AuditedCheckBox.Text = "审核";
            // 
            // MenderLabel
            // 
            this.MenderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MenderLabel.AutoSize = true;
            this.MenderLabel.Location = new System.Drawing.Point(77, 338);
            this.MenderLabel.Name = "MenderLabel";
            this.MenderLabel.Size = new System.Drawing.Size(41, 12);
            this.MenderLabel.TabIndex = 78;
            this.MenderLabel.Text = "Mender";
            // 
            // ModifiedDateLabel
            // 
            this.ModifiedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModifiedDateLabel.AutoSize = true;
            this.ModifiedDateLabel.Location = new System.Drawing.Point(77, 269);
            this.ModifiedDateLabel.Name = "ModifiedDateLabel";
            this.ModifiedDateLabel.Size = new System.Drawing.Size(77, 12);
            this.ModifiedDateLabel.TabIndex = 76;
            this.ModifiedDateLabel.Text = "ModifiedDate";
            // 
            // AuditingButton
            // 
            this.AuditingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuditingButton.Location = new System.Drawing.Point(92, 437);
            this.AuditingButton.Name = "AuditingButton";
            this.AuditingButton.Size = new System.Drawing.Size(75, 23);
            this.AuditingButton.TabIndex = 2;
            this.AuditingButton.Text = "审核";
            this.AuditingButton.UseVisualStyleBackColor = true;
            this.AuditingButton.Click += new System.EventHandler(this.AuditingButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(173, 437);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Contact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 473);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "Contact";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Contact_FormClosing);
            this.Load += new System.EventHandler(this.Contact_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.ContactDataGridView)).EndInit();
            this.PorpertyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
