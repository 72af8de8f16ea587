/*
 * Exposes the SQL connection string through a static property that reads it from the shared Common
 * helper.
 */
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.MaterialPurchase.Common
{
	public class OrderConfiguration
	{
		private const string DATAACCESS_CONNECTIONSTRING_DEFAULT = "data source=localhost;User Id=GalveVan_Login;Password=YOUR_PASSWORD;database=GalveVan";

		private static string dbConnectionString;
		public static string SqlConnectionString
		{
			get 
			{
				// Every read creates a new Common and overwrites the static cache field.
				dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;
				return dbConnectionString;
			}
		}
	}
}
