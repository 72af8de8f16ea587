using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.CustomerService.Common.Data;

namespace EnterpriseResoursePlanning.CustomerService.DataAccess
{
	/// <summary>
	/// 客户列表数据访问：个人与企业客户合在 CustomerView 中，结果填入 CustomerData 自己的 Customer 表。
	/// </summary>
	public class Customers
	{
		/// <summary>
		/// CompanyID 为 0 时不按公司筛选；Condition 为 WHERE 片段（可空）。
		/// </summary>
		public CustomerData LoadCustomer(CustomerData customerdata)
		{
			SqlCommand cmd = new SqlCommand("GetCustomer");
			SqlHelper.Add(cmd, "@CompanyID", SqlDbType.Int, 0, customerdata.CompanyID);
			SqlHelper.Add(cmd, "@Condition", SqlDbType.NVarChar, 4000, customerdata.Condition);
			return (CustomerData)SqlHelper.Fill(cmd, customerdata, CustomerData.Customer_TABLE);
		}
	}
}
