/*
 * Maps the XML body of a GetOrders response onto classes for XmlSerializer. GetOrdersResponse is
 * the document root, bound to the urn:ebay:apis:eBLBaseComponents namespace, and its child
 * elements fill paging fields, the order array and an Errors block. Most scalar values, counts and
 * page numbers among them, are kept as raw strings, so callers must parse them. PaginationModel
 * carries no serialization attributes and stands apart as plain integer paging data.
 */
using Newtonsoft.Json;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    /// <summary>
    /// The root name here matters only when Errors is read as a document on its own. When it is
    /// nested inside GetOrdersResponse, the element name comes from the attribute on that property.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Errors")]
    public class Errors
    {
        [System.Xml.Serialization.XmlElementAttribute("ErrorClassification")]
        public string ErrorClassification { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ErrorCode")]
        public string ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ErrorParameters")]
        public ErrorParameters ErrorParameters { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("LongMessage")]
        public string LongMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SeverityCode")]
        public string SeverityCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ShortMessage")]
        public string ShortMessage { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "GetOrdersResponse", Namespace = "urn:ebay:apis:eBLBaseComponents")]
    public class GetOrdersResponse
    {
        /// <summary>
        /// This is nullable so that a response without the element leaves it null instead of
        /// reading as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HasMoreOrders")]
        public bool? HasMoreOrders { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OrderArray")]
        public OrderArray OrderArray { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OrdersPerPage")]
        public string OrdersPerPage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PageNumber")]
        public string PageNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PaginationResult")]
        public PaginationResult PaginationResult { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ReturnedOrderCountActual")]
        public string ReturnedOrderCountActual { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Ack")]
        public string Ack { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Build")]
        public string Build { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CorrelationID")]
        public string CorrelationID { get; set; }

        /// <summary>
        /// One Errors element maps to this single property, not to a collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public Errors Errors { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("HardExpirationWarning")]
        public string HardExpirationWarning { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Timestamp")]
        public string Timestamp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Version")]
        public string Version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("xmlns")]
        public string Xmlns { get; set; }

        /// <summary>
        /// This receives any loose text directly inside the root element, alongside its child
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }


    public class PaginationModel
    {
        public int PageNumber { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
