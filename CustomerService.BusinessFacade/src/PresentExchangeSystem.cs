using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;
namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// PresentExchange
	/// </summary>
	public class PresentExchangeSystem 
	{

		/// <summary>
		/// This method is used to get PresentExchange.
		/// </summary>
		/// <param name="presentExchangedata">The PresentExchangeData Entity</param>
		public  PresentExchangeData GetPresentExchange(PresentExchangeData presentExchangedata) 
		{
			ApplicationAssert.CheckCondition(presentExchangedata != null, "presentExchange is required", ApplicationAssert.LineNumber);
			PresentExchangeData presentExchangeData;
			PresentExchanges presentExchange = new PresentExchanges();
			// The loaded entity is returned, not the one passed in.
			presentExchangeData = presentExchange.LoadPresentExchange(presentExchangedata);
			return presentExchangeData;
		}


		/// <summary>
		/// This method is used to create presentExchange.
		/// </summary>
		/// <param name="presentExchangedata">The PresentExchangeData Entity</param>
		public  bool CreatePresentExchange(PresentExchangeData presentExchangedata) 
		{
			ApplicationAssert.CheckCondition(presentExchangedata != null, "PresentExchange is required", ApplicationAssert.LineNumber);

			// There is no update or approval path, so a redemption record is either created or
			// deleted.
			bool presentExchangeCreated = new PresentExchange().Insert(presentExchangedata);

			return presentExchangeCreated;
		}



		/// <summary>
		/// This method is used to Delete presentExchange.
		/// </summary>
		/// <param name="presentExchangedata">The PresentExchangeData Entity</param>
		public  bool DeletePresentExchange(PresentExchangeData presentExchangedata) 
		{
			ApplicationAssert.CheckCondition(presentExchangedata != null, "PresentExchange is required", ApplicationAssert.LineNumber);
			// Deletion goes through the data layer object PresentExchanges.
			return new  PresentExchanges().DeletePresentExchange(presentExchangedata);
		}
	}
}
