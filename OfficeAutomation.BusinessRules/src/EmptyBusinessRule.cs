/*
 * Business-rule class with only an empty public constructor and no other members.
 */
namespace EnterpriseResoursePlanning.OfficeAutomation.BusinessRules
{
    public class EmptyBusinessRule
    {
        public EmptyBusinessRule()
        {

        }
    }
}
