/*
 * Presents a decimal input with a caption and a unit. The inner NumericUpDown accepts the full
 * decimal range, and this control does the clamping instead. Both the Value setter and the getter
 * pass through Limit, so the number read back respects Minimum and Maximum. Format sets how many
 * decimal places the box shows.
 */
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 数值输入：Value 保持在 Minimum 与 Maximum 之间，Unit 为单位
    /// </summary>
    public class NumericUserControl : UserControl
    {
        private Label NameLabel = new Label();
        private NumericUpDown ValueNumericUpDown = new NumericUpDown();
        private Label UnitLabel = new Label();

        public NumericUserControl()
        {
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            flowLayoutPanel.WrapContents = false;
            NameLabel.AutoSize = true;
            UnitLabel.AutoSize = true;
            // The inner box is left unbounded so it never rejects or adjusts a value itself; Limit
            // alone applies the bounds.
            ValueNumericUpDown.Maximum = decimal.MaxValue;
            ValueNumericUpDown.Minimum = decimal.MinValue;
            ValueNumericUpDown.DecimalPlaces = 4;
            flowLayoutPanel.Controls.AddRange(new Control[] { NameLabel, ValueNumericUpDown, UnitLabel });
            this.Controls.Add(flowLayoutPanel);
            this.Height = 24;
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

        public string Unit
        {
            set { UnitLabel.Text = value; }
            get { return UnitLabel.Text; }
        }

        private string sFormat = "#.####";
        /// <summary>
        /// 小数格式，"#" 为整数，"#.####" 为四位小数
        /// </summary>
        public string Format
        {
            set
            {
                sFormat = value;
                int idex = sFormat.IndexOf(".");
                // The decimal places equal the number of characters after the first dot. For
                // "#.####" the dot is at index 1 of length 6, giving 6 - 1 - 1 = 4; "#" gives 0.
                // Characters after the dot are counted whatever they are.
                ValueNumericUpDown.DecimalPlaces = idex < 0 ? 0 : sFormat.Length - idex - 1;
            }
            get { return sFormat; }
        }

        private string sMode = "Normal";
        public string Mode
        {
            set { sMode = value; }
            get { return sMode; }
        }

        private decimal decMaximum;
        /// <summary>
        /// 上限与下限相等（如都为 0）时不限制数值
        /// </summary>
        public decimal Maximum
        {
            set { decMaximum = value; }
            get { return decMaximum; }
        }

        private decimal decMinimum;
        public decimal Minimum
        {
            set { decMinimum = value; }
            get { return decMinimum; }
        }

        /// <summary>
        /// 超出范围的值取最近的界限
        /// </summary>
        public decimal Value
        {
            set { ValueNumericUpDown.Value = Limit(value); }
            // Clamping on read also covers a number typed into the box after the bounds were set,
            // without writing the clamped value back.
            get { return Limit(ValueNumericUpDown.Value); }
        }

        private decimal Limit(decimal value)
        {
            // The bounds apply only when Maximum is strictly above Minimum. Equal bounds,
            // including the default 0 and 0, or a reversed pair leave the value untouched. With
            // Minimum 0 and Maximum 100, 150 becomes 100 and -5 becomes 0.
            if (decMaximum > decMinimum)
            {
                if (value > decMaximum) return decMaximum;
                if (value < decMinimum) return decMinimum;
            }
            return value;
        }
    }
}
