/*
 * Maps voucher operations onto stored procedures through FinanceDB. Loads fill the Voucher table
 * of a new VoucherData, and insert and update return the procedure's @ReturnValue. Access, review
 * and delete report only whether the call ran without an exception. Insert and update send the
 * same voucher fields from AddFields but differ in the person recorded: Creator on insert, Mender
 * on update. Access and review send only the voucher ID and their own few values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;

namespace EnterpriseResoursePlanning.FinanceGain.DataAccess
{
    /// <summary>
    /// 记账凭证数据访问，结果填入 VoucherData 的 Voucher 表。
    /// </summary>
    public class Vouchers
    {
        public VoucherData LoadVoucher(VoucherData voucherdata)        //Condition 为 WHERE 片段
        {
            SqlCommand cmd = FinanceDB.Command("GetVoucher");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, voucherdata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, voucherdata.AccountID);
            // The fragment travels as an ordinary NVarChar value beside CompanyID and AccountID; a
            // null Condition goes as NULL.
            FinanceDB.Add(cmd, "Condition", SqlDbType.NVarChar, voucherdata.Condition);
            return FinanceDB.Fill<VoucherData>(cmd, VoucherData.Voucher_TABLE);
        }

        public VoucherData LoadVoucherByID(VoucherData voucherdata)
        {
            SqlCommand cmd = FinanceDB.Command("GetVoucherByID");
            // Only VoucherID is sent, so the company and account in the argument play no part.
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, voucherdata.VoucherID);
            return FinanceDB.Fill<VoucherData>(cmd, VoucherData.Voucher_TABLE);
        }

        /// <summary>
        /// 返回新凭证的 VoucherID；-2 凭证字与编号已存在，出错返回 0。
        /// </summary>
        public int InsertVoucher(VoucherData voucherdata)
        {
            SqlCommand cmd = FinanceDB.Command("InsertVoucher");
            FinanceDB.Add(cmd, "CompanyID", SqlDbType.Int, voucherdata.CompanyID);
            FinanceDB.Add(cmd, "AccountID", SqlDbType.Int, voucherdata.AccountID);
            AddFields(cmd, voucherdata);
            // Creator is added after the shared fields; the order is free because parameters are
            // named.
            FinanceDB.Add(cmd, "Creator", SqlDbType.NVarChar, voucherdata.Creator);
            // 0 stands for both an exception and a NULL @ReturnValue.
            return FinanceDB.Result(cmd, 0);
        }

        /// <summary>
        /// 返回 0 表示修改完成；-2 凭证字与编号已存在，-1 失败。
        /// </summary>
        public int UpdateVoucher(VoucherData voucherdata)
        {
            SqlCommand cmd = FinanceDB.Command("UpdateVoucherByID");
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, voucherdata.VoucherID);
            AddFields(cmd, voucherdata);
            // Mender takes Creator's place on update, and Creator is not sent.
            FinanceDB.Add(cmd, "Mender", SqlDbType.NVarChar, voucherdata.Mender);
            return FinanceDB.Result(cmd, -1);
        }

        public bool AccessVoucher(VoucherData voucherdata)             //记录访问人和访问时间
        {
            SqlCommand cmd = FinanceDB.Command("AccessVoucherByID");
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, voucherdata.VoucherID);
            FinanceDB.Add(cmd, "Visitor", SqlDbType.NVarChar, voucherdata.Visitor);
            // No access time is sent from here, so the time the comment mentions is set by the
            // procedure.
            return FinanceDB.Execute(cmd);
        }

        public bool AuditingVoucher(VoucherData voucherdata)           //审核
        {
            SqlCommand cmd = FinanceDB.Command("AuditingVoucherByID");
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, voucherdata.VoucherID);
            // No review time is sent; Audited and Eligibility go as two Bit values exactly as
            // held.
            FinanceDB.Add(cmd, "Audited", SqlDbType.Bit, voucherdata.Audited);
            FinanceDB.Add(cmd, "Eligibility", SqlDbType.Bit, voucherdata.Eligibility);
            FinanceDB.Add(cmd, "Auditor", SqlDbType.NVarChar, voucherdata.Auditor);
            return FinanceDB.Execute(cmd);
        }

        public bool DeleteVoucher(VoucherData voucherdata)             //连同明细一起删除
        {
            SqlCommand cmd = FinanceDB.Command("DeleteVoucherByID");
            FinanceDB.Add(cmd, "VoucherID", SqlDbType.Int, voucherdata.VoucherID);
            // True only means no exception; removing the detail rows named in the comment happens
            // inside the procedure.
            return FinanceDB.Execute(cmd);
        }

        // 添加与修改共有的字段
        private void AddFields(SqlCommand cmd, VoucherData d)
        {
            // VoucherDate and BalanceDate are the DateTime fields, and every field is bound by
            // name, so the order of this list is free.
            FinanceDB.Add(cmd, "VoucherDate", SqlDbType.DateTime, d.VoucherDate);
            FinanceDB.Add(cmd, "VoucherWord", SqlDbType.NVarChar, d.VoucherWord);
            FinanceDB.Add(cmd, "VoucherNumber", SqlDbType.NVarChar, d.VoucherNumber);
            FinanceDB.Add(cmd, "Period", SqlDbType.Int, d.Period);
            FinanceDB.Add(cmd, "Type", SqlDbType.NVarChar, d.Type);
            FinanceDB.Add(cmd, "Category", SqlDbType.NVarChar, d.Category);
            FinanceDB.Add(cmd, "RelationType", SqlDbType.NVarChar, d.RelationType);
            FinanceDB.Add(cmd, "RelationID", SqlDbType.Int, d.RelationID);
            FinanceDB.Add(cmd, "BusinessNumber", SqlDbType.NVarChar, d.BusinessNumber);
            FinanceDB.Add(cmd, "BalanceCompany", SqlDbType.NVarChar, d.BalanceCompany);
            FinanceDB.Add(cmd, "BalanceType", SqlDbType.NVarChar, d.BalanceType);
            FinanceDB.Add(cmd, "BalanceNumber", SqlDbType.NVarChar, d.BalanceNumber);
            FinanceDB.Add(cmd, "BalanceDate", SqlDbType.DateTime, d.BalanceDate);
            FinanceDB.Add(cmd, "BillType", SqlDbType.NVarChar, d.BillType);
            FinanceDB.Add(cmd, "BillNumber", SqlDbType.NVarChar, d.BillNumber);
            // Quantity, Price, MoneyQty and CurrencyRate are the Decimal fields; Price is sent as
            // held and is not worked out from MoneyQty and Quantity here.
            FinanceDB.Add(cmd, "Quantity", SqlDbType.Decimal, d.Quantity);
            FinanceDB.Add(cmd, "Unit", SqlDbType.NVarChar, d.Unit);
            FinanceDB.Add(cmd, "Price", SqlDbType.Decimal, d.Price);
            FinanceDB.Add(cmd, "MoneyQty", SqlDbType.Decimal, d.MoneyQty);
            FinanceDB.Add(cmd, "Currency", SqlDbType.NVarChar, d.Currency);
            FinanceDB.Add(cmd, "CurrencyRate", SqlDbType.Decimal, d.CurrencyRate);
            FinanceDB.Add(cmd, "Accessory", SqlDbType.Int, d.Accessory);
            FinanceDB.Add(cmd, "Department", SqlDbType.NVarChar, d.Department);
            FinanceDB.Add(cmd, "Handler", SqlDbType.NVarChar, d.Handler);
            FinanceDB.Add(cmd, "Director", SqlDbType.NVarChar, d.Director);
            FinanceDB.Add(cmd, "Bursar", SqlDbType.NVarChar, d.Bursar);
            FinanceDB.Add(cmd, "Treasurer", SqlDbType.NVarChar, d.Treasurer);
            FinanceDB.Add(cmd, "Fillin", SqlDbType.NVarChar, d.Fillin);
            // Check is used only as a parameter name and is sent as NVarChar like its neighbours.
            FinanceDB.Add(cmd, "Check", SqlDbType.NVarChar, d.Check);
            FinanceDB.Add(cmd, "Tally", SqlDbType.NVarChar, d.Tally);
            FinanceDB.Add(cmd, "Post", SqlDbType.NVarChar, d.Post);
            // Discontinued is the only Bit field in the shared list.
            FinanceDB.Add(cmd, "Discontinued", SqlDbType.Bit, d.Discontinued);
            FinanceDB.Add(cmd, "Explain", SqlDbType.NVarChar, d.Explain);
            FinanceDB.Add(cmd, "Remark", SqlDbType.NVarChar, d.Remark);
        }
    }
}
