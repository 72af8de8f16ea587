/*
 * Declares an empty facade class with only a parameterless constructor.
 */
namespace EnterpriseResoursePlanning.SaleDistribution.BusinessFacade
{
    public class FacadeStub
    {
        public FacadeStub()
        {
        }
    }
}
