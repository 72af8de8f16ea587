/*
 * Loads and filters customers or contacts for the current company and module, and shows the
 * entered row on the property pages. Load reads session values from Common.currentEvent, sets
 * permission flags, logs the opening and builds basicCondition from Module and Title. GetCondition
 * ANDs basicCondition with each checked filter control and the key text into strCondition, which
 * LoadData passes to businessObject before binding the grid. Row entry fills the page, sets Status
 * to "修改" and records an access. New clears the page and sets "新建". The type radio buttons relabel
 * shared inputs, because corporation fields are stored in the individual fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 客户：载入、查找、新建、修改、行进入与类型切换
    /// </summary>
    public partial class Customer : Form
    {
        /// <summary>
        /// 程序启动路径（照片与导出模板所在）
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        private void Customer_Load(object sender, EventArgs e)
        {
            // The session fields set here are used by every later method, so Load must run before
            // any search, row entry or access recording.
            currentEvent = Common.currentEvent;
            authorization = new Authorization();
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            // Title only overrides the window text and narrows the condition. Permissions and
            // default categories still follow Module.
            if (Module == "") Module = "客户";
            Text = Title != "" ? Title : Module;
            companyIDLabel.Text = intCompanyID.ToString();
            idLabel.Text = "0";

            // 每个模块 7 个权限号：浏览两个，其后为录入、修改、删除、审核、打印（导入随录入，导出随打印）。
            int intPopedom = Module == "客户" ? 1103 : 1117;
            // Any Module other than "客户" uses the 1117 base. For "客户", browse checks 1104 and
            // print checks 1109.
            bAllowBrowse = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 1);
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 2);
            bAllowUpdate = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 3);
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 4);
            bAllowAudit = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 5);
            bAllowPrint = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 6);
            bAllowImport = bAllowInsert;
            bAllowExport = bAllowPrint;

            // The text starts with a line break so it is appended to the existing event
            // description. If the update fails, only a message is shown and loading continues.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 " + Text + " 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // 选择方式显示确定、取消；简单选择只显示列表。
            okButton.Visible = Mode.IndexOf("Select") >= 0;
            // Matches both "Select" and "SelectSimple". The call below toggles the property panel,
            // so it only ends collapsed if it started expanded.
            noButton.Visible = Mode.IndexOf("Select") >= 0;
            if (Mode == "SelectSimple") propertyButton_Click(this, e);

            // For Module "客户" and Title "企业客户" this gives: Category like '%客户%' and ([Type]='企业'
            // and Category like '%客户%').
            basicCondition = GetModuleCondition(Module);
            if (Title != "")
                basicCondition = JoinCondition(basicCondition, GetModuleCondition(Title));
            menuComboBox.Text = Module;
            // LoadData sets "新建" again when the result is empty, because no row is entered.
            Status = "新建";
            strCondition = GetCondition();
            LoadData();
        }

        /// <summary>
        /// 模块（或标题）对应的类型、类别条件，与选择控件的客户条件相同：
        /// "个人或单位" 不限；"个人"、"企业" 按类型；"个人客户" 等按类型与类别；其余按类别。
        /// </summary>
        private static string GetModuleCondition(string strModule)
        {
            // Quotes are doubled before the text is embedded. Substring(0, 2) splits off the
            // two-character type. For example, "个人供应商" gives [Type]='个人' and Category like
            // '%供应商%'.
            strModule = strModule.Replace("'", "''");
            if (strModule == "" || strModule == "个人或单位") return "";
            if (strModule == "个人" || strModule == "企业") return "[Type]='" + strModule + "'";
            if (strModule == "个人客户" || strModule == "企业客户" || strModule == "个人供应商" || strModule == "企业供应商")
                return "[Type]='" + strModule.Substring(0, 2) + "' and Category like '%" + strModule.Substring(2) + "%'";
            return "Category like '%" + strModule + "%'";
        }

        /// <summary>
        /// The right side is parenthesized so its internal "or" terms stay grouped under the "and".
        /// An empty right side returns the left unchanged.
        /// </summary>
        private static string JoinCondition(string strLeft, string strRight)
        {
            if (strRight == "") return strLeft;
            if (strLeft == "") return "(" + strRight + ")";
            return strLeft + " and (" + strRight + ")";
        }

        /// <summary>
        /// 基本条件加上已勾选的查找条件
        /// </summary>
        private string GetCondition()
        {
            // Starting from an empty left wraps basicCondition in parentheses, or gives "" when
            // there is no module condition.
            string strResult = JoinCondition("", basicCondition);
            if (cucID.Checked) strResult = JoinCondition(strResult, cucID.Query);
            if (cucCondition.Checked) strResult = JoinCondition(strResult, cucCondition.Query);
            if (cucCategory.Checked && cucCategory.Value != "")
                strResult = JoinCondition(strResult, "Category like '%" + cucCategory.Value.Replace("'", "''").Replace(",", "%' or Category like '%") + "%'");
            // An ID of "0" means nothing is selected. int.Parse throws FormatException for a
            // non-numeric ID.
            if (sucParent.Checked && sucParent.ID != "0") strResult = JoinCondition(strResult, "ParentID=" + int.Parse(sucParent.ID));
            if (sucEmployee.Checked && sucEmployee.ID != "0") strResult = JoinCondition(strResult, "EmployeeID=" + int.Parse(sucEmployee.ID));
            // This is a prefix match on TerritoryFullID. A null FullID becomes empty, giving like
            // '%'.
            if (sucTerritory.Checked && sucTerritory.ID != "0")
                strResult = JoinCondition(strResult, "TerritoryFullID like '" + (sucTerritory.FullID ?? "").Replace("'", "''") + "%'");
            if (sducDate.Checked) strResult = JoinCondition(strResult, sducDate.Query);
            if (sucSearch.Checked) strResult = JoinCondition(strResult, sucSearch.Query);
            string strKey = keyTextBox.Text.Trim().Replace("'", "''");
            if (strKey != "")
                strResult = JoinCondition(strResult, "Number like '%" + strKey + "%' or Name like '%" + strKey + "%' or Address like '%" + strKey + "%'");
            return strResult;
        }

        /// <summary>
        /// 按 strCondition 读入列表
        /// </summary>
        private void LoadData()
        {
            // Both overloads are set on the same dataModel, company first and then the condition
            // text, before GetCustomer reads it.
            dataModel.SetLoadCustomer(intCompanyID);
            dataModel.SetLoadCustomer(strCondition);
            dataSet = businessObject.GetCustomer(dataModel);
            dataView = dataSet.Tables[CustomerData.Customer_TABLE].DefaultView;
            // Only the designer-defined columns are shown. Extra columns in the view are still
            // available to RowEnter through the row.
            dataDataGridView.AutoGenerateColumns = false;
            dataDataGridView.DataSource = dataView;
            countLabel.Text = dataView.Count.ToString() + " 个记录";
            // With no rows, RowEnter never fires, so the selection is reset here. Otherwise a
            // previous ID would stay current for modify.
            if (dataView.Count == 0)
            {
                intID = 0;
                idLabel.Text = "0";
                Status = "新建";
            }
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            strCondition = GetCondition();
            LoadData();
        }

        /// <summary>
        /// 勾选即时搜索时，输入即查找
        /// </summary>
        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // When unchecked, the list reloads only on the search button.
            if (searchCheckBox.Checked) searchButton_Click(sender, e);
        }

        private void propertyButton_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
            propertyButton.Text = splitContainer1.Panel2Collapsed ? "显示属性" : "隐藏属性";
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            if (!bAllowInsert)
            {
                MessageBox.Show("您没有权限添加" + Module + "。", "无权添加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // RadioButtons match none of the listed types and only recurse into their empty child
            // list, so the type choice survives clearing.
            ClearControls(propertyTabControl);
            intID = 0;
            idLabel.Text = "0";
            // StartsWith("企业") also covers "企业" itself. For example, "企业客户" selects the
            // corporation radio button and sets the category to "客户".
            if (Module == "企业" || Module.StartsWith("企业")) typeRadioButton2.Checked = true;
            else typeRadioButton1.Checked = true;
            categoryCUC.Value = Module == "个人或单位" || Module == "个人" || Module == "企业" ? "" : Module.Replace("个人", "").Replace("企业", "");
            // 从企业打开的联系人窗口：新联系人属于该企业
            if (sucParent.Checked)
            {
                // The new contact inherits the parent used as the list filter.
                parentSUC.ID = sucParent.ID;
                parentSUC.Text = sucParent.Text;
            }
            Status = "新建";
            propertyTabControl.SelectedIndex = 0;
            nameTextBox.Focus();
        }

        private void modifyButton_Click(object sender, EventArgs e)
        {
            // An idLabel of "0" means no row is entered or the page is new.
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一位" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Status = "修改";
            nameTextBox.Focus();
        }

        /// <summary>
        /// 清空属性页上的输入控件（类型按钮保留）
        /// </summary>
        private void ClearControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // Branch order matters. Containers such as panels and tab pages are recursed into,
                // but UserControls not listed above are skipped without recursion. Labels are
                // cleared only when their names start with "lbl", such as the audit and creator
                // labels.
                if (control is TextBox || control is ComboBox) control.Text = "";
                else if (control is CheckBox) ((CheckBox)control).Checked = false;
                else if (control is SelectUserControl) { ((SelectUserControl)control).ID = "0"; ((SelectUserControl)control).Text = ""; }
                else if (control is DateTimeUserControl) ((DateTimeUserControl)control).Value = "";
                else if (control is NumericUserControl) ((NumericUserControl)control).Value = 0;
                else if (control is PhotoUserControl) { ((PhotoUserControl)control).Data = null; ((PhotoUserControl)control).Filename = ""; }
                else if (control is CheckUserControl) ((CheckUserControl)control).Value = "";
                else if (control is UrlUserControl || control is MnemonicUserControl) control.Text = "";
                else if (control is Label && control.Name.StartsWith("lbl")) control.Text = "";
                else if (!(control is UserControl)) ClearControls(control);
            }
        }

        /// <summary>
        /// 行进入：把该行（CustomerView 的一行）显示到属性页，并记录访问
        /// </summary>
        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against row indexes outside the grid while rows are being rebound.
            if (e.RowIndex < 0 || e.RowIndex >= dataDataGridView.RowCount) return;
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            // The cast requires the ID column to hold an int.
            intID = (int)row["ID"];
            idLabel.Text = intID.ToString();
            bool bCorporation = row["Type"].ToString() == "企业";
            typeRadioButton1.Checked = !bCorporation;
            typeRadioButton2.Checked = bCorporation;

            // 文本与下拉框：企业的字段在 CustomerView 中已放在保存时对应的列里。
            Control[] controls = { numberTextBox, nameTextBox, everNameTextBox, nicknameTextBox, cbGender, cbNationality,
                cbHappyBirthday, tbIdentityCard, cbBloodType, tbHealth, tbTrait, tbInterest, tbExplain, cbMaritalStatus, tbSpouse,
                tbFamily, tbNativePlace, tbAddress, tbFinishSchool, tbSpecialty, cbStudyExperience, tbBusinessAddress, tbDepartment,
                tbTitle, tbOpeningBank, tbAccountName, tbBankAccount, mobilePhoneTextBox, homePhoneTextBox, tbCompanyPhone,
                businessPhoneTextBox, tbFax, tbQQ, tbMSN, tbEmail, tbPostalcode, tbCommunicationAddress, tbDwellingPlace,
                cbBestContact, cbSource, cbCategory, cbPhase, cbStatus, cbLevel, cbCreditRating, cbShare, tbRemark,
                cbManagementMode, tbProductService, homepageUUC, mnemonicMUC,
                lblAuditedDate, lblAuditor, lblCreatedDate, lblModifiedDate, lblAccessDate, lblCreator, lblMender, lblVisitor };
            // These column names are index-aligned with the controls array, so both must stay the
            // same length and order. For example, "Alias" fills everNameTextBox and "Class" fills
            // cbCategory.
            string[] columns = { "Number", "Name", "Alias", "Nickname", "Gender", "Nationality",
                "HappyBirthday", "IdentityCard", "BloodType", "Health", "Trait", "Interest", "Explain", "MaritalStatus", "Spouse",
                "Family", "NativePlace", "Address", "FinishSchool", "Specialty", "StudyExperience", "BusinessAddress", "Department",
                "Title", "OpeningBank", "AccountName", "BankAccount", "MobilePhone", "HomePhone", "CompanyPhone",
                "BusinessPhone", "Fax", "QQ", "MSN", "Email", "Postalcode", "CommunicationAddress", "DwellingPlace",
                "BestContact", "Source", "Class", "Phase", "Status", "Level", "CreditRating", "Share", "Remark",
                "ManagementMode", "ProductService", "Homepage", "Mnemonic",
                "AuditedDate", "Auditor", "CreatedDate", "ModifiedDate", "AccessDate", "Creator", "Mender", "Visitor" };
            for (int i = 0; i < controls.Length; i++)
                controls[i].Text = row[columns[i]].ToString();

            categoryCUC.Value = row["Category"].ToString();
            territorySUC.ID = row["TerritoryID"].ToString();
            territorySUC.Text = row["Territory"].ToString();
            parentSUC.ID = row["ParentID"].ToString();
            // The Company column is the parent name for an individual and the contact for a
            // corporation.
            parentSUC.Text = bCorporation ? "" : row["Company"].ToString();
            contactTextBox.Text = bCorporation ? row["Company"].ToString() : "";
            assignSUC.ID = row["EmployeeID"].ToString();
            assignSUC.Text = row["Assign"].ToString();
            introducerSUC.ID = row["IntroducerID"].ToString();
            introducerSUC.Text = row["Introducer"].ToString();
            birthDateDUC.Value = GetDateText(row["BirthDate"]);
            spousalDateDUC.Value = GetDateText(row["SpousalDate"]);
            graduateDateDUC.Value = GetDateText(row["GraduateDate"]);
            firstContactDUC.Value = GetDateText(row["FirstContact"]);
            recentContactDUC.Value = GetDateText(row["RecentContact"]);
            // A DBNull value shows as 0.
            statureNUC.Value = row["Stature"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Stature"]);
            avoirdupoisNUC.Value = row["Avoirdupois"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Avoirdupois"]);
            // The as cast yields null for DBNull, which clears the photo.
            photoPUC.Data = row["Photo"] as byte[];
            photoPUC.Filename = row["PhotoFileName"].ToString();
            personalCheckBox.Checked = IsTrue(row["Personal"]);
            primaryContactCheckBox.Checked = IsTrue(row["PrimaryContact"]);
            cbAudited.Checked = IsTrue(row["Audited"]);
            cbEligibility.Checked = IsTrue(row["Eligibility"]);
            Status = "修改";

            // 记录访问者与访问时间
            if (bCorporation)
            {
                // An access is recorded every time a row is entered, including the first row
                // entered after each LoadData. The visitor is stored as the full name, strName.
                cdata.SetAccessCorporation(intID, strName);
                csys.AccessCorporation(cdata);
            }
            else
            {
                idata.SetAccessIndividual(intID, strName);
                isys.AccessIndividual(idata);
            }
        }

        /// <summary>
        /// 空日期（空值或 1900-1-1）显示为空
        /// </summary>
        private static string GetDateText(object objDate)
        {
            // Years up to 1900 count as empty, so 1900-01-01 shows as "". Other dates show as
            // yyyy-MM-dd HH:mm:ss.
            if (objDate == DBNull.Value || ((DateTime)objDate).Year <= 1900) return "";
            return ((DateTime)objDate).ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static bool IsTrue(object objValue)
        {
            // DBNull reads as false. Other values go through Convert.ToBoolean, so 1 gives true.
            return objValue != DBNull.Value && Convert.ToBoolean(objValue);
        }

        /// <summary>
        /// 姓名（名称）、别名、昵称改变时重新生成助记码（取自姓名）
        /// </summary>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // The mnemonic is generated from the trimmed name only.
            mnemonicMUC.ChineseCharacter = nameTextBox.Text.Trim();
        }

        /// <summary>
        /// 个人、企业切换：企业的字段保存在相应的个人输入框中，标签随之改名
        /// </summary>
        private void typeRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The state is read from typeRadioButton2, so the labels depend only on which type is
            // checked, not on which button raised the event.
            bool bCorporation = typeRadioButton2.Checked;
            nameLabel.Text = bCorporation ? "名称：" : "姓名：";
            nicknameLabel.Text = bCorporation ? "简称：" : "昵称：";
            genderLabel.Text = bCorporation ? "企业性质：" : "性别：";
            nationalityLabel.Text = bCorporation ? "行业：" : "民族：";
            birthDateLabel.Text = bCorporation ? "成立日期：" : "出生日期：";
            identityCardLabel.Text = bCorporation ? "营业执照：" : "身份证：";
            statureLabel.Text = bCorporation ? "员工人数：" : "身高：";
            statureNUC.Unit = bCorporation ? "人" : "厘米";
            avoirdupoisLabel.Text = bCorporation ? "注册资金：" : "体重：";
            avoirdupoisNUC.Unit = bCorporation ? "元" : "公斤";
            spouseLabel.Text = bCorporation ? "法人代表：" : "配偶：";
            finishSchoolLabel.Text = bCorporation ? "总经理：" : "毕业院校：";
            specialtyLabel.Text = bCorporation ? "纳税人：" : "专业：";
            explainLabel.Text = bCorporation ? "企业简介：" : "个人说明：";
            homeAddressLabel.Text = bCorporation ? "地址：" : "家庭地址：";
            homePhoneLabel.Text = bCorporation ? "第二电话：" : "家庭电话：";
            businessPhoneLabel.Text = bCorporation ? "电话：" : "工作电话：";
            contactLabel.Visible = bCorporation;
            contactTextBox.Visible = bCorporation;
            managementModeLabel.Visible = bCorporation;
            cbManagementMode.Visible = bCorporation;
            productServiceLabel.Visible = bCorporation;
            tbProductService.Visible = bCorporation;
            // Corporations have no parent. RowEnter likewise leaves the parent text empty for
            // them.
            parentSUC.Visible = !bCorporation;
        }
    }
}
