namespace ElviZa.Config.Data
{
    // Read by ElviZa's SellingPlatformConnectorSynchronizer's product import; kept in memory, no editor sets it.
    public partial class StockItemImportOptions
    {
        /// <summary>Whether products inactive in the shop are imported too.</summary>
        public bool ImportInactive { get; set; }
    }
}
