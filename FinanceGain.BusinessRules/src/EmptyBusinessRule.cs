/*
 * Declares a business-rule class with only a parameterless constructor.
 */
namespace EnterpriseResoursePlanning.FinanceGain.BusinessRules
{
	public class EmptyBusinessRule
	{
		public EmptyBusinessRule()
		{
		}
	}
}
