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

        /// <summary>
        /// The item's tile settings; a tile image set here is the thumbnail its list view shows.
        /// </summary>
        public PhotoSettings Settings { get; }

        /// <summary>
        /// True once the picture is marked as deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Key of the image library record the picture was last stored under.
        /// </summary>
        public int ImageLibraryDataRecordKey { get; set; }

        public Photo()
        {
            Settings = new PhotoSettings(this);
        }
    }

    /// <summary>
    /// Settings of one photo item.
    /// </summary>
    public class PhotoSettings
    {
        internal PhotoSettings(Photo x_Photo) { TileSettings = new PhotoTileSettings(x_Photo); }

        public PhotoTileSettings TileSettings { get; }
    }

    /// <summary>
    /// The tile of one photo item: its thumbnail image; null lets the list view show none.
    /// </summary>
    public class PhotoTileSettings
    {
        private readonly Photo _Photo;
        private Image _ImageBackground;

        internal PhotoTileSettings(Photo x_Photo) { _Photo = x_Photo; }

        public Image ImageBackground
        {
            get { return _ImageBackground; }
            set
            {
                _ImageBackground = value;
                (_Photo.ListView as PhotoListView)?.SetThumbnail(_Photo);
            }
        }
    }
}
