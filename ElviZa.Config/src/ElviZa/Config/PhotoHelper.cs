namespace ElviZa.Config
{
    /// <summary>
    /// Picture work done while listing items.
    /// </summary>
    public static class PhotoHelper
    {
        /// <summary>
        /// How an overlay picture is put onto an item picture; ImageOverlaySettings keeps one with
        /// the stock item.
        /// </summary>
        public class InsertOverlayImageOptions
        {
        }
    }
}
