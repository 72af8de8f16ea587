/*
 * Shows the company's points rule in this dialog, taken from the first row the business facade
 * returns, and saves edits back to that row. The constructor reads the company, user and event IDs
 * from the shared current event. On load, the form logs that it opened, checks the user's update
 * permission, resets the rule ID and fills the controls. OK parses the four amount boxes and, if a
 * rule was loaded and the user is allowed, sends the update, logs it and closes. Every close
 * appends a closing entry to the same event log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.CustomerService.Common;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
	public partial class IntegralRule : Form
	{
		#region 自定义变量

		Authorization auth = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization();

		/// <summary>
		/// Taken from the shared Common.currentEvent in the constructor, so that event must be set
		/// before this form is created.
		/// </summary>
		EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;

		IntegralRuleData integralruledata = new IntegralRuleData();
		IntegralRuleSystem integralrulesys = new IntegralRuleSystem();

		DataSet ds = new DataSet();
		DataView dv = new DataView();

		private int intCompanyID, intEventID;

		private string strUserName, strFullName, strEventDescription;

		/// <summary>
		/// Set by LoadIntegralRule and sent back on update to select the row to change.
		/// </summary>
		private int intRuleID;
		/// <summary>
		/// Set once on Load and checked only when OK is pressed.
		/// </summary>
		private bool bAllowUpdate;
		#endregion

		public IntegralRule()
		{
			InitializeComponent();
			//定义为当前事件
			CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;

			// These are read once here, and every log write on this form uses the event ID read
			// here.
			intCompanyID = CurrentEvent.GetCompanyID();
			strUserName = CurrentEvent.GetUserName();
			strFullName = CurrentEvent.GetFullName();
			intEventID = CurrentEvent.GetEventID();
		}

		#region Load

		//积分规则 -- Load事件
		private void IntegralRule_Load(object sender, EventArgs e)
		{
			//写操作日志
			strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打开 积分规则 对话框。";
			// SetUpdateEvent stages the text and UpdateEventByID writes it; if the write fails,
			// only a message is shown and loading continues.
			CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);

			//向操作日志写入数据，并检测操作是否成功
			if (!CurrentEvent.UpdateEventByID())
			{
				MessageBox.Show("不能追加事件描述！", "错误提示：");
			}

			bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1273); 
			// The reset runs first, so RuleIDLabel stays empty unless a row is actually read; OK
			// relies on that empty label to skip saving.
			InitializeIntegralRule();
			LoadIntegralRule();
		}

		//积分规则 -- 初始化
		private void InitializeIntegralRule()
		{
			intRuleID = 0;
			RuleIDLabel.Text = "";
			CompanyIDLabel.Text = intCompanyID.ToString();
		}

		//积分规则 -- 加载记录
		private void LoadIntegralRule()
		{
			integralruledata.SetLoadIntegralRule(intCompanyID);
			ds = integralrulesys.GetIntegralRule(integralruledata);
			// Needs a table named "IntegralRule" with at least one row; an empty table makes
			// Rows[0] throw, and a DBNull in any cast column throws on the cast.
			dv = ds.Tables["IntegralRule"].DefaultView;

			// Only the first row is used; any further rows are ignored.
			intRuleID = (int)dv.Table.Rows[0]["RuleID"];
			RuleIDLabel.Text = dv.Table.Rows[0]["RuleID"].ToString();
			ExecutedCheckBox.Checked = (bool)dv.Table.Rows[0]["Executed"];
			ConsumeTextBox.Text = dv.Table.Rows[0]["Consume"].ToString();
			StartMoneyTextBox.Text = dv.Table.Rows[0]["StartMoney"].ToString();
			
			CommendedCheckBox.Checked = (bool)dv.Table.Rows[0]["Commended"];
			CommendTextBox.Text = dv.Table.Rows[0]["Commend"].ToString();
						
			IntroducedCheckBox.Checked = (bool)dv.Table.Rows[0]["Introduced"];
			IntroducerTextBox.Text = dv.Table.Rows[0]["Introducer"].ToString();

			MultilevelCheckBox.Checked = (bool)dv.Table.Rows[0]["Multilevel"];
		}

		
		#endregion

		#region 按钮处理

		//积分规则 -- OKButton
		private void OKButton_Click(object sender, EventArgs e)
		{
			// SerialNumber, RuleName, Accumulate, Defaulted and Remark are fixed values written on
			// every save; the record itself is picked by the loaded intRuleID, not by SerialNumber.
			int SerialNumber = 1;
			string RuleName = "默认规则";
			bool Executed = ExecutedCheckBox.Checked;
			decimal StartMoney = 0;
			// A blank or all-space box keeps 0, so "  " gives 0 and "12.5" gives 12.5. Text that
			// decimal.Parse rejects, such as "abc", shows an error and stops the save before
			// anything is sent. The same pattern repeats for the next three boxes.
			if (StartMoneyTextBox.Text.Trim() != "")
			{
				try
				{
					StartMoney = decimal.Parse(StartMoneyTextBox.Text.Trim());
				}
				catch
				{
					MessageBox.Show("起始金额格式输入不正确！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			decimal Consume = 0;
			if (ConsumeTextBox.Text.Trim() != "")
			{
				try
				{
					Consume = decimal.Parse(ConsumeTextBox.Text.Trim());
				}
				catch
				{
					MessageBox.Show("消费积分输入不正确！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			string Accumulate = "消费";
			bool Commended = CommendedCheckBox.Checked;
			decimal Commend = 0;
			if (CommendTextBox.Text.Trim() != "")
			{
				try
				{
					Commend = decimal.Parse(CommendTextBox.Text.Trim());
				}
				catch
				{
					MessageBox.Show("推荐奖励积分格式输入不正确！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			bool Introduced = IntroducedCheckBox.Checked;
			decimal Introducer = 0;
			if (IntroducerTextBox.Text.Trim() != "")
			{
				try
				{
					Introducer = decimal.Parse(IntroducerTextBox.Text.Trim());
				}
				catch
				{
					MessageBox.Show("介绍人积分格式输入不正确！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			bool Multilevel = MultilevelCheckBox.Checked;
			bool Defaulted = false;
			string Mender = strFullName;
			string Remark = "";
			
			// With no loaded rule ID, pressing OK does nothing and shows no message.
			if (RuleIDLabel.Text.Trim() != "")
			{
				if (!bAllowUpdate)
				{
					// A denied user keeps the dialog open, and the edits are not saved.
					MessageBox.Show("您没有权限修改积分规则！", "错误提示：");
				}
				else
				{
					int intRuleID = this.intRuleID;
					integralruledata.SetUpdateIntegralRule(intRuleID, SerialNumber, RuleName, Executed, StartMoney, Consume, Accumulate, Commended, Commend, Introduced, Introducer, Multilevel, Defaulted, Mender, Remark);
					if (!integralrulesys.UpdateIntegralRule(integralruledata))
						MessageBox.Show("修改积分规则失败！", "错误提示：");
					else
					{
						MessageBox.Show("修改积分规则成功！", "成功提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						//写操作日志
						strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 修改 积分规则。";
						CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
						//向操作日志写入数据，并检测操作是否成功
						if (!CurrentEvent.UpdateEventByID())
						{
							MessageBox.Show("不能追加事件描述！", "错误提示：");
						}
						// Closing raises FormClosing, which adds a closing entry after the modify
						// entry.
						this.Close();
					}
				}
			}
		}

		//积分规则 -- FormClosing
		private void IntegralRule_FormClosing(object sender, FormClosingEventArgs e)
		{
			//写操作日志
			strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 积分规则 对话框。";
			// Runs for every close path (OK, Cancel or the title bar), so each session logs one
			// close.
			CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);

			//向操作日志写入数据，并检测操作是否成功
			if (!CurrentEvent.UpdateEventByID())
			{
				MessageBox.Show("不能追加事件描述！", "错误提示：");
			}
		}

		//积分规则 -- 按"取消"
		private void CancelButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
