/*
 * Holds one office task as a DataSet subclass whose only table, named "Task", starts with no
 * columns, while each task value sits in a private field behind a plain property. Callers fill the
 * fields through one of the Set* methods, each of which writes only the subset its operation
 * (load, insert, update, access, audit, delete) takes and leaves all other fields as they were.
 * Nothing resets fields between calls, so a reused instance keeps values from earlier calls unless
 * ClearTask runs first. The constructor does not reset fields either, so strings start null and
 * dates start at DateTime.MinValue.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace EnterpriseResoursePlanning.OfficeAutomation.Common.Data
{
	#region Task
	/// <summary>
	/// Serializable together with the DataSet base; the per-task values live in ordinary fields
	/// rather than in rows of the Task table.
	/// </summary>
	[Serializable()]
	[DesignerCategory("Code")]
	public class TaskData : DataSet
	{
		#region Constant
		/// <summary>
		/// Name of the single table added by BuildDataTables, so other code can reach it as
		/// Tables[Task_TABLE].
		/// </summary>
		public const string Task_TABLE		= "Task";
		
		public const string PKID_FIELD		= "PKId";
		
		/// <summary>
		/// Message texts for callers to report results; INVALID_FIELD and INVALID_FIELDS carry the
		/// same text.
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE		= "Email Not Unique";
		public const string EMAIL_FIELD_INVALID_FORMAT	= "Email Invalid Format";
		public const string INVALID_FIELD		= "无效字段。";
		public const string INVALID_FIELDS		= "无效字段。";
	
		public const string INSERT_Task_SUCCEED	= "添加任务完成。";
		public const string INSERT_Task_DEFEATED	= "添加任务失败。";
		#endregion

		private const int MaxTaskNumberLength	= 25;
		private const int MaxSubjectLength	= 256;
		private int	taskID;
		private int	companyID;
		private int	employeeID;
		private int	parentID;

		private string		type;
		private string		category;
		private string		taskNumber;
		private string		subject;
		private DateTime	startTime;
		private DateTime	endTime;
		private bool		allDay;
		private string		location;
		private string		detail;
		private string		status;
		private string		priority;
		private decimal		complete;

		private int		departmentID;
		private string	assign;
		
		private bool		personal;
		private bool		remind;
		private string		before;
		private DateTime	awakeTime;

		private string	remark;
		private bool	audited;
		private bool	eligibility;
		private DateTime auditedDate;
		private string	auditor;

		private DateTime	createdDate;
		private DateTime	modifiedDate;
		private DateTime	accessDate;
		
		private string	creator;
		private string	mender;
		private string	visitor;

		/// <summary>
		/// Selection text set by the SetLoadTask overloads; SetTask and the insert and update
		/// setters never write it, and only InitTask resets it to empty.
		/// </summary>
		private string	condition;

		///<summary>Constructor<summary>
		public TaskData()
		{
			// Only the table is built here; InitTask is not called, so properties keep the C#
			// defaults (null strings, 0, false, DateTime.MinValue) until ClearTask or a Set method
			// runs.
			BuildDataTables();
		}

		void BuildDataTables()
		{
			DataTable table;
	
			// The table gets no columns or rows here, so it is empty after construction.
			table = new DataTable( Task_TABLE );
			Tables.Add( table );
			
		}
		
		#region Parameter
		/// <summary>
		/// This and every property below is a plain get/set on its matching field with no
		/// validation, so null, negative or out-of-range values are stored exactly as given.
		/// </summary>
		public int TaskID
		{
			get{ return taskID; }
			set{ taskID = value; }
		}
		public int CompanyID
		{
			get{ return companyID; }
			set{ companyID = value; }
		}

		public int EmployeeID
		{
			get{ return employeeID; }
			set{ employeeID = value; }
		}

		public int ParentID
		{
			get{ return parentID; }
			set{ parentID = value; }
		}
		
		public string Type
		{
			get{ return type; }
			set{ type = value; }
		}
		public string Category
		{
			get{ return category; }
			set{ category = value; }
		}
		public string TaskNumber
		{
			get{ return taskNumber; }
			set{ taskNumber = value; }
		}
		public string Subject
		{
			get{ return subject; }
			set{ subject = value; }
		}
		public DateTime StartTime
		{
			get{ return startTime; }
			set{ startTime = value; }
		}
		public DateTime EndTime
		{
			get{ return endTime; }
			set{ endTime = value; }
		}
		public bool AllDay
		{
			get{ return allDay; }
			set{ allDay = value; }
		}
		public string Location
		{
			get{ return location; }
			set{ location = value; }
		}
		public string Detail
		{
			get{ return detail; }
			set{ detail = value; }
		}


		public string Status
		{
			get{ return status; }
			set{ status = value; }
		}
		public string Priority
		{
			get{ return priority; }
			set{ priority = value; }
		}
		public decimal Complete
		{
			get{ return complete; }
			set{ complete = value; }
		}

		public int DepartmentID
		{
			get{ return departmentID; }
			set{ departmentID = value; }
		}
		
		public string Assign
		{
			get{ return assign; }
			set{ assign = value; }
		}

		public bool Personal
		{
			get{ return personal; }
			set{ personal = value; }
		}
		public bool Remind
		{
			get{ return remind; }
			set{ remind = value; }
		}
		public string Before
		{
			get{ return before; }
			set{ before = value; }
		}
		public DateTime AwakeTime
		{
			get{ return awakeTime; }
			set{ awakeTime = value; }
		}

		public string Remark
		{
			get{ return remark; }
			set{ remark = value; }
		}

		public bool Audited
		{
			get{ return audited; }
			set{ audited = value; }
		}
		public bool Eligibility
		{
			get{ return eligibility; }
			set{ eligibility = value; }
		}
		public DateTime AuditedDate
		{
			get{ return auditedDate; }
			set{ auditedDate = value; }
		}
		public string Auditor
		{
			get{ return auditor; }
			set{ auditor = value; }
		}


		public DateTime CreatedDate
		{
			get{ return createdDate; }
			set{ createdDate = value; }
		}
		public DateTime ModifiedDate
		{
			get{ return modifiedDate; }
			set{ modifiedDate = value; }
		}
		public DateTime AccessDate
		{
			get{ return accessDate; }
			set{ accessDate = value; }
		}


		public string Creator
		{
			get{ return creator; }
			set{ creator = value; }
		}
		public string Mender
		{
			get{ return mender; }
			set{ mender = value; }
		}
		public string Visitor
		{
			get{ return visitor; }
			set{ visitor = value; }
		}


		public string Condition
		{
			get{ return condition; }
			set{ condition = value; }
		}
		#endregion

		#region Function Method
		/// <summary>
		/// Resets every field to a neutral value: 0 for numbers, false for flags, empty string for
		/// text and the current local time for dates. Each DateTime.Now is read separately, so
		/// StartTime and EndTime, for example, can differ by a few ticks.
		/// </summary>
		private void InitTask()
		{
			TaskID = 0;			
			CompanyID = 0;
			EmployeeID = 0;
			ParentID = 0;

			Type		= "";
			Category	= "";
			TaskNumber	= "";
			Subject		= "";
			StartTime	= System.DateTime.Now;
			EndTime		= System.DateTime.Now;
			AllDay		= false;
			Location	= "";
			Detail		= "";
			Status		= "";
			Priority	= "";
			Complete	= 0;

			DepartmentID = 0;
			Assign		= "";
			
			Personal	= false;
			Remind		= false;
			Before		= "";
			AwakeTime	= System.DateTime.Now;

			Remark		= "";
			Audited		= false;
			Eligibility	= false;
			AuditedDate = System.DateTime.Now;
			Auditor		= "";
			
			CreatedDate	= System.DateTime.Now;
			ModifiedDate = System.DateTime.Now;
			AccessDate	= System.DateTime.Now;

			Creator		= "";
			Mender		= "";
			Visitor		= "";

			Condition	= "";
		}

		/// <summary>
		/// Public entry to InitTask; call it before a partial Set* method when the instance is
		/// reused, so fields that method does not cover don't carry older values.
		/// </summary>
		public void ClearTask()
		{
			InitTask();
		}

		/// <summary>
		/// Assigns every field except Condition, which keeps whatever an earlier SetLoadTask
		/// stored.
		/// </summary>
		public void SetTask(int nTaskID, int nCompanyID, int nEmployeeID, 
			int nParentID,
			string sType,
			string sCategory,
			string sTaskNumber,
			string sSubject,
			DateTime dStartTime,		
			DateTime dEndTime,
			bool bAllDay,
			string sLocation,
			string sDetail,
			string sStatus, 
			string sPriority,
			decimal dComplete,

			int	nDepartmentID,
			string sAssign,

			bool bPersonal,
			bool bRemind,
			string sBefore,
			DateTime dAwakeTime,

			string	sRemark,
			bool bAudited,
			bool bEligibility,
			DateTime dAuditedDate,
			string sAuditor,

			DateTime dCreatedDate,
			DateTime dModifiedDate,
			DateTime dAccessDate,
			
			string sCreator,
			string sMender,
			string sVisitor

			)
		{
			TaskID = nTaskID;			
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			ParentID = nParentID;

			Type		= sType;
			Category	= sCategory;
			TaskNumber	= sTaskNumber;
			Subject		= sSubject;
			StartTime	= dStartTime;
			EndTime		= dEndTime;
			AllDay		= bAllDay;
			Location	= sLocation;
			Detail		= sDetail;
			Status		= sStatus;
			Priority	= sPriority;
			Complete	= dComplete;

			DepartmentID = nDepartmentID;
			Assign		= sAssign;
			
			Personal	= bPersonal;
			Remind		= bRemind;
			Before		= sBefore;
			AwakeTime	= dAwakeTime;

			Remark		= sRemark;
			Audited		= bAudited;
			Eligibility	= bEligibility;
			AuditedDate = dAuditedDate;
			Auditor		= sAuditor;
			
			CreatedDate	= dCreatedDate;
			ModifiedDate = dModifiedDate;
			AccessDate	= dAccessDate;

			Creator		= sCreator;
			Mender		= sMender;
			Visitor		= sVisitor;

		}

		/// <summary>
		/// Sets the scope for a load: company, employee and condition text. The one-argument
		/// overload below sets only the condition and leaves CompanyID and EmployeeID as they were.
		/// </summary>
		public void SetLoadTask(int nCompanyID, int nEmployeeID, string sCondition)
		{
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			Condition	= sCondition;
		}
		public void SetLoadTask(string sCondition)
		{
			Condition	= sCondition;
		}
		/// <summary>
		/// Fills the fields a new task supplies. TaskID, Mender, Visitor, the audit fields and the
		/// created, modified and access dates are not written, so they keep prior values (after
		/// ClearTask: 0, empty, false and the reset time).
		/// </summary>
		public void SetInsertTask(int nCompanyID, int nEmployeeID, 
			int nParentID,
			string sType,
			string sCategory,
			string sTaskNumber,
			string sSubject,
			DateTime dStartTime,		
			DateTime dEndTime,
			bool bAllDay,
			string sLocation,
			string sDetail,
			string sStatus, 
			string sPriority,
			decimal dComplete,

			int	nDepartmentID,
			string sAssign,

			bool bPersonal,
			bool bRemind,
			string sBefore,
			DateTime dAwakeTime,

			string	sRemark,
			
			string sCreator			
			)
		{
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			ParentID = nParentID;

			Type		= sType;
			Category	= sCategory;
			TaskNumber	= sTaskNumber;
			Subject		= sSubject;
			StartTime	= dStartTime;
			EndTime		= dEndTime;
			AllDay		= bAllDay;
			Location	= sLocation;
			Detail		= sDetail;
			Status		= sStatus;
			Priority	= sPriority;
			Complete	= dComplete;

			DepartmentID = nDepartmentID;
			Assign		= sAssign;
			
			Personal	= bPersonal;
			Remind		= bRemind;
			Before		= sBefore;
			AwakeTime	= dAwakeTime;

			Remark		= sRemark;
			
			Creator		= sCreator;
		}

		/// <summary>
		/// Same field set as SetInsertTask but with TaskID as key and Mender in place of Creator;
		/// CompanyID, Creator, the audit fields, the three timestamps and Visitor stay untouched.
		/// </summary>
		public void SetUpdateTask(int nTaskID, int nEmployeeID,
			int nParentID,
			string sType,
			string sCategory,
			string sTaskNumber,
			string sSubject,
			DateTime dStartTime,		
			DateTime dEndTime,
			bool bAllDay,
			string sLocation,
			string sDetail,
			string sStatus, 
			string sPriority,
			decimal dComplete,

			int	nDepartmentID,
			string sAssign,

			bool bPersonal,
			bool bRemind,
			string sBefore,
			DateTime dAwakeTime,

			string	sRemark,

			string sMender

			)
		{
			TaskID = nTaskID;			
			
			EmployeeID = nEmployeeID;
			ParentID = nParentID;

			Type		= sType;
			Category	= sCategory;
			TaskNumber	= sTaskNumber;
			Subject		= sSubject;
			StartTime	= dStartTime;
			EndTime		= dEndTime;
			AllDay		= bAllDay;
			Location	= sLocation;
			Detail		= sDetail;
			Status		= sStatus;
			Priority	= sPriority;
			Complete	= dComplete;

			DepartmentID = nDepartmentID;
			Assign		= sAssign;
			
			Personal	= bPersonal;
			Remind		= bRemind;
			Before		= sBefore;
			AwakeTime	= dAwakeTime;

			Remark		= sRemark;
			
			Mender		= sMender;
		}

		/// <summary>
		/// Records which task was opened and by whom; AccessDate is not set here.
		/// </summary>
		public void SetAccessTask(int nTaskID, string sVisitor)
		{
			TaskID	= nTaskID;
			Visitor	= sVisitor;
		}

		/// <summary>
		/// Writes only the audit outcome and the auditor; AuditedDate keeps its previous value.
		/// </summary>
		public void SetAuditingTask( int	nTaskID,
			bool bAudited,
			bool bEligibility,
			string sAuditor )
		{
			TaskID = nTaskID;
			Audited = bAudited;
			Eligibility = bEligibility;			
			Auditor = sAuditor;

		}

		/// <summary>
		/// Only the key is set; every other field is left unchanged.
		/// </summary>
		public void SetDeleteTask(int nTaskID)
		{
			TaskID = nTaskID;
		}
		#endregion

	}
	#endregion
}
