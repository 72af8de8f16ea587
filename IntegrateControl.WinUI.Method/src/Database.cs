/*
 * Sets up the database for a company through a stored procedure and reads the current schema
 * version, both over one SqlConnection opened in the constructor. A caller creates an instance,
 * passes the company ID and module switches to SetInitializtionDatabase, then calls
 * InitializtionDatabase, which sends them as bit parameters. InitializtionDatabase and
 * GetDatabaseVersion both close the shared connection when they finish, and nothing reopens it, so
 * each instance supports one such call. If opening fails, the constructor only shows a message box
 * and still returns an instance, whose later calls then run on a closed connection.
 */
using System.Data.SqlClient;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// Database 的摘要说明。
	/// </summary>
	public class Database
	{
        #region 变量

        //连接字符串
        private string ConnString;
        //连接对象
        private SqlConnection myConn;

        //公司
        private int CompanyID;

        //系统管理
        private bool Group;
        /// <summary>
        /// Each flag below starts false in InitDatabase; the ones SetInitializtionDatabase receives
        /// can be switched on, and those are sent as bit parameters of the same name.
        /// </summary>
        private bool User;
        private bool Event;

        //组织机构
        private bool Employee;
        private bool Attendance;
        private bool Wage;
        private bool Department;
        private bool Station;
        private bool Task;

        //通讯群组
        private bool Collective;

        //客户管理
        private bool Customer;
        private bool Contact;
        private bool Territory;
        private bool Remind;
        private bool Intercourse;
        private bool Visit;

        //投诉与建议
        private bool Advice;
        private bool Appeal;

        //积分管理
        private bool MemberCard;
        private bool IntegralRule;
        private bool Integral;
        private bool PresentExchange;

        //合同管理
        private bool Contract;

        //供销管理
        private bool PurchaseOrder;
        private bool SaleOrder;

        //产品管理
        private bool Product;
        private bool Inventory;
        private bool StockOrder;
        private bool ProductCategory;
        private bool UnitMeasure;
        private bool Location;
        private bool Vendor;

        //财务系统
        private bool Voucher;
        private bool AccountBook;
        private bool Ledger;
        private bool Journal;
        private bool WasteBook;
        private bool OpeningBalance;
        private bool Subject;
        private bool MoneyAccount;
        private bool IncomeExpense;

        //财务统计
        private bool Summary;

        //共用类
        private Common NewCommon = new Common();

        #endregion

        public Database()
		{
            // The connection string comes from Common, and the connection built from it is shared
            // by every method of this instance.
            ConnString = NewCommon.SqlConnectionString;

            //实例化SqlConnection类对象
            myConn = new SqlConnection(ConnString);

            // Opening here means each instance holds a live connection from construction until
            // InitializtionDatabase or GetDatabaseVersion closes it.
            try
            {
                //打开数据库连接
                myConn.Open();
            }
            catch
            {
                // A failed open is reported to the user but not rethrown, so construction
                // completes and the flags are still reset.
                System.Windows.Forms.MessageBox.Show("指定的服务器无法登录，不能连接到数据库！","错误！",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
            }
            // Runs after the open attempt whatever its outcome, putting every flag at false and
            // the company at 0.
            InitDatabase();
		}

        /// <summary>
        /// 初始数据库值
        /// </summary>
        private void InitDatabase()
        {
            // This 0 is what the procedure receives if SetInitializtionDatabase is not called
            // before InitializtionDatabase.
            CompanyID = 0;

            //组织机构
            Group = false;

            //系统管理
            User = false;
            Event = false;

            //人力资源管理
            Employee = false;
            Attendance = false;
            Wage = false;
            Department = false;
            Station = false;
            Task = false;

            //通讯管理
            Collective = false;

            //客户管理
            Customer = false;
            Contact = false;
            Territory = false;
            Remind = false;
            Intercourse = false;
            Visit = false;

            //服务管理
            Advice = false;
            Appeal = false;

            //积分管理
            MemberCard = false;
            IntegralRule = false;
            Integral = false;
            PresentExchange = false;

            //合同管理
            Contract = false;

            //供销管理
            PurchaseOrder = false;
            SaleOrder = false;

            //产品管理	
            Product = false;
            Inventory = false;
            StockOrder = false;
            ProductCategory = false;
            UnitMeasure = false;
            Location = false;
            Vendor = false;

            //财务系统
            Voucher = false;
            AccountBook = false;
            Ledger = false;
            Journal = false;
            WasteBook = false;
            OpeningBalance = false;
            Subject = false;
            MoneyAccount = false;
            IncomeExpense = false;

            //财务统计
            Summary = false;
        }

        //初始化数据库
        public bool InitializtionDatabase()
        {
            //创建命令对象
            SqlCommand myCmd = new SqlCommand("InitializtionDatabase", myConn);
            //调用存储过程
            myCmd.CommandType = System.Data.CommandType.StoredProcedure;
            //创建存储过程的参数
            //公司
            myCmd.Parameters.Add("@CompanyID", System.Data.SqlDbType.Int).Value = CompanyID;

            //系统管理
            myCmd.Parameters.Add("@Group", System.Data.SqlDbType.Bit).Value = Group;
            // For a stored procedure, parameters are matched by name, so each name must match the
            // procedure's declaration; a bool value is sent as bit 1 for true and 0 for false.
            myCmd.Parameters.Add("@User", System.Data.SqlDbType.Bit).Value = User;
            myCmd.Parameters.Add("@Event", System.Data.SqlDbType.Bit).Value = Event;

            //人力资源管理
            myCmd.Parameters.Add("@Employee", System.Data.SqlDbType.Bit).Value = Employee;
            myCmd.Parameters.Add("@Attendance", System.Data.SqlDbType.Bit).Value = Attendance;
            myCmd.Parameters.Add("@Wage", System.Data.SqlDbType.Bit).Value = Wage;
            myCmd.Parameters.Add("@Department", System.Data.SqlDbType.Bit).Value = Department;
            myCmd.Parameters.Add("@Station", System.Data.SqlDbType.Bit).Value = Station;
            myCmd.Parameters.Add("@Task", System.Data.SqlDbType.Bit).Value = Task;

            //通讯群组
            myCmd.Parameters.Add("@Collective", System.Data.SqlDbType.Bit).Value = Collective;

            //客户管理
            myCmd.Parameters.Add("@Customer", System.Data.SqlDbType.Bit).Value = Customer;
            myCmd.Parameters.Add("@Contact", System.Data.SqlDbType.Bit).Value = Contact;
            myCmd.Parameters.Add("@Territory", System.Data.SqlDbType.Bit).Value = Territory;
            myCmd.Parameters.Add("@Remind", System.Data.SqlDbType.Bit).Value = Remind;
            myCmd.Parameters.Add("@Intercourse", System.Data.SqlDbType.Bit).Value = Intercourse;
            myCmd.Parameters.Add("@Visit", System.Data.SqlDbType.Bit).Value = Visit;

            //服务管理	
            myCmd.Parameters.Add("@Advice", System.Data.SqlDbType.Bit).Value = Advice;
            myCmd.Parameters.Add("@Appeal", System.Data.SqlDbType.Bit).Value = Appeal;

            //积分管理	
            myCmd.Parameters.Add("@MemberCard", System.Data.SqlDbType.Bit).Value = MemberCard;
            myCmd.Parameters.Add("@IntegralRule", System.Data.SqlDbType.Bit).Value = IntegralRule;
            myCmd.Parameters.Add("@Integral", System.Data.SqlDbType.Bit).Value = Integral;
            myCmd.Parameters.Add("@PresentExchange", System.Data.SqlDbType.Bit).Value = PresentExchange;

            //合同管理	
            myCmd.Parameters.Add("@Contract", System.Data.SqlDbType.Bit).Value = Contract;

            //供销管理
            myCmd.Parameters.Add("@PurchaseOrder", System.Data.SqlDbType.Bit).Value = PurchaseOrder;
            myCmd.Parameters.Add("@SaleOrder", System.Data.SqlDbType.Bit).Value = SaleOrder;

            //产品管理	
            myCmd.Parameters.Add("@Product", System.Data.SqlDbType.Bit).Value = Product;
            myCmd.Parameters.Add("@Inventory", System.Data.SqlDbType.Bit).Value = Inventory;
            myCmd.Parameters.Add("@StockOrder", System.Data.SqlDbType.Bit).Value = StockOrder;
            myCmd.Parameters.Add("@ProductCategory", System.Data.SqlDbType.Bit).Value = ProductCategory;
            myCmd.Parameters.Add("@UnitMeasure", System.Data.SqlDbType.Bit).Value = UnitMeasure;
            myCmd.Parameters.Add("@Location", System.Data.SqlDbType.Bit).Value = Location;
            myCmd.Parameters.Add("@Vendor", System.Data.SqlDbType.Bit).Value = Vendor;

            //财务系统
            myCmd.Parameters.Add("@Voucher", System.Data.SqlDbType.Bit).Value = Voucher;
            myCmd.Parameters.Add("@Subject", System.Data.SqlDbType.Bit).Value = Subject;
            myCmd.Parameters.Add("@MoneyAccount", System.Data.SqlDbType.Bit).Value = MoneyAccount;
            myCmd.Parameters.Add("@IncomeExpense", System.Data.SqlDbType.Bit).Value = IncomeExpense;

            //财务统计
            myCmd.Parameters.Add("@Summary", System.Data.SqlDbType.Bit).Value = Summary;
            // Any SQL or connection error, including running on a connection that never opened or
            // was already closed, is swallowed and reported as false.
            try
            {
                //执行命令
                myCmd.ExecuteNonQuery();
                // True means only that the procedure ran without throwing; its return value and
                // any rows it touched are not checked.
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                //资源回收
                myCmd.Dispose();
                // Closing happens whatever the outcome, so afterwards GetDatabaseVersion cannot
                // run on this instance and a second InitializtionDatabase call returns false.
                myConn.Close();
            }
        }

        //设定数据库初始化值
        public void SetInitializtionDatabase(int nCompanyID,bool bGroup,bool bUser,bool bEvent,bool bEmployee,bool bAttendance,bool bWage,bool bDepartment,bool bStation,bool bTask,bool bCollective,bool bCustomer,bool bContact,bool bTerritory,bool bRemind,bool bIntercourse,bool bVisit,bool bAdvice,bool bAppeal,bool bMemberCard,bool bIntegralRule,bool bIntegral,bool bPresentExchange,bool bContract,bool bPurchaseOrder,bool bSaleOrder,bool bProduct,bool bInventory,bool bStockOrder,bool bProductCategory,bool bUnitMeasure,bool bLocation,bool bVendor,bool bVoucher,bool bSubject,bool bMoneyAccount,bool bIncomeExpense,bool bSummary)
        {
            // Only stores the values; nothing reaches the database until InitializtionDatabase
            // runs. The arguments are positional, so callers must keep the exact order of the 37
            // flags after the company ID.
            CompanyID = nCompanyID;

            //组织机构
            Group = bGroup;

            //系统管理
            User = bUser;
            Event = bEvent;

            //人力资源管理
            Employee = bEmployee;
            Attendance = bAttendance;
            Wage = bWage;
            Department = bDepartment;
            Station = bStation;
            Task = bTask;

            //通讯群组
            Collective = bCollective;

            //客户管理
            Customer = bCustomer;
            Contact = bContact;
            Territory = bTerritory;
            Remind = bRemind;
            Intercourse = bIntercourse;
            Visit = bVisit;

            //服务管理	
            Advice = bAdvice;
            Appeal = bAppeal;

            //积分管理	
            MemberCard = bMemberCard;
            IntegralRule = bIntegralRule;
            Integral = bIntegral;
            PresentExchange = bPresentExchange;

            //合同管理	
            Contract = bContract;

            //供销管理
            PurchaseOrder = bPurchaseOrder;
            SaleOrder = bSaleOrder;

            //产品管理	
            Product = bProduct;
            Inventory = bInventory;
            StockOrder = bStockOrder;
            ProductCategory = bProductCategory;
            UnitMeasure = bUnitMeasure;
            Location = bLocation;
            Vendor = bVendor;

            //财务系统	
            Voucher = bVoucher;
            Subject = bSubject;
            MoneyAccount = bMoneyAccount;
            IncomeExpense = bIncomeExpense;

            //财务统计
            Summary = bSummary;
        }

        //读取最近数据库版本
        public string GetDatabaseVersion()
        {
            // Sorting by UpdateID in descending order puts the newest update first, and only that
            // row is read.
            string strSelect = "select * from DatabaseUpdate Order by UpdateID DESC";
            SqlCommand cmdSelect = new SqlCommand(strSelect, myConn);
            // CloseConnection ties the shared connection to this reader. The reader is closed
            // when this method leaves, which also closes the connection.
            using (SqlDataReader drResult = cmdSelect.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
            {
                // The result of Read is not checked. With an empty DatabaseUpdate table it returns
                // false, and the column access that follows throws, so the caller gets an
                // exception rather than an empty string.
                drResult.Read();
                // Trim strips surrounding spaces from the stored version text before it is
                // returned.
                return drResult["VersionNumber"].ToString().Trim();
            }
        }
	}
}
