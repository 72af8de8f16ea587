/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace EnterpriseResoursePlanning.StockProduct.Common
{
	public class CommonPlaceholder
	{
		public CommonPlaceholder()
		{
		}
	}
}
