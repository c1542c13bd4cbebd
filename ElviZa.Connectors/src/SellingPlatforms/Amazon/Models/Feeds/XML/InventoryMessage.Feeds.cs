using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    // The plainest message of the inventory feed (POST_INVENTORY_AVAILABILITY_DATA): the item's SKU and quantity,
    // as the stock command sends them.
    public partial class InventoryMessage
    {
        [XmlElement(ElementName = "MessageID")]
        public int MessageID { get; set; }
        [XmlElement(ElementName = "OperationType")]
        public string OperationType { get; set; }
        [XmlElement(ElementName = "Inventory")]
        public Inventory Inventory { get; set; }
    }

    public partial class Inventory
    {
        [XmlElement(ElementName = "SKU")]
        public string SKU { get; set; }
        [XmlElement(ElementName = "Quantity")]
        public int Quantity { get; set; }
    }
}
