/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
namespace EnterpriseResoursePlanning.MaterialPurchase.BusinessRules
{
    public class PlaceholderRules
	{
		public PlaceholderRules()
		{
		}
	}
}
