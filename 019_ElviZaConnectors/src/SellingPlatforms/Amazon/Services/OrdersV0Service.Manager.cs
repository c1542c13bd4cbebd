using System;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    public partial class OrdersV0Service
    {
        /// <summary>
        /// The orders created after the date (AmazonOrderManager.DownloadFBMOrders), through GetOrders with the
        /// date in the configuration's ISO 8601 format; the caller names no marketplace.
        /// </summary>
        public GetOrdersResponse ListOrdersByCreateDate(DateTime x_CreatedAfter, StatusPublisherHelper x_Sph = null)
        {
            return GetOrders(null, x_CreatedAfter.ToString(AmazonConfiguration.ISO8601_DATETIME_FORMAT));
        }
    }
}
