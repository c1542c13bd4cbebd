namespace Utils.Controls.PhotoListViewCtrl {
    /// <summary>
    /// Size of thumbnail images in pixels
    /// </summary>
    public class ThumbnailSize {
        /// <summary>
        /// A const, so assemblies that use it keep 120 until recompiled.
        /// </summary>
        public const int Large = 120;
    }
}
