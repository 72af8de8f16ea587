/*
 * Puts collective records behind one entry point. Each method first checks that the passed
 * CollectiveData is not null. It then creates a fresh object from the layer below and returns that
 * object's result unchanged. Reads, the two status changes and deletion go through a new
 * Collectives, while insert and update go through a new Collective. The class has no fields, so
 * calls share no state and may come in any order.
 */
using EnterpriseResoursePlanning.OfficeAutomation.SystemFramework;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessRules;
using EnterpriseResoursePlanning.OfficeAutomation.DataAccess;
using EnterpriseResoursePlanning.OfficeAutomation.Common;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;

namespace EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade
{
     public class CollectiveSystem
    {
         #region CollectiveData

         /// <summary>
         /// Loads through Collectives.LoadCollective, with the passed object as the query input.
         /// </summary>
         public CollectiveData GetCollective(CollectiveData collectivedata)
         {
             ApplicationAssert.CheckCondition(collectivedata != null, "collective is required", ApplicationAssert.LineNumber);

             CollectiveData returnValue;
             Collectives collectives = new Collectives();
             returnValue = collectives.LoadCollective(collectivedata);
             return returnValue;
         }

         /// <summary>
         /// Differs from GetCollective only in calling LoadCollectiveByID instead of
         /// LoadCollective.
         /// </summary>
         public CollectiveData GetCollectiveByID(CollectiveData collectivedata)
         {
             ApplicationAssert.CheckCondition(collectivedata != null, "collective is required", ApplicationAssert.LineNumber);

             CollectiveData returnValue;
             Collectives collectives = new Collectives();
             returnValue = collectives.LoadCollectiveByID(collectivedata);
             return returnValue;
         }
         
         public int CreateCollective(CollectiveData collectivedata)
         {
             ApplicationAssert.CheckCondition(collectivedata != null, "Collective is required", ApplicationAssert.LineNumber);
             // The int from Collective.Insert is returned as it comes, with no check at this
             // layer.
             int returnVal = new Collective().Insert(collectivedata);
             return returnVal;
         }
         public int UpdateCollective(CollectiveData collectivedata)
         {
             ApplicationAssert.CheckCondition(collectivedata != null, "Collective is required", ApplicationAssert.LineNumber);
             // Like CreateCollective, this uses a new Collective and passes its int result
             // straight back.
             return new Collective().Update(collectivedata);
         }
         /// <summary>
         /// 修改审核状态
         /// </summary>
         public bool AccessCollective(CollectiveData collectivedata)
         {
             // Beyond the null check, this layer adds nothing: the bool from
             // Collectives.AccessCollective is returned directly.
             ApplicationAssert.CheckCondition(collectivedata != null, "Collective is required", ApplicationAssert.LineNumber);
             return new Collectives().AccessCollective(collectivedata);
         }
         /// <summary>
         /// 修改审查状态
         /// </summary>
         public bool AuditingCollective(CollectiveData collectivedata)
         {
             // Goes through Collectives, as AccessCollective does, and returns its bool unchanged.
             ApplicationAssert.CheckCondition(collectivedata != null, "Collective is required", ApplicationAssert.LineNumber);
             return new Collectives().AuditingCollective(collectivedata);
         }
         /// <summary>
         /// Deletion goes through Collectives rather than Collective, and its bool result is passed
         /// back unchanged.
         /// </summary>
         public bool DeleteCollective(CollectiveData collectivedata)
         {
             ApplicationAssert.CheckCondition(collectivedata != null, "Collective is required", ApplicationAssert.LineNumber);
             return new Collectives().DeleteCollective(collectivedata);
         }
         
         #endregion
    }
}
