/*
 * Builds a new standalone table named Level on each call, listing level numbers 0 to 10 with a
 * display name for each; number 0 has an empty name. Both columns are read-only and unique, so the
 * result serves as a fixed lookup list.
 */
using System;
using System.Data;

namespace EnterpriseResoursePlanning.FinanceGain.Common.Data
{ 
    /// <summary>
    ///   级别对象。
    /// </summary>
	public class LevelData
	{     
        public static DataTable LevelDataTable()
        {
            DataTable levelTable = new DataTable("Level");

            DataColumn dcUnitType;
            dcUnitType = new DataColumn();
            dcUnitType.DataType = System.Type.GetType("System.String");
            dcUnitType.ColumnName = "Name";
            dcUnitType.Caption = "名称";
            // ReadOnly still allows writing values into a detached NewRow. It blocks changes only
            // once the row is in the table, which is why the rows below can be filled before
            // Rows.Add.
            dcUnitType.ReadOnly = true;
            // Because the column is unique, a second row with the same name, including a second
            // empty name, would make Rows.Add throw a ConstraintException.
            dcUnitType.Unique = true;
            levelTable.Columns.Add(dcUnitType);

            dcUnitType = new DataColumn();
            // The byte type matches CategoryData.Level, and the unique flag lets each number
            // appear in only one row.
            dcUnitType.DataType = System.Type.GetType("System.Byte");
            dcUnitType.ColumnName = "Number";
            dcUnitType.Caption = "编号";
            dcUnitType.ReadOnly = true;
            dcUnitType.Unique = true;
            levelTable.Columns.Add(dcUnitType);

            
            DataRow dr;
            // The row for 0 carries an empty name, so a blank entry comes ahead of levels 1
            // through 10.
            dr = levelTable.NewRow();
            dr["Name"] = "";
            dr["Number"] = (byte)0;
            levelTable.Rows.Add(dr);
            
            dr = levelTable.NewRow();
            dr["Name"] = "一级";
            dr["Number"] = (byte)1;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "二级";
            dr["Number"] = (byte)2;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "三级";
            dr["Number"] = (byte)3;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "四级";
            dr["Number"] = (byte)4;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "五级";
            dr["Number"] = (byte)5;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "六级";
            dr["Number"] = (byte)6;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "七级";
            dr["Number"] = (byte)7;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "八级";
            dr["Number"] = (byte)8;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "九级";
            dr["Number"] = (byte)9;
            levelTable.Rows.Add(dr);

            dr = levelTable.NewRow();
            dr["Name"] = "十级";
            dr["Number"] = (byte)10;
            levelTable.Rows.Add(dr);

            // The returned table belongs to no DataSet, and each call yields a separate instance.
            return levelTable;
        }

	}
}
