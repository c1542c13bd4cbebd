namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// One article of a shipment's contents: OrderShipment and ParcelShipment gather them from the
    /// order's stock item details (Shipment.OrderInventory).
    /// </summary>
    public class InventoryData
    {
        public int ArticleID { get; set; }
        public ulong? EBayArticleID { get; set; }
        public string AmazonArticleID { get; set; }
        public int Quantity { get; set; }
    }
}
