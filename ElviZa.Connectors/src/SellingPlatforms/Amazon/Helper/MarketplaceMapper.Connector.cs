using System.Collections.Generic;
using System.Linq;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    // What the connector (AmazonSPConnector.GetSupportedSites) asked of the later generation's
    // marketplace and connector-config tools, answered from this table.
    public partial class MarketplaceMapper
    {
        /// <summary>
        /// The marketplaces this table knows, in its order.
        /// </summary>
        public static List<MarketplaceData> GetLocalMarketplaceData()
        {
            return _MarketplaceList;
        }

        /// <summary>
        /// The site of a marketplace id: the first entry's, else null.
        /// </summary>
        public static SellingPlatformSite GetConnectorSiteDetailsByMarketplaceID(string x_MarketplaceID)
        {
            return ConvertMarketplaceIDsToSites(new List<string> { x_MarketplaceID }).FirstOrDefault();
        }
    }
}
