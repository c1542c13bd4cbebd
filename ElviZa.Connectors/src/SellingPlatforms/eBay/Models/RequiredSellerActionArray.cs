/*
 * Wraps the RequiredSellerActionArray element for XmlSerializer, and its property holds one
 * RequiredSellerAction string.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName = "RequiredSellerActionArray")]
    public class RequiredSellerActionArray
    {
        [System.Xml.Serialization.XmlElement(ElementName = "RequiredSellerAction")]
        public string RequiredSellerAction { get; set; }
    }

}
