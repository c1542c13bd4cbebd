using System.Drawing;
using Infragistics.Win.UltraWinListView;

namespace Utils.Controls.PhotoListViewCtrl
{
    /// <summary>
    /// One picture shown as an item of a photo list view.
    /// </summary>
    public class Photo : UltraListViewItem
    {
        private Image _Image;

        /// <summary>
        /// Full path of the picture file.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The picture, loaded from FilePath on first use.
        /// </summary>
        public Image Image
        {
            get
            {
                if (_Image == null && !string.IsNullOrEmpty(FilePath) && System.IO.File.Exists(FilePath))
                    _Image = Image.FromFile(FilePath);
                return _Image;
            }
            set { _Image = value; }
        }
    }
}
