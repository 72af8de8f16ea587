/*
 * A window for listing, adding and deleting the current company's membership-card points records;
 * existing records are never edited. Load takes the company, user and event from
 * Common.currentEvent, checks the insert and delete permissions once, logs the opening and loads
 * the list. Entering a grid row copies that record into the right-hand fields and sets intID. The
 * 添加 button clears the fields and sets intID to 0, and Save inserts only in that state. Opening,
 * each insert, each delete and closing append a timestamped line to the current event, and every
 * successful change reloads the list.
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
    /// 积分记录
    /// <remarks>
    /// 文件名　：Integral.cs
    /// 功能说明：会员卡积分记录的查找、添加、删除
    /// </remarks>
    /// </summary>
    public class Integral : Form
    {
        #region 变量
        /// <summary>
        /// This is assigned in Integral_Load, and AppendEvent relies on it.
        /// </summary>
        private Event currentEvent;
        private Authorization authorization = new Authorization();
        /// <summary>
        /// intID 0 means a new record is being entered; any other value is the ID of the record
        /// shown.
        /// </summary>
        private int intCompanyID, intEventID, intID;
        private string strUserName, strName, strDescription;
        private bool bAllowInsert, bAllowDelete;
        private IntegralData dataModel = new IntegralData();
        private IntegralSystem businessObject = new IntegralSystem();
        private DataView dataView = new DataView();
        #endregion

        #region 控件
        /// <summary>
        /// sucCard is the search condition with a check box; cardSUC is the card of the record in
        /// the fields.
        /// </summary>
        private SelectUserControl sucCard;
        private Label countLabel;
        private DataGridView dataDataGridView;
        private Label idLabel;
        private SelectUserControl cardSUC;
        private ComboBox categoryComboBox;
        private NumericUserControl integralNUC;
        private TextBox descriptionTextBox;
        private TextBox remarkTextBox;
        #endregion

        public Integral()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SplitContainer splitContainer1 = new SplitContainer();
            sucCard = FormLayout.NewSelect("会员卡", "CheckListDialogSimple", "MemberCard");
            countLabel = new Label();
            countLabel.AutoSize = true;
            dataDataGridView = new DataGridView();
            FormLayout.AddColumns(dataDataGridView, "IntegralID,标识,0;CardID,会员卡标识;IntegralTime,时间;Category,类别;Integral,积分;" +
                "Description,说明;Operator,经办人;Remark,备注");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            splitContainer1.Panel1.Controls.Add(dataDataGridView);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, sucCard,
                FormLayout.NewButton("查找", searchButton_Click), countLabel);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Bottom, FormLayout.NewButton("添加", newButton_Click),
                FormLayout.NewButton("删除", deleteButton_Click));

            idLabel = FormLayout.NewHidden();
            cardSUC = FormLayout.NewSelect("", "ListDialogSimple", "MemberCard");
            categoryComboBox = FormLayout.NewComboBox("消费", "推荐", "介绍", "兑换", "调整");
            integralNUC = new NumericUserControl();
            integralNUC.Unit = "分";
            descriptionTextBox = new TextBox();
            remarkTextBox = new TextBox();
            FormLayout.AddFields(splitContainer1.Panel2, "会员卡：", cardSUC, "类别：", categoryComboBox, "积分：", integralNUC,
                "说明：", descriptionTextBox, "备注：", remarkTextBox, "", idLabel);
            FormLayout.AddRow(splitContainer1.Panel2, DockStyle.Bottom, FormLayout.NewButton("保存", saveButton_Click),
                FormLayout.NewButton("关闭", delegate { Close(); }));

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(splitContainer1);
            splitContainer1.SplitterDistance = 480;
            this.Name = "Integral";
            this.Text = "积分记录";
            this.Load += new EventHandler(Integral_Load);
            this.FormClosing += new FormClosingEventHandler(Integral_FormClosing);
        }

        private void Integral_Load(object sender, EventArgs e)
        {
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            strUserName = currentEvent.GetUserName();
            strName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            // Permissions are read once here, so a change of rights takes effect only when the
            // window is reopened.
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, 1212);
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, 1214);
            AppendEvent(" 打开 积分记录 窗口。");
            LoadData();
        }

        private void AppendEvent(string strText)
        {
            // A line such as "\r\n14:05:09 打开 积分记录 窗口。" is appended. A failure only shows a
            // message and does not stop the caller.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + strText;
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 读入积分记录（勾选会员卡时只列该卡的）
        /// </summary>
        private void LoadData()
        {
            dataModel.SetLoadIntegral(intCompanyID);
            // This filters by card only when the box is checked and a card is chosen. ID "12"
            // gives "CardID=12"; otherwise the filter string is empty. int.Parse keeps the filter
            // numeric and throws if the ID is not a number.
            dataModel.SetLoadIntegral(sucCard.Checked && sucCard.ID != "0" ? "CardID=" + int.Parse(sucCard.ID) : "");
            dataModel = businessObject.GetIntegral(dataModel);
            dataView = dataModel.Tables[IntegralData.Integral_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            countLabel.Text = dataView.Count.ToString() + " 个记录";
            // An empty list fires no row event to fill the fields, so the form switches itself
            // into add mode.
            if (dataView.Count == 0) newButton_Click(this, EventArgs.Empty);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            // The unboxing cast requires IntegralID to be stored as an int.
            intID = (int)row["IntegralID"];
            idLabel.Text = intID.ToString();
            cardSUC.ID = row["CardID"].ToString();
            // The row holds only CardID, so the select control displays the ID as its text.
            cardSUC.Text = row["CardID"].ToString();
            categoryComboBox.Text = row["Category"].ToString();
            integralNUC.Value = Convert.ToDecimal(row["Integral"]);
            descriptionTextBox.Text = row["Description"].ToString();
            remarkTextBox.Text = row["Remark"].ToString();
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            intID = 0;
            idLabel.Text = "0";
            // A new record takes the search card when the search box is checked.
            cardSUC.ID = sucCard.Checked ? sucCard.ID : "0";
            cardSUC.Text = sucCard.Checked ? sucCard.Text : "";
            categoryComboBox.Text = "调整";
            integralNUC.Value = 0;
            descriptionTextBox.Text = remarkTextBox.Text = "";
        }

        /// <summary>
        /// 积分记录只添加，不修改
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Any ID other than 0 means a loaded record is shown, and records cannot be changed.
            if (intID != 0)
            {
                MessageBox.Show("积分记录不能修改，请添加新的记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!bAllowInsert)
            {
                MessageBox.Show("您没有权限添加积分记录。", "无权添加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the text is checked; an ID that is not a number still throws at int.Parse
            // below.
            if (cardSUC.Text.Trim() == "")
            {
                MessageBox.Show("请选择一张会员卡。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The operator is recorded as the user's full name, not the login name.
            dataModel.SetInsertIntegral(intCompanyID, int.Parse(cardSUC.ID), categoryComboBox.Text.Trim(), integralNUC.Value,
                descriptionTextBox.Text.Trim(), strName, remarkTextBox.Text.Trim());
            if (!businessObject.CreateIntegral(dataModel))
            {
                MessageBox.Show("添加积分记录失败。", "添加出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("添加积分记录成功。", "添加完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" 添加 积分记录 " + cardSUC.Text.Trim() + " " + integralNUC.Value + "。");
            // Reloading refreshes the list and the count, and an empty result resets the form to
            // add mode.
            LoadData();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除积分记录。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // intID is 0 in add mode and before any row has been entered.
            if (intID == 0)
            {
                MessageBox.Show("请选择一条积分记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(this, "您真的要删除这条积分记录吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dataModel.SetDeleteIntegral(intID);
            if (!businessObject.DeleteIntegral(dataModel))
            {
                MessageBox.Show("删除积分记录失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This logs the ID of the deleted record before the list is reloaded.
            AppendEvent(" 删除 积分记录 " + intID + "。");
            LoadData();
        }

        private void Integral_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including from the 关闭 button.
            AppendEvent(" 关闭 积分记录 窗口。");
        }
    }
}
