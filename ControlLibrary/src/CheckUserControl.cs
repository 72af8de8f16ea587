/*
 * Lets the user tick any subset of a fixed list of text options, and reads or writes that subset
 * as one comma-separated string. Item fills the CheckedListBox by splitting its text on commas.
 * Value checks the items whose text appears in its string. The three buttons go through SetAll to
 * check, uncheck or invert every item. Mode and Label share sLabel and sMode: when Mode contains
 * "Check", the caption moves from NameLabel onto the checkbox, and the checkbox state is mirrored
 * into bChecked in both directions.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 多选列表：Item 为逗号分隔的选项，Value 为选中的项（逗号分隔）
    /// </summary>
    public class CheckUserControl : UserControl
    {
        private CheckBox CheckedCheckBox = new CheckBox();
        private Label NameLabel = new Label();
        private CheckedListBox ItemCheckedListBox = new CheckedListBox();
        private Button SelectButton = new Button();
        private Button ClearButton = new Button();
        private Button ReverseButton = new Button();

        public CheckUserControl()
        {
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            CheckedCheckBox.AutoSize = true;
            CheckedCheckBox.Visible = false;
            // Keeps bChecked in step when the user clicks the box, so Checked reads the on-screen
            // state; the Checked setter handles the other direction.
            CheckedCheckBox.CheckedChanged += delegate { bChecked = CheckedCheckBox.Checked; };
            NameLabel.AutoSize = true;
            ItemCheckedListBox.CheckOnClick = true;
            SelectButton.AutoSize = ClearButton.AutoSize = ReverseButton.AutoSize = true;
            // The buttons map to SetAll codes: 0 checks all, 1 clears all, 2 inverts.
            SelectButton.Click += delegate { SetAll(0); };
            ClearButton.Click += delegate { SetAll(1); };
            ReverseButton.Click += delegate { SetAll(2); };
            flowLayoutPanel.Controls.AddRange(new Control[] { CheckedCheckBox, NameLabel, ItemCheckedListBox, SelectButton, ClearButton, ReverseButton });
            this.Controls.Add(flowLayoutPanel);
        }

        /// <summary>
        /// 0 全部选择，1 全部取消，2 反向选择
        /// </summary>
        private void SetAll(int iAction)
        {
            // Each item's new state comes from the action code: 0 gives true, 2 gives the opposite
            // of the current state, and any other code, 1 included, gives false. Example with
            // items checked [true, false]: code 2 yields [false, true].
            for (int i = 0; i < ItemCheckedListBox.Items.Count; i++)
                ItemCheckedListBox.SetItemChecked(i, iAction == 0 || (iAction == 2 && !ItemCheckedListBox.GetItemChecked(i)));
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
                CheckedCheckBox.Text = sLabel;
                // The caption label is hidden when there is no caption, or when Mode contains
                // "Check", because the checkbox then carries the caption text instead.
                NameLabel.Visible = sLabel != "" && !sMode.Contains("Check");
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

        private string sMode = "Normal";
        /// <summary>
        /// "Check" 以选择框显示标签，作为查询条件
        /// </summary>
        public string Mode
        {
            set
            {
                sMode = value;
                CheckedCheckBox.Visible = sMode.Contains("Check");
                // Reassigning Label re-runs its setter so NameLabel visibility follows the new
                // mode. Without this, changing Mode after Label could leave both captions showing
                // or neither.
                Label = sLabel;
            }
            get { return sMode; }
        }

        private string sItem = "";
        public string Item
        {
            set
            {
                sItem = value;
                ItemCheckedListBox.Items.Clear();
                // An empty or null Item leaves the list empty. Otherwise every comma-separated
                // piece becomes an item, empty pieces and duplicates included, with no trimming,
                // so "A, B" gives "A" and " B".
                if (!string.IsNullOrEmpty(sItem))
                    ItemCheckedListBox.Items.AddRange(sItem.Split(','));
            }
            get { return sItem; }
        }

        /// <summary>
        /// 选中的项，逗号分隔
        /// </summary>
        public string Value
        {
            set
            {
                // Matching is exact text against the item strings. With items A,B,C and value
                // "C,A", A and C are checked and B is unchecked. Null or empty unchecks
                // everything, and text that matches no item is ignored.
                List<string> values = new List<string>((value ?? "").Split(','));
                for (int i = 0; i < ItemCheckedListBox.Items.Count; i++)
                    ItemCheckedListBox.SetItemChecked(i, values.Contains(ItemCheckedListBox.Items[i].ToString()));
            }
            get
            {
                List<string> values = new List<string>();
                // Checked items come out in list order, not in the order they were set, so setting
                // "C,A" reads back as "A,C".
                foreach (object item in ItemCheckedListBox.CheckedItems)
                    values.Add(item.ToString());
                return string.Join(",", values.ToArray());
            }
        }

        public int ListHeight
        {
            // Zero or negative sizes are ignored and the list keeps its current size.
            set { if (value > 0) ItemCheckedListBox.Height = value; }
            get { return ItemCheckedListBox.Height; }
        }

        public int ListWidth
        {
            set { if (value > 0) ItemCheckedListBox.Width = value; }
            get { return ItemCheckedListBox.Width; }
        }

        public string SelectText
        {
            set { SelectButton.Text = value; }
            get { return SelectButton.Text; }
        }

        public string ClearText
        {
            set { ClearButton.Text = value; }
            get { return ClearButton.Text; }
        }

        public string ReverseText
        {
            set { ReverseButton.Text = value; }
            get { return ReverseButton.Text; }
        }
    }
}
