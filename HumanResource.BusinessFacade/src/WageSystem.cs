/*
 * Exposes wage operations as a stateless facade with the same shape as the attendance one. Each
 * method checks that its WageData argument is not null, creates a new logic object and returns
 * that object's result. Loads, access, auditing and deletion use Wages, while creation and update
 * use Wage. No state is kept, so calls need no particular order.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.BusinessRules;
using EnterpriseResoursePlanning.HumanResource.SystemFramework;

namespace EnterpriseResoursePlanning.HumanResource.BusinessFacade
{
    public class WageSystem
    {
        public WageData GetWage(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "wage is required", ApplicationAssert.LineNumber);
            WageData wages;
            Wages logic = new Wages();
            wages = logic.LoadWage(wagedata);
            return wages;
        }
        /// <summary>
        /// GetWageByID differs from GetWage only in calling LoadWageByID, and both return whatever
        /// WageData the loader produces.
        /// </summary>
        public WageData GetWageByID(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "wage is required", ApplicationAssert.LineNumber);
            WageData wages;
            Wages logic = new Wages();
            wages = logic.LoadWageByID(wagedata);
            return wages;
        }
        /// <summary>
        /// Create and Update pass along the int from Wage.Insert or Wage.Update without
        /// interpreting it.
        /// </summary>
        public int CreateWage(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "Wage is required", ApplicationAssert.LineNumber);

            Wage logic = new Wage();
            return logic.Insert(wagedata);
        }
        public int UpdateWage(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "Wage is required", ApplicationAssert.LineNumber);
            Wage logic = new Wage();
            return logic.Update(wagedata);
        }
        /// <summary>
        /// Access and Auditing return the matching Wages bool directly.
        /// </summary>
        public bool AccessWage(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "Wage is required", ApplicationAssert.LineNumber);
            Wages logic = new Wages();
            return logic.AccessWage(wagedata);
        }
        public bool AuditingWage(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "Wage is required", ApplicationAssert.LineNumber);
            Wages logic = new Wages();
            return logic.AuditingWage(wagedata);
        }
        /// <summary>
        /// Delete returns the bool from Wages.DeleteWage with no further handling.
        /// </summary>
        public bool DeleteWage(WageData wagedata)
        {
            ApplicationAssert.CheckCondition(wagedata != null, "Wage is required", ApplicationAssert.LineNumber);
            Wages logic = new Wages();
            return logic.DeleteWage(wagedata);
        }
    }
}
