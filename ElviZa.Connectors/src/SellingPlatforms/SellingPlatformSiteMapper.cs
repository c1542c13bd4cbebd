using System;
using System.Linq;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms
{
    public static class SellingPlatformSiteMapper
    {
        #region Methods
        /// <summary>
        /// The site whose locale is the given one ("de-DE" and "de_DE" alike), or NONE.
        /// </summary>
        public static SellingPlatformSite MapFromLocale(string x_Locale)
        {
            var locale = (x_Locale ?? "").Replace('_', '-');
            return SellingPlatformSite.Sites.FirstOrDefault(s => string.Equals(s.Locale, locale, StringComparison.OrdinalIgnoreCase)) ?? SellingPlatformSite.NONE;
        }

        /// <summary>
        /// The site whose locale names the given country ("DE" gives the site of "de-DE"), or NONE.
        /// </summary>
        public static SellingPlatformSite MapFromCountryCode(string x_CountryCode)
        {
            var country = (x_CountryCode ?? "").Trim();
            if (string.Equals(country, "UK", StringComparison.OrdinalIgnoreCase)) country = "GB";
            return SellingPlatformSite.Sites.FirstOrDefault(s => s.Locale != null && s.Locale.EndsWith("-" + country, StringComparison.OrdinalIgnoreCase)) ?? SellingPlatformSite.NONE;
        }
        #endregion
    }
}
