/*
 * Carries one business-contact record as a DataSet. Its only table, named by Intercourse_TABLE, is
 * created with no columns, and the record itself lives in private fields exposed through plain
 * get/set properties. The Set* methods each fill the group of fields one operation needs: full
 * record, load filter, insert, update, access, audit or delete. They leave every other field
 * untouched, so values from earlier calls persist. ClearIntercourse resets all fields to zero,
 * empty strings, false or the current time; until it is called, fields hold their CLR defaults,
 * including null strings and DateTime.MinValue.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{    
    /// <summary>
    /// DesignerCategory "Code" makes Visual Studio open this DataSet subclass in the code editor
    /// instead of a component designer.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("Code")]
    public class IntercourseData : DataSet
    {
        //################################################################################
        //## 1．业务联系表名
        public const string Intercourse_TABLE = "Intercourse";

        #region
        //##2．业务表栏位名
        public const string PKID_FIELD = "PKId";	//业务联系ID

        /// <summary>
        /// Message constants for an e-mail that is not unique or has a bad format; they are plain
        /// text, not field names.
        /// </summary>
        public const string EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
        public const string EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

        //##3．错误信息提示
        public const string INVALID_FIELD = "无效字段。";
        /// <summary>
        /// Holds the same text as INVALID_FIELD, so the singular and plural cases show an identical
        /// message.
        /// </summary>
        public const string INVALID_FIELDS = "无效字段。";
        /// <summary>
        /// Success and failure texts for adding a contact record; this class only holds them as
        /// constants.
        /// </summary>
        public const string INSERT_Intercourse_SUCCEED = "添加业务联系完成。";
        public const string INSERT_Intercourse_DEFEATED = "添加业务联系失败。";
        #endregion
        //################################################################################

        #region
        //##业务表栏位长度
        private const int MaxTopicLength = 256;
        private const int MaxRemarkLength = 1024;
        #endregion

        /// <summary>
        /// Keys of the record and of who and what it relates to; IntercourseID stays 0 unless the
        /// property, SetIntercourse, SetUpdateIntercourse, SetAccessIntercourse,
        /// SetAuditingIntercourse or SetDeleteIntercourse assigns it.
        /// </summary>
        private  int intercourseID;
        private  int companyID;
        private  int employeeID;
        private  string relationType;
        private  int relationID;
        private  int contactID;
        private  string type;

        /// <summary>
        /// Subject, body, manner, place and timing of the contact; SpendTime is free text and is
        /// never computed from ContactTime and EndTime.
        /// </summary>
        private  string category;
        private  string title;
        private  string content;
        private  string quomodo;
        private  string place;
        private  DateTime contactTime;
        private  DateTime endTime;
        private  string spendTime;
        private  bool finished;
        private  string result;

        /// <summary>
        /// Owning department, operator and private flag, set by the full, insert and update
        /// setters.
        /// </summary>
        private  int departmentID;
        private  int operatorID;
        private  bool personal;

        /// <summary>
        /// Telephone channel and both ends of a call, filled by the same three setters as the
        /// fields above.
        /// </summary>
        private  int channel;
        private  string localName;
        private  string localNumber;
        private  string remoteName;
        private  string remoteNumber;
        private  string region;

        /// <summary>
        /// Call direction, call type, hang-up value and length; TimeLength is an int kept separate
        /// from the text in SpendTime.
        /// </summary>
        private  string direction;
        private  string callType;
        private  string hangup;
        private  int timeLength;
        private  string recordFile;

        private  string remark;
        /// <summary>
        /// Audit state: only SetIntercourse and SetAuditingIntercourse change Audited, Eligibility
        /// and Auditor, and among the setters only SetIntercourse sets AuditedDate.
        /// </summary>
        private  bool audited;
        private  bool eligibility;
        private  DateTime auditedDate;
        private  string auditor;

        /// <summary>
        /// Bookkeeping stamps and user names; the insert setter fills only Creator, the update
        /// setter only Mender and the access setter only Visitor, so the dates change only through
        /// SetIntercourse, the properties or ClearIntercourse.
        /// </summary>
        private  DateTime createdDate;
        private  DateTime modifiedDate;
        private  DateTime accessDate;
        private  string creator;
        private  string mender;
        private  string visitor;
        /// <summary>
        /// Free-form load filter, assigned only by the SetLoadIntercourse overloads, the property
        /// and ClearIntercourse; SetIntercourse leaves it as it is.
        /// </summary>
        private  string condition;        

        /// <summary>
        /// Builds only the table; InitIntercourse is not run, so a new instance holds null strings,
        /// 0, false and DateTime.MinValue until ClearIntercourse is called.
        /// </summary>
        public IntercourseData()
        {
            //## 建立表
            BuildDataTables();
        }

        /// <summary>
        /// Adds one empty table with no columns; Tables.Add throws DuplicateNameException if a
        /// table with that name is already present, so this must run only once per instance.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable IntercourseTable = new DataTable(Intercourse_TABLE);            
            this.Tables.Add(IntercourseTable);            
        }
        
        #region 接口属性

        /// <summary>
        /// Each property is a plain pass-through to its field with no validation, and setting one
        /// writes nothing to the DataTable.
        /// </summary>
        public int IntercourseID
        {
            set { intercourseID = value; }
            get { return intercourseID; }
        }

        public int CompanyID
        {
            set { companyID = value; }
            get { return companyID; }
        }

        public int EmployeeID
        {
            set { employeeID = value; }
            get { return employeeID; }
        }

        public string RelationType
        {
            set { relationType = value; }
            get { return relationType; }
        }

        public int RelationID
        {
            set { relationID = value; }
            get { return relationID; }
        }

        public int ContactID
        {
            set { contactID = value; }
            get { return contactID; }
        }

        public string Type
        {
            set { type = value; }
            get { return type; }
        }

        public string Category
        {
            set { category = value; }
            get { return category; }
        }
        public string Title
        {
            set { title = value; }
            get { return title; }
        }

        public string Content
        {
            set { content = value; }
            get { return content; }
        }

        public string Quomodo
        {
            set { quomodo = value; }
            get { return quomodo; }
        }

        public string Place
        {
            set { place = value; }
            get { return place; }
        }

        public DateTime ContactTime
        {
            set { contactTime = value; }
            get { return contactTime; }
        }

        public DateTime EndTime
        {
            set { endTime = value; }
            get { return endTime; }
        }

        public string SpendTime
        {
            set { spendTime = value; }
            get { return spendTime; }
        }

        public bool Finished
        {
            set { finished = value; }
            get { return finished; }
        }

        public string Result
        {
            set { result = value; }
            get { return result; }
        }

        public int DepartmentID
        {
            set { departmentID = value; }
            get { return departmentID; }
        }

        public int OperatorID
        {
            set { operatorID = value; }
            get { return operatorID; }
        }

        public bool Personal
        {
            set { personal = value; }
            get { return personal; }
        }

        public int Channel
        {
            set { channel = value; }
            get { return channel; }
        }

        public string LocalName
        {
            set { localName = value; }
            get { return localName; }
        }

        public string LocalNumber
        {
            set { localNumber = value; }
            get { return localNumber; }
        }

        public string RemoteName
        {
            set { remoteName = value; }
            get { return remoteName; }
        }

        public string RemoteNumber
        {
            set { remoteNumber = value; }
            get { return remoteNumber; }
        }

        public string Region
        {
            set { region = value; }
            get { return region; }
        }

        public string Direction
        {
            set { direction = value; }
            get { return direction; }
        }

        public string CallType
        {
            set { callType = value; }
            get { return callType; }
        }

        public string Hangup
        {
            set { hangup = value; }
            get { return hangup; }
        }

        public int TimeLength
        {
            set { timeLength = value; }
            get { return timeLength; }
        }

        public string RecordFile
        {
            set { recordFile = value; }
            get { return recordFile; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        public bool Audited
        {
            set { audited = value; }
            get { return audited; }
        }

        public bool Eligibility
        {
            set { eligibility = value; }
            get { return eligibility; }
        }

        public DateTime AuditedDate
        {
            set { auditedDate = value; }
            get { return auditedDate; }
        }

        public string Auditor
        {
            set { auditor = value; }
            get { return auditor; }
        }

        public DateTime CreatedDate
        {
            set { createdDate = value; }
            get { return createdDate; }
        }

        public DateTime ModifiedDate
        {
            set { modifiedDate = value; }
            get { return modifiedDate; }
        }

        public DateTime AccessDate
        {
            set { accessDate = value; }
            get { return accessDate; }
        }

        public string Creator
        {
            set { creator = value; }
            get { return creator; }
        }

        public string Mender
        {
            set { mender = value; }
            get { return mender; }
        }

        public string Visitor
        {
            set { visitor = value; }
            get { return visitor; }
        }

        /// <summary>
        /// Returns the filter text as stored; nothing in this class parses or checks it.
        /// </summary>
        public string Condition
        {
            set { condition = value; }
            get { return condition; }
        }        
        #endregion

        /// <summary>
        /// Resets every field, Condition included, to 0, empty string, false or DateTime.Now;
        /// strings become empty rather than null, and each of the six Now reads is separate, so the
        /// dates may differ by a few ticks.
        /// </summary>
        private void InitIntercourse()
        {
            IntercourseID = 0;
            CompanyID = 0;
            EmployeeID = 0;
            RelationType = "";
            RelationID = 0;
            ContactID = 0;
            Type = "";
            Category = "";
            Title = "";
            Content = "";
            Quomodo = "";
            Place = "";
            ContactTime = DateTime.Now;
            EndTime = DateTime.Now;
            SpendTime = "";
            Finished = false;
            Result = "";
            DepartmentID = 0;
            OperatorID = 0;
            Personal = false;
            Channel = 0;
            LocalName = "";
            LocalNumber = "";
            RemoteName = "";
            RemoteNumber = "";
            Region = "";
            Direction = "";
            CallType = "";
            Hangup = "";
            TimeLength = 0;
            RecordFile = "";
            Remark = "";
            Audited = false;
            Eligibility = false;
            AuditedDate = DateTime.Now;
            Auditor = "";
            CreatedDate = DateTime.Now;
            ModifiedDate = DateTime.Now;
            AccessDate = DateTime.Now;
            Creator = "";
            Mender = "";
            Visitor = "";
            Condition = "";
        }

        /// <summary>
        /// Public entry to InitIntercourse; call it before a partial setter so that fields the
        /// setter skips do not keep values from an earlier record.
        /// </summary>
        public void ClearIntercourse()
        {
            InitIntercourse();
        }
        
        /// <summary>
        /// Assigns every field except Condition in one positional call; swapping two arguments of
        /// the same type, such as nCompanyID and nEmployeeID, still compiles and stores the values
        /// in the wrong fields.
        /// </summary>
        public void SetIntercourse(
            int nIntercourseID, int nCompanyID, int nEmployeeID, string sRelationType, int nRelationID, int nContactID, string sType, string sCategory, string sTitle, string sContent, string sQuomodo, string sPlace, DateTime dContactTime, DateTime dEndTime, string sSpendTime, bool bFinished, string sResult, int nDepartmentID, int nOperatorID, bool bPersonal, int nChannel, string sLocalName, string sLocalNumber, string sRemoteName, string sRemoteNumber, string sRegion, string sDirection, string sCallType, string sHangup, int dTimeLength, string sRecordFile, string sRemark, bool bAudited, bool bEligibility, DateTime dAuditedDate, string sAuditor, DateTime dCreatedDate, DateTime dModifiedDate, DateTime dAccessDate, string sCreator, string sMender, string sVisitor)
        {
            IntercourseID = nIntercourseID;
            CompanyID = nCompanyID;
            EmployeeID = nEmployeeID;
            RelationType = sRelationType;
            RelationID = nRelationID;
            ContactID = nContactID;
            Type = sType;
            Category = sCategory;
            Title = sTitle;
            Content = sContent;
            Quomodo = sQuomodo;
            Place = sPlace;
            ContactTime = dContactTime;
            EndTime = dEndTime;
            SpendTime = sSpendTime;
            Finished = bFinished;
            Result = sResult;
            DepartmentID = nDepartmentID;
            OperatorID = nOperatorID;
            Personal = bPersonal;
            Channel = nChannel;
            LocalName = sLocalName;
            LocalNumber = sLocalNumber;
            RemoteName = sRemoteName;
            RemoteNumber = sRemoteNumber;
            Region = sRegion;
            Direction = sDirection;
            CallType = sCallType;
            Hangup = sHangup;
            TimeLength = dTimeLength;
            RecordFile = sRecordFile;
            Remark = sRemark;
            Audited = bAudited;
            Eligibility = bEligibility;
            AuditedDate = dAuditedDate;
            Auditor = sAuditor;
            CreatedDate = dCreatedDate;
            ModifiedDate = dModifiedDate;
            AccessDate = dAccessDate;
            Creator = sCreator;
            Mender = sMender;
            Visitor = sVisitor;
        }

        /// <summary>
        /// Sets the five filter fields a load uses; all other fields keep earlier values, so after
        /// an insert, for example, Title stays set.
        /// </summary>
        public void SetLoadIntercourse(int nCompanyID, int nEmployeeID, string sType, string sCategory, string sCondition)
        {
            CompanyID = nCompanyID;
            EmployeeID = nEmployeeID;
            Type = sType;
            Category = sCategory;
            Condition = sCondition;
        }

        /// <summary>
        /// Sets only Condition and leaves CompanyID, EmployeeID, Type and Category from any earlier
        /// call in place.
        /// </summary>
        public void SetLoadIntercourse(string sCondition)
        {
            Condition = sCondition;
        }

        /// <summary>
        /// Fills the fields of a new record except IntercourseID, the audit and date fields,
        /// Mender, Visitor and Condition; after ClearIntercourse, for example, IntercourseID stays
        /// 0 and CreatedDate holds the time the clear ran.
        /// </summary>
        public void SetInsertIntercourse(
            int nCompanyID, int nEmployeeID, string sRelationType, int nRelationID, int nContactID, string sType, string sCategory, string sTitle, string sContent, string sQuomodo, string sPlace, DateTime dContactTime, DateTime dEndTime, string sSpendTime, bool bFinished, string sResult, int nDepartmentID, int nOperatorID, bool bPersonal, int nChannel, string sLocalName, string sLocalNumber, string sRemoteName, string sRemoteNumber, string sRegion, string sDirection, string sCallType, string sHangup, int dTimeLength, string sRecordFile, string sRemark, string sCreator)
        {
            CompanyID = nCompanyID;
            EmployeeID = nEmployeeID;
            RelationType = sRelationType;
            RelationID = nRelationID;
            ContactID = nContactID;
            Type = sType;
            Category = sCategory;
            Title = sTitle;
            Content = sContent;
            Quomodo = sQuomodo;
            Place = sPlace;
            ContactTime = dContactTime;
            EndTime = dEndTime;
            SpendTime = sSpendTime;
            Finished = bFinished;
            Result = sResult;
            DepartmentID = nDepartmentID;
            OperatorID = nOperatorID;
            Personal = bPersonal;
            Channel = nChannel;
            LocalName = sLocalName;
            LocalNumber = sLocalNumber;
            RemoteName = sRemoteName;
            RemoteNumber = sRemoteNumber;
            Region = sRegion;
            Direction = sDirection;
            CallType = sCallType;
            Hangup = sHangup;
            TimeLength = dTimeLength;
            RecordFile = sRecordFile;
            Remark = sRemark;
            Creator = sCreator;
        }

        /// <summary>
        /// Works like the insert setter but is keyed by nIntercourseID and sets Mender instead of
        /// Creator; CompanyID is not a parameter, so it keeps any earlier value.
        /// </summary>
        public void SetUpdateIntercourse(
            int nIntercourseID, int nEmployeeID, string sRelationType, int nRelationID, int nContactID, string sType, string sCategory, string sTitle, string sContent, string sQuomodo, string sPlace, DateTime dContactTime, DateTime dEndTime, string sSpendTime, bool bFinished, string sResult, int nDepartmentID, int nOperatorID, bool bPersonal, int nChannel, string sLocalName, string sLocalNumber, string sRemoteName, string sRemoteNumber, string sRegion, string sDirection, string sCallType, string sHangup, int dTimeLength, string sRecordFile, string sRemark, string sMender)
        {
            IntercourseID = nIntercourseID;
            EmployeeID = nEmployeeID;
            RelationType = sRelationType;
            RelationID = nRelationID;
            ContactID = nContactID;
            Type = sType;
            Category = sCategory;
            Title = sTitle;
            Content = sContent;
            Quomodo = sQuomodo;
            Place = sPlace;
            ContactTime = dContactTime;
            EndTime = dEndTime;
            SpendTime = sSpendTime;
            Finished = bFinished;
            Result = sResult;
            DepartmentID = nDepartmentID;
            OperatorID = nOperatorID;
            Personal = bPersonal;
            Channel = nChannel;
            LocalName = sLocalName;
            LocalNumber = sLocalNumber;
            RemoteName = sRemoteName;
            RemoteNumber = sRemoteNumber;
            Region = sRegion;
            Direction = sDirection;
            CallType = sCallType;
            Hangup = sHangup;
            TimeLength = dTimeLength;
            RecordFile = sRecordFile;
            Remark = sRemark;
            Mender = sMender;
        }

        /// <summary>
        /// Records which record was opened and by whom; AccessDate is not set here and keeps its
        /// earlier value.
        /// </summary>
        public void SetAccessIntercourse(int nIntercourseID, string sVisitor)
        {
            IntercourseID = nIntercourseID;
            Visitor = sVisitor;
        }

        /// <summary>
        /// Sets the audit outcome for one record; AuditedDate is not a parameter, so it keeps its
        /// earlier value, such as the time of the last ClearIntercourse.
        /// </summary>
        public void SetAuditingIntercourse(int nIntercourseID, bool bAudited, bool bEligibility, string sAuditor)
        {
            IntercourseID = nIntercourseID;
            Audited = bAudited;
            Eligibility = bEligibility;
            Auditor = sAuditor;
        }
        /// <summary>
        /// Sets only the key of the record to delete; every other field is left as it was.
        /// </summary>
        public void SetDeleteIntercourse(int nIntercourseID)
        {
            IntercourseID = nIntercourseID;
        }
    }
}
