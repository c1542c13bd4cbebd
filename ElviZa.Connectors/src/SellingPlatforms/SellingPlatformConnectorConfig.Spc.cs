namespace ElviZa.Connectors.SellingPlatforms
{
    // Read by ElviZa's SellingPlatformConnectorSynchronizer before its product import.
    public partial class SellingPlatformConnectorConfig
    {
        /// <summary>
        /// Whether products the connector imports become active stock items.
        /// </summary>
        public bool StockItemsActive { get; set; }
    }
}
