/*
 * Lets the user pick an image and previews it, then on confirm copies it over background.jpg in
 * the startup folder. If the form is an MDI child, the image is also set on the parent, and a
 * timestamped note is appended to the shared current event record. Images are loaded from bytes
 * already read into memory, so File.Copy can overwrite background.jpg while it is displayed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI
{
    /// <summary>
    /// 应用程序背景：所选图片复制为程序目录下的 background.jpg，主窗体载入时读取
    /// </summary>
    public partial class Background : Form
    {
        /// <summary>
        /// The chosen file's bytes are stored under this name whatever their format; LoadImage
        /// decodes by content, not extension.
        /// </summary>
        private string strBackground = Path.Combine(Application.StartupPath, "background.jpg");

        public Background()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从内存载入图片，不占用文件
        /// </summary>
        private Image LoadImage(string sFile)
        {
            // The MemoryStream is not disposed because the image reads from its stream for as long
            // as the image exists.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(sFile)));
        }

        private void Background_Load(object sender, EventArgs e)
        {
            if (File.Exists(strBackground)) previewPictureBox.Image = LoadImage(strBackground);
        }

        //浏览
        private void browseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "选择背景图片";
            openFileDialog.Filter = "图片文件(*.jpg;*.jpeg;*.bmp;*.png;*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            fileTextBox.Text = openFileDialog.FileName;
            previewPictureBox.Image = LoadImage(fileTextBox.Text);
        }

        //确定
        private void okButton_Click(object sender, EventArgs e)
        {
            // The box is read-only, so it stays empty until browse picks a file.
            if (fileTextBox.Text == "")
            {
                MessageBox.Show("请选择背景图片。", "错误提示");
                return;
            }
            File.Copy(fileTextBox.Text, strBackground, true);
            // Applies only when the form is an MDI child; otherwise the new file is used only when
            // the main form next loads.
            if (this.MdiParent != null) this.MdiParent.BackgroundImage = LoadImage(strBackground);
            MessageBox.Show("设置应用程序背景成功！", "成功提示");

            Method.Event CurrentEvent = Method.Common.currentEvent;
            // For example, choosing sea.png at 14:05:09 appends a new line "14:05:09 设置 应用程序背景
            // sea.png。".
            CurrentEvent.SetUpdateEvent(CurrentEvent.GetEventID(), "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 设置 应用程序背景 " + Path.GetFileName(fileTextBox.Text) + "。");
            // A failed append only warns; the background has already been copied and applied.
            if (!CurrentEvent.UpdateEventByID())
            {
                MessageBox.Show("不能追加事件描述！", "错误提示");
            }
            this.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
