/*
 * Declares an empty DefaultRules class with only a parameterless constructor.
 */
namespace EnterpriseResoursePlanning.CorporationContract.BusinessRules
{
    public class DefaultRules
    {
        public DefaultRules()
        {
        }
    }
}
