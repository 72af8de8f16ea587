using System;
using System.Data;
using System.ComponentModel;

namespace EnterpriseResoursePlanning.CustomerService.Common.Data
{
	/// <summary>
	/// IntegralData object for IntegralData.
	/// </summary>
	[Serializable()]
	[DesignerCategory("Code")]
	public class IntegralData : DataSet
	{	
		#region Constructor
		/// <summary>
		/// IntegralData的构造函数。
		/// </summary>
		public IntegralData()
		{
			// 构造数据表。
			BuildDataTables();
		}
		#endregion

		#region Table & Column Names
		/// <summary>
		/// 积分记录表名。
		/// </summary>
		public const string Integral_TABLE		= "Integral";

		/// <summary>
		/// ID 字段。
		/// </summary>
		public const string PKID_FIELD				= "PKId";

		/// <summary>
		/// Email 重复错误。
		/// </summary>
		public const string EMAIL_FIELD_NOT_UNIQUE	= "Email Not Unique";

		/// <summary>
		/// Email 格式错误。
		/// </summary>
		public const string EMAIL_FIELD_INVALID_FORMAT	= "Email Invalid Format";

		/// <summary>
		/// 无效字段。
		/// </summary>
		public const string INVALID_FIELD			= "无效字段。";

		/// <summary>
		/// 无效字段。
		/// </summary>
		public const string INVALID_FIELDS			= "无效字段。";

		/// <summary>
		/// 添加积分记录完成。
		/// </summary>
		public const string INSERT_Integral_SUCCEED		= "添加积分记录完成。";
		/// <summary>
		/// 添加积分记录失败。
		/// </summary>
		public const string INSERT_Integral_DEFEATED		= "添加积分记录失败。";
		#endregion

		#region Max Length of Variables
		/// <summary>
		/// Max length is 1024。
		/// 简要说明。
		/// </summary>
		private const int MaxDescriptionLength					= 1024;

		/// <summary>
		/// Max length is 256。
		/// 备注。
		/// </summary>
		private const int MaxRemarkLength					= 256;
		#endregion

		#region Variables
		//基本信息。
		/// <summary>
		/// ID。
		/// </summary>
		private int				integralID;
		/// <summary>
		/// CompanyID。
		/// </summary>
		private int				companyID;
		/// <summary>
		/// CardID。
		/// </summary>
		private int				cardID;
		/// <summary>
		/// IntegralTime。
		/// </summary>
		private DateTime		integralTime;
		/// <summary>
		/// Category。
		/// </summary>
		private string			category;
		/// <summary>
		/// Integral。
		/// </summary>
		private decimal			integral;
		/// <summary>
		/// Description。
		/// </summary>
		private string			description;
		/// <summary>
		/// Operator。
		/// </summary>
		private string			oPerator;
		/// <summary>
		/// Remark。
		/// </summary>
		private string			remark;


		
		//条件
		private string condition;

		#endregion

		#region Build DataTable
		/// <summary>
		/// 构造表。
		/// </summary>
		private void BuildDataTables() 
		{
			/***** 加入到Integral表中。*****/
			DataTable table	= new DataTable(Integral_TABLE);
			// The table is added under Integral_TABLE with no columns or rows. The properties
			// below keep their values in private fields and never write to it.
			Tables.Add(table);
		}
		#endregion

		#region Properties
		/// <summary>
		/// GetSet ID
		/// </summary>
		public int IntegralID 
		{
			get {return integralID;}
			set {integralID = value;}
		}

		/// <summary>
		/// GetSet CompanyID
		/// </summary>
		public int CompanyID 
		{
			get {return companyID;}
			set {companyID = value;}
		}

		/// <summary>
		/// GetSet CardID
		/// </summary>
		public int CardID 
		{
			get {return cardID;}
			set {cardID = value;}
		}

		/// <summary>
		/// GetSet IntegralTime
		/// </summary>
		public DateTime IntegralTime 
		{
			get {return integralTime;}
			set {integralTime = value;}
		}

		/// <summary>
		/// GetSet Category
		/// </summary>
		public string Category 
		{
			get {return category;}
			set {category = value;}
		}

		/// <summary>
		/// GetSet Integral
		/// </summary>
		public decimal Integral 
		{
			get {return integral;}
			set {integral = value;}
		}

		/// <summary>
		/// GetSet Description
		/// </summary>
		public string Description 
		{
			get {return description;}
			set {description = value;}
		}

		/// <summary>
		/// GetSet Operator
		/// </summary>
		public string Operator 
		{
			get {return oPerator;}
			// Backed by oPerator because operator is a C# keyword.
			set {oPerator = value;}
		}

		/// <summary>
		/// GetSet Remark
		/// </summary>
		public string Remark 
		{
			get {return remark;}
			set {remark = value;}
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Initialize Integral。
		/// </summary>
		private void InitIntegral()
		{
			//- Basic Information
			IntegralID			= 0;
			// Condition is not reset here. ClearIntegral therefore leaves an earlier Condition
			// value in place.
			CompanyID			= 0;
			CardID				= 0;
			// Cleared to the current local time rather than DateTime.MinValue. A new object that
			// was never cleared holds MinValue instead.
			IntegralTime		= System.DateTime.Now;
			Category			= "";
			Integral			= 0;
			Description			= "";
			Operator			= "";
			Remark				= "";
		}
		/// <summary>
		/// 清除积分记录。
		/// </summary>
		public void ClearIntegral()
		{
			InitIntegral();
		}

		/// <summary>
		/// 设置积分记录。
		/// </summary>
		/// <param name="nIntegralID"></param>
		/// <param name="nCompanyID"></param>
		/// <param name="nCardID"></param>
		/// <param name="dIntegralTime"></param>
		/// <param name="sCategory"></param>
		/// <param name="dIntegral"></param>
		/// <param name="sDescription"></param>
		/// <param name="sOperator"></param>
		/// <param name="sRemark"></param>
		public void SetIntegral(int nIntegralID, int nCompanyID, int nCardID, DateTime dIntegralTime, 
			string sCategory, decimal dIntegral, string sDescription, string sOperator, string sRemark)
		{
			//- Basic Information
			IntegralID			= nIntegralID;
			CompanyID			= nCompanyID;
			CardID				= nCardID;
			IntegralTime		= dIntegralTime;
			Category			= sCategory;
			Integral			= dIntegral;
			Description			= sDescription;
			Operator			= sOperator;
			Remark				= sRemark;
		}
		
		/// <summary>
		/// 设置载入积分记录。
		/// </summary>
		/// <param name="nCompanyID"></param>
		public void SetLoadIntegral(int nCompanyID)
		{
			// The two SetLoadIntegral overloads write different fields: this one only CompanyID,
			// the string one only Condition. A call with a null argument resolves to the string
			// overload, since null can't convert to int.
			CompanyID = nCompanyID;
		}
		/// <summary>
		/// 条件
		/// </summary>
		public string Condition
		{
			get	{return condition;}
			set	{condition = value;}
		}

		/// <summary>
		/// 设置载入积分记录。
		/// </summary>
		/// <param name="sCondition"></param>
		public void SetLoadIntegral(string sCondition)
		{
			Condition = sCondition;
		}
		/// <summary>
		/// 设置添加积分记录。
		/// </summary>
		/// <param name="nCompanyID"></param>
		/// <param name="nCardID"></param>
		/// <param name="sCategory"></param>
		/// <param name="dIntegral"></param>
		/// <param name="sDescription"></param>
		/// <param name="sOperator"></param>
		/// <param name="sRemark"></param>
		public void SetInsertIntegral(int nCompanyID, int nCardID, 	string sCategory, decimal dIntegral, 
			string sDescription, string sOperator, string sRemark)
		{
			//- Basic Information
			CompanyID			= nCompanyID;
			// IntegralID and IntegralTime are not assigned on insert. They keep their prior
			// values, for example 0 and the clear time after ClearIntegral.
			CardID				= nCardID;
			Category			= sCategory;
			// Any decimal is stored, zero and negatives included. No sign or range check happens
			// here.
			Integral			= dIntegral;
			Description			= sDescription;
			Operator			= sOperator;
			Remark				= sRemark;
		}

		/// <summary>
		/// 设置删除积分记录。
		/// </summary>
		/// <param name="nIntegralID"></param>
		public void SetDeleteIntegral(int nIntegralID)
		{
			// Only IntegralID changes. The other fields and Condition keep their values.
			IntegralID = nIntegralID;
		}
		#endregion
	}
}
