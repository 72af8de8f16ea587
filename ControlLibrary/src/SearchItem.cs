/*
 * Holds one searchable column definition, built by SearchUserControl.Items from a comma-separated
 * entry. The control uses EnglishName as the query column and ColumnType to pick the value editor.
 * Operator and SubItems are read as '|' lists, and Length sets the editor width.
 */
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    public class SearchItem
    {
        private string _columnName = string.Empty;
        private string _englishName = string.Empty;
        private string _operator = string.Empty;
        private string _columnType = string.Empty;
        private string _subItems = string.Empty;
        private int _length = 0;
        private string _valueType = string.Empty;
        private string _attach = string.Empty;
 
        public SearchItem()
        { 
        }

        /// <summary>
        /// The arguments match the six comma fields of an Items entry, in order; the length field
        /// arrives already parsed as an integer.
        /// </summary>
        public SearchItem(string pColumnName, string pEnglishName,string pOperator,
            string pColumnType,string pSubItems,int pLength)
        {
            _columnName = pColumnName;
            _englishName = pEnglishName;
            _operator = pOperator;
            _columnType = pColumnType;
            _subItems = pSubItems;
            _length = pLength;
        }

        /// <summary>
        /// Returns EnglishName, so any list that shows the object without a display member shows
        /// the query column rather than ColumnName.
        /// </summary>
        public override string ToString()
        {
            return _englishName;
        }

        public string ColumnName
        {
            set { _columnName = value; }
            get { return _columnName; }
        }

        public string EnglishName
        {
            set { _englishName = value; }
            get { return _englishName; }
        }

        public string Operator
        {
            set { _operator = value; }
            get { return _operator; }
        }

        public string ColumnType
        {
            set { _columnType = value; }
            get { return _columnType; }
        }

        /// <summary>
        /// The meaning depends on ColumnType: 'key/value' pairs for List, plain choices for the
        /// other list and logical types, and a selection list for the select types, all separated
        /// by '|'.
        /// </summary>
        public string SubItems
        {
            set { _subItems = value; }
            get { return _subItems; }
        }

        public int Length
        {
            set { _length = value; }
            get { return _length; }
        }

    }
}	
