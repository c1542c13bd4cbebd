namespace ElviZa.Config
{
    /// <summary>
    /// Value 3 is not used; FBA is 4 and AutoStore is 5.
    /// </summary>
    public enum StockType
    {
        None = 0,
        Local = 1,
        Foreign = 2,
        FBA = 4,
        AutoStore = 5,
        // The older generation's stock types that ElviZa's StockConnectorFactory switches on; no stock here carries them.
        Default = 6,
        File = 7,
        eBay = 8,
        WooCommerce = 9,
        BigCommerce = 10,
        eBayFile = 11
    }
}
