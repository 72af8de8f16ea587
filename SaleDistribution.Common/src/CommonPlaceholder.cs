/*
 * Empty public class whose only member is a constructor that does nothing.
 */
using System.Data.SqlClient;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.SaleDistribution.Common
{
	public class CommonPlaceholder
	{
		public CommonPlaceholder()
		{
		}
	}
}
