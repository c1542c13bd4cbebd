namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Whether the shipments come mapped by their synchronizers and whether multi-package shipments are grouped by
    /// country (ShippingConnectorAmazonMerchantFulfillmentSPA); no screen sets them, so they read false.
    /// </summary>
    public partial class ShippingConnectorOptions
    {
        public bool x_MappedBySynchronizers { get; set; }
        public bool mp_EqualMultiPacketShipmentsByCountry { get; set; }
    }
}
