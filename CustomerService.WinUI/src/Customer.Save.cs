/*
 * Handles the customer form's buttons: saving a new or edited individual or corporation record,
 * auditing, deleting, opening the reminder and intercourse dialogs, and ticking or reversing the
 * grid's selection column. Save, audit and delete follow one path. Each checks permission flags
 * and the audited/eligible checkboxes, fills the idata or cdata value object chosen by the type
 * radio buttons, and calls isys or csys. On success it sends a timestamped line to currentEvent
 * and calls LoadData. Because LoadData rebuilds the grid, these handlers store the current row in
 * intRowIndex first and reselect it afterwards when it still fits. The Status field decides
 * whether saving inserts or updates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
	public partial class Customer : System.Windows.Forms.Form
	{
		/// <summary>
		/// 保存按钮单击后进行添加或修改客户的操作。
		/// </summary>
		private void saveButton_Click(object sender,System.EventArgs e)
		{

			// companyIDLabel must hold an integer; int.Parse throws on empty or non-numeric text,
			// and this runs before any validation message is shown.
			int intCompanyID=int.Parse(companyIDLabel.Text.Trim());
			// The name is the one free-text field that is required, and this check runs before any
			// data is collected or any permission is checked.
			if(nameTextBox.Text.Trim()=="")
			{
				MessageBox.Show("姓名不能为空。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			#region 收集VO数据
			string strNumber=numberTextBox.Text.Trim();
			// Territory, parent, assignee and referrer IDs stay 0 when their picker shows no text;
			// otherwise the picker's ID string is parsed, so text paired with a non-numeric ID
			// throws.
			int intTerritoryID=0;
			if(territorySUC.Text!="")
				intTerritoryID=int.Parse(territorySUC.ID);
			int intParentID=0;
			if(parentSUC.Text!="")
				intParentID=int.Parse(parentSUC.ID);
			// A null or empty category becomes "", so the IndexOf test below never runs on null.
			string strCategory=categoryCUC.Value;
			if(string.IsNullOrEmpty(strCategory))
				strCategory="";

			// strType stays empty only when neither radio button is checked, which the next check
			// rejects.
			string strType="";
			if(typeRadioButton1.Checked)
				strType="个人";
			else if(typeRadioButton2.Checked)
				strType="企业";
			if(strType=="")
			{
				MessageBox.Show("类型不能为空，请选择您要添加的是个人还是企业。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// A category containing the contact keyword can't be saved as a corporation: such a
			// category with the second radio button checked shows the warning and returns before
			// anything is stored.
			if(strCategory.IndexOf("联系人")>=0 && strType=="企业")
			{
				MessageBox.Show("类别为“联系人”的类型不能为“企业”。","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			#region 企业
			// The next three values are passed only to the corporation insert and update calls.
			string strPrincipal=contactTextBox.Text.Trim();//联系人。
			string strCreditLevel=cbManagementMode.Text.Trim();
			string strProductService=tbProductService.Text.Trim();//客户经营的主营产品及服务。
			#endregion 企业

			#region 个人
			// Most values below feed both record types; the corporation calls leave out some, such
			// as blood type, health and marital data, and get stature cast to int.
			string strName=nameTextBox.Text.Trim();
			string strEverName=everNameTextBox.Text.Trim();
			string strNickname=nicknameTextBox.Text.Trim();
			string strMnemonicCode=mnemonicMUC.Text.Trim();
			string strGender=cbGender.Text.Trim();
			string strNationality=cbNationality.Text.Trim();
			DateTime dtBirthDate;
			// An empty date picker maps to 1 January 1900, while a non-empty value that
			// DateTime.Parse can't read throws; the spouse, graduation and contact dates follow
			// the same rule.
			if(birthDateDUC.Value=="")
				dtBirthDate=DateTime.Parse("1900-1-1");
			else
				dtBirthDate=DateTime.Parse(birthDateDUC.Value);
			string strIsMakeMisOfBirth=cbHappyBirthday.Text.Trim();
			string strIdentityCard=tbIdentityCard.Text.Trim();
			decimal decStature=statureNUC.Value;
			decimal decAvoirdupois=avoirdupoisNUC.Value;
			string strBloodType=cbBloodType.Text.Trim();
			string strHealth=tbHealth.Text.Trim();
			// strPhotoPath is sent empty; the photo itself travels as bytes in bytePhotoLogo.
			string strPhotoPath="";
			string strTrait=tbTrait.Text.Trim();
			string strInterest=tbInterest.Text.Trim();
			string strVentureStyle=tbExplain.Text.Trim();
			string strFileExtension="";
			byte[] bytePhotoLogo=null;
			// A photo is sent only when its filename has a dot: for "me.JPG" LastIndexOf gives 2
			// and the extension becomes ".jpg"; with no dot the bytes stay null and the extension
			// empty.
			int intFilePosition=photoPUC.Filename.LastIndexOf(".");
			if(intFilePosition>=0)
			{
				bytePhotoLogo=photoPUC.Data;
				strFileExtension=photoPUC.Filename.Substring(intFilePosition).ToLower();
			}
			string strMaritalStatus=cbMaritalStatus.Text.Trim();
			DateTime dtSpousalDate;
			if(spousalDateDUC.Value=="")
				dtSpousalDate=DateTime.Parse("1900-1-1");
			else
				dtSpousalDate=DateTime.Parse(spousalDateDUC.Value);
			string strSpouseInfo=tbSpouse.Text.Trim();
			string strHouseholdInfo=tbFamily.Text.Trim();
			string strNativePlace=tbNativePlace.Text.Trim();//籍贯。
			string strHomeAddress=tbAddress.Text.Trim();
			string strGraduteSchool=tbFinishSchool.Text.Trim();
			string strProfession=tbSpecialty.Text.Trim();
			string strStudyDegree=cbStudyExperience.Text.Trim();
			DateTime dtGraduateTime;
			if(graduateDateDUC.Value=="")
				dtGraduateTime=DateTime.Parse("1900-1-1");
			else
				dtGraduateTime=DateTime.Parse(graduateDateDUC.Value);
			string strCompanyAddress=tbBusinessAddress.Text.Trim();
			// Unlike the fields around it, the parent name is taken untrimmed.
			string strParentName=parentSUC.Text;
			string strDepartment=tbDepartment.Text.Trim();
			string strPosition=tbTitle.Text.Trim();
			string strBankName=tbOpeningBank.Text.Trim();
			string strAccount=tbAccountName.Text.Trim();
			string strBankAccount=tbBankAccount.Text.Trim();
			string strMobile=mobilePhoneTextBox.Text.Trim();//手机。
			string strHomePhone=homePhoneTextBox.Text.Trim();
			string strCompanyPhone=tbCompanyPhone.Text.Trim();
			string strPhone=businessPhoneTextBox.Text.Trim();
			string strFax=tbFax.Text.Trim();
			string strQQ=tbQQ.Text.Trim();
			string strMSN=tbMSN.Text.Trim();
			string strEmail=tbEmail.Text.Trim();
			string strWebpageAddress=homepageUUC.Text.Trim();
			string strPostalCode=tbPostalcode.Text.Trim();
			string strContactAddress=tbCommunicationAddress.Text.Trim();
			string strDwellingPlace=tbDwellingPlace.Text.Trim();
			string strBestTime=cbBestContact.Text.Trim();
			DateTime dtFirstContact;
			if(firstContactDUC.Value=="")
				dtFirstContact=DateTime.Parse("1900-1-1");
			else
				dtFirstContact=DateTime.Parse(firstContactDUC.Value);
			DateTime dtLastContact;
			if(recentContactDUC.Value=="")
				dtLastContact=DateTime.Parse("1900-1-1");
			else
				dtLastContact=DateTime.Parse(recentContactDUC.Value);

			string strSource=cbSource.Text.Trim();
			string strCategory2=cbCategory.Text.Trim();
			string strPhase=cbPhase.Text.Trim();
			string strStatus=cbStatus.Text.Trim();
			string strLevel=cbLevel.Text.Trim();
			string strCredit=cbCreditRating.Text.Trim();
			string strShare=cbShare.Text.Trim();
			string strAssignTo=assignSUC.Text.Trim();
			int intAssignToID=0;
			if(assignSUC.Text!="")
				intAssignToID=int.Parse(assignSUC.ID);
			bool bIsPrivacyEnsure=personalCheckBox.Checked;
			int intReferrerID=0;
			if(introducerSUC.Text!="")
				intReferrerID=int.Parse(introducerSUC.ID);
			string strReferrer=introducerSUC.Text.Trim();
			bool bIsMainContact=primaryContactCheckBox.Checked;
			#endregion 个人

			string strRemark=tbRemark.Text.Trim();
			// Creator and modifier come from the form's strName field, not from the local strName
			// read from the name box; the this. prefix is what tells them apart.
			string strCreator=this.strName;
			string strModifier=this.strName;
			#endregion 收集VO数据

			int intResult;
			#region 新建
			// Any Status other than this value falls through to the update branch.
			if(Status=="新建")
			{
				// Insert permission is checked only here, after every field has been read and
				// validated.
				if(!bAllowInsert)
				{
					MessageBox.Show("您没有权限添加"+Module+"。","无权添加",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				// Anything but the second button takes the individual path; the type check above
				// ensures one of the two is checked.
				if(!typeRadioButton2.Checked)
				{
					idata.SetInsertIndividual(intCompanyID,strNumber,strCategory,intTerritoryID,intParentID,strName,strEverName,strNickname,strMnemonicCode,
						strGender,strNationality,dtBirthDate,strIsMakeMisOfBirth,strIdentityCard,decStature,decAvoirdupois,strBloodType,
						strHealth,strPhotoPath,strTrait,strInterest,strVentureStyle,bytePhotoLogo,strFileExtension,strMaritalStatus,dtSpousalDate,
						strSpouseInfo,strHouseholdInfo,strNativePlace,strHomeAddress,strGraduteSchool,strProfession,strStudyDegree,dtGraduateTime,
						strCompanyAddress,strParentName,strDepartment,strPosition,strBankName,strAccount,strBankAccount,strMobile,strHomePhone,
						strCompanyPhone,strPhone,strFax,strQQ,strMSN,strEmail,strWebpageAddress,strPostalCode,strContactAddress,
						strDwellingPlace,strBestTime,dtFirstContact,dtLastContact,strSource,strCategory2,strPhase,strStatus,
						strLevel,strCredit,strShare,strAssignTo,intAssignToID,bIsPrivacyEnsure,intReferrerID,strReferrer,bIsMainContact,strRemark,strCreator);
					// The boolean result becomes 1 on success and 0 on failure for the checks
					// below.
					intResult = isys.CreateIndividual(idata) ? 1 : 0;
				}
				else
				{
					cdata.SetInsertCorporation(intCompanyID,strNumber,strCategory,intTerritoryID,strName,strEverName,strNickname,strMnemonicCode,
						strGender,strNationality,strCreditLevel,strProductService,dtBirthDate,(int)decStature,decAvoirdupois,strIdentityCard,strSpouseInfo,
						strProfession,strBankName,strAccount,strBankAccount,strHomeAddress,strWebpageAddress,bytePhotoLogo,strFileExtension,
						strVentureStyle,strGraduteSchool,strPrincipal,strMobile,strPhone,strHomePhone,strFax,strQQ,strMSN,strEmail,strPostalCode,
						strContactAddress,strBestTime,dtFirstContact,dtLastContact,strSource,strCategory2,strPhase,strStatus,
						strLevel,strCredit,strShare,strAssignTo,intAssignToID,bIsPrivacyEnsure,intReferrerID,strReferrer,strRemark,strCreator);
					intResult = csys.CreateCorporation(cdata) ? 1 : 0;
				}
				if(intResult==-2)
				{
					MessageBox.Show(Module+"编号 "+strNumber+" 已经存在。","添加出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				if(intResult<=0)
				{
					MessageBox.Show("添加"+Module+" "+strName+" 失败。","添加出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}

				MessageBox.Show("添加"+Module+" "+strName+" 成功。","添加完成",MessageBoxButtons.OK,MessageBoxIcon.Information);
				// The log text starts with a line break and the time, such as "\r\n14:05:09"
				// followed by action and name, and is sent with intEventID; a failure there only
				// warns, because the record is already stored.
				strDescription="\r\n"+System.DateTime.Now.ToString("HH:mm:ss")+" 添加 "+Module+" "+strName+"。";
				currentEvent.SetUpdateEvent(intEventID,strDescription);
				if(!currentEvent.UpdateEventByID())
					MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// After an insert the grid is reloaded and no row is reselected.
				LoadData();
				return;
			}
			#endregion 新建

			#region 修改
			// Editing needs bAllowUpdate, and a user without audit rights may edit only records
			// that are unassigned or assigned to their own name.
			if(!bAllowUpdate)
			{
				MessageBox.Show("您没有权限修改"+Module+"。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(!bAllowAudit && assignSUC.Text.Trim()!="" && assignSUC.Text.Trim()!=this.strName)
			{
				MessageBox.Show("您没有权限修改指派给别人的"+Module+"。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// 审核后不能修改。
			if(cbAudited.Checked && cbEligibility.Checked)
			{
				// Reached only when both boxes are ticked; a record that is audited but not
				// eligible can still be changed.
				MessageBox.Show("此"+Module+"已经审核合格，不能修改。","不能修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// The current row is remembered before LoadData rebuilds the grid; this line needs the
			// grid to have a current row.
			intRowIndex=dataDataGridView.CurrentRow.Index;
			int intID=int.Parse(idLabel.Text.Trim());
			// With a new photo the extension is prefixed by the form's intID field, so 42 and
			// ".jpg" give "42.jpg".
			if(strFileExtension!="")
				strFileExtension=this.intID.ToString()+strFileExtension;
			if(!typeRadioButton2.Checked)
			{
				idata.SetUpdateIndividual(intID,strCategory,strNumber,intTerritoryID,intParentID,strName,strEverName,strNickname,strMnemonicCode,
					strGender,strNationality,dtBirthDate,strIsMakeMisOfBirth,strIdentityCard,decStature,decAvoirdupois,strBloodType,
					strHealth,strPhotoPath,strTrait,strInterest,strVentureStyle,bytePhotoLogo,strFileExtension,strMaritalStatus,dtSpousalDate,
					strSpouseInfo,strHouseholdInfo,strNativePlace,strHomeAddress,strGraduteSchool,strProfession,strStudyDegree,dtGraduateTime,
					strCompanyAddress,strParentName,strDepartment,strPosition,strBankName,strAccount,strBankAccount,strMobile,strHomePhone,
					strCompanyPhone,strPhone,strFax,strQQ,strMSN,strEmail,strWebpageAddress,strPostalCode,strContactAddress,
					strDwellingPlace,strBestTime,dtFirstContact,dtLastContact,strSource,strCategory2,strPhase,strStatus,
					strLevel,strCredit,strShare,strAssignTo,intAssignToID,bIsPrivacyEnsure,intReferrerID,strReferrer,bIsMainContact,strRemark,strModifier);
				intResult = isys.UpdateIndividual(idata) ? 1 : 0;
			}
			else
			{
				// The corporation update takes the same argument order as its insert, with the ID
				// first and the modifier last.
				cdata.SetUpdateCorporation(intID,strCategory,strNumber,intTerritoryID,strName,strEverName,strNickname,strMnemonicCode,
					strGender,strNationality,strCreditLevel,strProductService,dtBirthDate,(int)decStature,decAvoirdupois,strIdentityCard,strSpouseInfo,
					strProfession,strBankName,strAccount,strBankAccount,strHomeAddress,strWebpageAddress,bytePhotoLogo,strFileExtension,
					strVentureStyle,strGraduteSchool,strPrincipal,strMobile,strPhone,strHomePhone,strFax,strQQ,strMSN,strEmail,strPostalCode,
					strContactAddress,strBestTime,dtFirstContact,dtLastContact,strSource,strCategory2,strPhase,strStatus,
					strLevel,strCredit,strShare,strAssignTo,intAssignToID,bIsPrivacyEnsure,intReferrerID,strReferrer,strRemark,strModifier);
				intResult = csys.UpdateCorporation(cdata) ? 1 : 0;
			}

			if(intResult==-2)
			{
				MessageBox.Show(Module+"编号 "+strNumber+" 已经存在。","修改出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if(intResult<=0)
			{
				MessageBox.Show("修改"+Module+" "+strName+" 失败。","修改出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}

			MessageBox.Show("修改"+Module+" "+strName+" 成功。","修改完成",MessageBoxButtons.OK,MessageBoxIcon.Information);
			strDescription="\r\n"+System.DateTime.Now.ToString("HH:mm:ss")+" 修改 "+Module+" "+strName+"。";
			currentEvent.SetUpdateEvent(intEventID,strDescription);
			if(!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			LoadData();
			// Reselection happens only if the remembered index is still in range and that row
			// still carries the edited ID: index 3 holding ID 17 after the refresh, with 17
			// edited, is reselected; otherwise the grid keeps its own selection.
			if(intRowIndex<0 || intRowIndex>=dataDataGridView.RowCount || (int)dataDataGridView.Rows[intRowIndex].Cells["ID"].Value!=intID)
				return;
			// Row 0 is unselected first so it doesn't stay highlighted next to the reselected row.
			dataDataGridView.Rows[0].Selected=false;
			dataDataGridView.Rows[intRowIndex].Selected=true;
			dataDataGridView.Rows[intRowIndex].Cells["FullName"].Selected=true;
			// Setting CurrentCell moves the current row and focus to the reselected row's FullName
			// cell.
			dataDataGridView.CurrentCell=dataDataGridView.Rows[intRowIndex].Cells["FullName"];
			#endregion 修改
		}

		/// <summary>
		/// 审核按钮单击后进行审核客户的操作。
		/// </summary>
		private void auditingButton_Click(object sender,System.EventArgs e)
		{
			// Auditing needs bAllowAudit only; there is no assignee check here as there is for
			// editing and deleting.
			if(!bAllowAudit)
			{
				MessageBox.Show("您没有权限审核"+Module+"。","无权审核",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// "0" in idLabel means no record is loaded.
			if(idLabel.Text=="0")
			{
				MessageBox.Show("请选择一位"+Module+"。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			intRowIndex=dataDataGridView.CurrentRow.Index;
			int intID=int.Parse(idLabel.Text.Trim());
			string strName=nameTextBox.Text.Trim();
			bool bAudited=cbAudited.Checked;
			bool bEligibility=cbEligibility.Checked;
			string strAudit=this.strName;
			bool bResult=false;
			// The branch depends on the first radio button, so with neither checked the
			// corporation call runs; the record sent is identified by the form's intID field.
			if(typeRadioButton1.Checked)
			{
				idata.SetAuditingIndividual(this.intID,bAudited,bEligibility,strAudit);
				bResult = isys.AuditingIndividual(idata);
			}
			else
			{
				cdata.SetAuditingCorporation(this.intID,bAudited,bEligibility,strAudit);
				bResult = csys.AuditingCorporation(cdata);
			}
			if(!bResult)
			{
				MessageBox.Show("审核"+Module+" "+strName+" 失败。","审核出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}

			MessageBox.Show("审核"+Module+" "+strName+" 成功。","审核完成",MessageBoxButtons.OK,MessageBoxIcon.Information);
			strDescription="\r\n"+System.DateTime.Now.ToString("HH:mm:ss")+" 审核 "+Module+" "+strName+"。";
			currentEvent.SetUpdateEvent(intEventID,strDescription);
			if(!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			LoadData();
			// Same reselection rule as after an edit, without clearing row 0 first.
			if(intRowIndex<0 || intRowIndex>=dataDataGridView.RowCount || (int)dataDataGridView.Rows[intRowIndex].Cells["ID"].Value!=intID)
				return;
			dataDataGridView.Rows[intRowIndex].Selected=true;
			dataDataGridView.Rows[intRowIndex].Cells["FullName"].Selected=true;
			dataDataGridView.CurrentCell=dataDataGridView.Rows[intRowIndex].Cells["FullName"];
		}

		/// <summary>
		/// 删除按钮单击后进行删除客户的操作。
		/// </summary>
		private void deleteButton_Click(object sender,System.EventArgs e)
		{
			// Deletion needs bAllowDelete, then a loaded record, then, for users without audit
			// rights, a record unassigned or assigned to them, and finally a record not both
			// audited and eligible.
			if(!bAllowDelete)
			{
				MessageBox.Show("您没有权限删除"+Module+"。","无权删除",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(idLabel.Text=="0")
			{
				MessageBox.Show("请选择一位"+Module+"。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 指派给了别人的客户只有拥有审核权限的用户才可以删除。
			if(!bAllowAudit && assignSUC.Text.Trim()!="" && assignSUC.Text.Trim()!=this.strName)
			{
				MessageBox.Show("您没有权限删除指派给别人的"+Module+"。","无权删除",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 审核后不能删除。
			if(cbAudited.Checked && cbEligibility.Checked)
			{
				MessageBox.Show("此"+Module+"已经审核合格，不能删除。","不能删除",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			intRowIndex=dataDataGridView.CurrentRow.Index;
			int intID=int.Parse(idLabel.Text.Trim());
			string strName=nameTextBox.Text.Trim();

			// The confirmation defaults to Yes (Button1), and only No cancels.
			string strMessage="您真的要删除当前选择的"+Module+" "+strName+" 吗？ "+"是，将删除；否，将取消此操作。";
			string strCaption="删除确认";
			MessageBoxButtons buttons=MessageBoxButtons.YesNo;
			DialogResult result;
			// 显示消息框。
			result=MessageBox.Show(this,strMessage,strCaption,buttons,
				MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if(result==DialogResult.No)
				return;

			bool bResult=false;
			// As in auditing, the first radio button chooses the individual path and anything else
			// the corporation path.
			if(typeRadioButton1.Checked)
			{
				idata.SetDeleteIndividual(intID);
				bResult = isys.DeleteIndividual(idata);
			}
			else
			{
				cdata.SetDeleteCorporation(intID);
				bResult = csys.DeleteCorporation(cdata);
			}
			if(!bResult)
			{
				MessageBox.Show("删除"+Module+" "+strName+" 失败。","删除出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}

			MessageBox.Show("删除"+Module+" "+strName+" 成功。","删除完成",MessageBoxButtons.OK,MessageBoxIcon.Information);
			strDescription="\r\n"+System.DateTime.Now.ToString("HH:mm:ss")+" 删除 "+Module+" "+strName+"。";
			currentEvent.SetUpdateEvent(intEventID,strDescription);
			if(!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);

			// 删除相关图片。
			string[] arrPhoto=System.IO.Directory.GetFiles(photoPath,idLabel.Text.Trim()+".*");
			// Each file in photoPath named after the record's ID with any extension, such as
			// 42.jpg or 42.png, is deleted; the record is already gone here, so an IO exception
			// leaves the files behind.
			for(int i=0;i<arrPhoto.Length;i++)
			{
				string strFile=(string)arrPhoto[i];
				System.IO.File.Delete(strFile);
			}
			// The remembered row may now be past the end: deleting the last of 5 rows (index 4)
			// leaves 4 rows and the index drops to 3; deleting the only row gives -1, which
			// returns.
			LoadData();
			if(intRowIndex>dataDataGridView.Rows.Count-1)
				intRowIndex-=1;
			if(intRowIndex<0)
				return;
			if(intRowIndex>=dataDataGridView.RowCount)	// Table.Rows.Count为0时取 intRowIndex 报错。
				return;
			dataDataGridView.Rows[intRowIndex].Selected=true;
			dataDataGridView.Rows[intRowIndex].Cells["FullName"].Selected=true;
			dataDataGridView.CurrentCell=dataDataGridView.Rows[intRowIndex].Cells["FullName"];
		}

		#region 事务提醒
		/// <summary>
		/// 事务提醒按钮单击后跳转到提醒界面并带过来与这有关的相关资料。
		/// </summary>
		private void btnRemind_Click(object sender,System.EventArgs e)
		{
			string strModule="事务提醒";
			// Both permission codes must be granted; lacking either one denies browsing.
			if(!authorization.CheckIsAllowPopedom(strUserName,1124) || !authorization.CheckIsAllowPopedom(strUserName,1125))
			{
				MessageBox.Show("您没有权限浏览"+strModule+"。","无权浏览",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// The form's intID field is tested here; 0 means no customer is chosen.
			if(intID==0)
			{
				MessageBox.Show("请选择一个"+Module+"。","错误提示：");
				return;
			}

			string strCateg="客户服务";
			int intCustomerID=this.intID;
			string strName=nameTextBox.Text.Trim();

			// The reminder dialog opens modally, filtered on the fixed type and this customer,
			// with the type box locked so the filter stays as set.
			Remind frmRemind=new Remind();
			frmRemind.cucCondition.Checked=true;
			frmRemind.cucCondition.Query="[type]='"+strCateg+"'";
			frmRemind.sucCustomer.Checked=true;
			frmRemind.sucCustomer.ID=intCustomerID.ToString();
			frmRemind.sucCustomer.Text=strName;
			frmRemind.typeComboBox.Text=strCateg;
			frmRemind.typeComboBox.Enabled=false;
			frmRemind.ShowDialog();

		}
		#endregion 事务提醒

		#region 来去电记录
		/// <summary>
		/// 跳转至 业务往来 界面。
		/// </summary>
		private void btnIntercourse_Click(object sender,System.EventArgs e)
		{
			// Several buttons share this handler and it branches on the clicked button's caption;
			// a caption not listed leaves bNotAllow false, so the dialog opens with no permission
			// check.
			Button btn=(Button)sender;
			string strText=btn.Text;
			bool bNotAllow=false;
			switch(strText)
			{
				// Each known caption needs both of its two permission codes; missing either one
				// blocks it.
				case "业务联系":
					bNotAllow=!(
						authorization.CheckIsAllowPopedom(strUserName,1131) &&
						authorization.CheckIsAllowPopedom(strUserName,1132));
					break;
				case "售后回访":
					bNotAllow=!(
						authorization.CheckIsAllowPopedom(strUserName,1138) &&
						authorization.CheckIsAllowPopedom(strUserName,1139));
					break;
				case "客户建议":
					bNotAllow=!(
						authorization.CheckIsAllowPopedom(strUserName,1145) &&
						authorization.CheckIsAllowPopedom(strUserName,1146));
					break;
				case "客户投诉":
					bNotAllow=!(
						authorization.CheckIsAllowPopedom(strUserName,1152) &&
						authorization.CheckIsAllowPopedom(strUserName,1153));
					break;
				case "来电去电":
					bNotAllow=!(
						authorization.CheckIsAllowPopedom(strUserName,262) &&
						authorization.CheckIsAllowPopedom(strUserName,263));
					break;
				default:
					break;
			}
			if(bNotAllow)
			{
				MessageBox.Show("您没有权限浏览"+strText+"。","无权浏览",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			Intercourse frmIntercourse=new Intercourse();
			frmIntercourse.Module=strText;
			string strTypeName="客户服务";
			frmIntercourse.typeComboBox.Text=strTypeName;
			frmIntercourse.typeComboBox.Enabled=false;
			string strCateg=strText;
			// The call-log caption maps to the business-contact category and is the only one whose
			// category box stays editable; every other caption becomes a fixed, locked category.
			if(strText=="来电去电")
				strCateg="业务联系";
			frmIntercourse.categoryComboBox.Text=strCateg;
			if(strText!="来电去电")
				frmIntercourse.categoryComboBox.Enabled=false;
			frmIntercourse.cucCondition.Checked=true;
			// The filter pairs the fixed type with the chosen category, so the dialog opens
			// showing only this customer's records of that kind.
			frmIntercourse.cucCondition.Query="[type]='"+strTypeName+"' and [Category]='"+strCateg+"'";
			int intCustomerID=this.intID;
			string strName=nameTextBox.Text.Trim();
			frmIntercourse.sucCustomer.Checked=true;
			frmIntercourse.sucCustomer.ID=intCustomerID.ToString();
			frmIntercourse.sucCustomer.Text=strName;
			frmIntercourse.ShowDialog();

		}
		#endregion 来去电记录

		#region 全部 / 反选 记录
		/// <summary>
		/// 实现对记录的全部选择和清除选择操作。
		/// </summary>
		private void selectButton_Click(object sender,System.EventArgs e)
		{
			// With an empty grid the button only resets to its select-all caption.
			if(dataDataGridView.RowCount==0)
			{
				selectButton.Text="全部选择";
				return;
			}

			// The caption holds the toggle state: the select-all caption writes "true" into every
			// isSelect cell, otherwise "false", and the caption flips afterwards.
			for(int i=0;i<dataDataGridView.RowCount;i++)
			{
				if(selectButton.Text=="全部选择")
					dataDataGridView.Rows[i].Cells["isSelect"].Value="true";
				else
					dataDataGridView.Rows[i].Cells["isSelect"].Value="false";
			}
			if(selectButton.Text=="全部选择")
				selectButton.Text="清除选择";
			else
				selectButton.Text="全部选择";
		}

		/// <summary>
		/// 实现对记录的反选操作。
		/// </summary>
		private void reverseButton_Click(object sender,System.EventArgs e)
		{
			if(dataDataGridView.RowCount==0)
				return;
			for(int i=0;i<dataDataGridView.RowCount;i++)
			{
				// A null cell counts as unticked and becomes true; other values are parsed from
				// their text, so both bools and the "true"/"false" strings from selectButton_Click
				// work, while any other text throws.
				if(dataDataGridView.Rows[i].Cells["isSelect"].Value==null)
					dataDataGridView.Rows[i].Cells["isSelect"].Value=true;
				else
				{
					dataDataGridView.Rows[i].Cells["isSelect"].Value=
						!bool.Parse(dataDataGridView.Rows[i].Cells["isSelect"].Value.ToString());
				}
			}
		}
		#endregion 全部 / 反选 记录

	}
}
