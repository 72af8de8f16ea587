/*
 * Exposes account book operations to callers through a facade that holds no state. Each public
 * method first asserts that its AccountBookData argument is not null, then builds a fresh helper
 * object and returns whatever that object gives back, unchanged. The queries and the access,
 * auditing and delete actions go to an AccountBooks instance, while create, update and move go to
 * an AccountBook instance. No fields are kept, so calls need no particular order and share nothing
 * between them.
 */
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.BusinessRules;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessFacade
{
	public class AccountBookSystem
	{
		/// <summary>
		/// Returns the voucher detail result from AccountBooks.LoadVoucherDetail, using the same
		/// argument object as the input for the load.
		/// </summary>
		public AccountBookData GetVoucherDetail(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "accountBook is required", ApplicationAssert.LineNumber);

			AccountBookData theData;
			AccountBooks theFiles = new AccountBooks();
			theData = theFiles.LoadVoucherDetail(accountBookdata);
			return theData;
		}

		public AccountBookData GetAccountBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "accountBook is required", ApplicationAssert.LineNumber);

			AccountBookData theData;
			AccountBooks theFiles = new AccountBooks();
			theData = theFiles.LoadAccountBook(accountBookdata);
			return theData;
		}

		public AccountBookData GetWasteBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "accountBook is required", ApplicationAssert.LineNumber);

			AccountBookData theData;
			AccountBooks theFiles = new AccountBooks();
			theData = theFiles.LoadWasteBook(accountBookdata);
			return theData;
		}
		
		public AccountBookData GetAccountBalance(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "accountBook is required", ApplicationAssert.LineNumber);

			AccountBookData theData;
			AccountBooks theFiles = new AccountBooks();
			theData = theFiles.LoadAccountBalance(accountBookdata);
			return theData;
		}

		/// <summary>
		/// The int from AccountBook.Insert is held only in SerialNumber and returned as given, with
		/// no check on its value here.
		/// </summary>
		public int CreateAccountBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "AccountBook is required", ApplicationAssert.LineNumber);

			int SerialNumber = new AccountBook().Insert(accountBookdata);
			return SerialNumber;
		}

		public int UpdateAccountBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "AccountBook is required", ApplicationAssert.LineNumber);

			return new AccountBook().Update(accountBookdata);
		}

		/// <summary>
		/// The argument is named voucherdetaildata but has the AccountBookData type used by the
		/// other methods, and the bool result of AccountBook.Move passes straight through.
		/// </summary>
		public bool MoveAccountBook(AccountBookData voucherdetaildata)
		{
			ApplicationAssert.CheckCondition(voucherdetaildata != null, "AccountBook is required", ApplicationAssert.LineNumber);

			return new AccountBook().Move(voucherdetaildata);
		}

		public bool AccessAccountBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "AccountBook is required", ApplicationAssert.LineNumber);

			return new AccountBooks().AccessAccountBook(accountBookdata);
		}

			
		/// <summary>
		/// Auditing is handled by AccountBooks rather than AccountBook, so this method,
		/// AccessAccountBook and DeleteAccountBook all use the same helper type as the queries.
		/// </summary>
		public bool AuditingAccountBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "AccountBook is required", ApplicationAssert.LineNumber);

			return new AccountBooks().AuditingAccountBook(accountBookdata);
		}


		public bool DeleteAccountBook(AccountBookData accountBookdata)
		{
			ApplicationAssert.CheckCondition(accountBookdata != null, "AccountBook is required", ApplicationAssert.LineNumber);

			return new AccountBooks().DeleteAccountBook(accountBookdata);
		}

	}
}
