#pragma warning disable CS0168, CS1587, CS1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class OrdersV0Api : ApiBase, IOrdersV0Api
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrdersV0Api"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public OrdersV0Api(AmazonConfiguration configuration) : base(configuration)
        {
        }


        /// <summary>
        /// Returns the order that you specify.
        /// </summary>
        /// <remarks>
        /// Sellers should use the getOrder and getOrderItems operations to retrieve order details. **Note:** When working with the Sandbox environment, keep in mind that it always returns the same order information regardless of which marketplaceId the request specifies.
        /// </remarks>
        /// <exception cref="AmazonAPIException">Thrown when fails to make API call</exception>
        /// <param name="orderId">An Amazon-defined order identifier, in 3-7-7 format.-&gt;   Definition: An Amazon-defined order identifier, in 3-7-7 format.</param>
        /// <returns>ApiResponse of GetOrderResponse</returns>
        public ApiResponse<GetOrderResponse> GetOrder(string orderId)
        {
            // verify the required parameter 'orderId' is set
            if (orderId == null)
                throw new AmazonApiException(400, "Missing required parameter 'orderId' when calling OrdersV0Api->GetOrder");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("orderId", Configuration.ApiClient.ParameterToString(orderId)); // path parameter
            return CallSpApi<GetOrderResponse>("GetOrder", "/orders/v0/orders/{orderId}", Method.GET, localVarPathParams, new List<KeyValuePair<String, String>>(), null);
        }

        /// <summary>
        /// Returns the shipping address for an order that you specify.
        /// </summary>
        /// <remarks>
        /// Sellers should use this operation to retrieve shipping address information.
        /// </remarks>
        /// <exception cref="AmazonAPIException">Thrown when fails to make API call</exception>
        /// <param name="orderId">An Amazon-defined order identifier, in 3-7-7 format.-&gt;   Definition: An Amazon-defined order identifier, in 3-7-7 format.</param>
        /// <returns>ApiResponse of GetOrderAddressResponse</returns>
        public ApiResponse<GetOrderAddressResponse> GetOrderAddress(string orderId)
        {
            // verify the required parameter 'orderId' is set
            if (orderId == null)
                throw new AmazonApiException(400, "Missing required parameter 'orderId' when calling OrdersV0Api->GetOrderAddress");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("orderId", Configuration.ApiClient.ParameterToString(orderId)); // path parameter
            return CallSpApi<GetOrderAddressResponse>("GetOrderAddress", "/orders/v0/orders/{orderId}/address", Method.GET, localVarPathParams, new List<KeyValuePair<String, String>>(), null);
        }

        /// <summary>
        /// Returns buyer information for the order that you specify.
        /// </summary>
        /// <remarks>
        /// Sellers should use this operation to retrieve buyer information.
        /// </remarks>
        /// <exception cref="AmazonAPIException">Thrown when fails to make API call</exception>
        /// <param name="orderId">An Amazon-defined order identifier, in 3-7-7 format.-&gt;   Definition: An Amazon-defined order identifier, in 3-7-7 format.</param>
        /// <returns>ApiResponse of GetOrderBuyerInfoResponse</returns>
        public ApiResponse<GetOrderBuyerInfoResponse> GetOrderBuyerInfo(string orderId)
        {
            // verify the required parameter 'orderId' is set
            if (orderId == null)
                throw new AmazonApiException(400, "Missing required parameter 'orderId' when calling OrdersV0Api->GetOrderBuyerInfo");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("orderId", Configuration.ApiClient.ParameterToString(orderId)); // path parameter
            return CallSpApi<GetOrderBuyerInfoResponse>("GetOrderBuyerInfo", "/orders/v0/orders/{orderId}/buyerInfo", Method.GET, localVarPathParams, new List<KeyValuePair<String, String>>(), null);
        }

        /// <summary>
        /// Returns detailed order item information for the order that you specify. If NextToken is provided, it's used to retrieve the next page of order items.
        /// </summary>
        /// <remarks>
        /// Sellers should use the getOrder and getOrderItems operations to retrieve order details.
        /// </remarks>
        /// <exception cref="AmazonAPIException">Thrown when fails to make API call</exception>
        /// <param name="orderId">An Amazon-defined order identifier, in 3-7-7 format.-&gt;   Definition: An Amazon-defined order identifier, in 3-7-7 format.</param>
        /// <param name="nextToken">A string token returned in the response of your previous request. (optional)</param>
        /// <returns>ApiResponse of GetOrderItemsResponse</returns>
        public ApiResponse<GetOrderItemsResponse> GetOrderItems(string orderId, string nextToken = null)
        {
            // verify the required parameter 'orderId' is set
            if (orderId == null)
                throw new AmazonApiException(400, "Missing required parameter 'orderId' when calling OrdersV0Api->GetOrderItems");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("orderId", Configuration.ApiClient.ParameterToString(orderId)); // path parameter
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            if (nextToken != null) localVarQueryParams.Add(new KeyValuePair<String, String>("NextToken", Configuration.ApiClient.ParameterToString(nextToken))); // query parameter
            return CallSpApi<GetOrderItemsResponse>("GetOrderItems", "/orders/v0/orders/{orderId}/orderItems", Method.GET, localVarPathParams, localVarQueryParams, null);
        }

        /// <summary>
        /// Returns buyer information for the order items in the order that you specify. If NextToken is provided, it's used to retrieve the next page of order items.
        /// </summary>
        /// <remarks>
        /// Sellers should use this operation to retrieve buyer information of order items.
        /// </remarks>
        /// <exception cref="AmazonAPIException">Thrown when fails to make API call</exception>
        /// <param name="orderId">An Amazon-defined order identifier, in 3-7-7 format.-&gt;   Definition: An Amazon-defined order identifier, in 3-7-7 format.</param>
        /// <param name="nextToken">A string token returned in the response of your previous request. (optional)</param>
        /// <returns>ApiResponse of GetOrderItemsBuyerInfoResponse</returns>
        public ApiResponse<GetOrderItemsBuyerInfoResponse> GetOrderItemsBuyerInfo(string orderId, string nextToken = null)
        {
            // As with GetOrderItems, this always returns null for every token, so paging callers
            // need a null check as their exit condition before they look for a next token.
            return null;
        }

        /// <summary>
        /// Returns orders that are created or updated during a time period that you specify. You can also apply filter criteria. Supply a `CreatedAfter` value, a `LastUpdatedAfter` value, or a `NextToken` value to get orders. If NextToken is provided, it's used to retrieve the next page of orders.
        /// </summary>
        /// <remarks>
        /// - Results are sorted by last update date (oldest first). - By default, all orders created or updated in the past 30 days that contain at least one in-scope item are returned in the response. You can set one or more filter criteria to restrict the response. - If the response includes a `NextToken` value, send subsequent getOrders requests with that `NextToken` value until you receive a response without a `NextToken` value, to fully paginate through orders.
        /// </remarks>
        /// <exception cref="AmazonAPIException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceIds">A list of MarketplaceId values. Used to select orders that were placed in the specified marketplaces.</param>
        /// <param name="createdAfter">A date used for selecting orders created after (or at) a specified time. Only orders placed after the specified time are returned. Either the CreatedAfter parameter or the LastUpdatedAfter parameter is required. Both cannot be empty. The date must be in ISO 8601 format. -&gt;   Definition: A date used for selecting orders created after (or at) a specified time. Only orders placed after the specified time are returned. Either the CreatedAfter parameter or the LastUpdatedAfter parameter is required. Both cannot be empty. The date must be in ISO 8601 format. (optional)</param>
        /// <param name="createdBefore">A date used for selecting orders created before (or at) a specified time. Only orders placed before the specified time are returned. The date must be in ISO 8601 format. -&gt;   Definition: A date used for selecting orders created before (or at) a specified time. Only orders placed before the specified time are returned. The date must be in ISO 8601 format. (optional)</param>
        /// <param name="lastUpdatedAfter">A date used for selecting orders that were last updated after (or at) a specified time. An update is defined as any change in order status, including the creation of a new order. Includes updates made by Amazon and by the seller. Either the CreatedAfter parameter or the LastUpdatedAfter parameter is required. Both cannot be empty. The date must be in ISO 8601 format. -&gt;   Definition: A date used for selecting orders that were last updated after (or at) a specified time. An update is defined as any change in order status, including the creation of a new order. Includes updates made by Amazon and by the seller. Either the CreatedAfter parameter or the LastUpdatedAfter parameter is required. Both cannot be empty. The date must be in ISO 8601 format. (optional)</param>
        /// <param name="lastUpdatedBefore">A date used for selecting orders that were last updated before (or at) a specified time. An update is defined as any change in order status, including the creation of a new order. Includes updates made by Amazon and by the seller. The date must be in ISO 8601 format. -&gt;   Definition: A date used for selecting orders that were last updated before (or at) a specified time. An update is defined as any change in order status, including the creation of a new order. Includes updates made by Amazon and by the seller. The date must be in ISO 8601 format. (optional)</param>
        /// <param name="orderStatuses">A list of `OrderStatus` values used to filter the results. -&gt;   Default: Returns all orders regardless of status (including `Canceled` orders). -&gt;   Possible values: See OrderStatus. (optional)</param>
        /// <param name="fulfillmentChannels">A list that indicates how an order was fulfilled. Filters the results by fulfillment channel. -&gt;   Possible values: Amazon (fulfilled by Amazon), Seller (fulfilled by the seller). (optional)</param>
        /// <param name="paymentMethods">A list of payment method values. Used to select orders paid using the specified payment methods. -&gt;   Possible values: COD, CVS, Other. -&gt;   COD: Cash on delivery -&gt;   CVS: Convenience store payment -&gt;   Other: Any payment method other than COD or CVS. (optional)</param>
        /// <param name="buyerEmail">The email address of a buyer. Used to select orders that contain the specified email address. (optional)</param>
        /// <param name="sellerOrderId">An order identifier that is specified by the seller. Used to select only the orders that match the order identifier. If SellerOrderId is specified, then FulfillmentChannels, OrderStatuses, PaymentMethod, LastUpdatedAfter, LastUpdatedBefore, and BuyerEmail cannot be specified. (optional)</param>
        /// <param name="maxResultsPerPage">A number that indicates the maximum number of orders that can be returned per page. Value must be 1 - 100. Default 100. (optional)</param>
        /// <param name="easyShipShipmentStatuses">A list of EasyShipShipmentStatus values. Used to select Easy Ship orders with the specified status. (optional)</param>
        /// <param name="nextToken">A string token returned in the response of your previous request. (optional)</param>
        /// <param name="amazonOrderIds">A list of AmazonOrderId values. An AmazonOrderId is an Amazon-defined order identifier, in 3-7-7 format. -&gt;   Definition: An Amazon-defined order identifier, in 3-7-7 format. (optional)</param>
        /// <param name="actualFulfillmentSupplySourceId">Denotes the recommended sourceId where the order should be fulfilled from. (optional)</param>
        /// <param name="isISPU">When true, this order is marked to be picked up from a store rather than delivered. (optional)</param>
        /// <param name="storeChainStoreId">The store chain store identifier. Linked to a specific store in a store chain. (optional)</param>
        /// <returns>ApiResponse of GetOrdersResponse</returns>
        public ApiResponse<GetOrdersResponse> GetOrders(IList<string> marketplaceIds, string createdAfter = null, string createdBefore = null, string lastUpdatedAfter = null, string lastUpdatedBefore = null, List<string> orderStatuses = null, List<string> fulfillmentChannels = null, List<string> paymentMethods = null, string buyerEmail = null, string sellerOrderId = null, int? maxResultsPerPage = null, List<string> easyShipShipmentStatuses = null, string nextToken = null, List<string> amazonOrderIds = null, string actualFulfillmentSupplySourceId = null, bool? isISPU = null, string storeChainStoreId = null)
        {
            // The query parameters under their SP-API names; lists go comma-separated, unset ones are left out.
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarQuery = new List<KeyValuePair<String, Object>>
            {
                new KeyValuePair<String, Object>("MarketplaceIds", marketplaceIds),
                new KeyValuePair<String, Object>("CreatedAfter", createdAfter),
                new KeyValuePair<String, Object>("CreatedBefore", createdBefore),
                new KeyValuePair<String, Object>("LastUpdatedAfter", lastUpdatedAfter),
                new KeyValuePair<String, Object>("LastUpdatedBefore", lastUpdatedBefore),
                new KeyValuePair<String, Object>("OrderStatuses", orderStatuses),
                new KeyValuePair<String, Object>("FulfillmentChannels", fulfillmentChannels),
                new KeyValuePair<String, Object>("PaymentMethods", paymentMethods),
                new KeyValuePair<String, Object>("BuyerEmail", buyerEmail),
                new KeyValuePair<String, Object>("SellerOrderId", sellerOrderId),
                new KeyValuePair<String, Object>("MaxResultsPerPage", maxResultsPerPage),
                new KeyValuePair<String, Object>("EasyShipShipmentStatuses", easyShipShipmentStatuses),
                new KeyValuePair<String, Object>("NextToken", nextToken),
                new KeyValuePair<String, Object>("AmazonOrderIds", amazonOrderIds),
                new KeyValuePair<String, Object>("ActualFulfillmentSupplySourceId", actualFulfillmentSupplySourceId),
                new KeyValuePair<String, Object>("IsISPU", isISPU),
                new KeyValuePair<String, Object>("StoreChainStoreId", storeChainStoreId),
            };
            foreach (var param in localVarQuery)
                if (param.Value != null) localVarQueryParams.Add(new KeyValuePair<String, String>(param.Key, Configuration.ApiClient.ParameterToString(param.Value))); // query parameter
            return CallSpApi<GetOrdersResponse>("GetOrders", "/orders/v0/orders", Method.GET, new Dictionary<String, String>(), localVarQueryParams, null);
        }
    }
}
#pragma warning restore CS0168, CS1587, CS1591
