using System;

namespace ElviZa.Connectors.Models
{
    /// <summary>
    /// One marketplace order's result as the Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA)
    /// records it: the marketplace's order ID, the program's order and invoice numbers, and the
    /// order's creation time (null while unknown).
    /// </summary>
    public partial class FrameworkCommandProxyOrderUploadResult
    {
        public string MarketPlaceOrderID { get; set; }
        public string ERPOrderID { get; set; }
        public string ERPInvoiceID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
