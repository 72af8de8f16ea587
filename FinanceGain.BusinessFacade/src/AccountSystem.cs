/*
 * Forwards account requests to helper objects after asserting that the AccountData argument is not
 * null. Reading, opening and deleting use a new Accounts instance, while creating and updating use
 * a new BusinessRules Account instance. Each call builds its own helper, so no state carries
 * between calls, and results are returned as received.
 */
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.BusinessRules;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessFacade
{
	public class AccountSystem
	{
		public AccountData GetAccount(AccountData accountdata)
		{
			ApplicationAssert.CheckCondition(accountdata != null, "account is required", ApplicationAssert.LineNumber);

			AccountData theData;
			Accounts theFiles = new Accounts();
			theData = theFiles.LoadAccount(accountdata);
			return theData;
		}

		public int CreateAccount(AccountData accountdata)
		{
			ApplicationAssert.CheckCondition(accountdata != null, "Account is required", ApplicationAssert.LineNumber);

			// The full name picks the BusinessRules Account class out of the imported namespaces,
			// and its Insert result is handed back unchanged.
			int SerialNumber = new EnterpriseResoursePlanning.FinanceGain.BusinessRules.Account().Insert(accountdata);
			return SerialNumber;
		}

		public int UpdateAccount(AccountData accountdata)
		{
			ApplicationAssert.CheckCondition(accountdata != null, "Account is required", ApplicationAssert.LineNumber);

			return new EnterpriseResoursePlanning.FinanceGain.BusinessRules.Account().Update(accountdata);
		}

		public int OpenAccount(AccountData accountdata)
		{
			ApplicationAssert.CheckCondition(accountdata != null, "Account is required", ApplicationAssert.LineNumber);

			return new Accounts().OpenAccount(accountdata);
		}

		public bool DeleteAccount(AccountData accountdata)
		{
			ApplicationAssert.CheckCondition(accountdata != null, "Account is required", ApplicationAssert.LineNumber);

			return new Accounts().DeleteAccount(accountdata);
		}

	}
}
