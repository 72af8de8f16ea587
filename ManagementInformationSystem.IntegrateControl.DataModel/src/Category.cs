/*
 * Holds one category record as a serializable, mutable set of fields, each exposed through a plain
 * get/set property. Callers fill it through the overloaded Set methods, each of which writes a
 * different subset of fields and leaves the rest as they were. Clear resets every field to zero,
 * empty, false or the current time. Condition is kept apart from the record fields: only
 * Set(string) and Clear change it.
 */
using System;

namespace ManagementInformationSystem.IntegrateControl.DataModel
{
    /// <summary>
    /// The attribute lets runtime serializers copy every private field, Condition included.
    /// </summary>
    [Serializable]
    public class Category
    {
        private int id;
        private int companyID;
        private int accountID;
        private string category;
        private string fullID;
        private int serial;
        private string number;
        private string name;
        private string alias;
        private string fullName;
        private string mnemonic;
        private string type;
        private int parentID;
        /// <summary>
        /// A byte, so Level can only hold 0 to 255; a larger value must be narrowed by the caller
        /// before it reaches Set.
        /// </summary>
        private byte level;
        private string direction;
        private string description;
        private bool discontinued;
        /// <summary>
        /// Stored without any time-zone handling; whichever clock the caller supplies is kept as
        /// given.
        /// </summary>
        private System.DateTime modifiedDate;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }

        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        public string Categor
        {
            get { return category; }
            set { category = value; }
        }

        public string FullID
        {
            get { return fullID; }
            set { fullID = value; }
        }

        public int Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Alias
        {
            get { return alias; }
            set { alias = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public string Mnemonic
        {
            get { return mnemonic; }
            set { mnemonic = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public int ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        public byte Level
        {
            get { return level; }
            set { level = value; }
        }

        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool Discontinued
        {
            get { return discontinued; }
            set { discontinued = value; }
        }

        public System.DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }

        /// <summary>
        /// Filled only by Set(string) and Clear; the field-setting Set overloads leave it
        /// untouched, so a stale condition survives them.
        /// </summary>
        private string condition;
        public string Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        /// <summary>
        /// Does not call Initialize, so strings start as null, numbers as 0 and ModifiedDate as
        /// DateTime.MinValue until Clear or a Set overload runs.
        /// </summary>
        public Category()
        {
        }

        /// <summary>
        /// Writes an explicit default to every backing field through its property, so a reused
        /// instance carries nothing over from earlier use.
        /// </summary>
        private void Initialize()
        {
            this.ID = 0;
            this.CompanyID = 0;
            this.AccountID = 0;
            this.Categor = "";
            this.FullID = "";
            this.Serial = 0;
            this.Number = "";
            this.Name = "";
            this.Alias = "";
            this.FullName = "";
            this.Mnemonic = "";
            this.Type = "";
            this.ParentID = 0;
            this.Level = 0;
            this.Description = "";
            this.Direction = "";
            this.Discontinued = false;
            // The reset stamps the local time of the call, not an empty date, so two Clear calls
            // give different values.
            this.ModifiedDate = DateTime.Now;
            this.Condition = "";
        }

        /// <summary>
        /// Public entry point to Initialize; after it, strings read as empty rather than null.
        /// </summary>
        public void Clear()
        {
            this.Initialize();
        }

        /// <summary>
        /// The only overload that writes every record field, ID, Serial, FullID, FullName, Level
        /// and ModifiedDate included; Condition is still left alone.
        /// </summary>
        public void Set(int nID, int nCompanyID, int nAccountID, string sCategory, string sFullID, int nSerial,
            string sNumber, string sName, string sAlias, string sFullName, string sMnemonic, string sType, 
            int nParentID, byte nLevel, string sDirection, string sDescription, bool bDiscontinued, DateTime dModifiedDate)
        {
            this.ID = nID;
            this.CompanyID = nCompanyID;
            this.AccountID = nAccountID;
            this.Categor = sCategory;
            this.FullID = sFullID;
            this.Serial = nSerial;
            this.Number = sNumber;
            this.Name = sName;
            this.Alias = sAlias;
            this.FullName = sFullName;
            this.Mnemonic = sMnemonic;
            this.Type = sType;
            this.ParentID = nParentID;
            this.Level = nLevel;
            this.Direction = sDirection;
            this.Description = sDescription;
            this.Discontinued = bDiscontinued;
            this.ModifiedDate = dModifiedDate;
        }

        /// <summary>
        /// Sets only Condition, so it can be paired with any other overload without disturbing the
        /// record fields.
        /// </summary>
        public void Set(string sCondition)
        {
            this.Condition = sCondition;
        }

        /// <summary>
        /// Leaves ID, FullID, Serial, FullName, Level and ModifiedDate untouched, so those keep
        /// whatever a previous call or Clear gave them.
        /// </summary>
        public void Set(int nCompanyID, int nAccountID, string sCategory, string sNumber,
            string sName, string sAlias, string sMnemonic, string sType,
            int nParentID, string sDirection, string sDescription, bool bDiscontinued)
        {
            this.CompanyID = nCompanyID;
            this.AccountID = nAccountID;
            this.Categor = sCategory;
            this.Number = sNumber;
            this.Name = sName;
            this.Alias = sAlias;
            this.Mnemonic = sMnemonic;
            this.Type = sType;
            this.ParentID = nParentID;
            this.Direction = sDirection;
            this.Description = sDescription;
            this.Discontinued = bDiscontinued;
        }

        /// <summary>
        /// Updates ID and the descriptive fields but not CompanyID, AccountID, Categor, FullID,
        /// Serial, FullName, Level or ModifiedDate.
        /// </summary>
        public void Set(int nID, string sNumber, string sName, string sAlias, string sMnemonic,
            string sType, int nParentID, string sDirection, string sDescription, bool bDiscontinued)
        {
            this.ID = nID;
            this.Number = sNumber;
            this.Name = sName;
            this.Alias = sAlias;
            this.Mnemonic = sMnemonic;
            this.Type = sType;
            this.ParentID = nParentID;
            this.Direction = sDirection;
            this.Description = sDescription;
            this.Discontinued = bDiscontinued;
        }

        /// <summary>
        /// Changes just ID and Serial, for example Set(5, 3) gives ID 5 and Serial 3 and keeps
        /// every other field.
        /// </summary>
        public void Set(int nID, int nSerial)
        {
            this.ID = nID;
            this.Serial = nSerial;
        }

        /// <summary>
        /// Overwrites ID alone; no other field changes.
        /// </summary>
        public void Set(int nID)
        {
            this.ID = nID;
        }
    }
}
