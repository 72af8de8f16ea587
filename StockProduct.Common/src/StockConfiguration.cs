/*
 * Exposes a static database connection string that is read from the shared WinUI Common helper.
 */
namespace EnterpriseResoursePlanning.StockProduct.Common
{
	public class StockConfiguration
	{
		private const string DATAACCESS_CONNECTIONSTRING_DEFAULT = "data source=localhost;User Id=GalveVan_Login;Password=<password>;database=GalveVan";
		private static string dbConnectionString  ;
		#region 公共属性
		public static string SqlConnectionString
		{
			get 
			{
				// Each read creates a new helper and overwrites the static field, so the value
				// reflects the helper's current setting.
				IntegrateControl.WinUI.Method.Common common = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common();
				dbConnectionString = common.SqlConnectionString;
				return dbConnectionString;
			}
		}
		#endregion
	}
}
