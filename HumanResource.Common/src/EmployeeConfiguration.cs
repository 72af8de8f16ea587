/*
 * Supplies the SQL connection string to human-resource code through one static property.
 */
using System.Data.SqlClient;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.HumanResource.Common 
{
	/// <summary>
	/// Summary description for EmployeeConfiguration.
	/// </summary>
	public class EmployeeConfiguration 
	{
		private const string DATAACCESS_CONNECTIONSTRING_DEFAULT			="data source=localhost;User Id=GalveVan_Login;Password=<password>;database=GalveVan";
		private static string dbConnectionString;
		public static string SqlConnectionString
		{
			get
			{
				// Each read builds a new Common and copies its SqlConnectionString into the static
				// field, which therefore only mirrors the latest read.
				dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;
				return dbConnectionString;
			}
		
		}
	
		public EmployeeConfiguration() 
		{

		}

	}
}
