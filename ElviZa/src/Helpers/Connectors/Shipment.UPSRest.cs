namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The marketplace label data of the older shipment model that the UPS REST connector reads (UPSRestConnector). No
    /// column holds them and nothing in the program sets them: they are kept in memory and read null.
    /// </summary>
    public abstract partial class Shipment
    {
        public ShippingLabelData MPP_ShippingLabelData { get; set; }
        public string MPP_ShippingTrackingID { get; set; }
        public string SellingPlatform { get; set; }
        public string SellerLogin { get; set; }
        public string OriginalConnectorOrSynchronizerID { get; set; }
        public string HandlingLabelURL { get; set; }

        /// <summary>
        /// A label the marketplace hands with the shipment: its format ("PNG", ...) and its base64 data.
        /// </summary>
        public class ShippingLabelData
        {
            public string LabelFormat { get; set; }
            public string LabelData { get; set; }
        }
    }
}
