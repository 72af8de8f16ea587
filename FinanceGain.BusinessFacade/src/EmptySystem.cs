/*
 * Declares a class whose only member is an empty public constructor.
 */
namespace EnterpriseResoursePlanning.FinanceGain.BusinessFacade
{
	public class EmptySystem
	{
		public EmptySystem()
		{
		}
	}
}
