using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Description:    Customers Business Facade
	/// </summary>
	public class CustomerSystem
	{

		/// <summary>
		/// This method is used to get Customer.
		/// </summary>
		/// <param name="customerdata">The CustomerData Entity</param>
		public  CustomerData GetCustomer(CustomerData customerdata) 
		{
			// This facade only offers reads. Creating and changing customers go through
			// IndividualSystem or CorporationSystem.
			ApplicationAssert.CheckCondition(customerdata != null, "customer is required", ApplicationAssert.LineNumber);
			CustomerData customerData;
			Customers customers = new Customers();
			// The loaded entity is returned, not the one passed in.
			customerData = customers.LoadCustomer(customerdata);
			return customerData;
		}
	}
}
