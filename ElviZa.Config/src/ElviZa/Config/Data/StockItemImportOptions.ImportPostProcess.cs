namespace ElviZa.Config.Data
{
    // Read by ElviZa's StockItemImportPostProcessContainer; kept in memory, no editor sets them.
    public partial class StockItemImportOptions
    {
        /// <summary>How bundles/packages are post-processed: 2 re-applies the value prices, 1 patches the multi-quantity listings' quantities.</summary>
        public int GroupPackageBundleOption { get; set; }

        /// <summary>With GroupPackageBundleOption 2, 1 first purges an existing item's prices with their VAT.</summary>
        public int PriceTaxOption { get; set; }
    }
}
