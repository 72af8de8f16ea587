using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// BusinessFacade for Intercourses table
	/// </summary>
	public class IntercourseSystem
	{

		/// <summary>
		/// This method is used to get intercourse.
		/// </summary>
		/// <param name="intercoursedata">The Intercourse Data Entity</param>
		public  IntercourseData GetIntercourse(IntercourseData intercoursedata) 
		{
            // The check runs before any data layer object is built, so a null entity stops here
            // and nothing is loaded.
            ApplicationAssert.CheckCondition((intercoursedata != null), "intercourse is required", ApplicationAssert.LineNumber);

			IntercourseData intercourseData;
			Intercourses intercourses = new Intercourses();
			// Returns whatever the data layer gives back, which is a separate reference from the
			// entity passed in as the search key.
			intercourseData = intercourses.LoadIntercourse(intercoursedata);
			return intercourseData;
		}
		
		/// <summary>
		/// This method is used to create intercourse
		/// </summary>
		/// <param name="intercoursedata">The Intercourse Data Entity</param>
		public  bool CreateIntercourse(IntercourseData intercoursedata) 
		{
			ApplicationAssert.CheckCondition(intercoursedata != null, "Intercourse is required", ApplicationAssert.LineNumber);

			// Creation goes through the rule layer object Intercourse, while reads, auditing,
			// access and deletion go through the data layer object Intercourses.
			bool boolIntercourseCreated = new Intercourse().Insert(intercoursedata);

			return boolIntercourseCreated;
		}

		/// <summary>
		///  This method is used to update Intercourse
		/// </summary>
		/// <param name="intercoursedata">The Intercourse Data Entity</param>
		public  bool UpdateIntercourse(IntercourseData intercoursedata) 
		{
            ApplicationAssert.CheckCondition(intercoursedata != null, "Intercourse is required", ApplicationAssert.LineNumber);
            // Passes the rule layer result back unchanged, so false comes from the rule layer
            // rather than from this facade.
            return new  Intercourse().Update(intercoursedata);
		}

		/// <summary>
		///这方法是用来审核 Intercourse
		/// </summary>
		/// <param name="intercoursedata">The Intercourse Data Entity</param>
		public  bool AuditingIntercourse(IntercourseData intercoursedata) 
		{
			ApplicationAssert.CheckCondition(intercoursedata != null, "Intercourse is required", ApplicationAssert.LineNumber);
			// Auditing is handed to the data layer object Intercourses, not to the rule layer.
			return new  Intercourses().AuditingIntercourse(intercoursedata);
		}

		/// <summary>
		///这方法是用来访问 Intercourse
		/// </summary>
		/// <param name="intercoursedata">The Intercourse Data Entity</param>
		public  bool AccessIntercourse(IntercourseData intercoursedata) 
		{
			ApplicationAssert.CheckCondition(intercoursedata != null, "Intercourse is required", ApplicationAssert.LineNumber);
			return new  Intercourses().AccessIntercourse(intercoursedata);
		}

		/// <summary>
		/// This method is used to Delete Intercourse
		/// </summary>
		/// <param name="intercoursedata">The Intercourse Data Entity</param>
		public  bool DeleteIntercourse(IntercourseData intercoursedata) 
		{
			ApplicationAssert.CheckCondition(intercoursedata != null, "Intercourse is required", ApplicationAssert.LineNumber);
			// Deletion takes the whole entity, so the caller must fill in whatever key fields the
			// data layer reads.
			return new  Intercourses().DeleteIntercourse(intercoursedata);
		}
	}
}
