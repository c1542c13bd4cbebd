/*
 * Implements IOrdersV0Service by passing each order request straight to an IOrdersV0Api and
 * returning the Data of its response. The constructor builds an OrdersV0Api from the
 * configuration, and the settable OrderV0Api property lets another implementation take its place.
 * No paging, retry or validation is added here; tokens and filters go through unchanged.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Services;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    public partial class OrdersV0Service : IOrdersV0Service
    {
        private IOrdersV0Api iOrdersV0Api;
        public IOrdersV0Api OrderV0Api { get => iOrdersV0Api; set => iOrdersV0Api = value; }

        public OrdersV0Service(AmazonConfiguration configuration)
        {
            iOrdersV0Api = new OrdersV0Api(configuration);
        }

        public GetOrderResponse GetOrder(string orderId)
        {
            // The null-conditional access returns null, instead of throwing, when the API returns
            // no response object.
            return OrderV0Api.GetOrder(orderId)?.Data;
        }

        public GetOrderAddressResponse GetOrderAddress(string orderId)
        {
            return OrderV0Api.GetOrderAddress(orderId)?.Data;
        }

        public GetOrderBuyerInfoResponse GetOrderBuyerInfo(string orderId)
        {
            return OrderV0Api.GetOrderBuyerInfo(orderId)?.Data;
        }

        /// <summary>
        /// Only one page is fetched; to read more, call again with a next token.
        /// </summary>
        public GetOrderItemsResponse GetOrderItems(string orderId, string nextToken = null)
        {
            return OrderV0Api.GetOrderItems(orderId, nextToken)?.Data;
        }

        public GetOrderItemsBuyerInfoResponse GetOrderItemsBuyerInfo(string orderId, string nextToken = null)
        {
            return OrderV0Api.GetOrderItemsBuyerInfo(orderId, nextToken)?.Data;
        }

        public GetOrdersResponse GetOrders(List<string> marketplaceIds, string createdAfter = null, string createdBefore = null, string lastUpdatedAfter = null, string lastUpdatedBefore = null, List<string> orderStatuses = null, List<string> fulfillmentChannels = null, List<string> paymentMethods = null, string buyerEmail = null, string sellerOrderId = null, int? maxResultsPerPage = null, List<string> easyShipShipmentStatuses = null, string nextToken = null, List<string> amazonOrderIds = null, string actualFulfillmentSupplySourceId = null, bool? isISPU = null, string storeChainStoreId = null)
        {
            // Arguments are passed by position, so their order must match the API method's
            // parameter list exactly.
            return OrderV0Api.GetOrders(marketplaceIds, createdAfter, createdBefore, lastUpdatedAfter, lastUpdatedBefore, orderStatuses, fulfillmentChannels, paymentMethods, buyerEmail, sellerOrderId, maxResultsPerPage, easyShipShipmentStatuses, nextToken, amazonOrderIds, actualFulfillmentSupplySourceId, isISPU, storeChainStoreId)?.Data;
        }
    }
}
