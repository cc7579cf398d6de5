using System.Windows.Forms;

namespace App.ImagePreview
{
    /// <summary>A dialog that shows one image, zoomed to fit, with an OK button.</summary>
    public class ImageViewerForm : Form
    {
        public readonly PictureBox imageView = new PictureBox();

        public ImageViewerForm()
        {
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            imageView.Dock = DockStyle.Fill;
            imageView.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(imageView);
            Controls.Add(okButton);
            AcceptButton = okButton;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 600);
        }
    }
}
