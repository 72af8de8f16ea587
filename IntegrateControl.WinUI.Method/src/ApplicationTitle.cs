/*
 * Holds one application title record for a company and moves it to and from the database through
 * two stored procedures. Only the parameterless constructor opens the connection that
 * GetApplicationTitle and UpdateApplicationTitleByID both use. To read, set the company with
 * SetGetApplicationTitle and then call GetApplicationTitle. To write, load the editable fields
 * with SetUpdateApplicationTitle, optionally call CheckTitle, and then call
 * UpdateApplicationTitleByID.
 */
#region

using System;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// 应用软件名称类
	/// </summary>
	public class ApplicationTitle
	{
		/// <summary>
		/// Upper bound that CheckTitle cuts Title to.
		/// </summary>
		private const int MaxTitleLength = 256;
		private readonly Common NewCommon = new Common();
		private string ConnString;
		/// <summary>
		/// Opened once in the parameterless constructor and left open for every later query on this
		/// instance.
		/// </summary>
		private SqlConnection myConn;
		private int TitleID;
		private int CompanyID;
		private int ParentID;
		private int SerialNumber;
		private string Category;
		private string Prefix;
		private string Name;
		private string Edition;
		private string VersionNumber;
		private string Title;
		private bool Customize;
		private DateTime ModifiedDate;
		private string Mender;

		public ApplicationTitle()
		{
			ConnString = NewCommon.SqlConnectionString;
			myConn = new SqlConnection(ConnString);
			// A failed open only shows a message, so construction still finishes and the fields
			// still get their defaults.
			try
			{
				myConn.Open();
			}
			catch
			{
				MessageBox.Show("指定的服务器无法登录，不能连接到数据库！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			InitApplicationTitle();
		}

		/// <summary>
		/// Copies every field through the source's getters but does not assign a connection.
		/// </summary>
		public ApplicationTitle(ref ApplicationTitle srcApplicationTitle)
		{
			InitApplicationTitle();
			TitleID = srcApplicationTitle.GetTitleID();
			CompanyID = srcApplicationTitle.GetCompanyID();
			ParentID = srcApplicationTitle.GetParentID();
			SerialNumber = srcApplicationTitle.GetSerialNumber();
			Category = srcApplicationTitle.GetCategory();
			Prefix = srcApplicationTitle.GetPrefix();
			Name = srcApplicationTitle.GetName();
			Edition = srcApplicationTitle.GetEdition();
			VersionNumber = srcApplicationTitle.GetVersionNumber();
			Title = srcApplicationTitle.GetTitle();
			Customize = srcApplicationTitle.GetCustomize();
			ModifiedDate = srcApplicationTitle.GetModifiedDate();
			Mender = srcApplicationTitle.GetMender();
			// If the source has CompanyID 0, all the copied fields are reset to their defaults.
			if (!IsValidApplicationTitle()) InitApplicationTitle();
		}

		private void InitApplicationTitle()
		{
			TitleID = 0;
			CompanyID = 0;
			ParentID = 0;
			SerialNumber = 0;
			Category = "";
			Prefix = "";
			Name = "";
			Edition = "";
			VersionNumber = "";
			Title = "";
			Customize = false;
			// The only field default that is not zero, empty or false.
			ModifiedDate = DateTime.Today;
			Mender = "";
		}

		public void ClearApplicationTitle()
		{
			InitApplicationTitle();
		}

		public void SetGetApplicationTitle(int nCompanyID)
		{
			CompanyID = nCompanyID;
		}

		/// <summary>
		/// SerialNumber is stored here, but GetApplicationTitle sends only CompanyID.
		/// </summary>
		public void SetGetApplicationTitle(int nCompanyID, int nSerialNumber)
		{
			CompanyID = nCompanyID;
			SerialNumber = nSerialNumber;
		}

		public void SetUpdateApplicationTitle(int nTitleID, string sCategory, string sPrefix, string sName, string sEdition, string sVersionNumber, string sTitle, bool bCustomize, string sMender)
		{
			TitleID = nTitleID;
			Category = sCategory;
			Prefix = sPrefix;
			Name = sName;
			Edition = sEdition;
			VersionNumber = sVersionNumber;
			Title = sTitle;
			Customize = bCustomize;
			Mender = sMender;
		}

		/// <summary>
		/// 读取指定公司的抬头
		/// </summary>
		public bool GetApplicationTitle(ref System.Data.DataSet ds)
		{
			// Fills a table named ApplicationTitleList in the caller's DataSet, selected by
			// CompanyID. Any exception during Fill returns false, and the adapter is disposed in
			// both cases.
			var myCommand = new SqlDataAdapter("GetApplicationTitle", myConn);

			myCommand.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			myCommand.SelectCommand.Parameters.Add("@CompanyID", System.Data.SqlDbType.Int).Value = CompanyID;

			try
			{
				myCommand.Fill(ds, "ApplicationTitleList");
			}
			catch
			{
				return false;
			}
			finally
			{
				myCommand.Dispose();
			}

			return true;
		}

		/// <summary>
		/// 按TitleID更新指定公司的应用软件名称信息
		/// </summary>
		public bool UpdateApplicationTitleByID()
		{
			// Sends the fields set by SetUpdateApplicationTitle and matches the row by TitleID.
			// CompanyID, ParentID, SerialNumber and ModifiedDate are not sent. Errors from
			// ExecuteNonQuery are not caught, so a return of true only means the call came back.
			var myCommand = new SqlCommand("UpdateApplicationTitleByID", myConn);

			myCommand.CommandType = System.Data.CommandType.StoredProcedure;
			myCommand.Parameters.Add("@TitleID", System.Data.SqlDbType.Int).Value = TitleID;
			myCommand.Parameters.Add("@Category", System.Data.SqlDbType.NVarChar).Value = Category;
			myCommand.Parameters.Add("@Prefix", System.Data.SqlDbType.NVarChar).Value = Prefix;
			myCommand.Parameters.Add("@Name", System.Data.SqlDbType.NVarChar).Value = Name;
			myCommand.Parameters.Add("@Edition", System.Data.SqlDbType.NVarChar).Value = Edition;
			myCommand.Parameters.Add("@VersionNumber", System.Data.SqlDbType.NVarChar).Value = VersionNumber;
			myCommand.Parameters.Add("@Title", System.Data.SqlDbType.NVarChar).Value = Title;
			myCommand.Parameters.Add("@Customize", System.Data.SqlDbType.Bit).Value = Customize;
			myCommand.Parameters.Add("@Mender", System.Data.SqlDbType.NVarChar).Value = Mender;
			myCommand.ExecuteNonQuery();

			return true;
		}

		public void CheckTitle()
		{
			// Trims first, so the length check counts only the trimmed text. For example, a
			// 300-character title keeps its first 256 characters, and one of exactly 256 stays
			// unchanged.
			Title = Title.Trim();
			if (Title.Length >= MaxTitleLength)
			{
				Title = Title.Substring(0, MaxTitleLength);
			}
		}

		public bool IsValidApplicationTitle()
		{
			// CompanyID 0 is the default from InitApplicationTitle, so a record counts as valid
			// only once a company has been set.
			if (CompanyID == 0) return false;
			return true;
		}

		public int GetTitleID()
		{
			return TitleID;
		}

		public int GetCompanyID()
		{
			return CompanyID;
		}

		public int GetParentID()
		{
			return ParentID;
		}

		public int GetSerialNumber()
		{
			return SerialNumber;
		}

		public string GetCategory()
		{
			return Category;
		}

		public string GetPrefix()
		{
			return Prefix;
		}

		public string GetName()
		{
			return Name;
		}

		public string GetEdition()
		{
			return Edition;
		}

		public string GetVersionNumber()
		{
			return VersionNumber;
		}

		public string GetTitle()
		{
			return Title;
		}

		public bool GetCustomize()
		{
			return Customize;
		}

		public DateTime GetModifiedDate()
		{
			return ModifiedDate;
		}

		public string GetMender()
		{
			return Mender;
		}
	}
}
