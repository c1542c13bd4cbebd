namespace ElviZa.Web
{
    /// <summary>
    /// The vendor-service account the program signs in with (GarmenixMgr's Vars.GarmenixAccounts) and the eBay
    /// login it is tied to, as GarmenixMgr reads them. Everything starts empty: with no account nothing
    /// is licensed.
    /// </summary>
    public class GarmenixAccounts
    {
        public string GarmenixUsername;
        public string GarmenixPassword;
        public string GarmenixComData;
        public string GarmenixDID;
        public string GarmenixAID;
        public string GarmenixCID;
        public string GarmenixRUname;

        public string EbayUsername;
        public string EbayPassword;
        public string EbayEncryptedPassword;
        public EbayUser EbayUser;

        /// <summary>
        /// The account data as last sent to the service (GarmenixMgr.SaveGarmenixAccountData); null until then.
        /// </summary>
        public GarmenixAccount Account;

        /// <summary>
        /// Errors of the vendor service counted since the last restart tip.
        /// </summary>
        public int appServerErrors;

        /// <summary>
        /// A new wire account under this account's name and password.
        /// </summary>
        public GarmenixAccount GetNewAccountClone()
        {
            return new GarmenixAccount() { Username = GarmenixUsername, Password = GarmenixPassword };
        }
    }
}
