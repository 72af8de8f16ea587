/*
 * Declares a public class whose only member is an empty parameterless constructor.
 */
namespace EnterpriseResoursePlanning.MaterialPurchase.Common
{
	public class CommonMarker
	{
		public CommonMarker()
		{
		}
	}
}
