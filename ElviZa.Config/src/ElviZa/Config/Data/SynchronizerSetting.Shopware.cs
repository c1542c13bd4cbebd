using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The Shopware values of the older setting: no column or setting field holds them, so they are kept in memory
    /// (the last order ID for the setting's life, the rest blank or 0 as nothing sets them).
    /// </summary>
    public partial class SynchronizerSetting
    {
        [XmlIgnore]
        public int SW_LAST_ORDER_ID { get; set; }

        [XmlIgnore]
        public int SW_SHIPPING_TAX_ID { get; set; }

        [XmlIgnore]
        public string SW_CUSTOMER_GROUP { get; set; }

        [XmlIgnore]
        public string SW_ARTICLE_STATE_KEY { get; set; }

        [XmlIgnore]
        public string SW_VARIATION_ID_KEY { get; set; }

        /// <summary>The decimal separator the shop's numbers are written with.</summary>
        [XmlIgnore]
        public string DatabaseDecimalSeparator { get; set; }
    }
}
