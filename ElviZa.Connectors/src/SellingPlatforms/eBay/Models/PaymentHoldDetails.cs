/*
 * Maps the PaymentHoldDetails XML element for XmlSerializer, with the required seller actions held
 * in a nested RequiredSellerActionArray object.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName ="PaymentHoldDetails")]
    public class PaymentHoldDetails
    {
        /// <summary>
        /// Kept as a string, so no date parsing happens here, and an absent element leaves it null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "ExpectedReleaseDate")]
        public string ExpectedReleaseDate { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "NumOfReqSellerActions")]
        public string NumOfReqSellerActions { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "PaymentHoldReason")]
        public string PaymentHoldReason { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "RequiredSellerActionArray")]
        public RequiredSellerActionArray RequiredSellerActionArray { get; set; }
    }

}
