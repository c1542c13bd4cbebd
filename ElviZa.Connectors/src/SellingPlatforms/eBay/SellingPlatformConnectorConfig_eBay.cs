/*
 * Settable properties for the eBay connector's logging, endpoint, OAuth credentials and site, with
 * no logic or defaults, so the flags start false and the strings null.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    /// <summary>
    /// Access data of the eBay REST connector, carried in SellingPlatformConnectorConfig.KeysHader.
    /// </summary>
    public class SellingPlatformConnectorConfig_eBay
    {
        public bool LogIntoFile { get; set; }
        public string LogFile { get; set; }
        public string UrlAddress { get; set; }
        public string ClientKey { get; set; }
        public string ClientSecret { get; set; }
        public string DevID { get; set; }
        public string Scope { get; set; }
        public string OauthCode { get; set; }
        /// <summary>
        /// Kept next to OauthCode; nothing here checks that either one is set.
        /// </summary>
        public string OAuthRefreshToken { get; set; }
        public string RunName { get; set; }
        public string APIKey { get; set; }
        public bool UseSanbox { get; set; }
        /// <summary>
        /// Held as a string, so its format is never checked here.
        /// </summary>
        public string SiteId { get; set; }
    }
}
