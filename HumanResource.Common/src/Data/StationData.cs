/*
 * Holds one station record as plain properties on a DataSet whose only table, named Station, is
 * created with no columns or rows. Callers fill the properties through one of the Set… methods.
 * Each method writes only the fields its operation needs and leaves the rest as they were, so
 * values from earlier calls carry over unless ClearDempartment resets everything first. The
 * properties are not bound to the table.
 */
using System;
using System.Data;


namespace EnterpriseResoursePlanning.HumanResource.Common.Data
{
	/// <summary>
	/// Summary description for StationData.
	/// </summary>
	public class StationData : DataSet 
	{
		/// <summary>
		/// Name of the table BuildDataTables adds, so callers can reach it as
		/// Tables[Station_TABLE].
		/// </summary>
		public const string Station_TABLE="Station";
		public const string PKID_FIELD="PKId";

		private	const int MaxStationLength = 20;
		private	const int MaxDescriptionLength = 256;

		private int     stationID;
		private int		companyID;
		private int		serialNumber;
		private	string	stationNumber;
		private string  stationName;
		private string  mnemonic;
		private int		departmentID;
		private string	departmentNumber;
		private string	departmentName;
		private string  description;
		private bool	discontinued;
		private DateTime modifiedDate;
		
		public int StationID
		{
			get
			{
				return stationID;
			}
			set
			{
				stationID	= value;
			}
		}
		public int CompanyID
		{
			get
			{
				return companyID;
			}
			set
			{
				companyID	= value;
			}
		}
		public int SerialNumber
		{
			get
			{
				return serialNumber;
			}
			set
			{
				serialNumber	= value;
			}
		}
		public string StationNumber
		{
			get
			{
				return stationNumber;
			}
			set
			{
				stationNumber	= value;
			}
		}
		public string StationName
		{
			get
			{
				return stationName;
			}
			set
			{
				stationName	= value;
			}
		}
		public string Mnemonic
		{
			get
			{
				return mnemonic;
			}
			set
			{
				mnemonic	= value;
			}
		}
		public int DepartmentID
		{
			get
			{
				return departmentID;
			}
			set
			{
				departmentID	= value;
			}
		}
		public string DepartmentNumber
		{
			get
			{
				return departmentNumber;
			}
			set
			{
				departmentNumber	= value;
			}
		}
		public string DepartmentName
		{
			get
			{
				return departmentName;
			}
			set
			{
				departmentName	= value;
			}
		}
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description	= value;
			}
		}
		public bool Discontinued
		{
			get
			{
				return discontinued;
			}
			set
			{
				discontinued	= value;
			}
		}
		public DateTime ModifiedDate
		{
			get
			{
				return modifiedDate;
			}
			set
			{
				modifiedDate	= value;
			}
		}

		/// <summary>
		/// Builds only the table and does not reset the fields, so strings start as null and
		/// ModifiedDate as DateTime.MinValue until a Set… method or ClearDempartment assigns them.
		/// </summary>
		public StationData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable table		= new DataTable(Station_TABLE);
			Tables.Add(table);

		}
		/// <summary>
		/// Resets every property to zero, an empty string or false, except ModifiedDate, which gets
		/// the current local time.
		/// </summary>
		private void InitDempartment()
		{
			StationID		= 0;
			CompanyID		= 0;
			SerialNumber	= 0;
			StationNumber	= "";
			StationName		= "";
			Mnemonic		= "";
			DepartmentID	= 0;
			DepartmentNumber= "";
			DepartmentName	= "";
			Description		= "";
			Discontinued	= false;
			ModifiedDate	= DateTime.Now;
		}
		/// <summary>
		/// Call this before reusing an instance, so fields that a later Set… method skips do not
		/// keep an older record's values.
		/// </summary>
		public void ClearDempartment()
		{
			InitDempartment();
		}
		/// <summary>
		/// Copies a full record except DepartmentNumber and DepartmentName, which no parameter
		/// covers and which keep their earlier values.
		/// </summary>
		public void SetStation(int nStationID, int nCompanyID, int nSerialNumber, string sStationNumber, string sStationName, string sMnemonic, int nDepartmentID, string sDescription, bool bDiscontinued, DateTime dModifiedDate)
		{
			StationID			= nStationID;
			CompanyID			= nCompanyID;
			SerialNumber		= nSerialNumber;
			StationNumber		= sStationNumber;
			StationName			= sStationName;
			Mnemonic			= sMnemonic;
			DepartmentID		= nDepartmentID;
			Description			= sDescription;
			Discontinued		= bDiscontinued;
			ModifiedDate		= dModifiedDate;
		}
		public void SetLoadStation(int nCompanyID)
		{
			CompanyID	= nCompanyID;
		}
		/// <summary>
		/// StationID, SerialNumber, Discontinued and ModifiedDate are not touched, so on a fresh
		/// object they stay 0, 0, false and DateTime.MinValue.
		/// </summary>
		public void SetInsertStation(int nCompanyID, string sStationNumber, string sStationName, string sMnemonic, int nDepartmentID, string sDescription)
		{
			CompanyID			= nCompanyID;
			StationNumber		= sStationNumber;
			StationName			= sStationName;
			Mnemonic			= sMnemonic;
			DepartmentID		= nDepartmentID;
			Description			= sDescription;
		}
		/// <summary>
		/// Keyed by StationID; CompanyID and SerialNumber are left as they were.
		/// </summary>
		public void SetUpdateStation(int nStationID, string sStationNumber, string sStationName, string sMnemonic, int nDepartmentID, string sDescription, bool bDiscontinued)
		{
			StationID			= nStationID;
			StationNumber		= sStationNumber;
			StationName			= sStationName;
			Mnemonic			= sMnemonic;
			DepartmentID		= nDepartmentID;
			Description			= sDescription;
			Discontinued		= bDiscontinued;
		}
		/// <summary>
		/// SetMoveStation(7, 3) changes only the ID and serial number, and the name and description
		/// from any earlier call stay in place.
		/// </summary>
		public void SetMoveStation(int nStationID, int nSerialNumber)
		{
			StationID			= nStationID;
			SerialNumber		= nSerialNumber;
		}
		public void SetDeleteStation(int nStationID)
		{
			StationID			= nStationID;
		}
	}
}
