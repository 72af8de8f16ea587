/*
 * Shares the executable's startup folder through a static field on Voucher.
 */
using System;
using System.Windows.Forms;
using IntegrateControl;

namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
	public partial class Voucher : Form
	{
		/// <summary>
		/// Read once when the type's static fields initialize.
		/// </summary>
		public static String ApplicationStartupPath = Application.StartupPath;

	}

}
