/*
 * Plain data holder implementing IFrameworkCommandProxyOrderResponse: a success flag, the latest
 * order date, the total order count, and the count and date range of orders flagged as missing
 * Amazon PII.
 */
using System;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.Models
{
    public partial class FrameworkCommandProxyOrderResponse : IFrameworkCommandProxyOrderResponse
    {
        #region Interface Implementation
        public DateTime LatestOrderDate { get; set; }
        public bool Successfull { get; set; }
        public bool AmazonPIIMissing { get; set; }
        public int OrdersWithMissingAmazonPII { get; set; }
        public int TotalOrders { get; set; }
        public DateTime LatestOrderDateWithMissingAmazonPII { get; set; }
        public DateTime OldestOrderDateWithMissingAmazonPII { get; set; }
        #endregion

    }
}
