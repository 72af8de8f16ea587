/*
 * Lists, creates, updates and deletes reminders of the company, filtered by an optional caller
 * condition, a checked customer and a keyword. The public condition, customer and type controls
 * let the opening code preset a query, a customer and a disabled type before the form shows. The
 * load handler reads the session and three permission flags, then calls LoadData. Entering a row
 * fills the edit panel and sets intID; the add button sets it to 0. Save inserts when intID is 0
 * and updates otherwise, then reloads.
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
    /// 事务提醒
    /// <remarks>
    /// 文件名　：Remind.cs
    /// 功能说明：提醒的查找、新建、修改、删除
    /// </remarks>
    /// </summary>
    public class Remind : Form
    {
        #region 变量
        private Event currentEvent;
        private Authorization authorization = new Authorization();
        /// <summary>
        /// intID is the RemindID in the edit panel, where 0 means a new reminder. intUserID is
        /// passed on every insert and update.
        /// </summary>
        private int intCompanyID, intUserID, intEventID, intID;
        private string strUserName, strName, strDescription;
        private bool bAllowInsert, bAllowUpdate, bAllowDelete;
        private RemindData dataModel = new RemindData();
        private RemindSystem businessObject = new RemindSystem();
        private DataView dataView = new DataView();
        #endregion

        #region 控件
        /// <summary>
        /// 查找条件（调用者给出，如 [type]='客户服务'）与客户（勾选时只列该客户的提醒）
        /// </summary>
        public ConditionUserControl cucCondition;
        /// <summary>
        /// When checked, this control limits the list to one RelationID and presets the customer of
        /// new reminders.
        /// </summary>
        public SelectUserControl sucCustomer;
        /// <summary>
        /// 类型：调用者可以给定并锁定
        /// </summary>
        public ComboBox typeComboBox;
        private TextBox keyTextBox;
        private Label countLabel;
        private DataGridView dataDataGridView;
        private Label idLabel;
        private ComboBox categoryComboBox;
        private TextBox topicTextBox;
        private TextBox descriptionTextBox;
        private DateTimeUserControl awakeTimeDUC;
        private ComboBox cycleComboBox;
        private ComboBox modeComboBox;
        private ComboBox levelComboBox;
        private ComboBox statusComboBox;
        private SelectUserControl relationSUC;
        private CheckBox personalCheckBox;
        #endregion

        public Remind()
        {
            InitializeComponent();
        }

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
            FormLayout.AddColumns(dataDataGridView, "RemindID,标识,0;RelationID,客户标识,0;Type,类型;Category,类别;Topic,主题;" +
                "AwakeTime,提醒时间;Cycle,周期;Mode,方式;Level,级别;Status,状态;Assign,指派;Creator,创建者;CreatedDate,创建时间");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            splitContainer1.Panel1.Controls.Add(dataDataGridView);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, cucCondition, sucCustomer,
                keyTextBox, FormLayout.NewButton("查找", searchButton_Click), countLabel);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Bottom, FormLayout.NewButton("添加", newButton_Click),
                FormLayout.NewButton("删除", deleteButton_Click));

            idLabel = FormLayout.NewHidden();
            typeComboBox = FormLayout.NewComboBox("客户服务", "个人事务", "工作事务");
            categoryComboBox = FormLayout.NewComboBox("约会", "会议", "电话", "拜访", "纪念日", "其他");
            topicTextBox = new TextBox();
            descriptionTextBox = new TextBox();
            descriptionTextBox.Multiline = true;
            descriptionTextBox.Height = 60;
            awakeTimeDUC = FormLayout.NewDate("yyyy-MM-dd HH:mm");
            cycleComboBox = FormLayout.NewComboBox("一次", "每天", "每周", "每月", "每年");
            modeComboBox = FormLayout.NewComboBox("对话框", "声音");
            levelComboBox = FormLayout.NewComboBox("高", "中", "低");
            statusComboBox = FormLayout.NewComboBox("未处理", "已处理", "取消");
            relationSUC = FormLayout.NewSelect("", "ListDialogSimple", "Customer(个人或单位)");
            personalCheckBox = new CheckBox();
            personalCheckBox.Text = "私人";
            FormLayout.AddFields(splitContainer1.Panel2, "类型：", typeComboBox, "类别：", categoryComboBox, "主题：", topicTextBox,
                "内容：", descriptionTextBox, "提醒时间：", awakeTimeDUC, "周期：", cycleComboBox, "方式：", modeComboBox,
                "级别：", levelComboBox, "状态：", statusComboBox, "客户：", relationSUC, "", personalCheckBox, "", idLabel);
            FormLayout.AddRow(splitContainer1.Panel2, DockStyle.Bottom, FormLayout.NewButton("保存", saveButton_Click),
                FormLayout.NewButton("关闭", delegate { Close(); }));

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(splitContainer1);
            splitContainer1.SplitterDistance = 480;
            this.Name = "Remind";
            this.Text = "事务提醒";
            this.Load += new EventHandler(Remind_Load);
            this.FormClosing += new FormClosingEventHandler(Remind_FormClosing);
        }

        private void Remind_Load(object sender, EventArgs e)
        {
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            intUserID = currentEvent.GetUserID();
            strUserName = currentEvent.GetUserName();
            strName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, 1126);
            bAllowUpdate = authorization.CheckIsAllowPopedom(strUserName, 1127);
            // Save chooses the insert or update flag by intID, and delete uses its own flag.
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, 1128);
            AppendEvent(" 打开 事务提醒 窗口。");
            LoadData();
        }

        private void AppendEvent(string strText)
        {
            // This uses the same line format as the event log of the other forms: a line break,
            // HH:mm:ss, then the text.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + strText;
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 按条件、客户与关键字读入提醒
        /// </summary>
        private void LoadData()
        {
            // The condition control is created hidden, so its query applies only when the opening
            // code checks it and sets Query.
            string strCondition = cucCondition.Checked ? cucCondition.Query : "";
            if (sucCustomer.Checked && sucCustomer.ID != "0")
                strCondition = (strCondition == "" ? "" : "(" + strCondition + ") and ") + "RelationID=" + int.Parse(sucCustomer.ID);
            // Single quotes are doubled so a keyword such as it's stays inside the quoted like
            // pattern as it''s.
            string strKey = keyTextBox.Text.Trim().Replace("'", "''");
            if (strKey != "")
                strCondition = (strCondition == "" ? "" : "(" + strCondition + ") and ") + "(Topic like '%" + strKey + "%' or Description like '%" + strKey + "%')";
            dataModel.SetLoadRemind(intCompanyID, 0, "", strCondition);
            dataModel = businessObject.GetRemind(dataModel);
            dataView = dataModel.Tables[RemindData.Remind_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            countLabel.Text = dataView.Count.ToString() + " 个记录";
            // An empty list never raises RowEnter, so this reset keeps a deleted reminder's ID
            // from driving the next save as an update.
            if (dataView.Count == 0) newButton_Click(this, EventArgs.Empty);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            intID = (int)row["RemindID"];
            idLabel.Text = intID.ToString();
            // The type is copied only while the combo is enabled, so a type the opening code
            // locked by disabling it stays as given.
            if (typeComboBox.Enabled) typeComboBox.Text = row["Type"].ToString();
            categoryComboBox.Text = row["Category"].ToString();
            topicTextBox.Text = row["Topic"].ToString();
            descriptionTextBox.Text = row["Description"].ToString();
            awakeTimeDUC.Value = FormLayout.GetDateText(row["AwakeTime"]);
            cycleComboBox.Text = row["Cycle"].ToString();
            modeComboBox.Text = row["Mode"].ToString();
            levelComboBox.Text = row["Level"].ToString();
            statusComboBox.Text = row["Status"].ToString();
            relationSUC.ID = row["RelationID"].ToString();
            // The grid holds only RelationID, so the customer name is looked up each time a row is
            // entered.
            relationSUC.Text = FormLayout.GetCustomerName(intCompanyID, (int)row["RelationID"]);
            personalCheckBox.Checked = Convert.ToBoolean(row["Personal"]);
        }

        /// <summary>
        /// 新建：客户取查找中的客户
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            intID = 0;
            idLabel.Text = "0";
            // The chained assignment clears category, topic and description together. The type is
            // left as it was, so a new reminder keeps the last type.
            categoryComboBox.Text = topicTextBox.Text = descriptionTextBox.Text = "";
            awakeTimeDUC.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            cycleComboBox.Text = "一次";
            modeComboBox.Text = "对话框";
            levelComboBox.Text = "中";
            statusComboBox.Text = "未处理";
            relationSUC.ID = sucCustomer.Checked ? sucCustomer.ID : "0";
            relationSUC.Text = sucCustomer.Checked ? sucCustomer.Text : "";
            personalCheckBox.Checked = false;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            string strTopic = topicTextBox.Text.Trim();
            if (strTopic == "")
            {
                MessageBox.Show("主题不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A new reminder needs the insert flag and an existing one needs the update flag.
            if (!(intID == 0 ? bAllowInsert : bAllowUpdate))
            {
                MessageBox.Show("您没有权限保存事务提醒。", "无权保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Clearing the customer text means no relation: the ID becomes 0 and the relation kind
            // is empty. "客户" is set only with a non-zero ID.
            int intRelationID = relationSUC.Text.Trim() == "" ? 0 : int.Parse(relationSUC.ID);
            string strRelation = intRelationID == 0 ? "" : "客户";
            DateTime dtAwakeTime = FormLayout.GetDate(awakeTimeDUC.Value);
            bool bResult;
            if (intID == 0)
            {
                dataModel.SetInsertRemind(intCompanyID, intUserID, strRelation, intRelationID, 0, typeComboBox.Text.Trim(), categoryComboBox.Text.Trim(),
                    strTopic, descriptionTextBox.Text.Trim(), dtAwakeTime, cycleComboBox.Text.Trim(), modeComboBox.Text.Trim(), "", "",
                    levelComboBox.Text.Trim(), 0, false, "", statusComboBox.Text.Trim(), 0, strName, personalCheckBox.Checked, strName);
                bResult = businessObject.CreateRemind(dataModel);
            }
            else
            {
                dataModel.SetUpdateRemind(intID, intUserID, strRelation, intRelationID, 0, typeComboBox.Text.Trim(), categoryComboBox.Text.Trim(),
                    strTopic, descriptionTextBox.Text.Trim(), dtAwakeTime, cycleComboBox.Text.Trim(), modeComboBox.Text.Trim(), "", "",
                    levelComboBox.Text.Trim(), 0, false, "", statusComboBox.Text.Trim(), 0, strName, personalCheckBox.Checked, strName);
                bResult = businessObject.UpdateRemind(dataModel);
            }
            // intID has not changed since the choice above, so the message word matches the call
            // that was made.
            string strAction = intID == 0 ? "添加" : "修改";
            if (!bResult)
            {
                MessageBox.Show(strAction + "事务提醒 " + strTopic + " 失败。", strAction + "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(strAction + "事务提醒 " + strTopic + " 成功。", strAction + "完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" " + strAction + " 事务提醒 " + strTopic + "。");
            // Reloading replaces the grid. An insert leaves intID at 0 only if the list comes back
            // empty.
            LoadData();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除事务提醒。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (intID == 0)
            {
                MessageBox.Show("请选择一个事务提醒。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The topic comes from the edit field, so it shows any unsaved edit made since the row
            // was entered.
            string strTopic = topicTextBox.Text.Trim();
            if (MessageBox.Show(this, "您真的要删除事务提醒 " + strTopic + " 吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dataModel.SetDeleteRemind(intID);
            if (!businessObject.DeleteRemind(dataModel))
            {
                MessageBox.Show("删除事务提醒 " + strTopic + " 失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AppendEvent(" 删除 事务提醒 " + strTopic + "。");
            LoadData();
        }

        private void Remind_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is logged on every FormClosing, including closes started outside the close
            // button.
            AppendEvent(" 关闭 事务提醒 窗口。");
        }
    }
}
