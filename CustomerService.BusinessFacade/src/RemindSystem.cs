using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;
namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Description:    Reminds Business Facade
	/// </summary>
	public class RemindSystem 
	{


		/// <summary>
		/// This method is used to get Remind.
		/// </summary>
		/// <param name="reminddata">The RemindData Entity</param>
		public  RemindData GetRemind(RemindData reminddata) 
		{

			ApplicationAssert.CheckCondition(reminddata != null, "remind is required", ApplicationAssert.LineNumber);
			RemindData remindData;
			Reminds reminds = new Reminds();
			// The loaded entity is returned, not the one passed in.
			remindData = reminds.LoadRemind(reminddata);
			return remindData;
		}

		/// <summary>
		/// This method is used to create remind.
		/// </summary>
		/// <param name="reminddata">The RemindData Entity</param>
		public  bool CreateRemind(RemindData reminddata) 
		{
			ApplicationAssert.CheckCondition(reminddata != null, "Remind is required", ApplicationAssert.LineNumber);

			// Create and update go through the rule layer object Remind.
			bool remindCreated = new Remind().Insert(reminddata);

			return remindCreated;
		}

		/// <summary>
		/// This method is used to update remind.
		/// </summary>
		/// <param name="reminddata">The RemindData Entity</param>
		public  bool UpdateRemind(RemindData reminddata) 
		
		{
			ApplicationAssert.CheckCondition(reminddata != null, "Remind is required", ApplicationAssert.LineNumber);
			// There is no auditing or access method for reminders.
			return new  Remind().Update(reminddata);
		}


		/// <summary>
		/// This method is used to Delete remind.
		/// </summary>
		/// <param name="reminddata">The RemindData Entity</param>
		public  bool DeleteRemind(RemindData reminddata) 
		{
			ApplicationAssert.CheckCondition(reminddata != null, "Remind is required", ApplicationAssert.LineNumber);
			// Deletion goes through the data layer object Reminds.
			return new  Reminds().DeleteRemind(reminddata);
		}
	}
}
