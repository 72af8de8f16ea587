using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Description:    Individuals Business Facade
	/// </summary>
	public class IndividualSystem 
	{


		/// <summary>
		/// This method is used to get Individual.
		/// </summary>
		/// <param name="icdata">The IndividualData Entity</param>
		public  IndividualData GetIndividual(IndividualData icdata) 
		{
			// The message says customer rather than individual. Code that matches on the message
			// text depends on this wording.
			ApplicationAssert.CheckCondition(icdata != null, "customer is required", ApplicationAssert.LineNumber);
			IndividualData individualData;
			Individuals individuals = new Individuals();
			individualData = individuals.LoadIndividual(icdata);
			return individualData;
		}
		/// <summary>
		/// This method is used to get Individual By ID.
		/// </summary>
		/// <param name="icdata">The IndividualData Entity</param>
		public  IndividualData GetIndividualByID(IndividualData icdata) 
		{
			ApplicationAssert.CheckCondition(icdata != null, "customer is required", ApplicationAssert.LineNumber);
			IndividualData individualData;
			Individuals individuals = new Individuals();
			// The lookup by identifier needs the identifier already set on the entity that is
			// passed in.
			individualData = individuals.LoadIndividualByID(icdata);
			return individualData;
		}

		/// <summary>
		/// This method is used to create individual.
		/// </summary>
		/// <param name="icdata">The IndividualData Entity</param>
		public  bool CreateIndividual(IndividualData icdata) 
		{
			ApplicationAssert.CheckCondition(icdata != null, "Customer is required", ApplicationAssert.LineNumber);

			// The return value only reports whether the insert succeeded, whatever the local
			// variable is called.
			bool rolefunctionCreated = new Individual().Insert(icdata);

			return rolefunctionCreated;
		}

		/// <summary>
		/// This method is used to update individual.
		/// </summary>
		/// <param name="icdata">The IndividualData Entity</param>
		public  bool UpdateIndividual(IndividualData icdata) 
		{
            ApplicationAssert.CheckCondition(icdata != null, "Customer is required", ApplicationAssert.LineNumber);
			return new  Individual().Update(icdata);
		}

		/// <summary>
		/// 这方法是用来Access Individual。
		/// </summary>
		/// <param name="individualdata">The IndividualData Entity</param>
		public  bool AccessIndividual(IndividualData individualdata) 
		{
			// This method is the only one in the class whose message names Individual.
			ApplicationAssert.CheckCondition(individualdata != null, "Individual is required", ApplicationAssert.LineNumber);
			return new  Individuals().AccessIndividual(individualdata);
		}

		/// <summary>
		/// This method is used to 审核 Individual。
		/// </summary>
		/// <param name="icdata">The IndividualData Entity</param>
		public  bool AuditingIndividual(IndividualData icdata) 
		{
			ApplicationAssert.CheckCondition(icdata != null, "Customer is required", ApplicationAssert.LineNumber);
			// Auditing uses the rule layer's Auditing method, while access checks and deletion use
			// the data layer.
			return new  Individual().Auditing(icdata);
		}

		/// <summary>
		/// This method is used to Delete individual.
		/// </summary>
		/// <param name="icdata">The IndividualData Entity</param>
		public  bool DeleteIndividual(IndividualData icdata) 
		{
			ApplicationAssert.CheckCondition(icdata != null, "Customer is required", ApplicationAssert.LineNumber);
			// The result of deletion is passed straight through to the caller.
			return new  Individuals().DeleteIndividual(icdata);
		}
	}
}
