/*
 * Passes attendance records to the Attendances data-access class for insert and update, and
 * returns that class's integer result. Private helpers check an employee name against a
 * 20-character limit, once on raw length and once on length after trimming.
 */
using System;

//Using Namespaces
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.SystemFramework;

namespace EnterpriseResoursePlanning.HumanResource.BusinessRules
{
    public class Attendance
    {
        private const string REGEXP_ISVALIDEMAIL = "^\\w+((-\\w+)|(\\.\\w+))*\\@\\w+((\\.|-)\\w+)*\\.\\w+$";
        public int Insert(AttendanceData attendancedata)
        {

            // Insert checks the record for null through ApplicationAssert before any Attendances
            // object is created.
            ApplicationAssert.CheckCondition(attendancedata != null, "Attendance Parameter cannot be null", ApplicationAssert.LineNumber);

            bool validated = true;
            if (validated)
            {
                Attendances attendances = new Attendances();

                return attendances.InsertAttendance(attendancedata);
            }
            else
                return 0;
        }
        public int Update(AttendanceData attendancedata)
        {
            bool validated = true;
            if (validated)
            {
                Attendances Attendances = new Attendances();
                return Attendances.UpdateAttendance(attendancedata);
            }
            else
                return 0;
        }

        /// <summary>
        /// Combines the two name checks with &amp;=, so a single failure gives false. A null
        /// EmployeeName throws NullReferenceException at the first Length read.
        /// </summary>
        private bool Validate(AttendanceData attendancedata)
        {
            //检查名称
            bool flag = this.IsValidEmployeeName(attendancedata.EmployeeName);
            //检查姓名长度
            flag &= this.IsValidField(attendancedata.EmployeeName, 20);
            if (!flag)
            {

            }
            return flag;
        }
        private bool IsValidField(string fieldName, short maxLen)
        {
            // Length is counted after Trim, so "  abc  " counts as 3 against maxLen.
            short num = (short)fieldName.ToString().Trim().Length;
            if ((num < 0) || (num > maxLen))
            {
                return false;
            }
            return true;
        }


        private bool IsValidEmployeeName(string strEmployeeName)
        {
            // Length >= 0 holds for every string, so an empty name passes and only a raw length
            // above 20 fails.
            bool flag = (strEmployeeName.Length >= 0) && (strEmployeeName.Length <= 20);
            return flag;
        }
    }
}
