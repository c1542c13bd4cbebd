/*
 * Maps the PickupMethodSelected XML element for XmlSerializer, turning the chosen pickup method,
 * store, location, status, merchant code and fulfilment time into string properties without
 * converting or checking any of them.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName = "PickupMethodSelected")]
    public class PickupMethodSelected
    {
        [System.Xml.Serialization.XmlElement(ElementName = "MerchantPickupCode")]
        public string MerchantPickupCode { get; set; }
        /// <summary>
        /// The fulfilment time stays raw text, and an absent element leaves it null rather than
        /// giving a default time.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PickupFulfillmentTime")]
        public string PickupFulfillmentTime { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "PickupLocationUUID")]
        public string PickupLocationUUID { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "PickupMethod")]
        public string PickupMethod { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "PickupStatus")]
        public string PickupStatus { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "PickupStoreID")]
        public string PickupStoreID { get; set; }
    }

}
