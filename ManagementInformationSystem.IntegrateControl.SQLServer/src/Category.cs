/*
 * Maps the category model to SQL Server stored procedures for filtered reads, insert, update,
 * reordering and delete. Every method runs on one shared helper in the same order: it sets Method,
 * makes the command a stored procedure call, names the procedure, clears old parameters, adds
 * typed parameters, copies values from the model, then runs ExecuteNonQuery and casts the result.
 * Get expects a DataTable back and the other methods expect an Int32, so each cast works only if
 * the helper returns that type for the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ManagementInformationSystem.IntegrateControl.Common;
using ManagementInformationSystem.IntegrateControl.DataAccess;
using ManagementInformationSystem.IntegrateControl.DataModel;

namespace ManagementInformationSystem.IntegrateControl.SQLServer
{
	public class Category : DataAccess.ICategory
	{
		public Category()
		{
		}

		/// <summary>
		/// One helper and one command serve every method, and each call rewrites that command, so
		/// two calls interleaved from different threads would mix each other's settings.
		/// </summary>
		private SQLHelper sqlHelper = new SQLHelper();
		/// <summary>
		/// These names are the only link to the stored procedures' parameters, so each must match
		/// the declared name in the procedure exactly.
		/// </summary>
		const String PARM_ID = "@ID";
		const String PARM_COMPANYID = "@CompanyID";
		const String PARM_ACCOUNTID = "@AccountID";
		const String PARM_CATEGORY = "@Category";
		const String PARM_FULLID = "@FullID";
		const String PARM_SERIAL = "@Serial";
		const String PARM_NUMBER = "@Number";
		const String PARM_NAME = "@Name";
		const String PARM_ALIAS = "@Alias";
		const String PARM_FULLNAME = "@FullName";
		const String PARM_MNEMONIC = "@Mnemonic";
		const String PARM_TYPE = "@Type";
		const String PARM_PARENTID = "@ParentID";
		const String PARM_LEVEL = "@Level";
		const String PARM_DIRECTION = "@Direction";
		const String PARM_DESCRIPTION = "@Description";
		const String PARM_DISCONTINUED = "@Discontinued";
		const String PARM_ROWCOUNT = "@RowCount";
		const String PARM_CONDITION = "@Condition";

		#region DataModel.Category
		public DataTable Get(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
		{
			sqlHelper.Method = "Get";
			sqlHelper.Command.CommandType = CommandType.StoredProcedure;
			sqlHelper.Command.CommandText = "GetCategory";
			// The command is shared, so clearing is required; otherwise parameters left from an
			// earlier call would be sent again and repeated names would clash.
			sqlHelper.Command.Parameters.Clear();
			//底下是傳入的參數
			SqlParameter[] myParms =
				new SqlParameter[] { new SqlParameter(PARM_CONDITION, SqlDbType.NVarChar, 1024)};
			// The whole filter is sent as one string, and only GetCategory decides what it means.
			myParms[0].Value = data.Condition;
			sqlHelper.Command.Parameters.AddRange(myParms);
			// If the helper returns anything other than a DataTable here, the cast throws
			// InvalidCastException.
			return (DataTable)sqlHelper.ExecuteNonQuery();
		}

		public Int32 Insert(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
		{
			sqlHelper.Method = "Insert";
			sqlHelper.Command.CommandType = CommandType.StoredProcedure;
			sqlHelper.Command.CommandText = "InsertCategory";
			sqlHelper.Command.Parameters.Clear();
			SqlParameterCollection paramColl = sqlHelper.Command.Parameters;
			// The procedure fills this output parameter after the call, so no value is assigned to
			// it below.
			paramColl.Add(new SqlParameter(PARM_ID, SqlDbType.Int)).Direction = ParameterDirection.Output;
			paramColl.Add(new SqlParameter(PARM_COMPANYID, SqlDbType.Int));
			paramColl.Add(new SqlParameter(PARM_ACCOUNTID, SqlDbType.Int));
			// The model property Categor supplies this value.
			paramColl.Add(new SqlParameter(PARM_CATEGORY, SqlDbType.NVarChar, 20));
			paramColl.Add(new SqlParameter(PARM_NUMBER, SqlDbType.VarChar, 20));
			paramColl.Add(new SqlParameter(PARM_NAME, SqlDbType.NVarChar, 50));
			paramColl.Add(new SqlParameter(PARM_ALIAS, SqlDbType.NVarChar, 100));
			paramColl.Add(new SqlParameter(PARM_MNEMONIC, SqlDbType.VarChar, 256));
			paramColl.Add(new SqlParameter(PARM_TYPE, SqlDbType.NVarChar, 20));
			paramColl.Add(new SqlParameter(PARM_PARENTID, SqlDbType.Int));
			paramColl.Add(new SqlParameter(PARM_DIRECTION, SqlDbType.Char, 2));
			paramColl.Add(new SqlParameter(PARM_DESCRIPTION, SqlDbType.NVarChar, 256));
			paramColl.Add(new SqlParameter(PARM_DISCONTINUED, SqlDbType.Bit));

			// Values are set by name only after every parameter exists, because the name indexer
			// throws if a name is missing. In SqlClient a C# null Value sends no value at all,
			// unlike DBNull.Value, which sends SQL NULL.
			paramColl[PARM_COMPANYID].Value = data.CompanyID;
			paramColl[PARM_ACCOUNTID].Value = data.AccountID;
			paramColl[PARM_CATEGORY].Value = data.Categor;
			paramColl[PARM_NUMBER].Value = data.Number;
			paramColl[PARM_NAME].Value = data.Name;
			paramColl[PARM_ALIAS].Value = data.Alias;
			paramColl[PARM_MNEMONIC].Value = data.Mnemonic;
			paramColl[PARM_TYPE].Value = data.Type;
			paramColl[PARM_PARENTID].Value = data.ParentID;
			paramColl[PARM_DIRECTION].Value = data.Direction;
			paramColl[PARM_DESCRIPTION].Value = data.Description;
			paramColl[PARM_DISCONTINUED].Value = data.Discontinued;

			return (Int32)sqlHelper.ExecuteNonQuery();
		}

		public Int32 Update(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
		{
			sqlHelper.Method = "Update";
			sqlHelper.Command.CommandType = CommandType.StoredProcedure;
			// CompanyID, AccountID and Category are not sent, so an update can't change them. Only
			// @ID picks the row to change.
			sqlHelper.Command.CommandText = "UpdateCategoryByID";
			sqlHelper.Command.Parameters.Clear();
			SqlParameterCollection paramColl = sqlHelper.Command.Parameters;
			paramColl.Add(new SqlParameter(PARM_ID, SqlDbType.Int));
			paramColl.Add(new SqlParameter(PARM_NUMBER, SqlDbType.VarChar, 20));
			paramColl.Add(new SqlParameter(PARM_NAME, SqlDbType.NVarChar, 50));
			paramColl.Add(new SqlParameter(PARM_ALIAS, SqlDbType.NVarChar, 100));
			paramColl.Add(new SqlParameter(PARM_MNEMONIC, SqlDbType.VarChar, 256));
			paramColl.Add(new SqlParameter(PARM_TYPE, SqlDbType.NVarChar, 20));
			paramColl.Add(new SqlParameter(PARM_PARENTID, SqlDbType.Int));
			paramColl.Add(new SqlParameter(PARM_DIRECTION, SqlDbType.Char, 2));
			paramColl.Add(new SqlParameter(PARM_DESCRIPTION, SqlDbType.NVarChar, 256));
			paramColl.Add(new SqlParameter(PARM_DISCONTINUED, SqlDbType.Bit));
			// The procedure reports the number of affected rows through this output. What the
			// method returns is still the helper's own result.
			paramColl.Add(new SqlParameter(PARM_ROWCOUNT, SqlDbType.Int)).Direction = ParameterDirection.Output;
		
			paramColl[PARM_ID].Value = data.ID;
			paramColl[PARM_NUMBER].Value = data.Number;
			paramColl[PARM_NAME].Value = data.Name;
			paramColl[PARM_ALIAS].Value = data.Alias;
			paramColl[PARM_MNEMONIC].Value = data.Mnemonic;
			paramColl[PARM_TYPE].Value = data.Type;
			paramColl[PARM_PARENTID].Value = data.ParentID;
			paramColl[PARM_DIRECTION].Value = data.Direction;
			paramColl[PARM_DESCRIPTION].Value = data.Description;
			paramColl[PARM_DISCONTINUED].Value = data.Discontinued;			

			return (Int32)sqlHelper.ExecuteNonQuery();
		}


		/// <summary>
		/// Only the ID and the new Serial are sent, and MoveCategory decides how other rows shift
		/// around the moved one.
		/// </summary>
		public Int32 Move(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
		{
			sqlHelper.Method = "Move";
			sqlHelper.Command.CommandType = CommandType.StoredProcedure;
			sqlHelper.Command.CommandText = "MoveCategory";
			sqlHelper.Command.Parameters.Clear();
			SqlParameterCollection paramColl = sqlHelper.Command.Parameters;
			paramColl.Add(new SqlParameter(PARM_ID, SqlDbType.Int));
			paramColl.Add(new SqlParameter(PARM_SERIAL, SqlDbType.Int));

			paramColl[PARM_ID].Value = data.ID;
			paramColl[PARM_SERIAL].Value = data.Serial;
			
			return (Int32)sqlHelper.ExecuteNonQuery();
		}

		/// <summary>
		/// The row to delete is chosen only by data.ID, and no other model field is read.
		/// </summary>
		public Int32 Delete(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
		{
			sqlHelper.Method = "Delete";
			sqlHelper.Command.CommandType = CommandType.StoredProcedure;
			sqlHelper.Command.CommandText = "DeleteCategoryByID";
			sqlHelper.Command.Parameters.Clear();
			SqlParameterCollection paramColl = sqlHelper.Command.Parameters;
			paramColl.Add(new SqlParameter(PARM_ID, SqlDbType.Int));
			// Output set by DeleteCategoryByID. An ID that matches no row can still run without
			// error.
			paramColl.Add(new SqlParameter(PARM_ROWCOUNT, SqlDbType.Int)).Direction = ParameterDirection.Output;

			paramColl[PARM_ID].Value = data.ID;

			return (Int32)sqlHelper.ExecuteNonQuery();
		}

		#endregion
	}
}
