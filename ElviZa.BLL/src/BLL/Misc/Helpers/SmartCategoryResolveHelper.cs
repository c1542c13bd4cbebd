/*
 * Caches smart-category-to-eBay-category lookups for the lifetime of one helper instance. The eBay
 * session's non-WCF call wrapper is only called on a cache miss, and every answer it returns,
 * including 0, is stored.
 */
using System.Collections.Generic;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Misc.Helpers
{
    public class SmartCategoryResolveHelper
    {
        private EbaySessionManager  _EbaySessionMgr;
        private Dictionary<int, int>    _htEbayCatIdBySmartCatID;

        public SmartCategoryResolveHelper(EbaySessionManager x_EbaySessionMgr)
        {
            _EbaySessionMgr     = x_EbaySessionMgr;
            _htEbayCatIdBySmartCatID    = new Dictionary<int, int>();
        }
 
        public int ResolveSmartKategory(SiteCodeType x_Site, int x_SmartCategoryID)
        {
            int ret = 0;

            // The cache key is the smart category id alone, so a value resolved for one site is
            // returned for later calls with any site.
            if (_htEbayCatIdBySmartCatID.ContainsKey(x_SmartCategoryID))
            {
                ret = _htEbayCatIdBySmartCatID[x_SmartCategoryID];
                return ret;
            }

            using (NonWcfCallWrapperManager ncwm = _EbaySessionMgr.GetNonWcfCallWrapperManager())
            {
                ret = ncwm.ResolveSmartKategory(x_Site, x_SmartCategoryID);
                _htEbayCatIdBySmartCatID[x_SmartCategoryID] = ret;
            }

            return ret;
        }
    }
}
