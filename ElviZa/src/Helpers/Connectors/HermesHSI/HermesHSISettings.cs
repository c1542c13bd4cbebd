using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors.HermesHSI
{
    /// <summary>
    /// The Hermes HSI account data a shipping connector setting carries (ShippingConnectorSetting.HermesHSISettings).
    /// </summary>
    public class HermesHSISettings : SerializeableObject
    {
        // The account, the sender and the services the settings dialog edits (its fields' names).
        public string Username { get; set; }
        public string Password { get; set; }
        public bool UseSpecificSenderAddress { get; set; }
        public ShippingConnectorSenderAddress SenderAddress { get; set; }
        public string ParcelClass { get; set; }
        public bool DangerousGoods { get; set; }
        public bool BulkGoods { get; set; }
        public bool NoNeighbourDelivery { get; set; }
        public bool Notification { get; set; }
        public bool NextDay { get; set; }
        public bool EveningDelivery { get; set; }
    }
}
