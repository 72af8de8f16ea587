/*
 * Declares RuleDefaults, a class with only an empty public constructor.
 */
namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
	public class RuleDefaults
	{
		public RuleDefaults()
		{
		}
	}
}
