#region

using System;
using System.IO;
using System.Windows.Forms;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 公共设置类：数据库连接字符串取自程序目录下的 Settings.ini
	/// </summary>
	public class Common
	{
		private const string SettingsFile = "Settings.ini";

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
					int idex = line.IndexOf("=");
					if (idex > 0 && line.Substring(0, idex).Trim() == "SqlConnectionString")
						return line.Substring(idex + 1).Trim();
				}
				return "";
			}
		}
	}
}
