/*
 * Holds the static session state used across the forms: the login event, the current account set
 * and registration. SignIn fills the event and account set. The connection string is read from
 * Settings.ini in the program folder each time the property is accessed. LoadTitle falls back to a
 * fixed title.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 公共设置类：数据库连接字符串取自程序目录下的 Settings.ini；登录会话、当前账套与产品注册
	/// </summary>
	public class Common
	{
		private const string SettingsFile = "Settings.ini";

		//当前登录事件
		public static Event currentEvent;
		//当前账套
		public static CurrentAccount currentAccount;
		//产品注册与试用
		public static Register register = new Register();

		/// <summary>
		/// 登录：核对用户口令并新开事件，载入公司的当前账套
		/// </summary>
		public static bool SignIn(string userName, string password)
		{
			Event newEvent = new Event();
			// A failed login returns before the static fields are replaced, so any earlier session
			// stays in place.
			if (!newEvent.Login(userName, password)) return false;
			currentEvent = newEvent;
			currentAccount = new CurrentAccount();
			// The result is not checked; with no current account set, AccountID stays 0.
			currentAccount.LoadCurrentAccount(newEvent.GetCompanyID());
			return true;
		}

		/// <summary>
		/// 读取指定公司、指定序号的应用程序标题
		/// </summary>
		public static string LoadTitle(int companyID, int titleSerial)
		{
			ApplicationTitle ap = new ApplicationTitle();
			DataSet ds = new DataSet();
			ap.SetGetApplicationTitle(companyID);
			if (ap.GetApplicationTitle(ref ds))
			{
				DataRow[] rows = ds.Tables["ApplicationTitleList"].Select("SerialNumber=" + titleSerial.ToString());
				if (rows.Length > 0) return rows[0]["Title"].ToString();
			}
			// Returned when the query fails or no title has that serial number.
			return "企业资源计划管理系统";
		}

		/// <summary>
		/// 读取 Settings.ini 中 SqlConnectionString= 一行
		/// </summary>
		public string SqlConnectionString
		{
			get
			{
				string strFile = Path.Combine(Application.StartupPath, SettingsFile);
				foreach (string line in File.ReadAllLines(strFile))
				{
					// Only the first '=' splits the line, so a value containing '=' stays whole:
					// "SqlConnectionString = Data Source=x" yields "Data Source=x". The first
					// matching line wins, and a missing file throws.
					int idex = line.IndexOf("=");
					if (idex > 0 && line.Substring(0, idex).Trim() == "SqlConnectionString")
						return line.Substring(idex + 1).Trim();
				}
				return "";
			}
		}
	}
}
