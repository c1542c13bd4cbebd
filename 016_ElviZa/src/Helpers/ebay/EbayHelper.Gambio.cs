namespace ElviZa
{
    public static partial class EbayHelper
    {
        /// <summary>The site whose texts and price go to a Gambio shop: Germany (77), as HoodMapping.DefaultSiteID.</summary>
        public const int GambioSiteID = 77;
    }
}
