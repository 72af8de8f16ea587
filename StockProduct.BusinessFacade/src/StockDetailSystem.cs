/*
 * Routes stock detail requests from callers to lower layers: lookups and deletion go straight to
 * DataAccess.StockDetails, while insert, update and move pass through BusinessRules.StockDetail.
 * Every method builds a new helper object for each call, so the class keeps no state and its
 * methods need no call order. Each method except GetStockProduct first asserts through
 * ApplicationAssert that its argument is non-null.
 */
using EnterpriseResoursePlanning.StockProduct.Common.Data;

namespace EnterpriseResoursePlanning.StockProduct.BusinessFacade
{	
	/// <summary>
	/// StockSystem the class supply api function to use
    ///  by UI or other class to use the stock'function
	/// </summary>
	public class StockDetailSystem
	{	
		/// <summary>
		/// The passed object serves as the query input to LoadStockDetail, and the StockDetailData
		/// that call returns is handed back unchanged.
		/// </summary>
		public StockDetailData  GetStockDetail(StockDetailData stockdetaildata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(stockdetaildata != null, "order is required", SystemFramework.ApplicationAssert.LineNumber);

			StockDetailData dataset;

            EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails data_stockdetail = 
				new EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails();

			dataset = data_stockdetail.LoadStockDetail(stockdetaildata);

			return dataset;
		}
		/// <summary>
		/// Returns an untyped DataSet instead of StockDetailData, and its argument goes to
		/// LoadStockProduct without a null assertion.
		/// </summary>
		public System.Data.DataSet GetStockProduct(StockDetailData stockdetaildata)
		{
			System.Data.DataSet dataset;

			EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails data_stockdetail = new EnterpriseResoursePlanning.StockProduct.DataAccess.StockDetails();

			dataset = data_stockdetail.LoadStockProduct(stockdetaildata);

			return dataset;
		}

		public int CreateStockDetail(StockDetailData stockdetaildata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(stockdetaildata != null, "Vendor is required", SystemFramework.ApplicationAssert.LineNumber);
			// The int from the business-rule insert is returned as is.
			int result = new BusinessRules.StockDetail().Insert(stockdetaildata);
			return result;
		}
		public bool UpdateStockDetail(StockDetailData stockdetaildata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(stockdetaildata != null, "Vendor is required", SystemFramework.ApplicationAssert.LineNumber);
			return new BusinessRules.StockDetail().Update(stockdetaildata);
		}
		public bool MoveStockDetail(StockDetailData stockdetaildata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(stockdetaildata != null, "StockDetail is required", SystemFramework.ApplicationAssert.LineNumber);
			// Moving goes through BusinessRules.StockDetail.Move, and its bool result is returned
			// directly.
			return new BusinessRules.StockDetail().Move(stockdetaildata);
		}
        public bool DeleteStockDetail(StockDetailData stockdetaildata)
		{
			SystemFramework.ApplicationAssert.CheckCondition(stockdetaildata != null, "Vendor is required", SystemFramework.ApplicationAssert.LineNumber);
			// Deletion skips BusinessRules and calls DataAccess.StockDetails directly.
			return new DataAccess.StockDetails().DeleteStockDetail(stockdetaildata);
		}
	}
}
