/*
 * Handles subject requests by asserting that the SubjectData argument is not null and passing it
 * to a helper created for that one call. Both lookups and deletion use Subjects, and insertion and
 * update use the BusinessRules Subject class. No state is shared, and each helper's result is
 * returned as received.
 */
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.BusinessRules;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessFacade
{
	public class SubjectSystem
	{
		public SubjectData GetSubject(SubjectData subjectdata)
		{
			ApplicationAssert.CheckCondition(subjectdata != null, "subject is required", ApplicationAssert.LineNumber);

			SubjectData theData;
			Subjects theFiles = new Subjects();
			theData = theFiles.LoadSubject(subjectdata);
			return theData;
		}
		/// <summary>
		/// Differs from GetSubject only in calling Subjects.LoadSubjectByID; the argument is
		/// checked and passed on in the same way.
		/// </summary>
		public SubjectData GetSubjectByID(SubjectData subjectdata)
		{
			ApplicationAssert.CheckCondition(subjectdata != null, "subject is required", ApplicationAssert.LineNumber);

			SubjectData theData;
			Subjects theFiles = new Subjects();
			theData = theFiles.LoadSubjectByID(subjectdata);
			return theData;
		}

		public int CreateSubject(SubjectData subjectdata)
		{
			ApplicationAssert.CheckCondition(subjectdata != null, "Subject is required", ApplicationAssert.LineNumber);

			// The full name selects the BusinessRules Subject class among the imported namespaces.
			int SerialNumber = new EnterpriseResoursePlanning.FinanceGain.BusinessRules.Subject().Insert(subjectdata);
			return SerialNumber;
		}

		public int UpdateSubject(SubjectData subjectdata)
		{
			ApplicationAssert.CheckCondition(subjectdata != null, "Subject is required", ApplicationAssert.LineNumber);

			return new EnterpriseResoursePlanning.FinanceGain.BusinessRules.Subject().Update(subjectdata);
		}

		public bool DeleteSubject(SubjectData subjectdata)
		{
			ApplicationAssert.CheckCondition(subjectdata != null, "Subject is required", ApplicationAssert.LineNumber);

			return new Subjects().DeleteSubject(subjectdata);
		}

	}
}
