using System.Xml.Serialization;

namespace ElviZa.Helpers.Connectors
{
    partial class ShippingConnectorSetting
    {
        /// <summary>
        /// Whether the connector shows in the orders' pop-up menu as a shipping favourite, and its number there
        /// (EntityCustomFieldsGuiHelper.AddShippingConnectorFavMenu). No settings form or stored setting names them:
        /// kept in memory, not a favourite, 0.
        /// </summary>
        [XmlIgnore]
        public bool ShowInOrderPopupMenuAsFav { get; set; }

        [XmlIgnore]
        public int ConnectorNr { get; set; }
    }
}
