/*
 * Passes stock order requests from the UI or other classes to lower layers, first asserting
 * through ApplicationAssert that each argument is non-null. Loading, access and deletion call
 * DataAccess.StockOrders directly, while insert, update and auditing go through
 * BusinessRules.StockOrder. A fresh helper object is created for each call, so the class holds no
 * state and its methods can be called in any order.
 */
using EnterpriseResoursePlanning.StockProduct.Common.Data;

namespace EnterpriseResoursePlanning.StockProduct.BusinessFacade
{	
	/// <summary>
	/// StockSystem the class supply api function to use
	/// by UI(User Interface) or other class to use the stock'function
	/// UI和界面通过Businessfacade访问功能、使得层与层直接联系更少
	/// </summary>
	public class StockOrderSystem
	{	
		public StockOrderData  GetOrder(StockOrderData orderdata)
		{
		
			SystemFramework.ApplicationAssert.CheckCondition(orderdata != null, "order is required", SystemFramework.ApplicationAssert.LineNumber);

			StockOrderData dataset;

			EnterpriseResoursePlanning.StockProduct.DataAccess.StockOrders data_order = 
				new EnterpriseResoursePlanning.StockProduct.DataAccess.StockOrders();

			// The passed order serves as the query input to LoadOrder, whose result is returned.
			dataset = data_order.LoadOrder(orderdata);

			return dataset;
		}
		

		public int CreateOrder(StockOrderData orderdata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(orderdata != null, "Order is required", SystemFramework.ApplicationAssert.LineNumber);
			int result = new BusinessRules.StockOrder().Insert(orderdata);
			return result;
		}
		public int UpdateOrder(StockOrderData orderdata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(orderdata != null, "Order is required", SystemFramework.ApplicationAssert.LineNumber);
			// Update returns an int here, unlike the bool update in StockDetailSystem.
			return new BusinessRules.StockOrder().Update(orderdata);
		}
        public bool AccessOrder(StockOrderData orderdata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(orderdata != null, "Order is required", SystemFramework.ApplicationAssert.LineNumber);
            return new DataAccess.StockOrders().AccessOrder(orderdata);
		}
		public bool AuditingOrder(StockOrderData orderdata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(orderdata != null, "Order is required", SystemFramework.ApplicationAssert.LineNumber);
			// Auditing runs through BusinessRules.StockOrder.Auditing, whose bool result is
			// returned as is.
			return new BusinessRules.StockOrder().Auditing(orderdata);
		}
		
        public bool DeleteOrder(StockOrderData orderdata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(orderdata != null, "Order is required", SystemFramework.ApplicationAssert.LineNumber);
            return new DataAccess.StockOrders().DeleteOrder(orderdata);
		}
	}
}
