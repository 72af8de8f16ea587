/*
 * Holds one attendance record for an employee and work month as a DataSet subclass. Its values
 * live in private fields behind properties, and the DataSet itself only carries an empty table
 * named by Attendance_TABLE. The constructor builds that table but leaves every field at its
 * language default until ClearAttendance runs InitAttendance. Each Set* method copies the
 * arguments for one operation (full set, load, load by id, insert, update, access, audit, delete)
 * and leaves every other property as it was. An instance that is reused therefore keeps earlier
 * values unless it is cleared first.
 */
namespace EnterpriseResoursePlanning.HumanResource.Common.Data
{
    using System;
    using System.Data;


    /// <summary>
    /// Serializable marks the type for runtime serialization. DesignerCategory("Code") makes Visual
    /// Studio open the file in the code editor instead of the component designer it would otherwise
    /// pick for a DataSet subclass.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategory("Code")]
    public class AttendanceData : DataSet
    {
        /// <summary>
        /// Name of the single table that BuildDataTables adds, so callers can reach it as
        /// Tables[Attendance_TABLE].
        /// </summary>
        public const string Attendance_TABLE = "Attendance";
        /// <summary>
        /// Public key-column name. BuildDataTables adds no columns, and nothing in this class
        /// refers to this constant.
        /// </summary>
        public const string PKID_FIELD = "PKId";

        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

        public const string INVALID_FIELD = "无效字段。";
        public const string INVALID_FIELDS = "无效字段。";

        public const string INSERT_Attendance_SUCCEED = "添加员工考勤完成。";
        public const string INSERT_Attendance_DEFEATED = "添加员工考勤失败。";

        /// <summary>
        /// Length limits kept as constants. The property setters below store strings without
        /// checking their length against these limits or against the varchar sizes in the field
        /// notes, so longer text is kept as given.
        /// </summary>
        private const int MaxEmployeeNameLength = 20;
       

        private const int MaxRemarkLength = 1024;

        /// <summary>
        /// Backing fields, one per column named in the trailing notes. The properties below read
        /// and write them directly, with no validation or conversion.
        /// </summary>
        private int attendanceID;                  //  attendanceID int  考勤主键
        private int companyID;                     //  companyID int   机构编号
        private int employeeID;                   //   employeeID int    员工编号
        private string employeeName;              //   employeeName varchar(20)    员工姓名
        /// <summary>
        /// workMonth is a full DateTime. InitAttendance fills it with DateTime.Now, so after a
        /// clear it carries the current day and time of day, not a month boundary.
        /// </summary>
        private DateTime workMonth;              //  workMonth datetime工作月份
        /// <summary>
        /// day1 to day31 hold one free-text status per day of the month, by day number. Nothing
        /// here ties the number of slots in use to the length of workMonth's month, so for a 30-day
        /// month day31 simply keeps whatever it was given.
        /// </summary>
        private string day1;                    //  day1 varchar(50)   一号状况
        private string day2;                   //  day2 varchar(50)    二号状况
        private string day3;                    //  day3 varchar(50)    三号状况
        private string day4;                     //  day4 varchar(50)   四号状况
        private string day5;                          //  day5 varchar(50)   五号状况
        private string day6;                          //  day6 varchar(50)   六号状况
        private string day7;                          //  day7 varchar(50)   七号状况
        private string day8;                         //  day8 varchar(50)    八号状况
        private string day9;                          //  day9 varchar(50)   九号状况
        private string day10;                   //   day10 varchar(50)    十号状况
        private string day11;                    //  day11 varchar(50)   十一号状况
        private string day12;                     //  day12 varchar(50)    十二号状况
        private string day13;                   //  day13 varchar(50)   十三号状况
        private string day14;                   //  day14 varchar(50)  十四号状况
        private string day15;                   //  day15 varchar(50)  十五号状况
        private string day16;                   //  day16 varchar(50)   十六号状况
        private string day17;                   //  day17 varchar(50) 十七号状况
        private string day18;                   //  day18 varchar(50)  十八号状况
        private string day19;                   //  Day19 varchar(50)  十九号状况
        private string day20;                   //  day20 varchar(50)  二十号状况
        private string day21;                   //  day21 varchar(50)   二十一号状况
        private string day22;                   //  day22 varchar(50)   二十二号状况
        private string day23;                   //  day23 varchar(50) 二十三号状况
        private string day24;                   //  day24 varchar(50)   二十四号状况
        private string day25;                   //  day25 varchar(50)   二十五号状况
        private string day26;                   //  day26 varchar(50) 二十六号状况
        private string day27;                   //  day27 varchar(50)  二十七号状况
        private string day28;                   //  day28 varchar(50) 二十八号状况
        private string day29;                   //  day29 varchar(50)  二十九号状况
        private string day30;                   //  day30 varchar(50)  三十号状况
        private string day31;                   //  day31 varchar(50)   三十一号状况
        /// <summary>
        /// days is stored as given. No method here computes it from the day slots, and
        /// SetUpdateAttendance does not change it, so it can drift from the day slots after an
        /// update.
        /// </summary>
        private int days;                         //  days int  累计天数
        private int checkerID;                    //   checkerID int   考勤人代码
        private string custodian;                 //   custodian varchar(50)   人事部管理员
        private string departmentMgr;             //   departmentMgr varchar(50)  部门主管
        private string generalManager;            //   general varchar(50)   总经理
        private string idiograph;                 //    idiograph varchar(50) 签名
        private string explain;                  //  explain varchar(50)  备注（假）
        /// <summary>
        /// audited records whether a review took place and eligibility records its outcome.
        /// SetAuditingAttendance sets both together, and InitAttendance resets both to false.
        /// </summary>
        private bool audited;                 //审核状态 audited bool false
        private bool eligibility;             //审核结果 bool false
        private DateTime auditedDate;           //审核日期 auditedDate datetime
        private string auditor;               //审核人 auditor varchar(20)
        private DateTime createdDate;         //创建日期 createdDate datetime

        private DateTime modifiedDate;        //修改日期 modifiedDate datetime

        private DateTime accessDate;           //最近查看日期 accessDate datetime

        private string creator;                //创建人 creator varchar(20)

        private string mender;                //修改人 mender varchar(20)

        private string visitor;               //查看人 visitor varchar(20)

        private string remark;               //情况说明 varchar(250)

        /// <summary>
        /// condition has no column note. Only SetLoadAttendance and InitAttendance assign it, and
        /// SetAttendance leaves it unchanged.
        /// </summary>
        private string condition;

        /// <summary>
        /// Only builds the table and does not call InitAttendance. A new instance therefore has
        /// null strings, zero ids, false flags and DateTime.MinValue dates until ClearAttendance or
        /// a Set* method assigns them.
        /// </summary>
        public AttendanceData()
        {
            BuildDataTables();
        }

        /// <summary>
        /// Adds exactly one table with no columns or rows. Property values are kept in fields, not
        /// in rows of this table.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable Attendancetable = new DataTable(Attendance_TABLE);
            
            // Table names must be unique within a DataSet, so a second call would throw
            // DuplicateNameException. That is why it runs once, from the constructor.
            Tables.Add(Attendancetable);

        }

        #region 属性
        /// <summary>获取或设置考勤主键</summary>
        public int AttendanceID
        {
            get { return this.attendanceID; }
            set { this.attendanceID = value; }
        }

        /// <summary>获取或设置机构编号</summary>
        public int CompanyID
        {
            get { return this.companyID; }
            set { this.companyID = value; }
        }

        /// <summary>获取或设置员工编号</summary>
        public int EmployeeID
        {
            get { return this.employeeID; }
            set { this.employeeID = value; }
        }

        /// <summary>获取或设置员工姓名</summary>
        public string EmployeeName
        {
            get { return this.employeeName; }
            set { this.employeeName = value; }
        }

        /// <summary>获取或设置工作月份</summary>
        public DateTime WorkMonth
        {
            get { return this.workMonth; }
            set { this.workMonth = value; }
        }

        /// <summary>获取或设置一号状况</summary>
        public string Day1
        {
            get { return this.day1; }
            set { this.day1 = value; }
        }
        /// <summary>获取或设置二号状况</summary>
        public string Day2
        {
            get { return this.day2; }
            set { this.day2 = value; }
        }

        /// <summary>获取或设置三号状况</summary>
        public string Day3
        {
            get { return this.day3; }
            set { this.day3 = value; }
        }

        /// <summary>获取或设置四号状况</summary>
        public string Day4
        {
            get { return this.day4; }
            set { this.day4 = value; }
        }
        /// <summary>获取或设置五号状况</summary>
        public string Day5
        {
            get { return this.day5; }
            set { this.day5 = value; }
        }

        /// <summary>获取或设置六号状况</summary>
        public string Day6
        {
            get { return this.day6; }
            set { this.day6 = value; }
        }
        /// <summary>获取或设置七号状况</summary>
        public string Day7
        {
            get { return this.day7; }
            set { this.day7 = value; }
        }

        /// <summary>获取或设置八号状况</summary>
        public string Day8
        {
            get { return this.day8; }
            set { this.day8 = value; }
        }

        /// <summary>获取或设置九号状况</summary>
        public string Day9
        {
            get { return this.day9; }
            set { this.day9 = value; }
        }
        /// <summary>获取或设置十号状况</summary>
        public string Day10
        {
            get { return this.day10; }
            set { this.day10 = value; }
        }

        /// <summary>获取或设置十一号状况</summary>
        public string Day11
        {
            get { return this.day11; }
            set { this.day11 = value; }
        }

        /// <summary>获取或设置十二号状况</summary>
        public string Day12
        {
            get { return this.day12; }
            set { this.day12 = value; }
        }
        /// <summary>获取或设置十三号状况</summary>
        public string Day13
        {
            get { return this.day13; }
            set { this.day13 = value; }
        }

        /// <summary>获取或设置十四号状况</summary>
        public string Day14
        {
            get { return this.day14; }
            set { this.day14 = value; }
        }
        /// <summary>获取或设置十五号状况</summary>
        public string Day15
        {
            get { return this.day15; }
            set { this.day15 = value; }
        }
        /// <summary>获取或设置十六号状况</summary>
        public string Day16
        {
            get { return this.day16; }
            set { this.day16 = value; }
        }

        /// <summary>获取或设置十七号状况</summary>
        public string Day17
        {
            get { return this.day17; }
            set { this.day17 = value; }
        }
        /// <summary>获取或设置十八号状况</summary>
        public string Day18
        {
            get { return this.day18; }
            set { this.day18 = value; }
        }

        /// <summary>获取或设置十九号状况</summary>
        public string Day19
        {
            get { return this.day19; }
            set { this.day19 = value; }
        }

        /// <summary>获取或设置二十号状况</summary>
        public string Day20
        {
            get { return this.day20; }
            set { this.day20 = value; }
        }
        /// <summary>获取或设置二十一号状况</summary>
        public string Day21
        {
            get { return this.day21; }
            set { this.day21 = value; }
        }

        /// <summary>获取或设置二十二号状况</summary>
        public string Day22
        {
            get { return this.day22; }
            set { this.day22 = value; }
        }
        /// <summary>获取或设置二十三号状况</summary>
        public string Day23
        {
            get { return this.day23; }
            set { this.day23 = value; }
        }

        /// <summary>获取或设置二十四号状况</summary>
        public string Day24
        {
            get { return this.day24; }
            set { this.day24 = value; }
        }

        /// <summary>获取或设置二十五号状况</summary>
        public string Day25
        {
            get { return this.day25; }
            set { this.day25 = value; }
        }
        /// <summary>获取或设置二十六号状况</summary>
        public string Day26
        {
            get { return this.day26; }
            set { this.day26 = value; }
        }

        /// <summary>获取或设置二十七号状况</summary>
        public string Day27
        {
            get { return this.day27; }
            set { this.day27 = value; }
        }
        /// <summary>获取或设置二十八号状况</summary>
        public string Day28
        {
            get { return this.day28; }
            set { this.day28 = value; }
        }

        /// <summary>获取或设置二十九号状况</summary>
        public string Day29
        {
            get { return this.day29; }
            set { this.day29 = value; }
        }

        /// <summary>获取或设置三十号状况</summary>
        public string Day30
        {
            get { return this.day30; }
            set { this.day30 = value; }
        }

        /// <summary>获取或设置三十一号状况</summary>
        public string Day31
        {
            get { return this.day31; }
            set { this.day31 = value; }
        }

        /// <summary>获取或设置累计天数</summary>
        public int Days
        {
            get { return this.days; }
            set { this.days = value; }
        }

        /// <summary>获取或设置考勤人代码</summary>
        public int CheckerID
        {
            get { return this.checkerID; }
            set { this.checkerID = value; }
        }

        /// <summary>获取或设置人事部管理员</summary>
        public string Custodian
        {
            get { return this.custodian; }
            set { this.custodian = value; }
        }

        /// <summary>获取或设置部门主管</summary>
        public string DepartmentMgr
        {
            get { return this.departmentMgr; }
            set { this.departmentMgr = value; }
        }
        /// <summary>获取或设置总经理</summary>
        public string GeneralManager
        {
            get { return this.generalManager  ; }
            set { this.generalManager = value; }
        }
        /// <summary>获取或设置签名</summary>
        public string Idiograph
        {
            get { return this.idiograph; }
            set { this.idiograph = value; }
        }

        /// <summary>获取或设置说明</summary>
        public string Explain

        {
            get { return this.explain ; }
            set { this.explain = value; }
        }
        /// <summary>获取或设置审核状态</summary>
        public bool Audited
        {
            get { return this.audited; }
            set { this.audited = value; }
        }

        /// <summary>获取或设置审核结果</summary>
        public bool Eligibility
        {
            get { return this.eligibility; }
            set { this.eligibility = value; }
        }

        /// <summary>获取或设置审核日期</summary>
        public DateTime AuditedDate
        {
            get { return this.auditedDate; }
            set { this.auditedDate = value; }
        }
        /// <summary>获取或设置审核人</summary>
        public string Auditor
        {
            get { return this.auditor; }
            set { this.auditor = value; }
        }

        /// <summary>获取或设置创建日期</summary>
        public DateTime CreatedDate
        {
            get { return this.createdDate; }
            set { this.createdDate = value; }
        }
        /// <summary>获取或设置修改日期</summary>
        public DateTime ModifiedDate
        {
            get { return this.modifiedDate; }
            set { this.modifiedDate = value; }
        }

        /// <summary>获取或设置最近查看日期</summary>
        public DateTime AccessDate
        {
            get { return this.accessDate; }
            set { this.accessDate = value; }
        }

        /// <summary>获取或设置创建人</summary>
        public string Creator
        {
            get { return this.creator; }
            set { this.creator = value; }
        }
        /// <summary>获取或设置修改人</summary>
        public string Mender
        {
            get { return this.mender; }
            set { this.mender = value; }
        }

        /// <summary>获取或设置查看人</summary>
        public string Visitor
        {
            get { return this.visitor; }
            set { this.visitor = value; }
        }
        /// <summary>获取或设置备注</summary>
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }

        /// <summary>获取或设置条件</summary>
        public string Condition
        {
            get { return this.condition; }
            set { this.condition = value; }
        }
        #endregion
        #region 初始化与清空方法
        /// <summary>初始考勤数据</summary>
        private void InitAttendance()
        {
            // Resets every property, Condition included, through its setter: ids and Days to 0,
            // strings to the empty string, flags to false, and dates to the current local time.
            this.AttendanceID = 0;
            this.CompanyID = 0;
            this.EmployeeID = 0;
            this.EmployeeName = "";
            // WorkMonth gets the current moment, including the day and time of day, rather than
            // the first of the month.
            this.WorkMonth = DateTime.Now;
            // The day slots become empty strings rather than null, so after a clear they can be
            // compared or concatenated without null checks.
            this.Day1 = "";
            this.Day2 = "";
            this.Day3 = "";
            this.Day4 = "";
            this.Day5 = "";
            this.Day6 = "";
            this.Day7 = "";
            this.Day8 = "";
            this.Day9 = "";
            this.Day10 = "";
            this.Day11 = "";
            this.Day12 = "";
            this.Day13 = "";
            this.Day14 = "";
            this.Day15 = "";
            this.Day16 = "";
            this.Day17 = "";
            this.Day18 = "";
            this.Day19 = "";
            this.Day20 = "";
            this.Day21 = "";
            this.Day22 = "";
            this.Day23 = "";
            this.Day24 = "";
            this.Day25 = "";
            this.Day26 = "";
            this.Day27 = "";
            this.Day28 = "";
            this.Day29 = "";
            this.Day30 = "";
            this.Day31 = "";
            // Days and CheckerID become 0, the same value an unset int field has.
            this.Days = 0;
            this.CheckerID = 0;
            this.Custodian = "";
            this.DepartmentMgr = "";
            this.GeneralManager = "";
            this.Idiograph = "";
            this.Explain = "";
            this.Audited = false;
            this.Eligibility = false;
            // AuditedDate, CreatedDate, ModifiedDate and AccessDate each read DateTime.Now
            // separately, so they can differ by a few ticks.
            this.AuditedDate = DateTime.Now;
            this.Auditor = "";
            this.CreatedDate = DateTime.Now;
            this.ModifiedDate = DateTime.Now;
            this.AccessDate = DateTime.Now;
            this.Creator = "";
            this.Mender = "";
            this.Visitor = "";
            this.Remark = "";
            // Condition is reset here even though SetAttendance never assigns it, so a clear is
            // the only way besides SetLoadAttendance to change it.
            this.Condition = "";

        }
        

        /// <summary>置空 考勤对象的属性</summary>
        public void ClearAttendance()
        {
            // Public entry to InitAttendance. Call it before a partial Set* method when values
            // from an earlier use must not carry over.
            InitAttendance();
        }


        #endregion
        #region 设置数据方法
        /// <summary>设置Attendance数据</summary>
        public void SetAttendance(int nAttendanceID, int nCompanyID, int 
                                nEmployeeID, string sEmployeeName, DateTime dWorkMonth, string sDay1, 
                                string sDay2, string sDay3, string sDay4, string sDay5, string sDay6, 
                                string sDay7, string sDay8,string sDay9, string sDay10, string sDay11, string 
                                sDay12, string sDay13, string sDay14, string sDay15, string sDay16, string sDay17, string 
                                sDay18, string sDay19, string sDay20, string sDay21, string sDay22, string sDay23,
                                string sDay24, string sDay25, string sDay26, string sDay27,
                                string sDay28, string sDay29, string sDay30, string sDay31, int nDays, int nCheckerID, 
                                string sCustodian, string sDepartmentMgr, string sGeneralManager, string sIdiograph,
                                string sExplain, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, 
                                DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, 
                                string sMender, string sVisitor, string sRemark)
        {
            // Copies the arguments into the properties in parameter order and covers every
            // property except Condition. No argument is checked or trimmed, so a null string is
            // stored as null.
            this.AttendanceID = nAttendanceID;
            this.CompanyID = nCompanyID;
            this.EmployeeID = nEmployeeID;
            this.EmployeeName = sEmployeeName;
            this.WorkMonth = dWorkMonth;
            this.Day1 = sDay1;
            this.Day2 = sDay2;
            this.Day3 = sDay3;
            this.Day4 = sDay4;
            this.Day5 = sDay5;
            this.Day6 = sDay6;
            this.Day7 = sDay7;
            this.Day8 = sDay8;
            this.Day9 = sDay9;
            this.Day10 = sDay10;
            this.Day11 = sDay11;
            this.Day12 = sDay12;
            this.Day13 = sDay13;
            this.Day14 = sDay14;
            this.Day15 = sDay15;
            this.Day16 = sDay16;
            this.Day17 = sDay17;
            this.Day18 = sDay18;
            this.Day19 = sDay19;
            this.Day20 = sDay20;
            this.Day21 = sDay21;
            this.Day22 = sDay22;
            this.Day23 = sDay23;
            this.Day24 = sDay24;
            this.Day25 = sDay25;
            this.Day26 = sDay26;
            this.Day27 = sDay27;
            this.Day28 = sDay28;
            this.Day29 = sDay29;
            this.Day30 = sDay30;
            this.Day31 = sDay31;

            // Days, CheckerID and the sign-off names follow the 31 day slots in the parameter
            // list. Swapping two string arguments still compiles but puts the text in the wrong
            // property.
            this.Days = nDays;
            this.CheckerID = nCheckerID;
            this.Custodian = sCustodian;
            this.DepartmentMgr = sDepartmentMgr;
            this.GeneralManager = sGeneralManager;
            this.Idiograph = sIdiograph;
            this.Explain = sExplain;
            this.Audited = bAudited;
            this.Eligibility = bEligibility;
            this.AuditedDate = dAuditedDate;
            this.Auditor = sAuditor;
            this.CreatedDate = dCreatedDate;
            this.ModifiedDate = dModifiedDate;
            this.AccessDate = dAccessDate;
            this.Creator = sCreator;
            this.Mender = sMender;
            this.Visitor = sVisitor;
            this.Remark = sRemark;
        }
        /// <summary>设置Load数据</summary>
       
        public void SetLoadAttendance(string sCondition)
        {
            // Sets only Condition. Every other property keeps its current value.
            this.Condition = sCondition;
        }


        /// <summary>设置LoadByID数据</summary>
        public void SetLoadAttendanceByID(int nAttendanceID)
        {
            // Sets only AttendanceID and leaves every other property as it is.
            this.AttendanceID = nAttendanceID;
        }


        /// <summary>设置Insert数据</summary>
        public void SetInsertAttendance(int nCompanyID, int nEmployeeID, DateTime dWorkMonth,string sCreator)
        {
            // Sets company, employee, work month and creator. AttendanceID, the day slots, Days,
            // the audit values and the dates keep whatever they held, so clear first to start from
            // empty strings, zeros and the current time.
            this.CompanyID = nCompanyID;
            this.EmployeeID = nEmployeeID;
            this.WorkMonth = dWorkMonth;
            this.Creator = sCreator;
        }


        /// <summary>设置Update数据</summary>
        public void SetUpdateAttendance(int nAttendanceID,  string sDay1,
                                string sDay2, string sDay3, string sDay4, string sDay5, string sDay6,
                                string sDay7, string sDay8, string sDay9, string sDay10, string sDay11, string
                                sDay12, string sDay13, string sDay14, string sDay15, string sDay16, string sDay17, string
                                sDay18, string sDay19, string sDay20, string sDay21, string sDay22, string sDay23,
                                string sDay24, string sDay25, string sDay26, string sDay27,
                                string sDay28, string sDay29, string sDay30, string sDay31, int nCheckerID,
                                string sCustodian, string sDepartmentMgr, string sGeneralManager, string sIdiograph,
                                string sExplain, string sMender, string sRemark)
        {
            // Replaces AttendanceID, all 31 day slots, CheckerID, the sign-off names, Explain,
            // Mender and Remark. Company, employee, EmployeeName, WorkMonth, Days, the audit
            // state, Creator, Visitor and all four dates stay unchanged.
            this.AttendanceID = nAttendanceID;
            this.Day1 = sDay1;
            this.Day2 = sDay2;
            this.Day3 = sDay3;
            this.Day4 = sDay4;
            this.Day5 = sDay5;
            this.Day6 = sDay6;
            this.Day7 = sDay7;
            this.Day8 = sDay8;
            this.Day9 = sDay9;
            this.Day10 = sDay10;
            this.Day11 = sDay11;
            this.Day12 = sDay12;
            this.Day13 = sDay13;
            this.Day14 = sDay14;
            this.Day15 = sDay15;
            this.Day16 = sDay16;
            this.Day17 = sDay17;
            this.Day18 = sDay18;
            this.Day19 = sDay19;
            this.Day20 = sDay20;
            this.Day21 = sDay21;
            this.Day22 = sDay22;
            this.Day23 = sDay23;
            this.Day24 = sDay24;
            this.Day25 = sDay25;
            this.Day26 = sDay26;
            this.Day27 = sDay27;
            this.Day28 = sDay28;
            this.Day29 = sDay29;
            this.Day30 = sDay30;
            this.Day31 = sDay31;

            this.CheckerID = nCheckerID;
            this.Custodian = sCustodian;
            this.DepartmentMgr = sDepartmentMgr;
            this.GeneralManager = sGeneralManager;
            this.Idiograph = sIdiograph;
            this.Explain = sExplain;
           
            // Mender is set but ModifiedDate is not, so the modification time remains whatever the
            // instance held before, such as the Now value from the last clear.
            this.Mender = sMender;
            this.Remark = sRemark;
        }

        /// <summary>设置AccessUpdateAttendance数据</summary>
        public void SetAccessAttendance(int nAttendanceID, string sVisitor)
        {
            // Records who viewed the record against its id. AccessDate is not changed here.
            this.AttendanceID = nAttendanceID;
            this.Visitor = sVisitor;
        }


        /// <summary>设置AuditUpdateAttendance数据</summary>
        public void SetAuditingAttendance(int nAttendanceID, bool bAudited, bool bEligibility, string sAuditor)
        {
            // Sets both review flags and the reviewer in one call. AuditedDate is left as it was,
            // for example the time of the last ClearAttendance.
            this.AttendanceID = nAttendanceID;
            this.Audited = bAudited;
            this.Eligibility = bEligibility;
            this.Auditor = sAuditor;
        }


        /// <summary>设置Delete数据</summary>
        public void SetDeleteAttendance(int nAttendanceID)
        {
            // Sets only the key, the same assignment as SetLoadAttendanceByID; the two methods
            // differ only in name.
            this.AttendanceID = nAttendanceID;
        }
        #endregion
    }
}
