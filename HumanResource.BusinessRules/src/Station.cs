using System;

//Using Namespaces
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.BusinessRules
{
    /// <summary>
    /// Business rules for job positions; both save paths pass the record to Stations without
    /// running Validate.
    /// </summary>
    public class Station
    {

        /*Method:     InsertStation
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.StationData station
         *Returns:    Int32
         *Create:     July 17, 2004
         */
        public Int32 InsertStation(StationData station)
        {
            bool validated = true;
            if (validated)
            {
                Stations stations = new Stations();
                // The insert result is converted to Int32; 0 is also the value for a failed
                // validation.
                return Convert.ToInt32(stations.InsertStation(station));
            }
            return 0;
        }
        /*Method:     Update
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.StationData station
         *Returns:    Int32
         *Create:     July 17, 2008
         */
        public Int32 Update(StationData station)
        {
            // Stays 0 unless the update runs.
            Int32 updated = 0;
            bool validated = true;
            if (validated)
            {
                Stations stations = new Stations();
                updated = stations.UpdateStation(station);
            }
            return updated;
        }
        /*Method:     Validate
         *Arguments:  EnterpriseResoursePlanning.HumanResource.Common.Data.StationData station
         *Returns:    bool
         *Create:     Sep 14, 2008
         */
        private bool Validate(StationData station)
        {
            bool valid = this.IsValidStationName(station.StationName);
            valid &= this.IsValidField(station.StationName, 20);
            valid &= this.IsValidField(station.Description, 256);
            if (!valid)
            {
            }
            return valid;
        }
        /*Method:     IsValidField
         *Arguments:  String fieldName
         *            Int16 maxLen
         *Returns:    bool
         *Create:     Sep 12, 2008
         */
        private bool IsValidField(string fieldName, short maxLen)
        {
            // A 25-character name with 5 trailing spaces trims to 20 and passes; a null field
            // throws.
            short num = (short)fieldName.ToString().Trim().Length;
            if ((num < 0) || (num > maxLen))
            {
                return false;
            }
            return true;
        }
        /*Method:     IsValidStationName
         *Arguments:  String strStationName
         *Returns:    bool
         *Create:     Sep 21, 2008
         */
        private bool IsValidStationName(string strStationName)
        {
            // Raw length, so leading or trailing spaces count here.
            bool valid = (strStationName.Length > 0) && (strStationName.Length <= 40);
            return valid;
        }
        /*Method:     IsValidDescription
         *Arguments:  String strDescription
         *Returns:    bool
         *Create:     Sep 12, 2008
         */
        private bool IsValidDescription(string strDescription)
        {
            // No method here calls this check.
            bool valid = strDescription.Length <= 256;
            return valid;
        }
    }
}
