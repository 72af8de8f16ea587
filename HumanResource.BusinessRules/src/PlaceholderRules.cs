/*
 * Declares an empty rule class in the business rules namespace.
 */
namespace EnterpriseResoursePlanning.HumanResource.BusinessRules
{
    public class PlaceholderRules
    {
    }
}
