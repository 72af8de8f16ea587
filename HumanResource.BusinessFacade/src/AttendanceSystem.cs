/*
 * Exposes attendance operations as a stateless facade. Each method checks that its AttendanceData
 * argument is not null, hands it to a newly created logic object and returns that object's result
 * unchanged. Lookups, access, auditing and deletion go through Attendances, while creation and
 * update go through Attendance. No fields are kept, so calls share no state and need no particular
 * order.
 */
using EnterpriseResoursePlanning.HumanResource.Common.Data;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.DataAccess;
using EnterpriseResoursePlanning.HumanResource.BusinessRules;
using EnterpriseResoursePlanning.HumanResource.SystemFramework;

namespace EnterpriseResoursePlanning.HumanResource.BusinessFacade
{
    public class AttendanceSystem
    {
        /// <summary>
        /// GetAttendance and GetAttendanceByID differ only in which Attendances loader they call,
        /// and both return whatever AttendanceData that loader produces.
        /// </summary>
        public AttendanceData GetAttendance(AttendanceData attendancedata)
        {
            // The null check runs before any logic object is created.
            ApplicationAssert.CheckCondition(attendancedata != null, "attendance is required", ApplicationAssert.LineNumber);
            AttendanceData attendances;
            Attendances logic = new Attendances();
            attendances = logic.LoadAttendance(attendancedata);
            return attendances;
        }
        public AttendanceData GetAttendanceByID(AttendanceData attendancedata)
        {
            ApplicationAssert.CheckCondition(attendancedata != null, "attendance is required", ApplicationAssert.LineNumber);
            AttendanceData attendances;
            Attendances logic = new Attendances();
            attendances = logic.LoadAttendanceByID(attendancedata);
            return attendances;
        }
        /// <summary>
        /// Create and Update return the int from Attendance.Insert or Attendance.Update as is, and
        /// this facade gives it no meaning of its own.
        /// </summary>
        public int CreateAttendance(AttendanceData attendancedata)
        {
            ApplicationAssert.CheckCondition(attendancedata != null, "Attendance is required", ApplicationAssert.LineNumber);

            Attendance logic = new Attendance();
            return logic.Insert(attendancedata);
        }
        public int UpdateAttendance(AttendanceData attendancedata)
        {
            ApplicationAssert.CheckCondition(attendancedata != null, "Attendance is required", ApplicationAssert.LineNumber);
            Attendance logic = new Attendance();
            return logic.Update(attendancedata);
        }
        /// <summary>
        /// Access, Auditing and Delete each return the bool from the matching Attendances method,
        /// with no extra handling here.
        /// </summary>
        public bool AccessAttendance(AttendanceData attendancedata)
        {
            ApplicationAssert.CheckCondition(attendancedata != null, "Attendance is required", ApplicationAssert.LineNumber);
            Attendances logic = new Attendances();
            return logic.AccessAttendance(attendancedata);
        }
        public bool AuditingAttendance(AttendanceData attendancedata)
        {
            ApplicationAssert.CheckCondition(attendancedata != null, "Attendance is required", ApplicationAssert.LineNumber);
            Attendances logic = new Attendances();
            return logic.AuditingAttendance(attendancedata);
        }
        public bool DeleteAttendance(AttendanceData attendancedata)
        {
            ApplicationAssert.CheckCondition(attendancedata != null, "Attendance is required", ApplicationAssert.LineNumber);
            Attendances logic = new Attendances();
            return logic.DeleteAttendance(attendancedata);
        }
    }
}
