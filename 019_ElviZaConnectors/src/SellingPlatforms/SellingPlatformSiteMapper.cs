using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms
{
    public static class SellingPlatformSiteMapper
    {
        #region Methods
        /// <summary>
        /// Always returns the default SellingPlatformSite whatever locale is passed.
        /// </summary>
        public static SellingPlatformSite MapFromLocale(string x_Locale)
        {
            return default(SellingPlatformSite);
        }

        /// <summary>
        /// Always returns the default SellingPlatformSite, ignoring the country code.
        /// </summary>
        public static SellingPlatformSite MapFromCountryCode(string x_CountryCode)
        {
            return default(SellingPlatformSite);
        }
        #endregion
    }
}
