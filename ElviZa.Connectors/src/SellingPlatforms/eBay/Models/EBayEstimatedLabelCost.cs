using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    /// <summary>
    /// Same currency-attribute-plus-text shape as the other cost models here.
    /// </summary>
    [XmlRoot(ElementName="EBayEstimatedLabelCost")]
    public class EBayEstimatedLabelCost {
        [XmlAttribute(AttributeName="currencyID")] 
        public string CurrencyID { get; set; } 
        [XmlText] 
        public string Text { get; set; } 
    }
}
