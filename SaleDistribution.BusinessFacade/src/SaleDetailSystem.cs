/*
 * Exposes sale-detail operations as a facade that forwards each request to a newly created
 * business or data object and returns that object's result unchanged. Lookups and deletion go
 * through a SaleDetails instance, while insert, update and move go through a SaleDetail instance.
 * The class keeps no fields, so calls share no state and need no set order. Every method except
 * GetSaleProduct first checks through ApplicationAssert that the argument is not null.
 */
using System;
using System.Data;
using EnterpriseResoursePlanning.SaleDistribution.BusinessRules;
using EnterpriseResoursePlanning.SaleDistribution.Common.Data;
using EnterpriseResoursePlanning.SaleDistribution.DataAccess;
using EnterpriseResoursePlanning.SaleDistribution.SystemFramework;

namespace EnterpriseResoursePlanning.SaleDistribution.BusinessFacade
{
    public class SaleDetailSystem
    {
        public SaleDetailData GetSaleDetail(SaleDetailData saledetaildata)
        {
            ApplicationAssert.CheckCondition(saledetaildata != null, "order is required", ApplicationAssert.LineNumber);
            SaleDetailData Results;
            SaleDetails SaleDetails = new SaleDetails();
            Results = SaleDetails.LoadSaleDetail(saledetaildata);
            return Results;
        }

        public DataSet GetSaleProduct(SaleDetailData saledetaildata)
        {
            DataSet Results;
            SaleDetails SaleDetails = new SaleDetails();
            // The DataSet from LoadSaleProduct is handed back as is, and this method makes no null
            // check on its argument before the call.
            Results = SaleDetails.LoadSaleProduct(saledetaildata);
            return Results;
        }

        public int CreateSaleDetail(SaleDetailData saledetaildata)
        {
            ApplicationAssert.CheckCondition(saledetaildata != null, "Customer is required", ApplicationAssert.LineNumber);
            // The int produced by SaleDetail.Insert is returned directly to the caller, while the
            // update, move and delete paths return a Boolean.
            int Results = new SaleDetail().Insert(saledetaildata);
            return Results;
        }

        public bool UpdateSaleDetail(SaleDetailData saledetaildata)
        {
            ApplicationAssert.CheckCondition(saledetaildata != null, "Customer is required", ApplicationAssert.LineNumber);
            return new SaleDetail().Update(saledetaildata);
        }

        public Boolean MoveSaleDetail(SaleDetailData saledetaildata)
        {
            ApplicationAssert.CheckCondition(saledetaildata != null, "SaleDetail is required", ApplicationAssert.LineNumber);
            return new SaleDetail().Move(saledetaildata);
        }

        public Boolean DeleteSaleDetail (SaleDetailData saledetaildata)
        {
            ApplicationAssert.CheckCondition(saledetaildata != null, "Customer is required", ApplicationAssert.LineNumber);
            // Deletion uses the plural SaleDetails class, not the SaleDetail class that handles
            // insert, update and move.
            return new SaleDetails().DeleteSaleDetail (saledetaildata);
        }
    }
}
