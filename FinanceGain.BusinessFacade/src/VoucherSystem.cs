/*
 * Handles voucher operations: every method asserts that its VoucherData argument is not null, then
 * creates a new helper and returns that helper's result unchanged. Both ways of loading, plus the
 * access, auditing and delete actions, use Vouchers, while creating and updating use Voucher. The
 * class holds no fields, so calls can run in any order without shared state.
 */
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.BusinessRules;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessFacade
{
	public class VoucherSystem
	{
		public VoucherData GetVoucher(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "voucher is required", ApplicationAssert.LineNumber);

			VoucherData theData;
			Vouchers theFiles = new Vouchers();
			theData = theFiles.LoadVoucher(voucherdata);
			return theData;
		}

		/// <summary>
		/// Uses the same check and flow as GetVoucher, but the load goes through
		/// Vouchers.LoadVoucherByID.
		/// </summary>
		public VoucherData GetVoucherByID(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "voucher is required", ApplicationAssert.LineNumber);

			VoucherData theData;
			Vouchers theFiles = new Vouchers();
			theData = theFiles.LoadVoucherByID(voucherdata);
			return theData;
		}

		public int CreateVoucher(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "Voucher is required", ApplicationAssert.LineNumber);

			// The int result of Voucher.Insert is returned as it is, held only in SerialNumber.
			int SerialNumber = new Voucher().Insert(voucherdata);
			return SerialNumber;
		}

		public int UpdateVoucher(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "Voucher is required", ApplicationAssert.LineNumber);

			return new Voucher().Update(voucherdata);
		}

		public bool AccessVoucher(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "Voucher is required", ApplicationAssert.LineNumber);

			return new Vouchers().AccessVoucher(voucherdata);
		}

			
		/// <summary>
		/// Returns the bool from Vouchers.AuditingVoucher, with no handling here of a false result.
		/// </summary>
		public bool AuditingVoucher(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "Voucher is required", ApplicationAssert.LineNumber);

			return new Vouchers().AuditingVoucher(voucherdata);
		}

		public bool DeleteVoucher(VoucherData voucherdata)
		{
			ApplicationAssert.CheckCondition(voucherdata != null, "Voucher is required", ApplicationAssert.LineNumber);

			return new Vouchers().DeleteVoucher(voucherdata);
		}

	}
}
