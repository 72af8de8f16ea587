/*
 * Partial Windows Forms logic for a contact list with an edit panel: entering a grid row copies
 * that row's cells into the edit controls and, for a positive ID, reports the access through
 * contactdata and contactsys. Audit and delete follow one pattern: check a permission flag and a
 * selection, fill contactdata, call contactsys, reload the grid through btnSearch_Click, restore
 * the selected row, and append a timestamped line to the current event through CurrentEvent. The
 * search bar works as a chain: the column choice sets which inputs are shown and the strColumnName
 * value, the operator choice refines date searches, and clicking the key box opens a picker dialog
 * for company-type searches. Form fields such as intContactID, intRowIndex and strEventDescription
 * carry state between these handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using EnterpriseResoursePlanning;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.WinUI;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
	/// <summary>
	/// 类功能说明：联系人
	/// </summary>
	
	public partial class Contact : Form
	{
		/// <summary>
		/// Fires when a grid row becomes current and refreshes every edit control from that row. It
		/// also caches the row's ID in intContactID, which the audit and delete handlers use later.
		/// </summary>
		private void ContactDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The cast needs the ContactID cell to hold a boxed int. A DBNull or other type here
			// throws before any control is filled.
			intContactID = (int)ContactDataGridView.Rows[e.RowIndex].Cells["ContactID"].Value;
			ContactIDLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["ContactID"].Value.ToString();
			CompanyIDLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["CompanyID"].Value.ToString();
			EmployeeIDLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["EmployeeID"].Value.ToString();
			ContactNumberTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["ContactNumber"].Value.ToString();
			TypeComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Type"].Value.ToString();
			ParentIDLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["ParentID"].Value.ToString();
			ParentTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["ParentName"].Value.ToString();
			CategoryComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Category"].Value.ToString();
			FullNameTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["FullName"].Value.ToString();
			NicknameTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Nickname"].Value.ToString();
			GenderComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Gender"].Value.ToString();
			NationalityComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Nationality"].Value.ToString();
			// A database null in the cell is DBNull, whose ToString() is "", so empty dates take
			// the else branch. A non-empty value must be a DateTime for the cast below to succeed.
			if (ContactDataGridView.Rows[e.RowIndex].Cells["BirthDate"].Value.ToString() != "")
			{
				// The picker cannot hold a null value. A custom format is therefore used to show
				// the date in Chinese year-month-day form when a date exists.
				BirthDateDateTimePicker.Format = DateTimePickerFormat.Custom;
				BirthDateDateTimePicker.CustomFormat = "yyyy'年'MM'月'dd'日'";
				BirthDateDateTimePicker.Value = (DateTime)ContactDataGridView.Rows[e.RowIndex].Cells["BirthDate"].Value;
			}
			else
			{
				// A format made only of an empty quoted literal makes the picker show blank text.
				// Its Value is left as it was, so only the display tells that there is no date.
				BirthDateDateTimePicker.Format = DateTimePickerFormat.Custom;
				BirthDateDateTimePicker.CustomFormat = "''";
			}
			HappyBirthdayComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["HappyBirthday"].Value.ToString();
			IdentityCardTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["IdentityCard"].Value.ToString();
			StatureTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Stature"].Value.ToString();
			AvoirdupoisTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Avoirdupois"].Value.ToString();
			BloodTypeComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["BloodType"].Value.ToString();
			HealthTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Health"].Value.ToString();
			TraitTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Trait"].Value.ToString();
			InterestTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Interest"].Value.ToString();
			ExplainTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Explain"].Value.ToString();
			// A photo is loaded only when the row has a non-zero ID, the form is not in "Select"
			// mode or titled "选择联系人", and the second panel is visible. In every other case the
			// empty branch skips the load.
			if (intContactID == 0 || Mode == "Select" || strTitle == "选择联系人" || splitContainer1.Panel2Collapsed)
			{
			}
			else LoadPhoto();
			MaritalStatusComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["MaritalStatus"].Value.ToString();
			if (ContactDataGridView.Rows[e.RowIndex].Cells["SpousalDate"].Value.ToString() != "")
			{
				SpousalDateDateTimePicker.Format = DateTimePickerFormat.Custom;
				SpousalDateDateTimePicker.CustomFormat = "yyyy'年'MM'月'dd'日'";
				SpousalDateDateTimePicker.Value = (DateTime)ContactDataGridView.Rows[e.RowIndex].Cells["SpousalDate"].Value;
			}
			else
			{
				SpousalDateDateTimePicker.Format = DateTimePickerFormat.Custom;
				SpousalDateDateTimePicker.CustomFormat = "''";
			}
			SpouseTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Spouse"].Value.ToString();
			FamilyTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Family"].Value.ToString();
			NativePlaceTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["NativePlace"].Value.ToString();
			AddressTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Address"].Value.ToString();
			FinishSchoolTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["FinishSchool"].Value.ToString();
			SpecialtyTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Specialty"].Value.ToString();
			StudyExperienceComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["StudyExperience"].Value.ToString();
			if (ContactDataGridView.Rows[e.RowIndex].Cells["GraduateDate"].Value.ToString() != "")
			{
				GraduateDateDateTimePicker.Format = DateTimePickerFormat.Custom;
				GraduateDateDateTimePicker.CustomFormat = "yyyy'年'MM'月'dd'日'";
				GraduateDateDateTimePicker.Value = (DateTime)ContactDataGridView.Rows[e.RowIndex].Cells["GraduateDate"].Value;
			}
			else
			{
				GraduateDateDateTimePicker.Format = DateTimePickerFormat.Custom;
				GraduateDateDateTimePicker.CustomFormat = "''";
			}
			BusinessAddressTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["BusinessAddress"].Value.ToString();
			CompanyTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Company"].Value.ToString();
			DepartmentTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Department"].Value.ToString();
			TitleTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["htTitle"].Value.ToString();
			OpeningBankTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["OpeningBank"].Value.ToString();
			AccountNameTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["AccountName"].Value.ToString();
			BankAccountTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["BankAccount"].Value.ToString();
			MobilePhoneTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["MobilePhone"].Value.ToString();
			HomePhoneTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["HomePhone"].Value.ToString();
			BusinessPhoneTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["BusinessPhone"].Value.ToString();
			FaxTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Fax"].Value.ToString();
			QQTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["QQ"].Value.ToString();
			MSNTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["MSN"].Value.ToString();
			EmailTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Email"].Value.ToString();
			HomepageTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Homepage"].Value.ToString();
			PostalcodeTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Postalcode"].Value.ToString();
			CommunicationAddressTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["CommunicationAddress"].Value.ToString();
			DwellingPlaceTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["DwellingPlace"].Value.ToString();
			BestContactComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["BestContact"].Value.ToString();
			SourceComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Source"].Value.ToString();
			CategoryComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Category"].Value.ToString();
			PhaseComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Phase"].Value.ToString();
			StatusComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Status"].Value.ToString();
			LevelComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Level"].Value.ToString();
			CreditRatingComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["CreditRating"].Value.ToString();
			IntroducerIDLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["IntroducerID"].Value.ToString();
			IntroducerTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Introducer"].Value.ToString();
			// Check-box cells are cast straight to bool, so these columns must never hold DBNull.
			PrimaryContactCheckBox.Checked = (bool)ContactDataGridView.Rows[e.RowIndex].Cells["PrimaryContact"].Value;
			AssignComboBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Assign"].Value.ToString();
			PersonalCheckBox.Checked = (bool)ContactDataGridView.Rows[e.RowIndex].Cells["Personal"].Value;
			if (ContactDataGridView.Rows[e.RowIndex].Cells["FirstContact"].Value.ToString() != "")
			{
				FirstContactDateTimePicker.Format = DateTimePickerFormat.Custom;
				FirstContactDateTimePicker.CustomFormat = "yyyy'年'MM'月'dd'日'";
				FirstContactDateTimePicker.Value = (DateTime)ContactDataGridView.Rows[e.RowIndex].Cells["FirstContact"].Value;
			}
			else
			{
				FirstContactDateTimePicker.Format = DateTimePickerFormat.Custom;
				FirstContactDateTimePicker.CustomFormat = "''";
			}
			if (ContactDataGridView.Rows[e.RowIndex].Cells["RecentContact"].Value.ToString() != "")
			{
				RecentContactDateTimePicker.Format = DateTimePickerFormat.Custom;
				RecentContactDateTimePicker.CustomFormat = "yyyy'年'MM'月'dd'日'";
				RecentContactDateTimePicker.Value = (DateTime)ContactDataGridView.Rows[e.RowIndex].Cells["RecentContact"].Value;
			}
			else
			{
				RecentContactDateTimePicker.Format = DateTimePickerFormat.Custom;
				RecentContactDateTimePicker.CustomFormat = "''";
			}
			RemarkTextBox.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Remark"].Value.ToString();
			AuditedCheckBox.Checked = (bool)ContactDataGridView.Rows[e.RowIndex].Cells["Audited"].Value;
			EligibilityCheckBox.Checked = (bool)ContactDataGridView.Rows[e.RowIndex].Cells["Eligibility"].Value;
			AuditedDateLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["AuditedDate"].Value.ToString();
			AuditorLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Auditor"].Value.ToString();
			CreatedDateLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString();
			ModifiedDateLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["ModifiedDate"].Value.ToString();
			AccessDateLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["AccessDate"].Value.ToString();
			CreatorLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Creator"].Value.ToString();
			MenderLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Mender"].Value.ToString();
			VisitorLabel.Text = ContactDataGridView.Rows[e.RowIndex].Cells["Visitor"].Value.ToString();
			// Access is recorded only for real saved contacts (positive IDs). The ID and name are
			// packed into contactdata first, then passed to contactsys.
			if (intContactID > 0)
			{
				string strContactName = strFullName;
				contactdata.SetAccessContact(intContactID, strContactName);
				contactsys.AccessContact(contactdata);
			}
		}
		/// <summary>
		/// Marks the selected contact's audit and eligibility flags as shown in the two check
		/// boxes. The permission check comes first, then an empty ID label blocks the call when no
		/// row has been entered.
		/// </summary>
		private void AuditingButton_Click(object sender, EventArgs e)
		{
			if (!bAllowAudit)
			{
				MessageBox.Show("您没有权限审核联系人！", "错误提示：");
				return;
			}
			if (ContactIDLabel.Text == "")
			{
				MessageBox.Show("请选择一位联系人。", "错误提示：");
				return;
			}
			
			// The row index and ID are captured before the grid is reloaded, because the reload
			// replaces the rows and changes the current row.
			intRowIndex = ContactDataGridView.CurrentRow.Index;
			int intTempContactID = intContactID;
			bool bTempAudited = AuditedCheckBox.Checked;
			bool bTempEligibility = EligibilityCheckBox.Checked;
			string strTempName = strFullName;
			
			contactdata.SetAuditingContact(intContactID, bTempAudited, bTempEligibility, strTempName);
			if (contactsys.AuditingContact(contactdata))
			{
				MessageBox.Show("审核联系人成功！", "成功提示：");
				// Re-runs the search so the grid shows the updated audit state. After this,
				// ContactDataGridView may hold different rows in different positions.
				btnSearch_Click(this, e);
				// The row is reselected only if the old index still exists and still holds the
				// same contact. For example, if row 3 held ID 57 before the reload but holds ID 60
				// after it, the method returns here. Any of these early returns also skips
				// appending the event description below.
				if (intRowIndex < 0) return;
				if (intRowIndex >= ContactDataGridView.RowCount) return;
				if ((int)ContactDataGridView.Rows[intRowIndex].Cells["ContactID"].Value != intTempContactID) return;
				ContactDataGridView.Rows[intRowIndex].Selected = true;
				ContactDataGridView.Rows[intRowIndex].Cells[5].Selected = true;
				ContactDataGridView.CurrentCell = ContactDataGridView.Rows[intRowIndex].Cells["ContactNumber"];
				// Builds a line such as "\r\n14:05:09 审核 联系人 <name>。". The leading line break lets
				// successive actions stack as separate lines when UpdateEventByID appends them to
				// the event.
				strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 审核 联系人 " + FullNameTextBox.Text.Trim() + "。";
				CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
				// 修改事件
				if (CurrentEvent.UpdateEventByID())
				{

				}
				else
				{
					MessageBox.Show("不能追加事件描述！", "错误提示：");
				}
			}
			else
			{
				MessageBox.Show("审核联系人失败！", "错误提示：");
			}
		}
		/// <summary>
		/// Deletes the selected contact after permission, selection, audit-state and
		/// user-confirmation checks. The grid is then refreshed and a nearby row is reselected.
		/// </summary>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			
			if (!bAllowDelete)
			{
				MessageBox.Show("您没有权限删除联系人！", "错误提示：");
				return;
			}
			// The label text "ContactID" is treated the same as empty, so a label still showing
			// that text counts as no selection.
			if (ContactIDLabel.Text == "" || ContactIDLabel.Text == "ContactID")
			{
				MessageBox.Show("请选择一位联系人。", "错误提示：");
				return;
			}
			// Deletion is refused only when the contact is both audited and marked eligible.
			// Audited but not eligible contacts can still be deleted.
			if (AuditedCheckBox.Checked && EligibilityCheckBox.Checked)
			{
				MessageBox.Show("此联系人已经审核合格，不能删除！", "错误提示：");
				return;
			}
			intRowIndex = ContactDataGridView.CurrentRow.Index;
			string strMessage = "您真的要删除当前选择的联系人 " + FullNameTextBox.Text.Trim() + " 吗？ 是，将删除；否，将取消此操作。";
			string strCaption = "删除确认";
			MessageBoxButtons MessButton = MessageBoxButtons.YesNo;
			// Button1 (Yes) is the default, so pressing Enter confirms the delete.
			DialogResult drMessage = MessageBox.Show(this, strMessage, strCaption, MessButton, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (drMessage == DialogResult.No)
			{
				return;
			}
			
			contactdata.SetDeleteContact(intContactID);
			// A failure only shows a message. The grid refresh below still runs in both outcomes.
			if (!(contactsys.DeleteContact(contactdata)))
				MessageBox.Show("删除联系人 " + FullNameTextBox.Text.Trim() + " 失败！", "错误提示：");
			else
			{
				// The event line is appended only after a successful delete and uses the name
				// still shown in FullNameTextBox. It must be built before the refresh and
				// InitializeContact run.
				strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除 联系人 " + FullNameTextBox.Text.Trim() + "。";
				CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
				// 修改事件
				if (CurrentEvent.UpdateEventByID())
				{

				}
				else
				{
					MessageBox.Show("不能追加事件描述！", "错误提示：");
				}
				MessageBox.Show("删除联系人 " + FullNameTextBox.Text.Trim() + " 成功！", "成功提示：");
			}
			btnSearch_Click(this, e);
			InitializeContact();
			// When the deleted row was the last one, the index steps back one. For example,
			// deleting index 4 from 5 rows leaves 4 rows, so index 3 is selected. An empty grid
			// gives -1, and the next check returns.
			if (intRowIndex > ContactDataGridView.Rows.Count - 1) intRowIndex--;
			if (intRowIndex < 0) return;
			if (intRowIndex >= ContactDataGridView.RowCount) return;
			ContactDataGridView.Rows[intRowIndex].Selected = true;
			ContactDataGridView.Rows[intRowIndex].Cells[5].Selected = true;
			ContactDataGridView.CurrentCell = ContactDataGridView.Rows[intRowIndex].Cells["ContactNumber"];
		}
		/// <summary>
		/// Keeps the top pane of splitContainer2 sized to end 40 pixels below the search button, so
		/// the button stays visible whenever its position changes.
		/// </summary>
		private void btnSearch_LocationChanged(object sender, EventArgs e)
		{
			splitContainer2.SplitterDistance = btnSearch.Location.Y + 40;
		}

		/// <summary>
		/// Reconfigures the search inputs for the chosen column index, then sets strColumnName. The
		/// indices 0 to 12 must match the order of the items in cbSearchColumn.
		/// </summary>
		private void cbSearchColumn_SelectedIndexChanged(object sender, EventArgs e)
		{
			int intCurrentIndex = cbSearchColumn.SelectedIndex;
			switch (intCurrentIndex)
			{
				case 0:  //"客户"
				case 1:  //"供应商"
				case 2:  //"联系单位"

					//                  该时段时，需要设置 “单位名称”文本框可见，“包含/等于”下拉列表框可见,其余下拉列表框不可见
					cbSearchOperator.Visible = true;
					// Clearing the items resets SelectedIndex to -1. Setting it to 0 afterwards
					// therefore always raises cbSearchOperator_SelectedIndexChanged, which reads
					// the already-updated cbSearchColumn.SelectedIndex.
					cbSearchOperator.Items.Clear();
					cbSearchOperator.Items.Add("等于");

					cbSearchOperator.SelectedIndex = 0;

					// For the company-type searches the key box is shown. Its Tag and Text are
					// filled by the picker dialog opened in tbSearchKey_Click, not by typing.
					tbSearchKey.Visible = true;
					cbSearchValue.Visible = false;
					dtpSearchDate.Visible = false;
					lblTo.Visible = false;
					dtpEndDate.Visible = false;

					break;

				case 3: //"关系"
				case 5: //"性别"

					//                  该时段时，需要设置 “关系/性别”下拉列表框可见,“包含/等于”下拉列表框可见,其余下拉列表框和文本框不可见
					cbSearchOperator.Visible = true;
					cbSearchOperator.Items.Clear();
					cbSearchOperator.Items.Add("等于");
					cbSearchOperator.SelectedIndex = 0;

					tbSearchKey.Visible = false;
					cbSearchValue.Visible = true;
					dtpSearchDate.Visible = false;
					lblTo.Visible = false;
					dtpEndDate.Visible = false;

					break;
				case 4:
				case 7:
				case 8:
					//                  该时段时，需要设置 “姓名/昵称,籍贯,地址,联系电话”文本框可见，“包含/等于”下拉列表框可见,其余下拉列表框不可见
					cbSearchOperator.Visible = true;
					cbSearchOperator.Items.Clear();
					cbSearchOperator.Items.Add("包含");
					cbSearchOperator.SelectedIndex = 0;

					tbSearchKey.Visible = true;
					cbSearchValue.Visible = false;
					dtpSearchDate.Visible = false;
					lblTo.Visible = false;
					dtpEndDate.Visible = false;

					break;
				case 6:
				case 9:
				case 10:
				case 11:
					//                  该时段时，需要设置 “出生日期/首次联系时间/最近联系时间/创建日期”下拉列表框可见,其余下拉列表框不可见
					cbSearchOperator.Visible = true;
					// Date columns offer three operators: equals, recent, and range. Their
					// positions 0, 1 and 2 are what cbSearchOperator_SelectedIndexChanged switches
					// on.
					cbSearchOperator.Items.Clear();
					cbSearchOperator.Items.Add("等于");
					cbSearchOperator.Items.Add("最近");
					cbSearchOperator.Items.Add("指定范围");

					cbSearchOperator.SelectedIndex = 0;

					tbSearchKey.Visible = false;
					cbSearchValue.Visible = false;
					dtpSearchDate.Visible = true;
					lblTo.Visible = false;
					dtpEndDate.Visible = false;

					break;
				case 12:
					//                  该时段时，需要设置 “全部联系人”下拉列表框可见,其余下拉列表框不可见
					cbSearchOperator.Visible = false;
					tbSearchKey.Visible = false;
					cbSearchValue.Visible = false;
					dtpSearchDate.Visible = false;
					lblTo.Visible = false;
					dtpEndDate.Visible = false;

					break;
			}
			// The second switch runs after visibility is settled and fills cbSearchValue only for
			// the list-valued columns. Multi-column entries join column names with " and ". For
			// example, index 4 yields "FullName and NickName".
			switch (intCurrentIndex)
			{
				case 0://"客户"
					// For the three company-type searches, the column text joins a Type filter
					// with ParentID. For example, index 1 yields "[Type]='供应商' and ParentID", to
					// be matched against the ID the picker stores in tbSearchKey.Tag.
					strColumnName = "[Type]='企业客户' and ParentID";
					break;
				case 1://"供应商"
					strColumnName = "[Type]='供应商' and ParentID";
					break;
				case 2://"联系单位"
					strColumnName = "[Type]='联系单位' and ParentID";
					break;
				case 3://"关系"
					strColumnName = "Category";
					// Items cannot be edited while a DataSource is bound, so the binding is
					// cleared before the fixed list is loaded.
					cbSearchValue.DataSource = null;
					cbSearchValue.Items.Clear();
					cbSearchValue.Items.Add("家人");
					cbSearchValue.Items.Add("亲戚");
					cbSearchValue.Items.Add("亲属");
					cbSearchValue.Items.Add("邻居");
					cbSearchValue.Items.Add("朋友");
					cbSearchValue.Items.Add("恋人");
					cbSearchValue.Items.Add("同学");
					cbSearchValue.Items.Add("校友");
					cbSearchValue.Items.Add("战友");
					cbSearchValue.Items.Add("同事");
					cbSearchValue.Items.Add("网友");
					cbSearchValue.Items.Add("学生");
					cbSearchValue.Items.Add("公司");
					cbSearchValue.Items.Add("房东");
					cbSearchValue.Items.Add("单位");
					cbSearchValue.Items.Add("同行");
					cbSearchValue.Items.Add("竞争对手");
					cbSearchValue.Items.Add("上级");
					cbSearchValue.Items.Add("分公司");
					cbSearchValue.Items.Add("下属机构");
					cbSearchValue.Items.Add("员工");
					cbSearchValue.Items.Add("供应商");
					cbSearchValue.Items.Add("客户");
					cbSearchValue.Items.Add("代理商");
					cbSearchValue.Items.Add("经销商");
					cbSearchValue.Items.Add("合作伙伴");
					cbSearchValue.Items.Add("陌生人");
					cbSearchValue.Items.Add("黑名单");
					// Selecting the first entry keeps the value box from being left with nothing
					// selected after its items are replaced.
					cbSearchValue.SelectedIndex = 0;
					break;
				case 4://"姓名/昵称"
					strColumnName = "FullName and NickName";
					break;
				case 5://"性别"
					strColumnName = "Gender";
					cbSearchValue.DataSource = null;
					cbSearchValue.Items.Clear();

					cbSearchValue.Items.Add("男");
					cbSearchValue.Items.Add("女");
					cbSearchValue.SelectedIndex = 0;
					break;
				case 6://"出生日期"
					strColumnName = "BirthDate";
					break;
				case 7://"籍贯、地址"
					strColumnName = "NativePlace and Address and CommunicationAddress and DwellingPlace";
					break;
				case 8://"电话、传真、电子邮箱"
					strColumnName = "MobilePhone and HomePhone and BusinessPhone and Fax and QQ and MSN and Email";
					break;
				case 9://"首次联系"
					strColumnName = "FirstContact";
					break;
				case 10://"最近联系"
					strColumnName = "RecentContact";
					break;
				case 11://"创建日期"
					strColumnName = "CreatedDate";
					break;
				case 12://"全部联系人"
					strColumnName = "";
					break;
			}
		}
		/// <summary>
		/// Only the four date columns (6, 9, 10, 11) react to an operator change. For any other
		/// column the handler does nothing.
		/// </summary>
		private void cbSearchOperator_SelectedIndexChanged(object sender, EventArgs e)
		{
			int intCurrentIndex = cbSearchColumn.SelectedIndex;
			int intSelectedIndex;
			DateTime dtmToday, dtmFirst, dtmLast;

			switch (intCurrentIndex)
			{
				case 6://"出生日期"
				case 9://"首次联系"
				case 10://"最近联系"
				case 11://"创建日期"

					intSelectedIndex = cbSearchOperator.SelectedIndex;
					switch (intSelectedIndex)
					{
						case 0://等于
							tbSearchKey.Visible = false;
							cbSearchValue.Visible = false;
							dtpSearchDate.Visible = true;
							// An equality search shows a single date with the day name and without
							// time, since only the day is compared.
							dtpSearchDate.CustomFormat = "yyyy年MM月dd日 dddd";
							lblTo.Visible = false;
							dtpEndDate.Visible = false;
							break;
						case 1://最近
							tbSearchKey.Visible = false;
							cbSearchValue.Visible = true;
							// A "recent" search reuses the value box for a period choice of one
							// week or one month, with no date picker shown.
							cbSearchValue.DataSource = null;
							cbSearchValue.Items.Clear();
							cbSearchValue.Items.Add("一星期");
							cbSearchValue.Items.Add("一个月");
							cbSearchValue.SelectedIndex = 0;
							dtpSearchDate.Visible = false;
							lblTo.Visible = false;
							dtpEndDate.Visible = false;
							break;
						case 2://指定范围
							tbSearchKey.Visible = false;
							cbSearchValue.Visible = false;
							dtpSearchDate.Visible = true;
							dtpSearchDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
							// The range defaults to the whole of today. If the current time is
							// 15:20, the start is today at 00:00:00 and the end is today at
							// 23:59:59, shown with time so the user can narrow it to the second.
							dtmToday = DateTime.Now;
							dtmFirst = new DateTime(dtmToday.Year, dtmToday.Month, dtmToday.Day, 0, 0, 0);
							dtmLast = new DateTime(dtmToday.Year, dtmToday.Month, dtmToday.Day, 23, 59, 59);
							dtpSearchDate.Value = dtmFirst;
							lblTo.Visible = true;
							dtpEndDate.Visible = true;
							dtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
							dtpEndDate.Value = dtmLast;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Clicking the key box for search columns 0 to 2 opens the matching modal picker. Other
		/// columns leave the click with no effect.
		/// </summary>
		private void tbSearchKey_Click(object sender, EventArgs e)
		{
			string strSelectedID = "";
			string strSelectedName = "";
			string strDisplayWindow = "";

			switch (cbSearchColumn.SelectedIndex)
			{

				case 0:
					strDisplayWindow = "选择企业客户";
					Corporation Corporation = new Corporation(strDisplayWindow);
					Corporation.ShowDialog(this);
					// When the user closes the picker without choosing, it is disposed and the
					// previous Tag and Text stay unchanged.
					if (!Corporation.boolSelect)
					{
						Corporation.Dispose();
						break;
					}
					strSelectedID = Corporation.lblCustomerID.Text.Trim();
					strSelectedName = Corporation.tbCorporationName.Text.Trim();
					// The picked record's ID goes into Tag for the search to use, and its name
					// goes into Text for display.
					tbSearchKey.Tag = strSelectedID;
					tbSearchKey.Text = strSelectedName;
					break;
				case 1:
					strDisplayWindow = "选择供应商";

					EnterpriseResoursePlanning.StockProduct.WinUI.Vendor Vendor = new EnterpriseResoursePlanning.StockProduct.WinUI.Vendor(strDisplayWindow);
					Vendor.ShowDialog(this);
					if (!Vendor.boolSelect)
					{
						Vendor.Dispose();
						break;
					}
					strSelectedID = Vendor.lblVendorID.Text.Trim();
					strSelectedName = Vendor.tbVendorName.Text.Trim();
					tbSearchKey.Tag = strSelectedID;
					tbSearchKey.Text = strSelectedName;
					break;
				case 2:
					strDisplayWindow = "选择联系单位";
					int index = 0;
					// This picker takes an extra index argument, passed as 0 here. The selected ID
					// is read from its CollectiveIDLabel.
					EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective Collective = new EnterpriseResoursePlanning.OfficeAutomation.WinUI.Collective(strDisplayWindow, index);
					Collective.ShowDialog(this);
					if (!Collective.boolSelect)
					{
						Collective.Dispose();
						break;
					}
					strSelectedID = Collective.CollectiveIDLabel.Text.Trim();
					strSelectedName = Collective.tbCollectiveName.Text.Trim();
					tbSearchKey.Tag = strSelectedID;
					tbSearchKey.Text = strSelectedName;
					break;
			}
		}


		
	}
}
