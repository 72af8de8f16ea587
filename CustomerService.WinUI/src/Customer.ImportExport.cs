/*
 * Handles the customer form's spreadsheet work, record selection, navigation to other module
 * windows and the closing log. Import reads the first worksheet of a chosen Excel file through OLE
 * DB. It turns each row into either an individual or a corporation insert, chosen by the type
 * column, and stops at the first rejected or failed row. Export and print both copy a template
 * workbook from the startup folder into a chosen folder and write every grid row into its first
 * sheet; print then opens the file with the shell. Most actions, and closing the form, end by
 * appending a timestamped line to the current event through currentEvent.SetUpdateEvent followed
 * by UpdateEventByID.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using EnterpriseResoursePlanning.CustomerService.BusinessFacade;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

#endregion

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    public partial class Customer : Form
    {
        /// <summary>
        /// Inserts rows one at a time in sheet order and leaves the loop at the first row that
        /// fails a check or an insert, so rows already inserted stay. The count message, success
        /// message, event append and LoadData run after the loop however it ended.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            // The permission gate is checked before any dialog appears; bAllowImport is a field of
            // the form.
            if (!bAllowImport)
            {
                MessageBox.Show(
                    "您没有权限导入" + Module + "。", "无权导入", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The filter admits both workbook formats, and the chosen file's extension later picks
            // which Extended Properties value goes into the connection string.
            openFileDialog1.Filter = "Excel files(*.xlsx;*.xls)|*.xlsx;*.xls";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            var fileInfo = new System.IO.FileInfo(openFileDialog1.FileName);
            string strFullFileName = fileInfo.FullName;
            // This is the ACE provider with the "Excel 8.0" property for an .xls file and "Excel 12.0
            // Xml" for an .xlsx file. With this connection string the first sheet row is read as
            // column headers, so the names in the SELECT below must match that header row exactly.
            string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + "" + strFullFileName + ""
                                   + "" + ";Extended Properties=" + (fileInfo.Extension.ToLower() == ".xlsx" ? "'Excel 12.0 Xml'" : "Excel 8.0");

            // This connection stays open for the whole row loop and is closed only after it.
            var excelConnection = new OleDbConnection(strConn);
            excelConnection.Open();
            // With OleDbSchemaGuid.Tables the schema table lists the workbook's sheets, and column
            // index 2 of each row is TABLE_NAME. Only the first listed row is used, so rows come
            // from whichever sheet the provider lists first.
            DataTable excelTables = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            string strTableName = excelTables.Rows[0][2].ToString().Trim();

            // Sheet names come back wrapped in single quotes when they hold spaces, e.g. 'My
            // Sheet$'. Stripping the quotes and adding brackets gives [My Sheet$], a form the
            // SELECT accepts.
            strTableName = "[" + strTableName.Replace("'", "") + "]";
            // The SELECT names all eighteen template headers explicitly, so Fill throws if the
            // sheet lacks any of them, while extra columns are ignored.
            string strCmdText =
                "SELECT 编号,姓名或名称,类别,类型,性别或企业性质,民族或行业,出生日期或成立日期,地址,联系人或工作单位," +
                "部门,职务,手机,电话,传真,QQ,电子邮箱,主页,备注 FROM " + strTableName;

            var dsExcel = new DataSet();
            // The adapter is given the connection string rather than excelConnection, so it uses
            // its own connection. Fill loads every data row into a table named "Customer" in
            // dsExcel.
            var da = new OleDbDataAdapter(strCmdText, strConn);
            da.Fill(dsExcel, "Customer");
            // i counts only rows whose Create call returned true, and it is the number the final
            // message reports.
            int i = 0;
            foreach (DataRow datarow in dsExcel.Tables["Customer"].Rows)
            {
                // This local shadows the field of the same name, so the field's value is passed to
                // both insert paths.
                int intCompanyID = this.intCompanyID;
                string strType = datarow["类型"].ToString().Trim();
                string strCategory = datarow["类别"].ToString().Trim();
                // A category that contains the contact text anywhere (IndexOf, not equality)
                // together with the enterprise type is rejected. This check runs before the name
                // check, so such a row stops the import even if its name is also blank.
                if (strCategory.IndexOf("联系人") >= 0 && strType == "企业")
                {
                    MessageBox.Show(
                        "类别为“联系人”的类型不能为“企业”。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }
                // Fields the template does not carry get fixed defaults: empty strings, zero
                // numbers, false flags, a null image and 1900-01-01 for dates.
                int intCustomerNature = 0;
                int intIsImplicit = 0;
                string strNumber = datarow["编号"].ToString().Trim();
                string strFullName = datarow["姓名或名称"].ToString().Trim();
                // The name is trimmed before the empty check, so a cell holding only spaces also
                // stops the import.
                if (strFullName == "")
                {
                    MessageBox.Show(
                        "姓名或名称不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }

                string strMobilePhone = "";
                string strHomePhone = "";
                string strFax = "";
                string strGender = datarow["性别或企业性质"].ToString().Trim();
                string strNationality = datarow["民族或行业"].ToString().Trim();
                DateTime dtBirthDate;
                // A blank date cell becomes 1900-01-01, the same default used for the other dates.
                // Any other cell goes through DateTime.Parse with the current culture, and text it
                // cannot read throws out of the handler.
                if (datarow["出生日期或成立日期"].ToString().Trim() == "")
                    dtBirthDate = DateTime.Parse("1900-1-1");
                else
                    dtBirthDate = DateTime.Parse(datarow["出生日期或成立日期"].ToString());

                string strCity = "";
                string strProvince = "";
                decimal decLongitude = 0;
                decimal decLatitude = 0;

                string strCountry = "";
                string strMailStop = "";
                string strPostCode = "";

                string strOtherIDType2 = "";
                string strOtherIDNumber2 = "";
                string strReferrerName = "";
                byte[] bytFPImage = null;

                string strIndustry = "";
                string strProfession = "";
                DateTime dtFoundDate = DateTime.Parse("1900-1-1");

                string strReferrerName2 = "";
                string strAuthorizedSPerson = "";
                string strRegisteredCapital = "";

                // Unlike the number, name, category, type, gender and nationality columns, these
                // columns are passed untrimmed, so leading and trailing spaces from the sheet are
                // kept.
                string strAddress = datarow["地址"].ToString();
                string strOfficeAddrDistrict = "";
                string strOfficeAddrStreet = "";
                string strZone = "";
                DateTime dtRegisterDate = DateTime.Parse("1900-1-1");
                string strOfficePostCode = "";
                string strContactMan = datarow["联系人或工作单位"].ToString();
                string strDepartment = datarow["部门"].ToString();
                string strPosition = datarow["职务"].ToString();
                string strRank = "";
                string strChargeRegion = "";
                string strChargeProduct = "";
                // The sheet's mobile, phone and fax columns fill the second set of phone fields;
                // the first set (strMobilePhone, strHomePhone, strFax) stays empty.
                string strMobilePhone2 = datarow["手机"].ToString();
                string strHomePhone2 = datarow["电话"].ToString();
                string strPhone1 = "";
                string strPhone2 = "";
                string strFax2 = datarow["传真"].ToString();
                string strQQ = datarow["QQ"].ToString();
                string strMSNID = "";
                string strEmail = datarow["电子邮箱"].ToString();
                string strHomepage = datarow["主页"].ToString();
                string strBank = "";
                string strAccount = "";
                string strHost = "";

                string strTelsalegroupord = "";
                DateTime dtGenerationTime = DateTime.Parse("1900-1-1");
                DateTime dtCSFirstSailDate = DateTime.Parse("1900-1-1");
                string strBanknumber = "";
                string strTungtengsacc = "";
                string strSalereturn = "";
                string strSalecust = "";
                string strCashcust = "";
                string strCheckword = "";
                string strGeneration = "";
                string strTaxnumber = "";
                int intGeneration = 0;
                bool bKeyaccount = false;
                int intConscious = 0;
                string strLevel = "";
                bool bStopped = false;

                string strRemark = datarow["备注"].ToString();
                // The form's strName field is recorded as the creator of every imported row.
                string strCreator = strName;

                // result is set to 1 when the Create call returns true and to 0 otherwise.
                int result;
                // Any type other than the exact enterprise text, including a blank one, takes the
                // individual path.
                if (strType != "企业")
                {
                    // SetInsertIndividual loads the arguments into idata, and CreateIndividual
                    // then persists what was loaded. The two calls must stay in this order because
                    // idata is reused for every row.
                    idata.SetInsertIndividual(intCompanyID, strNumber, strCategory, intIsImplicit, intCustomerNature,
                        strFullName, strHomePhone, strMobilePhone, strFax, strGender,
                        strNationality, dtBirthDate, strCity, strProvince, decLongitude,
                        decLatitude, strCountry, strMailStop, strPostCode, strOtherIDType2,
                        strOtherIDNumber2, strReferrerName, bytFPImage, strIndustry, strProfession,
                        dtFoundDate, strReferrerName2, strAuthorizedSPerson, strRegisteredCapital, strAddress,
                        strOfficeAddrDistrict, strOfficeAddrStreet, strZone, dtRegisterDate, strOfficePostCode,
                        strContactMan, strDepartment, strPosition, strRank, strChargeRegion,
                        strChargeProduct, strMobilePhone2, strHomePhone2, strPhone1, strPhone2,
                        strFax2, strQQ, strMSNID, strEmail, strHomepage,
                        strBank, strAccount, strHost, strTelsalegroupord, dtGenerationTime,
                        dtCSFirstSailDate, strBanknumber, strTungtengsacc, strSalereturn, strSalecust,
                        strCashcust, strCheckword, strGeneration, strTaxnumber, intGeneration,
                        bKeyaccount, intConscious, strLevel, bStopped, strRemark, strCreator);
                    result = isys.CreateIndividual(idata) ? 1 : 0;
                }
                else
                {
                    // The corporation setter takes a shorter argument list in a different order. A
                    // value added to the template must therefore be placed at its own position in
                    // each call separately.
                    cdata.SetInsertCorporation(intCompanyID, strNumber, strCategory, intIsImplicit, strFullName,
                        strHomePhone, strMobilePhone, strFax, strGender, strNationality,
                        strOtherIDType2, strOtherIDNumber2, dtBirthDate, intCustomerNature, decLatitude,
                        strProvince, strReferrerName2, strOfficeAddrStreet, strRank, strChargeRegion,
                        strChargeProduct, strAddress, strHomepage, bytFPImage, strIndustry,
                        strReferrerName, strOfficeAddrDistrict, strContactMan, strMobilePhone2, strPhone2,
                        strHomePhone2, strFax2, strQQ, strMSNID, strEmail,
                        strBank, strAccount, strTelsalegroupord, dtGenerationTime, dtCSFirstSailDate,
                        strBanknumber, strTungtengsacc, strSalereturn, strSalecust, strCashcust,
                        strCheckword, strGeneration, strTaxnumber, intGeneration, bKeyaccount,
                        intConscious, strLevel, strRemark, strCreator);
                    result = csys.CreateCorporation(cdata) ? 1 : 0;
                }
                if (result == -2)
                {
                    MessageBox.Show(
                        Module + "编号 " + strNumber + " 已经存在。", "添加出错", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                }
                // A false return from either Create call shows a message naming the row and ends
                // the loop; earlier rows remain inserted.
                if (result <= 0)
                {
                    MessageBox.Show(
                        "添加" + Module + " " + strFullName + " 失败。",
                        "添加出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                i++;
            }
            // The count reflects an early stop, e.g. a failure on the fourth data row reports 3
            // new records.
            MessageBox.Show("新插入 " + i + " 条记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            excelConnection.Close();

            MessageBox.Show(
                "导入" + Module + "成功。", "导入完成", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // strDescription starts with a line break and the time of day, so each append adds one
            // new timestamped line to the event text.
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 导入 " + Module + "。";

            // SetUpdateEvent stores the event id and text in currentEvent, and UpdateEventByID
            // writes them. A false return only shows a message.
            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show(
                    "追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Reloads the form's data so the grid includes the inserted rows.
            LoadData();
        }

        /// <summary>
        /// Writes the grid rows into a copy of the template workbook rather than a new file. The
        /// sheet therefore keeps the template's header row, which the INSERT column names must
        /// match.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            if (!bAllowExport)
            {
                MessageBox.Show(
                    "您没有权限导出" + Module + "。", "无权导出", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // An empty grid returns silently, with no message and no event entry.
            if (dataDataGridView.RowCount == 0)
                return;
            // The template is read from the application's startup folder; File.Copy throws if it
            // is not there.
            string strSourceFilePath = ApplicationStartupPath + "\\往来个人或单位.xls";

            string strFullFileName;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strFullFileName = folderBrowserDialog1.SelectedPath;
            }
            else
                return;

            // The file is named after Module with an .xls extension inside the chosen folder.
            // Overwrite true replaces an earlier file of that name without asking.
            strFullFileName = strFullFileName + "\\" + Module + ".xls";
            System.IO.File.Copy(strSourceFilePath, strFullFileName, true);
            // The copy is always an .xls file, so only the Excel 8.0 property is used here, unlike
            // the import, which switches on the extension.
            string strConn =
                "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + "" + strFullFileName
                + "" + ";Extended Properties=Excel 8.0";
            var excelConnection = new OleDbConnection(strConn);
            excelConnection.Open();
            // Uses the same first-sheet lookup and quote stripping as the import, so rows go into
            // the first sheet the provider lists.
            DataTable excelTables = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            string strTableName = excelTables.Rows[0][2].ToString().Trim();

            strTableName = "[" + strTableName.Replace("'", "") + "]";
            // One command object serves every row. Its CommandText is reset and its parameters
            // cleared on each pass, so the placeholders receive only the current row's values.
            var excelCommand = new OleDbCommand();
            excelCommand.Connection = excelConnection;

            int count = 0;
            int j = 0;
            while (j < dataDataGridView.RowCount)
            {
                // Values are read by grid column name. These names differ from the sheet headers;
                // for example, the grid column "htTitle" feeds the eleventh placeholder.
                string strNumber = dataDataGridView.Rows[j].Cells["Number"].Value.ToString();
                string strFullName = dataDataGridView.Rows[j].Cells["FullName"].Value.ToString();
                string strCategory = dataDataGridView.Rows[j].Cells["Category"].Value.ToString();
                string strType = dataDataGridView.Rows[j].Cells["Type"].Value.ToString();
                string strGender = dataDataGridView.Rows[j].Cells["Gender"].Value.ToString();
                string strNationality = dataDataGridView.Rows[j].Cells["Nationality"].Value.ToString();
                string strBirthDate = dataDataGridView.Rows[j].Cells["BirthDate"].Value.ToString();
                string strAddress = dataDataGridView.Rows[j].Cells["Address"].Value.ToString();
                string strCompany = dataDataGridView.Rows[j].Cells["Company"].Value.ToString();
                string strDepartment = dataDataGridView.Rows[j].Cells["Department"].Value.ToString();
                string strPosition = dataDataGridView.Rows[j].Cells["htTitle"].Value.ToString();

                string strMobilePhone = dataDataGridView.Rows[j].Cells["MobilePhone"].Value.ToString();
                string strHomePhone = dataDataGridView.Rows[j].Cells["HomePhone"].Value.ToString();
                string strFax = dataDataGridView.Rows[j].Cells["Fax"].Value.ToString();

                string strQQ = dataDataGridView.Rows[j].Cells["QQ"].Value.ToString();
                string strEmail = dataDataGridView.Rows[j].Cells["Email"].Value.ToString();
                string strHomepage = dataDataGridView.Rows[j].Cells["Homepage"].Value.ToString();
                string strRemark = dataDataGridView.Rows[j].Cells["Remark"].Value.ToString();
                // OLE DB placeholders bind by position, not by name. The value array below must
                // follow the column list's order; for example, the Company cell lands in the ninth
                // column.
                string strInsert = "Insert Into " + strTableName + "(编号,姓名或名称,类别,类型,性别或企业性质,民族或行业,"
                                   + "出生日期或成立日期,地址,联系人或工作单位,部门,职务,手机,电话,传真,"
                                   + "QQ,电子邮箱,主页,备注) Values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                excelCommand.CommandText = strInsert;
                excelCommand.Parameters.Clear();
                foreach (string strValue in new[] { strNumber, strFullName, strCategory, strType, strGender,
                    strNationality, strBirthDate, strAddress, strCompany, strDepartment, strPosition,
                    strMobilePhone, strHomePhone, strFax, strQQ, strEmail, strHomepage, strRemark })
                    excelCommand.Parameters.AddWithValue("?", strValue);
                excelCommand.ExecuteNonQuery();
                // count and j advance together, so count equals the number of grid rows written.
                // An exception from ExecuteNonQuery leaves the handler before the messages and the
                // event append.
                count++;
                j++;
            }
            // The command and connection are released here, after the last row is written.
            excelCommand.Dispose();
            excelConnection.Close();

            MessageBox.Show(
                "导出 " + count + " 个" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            MessageBox.Show(
                "导出" + Module + "成功。", "导出完成", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 导出 " + Module + "。";


            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show(
                    "追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Builds exactly the same file as export, in the same folder and under the same name. It
        /// then hands the file to the shell to open, so printing is done from whatever program
        /// opens it.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            if (!bAllowPrint)
            {
                MessageBox.Show(
                    "您没有权限打印" + Module + "。", "无权打印", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (dataDataGridView.RowCount == 0)
                return;
            string strSourceFilePath = ApplicationStartupPath + "\\往来个人或单位.xls";

            string strFullFileName;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                strFullFileName = folderBrowserDialog1.SelectedPath;
            }
            else
                return;

            strFullFileName = strFullFileName + "\\" + Module + ".xls";
            // Print and export share the target name, so printing after an export overwrites the
            // exported file.
            System.IO.File.Copy(strSourceFilePath, strFullFileName, true);
            string strConn =
                "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + "" + strFullFileName
                + "" + ";Extended Properties=Excel 8.0";
            var excelConnection = new OleDbConnection(strConn);
            excelConnection.Open();
            DataTable excelTables = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            string strTableName = excelTables.Rows[0][2].ToString().Trim();

            strTableName = "[" + strTableName.Replace("'", "") + "]";
            var excelCommand = new OleDbCommand();
            excelCommand.Connection = excelConnection;

            int count = 0;
            int j = 0;
            while (j < dataDataGridView.RowCount)
            {
                string strNumber = dataDataGridView.Rows[j].Cells["Number"].Value.ToString();
                string strFullName = dataDataGridView.Rows[j].Cells["FullName"].Value.ToString();
                string strCategory = dataDataGridView.Rows[j].Cells["Category"].Value.ToString();
                string strType = dataDataGridView.Rows[j].Cells["Type"].Value.ToString();
                string strGender = dataDataGridView.Rows[j].Cells["Gender"].Value.ToString();
                string strNationality = dataDataGridView.Rows[j].Cells["Nationality"].Value.ToString();
                string strBirthDate = dataDataGridView.Rows[j].Cells["BirthDate"].Value.ToString();
                string strAddress = dataDataGridView.Rows[j].Cells["Address"].Value.ToString();
                string strCompany = dataDataGridView.Rows[j].Cells["Company"].Value.ToString();
                string strDepartment = dataDataGridView.Rows[j].Cells["Department"].Value.ToString();
                string strPosition = dataDataGridView.Rows[j].Cells["htTitle"].Value.ToString();

                string strMobilePhone = dataDataGridView.Rows[j].Cells["MobilePhone"].Value.ToString();
                string strHomePhone = dataDataGridView.Rows[j].Cells["HomePhone"].Value.ToString();
                string strFax = dataDataGridView.Rows[j].Cells["Fax"].Value.ToString();

                string strQQ = dataDataGridView.Rows[j].Cells["QQ"].Value.ToString();
                string strEmail = dataDataGridView.Rows[j].Cells["Email"].Value.ToString();
                string strHomepage = dataDataGridView.Rows[j].Cells["Homepage"].Value.ToString();
                string strRemark = dataDataGridView.Rows[j].Cells["Remark"].Value.ToString();
                string strInsert = "Insert Into " + strTableName + "(编号,姓名或名称,类别,类型,性别或企业性质,民族或行业,"
                                   + "出生日期或成立日期,地址,联系人或工作单位,部门,职务,手机,电话,传真,"
                                   + "QQ,电子邮箱,主页,备注) Values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                excelCommand.CommandText = strInsert;
                excelCommand.Parameters.Clear();
                foreach (string strValue in new[] { strNumber, strFullName, strCategory, strType, strGender,
                    strNationality, strBirthDate, strAddress, strCompany, strDepartment, strPosition,
                    strMobilePhone, strHomePhone, strFax, strQQ, strEmail, strHomepage, strRemark })
                    excelCommand.Parameters.AddWithValue("?", strValue);
                excelCommand.ExecuteNonQuery();
                count++;
                j++;
            }
            excelCommand.Dispose();
            excelConnection.Close();

            try
            {
                // Process.Start with a document path opens the file in the program associated with
                // .xls. If that fails, the handler returns before the event append, so no print
                // entry is logged.
                System.Diagnostics.Process.Start(strFullFileName);
            }
            catch
            {
                MessageBox.Show(
                    "无法打开Excel文件。", "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 打印 " + Module + "。";


            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show(
                    "追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// idLabel showing "0" means no record is chosen. Otherwise Selected is set before Close,
        /// so a caller that used ShowDialog can read Selected and the form's controls afterwards,
        /// as select2Button_Click does.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (idLabel.Text == "0")
            {
                MessageBox.Show(
                    "请选择一位" + Module + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Selected = true;
                Close();
            }
        }

        private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click confirms only when Mode contains "Select", e.g. the "SelectSimple"
            // mode set by select2Button_Click; in other modes it does nothing.
            if (Mode.IndexOf("Select") >= 0)
                okButton_Click(this, e);
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            // Closes without setting Selected.
            Close();
        }

        /// <summary>
        /// Runs on every close, whether it comes from the OK, cancel or close buttons or elsewhere,
        /// so each window session ends with a closing line in the event.
        /// </summary>
        private void Customer_FormClosing(object sender, FormClosingEventArgs e)
        {
            strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";

            currentEvent.SetUpdateEvent(intEventID, strDescription);
            if (!currentEvent.UpdateEventByID())
                MessageBox.Show(
                    "追加新的事件描述发生错误。", "事件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void select2Button_Click(object sender, EventArgs e)
        {
            // Opens another instance of this form as a modal picker in SelectSimple mode. After it
            // closes, the chosen name is read straight from that instance's nameTextBox.
            var fPeople = new Customer();
            fPeople.Module = Module;
            fPeople.Mode = "SelectSimple";
            fPeople.ShowDialog();
            if (fPeople.Selected)
                MessageBox.Show(
                    "Name=" + fPeople.nameTextBox.Text);
        }

        private void detailButton_Click(object sender, EventArgs e)
        {
            var fPeople = new Customer();
            fPeople.Module = Module;
            fPeople.Mode = "Detail";
            // Detail mode is opened for the record whose id idLabel shows; int.Parse throws on
            // non-numeric text.
            fPeople.cucID.ID = int.Parse(idLabel.Text);
            fPeople.ShowDialog();
        }

        private void ContactButton_Click(object sender, EventArgs e)
        {
            string strModuleChild = "联系人";
            // Both permission codes must pass; failing either one blocks the action.
            if (!authorization.CheckIsAllowPopedom(strUserName, 1117)
                || !authorization.CheckIsAllowPopedom(strUserName, 1118))
            {
                MessageBox.Show(
                    "您没有权限浏览联系人。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (intID == 0)
            {
                MessageBox.Show("请选择一个" + Module + "。", "错误提示：");
                return;
            }
            else
            {
                // Returns without any message when typeRadioButton2 is not checked.
                if (!typeRadioButton2.Checked)
                    return;
                // The child window gets the contact module, with sucParent filled from this
                // record's id, number and name. It is shown modal, maximized and topmost.
                var fContact = new Customer();
                fContact.Module = strModuleChild;
                fContact.sucParent.Checked = true;
                fContact.sucParent.ID = idLabel.Text;
                fContact.sucParent.Number = this.numberTextBox.Text;
                fContact.sucParent.Text = nameTextBox.Text;
                fContact.WindowState = FormWindowState.Maximized;
                fContact.TopMost = true;
                fContact.ShowDialog();
            }
        }

        /// <summary>
        ///     根据标题文本在主窗体中查找子窗体是否存在
        ///     存在则返回 true 并激活窗体
        ///     不存在返回 false
        /// </summary>
        /// <param name="childFrmText"></param>
        /// <returns></returns>
        private bool checkChildFormExistByText(string childFrmText)
        {
            // Compares each of this form's MDI children's captions with the given text exactly.
            // The first match is brought forward and ends the search.
            foreach (Form childfrm in MdiChildren)
            {
                if (childfrm.Text == childFrmText)
                {
                    // Restoring a minimized window before Activate makes it visible again instead
                    // of only focusing its minimized icon.
                    if (childfrm.WindowState == FormWindowState.Minimized) childfrm.WindowState = FormWindowState.Normal;
                    childfrm.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the module chosen in menuComboBox as a maximized MDI child of this form's parent,
        /// after the same two permission checks. If checkChildFormExistByText finds a window with
        /// that text, that window is brought forward instead.
        /// </summary>
        private void goButton_Click(object sender, EventArgs e)
        {
            if (!authorization.CheckIsAllowPopedom(strUserName, 1117)
                || !authorization.CheckIsAllowPopedom(strUserName, 1118))
            {
                MessageBox.Show(
                    "您没有权限浏览个人或单位。", "无权浏览", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string strModule = menuComboBox.Text;
            if (checkChildFormExistByText(strModule))
                return;
            var fPeople = new Customer();
            fPeople.Module = strModule;
            fPeople.MdiParent = ParentForm;
            fPeople.WindowState = FormWindowState.Maximized;
            fPeople.Show();
        }

        private void importTemplateEditButton_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this path is relative, so it resolves against the
            // process's current directory. Any failure to open it only shows a message.
            const string strFilePath = "往来个人或单位.xls";

            try
            {
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch
            {
                MessageBox.Show(
                    "打开导入往来个人或单位模板出错。", "打开出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the blank template to a path chosen in a save dialog, overwriting an existing
        /// file there; a cancelled dialog does nothing.
        /// </summary>
        private void importExcelOpenButton_Click(object sender, EventArgs e)
        {
            string strSourceFilePath = ApplicationStartupPath + "\\往来个人或单位.xls";
            saveFileDialog1.Filter = "Excel files(*.xlsx;*.xls)|*.xlsx;*.xls";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
            }
            else
            {
                string strTargetFilePath = saveFileDialog1.FileName;

                System.IO.File.Copy(strSourceFilePath, strTargetFilePath, true);
            }
        }

        /// <summary>
        /// components holds the designer-created components and is disposed only on an explicit
        /// dispose; the base Form then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
