/*
 * Loads and saves default settings for purchasing kept in a text file of key="value" lines, and
 * appends time-stamped lines to the current session event when the dialog opens, saves and closes.
 * Option_Load reads the session context and the update permission, then LoadConfiguration takes
 * the 18 values from GetConfiguration and fills the selector controls, turning stored IDs into
 * number and name text through category lookups. OKButton_Click reads the controls back, rewrites
 * the whole file and closes the form. Values are matched by position, not by key name, so the
 * reader and the writer must keep the keys in the same order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
namespace EnterpriseResoursePlanning.MaterialPurchase.WinUI
{
    public partial class Option : System.Windows.Forms.Form
    {
        /// <summary>
        /// Session event object, set in Option_Load; every log append goes through it, so the
        /// FormClosing handler relies on Load having run first.
        /// </summary>
        EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Event CurrentEvent;
        EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization auth = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Authorization();
        /// <summary>
        /// Filter holder reused by every GetCategory call: Set stores the filter, and
        /// businessLogic.Get runs the query with it.
        /// </summary>
        ManagementInformationSystem.IntegrateControl.DataModel.Category dataModel = new ManagementInformationSystem.IntegrateControl.DataModel.Category();
        ManagementInformationSystem.IntegrateControl.BusinessObject.Category businessLogic = new ManagementInformationSystem.IntegrateControl.BusinessObject.Category();
        /// <summary>
        /// Overwritten by each GetCategory call, so it only ever holds the result of the most
        /// recent lookup.
        /// </summary>
        System.Data.DataTable dataTable = new System.Data.DataTable();
        System.Data.DataView dataView = new System.Data.DataView();
        int intCompanyID;
        string strUserName;
        string strFullName;
        /// <summary>
        /// Identifies the event whose description every SetUpdateEvent / UpdateEventByID pair
        /// appends to.
        /// </summary>
        int intEventID;
        /// <summary>
        /// Reused buffer for the next line to append; it is rebuilt before each log call.
        /// </summary>
        string strEventDescription;
        bool bAllowInsert;
        /// <summary>
        /// Set once in Option_Load; only OKButton_Click reads it, so a user without the permission
        /// can still open and view the settings.
        /// </summary>
        bool bAllowUpdate;
        bool bAllowDelete;
        bool bAllowAudit;
        bool bAllowPrint;
        int intAccountID;

        public Option()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Option_Load(object sender, EventArgs e)
        {
            // The session context is read first because the logging below and the permission check
            // both need the event ID and the user name.
            CurrentEvent = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentEvent;
            intCompanyID = CurrentEvent.GetCompanyID();
            strUserName = CurrentEvent.GetUserName();
            strFullName = CurrentEvent.GetFullName();
            intEventID = CurrentEvent.GetEventID();
            intAccountID = EnterpriseResoursePlanning.IntegrateControl.WinUI.Method.Common.currentAccount.AccountID;
            // The leading CRLF and the HH:mm:ss stamp make each append a new line, e.g.
            // "\r\n09:05:31 " followed by the action text.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 打开 设置 选项 对话框。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);//确定登陆事件描述
            // A failed log append only shows a message; loading continues either way.
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！","错误提示：");
            }

            // Checked against the user name with a fixed permission number; the result gates
            // saving in OKButton_Click.
            bAllowUpdate = auth.CheckIsAllowPopedom(strUserName, 1597);

            // Runs last, after the context is set, so the lookups and controls are filled once per
            // opening.
            LoadConfiguration();
        }


        /// <summary>
        /// 装载设置
        /// </summary>
        private void LoadConfiguration()
        {
            // Used for the name and number lookups of the location and the five subject selectors.
            EnterpriseResoursePlanning.IntegrateControl.WinUI.Category category = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Category();

            // Each index is the position of the key line in the file: 0 is LocationID, 17 is
            // VoucherAudit, in the order OKButton_Click writes them.
            string[] strConfigurations = GetConfiguration();

            locationSUC.ID = strConfigurations[0];
            // int.Parse throws FormatException on any non-numeric stored value, and on a null slot
            // left by a short file.
            locationSUC.Text = category.GetName(int.Parse(strConfigurations[0]));
            // The stored ID is parsed to an int before it is assigned, so it compares against item
            // values of type int.
            PurchasesPersonComboBox.SelectedValue = int.Parse(strConfigurations[1]);
            PayerComboBox.SelectedValue = int.Parse(strConfigurations[2]);
            // Only the exact lowercase "true" checks the box; "false", "0" from a failed read, or
            // any other text leaves it unchecked.
            StockOrderCheckBox.Checked = strConfigurations[3] == "true" ? true : false;
            StockOrderAuditCheckBox.Checked = strConfigurations[4] == "true" ? true : false;
            MoneyAccountCheckBox.Checked = strConfigurations[5] == "true" ? true : false;

            cashSUC.ID = strConfigurations[6];
            // GetCategory returns {Number, Name}; it is called twice here, once per element, and
            // each call is a separate query. An ID with no matching row gives "" for both.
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
            // The text is built as number, space, name; for example, number "A" and name "B" give
            // "A B".
            sucSubject1001.Text = category.GetNumber(int.Parse(strConfigurations[12])) + " " + category.GetName(int.Parse(strConfigurations[12]));

            sucSubject1002.ID = strConfigurations[13];
            sucSubject1002.Text = category.GetNumber(int.Parse(strConfigurations[13])) + " " + category.GetName(int.Parse(strConfigurations[13]));

            sucSubject2202.ID = strConfigurations[14];
            sucSubject2202.Text = category.GetNumber(int.Parse(strConfigurations[14])) + " " + category.GetName(int.Parse(strConfigurations[14]));

            sucSubject1123.ID = strConfigurations[15];
            sucSubject1123.Text = category.GetNumber(int.Parse(strConfigurations[15])) + " " + category.GetName(int.Parse(strConfigurations[15]));

            sucSubject6401.ID = strConfigurations[16];
            sucSubject6401.Text = category.GetNumber(int.Parse(strConfigurations[16])) + " " + category.GetName(int.Parse(strConfigurations[16]));

            // This is the 18th and last slot, index 17.
            VoucherAuditCheckBox.Checked = strConfigurations[17] == "true" ? true : false;
        }

        /// <summary>
        /// 获取类别
        /// </summary>
        /// <param name="sModule">module name</param>
        /// <param name="nID">category id</param>
        /// <returns></returns>
        private string[] GetCategory(string sModule, int nID)
        {
            // Both slots start as "" so that when no row matches, callers get empty strings, not
            // nulls.
            string[] strCategory = new string[2];
            strCategory[0] = "";
            strCategory[1] = "";
            // For example, nID 7 gives the filter "ID=7".
            string strFilter = "ID=" + nID.ToString();

            dataModel.Set(strFilter);
            // This replaces the shared dataTable field, not a local copy.
            dataTable = businessLogic.Get(dataModel);
            // Only the first matching row is read; if there are further rows, they are ignored.
            if (dataTable.Rows.Count > 0)
            {
                strCategory[0] = dataTable.Rows[0]["Number"].ToString();
                strCategory[1] = dataTable.Rows[0]["Name"].ToString();
            }
            return strCategory;
        }

        /// <summary>
        /// 选择报价类别1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectCategory1Button_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 清除报价类别1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearCategory1Button_Click(object sender, EventArgs e)
        {
            // "0" matches the ID value the selector controls use for no selection.
            Category1IDLabel.Text = "0";
            Category1NameTextBox.Text = "";
        }



        /// <summary>
        /// 选择报价类别2
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectCategory2Button_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 清除报价类别2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearCategory2Button_Click(object sender, EventArgs e)
        {
            // Does the same reset as ClearCategory1Button_Click, for the second category.
            Category2IDLabel.Text = "0";
            Category2NameTextBox.Text = "";
        }

        /// <summary>
        /// 获取设置
        /// </summary>
        /// <returns></returns>
        public string[] GetConfiguration()
        {
            // Keeps ApplicationStartupPath up to and including its last backslash, so the file
            // sits in a MaterialPurchase folder beside the startup folder; for example
            // "D:\\X\\bin" gives "D:\\X\\MaterialPurchase\\ConfigurationFile.ini". With no
            // backslash, LastIndexOf returns -1, Substring(0, 0) is empty, and the path becomes
            // relative.
            string strFile = ApplicationStartupPath.Substring(0, ApplicationStartupPath.LastIndexOf("\\") + 1) + "MaterialPurchase\\ConfigurationFile.ini";
            // There is one slot per key that OKButton_Click writes.
            string[] strConfigurations = new string[18];

            try
            {
                using (StreamReader file = new StreamReader(strFile))
                {
                    string strLiner;
                    int nCounter = 0;
                    while ((strLiner = file.ReadLine()) != null)
                    {
                        strLiner = strLiner.Trim();
                        // The header, the ';' comment lines and the blank lines contain no '=', so
                        // only key lines are counted; a line that starts with '=' is also skipped,
                        // because i must be positive.
                        int i = strLiner.IndexOf("=");
                        if (i > 0)
                        {
                            // i + 2 skips the '=' and the opening quote, and Replace drops the
                            // closing one: LocationID="12" has '=' at index 10, Substring(12) is
                            // 12", and the result is 12. An unquoted value would lose its first
                            // character.
                            strConfigurations[nCounter] = strLiner.Substring(i + 2).Replace("\"", "");
                            // A file with more than 18 key lines makes the next assignment throw
                            // IndexOutOfRangeException, which lands in the catch below like any
                            // other read error.
                            nCounter++;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The message is shown before the fill, and loading then continues with the slots
                // that were filled, plus "0" in the rest.
                MessageBox.Show("文件不能读取：" + err.Message);
                for (int j = 0; j < strConfigurations.Length; j++)
                    if (strConfigurations[j] == null) strConfigurations[j] = "0";
            }
            // If the file cannot be read, the slots not yet filled are set to "0" so that
            // LoadConfiguration's int.Parse on them succeeds. If the file holds fewer key lines,
            // the missing slots stay null and int.Parse on them throws.
            return strConfigurations;
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            #region 用户操作权限验证
            // Nothing is read or written when the permission is missing; the dialog stays open.
            if (!bAllowUpdate)
            {
                MessageBox.Show("您没有权限修改选项。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            // The location ID is written as the control holds it, without the blank-to-"0"
            // fallback used for the subject IDs below.
            string strLocationID = locationSUC.ID;
            // Falls back to "0" when the combo text is blank or selects no value (the combos have
            // no data source, so typed text leaves SelectedValue null), so the written value
            // always parses back as an integer on the next load.
            string strPurchasesPersonID = PurchasesPersonComboBox.Text.Trim() == "" || PurchasesPersonComboBox.SelectedValue == null ? "0" : PurchasesPersonComboBox.SelectedValue.ToString();
            string strPayerID = PayerComboBox.Text.Trim() == "" || PayerComboBox.SelectedValue == null ? "0" : PayerComboBox.SelectedValue.ToString();
            string strStockOrder = StockOrderCheckBox.Checked ? "true" : "false";
            string strStockOrderAudit = StockOrderAuditCheckBox.Checked ? "true" : "false";
            string strMoneyAccount = MoneyAccountCheckBox.Checked ? "true" : "false";
            string strCashID = cashSUC.ID;
            string strBankID = bankSUC.ID;
            string strCategory1ID = category1SUC.ID;
            string strCategory2ID = category2SUC.ID;
            string strMoneyAccountAudit = MoneyAccountAuditCheckBox.Checked ? "true" : "false";

            string strVoucher = VoucherCheckBox.Checked ? "true" : "false";
            // A blank subject ID is stored as "0", so LoadConfiguration can parse it on the next
            // opening.
            string strSubject1001ID = sucSubject1001.ID.Trim() == "" ? "0" : sucSubject1001.ID.Trim();
            string strSubject1002ID = sucSubject1002.ID.Trim() == "" ? "0" : sucSubject1002.ID.Trim();
            string strSubject2202ID = sucSubject2202.ID.Trim() == "" ? "0" : sucSubject2202.ID.Trim();
            string strSubject1123ID = sucSubject1123.ID.Trim() == "" ? "0" : sucSubject1123.ID.Trim();
            string strSubject6401ID = sucSubject6401.ID.Trim() == "" ? "0" : sucSubject6401.ID.Trim();
            string strVoucherAudit = VoucherAuditCheckBox.Checked ? "true" : "false";

            #region 写配置文件
            // This must stay identical to the path in GetConfiguration, or saved settings won't be
            // read back.
            string strFile = ApplicationStartupPath.Substring(0, ApplicationStartupPath.LastIndexOf("\\") + 1) + "MaterialPurchase\\ConfigurationFile.ini";
            try
            {
                // StreamWriter(path) replaces the whole file each time; it does not create the
                // MaterialPurchase folder, so a missing folder throws into the catch.
                using (StreamWriter outputFile = new StreamWriter(strFile))
                {
                    // The header and the ';' lines have no '=', so GetConfiguration skips them
                    // when counting keys.
                    outputFile.WriteLine(";Material Purchase Configuration File");
                    outputFile.WriteLine("[MaterialPurchase]");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认商品采购的存放位置ID。");
                    outputFile.WriteLine("");
                    // Every value is wrapped in quotes; the reader depends on the quote directly
                    // after '='.
                    outputFile.WriteLine("LocationID=\"" + strLocationID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认商品采购的采购员ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("PurchasesPersonID=\"" + strPurchasesPersonID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认商品采购的付款员ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("PayerID=\"" + strPayerID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定是否自动生成采购入库单或退货出库单。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("StockOrder=\"" + strStockOrder + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定采购入库单或退货出库单是否自动审核。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("StockOrderAudit=\"" + strStockOrderAudit + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定是否自动生成商品采购付收款记账单。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("MoneyAccount=\"" + strMoneyAccount + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认收支记账的现金账户。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("CashID=\"" + strCashID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认收支记账的银行账户。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("BankID=\"" + strBankID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认商品采购记账的收支类别ID");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Category1ID=\"" + strCategory1ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认采购退货记账的收支类别ID");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Category2ID=\"" + strCategory2ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定收支记账是否自动审核。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("MoneyAccountAudit=\"" + strMoneyAccountAudit + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定是否自动生成商品采购记账凭证。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Voucher=\"" + strVoucher + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认记账凭证的库存现金科目ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Subject1001ID=\"" + strSubject1001ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认记账凭证的银行存款科目ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Subject1002ID=\"" + strSubject1002ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认记账凭证的应付账款科目ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Subject2202ID=\"" + strSubject2202ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认记账凭证的预付账款科目ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Subject1123ID=\"" + strSubject1123ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定默认记账凭证的主营业务成本科目ID。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("Subject6401ID=\"" + strSubject6401ID + "\"");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("; 指定记账凭证是否自动审核。");
                    outputFile.WriteLine("");
                    outputFile.WriteLine("VoucherAudit=\"" + strVoucherAudit + "\"");
                    outputFile.WriteLine("");
                    outputFile.Close();
                }
            }
            catch
            {
                // After this message, execution still goes on to log the change and close the
                // form.
                MessageBox.Show("选项设置失败！", "错误提示：");
            }
            #endregion

            // This line is appended whether or not the write succeeded.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 修改 选项。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);//登陆事件描述
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！","错误提示");
            }

            // Closing goes through Close, which raises FormClosing, so a save appends both this
            // line and the closing line.
            CancelButton_Click(this, e);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Option_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every way of closing: OK, Cancel or the title bar.
            strEventDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " 关闭 设置 选项 对话框。";
            CurrentEvent.SetUpdateEvent(intEventID, strEventDescription);//确定登陆事件描述
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！","错误提示：");
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // This raises FormClosing, which appends the closing line.
            Close();
        }
        /// <summary>
        /// Static and read once when the class is first used; both the read path and the write path
        /// are built from it.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;
    }
}
