using System.Windows.Forms;
using IntegrateControl;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	/// <summary>
	/// Product ͨʹõľ̬ࡣ
	/// </summary>
	public class Product:System.Windows.Forms.Form
	{
		/// <summary>
		/// ǰĿ¼
		/// </summary>
		public static string ApplicationStartupPath=Application.StartupPath;
	}
}
