using System.Windows.Forms;
using Microsoft.Win32;

using EnterpriseResoursePlanning.Configuration.WinUI;
using Lib.Common.CommonUtils;
using Lib.Security.RightManagement;
using Lib.Security.UserManagement;
using EnterpriseResoursePlanning.Common;
using EnterpriseResoursePlanning.FinanceAccount.Common;
using EnterpriseResoursePlanning.FinanceAccount.BusinessFacade;
using EnterpriseResoursePlanning.FinanceAccount.WinUI.Utility;
using EnterpriseResoursePlanning.UserRegistry;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
	public partial class WasteBook : System.Windows.Forms.Form
	{
		/// <summary>
		/// 应用程序启动路径
		/// </summary>
		public static string ApplicationStartupPath = Application.StartupPath; 
	}
}
