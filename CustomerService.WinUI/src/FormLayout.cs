/*
 * Static helpers that build the forms' controls in code instead of through a designer. AddColumns
 * sets up a read-only grid with declared columns. AddFields and AddRow place controls in a
 * two-column field table or in a docked row. The New* helpers return buttons, combo boxes, select
 * controls, date controls and hidden value labels with their usual settings. A form usually adds
 * its filling grid first and its docked rows after it. The class also converts between stored
 * dates and display text, treating year 1900 or earlier as empty, and looks up a customer name by
 * ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;

namespace EnterpriseResoursePlanning.CustomerService.WinUI
{
    /// <summary>
    /// 新写窗体的简单布局：左侧查找行、列表与按钮行，右侧属性表与按钮行。
    /// </summary>
    internal static class FormLayout
    {
        /// <summary>
        /// 按 "列名,标题[,隐藏];..." 添加列表列，列名即数据列名
        /// </summary>
        internal static void AddColumns(DataGridView grid, string spec)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            // With auto-generation off, binding a DataView shows only the columns declared in the
            // spec, not every column of the table.
            grid.AutoGenerateColumns = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Dock = DockStyle.Fill;
            // Items are split on ';' and fields on ','. For example, "ID,标识,0;Number,编号" gives two
            // columns, and ID is hidden. An item with no comma, including the one an empty spec
            // produces, throws at parts[1].
            foreach (string item in spec.Split(';'))
            {
                string[] parts = item.Split(',');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = parts[0];
                // The column binds to the data column whose name equals its own name.
                column.DataPropertyName = parts[0];
                column.HeaderText = parts[1];
                // Any third field hides the column, whatever it says; "0" does not mean visible.
                column.Visible = parts.Length < 3;
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// 属性表：每行一个标签（可为空）与一个控件，填满 parent
        /// </summary>
        internal static TableLayoutPanel AddFields(Control parent, params object[] fields)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.AutoScroll = true;
            table.Dock = DockStyle.Fill;
            // The default ColumnStyle auto-sizes the label column, and the control column takes
            // the remaining width.
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // Fields alternate label text and control, so item i goes to row i/2. Six items give
            // three rows, with items 4 and 5 in row 2. An odd count makes fields[i + 1] throw, and
            // a non-string label throws at the cast.
            for (int i = 0; i < fields.Length; i += 2)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                label.Text = (string)fields[i];
                Control control = (Control)fields[i + 1];
                control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                table.Controls.Add(label, 0, i / 2);
                table.Controls.Add(control, 1, i / 2);
            }
            parent.Controls.Add(table);
            return table;
        }

        /// <summary>
        /// 一行控件（查找行停靠在上方，按钮行停靠在下方）
        /// </summary>
        internal static FlowLayoutPanel AddRow(Control parent, DockStyle dock, params Control[] controls)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            // AutoSize keeps a top or bottom row only as tall as its controls, so a filling
            // sibling gets the rest.
            panel.AutoSize = true;
            panel.Dock = dock;
            panel.Controls.AddRange(controls);
            parent.Controls.Add(panel);
            return panel;
        }

        internal static Button NewButton(string text, EventHandler handler)
        {
            Button button = new Button();
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += handler;
            return button;
        }

        internal static ComboBox NewComboBox(params string[] items)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Items.AddRange(items);
            return comboBox;
        }

        /// <summary>
        /// 选择控件：Mode 含 "Check" 时作查找条件
        /// </summary>
        internal static SelectUserControl NewSelect(string label, string mode, string selectForm)
        {
            SelectUserControl select = new SelectUserControl();
            select.ClearText = "清除";
            select.SelectText = "选择";
            select.Symbol = "：";
            select.Label = label;
            select.Mode = mode;
            select.SelectForm = selectForm;
            // ID "0" is the no-selection value that Integral.LoadData checks before filtering by
            // card.
            select.ID = "0";
            select.Size = new System.Drawing.Size(250, 21);
            return select;
        }

        internal static DateTimeUserControl NewDate(string customFormat)
        {
            // An empty Value passed on to GetDate becomes 1900-1-1, and GetDateText turns that
            // back into empty text.
            DateTimeUserControl date = new DateTimeUserControl();
            date.Mode = "Null";
            date.ClearText = "清除";
            date.CustomFormat = customFormat;
            date.Value = "";
            return date;
        }

        internal static Label NewHidden()
        {
            // Text "0" matches the value Integral.newButton_Click writes for a new, unsaved
            // record.
            Label label = new Label();
            label.Text = "0";
            label.Visible = false;
            return label;
        }

        /// <summary>
        /// 客户名称（CustomerView），编号为 0 或找不到时为空
        /// </summary>
        internal static string GetCustomerName(int intCompanyID, int intCustomerID)
        {
            // ID 0 returns at once without querying.
            if (intCustomerID == 0) return "";
            EnterpriseResoursePlanning.CustomerService.Common.Data.CustomerData customerData = new EnterpriseResoursePlanning.CustomerService.Common.Data.CustomerData();
            // The first call passes the company and the second passes a filter string such as
            // "ID=5". The name is read from the Name column of the first row of the returned
            // "Customer" table.
            customerData.SetLoadCustomer(intCompanyID);
            customerData.SetLoadCustomer("ID=" + intCustomerID);
            DataTable table = new EnterpriseResoursePlanning.CustomerService.BusinessFacade.CustomerSystem().GetCustomer(customerData).Tables["Customer"];
            return table.Rows.Count == 0 ? "" : table.Rows[0]["Name"].ToString();
        }

        /// <summary>
        /// 空日期（空值或 1900-1-1）显示为空
        /// </summary>
        internal static string GetDateText(object objDate)
        {
            // DBNull and any date in year 1900 or earlier, including DateTime.MinValue, display as
            // empty. Any other value that is not a DateTime, null included, makes the cast throw.
            if (objDate == DBNull.Value || ((DateTime)objDate).Year <= 1900) return "";
            return ((DateTime)objDate).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 空的日期存为 1900-1-1
        /// </summary>
        internal static DateTime GetDate(string strDate)
        {
            // DateTime.Parse uses the current culture, so text that is not a date throws
            // FormatException and null throws ArgumentNullException.
            return DateTime.Parse(strDate == "" ? "1900-1-1" : strDate);
        }
    }
}
