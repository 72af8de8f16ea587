/*
 * Event handlers for the voucher form's entry grid, detailDataGridView: they append, update,
 * delete and move up the detail lines of the loaded voucher, and react to grid events. The append,
 * update, delete and move-up handlers first apply the same guards: a record must be loaded
 * (idLabel not "0"), bAllowUpdate must be true, and the voucher must not be both audited and
 * eligible. A passing handler fills the shared detailModel through one of its Set... methods and
 * hands it to detailObject. Add, update and delete then append a timestamped line to the event
 * record through currentEvent. The handlers then reload the grid and reselect a row. RowEnter
 * keeps intDetailID and DetailIDLabel in step with the entered row, and the update, delete and
 * move-up handlers depend on that. Lines typed "年初余额" or "期初累计" skip the direction and amount
 * checks and keep their summary and direction fixed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Net.Mail;
using Excel = Microsoft.Office.Interop.Excel;
using EnterpriseResoursePlanning.FinanceAccount.Common;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;
using ControlLibrary.SuperTextBox;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
	public partial class Voucher : System.Windows.Forms.Form
	{
		#region "事件过程"

		/// <summary>
		/// 增加一条新的明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void appendButton_Click(object sender, System.EventArgs e)
		{
			// "0" in idLabel means no record is loaded. The same label is parsed below as
			// intSubjectID for the new line.
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			// bAllowUpdate is the permission flag checked before any change to the lines.
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// Only a voucher that is both audited and marked eligible is locked. An audited
			// voucher that is not eligible can still be edited.
			if (this.auditedCheckBox.Checked == true)
			{
				if (this.eligibilityCheckBox.Checked == true)
				{
					MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。","不能删除",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			//显示科目选择窗口
			IntegrateControl.WinUI.Category the_Category = new IntegrateControl.WinUI.Category();
			// The subject picker runs in "Select" mode for module "科目". ShowDialog blocks until
			// the dialog closes, and the dialog's Selected flag then tells whether the user
			// confirmed a choice.
			the_Category.Mode = "Select";
			the_Category.Module = "科目";
			the_Category.ShowDialog(this);
			if (the_Category.Selected == false)
			{
				the_Category.Dispose();
			}
			else
			{
				// lastCheckBox on the picker marks a leaf subject. Only a leaf subject may carry a
				// line, so any other choice is rejected and the dialog is disposed.
				if (the_Category.lastCheckBox.Checked == false)
				{
					MessageBox.Show("不能选择非末级明细科目。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					the_Category.Dispose();
				}
				else
				{
					#region 检查分录资料
					Int32 intCompanyID = this.intCompanyID;
					Int32 intAccountID = int.Parse(accountIDLabel.Text.Trim());
					Int32 intSubjectID = int.Parse(idLabel.Text.Trim());
					// The new line is numbered one past the rows now shown. For example, with 3
					// rows the serial number is 4, and strNumber below becomes the text "4".
					Int32 intSerialNumber = detailDataGridView.RowCount + 1;
					// VoucherDateDTUC.Value is a string, so a value that cannot be parsed throws
					// here.
					DateTime dteVoucherDate = System.DateTime.Parse(VoucherDateDTUC.Value);
					String strVoucherWord = VoucherWordComboBox.Text.Trim();
					String strVoucherNumber = VoucherNumberTextBox.Text.Trim();
					// The period defaults to 0. Non-numeric text in PeriodTextBox is swallowed by
					// the empty catch, which leaves 0.
					Int32 intPeriod = 0;
					if (PeriodTextBox.Text.Trim() != "")
					{
						try
						{
							intPeriod = int.Parse(PeriodTextBox.Text.Trim());
						}
						catch
						{}
					}
					String strNumber = intSerialNumber.ToString();
					String strType = "明细账";
					String strRelationType = "";
					Int32 intRelationID = 0;
					
					String strBusinessType = "";
					Int32 intBusinessID = 0;
					String strBusinessNumber = "";
					String strBalanceCompany = "";
					String strBalanceType = "";
					String strBalanceNumber = "";
					// The balance date defaults to the current time. The verification date below
					// uses 1900-1-1 as its "no date" marker, which is the same marker the update
					// handler writes for an empty cell.
					DateTime dteBalanceDate = System.DateTime.Now;
					String strBillType = "";
					String strBillNumber = "";
					Decimal decQuantity = 0;
					String strUnit = "";
					Decimal decPrice = 0;
					Decimal decMoneyQty = 0;
					String strCurrency = "";
					Decimal decCurrencyRate = 0;
					

					// A new line starts with both amounts at zero. The user types the amounts in
					// the grid and saves them with the update button.
					Decimal decDebitMoney = 0;
					Decimal decCreditMoney = 0;

					String strType2 = "";
					String strSummary = "";
					String strDirection = "";
					Decimal decForeignCurrency = 0;
					
					String strCheckup = "";
					Boolean bVerification = false;
					DateTime dteVerificationDate = System.DateTime.Parse("1900-1-1 00:00:00");
					Boolean bDiscontinued = false;
					String strExplain = "";
					String strRemark = "";
					String dummyName = this.strName;

					// Opening-balance ("年初余额") and opening-accumulated ("期初累计") lines use their
					// type as the summary and take the picked subject's default direction. Every
					// other line becomes "记账", and only the first line in an empty grid gets "借"
					// preset. Later lines start with an empty direction, which the update handler
					// rejects until one is chosen.
					if (TypeComboBox.Text.Trim() == "年初余额")
					{
						strType2 = "年初余额";
						strSummary = "年初余额";
						strDirection = the_Category.directionComboBox.Text.Trim();
					}
					else if (TypeComboBox.Text.Trim() == "期初累计")
					{
						strType2 = "期初累计";
						strSummary = "期初累计";
						strDirection = the_Category.directionComboBox.Text.Trim();
					}
					else
					{
						strType2 = "记账";
						if (detailDataGridView.Rows.Count == 0)
							strDirection = "借";
					}
					// The picked subject's ID goes into the Subject2ID position of the insert,
					// while the ID from idLabel fills the SubjectID position.
					Int32 intSubject2ID = int.Parse(the_Category.idLabel.Text.Trim());
					Int32 intForeignCurrency = 0;
					// The department and signature fields come from the form header and are copied
					// into each line as it is saved.
					String strDepartment = departmentSUC.Text;
					String strHandler= handlerSUC.Text;
					String strDirector = directorSUC.Text;
					String strBursar = bursarSUC.Text;
					String strTreasurer = treasurerSUC.Text;
					String strFillin = fillinSUC.Text;
					String strCheck = checkSUC.Text;
					String strTally = tallySUC.Text;
					String strPost = PostComboBox.Text.Trim();

					#endregion
					
					// The arguments are positional, and many neighbours share a type. Their order
					// must match SetInsertAccountBook exactly, because a swap of two strings or
					// two decimals still compiles.
					detailModel.SetInsertAccountBook(intCompanyID,intAccountID,intSubjectID,intSerialNumber,dteVoucherDate,strVoucherWord,strVoucherNumber,strNumber,intPeriod,strType2,strType,strRelationType,intRelationID,strBusinessType,intBusinessID,strBusinessNumber,strBalanceCompany,strBalanceType,strBalanceNumber,dteBalanceDate,strBillType,strBillNumber,decQuantity,strUnit,decPrice,decMoneyQty,strCurrency,decCurrencyRate,strSummary,intSubject2ID,intForeignCurrency,strDirection,decDebitMoney,decCreditMoney,decForeignCurrency,strDepartment,strHandler,strDirector,strBursar,strTreasurer,strFillin,strCheck,strTally,strPost,strCheckup,bVerification,dteVerificationDate,bDiscontinued,strExplain,strRemark,dummyName);
					// Result codes: -2 means the detail number already exists, a positive value is
					// the new line's DetailID, and anything else is reported as a failure.
					Int32 intResult = detailObject.CreateAccountBook(detailModel);
					String strObjectName = strNumber;
					if (intResult == -2)
					{
						MessageBox.Show("明细编号 " + strNumber + " 已经存在。","添加出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					if (intResult > 0)
					{
						// Each change appends a new timestamped line to strDescription for the
						// event record intEventID. If writing the event fails, the user is only
						// warned, because the line itself is already saved.
						this.strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 添加 明细 " + strObjectName + "。";
						currentEvent.SetUpdateEvent(intEventID,strDescription);
						if(!currentEvent.UpdateEventByID())
						{
							MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
					
						//刷新表格
						InitializeDetail();
						// InitializeDetail and then LoadDetail rebuild the grid from storage. Any
						// unsaved edits in other rows are replaced by the stored values.
						LoadDetail();

						Int32 intNewID = intResult;
						// The new line is expected to be the last row. It is selected only when
						// that row's DetailID equals the returned ID; otherwise the selection is
						// left unchanged.
						Int32 intRowSelected = detailDataGridView.RowCount - 1;
						if (intRowSelected < 0)
							return;
						if (intRowSelected >= detailDataGridView.RowCount)
							return;
						if ((Int32)detailDataGridView.Rows[intRowSelected].Cells["DetailID"].Value != intNewID)
							return;
						detailDataGridView.Rows[intRowSelected].Selected = true;
						detailDataGridView.Rows[intRowSelected].Cells["Summary"].Selected = true;
						// Making Summary the current cell places the user on the new line's
						// summary and raises the grid's row-enter and cell-enter events for it.
						detailDataGridView.CurrentCell = detailDataGridView.Rows[intRowSelected].Cells["Summary"];
					}
					else
					{
						MessageBox.Show("添加明细  " + strObjectName + " 失败。","添加出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}

		}

		/// <summary>
		/// 修改当前的明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void updateButton_Click(object sender, System.EventArgs e)
		{
			// The update handler applies the same guards as append, and it also requires a line to
			// be selected.
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if (this.auditedCheckBox.Checked == true)
			{
				if (this.eligibilityCheckBox.Checked == true)
				{
					MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。","不能删除",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			// RowEnter writes DetailIDLabel, so "0" means no grid row has been entered yet.
			if (DetailIDLabel.Text == "0")
			{
				MessageBox.Show("请选择一条明细项目。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			Int32 dummyInt = -1;
			// The bounds checks stop the handler when there is no usable current row index.
			dummyInt = detailDataGridView.CurrentRow.Index;
			if (dummyInt < 0)
				return;
			if (dummyInt >= detailDataGridView.RowCount)
				return;;
			
			#region 检查分录资料
			// Line values are read from the grid cells the user edited, while the header values
			// come from the form. The direct casts expect each cell to already hold a value of
			// that exact type.
			Int32 intDetailID = (Int32)detailDataGridView.Rows[dummyInt].Cells["DetailID"].Value;
			// The serial number is recomputed from the row's displayed position. For example, the
			// third row is saved as number 3, whatever number it had before.
			Int32 intSerialNumber = detailDataGridView.CurrentRow.Index + 1;
			DateTime dteVoucherDate = System.DateTime.Parse(VoucherDateDTUC.Value);
			String strVoucherWord = VoucherWordComboBox.Text.Trim();
			String strVoucherNumber = VoucherNumberTextBox.Text.Trim();
			Int32 intPeriod = 0;
			if (PeriodTextBox.Text.Trim() != "")
			{
				try
				{
					intPeriod = int.Parse(PeriodTextBox.Text.Trim());
				}
				catch
				{}
			}
			String strNumber = intSerialNumber.ToString();
			String strType2 = detailDataGridView.Rows[dummyInt].Cells["dType"].Value.ToString();
			String strType = "明细账";
			String strRelationType = detailDataGridView.Rows[dummyInt].Cells["dRelationType"].Value.ToString();
			Int32 intRelationID = (Int32)detailDataGridView.Rows[dummyInt].Cells["dRelationID"].Value;
			String strBusinessType = detailDataGridView.Rows[dummyInt].Cells["dBusinessType"].Value.ToString();
			Int32 intBusinessID = (Int32)detailDataGridView.Rows[dummyInt].Cells["dBusinessID"].Value;
			String strBusinessNumber = detailDataGridView.Rows[dummyInt].Cells["dBusinessNumber"].Value.ToString();
			String strBalanceCompany = detailDataGridView.Rows[dummyInt].Cells["dBalanceCompany"].Value.ToString();
			String strBalanceType = detailDataGridView.Rows[dummyInt].Cells["dBalanceType"].Value.ToString();
			String strBalanceNumber = detailDataGridView.Rows[dummyInt].Cells["dBalanceNumber"].Value.ToString();
			// The balance date is read back by formatting the cell value as text and parsing it
			// again.
			DateTime dteBalanceDate = DateTime.Parse(detailDataGridView.Rows[dummyInt].Cells["dBalanceDate"].Value.ToString());
			String strBillType = detailDataGridView.Rows[dummyInt].Cells["dBillType"].Value.ToString();
			String strBillNumber = detailDataGridView.Rows[dummyInt].Cells["dBillNumber"].Value.ToString();
			Decimal decQuantity = decimal.Parse(detailDataGridView.Rows[dummyInt].Cells["dQuantity"].Value.ToString());
			String strUnit = detailDataGridView.Rows[dummyInt].Cells["dUnit"].Value.ToString();
			Decimal decPrice = (Decimal)detailDataGridView.Rows[dummyInt].Cells["dPrice"].Value;
			Decimal decMoneyQty = (Decimal)detailDataGridView.Rows[dummyInt].Cells["dMoneyQty"].Value;
			String strCurrency = detailDataGridView.Rows[dummyInt].Cells["dCurrency"].Value.ToString();
			Decimal decCurrencyRate = (Decimal)detailDataGridView.Rows[dummyInt].Cells["dCurrencyRate"].Value;
			String strSummary =  detailDataGridView.Rows[dummyInt].Cells["Summary"].Value.ToString();
			Int32 intSubjectID = (Int32)detailDataGridView.Rows[dummyInt].Cells["SubjectID"].Value;
			Int32 intSubject2ID = (Int32)detailDataGridView.Rows[dummyInt].Cells["Subject2ID"].Value;
			String strDirection = "";
			// An ordinary line cannot be saved until a debit ("借") or credit ("贷") direction has
			// been chosen.
			if (detailDataGridView.Rows[dummyInt].Cells["Direction"].Value.ToString().Trim() == "")
			{
				MessageBox.Show("请选择借贷方向。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			strDirection = detailDataGridView.Rows[dummyInt].Cells["Direction"].Value.ToString();
			Decimal decDebitMoney = 0;
			decDebitMoney = (Decimal)detailDataGridView.Rows[dummyInt].Cells["DebitMoney"].Value;
			// For ordinary lines, "借" requires debit > 0 and credit = 0, and "贷" requires credit >
			// 0 and debit = 0. For example, direction 借 with debit 100 and credit 0 passes, while
			// 贷 with debit 100 fails at the fourth check. Opening lines skip all four checks.
			if (strDirection == "借" && decDebitMoney <= 0 && strType2 != "年初余额" && strType2 != "期初累计")
			{
				MessageBox.Show("借方金额格式错误。","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			Decimal decCreditMoney = 0;
			decCreditMoney = (Decimal)detailDataGridView.Rows[dummyInt].Cells["CreditMoney"].Value;
			if (strDirection == "贷" && decCreditMoney <= 0 && strType2 != "年初余额" && strType2 != "期初累计")
			{
				MessageBox.Show("贷方金额格式错误。","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if (strDirection == "借" && decCreditMoney > 0 && strType2 != "年初余额" && strType2 != "期初累计")
			{
				MessageBox.Show("贷方金额格式错误。","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if (strDirection == "贷" && decDebitMoney > 0 && strType2 != "年初余额" && strType2 != "期初累计")
			{
				MessageBox.Show("借方金额格式错误。","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// The value in the grid's Balance column is passed as the foreign-currency amount.
			Decimal decForeignCurrency = (Decimal)detailDataGridView.Rows[dummyInt].Cells["Balance"].Value;
			String strDepartment = departmentSUC.Text;
			String strHandler = handlerSUC.Text;
			String strDirector = directorSUC.Text;
			String strBursar = bursarSUC.Text;
			String strTreasurer = treasurerSUC.Text;
			String strFillin = fillinSUC.Text;
			String strCheck = checkSUC.Text;
			String strTally = tallySUC.Text;
			String strPost = PostComboBox.Text.Trim();
			String strCheckup = detailDataGridView.Rows[dummyInt].Cells["Checkup"].Value.ToString();
			Boolean bVerification = (Boolean)detailDataGridView.Rows[dummyInt].Cells["Verification"].Value;
			DateTime dteVerificationDate = System.DateTime.Now;
			// An empty VerificationDate cell is saved as the 1900-1-1 marker, and any other text
			// is parsed as a date.
			if (detailDataGridView.Rows[dummyInt].Cells["VerificationDate"].Value.ToString() != "")
				dteVerificationDate = DateTime.Parse(detailDataGridView.Rows[dummyInt].Cells["VerificationDate"].Value.ToString());
			else
				dteVerificationDate = DateTime.Parse("1900-1-1 00:00:00");
			Boolean bDiscontinued = (Boolean)detailDataGridView.Rows[dummyInt].Cells["dDiscontinued"].Value;
			String strExplain = detailDataGridView.Rows[dummyInt].Cells["dExplain"].Value.ToString();
			String strRemark = detailDataGridView.Rows[dummyInt].Cells["dRemark"].Value.ToString();
			String dummyName = this.strName;

			#endregion
				
			// No company or account ID is passed here; the row to update is identified by
			// intDetailID, which is taken from the grid's DetailID cell.
			detailModel.SetUpdateAccountBook(intDetailID
				,intSerialNumber
				,dteVoucherDate
				,strVoucherWord
				,strVoucherNumber
				,strNumber
				,intPeriod
				,strType2
				,strType
				,strRelationType
				,intRelationID
				,strBusinessType
				,intBusinessID
				,strBusinessNumber
				,strBalanceCompany
				,strBalanceType
				,strBalanceNumber
				,dteBalanceDate
				,strBillType
				,strBillNumber
				,decQuantity
				,strUnit
				,decPrice
				,decMoneyQty
				,strCurrency
				,decCurrencyRate
				,strSummary
				,intSubjectID
				,intSubject2ID
				,strDirection
				,decDebitMoney
				,decCreditMoney
				,decForeignCurrency
				,strDepartment
				,strHandler
				,strDirector
				,strBursar
				,strTreasurer
				,strFillin
				,strCheck
				,strTally
				,strPost
				,strCheckup
				,bVerification
				,dteVerificationDate
				,bDiscontinued
				,strExplain
				,strRemark
				,dummyName);
			String strObjectName = strNumber;
			// A negative result means failure; zero or a positive value is treated as success.
			Int32 intResult = detailObject.UpdateAccountBook(detailModel);
			if (intResult < 0)
			{
				MessageBox.Show("修改明细 " + strObjectName + " 失败。","修改出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show("修改明细 " + strObjectName + " 成功。","修改完成",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			this.strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改明细 " + strObjectName + "。";
			currentEvent.SetUpdateEvent(intEventID,strDescription);
			if(!currentEvent.UpdateEventByID())
			{
				MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			
			//刷新表格
			InitializeDetail();
			LoadDetail();

			// After the reload, the same row index is reselected, but only if that row still has
			// the DetailID that was just updated.
			if (dummyInt < 0)
				return;
			if (dummyInt >= detailDataGridView.RowCount)
				return;
			if ((Int32)detailDataGridView.Rows[dummyInt].Cells["DetailID"].Value != intDetailID)
				return;
			detailDataGridView.Rows[dummyInt].Selected = true;
			detailDataGridView.Rows[dummyInt].Cells["Summary"].Selected = true;
			detailDataGridView.CurrentCell = detailDataGridView.Rows[dummyInt].Cells["Summary"];

		}

		/// <summary>
		/// 删除当前的明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void removeButton_Click(object sender, System.EventArgs e)
		{
			// The delete handler uses the same guards as update.
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if (this.auditedCheckBox.Checked == true)
			{
				if (this.eligibilityCheckBox.Checked == true)
				{
					MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。","不能删除",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			if (DetailIDLabel.Text == "0")
			{
				MessageBox.Show("请选择一条明细项目。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			// The subject name from the current row is used only in the confirmation prompt and
			// the messages.
			Int32 dummyInt = detailDataGridView.CurrentRow.Index;
			Int32 intRowDetailID = (Int32)detailDataGridView.Rows[dummyInt].Cells["DetailID"].Value;
			String strName = detailDataGridView.Rows[dummyInt].Cells["SubjectName"].Value.ToString();
			
			String strPrompt = "您真的要删除当前选择的明细 " + strName + " 吗？ 是，将删除；否，将取消此操作。";
			String strTitle = "删除确认";
			MessageBoxButtons mbsButtons = MessageBoxButtons.YesNo;
			DialogResult dlrResult;
			dlrResult = MessageBox.Show(this,strPrompt,strTitle,mbsButtons,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			// Only an explicit No cancels the delete. Yes is the default button, so pressing Enter
			// confirms the delete.
			if (dlrResult == DialogResult.No)
				return;

			Boolean bResult = false;
			// The line to delete is identified by the field intDetailID, which RowEnter sets to
			// the ID of the most recently entered row.
			detailModel.SetDeleteAccountBook(intDetailID);
			bResult = detailObject.DeleteAccountBook(detailModel);
			if (bResult == false)
			{
				MessageBox.Show("删除明细 " + strName + " 失败。","删除出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			
			this.strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 删除明细 " + strName + "。";
			currentEvent.SetUpdateEvent(intEventID,strDescription);
			if(!currentEvent.UpdateEventByID())
			{
				MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			
			//刷新表格
			InitializeDetail();
			LoadDetail();

			// When the deleted row was the last one, the selection steps back one row. For
			// example, if index 4 of 5 rows is deleted, the reload leaves 4 rows and index 3 is
			// selected. If the grid is now empty, the index falls to -1 and the handler returns.
			if (dummyInt > detailDataGridView.Rows.Count - 1)
				dummyInt = dummyInt - 1;
			if (dummyInt < 0)
				return;
			if (dummyInt >= detailDataGridView.RowCount)
				return;
			detailDataGridView.Rows[dummyInt].Selected = true;
			detailDataGridView.Rows[dummyInt].Cells["Summary"].Selected = true;
			detailDataGridView.CurrentCell = detailDataGridView.Rows[dummyInt].Cells["Summary"];

		}

		private void detailDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// This keeps intDetailID and DetailIDLabel pointing at the entered row, and the
			// update, delete and move-up handlers read them.
			intDetailID = (Int32)detailDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value;
			DetailIDLabel.Text = detailDataGridView.Rows[e.RowIndex].Cells["DetailID"].Value.ToString();

			// Opening lines get their summary and direction at creation, so those columns are made
			// read-only. This handler toggles the whole column on each row entry, so the setting
			// follows the current row.
			if (detailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "年初余额" || detailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "期初累计")
			{
				detailDataGridView.Columns["Summary"].ReadOnly = true;
				detailDataGridView.Columns["Direction"].ReadOnly = true;
			}
			else
			{
				detailDataGridView.Columns["Summary"].ReadOnly = false;
				detailDataGridView.Columns["Direction"].ReadOnly = false;
			}

		}

		private void detailDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Amount cells are unlocked by direction: "借" opens only DebitMoney, "贷" opens only
			// CreditMoney, and an empty direction locks both. "期初累计" rows open both cells, while
			// "年初余额" rows follow the direction rule.
			String D_C = detailDataGridView.Rows[e.RowIndex].Cells["Direction"].Value.ToString();

			if (detailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() != "期初累计")
			{
				if (D_C == "借")
				{
					detailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = false;
					detailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = true;
				}
				else if (D_C == "贷")
				{
					detailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = true;
					detailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = false;
				}
				else
				{
					detailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = true;
					detailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = true;
				}
			}
			else
			{
				detailDataGridView.Rows[e.RowIndex].Cells["DebitMoney"].ReadOnly = false;
				detailDataGridView.Rows[e.RowIndex].Cells["CreditMoney"].ReadOnly = false;
			}

			// The current row and column decide which picker to open. Entering a subject or
			// relation cell opens its picker at once. The picked values are only written into the
			// grid, and they reach storage when the update button is pressed.
			Int32 intRowSelected = detailDataGridView.CurrentRow.Index;
			Int32 intColSelected = detailDataGridView.CurrentCell.ColumnIndex;
			String strColumnName = detailDataGridView.Columns[intColSelected].Name;
			String strTitle;
			//明细科目
			if (strColumnName == "SubjectCode" || strColumnName == "SubjectName")
			{
				strTitle = "选择科目";
				IntegrateControl.WinUI.Category the_Category = new IntegrateControl.WinUI.Category();
				the_Category.Mode = "Select";
				the_Category.Module = "科目";
				the_Category.ShowDialog(this);
				if (the_Category.Selected == false)
				{
					the_Category.Dispose();
					return;
				}
				// As in append, only a leaf subject may be written into the row.
				if (the_Category.lastCheckBox.Checked == false)
				{
					MessageBox.Show("不能选择非末级明细科目。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					the_Category.Dispose();
					return;
				}
				Int32 intSubjectID = int.Parse(the_Category.idLabel.Text.Trim());
				String strCode = the_Category.numberTextBox.Text.Trim();
				String strName = the_Category.fullNameTextBox.Text.Trim();

				// SubjectID, SubjectCode and SubjectName are set together so the row's display
				// matches the ID that the update handler saves.
				detailDataGridView.Rows[intRowSelected].Cells["SubjectID"].Value = intSubjectID;
				detailDataGridView.Rows[intRowSelected].Cells["SubjectCode"].Value = strCode;
				detailDataGridView.Rows[intRowSelected].Cells["SubjectName"].Value = strName;
			}
			//往来单位和员工
			if (strColumnName == "dRelationName")
			{
				String strModule = "";
				Int32 intID = 0;
				String strName = "";
				strTitle = "";
				
				// The relation type chooses the picker. "客户", "供应商" and "个人或单位" share the customer
				// form, with the type passed as its Module. "商品服务" opens the product form, and
				// "员工" opens the employee form. An empty or unknown type does nothing.
				strModule = detailDataGridView.Rows[intRowSelected].Cells["dRelationType"].Value.ToString();
				switch (strModule)
				{
					case "":
						break;
					case "客户":
					case "供应商":
					case "个人或单位":
						CustomerService.WinUI.Customer the_Customer = new EnterpriseResoursePlanning.CustomerService.WinUI.Customer();
						the_Customer.Module = strModule;
						the_Customer.Mode = "Select";
						the_Customer.ShowDialog(this);
						if (the_Customer.Selected == false)
						{
							the_Customer.Dispose();
							return;
						}
						// Cancelling any picker returns before the row is touched. Confirming
						// writes both dRelationID and dRelationName.
						intID = int.Parse(the_Customer.idLabel.Text.Trim());
						strName = the_Customer.nameTextBox.Text.Trim();
						
						detailDataGridView.Rows[intRowSelected].Cells["dRelationID"].Value = intID;
						detailDataGridView.Rows[intRowSelected].Cells["dRelationName"].Value = strName;
						break;
					case "商品服务":
						{
							strTitle = "选择商品服务";
							string Title = "选择关联商品服务";
							int FormSelected = 0;
						
							StockProduct.WinUI.Product the_Product = new EnterpriseResoursePlanning.StockProduct.WinUI.Product();
							the_Product.Mode = "Select";
							the_Product.Title = strTitle;
							the_Product.ShowDialog(this);
							if (the_Product.Selected == false)
							{
								the_Product.Dispose();
								return;
							}
							// The product picker's ID text is parsed without trimming, unlike the
							// customer and employee pickers.
							intID = int.Parse(the_Product.idLabel.Text);
							strName = the_Product.nameTextBox.Text.Trim();

							detailDataGridView.Rows[intRowSelected].Cells["dRelationID"].Value = intID;
							detailDataGridView.Rows[intRowSelected].Cells["dRelationName"].Value = strName;
							break;
						}
					case "员工":
						HumanResource.WinUI.Employee the_Employee = new EnterpriseResoursePlanning.HumanResource.WinUI.Employee();
						the_Employee.Mode = "Select";
						the_Employee.ShowDialog(this);
						if (the_Employee.Selected == false)
						{
							the_Employee.Dispose();
							return;
						}
						intID = int.Parse(the_Employee.idLabel.Text.Trim());
						strName = the_Employee.nameTextBox.Text.Trim();
						
						detailDataGridView.Rows[intRowSelected].Cells["dRelationID"].Value = intID;
						detailDataGridView.Rows[intRowSelected].Cells["dRelationName"].Value = strName;
						break;
					default:
						break;
				}
			}
		}
		
		private void detailDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the column header arrives with row index -1 and is ignored.
			if (e.RowIndex < 0)
				return;
			Int32 intRowSelected = detailDataGridView.CurrentRow.Index;
			Int32 intColSelected = detailDataGridView.CurrentCell.ColumnIndex;
			// Opening lines keep their fixed summary, so no summary picker is offered for them.
			if (detailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "年初余额" || detailDataGridView.Rows[e.RowIndex].Cells["dType"].Value.ToString() == "期初累计")
				return;
			String strColumnName = detailDataGridView.Columns[intColSelected].Name;
			//摘要
			if (strColumnName == "Summary")
			{
				String strTitle = "选择摘要";
				String strModule = "摘要";
				Int32 intParentID = 0;
				String strMode = "Summary";
				// This Category is the summary-category form constructed in "Summary" mode, and
				// its boolSelect flag reports whether the user confirmed.
				Category the_Category = new Category(strTitle,strModule,intParentID,strMode);
				the_Category.ShowDialog(this);
				if (the_Category.boolSelect == false)
				{
					the_Category.Dispose();
					return;
				}
				// A root entry (ParentID "0") or an entry with an empty description is a category
				// rather than a summary text, so it is refused.
				if (the_Category.ParentIDLabel.Text == "0" || the_Category.DescriptionTextBox.Text.Trim() == "")
				{
					MessageBox.Show("不能选择根类或摘要类别。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					the_Category.Dispose();
					return;
				}
				String strName = the_Category.DescriptionTextBox.Text.Trim();
				detailDataGridView.Rows[intRowSelected].Cells["Summary"].Value = strName;
			}
		}

		private void detailDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			Int32 intRowSelected = e.RowIndex;
			Int32 intColumnSelected = e.ColumnIndex;
			String strColumnName = detailDataGridView.Columns[intColumnSelected].Name;
			if (strColumnName == "Direction")
			{
				// A change of direction resets both amounts to 0, except on "年初余额" lines. This way
				// no amount is left in the column that has just been locked.
				if (detailDataGridView.Rows[intRowSelected].Cells["dType"].Value.ToString() != "年初余额")
				{
					String D_C = "";
					D_C = detailDataGridView.Rows[intRowSelected].Cells["Direction"].Value.ToString();
					detailDataGridView.Rows[intRowSelected].Cells["DebitMoney"].Value = 0;
					detailDataGridView.Rows[intRowSelected].Cells["CreditMoney"].Value = 0;
				}
			}

			// A change of relation type clears the linked ID and name, so a record picked under
			// the previous type is not kept.
			if (strColumnName == "dRelationType")
			{
				String strName = "";
				strName = detailDataGridView.Rows[intRowSelected].Cells["dRelationType"].Value.ToString();
				detailDataGridView.Rows[intRowSelected].Cells["dRelationID"].Value = 0;
				detailDataGridView.Rows[intRowSelected].Cells["dRelationName"].Value = "";
			}
		}

		private void detailDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			if (e.Exception != null)
			{
				// The message gives the 1-based row number and the column header text, for example
				// "第3行" for row index 2.
				MessageBox.Show(this,string.Format("{0} {1} 的单元格输入有错误。\n\n说明：{2}",
					"第" + (e.RowIndex + 1).ToString() + "行",
					detailDataGridView.Columns[e.ColumnIndex].HeaderText,
					e.Exception.Message),"错误发生",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// Cancel is cleared, and a bad DebitMoney or CreditMoney value is then reset to 0.
				// Errors in other columns are only reported.
				e.Cancel = false;
				Int32 intRowSelected = e.RowIndex;
				Int32 intColSelected = e.ColumnIndex;
				String strColumnName = detailDataGridView.Columns[intColSelected].Name;
				if (strColumnName == "DebitMoney")
				{
					detailDataGridView.Rows[intRowSelected].Cells["DebitMoney"].Value = 0;
				}
				else if (strColumnName == "CreditMoney")
				{
					detailDataGridView.Rows[intRowSelected].Cells["CreditMoney"].Value = 0;
				}
			}
		}

		/// <summary>
		/// 上移分录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void upButton_Click(object sender, System.EventArgs e)
		{
			// The move-up handler uses the same guards as update and delete.
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if (this.auditedCheckBox.Checked == true)
			{
				if (this.eligibilityCheckBox.Checked == true)
				{
					MessageBox.Show("当前选择的" + Module + "已经审核合格，不能修改。","不能修改",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
			if (DetailIDLabel.Text == "0")
			{
				MessageBox.Show("请选择一条明细项目。","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			Int32 dummyInt = detailDataGridView.CurrentRow.Index;
			intDetailID = (Int32)detailDataGridView.Rows[dummyInt].Cells["DetailID"].Value;
			String strName = detailDataGridView.Rows[dummyInt].Cells["SubjectName"].Value.ToString();
			
			// The first row (index 0) cannot move up, so the handler returns there.
			if (dummyInt <= 0)
				return;
			if (dummyInt >= detailDataGridView.RowCount)
				return;;
			
			// The move is given the line's ID and its current index, and detailObject does the
			// reordering. Only LoadDetail is called afterwards, without InitializeDetail.
			detailModel.SetMoveAccountBook(intDetailID,dummyInt);
			if (!detailObject.MoveAccountBook(detailModel))
			{
				MessageBox.Show("上移明细项目 " + strName + " 失败。","上移失败",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			
			//刷新表格
			LoadDetail();
			
			// The first row's default selection is cleared before the moved line is selected. For
			// example, a line moved up from index 3 is then selected at index 2, with its
			// SerialNumber cell made current.
			detailDataGridView.Rows[0].Cells[0].Selected = false;
			detailDataGridView.Rows[0].Selected = false;
			detailDataGridView.Rows[dummyInt - 1].Selected = true;
			detailDataGridView.Rows[dummyInt - 1].Cells["SerialNumber"].Selected = true;
			detailDataGridView.CurrentCell = detailDataGridView.Rows[dummyInt - 1].Cells["SerialNumber"];
		}
		#endregion
	}
}
