using System;
using System.Collections.Generic;
using System.Web;
using RestSharp;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class OrdersV4Api : IOrdersV4Api, ElviZa.Connectors.SellingPlatforms.Otto.Client.IApiAccessor
    {
        /// <summary>
        /// The default factory returns null for every method name and response, so unless a caller
        /// assigns ExceptionFactory, this hook never turns a response into an exception.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory _exceptionFactory = (name, response) => null;
        /// <summary>
        /// The constructor does not store its configuration argument, so this field stays null
        /// until the Configuration setter assigns it.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="OrdersV4Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public OrdersV4Api(ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration configuration)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // The base path is not read from the configuration; this always returns null, so
            // callers that build URLs from it must handle null.
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration Configuration
        {
            // This returns null until a value has been assigned through the setter, because
            // construction leaves the field unset.
            get { return _configuration; }
            // Any value is accepted, including null; nothing here checks it or passes it on to a
            // client.
            set { _configuration = value; }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            // This is never null by default, because the field starts with a factory that returns
            // null.
            get { return _exceptionFactory; }
            // Assigning null here replaces the default factory, so any code that invokes the hook
            // without a null check would then throw.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // This always returns null rather than an empty dictionary, so callers that enumerate
            // the result must check for null first.
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // do nothing
        }

        /// <summary>
        /// API to cancel specific position items of a sales order giving their unique identifier ### Description This call is used to cancel order positions through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <param name="positionItemIds">position item id.</param>
        public void OrdersV4CancelPartnerOrderPositionItems(string salesOrderId, List<string> positionItemIds)
        {
        }

        /// <summary>
        /// API to cancel specific position items of a sales order giving their unique identifier ### Description This call is used to cancel order positions through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <param name="positionItemIds">position item id.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> OrdersV4CancelPartnerOrderPositionItemsWithHttpInfo(string salesOrderId, List<string> positionItemIds)
        {
            // No request is sent and the result is always null. Callers of the detailed form get
            // no status code or headers and must handle a null response.
            return null;
        }

        /// <summary>
        /// API to cancel specific position items of a sales order giving their unique identifier ### Description This call is used to cancel order positions through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <param name="positionItemIds">position item id.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task OrdersV4CancelPartnerOrderPositionItemsAsync(string salesOrderId, List<string> positionItemIds)
        {
        }

        /// <summary>
        /// API to cancel specific position items of a sales order giving their unique identifier ### Description This call is used to cancel order positions through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <param name="positionItemIds">position item id.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> OrdersV4CancelPartnerOrderPositionItemsAsyncWithHttpInfo(string salesOrderId, List<string> positionItemIds)
        {
            // The method is async but awaits nothing, so it completes synchronously with a null
            // result. Awaiting it never yields a response object.
            return null;
        }
        /// <summary>
        /// API to cancel a sales order giving its unique identifier ### Description This call is used to cancel an order through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        public void OrdersV4CancelPartnerOrders(List<string> salesOrderId)
        {
        }

        /// <summary>
        /// API to cancel a sales order giving its unique identifier ### Description This call is used to cancel an order through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> OrdersV4CancelPartnerOrdersWithHttpInfo(List<string> salesOrderId)
        {
            // Neither the list nor its entries are checked for null or empty, and no request is
            // made, so the result is null for any input.
            return null;
        }

        /// <summary>
        /// API to cancel a sales order giving its unique identifier ### Description This call is used to cancel an order through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task OrdersV4CancelPartnerOrdersAsync(List<string> salesOrderId)
        {
        }

        /// <summary>
        /// API to cancel a sales order giving its unique identifier ### Description This call is used to cancel an order through a partner
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS. In the original response it is a long, however the id is up to 23 chars long so we avoid overflows.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> OrdersV4CancelPartnerOrdersAsyncWithHttpInfo(List<string> salesOrderId)
        {
            // The method completes synchronously with null for any list, including an empty one or
            // one with duplicate ids.
            return null;
        }
        /// <summary>
        /// API to retrieve the information of the sales orders of a partner ### Description This call is used to find orders information for a partner, according to the query parameters defined. It supports pagination and ordering of results. The output of this call will be a collection of order objects sorted by newest order first. Each order object will have, amongst other things: - Orders general information: oid , mpOrderNumber , orderDate, fulfillmentStatus , partnerCode. - Lists with the ordered items and their positions and payment information relevant to the partner (Due to configurations the not necessary data will be not part of the response) - Information relevant to the delivery: delivery address , delivery date (in case initialized deliveryServiceProvider = otto), carrier , validTrackAndTraceInformation and also multiple tracking links.) Allowed {fulfillmentStatus} values for this request are: open , canceled , shipped , partiallyShipped 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">Orders created until this date will not be returned (default to 30 days ago)</param>
        /// <param name="fromOrderDate">Orders with an order date higher than the one specified by the user will be filtered (default to 21 days ago)</param>
        /// <param name="toOrderDate">Orders with an order date lower than the one specified by the user will be filtered (default to today)</param>
        /// <param name="fulfillmentStatus">Filter orders by partner system fulfillment status (default to null)</param>
        /// <param name="limit">How many order objects will be returned. Max is 50 (optional, default to 50)</param>
        /// <param name="orderDirection">Ascending or descending order output (optional, default to 1.0)</param>
        /// <param name="orderColumnType">order output type. values are - marketplace order date and number or business partner order date and number. Marketplace order date is default (optional, default to marketplace)</param>
        /// <param name="mode">mode determines what the output value of the nextcursor will be. There is two values - none and order_id.  This determines if the response to the query should contain a nextcursor attribute. (optional, default to none)</param>
        /// <param name="nextcursor">a pointer to the page of orders which need to be outputied. (optional)</param>
        /// <returns>PartnerOrderListOrdersV4</returns>
        public PartnerOrderListOrdersV4 OrdersV4FindPartnerOrders(string fromDate = null, string fromOrderDate = null, string toOrderDate = null, string fulfillmentStatus = null, int? limit = null, string orderDirection = null, string orderColumnType = null, string mode = null, string nextcursor = null)
        {
            // All filters are optional and none is checked here; limit values above the documented
            // maximum of 50 are not clamped. The result is always null, so a caller paging through
            // results must treat null as "no page".
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales orders of a partner ### Description This call is used to find orders information for a partner, according to the query parameters defined. It supports pagination and ordering of results. The output of this call will be a collection of order objects sorted by newest order first. Each order object will have, amongst other things: - Orders general information: oid , mpOrderNumber , orderDate, fulfillmentStatus , partnerCode. - Lists with the ordered items and their positions and payment information relevant to the partner (Due to configurations the not necessary data will be not part of the response) - Information relevant to the delivery: delivery address , delivery date (in case initialized deliveryServiceProvider = otto), carrier , validTrackAndTraceInformation and also multiple tracking links.) Allowed {fulfillmentStatus} values for this request are: open , canceled , shipped , partiallyShipped 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">Orders created until this date will not be returned (default to 30 days ago)</param>
        /// <param name="fromOrderDate">Orders with an order date higher than the one specified by the user will be filtered (default to 21 days ago)</param>
        /// <param name="toOrderDate">Orders with an order date lower than the one specified by the user will be filtered (default to today)</param>
        /// <param name="fulfillmentStatus">Filter orders by partner system fulfillment status (default to null)</param>
        /// <param name="limit">How many order objects will be returned. Max is 50 (optional, default to 50)</param>
        /// <param name="orderDirection">Ascending or descending order output (optional, default to 1.0)</param>
        /// <param name="orderColumnType">order output type. values are - marketplace order date and number or business partner order date and number. Marketplace order date is default (optional, default to marketplace)</param>
        /// <param name="mode">mode determines what the output value of the nextcursor will be. There is two values - none and order_id.  This determines if the response to the query should contain a nextcursor attribute. (optional, default to none)</param>
        /// <param name="nextcursor">a pointer to the page of orders which need to be outputied. (optional)</param>
        /// <returns>ApiResponse of PartnerOrderListOrdersV4</returns>
        public ApiResponse<PartnerOrderListOrdersV4> OrdersV4FindPartnerOrdersWithHttpInfo(string fromDate = null, string fromOrderDate = null, string toOrderDate = null, string fulfillmentStatus = null, int? limit = null, string orderDirection = null, string orderColumnType = null, string mode = null, string nextcursor = null)
        {
            // Paging with mode and nextcursor cannot continue from this result, because it is
            // always null and carries no cursor.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales orders of a partner ### Description This call is used to find orders information for a partner, according to the query parameters defined. It supports pagination and ordering of results. The output of this call will be a collection of order objects sorted by newest order first. Each order object will have, amongst other things: - Orders general information: oid , mpOrderNumber , orderDate, fulfillmentStatus , partnerCode. - Lists with the ordered items and their positions and payment information relevant to the partner (Due to configurations the not necessary data will be not part of the response) - Information relevant to the delivery: delivery address , delivery date (in case initialized deliveryServiceProvider = otto), carrier , validTrackAndTraceInformation and also multiple tracking links.) Allowed {fulfillmentStatus} values for this request are: open , canceled , shipped , partiallyShipped 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">Orders created until this date will not be returned (default to 30 days ago)</param>
        /// <param name="fromOrderDate">Orders with an order date higher than the one specified by the user will be filtered (default to 21 days ago)</param>
        /// <param name="toOrderDate">Orders with an order date lower than the one specified by the user will be filtered (default to today)</param>
        /// <param name="fulfillmentStatus">Filter orders by partner system fulfillment status (default to null)</param>
        /// <param name="limit">How many order objects will be returned. Max is 50 (optional, default to 50)</param>
        /// <param name="orderDirection">Ascending or descending order output (optional, default to 1.0)</param>
        /// <param name="orderColumnType">order output type. values are - marketplace order date and number or business partner order date and number. Marketplace order date is default (optional, default to marketplace)</param>
        /// <param name="mode">mode determines what the output value of the nextcursor will be. There is two values - none and order_id.  This determines if the response to the query should contain a nextcursor attribute. (optional, default to none)</param>
        /// <param name="nextcursor">a pointer to the page of orders which need to be outputied. (optional)</param>
        /// <returns>Task of PartnerOrderListOrdersV4</returns>
        public async System.Threading.Tasks.Task<PartnerOrderListOrdersV4> OrdersV4FindPartnerOrdersAsync(string fromDate = null, string fromOrderDate = null, string toOrderDate = null, string fulfillmentStatus = null, int? limit = null, string orderDirection = null, string orderColumnType = null, string mode = null, string nextcursor = null)
        {
            // The method runs synchronously despite being async and yields a completed task whose
            // result is null.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales orders of a partner ### Description This call is used to find orders information for a partner, according to the query parameters defined. It supports pagination and ordering of results. The output of this call will be a collection of order objects sorted by newest order first. Each order object will have, amongst other things: - Orders general information: oid , mpOrderNumber , orderDate, fulfillmentStatus , partnerCode. - Lists with the ordered items and their positions and payment information relevant to the partner (Due to configurations the not necessary data will be not part of the response) - Information relevant to the delivery: delivery address , delivery date (in case initialized deliveryServiceProvider = otto), carrier , validTrackAndTraceInformation and also multiple tracking links.) Allowed {fulfillmentStatus} values for this request are: open , canceled , shipped , partiallyShipped 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">Orders created until this date will not be returned (default to 30 days ago)</param>
        /// <param name="fromOrderDate">Orders with an order date higher than the one specified by the user will be filtered (default to 21 days ago)</param>
        /// <param name="toOrderDate">Orders with an order date lower than the one specified by the user will be filtered (default to today)</param>
        /// <param name="fulfillmentStatus">Filter orders by partner system fulfillment status (default to null)</param>
        /// <param name="limit">How many order objects will be returned. Max is 50 (optional, default to 50)</param>
        /// <param name="orderDirection">Ascending or descending order output (optional, default to 1.0)</param>
        /// <param name="orderColumnType">order output type. values are - marketplace order date and number or business partner order date and number. Marketplace order date is default (optional, default to marketplace)</param>
        /// <param name="mode">mode determines what the output value of the nextcursor will be. There is two values - none and order_id.  This determines if the response to the query should contain a nextcursor attribute. (optional, default to none)</param>
        /// <param name="nextcursor">a pointer to the page of orders which need to be outputied. (optional)</param>
        /// <returns>Task of ApiResponse (PartnerOrderListOrdersV4)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PartnerOrderListOrdersV4>> OrdersV4FindPartnerOrdersAsyncWithHttpInfo(string fromDate = null, string fromOrderDate = null, string toOrderDate = null, string fulfillmentStatus = null, int? limit = null, string orderDirection = null, string orderColumnType = null, string mode = null, string nextcursor = null)
        {
            // The awaited result is null whatever filters are given, so the caller has no status
            // code to inspect.
            return null;
        }
        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective order number ### Description This call is used to find order information for a partner, according to the mpOrderNumber . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderNumber">business partner order number. assigned at order creation.</param>
        /// <returns>PartnerOrderOrdersV4</returns>
        public PartnerOrderOrdersV4 OrdersV4GetPartnerOrderByOrderNumber(string orderNumber)
        {
            // The order number is not checked for null or empty, and no lookup happens; the result
            // is always null. Callers cannot tell "not found" from any other outcome.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective order number ### Description This call is used to find order information for a partner, according to the mpOrderNumber . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderNumber">business partner order number. assigned at order creation.</param>
        /// <returns>ApiResponse of PartnerOrderOrdersV4</returns>
        public ApiResponse<PartnerOrderOrdersV4> OrdersV4GetPartnerOrderByOrderNumberWithHttpInfo(string orderNumber)
        {
            // This always returns null, so status code and headers are unavailable to callers.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective order number ### Description This call is used to find order information for a partner, according to the mpOrderNumber . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderNumber">business partner order number. assigned at order creation.</param>
        /// <returns>Task of PartnerOrderOrdersV4</returns>
        public async System.Threading.Tasks.Task<PartnerOrderOrdersV4> OrdersV4GetPartnerOrderByOrderNumberAsync(string orderNumber)
        {
            // The method completes synchronously with null for any order number.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective order number ### Description This call is used to find order information for a partner, according to the mpOrderNumber . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderNumber">business partner order number. assigned at order creation.</param>
        /// <returns>Task of ApiResponse (PartnerOrderOrdersV4)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PartnerOrderOrdersV4>> OrdersV4GetPartnerOrderByOrderNumberAsyncWithHttpInfo(string orderNumber)
        {
            // The awaited value is null; a caller must check it before reading a status code or
            // data.
            return null;
        }
        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective sales order oid ### Description This call is used to find order information for a partner, according to the salesOrderId . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS.</param>
        /// <returns>PartnerOrderOrdersV4</returns>
        public PartnerOrderOrdersV4 OrdersV4GetPartnerOrderBySalesOrderId(string salesOrderId)
        {
            // The id is kept as a string rather than a long, so ids up to 23 characters can be
            // passed without overflow. No lookup is made here and the result is always null.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective sales order oid ### Description This call is used to find order information for a partner, according to the salesOrderId . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS.</param>
        /// <returns>ApiResponse of PartnerOrderOrdersV4</returns>
        public ApiResponse<PartnerOrderOrdersV4> OrdersV4GetPartnerOrderBySalesOrderIdWithHttpInfo(string salesOrderId)
        {
            // This always returns null for any id, including null or empty ones.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective sales order oid ### Description This call is used to find order information for a partner, according to the salesOrderId . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS.</param>
        /// <returns>Task of PartnerOrderOrdersV4</returns>
        public async System.Threading.Tasks.Task<PartnerOrderOrdersV4> OrdersV4GetPartnerOrderBySalesOrderIdAsync(string salesOrderId)
        {
            // The method completes synchronously because nothing is awaited, and its result is
            // null.
            return null;
        }

        /// <summary>
        /// API to retrieve the information of the sales order of a partner filtered by their respective sales order oid ### Description This call is used to find order information for a partner, according to the salesOrderId . The output of this call will be the sales order object.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="salesOrderId">Sales order oid in the Order MS.</param>
        /// <returns>Task of ApiResponse (PartnerOrderOrdersV4)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PartnerOrderOrdersV4>> OrdersV4GetPartnerOrderBySalesOrderIdAsyncWithHttpInfo(string salesOrderId)
        {
            // The awaited response is null for every id, so callers must check for null before
            // reading any field.
            return null;
        }
    }
}
