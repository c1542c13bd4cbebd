/*
 * Holds one marketplace's details as settable properties: its site, country code, marketplace
 * identifier and language tag. It has no logic of its own.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    public class MarketplaceData
    {
        public SellingPlatformSite Site { get; set; }
        public string CountryCode { get; set; }
        public string MarketplaceID { get; set; }
        public string LanguageTag { get; set; }
    }
}
