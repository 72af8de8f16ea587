/*
 * Maps category operations onto stored procedures through FinanceDB. Each method builds a fresh
 * command and adds named parameters taken from the CategoryData it is given. It then either fills
 * a new CategoryData or reads the procedure's @ReturnValue. Insert and update share the field list
 * in AddFields, so a field added there reaches both procedures. The argument only carries inputs:
 * results come back as a new data set or an int code and are not written into it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;

namespace EnterpriseResoursePlanning.FinanceGain.DataAccess
{
    /// <summary>
    /// 类别（摘要、账户、收支类别，按 IDCode 区分）数据访问，结果填入 CategoryData 的 Category 表。
    /// </summary>
    public class Categories
    {
        public CategoryData LoadCategory(CategoryData categorydata)    //获得一种类别的全部项目
        {
            // All four filters are sent on every load, and IDCode picks which kind of category is
            // read; a null filter goes as database NULL.
            SqlCommand cmd = FinanceDB.Command("GetFinanceCategory");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, categorydata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, categorydata.AccountID);
            FinanceDB.Add(cmd, "ParentID", SqlDbType.Int, categorydata.ParentID);
            FinanceDB.Add(cmd, "IDCode", SqlDbType.NVarChar, categorydata.IDCode);
            return FinanceDB.Fill<CategoryData>(cmd, CategoryData.Category_TABLE);
        }

        /// <summary>
        /// 返回新类别的 CategoryID；-2 编号、-3 名称已存在，出错返回 0。
        /// </summary>
        public int InsertCategory(CategoryData categorydata)
        {
            SqlCommand cmd = FinanceDB.Command("InsertFinanceCategory");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, categorydata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, categorydata.AccountID);
            AddFields(cmd, categorydata);
            // With 0 as the failure value, an exception and a NULL @ReturnValue both read as 0;
            // any other value is whatever the procedure set, for example -2.
            return FinanceDB.Result(cmd, 0);
        }

        /// <summary>
        /// 返回 0 表示修改完成；-2 编号、-3 名称已存在，-1 失败。
        /// </summary>
        public int UpdateCategory(CategoryData categorydata)
        {
            SqlCommand cmd = FinanceDB.Command("UpdateFinanceCategoryByID");
            // The row is named only by CategoryID, and CompanyID and AccountID are not sent on
            // update.
            FinanceDB.Add(cmd, "CategoryID", SqlDbType.Int, categorydata.CategoryID);
            AddFields(cmd, categorydata);
            return FinanceDB.Result(cmd, -1);
        }

        /// <summary>
        /// 移到同级的第 SerialNumber 位：返回 0 表示完成，-1 失败。
        /// </summary>
        public int MoveCategory(CategoryData categorydata)
        {
            SqlCommand cmd = FinanceDB.Command("MoveFinanceCategory");
            FinanceDB.Add(cmd, "CategoryID", SqlDbType.Int, categorydata.CategoryID);
            FinanceDB.Add(cmd, "SerialNumber", SqlDbType.Int, categorydata.SerialNumber);
            return FinanceDB.Result(cmd, -1);
        }

        /// <summary>
        /// 返回删除的行数，出错返回 -1。
        /// </summary>
        public int DeleteCategory(CategoryData categorydata)
        {
            SqlCommand cmd = FinanceDB.Command("DeleteFinanceCategoryByID");
            FinanceDB.Add(cmd, "CategoryID", SqlDbType.Int, categorydata.CategoryID);
            // Failure is -1 here, so 0 means the call ran but no row was deleted.
            return FinanceDB.Result(cmd, -1);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, CategoryData d)
        {
            // Parameters are bound by name, so the order of these Adds does not matter to the
            // procedure. Level is sent as TinyInt, which holds 0 to 255.
            FinanceDB.Add(cmd, "ParentID", SqlDbType.Int, d.ParentID);
            FinanceDB.Add(cmd, "SerialNumber", SqlDbType.Int, d.SerialNumber);
            FinanceDB.Add(cmd, "IDCode", SqlDbType.NVarChar, d.IDCode);
            FinanceDB.Add(cmd, "CategoryNumber", SqlDbType.NVarChar, d.CategoryNumber);
            FinanceDB.Add(cmd, "CategoryName", SqlDbType.NVarChar, d.CategoryName);
            FinanceDB.Add(cmd, "Mark", SqlDbType.NVarChar, d.Mark);
            FinanceDB.Add(cmd, "Type", SqlDbType.NVarChar, d.Type);
            FinanceDB.Add(cmd, "Level", SqlDbType.TinyInt, d.Level);
            FinanceDB.Add(cmd, "Description", SqlDbType.NVarChar, d.Description);
            FinanceDB.Add(cmd, "Discontinued", SqlDbType.Bit, d.Discontinued);
        }
    }
}
