/*
 * Forwards sale-order requests to business or data objects, creating a new one for each call and
 * returning its result directly. Loading, access and deletion use a SaleOrders instance, while
 * insert, update and auditing use a SaleOrder instance. Each method first checks through
 * ApplicationAssert that the order argument is not null. The class keeps no fields, so calls do
 * not depend on one another.
 */
using System;
using EnterpriseResoursePlanning.SaleDistribution.BusinessRules;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.DataAccess;
using EnterpriseResoursePlanning.SaleDistribution.SystemFramework;

namespace EnterpriseResoursePlanning.SaleDistribution.BusinessFacade
{
    public class SaleOrderSystem
    {
        public SaleOrderData GetOrder(SaleOrderData orderdata)
        {
            ApplicationAssert.CheckCondition(orderdata != null, "order is required", ApplicationAssert.LineNumber);
            SaleOrderData Results;
            SaleOrders SaleOrders = new SaleOrders();
            Results = SaleOrders.LoadOrder (orderdata);
            return Results;
        }

        public int CreateOrder(SaleOrderData orderdata)
        {
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required", ApplicationAssert.LineNumber);
            int Results =new SaleOrder().Insert(orderdata);
            return Results;
        }

        public int UpdateOrder(SaleOrderData orderdata)
        { 
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required", ApplicationAssert.LineNumber);
            // Update here returns an int from SaleOrder.Update, unlike the Boolean result of
            // UpdateSaleDetail in the detail facade.
            return new SaleOrder().Update(orderdata); 
        }

         public Boolean AccessOrder(SaleOrderData orderdata)
        {
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required", ApplicationAssert.LineNumber);
          
            // AccessOrder goes through the plural SaleOrders class, whereas AuditingOrder below
            // uses the singular SaleOrder.
            return new SaleOrders().AccessOrder(orderdata);
        }
        public Boolean AuditingOrder(SaleOrderData orderdata)
        {
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required", ApplicationAssert.LineNumber);
            
            return new SaleOrder().Auditing(orderdata);
        }

        public Boolean DeleteOrder(SaleOrderData orderdata)
        {
            ApplicationAssert.CheckCondition(orderdata != null, "Order is required", ApplicationAssert.LineNumber);
            return new SaleOrders().DeleteOrder(orderdata);
        }

    }
}
