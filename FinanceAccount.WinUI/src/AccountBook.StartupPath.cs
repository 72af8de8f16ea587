/*
 * Exposes the WinForms application's startup directory as a shared static value on AccountBook.
 */
using System.Windows.Forms;


namespace EnterpriseResoursePlanning.FinanceAccount.WinUI
{
    public partial class AccountBook : Form
    {
        /// <summary>
        /// Read once during static initialization, so it keeps the value current then.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
    }
}
