/*
 * Exposes purchase order operations as a stateless pass-through layer between callers and the
 * lower tiers. Reading, the AccessOrder operation and deletion call the data access class
 * PurchaseOrders directly. Creation, update and auditing go through the business rules class
 * PurchaseOrder. Each method first checks that its argument is non-null with
 * ApplicationAssert.CheckCondition and then builds a new worker object, so the methods may be
 * called in any order.
 */
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.SystemFramework;
using EnterpriseResoursePlanning.MaterialPurchase.DataAccess;

namespace EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade
{
    /// <summary>
    /// Keeps no fields, so each result depends only on the PurchaseOrderData passed in and the
    /// layer it is forwarded to.
    /// </summary>
    public class PurchaseOrderSystem
    {
        #region 采购订单业务

        /// <summary>
        /// 获取采购订单
        /// </summary>
        /// <param name="orderdata">订单数据</param>
        /// <returns>订单数据集</returns>
        public PurchaseOrderData GetOrder(PurchaseOrderData orderdata)
        {
            //验证订单
            ApplicationAssert.CheckCondition(orderdata != null, "order is required",
                ApplicationAssert.LineNumber);
            // Holds the object returned by LoadOrder; the argument itself is only forwarded and is
            // not changed here.
            PurchaseOrderData PurchaseOrderdata;
            //调用数据层 
            PurchaseOrders purchaseorder = new PurchaseOrders();
            // Reading skips the business rules class that create, update and auditing use.
            PurchaseOrderdata = purchaseorder.LoadOrder(orderdata);
            return PurchaseOrderdata;
        }
        /// <summary>
        /// 添加采购订单
        /// </summary>
        /// <param name="orderdata">订单数据</param>
        /// <returns>更新的行数</returns>
        public int CreateOrder(PurchaseOrderData orderdata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required",
                ApplicationAssert.LineNumber);
            //调用业务规则
            int rows = new EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseOrder().Insert(orderdata);
            // Passes back the rules layer's row count unchanged, so zero means no order row was
            // inserted.
            return rows;
        }

        /// <summary>
        /// 更新订单
        /// </summary>
        /// <param name="orderdata">订单数据</param>
        /// <returns>更新的行数</returns>
        public int UpdateOrder(PurchaseOrderData orderdata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required",
                ApplicationAssert.LineNumber);

            // Update goes through the rules class, whereas AccessOrder and DeleteOrder below call
            // the data layer directly.
            EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseOrder purchaseorder = new EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseOrder();
            // Returns a row count as an int, unlike the detail facade's update, which returns a
            // success flag.
            return purchaseorder.Update(orderdata);
        }

        /// <summary>
        /// 存取采购订单
        /// </summary>
        /// <param name="orderdata">订单数据</param>
        /// <returns>是否成功</returns>
        public bool AccessOrder(PurchaseOrderData orderdata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required",
                ApplicationAssert.LineNumber);
            // Forwards straight to the data access class with no business rules step and returns
            // its success flag as is.
            return new PurchaseOrders().AccessOrder(orderdata);
        }

        /// <summary>
        /// 审核采购订单
        /// </summary>
        /// <param name="orderdata">订单数据</param>
        /// <returns>是否成功</returns>
        public bool AuditingOrder(PurchaseOrderData orderdata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required",
                ApplicationAssert.LineNumber);
            //调用业务规则
            return new EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseOrder().Auditing(orderdata);
        }

        /// <summary>
        /// 删除采购订单
        /// </summary>
        /// <param name="orderdata">订单数据</param>
        /// <returns>是否成功</returns>
        public bool DeleteOrder(PurchaseOrderData orderdata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required",
                ApplicationAssert.LineNumber);
            //调用数据层
            return new PurchaseOrders().DeleteOrder(orderdata);
        }
        #endregion

    }
}
