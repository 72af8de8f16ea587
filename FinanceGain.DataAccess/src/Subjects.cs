/*
 * Maps subject operations onto stored procedures through FinanceDB, in the same pattern as the
 * category access. Loads fill the Subject table of a new SubjectData, insert and update read the
 * procedure's @ReturnValue, and delete reports only whether the call ran. LoadSubject reads a
 * whole company account set, while LoadSubjectByID reads the children of one ParentID. AddFields
 * holds the field list shared by insert and update, so both procedures must accept every parameter
 * it adds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;

namespace EnterpriseResoursePlanning.FinanceGain.DataAccess
{
    /// <summary>
    /// 科目数据访问，结果填入 SubjectData 的 Subject 表。
    /// </summary>
    public class Subjects
    {
        public SubjectData LoadSubject(SubjectData subjectdata)        //获得账套的科目
        {
            SqlCommand cmd = FinanceDB.Command("GetSubject");
            // CompanyID and AccountID together pick the account set; a null in either is sent as
            // NULL.
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, subjectdata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, subjectdata.AccountID);
            return FinanceDB.Fill<SubjectData>(cmd, SubjectData.Subject_TABLE);
        }

        public SubjectData LoadSubjectByID(SubjectData subjectdata)    //获得 ParentID 的下级科目
        {
            SqlCommand cmd = FinanceDB.Command("GetSubjectByID");
            // Only ParentID is sent, so CompanyID and AccountID in the argument play no part in
            // this load.
            FinanceDB.Add(cmd, "ParentID", SqlDbType.Int, subjectdata.ParentID);
            return FinanceDB.Fill<SubjectData>(cmd, SubjectData.Subject_TABLE);
        }

        /// <summary>
        /// 返回新科目的 SubjectID；-2 科目代码已存在，出错返回 0。
        /// </summary>
        public int InsertSubject(SubjectData subjectdata)
        {
            SqlCommand cmd = FinanceDB.Command("InsertSubject");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, subjectdata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, subjectdata.AccountID);
            AddFields(cmd, subjectdata);
            // An exception and a NULL @ReturnValue both give 0; any other value, including -2, is
            // what the procedure set.
            return FinanceDB.Result(cmd, 0);
        }

        /// <summary>
        /// 返回 0 表示修改完成；-2 科目代码已存在，-1 失败。
        /// </summary>
        public int UpdateSubject(SubjectData subjectdata)
        {
            SqlCommand cmd = FinanceDB.Command("UpdateSubjectByID");
            // Rows are found by SubjectID alone; CompanyID and AccountID are not sent on update.
            FinanceDB.Add(cmd, "SubjectID", SqlDbType.Int, subjectdata.SubjectID);
            AddFields(cmd, subjectdata);
            return FinanceDB.Result(cmd, -1);
        }

        public bool DeleteSubject(SubjectData subjectdata)
        {
            SqlCommand cmd = FinanceDB.Command("DeleteSubjectByID");
            FinanceDB.Add(cmd, "SubjectID", SqlDbType.Int, subjectdata.SubjectID);
            // Unlike DeleteCategory, this returns only whether the call ran without an exception,
            // not how many rows went. A SubjectID that matches nothing still gives true unless the
            // procedure raises an error.
            return FinanceDB.Execute(cmd);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, SubjectData d)
        {
            // Every Add binds by name, so the order here is free. Level is sent as TinyInt, which
            // holds 0 to 255.
            FinanceDB.Add(cmd, "SubjectCode", SqlDbType.NVarChar, d.SubjectCode);
            FinanceDB.Add(cmd, "SubjectName", SqlDbType.NVarChar, d.SubjectName);
            FinanceDB.Add(cmd, "ParentID", SqlDbType.Int, d.ParentID);
            FinanceDB.Add(cmd, "Mark", SqlDbType.NVarChar, d.Mark);
            FinanceDB.Add(cmd, "Type", SqlDbType.NVarChar, d.Type);
            FinanceDB.Add(cmd, "Category", SqlDbType.NVarChar, d.Category);
            FinanceDB.Add(cmd, "Level", SqlDbType.TinyInt, d.Level);
            FinanceDB.Add(cmd, "Direction", SqlDbType.NVarChar, d.Direction);
            FinanceDB.Add(cmd, "PageType", SqlDbType.NVarChar, d.PageType);
            FinanceDB.Add(cmd, "PageFormat", SqlDbType.NVarChar, d.PageFormat);
            FinanceDB.Add(cmd, "QuantityCalculate", SqlDbType.Bit, d.QuantityCalculate);
            FinanceDB.Add(cmd, "QuantityUnit", SqlDbType.NVarChar, d.QuantityUnit);
            FinanceDB.Add(cmd, "MoneyCalculate", SqlDbType.NVarChar, d.MoneyCalculate);
            FinanceDB.Add(cmd, "MoneyUnit", SqlDbType.NVarChar, d.MoneyUnit);
            // ExchangeRate goes as a Bit flag, not as a rate value.
            FinanceDB.Add(cmd, "ExchangeRate", SqlDbType.Bit, d.ExchangeRate);
            // The parameter name must match the procedure's parameter exactly, so it is spelled as
            // it stands.
            FinanceDB.Add(cmd, "AssitCalculate", SqlDbType.NVarChar, d.AssitCalculate);
            FinanceDB.Add(cmd, "CalculateItem", SqlDbType.NVarChar, d.CalculateItem);
            FinanceDB.Add(cmd, "BalanceSubject", SqlDbType.Bit, d.BalanceSubject);
            FinanceDB.Add(cmd, "CashSubject", SqlDbType.Bit, d.CashSubject);
            FinanceDB.Add(cmd, "BankSubject", SqlDbType.Bit, d.BankSubject);
            FinanceDB.Add(cmd, "DiaryAccount", SqlDbType.Bit, d.DiaryAccount);
            FinanceDB.Add(cmd, "ApplyBound", SqlDbType.NVarChar, d.ApplyBound);
            FinanceDB.Add(cmd, "Discontinued", SqlDbType.Bit, d.Discontinued);
        }
    }
}
