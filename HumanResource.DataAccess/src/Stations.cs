/*
 * Each station operation is one stored procedure call: every method builds a new Procedure, adds
 * what its procedure takes from the given StationData, and ends with one of Fill, Insert, Update
 * or Execute. Those calls close the connection, so no Procedure is used twice.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.DataAccess
{
	/// <summary>
	/// Data access for job stations; LoadStation lists the company's stations with their department.
	/// </summary>
	public class Stations
	{
		/// <summary>
		/// Only CompanyID is read from the argument; the rows come back in a new StationData, or
		/// null when the call fails.
		/// </summary>
		public StationData LoadStation(StationData station)
		{
			Procedure procedure = new Procedure("GetStation");
			procedure.Add("@CompanyID", station.CompanyID);
			return procedure.Fill(new StationData(), StationData.Station_TABLE);
		}

		/// <summary>Returns the new StationID, 0 on error.</summary>
		public int InsertStation(StationData station)
		{
			Procedure procedure = new Procedure("InsertStation");
			procedure.Add("@CompanyID", station.CompanyID);
			AddFields(procedure, station);
			return procedure.Insert("@StationID");
		}

		/// <summary>
		/// Returns 1 when the procedure ran and 0 on error; Discontinued is sent here but not on
		/// insert.
		/// </summary>
		public int UpdateStation(StationData station)
		{
			Procedure procedure = new Procedure("UpdateStationByID");
			procedure.Add("@StationID", station.StationID);
			AddFields(procedure, station);
			procedure.Add("@Discontinued", station.Discontinued);
			return procedure.Update();
		}

		/// <summary>Gives the station the SerialNumber set; the one that held it takes the old one.</summary>
		public bool MoveStation(StationData station)
		{
			Procedure procedure = new Procedure("MoveStation");
			procedure.Add("@StationID", station.StationID);
			procedure.Add("@SerialNumber", station.SerialNumber);
			return procedure.Execute();
		}

		public bool DeleteStation(StationData station)
		{
			Procedure procedure = new Procedure("DeleteStationByID");
			procedure.Add("@StationID", station.StationID);
			return procedure.Execute();
		}

		/// <summary>
		/// Shared by InsertStation and UpdateStation, after each has added its own key parameter.
		/// </summary>
		private void AddFields(Procedure procedure, StationData station)
		{
			procedure.Add("@StationNumber", station.StationNumber);
			procedure.Add("@StationName", station.StationName);
			procedure.Add("@Mnemonic", station.Mnemonic);
			procedure.Add("@DepartmentID", station.DepartmentID);
			procedure.Add("@Description", station.Description);
		}
	}
}
