using System;
using RestSharp;
using Utils.Sys;
using Utils.Web;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.FbaOutbound;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class FbaOutboundApi : ApiBase, IFbaOutboundApi, IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FbaOutboundApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public FbaOutboundApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Deletes the specified fulfillment order.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="sellerFulfillmentOrderId">Required; Provides the identifier of the fulfillment order to cancel.</param>
        /// <returns>CancelFulfillmentOrderResponse</returns>
        public CancelFulfillmentOrderResponse CancelFulfillmentOrder(string sellerFulfillmentOrderId)
        {
            // No request is sent and the argument is not checked, so a null or unknown id neither
            // throws nor cancels anything. Callers get the return type's default value and must
            // handle it as "no response".
            return default;
        }
    
        /// <summary>
        /// Deletes the specified fulfillment order.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="sellerFulfillmentOrderId">Required; Provides the identifier of the fulfillment order to cancel.</param>
        /// <returns>ApiResponse (CancelFulfillmentOrderResponse)</returns>
        public ApiResponse<CancelFulfillmentOrderResponse> CancelFulfillmentOrderWithHttpInfo(string sellerFulfillmentOrderId)
        {
            // Returns the default value without sending anything, so there is no ApiResponse to
            // read a status code or headers from. The documented GeneralException is never raised
            // here.
            return default;
        }
        /// <summary>
        /// Requests that Amazon ship items from the seller's inventory to a destination address.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CreateFulfillmentOrderResponse</returns>
        public CreateFulfillmentOrderResponse CreateFulfillmentOrder(CreateFulfillmentOrderRequest body)
        {
            // The body is not read or validated, so a null request is accepted. The result is
            // always the return type's default value, so no order is created.
            return default;
        }
    
        /// <summary>
        /// Requests that Amazon ship items from the seller's inventory to a destination address.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse (CreateFulfillmentOrderResponse)</returns>
        public ApiResponse<CreateFulfillmentOrderResponse> CreateFulfillmentOrderWithHttpInfo(CreateFulfillmentOrderRequest body)
        {
            // Always yields the default value, so callers must check for it before reading a
            // status or data.
            return default;
        }
        /// <summary>
        /// Requests a return authorization.  A successful request returns a return authorization in PDF format for the seller to include in the return package, and the URL for the paperless version of the return authorization.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="sellerFulfillmentOrderId">Required; Provides the identifier of the fulfillment order containing the item to return.</param>
        /// <returns>CreateFulfillmentReturnResponse</returns>
        public CreateFulfillmentReturnResponse CreateFulfillmentReturn(CreateFulfillmentReturnRequest body, string sellerFulfillmentOrderId)
        {
            // Neither argument is inspected, so a missing order id or body does not raise an
            // error. The result is always the default value.
            return default;
        }
    
        /// <summary>
        /// Requests a return authorization.  A successful request returns a return authorization in PDF format for the seller to include in the return package, and the URL for the paperless version of the return authorization.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="sellerFulfillmentOrderId">Required; Provides the identifier of the fulfillment order containing the item to return.</param>
        /// <returns>ApiResponse (CreateFulfillmentReturnResponse)</returns>
        public ApiResponse<CreateFulfillmentReturnResponse> CreateFulfillmentReturnWithHttpInfo(CreateFulfillmentReturnRequest body, string sellerFulfillmentOrderId)
        {
            // Returns the default value whatever arguments are passed, so no return authorization
            // or paperless link is produced.
            return default;
        }
        /// <summary>
        /// Gets a list of inventory assigned to the specified fulfillment feature and marketplace.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceId">Required; The marketplace for which to return feature inventory.</param>
        /// <param name="featureName">Required; The name of the feature whose assigned inventory you want to return.</param>
        /// <param name="nextToken">Optional; used for pagination when there are more pages to return.  This token is returned from your previous call. (optional)</param>
        /// <returns>GetFeatureInventoryResponse</returns>
        public GetFeatureInventoryResponse GetFeatureInventory(string marketplaceId, string featureName, string nextToken = null)
        {
            // nextToken may be null for the first page. Because the result is always the default
            // value, a paging loop that stops on a missing token ends after one call.
            return default;
        }
    
        /// <summary>
        /// Gets a list of inventory assigned to the specified fulfillment feature and marketplace.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceId">Required; The marketplace for which to return feature inventory.</param>
        /// <param name="featureName">Required; The name of the feature whose assigned inventory you want to return.</param>
        /// <param name="nextToken">Optional; used for pagination when there are more pages to return.  This token is returned from your previous call. (optional)</param>
        /// <returns>ApiResponse (GetFeatureInventoryResponse)</returns>
        public ApiResponse<GetFeatureInventoryResponse> GetFeatureInventoryWithHttpInfo(string marketplaceId, string featureName, string nextToken = null)
        {
            // The required marketplace and feature arguments are not checked. The result is always
            // the default value.
            return default;
        }
        /// <summary>
        /// Gets the specified fulfillment feature's availability and eligibility.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceId">Required; The marketplace for which to return an item's fulfillment feature availability and eligibility.</param>
        /// <param name="featureName">Required; The name of the feature for which to return an item's availability and eligibility.</param>
        /// <param name="sellerSku">Required; The seller SKU of the item.</param>
        /// <returns>GetFeatureSkuResponse</returns>
        public GetFeatureSkuResponse GetFeatureSKU(string marketplaceId, string featureName, string sellerSku)
        {
            // A null or empty sellerSku is not rejected, and the result is always the default
            // value.
            return default;
        }
    
        /// <summary>
        /// Gets the specified fulfillment feature's availability and eligibility.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceId">Required; The marketplace for which to return an item's fulfillment feature availability and eligibility.</param>
        /// <param name="featureName">Required; The name of the feature for which to return an item's availability and eligibility.</param>
        /// <param name="sellerSku">Required; The seller SKU of the item.</param>
        /// <returns>ApiResponse (GetFeatureSkuResponse)</returns>
        public ApiResponse<GetFeatureSkuResponse> GetFeatureSKUWithHttpInfo(string marketplaceId, string featureName, string sellerSku)
        {
            // Always the default value, so there is no availability or eligibility data to
            // inspect.
            return default;
        }
        /// <summary>
        /// Gets a list of fulfillment features for a merchant.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceId">Required; Returns features available in the given marketplace, a marketplace identifier.</param>
        /// <returns>GetFeaturesResponse</returns>
        public GetFeaturesResponse GetFeatures(string marketplaceId)
        {
            // Always returns the default value for any marketplace id, including null.
            return default;
        }
    
        /// <summary>
        /// Gets a list of fulfillment features for a merchant.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceId">Required; Returns features available in the given marketplace, a marketplace identifier.</param>
        /// <returns>ApiResponse (GetFeaturesResponse)</returns>
        public ApiResponse<GetFeaturesResponse> GetFeaturesWithHttpInfo(string marketplaceId)
        {
            // No call is made, so there is no HTTP status to test. The result is always the
            // default value.
            return default;
        }
        /// <summary>
        /// Returns delivery and item information, an estimate of fees, and more for the specified fulfillment order.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="sellerFulfillmentOrderId">Required; The seller-designated fulfillment order identifier for which to return the fulfillment order.</param>
        /// <returns>GetFulfillmentOrderResponse</returns>
        public GetFulfillmentOrderResponse GetFulfillmentOrder(string sellerFulfillmentOrderId)
        {
            // The order id is not used, and the result is always the default value.
            return default;
        }
    
        /// <summary>
        /// Returns delivery and item information, an estimate of fees, and more for the specified fulfillment order.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="sellerFulfillmentOrderId">Required; The seller-designated fulfillment order identifier for which to return the fulfillment order.</param>
        /// <returns>ApiResponse (GetFulfillmentOrderResponse)</returns>
        public ApiResponse<GetFulfillmentOrderResponse> GetFulfillmentOrderWithHttpInfo(string sellerFulfillmentOrderId)
        {
            // Returns the default value, so "order not found" cannot be told apart from any other
            // outcome.
            return default;
        }
        /// <summary>
        /// Returns a list of fulfillment order previews based on shipping speed categories and a shipping address that you specify.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>GetFulfillmentPreviewResponse</returns>
        public GetFulfillmentPreviewResponse GetFulfillmentPreview(GetFulfillmentPreviewRequest body)
        {
            // The preview request is not read, and the result is always the default value.
            return default;
        }
    
        /// <summary>
        /// Returns a list of fulfillment order previews based on shipping speed categories and a shipping address that you specify.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse (GetFulfillmentPreviewResponse)</returns>
        public ApiResponse<GetFulfillmentPreviewResponse> GetFulfillmentPreviewWithHttpInfo(GetFulfillmentPreviewRequest body)
        {
            // Always the default value, regardless of the shipping speeds or address in the body.
            return default;
        }
        /// <summary>
        /// Returns the tracking number and a link to the tracking information on the carrier\&#39;s web site.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="packageNumber">Required; Identifies the package for which to return tracking information.</param>
        /// <returns>GetPackageTrackingDetailsResponse</returns>
        public GetPackageTrackingDetailsResponse GetPackageTrackingDetails(int? packageNumber)
        {
            // packageNumber is nullable but documented as required. Null is not rejected here, and
            // the result is always the default value.
            return default;
        }
    
        /// <summary>
        /// Returns the tracking number and a link to the tracking information on the carrier\&#39;s web site.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="packageNumber">Required; Identifies the package for which to return tracking information.</param>
        /// <returns>ApiResponse (GetPackageTrackingDetailsResponse)</returns>
        public ApiResponse<GetPackageTrackingDetailsResponse> GetPackageTrackingDetailsWithHttpInfo(int? packageNumber)
        {
            // Always the default value, whatever the package number is, null included.
            return default;
        }
        /// <summary>
        /// Returns an array of fulfillment order information for a merchant\&#39;s seller-fulfilled orders with a created or updated timestamp that falls within a specified date range.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="queryStartDate">Optional; The earliest date and time of the fulfillment orders to return. (optional)</param>
        /// <param name="nextToken">Optional; used for pagination when there are more orders than the specified PageSize.  This token is returned from your previous request call. (optional)</param>
        /// <returns>ListAllFulfillmentOrdersResponse</returns>
        public ListAllFulfillmentOrdersResponse ListAllFulfillmentOrders(DateTime? queryStartDate = default(DateTime?), string nextToken = null)
        {
            // Both arguments are optional. With neither given, or with any values, the result is
            // the default value.
            return default;
        }
    
        /// <summary>
        /// Returns an array of fulfillment order information for a merchant\&#39;s seller-fulfilled orders with a created or updated timestamp that falls within a specified date range.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="queryStartDate">Optional; The earliest date and time of the fulfillment orders to return. (optional)</param>
        /// <param name="nextToken">Optional; used for pagination when there are more orders than the specified PageSize.  This token is returned from your previous request call. (optional)</param>
        /// <returns>ApiResponse (ListAllFulfillmentOrdersResponse)</returns>
        public ApiResponse<ListAllFulfillmentOrdersResponse> ListAllFulfillmentOrdersWithHttpInfo(DateTime? queryStartDate = default(DateTime?), string nextToken = null)
        {
            // Always the default value, so a caller paging on nextToken stops after the first
            // call.
            return default;
        }
        /// <summary>
        /// Returns a list of reason codes that you can use to explain why the specified item is being returned.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="sellerSku">Required; The seller SKU of the item.</param>
        /// <param name="language">Required; The language in which you want to get return reasons back. This should be in xx-XX format, en-US for example.</param>
        /// <param name="marketplaceId">Optional; The marketplace from which the item was fulfilled. (optional)</param>
        /// <param name="sellerFulfillmentOrderId">Optional; Specifies the fulfillment order to use to lookup return reasons. (optional)</param>
        /// <returns>ListReturnReasonCodesResponse</returns>
        public ListReturnReasonCodesResponse ListReturnReasonCodes(string sellerSku, string language, string marketplaceId = null, string sellerFulfillmentOrderId = null)
        {
            // The xx-XX language format is documented but not checked. The result is always the
            // default value.
            return default;
        }
    
        /// <summary>
        /// Returns a list of reason codes that you can use to explain why the specified item is being returned.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="sellerSku">Required; The seller SKU of the item.</param>
        /// <param name="language">Required; The language in which you want to get return reasons back. This should be in xx-XX format, en-US for example.</param>
        /// <param name="marketplaceId">Optional; The marketplace from which the item was fulfilled. (optional)</param>
        /// <param name="sellerFulfillmentOrderId">Optional; Specifies the fulfillment order to use to lookup return reasons. (optional)</param>
        /// <returns>ApiResponse (ListReturnReasonCodesResponse)</returns>
        public ApiResponse<ListReturnReasonCodesResponse> ListReturnReasonCodesWithHttpInfo(string sellerSku, string language, string marketplaceId = null, string sellerFulfillmentOrderId = null)
        {
            // Optional marketplace and order filters are ignored, and the result is always the
            // default value.
            return default;
        }
        /// <summary>
        /// Updates and/or requests shipment for a fulfillment order.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="sellerFulfillmentOrderId">Required; Provides the identifier of the fulfillment order to update.</param>
        /// <returns>UpdateFulfillmentOrderResponse</returns>
        public UpdateFulfillmentOrderResponse UpdateFulfillmentOrder(UpdateFulfillmentOrderRequest body, string sellerFulfillmentOrderId)
        {
            // Neither the update body nor the id is used, and the result is always the default
            // value.
            return default;
        }
    
        /// <summary>
        /// Updates and/or requests shipment for a fulfillment order.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="sellerFulfillmentOrderId">Required; Provides the identifier of the fulfillment order to update.</param>
        /// <returns>ApiResponse (UpdateFulfillmentOrderResponse)</returns>
        public ApiResponse<UpdateFulfillmentOrderResponse> UpdateFulfillmentOrderWithHttpInfo(UpdateFulfillmentOrderRequest body, string sellerFulfillmentOrderId)
        {
            // Always returns the default value, so no update or shipment request takes place.
            return default;
        }
    }
}
