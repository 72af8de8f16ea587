#region

using System.Windows.Forms;
using EnterpriseResoursePlanning.CommonClass;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;

#endregion

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    /// <summary>
    ///     仓库管理窗体
    /// </summary>
    public partial class StockOrder : Form
    {
        #region 全局变量声明


        /// <summary>
        ///     选中的订单
        /// </summary>
        private static StockOrder selectOrder = null;


        #endregion


        /// <summary>
        ///     应用程序路径
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
    }
}
