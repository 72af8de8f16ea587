using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.CorporationContract.BusinessFacade;
using EnterpriseResoursePlanning.CorporationContract.Common.Data;
using EnterpriseResoursePlanning.FinanceAccount.WinUI;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.CorporationContract.WinUI
{
    /// <summary>
    /// 合同文件管理
    /// </summary>
    public partial class Contract : Form
    {
        public static string ApplicationStartupPath;

        /// <summary>
        /// 删除按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (bAllowDelete == false)
            {
                MessageBox.Show("您没有权限删除" + Module + "。", "无权删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An ID of "0" means no contract is selected.
            if (idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A contract is blocked only when it is both audited and eligible; audited but not
            // eligible can still be deleted.
            if (AuditedCheckBox.Checked == true && EligibilityCheckBox.Checked == true)
            {
                MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。", "不能删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Remember the position so the selection can be restored near the same place after the
            // grid reloads.
            intRowIndex = dataDataGridView.CurrentRow.Index;

            int intID;//当前选择ID编号
            string strName;            //ID对应的"编号" + "名称"
            string strMessage;         //提示信息
            string strTitle;           //消息标题
            MessageBoxButtons btn;     //按钮格式
            DialogResult result;

            intID = int.Parse(idLabel.Text.Trim());
            strName = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();

            strMessage = "您真的要删除当前选择的" + Module + " " + strName + " 吗？ 是，将删除；否，将取消此操作。";
            strTitle = "删除确认";
            btn = MessageBoxButtons.YesNo;
            result = MessageBox.Show(this, strMessage, strTitle, btn, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.No)
                return;

            bool bResult;

            // The record is deleted in storage before the file; if the delete fails the file is
            // kept, so a failed delete never leaves a record pointing to a missing file.
            dataModel.SetDeleteContract(intID);
            bResult = businessObject.DeleteContract(dataModel);

            if (bResult == false)
            {
                MessageBox.Show("删除" + Module + " " + strName + " 失败。", "删除出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string strFile = "";
                // The row index was saved before the confirmation dialog and before LoadData, so
                // these cells still belong to the deleted record; reading them after LoadData
                // would hit a different row.
                string strFileName = dataDataGridView.Rows[intRowIndex].Cells["FileName"].Value.ToString();
                string strFilePath = dataDataGridView.Rows[intRowIndex].Cells["FilePath"].Value.ToString();
                // Only files stored under the local default path are removed; any other path value
                // leaves the file untouched, and an empty file name skips deletion.
                if (strFileName != "" && strFilePath == "本地默认路径")
                {
                    // Example: with startup path C:\App and file name a.doc, the file deleted is
                    // C:\App\ContractFile\a.doc.
                    strFilePath = ApplicationStartupPath + "\\ContractFile";
                    strFile = strFilePath + "\\" + strFileName;
                }
                if (strFile != "" && File.Exists(strFile))
                    File.Delete(strFile);

                MessageBox.Show("删除" + Module + " " + strName + " 成功。", "删除完成", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Each action appends one timestamped line to the same event record identified by
                // intEventID.
                strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 删除 " + Module + " " + strName + "。";
                currentEvent.SetUpdateEvent(intEventID, strDescription);
                // A logging failure only warns; the deletion has already happened and is not
                // undone.
                if (currentEvent.UpdateEventByID() == false)
                {
                    MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                LoadData();

                // After reload the grid has one row fewer; if the deleted row was the last one,
                // step back one so the index stays in range. Example: 5 rows, index 4 deleted, 4
                // rows remain, index becomes 3.
                if (intRowIndex > dataDataGridView.Rows.Count - 1)
                    intRowIndex--;
                // An empty grid leaves the index at -1, so there is nothing to select.
                if (intRowIndex < 0)
                    return;
                if (intRowIndex >= dataDataGridView.RowCount)
                    return;

                dataDataGridView.Rows[intRowIndex].Selected = true;
                dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
                dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
            }
        }

        /// <summary>
        /// 收支按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moneyButton_Click(object sender, EventArgs e)
        {
            if (bAllowMoney == false)
            {
                MessageBox.Show("您没有权限查看收支记账。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This check tests for an empty ID, unlike the "0" checks used elsewhere.
            if (idLabel.Text == "")
                return;

            WasteBook MethodForm = new WasteBook();
            MethodForm.Mode = "List";
            string strBusiness;
            strBusiness = "合同";
            MethodForm.sucBusiness.typeComboBox.Text = strBusiness;
            // The finance screen opens in list mode, prefilled with this contract as its business
            // so it shows only its records.
            MethodForm.sucBusiness.ID = idLabel.Text;
            MethodForm.sucBusiness.Number = numberTextBox.Text.Trim();
            MethodForm.sucBusiness.Text = nameTextBox.Text.Trim();
            MethodForm.sucBusiness.Checked = true;
            MethodForm.ShowDialog();
        }
        /// <summary>
        /// 选择按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            if(idLabel.Text == "0")
            {
                MessageBox.Show("请选择一个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Callers read Selected after ShowDialog returns to learn whether a record was chosen
            // rather than cancelled.
            Selected = true;  
            Close();
        }
        /// <summary>
        /// 在选择模式下，双击被选记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          // Double-click selects only when the mode contains "Select"; in other modes it does
          // nothing.
          if(Mode.IndexOf("Select")>=0)
             okButton_Click(this, e);
        }
        /// <summary>
        /// 取消按钮的单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void noButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Contract_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route, including the cancel and close buttons, writes this entry to
            // the event log.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (currentEvent.UpdateEventByID() == false)
            {
                MessageBox.Show("追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            Contract MethodForm = new Contract();
            MethodForm.Mode = "Select";
            MethodForm.ShowDialog();
            if (MethodForm.Selected == true)
                MessageBox.Show("名称：" + MethodForm.numberTextBox.Text + " "+MethodForm.nameTextBox.Text);
        }
        private void detailButton_Click(object sender, EventArgs e)
        {
            // A zero ID means no record is loaded, so no detail window opens.
            if (intID == 0)
                return;
            Contract MethodForm = new Contract();
            MethodForm.Mode = "Detail";
            MethodForm.cucID.ID = intID;
            MethodForm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
