/*
 * Builds a date filter clause for a search form. A check box turns the filter on, the Items list
 * supplies the column, and an operator list picks one of three ways to give dates: a single day, a
 * relative period from a fixed list, or an explicit begin-to-end range. The field and operator
 * handlers only switch which pickers are visible and seed their formats and values.
 * SearchDateUserControl_Validated works out the range; it runs when the control is validated and
 * again right after the box is checked, and it writes BeginDate, EndDate and Query, so hosts
 * should read those after validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace EnterpriseResoursePlanning.ControlLibrary
{
    public class SearchDateUserControl : UserControl
    {
        /// <summary>
        /// Tested with IndexOf("Month"), so any mode text that contains that word, not only an
        /// exact match, turns on month handling in the Mode setter, the operator handler and the
        /// query builder.
        /// </summary>
        private String sMode = "Normal";       // 模式
        /// <summary>
        /// Kept equal to CheckedCheckBox.Checked by the Checked setter and the CheckedChanged
        /// handler.
        /// </summary>
        private Boolean bChecked;              // 是否查询
        private String sItems;                 // 查找项目

        /// <summary>
        /// Filter text produced by SearchDateUserControl_Validated; it is set to empty when the
        /// filter is off or the selected field value is empty.
        /// </summary>
        private String sQuery;                 // 查询语句

        /// <summary>
        /// Both start at construction time and are reset to now at the start of each validation,
        /// then overwritten by the chosen operator; a relative text matching no case, such as the
        /// initial "一个月", leaves both at now.
        /// </summary>
        private DateTime dtBeginDate = DateTime.Now;    // 开始时间 
        private DateTime dtEndDate = DateTime.Now;      // 结束时间

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label ToLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// These controls are public, so a host can read or change them directly; the handlers read
        /// their state at validation time rather than caching it.
        /// </summary>
        public System.Windows.Forms.CheckBox CheckedCheckBox;
        public System.Windows.Forms.ComboBox NameComboBox;
        public System.Windows.Forms.ComboBox OperatorComboBox;
        public System.Windows.Forms.DateTimePicker BeginDateTimePicker;
        public System.Windows.Forms.DateTimePicker EndDateTimePicker;
        public System.Windows.Forms.ComboBox ValueComboBox;


        [Category("字段属性")]
        [Description("选项")]
        [Browsable(true)]
        public Boolean Checked
        {
            // Writing the check box raises CheckedChanged only when its state changes; that
            // handler sets this property again with the same value, so the round trip ends there.
            set
            {
                bChecked = value;

                CheckedCheckBox.Checked = bChecked;
            }
            get
            {
                return bChecked;
            }
        }

        /// <summary>
        /// 模式
        /// </summary>
        [Category("字段属性")]
        [Description("模式")]
        [Browsable(true)]
        public String Mode
        {
            set
            {
                sMode = value;

                // Month mode narrows both pickers to year-month display and cuts the relative list
                // down to the previous-month and this-month entries; a Mode without "Month" leaves
                // pickers and list as they are.
                if (sMode.IndexOf("Month") >= 0)
                {
                    BeginDateTimePicker.CustomFormat  = "yyyy年MM月";
                    BeginDateTimePicker.Width  = 100;
                    EndDateTimePicker.CustomFormat = "yyyy年MM月";
                    EndDateTimePicker.Width  = 100;

                    ValueComboBox.Items.Clear();                 
                    ValueComboBox.Items.Add("上月");
                    ValueComboBox.Items.Add("本月");
                }

            }
            get
            {
                return sMode;
            }
        }

        /// <summary>
        /// 项目组
        /// </summary>
        [Category("字段属性")]
        [Description("项目组")]
        [Browsable(true)]
        public String Items
        {
            set
            {
                sItems = value;

                // The list is cleared before the empty check, so assigning an empty string leaves
                // no field to choose.
                NameComboBox.Items.Clear();

                // ASCII and full-width semicolons and bars, plus line breaks, all separate
                // entries, so entries can also be written one per line.
                Char[] aSplit = new char[] { ';', '；', '|', '｜', '\r', '\n' };

                String sTemp = this.Items;
                if (sTemp == "") return;

                String[] aItems = sTemp.Split(aSplit);

                String aKey = "";
                String aValue = "";
                foreach (String aItem in aItems)
                {
                    // Each entry is display text, a comma, then the field value, split at the
                    // first comma: "Due date,Orders.DueDate" gives key "Due date" and value
                    // "Orders.DueDate". Entries without a comma are dropped.
                    if (aItem.IndexOf(",") < 0) continue;

                    aKey = aItem.Substring(0, aItem.IndexOf(","));
                    aValue = aItem.Substring(aItem.IndexOf(",") + 1);

                    NameComboBox.Items.Add(new ListItem(aKey, aValue));
                }

                NameComboBox.DisplayMember = "Key";
                NameComboBox.ValueMember = "Value";
                // Selecting the first entry raises SelectedIndexChanged, which shows the operator
                // list and resets it to the single-day choice.
                NameComboBox.SelectedIndex = 0;      // 默认
            }
            get
            {
                return sItems;
            }
        }

        //　搜索语句
        [Category("字段属性")]
        [Description("Query")]
        [Browsable(false)]
        public String Query
        {
            set
            {
                sQuery = value;
            }
            get
            {
                return sQuery;
            }
        }


        /// <summary>
        /// 查找开始日期
        /// </summary>
        [Category("字段属性")]
        [Description("查找开始日期")]
        [Browsable(false)]
        public DateTime BeginDate
        {
            set
            {
                dtBeginDate = value;
            }
            get
            {
                return dtBeginDate;
            }
        }

        /// <summary>
        /// 查找结束日期
        /// </summary>
        [Category("字段属性")]
        [Description("查找结束日期")]
        [Browsable(false)]
        public DateTime EndDate
        {
            set
            {
                dtEndDate = value;
            }
            get
            {
                return dtEndDate;
            }
        }

        /// <summary>
        /// Checked and Query start cleared; the date fields keep their construction-time values
        /// until the first validation.
        /// </summary>
        public SearchDateUserControl()
        {
            InitializeComponent();

            bChecked = false;
            sQuery = "";
        }

        private void SearchDateUserControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking reveals the panel and builds the query at once, so Query is ready without
        /// waiting for the control to lose focus; unchecking hides the panel and restores the
        /// caption.
        /// </summary>
        private void CheckedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckedCheckBox.Checked)
            {
                Checked = true;

                CheckedCheckBox.Text = "";
                flowLayoutPanel1.Visible = true;

                SearchDateUserControl_Validated(this, e);
            }
            else
            {
                Checked = false;
                CheckedCheckBox.Text = "日期";
                flowLayoutPanel1.Visible = false;
            }
        }

        /// <summary>
        /// Any new field choice returns the row to the single-day layout with operator index 0.
        /// </summary>
        private void NameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OperatorComboBox.Visible = true;
            ValueComboBox.Visible = false;
            BeginDateTimePicker.Visible = true;
            ToLabel.Visible = false;
            EndDateTimePicker.Visible = false;

            OperatorComboBox.SelectedIndex = 0;      // 默认
        }

        /// <summary>
        /// Indices follow the order of the OperatorComboBox items set in InitializeComponent: 0
        /// single day, 1 relative period, 2 explicit range. Reordering those items changes which
        /// branch runs here and in validation.
        /// </summary>
        private void OperatorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (OperatorComboBox.SelectedIndex)
            {
                case 0:
                    ValueComboBox.Visible = false;
                    BeginDateTimePicker.Visible = true;
                    // Month mode keeps its year-month format; otherwise the picker shows date and
                    // weekday.
                    if (sMode.IndexOf("Month") < 0)
                        BeginDateTimePicker.CustomFormat = "yyyy年MM月dd日 dddd";
                    ToLabel.Visible = false;
                    EndDateTimePicker.Visible = false;
                    break;
                case 1:
                    ValueComboBox.Visible = true;
                    // Preselecting the first relative entry gives validation a known text to
                    // match.
                    ValueComboBox.SelectedIndex = 0;
                    BeginDateTimePicker.Visible = false;
                    ToLabel.Visible = false;
                    EndDateTimePicker.Visible = false;
                    break;
                case 2:
                    ValueComboBox.Visible = false;
                    BeginDateTimePicker.Visible = true;
                    if (sMode.IndexOf("Month") < 0)
                        BeginDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    // The range defaults to today from 00:00:00 to 23:59:59, shown with full
                    // timestamps so the user can edit the times.
                    DateTime dt1 = DateTime.Now;
                    DateTime dtBegin =new DateTime(dt1.Year, dt1.Month, dt1.Day,0,0,0);
                    DateTime dtEnd = new DateTime(dt1.Year, dt1.Month, dt1.Day,23,59,59);
                    BeginDateTimePicker.Value = dtBegin;
                    ToLabel.Visible = true;
                    EndDateTimePicker.Visible = true;
                    if (sMode.IndexOf("Month") < 0)
                        EndDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                    EndDateTimePicker.Value = dtEnd;
                    break;
            }

        }


        /// <summary>
        /// Turns the current picker state into BeginDate, EndDate and Query; the Validated event
        /// runs it, and so does checking the box.
        /// </summary>
        private void SearchDateUserControl_Validated(object sender, EventArgs e)
        {
            // Cleared first, so a disabled filter or an empty field value leaves Query empty.
            sQuery = "";

            if (!CheckedCheckBox.Checked) return;

            string sField = "";
            // The cast expects NameComboBox items to be ListItem objects as added by the Items
            // setter; the field value goes into the query text as is.
            sField = ((ListItem)(NameComboBox.SelectedItem)).Value;
            if (sField == "") return;

            dtBeginDate = DateTime.Now;
            dtEndDate = DateTime.Now;

            DateTime dtTemp;
            DateTime dtNow = DateTime.Now;

            switch (OperatorComboBox.SelectedIndex)
            {
                case 0:
                    dtTemp = BeginDateTimePicker.Value;
                    // A single day spans 00:00:00 to 23:59:59 of the picked date; the picker's
                    // time part is ignored.
                    dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                    dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                    break;
                case 1:
                    // Matching is on the visible text, so each case label must equal an entry in
                    // ValueComboBox.
                    switch (ValueComboBox.Text)
                    {
                        case "前天":
                            dtTemp = dtNow.AddDays(-2);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "昨天":
                            dtTemp = dtNow.AddDays(-1);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "今天":
                            dtBeginDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
                            break;
                        case "明天":
                            dtTemp = dtNow.AddDays(1);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "后天":
                            dtTemp = dtNow.AddDays(2);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        // The previous month starts on its 1st at 00:00:00 and ends the day before
                        // this month's 1st at 23:59:59. Run in March, that is the last day of
                        // February, the 28th or 29th; AddDays(-1) finds it without a table of
                        // month lengths.
                        case "上月":
                            dtTemp = dtNow.AddMonths(-1);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, 1, 0,0,0);
                            dtTemp = new DateTime(dtNow.Year, dtNow.Month , 1, 0, 0, 0);
                            dtTemp = dtTemp.AddDays (-1);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "本月":
                            dtBeginDate = new DateTime(dtNow.Year, dtNow.Month , 1, 0,0,0);
                            // AddMonths(1), then day 1, then minus one day gives this month's last
                            // day, so a 30-day month ends on the 30th.
                            dtTemp = dtNow.AddMonths(1);
                            dtTemp = new DateTime(dtTemp.Year, dtTemp.Month, 1, 0, 0, 0);
                            dtTemp = dtTemp.AddDays(-1);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "下月":
                            dtTemp = dtNow.AddMonths(1);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, 1, 0, 0, 0);
                            dtTemp = dtNow.AddMonths(2);
                            dtTemp = new DateTime(dtTemp.Year, dtTemp.Month, 1, 0, 0, 0);
                            dtTemp = dtTemp.AddDays(-1);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "前三天":
                            dtTemp = dtNow.AddDays(-3);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
                            break;
                        case "前一周":
                            dtTemp = dtNow.AddDays(-7);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
                            break;
                        // This span is 30 days, not a calendar month: begin is 30 days back at
                        // midnight and end is today at 23:59:59. The backward spans all end today,
                        // and the forward spans below all begin today.
                        case "前一月":
                            dtTemp = dtNow.AddDays(-30);
                            dtBeginDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
                            break;
                        case "后三天":
                            dtTemp = dtNow.AddDays(3);
                            dtBeginDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "后一周":
                            dtTemp = dtNow.AddDays(7);
                            dtBeginDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                        case "后一月":
                            dtTemp = dtNow.AddDays(30);
                            dtBeginDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 0);
                            dtEndDate = new DateTime(dtTemp.Year, dtTemp.Month, dtTemp.Day, 23, 59, 59);
                            break;
                    }
                    break;
                case 2:
                    // The explicit range keeps the pickers' times as entered.
                    dtBeginDate = BeginDateTimePicker.Value;
                    dtEndDate = EndDateTimePicker.Value;
                    break;
            }

            // In month mode both bounds are formatted with the day fixed to 01 and time 00:00:00.
            // A range within one month, such as the current month, therefore gives equal lower and
            // upper bounds, matching values stored as that month's first day at midnight.
            if (sMode.IndexOf("Month") >= 0)
            {
                sQuery = sField + ">='" + dtBeginDate.ToString("yyyy-MM-01 00:00:00") + "' and " + sField + "<='" + dtEndDate.ToString("yyyy-MM-01 00:00:00") + "'";
            }
            else
            {
                // For example, a field value CreateDate with the single-day operator gives
                // CreateDate>='yyyy-MM-dd 00:00:00' and CreateDate<='yyyy-MM-dd 23:59:59', with
                // the picked date filled in.
                sQuery = sField + ">='" + dtBeginDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and " + sField + "<='" + dtEndDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            }
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base class free the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the field, operator and relative-value lists, the two date pickers and the label
        /// inside a flow panel that stays hidden until the box is checked. The operator and
        /// relative texts added here are the ones the handlers index and match, and the
        /// CheckedChanged and Validated events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameComboBox = new System.Windows.Forms.ComboBox();
            this.OperatorComboBox = new System.Windows.Forms.ComboBox();
            this.ValueComboBox = new System.Windows.Forms.ComboBox();
            this.BeginDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ToLabel = new System.Windows.Forms.Label();
            this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckedCheckBox = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameComboBox
            // 
            this.NameComboBox.FormattingEnabled = true;
            this.NameComboBox.Location = new System.Drawing.Point(0, 0);
            this.NameComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.NameComboBox.Name = "NameComboBox";
            this.NameComboBox.Size = new System.Drawing.Size(100, 20);
            this.NameComboBox.TabIndex = 1;
            this.NameComboBox.Text = "查找日期";
            this.NameComboBox.SelectedIndexChanged += new System.EventHandler(this.NameComboBox_SelectedIndexChanged);
            // 
            // OperatorComboBox
            // 
            this.OperatorComboBox.FormattingEnabled = true;
            this.OperatorComboBox.Items.AddRange(new object[] {
            "等于",
            "最近",
            "范围"});
            this.OperatorComboBox.Location = new System.Drawing.Point(100, 0);
            this.OperatorComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.OperatorComboBox.Name = "OperatorComboBox";
            this.OperatorComboBox.Size = new System.Drawing.Size(50, 20);
            this.OperatorComboBox.TabIndex = 2;
            this.OperatorComboBox.Text = "等于";
            this.OperatorComboBox.Visible = false;
            this.OperatorComboBox.SelectedIndexChanged += new System.EventHandler(this.OperatorComboBox_SelectedIndexChanged);
            // 
            // ValueComboBox
            // 
            this.ValueComboBox.DropDownHeight = 212;
            this.ValueComboBox.FormattingEnabled = true;
            this.ValueComboBox.IntegralHeight = false;
            this.ValueComboBox.ItemHeight = 12;
            this.ValueComboBox.Items.AddRange(new object[] {
            "前天",
            "昨天",
            "今天",
            "明天",
            "后天",
            "上月",
            "本月",
            "下月",
            "前一月",
            "前一周",
            "前三天",
            "后三天",
            "后一周",
            "后一月"});
            this.ValueComboBox.Location = new System.Drawing.Point(150, 0);
            this.ValueComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.ValueComboBox.Name = "ValueComboBox";
            this.ValueComboBox.Size = new System.Drawing.Size(62, 20);
            this.ValueComboBox.TabIndex = 3;
            this.ValueComboBox.Text = "一个月";
            this.ValueComboBox.Visible = false;
            // 
            // BeginDateTimePicker
            // 
            this.BeginDateTimePicker.CustomFormat = "yyyy年MM月dd日 dddd";
            this.BeginDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BeginDateTimePicker.Location = new System.Drawing.Point(212, 0);
            this.BeginDateTimePicker.Margin = new System.Windows.Forms.Padding(0);
            this.BeginDateTimePicker.Name = "BeginDateTimePicker";
            this.BeginDateTimePicker.Size = new System.Drawing.Size(162, 21);
            this.BeginDateTimePicker.TabIndex = 4;
            this.BeginDateTimePicker.Visible = false;
            // 
            // ToLabel
            // 
            this.ToLabel.AutoSize = true;
            this.ToLabel.Location = new System.Drawing.Point(374, 3);
            this.ToLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ToLabel.Name = "ToLabel";
            this.ToLabel.Size = new System.Drawing.Size(17, 12);
            this.ToLabel.TabIndex = 5;
            this.ToLabel.Text = "至";
            this.ToLabel.Visible = false;
            // 
            // EndDateTimePicker
            // 
            this.EndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EndDateTimePicker.Location = new System.Drawing.Point(391, 0);
            this.EndDateTimePicker.Margin = new System.Windows.Forms.Padding(0);
            this.EndDateTimePicker.Name = "EndDateTimePicker";
            this.EndDateTimePicker.Size = new System.Drawing.Size(162, 21);
            this.EndDateTimePicker.TabIndex = 6;
            this.EndDateTimePicker.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.NameComboBox);
            this.flowLayoutPanel1.Controls.Add(this.OperatorComboBox);
            this.flowLayoutPanel1.Controls.Add(this.ValueComboBox);
            this.flowLayoutPanel1.Controls.Add(this.BeginDateTimePicker);
            this.flowLayoutPanel1.Controls.Add(this.ToLabel);
            this.flowLayoutPanel1.Controls.Add(this.EndDateTimePicker);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(15, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(553, 21);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.Visible = false;
            // 
            // CheckedCheckBox
            // 
            this.CheckedCheckBox.AutoSize = true;
            this.CheckedCheckBox.Location = new System.Drawing.Point(0, 3);
            this.CheckedCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.CheckedCheckBox.Name = "CheckedCheckBox";
            this.CheckedCheckBox.Size = new System.Drawing.Size(48, 16);
            this.CheckedCheckBox.TabIndex = 0;
            this.CheckedCheckBox.Text = "日期";
            this.CheckedCheckBox.UseVisualStyleBackColor = true;
            this.CheckedCheckBox.CheckedChanged += new System.EventHandler(this.CheckedCheckBox_CheckedChanged);
            // 
            // SearchDateUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.CheckedCheckBox);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "SearchDateUserControl";
            this.Size = new System.Drawing.Size(568, 21);
            this.Load += new System.EventHandler(this.SearchDateUserControl_Load);
            this.Validated += new System.EventHandler(this.SearchDateUserControl_Validated);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
