using System.Xml.Serialization;

namespace ElviZa.Helpers.Connectors
{
    partial class ShippingConnectorSetting
    {
        /// <summary>
        /// The internal function the connector is set up for (AddressValidator takes the first set up for
        /// AddressValidation). No settings form or stored setting names it: kept in memory, null (none).
        /// </summary>
        [XmlIgnore]
        public CObjProp? InternalFunction { get; set; }
    }
}
