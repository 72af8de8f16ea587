/*
 * Builds an uppercase initials code from text and shows it in a text box. GetMnemonic keeps ASCII
 * letters and digits, maps each Chinese character to a letter through GB2312 code ranges, and
 * drops everything else. Setting ChineseCharacter regenerates the code at once, and the button
 * regenerates it on demand, so any hand edits in the box are overwritten.
 */
using System.Text;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 助记码：由 ChineseCharacter 的汉字生成拼音首字母，结果在 Text
    /// </summary>
    public class MnemonicUserControl : UserControl
    {
        private Label NameLabel = new Label();
        private TextBox MnemonicTextBox = new TextBox();
        private Button GoButton = new Button();

        public MnemonicUserControl()
        {
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            flowLayoutPanel.WrapContents = false;
            NameLabel.AutoSize = true;
            GoButton.AutoSize = true;
            // The button reads the stored sChineseCharacter, not the text box, and GetMnemonic
            // returns "" for null.
            GoButton.Click += delegate { MnemonicTextBox.Text = GetMnemonic(sChineseCharacter); };
            flowLayoutPanel.Controls.AddRange(new Control[] { NameLabel, MnemonicTextBox, GoButton });
            this.Controls.Add(flowLayoutPanel);
            this.Height = 24;
        }

        // GB2312 一级汉字按拼音排列：各声母首字的区位码，依次对应 Letters
        private static readonly int[] Areas = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// Letters has one entry fewer than Areas: letter i covers codes from Areas[i] up to but
        /// not including Areas[i + 1], so the last Areas entry only closes the final range. I, U
        /// and V have no range.
        /// </summary>
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 汉字取拼音首字母，字母与数字原样保留（大写），其它字符略去
        /// </summary>
        public static string GetMnemonic(string strText)
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(strText)) return "";
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            foreach (char c in strText)
            {
                // ASCII is handled without encoding: letters are uppercased and digits kept, so
                // "ab-12" yields "AB12".
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // Characters that do not encode to at least two GB2312 bytes are skipped.
                if (bytes.Length < 2) continue;
                // The two bytes are combined high byte first into one number. A code below
                // Areas[0], or at or above the last entry, matches no range and adds nothing.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < Letters.Length; i++)
                    if (code >= Areas[i] && code < Areas[i + 1])
                    {
                        sb.Append(Letters[i]);
                        break;
                    }
            }
            return sb.ToString();
        }

        private string sChineseCharacter;
        /// <summary>
        /// 生成助记码所用的汉字
        /// </summary>
        public string ChineseCharacter
        {
            set
            {
                sChineseCharacter = value;
                // A null value is stored but leaves the text box as it was.
                if (sChineseCharacter != null) MnemonicTextBox.Text = GetMnemonic(sChineseCharacter);
            }
            get { return sChineseCharacter; }
        }

        public override string Text
        {
            set { MnemonicTextBox.Text = value; }
            get { return MnemonicTextBox.Text; }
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

        private string sMode = "FullAndSimple";
        public string Mode
        {
            set { sMode = value; }
            get { return sMode; }
        }

        public string GoText
        {
            set { GoButton.Text = value; }
            get { return GoButton.Text; }
        }
    }
}
