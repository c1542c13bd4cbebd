namespace ElviZa.Web
{
    /// <summary>
    /// The vendor service's eBay token calls that FAquireTokenOAuth names and this generation's message set lacks.
    /// The vendor's service is not rebuilt: no background service of it runs here, and handing it a user's token
    /// refuses (false), like the other vendor calls that cannot be made.
    /// </summary>
    public sealed partial class GarmenixMgr
    {
        public static bool IsBackgroundServiceRunning()
        {
            return false;
        }

        public bool SaveUserTokenAsync(string x_AuthCode)
        {
            return false;
        }

        public bool SaveUserToken(string x_EbayUserID, string x_Token)
        {
            return false;
        }
    }
}
