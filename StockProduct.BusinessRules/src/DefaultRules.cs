/*
 * Empty business-rules class whose only constructor takes no arguments and does nothing.
 */
namespace EnterpriseResoursePlanning.StockProduct.BusinessRules
{
	public class DefaultRules
	{
		public DefaultRules()
		{
		}
	}
}
