using System;
using System.Collections.Generic;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class ShipmentsV1Api : IShipmentsV1Api, IApiAccessor
    {
        /// <summary>Initializes a new instance of the <see cref="ShipmentsV1Api" /> class
        /// using Configuration object</summary>
        /// <param name="basePath">The base path</param>
        /// <returns></returns>
        public ShipmentsV1Api(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentsV1Api"/> class
        /// </summary>
        /// <returns></returns>
        public ShipmentsV1Api()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentsV1Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public ShipmentsV1Api(Configuration configuration)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This returns null whatever base path was given to a constructor or to SetBasePath,
            // so callers cannot use the result to build a request address.
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
        }
        /// <summary>
        /// This field is never read or assigned here; the ExceptionFactory property below does not
        /// use it.
        /// </summary>
        private ExceptionFactory _exceptionFactory;

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            // The getter ignores the field above, so reading the property gives null even after a
            // value has been set.
            get
            {
                // A caller that invokes the returned factory without a null check throws
                // NullReferenceException.
                return null;
            }
            // Assigned values are discarded, so a factory set here has no effect on later reads.
            set { }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // This returns null rather than an empty dictionary, so enumerating or indexing the
            // result throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        /// <returns></returns>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
        }

        /// <summary>
        /// Adds additional PositionItem objects to the shipment. Updates carrier, trackingNumber and shippingDate of the shipment based on the response from the carrier API. This endpoint can be used to add backorder items to a shipment after a failure was returned by Create Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns></returns>
        public void ShipmentsV1AppendPositionItemsByCarrierAndTrackingNumberUsingPOST(List<PositionItemShipmentsV1> body, string carrier, string trackingNumber)
        {
        }

        /// <summary>
        /// Adds additional PositionItem objects to the shipment. Updates carrier, trackingNumber and shippingDate of the shipment based on the response from the carrier API. This endpoint can be used to add backorder items to a shipment after a failure was returned by Create Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<object> ShipmentsV1AppendPositionItemsByCarrierAndTrackingNumberUsingPOSTWithHttpInfo(List<PositionItemShipmentsV1> body, string carrier, string trackingNumber)
        {
            // This makes no request and returns null, so reading StatusCode, Headers or Data on
            // the result throws NullReferenceException.
            return null;
        }
        /// <summary>
        /// Adds additional PositionItem objects to the shipment. Updates carrier, trackingNumber and shippingDate of the shipment based on the response from the carrier API. This endpoint can be used to add backorder items to a shipment after a failure was returned by Create Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task ShipmentsV1AppendPositionItemsByCarrierAndTrackingNumberUsingPOSTAsync(List<PositionItemShipmentsV1> body, string carrier, string trackingNumber)
        {
        }

        /// <summary>
        /// Adds additional PositionItem objects to the shipment. Updates carrier, trackingNumber and shippingDate of the shipment based on the response from the carrier API. This endpoint can be used to add backorder items to a shipment after a failure was returned by Create Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> ShipmentsV1AppendPositionItemsByCarrierAndTrackingNumberUsingPOSTAsyncWithHttpInfo(List<PositionItemShipmentsV1> body, string carrier, string trackingNumber)
        {
            // The method has no await, so it runs synchronously and returns an already completed
            // task whose result is null.
            return null;
        }
        /// <summary>
        /// Adds additional PositionItem objects to the multiparcel shipment. Synchronously updates the shippingDate of the shipment in OTTO Market core. Can be used to add backorder items to a multiparcel shipment after a failure was returned by Create Multiparcel Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="shipmentId">OTTO Market generated Id of the the desired multiparcel shipment</param>
        /// <returns></returns>
        public void ShipmentsV1AppendPositionItemsUsingPOST(List<PositionItemShipmentsV1> body, string shipmentId)
        {
        }

        /// <summary>
        /// Adds additional PositionItem objects to the multiparcel shipment. Synchronously updates the shippingDate of the shipment in OTTO Market core. Can be used to add backorder items to a multiparcel shipment after a failure was returned by Create Multiparcel Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="shipmentId">OTTO Market generated Id of the the desired multiparcel shipment</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<object> ShipmentsV1AppendPositionItemsUsingPOSTWithHttpInfo(List<PositionItemShipmentsV1> body, string shipmentId)
        {
            // Neither the item list nor the shipment id is checked or sent, so null or empty input
            // is not rejected here, and the caller gets null.
            return null;
        }
        /// <summary>
        /// Adds additional PositionItem objects to the multiparcel shipment. Synchronously updates the shippingDate of the shipment in OTTO Market core. Can be used to add backorder items to a multiparcel shipment after a failure was returned by Create Multiparcel Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="shipmentId">OTTO Market generated Id of the the desired multiparcel shipment</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task ShipmentsV1AppendPositionItemsUsingPOSTAsync(List<PositionItemShipmentsV1> body, string shipmentId)
        {
        }

        /// <summary>
        /// Adds additional PositionItem objects to the multiparcel shipment. Synchronously updates the shippingDate of the shipment in OTTO Market core. Can be used to add backorder items to a multiparcel shipment after a failure was returned by Create Multiparcel Shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="shipmentId">OTTO Market generated Id of the the desired multiparcel shipment</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> ShipmentsV1AppendPositionItemsUsingPOSTAsyncWithHttpInfo(List<PositionItemShipmentsV1> body, string shipmentId)
        {
            // The result is a completed task holding null, so awaiting it never yields a response
            // object.
            return null;
        }
        /// <summary>
        /// Creates an OTTO multiparcel shipment for all positions in the list of positionIds. Synchronously returns an OTTO multiparcel shipment number, as well as carrier, trackingNumber and shippingDate for each package if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CreateMultiparcelShipmentResponseShipmentsV1</returns>
        public CreateMultiparcelShipmentResponseShipmentsV1 ShipmentsV1CreatedAndSentMultiparcelShipmentUsingPOST(List<MultiparcelCreateShipmentRequestShipmentsV1> body)
        {
            // The result is null for any body, including a null or empty list, so callers must
            // check for null before reading the shipment number or packages.
            return null;
        }

        /// <summary>
        /// Creates an OTTO multiparcel shipment for all positions in the list of positionIds. Synchronously returns an OTTO multiparcel shipment number, as well as carrier, trackingNumber and shippingDate for each package if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of CreateMultiparcelShipmentResponseShipmentsV1</returns>
        public ApiResponse<CreateMultiparcelShipmentResponseShipmentsV1> ShipmentsV1CreatedAndSentMultiparcelShipmentUsingPOSTWithHttpInfo(List<MultiparcelCreateShipmentRequestShipmentsV1> body)
        {
            // This returns null instead of an ApiResponse wrapper, so status code and headers
            // cannot be inspected.
            return null;
        }
        /// <summary>
        /// Creates an OTTO multiparcel shipment for all positions in the list of positionIds. Synchronously returns an OTTO multiparcel shipment number, as well as carrier, trackingNumber and shippingDate for each package if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of CreateMultiparcelShipmentResponseShipmentsV1</returns>
        public async System.Threading.Tasks.Task<CreateMultiparcelShipmentResponseShipmentsV1> ShipmentsV1CreatedAndSentMultiparcelShipmentUsingPOSTAsync(List<MultiparcelCreateShipmentRequestShipmentsV1> body)
        {
            // With no await, the call completes synchronously, and the awaited value is null.
            return null;
        }

        /// <summary>
        /// Creates an OTTO multiparcel shipment for all positions in the list of positionIds. Synchronously returns an OTTO multiparcel shipment number, as well as carrier, trackingNumber and shippingDate for each package if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (CreateMultiparcelShipmentResponseShipmentsV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CreateMultiparcelShipmentResponseShipmentsV1>> ShipmentsV1CreatedAndSentMultiparcelShipmentUsingPOSTAsyncWithHttpInfo(List<MultiparcelCreateShipmentRequestShipmentsV1> body)
        {
            // The completed task carries null, so the caller must check before reading Data.
            return null;
        }
        /// <summary>
        /// Creates an OTTO shipment for all positions in the list of positionItems. Synchronously returns carrier, trackingNumber and shippingDate if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CreateShipmentResponseShipmentsV1</returns>
        public CreateShipmentResponseShipmentsV1 ShipmentsV1CreatedAndSentShipmentUsingPOST(CreateShipmentRequestShipmentsV1 body)
        {
            // The result is null for every request, so carrier, trackingNumber and shippingDate
            // cannot be read from it without a null check.
            return null;
        }

        /// <summary>
        /// Creates an OTTO shipment for all positions in the list of positionItems. Synchronously returns carrier, trackingNumber and shippingDate if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of CreateShipmentResponseShipmentsV1</returns>
        public ApiResponse<CreateShipmentResponseShipmentsV1> ShipmentsV1CreatedAndSentShipmentUsingPOSTWithHttpInfo(CreateShipmentRequestShipmentsV1 body)
        {
            // This returns null rather than a response wrapper, whatever the body holds.
            return null;
        }
        /// <summary>
        /// Creates an OTTO shipment for all positions in the list of positionItems. Synchronously returns carrier, trackingNumber and shippingDate if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of CreateShipmentResponseShipmentsV1</returns>
        public async System.Threading.Tasks.Task<CreateShipmentResponseShipmentsV1> ShipmentsV1CreatedAndSentShipmentUsingPOSTAsync(CreateShipmentRequestShipmentsV1 body)
        {
            // This completes synchronously with a null result, and the body is not examined.
            return null;
        }

        /// <summary>
        /// Creates an OTTO shipment for all positions in the list of positionItems. Synchronously returns carrier, trackingNumber and shippingDate if the parameters for creation were passed error-free directly from the carrier partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (CreateShipmentResponseShipmentsV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CreateShipmentResponseShipmentsV1>> ShipmentsV1CreatedAndSentShipmentUsingPOSTAsyncWithHttpInfo(CreateShipmentRequestShipmentsV1 body)
        {
            // The awaited value is null, so accessing Data or StatusCode throws
            // NullReferenceException.
            return null;
        }
        /// <summary>
        /// Lists all OTTO shipments which have been created after parameter &#x60;dateFrom&#x60;.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="datefrom">Filter output by a start date</param>
        /// <param name="limit">Limit / maximum number of results per page (optional)</param>
        /// <param name="next">Next page querystring parameter for pagination (optional)</param>
        /// <returns>ShipmentListShipmentsV1</returns>
        public ShipmentListShipmentsV1 ShipmentsV1ListShipmentsUsingGET(string datefrom, int? limit = null, string next = null)
        {
            // datefrom, limit and next are not validated or used, so a missing date or a zero or
            // negative limit has no effect, and the result is null. A paging loop that follows the
            // next link from the result must stop on null, or it throws.
            return null;
        }

        /// <summary>
        /// Lists all OTTO shipments which have been created after parameter &#x60;dateFrom&#x60;.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="datefrom">Filter output by a start date</param>
        /// <param name="limit">Limit / maximum number of results per page (optional)</param>
        /// <param name="next">Next page querystring parameter for pagination (optional)</param>
        /// <returns>ApiResponse of ShipmentListShipmentsV1</returns>
        public ApiResponse<ShipmentListShipmentsV1> ShipmentsV1ListShipmentsUsingGETWithHttpInfo(string datefrom, int? limit = null, string next = null)
        {
            // The result is null for any datefrom, limit or next, so no paging information is
            // available from it.
            return null;
        }
        /// <summary>
        /// Lists all OTTO shipments which have been created after parameter &#x60;dateFrom&#x60;.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="datefrom">Filter output by a start date</param>
        /// <param name="limit">Limit / maximum number of results per page (optional)</param>
        /// <param name="next">Next page querystring parameter for pagination (optional)</param>
        /// <returns>Task of ShipmentListShipmentsV1</returns>
        public async System.Threading.Tasks.Task<ShipmentListShipmentsV1> ShipmentsV1ListShipmentsUsingGETAsync(string datefrom, int? limit = null, string next = null)
        {
            // This completes synchronously with null, so an asynchronous paging loop gets no first
            // page and must stop on null.
            return null;
        }

        /// <summary>
        /// Lists all OTTO shipments which have been created after parameter &#x60;dateFrom&#x60;.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="datefrom">Filter output by a start date</param>
        /// <param name="limit">Limit / maximum number of results per page (optional)</param>
        /// <param name="next">Next page querystring parameter for pagination (optional)</param>
        /// <returns>Task of ApiResponse (ShipmentListShipmentsV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ShipmentListShipmentsV1>> ShipmentsV1ListShipmentsUsingGETAsyncWithHttpInfo(string datefrom, int? limit = null, string next = null)
        {
            // The awaited response is null, so its Data cannot be used to find the next page.
            return null;
        }
        /// <summary>
        /// Returns an OTTO shipment by supplying the carrier and tracking number of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>ShipmentShipmentsV1</returns>
        public ShipmentShipmentsV1 ShipmentsV1ShipmentByCarrierAndTrackingNumberUsingGET(string carrier, string trackingNumber)
        {
            // The carrier and tracking number are not checked, so null or empty values raise no
            // error here, and the result is null.
            return null;
        }

        /// <summary>
        /// Returns an OTTO shipment by supplying the carrier and tracking number of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>ApiResponse of ShipmentShipmentsV1</returns>
        public ApiResponse<ShipmentShipmentsV1> ShipmentsV1ShipmentByCarrierAndTrackingNumberUsingGETWithHttpInfo(string carrier, string trackingNumber)
        {
            // This returns null rather than a response wrapper, so a caller cannot tell a missing
            // shipment from any other outcome by status code.
            return null;
        }
        /// <summary>
        /// Returns an OTTO shipment by supplying the carrier and tracking number of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>Task of ShipmentShipmentsV1</returns>
        public async System.Threading.Tasks.Task<ShipmentShipmentsV1> ShipmentsV1ShipmentByCarrierAndTrackingNumberUsingGETAsync(string carrier, string trackingNumber)
        {
            // This completes synchronously with a null result, whatever carrier and tracking
            // number are given.
            return null;
        }

        /// <summary>
        /// Returns an OTTO shipment by supplying the carrier and tracking number of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrier">Carrier / logistics partner</param>
        /// <param name="trackingNumber">Tracking number issued by the carrier</param>
        /// <returns>Task of ApiResponse (ShipmentShipmentsV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ShipmentShipmentsV1>> ShipmentsV1ShipmentByCarrierAndTrackingNumberUsingGETAsyncWithHttpInfo(string carrier, string trackingNumber)
        {
            // The awaited response is null, so reading StatusCode or Data from it throws
            // NullReferenceException.
            return null;
        }
        /// <summary>
        /// Returns an OTTO shipment by supplying the internal OTTO identifier of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId"></param>
        /// <returns>ShipmentShipmentsV1</returns>
        public ShipmentShipmentsV1 ShipmentsV1ShipmentUsingGET(string shipmentId)
        {
            // shipmentId is not checked, so a null or empty id raises no error here, and the
            // result is null.
            return null;
        }

        /// <summary>
        /// Returns an OTTO shipment by supplying the internal OTTO identifier of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId"></param>
        /// <returns>ApiResponse of ShipmentShipmentsV1</returns>
        public ApiResponse<ShipmentShipmentsV1> ShipmentsV1ShipmentUsingGETWithHttpInfo(string shipmentId)
        {
            // This returns null instead of an ApiResponse, so there is no status code to inspect.
            return null;
        }
        /// <summary>
        /// Returns an OTTO shipment by supplying the internal OTTO identifier of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId"></param>
        /// <returns>Task of ShipmentShipmentsV1</returns>
        public async System.Threading.Tasks.Task<ShipmentShipmentsV1> ShipmentsV1ShipmentUsingGETAsync(string shipmentId)
        {
            // This runs synchronously and returns a completed task whose result is null.
            return null;
        }

        /// <summary>
        /// Returns an OTTO shipment by supplying the internal OTTO identifier of the desired shipment.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shipmentId"></param>
        /// <returns>Task of ApiResponse (ShipmentShipmentsV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ShipmentShipmentsV1>> ShipmentsV1ShipmentUsingGETAsyncWithHttpInfo(string shipmentId)
        {
            // The awaited response is null, so callers must check it before reading Data.
            return null;
        }
    }
}
