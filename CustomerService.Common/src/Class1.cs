/*
 * Declares an empty public class in the customer-service common namespace.
 */
namespace EnterpriseResoursePlanning.CustomerService.Common
{
    public class Class1
    {
    }
}
