/*
 * Maintains one module's business contact records in a split window. The left grid lists records
 * fetched through IntercourseSystem, and the right panel edits whichever row the grid enters. Load
 * takes company, user and event from the shared Common.currentEvent, works out the four edit
 * permissions from Module, then calls LoadData. Entering a row copies it into the editors and sets
 * intID, which every button then reads: zero means a new record, any other value the selected one.
 * Save, audit and delete all reuse the one dataModel, append a line to the current event, and
 * reload the grid, which falls back to a blank new record when nothing is found.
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
    /// 业务往来（业务联系、售后回访、客户建议、客户投诉、来电去电）
    /// <remarks>
    /// 文件名　：Intercourse.cs
    /// 功能说明：往来记录的查找、新建、修改、审核、删除
    /// </remarks>
    /// </summary>
    public class Intercourse : Form
    {
        #region 变量
        /// <summary>
        /// Assigned only in Load. AppendEvent dereferences it, so nothing may log before the form
        /// has loaded.
        /// </summary>
        private Event currentEvent;
        private Authorization authorization = new Authorization();
        /// <summary>
        /// intID is 0 while the editors hold a new record, and otherwise the IntercourseID of the
        /// last row entered. Save picks insert or update by it, and audit and delete refuse 0.
        /// </summary>
        private int intCompanyID, intUserID, intEventID, intID;
        private string strUserName, strName, strDescription;
        /// <summary>
        /// Set once in Load and not re-read while the window stays open.
        /// </summary>
        private bool bAllowInsert, bAllowUpdate, bAllowDelete, bAllowAudit;
        /// <summary>
        /// One data set is shared by every call. Each Set… method prepares it just before the
        /// matching businessObject call, and LoadData replaces it with the set GetIntercourse
        /// returns.
        /// </summary>
        private IntercourseData dataModel = new IntercourseData();
        private IntercourseSystem businessObject = new IntercourseSystem();
        private DataView dataView = new DataView();
        /// <summary>
        /// Callers may set Module before the form loads. It becomes the window title, picks the
        /// permission base in Load, and is inserted into every message and event line.
        /// </summary>
        private string _module = "业务联系";
        #endregion

        /// <summary>
        /// 模块：窗口标题与权限按它取
        /// </summary>
        public string Module
        {
            get { return _module; }
            set { _module = value; }
        }

        #region 控件
        /// <summary>
        /// 查找条件（调用者给出）与客户（勾选时只列该客户的往来）
        /// </summary>
        public ConditionUserControl cucCondition;
        /// <summary>
        /// When sucCustomer is checked, newButton_Click also copies its ID and text into
        /// relationSUC, so new records default to the searched customer.
        /// </summary>
        public SelectUserControl sucCustomer;
        /// <summary>
        /// 类型与类别：调用者可以给定并锁定
        /// </summary>
        public ComboBox typeComboBox;
        public ComboBox categoryComboBox;
        private TextBox keyTextBox;
        private Label countLabel;
        private DataGridView dataDataGridView;
        private Label idLabel;
        private TextBox titleTextBox;
        private TextBox contentTextBox;
        private ComboBox quomodoComboBox;
        private TextBox placeTextBox;
        private DateTimeUserControl contactTimeDUC;
        private DateTimeUserControl endTimeDUC;
        private TextBox spendTimeTextBox;
        private CheckBox finishedCheckBox;
        private TextBox resultTextBox;
        private SelectUserControl relationSUC;
        private CheckBox personalCheckBox;
        private TextBox remarkTextBox;
        private CheckBox auditedCheckBox;
        private CheckBox eligibilityCheckBox;
        #endregion

        public Intercourse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds every control in code through FormLayout. AddColumns receives a
        /// semicolon-separated list of column entries, each starting with the field name and
        /// header. Load and FormClosing are wired last so the event log records both opening and
        /// closing.
        /// </summary>
        private void InitializeComponent()
        {
            SplitContainer splitContainer1 = new SplitContainer();
            cucCondition = new ConditionUserControl();
            cucCondition.Key = "";
            cucCondition.Label = "条件";
            cucCondition.Visible = false;
            sucCustomer = FormLayout.NewSelect("客户", "CheckListDialogSimple", "Customer(个人或单位)");
            keyTextBox = new TextBox();
            countLabel = new Label();
            countLabel.AutoSize = true;
            dataDataGridView = new DataGridView();
            FormLayout.AddColumns(dataDataGridView, "IntercourseID,标识,0;RelationID,客户标识,0;Type,类型;Category,类别;Title,主题;" +
                "Quomodo,方式;ContactTime,联系时间;EndTime,结束时间;Place,地点;Result,结果;Audited,审核;Eligibility,合格;Creator,创建者;CreatedDate,创建时间");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            splitContainer1.Panel1.Controls.Add(dataDataGridView);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, cucCondition, sucCustomer,
                keyTextBox, FormLayout.NewButton("查找", searchButton_Click), countLabel);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Bottom, FormLayout.NewButton("添加", newButton_Click),
                FormLayout.NewButton("删除", deleteButton_Click));

            idLabel = FormLayout.NewHidden();
            typeComboBox = FormLayout.NewComboBox("客户服务", "销售分销", "物料采购");
            categoryComboBox = FormLayout.NewComboBox("业务联系", "售后回访", "客户建议", "客户投诉");
            titleTextBox = new TextBox();
            contentTextBox = new TextBox();
            contentTextBox.Multiline = true;
            contentTextBox.Height = 60;
            quomodoComboBox = FormLayout.NewComboBox("电话", "上门", "来访", "邮件", "传真", "短信", "其他");
            placeTextBox = new TextBox();
            contactTimeDUC = FormLayout.NewDate("yyyy-MM-dd HH:mm");
            endTimeDUC = FormLayout.NewDate("yyyy-MM-dd HH:mm");
            spendTimeTextBox = new TextBox();
            finishedCheckBox = new CheckBox();
            finishedCheckBox.Text = "已完成";
            resultTextBox = new TextBox();
            relationSUC = FormLayout.NewSelect("", "ListDialogSimple", "Customer(个人或单位)");
            personalCheckBox = new CheckBox();
            personalCheckBox.Text = "私人";
            remarkTextBox = new TextBox();
            auditedCheckBox = new CheckBox();
            auditedCheckBox.Text = "已审核";
            eligibilityCheckBox = new CheckBox();
            eligibilityCheckBox.Text = "合格";
            FormLayout.AddFields(splitContainer1.Panel2, "类型：", typeComboBox, "类别：", categoryComboBox, "主题：", titleTextBox,
                "内容：", contentTextBox, "方式：", quomodoComboBox, "地点：", placeTextBox, "联系时间：", contactTimeDUC,
                "结束时间：", endTimeDUC, "用时：", spendTimeTextBox, "", finishedCheckBox, "结果：", resultTextBox, "客户：", relationSUC,
                "", personalCheckBox, "备注：", remarkTextBox, "", auditedCheckBox, "", eligibilityCheckBox, "", idLabel);
            FormLayout.AddRow(splitContainer1.Panel2, DockStyle.Bottom, FormLayout.NewButton("保存", saveButton_Click),
                FormLayout.NewButton("审核", auditingButton_Click), FormLayout.NewButton("关闭", delegate { Close(); }));

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(splitContainer1);
            splitContainer1.SplitterDistance = 480;
            this.Name = "Intercourse";
            this.Text = "业务往来";
            this.Load += new EventHandler(Intercourse_Load);
            this.FormClosing += new FormClosingEventHandler(Intercourse_FormClosing);
        }

        private void Intercourse_Load(object sender, EventArgs e)
        {
            // Common.currentEvent must already hold the signed-in session. All IDs and names used
            // later come from it here.
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            Text = Module;
            // 各模块的浏览权限号之后依次为录入、修改、删除、审核（来电去电随业务联系）。
            int intPopedom = 1131;
            // Any other Module, including the default 业务联系, keeps 1131. For example, 客户投诉 gives a
            // base of 1152, which is then checked as 1154 insert, 1155 update, 1156 delete and
            // 1157 audit.
            switch (Module)
            {
                case "售后回访": intPopedom = 1138; break;
                case "客户建议": intPopedom = 1145; break;
                case "客户投诉": intPopedom = 1152; break;
            }
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 2);
            bAllowUpdate = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 3);
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 4);
            bAllowAudit = authorization.CheckIsAllowPopedom(strUserName, intPopedom + 5);
            // Logging comes before LoadData, so the opening is recorded before any data is read.
            AppendEvent(" 打开 " + Module + " 窗口。");
            LoadData();
        }

        /// <summary>
        /// Each call adds one time-stamped line to the current event. For example, " 打开 售后回访 窗口。"
        /// at 14:05:09 becomes "\r\n14:05:09 打开 售后回访 窗口。". A failed update only shows a message,
        /// and the caller carries on.
        /// </summary>
        private void AppendEvent(string strText)
        {
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + strText;
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 按条件、客户与关键字读入往来记录
        /// </summary>
        private void LoadData()
        {
            // The caller's condition counts only while cucCondition is checked.
            string strCondition = cucCondition.Checked ? cucCondition.Query : "";
            // A customer ID of "0" means none chosen and adds no filter. int.Parse turns the ID
            // into a number before it is appended, and a non-numeric ID throws FormatException.
            // Each clause wraps what came before in parentheses: "Type='a'" with customer 12
            // becomes "(Type='a') and RelationID=12".
            if (sucCustomer.Checked && sucCustomer.ID != "0")
                strCondition = (strCondition == "" ? "" : "(" + strCondition + ") and ") + "RelationID=" + int.Parse(sucCustomer.ID);
            // Doubling single quotes keeps the keyword inside the quoted like pattern. For
            // example, O'Neil becomes O''Neil.
            string strKey = keyTextBox.Text.Trim().Replace("'", "''");
            if (strKey != "")
                strCondition = (strCondition == "" ? "" : "(" + strCondition + ") and ") + "(Title like '%" + strKey + "%' or Content like '%" + strKey + "%')";
            dataModel.SetLoadIntercourse(intCompanyID, 0, "", "", strCondition);
            dataModel = businessObject.GetIntercourse(dataModel);
            // The grid binds to the default view of the returned table, and the count label
            // reflects that view.
            dataView = dataModel.Tables[IntercourseData.Intercourse_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            countLabel.Text = dataView.Count.ToString() + " 个记录";
            // An empty result switches the editors to a new record, so intID no longer points at a
            // row the grid no longer shows.
            if (dataView.Count == 0) newButton_Click(this, EventArgs.Empty);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // This assumes the grid is bound to a DataView, so each row's DataBoundItem is a
            // DataRowView.
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            intID = (int)row["IntercourseID"];
            idLabel.Text = intID.ToString();
            // Type and category are overwritten only while enabled. A caller that disables them
            // keeps its own values as the user moves between rows.
            if (typeComboBox.Enabled) typeComboBox.Text = row["Type"].ToString();
            if (categoryComboBox.Enabled) categoryComboBox.Text = row["Category"].ToString();
            titleTextBox.Text = row["Title"].ToString();
            contentTextBox.Text = row["Content"].ToString();
            quomodoComboBox.Text = row["Quomodo"].ToString();
            placeTextBox.Text = row["Place"].ToString();
            contactTimeDUC.Value = FormLayout.GetDateText(row["ContactTime"]);
            endTimeDUC.Value = FormLayout.GetDateText(row["EndTime"]);
            spendTimeTextBox.Text = row["SpendTime"].ToString();
            finishedCheckBox.Checked = Convert.ToBoolean(row["Finished"]);
            resultTextBox.Text = row["Result"].ToString();
            relationSUC.ID = row["RelationID"].ToString();
            // The customer name is looked up for each row entered, from the row's RelationID. The
            // cast needs a non-null integer there.
            relationSUC.Text = FormLayout.GetCustomerName(intCompanyID, (int)row["RelationID"]);
            personalCheckBox.Checked = Convert.ToBoolean(row["Personal"]);
            remarkTextBox.Text = row["Remark"].ToString();
            auditedCheckBox.Checked = Convert.ToBoolean(row["Audited"]);
            eligibilityCheckBox.Checked = Convert.ToBoolean(row["Eligibility"]);
            // Every row entry records an access by the current user, including the first row
            // entered after each reload.
            dataModel.SetAccessIntercourse(intID, strName);
            businessObject.AccessIntercourse(dataModel);
        }

        /// <summary>
        /// 新建：客户取查找中的客户
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            intID = 0;
            idLabel.Text = "0";
            titleTextBox.Text = contentTextBox.Text = placeTextBox.Text = spendTimeTextBox.Text = resultTextBox.Text = remarkTextBox.Text = "";
            quomodoComboBox.Text = "电话";
            // The contact time defaults to now and the end time to blank.
            contactTimeDUC.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            endTimeDUC.Value = "";
            finishedCheckBox.Checked = personalCheckBox.Checked = auditedCheckBox.Checked = eligibilityCheckBox.Checked = false;
            // If sucCustomer is checked, its ID is copied even when that ID is "0".
            relationSUC.ID = sucCustomer.Checked ? sucCustomer.ID : "0";
            relationSUC.Text = sucCustomer.Checked ? sucCustomer.Text : "";
        }

        /// <summary>
        /// Checks run in order: a title is required, then insert or update permission, then the
        /// lock. A record whose audited and eligible boxes are both ticked cannot be updated; this
        /// is judged from the boxes as currently shown.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            string strTitle = titleTextBox.Text.Trim();
            if (strTitle == "")
            {
                MessageBox.Show("主题不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!(intID == 0 ? bAllowInsert : bAllowUpdate))
            {
                MessageBox.Show("您没有权限保存" + Module + "。", "无权保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID != 0 && auditedCheckBox.Checked && eligibilityCheckBox.Checked)
            {
                MessageBox.Show("此" + Module + "已经审核合格，不能修改。", "不能修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A blank customer text forces relation 0 whatever the ID holds. Only a nonzero
            // relation is tagged 客户, and it is blank otherwise.
            int intRelationID = relationSUC.Text.Trim() == "" ? 0 : int.Parse(relationSUC.ID);
            string strRelation = intRelationID == 0 ? "" : "客户";
            DateTime dtContactTime = FormLayout.GetDate(contactTimeDUC.Value);
            DateTime dtEndTime = FormLayout.GetDate(endTimeDUC.Value);
            bool bResult;
            if (intID == 0)
            {
                // The insert and update calls pass the same field list. The only difference is
                // that insert starts with the company ID and update starts with intID.
                dataModel.SetInsertIntercourse(intCompanyID, intUserID, strRelation, intRelationID, 0, typeComboBox.Text.Trim(), categoryComboBox.Text.Trim(),
                    strTitle, contentTextBox.Text.Trim(), quomodoComboBox.Text.Trim(), placeTextBox.Text.Trim(), dtContactTime, dtEndTime,
                    spendTimeTextBox.Text.Trim(), finishedCheckBox.Checked, resultTextBox.Text.Trim(), 0, intUserID, personalCheckBox.Checked,
                    0, "", "", "", "", "", "", "", "", 0, "", remarkTextBox.Text.Trim(), strName);
                bResult = businessObject.CreateIntercourse(dataModel);
            }
            else
            {
                dataModel.SetUpdateIntercourse(intID, intUserID, strRelation, intRelationID, 0, typeComboBox.Text.Trim(), categoryComboBox.Text.Trim(),
                    strTitle, contentTextBox.Text.Trim(), quomodoComboBox.Text.Trim(), placeTextBox.Text.Trim(), dtContactTime, dtEndTime,
                    spendTimeTextBox.Text.Trim(), finishedCheckBox.Checked, resultTextBox.Text.Trim(), 0, intUserID, personalCheckBox.Checked,
                    0, "", "", "", "", "", "", "", "", 0, "", remarkTextBox.Text.Trim(), strName);
                bResult = businessObject.UpdateIntercourse(dataModel);
            }
            // Save never changes intID, so this still tells whether the record was added or
            // modified.
            string strAction = intID == 0 ? "添加" : "修改";
            if (!bResult)
            {
                MessageBox.Show(strAction + Module + " " + strTitle + " 失败。", strAction + "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(strAction + Module + " " + strTitle + " 成功。", strAction + "完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" " + strAction + " " + Module + " " + strTitle + "。");
            // Reloading rebinds the grid so the saved values show in it.
            LoadData();
        }

        /// <summary>
        /// Sends the current audited and eligible box states, so auditing can also clear them.
        /// Unlike save and delete, this does not refuse a record that is already audited and
        /// eligible.
        /// </summary>
        private void auditingButton_Click(object sender, EventArgs e)
        {
            if (!bAllowAudit)
            {
                MessageBox.Show("您没有权限审核" + Module + "。", "无权审核", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID == 0)
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strTitle = titleTextBox.Text.Trim();
            dataModel.SetAuditingIntercourse(intID, auditedCheckBox.Checked, eligibilityCheckBox.Checked, strName);
            if (!businessObject.AuditingIntercourse(dataModel))
            {
                MessageBox.Show("审核" + Module + " " + strTitle + " 失败。", "审核出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("审核" + Module + " " + strTitle + " 成功。", "审核完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" 审核 " + Module + " " + strTitle + "。");
            LoadData();
        }

        /// <summary>
        /// Requires delete permission, a selected record, no audited-and-eligible lock, and the
        /// user's confirmation. A successful delete shows no message; it only logs and reloads.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除" + Module + "。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID == 0)
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (auditedCheckBox.Checked && eligibilityCheckBox.Checked)
            {
                MessageBox.Show("此" + Module + "已经审核合格，不能删除。", "不能删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strTitle = titleTextBox.Text.Trim();
            if (MessageBox.Show(this, "您真的要删除" + Module + " " + strTitle + " 吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dataModel.SetDeleteIntercourse(intID);
            if (!businessObject.DeleteIntercourse(dataModel))
            {
                MessageBox.Show("删除" + Module + " " + strTitle + " 失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AppendEvent(" 删除 " + Module + " " + strTitle + "。");
            LoadData();
        }

        /// <summary>
        /// Runs on every close, whether from the 关闭 button or the window frame, so each opening
        /// line in the event has a matching closing line.
        /// </summary>
        private void Intercourse_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppendEvent(" 关闭 " + Module + " 窗口。");
        }
    }
}
