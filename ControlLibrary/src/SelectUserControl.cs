/*
 * A lookup field for WinForms that shows a caption, an optional check box, a number box and a name
 * box, and lets the user pick one record either from a drop-down grid filled by a SQL query or
 * from a modal selection form. The Mode keyword string decides which parts appear and how they
 * behave, and SelectForm names the data source, optionally with arguments in brackets or as
 * several choices for the type combo box. In list modes, entering the control queries the database
 * into a shared DataSet, typing filters its DataView, and moving through grid rows copies ID,
 * FullID, Number and Name back into the properties. The grid is moved onto the top-level form when
 * shown, so the control must already be placed on a form before it gets focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using EnterpriseResoursePlanning.IntegrateControl;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

using EnterpriseResoursePlanning.HumanResource.WinUI;
using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.CorporationContract.WinUI;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    public partial class SelectUserControl : UserControl
    {
        /// <summary>
        /// Backing field for Checked; the setter pushes the value into the check box, whose
        /// CheckedChanged handler assigns Checked again with the same value, and a CheckBox raises
        /// CheckedChanged only on an actual change, so this round trip stops after one pass.
        /// </summary>
        private bool bChecked;
        public bool Checked
        {
            get { return bChecked; }
            set
            {
                bChecked = value;
                this.checkCheckBox.Checked = bChecked;
            }
        }
        /// <summary>
        /// Mode is read by substring search for the keywords "Check", "Number", "List", "Button",
        /// "Dialog", "Long" and "Edit", which can be combined in one string such as "ListButton";
        /// the setter calls IndexOf on it, so assigning null throws NullReferenceException.
        /// </summary>
        private string sMode;
        public string Mode
        {
            get { return sMode; }
            set
            {
                sMode = value;

                // The check box exists only for modes containing "Check"; the number box likewise
                // needs "Number" once Mode has been assigned through this setter.
                if (sMode.IndexOf("Check") >= 0)
                    this.checkCheckBox.Visible = true;
                else
                    this.checkCheckBox.Visible = false;
                if (sMode.IndexOf("Number") >= 0)
                    this.numberTextBox.Visible = true;
                else
                    this.numberTextBox.Visible = false;
                // With "Button" the drop-down and dialog buttons are shown permanently here;
                // without it they stay hidden and the Enter and Leave handlers show and hide them
                // as focus comes and goes.
                if (sMode.IndexOf("List") >= 0 && sMode.IndexOf("Button") >= 0)
                    this.downButton.Visible = true;
                else
                    this.downButton.Visible = false;
                if (sMode.IndexOf("Dialog") >= 0 && sMode.IndexOf("Button") >= 0)
                {
                    this.selectButton.Visible = true;
                    this.clearButton.Visible = true;
                }
                else
                {
                    this.selectButton.Visible = false;
                    this.clearButton.Visible = false;
                }

                // "Long" moves the name box to the second table row, spanning all 8 columns, and
                // widens the number box over columns 3 and 4; the caption gets a 6-pixel top
                // margin, and SetListLocation adds 21 pixels to the list position for this layout.
                if (sMode.IndexOf("Long") >= 0)
                {
                    this.tableLayoutPanel1.SetRow(this.nameTextBox, 1);
                    this.tableLayoutPanel1.SetColumn(this.nameTextBox, 0);
                    this.tableLayoutPanel1.SetColumnSpan(this.nameTextBox, 8);
                    this.tableLayoutPanel1.SetColumnSpan(this.numberTextBox, 2);
                    this.nameLabel.Margin = new Padding(0, 6, 0, 3);
                }
                else
                {
                    this.tableLayoutPanel1.SetRow(this.nameTextBox, 0);
                    this.tableLayoutPanel1.SetColumn(this.nameTextBox, 4);
                    this.tableLayoutPanel1.SetColumnSpan(this.nameTextBox, 1);
                    this.tableLayoutPanel1.SetColumnSpan(this.numberTextBox, 1);
                    this.nameLabel.Margin = new Padding(0, 0, 0, 0);
                }
            }
        }
        /// <summary>
        /// The caption is always Label followed by Symbol, e.g. "Name" plus the default "：" gives
        /// "Name："; only an exactly empty Label hides it, so a label left null, as the constructor
        /// leaves it, still shows the symbol.
        /// </summary>
        private string sLabel;
        public string Label
        {
            get { return sLabel; }
            set
            {
                sLabel = value;
                this.nameLabel.Text = sLabel + sSymbol;
                if (sLabel == "")
                    this.nameLabel.Visible = false;
                else
                    this.nameLabel.Visible = true;
            }
        }
        private string sSymbol;
        public string Symbol
        {
            get { return sSymbol; }
            set
            {
                sSymbol = value;
                this.nameLabel.Text = sLabel + sSymbol;
                if (sLabel == "")
                    this.nameLabel.Visible = false;
                else
                    this.nameLabel.Visible = true;
            }
        }
        /// <summary>
        /// "0" means no record chosen: typing in list mode resets it to "0", and Leave empties the
        /// name box while it is still "0" unless Mode contains "Edit".
        /// </summary>
        private string sID = "0";
        public string ID
        {
            get { return sID; }
            set
            {
                sID = value;
            }
        }
        /// <summary>
        /// Filled from the grid's FullID column or by some dialogs; for purchase and sale orders it
        /// receives the ID of the order's vendor or customer field.
        /// </summary>
        private string sFullID;
        public string FullID
        {
            get { return sFullID; }
            set { sFullID = value; }
        }
        /// <summary>
        /// Writing Number also writes the number box, but typing in the box does not flow back into
        /// this field.
        /// </summary>
        private string sNumber;
        public string Number
        {
            get { return sNumber; }
            set
            {
                sNumber = value;
                this.numberTextBox.Text = sNumber;
            }
        }
        private string sText;
        /// <summary>
        /// This property hides the inherited Control.Text, so code that holds the control as a
        /// Control reads the base property instead; the setter writes the name box, whose
        /// TextChanged handler only refilters when that box has focus, so assignments from code do
        /// not reopen the list.
        /// </summary>
        public string Text
        {
            get { return sText; }
            set
            {
                sText = value;
                this.nameTextBox.Text = sText;
            }
        }
        /// <summary>
        /// Caption for the select button; the constructor's default matches the designer text.
        /// </summary>
        private string sSelectText;
        public string SelectText
        {
            get { return sSelectText; }
            set
            {
                sSelectText = value;
                this.selectButton.Text = sSelectText;
            }
        }
        private string sClearText;
        public string ClearText
        {
            get { return sClearText; }
            set
            {
                sClearText = value;
                this.clearButton.Text = sClearText;
            }
        }
        /// <summary>
        /// A bare table name is first mapped to the "Category(...)" form; then any string with a
        /// ";" after its first character is treated as "label,value" pairs for the type combo box,
        /// e.g. "Staff,Employee;Goods,Product" yields two items whose values become the list
        /// source.
        /// </summary>
        private string sSelectForm;
        public string SelectForm
        {
            get { return sSelectForm; }
            set
            {
                sSelectForm = value;
                switch (sSelectForm)
                {
                    case "Department": sSelectForm = "Category(部门)";
                        break;
                    case "Station": sSelectForm = "Category(职务)";
                        break;
                    case "Territory": sSelectForm = "Category(区域)";
                        break;
                    case "ProductCategory": sSelectForm = "Category(商品类别)";
                        break;
                    case "Location": sSelectForm = "Category(存放位置)";
                        break;
                    case "MeasurementUnit": sSelectForm = "Category(计量单位)";
                        break;
                    case "Subject": sSelectForm = "Category(科目)";
                        break;
                }
                this.typeComboBox.Visible = false;
                this.typeComboBox.Items.Clear();
                // Only the whole string is mapped above, so entries inside a ";" list must already
                // use the "Table(argument)" form; each entry must contain a comma, otherwise
                // Substring gets length -1 and throws ArgumentOutOfRangeException, which also
                // happens for an empty entry after a trailing ";".
                if (!string.IsNullOrEmpty(sSelectForm) && sSelectForm.IndexOf(";") > 0)
                {
                    this.typeComboBox.Visible = true;
                    string[] s = sSelectForm.Split(';');
                    string sKey = "";
                    string sValue = "";
                    foreach (string l in s)
                    {
                        sKey = l.Substring(0, l.IndexOf(","));
                        sValue = l.Substring(l.IndexOf(",") + 1);
                        this.typeComboBox.Items.Add(new ListItem(sKey, sValue));
                    }
                    // Setting SelectedIndex to 0 raises SelectedIndexChanged, which calls
                    // Initialize and so clears any current value; the handler then returns without
                    // loading because the combo box is not focused.
                    this.typeComboBox.DisplayMember = "Key";
                    this.typeComboBox.ValueMember = "Value";
                    this.typeComboBox.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Zero or anything narrower than the control is replaced by the control's width the next
        /// time the list is positioned, and that width is written back here.
        /// </summary>
        private int iListWidth;
        public int ListWidth
        {
            get { return iListWidth; }
            set { iListWidth = value; }
        }
        /// <summary>
        /// Zero is replaced by 150 when the list is positioned; LoadList and FindList shrink the
        /// grid below this height when the rows need less room.
        /// </summary>
        private int iListHeight;
        public int ListHeight
        {
            get { return iListHeight; }
            set { iListHeight = value; }
        }
        private int iMaxListItems;
        public int MaxListItems
        {
            get { return iMaxListItems; }
            set { iMaxListItems = value; }
        }
        /// <summary>
        /// Set by the dialog path only for the account-subject category, where it takes the text of
        /// the chosen record's direction box.
        /// </summary>
        private object oData;
        public object Data
        {
            get { return oData; }
            set { oData = value; }
        }
        private object oForm;
        public object Form
        {
            get { return oForm; }
            set { oForm = value; }
        }

        /// <summary>
        /// These ADO.NET objects are shared by every load: LoadList clears the command parameters
        /// and the DataSet before refilling, and dv is replaced by the fresh table's default view,
        /// so FindList always filters the rows the grid currently shows.
        /// </summary>
        protected SqlConnection conn = new SqlConnection();
        protected SqlCommand cmd = new SqlCommand();
        protected DataSet ds = new DataSet();
        protected SqlDataAdapter da = new SqlDataAdapter();
        protected DataView dv = new DataView();

        /// <summary>
        /// Captured from Common on every Enter in list mode and written into the query text as
        /// integers.
        /// </summary>
        int intCompanyID;
        int intAccountID;

        string strQuery;
        string dbConnectionString;

        /// <summary>
        /// The fields are set directly, so the Mode setter's visibility rules do not run here: the
        /// number box stays visible as designed until Mode is assigned, and sLabel stays null.
        /// </summary>
        public SelectUserControl()
        {
            InitializeComponent();
            bChecked = false;
            sMode = "Normal";
            sSymbol = "：";
            sID = "0";
            sFullID = "";
            sNumber = "";
            sText = "";
            sSelectText = "选择";
            sClearText = "清除";
            sSelectForm = "";
        }
        /// <summary>
        /// Resets the selection through the property setters, which also empties both text boxes;
        /// Data is left as it was.
        /// </summary>
        public void Initialize()
        {
            ID = "0";
            FullID = "";
            Number = "";
            Text = "";
        }
        /// <summary>
        /// In modes without "Button" the buttons appear only while the control has focus: select
        /// for "Dialog" modes or exactly "Normal", clear only when the name box already has text,
        /// and the drop-down arrow for "List" modes.
        /// </summary>
        private void SelectUserControl_Enter(object sender, EventArgs e)
        {
            if (Mode.IndexOf("Button") < 0)
            {
                if (Mode.IndexOf("Dialog") >= 0 || Mode == "Normal")
                {
                    this.selectButton.Visible = true;
                    if (this.nameTextBox.Text != "")
                        this.clearButton.Visible = true;
                    else
                        this.clearButton.Visible = false;
                }
                if (Mode.IndexOf("List") >= 0) this.downButton.Visible = true;
            }

            // Everything below runs only for list modes and queries the database again on every
            // entry, so the list reflects current data each time the field gets focus.
            if (Mode.IndexOf("List") < 0) return;

            SetListLocation();

            intCompanyID = Common.currentEvent.GetCompanyID();
            intAccountID = Common.currentAccount.AccountID;

            Common xcom=new Common();
            dbConnectionString = xcom.SqlConnectionString;
            conn.ConnectionString = dbConnectionString;
            cmd.Connection = conn;

            // This local shadows the sSelectForm field; the combo box value wins whenever the
            // combo box is visible, which the SelectForm setter only allows after selecting item
            // 0, so SelectedItem is set.
            string sSelectForm = "";
            if(this.typeComboBox.Visible)
                sSelectForm=((ListItem)this.typeComboBox.SelectedItem).Value.ToString();
            else
                sSelectForm = this.SelectForm;

            this.LoadList(sSelectForm);
        }

        /// <summary>
        /// Sizes and places the drop-down grid in the form's coordinates: width is at least the
        /// control's width, e.g. a 308-pixel control with ListWidth 200 gives 308 and stores 308,
        /// while ListWidth 400 keeps 400.
        /// </summary>
        private void SetListLocation()
        {
            int iWidth = 0;
            int iHeight = 0;
            if (ListWidth == 0 || ListWidth < this.Width)
            {
                iWidth = this.Width;
                ListWidth = this.Width;
            }
            else
                iWidth = ListWidth;

            if (ListHeight == 0)
            {
                iHeight = 150;
                ListHeight = 150;
            }
            else
                iHeight = ListHeight;

            // Moves the grid out of this 21-pixel-high control into the top-level form's controls
            // so it can draw outside the control; this needs the control to be on a form, since
            // TopLevelControl is otherwise null.
            this.listDataGridView.TopLevelControl.Controls.Add(this.listDataGridView);

            Point pointScreen = new Point();
            pointScreen = PointToScreen(new Point(0, 0));
            if (Mode.IndexOf("Long") >= 0)
            {
                pointScreen.Y = pointScreen.Y + 21;
            }
            int s_width = Screen.PrimaryScreen.Bounds.Width;
            int s_height = Screen.PrimaryScreen.Bounds.Height;
            // The screen checks use the grid's size at this moment, which is only changed to the
            // new width and height further down.
            if (pointScreen.X + listDataGridView.Width > s_width)
            {
                pointScreen.X = s_width - listDataGridView.Width;
            }
            // When the bottom edge would come within 50 pixels of the primary screen's bottom, the
            // grid flips above the field by its height plus 23 pixels (one 21-pixel row and 2
            // spare), e.g. Y 650, height 150, screen 768: 800 exceeds 718, so Y becomes 477.
            if (pointScreen.Y + listDataGridView.Height > s_height - 50)
            {
                pointScreen.Y = pointScreen.Y - (listDataGridView.Height + 21 + 2);
            }
            // Location is relative to the form that now owns the grid, so the screen point is
            // converted back into that form's client coordinates.
            this.listDataGridView.Location = this.listDataGridView.TopLevelControl.PointToClient(pointScreen);

            this.listDataGridView.Size = new Size(iWidth, iHeight);
            this.listDataGridView.BringToFront();
        }

        /// <summary>
        /// Focusing the grid also fires this Leave, because the grid now belongs to the form, so
        /// the list is hidden only when focus went somewhere other than the grid.
        /// </summary>
        private void SelectUserControl_Leave(object sender, EventArgs e)
        {
            if (Mode.IndexOf("Button") < 0)
            {
                this.downButton.Visible = false;
                this.selectButton.Visible = false;
                this.clearButton.Visible = false;
            }
            if (Mode.IndexOf("List") >= 0 && !this.listDataGridView.Focused) this.listDataGridView.Visible = false;

            // Text typed without picking a record leaves ID at "0" and is discarded here unless
            // Mode contains "Edit"; the box is written directly, so the Text property keeps its
            // last value.
            if (ID == "0" && Mode.IndexOf("Edit") < 0)
                this.nameTextBox.Text = "";

            this.nameTextBox.RightToLeft = RightToLeft.Yes;
            this.nameTextBox.RightToLeft = RightToLeft.No;
        }

        /// <summary>
        /// Copies the user's click into Checked; the setter writes the same value back without
        /// raising another change.
        /// </summary>
        private void checkCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkCheckBox.Checked)
                Checked = true;
            else
                Checked = false;
        }

        /// <summary>
        /// Any type change clears the current selection; the list is reloaded only in list modes
        /// and only when the user changed the combo box, since programmatic changes happen while it
        /// is not focused.
        /// </summary>
        private void typeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Initialize();

            if (Mode.IndexOf("List") < 0 || !this.typeComboBox.Focused) return;

            string sSelectForm = "";
            if (this.typeComboBox.Visible)
                sSelectForm=((ListItem)this.typeComboBox.SelectedItem).Value.ToString();
            else
                sSelectForm = this.SelectForm;

            this.LoadList(sSelectForm);
        }
        private void nameTextBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In modes where buttons follow focus, the clear button tracks whether the name box holds
        /// text; the focus checks also keep programmatic Text assignments from reaching either
        /// branch.
        /// </summary>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Mode.IndexOf("Button") < 0 &&
                (Mode.IndexOf("Dialog") >= 0 || Mode == "Normal") && 
                this.nameTextBox.Focused)
            {
                if (this.nameTextBox.Text != "")
                    this.clearButton.Visible = true;
                else
                    this.clearButton.Visible = false;
            }

            // Typing invalidates the earlier pick by resetting ID to "0", then filters the loaded
            // rows and shows the grid so the user can choose a match.
            if (Mode.IndexOf("List") >= 0 && this.nameTextBox.Focused)
            {
                ID = "0";
                this.FindList(this.nameTextBox.Text);
                this.listDataGridView.Visible = true;
            }
        }

        /// <summary>
        /// The Down arrow moves focus into the grid so the arrow keys then walk its rows, each of
        /// which is copied into the properties by RowEnter.
        /// </summary>
        private void nameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Mode.IndexOf("List") >= 0 && e.KeyCode == Keys.Down)
            {
                this.listDataGridView.Focus();
                this.listDataGridView.Visible = true;
            }
        }

        /// <summary>
        /// Toggles the list: closing returns focus to the name box, opening focuses the grid, whose
        /// Enter handler also shows it.
        /// </summary>
        private void DownButton_Click(object sender, EventArgs e)
        {
            if (this.listDataGridView.Visible)
            {
                this.nameTextBox.Focus();
                this.listDataGridView.Visible = false;
            }
            else
            {
                this.listDataGridView.Focus();
                this.listDataGridView.Visible = true;
            }
        }

        private void listDataGridView_Enter(object sender, EventArgs e)
        {
            this.listDataGridView.Visible = true;
        }

        private void listDataGridView_Leave(object sender, EventArgs e)
        {
            this.listDataGridView.Visible = false;
        }

        /// <summary>
        /// Rows are copied only when focus is outside the name box, so rebinding while the user
        /// types does not count the first matching row as a choice; DBNull cells turn into empty
        /// strings through ToString.
        /// </summary>
        private void listDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.nameTextBox.Focused && this.listDataGridView.RowCount > 0 && this.listDataGridView.CurrentRow != null)
            {
                ID = this.listDataGridView.Rows[e.RowIndex].Cells["cID"].Value.ToString();
                FullID = this.listDataGridView.Rows[e.RowIndex].Cells["cFullID"].Value.ToString();
                Number = this.listDataGridView.Rows[e.RowIndex].Cells["cNumber"].Value.ToString();
                // Setting Text writes the name box, but its TextChanged handler ignores this
                // because the name box is not focused.
                Text = this.listDataGridView.Rows[e.RowIndex].Cells["cName"].Value.ToString();
            }

        }

        /// <summary>
        /// Double-click and Enter only confirm: the row's values were already copied by RowEnter,
        /// so this just returns focus to the name box and hides the list.
        /// </summary>
        private void listDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.nameTextBox.Focus();
            this.listDataGridView.Visible = false;
        }

        private void listDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.nameTextBox.Focus();
                this.listDataGridView.Visible = false;
            }
        }

        /// <summary>
        /// Picks the source the same way as the list path, preferring the combo box value, and
        /// opens the matching selection form.
        /// </summary>
        private void selectButton_Click(object sender, EventArgs e)
        {
            string sSelectForm = "";
            if (this.typeComboBox.Visible)
                sSelectForm=((ListItem)this.typeComboBox.SelectedItem).Value.ToString();
            else
                sSelectForm = this.SelectForm;

            OpenDialog(sSelectForm);
        }
        /// <summary>
        /// Clears the values through Initialize, which empties both text boxes.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            Initialize();
            this.clearButton.Visible = false;
        }
        /// <summary>
        /// Parses "Table(arg1,arg2)" into the table name and arguments, e.g. "Category(科目)" gives
        /// table "Category" and s = ["科目"]; a "(" must be followed by ")", otherwise the computed
        /// length is negative and Substring throws.
        /// </summary>
        private void LoadList(string sTable)
        {
            if (sTable == "") return;
            string[] s = null;

            int iLeft = sTable.IndexOf("(");
            if (iLeft > 0)
            {
                int iStart = iLeft + 1;
                int iLength = sTable.IndexOf(")") - iStart;
                s = sTable.Substring(iStart, iLength).Split(',');
                sTable = sTable.Substring(0, sTable.IndexOf("("));
            }

            string sWhere = "";
            cmd.Parameters.Clear();
            // Every query aliases its columns to ID, FullID, Number, Name, Alias, ForShort, Other
            // and Mnemonic, the DataPropertyName values of the grid columns, so one grid serves
            // all tables; unknown names return before any query and leave the grid unchanged.
            switch (sTable)
            {
                case "Category":
                    this.listDataGridView.Columns["cName"].HeaderText = "名称";
                    this.listDataGridView.Columns["Other"].HeaderText = "上级";
                    this.listDataGridView.Columns["Alias"].Visible = false;
                    this.listDataGridView.Columns["ForShort"].Visible = false;
                    this.listDataGridView.Columns["Other"].Visible = true;
                    this.listDataGridView.Columns["cName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.listDataGridView.Columns["Other"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // Categories are scoped to the current company with account 0, except the
                    // three account-bound categories, which use the current account; rows typed
                    // '系统' are included regardless of company or account.
                    int iAccountID = 0;
                    sWhere = "";
                    if (s != null)
                    {
                        sWhere = s[0];
                        if (sWhere == "职务") this.listDataGridView.Columns["ForShort"].HeaderText = "部门";
                        if (sWhere == "计量单位") this.listDataGridView.Columns["ForShort"].HeaderText = "组";
                        if (sWhere == "账户" || sWhere == "收支类别" || sWhere == "科目") iAccountID = intAccountID;
                        cmd.Parameters.AddWithValue("@Category", sWhere);
                        sWhere = " and Category=@Category";
                    }

                    this.strQuery = "select ID,FullID,Number,Name,Alias,'' as ForShort,ParentName as Other,Mnemonic from Category " +
                        "Where ((CompanyID=" + intCompanyID.ToString() + " and AccountID=" + iAccountID.ToString() + ") or [Type]='系统')" + sWhere +
                        " Order by Sort";

                    break;
                case "Employee":
                    this.listDataGridView.Columns["cName"].HeaderText = "姓名";
                    this.listDataGridView.Columns["Other"].HeaderText = "部门";
                    this.listDataGridView.Columns["Alias"].Visible = false;
                    this.listDataGridView.Columns["ForShort"].Visible = false;
                    this.listDataGridView.Columns["Other"].Visible = true;
                    this.listDataGridView.Columns["cName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.listDataGridView.Columns["Other"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    this.strQuery = "select ID,ID as FullID,Number,Name,Alias,Nickname as ForShort,Department as Other,Mnemonic from Employee " +
                        "Where CompanyID=" + intCompanyID.ToString() +
                        " Order by AccessDate";

                    break;
                // Customer arguments choose the filter: "个人或单位" adds none, "个人" or "企业" match Type
                // exactly, and a combined value is split after two characters, e.g. "个人客户" gives
                // Category like '%客户%' and Type '个人'; any other value matches Category by
                // substring.
                case "Customer":
                    this.listDataGridView.Columns["cName"].HeaderText = "名称";
                    this.listDataGridView.Columns["Alias"].Visible = false;
                    this.listDataGridView.Columns["ForShort"].Visible = false;
                    this.listDataGridView.Columns["Other"].Visible = false;
                    this.listDataGridView.Columns["cName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    sWhere = "";
                    if (s != null)
                    {
                        sWhere = s[0];
                        if (sWhere == "个人或单位")
                            sWhere = "";
                        else if (sWhere == "个人" || sWhere == "企业")
                        {
                            cmd.Parameters.AddWithValue("@Type", sWhere);
                            sWhere = " and [Type]=@Type";
                        }
                        else if (sWhere == "个人客户" || sWhere == "企业客户" || sWhere == "个人供应商" || sWhere == "企业供应商")
                        {
                            cmd.Parameters.AddWithValue("@Category", "%" + sWhere.Substring(2) + "%");
                            cmd.Parameters.AddWithValue("@Type", sWhere.Substring(0, 2));
                            sWhere = " and Category like @Category and [Type]=@Type";
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@Category", "%" + sWhere + "%");
                            sWhere = " and Category like @Category";
                        }
                    }
                    this.strQuery = "select ID,ID as FullID,Number,Name,Alias,Nickname as ForShort,Mnemonic from CustomerView " +
                        "Where CompanyID=" + intCompanyID.ToString() + sWhere +
                        " Order by AccessDate";

                    break;
                // Phone and InnerNumber are aliased into Alias and Mnemonic so the typing filter
                // also finds cards by those values; FullID carries the card's customer ID.
                case "MemberCard":
                    this.listDataGridView.Columns["cNumber"].HeaderText = "卡号";
                    this.listDataGridView.Columns["cName"].HeaderText = "持卡人名称";
                    this.listDataGridView.Columns["Alias"].Visible = false;
                    this.listDataGridView.Columns["ForShort"].Visible = false;
                    this.listDataGridView.Columns["Other"].Visible = false;
                    this.listDataGridView.Columns["cName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    this.strQuery = "select ID,CustomerID as FullID,Number,Name,Phone as Alias,'' as ForShort,InnerNumber as Mnemonic from MemberCardView " +
                        "Where CompanyID=" + intCompanyID.ToString() +
                        " Order by AccessDate";

                    break;
                // Product shows its specification in the ForShort column with fixed starting
                // widths of 150 and 78; Size goes into the hidden Other column.
                case "Product":
                    this.listDataGridView.Columns["cName"].Width = 150;
                    this.listDataGridView.Columns["ForShort"].Width = 78;
                    this.listDataGridView.Columns["cName"].HeaderText = "名称";
                    this.listDataGridView.Columns["ForShort"].HeaderText = "规格";
                    this.listDataGridView.Columns["Alias"].Visible = false;
                    this.listDataGridView.Columns["ForShort"].Visible = true;
                    this.listDataGridView.Columns["Other"].Visible = false;
                    this.listDataGridView.Columns["cName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.listDataGridView.Columns["ForShort"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    this.strQuery = "select ID,ID as FullID,Number,Name,Alias,Specification as ForShort,Size as Other,Mnemonic from Product " +
                        "Where CompanyID=" + intCompanyID.ToString() +
                        " Order by Number";

                    break;
                default:
                    return;
            }
            // The finally block closes the connection even when the query fails; the exception
            // still propagates to the Enter or combo box handler that called this method.
            try
            {
                conn.Open();
                cmd.CommandText = strQuery;
                da.SelectCommand = cmd;
                ds.Clear();
                da.Fill(ds, "List");
                dv = ds.Tables[0].DefaultView;
                // Clearing the row filter keeps text typed during an earlier load from hiding rows
                // of the new result.
                dv.RowFilter = "";
            }
            finally
            {
                conn.Close();
            }

            this.listDataGridView.DataSource = dv;

            // Fits the grid to its rows plus 38 pixels for header and margin, capped at
            // ListHeight, e.g. 3 rows of 20 give 98 under the default 150, while 10 rows give 238
            // and are capped at 150.
            int iHeight = this.listDataGridView.Rows.GetRowsHeight(DataGridViewElementStates.None) + 20 + 18;
            if (iHeight < this.ListHeight)
                this.listDataGridView.Height = iHeight;
            else
                this.listDataGridView.Height = this.ListHeight;

            // If the grid currently sits above the field, it was flipped up, so its top is
            // recomputed from the new height to keep its bottom edge 23 pixels above the field,
            // e.g. field top 400 and height 98 give 279.
            Point pointScreen = new Point();
            pointScreen = this.listDataGridView.TopLevelControl.PointToClient(PointToScreen(new Point(0, 0)));
            if (this.listDataGridView.Location.Y < pointScreen.Y)
            {
                int iPointX = this.listDataGridView.Location.X;
                int iPointY = pointScreen.Y - (this.listDataGridView.Height + 21 + 2);
                this.listDataGridView.Location = new Point(iPointX, iPointY);
            }

        }
        /// <summary>
        /// Escapes text for a DataView LIKE expression: single quotes are doubled and '[', ']', '*'
        /// and '%' are wrapped in brackets so they match literally, e.g. "50%" becomes "50[%]" and
        /// "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeFilter(string sValue)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sValue)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Filters the already loaded rows without a new query; every query in LoadList supplies
        /// the five columns named here, so the expression resolves for any source.
        /// </summary>
        private void FindList(string sFind)
        {
            if (sFind == "")
                this.dv.RowFilter = "";
            else
            {
                sFind = EscapeFilter(sFind);
                this.dv.RowFilter = "Number like '%" + sFind + "%' or Name like '%" + sFind + "%' or " +
                    "Alias like '%" + sFind + "%' or ForShort like '%" + sFind + "%' or Mnemonic like '%" + sFind + "%'";
            }

            // Resizes and, if flipped above the field, re-anchors the grid exactly as after
            // loading, since the number of visible rows changes with the filter.
            int iHeight = this.listDataGridView.Rows.GetRowsHeight(DataGridViewElementStates.None) + 20 + 18;
            if (iHeight < this.ListHeight)
                this.listDataGridView.Height = iHeight;
            else
                this.listDataGridView.Height = this.ListHeight;

            Point pointScreen = new Point();
            pointScreen = this.listDataGridView.TopLevelControl.PointToClient(PointToScreen(new Point(0, 0)));
            if (this.listDataGridView.Location.Y < pointScreen.Y)
            {
                int iPointX = this.listDataGridView.Location.X;
                int iPointY = pointScreen.Y - (this.listDataGridView.Height + 21 + 2);
                this.listDataGridView.Location = new Point(iPointX, iPointY);
            }
        }

        /// <summary>
        /// Opens the modal selection form named by the source string, parsed like LoadList's input;
        /// when the user cancels, the form is disposed and the current values stay unchanged.
        /// </summary>
        private void OpenDialog(string sForm)
        {
            if (sForm == "") return;
            string[] s = null;

            int iLeft = sForm.IndexOf("(");
            if (iLeft > 0)
            {
                int iStart = iLeft + 1;
                int iLength = sForm.IndexOf(")") - iStart;
                s = sForm.Substring(iStart, iLength).Split(',');
                sForm = sForm.Substring(0, sForm.IndexOf("("));
            }

            string sWhere = "";
            switch (sForm)
            {
                // Categories need a bracketed argument, used as the form's module; for the
                // account-subject category the number is prefixed to the name when the number box
                // is hidden, and the description category takes its text from the description box
                // instead.
                case "Category":
                    sWhere = s[0];
                    EnterpriseResoursePlanning.IntegrateControl.WinUI.Category fromCategory = new EnterpriseResoursePlanning.IntegrateControl.WinUI.Category();
                    fromCategory.Mode = "Select";
                    fromCategory.Module = sWhere;
                    fromCategory.ShowDialog(this);
                    if (!fromCategory.Selected)
                    {
                        fromCategory.Dispose();
                        return;
                    }
                    ID = fromCategory.idLabel.Text;
                    FullID = fromCategory.fullIDLabel.Text;
                    Number = fromCategory.numberTextBox.Text.Trim();
                    Text = fromCategory.fullNameTextBox.Text.Trim();
                    if (sWhere == "科目")
                    {
                        if (!this.numberTextBox.Visible && fromCategory.numberTextBox.Text.Trim() != "")
                            Text = fromCategory.numberTextBox.Text.Trim() + " " + fromCategory.fullNameTextBox.Text.Trim();
                        Data = fromCategory.directionComboBox.Text.Trim();
                    }
                    if (sWhere == "摘要")
                        Text = fromCategory.descriptionTextBox.Text.Trim();
                    fromCategory.Dispose();
                    break;
                // Employee is shown without an owner window, and FullID is left as it was.
                case "Employee":
                    EnterpriseResoursePlanning.HumanResource.WinUI.Employee forEmployee = new EnterpriseResoursePlanning.HumanResource.WinUI.Employee();
                    forEmployee.Mode = "Select";
                    forEmployee.ShowDialog();
                    if (!forEmployee.Selected)
                    {
                        forEmployee.Dispose();
                        return;
                    }
                    ID = forEmployee.idLabel.Text;
                    Number = forEmployee.numberTextBox.Text;
                    Text = forEmployee.nameTextBox.Text;
                    forEmployee.Dispose();
                    break;
                // The first argument sets the customer form's Module and the optional second its
                // Mode, which otherwise defaults to "Select", e.g. "Customer(个人)" gives Module
                // "个人" and Mode "Select".
                case "Customer":
                    EnterpriseResoursePlanning.CustomerService.WinUI.Customer fromCustomer = new Customer();
                    if (s != null)
                    {
                        sWhere = s[0];
                        fromCustomer.Module = sWhere;
                    }
                    sWhere = "Select";
                    if (s != null && s.Length > 1) sWhere = s[1];
                    fromCustomer.Mode = sWhere;
                    fromCustomer.ShowDialog(this);
                    if (!fromCustomer.Selected)
                    {
                        fromCustomer.Dispose();
                        return;
                    }
                    ID = fromCustomer.idLabel.Text.Trim();
                    Number = fromCustomer.numberTextBox.Text.Trim();
                    Text = fromCustomer.nameTextBox.Text.Trim();
                    fromCustomer.Dispose();
                    break;
                case "MemberCard":
                    EnterpriseResoursePlanning.CustomerService.WinUI.MemberCard fromMemberCard = new MemberCard();
                    if (s != null)
                    {
                        sWhere = s[0];
                        fromMemberCard.Module = sWhere;
                    }
                    sWhere = "Select";
                    if (s != null && s.Length > 1) sWhere = s[1];
                    fromMemberCard.Mode = sWhere;
                    fromMemberCard.ShowDialog(this);
                    if (!fromMemberCard.Selected)
                    {
                        fromMemberCard.Dispose();
                        return;
                    }
                    ID = fromMemberCard.idLabel.Text.Trim();
                    Number = fromMemberCard.numberTextBox.Text.Trim();
                    Text = fromMemberCard.customerSUC.Text.Trim();
                    fromMemberCard.Dispose();
                    break;
                case "Product":
                    EnterpriseResoursePlanning.StockProduct.WinUI.Product fromProduct = new EnterpriseResoursePlanning.StockProduct.WinUI.Product();
                    fromProduct.Mode = "Select";
                    fromProduct.ShowDialog(this);
                    if (!fromProduct.Selected)
                    {
                        fromProduct.Dispose();
                        return;
                    }
                    ID = fromProduct.idLabel.Text;
                    Number = fromProduct.numberTextBox.Text.Trim();
                    Text = fromProduct.nameTextBox.Text.Trim();
                    fromProduct.Dispose();
                    break;
                // The form title is "选择" plus the argument, with "单" appended only for the return
                // type, e.g. "采购退货" gives "选择采购退货单"; FullID and Text come from the order's vendor
                // field rather than from the order itself.
                case "PurchaseOrder":
                    sWhere = s[0];
                    EnterpriseResoursePlanning.MaterialPurchase.WinUI.PurchaseOrder fromPurchaseOrder = new EnterpriseResoursePlanning.MaterialPurchase.WinUI.PurchaseOrder("选择" + sWhere + (sWhere == "采购退货" ? "单" : ""), 0, 0);
                    fromPurchaseOrder.ShowDialog(this);
                    if (!fromPurchaseOrder.boolSelect)
                    {
                        fromPurchaseOrder.Dispose();
                        return;
                    }
                    ID = fromPurchaseOrder.lblOrderID.Text;
                    Number = fromPurchaseOrder.tbOrderNumber.Text.Trim();
                    FullID = fromPurchaseOrder.vendorSUC.ID;
                    Text = fromPurchaseOrder.vendorSUC.Text.Trim();
                    fromPurchaseOrder.Dispose();
                    break;
                case "SaleOrder":
                    sWhere = s[0];
                    EnterpriseResoursePlanning.SaleDistribution.WinUI.SaleOrder fromSaleOrder = new EnterpriseResoursePlanning.SaleDistribution.WinUI.SaleOrder("选择" + sWhere + (sWhere == "销售退货" ? "单" : ""), 0, 0);
                    fromSaleOrder.ShowDialog(this);
                    if (!fromSaleOrder.boolSelect)
                    {
                        fromSaleOrder.Dispose();
                        return;
                    }
                    ID = fromSaleOrder.lblOrderID.Text;
                    Number = fromSaleOrder.tbOrderNumber.Text.Trim();
                    FullID = fromSaleOrder.customerSUC.ID;
                    Text = fromSaleOrder.customerSUC.Text.Trim();
                    fromSaleOrder.Dispose();
                    break;
                // Stock orders set only ID and Number, so Text and FullID keep their earlier
                // values.
                case "StockOrder":
                    sWhere = s[0];
                    EnterpriseResoursePlanning.StockProduct.WinUI.StockOrder fromStockOrder = new EnterpriseResoursePlanning.StockProduct.WinUI.StockOrder("选择" + sWhere, 0, 0);
                    fromStockOrder.ShowDialog(this);
                    if (!fromStockOrder.boolSelect)
                    {
                        fromStockOrder.Dispose();
                        return;
                    }
                    ID = fromStockOrder.lblOrderID.Text;
                    Number = fromStockOrder.tbOrderNumber.Text.Trim();
                    fromStockOrder.Dispose();
                    break;
                case "Contract":
                    EnterpriseResoursePlanning.CorporationContract.WinUI.Contract fromContract = new EnterpriseResoursePlanning.CorporationContract.WinUI.Contract();
                    fromContract.Mode = "SelectSimple";
                    fromContract.ShowDialog(this);
                    if (!fromContract.Selected)
                    {
                        fromContract.Dispose();
                        return;
                    }
                    ID = fromContract.idLabel.Text;
                    Number = fromContract.numberTextBox.Text.Trim();
                    Text = fromContract.nameTextBox.Text.Trim();
                    fromContract.Dispose();
                    break;
                // The shown text combines the employee name and the work month picker's text,
                // separated by a space.
                case "Wage":
                    EnterpriseResoursePlanning.HumanResource.WinUI.Wage fromWage = new Wage();
                    fromWage.Mode = "Select";
                    fromWage.ShowDialog(this);
                    if (!fromWage.Selected)
                    {
                        fromWage.Dispose();
                        return;
                    }
                    ID = fromWage.idLabel.Text.Trim();
                    Text = fromWage.nameTextBox.Text.Trim() + " " + fromWage.WorkMonthDateTimePicker.Text.Trim();
                    fromWage.Dispose();
                    break;
            }
            // Reached after a successful pick and also for an unrecognised source name, which
            // matches no case above.
            this.clearButton.Visible = true;
        }

        /// <summary>
        /// 清除本控件及其编号框、名称框的数据绑定
        /// </summary>
        public void ClearDataBindings()
        {
            // A control cannot bind the same property twice, so clearing all three collections
            // lets callers add fresh bindings to these properties.
            this.DataBindings.Clear();
            this.numberTextBox.DataBindings.Clear();
            this.nameTextBox.DataBindings.Clear();
        }
    }
}
