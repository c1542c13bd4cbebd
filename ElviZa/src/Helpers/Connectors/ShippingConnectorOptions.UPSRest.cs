namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Whether a document's shipments go out as one multi-package shipment (UPSRestConnector); no screen sets it, so
    /// it reads false.
    /// </summary>
    public partial class ShippingConnectorOptions
    {
        public bool mp_CreateMultiPacketShipment { get; set; }
    }
}
