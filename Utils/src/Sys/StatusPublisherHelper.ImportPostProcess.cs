namespace Utils.Sys
{
    /// <summary>
    /// The units ElviZa's StockItemImportPostProcessContainer names while it post-processes a stock item:
    /// the item's ID (1), its default eBay listing's name (2), its DBID (3) and the letters of the steps taken (4).
    /// Kept with the helper; nothing shows them.
    /// </summary>
    public partial class StatusPublisherHelper
    {
        public object ProcessedUnit1 { get; set; }

        public object ProcessedUnit2 { get; set; }

        public object ProcessedUnit3 { get; set; }

        public string ProcessedUnit4 { get; set; }
    }
}
