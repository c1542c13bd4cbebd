using ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using RestSharp;
using System.Runtime.CompilerServices;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class MerchantFulfillmentApi : ApiBase, IMerchantFulfillmentApi, ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MerchantFulfillmentApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public MerchantFulfillmentApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// The service cancels a shipment. Cancelling the shipment indicates that you will not ship the item and the Amazon Buy Shipping service refunds the cost of the shipment to the buyer. Before you purchase a shipment, you can check the characteristics of the shipment, including any Amazon Buy Shipping service restrictions, by calling the getEligibleShipmentServices operation. For more information about using the getEligibleShipmentServices operation, consult the Amazon Buy Shipping API Guide.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId">
        /// The path parameter shipmentId is an Amazon-defined shipment identifier.
        /// </param>
        /// <returns>CancelShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CancelShipmentResponse CancelShipment(string shipmentId)
        {
            // This is the plain variant of CancelShipment. CancelShipmentWithHttpInfo below takes
            // the same shipmentId and returns the ApiResponse wrapper, so keep both signatures in
            // step when the request changes.
            return null;
        }

        /// <summary>
        /// The service cancels a shipment. Cancelling the shipment indicates that you will not ship the item and the Amazon Buy Shipping service refunds the cost of the shipment to the buyer. Before you purchase a shipment, you can check the characteristics of the shipment, including any Amazon Buy Shipping service restrictions, by calling the getEligibleShipmentServices operation. For more information about using the getEligibleShipmentServices operation, consult the Amazon Buy Shipping API Guide.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId">
        /// The path parameter shipmentId is an Amazon-defined shipment identifier.
        /// </param>
        /// <returns>ApiResponse of CancelShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CancelShipmentResponse> CancelShipmentWithHttpInfo(string shipmentId)
        {
            return null;
        }

        /// <summary>
        /// Cancels the shipment specified by the shipmentId parameter. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId">
        /// The path parameter shipmentId is an Amazon-defined shipment identifier.
        /// </param>
        /// <returns>CancelShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CancelShipmentResponse CancelShipmentOld(string shipmentId)
        {
            // The Old variants sit beside the current operations under distinct names. Callers
            // choose which one to call explicitly, since neither forwards to the
            // other.
            return null;
        }

        /// <summary>
        /// Cancels the shipment specified by the shipmentId parameter. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId">
        /// The path parameter shipmentId is an Amazon-defined shipment identifier.
        /// </param>
        /// <returns>ApiResponse of CancelShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CancelShipmentResponse> CancelShipmentOldWithHttpInfo(string shipmentId)
        {
            return null;
        }

        /// <summary>
        /// The service creates a shipment with Amazon Buy Shipping API. Creating a shipment allows you to purchase shipping service for Amazon orders, retrieve the shipping label, and verify the cost of the shipment that you will fund through your Amazon seller account. Check [getEligibleShipmentServices](https://github.com/amzn/selling-partner-api-docs/blob/main/references/sellers-api/sellers.md#getmarketplaceparticipations) in Amazon Buy Shipping API to verify the minimum package dimensions, weight, and any additional seller inputs that are required for some Amazon Buy Shipping service offerings before you create a shipment.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>CreateShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreateShipmentResponse CreateShipment(CreateShipmentRequest body)
        {
            // CreateShipment and CreateShipmentWithHttpInfo take the same request body. A change
            // to CreateShipmentRequest affects both entry points.
            return null;
        }

        /// <summary>
        /// The service creates a shipment with Amazon Buy Shipping API. Creating a shipment allows you to purchase shipping service for Amazon orders, retrieve the shipping label, and verify the cost of the shipment that you will fund through your Amazon seller account. Check [getEligibleShipmentServices](https://github.com/amzn/selling-partner-api-docs/blob/main/references/sellers-api/sellers.md#getmarketplaceparticipations) in Amazon Buy Shipping API to verify the minimum package dimensions, weight, and any additional seller inputs that are required for some Amazon Buy Shipping service offerings before you create a shipment.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of CreateShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CreateShipmentResponse> CreateShipmentWithHttpInfo(CreateShipmentRequest body)
        {
            return null;
        }

        /// <summary>
        /// This operation retrieves all additional seller inputs required for a given order and ship-from address. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>GetAdditionalSellerInputsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetAdditionalSellerInputsResponse GetAdditionalSellerInputs(GetAdditionalSellerInputsRequest body)
        {
            return null;
        }

        /// <summary>
        /// This operation retrieves all additional seller inputs required for a given order and ship-from address. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of GetAdditionalSellerInputsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetAdditionalSellerInputsResponse> GetAdditionalSellerInputsWithHttpInfo(GetAdditionalSellerInputsRequest body)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of additional seller inputs required for a given order and ship-from address. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>GetAdditionalSellerInputsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetAdditionalSellerInputsResponse GetAdditionalSellerInputsOld(GetAdditionalSellerInputsRequest body)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of additional seller inputs required for a given order and ship-from address. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of GetAdditionalSellerInputsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetAdditionalSellerInputsResponse> GetAdditionalSellerInputsOldWithHttpInfo(GetAdditionalSellerInputsRequest body)
        {
            return null;
        }

        /// <summary>
        /// This operation returns a list of shipping service offers, if available, based on the details that you provide in the request. Using the getEligibleShipmentServices operation, you can get the shipping service rates provided by Amazon. This operation does not purchase a shipment.  The getEligibleShipmentServices operation has sandbox support and includes a set of static scenarios for testing. For more information about testing in the sandbox, refer to the Usage of sandbox in Amazon Buy Shipping API Guide.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>GetEligibleShipmentServicesResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetEligibleShipmentServicesResponse GetEligibleShipmentServices(GetEligibleShipmentServicesRequest body)
        {
            // GetEligibleShipmentServices only quotes rates, so calling it before CreateShipment
            // does not commit to a purchase.
            return null;
        }

        /// <summary>
        /// This operation returns a list of shipping service offers, if available, based on the details that you provide in the request. Using the getEligibleShipmentServices operation, you can get the shipping service rates provided by Amazon. This operation does not purchase a shipment.  The getEligibleShipmentServices operation has sandbox support and includes a set of static scenarios for testing. For more information about testing in the sandbox, refer to the Usage of sandbox in Amazon Buy Shipping API Guide.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of GetEligibleShipmentServicesResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetEligibleShipmentServicesResponse> GetEligibleShipmentServicesWithHttpInfo(GetEligibleShipmentServicesRequest body)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of shipping service offers, if available, based on the details that you provide in the request. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>GetEligibleShipmentServicesResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetEligibleShipmentServicesResponse GetEligibleShipmentServicesOld(GetEligibleShipmentServicesRequest body)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of shipping service offers, if available, based on the details that you provide in the request. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of GetEligibleShipmentServicesResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetEligibleShipmentServicesResponse> GetEligibleShipmentServicesOldWithHttpInfo(GetEligibleShipmentServicesRequest body)
        {
            return null;
        }

        /// <summary>
        /// The service retrieves the shipment information for an existing shipment. The shipment information includes the Amazon Buy Shipping service purchased for the shipment, the package details, the ship-to and ship-from address, and the ancillary services of the shipment created by the request. Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId">
        /// The path parameter shipmentId is an Amazon-defined shipment identifier.
        /// </param>
        /// <returns>GetShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetShipmentResponse GetShipment(string shipmentId)
        {
            // GetShipment and GetShipmentWithHttpInfo take the same Amazon-defined shipmentId that
            // CancelShipment uses.
            return null;
        }

        /// <summary>
        /// The service retrieves the shipment information for an existing shipment. The shipment information includes the Amazon Buy Shipping service purchased for the shipment, the package details, the ship-to and ship-from address, and the ancillary services of the shipment created by the request. Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 10 | 15 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId">
        /// The path parameter shipmentId is an Amazon-defined shipment identifier.
        /// </param>
        /// <returns>ApiResponse of GetShipmentResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetShipmentResponse> GetShipmentWithHttpInfo(string shipmentId)
        {
            return null;
        }
    }
}
