/*
 * A data set with a single Territory table of integer ID and name. TerritoryTableAdapter fills it
 * with the Category rows of one company whose category is 区域. A caller creates the data set and
 * passes its Territory table and a company ID to Fill, which replaces whatever the table held.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EnterpriseResoursePlanning.CustomerService.Common;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    /// <summary>
    /// 数据集：区域（Territory）表
    /// </summary>
    public class GalveVanDataSet : DataSet
    {
        public GalveVanDataSet()
        {
            DataSetName = "GalveVanDataSet";
            Tables.Add(new TerritoryDataTable());
        }

        public TerritoryDataTable Territory
        {
            // The lookup depends on the table name "Territory" set in TerritoryDataTable's
            // constructor.
            get { return (TerritoryDataTable)Tables["Territory"]; }
        }

        /// <summary>
        /// 区域：TerritoryID、TerritoryName
        /// </summary>
        public class TerritoryDataTable : DataTable
        {
            public TerritoryDataTable()
            {
                TableName = "Territory";
                Columns.Add("TerritoryID", typeof(int));
                Columns.Add("TerritoryName", typeof(string));
            }
        }
    }
}

namespace EnterpriseResoursePlanning.CustomerService.WinUI.GalveVanDataSetTableAdapters
{
    /// <summary>
    /// 区域表的读取：公司的 "区域" 分类
    /// </summary>
    public class TerritoryTableAdapter
    {
        /// <summary>
        /// 清空后读入公司的区域，返回行数
        /// </summary>
        public int Fill(GalveVanDataSet.TerritoryDataTable dataTable, int CompanyID)
        {
            using (SqlConnection connection = new SqlConnection(CustomerConfiguration.SqlConnectionString))
            {
                // The aliases match the table's existing column names, so the adapter fills those
                // columns instead of adding new ones. Rows arrive in Serial order.
                SqlCommand command = new SqlCommand("SELECT ID AS TerritoryID, Name AS TerritoryName FROM Category " +
                    "WHERE CompanyID=@CompanyID AND Category=@Category ORDER BY Serial", connection);
                command.Parameters.Add("@CompanyID", SqlDbType.Int).Value = CompanyID;
                command.Parameters.Add("@Category", SqlDbType.NVarChar, 20).Value = "区域";
                // The table has no primary key, so Fill only appends; without this Clear, a second
                // call would duplicate every row.
                dataTable.Clear();
                // SqlDataAdapter opens the closed connection for the fill and closes it again. The
                // return value is the number of rows added.
                return new SqlDataAdapter(command).Fill(dataTable);
            }
        }
    }
}
