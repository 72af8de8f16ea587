/*
 * Holds one department record as a DataSet subclass. Its values live in private fields behind
 * properties, and the DataSet only carries an empty table named by Department_TABLE. The
 * constructor adds that table without initialising the fields, so strings start null until
 * ClearDempartment runs InitDempartment. Each Set* method copies the arguments one operation needs
 * (full set, load, load by id, insert, update, move, delete) and leaves the other properties
 * untouched. An instance that is reused therefore keeps earlier values unless it is cleared first.
 */
namespace EnterpriseResoursePlanning.HumanResource.Common.Data
{
    using System;
    using System.Data;


    public class DepartmentData : DataSet
    {
        /// <summary>
        /// Name of the only table BuildDataTables adds, usable as Tables[Department_TABLE].
        /// </summary>
        public const string Department_TABLE = "Department";
        public const string PKID_FIELD = "PKId";

        /// <summary>
        /// Length limits kept as constants. The setters store strings without checking them against
        /// these limits or against the nvarchar sizes in the field notes.
        /// </summary>
        private const int MaxDepartmentNameLength = 20;
        private const int MaxDescriptionLength = 256;


        #region 成员字段
        /// <summary>部门ID字段 int 标识</summary>
        private int departmentID;	 

        /// <summary>机构ID字段 int</summary>
        private int companyID;	 

        /// <summary>序号字段 int</summary>
        private int serialNumber;	 

        /// <summary>部门编号字段 nvarchar(20)</summary>
        private string departmentNumber;		 

        /// <summary>部门名称字段 nvarchar(40)</summary>
        private string departmentName;		 

        /// <summary>助记符字段 nvarchar(20)</summary>
        private string mnemonic;				 

        /// <summary>上级部门ID int</summary>
        private int parentID;				

        /// <summary>负责人 nvarchar(20)</summary>
        private string principal;		

        /// <summary>职员 nvarchar(20)</summary>
        private string civilServant;		

        /// <summary>电话 nvarchar(20)</summary>
        private string phone;		 

        /// <summary>评级 int</summary>
        private int ratingNumber;			

        /// <summary>描述 nvarchar(256)</summary>
        private string description;		 

        /// <summary>是否封存 bit true 是</summary>
        private bool discontinued;		

        /// <summary>修改时间 datetime 数据行最后修改时间</summary>
        private System.DateTime modifiedDate;

        #endregion

        /// <summary>设置或获取部门ID字段 int 标识</summary>
        public int DepartmentID
        { get { return this.departmentID; } set { this.departmentID = value; } }

        /// <summary>设置或获取机构ID字段 int</summary>
        public int CompanyID
        { get { return this.companyID; } set { this.companyID = value; } }

        /// <summary>设置或获取序号字段 int</summary>
        public int SerialNumber
        { get { return this.serialNumber; } set { this.serialNumber = value; } }

        /// <summary>设置或获取部门编号字段 nvarchar(20)</summary>
        public string DepartmentNumber
        { get { return this.departmentNumber; } set { this.departmentNumber = value; } }

        /// <summary>设置或获取部门名称字段 nvarchar(40)</summary>
        public string DepartmentName
        { get { return this.departmentName; } set { this.departmentName = value; } }

        /// <summary>设置或获取助记符字段 nvarchar(20)</summary>
        public string Mnemonic
        { get { return this.mnemonic; } set { this.mnemonic = value; } }

        /// <summary>设置或获取上级部门ID字段 int</summary>
        public int ParentID
        { get { return this.parentID; } set { this.parentID = value; } }

        /// <summary>设置或获取负责人字段 nvarchar(20)</summary>
        public string Principal
        { get { return this.principal; } set { this.principal = value; } }

        /// <summary>设置或获取电话字段 nvarchar(20)</summary>
        public string Phone
        { get { return this.phone; } set { this.phone = value; } }


        /// <summary>设置或获取职员字段 nvarchar(20)</summary>
        public string CivilServant
        { get { return this.civilServant; } set { this.civilServant = value; } }


        /// <summary>设置或获取评级字段 int</summary>
        public int RatingNumber
        { get { return this.ratingNumber; } set { this.ratingNumber = value; } }

        /// <summary>设置或获取描述字段 nvarchar(256)</summary>
        public string Description
        { get { return this.description; } set { this.description = value; } }

        /// <summary>设置或获取是否封存字段 bit true 是</summary>
        public bool Discontinued
        { get { return this.discontinued; } set { this.discontinued = value; } }

        /// <summary>设置或获取修改时间字段 datetime 数据行最后修改时间</summary>
        public System.DateTime ModifiedDate
        { get { return this.modifiedDate; } set { this.modifiedDate = value; } }

        /// <summary>
        /// Only builds the table and does not call InitDempartment. Until a clear or set, ids are
        /// 0, strings are null, Discontinued is false and ModifiedDate is DateTime.MinValue.
        /// </summary>
        public DepartmentData()
        {
            BuildDataTables();
        }

        /// <summary>
        /// Adds one table with no columns or rows. A second call would throw DuplicateNameException
        /// because the name is already in Tables, so only the constructor calls it.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable Departmenttable = new DataTable(Department_TABLE);  

            Tables.Add(Departmenttable);
        }


        /// <summary>初始化部门数据</summary>
        private void InitDempartment()
        {
            // Resets all 14 properties: the four int values to 0, the eight strings to empty,
            // Discontinued to false and ModifiedDate to the current local time.
            this.DepartmentID = 0;
            this.CompanyID = 0;
            this.SerialNumber = 0;
            this.DepartmentNumber = "";
            this.DepartmentName = "";
            this.Mnemonic = "";
            this.ParentID = 0;
            this.Principal = "";
            this.CivilServant = "";
            this.Phone = "";
            this.RatingNumber = 0;
            this.Description = "";
            this.Discontinued = false;
            this.ModifiedDate = System.DateTime.Now;
        }


        /// <summary>置空 部门的属性</summary>
        public void ClearDempartment()
        {
            // Public wrapper over InitDempartment. Call it before an insert or update setter when
            // values from an earlier use must not carry over.
            InitDempartment();
        }

        /// <summary>设置部门数据</summary>
        public void SetDepartment(int nDepartmentID, 
            int nCompanyID, int nSerialNumber, 
            string sDepartmentNumber, string sDepartmentName,
            string sMnemonic, int nParentID, string sPrincipal,
            string sCivilServant, string sPhone, 
            int nRatingNumber, string sDescription, 
            bool bDiscontinued, System.DateTime dModifiedDate)
        {
            // Assigns every property in parameter order without validation, so null strings and
            // any int values are stored exactly as given.
            this.DepartmentID = nDepartmentID;
            this.CompanyID = nCompanyID;
            this.SerialNumber = nSerialNumber;
            this.DepartmentNumber = sDepartmentNumber;
            this.DepartmentName = sDepartmentName;
            this.Mnemonic = sMnemonic;
            this.ParentID = nParentID;
            this.Principal = sPrincipal;
            this.CivilServant = sCivilServant;
            this.Phone = sPhone;
            this.RatingNumber = nRatingNumber;
            this.Description = sDescription;
            this.Discontinued = bDiscontinued;
            this.ModifiedDate = dModifiedDate;
        }

        /// <summary>设置Load设置数据</summary>
        public void SetLoadDepartment(int nCompanyID, int nParentID)
        {
            // Sets the company and parent-department values for a load. Everything else keeps its
            // current value.
            this.CompanyID = nCompanyID;
            this.ParentID = nParentID;
        }


        /// <summary>设置LoadByID设置数据</summary>
        public void SetLoadDepartmentByID(int nDepartmentID)
        {
            // Only the key changes; every other property is left as it was.
            this.DepartmentID = nDepartmentID;
        }


        /// <summary>设置Insert设置数据</summary>
        public void SetInsertDepartment(int nCompanyID, 
            string sDepartmentNumber, string sDepartmentName, 
            string sMnemonic, int nParentID, string sPrincipal, 
            string sCivilServant, string sPhone, 
            int nRatingNumber, string sDescription)
        {
            // Sets ten values but not DepartmentID, SerialNumber, Discontinued or ModifiedDate.
            // Those keep what they held, for example 0, 0, false and the clear time after
            // ClearDempartment.
            this.CompanyID = nCompanyID;
            this.DepartmentNumber = sDepartmentNumber;
            this.DepartmentName = sDepartmentName;
            this.Mnemonic = sMnemonic;
            this.ParentID = nParentID;
            this.Principal = sPrincipal;
            this.CivilServant = sCivilServant;
            this.Phone = sPhone;
            this.RatingNumber = nRatingNumber;
            this.Description = sDescription;
        }


        /// <summary>设置Update设置数据</summary>
        public void SetUpdateDepartment(int nDepartmentID, 
            string sDepartmentNumber, string sDepartmentName,
            string sMnemonic, int nParentID, string sPrincipal,
            string sCivilServant, string sPhone, 
            int nRatingNumber, string sDescription, bool bDiscontinued)
        {
            // Updates the key and the editable values but leaves CompanyID, SerialNumber and
            // ModifiedDate unchanged. SerialNumber is changed here only through SetMoveDepartment
            // or SetDepartment.
            this.DepartmentID = nDepartmentID;
            this.DepartmentNumber = sDepartmentNumber;
            this.DepartmentName = sDepartmentName;
            this.Mnemonic = sMnemonic;
            this.ParentID = nParentID;
            this.Principal = sPrincipal;
            this.CivilServant = sCivilServant;
            this.Phone = sPhone;
            this.RatingNumber = nRatingNumber;
            this.Description = sDescription;
            this.Discontinued = bDiscontinued;
        }


        /// <summary>设置MoveDown设置数据</summary>
        public void SetMoveDepartment(int nDepartmentID, int nSerialNumber)
        {
            // Pairs a department id with a new SerialNumber. Nothing here compares the number with
            // those of other departments.
            this.DepartmentID = nDepartmentID;
            this.SerialNumber = nSerialNumber;
        }


        /// <summary>设置Delete设置数据</summary>
        public void SetDeleteDepartment(int nDepartmentID)
        {
            // Sets only DepartmentID, the same assignment as SetLoadDepartmentByID; the two
            // methods differ only in name.
            this.DepartmentID = nDepartmentID;
        }

    }
}
