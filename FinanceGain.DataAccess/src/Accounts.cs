/*
 * Stored-procedure access for a company's account sets. Each method builds a FinanceDB command,
 * binds fields of one AccountData, and either fills the Account table, returns an integer status
 * or returns a bool. Insert and update share AddFields, so both procedures must take the same
 * parameter names. Insert adds CompanyID, while the by-ID calls add AccountID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;

namespace EnterpriseResoursePlanning.FinanceGain.DataAccess
{
    /// <summary>
    /// 账套数据访问，结果填入 AccountData 的 Account 表。
    /// </summary>
    public class Accounts
    {
        public AccountData LoadAccount(AccountData accountdata)        //获得公司的账套
        {
            SqlCommand cmd = FinanceDB.Command("GetAccount");
            // The company is the only filter sent.
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, accountdata.CompanyID);
            return FinanceDB.Fill<AccountData>(cmd, AccountData.Account_TABLE);
        }

        /// <summary>
        /// 返回新账套的 AccountID；-2 账套代码、-3 账套名称已存在，出错返回 0。
        /// </summary>
        public int InsertAccount(AccountData accountdata)
        {
            SqlCommand cmd = FinanceDB.Command("InsertAccount");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, accountdata.CompanyID);
            AddFields(cmd, accountdata);
            // 0 is the value the summary lists for an error. -2 and -3 tell apart a duplicate code
            // and a duplicate name.
            return FinanceDB.Result(cmd, 0);
        }

        /// <summary>
        /// 返回 0 表示修改完成；-2 账套代码、-3 账套名称已存在，-1 失败。
        /// </summary>
        public int UpdateAccount(AccountData accountdata)
        {
            SqlCommand cmd = FinanceDB.Command("UpdateAccountByID");
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, accountdata.AccountID);
            AddFields(cmd, accountdata);
            // -1 is passed because 0 means success for an update.
            return FinanceDB.Result(cmd, -1);
        }

        /// <summary>
        /// 设为当前账套：返回 0 表示完成，大于 0 表示失败。
        /// </summary>
        public int OpenAccount(AccountData accountdata)
        {
            SqlCommand cmd = FinanceDB.Command("OpenAccountByID");
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, accountdata.AccountID);
            // Here the second argument is 1, because 0 means success and any value above 0 means
            // failure.
            return FinanceDB.Result(cmd, 1);
        }

        public bool DeleteAccount(AccountData accountdata)
        {
            SqlCommand cmd = FinanceDB.Command("DeleteAccountByID");
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, accountdata.AccountID);
            return FinanceDB.Execute(cmd);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, AccountData d)
        {
            FinanceDB.Add(cmd, "AccountNumber", SqlDbType.NVarChar, d.AccountNumber);
            FinanceDB.Add(cmd, "AccountName", SqlDbType.NVarChar, d.AccountName);
            // FiscalYear is bound as a DateTime, not as a year number.
            FinanceDB.Add(cmd, "FiscalYear", SqlDbType.DateTime, d.FiscalYear);
            FinanceDB.Add(cmd, "BeginDate", SqlDbType.DateTime, d.BeginDate);
            FinanceDB.Add(cmd, "EndDate", SqlDbType.DateTime, d.EndDate);
            FinanceDB.Add(cmd, "FilePath", SqlDbType.NVarChar, d.FilePath);
            FinanceDB.Add(cmd, "OpenDate", SqlDbType.DateTime, d.OpenDate);
            FinanceDB.Add(cmd, "Defaulted", SqlDbType.Bit, d.Defaulted);
            FinanceDB.Add(cmd, "Current", SqlDbType.Bit, d.Current);
            FinanceDB.Add(cmd, "CorporationName", SqlDbType.NVarChar, d.CorporationName);
            FinanceDB.Add(cmd, "ForShort", SqlDbType.NVarChar, d.ForShort);
            FinanceDB.Add(cmd, "Type", SqlDbType.NVarChar, d.Type);
            FinanceDB.Add(cmd, "Industry", SqlDbType.NVarChar, d.Industry);
            FinanceDB.Add(cmd, "RatepayingCharacter", SqlDbType.NVarChar, d.RatepayingCharacter);
            FinanceDB.Add(cmd, "Director", SqlDbType.NVarChar, d.Director);
            FinanceDB.Add(cmd, "MoneyCode", SqlDbType.NVarChar, d.MoneyCode);
            FinanceDB.Add(cmd, "StandardMoney", SqlDbType.NVarChar, d.StandardMoney);
            // SubjectLevel is sent on its own, and all ten level lengths below are always sent
            // whatever its value.
            FinanceDB.Add(cmd, "SubjectLevel", SqlDbType.TinyInt, d.SubjectLevel);
            // The array order must match the level numbers. The loop names each parameter from its
            // index, so index 0 binds d.Level1Length as "Level1Length" and index 9 binds
            // d.Level10Length as "Level10Length".
            byte[] levels = { d.Level1Length, d.Level2Length, d.Level3Length, d.Level4Length, d.Level5Length,
                d.Level6Length, d.Level7Length, d.Level8Length, d.Level9Length, d.Level10Length };
            for (int i = 0; i < levels.Length; i++)
                FinanceDB.Add(cmd, "Level" + (i + 1) + "Length", SqlDbType.TinyInt, levels[i]);
            // Preset1 is text, while Preset2 through Preset5 are bits.
            FinanceDB.Add(cmd, "Preset1", SqlDbType.NVarChar, d.Preset1);
            FinanceDB.Add(cmd, "Preset2", SqlDbType.Bit, d.Preset2);
            FinanceDB.Add(cmd, "Preset3", SqlDbType.Bit, d.Preset3);
            FinanceDB.Add(cmd, "Preset4", SqlDbType.Bit, d.Preset4);
            FinanceDB.Add(cmd, "Preset5", SqlDbType.Bit, d.Preset5);
            FinanceDB.Add(cmd, "Comment", SqlDbType.NVarChar, d.Comment);
        }
    }
}
