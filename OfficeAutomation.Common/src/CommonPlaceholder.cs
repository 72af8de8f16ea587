/*
 * Declares an empty class with only a do-nothing constructor.
 */
using System.Data.OleDb;
using System.Data.SqlClient; 
namespace EnterpriseResoursePlanning.OfficeAutomation.Common
{
    public class CommonPlaceholder
    {
        public CommonPlaceholder()
        {
        }
    }
   
}
