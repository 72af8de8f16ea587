//-----------------------------------------------------------
// 客户服务‐事务提醒数据结构[RemindData.cs]
// 工程: EnterpriseResoursePlanning.CustomerService.Common
//-----------------------------------------------------------
using System;
using System.Data;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
	/// <summary>
	/// 事务提醒数据集类
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]
	public class RemindData : DataSet
	{
		/// <summary>
		/// Name of the only table BuildDataTables creates. Tables[Remind_TABLE] finds it.
		/// </summary>
		public const String Remind_TABLE = "Remind";
		/// <summary>
		/// The table starts without columns, so no column bears this name when the object is built.
		/// </summary>
		public const String PKID_FIELD = "PKId";

		public const String EMAIL_FIELD_NOT_UNIQUE = "Email Not Unique";
		public const String EMAIL_FIELD_INVALID_FORMAT = "Email Invalid Format";

		/// <summary>
		/// The two constants carry the same text.
		/// </summary>
		public const String INVALID_FIELD = "无效字段。";
		public const String INVALID_FIELDS = "无效字段。";

		public const String INSERT_Remind_SUCCEED = "添加事务提醒完成。";
		public const String INSERT_Remind_DEFEATED = "添加事务提醒失败。";

		/// <summary>
		/// Limits of 256 for Topic and 1024 for Remark. They are private, and the Topic setter
		/// stores strings as given without checking against them.
		/// </summary>
		private const int MaxTopicLength = 256;
		private const int MaxRemarkLength = 1024;

		//事务提醒
		private int remindID;
		/// <summary>
		/// Each field backs the property with the matching name. Until ClearRemind or a Set method
		/// runs, strings are null, numbers 0, bools false and dates DateTime.MinValue.
		/// </summary>
		private int companyID;
		private int employeeID;
		/// <summary>
		/// RelationType is a string and RelationID an int. The two are stored as a separate pair
		/// and are not checked against each other.
		/// </summary>
		private string relationType;
		private int relationID;
		private int contactID;
		private string type;
		private string category;
		private string topic;
		private string description;
		private DateTime awakeTime;
		private string cycle;
		private string mode;
		private string ring;
		private string sound;
		private string level;
		/// <summary>
		/// Volume is a decimal and no range is enforced on it. InitRemind resets it to 0.
		/// </summary>
		private decimal volume;
		private bool external;
		private string player;
		private string status;
		private int departmentID;
		private string assign;
		private bool personal;
		private DateTime createdDate;
		private DateTime modifiedDate;
		private string creator;
		private string mender;

		/// <summary>
		/// 构造函数
		/// </summary>
		public RemindData()
		{
			// Only the table is created here. The scalar fields keep their type defaults until
			// ClearRemind runs.
			BuildDataTables();
		}

		/// <summary>
		/// 构造数据表
		/// </summary>
		private void BuildDataTables()
		{
			DataTable remind_table = new DataTable(Remind_TABLE);
			// A repeated Add with the same name would throw DuplicateNameException, so this runs
			// once per instance.
			Tables.Add(remind_table);
		}

		/// <summary>
		/// 提醒标识
		/// </summary>
		public int RemindID
		{
			get { return remindID;  }
			set{ remindID = value;}
		}

		/// <summary>
		/// 公司标识
		/// </summary>
		public int CompanyID
		{
			get { return companyID;  }
			set{ companyID = value;}
		}

		/// <summary>
		/// 员工标识
		/// </summary>
		public int EmployeeID
		{
			get { return employeeID;  }
			set{ employeeID = value;}
		}

		/// <summary>
		/// 关系表
		/// </summary>
		public string RelationType
		{
			get { return relationType;  }
			set{ relationType = value;}
		}
		
		/// <summary>
		/// 关系标识
		/// </summary>
		public int RelationID
		{
			get { return relationID;  }
			set{ relationID = value;}
		}
		
		/// <summary>
		/// 联系人标识
		/// </summary>
		public int ContactID
		{
			get { return contactID;  }
			set{ contactID = value;}
		}
		
		/// <summary>
		/// 类型
		/// </summary>
		public string Type
		{
			// Inside this class the simple name Type now means this string property. Code here
			// that needs System.Type must write it out in full.
			get { return type;  }
			set{ type = value;}
		}
		
		/// <summary>
		/// 分类
		/// </summary>
		public string Category
		{
			get { return category;  }
			set{ category = value;}
		}
		
		/// <summary>
		/// 主题
		/// </summary>
		public string Topic
		{
			get { return topic;  }
			set{ topic = value;}
		}
		
		/// <summary>
		/// 描述
		/// </summary>
		public string Description
		{
			get { return description;  }
			set{ description = value;}
		}
		
		/// <summary>
		/// 唤醒时间
		/// </summary>
		public DateTime AwakeTime
		{
			get { return awakeTime;  }
			set{ awakeTime = value;}
		}
		
		/// <summary>
		/// 循环周期
		/// </summary>
		public string Cycle
		{
			get { return cycle;  }
			set{ cycle = value;}
		}
		
		/// <summary>
		/// 提醒方式
		/// </summary>
		public string Mode
		{
			get { return mode;  }
			set{ mode = value;}
		}
		
		/// <summary>
		/// 铃声
		/// </summary>
		public string Ring
		{
			get { return ring;  }
			set{ ring = value;}
		}
		
		/// <summary>
		/// 声音
		/// </summary>
		public string Sound
		{
			get { return sound;  }
			set{ sound = value;}
		}
		
		/// <summary>
		/// 等级
		/// </summary>
		public string Level
		{
			get { return level;  }
			set{ level = value;}
		}
		
		/// <summary>
		/// 音量
		/// </summary>
		public decimal Volume
		{
			get { return volume;  }
			set{ volume = value;}
		}
		
		/// <summary>
		/// 外部播放
		/// </summary>
		public bool External
		{
			get { return external;  }
			set{ external = value;}
		}
		
		/// <summary>
		/// 唤醒对象
		/// </summary>
		public string Player
		{
			get { return player;  }
			set{ player = value;}
		}
		
		/// <summary>
		/// 事务状态
		/// </summary>
		public string Status
		{
			get { return status;  }
			set{ status = value;}
		}
		
		/// <summary>
		/// 部门标识
		/// </summary>
		public int DepartmentID
		{
			get { return departmentID;  }
			set{ departmentID = value;}
		}
		
		/// <summary>
		/// 交办
		/// </summary>
		public string Assign
		{
			get { return assign;  }
			set{ assign = value;}
		}
		
		/// <summary>
		/// 个人事务
		/// </summary>
		public bool Personal
		{
			get { return personal;  }
			set{ personal = value;}
		}
		
		/// <summary>
		/// 创建日期
		/// </summary>
		public DateTime CreatedDate
		{
			get { return createdDate;  }
			set{ createdDate = value;}
		}
		
		/// <summary>
		/// 修改日期
		/// </summary>
		public DateTime ModifiedDate
		{
			get { return modifiedDate;  }
			set{ modifiedDate = value;}
		}
		
		/// <summary>
		/// 创建人
		/// </summary>
		public string Creator
		{
			get { return creator;  }
			set{ creator = value;}
		}
		
		/// <summary>
		/// 修改人
		/// </summary>
		public string Mender
		{
			get { return mender;  }
			set{ mender = value;}
		}
		
		/// <summary>
		/// 查询条件属性
		/// </summary>
		private string condition;

		/// <summary>
		/// 查询条件
		/// </summary>
		public string Condition
		{
			// Stored as given, null included. Both SetLoadRemind overloads write it, and
			// InitRemind empties it.
			get { return condition;  }
			set{ condition = value;}
		}
		
		/// <summary>
		/// 清除事务提醒
		/// </summary>
		private void InitRemind()
		{
			// Resets all 27 record fields through their setters. Strings become empty, and numbers
			// and bools become 0 or false.
			RemindID = 0;
			CompanyID = 0;
			EmployeeID = 0;
			RelationType = "";
			RelationID = 0;
			ContactID = 0;
			Type = "";
			Category = "";
			Topic = "";
			Description = "";
			// AwakeTime, CreatedDate and ModifiedDate each read DateTime.Now on its own, so they
			// may differ by a few ticks.
			AwakeTime = DateTime.Now;
			Cycle = "";
			Mode = "";
			Ring = "";
			Sound = "";
			Level = "";
			Volume = 0;
			External = false;
			Player = "";
			Status = "";
			DepartmentID = 0;
			Assign = "";
			Personal = false;
			CreatedDate = DateTime.Now;
			ModifiedDate = DateTime.Now;
			Creator = "";
			Mender = "";
			// Condition is cleared with the record fields, so ClearRemind also drops any query
			// condition set by SetLoadRemind.
			Condition = "";
		}
		
		/// <summary>
		/// 清除事务提醒
		/// </summary>
		public void ClearRemind()
		{
			// Clearing before a Set method ensures that fields the Set method skips hold empty
			// values rather than ones left from earlier use.
			InitRemind();
		}
		
		/// <summary>
		/// 设置事务提醒
		/// </summary>
		public void SetRemind(int nRemindID, int nCompanyID, int nEmployeeID, string sRelationType, int nRelationID, int nContactID, string sType, string sCategory, string sTopic, string sDescription, DateTime dAwakeTime, string sCycle, string sMode, string sRing, string sSound, string sLevel, decimal dVolume, bool bExternal, string sPlayer, string sStatus, int nDepartmentID, string sAssign, bool bPersonal, DateTime dCreatedDate, DateTime dModifiedDate, string sCreator, string sMender)
		{
			// Overwrites all 27 record fields in declaration order. Condition keeps its earlier
			// value.
			RemindID = nRemindID;
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			RelationType = sRelationType;
			RelationID = nRelationID;
			ContactID = nContactID;
			Type = sType;
			Category = sCategory;
			Topic = sTopic;
			Description = sDescription;
			AwakeTime = dAwakeTime;
			Cycle = sCycle;
			Mode = sMode;
			Ring = sRing;
			Sound = sSound;
			Level = sLevel;
			Volume = dVolume;
			External = bExternal;
			Player = sPlayer;
			Status = sStatus;
			DepartmentID = nDepartmentID;
			Assign = sAssign;
			Personal = bPersonal;
			CreatedDate = dCreatedDate;
			ModifiedDate = dModifiedDate;
			Creator = sCreator;
			Mender = sMender;
		}

		/// <summary>
		/// 装载事务提醒
		/// </summary>
		/// <param name="nCompanyID">公司标识</param>
		/// <param name="nEmployeeID">员工标识</param>
		public void SetLoadRemind(int nCompanyID, int nEmployeeID, string sType, string sCondition)
		{
			// Sets the four values used as load criteria together. The other fields keep their
			// prior values.
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			Type = sType;
			Condition = sCondition;
		}
		
		/// <summary>
		/// 装载事务提醒
		/// </summary>
		/// <param name="sCondition">查询条件</param>
		public void SetLoadRemind(string sCondition)
		{
			// Only Condition changes. CompanyID, EmployeeID and Type keep values from any earlier
			// four-argument call.
			Condition = sCondition;
		}

		/// <summary>
		/// 添加事务提醒
		/// </summary>
		/// <param name="nCompanyID">公司标识</param>
		public void SetInsertRemind(int nCompanyID, int nEmployeeID, string sRelationType, int nRelationID, int nContactID, string sType, string sCategory, string sTopic, string sDescription, DateTime dAwakeTime, string sCycle, string sMode, string sRing, string sSound, string sLevel, decimal dVolume, bool bExternal, string sPlayer, string sStatus, int nDepartmentID, string sAssign, bool bPersonal, string sCreator)
		{
			// RemindID, CreatedDate, ModifiedDate, Mender and Condition are not assigned here.
			// They keep the values held before, such as the reset values after ClearRemind.
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
			RelationType = sRelationType;
			RelationID = nRelationID;
			ContactID = nContactID;
			Type = sType;
			Category = sCategory;
			Topic = sTopic;
			Description = sDescription;
			AwakeTime = dAwakeTime;
			Cycle = sCycle;
			Mode = sMode;
			Ring = sRing;
			Sound = sSound;
			Level = sLevel;
			Volume = dVolume;
			External = bExternal;
			Player = sPlayer;
			Status = sStatus;
			DepartmentID = nDepartmentID;
			Assign = sAssign;
			Personal = bPersonal;
			Creator = sCreator;
		}

		/// <summary>
		/// 修改事务提醒
		/// </summary>
		public void SetUpdateRemind(int nRemindID, int nEmployeeID, string sRelationType, int nRelationID, int nContactID, string sType, string sCategory, string sTopic, string sDescription, DateTime dAwakeTime, string sCycle, string sMode, string sRing, string sSound, string sLevel, decimal dVolume, bool bExternal, string sPlayer, string sStatus, int nDepartmentID, string sAssign, bool bPersonal, string sMender)
		{
			// CompanyID, Creator, CreatedDate, ModifiedDate and Condition are not assigned and
			// keep their previous values.
			RemindID = nRemindID;
			EmployeeID = nEmployeeID;
			RelationType = sRelationType;
			RelationID = nRelationID;
			ContactID = nContactID;
			Type = sType;
			Category = sCategory;
			Topic = sTopic;
			Description = sDescription;
			AwakeTime = dAwakeTime;
			Cycle = sCycle;
			Mode = sMode;
			Ring = sRing;
			Sound = sSound;
			Level = sLevel;
			Volume = dVolume;
			External = bExternal;
			Player = sPlayer;
			Status = sStatus;
			DepartmentID = nDepartmentID;
			Assign = sAssign;
			Personal = bPersonal;
			Mender = sMender;
		}

		/// <summary>
		/// 删除事务提醒
		/// </summary>
		public void SetDeleteRemind(int nRemindID)
		{
			// Only RemindID is assigned. Every other field keeps its prior value.
			RemindID = nRemindID;
		}
	}
}
