/*
 * Keeps a fixed, static table that links each selling site to a country code, marketplace id and
 * language tag; the static constructor fills it once before first use. Single-value lookups filter
 * the table in row order and return the first hit or null, while list lookups return every
 * matching row's site in table order. Sort reorders a caller's site list in place by where each
 * site's language tag falls in the alphabetical tag list. Since the table is only read after
 * construction, row order decides which entry wins when sites or tags repeat.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    /// <summary>
    /// A static table of sites, country codes, marketplace ids and language tags. Lookups return
    /// the first match or null.
    /// </summary>
    public partial class MarketplaceMapper
    {
        /// <summary>
        /// Filled only by the static constructor. Row order decides which entry the first-match
        /// lookups return.
        /// </summary>
        private static List<MarketplaceData> _MarketplaceList;

        /// <summary>
        /// The runtime runs this once, before the first use of any static member, so every lookup
        /// sees the full table.
        /// </summary>
        static MarketplaceMapper()
        {
            _MarketplaceList = new List<MarketplaceData>();
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Germany, CountryCode = "DE", MarketplaceID = "A1PA6795UKMFR9", LanguageTag = "de-DE" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.France, CountryCode = "FR", MarketplaceID = "A13V1IB3VIYZZH", LanguageTag = "fr-FR" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Spain, CountryCode = "ES", MarketplaceID = "A1RKKUPIHCS9HS", LanguageTag = "es-ES" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Italy, CountryCode = "IT", MarketplaceID = "APJ6JRA9NG5V4", LanguageTag = "it-IT" });
            // The country code is UK, not GB, so ConvertToMarketplaceID("GB") returns null.
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.UnitedKingdom, CountryCode = "UK", MarketplaceID = "A1F83G8C2ARO7P", LanguageTag = "en-GB" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Poland, CountryCode = "PL", MarketplaceID = "A1C3SOZRARQ6R3", LanguageTag = "pl-PL" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.BelgiumDutch, CountryCode = "BE", MarketplaceID = "AMEN7PMS3EDWL", LanguageTag = "nl-BE" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Netherlands, CountryCode = "NL", MarketplaceID = "A1805IZSGTT6HS", LanguageTag = "nl-NL" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Sweden, CountryCode = "SE", MarketplaceID = "A2NODRKZP88ZB9", LanguageTag = "sv-SE" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.India, CountryCode = "IN", MarketplaceID = "A21TJRUUN4KGV", LanguageTag = "hi-IN" });
            // Marketplaces without a site value share NONE, so site-based lookups for NONE return
            // the TR entry, which comes first.
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.NONE, CountryCode = "TR", MarketplaceID = "A33AVAJ2PDY3EV", LanguageTag = "tr-TR" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.NONE, CountryCode = "SA", MarketplaceID = "A17E79C6D8DWNP", LanguageTag = "ar-SA" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.NONE, CountryCode = "AE", MarketplaceID = "A2VIGQ35RCS4UG", LanguageTag = "ar-AE" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.US, CountryCode = "US", MarketplaceID = "ATVPDKIKX0DER", LanguageTag = "en-US" });
            // Canada reuses the en-US language tag.
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.Canada, CountryCode = "CA", MarketplaceID = "A2EUQ1WTGCTBG2", LanguageTag = "en-US" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.NONE, CountryCode = "MX", MarketplaceID = "A1AM78C64UM0Y8", LanguageTag = "es-MX" });
            _MarketplaceList.Add(new MarketplaceData() { Site = SellingPlatformSite.NONE, CountryCode = "BR", MarketplaceID = "A2Q3Y263D00KWC", LanguageTag = "pt-BR" });
        }

        public static string ConvertToMarketplaceID(SellingPlatformSite x_Site)
        {
            var ret = _MarketplaceList.Where(m => m.Site == x_Site).Select(m => m.MarketplaceID).ToList();
            return ret.Count > 0 ? ret[0] : null;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "DE" finds Germany's id, while "de" returns null.
        /// </summary>
        public static string ConvertToMarketplaceID(string x_CountryCode)
        {
            var ret = _MarketplaceList.Where(m => m.CountryCode == x_CountryCode).Select(m => m.MarketplaceID).ToList();
            return ret.Count > 0 ? ret[0] : null;
        }

        /// <summary>
        /// x_MarketplaceList must be non-null. Ids not in the table are skipped, so the result can
        /// be shorter than the input or empty.
        /// </summary>
        public static List<SellingPlatformSite> ConvertMarketplaceIDsToSites(List<string> x_MarketplaceList)
        {
            // Returns sites in table order, not in input order. Several NONE entries can appear
            // more than once.
            var ret = _MarketplaceList.Where(m => x_MarketplaceList.Contains(m.MarketplaceID)).Select(m => m.Site).ToList();
            return ret;
        }

        /// <summary>
        /// Returns the country code of the first row with this id, or null for an unknown id.
        /// </summary>
        public static string ConvertMarketplaceIDToCountryCode(string marketplaceid)
        {
            var ret = _MarketplaceList.Where(m => m.MarketplaceID == marketplaceid).Select(m => m.CountryCode).ToList();
            return ret.Count > 0 ? ret[0] : null;
        }

        /// <summary>
        /// Example: ["TR", "DE"] gives [Germany, NONE], because Germany's row comes first in the
        /// table.
        /// </summary>
        public static List<SellingPlatformSite> ConvertCountryCodesToSites(List<string> x_CountryCodes)
        {
            var ret = _MarketplaceList.Where(m => x_CountryCodes.Contains(m.CountryCode)).Select(m => m.Site).ToList();
            return ret;
        }

        public static string ConvertToLanguageTag(SellingPlatformSite x_Site)
        {
            var ret = _MarketplaceList.Where(m => m.Site == x_Site).Select(m => m.LanguageTag).ToList();
            return ret.Count > 0 ? ret[0] : null;
        }

        /// <summary>
        /// Sorts sites by the order of their language tags
        /// </summary>
        /// <param name="sites">List of sites</param>
        /// 
        public static void Sort(List<SellingPlatformSite> sites)
        {
            // Ranks each site by its language tag's position in the alphabetically sorted tag
            // list. Canada and US share en-US and compare as equal, and a site with no tag ranks
            // -1, ahead of all others.
            sites.Sort(
                delegate (SellingPlatformSite x, SellingPlatformSite y)
                {
                    var lang1 = ConvertToLanguageTag(x);
                    var lang2 = ConvertToLanguageTag(y);

                    // Example: de-DE sorts before fr-FR in the tag list, so Germany is placed
                    // ahead of France. List.Sort is not stable, so sites that rank equal may end
                    // up in any order.
                    return _MarketplaceList.OrderBy(m => m.LanguageTag).Select(m => m.LanguageTag).ToList().IndexOf(lang1)
                    .CompareTo(_MarketplaceList.OrderBy(m => m.LanguageTag).Select(m => m.LanguageTag).ToList().IndexOf(lang2));
                }
            );
        }
    }
}
