/*
 * Provides one row of a search panel: a checkbox enables the row, a column dropdown picks a
 * SearchItem, and an operator dropdown plus one of three value editors (text box, dropdown or
 * selection control) take the input. Query returns an SQL-style condition built from these. Items
 * must be set first, because choosing a column rebuilds the operator list and shows the editor
 * that matches its ColumnType. The condition is rebuilt on load, when the box is checked and on
 * each validation, and it is empty whenever the row is unchecked at that moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
  
namespace EnterpriseResoursePlanning.ControlLibrary
{
    public partial class SearchUserControl : UserControl
    {
        /// <summary>
        /// 是否被选中作为查询的一个条件
        /// </summary>
        private bool bChecked;
        /// <summary>
        /// 该查询条件用户控件被选中的标志
        /// </summary>
        public bool Checked
        {
            // Setting the checkbox raises CheckedChanged only on a real change; its handler then
            // sets Checked to the same value, which changes nothing, so the two do not loop.
            set 
            {
                bChecked = value;
                CheckedCheckBox.Checked = bChecked;
            }
            get { return bChecked; }
        }

        /// <summary>
        /// 查询结果的mode
        /// </summary>
        private string sMode = "Normal";
        public string Mode
        {
            // Only "Single" changes the layout: it hides the column and operator dropdowns,
            // leaving a fixed column, and shows the name label if the row is already checked.
            // Other values are stored without touching visibility.
            set 
            {
                sMode = value;
                if (sMode == "Single")
                {
                    if (CheckedCheckBox.Checked) 
                        NameLabel.Visible = true;
                    ColumnComboBox.Visible = false;
                    OperatorComboBox.Visible = false;    
                }
            }
            get { return sMode; }
        }

        /// <summary>
        /// 查询结果的冒号类型
        /// </summary>
        private string sSymbol = "：";
        public string Symbol
        {
            // Rebuilds the label text from the current Label, so Symbol and Label can be set in
            // either order.
            set 
            {
                sSymbol = value;
                NameLabel.Text = sLabel + sSymbol;
            }
            get { return sSymbol; }
        }


        private string sLabel = "";
        /// <summary>
        /// 查询结果的标签
        /// </summary>
        public string Label
        {
            // The text goes on the checkbox and, with the symbol appended, on the name label. In
            // Single mode the checkbox text is blanked so the label alone names the row. An empty
            // label hides the name label.
            set
            {
                sLabel = value;

                CheckedCheckBox.Text = sLabel;

                NameLabel.Text = sLabel + sSymbol; 

                if (sLabel == "")
                    NameLabel.Visible = false;
                else if (Mode == "Single")
                {
                    CheckedCheckBox.Text = "";
                    NameLabel.Visible = true;
                }

            }
            get { return sLabel; }
        }

        /// <summary>
        /// 按拼接的查询条件
        /// </summary>
        private string sQuery;
        /// <summary>
        /// Holds the condition built by the last validation; a value set from outside is
        /// overwritten by the next validation.
        /// </summary>
        public string Query
        {
            set { sQuery = value; }
            get { return sQuery; }
        }

        /// <summary>
        /// 选择侧
        /// </summary>
        private string sItems;
        public string Items
        {
            // Entries are separated by ';', full-width '；', CR or LF, and empty entries are
            // skipped. Each entry needs at least six comma fields in SearchItem constructor order,
            // and the sixth must be an integer. For example, "名称,Name,包含|等于,Text,,100" shows 名称,
            // queries column Name and gives a 100-pixel text box. Selecting index 0 raises the
            // column handler, so at least one entry is required.
            set 
            {
                sItems = value;
                ColumnComboBox.Items.Clear();
                char[] pSeparator = { ';', '；', '\r', '\n' };
                string str = Items;
                // An empty string leaves the dropdown cleared with no selection.
                if (str == "") return;
                string[] strs = str.Split(pSeparator, StringSplitOptions.RemoveEmptyEntries);
                string[] strs1;
                foreach (string fliter in strs)
                {
                    strs1 = fliter.Split(new char[] { ',' });
                    ColumnComboBox.Items.Add(
                        new SearchItem(strs1[0],strs1[1],strs1[2],strs1[3],strs1[4],int.Parse(strs1[5])));
                }
                ColumnComboBox.DisplayMember = "ColumnName";
                ColumnComboBox.ValueMember = "EnglishName";
                ColumnComboBox.SelectedIndex = 0;
            }
            get { return sItems; }
        }


        /// <summary>
        /// 查询条件选择的index
        /// </summary>
        private int nSelectedIndex;
        public int SelectedIndex
        {
            // An index at or beyond the item count is stored but not applied, and it is not
            // reapplied when Items is set later.
            set 
            {
                nSelectedIndex = value;

                if (nSelectedIndex < ColumnComboBox.Items.Count)
                    ColumnComboBox.SelectedIndex = nSelectedIndex;
            }
            get { return nSelectedIndex; }
        }
        

        /// <summary>
        /// 简单查询条件项构造函数
        /// </summary>
        public SearchUserControl()
        {
            // Designer setup must run first because the property setters touch the child controls.
            InitializeComponent();
            bChecked = false;
            sQuery = "";
        }

        /// <summary>
        /// Builds the first Query, so a row that is already checked has a condition before any
        /// validation.
        /// </summary>
        private void SearchUserControl_Load(object sender, EventArgs e)
        {
            SearchUserControl_Validated(this, e);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted literal (it's becomes
        /// it''s); null passes through unchanged.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Numbers with an optional sign and decimal point in invariant format are written
        /// unquoted: "-12.5" stays -12.5, while "12a" and "1,000" become '12a' and '1,000'.
        /// </summary>
        private static string FormatValueLiteral(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out number))
                return value;
            return "'" + EscapeQuote(value) + "'";
        }

        /// <summary>
        /// Clears Query first, so an unchecked row or a column whose EnglishName is empty gives an
        /// empty condition.
        /// </summary>
        private void SearchUserControl_Validated(object sender, EventArgs e)
        {
            sQuery = "";
            if (!CheckedCheckBox.Checked) return;

            //获取过滤条件名称
            string sColumn = "";
            // Needs a selected column, which the Items setter provides by selecting index 0.
            sColumn = ((SearchItem)ColumnComboBox.SelectedItem).EnglishName;
            if (sColumn == "") return;

            //获取过滤值
            string sValue = "";

            //获取过滤条件类型
            string sColumnType = "";
            sColumnType = ((SearchItem)ColumnComboBox.SelectedItem).ColumnType;

            //获取过滤值
            switch (sColumnType)
            {
                case "Text":
                case "SingleText":
                case "MultiText":
                    sValue = ValueTextBox.Text;
                    break;
                // For List, the chosen ListItem's Value becomes the whole condition and the
                // operator step is skipped; a blank dropdown gives an empty Query.
                case "List":
                    if (ValueComboBox.Text.Trim() == "")
                        sValue = "";
                    else
                        sValue = ((ListItem)ValueComboBox.SelectedItem).Value;
                    sQuery = sValue;
                    return;
                // ListValue uses the selected item's text, which later passes through
                // FormatValueLiteral, so numeric choices are written without quotes.
                case "ListValue":
                    if (ValueComboBox.Text.Trim() == "")
                        sValue = "";
                    else
                        sValue = Convert.ToString(ValueComboBox.SelectedItem);
                    break;
                case "ListText":
                    sValue = ValueComboBox.Text;
                    break;
                case "SelectText":
                    sValue = ValueSUC.Text;
                    break;
                case "SelectValue":
                    sValue = ValueSUC.ID;
                    break;
                // The second choice (index 1) maps to "true"; anything else, including a blank
                // box, maps to "false".
                case "Logical":
                    if (ValueComboBox.Text.Trim() == "")
                        sValue = "false";
                    else
                    {
                        if (ValueComboBox.SelectedIndex == 1)
                            sValue = "true";
                        else
                            sValue = "false";
                    }
                    break;
                default:
                    break;
            }

            //按条件类型拼接查询字符串
            string sOperator = OperatorComboBox.Text.Trim();
            switch (sOperator)
            {
                // For SelectValue and ListValue, an empty value gives no condition and a numeric
                // value is written unquoted. Every other type is quoted and still gives a
                // condition such as column='' when the value is empty.
                case "等于":
                    if (sColumnType == "SelectValue" || sColumnType == "ListValue")
                    {
                        if (sValue == "") return;
                        sQuery = sColumn + "=" + FormatValueLiteral(sValue);
                    }
                    else
                        sQuery = sColumn + "='" + EscapeQuote(sValue) + "'";
                    break;
                // Builds a LIKE match with % on both sides of the value and needs a non-empty
                // value.
                case "包含":
                    if (sValue == "") return;

                    // For MultiText, EnglishName may list several columns split by '|'. For
                    // example, "Name|Code" with value ab gives (Name like '%ab%' or Code like
                    // '%ab%'), and the parentheses keep the ORs together as one condition.
                    if (sColumnType == "MultiText")
                    {
                        
                        string[] sColumns = sColumn.Split(new Char[] { '|' });
                        
                        foreach (string column in sColumns)
                        {
                            if (sQuery == "")
                                sQuery = column + " like '%" + EscapeQuote(sValue) + "%'";
                            else
                                sQuery = sQuery + " or " + column + " like '%" + EscapeQuote(sValue) + "%'";
                        }
                        sQuery = "(" + sQuery + ")";
                    }
                    else
                        sQuery = sColumn + " like '%" + EscapeQuote(sValue) + "%'";
                    break;
                // Any other operator text, including text typed freely into the dropdown, leaves
                // Query empty.
                default:
                    break;
            }
        }
        

        /// <summary>
        /// Checking the row blanks the checkbox text, because the editors (and the name label in
        /// Single mode) take over. Unchecking restores the label text and hides them.
        /// </summary>
        private void CheckedCheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            if (CheckedCheckBox.Checked)
            {
                Checked = true;
                CheckedCheckBox.Text = "";
                if(Mode == "Single") NameLabel.Visible = true;
                flowLayoutPanel1.Visible = true;
                // Rebuilds Query at once, so it is current without waiting for validation.
                SearchUserControl_Validated(this, e);
            }
            else
            {
                Checked = false;
                CheckedCheckBox.Text = sLabel;
                NameLabel.Visible = false;
                flowLayoutPanel1.Visible = false;
            }
        }

        /// <summary>
        /// Runs whenever the column changes, including the selection of index 0 made by the Items
        /// setter.
        /// </summary>
        private void ColumnComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Fills the operator dropdown from the '|' list and selects the first entry, which
            // becomes the default operator. An empty Operator leaves one blank choice, which
            // builds no condition.
            OperatorComboBox.Items.Clear();
            string sOperator = "";
            sOperator = ((SearchItem)ColumnComboBox.SelectedItem).Operator;
            OperatorComboBox.Items.AddRange(sOperator.Split(new Char[] { '|' }));
            OperatorComboBox.Text = "";
            OperatorComboBox.SelectedIndex = 0;            
            //获取过滤值类型
            string sType = "";
            sType = ((SearchItem)ColumnComboBox.SelectedItem).ColumnType;
            // Length becomes the pixel width of whichever value editor is shown.
            int nWidth = ((SearchItem)ColumnComboBox.SelectedItem).Length;

            string listname = "";
            
            switch (sType)
            {
                case "Text":
                case "SingleText":
                case "MultiText":
                    ValueTextBox.Text = "";
                    ValueTextBox.Visible = true;
                    ValueTextBox.Width = nWidth;
                    ValueComboBox.Visible = false;
                    ValueSUC.Visible = false;
                    break;
                case "List":
                    ValueTextBox.Visible = false;
                    // The data source is cleared before Items.Clear because a bound ComboBox does
                    // not allow editing its Items collection.
                    ValueComboBox.DataSource = null;
                    ValueComboBox.Items.Clear();
                    listname = ((SearchItem)ColumnComboBox.SelectedItem).SubItems;
                    string key = "";
                    string value = "";
                    // Each entry must contain '/': the text before the first '/' is shown and the
                    // rest is the ListItem value. For example, "A/x=1" shows A, and choosing it
                    // makes x=1 the whole Query.
                    string[] valuelist = listname.Split(new Char[] {'|'});
                    foreach (string val in valuelist)
                    {
                        key = val.Substring(0, val.IndexOf("/"));
                        value = val.Substring(val.IndexOf("/") + 1);
                        ValueComboBox.Items.Add(new ListItem(key, value));
                    }
                    ValueComboBox.DisplayMember = "Key";
                    ValueComboBox.ValueMember = "Value";               
                    ValueComboBox.Text = "";
                    // Preselects the first choice, so the list needs at least one entry.
                    ValueComboBox.SelectedIndex = 0;
                    ValueComboBox.Visible = true;
                    ValueComboBox.Width = nWidth;
                    ValueSUC.Visible = false;
                    break;
                // Plain '|' list: ListText queries the shown text and ListValue the selected item.
                case "ListText":
                case "ListValue":
                    ValueTextBox.Visible = false;
                    ValueComboBox.DataSource = null;
                    ValueComboBox.Items.Clear();
                    listname = ((SearchItem)ColumnComboBox.SelectedItem).SubItems;
                    ValueComboBox.Items.AddRange(listname.Split(new Char[] { '|' }));
                    ValueComboBox.Text = "";
                    ValueComboBox.SelectedIndex = 0;
                    ValueComboBox.Visible = true;
                    ValueComboBox.Width = nWidth;
                    ValueSUC.Visible = false;
                    break;
                case "SelectText":
                case "SelectValue":
                    ValueTextBox.Visible = false;
                    ValueComboBox.Visible = false;
                    listname = ((SearchItem)ColumnComboBox.SelectedItem).SubItems;
                    // The selection control receives the SubItems list with commas in place of
                    // '|'.
                    listname = listname.Replace("|", ",");
                    ValueSUC.SelectForm = listname;
                    ValueSUC.Visible = true;
                    ValueSUC.Width = nWidth;
                    break;
                // Choices come straight from SubItems, and Validated reads index 1 as true, so the
                // true option must be listed second.
                case "Logical":
                    ValueTextBox.Visible = false;
                    ValueComboBox.DataSource = null;
                    ValueComboBox.Items.Clear();
                    listname = ((SearchItem)ColumnComboBox.SelectedItem).SubItems;
                    ValueComboBox.Items.AddRange(listname.Split(new Char[] { '|' }));
                    ValueComboBox.SelectedIndex = 0;
                    ValueComboBox.Visible = true;
                    ValueComboBox.Width = nWidth;
                    ValueSUC.Visible = false;
                    break;
                default:
                    break;
            }

        }               
    }
}
