/*
 * Supplies the finance module's database connection string, read from a Common object whenever
 * SqlConnectionString is accessed.
 */
namespace EnterpriseResoursePlanning.FinanceGain.Common
{
    public class FinanceConfiguration
    {
        private const string DATAACCESS_CONNECTIONSTRING_DEFAULT = "data source=localhost;User Id=finance_login;Password=<password>;database=FinanceDb";

        private static string dbConnectionString;

        public static string SqlConnectionString 
        {
            get
            { 
                // Each read creates a new Common instance, and its value overwrites the static
                // field before being returned.
                dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;

                return dbConnectionString;
            }
        }
	
    }
}
