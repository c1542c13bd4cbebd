using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;

namespace ElviZa.Controls.Selectors
{
    /// <summary>
    /// Chooses one picture: a picture file (ImageName, e.g. the overlay picture; the button opens a file dialog) or an
    /// image of the program's image store (Init with its record id). Every change raises SelectedImageChanged.
    /// Used by ImageSelectorWithPreview and ImageOverlaySettingsEditor.
    /// </summary>
    public class ImageSelector : UserControl
    {
        private readonly TextBox txtImage = new TextBox();
        private readonly Button btnBrowse = new Button();
        private ImageMetaData _Image;
        private int _ApImageDBID;

        public ImageSelector()
        {
            btnBrowse.Text = "...";
            btnBrowse.Width = 30;
            btnBrowse.Dock = DockStyle.Right;
            btnBrowse.Click += btnBrowse_Click;
            txtImage.Dock = DockStyle.Fill;
            txtImage.TextChanged += txtImage_TextChanged;
            Controls.Add(txtImage);
            Controls.Add(btnBrowse);
            Height = 24;
        }

        public event EventHandler SelectedImageChanged;

        /// <summary>Raised with SelectedImageChanged, so a data binding of ImageName follows the choice.</summary>
        public event EventHandler ImageNameChanged;

        /// <summary>The kind of document the picture is chosen for.</summary>
        public DocumentType DocumentType { get; set; }

        /// <summary>The chosen picture's file.</summary>
        public string ImageName
        {
            get { return txtImage.Text; }
            set { txtImage.Text = value ?? ""; }
        }

        /// <summary>The image record that Init loaded (null for a file choice or an unknown id).</summary>
        public ImageMetaData Image
        {
            get { return _Image; }
        }

        public int ApImageDBID
        {
            get { return _ApImageDBID; }
        }

        public void Init(int x_ApImageDBID)
        {
            _ApImageDBID = x_ApImageDBID;
            _Image = new ImageManager().GetImageFileData(x_ApImageDBID);
            ImageName = _Image?.Path;
        }

        /// <summary>The chosen picture scaled to fit x_Size (aspect kept); null when there is no such file.</summary>
        public Image GetPreviewImage(Size x_Size)
        {
            if (string.IsNullOrEmpty(ImageName) || !File.Exists(ImageName) || x_Size.Width <= 0 || x_Size.Height <= 0)
                return null;
            using (Image image = System.Drawing.Image.FromFile(ImageName))
            {
                double scale = Math.Min((double)x_Size.Width / image.Width, (double)x_Size.Height / image.Height);
                return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Bilder|*.png;*.jpg;*.jpeg;*.gif;*.bmp|*.*|*.*";
                if (File.Exists(ImageName))
                    dlg.FileName = ImageName;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    ImageName = dlg.FileName;
            }
        }

        private void txtImage_TextChanged(object sender, EventArgs e)
        {
            ImageNameChanged?.Invoke(this, EventArgs.Empty);
            SelectedImageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
