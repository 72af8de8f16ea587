/*
 * Records the folder of the running executable once and exposes it as a shared, public static
 * string on the Inventory form's partial class.
 */
using System.Windows.Forms;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.SaleDistribution.BusinessFacade;
using EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common;
using EnterpriseResoursePlanning.MaterialPurchase.Common;
using EnterpriseResoursePlanning.SaleDistribution.Common;
using System.Drawing.Imaging;



namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    public partial class Inventory : System.Windows.Forms.Form
    {
        /// <summary>
        /// Evaluated by the static initializer, so the value is read once, before Inventory is
        /// first used. Application.StartupPath gives the executable's folder without a trailing
        /// backslash.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
    }
}
