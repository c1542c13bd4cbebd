using System.Globalization;

namespace ElviZa.Config
{
    /// <summary>
    /// Conversions between the numeric eBay site ids the settings store and the SDK's site enum.
    /// </summary>
    public static class EbayLogic
    {
        public static eBay.SDK.Model.SiteIdEnum GetSiteIdEnum(int x_SiteId)
        {
            return (eBay.SDK.Model.SiteIdEnum)x_SiteId;
        }
    }

    /// <summary>
    /// Application-wide state the configuration types read.
    /// </summary>
    public static class AppHelper
    {
        /// <summary>
        /// The culture the program shows its texts and numbers in; it starts as the culture of
        /// the starting thread.
        /// </summary>
        public static CultureInfo CurrentCulture { get; set; } = CultureInfo.CurrentCulture;
    }

    public partial class EbaySiteItemCollection
    {
        public delegate void ChangedEventHandler(object sender, System.EventArgs e);
    }
}
