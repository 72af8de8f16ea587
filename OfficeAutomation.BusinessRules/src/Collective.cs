/*
 * Business-rule layer for collective records: Insert and Update each create a fresh Collectives
 * data-access object and return the integer it produces, so Collective keeps no state between
 * calls.
 */
using EnterpriseResoursePlanning.OfficeAutomation.DataAccess;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;
using EnterpriseResoursePlanning.OfficeAutomation.SystemFramework;

namespace EnterpriseResoursePlanning.OfficeAutomation.BusinessRules
{
    public class Collective
    {
        public int Insert(CollectiveData collectivedata)
        {
            // Insert stops on a null record through ApplicationAssert before any data-access
            // object is created.
            ApplicationAssert.CheckCondition(collectivedata != null, "Collective Parameter cannot be null", ApplicationAssert.LineNumber);

            Collectives _collectives = new Collectives();
            return _collectives.InsertCollective(collectivedata);
        }

        public int Update(CollectiveData collectivedata)
        {
            Collectives _collectives = new Collectives();
            return _collectives.UpdateCollective(collectivedata);
        }
    }
}
