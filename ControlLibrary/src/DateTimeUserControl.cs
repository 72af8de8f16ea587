/*
 * Wraps a DateTimePicker so a date and time can be read and written as text. Substrings of Mode
 * turn on an optional blank state with a clear button, a checkbox, and a Chinese lunisolar date
 * label. Blankness is kept in bNull and shown through a single-space CustomFormat. Every value
 * change, whether from the picker or from the Value setter, passes through
 * DateTimeDateTimePicker_ValueChanged, which clears bNull, restores the real format and refreshes
 * the lunar text through GetLunar.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 日期时间输入：Value 为 "yyyy-MM-dd HH:mm:ss"，空值（Mode 含 "Null"）为 ""
    /// </summary>
    public class DateTimeUserControl : UserControl
    {
        public CheckBox CheckedCheckBox = new CheckBox();
        public DateTimePicker DateTimeDateTimePicker = new DateTimePicker();
        private Label NameLabel = new Label();
        private Button ClearButton = new Button();
        private Label LunarLabel = new Label();
        /// <summary>
        /// True while the control shows no date; Value then returns an empty string whatever date
        /// the picker still holds.
        /// </summary>
        private bool bNull;

        public DateTimeUserControl()
        {
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            flowLayoutPanel.WrapContents = false;
            CheckedCheckBox.AutoSize = true;
            CheckedCheckBox.Visible = false;
            CheckedCheckBox.CheckedChanged += delegate { bChecked = CheckedCheckBox.Checked; };
            NameLabel.AutoSize = true;
            DateTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
            DateTimeDateTimePicker.CustomFormat = sCustomFormat;
            DateTimeDateTimePicker.Width = 180;
            DateTimeDateTimePicker.ValueChanged += new EventHandler(DateTimeDateTimePicker_ValueChanged);
            ClearButton.Text = "×";
            ClearButton.Width = 24;
            ClearButton.Visible = false;
            // Clear goes through the Value setter with an empty string, which blanks the display
            // without changing the picker's date.
            ClearButton.Click += delegate { Value = ""; };
            LunarLabel.AutoSize = true;
            LunarLabel.Visible = false;
            flowLayoutPanel.Controls.AddRange(new Control[] { CheckedCheckBox, NameLabel, DateTimeDateTimePicker, ClearButton, LunarLabel });
            this.Controls.Add(flowLayoutPanel);
            this.Height = 24;
        }

        private void DateTimeDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Any real date choice ends the blank state and puts back the stored format that a
            // blank Value replaced.
            bNull = false;
            DateTimeDateTimePicker.CustomFormat = sCustomFormat;
            if (sMode.Contains("Lunar"))
                Lunar = GetLunar(DateTimeDateTimePicker.Value);
        }

        private bool bChecked;
        public bool Checked
        {
            set
            {
                bChecked = value;
                CheckedCheckBox.Checked = bChecked;
            }
            get { return bChecked; }
        }

        private string sLabel = "";
        public string Label
        {
            set
            {
                sLabel = value;
                NameLabel.Text = sLabel + sSymbol;
                NameLabel.Visible = sLabel != "";
            }
            get { return sLabel; }
        }

        private string sSymbol = "：";
        public string Symbol
        {
            set
            {
                sSymbol = value;
                NameLabel.Text = sLabel + sSymbol;
            }
            get { return sSymbol; }
        }

        private string sCustomFormat = "yyyy-MM-dd HH:mm:ss";
        public string CustomFormat
        {
            set
            {
                sCustomFormat = value;
                // While the control is blank the new format is only stored. It is applied when the
                // next value change clears bNull, so the blank display is kept until then.
                if (!bNull) DateTimeDateTimePicker.CustomFormat = sCustomFormat;
            }
            get { return sCustomFormat; }
        }

        private string sMode = "Normal";
        /// <summary>
        /// 含 "Null" 可清空，含 "Lunar" 显示农历，含 "Check" 显示选择框
        /// </summary>
        public string Mode
        {
            set
            {
                sMode = value;
                // The Mode flags are substring tests, so a single string such as "NullLunarCheck"
                // turns on all three parts.
                ClearButton.Visible = sMode.Contains("Null");
                LunarLabel.Visible = sMode.Contains("Lunar");
                CheckedCheckBox.Visible = sMode.Contains("Check");
            }
            get { return sMode; }
        }

        public string ClearText
        {
            set { ClearButton.Text = value; }
            get { return ClearButton.Text; }
        }

        public string Lunar
        {
            set { LunarLabel.Text = value; }
            get { return LunarLabel.Text; }
        }

        /// <summary>
        /// "yyyy-MM-dd HH:mm:ss"；空值为 ""
        /// </summary>
        public string Value
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    bNull = true;
                    // A CustomFormat of one space makes the picker display nothing while keeping
                    // its last date.
                    DateTimeDateTimePicker.CustomFormat = " ";
                    Lunar = "";
                }
                else
                {
                    // DateTime.Parse throws FormatException for text it cannot read. The handler
                    // is then called directly because the picker raises ValueChanged only when the
                    // date differs, so a blank control set to the date it already holds would
                    // otherwise stay blank.
                    DateTimeDateTimePicker.Value = DateTime.Parse(value);
                    DateTimeDateTimePicker_ValueChanged(this, EventArgs.Empty);
                }
            }
            // The output pattern is fixed here and does not follow CustomFormat.
            get { return bNull ? "" : DateTimeDateTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public void ClearDataBindings()
        {
            // Clears bindings on the control and on both public child controls, so they can be
            // bound again; adding a second binding for the same property would throw.
            this.DataBindings.Clear();
            DateTimeDateTimePicker.DataBindings.Clear();
            CheckedCheckBox.DataBindings.Clear();
        }

        /// <summary>
        /// 农历日期文字，如 "农历四月十五"（闰月前加 "闰"）
        /// </summary>
        private static string GetLunar(DateTime date)
        {
            const string digits = "〇一二三四五六七八九十";
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            // Dates outside the range ChineseLunisolarCalendar supports return an empty string
            // instead of reaching its Get methods, which would throw.
            if (date < calendar.MinSupportedDateTime || date > calendar.MaxSupportedDateTime) return "";
            int year = calendar.GetYear(date);
            int month = calendar.GetMonth(date);
            int leapMonth = calendar.GetLeapMonth(year);
            string strLeap = "";
            // In a leap year, GetMonth numbers months 1 to 13 and GetLeapMonth gives the position
            // of the inserted month, so months from that position on shift down by one. Example:
            // leapMonth 5 is the leap copy of month 4, so month 5 becomes "闰四月" and month 6
            // becomes "五月".
            if (leapMonth > 0 && month >= leapMonth)
            {
                if (month == leapMonth) strLeap = "闰";
                month--;
            }
            int day = calendar.GetDayOfMonth(date);
            // Months up to ten take a single numeral; 11 and 12 become 十 followed by the units
            // numeral.
            string strMonth = month <= 10 ? digits[month].ToString() : "十" + digits[month - 10];
            // Days 1 to 10 take 初, 11 to 19 take 十, 20 is 二十, 21 to 29 take 廿, and 30 is 三十; for
            // example, day 23 gives "廿三".
            string strDay = day <= 10 ? "初" + digits[day] : (day < 20 ? "十" + digits[day - 10] : (day == 20 ? "二十" : (day < 30 ? "廿" + digits[day - 20] : "三十")));
            return "农历" + strLeap + strMonth + "月" + strDay;
        }
    }
}
