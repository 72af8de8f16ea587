using EnterpriseResoursePlanning.HumanResource.Common.Data;

namespace EnterpriseResoursePlanning.HumanResource.DataAccess
{
	/// <summary>
	/// Data access for departments. LoadDepartment sends ParentID as set: -1 gives every department
	/// of the company, 0 the top level, any other ID that department's children.
	/// </summary>
	public class Departments
	{
		public DepartmentData LoadDepartment(DepartmentData department)
		{
			Procedure procedure = new Procedure("GetDepartment");
			procedure.Add("@CompanyID", department.CompanyID);
			procedure.Add("@ParentID", department.ParentID);
			return procedure.Fill(new DepartmentData(), DepartmentData.Department_TABLE);
		}

		/// <summary>Returns the new DepartmentID, 0 on error.</summary>
		public int InsertDepartment(DepartmentData department)
		{
			Procedure procedure = new Procedure("InsertDepartment");
			procedure.Add("@CompanyID", department.CompanyID);
			AddFields(procedure, department);
			return procedure.Insert("@DepartmentID");
		}

		public int UpdateDepartment(DepartmentData department)
		{
			Procedure procedure = new Procedure("UpdateDepartmentByID");
			procedure.Add("@DepartmentID", department.DepartmentID);
			AddFields(procedure, department);
			procedure.Add("@Discontinued", department.Discontinued);
			return procedure.Update();
		}

		/// <summary>Gives the department the SerialNumber set; the one that held it takes the old one.</summary>
		public bool MoveDepartment(DepartmentData department)
		{
			Procedure procedure = new Procedure("MoveDepartment");
			procedure.Add("@DepartmentID", department.DepartmentID);
			procedure.Add("@SerialNumber", department.SerialNumber);
			return procedure.Execute();
		}

		public bool DeleteDepartment(DepartmentData department)
		{
			Procedure procedure = new Procedure("DeleteDepartmentByID");
			procedure.Add("@DepartmentID", department.DepartmentID);
			return procedure.Execute();
		}

		private void AddFields(Procedure procedure, DepartmentData department)
		{
			procedure.Add("@DepartmentNumber", department.DepartmentNumber);
			procedure.Add("@DepartmentName", department.DepartmentName);
			procedure.Add("@Mnemonic", department.Mnemonic);
			procedure.Add("@ParentID", department.ParentID);
			procedure.Add("@Principal", department.Principal);
			procedure.Add("@CivilServant", department.CivilServant);
			procedure.Add("@Phone", department.Phone);
			procedure.Add("@RatingNumber", department.RatingNumber);
			procedure.Add("@Description", department.Description);
		}
	}
}
