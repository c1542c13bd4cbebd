using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The older setting's selling platform ("Amazon") that the SP-API merchant-fulfillment connector (ElviZa
    /// ShippingConnectorAmazonMerchantFulfillmentSPA) picks its accounts by: no column or setting field holds it, so it
    /// is kept in memory (null).
    /// </summary>
    public partial class SynchronizerSetting
    {
        [XmlIgnore]
        public string SellingPlatform { get; set; }
    }
}
