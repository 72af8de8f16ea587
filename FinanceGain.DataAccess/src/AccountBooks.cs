/*
 * Stored-procedure access for voucher detail lines. Each operation builds a command through
 * FinanceDB.Command, binds values read from one AccountBookData, and hands the command back to
 * FinanceDB. FinanceDB then fills a table, returns an integer status, or returns a bool. The
 * detail reads fill the AccountBook table, and the balance read fills a table named
 * AccountBalance. Insert and update both call AddFields, so both procedures must accept the same
 * parameter names. Insert also sends company, account, voucher and Creator, while update sends
 * DetailID and Mender. The class keeps no state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;

namespace EnterpriseResoursePlanning.FinanceGain.DataAccess
{
    /// <summary>
    /// 账簿明细（凭证明细、账簿、流水账、期初余额）数据访问，结果填入 AccountBookData 的 AccountBook 表，
    /// 科目余额填入 AccountBalance 表。
    /// </summary>
    public class AccountBooks
    {
        public AccountBookData LoadVoucherDetail(AccountBookData accountBookdata)   //获得凭证的明细
        {
            // Only VoucherID is bound, so company and account play no part in this read, unlike
            // the other three reads.
            SqlCommand cmd = FinanceDB.Command("GetVoucherDetail");
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, accountBookdata.VoucherID);
            return FinanceDB.Fill<AccountBookData>(cmd, AccountBookData.AccountBook_TABLE);
        }

        public AccountBookData LoadAccountBook(AccountBookData accountBookdata)     //Condition 为 WHERE 片段
        {
            // The ledger and waste-book reads both go through Load, so they send the same three
            // parameters and differ only in procedure name.
            return Load("GetAccountBook", accountBookdata);
        }

        public AccountBookData LoadWasteBook(AccountBookData accountBookdata)       //流水账：另含两个类别的编号与名称
        {
            return Load("GetWasteBook", accountBookdata);
        }

        public AccountBookData LoadAccountBalance(AccountBookData accountBookdata)  //科目余额表
        {
            SqlCommand cmd = FinanceDB.Command("GetAccountBalance");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, accountBookdata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, accountBookdata.AccountID);
            // Both bounds are passed as given; the code does not check that BeginDate precedes
            // EndDate.
            FinanceDB.Add(cmd, "BeginDate", SqlDbType.DateTime, accountBookdata.BeginDate);
            FinanceDB.Add(cmd, "EndDate", SqlDbType.DateTime, accountBookdata.EndDate);
            // The table name is a literal here rather than the AccountBook_TABLE constant the
            // other reads use.
            return FinanceDB.Fill<AccountBookData>(cmd, "AccountBalance");
        }

        /// <summary>
        /// 返回新明细的 DetailID；-2 凭证字、编号与分号已存在，出错返回 0。
        /// </summary>
        public int InsertAccountBook(AccountBookData accountBookdata)
        {
            SqlCommand cmd = FinanceDB.Command("InsertAccountBook");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, accountBookdata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, accountBookdata.AccountID);
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, accountBookdata.VoucherID);
            // Company, account and voucher keys are bound before AddFields, and Creator after it;
            // only the insert sends these keys.
            AddFields(cmd, accountBookdata);
            FinanceDB.Add(cmd, "Creator", SqlDbType.NVarChar, accountBookdata.Creator);
            // The 0 passed here is the value the summary lists for an error. Per the summary, a
            // new DetailID signals success and -2 a duplicate voucher word, number and sub-number.
            return FinanceDB.Result(cmd, 0);
        }

        /// <summary>
        /// 返回 0 表示修改完成；-2 凭证字、编号与分号已存在，-1 失败。
        /// </summary>
        public int UpdateAccountBook(AccountBookData accountBookdata)
        {
            SqlCommand cmd = FinanceDB.Command("UpdateAccountBookByID");
            // The row is found by DetailID alone. CompanyID, AccountID and VoucherID are not sent,
            // so this call cannot change them.
            FinanceDB.Add(cmd, "DetailID", SqlDbType.Int, accountBookdata.DetailID);
            AddFields(cmd, accountBookdata);
            FinanceDB.Add(cmd, "Mender", SqlDbType.NVarChar, accountBookdata.Mender);
            // -1 is passed here because for an update 0 already means success.
            return FinanceDB.Result(cmd, -1);
        }

        public bool MoveAccountBook(AccountBookData accountBookdata)        //移到凭证的第 SerialNumber 行
        {
            SqlCommand cmd = FinanceDB.Command("MoveAccountBook");
            FinanceDB.Add(cmd, "DetailID", SqlDbType.Int, accountBookdata.DetailID);
            // Only the detail and its target position are sent.
            FinanceDB.Add(cmd, "SerialNumber", SqlDbType.Int, accountBookdata.SerialNumber);
            return FinanceDB.Execute(cmd);
        }

        public bool AccessAccountBook(AccountBookData accountBookdata)      //记录访问人和访问时间
        {
            SqlCommand cmd = FinanceDB.Command("AccessAccountBookByID");
            FinanceDB.Add(cmd, "DetailID", SqlDbType.Int, accountBookdata.DetailID);
            // The visitor name is sent as NVarChar with the detail ID; no time value is bound
            // here.
            FinanceDB.Add(cmd, "Visitor", SqlDbType.NVarChar, accountBookdata.Visitor);
            return FinanceDB.Execute(cmd);
        }

        public bool AuditingAccountBook(AccountBookData accountBookdata)    //审核
        {
            SqlCommand cmd = FinanceDB.Command("AuditingAccountBookByID");
            FinanceDB.Add(cmd, "DetailID", SqlDbType.Int, accountBookdata.DetailID);
            // Audited and Eligibility travel as two separate bits together with the auditor's
            // name.
            FinanceDB.Add(cmd, "Audited", SqlDbType.Bit, accountBookdata.Audited);
            FinanceDB.Add(cmd, "Eligibility", SqlDbType.Bit, accountBookdata.Eligibility);
            FinanceDB.Add(cmd, "Auditor", SqlDbType.NVarChar, accountBookdata.Auditor);
            return FinanceDB.Execute(cmd);
        }

        public bool DeleteAccountBook(AccountBookData accountBookdata)
        {
            SqlCommand cmd = FinanceDB.Command("DeleteAccountBookByID");
            // Only DetailID identifies the row to remove.
            FinanceDB.Add(cmd, "DetailID", SqlDbType.Int, accountBookdata.DetailID);
            return FinanceDB.Execute(cmd);
        }

        /// <summary>
        /// Shared by LoadAccountBook and LoadWasteBook. It binds CompanyID, AccountID and Condition
        /// from d and fills the AccountBook table.
        /// </summary>
        private AccountBookData Load(string procedure, AccountBookData d)
        {
            SqlCommand cmd = FinanceDB.Command(procedure);
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, d.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, d.AccountID);
            FinanceDB.Add(cmd, "Condition", SqlDbType.NVarChar, d.Condition);
            return FinanceDB.Fill<AccountBookData>(cmd, AccountBookData.AccountBook_TABLE);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, AccountBookData d)
        {
            // Every name here must exist as a parameter in both the insert and the update
            // procedures, because both methods call this. A new field has to be added to both
            // procedures at once.
            FinanceDB.Add(cmd, "SerialNumber", SqlDbType.Int, d.SerialNumber);
            FinanceDB.Add(cmd, "VoucherDate", SqlDbType.DateTime, d.VoucherDate);
            FinanceDB.Add(cmd, "VoucherWord", SqlDbType.NVarChar, d.VoucherWord);
            FinanceDB.Add(cmd, "VoucherNumber", SqlDbType.NVarChar, d.VoucherNumber);
            FinanceDB.Add(cmd, "SubNumber", SqlDbType.NVarChar, d.SubNumber);
            FinanceDB.Add(cmd, "Period", SqlDbType.Int, d.Period);
            FinanceDB.Add(cmd, "Type", SqlDbType.NVarChar, d.Type);
            FinanceDB.Add(cmd, "Category", SqlDbType.NVarChar, d.Category);
            FinanceDB.Add(cmd, "RelationType", SqlDbType.NVarChar, d.RelationType);
            FinanceDB.Add(cmd, "RelationID", SqlDbType.Int, d.RelationID);
            FinanceDB.Add(cmd, "BusinessType", SqlDbType.NVarChar, d.BusinessType);
            FinanceDB.Add(cmd, "BusinessNumber", SqlDbType.NVarChar, d.BusinessNumber);
            FinanceDB.Add(cmd, "BalanceCompany", SqlDbType.NVarChar, d.BalanceCompany);
            FinanceDB.Add(cmd, "BalanceType", SqlDbType.NVarChar, d.BalanceType);
            FinanceDB.Add(cmd, "BalanceNumber", SqlDbType.NVarChar, d.BalanceNumber);
            FinanceDB.Add(cmd, "BalanceDate", SqlDbType.DateTime, d.BalanceDate);
            FinanceDB.Add(cmd, "BillType", SqlDbType.NVarChar, d.BillType);
            FinanceDB.Add(cmd, "BillNumber", SqlDbType.NVarChar, d.BillNumber);
            // Quantity, Price, MoneyQty and CurrencyRate are sent as Decimal without a set
            // precision or scale.
            FinanceDB.Add(cmd, "Quantity", SqlDbType.Decimal, d.Quantity);
            FinanceDB.Add(cmd, "Unit", SqlDbType.NVarChar, d.Unit);
            FinanceDB.Add(cmd, "Price", SqlDbType.Decimal, d.Price);
            FinanceDB.Add(cmd, "MoneyQty", SqlDbType.Decimal, d.MoneyQty);
            FinanceDB.Add(cmd, "Currency", SqlDbType.NVarChar, d.Currency);
            FinanceDB.Add(cmd, "CurrencyRate", SqlDbType.Decimal, d.CurrencyRate);
            FinanceDB.Add(cmd, "Summary", SqlDbType.NVarChar, d.Summary);
            FinanceDB.Add(cmd, "SubjectID", SqlDbType.Int, d.SubjectID);
            FinanceDB.Add(cmd, "Subject2ID", SqlDbType.Int, d.Subject2ID);
            FinanceDB.Add(cmd, "Direction", SqlDbType.NVarChar, d.Direction);
            // Debit, credit and Balance are sent as separate values alongside Direction; none is
            // computed from the others here.
            FinanceDB.Add(cmd, "DebitMoney", SqlDbType.Decimal, d.DebitMoney);
            FinanceDB.Add(cmd, "CreditMoney", SqlDbType.Decimal, d.CreditMoney);
            FinanceDB.Add(cmd, "Balance", SqlDbType.Decimal, d.Balance);
            FinanceDB.Add(cmd, "Department", SqlDbType.NVarChar, d.Department);
            FinanceDB.Add(cmd, "Handler", SqlDbType.NVarChar, d.Handler);
            FinanceDB.Add(cmd, "Director", SqlDbType.NVarChar, d.Director);
            FinanceDB.Add(cmd, "Bursar", SqlDbType.NVarChar, d.Bursar);
            FinanceDB.Add(cmd, "Treasurer", SqlDbType.NVarChar, d.Treasurer);
            FinanceDB.Add(cmd, "Fillin", SqlDbType.NVarChar, d.Fillin);
            FinanceDB.Add(cmd, "Check", SqlDbType.NVarChar, d.Check);
            FinanceDB.Add(cmd, "Tally", SqlDbType.NVarChar, d.Tally);
            FinanceDB.Add(cmd, "Post", SqlDbType.NVarChar, d.Post);
            FinanceDB.Add(cmd, "Checkup", SqlDbType.NVarChar, d.Checkup);
            // Verification and Discontinued go as bits, and VerificationDate goes as a DateTime.
            FinanceDB.Add(cmd, "Verification", SqlDbType.Bit, d.Verification);
            FinanceDB.Add(cmd, "VerificationDate", SqlDbType.DateTime, d.VerificationDate);
            FinanceDB.Add(cmd, "Discontinued", SqlDbType.Bit, d.Discontinued);
            FinanceDB.Add(cmd, "Explain", SqlDbType.NVarChar, d.Explain);
            FinanceDB.Add(cmd, "Remark", SqlDbType.NVarChar, d.Remark);
        }
    }
}
