/*
 * Runs the contact form's search, selection and closing. btnSearch_Click reads the chosen search
 * category (the index of cbSearchColumn) and builds a filter string in strCondition from the key
 * box, value list or date pickers. It uses strColumnName for the column names but never sets it
 * itself. It then reloads the grid through LoadContact and calls InitializeContact when no rows
 * come back. The OK, double-click and Cancel handlers set boolSelect before closing, and every
 * close appends a timestamped line to the current event record.
 */
using System;
using System.Windows.Forms;
using ICL = EnterpriseResoursePlanning.IntegrateControl.WinUI;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;


namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    /// <summary>
    /// 功 能：联系人
    /// 类 名：Contact
    /// </summary>
    public partial class Contact : Form
    {
        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A negative index means no category is chosen, so the user is warned and strCondition
            // is left unchanged.
            int intIndex = this.cbSearchColumn.SelectedIndex;
            if (intIndex < 0)
            {
                MessageBox.Show("请选择搜索类别！", "温馨提示：");
                return;
            }

            switch (intIndex)
            {
                case 0:
                case 1:
                case 2:
                    // Cases 0 to 2 match exactly against the value held in the key box's Tag, not
                    // its visible text. If either is blank the click does nothing, with no reload.
                    if (this.tbSearchKey.Text.Trim() == "" || this.tbSearchKey.Tag.ToString().Trim() == "")
                    {
                        return;
                    }
                    // Single quotes are doubled so the value stays inside the quoted literal, e.g.
                    // O'Neil becomes 'O''Neil'.
                    this.strCondition = this.strColumnName + "='" + this.tbSearchKey.Tag.ToString().Trim().Replace("'", "''") + "'";
                    break;

                case 3:
                case 5:
                    if (this.cbSearchValue.SelectedIndex < 0 || this.cbSearchValue.Text.Trim() == "")
                    {
                        return;
                    }
                    this.strCondition = this.strColumnName + "='" + this.cbSearchValue.Text.Trim().Replace("'", "''") + "'";
                    break;

                case 4:
                case 7:
                case 8:
                    // strColumnName lists its columns joined by " and ", and a text containing
                    // " and " (for instance a name list joined by " and ") holds several parts:
                    // each column gets its own "like" test per part, all joined by "or".
                    this.strCondition = "";
                    // Example: with columns "A and B" and key "x", the result is A like '%x%' or B
                    // like '%x%'. An empty key gives like '%%', which matches every non-null
                    // value.
                    foreach (string strColumn in this.strColumnName.Split(new string[] { " and " }, StringSplitOptions.None))
                        this.strCondition += (this.strCondition == "" ? "" : " or ") + strColumn + " like '%" + this.tbSearchKey.Text.Trim().Replace("'", "''").Replace(" and ", "%' or " + strColumn + " like '%") + "%'";
                    break;

                case 6:
                    DateTime dtSearchDate = DateTime.Now;
                    DateTime dtEndDate = DateTime.Now;
                    // Operator 0 covers the whole picked day. The date is formatted with 00:00:00
                    // and 23:59:59 and parsed back to get the two bounds.
                    if (this.cbSearchOperator.SelectedIndex == 0)
                    {
                        dtSearchDate = DateTime.Parse(this.dtpSearchDate.Value.ToString("yyyy-MM-dd 00:00:00"));
                        dtEndDate = DateTime.Parse(this.dtpSearchDate.Value.ToString("yyyy-MM-dd 23:59:59"));
                    }
                    else if (this.cbSearchOperator.SelectedIndex == 1)
                    {
                        // Operator 1 runs from the start of today to the end of the day 7 days
                        // ahead (value 0) or 30 days ahead (value 1). Any other value leaves both
                        // bounds at the current time.
                        if (this.cbSearchValue.SelectedIndex == 0)
                        {
                            DateTime dtNow = DateTime.Today.AddDays(7);
                            dtSearchDate = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"));
                            dtEndDate = DateTime.Parse(dtNow.ToString("yyyy-MM-dd 23:59:59"));
                        }
                        else if (this.cbSearchValue.SelectedIndex == 1)
                        {
                            DateTime dtNow = DateTime.Today.AddDays(30);
                            dtSearchDate = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"));
                            dtEndDate = DateTime.Parse(dtNow.ToString("yyyy-MM-dd 23:59:59"));
                        }
                    }
                    else if (this.cbSearchOperator.SelectedIndex == 2)
                    {
                        // Operator 2 takes both pickers as they are, including their time of day.
                        dtSearchDate = this.dtpSearchDate.Value;
                        dtEndDate = this.dtpEndDate.Value;
                    }
                    // Both bounds are inclusive. They are written with DateTime's default string
                    // conversion, so their text follows the current culture.
                    this.strCondition = strColumnName + ">='" + dtSearchDate + "' AND " + strColumnName + "<='" + dtEndDate + "'";
                    break;

                case 9:
                case 10:
                case 11:
                    // These cases look backward. Operator 1 starts at midnight 7 or 30 days ago
                    // and ends at the end picker's value. There is no operator-2 branch, so other
                    // operators keep both bounds at the current time.
                    DateTime dtSearchDates = DateTime.Now;
                    DateTime dtLastDate = DateTime.Now;
                    if (this.cbSearchOperator.SelectedIndex == 0)
                    {
                        dtSearchDates = DateTime.Parse(this.dtpSearchDate.Value.ToString("yyyy-MM-dd 00:00:00"));
                        dtLastDate = DateTime.Parse(this.dtpSearchDate.Value.ToString("yyyy-MM-dd 23:59:59"));
                    }
                    else if (this.cbSearchOperator.SelectedIndex == 1)
                    {
                        if (this.cbSearchValue.SelectedIndex == 0)
                        {
                            DateTime dtNow = DateTime.Today.AddDays(-7);
                            dtSearchDates = DateTime.Parse(dtNow.ToString("yyyy-MM-dd 00:00:00"));
                            dtLastDate = this.dtpEndDate.Value;
                        }
                        else if (this.cbSearchValue.SelectedIndex == 1)
                        {
                            DateTime dtNow = DateTime.Today.AddDays(-30);
                            dtSearchDates = DateTime.Parse(dtNow.ToString("yyyy-MM-dd 00:00:00"));
                            dtLastDate = this.dtpEndDate.Value;
                        }
                    }
                    this.strCondition = strColumnName + ">='" + dtSearchDates + "' AND " + strColumnName + "<='" + dtLastDate + "'";
                    break;

                // Case 12 clears the filter, and so does the default branch after its warning.
                case 12:
                    this.strCondition = "";
                    break;

                default:
                    MessageBox.Show("请选择搜索类别！", "温馨提示：");
                    this.strCondition = "";
                    break;
            }

            // The reload uses whatever strCondition now holds. An empty grid afterwards triggers
            // InitializeContact.
            this.LoadContact();

            if (this.ContactDataGridView.RowCount == 0)
                this.InitializeContact();
        }

        /// <summary>
        /// 选择联系人。
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // An empty ID label means no contact is chosen. The form stays open, so it never
            // closes as a selection without an ID.
            if (this.ContactIDLabel.Text == "")
            {
                MessageBox.Show("请选择一个联系人。", "错误提示：");
                return;
            }

            // boolSelect records a close by choosing a contact, while Cancel sets it to false.
            boolSelect = true;
            this.Close();
        }

        private void ContactDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row selects it only in "Select" mode. In any other mode it does
            // nothing.
            if (this.Mode == "Select") this.OKButton_Click(this, e);
        }

        /// <summary>
        /// 取消操作。
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            boolSelect = false;
            this.Close();
        }


        /// <summary>
        /// Runs on every close path. The leading line break makes the time-stamped text a new line
        /// of the event description. A failed update is only reported, and the close goes ahead
        /// because e.Cancel is never set.
        /// </summary>
        private void Contact_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.strEventDescription
                     = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 联系人 窗口。";
            this.CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!(this.CurrentEvent.UpdateEventByID()))
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
