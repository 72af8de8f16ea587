/*
 * Declares a facade class with only a parameterless constructor and no behaviour.
 */
namespace EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade
{
    public class EmptyFacade
    {
        public EmptyFacade()
        {
        }
    }
}
