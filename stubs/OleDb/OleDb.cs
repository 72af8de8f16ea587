// Stand-in for the Excel OLE DB provider (Microsoft.ACE.OLEDB, "Excel 8.0" for .xls, "Excel 12.0 Xml" for .xlsx) behind
// System.Data.OleDb, which Mono lacks. Only the members the customer import and export call: the sheet list, "SELECT
// columns FROM [sheet$]" and "INSERT INTO [sheet$] (columns) VALUES (?, ...)" on the real file through NPOI, the first row
// of a sheet holding the column names. Compiled as source into the WinUI project, where it takes precedence over System.Data's.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string fileName;
        private readonly bool excel8;
        internal IWorkbook Workbook;

        public OleDbConnection(string connectionString)
        {
            fileName = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            excel8 = Regex.IsMatch(connectionString, @"Extended Properties=['""]?Excel 8\.0", RegexOptions.IgnoreCase);
        }

        public void Open()
        {
            using (FileStream stream = File.OpenRead(fileName))
                Workbook = WorkbookFactory.Create(stream);
            // As the provider: "Excel 8.0" reads the .xls (BIFF8) format alone.
            if (excel8 && !(Workbook is NPOI.HSSF.UserModel.HSSFWorkbook))
                throw new InvalidOperationException("External table is not in the expected format.");
        }

        public void Close()
        {
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }

        internal void Save()
        {
            using (FileStream stream = File.Create(fileName))
                Workbook.Write(stream);
        }

        /// <summary>
        /// The sheets as tables: TABLE_NAME (the third column) is the sheet name with "$", quoted when it has spaces.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                table.Columns.Add(column);
            for (int i = 0; i < Workbook.NumberOfSheets; i++)
            {
                string name = Workbook.GetSheetName(i) + "$";
                table.Rows.Add(null, null, name.Contains(" ") ? "'" + name + "'" : name, "TABLE");
            }
            return table;
        }

        /// <summary>
        /// The sheet of "[name$]" in the statement and the column numbers of its header row.
        /// </summary>
        internal ISheet GetSheet(string commandText, out Dictionary<string, int> columns)
        {
            string name = Regex.Match(commandText, @"\[([^\]]*)\$\]").Groups[1].Value;
            ISheet sheet = Workbook.GetSheet(name);
            columns = new Dictionary<string, int>();
            IRow header = sheet.GetRow(0);
            if (header != null)
                foreach (ICell cell in header.Cells)
                    columns[cell.ToString().Trim()] = cell.ColumnIndex;
            return sheet;
        }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public object Value;
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// INSERT INTO [sheet$] (columns) VALUES (?, ...): the positional values go into a new row below the last one.
        /// </summary>
        public int ExecuteNonQuery()
        {
            Dictionary<string, int> columns;
            ISheet sheet = Connection.GetSheet(CommandText, out columns);
            string columnList = Regex.Match(CommandText, @"\]\s*\(([^)]*)\)").Groups[1].Value;
            IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
            string[] names = columnList.Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                object value = parameters[i].Value;
                row.CreateCell(columns[names[i].Trim()]).SetCellValue(value == null ? "" : value.ToString());
            }
            Connection.Save();
            return 1;
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string commandText;
        private readonly string connectionString;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            commandText = selectCommandText;
            connectionString = selectConnectionString;
        }

        /// <summary>
        /// SELECT columns (or *) FROM [sheet$]: one row for each sheet row below the header.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            OleDbConnection connection = new OleDbConnection(connectionString);
            connection.Open();
            Dictionary<string, int> columns;
            ISheet sheet = connection.GetSheet(commandText, out columns);
            string columnList = Regex.Match(commandText, @"SELECT\s+(.*?)\s+FROM", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim();
            List<string> names = new List<string>();
            if (columnList == "*")
                names.AddRange(columns.Keys);
            else
                foreach (string name in columnList.Split(','))
                    names.Add(name.Trim());
            DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            foreach (string name in names)
                if (!table.Columns.Contains(name)) table.Columns.Add(name);
            int count = 0;
            for (int r = 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                foreach (string name in names)
                {
                    ICell cell = row.GetCell(columns[name]);
                    dataRow[name] = cell == null ? "" : cell.ToString();
                }
                table.Rows.Add(dataRow);
                count++;
            }
            connection.Close();
            return count;
        }
    }
}
