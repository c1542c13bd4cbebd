/*
 * Pairs one sync action and entity type with the list of payload objects it applies to.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class SyncApiTask
    {
        public SyncApiAction Action { get; set; }
        public ShopwareEntityType EntityType { get; set; }
        public List<object> Payloads { get; set; }
    }
}
