namespace ElviZa.Helpers.Connectors
{
    public partial class OrderShipment
    {
        /// <summary>
        /// A copy of a shipment for one label group of the UPS REST connector: a shipment of the same order, package
        /// position, receiver and marketplace label data.
        /// </summary>
        public OrderShipment(Shipment x_Shipment)
            : this(x_Shipment.Order, x_Shipment.ResolvedEmailAddress, x_Shipment.PackagePositionInGroup, x_Shipment.PackageCountInGroup)
        {
            this.Documents = x_Shipment.Documents;
            this.ShippingAddress = x_Shipment.ShippingAddress;
            this.ConnectorOrSynchronizerID = x_Shipment.ConnectorOrSynchronizerID;
            this.MPP_ShippingLabelData = x_Shipment.MPP_ShippingLabelData;
            this.MPP_ShippingTrackingID = x_Shipment.MPP_ShippingTrackingID;
            this.SellingPlatform = x_Shipment.SellingPlatform;
            this.SellerLogin = x_Shipment.SellerLogin;
            this.OriginalConnectorOrSynchronizerID = x_Shipment.OriginalConnectorOrSynchronizerID;
            this.HandlingLabelURL = x_Shipment.HandlingLabelURL;
        }
    }

    public partial class OrderExistingShipment
    {
        /// <summary>
        /// The label a shipment was sent with (UPSRestConnector); kept in memory.
        /// </summary>
        public string LabelURL { get; set; }

        /// <summary>
        /// A shipment the UPS REST connector files as sent: its tracking number, label address and success; it names
        /// no order of its own.
        /// </summary>
        public OrderExistingShipment(string x_TrackingNumber, string x_LabelURL, bool x_Success)
        {
            this.TrackingNumber = x_TrackingNumber;
            this.LabelURL = x_LabelURL;
            this.Success = x_Success;
        }
    }
}
