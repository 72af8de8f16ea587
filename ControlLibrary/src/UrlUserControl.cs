/*
 * Edits a single web address with a caption, a button that opens the trimmed text and a button
 * that empties it. Text is forwarded to the inner text box, so reading or setting the control's
 * Text works on the address itself.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 网址输入：Text 为网址，“转到”打开它
    /// </summary>
    public class UrlUserControl : UserControl
    {
        private Label NameLabel = new Label();
        private TextBox UrlTextBox = new TextBox();
        private Button GotoButton = new Button();
        private Button ClearButton = new Button();

        public UrlUserControl()
        {
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            flowLayoutPanel.WrapContents = false;
            NameLabel.AutoSize = true;
            UrlTextBox.Width = 200;
            GotoButton.AutoSize = ClearButton.AutoSize = true;
            // Surrounding spaces are dropped before opening, and blank input does nothing.
            // Otherwise the text goes to Process.Start, which throws if it cannot be started.
            GotoButton.Click += delegate { if (UrlTextBox.Text.Trim() != "") Process.Start(UrlTextBox.Text.Trim()); };
            ClearButton.Click += delegate { UrlTextBox.Text = ""; };
            flowLayoutPanel.Controls.AddRange(new Control[] { NameLabel, UrlTextBox, GotoButton, ClearButton });
            this.Controls.Add(flowLayoutPanel);
            this.Height = 24;
        }

        /// <summary>
        /// Overriding Text redirects the control's own Text to the address box, so the
        /// UserControl's own caption text is not used.
        /// </summary>
        public override string Text
        {
            set { UrlTextBox.Text = value; }
            get { return UrlTextBox.Text; }
        }

        private string sLabel = "";
        public string Label
        {
            set
            {
                sLabel = value;
                NameLabel.Text = sLabel + sSymbol;
                // An empty caption hides the label, so no lone separator symbol is shown.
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

        private string sMode = "Normal";
        public string Mode
        {
            set { sMode = value; }
            get { return sMode; }
        }

        public string GotoText
        {
            set { GotoButton.Text = value; }
            get { return GotoButton.Text; }
        }

        public string ClearText
        {
            set { ClearButton.Text = value; }
            get { return ClearButton.Text; }
        }
    }
}
