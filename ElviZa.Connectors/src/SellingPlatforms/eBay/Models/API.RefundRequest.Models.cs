/*
 * Defines the JSON shapes for issuing a refund through Newtonsoft.Json. A RefundRequestModel lists
 * RefundItemModel entries, and each entry names a line item, an amount, and a legacy item and
 * transaction pair. RefundResponseModel holds the returned refund id and status.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    public class RefundRequestModel
    {
        [JsonProperty("reasonForRefund")]
        public string ReasonForRefund { get; set; }
        
        [JsonProperty("comment")]
        public string Comment { get; set; }
        
        [JsonProperty("refundItems")]
        public List<RefundItemModel> RefundItems { get; set; }
    }

    public class RefundItemModel
    {
        [JsonProperty("refundAmount")]
        public SimpleAmountModel RefundAmount { get; set; }
        
        [JsonProperty("lineItemId")]
        public string LineItemId { get; set; }
        
        [JsonProperty("legacyReference")]
        public LegacyReferenceModel LegacyReference { get; set; }
    }

    public class LegacyReferenceModel
    {
        [JsonProperty("legacyTransactionId")]
        public string LegacyTransactionId { get; set; }
        
        [JsonProperty("legacyItemId")]
        public string LegacyItemId { get; set; }
    }

    public class SimpleAmountModel
    {
        /// <summary>
        /// This is held as a double, so it is written as a JSON number rather than a string.
        /// </summary>
        [JsonProperty("value")]
        public double Value { get; set; }
        
        [JsonProperty("currency")]
        public string Currency { get; set; }
    }

    /// <summary>
    /// These properties have no JsonProperty names, so on reading, Newtonsoft matches fields such
    /// as refundId to them by case-insensitive name.
    /// </summary>
    public class RefundResponseModel
    {
        public string RefundId { get; set; }
        
        public string RefundStatus { get; set; }
    }
}
