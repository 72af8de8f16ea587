/*
 * Exposes a static SQL connection string that is fetched from the WinUI Method Common class
 * whenever the property is read. It keeps the last fetched value in a static field.
 */
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.CustomerService.Common
{
    /// <summary>
    /// 配置参数
    /// </summary>
    public class CustomerConfiguration
    {
        private const string DATAACCESS_CONNECTIONSTRING_DEFAULT = "data source=localhost;User Id=Galvevan_Login;Password=<password>;database=GalveVan";

        private static string dbConnectionString;
        public static string SqlConnectionString
        {
            get
            {
                // Each read builds a new Common instance and overwrites the static field, so the
                // field only ever holds the most recently fetched value.
                dbConnectionString = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common().SqlConnectionString;
                return dbConnectionString;
            }
        }
    }
}
