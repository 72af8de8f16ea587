/*
 * Supplies the SQL connection string: each read of SqlConnectionString creates a new Common
 * object, takes its SqlConnectionString, stores it in a static field and returns it, so no value
 * is reused between reads.
 */
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.CorporationContract.Common
{
    public class ContractConfiguration
    {
        private const string DATAACCESS_CONNECTIONSTRING_DEFAULT = "data source=localhost;User Id=GalveVan_Login;Password=<password>;database=GalveVan";
        static string dbConnectionString;
        static public string SqlConnectionString
        {
            get
            {
                dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;
                return dbConnectionString;
            }
        }
    }
}
