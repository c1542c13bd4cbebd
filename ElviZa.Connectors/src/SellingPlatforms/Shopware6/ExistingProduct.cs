/*
 * Groups a product ID with string lists of related IDs and relative URLs, such as media links,
 * options, categories and advanced prices.
 */
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class ExistingProduct
    {
        public string ID { get; set; }
        /// <summary>
        /// The lists have no initializer, so they stay null until set.
        /// </summary>
        public List<string> MediaLinkIDs { get; set; }
        public List<string> VisibilitySalesChannelsID { get; set; }
        public List<string> OptionIDs { get; set; }
        public List<string> CategoryIDs { get; set; }
        public List<string> ConfiguratorSettingsOptionIDs { get; set; }
        public List<string> RelativeProductUrls { get; set; }
        public List<string> AdvancedPriceIDs { get; set; }
    }
}
