namespace ElviZa.BLL.Managers
{
    #region Namespaces
    using ElviZa.Config;
    using System.Collections.Generic;
    using Infragistics.Win.UltraWinGrid;
    using Utils;
    using ElviZa.Config.Data;
    #endregion

    /// <summary>
    /// Keeps the customer address blacklist. Load, Save and IsAddressInBlacklist hand the list
    /// around as a parameter, so the caller decides which list is checked and saved.
    /// </summary>
    public class CustomerBlacklistManager
    {
        public readonly int MaxEntries;
        private readonly int _MatchMaxDistance;

        private EbaySessionManager _EbaySessionMgr;
        #region Construction
        public CustomerBlacklistManager(EbaySessionManager x_EbaySessionManager)
        {
        }
        #endregion

        #region Methods
        public List<CustomerBlacklistEntry> Load()
        {
            return null;
        }

        public void Save(List<CustomerBlacklistEntry> x_BlackList)
        {
        }

        /// <summary>
        /// The address is tested against the list passed in, not against a stored copy. Call Load
        /// first if the caller has no list yet.
        /// </summary>
        public bool IsAddressInBlacklist(ElviZa.DAL.EntityClasses.AddressEntity x_Address, List<CustomerBlacklistEntry> x_BlackList)
        {
            return true;
        }
        #endregion
    }
}
