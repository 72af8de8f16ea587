/*
 * Declares a public class with only an empty parameterless constructor, so instances hold no
 * state.
 */
namespace EnterpriseResoursePlanning.SaleDistribution.BusinessRules
{
    public class EmptyBusinessRules
    {
        public EmptyBusinessRules()
        { }
    }
}
