/*
 * Exposes order line operations to callers as a thin pass-through layer that keeps no state of its
 * own. Reads and deletions go straight to the data access class PurchaseDetails. Insert, update
 * and line reordering are routed through the business rules class PurchaseDetail, so any rule
 * checks for writes sit in that class. Every method except the product lookup first checks that
 * its argument is non-null with ApplicationAssert.CheckCondition. Each call builds a fresh worker
 * object, so the methods need no particular call order.
 */
using EnterpriseResoursePlanning.MaterialPurchase.Common.Data;
using EnterpriseResoursePlanning.MaterialPurchase.SystemFramework;
using EnterpriseResoursePlanning.MaterialPurchase.DataAccess;
using System.Data;
namespace EnterpriseResoursePlanning.MaterialPurchase.BusinessFacade
{
    /// <summary>
    /// Has no fields, so results depend only on the argument and the layer it is forwarded to.
    /// </summary>
    public class PurchaseDetailSystem
    {
        
        #region 订单明细业务

        /// <summary>
        /// 获取订单明细
        /// </summary>
        /// <param name="purchasedetaildata">订单明细数据</param>
        /// <returns>订单数据集</returns>
        public PurchaseDetailData GetPurchaseDetail(PurchaseDetailData purchasedetaildata)
        {
            //验证订单
            ApplicationAssert.CheckCondition(purchasedetaildata != null, "order is required",
                ApplicationAssert.LineNumber);
            // Holds the object returned by the data layer; this method only forwards the argument
            // and does not change it itself.
            PurchaseDetailData PurchaseDetaildata;
            //调用数据层
            PurchaseDetails purchasedetail = new PurchaseDetails();
            // Loading goes to the data layer directly, skipping the business rules class that the
            // insert, update and move methods use.
            PurchaseDetaildata = purchasedetail.LoadPurchaseDetail(purchasedetaildata);
            return PurchaseDetaildata;
        }

        /// <summary>
        /// 获取产品
        /// </summary>
        /// <param name="purchasedetaildata">订单明细数据</param>
        /// <returns>订单数据集</returns>
        public DataSet GetPurchaseProduct(PurchaseDetailData purchasedetaildata)
        {
            // Returns a plain DataSet rather than a typed data object, so callers read the product
            // rows from its tables.
            DataSet ds;
            //调用数据层
            PurchaseDetails purchasedetail = new PurchaseDetails();
            // The detail data object is forwarded unchanged to the data layer, which builds the
            // product result.
            ds = purchasedetail.LoadPurchaseProduct(purchasedetaildata);
            return ds;
        }

        /// <summary>
        /// 添加订单明细
        /// </summary>
        /// <param name="purchasedetaildata">订单明细数据</param>
        /// <returns>更新的行数</returns>
        public int CreatePurchaseDetail(PurchaseDetailData purchasedetaildata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(purchasedetaildata != null, "Vendor is required",
                ApplicationAssert.LineNumber);
            //调用业务规则
            int rows = new EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseDetail().Insert(purchasedetaildata);
            // Passes back the rules layer's row count unchanged, so callers can test it for zero
            // to see that no row was inserted.
            return rows;
        }
        /// <summary>
        /// 修改订单明细
        /// </summary>
        /// <param name="purchasedetaildata">订单明细数据</param>
        /// <returns>是否成功</returns>
        public bool UpdatePurchaseDetail(PurchaseDetailData purchasedetaildata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(purchasedetaildata != null, "Vendor is required",
                ApplicationAssert.LineNumber);

            //调用业务规则
            EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseDetail purchasedetail = new EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseDetail();
            // Returns the rules layer's success flag as is, so a false result comes from that
            // layer, not from this facade.
            return purchasedetail.Update(purchasedetaildata);
        }
        /// <summary>
        /// 交换行号
        /// </summary>
        /// <param name="purchasedetaildata">订单明细数据</param>
        /// <returns>是否成功</returns>
        public bool MovePurchaseDetail(PurchaseDetailData purchasedetaildata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(purchasedetaildata != null, "PurchaseDetail is required",
                ApplicationAssert.LineNumber);
            //调用业务规则
            return new EnterpriseResoursePlanning.MaterialPurchase.BusinessRules.PurchaseDetail().Move(purchasedetaildata);
        }

        /// <summary>
        /// 删除订单明细
        /// </summary>
        /// <param name="purchasedetaildata">订单明细数据</param>
        /// <returns>是否成功</returns>
        public bool DeletePurchaseDetail(PurchaseDetailData purchasedetaildata)
        {
            //检验数据是否满足条件
            ApplicationAssert.CheckCondition(purchasedetaildata != null, "Vendor is required",
                ApplicationAssert.LineNumber);
            //调用数据层
            return new PurchaseDetails().DeletePurchaseDetail(purchasedetaildata);
        }
        #endregion

    }
}
