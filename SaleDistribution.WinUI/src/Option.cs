/*
 * Shows a settings dialog for sales defaults that are kept in a plain key="value" text file. On
 * load it logs the opening against the current event, checks once whether the user may change the
 * options, and then reads the file. Each value fills a picker, combo box or check box, and
 * category or subject IDs are looked up to show their number and name. Saving rewrites the whole
 * file from the controls, logs the change and closes the form. Closing logs a final entry. Values
 * are matched to controls by their position in the file, so the writer's key order and the
 * loader's indexes must agree.
 */
using System;
using System.Windows.Forms;
using System.Data;



namespace EnterpriseResoursePlanning.SaleDistribution.WinUI
{
    public class Option : Form
    {
        /// <summary>
        /// Read once when the class is first used; both GetConfiguration and OKButton_Click derive
        /// the file path from this value.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        /// <summary>
        /// Used only in Option_Load to decide whether OKButton_Click may write the file.
        /// </summary>
        private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization auth = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization();
        private EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;
        /// <summary>
        /// GetCategory sets the ID filter on dataModel and passes it to businessLogic.Get, so these
        /// two objects serve as one query pair.
        /// </summary>
        private ManagementInformationSystem.IntegrateControl.DataModel.Category dataModel = new ManagementInformationSystem.IntegrateControl.DataModel.Category();
        private ManagementInformationSystem.IntegrateControl.BusinessObject.Category businessLogic = new ManagementInformationSystem.IntegrateControl.BusinessObject.Category();
        /// <summary>
        /// Overwritten by each GetCategory call, so it only ever holds the result of the last
        /// lookup.
        /// </summary>
        private DataTable dataTable = new DataTable();
        private DataView dataView = new DataView();
        private System.ComponentModel.IContainer components = null;

        private int intCompanyID;
        private string strUserName;
        private string strFullName;
        /// <summary>
        /// Every log entry in this form, for opening, saving and closing, goes to this same event
        /// ID, which is taken in Option_Load.
        /// </summary>
        private int intEventID;
        private string strEventDescription;

        private bool bAllowInsert;
        /// <summary>
        /// Set only in Option_Load and false until then; OKButton_Click refuses to save while it is
        /// false.
        /// </summary>
        private bool bAllowUpdate;
        private bool bAllowDelete;
        private bool bAllowAudit;
        private bool bAllowPrint;
        private int intAccountID;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox LocationComboBox;
        private System.Windows.Forms.ComboBox SalesPersonComboBox;
        private System.Windows.Forms.ComboBox PayeeComboBox;
        private System.Windows.Forms.CheckBox StockOrderAuditCheckBox;
        private System.Windows.Forms.ComboBox CashComboBox;
        private System.Windows.Forms.TextBox Category1NameTextBox;
        private System.Windows.Forms.Button SelectCategory1Button;
        private System.Windows.Forms.Button ClearCategory1Button;
        private System.Windows.Forms.Button SelectCategory2Button;
        private System.Windows.Forms.Button ClearCategory2Button;
        private System.Windows.Forms.TextBox Category2NameTextBox;
        private System.Windows.Forms.Label Category2IDLabel;
        private System.Windows.Forms.Label Category1IDLabel;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject1001;
        private System.Windows.Forms.CheckBox MoneyAccountAuditCheckBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject1002;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject6001;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject2205;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl sucSubject1122;
        private CheckBox VoucherAuditCheckBox;
        private GroupBox VoucherGroupBox;
        private CheckBox VoucherCheckBox;
        private GroupBox MoneyGroupBox;
        private CheckBox MoneyAccountCheckBox;
        private GroupBox StockOrderGroupBox;
        private CheckBox StockOrderCheckBox;
        private ComboBox BankComboBox;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl category2SUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl category1SUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl bankSUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl cashSUC;
        private EnterpriseResoursePlanning.ControlLibrary.SelectUserControl locationSUC;

        public Option()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CurrentEvent must be assigned here before the form can close, because Option_FormClosing
        /// calls it without a null check.
        /// </summary>
        private void Option_Load(object sender, EventArgs e)
        {
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            intAccountID = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.AccountID;
            // The entry starts with a line break and an HH:mm:ss time, so repeated entries on one
            // event read as separate timestamped lines.
            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                + " 打开 设置 选项 对话框。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            // SetUpdateEvent only stages the ID and text; UpdateEventByID does the write, and a
            // false result only shows a message while loading goes on.
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }


            // The permission is checked once for the user name and cached, so a change in rights
            // while the dialog is open has no effect until it is reopened.
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1697);

            LoadConfiguration();
        }


        /// <summary>
        /// Maps the 18 positional values from GetConfiguration onto the controls. Slot 0 is the
        /// location, 1 and 2 are the combo boxes, 6 to 9 are account and category pickers, 12 to 16
        /// are the subject pickers, and the rest are check boxes.
        /// </summary>
        private void LoadConfiguration()
        {
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Category WinUI_Category = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Category();

            string[] strConfigurations = GetConfiguration();

            // A picker takes the raw ID string, and its display text comes from the Number and
            // Name columns returned by GetCategory.
            locationSUC.ID = strConfigurations[0];
            locationSUC.Text = GetCategory("存放位置", int.Parse(strConfigurations[0]))[1];
            // The parsed int is assigned as SelectedValue; when no item in the combo box carries
            // that value, the box shows no selection.
            SalesPersonComboBox.SelectedValue = int.Parse(strConfigurations[1]);
            PayeeComboBox.SelectedValue = int.Parse(strConfigurations[2]);
            // Only the exact lowercase text "true" checks the box. "True", "1" or the "0"
            // placeholder all leave it unchecked, and this overrides the checked default set in
            // the designer.
            StockOrderCheckBox.Checked = strConfigurations[3] == "true" ? true : false;
            StockOrderAuditCheckBox.Checked = strConfigurations[4] == "true" ? true : false;
            MoneyAccountCheckBox.Checked = strConfigurations[5] == "true" ? true : false;
            cashSUC.ID = strConfigurations[6];
            cashSUC.Number = GetCategory("账户", int.Parse(strConfigurations[6]))[0];
            cashSUC.Text = GetCategory("账户", int.Parse(strConfigurations[6]))[1];
            bankSUC.ID = strConfigurations[7];
            bankSUC.Number = GetCategory("账户", int.Parse(strConfigurations[7]))[0];
            bankSUC.Text = GetCategory("账户", int.Parse(strConfigurations[7]))[1];
            category1SUC.ID = strConfigurations[8];
            category1SUC.Number = GetCategory("收支类别", int.Parse(strConfigurations[8]))[0];
            category1SUC.Text = GetCategory("收支类别", int.Parse(strConfigurations[8]))[1];
            category2SUC.ID = strConfigurations[9];
            category2SUC.Number = GetCategory("收支类别", int.Parse(strConfigurations[9]))[0];
            category2SUC.Text = GetCategory("收支类别", int.Parse(strConfigurations[9]))[1];
            MoneyAccountAuditCheckBox.Checked = strConfigurations[10] == "true" ? true : false;
            VoucherCheckBox.Checked = strConfigurations[11] == "true" ? true : false;
            sucSubject1001.ID = strConfigurations[12];
            // Subject pickers show "number name" built from the category's GetNumber and GetName;
            // for example number 1001 and name Cash give "1001 Cash".
            sucSubject1001.Text = WinUI_Category.GetNumber(int.Parse(strConfigurations[12])) + " " + WinUI_Category.GetName(int.Parse(strConfigurations[12]));
            sucSubject1002.ID = strConfigurations[13];
            sucSubject1002.Text = WinUI_Category.GetNumber(int.Parse(strConfigurations[13])) + " " + WinUI_Category.GetName(int.Parse(strConfigurations[13]));
            sucSubject1122.ID = strConfigurations[14];
            sucSubject1122.Text = WinUI_Category.GetNumber(int.Parse(strConfigurations[14])) + " " + WinUI_Category.GetName(int.Parse(strConfigurations[14]));
            sucSubject2205.ID = strConfigurations[15];
            sucSubject2205.Text = WinUI_Category.GetNumber(int.Parse(strConfigurations[15])) + " " + WinUI_Category.GetName(int.Parse(strConfigurations[15]));
            sucSubject6001.ID = strConfigurations[16];
            sucSubject6001.Text = WinUI_Category.GetNumber(int.Parse(strConfigurations[16])) + " " + WinUI_Category.GetName(int.Parse(strConfigurations[16]));
            VoucherAuditCheckBox.Checked = strConfigurations[17] == "true" ? true : false;
        }


        /// <summary>
        /// Returns a two-item array of {Number, Name} for the first row whose ID matches nID. When
        /// there is no match, both items stay empty strings, so callers can index [0] and [1]
        /// without a null check.
        /// </summary>
        private string[] GetCategory(string sModule, int nID)
        {
            string[] stra = new string[2];
            stra[0] = "";
            stra[1] = "";
            // The filter text is built by joining "ID=" with the integer, so ID 7 gives "ID=7".
            string strFilter = "ID=" + nID;

            dataModel.Set(strFilter);
            dataTable = businessLogic.Get(dataModel);
            if (dataTable.Rows.Count > 0)
            {
                stra[0] = dataTable.Rows[0]["Number"].ToString();
                stra[1] = dataTable.Rows[0]["Name"].ToString();
            }
            return stra;
        }



        private void SelectCategory1Button_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the hidden ID label to "0", the same value the dialog uses elsewhere for "nothing
        /// chosen", and blanks the visible name.
        /// </summary>
        private void ClearCategory1Button_Click(object sender, EventArgs e)
        {
            Category1IDLabel.Text = "0";
            Category1NameTextBox.Text = "";
        }

        private void SelectCategory2Button_Click(object sender, EventArgs e)
        {

        }

        private void ClearCategory2Button_Click(object sender, EventArgs e)
        {
            Category2IDLabel.Text = "0";
            Category2NameTextBox.Text = "";
        }

        /// <summary>
        /// Returns one string per key line in the file, in file order, with quotes removed. If
        /// reading throws, every slot not yet filled becomes "0".
        /// </summary>
        public string[] GetConfiguration()
        {
            // The file lives in the parent of the startup folder. For a startup path of
            // X:\Suite\Bin, LastIndexOf finds the last backslash, so the result is
            // X:\Suite\SaleDistribution\ConfigurationFile.ini.
            string strFilePath = ApplicationStartupPath.Substring(0, ApplicationStartupPath.LastIndexOf("\\") + 1)
                    + "SaleDistribution\\ConfigurationFile.ini";
            // Eighteen slots match the eighteen key lines that OKButton_Click writes.
            string[] stra = new string[18];

            try
            {
                using (System.IO.StreamReader StreamReader = new System.IO.StreamReader(strFilePath))
                {
                    string strLine;
                    int i = 0;

                    while ((strLine = StreamReader.ReadLine()) != null)
                    {
                        string strConfigurationName;
                        int nEqualSignIndex;
                        strConfigurationName = strLine.Trim();
                        nEqualSignIndex = strConfigurationName.IndexOf("=");
                        // A result of -1 skips lines with no "=", such as the ";" comment lines,
                        // the section header and blank lines; a result of 0 also skips lines that
                        // start with "=".
                        if (nEqualSignIndex > 0)
                        {
                            // The value is taken from two characters past "=" to skip the opening
                            // quote, and any quotes left are then removed. For LocationID="5", "="
                            // sits at index 10, Substring(12) gives 5", and Replace leaves 5.
                            stra[i] = strConfigurationName.Substring(nEqualSignIndex + 2).Replace("\"", "");
                            // The counter rises only on key lines, so the n-th key line fills slot
                            // n. The key name itself is never checked; position alone decides
                            // which control gets a value.
                            i = i + 1;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("文件不能读取：" + ex.Message);
                // Slots filled before the failure keep their values, and only the empty ones get
                // "0". This lets int.Parse in LoadConfiguration read them as ID 0 and leaves the
                // check boxes unchecked.
                for (int j = 0; j < stra.Length; j++)
                {
                    if (stra[j] == null)
                    {
                        stra[j] = "0";
                    }
                }
            }

            return stra;
        }


        /// <summary>
        /// Saving happens only when the user has permission. Without it, a warning is shown and the
        /// dialog stays open with nothing written or logged.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (bAllowUpdate == false)
            {
                MessageBox.Show("您没有权限修改选项。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string strLocationID, strSalesPersonID, strPayeeID, 
                    strStockOrder, strStockOrderAudit, strMoneyAccount, strCashID, strBankID, strCategoryID, strCategory2ID,
                    strMoneyAccountAudit, strVoucher, strSubject1001ID, strSubject1002ID, strSubject1122ID, strSubject2205ID, strSubject6001ID,
                    strVoucherAudit;


                strLocationID = locationSUC.ID;
                // An empty text or no selected item is saved as "0", so the next load can still
                // parse the slot as an integer.
                if (SalesPersonComboBox.Text.Trim() == "" || SalesPersonComboBox.SelectedValue == null)
                {
                    strSalesPersonID = "0";
                }
                else
                {
                    strSalesPersonID = SalesPersonComboBox.SelectedValue.ToString();
                }
                if (PayeeComboBox.Text.Trim() == "" || PayeeComboBox.SelectedValue == null)
                {
                    strPayeeID = "0";
                }
                else
                {
                    strPayeeID = PayeeComboBox.SelectedValue.ToString();
                }
                // Check boxes are written as lowercase "true" or "false", the only form
                // LoadConfiguration treats as checked.
                strStockOrder = StockOrderCheckBox.Checked ? "true" : "false";
                strStockOrderAudit = StockOrderAuditCheckBox.Checked ? "true" : "false";
                strMoneyAccount = MoneyAccountCheckBox.Checked ? "true" : "false";
                strCashID = cashSUC.ID;
                strBankID = bankSUC.ID;
                strCategoryID = category1SUC.ID;
                strCategory2ID = category2SUC.ID;
                strMoneyAccountAudit = MoneyAccountAuditCheckBox.Checked ? "true" : "false";
                strVoucher = VoucherCheckBox.Checked ? "true" : "false";
                // A blank subject ID is stored as "0" for the same reason as the combo boxes,
                // keeping int.Parse in LoadConfiguration working.
                strSubject1001ID = sucSubject1001.ID.Trim() == "" ? "0" : sucSubject1001.ID.Trim();
                strSubject1002ID = sucSubject1002.ID.Trim() == "" ? "0" : sucSubject1002.ID.Trim();
                strSubject1122ID = sucSubject1122.ID.Trim() == "" ? "0" : sucSubject1122.ID.Trim();
                strSubject2205ID = sucSubject2205.ID.Trim() == "" ? "0" : sucSubject2205.ID.Trim();
                strSubject6001ID = sucSubject6001.ID.Trim() == "" ? "0" : sucSubject6001.ID.Trim();
                strVoucherAudit = VoucherAuditCheckBox.Checked ? "true" : "false";
                // This must build the same path as GetConfiguration, or the saved settings would
                // not be the ones loaded next time.
                string strFilePath = ApplicationStartupPath.Substring(0, ApplicationStartupPath.LastIndexOf("\\") + 1)
                        + "SaleDistribution\\ConfigurationFile.ini";
                try
                {
                    // This StreamWriter constructor creates the file or replaces all of its
                    // contents, so every key is rewritten on each save.
                    using (System.IO.StreamWriter StreamWriter = new System.IO.StreamWriter(strFilePath))
                    {
                        StreamWriter.WriteLine(";Sale Distribution Configuration File");
                        StreamWriter.WriteLine("[SaleDistribution]");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认商品销售的存放位置ID。");
                        StreamWriter.WriteLine("");
                        // Keys are written in the exact order of the indexes used in
                        // LoadConfiguration, from LocationID as slot 0 to VoucherAudit as slot 17.
                        // Adding, removing or reordering a key line shifts every later value into
                        // the wrong control.
                        StreamWriter.WriteLine("LocationID=\"" + strLocationID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认商品销售的销售员ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("SalesPersonID=\"" + strSalesPersonID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认商品销售的收款员ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("PayeeID=\"" + strPayeeID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定是否自动生成销售出库单或退货入库单。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("StockOrder=\"" + strStockOrder + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定销售出库单或退货入库单是否自动审核。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("StockOrderAudit=\"" + strStockOrderAudit + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定是否自动生成商品销售收付款记账单。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("MoneyAccount=\"" + strMoneyAccount + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认收支记账的现金账户。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("CashID=\"" + strCashID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认收支记账的银行账户。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("BankID=\"" + strBankID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认商品销售记账的收支类别ID");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("CategoryID=\"" + strCategoryID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认销售退货记账的收支类别ID");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Category2ID=\"" + strCategory2ID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定收支记账是否自动审核。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("MoneyAccountAudit=\"" + strMoneyAccountAudit + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定是否自动生成商品销售记账凭证。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Voucher=\"" + strVoucher + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认记账凭证的库存现金科目ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Subject1001ID=\"" + strSubject1001ID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认记账凭证的银行存款科目ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Subject1002ID=\"" + strSubject1002ID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认记账凭证的应收账款科目ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Subject1122ID=\"" + strSubject1122ID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认记账凭证的预收账款科目ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Subject2205ID=\"" + strSubject2205ID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定默认记账凭证的主营业务收入科目ID。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("Subject6001ID=\"" + strSubject6001ID + "\"");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("; 指定记账凭证是否自动审核。");
                        StreamWriter.WriteLine("");
                        StreamWriter.WriteLine("VoucherAudit=\"" + strVoucherAudit + "\"");
                        StreamWriter.WriteLine("");

                        StreamWriter.Close();
                    }
                }
                catch
                {
                    // A failed write only shows a message; the code after it still logs the change
                    // and closes the dialog.
                    MessageBox.Show("选项设置失败！", "错误提示：");
                }

                strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                        + " 修改 选项。";
                CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
                if (!CurrentEvent.UpdateEventByID())
                {
                    MessageBox.Show("不能追加事件描述！", "错误提示");
                }
                // Closing goes through the same handler as the cancel button, so
                // Option_FormClosing then adds a second log entry after the one for the change.
                CancelButton_Click(this, e);
            }
        }


        /// <summary>
        /// Runs on every close, whether by cancel, the window's close box or after a save, so each
        /// session ends with one closing entry on the event.
        /// </summary>
        private void Option_FormClosing(object sender, FormClosingEventArgs e)
        {

            strEventDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss")
                + " 关闭 设置 选项 对话框。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示：");
            }

        }

        /// <summary>
        /// Closes without writing anything; OKButton_Click also calls this after saving.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only created when the designer adds components that need
            // it, so it can still be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout in three group boxes on one tab page. Every picker starts with ID "0".
        /// The two stock-order check boxes start checked and disabled, so only the loaded file sets
        /// their values. The hidden LocationComboBox sits under locationSUC at the same position,
        /// and Load, FormClosing and both buttons are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.StockOrderGroupBox = new System.Windows.Forms.GroupBox();
            this.StockOrderCheckBox = new System.Windows.Forms.CheckBox();
            this.StockOrderAuditCheckBox = new System.Windows.Forms.CheckBox();
            this.MoneyGroupBox = new System.Windows.Forms.GroupBox();
            this.category2SUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.category1SUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.bankSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.cashSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.BankComboBox = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.MoneyAccountCheckBox = new System.Windows.Forms.CheckBox();
            this.MoneyAccountAuditCheckBox = new System.Windows.Forms.CheckBox();
            this.Category2IDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            this.CashComboBox = new System.Windows.Forms.ComboBox();
            this.Category1IDLabel = new System.Windows.Forms.Label();
            this.Category1NameTextBox = new System.Windows.Forms.TextBox();
            this.SelectCategory2Button = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            this.ClearCategory2Button = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.ClearCategory1Button = new System.Windows.Forms.Button();
            this.Category2NameTextBox = new System.Windows.Forms.TextBox();
            this.SelectCategory1Button = new System.Windows.Forms.Button();
            this.VoucherGroupBox = new System.Windows.Forms.GroupBox();
            this.VoucherCheckBox = new System.Windows.Forms.CheckBox();
            this.VoucherAuditCheckBox = new System.Windows.Forms.CheckBox();
            this.sucSubject1001 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject6001 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject1002 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject2205 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.sucSubject1122 = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.PayeeComboBox = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.SalesPersonComboBox = new System.Windows.Forms.ComboBox();
            this.LocationComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.locationSUC = new EnterpriseResoursePlanning.ControlLibrary.SelectUserControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.StockOrderGroupBox.SuspendLayout();
            this.MoneyGroupBox.SuspendLayout();
            this.VoucherGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(255, 438);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "取消(&C)";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(174, 438);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "确定(&OK)";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(318, 420);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.locationSUC);
            this.tabPage1.Controls.Add(this.StockOrderGroupBox);
            this.tabPage1.Controls.Add(this.MoneyGroupBox);
            this.tabPage1.Controls.Add(this.VoucherGroupBox);
            this.tabPage1.Controls.Add(this.PayeeComboBox);
            this.tabPage1.Controls.Add(this.SalesPersonComboBox);
            this.tabPage1.Controls.Add(this.LocationComboBox);
            this.tabPage1.Controls.Add(label2);
            this.tabPage1.Controls.Add(label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(310, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "批发零售";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // StockOrderGroupBox
            // 
            this.StockOrderGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StockOrderGroupBox.Controls.Add(this.StockOrderCheckBox);
            this.StockOrderGroupBox.Controls.Add(this.StockOrderAuditCheckBox);
            this.StockOrderGroupBox.Location = new System.Drawing.Point(6, 32);
            this.StockOrderGroupBox.MinimumSize = new System.Drawing.Size(282, 0);
            this.StockOrderGroupBox.Name = "StockOrderGroupBox";
            this.StockOrderGroupBox.Size = new System.Drawing.Size(282, 66);
            this.StockOrderGroupBox.TabIndex = 10;
            this.StockOrderGroupBox.TabStop = false;
            this.StockOrderGroupBox.Text = "商品销售出入库单";
            // 
            // StockOrderCheckBox
            // 
            this.StockOrderCheckBox.AutoSize = true;
            this.StockOrderCheckBox.Checked = true;
            this.StockOrderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StockOrderCheckBox.Enabled = false;
            this.StockOrderCheckBox.Location = new System.Drawing.Point(6, 20);
            this.StockOrderCheckBox.Name = "StockOrderCheckBox";
            this.StockOrderCheckBox.Size = new System.Drawing.Size(204, 16);
            this.StockOrderCheckBox.TabIndex = 11;
            this.StockOrderCheckBox.Text = "自动生成销售出库单或退货入库单";
            this.StockOrderCheckBox.UseVisualStyleBackColor = true;
            // 
            // StockOrderAuditCheckBox
            // 
            this.StockOrderAuditCheckBox.AutoSize = true;
            this.StockOrderAuditCheckBox.Checked = true;
            this.StockOrderAuditCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StockOrderAuditCheckBox.Enabled = false;
            this.StockOrderAuditCheckBox.Location = new System.Drawing.Point(6, 42);
            this.StockOrderAuditCheckBox.Name = "StockOrderAuditCheckBox";
            this.StockOrderAuditCheckBox.Size = new System.Drawing.Size(204, 16);
            this.StockOrderAuditCheckBox.TabIndex = 12;
            this.StockOrderAuditCheckBox.Text = "销售出库单或退货入库单自动审核";
            this.StockOrderAuditCheckBox.UseVisualStyleBackColor = true;
            // 
            // MoneyGroupBox
            // 
            this.MoneyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MoneyGroupBox.Controls.Add(this.category2SUC);
            this.MoneyGroupBox.Controls.Add(this.category1SUC);
            this.MoneyGroupBox.Controls.Add(this.bankSUC);
            this.MoneyGroupBox.Controls.Add(this.cashSUC);
            this.MoneyGroupBox.Controls.Add(this.BankComboBox);
            this.MoneyGroupBox.Controls.Add(label7);
            this.MoneyGroupBox.Controls.Add(this.MoneyAccountCheckBox);
            this.MoneyGroupBox.Controls.Add(this.MoneyAccountAuditCheckBox);
            this.MoneyGroupBox.Controls.Add(this.Category2IDLabel);
            this.MoneyGroupBox.Controls.Add(this.CashComboBox);
            this.MoneyGroupBox.Controls.Add(this.Category1IDLabel);
            this.MoneyGroupBox.Controls.Add(this.Category1NameTextBox);
            this.MoneyGroupBox.Controls.Add(this.SelectCategory2Button);
            this.MoneyGroupBox.Controls.Add(label4);
            this.MoneyGroupBox.Controls.Add(this.ClearCategory2Button);
            this.MoneyGroupBox.Controls.Add(label5);
            this.MoneyGroupBox.Controls.Add(label6);
            this.MoneyGroupBox.Controls.Add(this.ClearCategory1Button);
            this.MoneyGroupBox.Controls.Add(this.Category2NameTextBox);
            this.MoneyGroupBox.Controls.Add(this.SelectCategory1Button);
            this.MoneyGroupBox.Location = new System.Drawing.Point(6, 104);
            this.MoneyGroupBox.MinimumSize = new System.Drawing.Size(282, 0);
            this.MoneyGroupBox.Name = "MoneyGroupBox";
            this.MoneyGroupBox.Size = new System.Drawing.Size(282, 213);
            this.MoneyGroupBox.TabIndex = 20;
            this.MoneyGroupBox.TabStop = false;
            this.MoneyGroupBox.Text = "商品销售收支记账";
            // 
            // category2SUC
            // 
            this.category2SUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.category2SUC.Checked = false;
            this.category2SUC.ClearText = "清除";
            this.category2SUC.Data = null;
            this.category2SUC.Form = null;
            this.category2SUC.FullID = "";
            this.category2SUC.ID = "0";
            this.category2SUC.Label = "默认销售退货记账的收支类别";
            this.category2SUC.ListHeight = 350;
            this.category2SUC.ListWidth = 250;
            this.category2SUC.Location = new System.Drawing.Point(6, 140);
            this.category2SUC.MaxListItems = 0;
            this.category2SUC.Mode = "LongDialog";
            this.category2SUC.Name = "category2SUC";
            this.category2SUC.Number = "";
            this.category2SUC.SelectForm = "Category(收支类别)";
            this.category2SUC.SelectText = "选择";
            this.category2SUC.Size = new System.Drawing.Size(270, 42);
            this.category2SUC.Symbol = "：";
            this.category2SUC.TabIndex = 39;
            // 
            // category1SUC
            // 
            this.category1SUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.category1SUC.Checked = false;
            this.category1SUC.ClearText = "清除";
            this.category1SUC.Data = null;
            this.category1SUC.Form = null;
            this.category1SUC.FullID = "";
            this.category1SUC.ID = "0";
            this.category1SUC.Label = "默认商品销售记账的收支类别";
            this.category1SUC.ListHeight = 350;
            this.category1SUC.ListWidth = 250;
            this.category1SUC.Location = new System.Drawing.Point(6, 95);
            this.category1SUC.MaxListItems = 0;
            this.category1SUC.Mode = "LongDialog";
            this.category1SUC.Name = "category1SUC";
            this.category1SUC.Number = "";
            this.category1SUC.SelectForm = "Category(收支类别)";
            this.category1SUC.SelectText = "选择";
            this.category1SUC.Size = new System.Drawing.Size(270, 42);
            this.category1SUC.Symbol = "：";
            this.category1SUC.TabIndex = 33;
            // 
            // bankSUC
            // 
            this.bankSUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bankSUC.Checked = false;
            this.bankSUC.ClearText = "清除";
            this.bankSUC.Data = null;
            this.bankSUC.Form = null;
            this.bankSUC.FullID = "";
            this.bankSUC.ID = "0";
            this.bankSUC.Label = "";
            this.bankSUC.ListHeight = 350;
            this.bankSUC.ListWidth = 250;
            this.bankSUC.Location = new System.Drawing.Point(161, 69);
            this.bankSUC.MaxListItems = 0;
            this.bankSUC.Mode = "Dialog";
            this.bankSUC.Name = "bankSUC";
            this.bankSUC.Number = "";
            this.bankSUC.SelectForm = "Category(账户)";
            this.bankSUC.SelectText = "选择";
            this.bankSUC.Size = new System.Drawing.Size(115, 21);
            this.bankSUC.Symbol = "：";
            this.bankSUC.TabIndex = 27;
            // 
            // cashSUC
            // 
            this.cashSUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cashSUC.Checked = false;
            this.cashSUC.ClearText = "清除";
            this.cashSUC.Data = null;
            this.cashSUC.Form = null;
            this.cashSUC.FullID = "";
            this.cashSUC.ID = "0";
            this.cashSUC.Label = "";
            this.cashSUC.ListHeight = 350;
            this.cashSUC.ListWidth = 250;
            this.cashSUC.Location = new System.Drawing.Point(161, 42);
            this.cashSUC.MaxListItems = 0;
            this.cashSUC.Mode = "Dialog";
            this.cashSUC.Name = "cashSUC";
            this.cashSUC.Number = "";
            this.cashSUC.SelectForm = "Category(账户)";
            this.cashSUC.SelectText = "选择";
            this.cashSUC.Size = new System.Drawing.Size(115, 21);
            this.cashSUC.Symbol = "：";
            this.cashSUC.TabIndex = 24;
            // 
            // BankComboBox
            // 
            this.BankComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BankComboBox.FormattingEnabled = true;
            this.BankComboBox.Location = new System.Drawing.Point(161, 70);
            this.BankComboBox.Name = "BankComboBox";
            this.BankComboBox.Size = new System.Drawing.Size(115, 20);
            this.BankComboBox.TabIndex = 26;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 45);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(149, 12);
            label4.TabIndex = 22;
            label4.Text = "默认收支记账的现金账户：";
            // 
            // MoneyAccountCheckBox
            // 
            this.MoneyAccountCheckBox.AutoSize = true;
            this.MoneyAccountCheckBox.Location = new System.Drawing.Point(6, 20);
            this.MoneyAccountCheckBox.Name = "MoneyAccountCheckBox";
            this.MoneyAccountCheckBox.Size = new System.Drawing.Size(192, 16);
            this.MoneyAccountCheckBox.TabIndex = 21;
            this.MoneyAccountCheckBox.Text = "自动生成商品销售收付款记账单";
            this.MoneyAccountCheckBox.UseVisualStyleBackColor = true;
            // 
            // MoneyAccountAuditCheckBox
            // 
            this.MoneyAccountAuditCheckBox.AutoSize = true;
            this.MoneyAccountAuditCheckBox.Location = new System.Drawing.Point(6, 188);
            this.MoneyAccountAuditCheckBox.Name = "MoneyAccountAuditCheckBox";
            this.MoneyAccountAuditCheckBox.Size = new System.Drawing.Size(120, 16);
            this.MoneyAccountAuditCheckBox.TabIndex = 40;
            this.MoneyAccountAuditCheckBox.Text = "收支记账自动审核";
            this.MoneyAccountAuditCheckBox.UseVisualStyleBackColor = true;
            // 
            // Category2IDLabel
            // 
            this.Category2IDLabel.AutoSize = true;
            this.Category2IDLabel.Location = new System.Drawing.Point(159, 164);
            this.Category2IDLabel.Name = "Category2IDLabel";
            this.Category2IDLabel.Size = new System.Drawing.Size(71, 12);
            this.Category2IDLabel.TabIndex = 35;
            this.Category2IDLabel.Text = "Category2ID";
            this.Category2IDLabel.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(6, 73);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(149, 12);
            label7.TabIndex = 25;
            label7.Text = "默认收支记账的银行账户：";
            // 
            // CashComboBox
            // 
            this.CashComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CashComboBox.FormattingEnabled = true;
            this.CashComboBox.Location = new System.Drawing.Point(161, 42);
            this.CashComboBox.MaxDropDownItems = 21;
            this.CashComboBox.Name = "CashComboBox";
            this.CashComboBox.Size = new System.Drawing.Size(115, 20);
            this.CashComboBox.TabIndex = 23;
            // 
            // Category1IDLabel
            // 
            this.Category1IDLabel.AutoSize = true;
            this.Category1IDLabel.Location = new System.Drawing.Point(159, 119);
            this.Category1IDLabel.Name = "Category1IDLabel";
            this.Category1IDLabel.Size = new System.Drawing.Size(71, 12);
            this.Category1IDLabel.TabIndex = 29;
            this.Category1IDLabel.Text = "Category1ID";
            this.Category1IDLabel.Visible = false;
            // 
            // Category1NameTextBox
            // 
            this.Category1NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Category1NameTextBox.Location = new System.Drawing.Point(8, 115);
            this.Category1NameTextBox.Name = "Category1NameTextBox";
            this.Category1NameTextBox.Size = new System.Drawing.Size(268, 21);
            this.Category1NameTextBox.TabIndex = 30;
            // 
            // SelectCategory2Button
            // 
            this.SelectCategory2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectCategory2Button.Location = new System.Drawing.Point(201, 142);
            this.SelectCategory2Button.Name = "SelectCategory2Button";
            this.SelectCategory2Button.Size = new System.Drawing.Size(37, 20);
            this.SelectCategory2Button.TabIndex = 37;
            this.SelectCategory2Button.Text = "选择";
            this.SelectCategory2Button.UseVisualStyleBackColor = true;
            this.SelectCategory2Button.Click += new System.EventHandler(this.SelectCategory2Button_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 100);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(173, 12);
            label5.TabIndex = 28;
            label5.Text = "默认商品销售记账的收支类别：";
            // 
            // ClearCategory2Button
            // 
            this.ClearCategory2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearCategory2Button.Location = new System.Drawing.Point(239, 142);
            this.ClearCategory2Button.Name = "ClearCategory2Button";
            this.ClearCategory2Button.Size = new System.Drawing.Size(37, 20);
            this.ClearCategory2Button.TabIndex = 38;
            this.ClearCategory2Button.Text = "清除";
            this.ClearCategory2Button.UseVisualStyleBackColor = true;
            this.ClearCategory2Button.Click += new System.EventHandler(this.ClearCategory2Button_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 146);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(173, 12);
            label6.TabIndex = 34;
            label6.Text = "默认销售退货记账的收支类别：";
            // 
            // ClearCategory1Button
            // 
            this.ClearCategory1Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearCategory1Button.Location = new System.Drawing.Point(239, 96);
            this.ClearCategory1Button.Name = "ClearCategory1Button";
            this.ClearCategory1Button.Size = new System.Drawing.Size(37, 20);
            this.ClearCategory1Button.TabIndex = 32;
            this.ClearCategory1Button.Text = "清除";
            this.ClearCategory1Button.UseVisualStyleBackColor = true;
            this.ClearCategory1Button.Click += new System.EventHandler(this.ClearCategory1Button_Click);
            // 
            // Category2NameTextBox
            // 
            this.Category2NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Category2NameTextBox.Location = new System.Drawing.Point(8, 161);
            this.Category2NameTextBox.Name = "Category2NameTextBox";
            this.Category2NameTextBox.Size = new System.Drawing.Size(268, 21);
            this.Category2NameTextBox.TabIndex = 36;
            // 
            // SelectCategory1Button
            // 
            this.SelectCategory1Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectCategory1Button.Location = new System.Drawing.Point(202, 96);
            this.SelectCategory1Button.Name = "SelectCategory1Button";
            this.SelectCategory1Button.Size = new System.Drawing.Size(37, 20);
            this.SelectCategory1Button.TabIndex = 31;
            this.SelectCategory1Button.Text = "选择";
            this.SelectCategory1Button.UseVisualStyleBackColor = true;
            this.SelectCategory1Button.Click += new System.EventHandler(this.SelectCategory1Button_Click);
            // 
            // VoucherGroupBox
            // 
            this.VoucherGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherGroupBox.Controls.Add(this.VoucherCheckBox);
            this.VoucherGroupBox.Controls.Add(this.VoucherAuditCheckBox);
            this.VoucherGroupBox.Controls.Add(this.sucSubject1001);
            this.VoucherGroupBox.Controls.Add(this.sucSubject6001);
            this.VoucherGroupBox.Controls.Add(this.sucSubject1002);
            this.VoucherGroupBox.Controls.Add(this.sucSubject2205);
            this.VoucherGroupBox.Controls.Add(this.sucSubject1122);
            this.VoucherGroupBox.Location = new System.Drawing.Point(6, 323);
            this.VoucherGroupBox.MinimumSize = new System.Drawing.Size(282, 0);
            this.VoucherGroupBox.Name = "VoucherGroupBox";
            this.VoucherGroupBox.Size = new System.Drawing.Size(282, 304);
            this.VoucherGroupBox.TabIndex = 50;
            this.VoucherGroupBox.TabStop = false;
            this.VoucherGroupBox.Text = "商品销售记账凭证";
            // 
            // VoucherCheckBox
            // 
            this.VoucherCheckBox.AutoSize = true;
            this.VoucherCheckBox.Location = new System.Drawing.Point(6, 20);
            this.VoucherCheckBox.Name = "VoucherCheckBox";
            this.VoucherCheckBox.Size = new System.Drawing.Size(204, 16);
            this.VoucherCheckBox.TabIndex = 51;
            this.VoucherCheckBox.Text = "自动生成商品销售收付款记账凭证";
            this.VoucherCheckBox.UseVisualStyleBackColor = true;
            // 
            // VoucherAuditCheckBox
            // 
            this.VoucherAuditCheckBox.AutoSize = true;
            this.VoucherAuditCheckBox.Location = new System.Drawing.Point(6, 277);
            this.VoucherAuditCheckBox.Name = "VoucherAuditCheckBox";
            this.VoucherAuditCheckBox.Size = new System.Drawing.Size(120, 16);
            this.VoucherAuditCheckBox.TabIndex = 57;
            this.VoucherAuditCheckBox.Text = "记账凭证自动审核";
            this.VoucherAuditCheckBox.UseVisualStyleBackColor = true;
            // 
            // sucSubject1001
            // 
            this.sucSubject1001.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject1001.Checked = false;
            this.sucSubject1001.ClearText = "清除";
            this.sucSubject1001.Data = null;
            this.sucSubject1001.Form = null;
            this.sucSubject1001.FullID = "";
            this.sucSubject1001.ID = "0";
            this.sucSubject1001.Label = "默认记账凭证的库存现金科目";
            this.sucSubject1001.ListHeight = 0;
            this.sucSubject1001.ListWidth = 0;
            this.sucSubject1001.Location = new System.Drawing.Point(6, 41);
            this.sucSubject1001.MaxListItems = 0;
            this.sucSubject1001.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject1001.Mode = "LongDialog";
            this.sucSubject1001.Name = "sucSubject1001";
            this.sucSubject1001.Number = "";
            this.sucSubject1001.SelectForm = "Subject";
            this.sucSubject1001.SelectText = "选择";
            this.sucSubject1001.Size = new System.Drawing.Size(270, 42);
            this.sucSubject1001.Symbol = "：";
            this.sucSubject1001.TabIndex = 52;
            // 
            // sucSubject6001
            // 
            this.sucSubject6001.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject6001.Checked = false;
            this.sucSubject6001.ClearText = "清除";
            this.sucSubject6001.Data = null;
            this.sucSubject6001.Form = null;
            this.sucSubject6001.FullID = "";
            this.sucSubject6001.ID = "0";
            this.sucSubject6001.Label = "默认记账凭证的主营业务收入科目";
            this.sucSubject6001.ListHeight = 0;
            this.sucSubject6001.ListWidth = 0;
            this.sucSubject6001.Location = new System.Drawing.Point(6, 229);
            this.sucSubject6001.MaxListItems = 0;
            this.sucSubject6001.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject6001.Mode = "LongDialog";
            this.sucSubject6001.Name = "sucSubject6001";
            this.sucSubject6001.Number = "";
            this.sucSubject6001.SelectForm = "Subject";
            this.sucSubject6001.SelectText = "选择";
            this.sucSubject6001.Size = new System.Drawing.Size(270, 42);
            this.sucSubject6001.Symbol = "：";
            this.sucSubject6001.TabIndex = 56;
            // 
            // sucSubject1002
            // 
            this.sucSubject1002.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject1002.Checked = false;
            this.sucSubject1002.ClearText = "清除";
            this.sucSubject1002.Data = null;
            this.sucSubject1002.Form = null;
            this.sucSubject1002.FullID = "";
            this.sucSubject1002.ID = "0";
            this.sucSubject1002.Label = "默认记账凭证的银行存款科目";
            this.sucSubject1002.ListHeight = 0;
            this.sucSubject1002.ListWidth = 0;
            this.sucSubject1002.Location = new System.Drawing.Point(6, 88);
            this.sucSubject1002.MaxListItems = 0;
            this.sucSubject1002.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject1002.Mode = "LongDialog";
            this.sucSubject1002.Name = "sucSubject1002";
            this.sucSubject1002.Number = "";
            this.sucSubject1002.SelectForm = "Subject";
            this.sucSubject1002.SelectText = "选择";
            this.sucSubject1002.Size = new System.Drawing.Size(270, 42);
            this.sucSubject1002.Symbol = "：";
            this.sucSubject1002.TabIndex = 53;
            // 
            // sucSubject2205
            // 
            this.sucSubject2205.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject2205.Checked = false;
            this.sucSubject2205.ClearText = "清除";
            this.sucSubject2205.Data = null;
            this.sucSubject2205.Form = null;
            this.sucSubject2205.FullID = "";
            this.sucSubject2205.ID = "0";
            this.sucSubject2205.Label = "默认记账凭证的预收账款科目";
            this.sucSubject2205.ListHeight = 0;
            this.sucSubject2205.ListWidth = 0;
            this.sucSubject2205.Location = new System.Drawing.Point(6, 182);
            this.sucSubject2205.MaxListItems = 0;
            this.sucSubject2205.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject2205.Mode = "LongDialog";
            this.sucSubject2205.Name = "sucSubject2205";
            this.sucSubject2205.Number = "";
            this.sucSubject2205.SelectForm = "Subject";
            this.sucSubject2205.SelectText = "选择";
            this.sucSubject2205.Size = new System.Drawing.Size(270, 42);
            this.sucSubject2205.Symbol = "：";
            this.sucSubject2205.TabIndex = 55;
            // 
            // sucSubject1122
            // 
            this.sucSubject1122.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sucSubject1122.Checked = false;
            this.sucSubject1122.ClearText = "清除";
            this.sucSubject1122.Data = null;
            this.sucSubject1122.Form = null;
            this.sucSubject1122.FullID = "";
            this.sucSubject1122.ID = "0";
            this.sucSubject1122.Label = "默认记账凭证的应收账款科目";
            this.sucSubject1122.ListHeight = 0;
            this.sucSubject1122.ListWidth = 0;
            this.sucSubject1122.Location = new System.Drawing.Point(6, 135);
            this.sucSubject1122.MaxListItems = 0;
            this.sucSubject1122.MinimumSize = new System.Drawing.Size(125, 21);
            this.sucSubject1122.Mode = "LongDialog";
            this.sucSubject1122.Name = "sucSubject1122";
            this.sucSubject1122.Number = "";
            this.sucSubject1122.SelectForm = "Subject";
            this.sucSubject1122.SelectText = "选择";
            this.sucSubject1122.Size = new System.Drawing.Size(270, 42);
            this.sucSubject1122.Symbol = "：";
            this.sucSubject1122.TabIndex = 54;
            // 
            // PayeeComboBox
            // 
            this.PayeeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PayeeComboBox.FormattingEnabled = true;
            this.PayeeComboBox.Location = new System.Drawing.Point(161, 58);
            this.PayeeComboBox.MaxDropDownItems = 21;
            this.PayeeComboBox.Name = "PayeeComboBox";
            this.PayeeComboBox.Size = new System.Drawing.Size(28, 20);
            this.PayeeComboBox.TabIndex = 567;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 63);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(137, 12);
            label3.TabIndex = 562;
            label3.Text = "默认商品销售的收款员：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 36);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(137, 12);
            label2.TabIndex = 564;
            label2.Text = "默认商品销售的销售员：";
            // 
            // SalesPersonComboBox
            // 
            this.SalesPersonComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SalesPersonComboBox.FormattingEnabled = true;
            this.SalesPersonComboBox.Location = new System.Drawing.Point(161, 32);
            this.SalesPersonComboBox.MaxDropDownItems = 21;
            this.SalesPersonComboBox.Name = "SalesPersonComboBox";
            this.SalesPersonComboBox.Size = new System.Drawing.Size(28, 20);
            this.SalesPersonComboBox.TabIndex = 566;
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(161, 6);
            this.LocationComboBox.MinimumSize = new System.Drawing.Size(127, 0);
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.Size = new System.Drawing.Size(127, 20);
            this.LocationComboBox.TabIndex = 2;
            this.LocationComboBox.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "默认销售商品的存放位置：";
            // 
            // locationSUC
            // 
            this.locationSUC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locationSUC.Checked = false;
            this.locationSUC.ClearText = "清除";
            this.locationSUC.Data = null;
            this.locationSUC.Form = null;
            this.locationSUC.FullID = "";
            this.locationSUC.ID = "0";
            this.locationSUC.Label = "";
            this.locationSUC.ListHeight = 350;
            this.locationSUC.ListWidth = 250;
            this.locationSUC.Location = new System.Drawing.Point(161, 6);
            this.locationSUC.MaxListItems = 0;
            this.locationSUC.MinimumSize = new System.Drawing.Size(126, 0);
            this.locationSUC.Mode = "Dialog";
            this.locationSUC.Name = "locationSUC";
            this.locationSUC.Number = "";
            this.locationSUC.SelectForm = "Category(存放位置)";
            this.locationSUC.SelectText = "选择";
            this.locationSUC.Size = new System.Drawing.Size(126, 21);
            this.locationSUC.Symbol = "：";
            this.locationSUC.TabIndex = 2;
            // 
            // Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(342, 473);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选项";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Option_FormClosing);
            this.Load += new System.EventHandler(this.Option_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.StockOrderGroupBox.ResumeLayout(false);
            this.StockOrderGroupBox.PerformLayout();
            this.MoneyGroupBox.ResumeLayout(false);
            this.MoneyGroupBox.PerformLayout();
            this.VoucherGroupBox.ResumeLayout(false);
            this.VoucherGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
