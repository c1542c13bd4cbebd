using System.Collections.Generic;

namespace ElviZa.Connectors.Models
{
    /// <summary>
    /// The upload result's members the Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA) reads
    /// when it records the results in the item mappings: the mapping table, the marketplace's item
    /// number, the SKU it applies to, the program's item ID, the action, item type and country code,
    /// the documents the result names and the document set on it.
    /// </summary>
    public partial class FrameworkCommandProxyItemUploadResult
    {
        public string MappingTable { get; set; }
        public string ExternalItemNo { get; set; }
        public string AppliesToSKU { get; set; }
        public int? ERPItemID { get; set; }
        public string Action { get; set; }
        public string ItemType { get; set; }
        public string CountryCode { get; set; }
        public List<MappedDocument> MappedDocuments { get; set; }
        public object Document { get; set; }

        /// <summary>A document an upload result names: its type and number.</summary>
        public class MappedDocument
        {
            public DocTypeValue DocTypeLink { get; set; }
            public string DocumentLinkNo { get; set; }
        }
    }

    /// <summary>
    /// The older program's document types an upload result names: order (PO) and invoice (IN).
    /// </summary>
    public enum DocTypeValue
    {
        PO,
        IN
    }
}
