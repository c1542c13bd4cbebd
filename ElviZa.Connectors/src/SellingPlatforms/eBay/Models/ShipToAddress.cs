/*
 * Maps a ShipToAddress XML element for XmlSerializer and holds the address lines, city, region,
 * postal code, country, contact name and phone, identifiers, owner and usage values, plus a nested
 * AddressAttribute object, all as strings without validation.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName = "ShipToAddress")]
    public class ShipToAddress
    {
        /// <summary>
        /// This is a nested object, so an absent AddressAttribute element leaves it null, and a
        /// null value is left out when serializing.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "AddressAttribute")]
        public AddressAttribute AddressAttribute { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "AddressID")]
        public string AddressID { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "AddressOwner")]
        public string AddressOwner { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "AddressUsage")]
        public string AddressUsage { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "CityName")]
        public string CityName { get; set; }
        /// <summary>
        /// Country and CountryName are separate elements mapped on their own, and nothing here
        /// keeps the two consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Country")]
        public string Country { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "CountryName")]
        public string CountryName { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "ExternalAddressID")]
        public string ExternalAddressID { get; set; }
        /// <summary>
        /// Bound to the element named exactly Name, because XmlSerializer matches element names
        /// case-sensitively, so a differently cased element does not fill this property.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Name")]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Phone")]
        public string Phone { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "PostalCode")]
        public string PostalCode { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "ReferenceID")]
        public string ReferenceID { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "StateOrProvince")]
        public string StateOrProvince { get; set; }
        /// <summary>
        /// Street1 and Street2 map to two separate elements, so the second address line stays apart
        /// from the first and may be null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Street1")]
        public string Street1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Street2")]
        public string Street2 { get; set; }
    }

}
