using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Description:    Corporations Business Facade
	/// </summary>
	public class CorporationSystem
	{

		/// <summary>
		/// This method is used to get Corporation.
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  CorporationData GetCorporation(CorporationData corporationdata) 
		{
			// Every method here checks for null first and builds a fresh worker object on each
			// call, so no state is kept between calls.
			ApplicationAssert.CheckCondition(corporationdata != null, "corporation is required", ApplicationAssert.LineNumber);
			CorporationData corporationData;
			Corporations corporations = new Corporations();
			// LoadCorporation and LoadCorporationByID look things up in different ways, and both
			// take the same entity type as input.
			corporationData = corporations.LoadCorporation(corporationdata);
			return corporationData;
		}
		/// <summary>
		/// This method is used to get Corporation By ID.
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  CorporationData  GetCorporationByID(CorporationData corporationdata) 
		{

			ApplicationAssert.CheckCondition(corporationdata != null, "corporation is required", ApplicationAssert.LineNumber);
			CorporationData corporationData;
			Corporations corporations = new Corporations();
			// The caller must set the identifier field before calling, because this entity is the
			// only input passed down.
			corporationData = corporations.LoadCorporationByID(corporationdata);
			return corporationData;
		}

		/// <summary>
		/// This method is used to create corporation.
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  bool CreateCorporation(CorporationData corporationdata) 
		{
			ApplicationAssert.CheckCondition(corporationdata != null, "Corporation is required", ApplicationAssert.LineNumber);

			// Creation and update use the rule layer object Corporation.
			bool corporationCreated = new Corporation().Insert(corporationdata);
			return corporationCreated;
		}

		/// <summary>
		/// This method is used to update corporation.
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  bool UpdateCorporation(CorporationData corporationdata) 
		{
			ApplicationAssert.CheckCondition(corporationdata != null, "Corporation is required", ApplicationAssert.LineNumber);
			return new  Corporation().Update(corporationdata);
		}

		/// <summary>
		/// 这方法是用来Access Corporation。
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  bool AccessCorporation(CorporationData corporationdata) 
		{
			ApplicationAssert.CheckCondition(corporationdata != null, "Corporation is required", ApplicationAssert.LineNumber);
			// Access checks go to the data layer object Corporations, while auditing just below
			// goes to the rule layer.
			return new  Corporations().AccessCorporation(corporationdata);
		}

		/// <summary>
		/// This method is used to 审核 Corporation。
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  bool AuditingCorporation(CorporationData corporationdata) 
		{
			ApplicationAssert.CheckCondition(corporationdata != null, "Corporation is required", ApplicationAssert.LineNumber);
			// Unlike Intercourse, auditing here is done by the rule layer's Auditing method.
			return new  Corporation().Auditing(corporationdata);
		}

		/// <summary>
		/// This method is used to Delete corporation.
		/// </summary>
		/// <param name="corporationdata">The CorporationData Entity</param>
		public  bool DeleteCorporation(CorporationData corporationdata) 
		{
			ApplicationAssert.CheckCondition(corporationdata != null, "Corporation is required", ApplicationAssert.LineNumber);
			// The result of deletion is passed straight through, and false is returned without
			// raising an error.
			return new  Corporations().DeleteCorporation(corporationdata);
		}
	}
}
