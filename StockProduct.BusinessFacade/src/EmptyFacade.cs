/*
 * An empty class with no state and a parameterless constructor.
 */
namespace EnterpriseResoursePlanning.StockProduct.BusinessFacade
{
	public class EmptyFacade
	{
		public EmptyFacade()
		{
		}
	}
}
