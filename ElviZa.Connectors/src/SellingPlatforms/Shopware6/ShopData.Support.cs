using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    // What SyncApiTaskFactory reads of a shop: its sales channels (the first is the storefront) and
    // the tax rate of its products, in percent. The client reads neither, so they are kept in memory.
    public partial class ShopData
    {
        public List<string> SalesChannelIDs { get; set; } = new List<string>();
        public double ProductTaxRate { get; set; }
    }
}
