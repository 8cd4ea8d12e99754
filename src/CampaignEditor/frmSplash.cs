/*
 * A borderless window, centered on the screen and hidden from the taskbar, that shows one zoomed
 * image and takes the image's size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor
{
    /// <summary>
    /// 起動時のスプラッシュ画面 (枠なし、画像のみ、画面中央)。表示と終了は CoreLogic.ShowSplash / CloseSplash が行う。
    /// </summary>
    public class frmSplash : Form
    {
        private PictureBox picSplash;

        public frmSplash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.picSplash = new PictureBox();
            this.SuspendLayout();
            this.picSplash.Dock = DockStyle.Fill;
            this.picSplash.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSplash.Name = "picSplash";
            this.Controls.Add(this.picSplash);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(480, 300);
            this.Name = "frmSplash";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 表示する画像を設定し、画面の大きさを画像に合わせる
        /// </summary>
        public void setImage(Image image)
        {
            this.picSplash.Image = image;
            // A null image clears the picture but keeps the current client size, 480x300 unless it
            // was changed earlier.
            if (image != null)
            {
                this.ClientSize = image.Size;
            }
        }
    }
}
