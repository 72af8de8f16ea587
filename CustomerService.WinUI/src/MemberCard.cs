/*
 * Maintains member cards in a split grid-and-editor window and doubles as a card picker when Mode
 * contains "Select". Load takes the session from Common.currentEvent, reads four fixed permission
 * numbers, and shows the OK and Cancel buttons only in select mode. LoadData fetches cards through
 * MemberCardSystem filtered by a keyword. Entering a row fills the editors, sets intID and
 * idLabel, and records an access. Save tells duplicate card numbers apart from other failures by
 * its integer result. In select mode, OK or a double-click sets Selected and closes the window,
 * leaving the chosen card in the public idLabel, numberTextBox and customerSUC for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// 会员卡
    /// <remarks>
    /// 文件名　：MemberCard.cs
    /// 功能说明：会员卡的查找、新建、修改、审核、删除；选择方式下供选择控件选卡
    /// </remarks>
    /// </summary>
    public class MemberCard : Form
    {
        #region 变量
        private Event currentEvent;
        private Authorization authorization = new Authorization();
        /// <summary>
        /// intID is 0 for a new card and otherwise the CardID of the last row entered. Save, audit
        /// and delete branch on it exactly as idLabel shows it.
        /// </summary>
        private int intCompanyID, intUserID, intEventID, intID;
        private string strUserName, strName, strDescription;
        private bool bAllowInsert, bAllowUpdate, bAllowDelete, bAllowAudit;
        /// <summary>
        /// One data set is shared by load, access, insert, update, audit and delete. Each Set… call
        /// prepares it just before the matching businessObject call.
        /// </summary>
        private MemberCardData dataModel = new MemberCardData();
        private MemberCardSystem businessObject = new MemberCardSystem();
        private DataView dataView = new DataView();
        #endregion

        #region 入口
        /// <summary>
        /// Used for the window title and the open and close event lines. The messages themselves
        /// name 会员卡 directly.
        /// </summary>
        private string _module = "会员卡";
        private string _mode = string.Empty;
        /// <summary>
        /// Stays false unless okButton_Click accepts a card. A caller reads it after the window
        /// closes to tell a pick from a cancel or close.
        /// </summary>
        private bool _selected = false;
        /// <summary>
        /// 模块
        /// </summary>
        public string Module
        {
            get { return _module; }
            set { _module = value; }
        }
        /// <summary>
        /// 方式：含 "Select" 时为选卡
        /// </summary>
        public string Mode
        {
            // The default empty string makes IndexOf("Select") return -1, so OK and Cancel stay
            // hidden. The test is a case-sensitive substring match, so any Mode containing
            // "Select" counts.
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// 已选择
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
        #endregion

        #region 控件
        /// <summary>
        /// 选中的卡：标识、卡号与持卡人（选择控件读取）
        /// </summary>
        public Label idLabel;
        /// <summary>
        /// These three are public so a selecting caller can read the chosen card after Selected
        /// turns true.
        /// </summary>
        public TextBox numberTextBox;
        public SelectUserControl customerSUC;
        private TextBox keyTextBox;
        private Label countLabel;
        private DataGridView dataDataGridView;
        private TextBox passwordTextBox;
        private TextBox innerNumberTextBox;
        private DateTimeUserControl periodOfValidityDUC;
        private DateTimeUserControl transactDateDUC;
        private ComboBox statusComboBox;
        private NumericUserControl accountMoneyNUC;
        private NumericUserControl integralNUC;
        private CheckBox autoUpgradeCheckBox;
        private TextBox remarkTextBox;
        private CheckBox auditedCheckBox;
        private CheckBox eligibilityCheckBox;
        /// <summary>
        /// Kept as fields only so Load can show or hide them by Mode. Cancel, like 关闭, just closes
        /// without setting Selected.
        /// </summary>
        private Button okButton;
        private Button noButton;
        #endregion

        public MemberCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds all controls in code through FormLayout. The password box masks input with '*'.
        /// The double-click handler is wired alongside RowEnter so that selecting a row in the grid
        /// can also confirm it.
        /// </summary>
        private void InitializeComponent()
        {
            SplitContainer splitContainer1 = new SplitContainer();
            keyTextBox = new TextBox();
            countLabel = new Label();
            countLabel.AutoSize = true;
            dataDataGridView = new DataGridView();
            FormLayout.AddColumns(dataDataGridView, "CardID,标识,0;CustomerID,持卡人标识,0;CardNumber,卡号;Name,持卡人;Phone,电话;" +
                "InnerNumber,内部编号;Status,状态;AccountMoney,余额;Integral,积分;PeriodOfValidity,有效期;TransactDate,办理日期;" +
                "Audited,审核;Eligibility,合格;Creator,创建者;CreatedDate,创建时间");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            dataDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(dataDataGridView_CellDoubleClick);
            okButton = FormLayout.NewButton("确定", okButton_Click);
            noButton = FormLayout.NewButton("取消", delegate { Close(); });
            splitContainer1.Panel1.Controls.Add(dataDataGridView);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, keyTextBox,
                FormLayout.NewButton("查找", searchButton_Click), countLabel);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Bottom, FormLayout.NewButton("添加", newButton_Click),
                FormLayout.NewButton("删除", deleteButton_Click), okButton, noButton);

            idLabel = FormLayout.NewHidden();
            numberTextBox = new TextBox();
            customerSUC = FormLayout.NewSelect("", "ListDialogSimple", "Customer(个人或单位)");
            passwordTextBox = new TextBox();
            passwordTextBox.PasswordChar = '*';
            innerNumberTextBox = new TextBox();
            periodOfValidityDUC = FormLayout.NewDate("yyyy-MM-dd");
            transactDateDUC = FormLayout.NewDate("yyyy-MM-dd");
            statusComboBox = FormLayout.NewComboBox("正常", "挂失", "停用");
            accountMoneyNUC = new NumericUserControl();
            accountMoneyNUC.Unit = "元";
            integralNUC = new NumericUserControl();
            integralNUC.Unit = "分";
            autoUpgradeCheckBox = new CheckBox();
            autoUpgradeCheckBox.Text = "自动升级";
            remarkTextBox = new TextBox();
            auditedCheckBox = new CheckBox();
            auditedCheckBox.Text = "已审核";
            eligibilityCheckBox = new CheckBox();
            eligibilityCheckBox.Text = "合格";
            FormLayout.AddFields(splitContainer1.Panel2, "卡号：", numberTextBox, "持卡人：", customerSUC, "密码：", passwordTextBox,
                "内部编号：", innerNumberTextBox, "有效期：", periodOfValidityDUC, "办理日期：", transactDateDUC, "状态：", statusComboBox,
                "余额：", accountMoneyNUC, "积分：", integralNUC, "", autoUpgradeCheckBox, "备注：", remarkTextBox,
                "", auditedCheckBox, "", eligibilityCheckBox, "", idLabel);
            FormLayout.AddRow(splitContainer1.Panel2, DockStyle.Bottom, FormLayout.NewButton("保存", saveButton_Click),
                FormLayout.NewButton("审核", auditingButton_Click), FormLayout.NewButton("关闭", delegate { Close(); }));

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(splitContainer1);
            splitContainer1.SplitterDistance = 480;
            this.Name = "MemberCard";
            this.Text = "会员卡";
            this.Load += new EventHandler(MemberCard_Load);
            this.FormClosing += new FormClosingEventHandler(MemberCard_FormClosing);
        }

        private void MemberCard_Load(object sender, EventArgs e)
        {
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            Text = Module;
            // The permission numbers are fixed here, unlike Intercourse, where they are derived
            // from the module.
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, 1204);
            bAllowUpdate = authorization.CheckIsAllowPopedom(strUserName, 1205);
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, 1206);
            bAllowAudit = authorization.CheckIsAllowPopedom(strUserName, 1207);
            // Both buttons follow the same Mode test used by the double-click handler.
            okButton.Visible = Mode.IndexOf("Select") >= 0;
            noButton.Visible = Mode.IndexOf("Select") >= 0;
            AppendEvent(" 打开 " + Module + " 窗口。");
            LoadData();
        }

        private void AppendEvent(string strText)
        {
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + strText;
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 按关键字（卡号、持卡人、内部编号）读入会员卡
        /// </summary>
        private void LoadData()
        {
            // Single quotes are doubled so the keyword stays inside the quoted like patterns.
            string strKey = keyTextBox.Text.Trim().Replace("'", "''");
            // Both overloads are called before GetMemberCard: the first sets the company and the
            // second the filter. Key 88 gives "CardNumber like '%88%' or Name like '%88%' or
            // InnerNumber like '%88%'", while an empty key passes "".
            dataModel.SetLoadMemberCard(intCompanyID);
            dataModel.SetLoadMemberCard(strKey == "" ? "" : "CardNumber like '%" + strKey + "%' or Name like '%" + strKey + "%' or InnerNumber like '%" + strKey + "%'");
            dataModel = businessObject.GetMemberCard(dataModel);
            dataView = dataModel.Tables[MemberCardData.MemberCard_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            countLabel.Text = dataView.Count.ToString() + " 个记录";
            // With no matches, the editors switch to a new card, and idLabel reads "0" so OK
            // refuses to select.
            if (dataView.Count == 0) newButton_Click(this, EventArgs.Empty);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // This assumes the grid is bound to a DataView, so DataBoundItem is a DataRowView.
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            intID = (int)row["CardID"];
            idLabel.Text = intID.ToString();
            numberTextBox.Text = row["CardNumber"].ToString();
            customerSUC.ID = row["CustomerID"].ToString();
            // The holder name comes straight from the row's Name column, with no separate lookup.
            customerSUC.Text = row["Name"].ToString();
            // The stored password is loaded into the masked box, so saving without touching it
            // sends the same value back.
            passwordTextBox.Text = row["Password"].ToString();
            innerNumberTextBox.Text = row["InnerNumber"].ToString();
            periodOfValidityDUC.Value = FormLayout.GetDateText(row["PeriodOfValidity"]);
            transactDateDUC.Value = FormLayout.GetDateText(row["TransactDate"]);
            statusComboBox.Text = row["Status"].ToString();
            // Money and points go through Convert.ToDecimal, which needs non-null values in these
            // columns.
            accountMoneyNUC.Value = Convert.ToDecimal(row["AccountMoney"]);
            integralNUC.Value = Convert.ToDecimal(row["Integral"]);
            autoUpgradeCheckBox.Checked = Convert.ToBoolean(row["AutoUpgrade"]);
            remarkTextBox.Text = row["Remark"].ToString();
            auditedCheckBox.Checked = Convert.ToBoolean(row["Audited"]);
            eligibilityCheckBox.Checked = Convert.ToBoolean(row["Eligibility"]);
            // Every row entry records an access by the current user.
            dataModel.SetAccessMemberCard(intID, strName);
            businessObject.AccessMemberCard(dataModel);
        }

        /// <summary>
        /// Validity defaults to one year after today and the transaction date to today, both at
        /// midnight. They are written as "yyyy-MM-dd HH:mm:ss" strings even though the controls
        /// display yyyy-MM-dd.
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            intID = 0;
            idLabel.Text = "0";
            numberTextBox.Text = passwordTextBox.Text = innerNumberTextBox.Text = remarkTextBox.Text = "";
            customerSUC.ID = "0";
            customerSUC.Text = "";
            periodOfValidityDUC.Value = DateTime.Today.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
            transactDateDUC.Value = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            statusComboBox.Text = "正常";
            accountMoneyNUC.Value = 0;
            integralNUC.Value = 0;
            autoUpgradeCheckBox.Checked = auditedCheckBox.Checked = eligibilityCheckBox.Checked = false;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Both the card number and the holder's displayed name must be non-blank before
            // permission and lock are checked.
            string strNumber = numberTextBox.Text.Trim();
            if (strNumber == "" || customerSUC.Text.Trim() == "")
            {
                MessageBox.Show("卡号与持卡人不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!(intID == 0 ? bAllowInsert : bAllowUpdate))
            {
                MessageBox.Show("您没有权限保存会员卡。", "无权保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID != 0 && auditedCheckBox.Checked && eligibilityCheckBox.Checked)
            {
                MessageBox.Show("此会员卡已经审核合格，不能修改。", "不能修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The holder ID must be numeric here, or int.Parse throws FormatException.
            int intCustomerID = int.Parse(customerSUC.ID);
            DateTime dtPeriodOfValidity = FormLayout.GetDate(periodOfValidityDUC.Value);
            DateTime dtTransactDate = FormLayout.GetDate(transactDateDUC.Value);
            // The result is an integer rather than a bool: -2 means the card number is already
            // taken, any other value of 0 or below is a failure, and a positive value is success.
            int intResult;
            if (intID == 0)
            {
                // The password is passed untrimmed, while the other text fields are trimmed.
                dataModel.SetInsertMemberCard(intCompanyID, strNumber, intCustomerID, passwordTextBox.Text, 0, 0, 0, autoUpgradeCheckBox.Checked,
                    innerNumberTextBox.Text.Trim(), 0, 0, dtPeriodOfValidity, dtTransactDate, intUserID, statusComboBox.Text.Trim(),
                    accountMoneyNUC.Value, integralNUC.Value, strName, remarkTextBox.Text.Trim());
                intResult = businessObject.CreateMemberCard(dataModel);
            }
            else
            {
                dataModel.SetUpdateMemberCard(intID, strNumber, intCustomerID, passwordTextBox.Text, 0, 0, 0, autoUpgradeCheckBox.Checked,
                    innerNumberTextBox.Text.Trim(), 0, 0, dtPeriodOfValidity, dtTransactDate, intUserID, statusComboBox.Text.Trim(),
                    accountMoneyNUC.Value, integralNUC.Value, strName, remarkTextBox.Text.Trim());
                intResult = businessObject.UpdateMemberCard(dataModel);
            }
            string strAction = intID == 0 ? "添加" : "修改";
            // Checked before the general failure test because -2 is also at or below 0.
            if (intResult == -2)
            {
                MessageBox.Show("会员卡号 " + strNumber + " 已经存在。", strAction + "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (intResult <= 0)
            {
                MessageBox.Show(strAction + "会员卡 " + strNumber + " 失败。", strAction + "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(strAction + "会员卡 " + strNumber + " 成功。", strAction + "完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" " + strAction + " 会员卡 " + strNumber + "。");
            // Reload only after success, so a failed save leaves the user's input in the editors.
            LoadData();
        }

        /// <summary>
        /// Sends the current audited and eligible box states. Unlike save and delete, this does not
        /// refuse an already locked card.
        /// </summary>
        private void auditingButton_Click(object sender, EventArgs e)
        {
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核会员卡。", "无权审核", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID == 0)
            {
                MessageBox.Show("请选择一张会员卡。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strNumber = numberTextBox.Text.Trim();
            dataModel.SetAuditingMemberCard(intID, auditedCheckBox.Checked, eligibilityCheckBox.Checked, strName);
            if (!businessObject.AuditingMemberCard(dataModel))
            {
                MessageBox.Show("审核会员卡 " + strNumber + " 失败。", "审核出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("审核会员卡 " + strNumber + " 成功。", "审核完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" 审核 会员卡 " + strNumber + "。");
            LoadData();
        }

        /// <summary>
        /// Requires delete permission, a selected card, no audited-and-eligible lock, and
        /// confirmation. A successful delete shows no message; it only logs and reloads.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除会员卡。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID == 0)
            {
                MessageBox.Show("请选择一张会员卡。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (auditedCheckBox.Checked && eligibilityCheckBox.Checked)
            {
                MessageBox.Show("此会员卡已经审核合格，不能删除。", "不能删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strNumber = numberTextBox.Text.Trim();
            if (MessageBox.Show(this, "您真的要删除会员卡 " + strNumber + " 吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dataModel.SetDeleteMemberCard(intID);
            if (!businessObject.DeleteMemberCard(dataModel))
            {
                MessageBox.Show("删除会员卡 " + strNumber + " 失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AppendEvent(" 删除 会员卡 " + strNumber + "。");
            LoadData();
        }

        /// <summary>
        /// Tests idLabel, which RowEnter and newButton_Click set together with intID. A blank new
        /// card therefore shows "0" and cannot be picked.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一张会员卡。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Selected = true;
            Close();
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking confirms a pick only in select mode. Otherwise it does nothing
            // beyond the RowEnter that already happened.
            if (Mode.IndexOf("Select") >= 0) okButton_Click(this, e);
        }

        private void MemberCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs after OK closes the window, so a selection still logs the window closing.
            AppendEvent(" 关闭 " + Module + " 窗口。");
        }
    }
}
