namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The older shipping ID of an existing shipment that the SP-API merchant-fulfillment connector clears when it
    /// deletes the label (ShippingConnectorAmazonMerchantFulfillmentSPA); no column holds it: kept in memory.
    /// </summary>
    public abstract partial class ExistingShipment
    {
        public string X_ShippingID { get; set; }
    }
}
