/*
 * Models marketplace sites as objects that register themselves, by ID, in a static dictionary as
 * they are constructed. The static fields create the known sites when the class initializes.
 * Lookups by number go through GetFromID or the explicit int cast, and an unregistered ID falls
 * back to NONE. Equality and hashing use only the ID, which is what lets sites serve as dictionary
 * keys in the upload data. Every access to the registry is locked, because the constructor is
 * public and may run on any thread.
 */
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Interfaces
{
    /// <summary>
    /// A site (country/marketplace) of a selling platform. The numbers of the eBay sites are the
    /// eBay site IDs (ElviZa.DAL SiteUtility.SiteValueOldEnum); a site is equal to another with the
    /// same ID.
    /// </summary>
    public class SellingPlatformSite
    {
        /// <summary>
        /// This must be declared before the site fields: static initializers run in textual order,
        /// so otherwise the site constructors would find it null.
        /// </summary>
        private static readonly Dictionary<int, SellingPlatformSite> _SitesByID = new Dictionary<int, SellingPlatformSite>();

        /// <summary>
        /// NONE is the fallback of GetFromID, yet it is registered under its own ID like any other
        /// site, so looking up that ID also returns NONE.
        /// </summary>
        public static readonly SellingPlatformSite NONE = new SellingPlatformSite("NONE", "", 24, "");
        public static readonly SellingPlatformSite US = new SellingPlatformSite("US", "USA", 0, "en-US");
        public static readonly SellingPlatformSite Canada = new SellingPlatformSite("Canada", "Canada", 2, "en-CA");
        public static readonly SellingPlatformSite UnitedKingdom = new SellingPlatformSite("UnitedKingdom", "United Kingdom", 3, "en-GB");
        public static readonly SellingPlatformSite France = new SellingPlatformSite("France", "France", 71, "fr-FR");
        public static readonly SellingPlatformSite Germany = new SellingPlatformSite("Germany", "Deutschland", 77, "de-DE");
        public static readonly SellingPlatformSite Italy = new SellingPlatformSite("Italy", "Italia", 101, "it-IT");
        public static readonly SellingPlatformSite BelgiumDutch = new SellingPlatformSite("BelgiumDutch", "België", 123, "nl-BE");
        public static readonly SellingPlatformSite Netherlands = new SellingPlatformSite("Netherlands", "Nederland", 146, "nl-NL");
        public static readonly SellingPlatformSite Spain = new SellingPlatformSite("Spain", "España", 186, "es-ES");
        public static readonly SellingPlatformSite India = new SellingPlatformSite("India", "India", 203, "hi-IN");
        public static readonly SellingPlatformSite Poland = new SellingPlatformSite("Poland", "Polska", 212, "pl-PL");
        public static readonly SellingPlatformSite Sweden = new SellingPlatformSite("Sweden", "Sverige", 218, "sv-SE");
        /// <summary>
        /// Only the two Amazon sites pass a marketplace ID; all others leave MarketPlaceId null.
        /// Each has a different ID from the site with the same locale, so both are registered.
        /// </summary>
        public static readonly SellingPlatformSite GermanyAmazon = new SellingPlatformSite("GermanyAmazon", "Amazon.de", 1077, "de-DE", "A1PA6795UKMFR9");
        public static readonly SellingPlatformSite UsaAmazon = new SellingPlatformSite("UsaAmazon", "Amazon.com", 1000, "en-US", "ATVPDKIKX0DER");

        /// <summary>
        /// Every site made so far, the first one of each ID.
        /// </summary>
        internal static List<SellingPlatformSite> Sites
        {
            // A copy is returned under the lock, so callers can enumerate it while other threads
            // add sites.
            get { lock (_SitesByID) return new List<SellingPlatformSite>(_SitesByID.Values); }
        }

        public SellingPlatformSite(string name, string displayName, int id, string locale, string marketPlaceId = null)
        {
            Name = name;
            DisplayName = displayName;
            ID = id;
            Locale = locale;
            MarketPlaceId = marketPlaceId;
            lock (_SitesByID)
            {
                // First one wins: after new SellingPlatformSite("X", "", 77, "") the new object
                // still Equals Germany, but GetFromID(77) keeps returning Germany.
                if (!_SitesByID.ContainsKey(id))
                    _SitesByID[id] = this;
            }
        }

        public string Name { get; }
        public string DisplayName { get; }
        public int ID { get; }
        public string Locale { get; }
        public string MarketPlaceId { get; }

        /// <summary>
        /// The first site made with this ID, or NONE if there is none.
        /// </summary>
        public static SellingPlatformSite GetFromID(int x_ID)
        {
            lock (_SitesByID)
            {
                return _SitesByID.TryGetValue(x_ID, out var site) ? site : NONE;
            }
        }

        /// <summary>
        /// An unknown number gives NONE rather than throwing; for example,
        /// (SellingPlatformSite)9999 returns NONE.
        /// </summary>
        public static explicit operator SellingPlatformSite(int x_ID)
        {
            return GetFromID(x_ID);
        }

        public override bool Equals(object obj)
        {
            // Name, locale and marketplace are ignored, so Germany (77) and GermanyAmazon (1077)
            // differ while any two sites with ID 77 are equal.
            return obj is SellingPlatformSite other && other.ID == ID;
        }

        public override int GetHashCode()
        {
            // Returning the ID keeps hashing consistent with Equals.
            return ID;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
