/*
 * Holds the parameters of address-book operations in a DataSet subclass that carries one
 * column-less table named by AddressBook_TABLE. Callers fill the scalar properties through the Set
 * methods. Each of those writes only the fields its operation uses and leaves the others as they
 * were, so a reused instance keeps earlier values unless ClearAddressBook runs first.
 */
namespace EnterpriseResoursePlanning.OfficeAutomation.Common.Data
{
	using System;
	using System.Data;
	
	/// <summary>
	/// The designer category makes Visual Studio open the class as code instead of in the component
	/// designer.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]	
	public class AddressBookData: DataSet
	{
		#region Constant declaration
		public const String AddressBook_TABLE = "AddressBook";

		public const String PKID_FIELD               = "PKId";

		public const String EMAIL_FIELD_NOT_UNIQUE        = "Email Not Unique";
		public const String EMAIL_FIELD_INVALID_FORMAT    = "Email Invalid Format";
        public const string INVALID_FIELD = "无效字段。";
        public const String INVALID_FIELDS                = "无效字段。";		
		public const string INSERT_AddressBook_SUCCEED = "添加通讯簿完成。";
		public const string INSERT_AddressBook_DEFEATED = "添加通讯簿失败。";
		#endregion
		
		private const Int32 MaxContactNumberLength = 25;
		private const Int32 MaxContactNameLength   = 50;

		#region Constructor declaration
		public AddressBookData()
		{
			BuildDataTables();
		}
		
		private void BuildDataTables()
		{
			DataTable dataTable = new DataTable(AddressBook_TABLE); 
			base.Tables.Add(dataTable);
		}
		#endregion
		
		#region Properties declaration
		private Int32 contactID;
		private Int32 companyID;
		private Int32 employeeID;
		private string type;
		
		public Int32 ContactID
		{
			get { return contactID; }
			set { contactID = value; }
		}
		
		public Int32 CompanyID
		{
			get { return companyID; }
			set { companyID = value; }
		}
		
		public Int32 EmployeeID
		{
			get { return employeeID; }
			set { employeeID = value; }
		}
		
		public string Type
		{
			get {return type;}
			set {type = value;}
		}
		#endregion

		/// <summary>
		/// Zeroes the three IDs and empties Type. Condition is not touched, so a filter set earlier
		/// survives a clear.
		/// </summary>
		private void InitAddressBook()
		{
			ContactID = 0;
			CompanyID = 0;
			EmployeeID = 0;
			Type = "";
		}

		public void ClearAddressBook()
		{
			InitAddressBook();
		}

		public void SetAddressBook(Int32 nContactID, Int32 nCompanyID, Int32 nEmployeeID)
		{
			ContactID = nContactID;
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
		}

		public void SetLoadAddressBook(Int32 nCompanyID, Int32 nEmployeeID)
		{
			CompanyID = nCompanyID;
			EmployeeID = nEmployeeID;
		}



		private String condition;
		public String Condition
		{
			get {return condition;}
			set {condition = value;}
		}
		
		public void SetLoadAddressBook(String sCondition)
		{
            Condition = sCondition;
		}

		/// <summary>
		/// Sets only the ID and Type, leaving CompanyID and EmployeeID from any earlier load call.
		/// </summary>
		public void SetLoadAddressBookByID(Int32 nContactID, String sType)
		{
			ContactID = nContactID;
			Type = sType;
		}

	}
}
