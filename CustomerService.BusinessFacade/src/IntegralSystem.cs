using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Integral
	/// </summary>
	public class IntegralSystem
	{

		/// <summary>
		/// This method is used to get Integral.
		/// </summary>
		/// <param name="integraldata">The IntegralData Entity</param>
		public  IntegralData GetIntegral(IntegralData integraldata) 
		{
			// Point records can only be read, created and deleted here. There is no update or
			// approval path.
			ApplicationAssert.CheckCondition(integraldata != null, "integral is required", ApplicationAssert.LineNumber);
			IntegralData integralData;
			Integrals integrals = new Integrals();
			integralData = integrals.LoadIntegral(integraldata);
			return integralData;
		}


		/// <summary>
		/// This method is used to create integral.
		/// </summary>
		/// <param name="integraldata">The IntegralData Entity</param>
		public  bool CreateIntegral(IntegralData integraldata) 
		{
			ApplicationAssert.CheckCondition(integraldata != null, "Integral is required", ApplicationAssert.LineNumber);

			// Creation goes through the rule layer object Integral.
			bool boolIntegralCreated = new Integral().Insert(integraldata);

			return boolIntegralCreated;
		}

		/// <summary>
		/// This method is used to Delete integral.
		/// </summary>
		/// <param name="integraldata">The IntegralData Entity</param>
		public  bool DeleteIntegral(IntegralData integraldata) 
		{
			ApplicationAssert.CheckCondition(integraldata != null, "Integral is required", ApplicationAssert.LineNumber);
			// Deletion goes through the data layer object Integrals, and its result is passed on.
			return new  Integrals().DeleteIntegral(integraldata);
		}
	}
}
