/*
 * Reads address-book rows through two stored procedures into the caller's AddressBookData and
 * returns that same object. Each method builds a command from properties already set on the object
 * and hands it to StoredProcedure.Fill. Fill clears the target table first, so a later load
 * replaces the rows instead of adding to them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;

namespace EnterpriseResoursePlanning.OfficeAutomation.DataAccess
{
    /// <summary>
    /// 通讯簿数据访问：读取的结果填入 AddressBookData 自己的 AddressBook 表。
    /// </summary>
    public class AddressBooks
    {
        public AddressBooks()
        {
        }

        public AddressBookData LoadAddressBook(AddressBookData addressBookdata)     //员工的通讯簿，再按 Condition 筛选
        {
            SqlCommand cmd = new SqlCommand("GetAddressBook");
            cmd.Parameters.Add("@CompanyID", SqlDbType.Int).Value = addressBookdata.CompanyID;
            cmd.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = addressBookdata.EmployeeID;
            cmd.Parameters.Add("@Condition", SqlDbType.NVarChar, 4000).Value = addressBookdata.Condition;
            StoredProcedure.Fill(cmd, addressBookdata, AddressBookData.AddressBook_TABLE);
            return addressBookdata;
        }

        /// <summary>
        /// Looks up entries by ContactID together with Type. The rows land in the same AddressBook
        /// table, replacing whatever an earlier load put there.
        /// </summary>
        public AddressBookData LoadAddressBookByID(AddressBookData addressBookdata)
        {
            SqlCommand cmd = new SqlCommand("GetAddressBookByID");
            cmd.Parameters.Add("@ContactID", SqlDbType.Int).Value = addressBookdata.ContactID;
            cmd.Parameters.Add("@Type", SqlDbType.NVarChar, 20).Value = addressBookdata.Type;
            StoredProcedure.Fill(cmd, addressBookdata, AddressBookData.AddressBook_TABLE);
            return addressBookdata;
        }
    }
}
