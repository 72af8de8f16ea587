/*
 * Declares a public class whose only member is an empty parameterless constructor.
 */
namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	public class Class1
	{
		public Class1()
		{
		}
	}
}
