using System.Windows.Forms;
using Microsoft.Win32;

using EnterpriseResoursePlanning.FinanceGain.Common;
using EnterpriseResoursePlanning.FinanceGain.BusinessFacade;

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
