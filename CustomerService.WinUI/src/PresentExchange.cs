/*
 * Lists the gift exchanges that member cards have paid for with points, and lets the user add or
 * delete them but never edit one. The load handler reads the session user, company and event from
 * Common.currentEvent and fetches two permission flags once, then calls LoadData. Entering a grid
 * row copies that record into the edit panel and sets intID. The add button resets intID to 0, and
 * save only inserts when intID is 0. Every open, add, delete and close writes a timestamped line
 * through AppendEvent.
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
    /// 礼品兑换
    /// <remarks>
    /// 文件名　：PresentExchange.cs
    /// 功能说明：会员卡以积分兑换礼品的查找、添加、删除
    /// </remarks>
    /// </summary>
    public class PresentExchange : Form
    {
        #region 变量
        private Event currentEvent;
        private Authorization authorization = new Authorization();
        /// <summary>
        /// intID holds the ExchangeID shown in the edit panel. A value of 0 means a new entry is
        /// being prepared; save requires 0 and delete rejects it.
        /// </summary>
        private int intCompanyID, intEventID, intID;
        private string strUserName, strName, strDescription;
        private bool bAllowInsert, bAllowDelete;
        /// <summary>
        /// One data object carries the load, insert and delete requests, and LoadData replaces it
        /// with the object the business call returns.
        /// </summary>
        private PresentExchangeData dataModel = new PresentExchangeData();
        private PresentExchangeSystem businessObject = new PresentExchangeSystem();
        private DataView dataView = new DataView();
        #endregion

        #region 控件
        private SelectUserControl sucCard;
        private Label countLabel;
        private DataGridView dataDataGridView;
        private Label idLabel;
        private SelectUserControl cardSUC;
        private ComboBox categoryComboBox;
        private SelectUserControl productSUC;
        private NumericUserControl quantityNUC;
        private NumericUserControl consumeIntegralNUC;
        private DateTimeUserControl exchangeTimeDUC;
        private TextBox commentTextBox;
        #endregion

        public PresentExchange()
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
            FormLayout.AddColumns(dataDataGridView, "ExchangeID,标识,0;CardID,会员卡标识;CustomerID,客户标识,0;ProductID,商品标识,0;" +
                "ExchangeTime,兑换时间;Category,类别;ProductNumber,商品编号;ProductName,商品名称;Specification,规格;Colour,颜色;" +
                "Quantity,数量;Unit,单位;ExchangeIntegral,兑换积分;ConsumeIntegral,消耗积分;Comment,说明;Handler,经办人");
            dataDataGridView.RowEnter += new DataGridViewCellEventHandler(dataDataGridView_RowEnter);
            splitContainer1.Panel1.Controls.Add(dataDataGridView);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Top, new Label { Text = "查找：", AutoSize = true }, sucCard,
                FormLayout.NewButton("查找", searchButton_Click), countLabel);
            FormLayout.AddRow(splitContainer1.Panel1, DockStyle.Bottom, FormLayout.NewButton("添加", newButton_Click),
                FormLayout.NewButton("删除", deleteButton_Click));

            idLabel = FormLayout.NewHidden();
            cardSUC = FormLayout.NewSelect("", "ListDialogSimple", "MemberCard");
            categoryComboBox = FormLayout.NewComboBox("积分兑换", "赠送");
            productSUC = FormLayout.NewSelect("", "ListDialogSimple", "Product");
            quantityNUC = new NumericUserControl();
            quantityNUC.Minimum = 0;
            consumeIntegralNUC = new NumericUserControl();
            consumeIntegralNUC.Unit = "分";
            exchangeTimeDUC = FormLayout.NewDate("yyyy-MM-dd HH:mm");
            commentTextBox = new TextBox();
            FormLayout.AddFields(splitContainer1.Panel2, "会员卡：", cardSUC, "类别：", categoryComboBox, "礼品：", productSUC,
                "数量：", quantityNUC, "消耗积分：", consumeIntegralNUC, "兑换时间：", exchangeTimeDUC, "说明：", commentTextBox, "", idLabel);
            FormLayout.AddRow(splitContainer1.Panel2, DockStyle.Bottom, FormLayout.NewButton("保存", saveButton_Click),
                FormLayout.NewButton("关闭", delegate { Close(); }));

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(splitContainer1);
            splitContainer1.SplitterDistance = 480;
            this.Name = "PresentExchange";
            this.Text = "礼品兑换";
            this.Load += new EventHandler(PresentExchange_Load);
            this.FormClosing += new FormClosingEventHandler(PresentExchange_FormClosing);
        }

        private void PresentExchange_Load(object sender, EventArgs e)
        {
            currentEvent = Common.currentEvent;
            intCompanyID = currentEvent.GetCompanyID();
            strUserName = currentEvent.GetUserName();
            strName = currentEvent.GetFullName();
            intEventID = currentEvent.GetEventID();
            // The flags are read only here, so a change of rights takes effect only when the form
            // is opened again.
            bAllowInsert = authorization.CheckIsAllowPopedom(strUserName, 1220);
            bAllowDelete = authorization.CheckIsAllowPopedom(strUserName, 1222);
            AppendEvent(" 打开 礼品兑换 窗口。");
            LoadData();
        }

        private void AppendEvent(string strText)
        {
            // At 14:05:09 the text " 打开 礼品兑换 窗口。" becomes "\r\n14:05:09 打开 礼品兑换 窗口。", so each
            // entry starts on its own line.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + strText;
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            // A failed update only shows a message; the caller's action has already happened and
            // is not undone.
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 读入兑换记录（勾选会员卡时只列该卡的）
        /// </summary>
        private void LoadData()
        {
            dataModel.SetLoadPresentExchange(intCompanyID);
            // The filter is used only when the search card is checked and has a non-zero ID, for
            // example ID "15" gives "CardID=15". Otherwise an empty filter lists every record of
            // the company.
            dataModel.SetLoad(sucCard.Checked && sucCard.ID != "0" ? "CardID=" + int.Parse(sucCard.ID) : "");
            dataModel = businessObject.GetPresentExchange(dataModel);
            dataView = dataModel.Tables[PresentExchangeData.PresentExchange_TABLE].DefaultView;
            dataDataGridView.DataSource = dataView;
            countLabel.Text = dataView.Count.ToString() + " 个记录";
            // With no rows, RowEnter never fires, so intID could still hold a just-deleted record.
            // Resetting to a new entry clears it.
            if (dataView.Count == 0) newButton_Click(this, EventArgs.Empty);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dataDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is bound to a DataView, so each bound item is a DataRowView that wraps the
            // table row.
            DataRow row = ((DataRowView)dataDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
            intID = (int)row["ExchangeID"];
            idLabel.Text = intID.ToString();
            cardSUC.ID = row["CardID"].ToString();
            // No card name column is loaded, so the card's ID is shown as its text.
            cardSUC.Text = row["CardID"].ToString();
            categoryComboBox.Text = row["Category"].ToString();
            productSUC.ID = row["ProductID"].ToString();
            productSUC.Text = row["ProductName"].ToString();
            quantityNUC.Value = Convert.ToDecimal(row["Quantity"]);
            consumeIntegralNUC.Value = Convert.ToDecimal(row["ConsumeIntegral"]);
            exchangeTimeDUC.Value = FormLayout.GetDateText(row["ExchangeTime"]);
            commentTextBox.Text = row["Comment"].ToString();
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            intID = 0;
            idLabel.Text = "0";
            // A new entry takes the search card when it is checked, so adding after filtering by a
            // card needs no second pick.
            cardSUC.ID = sucCard.Checked ? sucCard.ID : "0";
            cardSUC.Text = sucCard.Checked ? sucCard.Text : "";
            categoryComboBox.Text = "积分兑换";
            productSUC.ID = "0";
            productSUC.Text = "";
            quantityNUC.Value = 1;
            consumeIntegralNUC.Value = 0;
            exchangeTimeDUC.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            commentTextBox.Text = "";
        }

        /// <summary>
        /// 兑换记录只添加，不修改；客户取会员卡的持卡人
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // A selected row keeps intID non-zero, so the user must click add before saving a new
            // exchange.
            if (intID != 0)
            {
                MessageBox.Show("兑换记录不能修改，请添加新的记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!bAllowInsert)
            {
                MessageBox.Show("您没有权限添加礼品兑换。", "无权添加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The check is on the displayed text, not the ID, because clearing a selection empties
            // the text.
            if (cardSUC.Text.Trim() == "" || productSUC.Text.Trim() == "")
            {
                MessageBox.Show("请选择会员卡与礼品。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int intCardID = int.Parse(cardSUC.ID);
            MemberCardData memberCardData = new MemberCardData();
            memberCardData.SetLoadMemberCard(intCompanyID);
            memberCardData.SetLoadMemberCard("CardID=" + intCardID);
            DataTable cardTable = new MemberCardSystem().GetMemberCard(memberCardData).Tables[MemberCardData.MemberCard_TABLE];
            // The customer is taken from the card's holder row. If the card lookup returns no row,
            // 0 is stored as the customer.
            int intCustomerID = cardTable.Rows.Count == 0 ? 0 : (int)cardTable.Rows[0]["CustomerID"];
            // The cast drops any fraction of the quantity, for example 2.7 is saved as 2.
            dataModel.SetInsertPresentExchange(intCompanyID, intCardID, intCustomerID, categoryComboBox.Text.Trim(), int.Parse(productSUC.ID),
                (int)quantityNUC.Value, consumeIntegralNUC.Value, commentTextBox.Text.Trim(), FormLayout.GetDate(exchangeTimeDUC.Value), strName, strName);
            if (!businessObject.CreatePresentExchange(dataModel))
            {
                MessageBox.Show("添加礼品兑换失败。", "添加出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("添加礼品兑换成功。", "添加完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            AppendEvent(" 添加 礼品兑换 " + productSUC.Text.Trim() + "。");
            // Reloading refreshes the grid; with rows present, RowEnter then loads the first row
            // and intID becomes non-zero again.
            LoadData();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!bAllowDelete)
            {
                MessageBox.Show("您没有权限删除礼品兑换。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // intID is 0 while a new unsaved entry is shown, so there is nothing to delete.
            if (intID == 0)
            {
                MessageBox.Show("请选择一条兑换记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(this, "您真的要删除这条兑换记录吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dataModel.SetDeletePresentExchange(intID);
            if (!businessObject.DeletePresentExchange(dataModel))
            {
                MessageBox.Show("删除兑换记录失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The event line records the exchange ID rather than the product name.
            AppendEvent(" 删除 礼品兑换 " + intID + "。");
            LoadData();
        }

        private void PresentExchange_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppendEvent(" 关闭 礼品兑换 窗口。");
        }
    }
}
