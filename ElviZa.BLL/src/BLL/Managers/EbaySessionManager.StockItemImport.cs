namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// The eBay API version the session works with, read by ElviZa's StockItemImporter (below 605 it takes the older item
    /// specifics import). Kept in memory: no setting or column stores it, so it is 0 until a caller sets it.
    /// </summary>
    public partial class EbaySessionManager
    {
        public int APIVersion { get; set; }
    }
}
