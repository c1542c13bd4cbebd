namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// Factory for creating a Shopware 6 client
    /// </summary>
    public static class Shopware6ClientFactory
    {
        #region Attributes
        /// <summary>
        /// Not read by any method in this class.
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
        /// Always returns null; callers must not assume a usable client.
        /// </summary>
        public static Shopware6Client Create(int x_ApiVersion, bool x_Log, string x_LogFile, string x_Url,
            string x_ClientID = "", string x_ClientSecret = "")
        {
            return null;
        }
        #endregion
    }
}
