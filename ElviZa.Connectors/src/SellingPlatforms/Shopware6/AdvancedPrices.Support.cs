namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    // What SyncApiTaskFactory reads and sets of an advanced price: its ID (a new one when null),
    // the task whose result its rule is, and its price and quantity range.
    public partial class AdvancedPrices
    {
        public string ID { get; set; }
        public SyncApiTask Task { get; set; }
        public AdvancedPriceInfo Info => new AdvancedPriceInfo { Price = (double)Price, QuantityStart = QuantityStart, QuantityEnd = QuantityEnd };
    }

    public class AdvancedPriceInfo
    {
        public double Price { get; set; }
        public int QuantityStart { get; set; }
        public int? QuantityEnd { get; set; }
    }
}
