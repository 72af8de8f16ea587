/*
 * Tracks a product's trial count and activation in a key=value text file under the user's
 * application-data folder, one file per Encrypt value. SetRegistration must run first because the
 * file name comes from it. ReadValue and WriteValue are the only file access; counting, the
 * activation check, the status-bar display and the reminder all go through them, and each call
 * re-reads the file.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 产品注册类：试用次数与激活状态，每个产品一个文件，存于用户配置目录
	/// </summary>
	public class Register
	{
		private const int TryoutLimit = 1000;//试用次数
		private const int RemindTime = 365;//超过此次数开始提醒
		private string ProductName;//产品名称
		private string ProductCategory;//产品类别
		private string VersionNumber;//产品版本号
		/// <summary>
		/// Used only as the registration file's base name.
		/// </summary>
		private string Encrypt;//加密码

		/// <summary>
		/// 设定产品：必须先于其他调用
		/// </summary>
		public void SetRegistration(string sProductName, string sProductCategory, string sVersionNumber, string sEncrypt)
		{
			ProductName = sProductName;
			ProductCategory = sProductCategory;
			VersionNumber = sVersionNumber;
			Encrypt = sEncrypt;
		}

		private string RegisterFile
		{
			get
			{
				string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EnterpriseResoursePlanning");
				return Path.Combine(strPath, Encrypt + ".ini");
			}
		}

		private string ReadValue(string sKey)
		{
			if (!File.Exists(RegisterFile)) return "";
			foreach (string line in File.ReadAllLines(RegisterFile))
			{
				// The first line starting with the key and "=" wins; a missing file or key gives
				// an empty string.
				if (line.StartsWith(sKey + "=")) return line.Substring(sKey.Length + 1).Trim();
			}
			return "";
		}

		private void WriteValue(string sKey, string sValue)
		{
			List<string> lines = new List<string>();
			if (File.Exists(RegisterFile)) lines.AddRange(File.ReadAllLines(RegisterFile));
			// All lines for the key are dropped and the new one appended, so other lines survive
			// and the key moves to the end; the folder is created before the first write.
			lines.RemoveAll(delegate(string line) { return line.StartsWith(sKey + "="); });
			lines.Add(sKey + "=" + sValue);
			Directory.CreateDirectory(Path.GetDirectoryName(RegisterFile));
			File.WriteAllLines(RegisterFile, lines.ToArray());
		}

		/// <summary>
		/// 产品是否已激活：注册窗体存入激活码之后才为真
		/// </summary>
		public bool CheckActived()
		{
			return ReadValue("Activation") != "";
		}

		/// <summary>
		/// 已记录的试用次数
		/// </summary>
		public int GetTryoutTime()
		{
			int i;
			// A missing or unparsable value leaves i at 0.
			int.TryParse(ReadValue("TryoutTime"), out i);
			return i;
		}

		//增加试用计时
		public void AddTryoutTime()
		{
			WriteValue("TryoutTime", (GetTryoutTime() + 1).ToString());
		}

		/// <summary>
		/// 在主窗体状态栏显示试用次数
		/// </summary>
		public void ShowTryoutTime()
		{
			// Searches only the direct child controls of the open form named "Main", and finds the
			// item by name without looking into nested items.
			Form main = Application.OpenForms["Main"];
			if (main == null) return;
			foreach (Control control in main.Controls)
			{
				StatusStrip statusStrip = control as StatusStrip;
				if (statusStrip == null) continue;
				ToolStripItem[] items = statusStrip.Items.Find("toolStripStatusLabel3", false);
				if (items.Length == 0) continue;
				items[0].Text = "试用次数：" + GetTryoutTime().ToString() + "/" + TryoutLimit.ToString();
				items[0].Visible = true;
			}
		}

		/// <summary>
		/// 提醒用户注册；试用次数用完时返回 true（调用者不再打开窗口），已激活时返回 false
		/// </summary>
		public bool RegisterRemind()
		{
			if (CheckActived()) return false;
			int i = GetTryoutTime();
			// With 365 uses nothing is shown, 366 through 1000 show the count reminder, 1001 and
			// above end the trial; either case adds the activation prompt.
			bool boolTryoutEnd = i > TryoutLimit;
			bool boolRemind = i > RemindTime && !boolTryoutEnd;
			if (boolTryoutEnd) MessageBox.Show("您的1000次试用次数已经使用完毕，请注册软件继续使用。", "系统提示");
			if (boolRemind) MessageBox.Show("您的1000次试用次数已经使用" + i.ToString() + "次。", "系统提示");
			if (boolTryoutEnd || boolRemind) MessageBox.Show("为了您的使用权益，请您激活本产品！", "激活提醒");
			return boolTryoutEnd;
		}
	}
}
