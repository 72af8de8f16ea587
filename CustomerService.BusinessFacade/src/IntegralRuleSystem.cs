using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;
namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// IntegralRule
	/// </summary>
	public class IntegralRuleSystem
	{

		/// <summary>
		/// This method is used to get IntegralRule.
		/// </summary>
		/// <param name="integralruledata">The IntegralRuleData Entity</param>
		public  IntegralRuleData GetIntegralRule(IntegralRuleData integralruledata) 
		{
			// The rule entity passed in is used only as the lookup key.
			ApplicationAssert.CheckCondition(integralruledata != null, "integralrule is required", ApplicationAssert.LineNumber);
			IntegralRuleData integralruleData;
			IntegralRules integralrules = new IntegralRules();
			integralruleData = integralrules.LoadIntegralRule(integralruledata);
			return integralruleData;
		}


		/// <summary>
		/// This method is used to create integralrule.
		/// </summary>
		/// <param name="integralruledata">The IntegralRuleData Entity</param>
		public  bool CreateIntegralRule(IntegralRuleData integralruledata) 
		{
			ApplicationAssert.CheckCondition(integralruledata != null, "IntegralRule is required", ApplicationAssert.LineNumber);

			// Insert and Update go through the rule layer object IntegralRule.
			bool boolIntegralRuleCreated = new IntegralRule().Insert(integralruledata);

			return boolIntegralRuleCreated;
		}

		/// <summary>
		/// This method is used to update integralrule.
		/// </summary>
		/// <param name="integralruledata">The IntegralRuleData Entity</param>
		public  bool UpdateIntegralRule(IntegralRuleData integralruledata) 
		{
			ApplicationAssert.CheckCondition(integralruledata != null, "IntegralRule is required", ApplicationAssert.LineNumber);
			return new  IntegralRule().Update(integralruledata);
		}

		/// <summary>
		/// 这方法是用来Access IntegralRule。
		/// </summary>
		/// <param name="integralruledata">The IntegralRuleData Entity</param>
		public  bool AccessIntegralRule(IntegralRuleData integralruledata) 
		{
			ApplicationAssert.CheckCondition(integralruledata != null, "IntegralRule is required", ApplicationAssert.LineNumber);
			// Access checks, auditing and deletion go through the data layer object IntegralRules.
			return new  IntegralRules().AccessIntegralRule(integralruledata);
		}

		/// <summary>
		/// This method is used to 审核 IntegralRule。
		/// </summary>
		/// <param name="integralruledata">The IntegralRuleData Entity</param>
		public  bool AuditingIntegralRule(IntegralRuleData integralruledata) 
		{
			ApplicationAssert.CheckCondition(integralruledata != null, "IntegralRule is required", ApplicationAssert.LineNumber);
			// Approval is done in the data layer, with no rule layer step from this facade.
			return new  IntegralRules().AuditingIntegralRule(integralruledata);
		}

		/// <summary>
		/// This method is used to Delete integralrule.
		/// </summary>
		/// <param name="integralruledata">The IntegralRuleData Entity</param>
		public  bool DeleteIntegralRule(IntegralRuleData integralruledata) 
		{
			ApplicationAssert.CheckCondition(integralruledata != null, "IntegralRule is required", ApplicationAssert.LineNumber);
			// A false result is returned, not thrown.
			return new  IntegralRules().DeleteIntegralRule(integralruledata);
		}
	}
}
