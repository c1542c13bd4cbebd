/*
 * Declares the Orders v0 reads: one order, its address and buyer data, its items, and order
 * searches.
 */
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis
{
    /// <summary>
    /// The Orders API v0 calls OrdersV0Service makes.
    /// </summary>
    public interface IOrdersV0Api
    {
        ApiResponse<GetOrderResponse> GetOrder(string orderId);
        ApiResponse<GetOrderAddressResponse> GetOrderAddress(string orderId);
        ApiResponse<GetOrderBuyerInfoResponse> GetOrderBuyerInfo(string orderId);
        /// <summary>
        /// Because nextToken defaults to null, a first call can omit it. Later pages pass the token
        /// returned by the previous response.
        /// </summary>
        ApiResponse<GetOrderItemsResponse> GetOrderItems(string orderId, string nextToken = null);
        ApiResponse<GetOrderItemsBuyerInfoResponse> GetOrderItemsBuyerInfo(string orderId, string nextToken = null);
        /// <summary>
        /// Only marketplaceIds is required, and the date bounds are passed as strings, not DateTime
        /// values. Every other filter defaults to null, so callers name just the filters they use.
        /// </summary>
        ApiResponse<GetOrdersResponse> GetOrders(IList<string> marketplaceIds, string createdAfter = null, string createdBefore = null, string lastUpdatedAfter = null, string lastUpdatedBefore = null, List<string> orderStatuses = null, List<string> fulfillmentChannels = null, List<string> paymentMethods = null, string buyerEmail = null, string sellerOrderId = null, int? maxResultsPerPage = null, List<string> easyShipShipmentStatuses = null, string nextToken = null, List<string> amazonOrderIds = null, string actualFulfillmentSupplySourceId = null, bool? isISPU = null, string storeChainStoreId = null);
    }
}
