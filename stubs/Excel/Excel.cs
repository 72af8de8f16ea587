// Stand-in for Microsoft.Office.Interop.Excel, the COM automation of Microsoft Excel, which can't be had here.
// Only the members this suite calls: a workbook is the real .xls file, opened, filled and saved through NPOI;
// Excel's window is not shown, so Visible does nothing.
using System;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
    }

    public class Application : _Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>
        /// Opens the workbook file; the other arguments of Excel's Open are not used.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(Filename);
        }
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        void Save();
    }

    public class Workbook : _Workbook
    {
        private readonly string fileName;
        private readonly IWorkbook book;

        public Workbook(string filename)
        {
            fileName = filename;
            using (FileStream stream = File.OpenRead(filename))
                book = WorkbookFactory.Create(stream);
        }

        public Sheets Worksheets
        {
            get { return new Sheets(book); }
        }

        public void Save()
        {
            using (FileStream stream = File.Create(fileName))
                book.Write(stream);
        }
    }

    public class Sheets
    {
        private readonly IWorkbook book;

        public Sheets(IWorkbook workbook)
        {
            book = workbook;
        }

        /// <summary>
        /// The sheet by its number, counted from 1 as in Excel.
        /// </summary>
        public object this[object index]
        {
            get { return new Worksheet(book.GetSheetAt(Convert.ToInt32(index) - 1)); }
        }
    }

    public interface _Worksheet
    {
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly ISheet sheet;

        public Worksheet(ISheet worksheet)
        {
            sheet = worksheet;
        }

        public Range Cells
        {
            get { return new Range(sheet); }
        }
    }

    public class Range
    {
        private readonly ISheet sheet;

        public Range(ISheet worksheet)
        {
            sheet = worksheet;
        }

        /// <summary>
        /// The cell at a row counted from 1 and a column given as a number from 1 or as letters ("A", "AB").
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                ICell cell = GetCell(RowIndex, ColumnIndex);
                if (cell.CellType == CellType.Numeric) return cell.NumericCellValue;
                return cell.ToString();
            }
            set
            {
                ICell cell = GetCell(RowIndex, ColumnIndex);
                if (value == null)
                    cell.SetBlank();
                else if (value is double || value is int || value is decimal || value is float || value is long)
                    cell.SetCellValue(Convert.ToDouble(value));
                else
                    cell.SetCellValue(value.ToString());
            }
        }

        private ICell GetCell(object rowIndex, object columnIndex)
        {
            int row = Convert.ToInt32(rowIndex) - 1;
            int column;
            string letters = columnIndex as string;
            if (letters != null)
            {
                column = 0;
                foreach (char c in letters.ToUpperInvariant())
                    column = column * 26 + (c - 'A' + 1);
                column--;
            }
            else
                column = Convert.ToInt32(columnIndex) - 1;
            IRow sheetRow = sheet.GetRow(row) ?? sheet.CreateRow(row);
            return sheetRow.GetCell(column) ?? sheetRow.CreateCell(column);
        }
    }
}
