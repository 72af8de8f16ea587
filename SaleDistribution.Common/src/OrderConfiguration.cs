/*
 * Supplies the database connection string by asking the WinUI method library's Common class. Each
 * read of SqlConnectionString builds a new Common, stores its string in a static field shared by
 * all callers, and returns that string.
 */
using System.Data.SqlClient;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.SaleDistribution.Common
{
	/// <summary>
	/// 订单配置：提供数据库连接串。
	/// </summary>
	public class OrderConfiguration
	{
		#region 构造方法
		//DATAACCESS_CONNECTIONSTRING_DEFAULT：默认数据连接串
		private const string DATAACCESS_CONNECTIONSTRING_DEFAULT="data source=localhost;User Id=GalveVan_Login;Password=<password>;database=GalveVan";
		#endregion

		#region 方法
		//检索连接数据库方法
		private static string dbConnectionString;
		public static string SqlConnectionString
		{
			get
			{
				EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common common=new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common();
				dbConnectionString=common.SqlConnectionString;
				return dbConnectionString;
			}
		}
		#endregion
	}
}
