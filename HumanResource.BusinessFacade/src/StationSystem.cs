/*
 * Routes station requests to two layers. Reads, moves and deletions use the data-access Stations
 * class, while additions and updates use the business-rules Station class. Each call builds a new
 * object and returns its result as is, and no method checks its argument for null first.
 */
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.BusinessFacade
{
    public class StationSystem
    {
        /// <summary>
        /// Type names are fully qualified because the DataAccess and BusinessRules namespaces are
        /// not imported in this file.
        /// </summary>
        public StationData GetStation(StationData station)
        {
            StationData stationdata;
            EnterpriseResoursePlanning.HumanResource.DataAccess.Stations stations = new EnterpriseResoursePlanning.HumanResource.DataAccess.Stations();
            stationdata = stations.LoadStation(station);
            return stationdata;

        }
        public int AddStation(StationData station)
        {
            EnterpriseResoursePlanning.HumanResource.BusinessRules.Station function = new EnterpriseResoursePlanning.HumanResource.BusinessRules.Station();
            int AddStation = function.InsertStation(station);
            return AddStation;
        }
        public int UpdateStation(StationData station)
        {
            EnterpriseResoursePlanning.HumanResource.BusinessRules.Station function = new EnterpriseResoursePlanning.HumanResource.BusinessRules.Station();
            return function.Update(station);
        }
        /// <summary>
        /// Move and Delete bypass the business-rules layer entirely.
        /// </summary>
        public bool MoveStation(StationData station)
        {
            EnterpriseResoursePlanning.HumanResource.DataAccess.Stations function = new EnterpriseResoursePlanning.HumanResource.DataAccess.Stations();
            return function.MoveStation(station);
        }
        public bool DeleteStation(StationData station)
        {
            EnterpriseResoursePlanning.HumanResource.DataAccess.Stations function = new EnterpriseResoursePlanning.HumanResource.DataAccess.Stations();
            return function.DeleteStation(station);
        }
    }
}
