/*
 * Exposes the office module's database connection string, fetching it from a new Common instance
 * on every read of the static property.
 */
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.OfficeAutomation.Common
{
	/// <summary>
	/// Provides the database connection string for data access.
	/// </summary>
	public class OfficeConfiguration
	{
		#region Constants

		private const string DATAACCESS_CONNECTIONSTRING_DEFAULT = "data source=localhost;User Id=<user>;Password=<password>;database=OfficeDb";
		#endregion
		
		private static string dbConnectionString;

		public static string SqlConnectionString
		{
			get 
			{		
				// Each read builds a new Common and overwrites the shared static field, so that
				// field holds only the value from the most recent read.
				dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;

				return dbConnectionString;
			}
		}

	}
}
