/*
 * Declares an empty facade class with no members or behavior.
 */
namespace EnterpriseResoursePlanning.HumanResource.BusinessFacade
{
    public class EmptyFacade
    {
    }
}
