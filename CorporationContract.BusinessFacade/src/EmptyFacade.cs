/*
 * Declares an empty public class with no members or behavior.
 */
namespace EnterpriseResoursePlanning.CorporationContract.BusinessFacade
{
    public class EmptyFacade
    {
    }
}
