/*
 * Lets the user pick an image file, keeps its raw bytes in Data and shows them in a zooming
 * picture box. LoadFile is the path from a file: it reads the bytes, then records the path and the
 * lowercase extension, holding Loading true while it does so. The clear button resets Data,
 * Filename and Extension together, whereas assigning Data alone refreshes only the picture.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 照片：选择图片文件后 Data 为其内容，Filename 为文件名，Extension 为扩展名
    /// </summary>
    public class PhotoUserControl : UserControl
    {
        private Label NameLabel = new Label();
        private PictureBox PhotoPictureBox = new PictureBox();
        private Button SelectButton = new Button();
        private Button ClearButton = new Button();

        public PhotoUserControl()
        {
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            NameLabel.AutoSize = true;
            PhotoPictureBox.Size = new Size(120, 150);
            PhotoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            PhotoPictureBox.BorderStyle = BorderStyle.FixedSingle;
            SelectButton.AutoSize = ClearButton.AutoSize = true;
            SelectButton.Click += delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // Whatever filter is chosen, LoadFile decodes the selected file as an image
                // through Data.
                dialog.Filter = "图片文件|*.jpg;*.jpeg;*.gif;*.bmp;*.png|所有文件|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    LoadFile(dialog.FileName);
            };
            ClearButton.Click += delegate
            {
                // Setting Data to null also removes the displayed image.
                Data = null;
                Filename = "";
                Extension = "";
            };
            flowLayoutPanel.Controls.AddRange(new Control[] { NameLabel, PhotoPictureBox, SelectButton, ClearButton });
            this.Controls.Add(flowLayoutPanel);
        }

        /// <summary>
        /// 读入图片文件
        /// </summary>
        public void LoadFile(string strFile)
        {
            bLoading = true;
            // Data is assigned first, so the picture decodes before the names change.
            // File.ReadAllBytes throws for an unreadable file, and image decoding throws for a
            // file that is not an image.
            Data = File.ReadAllBytes(strFile);
            // Filename keeps the full path as given, not just the file name.
            Filename = strFile;
            // Extension keeps the leading dot and is lowercased, so "photo.JPG" gives ".jpg"; a
            // name without an extension gives "".
            Extension = Path.GetExtension(strFile).ToLower();
            bLoading = false;
        }

        private byte[] byteData;
        public byte[] Data
        {
            set
            {
                byteData = value;
                // Null or zero-length data clears the picture. Otherwise the stream is left open,
                // because Image.FromStream needs it for the lifetime of the image.
                PhotoPictureBox.Image = (byteData == null || byteData.Length == 0) ? null : Image.FromStream(new MemoryStream(byteData));
            }
            get { return byteData; }
        }

        private string sFilename = "";
        public string Filename
        {
            // Null is stored as an empty string, so readers never get null.
            set { sFilename = value ?? ""; }
            get { return sFilename; }
        }

        private string sExtension = "";
        public string Extension
        {
            set { sExtension = value ?? ""; }
            get { return sExtension; }
        }

        private bool bLoading;
        /// <summary>
        /// 正在读入图片文件
        /// </summary>
        public bool Loading
        {
            set { bLoading = value; }
            get { return bLoading; }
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

        private string sMode = "Normal";
        public string Mode
        {
            set { sMode = value; }
            get { return sMode; }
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
    }
}
