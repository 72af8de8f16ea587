/*
 * Holds a small customer record in memory (IDs, type, number, name, territory and a free-text
 * condition) on a DataSet subclass with one table named by Customer_TABLE. The values live in
 * private fields behind the properties, never in the table, which gets no columns. SetCustomer
 * fills most fields. The two SetLoadCustomer overloads set either the company ID or the condition.
 * ClearCustomer resets a subset of the fields.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
    [Serializable]
    [DesignerCategory("Code")]
    public class CustomerData : System.Data.DataSet
    {
        public const string Customer_TABLE = "Customer";
        public const string PKID_FIELD = "PKId";
        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";
        /// <summary>
        /// Both constants hold the same Chinese text, "Invalid field."; the two INSERT constants
        /// mean "Adding customer completed." and "Adding customer failed.".
        /// </summary>
        public const string INVALID_FIELD = "无效字段。";
        public const string INVALID_FIELDS = "无效字段。";
        public const string INSERT_Customer_SUCCEED = "添加客户完成。";
        public const string INSERT_Customer_DEFEATED = "添加客户失败。";
        /// <summary>
        /// Private length limits of 4 for the type and 50 for the name; only code in this class can
        /// refer to them.
        /// </summary>
        private const int MaxTypeLength = 4;
        private const int MaxNameLength = 50;

        #region "Constructors and Destructors"
        /// <summary>
        /// Does not call InitCustomer, so a new instance starts with null strings and zero IDs.
        /// </summary>
        public CustomerData()
        {
            BuildDataTables();
        }
        #endregion

        #region "Build Data Tables"
        private void BuildDataTables()
        {
            System.Data.DataTable customerTable = new System.Data.DataTable(Customer_TABLE);
            Tables.Add(customerTable);
        }
        #endregion

        #region "Private Properties"
        private int id;
        private int companyID;
        private string type;
        private string number;
        private string name;
        private int territoryID;
        private string territoryName;

        public int ID
        {
            set { id = value; }
            get { return id; }
        }

        public int CompanyID
        {
            set { companyID = value; }
            get { return companyID; }
        }

        public string Type
        {
            set { type = value; }
            get { return type; }
        }

        public string Number
        {
            set { number = value; }
            get { return number; }
        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public int TerritoryID
        {
            set { territoryID = value; }
            get { return territoryID; }
        }

        public string TerritoryName
        {
            set { territoryName = value; }
            get { return territoryName; }
        }
        #endregion

        #region "Private "
        /// <summary>
        /// Resets ID, CompanyID and TerritoryID to 0 and Number and Type to "". Name, TerritoryName
        /// and Condition keep their previous values.
        /// </summary>
        private void InitCustomer()
        {
            ID = 0;
            CompanyID = 0;
            TerritoryID = 0;
            Number = "";
            Type = "";
        }
        #endregion

        #region "Public "
        public void ClearCustomer()
        {
            InitCustomer();
        }

        /// <summary>
        /// The nType parameter is a string and goes to Type. Name and TerritoryName are not written
        /// here.
        /// </summary>
        public void SetCustomer(int nID, int nCompanyID, string nType, string sNumber, int nTerritoryID)
        {
            ID = nID;
            CompanyID = nCompanyID;
            Type = nType;
            Number = sNumber;
            TerritoryID = nTerritoryID;
        }

        /// <summary>
        /// Chosen when the argument is an int. For example, SetLoadCustomer(5) sets CompanyID to 5
        /// and leaves Condition alone.
        /// </summary>
        public void SetLoadCustomer(int nCompanyID)
        {
            CompanyID = nCompanyID;
        }

        private string condition;

        public string Condition
        {
            set { condition = value; }
            get { return condition; }
        }

        /// <summary>
        /// Chosen for a string argument, including a null literal, since int cannot be null. It
        /// sets only Condition.
        /// </summary>
        public void SetLoadCustomer(string sCondition)
        {
            Condition = sCondition;
        }
        #endregion
    }
}
