using System;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    public partial class OrdersV0Service
    {
        /// <summary>
        /// The orders of the marketplaces created after the date (AmazonOrderManager.DownloadFBMOrders names no
        /// marketplace), through GetOrders with the date in the configuration's ISO 8601 format.
        /// </summary>
        public GetOrdersResponse ListOrdersByCreateDate(DateTime x_CreatedAfter, StatusPublisherHelper x_Sph = null, System.Collections.Generic.List<string> x_MarketplaceIds = null)
        {
            return GetOrders(x_MarketplaceIds, x_CreatedAfter.ToString(AmazonConfiguration.ISO8601_DATETIME_FORMAT));
        }
    }
}
