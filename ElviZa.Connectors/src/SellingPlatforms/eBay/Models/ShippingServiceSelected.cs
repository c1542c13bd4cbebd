/*
 * Maps a selected shipping service. Its name, priority and expedited flag stay strings, while the
 * cost, import-charge and package children bind to their own classes through XmlSerializer.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="ShippingServiceSelected")]
    public class ShippingServiceSelected { 
        /// <summary>
        /// This is a string rather than a bool, so its text is not checked when read.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="ExpeditedService")] 
        public string ExpeditedService { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="ImportCharge")] 
        public ImportCharge ImportCharge { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="ShippingPackageInfo")] 
        public ShippingPackageInfo ShippingPackageInfo { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="ShippingService")] 
        public string ShippingService { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="ShippingServiceAdditionalCost")] 
        public ShippingServiceAdditionalCost ShippingServiceAdditionalCost { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="ShippingServiceCost")] 
        public ShippingServiceCost ShippingServiceCost { get; set; } 
        /// <summary>
        /// Also a string, so comparing priorities numerically needs explicit parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="ShippingServicePriority")] 
        public string ShippingServicePriority { get; set; } 
    }
}
