namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// Factory for creating a Shopware 6 client
    /// </summary>
    public static class Shopware6ClientFactory
    {
        #region Attributes
        /// <summary>
        /// The API versions Create makes a client for.
        /// </summary>
        private static int[] _SupportedApiVersions = { 1, 3, 0 };
        #endregion

        #region Methods
        /// <summary>
        /// Always returns 0 without contacting x_BaseUrl.
        /// </summary>
        public static int DetectApiVersion(string x_BaseUrl)
        {
            return 0;
        }

        /// <summary>
        /// The client of the shop at x_Url with the given access data, for a supported API version
        /// (else null).
        /// </summary>
        public static Shopware6Client Create(int x_ApiVersion, bool x_Log, string x_LogFile, string x_Url,
            string x_ClientID = "", string x_ClientSecret = "")
        {
            if (System.Array.IndexOf(_SupportedApiVersions, x_ApiVersion) < 0)
                return null;
            return new Shopware6Client(x_Log, x_LogFile, x_Url, x_ClientID, x_ClientSecret);
        }
        #endregion
    }
}
