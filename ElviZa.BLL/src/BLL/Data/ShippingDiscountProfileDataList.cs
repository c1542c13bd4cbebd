using System.Collections.Generic;

using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Data
{
    /// <summary>
    /// List of shipping discount profile data - implements Get
    /// </summary>
    public class ShippingDiscountProfileDataList : List<ShippingDiscountProfileData>
    {
        /// <summary>
        /// Gets a specific profile (or null if it doesn't exist) given a SiteCode
        /// </summary>
        /// <param name="x_SiteCode">SiteCode of profile we wish to own</param>
        /// <returns>Found profile, or null if it isn't found</returns>
        public ShippingDiscountProfileData Get(SiteCodeType x_SiteCode)
        {
            // The first profile with a matching site wins. Duplicate sites are not prevented, and
            // a missing site returns null.
            foreach (ShippingDiscountProfileData sdp in this)
            {
                if (sdp.SiteCode == x_SiteCode) 
                    return sdp;
            }
            return null;
        }
    }
}
