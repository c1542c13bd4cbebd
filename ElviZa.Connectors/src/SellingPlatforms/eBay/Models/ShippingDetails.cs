using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    /// <summary>
    /// The SalesTax class
    /// </summary>
    [XmlRoot(ElementName = "SalesTax")]
    public class SalesTax
    {
        /// <summary>
        /// The SalesTaxAmount of the SalesTax
        /// </summary>
        /// <value>The get SalesTaxAmount</value>
        [XmlElement(ElementName = "SalesTaxAmount")]
        public SalesTaxAmount SalesTaxAmount { get; set; }
        /// <summary>
        /// The SalesTaxPercent of the SalesTax
        /// </summary>
        /// <value>The get SalesTaxPercent</value>
        [XmlElement(ElementName = "SalesTaxPercent")]
        public string SalesTaxPercent { get; set; }
        /// <summary>
        /// The SalesTaxState of the SalesTax
        /// </summary>
        /// <value>The get SalesTaxState</value>
        [XmlElement(ElementName = "SalesTaxState")]
        public string SalesTaxState { get; set; }
        /// <summary>
        /// The ShippingIncludedInTax of the SalesTax
        /// </summary>
        /// <value>The get ShippingIncludedInTax</value>
        [XmlElement(ElementName = "ShippingIncludedInTax")]
        public string ShippingIncludedInTax { get; set; }
    }

    /// <summary>
    /// The ShipmentTrackingDetails class
    /// </summary>
    [XmlRoot(ElementName = "ShipmentTrackingDetails")]
    public class ShipmentTrackingDetails
    {
        /// <summary>
        /// The ShipmentTrackingNumber of the ShipmentTrackingDetails
        /// </summary>
        /// <value>The get ShipmentTrackingNumber</value>
        [XmlElement(ElementName = "ShipmentTrackingNumber")]
        public string ShipmentTrackingNumber { get; set; }
        /// <summary>
        /// The ShippingCarrierUsed of the ShipmentTrackingDetails
        /// </summary>
        /// <value>The get ShippingCarrierUsed</value>
        [XmlElement(ElementName = "ShippingCarrierUsed")]
        public string ShippingCarrierUsed { get; set; }
    }

    /// <summary>
    /// The ShippingPackageInfo class
    /// </summary>
    [XmlRoot(ElementName = "ShippingPackageInfo")]
    public class ShippingPackageInfo
    {
        /// <summary>
        /// The ActualDeliveryTime of the ShippingPackageInfo
        /// </summary>
        /// <value>The get ActualDeliveryTime</value>
        [XmlElement(ElementName = "ActualDeliveryTime")]
        public string ActualDeliveryTime { get; set; }
        /// <summary>
        /// The ScheduledDeliveryTimeMax of the ShippingPackageInfo
        /// </summary>
        /// <value>The get ScheduledDeliveryTimeMax</value>
        [XmlElement(ElementName = "ScheduledDeliveryTimeMax")]
        public string ScheduledDeliveryTimeMax { get; set; }
        /// <summary>
        /// The ScheduledDeliveryTimeMin of the ShippingPackageInfo
        /// </summary>
        /// <value>The get ScheduledDeliveryTimeMin</value>
        [XmlElement(ElementName = "ScheduledDeliveryTimeMin")]
        public string ScheduledDeliveryTimeMin { get; set; }
        /// <summary>
        /// The ShippingTrackingEvent of the ShippingPackageInfo
        /// </summary>
        /// <value>The get ShippingTrackingEvent</value>
        [XmlElement(ElementName = "ShippingTrackingEvent")]
        public string ShippingTrackingEvent { get; set; }
        /// <summary>
        /// The StoreID of the ShippingPackageInfo
        /// </summary>
        /// <value>The get StoreID</value>
        [XmlElement(ElementName = "StoreID")]
        public string StoreID { get; set; }
        /// <summary>
        /// The EstimatedDeliveryTimeMax of the ShippingPackageInfo
        /// </summary>
        /// <value>The get EstimatedDeliveryTimeMax</value>
        [XmlElement(ElementName = "EstimatedDeliveryTimeMax")]
        public string EstimatedDeliveryTimeMax { get; set; }
        /// <summary>
        /// The EstimatedDeliveryTimeMin of the ShippingPackageInfo
        /// </summary>
        /// <value>The get EstimatedDeliveryTimeMin</value>
        [XmlElement(ElementName = "EstimatedDeliveryTimeMin")]
        public string EstimatedDeliveryTimeMin { get; set; }
        /// <summary>
        /// The HandleByTime of the ShippingPackageInfo
        /// </summary>
        /// <value>The get HandleByTime</value>
        [XmlElement(ElementName = "HandleByTime")]
        public string HandleByTime { get; set; }
        /// <summary>
        /// The MaxNativeEstimatedDeliveryTime of the ShippingPackageInfo
        /// </summary>
        /// <value>The get MaxNativeEstimatedDeliveryTime</value>
        [XmlElement(ElementName = "MaxNativeEstimatedDeliveryTime")]
        public string MaxNativeEstimatedDeliveryTime { get; set; }
        /// <summary>
        /// The MinNativeEstimatedDeliveryTime of the ShippingPackageInfo
        /// </summary>
        /// <value>The get MinNativeEstimatedDeliveryTime</value>
        [XmlElement(ElementName = "MinNativeEstimatedDeliveryTime")]
        public string MinNativeEstimatedDeliveryTime { get; set; }
    }

    /// <summary>
    /// The ShippingServiceOptions class
    /// </summary>
    [XmlRoot(ElementName = "ShippingServiceOptions")]
    public class ShippingServiceOptions
    {
        /// <summary>
        /// The ExpeditedService of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ExpeditedService</value>
        [XmlElement(ElementName = "ExpeditedService")]
        public string ExpeditedService { get; set; }
        /// <summary>
        /// The ImportCharge of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ImportCharge</value>
        [XmlElement(ElementName = "ImportCharge")]
        public ImportCharge ImportCharge { get; set; }
        /// <summary>
        /// The ShippingPackageInfo of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ShippingPackageInfo</value>
        [XmlElement(ElementName = "ShippingPackageInfo")]
        public ShippingPackageInfo ShippingPackageInfo { get; set; }
        /// <summary>
        /// The ShippingService of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ShippingService</value>
        [XmlElement(ElementName = "ShippingService")]
        public string ShippingService { get; set; }
        /// <summary>
        /// The ShippingServiceAdditionalCost of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ShippingServiceAdditionalCost</value>
        [XmlElement(ElementName = "ShippingServiceAdditionalCost")]
        public ShippingServiceAdditionalCost ShippingServiceAdditionalCost { get; set; }
        /// <summary>
        /// The ShippingServiceCost of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ShippingServiceCost</value>
        [XmlElement(ElementName = "ShippingServiceCost")]
        public ShippingServiceCost ShippingServiceCost { get; set; }
        /// <summary>
        /// The ShippingServicePriority of the ShippingServiceOptions
        /// </summary>
        /// <value>The get ShippingServicePriority</value>
        [XmlElement(ElementName = "ShippingServicePriority")]
        public string ShippingServicePriority { get; set; }
    }

    /// <summary>
    /// The TaxJurisdiction class
    /// </summary>
    [XmlRoot(ElementName = "TaxJurisdiction")]
    public class TaxJurisdiction
    {
        /// <summary>
        /// The JurisdictionID of the TaxJurisdiction
        /// </summary>
        /// <value>The get JurisdictionID</value>
        [XmlElement(ElementName = "JurisdictionID")]
        public string JurisdictionID { get; set; }
        /// <summary>
        /// The SalesTaxPercent of the TaxJurisdiction
        /// </summary>
        /// <value>The get SalesTaxPercent</value>
        [XmlElement(ElementName = "SalesTaxPercent")]
        public string SalesTaxPercent { get; set; }
        /// <summary>
        /// The ShippingIncludedInTax of the TaxJurisdiction
        /// </summary>
        /// <value>The get ShippingIncludedInTax</value>
        [XmlElement(ElementName = "ShippingIncludedInTax")]
        public string ShippingIncludedInTax { get; set; }
    }

    /// <summary>
    /// The TaxTable class
    /// </summary>
    [XmlRoot(ElementName = "TaxTable")]
    public class TaxTable
    {
        /// <summary>
        /// The TaxJurisdiction of the TaxTable
        /// </summary>
        /// <value>The get TaxJurisdiction</value>
        [XmlElement(ElementName = "TaxJurisdiction")]
        public TaxJurisdiction TaxJurisdiction { get; set; }
    }

    /// <summary>
    /// The ShippingDetails class
    /// </summary>
    [XmlRoot(ElementName = "ShippingDetails")]
    public class ShippingDetails
    {
        /// <summary>
        /// The CalculatedShippingRate of the ShippingDetails
        /// </summary>
        /// <value>The get CalculatedShippingRate</value>
        [XmlElement(ElementName = "CalculatedShippingRate")]
        public CalculatedShippingRate CalculatedShippingRate { get; set; }
        /// <summary>
        /// The CODCost of the ShippingDetails
        /// </summary>
        /// <value>The get CODCost</value>
        [XmlElement(ElementName = "CODCost")]
        public CODCost CODCost { get; set; }
        /// <summary>
        /// The eBayEstimatedLabelCost of the ShippingDetails
        /// </summary>
        /// <value>The get eBayEstimatedLabelCost</value>
        [XmlElement(ElementName = "eBayEstimatedLabelCost")]
        public EBayEstimatedLabelCost EBayEstimatedLabelCost { get; set; }
        /// <summary>
        /// The InternationalShippingServiceOption of the ShippingDetails
        /// </summary>
        /// <value>The get InternationalShippingServiceOption</value>
        [XmlElement(ElementName = "InternationalShippingServiceOption")]
        public InternationalShippingServiceOption InternationalShippingServiceOption { get; set; }
        /// <summary>
        /// The SalesTax of the ShippingDetails
        /// </summary>
        /// <value>The get SalesTax</value>
        [XmlElement(ElementName = "SalesTax")]
        public SalesTax SalesTax { get; set; }
        /// <summary>
        /// The SellingManagerSalesRecordNumber of the ShippingDetails
        /// </summary>
        /// <value>The get SellingManagerSalesRecordNumber</value>
        [XmlElement(ElementName = "SellingManagerSalesRecordNumber")]
        public string SellingManagerSalesRecordNumber { get; set; }
        /// <summary>
        /// The ShipmentTrackingDetails of the ShippingDetails
        /// </summary>
        /// <value>The get ShipmentTrackingDetails</value>
        [XmlElement(ElementName = "ShipmentTrackingDetails")]
        public ShipmentTrackingDetails ShipmentTrackingDetails { get; set; }
        /// <summary>
        /// The ShippingServiceOptions of the ShippingDetails
        /// </summary>
        /// <value>The get ShippingServiceOptions</value>
        [XmlElement(ElementName = "ShippingServiceOptions")]
        public ShippingServiceOptions ShippingServiceOptions { get; set; }
        /// <summary>
        /// The TaxTable of the ShippingDetails
        /// </summary>
        /// <value>The get TaxTable</value>
        [XmlElement(ElementName = "TaxTable")]
        public TaxTable TaxTable { get; set; }
    }
}
