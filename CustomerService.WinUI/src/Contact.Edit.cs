/*
 * Drives the contact form: a grid of contacts beside tabbed property editors, with add, update,
 * parent and introducer lookup, and photo editing. On load it reads the session event and
 * permissions, logs the opening, resets the editors, fills the grid through InitializeContact,
 * ClearContact and LoadContact, then selects the contact passed to the constructor. Editor state
 * is kept partly in labels such as ContactIDLabel, ParentIDLabel, IntroducerIDLabel and
 * EmployeeIDLabel, and partly in fields. intContactID decides whether SaveButton inserts or
 * updates, while bytePhoto and strPhotoExtension carry a photo picked but not yet saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
	using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

	/// <summary>
	/// 联系人：控件、状态、构造与其余事件
	/// </summary>
	public partial class Contact : Form
	{
		#region 控件
		private System.Windows.Forms.Label CompanyIDLabel;
		private System.Windows.Forms.Label ContactIDLabel;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbSearchColumn;
		private System.Windows.Forms.ComboBox cbSearchOperator;
		private System.Windows.Forms.TextBox tbSearchKey;
		private System.Windows.Forms.ComboBox cbSearchValue;
		private System.Windows.Forms.DateTimePicker dtpSearchDate;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button PropertyButton;
		private System.Windows.Forms.Label ListLabel;
		private System.Windows.Forms.DataGridView ContactDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn ContactID;
		private System.Windows.Forms.DataGridViewTextBoxColumn CompanyID;
		private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeID;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParentID;
		private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ContactNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
		private System.Windows.Forms.DataGridViewTextBoxColumn MobilePhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn BusinessPhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn HomePhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
		private System.Windows.Forms.DataGridViewTextBoxColumn Type;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParentName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Department;
		private System.Windows.Forms.DataGridViewTextBoxColumn htTitle;
		private System.Windows.Forms.DataGridViewCheckBoxColumn PrimaryContact;
		private System.Windows.Forms.DataGridViewTextBoxColumn FirstContact;
		private System.Windows.Forms.DataGridViewTextBoxColumn RecentContact;
		private System.Windows.Forms.DataGridViewTextBoxColumn NickName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nationality;
		private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn HappyBirthday;
		private System.Windows.Forms.DataGridViewTextBoxColumn IdentityCard;
		private System.Windows.Forms.DataGridViewTextBoxColumn Stature;
		private System.Windows.Forms.DataGridViewTextBoxColumn Avoirdupois;
		private System.Windows.Forms.DataGridViewTextBoxColumn BloodType;
		private System.Windows.Forms.DataGridViewTextBoxColumn Health;
		private System.Windows.Forms.DataGridViewTextBoxColumn Trait;
		private System.Windows.Forms.DataGridViewTextBoxColumn Interest;
		private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
		private System.Windows.Forms.DataGridViewTextBoxColumn Photo;
		private System.Windows.Forms.DataGridViewTextBoxColumn PhotoFileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn MaritalStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn SpousalDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn Spouse;
		private System.Windows.Forms.DataGridViewTextBoxColumn Family;
		private System.Windows.Forms.DataGridViewTextBoxColumn NativePlace;
		private System.Windows.Forms.DataGridViewTextBoxColumn Address;
		private System.Windows.Forms.DataGridViewTextBoxColumn FinishSchool;
		private System.Windows.Forms.DataGridViewTextBoxColumn Specialty;
		private System.Windows.Forms.DataGridViewTextBoxColumn StudyExperience;
		private System.Windows.Forms.DataGridViewTextBoxColumn GraduateDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn BusinessAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn OpeningBank;
		private System.Windows.Forms.DataGridViewTextBoxColumn AccountName;
		private System.Windows.Forms.DataGridViewTextBoxColumn BankAccount;
		private System.Windows.Forms.DataGridViewTextBoxColumn Fax;
		private System.Windows.Forms.DataGridViewTextBoxColumn MSN;
		private System.Windows.Forms.DataGridViewTextBoxColumn Email;
		private System.Windows.Forms.DataGridViewTextBoxColumn Homepage;
		private System.Windows.Forms.DataGridViewTextBoxColumn Postalcode;
		private System.Windows.Forms.DataGridViewTextBoxColumn CommunicationAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn DwellingPlace;
		private System.Windows.Forms.DataGridViewTextBoxColumn BestContact;
		private System.Windows.Forms.DataGridViewTextBoxColumn Source;
		private System.Windows.Forms.DataGridViewTextBoxColumn Category;
		private System.Windows.Forms.DataGridViewTextBoxColumn Phase;
		private System.Windows.Forms.DataGridViewTextBoxColumn Status;
		private System.Windows.Forms.DataGridViewTextBoxColumn Level;
		private System.Windows.Forms.DataGridViewTextBoxColumn CreditRating;
		private System.Windows.Forms.DataGridViewTextBoxColumn IntroducerID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Introducer;
		private System.Windows.Forms.DataGridViewTextBoxColumn Share;
		private System.Windows.Forms.DataGridViewTextBoxColumn Assign;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Personal;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Audited;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Eligibility;
		private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
		private System.Windows.Forms.DataGridViewTextBoxColumn AuditedDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn Auditor;
		private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn AccessDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn Creator;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mender;
		private System.Windows.Forms.DataGridViewTextBoxColumn Visitor;
		private System.Windows.Forms.Button NewButton;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button DeleteButton;
		private System.Windows.Forms.Label EmployeeIDLabel;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl PorpertyTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label ParentIDLabel;
		private System.Windows.Forms.TextBox ParentTextBox;
		private System.Windows.Forms.TextBox ExplainTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button SelectParentButton;
		private System.Windows.Forms.TextBox ContactNumberTextBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button ClearParentButton;
		private System.Windows.Forms.TextBox AddressTextBox;
		private System.Windows.Forms.ComboBox SourceComboBox;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.ComboBox TypeComboBox;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox CreditRatingComboBox;
		private System.Windows.Forms.ComboBox PhaseComboBox;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox StatusComboBox;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox QQTextBox;
		private System.Windows.Forms.ComboBox LevelComboBox;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox TitleTextBox;
		private System.Windows.Forms.TextBox DepartmentTextBox;
		private System.Windows.Forms.TextBox HomePhoneTextBox;
		private System.Windows.Forms.ComboBox CategoryComboBox;
		private System.Windows.Forms.TextBox BusinessPhoneTextBox;
		private System.Windows.Forms.TextBox MobilePhoneTextBox;
		private System.Windows.Forms.TextBox FullNameTextBox;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button btnClearGraduateDate;
		private System.Windows.Forms.Button btnClearSpousalDate;
		private System.Windows.Forms.Button btnClearBirthDate;
		private System.Windows.Forms.ComboBox StudyExperienceComboBox;
		private System.Windows.Forms.DateTimePicker GraduateDateDateTimePicker;
		private System.Windows.Forms.DateTimePicker BirthDateDateTimePicker;
		private System.Windows.Forms.TextBox SpecialtyTextBox;
		private System.Windows.Forms.TextBox FinishSchoolTextBox;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox FamilyTextBox;
		private System.Windows.Forms.TextBox SpouseTextBox;
		private System.Windows.Forms.DateTimePicker SpousalDateDateTimePicker;
		private System.Windows.Forms.ComboBox MaritalStatusComboBox;
		private System.Windows.Forms.TextBox InterestTextBox;
		private System.Windows.Forms.TextBox TraitTextBox;
		private System.Windows.Forms.TextBox HealthTextBox;
		private System.Windows.Forms.ComboBox BloodTypeComboBox;
		private System.Windows.Forms.TextBox AvoirdupoisTextBox;
		private System.Windows.Forms.TextBox StatureTextBox;
		private System.Windows.Forms.TextBox IdentityCardTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox HappyBirthdayComboBox;
		private System.Windows.Forms.TextBox NicknameTextBox;
		private System.Windows.Forms.ComboBox NationalityComboBox;
		private System.Windows.Forms.ComboBox GenderComboBox;
		private System.Windows.Forms.TextBox NativePlaceTextBox;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ComboBox AssignComboBox;
		private System.Windows.Forms.TextBox BusinessAddressTextBox;
		private System.Windows.Forms.DateTimePicker FirstContactDateTimePicker;
		private System.Windows.Forms.Button btnClearRecentContact;
		private System.Windows.Forms.CheckBox PrimaryContactCheckBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnClearFirstContact;
		private System.Windows.Forms.TextBox CompanyTextBox;
		private System.Windows.Forms.DateTimePicker RecentContactDateTimePicker;
		private System.Windows.Forms.Button SelectIntroducerButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox OpeningBankTextBox;
		private System.Windows.Forms.Button ClearIntroducerButton;
		private System.Windows.Forms.CheckBox PersonalCheckBox;
		private System.Windows.Forms.Label IntroducerIDLabel;
		private System.Windows.Forms.ComboBox BestContactComboBox;
		private System.Windows.Forms.TextBox FaxTextBox;
		private System.Windows.Forms.TextBox MSNTextBox;
		private System.Windows.Forms.TextBox DwellingPlaceTextBox;
		private System.Windows.Forms.TextBox BankAccountTextBox;
		private System.Windows.Forms.TextBox EmailTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox IntroducerTextBox;
		private System.Windows.Forms.TextBox CommunicationAddressTextBox;
		private System.Windows.Forms.TextBox AccountNameTextBox;
		private System.Windows.Forms.TextBox HomepageTextBox;
		private System.Windows.Forms.TextBox PostalcodeTextBox;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnRevert;
		private System.Windows.Forms.Button btnRejigger;
		private System.Windows.Forms.PictureBox pbPhoto;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label lblPhoto;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TextBox RemarkTextBox;
		private System.Windows.Forms.CheckBox EligibilityCheckBox;
		private System.Windows.Forms.Label AccessDateLabel;
		private System.Windows.Forms.Label CreatedDateLabel;
		private System.Windows.Forms.Label CreatorLabel;
		private System.Windows.Forms.Label VisitorLabel;
		private System.Windows.Forms.Label AuditorLabel;
		private System.Windows.Forms.Label AuditedDateLabel;
		private System.Windows.Forms.CheckBox AuditedCheckBox;
		private System.Windows.Forms.Label MenderLabel;
		private System.Windows.Forms.Label ModifiedDateLabel;
		private System.Windows.Forms.Button AuditingButton;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 变量
		/// <summary>
		/// Session event taken from Common.currentEvent on load; each action appends a timestamped
		/// line to it through SetUpdateEvent and UpdateEventByID.
		/// </summary>
		private Event CurrentEvent;
		private Authorization auth = new Authorization();
		/// <summary>
		/// Dataset filled by ContactSystem.GetContact and replaced on every load. SaveButton writes
		/// insert or update parameters into it, and LoadPhoto reads the photo back from its Contact
		/// table.
		/// </summary>
		private ContactData contactdata = new ContactData();
		private ContactSystem contactsys = new ContactSystem();
		/// <summary>
		/// 方式："Select" 时为选择联系人
		/// </summary>
		private string Mode = "";
		private string strTitle = "联系人";
		/// <summary>
		/// 已选择
		/// </summary>
		public bool boolSelect = false;
		private bool bAllowAudit, bAllowDelete;
		/// <summary>
		/// intContactID is the contact being edited, with 0 meaning a new one; intCompanyID comes
		/// from the session.
		/// </summary>
		private int intCompanyID, intEventID, intContactID, intRowIndex;
		/// <summary>
		/// Parent filter passed to the constructor; 0 shows every contact of the company.
		/// </summary>
		private int intCustomerID;
		private string strCustomerType;
		/// <summary>
		/// strCondition is an extra RowFilter expression that LoadContact combines with the parent
		/// filter; empty means no extra filter.
		/// </summary>
		private string strColumnName = "", strCondition = "", strEventDescription, strFullName;
		/// <summary>
		/// 照片数据与扩展名（更改照片时读入）
		/// </summary>
		private byte[] bytePhoto;
		/// <summary>
		/// Lowercase extension of a newly picked photo file; empty means no new file has been
		/// picked since the last load or clear.
		/// </summary>
		private string strPhotoExtension = "";
		#endregion

		/// <summary>
		/// 构造：contactId 为要选中的联系人，customerId 与 customerType 为所属单位与类型（0 为全部）。
		/// </summary>
		public Contact(int contactId, int customerId, string customerType)
		{
			InitializeComponent();
			intContactID = contactId;
			intCustomerID = customerId;
			strCustomerType = customerType;
		}

		private void Contact_Load(object sender, EventArgs e)
		{
			// Common.currentEvent must be set before the form loads, because company, user and
			// event all come from it.
			CurrentEvent = Common.currentEvent;
			intCompanyID = CurrentEvent.GetCompanyID();
			strFullName = CurrentEvent.GetFullName();
			intEventID = CurrentEvent.GetEventID();
			string strUserName = CurrentEvent.GetUserName();
			// Delete and audit rights are read once per load for the signed-in user name.
			bAllowDelete = auth.CheckIsAllowPopedom(strUserName, 1121);
			bAllowAudit = auth.CheckIsAllowPopedom(strUserName, 1122);
			Text = strTitle;
			// OK and Cancel appear only when Mode is "Select".
			OKButton.Visible = Mode == "Select";
			CancelButton.Visible = Mode == "Select";
			// Each logged action adds one line to the event description: a newline, the time and
			// what was done.
			strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 联系人 窗口。";
			CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
			if (!CurrentEvent.UpdateEventByID())
				MessageBox.Show("不能追加事件描述！", "错误提示：");
			// Kept in a local because InitializeContact calls ClearContact, which resets
			// intContactID to 0 before the grid is searched.
			int intSelectID = intContactID;
			// A fixed search column is selected before loading; setting this index requires
			// cbSearchColumn to hold at least 13 items, or it throws.
			cbSearchColumn.SelectedIndex = 12;
			InitializeContact();
			// 选中构造时给出的联系人
			for (int i = 0; i < ContactDataGridView.RowCount; i++)
				if ((int)ContactDataGridView.Rows[i].Cells["ContactID"].Value == intSelectID)
					ContactDataGridView.CurrentCell = ContactDataGridView.Rows[i].Cells["ContactNumber"];
		}

		/// <summary>
		/// 按所属单位（构造时给出）与搜索条件读入联系人
		/// </summary>
		private void LoadContact()
		{
			// Every contact of the company is fetched; the parent and search filters below are
			// applied on the client through the DataView.
			contactdata.SetLoadContact(intCompanyID, 0, "");
			// The returned dataset replaces the field, so later reads such as LoadPhoto see the
			// rows from this load.
			contactdata = contactsys.GetContact(contactdata);
			DataView dv = contactdata.Tables[ContactData.Contact_TABLE].DefaultView;
			// Example: intCustomerID 8, type 企业客户 and strCondition "Gender='男'" give
			// "[Type]='企业客户' and ParentID=8 and (Gender='男')". With no condition only the parent
			// part is used, and with intCustomerID 0 only the condition is used.
			string strFilter = strCondition;
			if (intCustomerID > 0)
			{
				// Single quotes in the type are doubled so the value stays a single RowFilter
				// string literal.
				string strParent = "[Type]='" + strCustomerType.Replace("'", "''") + "' and ParentID=" + intCustomerID;
				strFilter = strFilter == "" ? strParent : strParent + " and (" + strFilter + ")";
			}
			dv.RowFilter = strFilter;
			// Columns come from the designer, so the grid shows only the columns defined there,
			// not one per table column.
			ContactDataGridView.AutoGenerateColumns = false;
			ContactDataGridView.DataSource = dv;
			// The count reflects the filtered view, not the whole table.
			lblResult.Text = dv.Count + " 个联系人";
		}

		/// <summary>
		/// 回到初始状态：清空属性，按初始条件重新读入
		/// </summary>
		private void InitializeContact()
		{
			// Clearing first and then emptying strCondition makes the reload show every contact
			// under the constructor's parent.
			ClearContact();
			strCondition = "";
			LoadContact();
		}

		/// <summary>
		/// 清空属性（新联系人）
		/// </summary>
		private void ClearContact()
		{
			// Only direct children of each tab page are reset; controls nested in containers
			// inside a page keep their values.
			foreach (TabPage page in PorpertyTabControl.TabPages)
				foreach (Control control in page.Controls)
				{
					// TextBoxes and ComboBoxes are emptied, CheckBoxes unchecked and date pickers
					// blanked through ShowDate.
					if (control is TextBox || control is ComboBox) control.Text = "";
					else if (control is CheckBox) ((CheckBox)control).Checked = false;
					else if (control is DateTimePicker) ShowDate((DateTimePicker)control, false);
				}
			// A zero ID makes the next Save insert instead of update.
			intContactID = 0;
			ContactIDLabel.Text = "";
			CompanyIDLabel.Text = intCompanyID.ToString();
			TypeComboBox.Text = strCustomerType;
			// Assigned after TypeComboBox.Text, because a type change handled by
			// TypeComboBox_SelectedIndexChanged resets the parent to 0; this order keeps the
			// constructor's parent.
			ParentIDLabel.Text = intCustomerID.ToString();
			// "0" means no introducer, the same value ClearIntroducerButton writes.
			IntroducerIDLabel.Text = "0";
			AuditedDateLabel.Text = AuditorLabel.Text = CreatedDateLabel.Text = ModifiedDateLabel.Text = "";
			AccessDateLabel.Text = CreatorLabel.Text = MenderLabel.Text = VisitorLabel.Text = "";
			pbPhoto.Image = null;
			bytePhoto = null;
			strPhotoExtension = "";
			lblPhoto.Text = "";
		}

		/// <summary>
		/// 显示当前联系人的照片
		/// </summary>
		private void LoadPhoto()
		{
			// The photo is read from the last loaded dataset, not from the grid. If no row has the
			// current ID, the picture and the name are cleared.
			DataRow[] rows = contactdata.Tables[ContactData.Contact_TABLE].Select("ContactID=" + intContactID);
			// The as cast turns a missing or database-null photo into null.
			bytePhoto = rows.Length == 0 ? null : rows[0]["Photo"] as byte[];
			// Resetting the extension marks the photo as the saved one, so SaveButton keeps the
			// stored file name.
			strPhotoExtension = "";
			pbPhoto.Image = bytePhoto == null || bytePhoto.Length == 0 ? null : Image.FromStream(new MemoryStream(bytePhoto));
			lblPhoto.Text = rows.Length == 0 ? "" : rows[0]["PhotoFileName"].ToString();
			// Called directly because replacing the image does not change the box size, so
			// SizeChanged would not fire.
			pbPhoto_SizeChanged(pbPhoto, EventArgs.Empty);
		}

		/// <summary>
		/// 日期选择框：有日期时显示日期，无日期时以 "''" 显示空白
		/// </summary>
		private static void ShowDate(DateTimePicker picker, bool bShow)
		{
			picker.Format = DateTimePickerFormat.Custom;
			// The format "''" is a quoted empty literal, so the picker shows nothing. GetDate
			// compares against this exact string to detect a blank date, so the two must change
			// together.
			picker.CustomFormat = bShow ? "yyyy'年'MM'月'dd'日'" : "''";
		}

		/// <summary>
		/// 空白的日期存为 1900-1-1
		/// </summary>
		private static DateTime GetDate(DateTimePicker picker)
		{
			// A blank picker saves as 1900-1-1; otherwise only the date part is kept and the time
			// is dropped.
			return picker.CustomFormat == "''" ? DateTime.Parse("1900-1-1") : picker.Value.Date;
		}

		private void PropertyButton_Click(object sender, EventArgs e)
		{
			// Collapsing Panel2 hides the property tabs, and the button caption names the next
			// action.
			splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
			PropertyButton.Text = splitContainer1.Panel2Collapsed ? "显示属性" : "隐藏属性";
		}

		private void NewButton_Click(object sender, EventArgs e)
		{
			// ClearContact sets intContactID to 0, so the following Save inserts.
			ClearContact();
			PorpertyTabControl.SelectedIndex = 0;
			FullNameTextBox.Focus();
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			string strName = FullNameTextBox.Text.Trim();
			// The name is the only required field. It is trimmed first, so a name of spaces alone
			// counts as empty.
			if (strName == "")
			{
				MessageBox.Show("姓名不能为空！", "错误提示：");
				return;
			}
			decimal decStature = 0, decAvoirdupois = 0;
			// Height and weight are optional: blank gives 0, otherwise the trimmed text must parse
			// as a decimal. So "175.5" is accepted, while "abc" stops the save with a message.
			if ((StatureTextBox.Text.Trim() != "" && !decimal.TryParse(StatureTextBox.Text.Trim(), out decStature))
				|| (AvoirdupoisTextBox.Text.Trim() != "" && !decimal.TryParse(AvoirdupoisTextBox.Text.Trim(), out decAvoirdupois)))
			{
				MessageBox.Show("身高或体重输入不正确！", "错误提示：");
				return;
			}
			int intParentID, intIntroducerID;
			// Unparsable ID labels give 0 through TryParse, the same value used for no parent or
			// no introducer.
			int.TryParse(ParentIDLabel.Text, out intParentID);
			int.TryParse(IntroducerIDLabel.Text, out intIntroducerID);
			int intEmployeeID;
			int.TryParse(EmployeeIDLabel.Text, out intEmployeeID);
			// Stored photo name: a new contact gets only the extension, such as ".jpg". An
			// existing contact with a newly picked file gets its ID plus the extension, so ID 42
			// with ".png" gives "42.png". An existing contact without a new file keeps the name in
			// lblPhoto, which LoadPhoto filled from PhotoFileName or btnClear emptied.
			string strPhotoFileName = strPhotoExtension;
			if (intContactID > 0 && strPhotoExtension != "")
				strPhotoFileName = intContactID.ToString() + strPhotoExtension;
			else if (intContactID > 0)
				strPhotoFileName = lblPhoto.Text;
			bool bResult;
			string strAction = intContactID == 0 ? "添加" : "修改";
			// The ID alone chooses insert or update. Both calls pass the same field list, except
			// that insert starts with intCompanyID and update starts with intContactID.
			if (intContactID == 0)
			{
				contactdata.SetInsertContact(intCompanyID, intEmployeeID, intParentID, 0, ContactNumberTextBox.Text.Trim(), strName,
					NicknameTextBox.Text.Trim(), GenderComboBox.Text.Trim(), NationalityComboBox.Text.Trim(), GetDate(BirthDateDateTimePicker),
					HappyBirthdayComboBox.Text.Trim(), IdentityCardTextBox.Text.Trim(), decStature, decAvoirdupois, BloodTypeComboBox.Text.Trim(),
					HealthTextBox.Text.Trim(), TraitTextBox.Text.Trim(), InterestTextBox.Text.Trim(), ExplainTextBox.Text.Trim(), bytePhoto,
					strPhotoFileName, MaritalStatusComboBox.Text.Trim(), GetDate(SpousalDateDateTimePicker), SpouseTextBox.Text.Trim(),
					FamilyTextBox.Text.Trim(), NativePlaceTextBox.Text.Trim(), AddressTextBox.Text.Trim(), FinishSchoolTextBox.Text.Trim(),
					SpecialtyTextBox.Text.Trim(), StudyExperienceComboBox.Text.Trim(), GetDate(GraduateDateDateTimePicker),
					BusinessAddressTextBox.Text.Trim(), CompanyTextBox.Text.Trim(), DepartmentTextBox.Text.Trim(), TitleTextBox.Text.Trim(),
					OpeningBankTextBox.Text.Trim(), AccountNameTextBox.Text.Trim(), BankAccountTextBox.Text.Trim(), MobilePhoneTextBox.Text.Trim(),
					HomePhoneTextBox.Text.Trim(), BusinessPhoneTextBox.Text.Trim(), FaxTextBox.Text.Trim(), QQTextBox.Text.Trim(),
					MSNTextBox.Text.Trim(), EmailTextBox.Text.Trim(), HomepageTextBox.Text.Trim(), PostalcodeTextBox.Text.Trim(),
					CommunicationAddressTextBox.Text.Trim(), DwellingPlaceTextBox.Text.Trim(), BestContactComboBox.Text.Trim(),
					SourceComboBox.Text.Trim(), CategoryComboBox.Text.Trim(), TypeComboBox.Text.Trim(), PhaseComboBox.Text.Trim(),
					StatusComboBox.Text.Trim(), LevelComboBox.Text.Trim(), CreditRatingComboBox.Text.Trim(), intIntroducerID,
					IntroducerTextBox.Text.Trim(), PrimaryContactCheckBox.Checked, "", AssignComboBox.Text.Trim(), PersonalCheckBox.Checked,
					GetDate(FirstContactDateTimePicker), GetDate(RecentContactDateTimePicker), RemarkTextBox.Text.Trim(), strFullName);
				// CreateContact and UpdateContact report success as a bool; on false the method
				// stops, without logging or reloading the grid.
				bResult = contactsys.CreateContact(contactdata);
			}
			else
			{
				// A contact that is both audited and marked eligible cannot be updated; the check
				// reads the two checkboxes on the form.
				if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
				{
					MessageBox.Show("此联系人已经审核合格，不能修改！", "错误提示：");
					return;
				}
				contactdata.SetUpdateContact(intContactID, intEmployeeID, intParentID, 0, ContactNumberTextBox.Text.Trim(), strName,
					NicknameTextBox.Text.Trim(), GenderComboBox.Text.Trim(), NationalityComboBox.Text.Trim(), GetDate(BirthDateDateTimePicker),
					HappyBirthdayComboBox.Text.Trim(), IdentityCardTextBox.Text.Trim(), decStature, decAvoirdupois, BloodTypeComboBox.Text.Trim(),
					HealthTextBox.Text.Trim(), TraitTextBox.Text.Trim(), InterestTextBox.Text.Trim(), ExplainTextBox.Text.Trim(), bytePhoto,
					strPhotoFileName, MaritalStatusComboBox.Text.Trim(), GetDate(SpousalDateDateTimePicker), SpouseTextBox.Text.Trim(),
					FamilyTextBox.Text.Trim(), NativePlaceTextBox.Text.Trim(), AddressTextBox.Text.Trim(), FinishSchoolTextBox.Text.Trim(),
					SpecialtyTextBox.Text.Trim(), StudyExperienceComboBox.Text.Trim(), GetDate(GraduateDateDateTimePicker),
					BusinessAddressTextBox.Text.Trim(), CompanyTextBox.Text.Trim(), DepartmentTextBox.Text.Trim(), TitleTextBox.Text.Trim(),
					OpeningBankTextBox.Text.Trim(), AccountNameTextBox.Text.Trim(), BankAccountTextBox.Text.Trim(), MobilePhoneTextBox.Text.Trim(),
					HomePhoneTextBox.Text.Trim(), BusinessPhoneTextBox.Text.Trim(), FaxTextBox.Text.Trim(), QQTextBox.Text.Trim(),
					MSNTextBox.Text.Trim(), EmailTextBox.Text.Trim(), HomepageTextBox.Text.Trim(), PostalcodeTextBox.Text.Trim(),
					CommunicationAddressTextBox.Text.Trim(), DwellingPlaceTextBox.Text.Trim(), BestContactComboBox.Text.Trim(),
					SourceComboBox.Text.Trim(), CategoryComboBox.Text.Trim(), TypeComboBox.Text.Trim(), PhaseComboBox.Text.Trim(),
					StatusComboBox.Text.Trim(), LevelComboBox.Text.Trim(), CreditRatingComboBox.Text.Trim(), intIntroducerID,
					IntroducerTextBox.Text.Trim(), PrimaryContactCheckBox.Checked, "", AssignComboBox.Text.Trim(), PersonalCheckBox.Checked,
					GetDate(FirstContactDateTimePicker), GetDate(RecentContactDateTimePicker), RemarkTextBox.Text.Trim(), strFullName);
				bResult = contactsys.UpdateContact(contactdata);
			}
			if (!bResult)
			{
				MessageBox.Show(strAction + "联系人 " + strName + " 失败！", "错误提示：");
				return;
			}
			// Success is shown before logging, so a failed log append still follows a saved
			// contact.
			MessageBox.Show(strAction + "联系人 " + strName + " 成功！", "成功提示：");
			strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " " + strAction + " 联系人 " + strName + "。";
			CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
			if (!CurrentEvent.UpdateEventByID())
				MessageBox.Show("不能追加事件描述！", "错误提示：");
			// Reloading applies the current strCondition and parent filter, so the saved contact
			// drops out of the grid if it no longer matches them.
			LoadContact();
		}

		/// <summary>
		/// 按类型选择所属单位：企业客户、供应商或联系单位
		/// </summary>
		private void SelectParentButton_Click(object sender, EventArgs e)
		{
			// The chosen type decides which picker dialog opens. Each dialog's boolSelect tells
			// whether a row was chosen, and only then are its ID label and name copied; every
			// dialog is disposed after use.
			switch (TypeComboBox.Text.Trim())
			{
				case "企业客户":
					Corporation corporation = new Corporation("选择企业客户");
					corporation.ShowDialog(this);
					if (corporation.boolSelect)
					{
						ParentIDLabel.Text = corporation.lblCustomerID.Text.Trim();
						ParentTextBox.Text = corporation.tbCorporationName.Text.Trim();
					}
					corporation.Dispose();
					break;
				case "供应商":
					EnterpriseResoursePlanning.StockProduct.WinUI.Vendor vendor = new EnterpriseResoursePlanning.StockProduct.WinUI.Vendor("选择供应商");
					vendor.ShowDialog(this);
					if (vendor.boolSelect)
					{
						ParentIDLabel.Text = vendor.lblVendorID.Text.Trim();
						ParentTextBox.Text = vendor.tbVendorName.Text.Trim();
					}
					vendor.Dispose();
					break;
				case "联系单位":
					EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective collective = new EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective("选择联系单位", 0);
					collective.ShowDialog(this);
					if (collective.boolSelect)
					{
						ParentIDLabel.Text = collective.CollectiveIDLabel.Text.Trim();
						ParentTextBox.Text = collective.tbCollectiveName.Text.Trim();
					}
					collective.Dispose();
					break;
				// An empty or unrecognized type opens no dialog.
				default:
					MessageBox.Show("请先选择类型！", "温馨提示：");
					break;
			}
		}

		private void ClearParentButton_Click(object sender, EventArgs e)
		{
			ParentIDLabel.Text = "0";
			ParentTextBox.Text = "";
		}

		/// <summary>
		/// 类型改变后原来的所属单位不再适用
		/// </summary>
		private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reuses the clear handler, so ParentIDLabel becomes "0" and the name is emptied.
			ClearParentButton_Click(sender, e);
		}

		private void SelectIntroducerButton_Click(object sender, EventArgs e)
		{
			// Introducers are picked from individual customers, and the result is copied only when
			// boolSelect is set.
			Individual individual = new Individual("选择个人客户");
			individual.ShowDialog(this);
			if (individual.boolSelect)
			{
				IntroducerIDLabel.Text = individual.lblCustomerID.Text.Trim();
				IntroducerTextBox.Text = individual.tbFullName.Text.Trim();
			}
			individual.Dispose();
		}

		private void ClearIntroducerButton_Click(object sender, EventArgs e)
		{
			IntroducerIDLabel.Text = "0";
			IntroducerTextBox.Text = "";
		}

		/// <summary>
		/// Closing a date picker's calendar shows its date, and each clear button blanks it again;
		/// GetDate reads that state when saving.
		/// </summary>
		private void BirthDateDateTimePicker_CloseUp(object sender, EventArgs e) { ShowDate(BirthDateDateTimePicker, true); }
		private void SpousalDateDateTimePicker_CloseUp(object sender, EventArgs e) { ShowDate(SpousalDateDateTimePicker, true); }
		private void GraduateDateDateTimePicker_CloseUp(object sender, EventArgs e) { ShowDate(GraduateDateDateTimePicker, true); }
		private void FirstContactDateTimePicker_CloseUp(object sender, EventArgs e) { ShowDate(FirstContactDateTimePicker, true); }
		private void RecentContactDateTimePicker_CloseUp(object sender, EventArgs e) { ShowDate(RecentContactDateTimePicker, true); }
		private void btnClearBirthDate_Click(object sender, EventArgs e) { ShowDate(BirthDateDateTimePicker, false); }
		private void btnClearSpousalDate_Click(object sender, EventArgs e) { ShowDate(SpousalDateDateTimePicker, false); }
		private void btnClearGraduateDate_Click(object sender, EventArgs e) { ShowDate(GraduateDateDateTimePicker, false); }
		private void btnClearFirstContact_Click(object sender, EventArgs e) { ShowDate(FirstContactDateTimePicker, false); }
		private void btnClearRecentContact_Click(object sender, EventArgs e) { ShowDate(RecentContactDateTimePicker, false); }

		/// <summary>
		/// 清除照片
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Only the form state is cleared; the stored photo stays as it is until Save passes
			// the now null bytePhoto.
			pbPhoto.Image = null;
			bytePhoto = null;
			strPhotoExtension = "";
			lblPhoto.Text = "";
		}

		/// <summary>
		/// 还原为已保存的照片
		/// </summary>
		private void btnRevert_Click(object sender, EventArgs e)
		{
			// A new contact has no saved photo to restore, so revert clears instead; otherwise the
			// photo is reloaded from the last loaded dataset.
			if (intContactID == 0) btnClear_Click(sender, e);
			else LoadPhoto();
		}

		/// <summary>
		/// 更改照片：读入图片文件
		/// </summary>
		private void btnRejigger_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "图片文件(*.jpg;*.jpeg;*.gif;*.bmp;*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
			if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
			// The whole file is held in memory as bytePhoto until Save passes it on.
			bytePhoto = File.ReadAllBytes(openFileDialog1.FileName);
			// The lowercase extension, including its dot, marks a newly picked photo and becomes
			// part of the stored file name in SaveButton.
			strPhotoExtension = Path.GetExtension(openFileDialog1.FileName).ToLower();
			pbPhoto.Image = Image.FromStream(new MemoryStream(bytePhoto));
			// Only the file name is shown; the folder is dropped.
			lblPhoto.Text = Path.GetFileName(openFileDialog1.FileName);
			pbPhoto_SizeChanged(pbPhoto, e);
		}

		/// <summary>
		/// 照片大于显示框时缩放，否则居中
		/// </summary>
		private void pbPhoto_SizeChanged(object sender, EventArgs e)
		{
			if (pbPhoto.Image == null) return;
			// An image larger than the box in either direction is zoomed to fit, while a smaller
			// one is centered at its own size. For a 120 by 150 box, a 300 by 400 image zooms and
			// a 100 by 100 image is centered.
			pbPhoto.SizeMode = pbPhoto.Image.Width > pbPhoto.Width || pbPhoto.Image.Height > pbPhoto.Height
				? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
		}
	}
}
