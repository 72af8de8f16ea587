/*
 * Holds nineteen product and contact strings that are filled either from an AssemblyInfo.ini file
 * in the executable's folder or from one row of the AssemblyInfo table, and hands each one out
 * through a getter. The constructor sets every field to an empty string, so the getters return ""
 * until a load method succeeds. A caller constructs the object, calls GetAssemblyByFile or
 * GetAssemblyByDatabase, then reads the values. Each load method returns 1 on success and 0 when
 * any exception is caught.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
    public class Assembly
    {
        /// <summary>
        /// Shared with GetAssemblyByDatabase, which assigns it and closes it in its finally block,
        /// so after a call it still refers to a closed reader.
        /// </summary>
        protected SqlDataReader dr = null;
        //字段
        private string Source;
        private string Wake;
        private string Trademark;
        private string ProductName;
        private string Edition;
        private string Version;
        private string Copyright;
        private string Description;
        private string CompanyName;
        private string ForShort;
        private string WebsiteName;
        private string WebsiteURL;
        private string Contact;
        private string MobilePhone;
        private string Phone;
        private string QQ;
        private string Nickname;
        private string Email;
        private string Designer;

        
        public Assembly()
        {
            this.InitializeAssembly();
        }

        private void InitializeAssembly()
        {
            Source = "";
            Wake = "";
            Trademark = "";
            ProductName = "";
            Edition = "";
            Version = "";
            Copyright = "";
            Description = "";
            CompanyName = "";
            ForShort = "";
            WebsiteName = "";
            WebsiteURL = "";
            Contact = "";
            MobilePhone = "";
            Phone = "";
            QQ = "";
            Nickname = "";
            Email = "";
            Designer = "";
        }


        /// <summary>
        /// Static, so it is read once when the type is first used; it is the folder holding the
        /// executable.
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        
        /// <summary>
        /// Only the order of the lines matters here: the text before '=' is ignored, so the nth
        /// line that contains '=' fills the nth field, from Source through Designer.
        /// </summary>
        public int GetAssemblyByFile()
        {
            string strFile = ApplicationStartupPath + "\\AssemblyInfo.ini";

            // Nineteen slots, one for each field, in the same order as the assignments below.
            string[] str = new string[19];
            try
            {
                using (StreamReader sr = new StreamReader(strFile))
                {
                    string line;
                    string t;
                    int i = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        t = line.Trim();
                        int idex = t.IndexOf("=");
                        // Lines with no '=' or starting with '=' are skipped and use no slot. The
                        // value is everything after the first '=', and only the whole line is
                        // trimmed, so "Version = 1.0" yields " 1.0".
                        if (idex > 0)
                        {
                            str[i] = t.Substring(idex + 1);
                            // A twentieth line with '=' writes past the array, which throws and
                            // makes the method return 0 with no field changed.
                            i++;
                        }
                    }
                }

                // Fields are set only after the whole file has been read, so a failed read leaves
                // them as they were; a file with fewer than nineteen value lines leaves the
                // missing fields null.
                this.Source = str[0];
                this.Wake = str[1];
                this.Trademark = str[2];
                this.ProductName = str[3];
                this.Edition = str[4];
                this.Version = str[5];
                this.Copyright = str[6];
                this.Description = str[7];
                this.CompanyName = str[8];
                this.ForShort = str[9];
                this.WebsiteName = str[10];
                this.WebsiteURL = str[11];
                this.Contact = str[12];
                this.MobilePhone = str[13];
                this.Phone = str[14];
                this.QQ = str[15];
                this.Nickname = str[16];
                this.Email = str[17];
                this.Designer = str[18];
                return 1;
            }
            catch
            {
                return 0;
            }

        }
        
        /// <summary>
        /// Reads the row whose AssemblyID is 1 and sets only ten fields; Source, Wake, Edition,
        /// Contact, MobilePhone, Phone, QQ, Nickname and Email keep their earlier values.
        /// </summary>
        public int GetAssemblyByDatabase()
        {
            //1. 通过设置，连接数据库, 建立connection链接
            string strCon = new Method.Common().SqlConnectionString;
            SqlConnection conn = new SqlConnection(strCon);

            SqlCommand cmd_dept_text = new SqlCommand();

            int AssemblyFlag = 1;
            string sql = "select * from AssemblyInfo where AssemblyID=@AssemblyID";
            // The key is bound as the string "1" and not as an int.
            cmd_dept_text.Parameters.AddWithValue("@AssemblyID", AssemblyFlag.ToString());
            //3. 把connection的链接内容通过command发送给数据库服务器
            cmd_dept_text.Connection = conn;

            //4. 已command对象内容，准备command对象
            cmd_dept_text.CommandText = sql;
            try
            {
                //5. 打开数据库
                conn.Open();

                //6. 执行command命令
                this.dr = cmd_dept_text.ExecuteReader();

                //把标志按位置存入数据集
                dr.Read();
                // The result of Read is not checked: if no row matches, this indexer throws, and
                // the catch returns 0. A NULL column becomes "" through DBNull.ToString.
                this.Trademark = dr["Trademark"].ToString();
                this.ProductName = dr["ProductName"].ToString();
                this.Version = dr["Version"].ToString();
                this.Copyright = dr["Copyright"].ToString();
                this.Description = dr["Description"].ToString();
                this.CompanyName = dr["CompanyName"].ToString();
                this.ForShort = dr["ForShort"].ToString();
                this.WebsiteName = dr["WebsiteName"].ToString();
                this.WebsiteURL = dr["WebsiteURL"].ToString();
                this.Designer = dr["Designer"].ToString();

                // This is the same 1 that was used as the row key.
                return AssemblyFlag;
            }
            catch
            {
                return 0;
            }
            finally
            {
                //关掉datareader
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                // The finally block runs on success and on failure, so the command and connection
                // are released either way.
                cmd_dept_text.Dispose();
                conn.Close();
            }

        }

        /// <summary>
        /// Each getter returns whatever the last successful load stored, or "" if nothing has been
        /// loaded.
        /// </summary>
        public string GetSource()
        {
            return Source;
        }
        public string GetWake()
        {
            return Wake;
        }
        public string GetTrademark()
        {
            return Trademark;
        }
        public string GetProductName()
        {
            return ProductName;
        }
        public string GetEdition()
        {
            return Edition;
        }
        public string GetVersion()
        {
            return Version;
        }
        public string GetCopyright()
        {
            return Copyright;
        }
        public string GetDescription()
        {
            return Description;
        }
        public string GetCompanyName()
        {
            return CompanyName;
        }
        public string GetForShort()
        {
            return ForShort;
        }
        public string GetWebsiteName()
        {
            return WebsiteName;
        }
        public string GetWebsiteURL()
        {
            return WebsiteURL;
        }
        public string GetContact()
        {
            return Contact;
        }
        public string GetMobilePhone()
        {
            return MobilePhone;
        }
        public string GetPhone()
        {
            return Phone;
        }
        public string GetQQ()
        {
            return QQ;
        }
        public string GetNickname()
        {
            return Nickname;
        }
        public string GetEmail()
        {
            return Email;
        }
        public string GetDesigner()
        {
            return Designer;
        }
    }
}
