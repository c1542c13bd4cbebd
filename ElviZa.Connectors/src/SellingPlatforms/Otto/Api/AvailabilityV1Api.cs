using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class AvailabilityV1Api : IAvailabilityV1Api, IApiAccessor
    {
        private ExceptionFactory _exceptionFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailabilityV1Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">The base path.</param>
        public AvailabilityV1Api(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailabilityV1Api"/> class
        /// using default configuration
        /// </summary>
        public AvailabilityV1Api()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailabilityV1Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public AvailabilityV1Api(Configuration configuration)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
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
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration{ get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Otto.Client.ExceptionFactory ExceptionFactory
        {
            get;set;
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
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
        }

        /// <summary>
        /// Get available quantities for inventory. This endpoint returns paginated data. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response. If limit is mentioned, it overrides the page parameters.The maximum threshold for limit value is 200.The default page size is 25.  (optional)</param>
        /// <param name="page">This is for pagination. Pagination starts from index 1.  (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products.  (optional)</param>
        /// <returns>AvailableQuantityResponseAvailabilityV1</returns>
        public AvailableQuantityResponseAvailabilityV1 AvailabilityV1GetAvailableQuantities(string authorization, int? limit = null, int? page = null, string cursor = null)
        {
            return null;
        }

        /// <summary>
        /// Get available quantities for inventory. This endpoint returns paginated data. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response. If limit is mentioned, it overrides the page parameters.The maximum threshold for limit value is 200.The default page size is 25.  (optional)</param>
        /// <param name="page">This is for pagination. Pagination starts from index 1.  (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products.  (optional)</param>
        /// <returns>ApiResponse of AvailableQuantityResponseAvailabilityV1</returns>
        public ApiResponse<AvailableQuantityResponseAvailabilityV1> AvailabilityV1GetAvailableQuantitiesWithHttpInfo(string authorization, int? limit = null, int? page = null, string cursor = null)
        {
            return null;
        }
        /// <summary>
        /// Get available quantities for inventory. This endpoint returns paginated data. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response. If limit is mentioned, it overrides the page parameters.The maximum threshold for limit value is 200.The default page size is 25.  (optional)</param>
        /// <param name="page">This is for pagination. Pagination starts from index 1.  (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products.  (optional)</param>
        /// <returns>Task of AvailableQuantityResponseAvailabilityV1</returns>
        public async System.Threading.Tasks.Task<AvailableQuantityResponseAvailabilityV1> AvailabilityV1GetAvailableQuantitiesAsync(string authorization, int? limit = null, int? page = null, string cursor = null)
        {
            return null;
        }

        /// <summary>
        /// Get available quantities for inventory. This endpoint returns paginated data. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response. If limit is mentioned, it overrides the page parameters.The maximum threshold for limit value is 200.The default page size is 25.  (optional)</param>
        /// <param name="page">This is for pagination. Pagination starts from index 1.  (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products.  (optional)</param>
        /// <returns>Task of ApiResponse (AvailableQuantityResponseAvailabilityV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<AvailableQuantityResponseAvailabilityV1>> AvailabilityV1GetAvailableQuantitiesAsyncWithHttpInfo(string authorization, int? limit = null, int? page = null, string cursor = null)
        {
            return null;
        }

        /// <summary>
        /// Get available quantity for a particular inventory sku 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>AvailableQuantitySingleResponseDTOAvailabilityV1</returns>
        public AvailableQuantitySingleResponseDTOAvailabilityV1 AvailabilityV1GetAvailableQuantityBySku(string authorization, string sku)
        {
            return null;
        }

        /// <summary>
        /// Get available quantity for a particular inventory sku 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>ApiResponse of AvailableQuantitySingleResponseDTOAvailabilityV1</returns>
        public ApiResponse<AvailableQuantitySingleResponseDTOAvailabilityV1> AvailabilityV1GetAvailableQuantityBySkuWithHttpInfo(string authorization, string sku)
        {
            return null;
        }
        /// <summary>
        /// Get available quantity for a particular inventory sku 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>Task of AvailableQuantitySingleResponseDTOAvailabilityV1</returns>
        public async System.Threading.Tasks.Task<AvailableQuantitySingleResponseDTOAvailabilityV1> AvailabilityV1GetAvailableQuantityBySkuAsync(string authorization, string sku)
        {
            return null;
        }

        /// <summary>
        /// Get available quantity for a particular inventory sku 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>Task of ApiResponse (AvailableQuantitySingleResponseDTOAvailabilityV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<AvailableQuantitySingleResponseDTOAvailabilityV1>> AvailabilityV1GetAvailableQuantityBySkuAsyncWithHttpInfo(string authorization, string sku)
        {
            return null;
        }

        /// <summary>
        /// Get delivery information of a product by SKU 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>ProductDeliveryInformationResponseDTOAvailabilityV1</returns>
        public ProductDeliveryInformationResponseDTOAvailabilityV1 AvailabilityV1GetDeliveryInformationBySKU(string authorization, string sku)
        {
            return null;
        }

        /// <summary>
        /// Get delivery information of a product by SKU 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>ApiResponse of ProductDeliveryInformationResponseDTOAvailabilityV1</returns>
        public ApiResponse<ProductDeliveryInformationResponseDTOAvailabilityV1> AvailabilityV1GetDeliveryInformationBySKUWithHttpInfo(string authorization, string sku)
        {
            return null;
        }
        /// <summary>
        /// Get delivery information of a product by SKU 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>Task of ProductDeliveryInformationResponseDTOAvailabilityV1</returns>
        public async System.Threading.Tasks.Task<ProductDeliveryInformationResponseDTOAvailabilityV1> AvailabilityV1GetDeliveryInformationBySKUAsync(string authorization, string sku)
        {
            return null;
        }

        /// <summary>
        /// Get delivery information of a product by SKU 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="sku">Unique product sku that is uploaded in Otto&#39;s CatalogV3 service (required)</param>
        /// <returns>Task of ApiResponse (ProductDeliveryInformationResponseDTOAvailabilityV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductDeliveryInformationResponseDTOAvailabilityV1>> AvailabilityV1GetDeliveryInformationBySKUAsyncWithHttpInfo(string authorization, string sku)
        {
            return null;
        }

        /// <summary>
        /// Get delivery information of all products. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response.The maximum threshold for limit value is 200.The default value is 100 (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products. (optional)</param>
        /// <returns>GetAllProductDeliveryInfoResponseAvailabilityV1</returns>
        public GetAllProductDeliveryInfoResponseAvailabilityV1 AvailabilityV1GetProductDeliveryInformation(string authorization, int? limit = default(int?), string cursor = default(string))
        {
            return null;
        }

        /// <summary>
        /// Get delivery information of all products. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response.The maximum threshold for limit value is 200.The default value is 100 (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products. (optional)</param>
        /// <returns>ApiResponse of GetAllProductDeliveryInfoResponseAvailabilityV1</returns>
        public ApiResponse<GetAllProductDeliveryInfoResponseAvailabilityV1> AvailabilityV1GetProductDeliveryInformationWithHttpInfo(string authorization, int? limit = default(int?), string cursor = default(string))
        {
            return null;
        }
        /// <summary>
        /// Get delivery information of all products. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response.The maximum threshold for limit value is 200.The default value is 100 (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products. (optional)</param>
        /// <returns>Task of GetAllProductDeliveryInfoResponseAvailabilityV1</returns>
        public async System.Threading.Tasks.Task<GetAllProductDeliveryInfoResponseAvailabilityV1> AvailabilityV1GetProductDeliveryInformationAsync(string authorization, int? limit = default(int?), string cursor = default(string))
        {
            return null;
        }

        /// <summary>
        /// Get delivery information of all products. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Bearer access token.</param>
        /// <param name="limit">Number of SKUs that have to be included in the response.The maximum threshold for limit value is 200.The default value is 100 (optional)</param>
        /// <param name="cursor">Cursor to the next set of products. If it is not mentioned, pagination starts from the first set of products. (optional)</param>
        /// <returns>Task of ApiResponse (GetAllProductDeliveryInfoResponseAvailabilityV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<GetAllProductDeliveryInfoResponseAvailabilityV1>> AvailabilityV1GetProductDeliveryInformationAsyncWithHttpInfo(string authorization, int? limit = default(int?), string cursor = default(string))
        {
            return null;
        }

        /// <summary>
        /// Store new available quantities  
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Available quantities to store.</param>
        /// <param name="authorization">Bearer access token.</param>
        public object AvailabilityV1StoreAvailableQuantitiesUsingPOST(List<AvailableQuantityRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }

        /// <summary>
        /// Store new available quantities  
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Available quantities to store.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<object> AvailabilityV1StoreAvailableQuantitiesUsingPOSTWithHttpInfo(List<AvailableQuantityRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }
        /// <summary>
        /// Store new available quantities  
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Available quantities to store.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>Task of object</returns>
        public async System.Threading.Tasks.Task<object> AvailabilityV1StoreAvailableQuantitiesUsingPOSTAsync(List<AvailableQuantityRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }

        /// <summary>
        /// Store new available quantities  
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Available quantities to store.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> AvailabilityV1StoreAvailableQuantitiesUsingPOSTAsyncWithHttpInfo(List<AvailableQuantityRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }

        /// <summary>
        /// Bulk operation in which delivery information for various SKUs can be uploaded. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Delivery information to upload.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>InlineResponse202</returns>
        public InlineResponse202 AvailabilityV1StoreProductDeliveryInformationUsingPOST(List<ProductDeliveryInformationRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }

        /// <summary>
        /// Bulk operation in which delivery information for various SKUs can be uploaded. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Delivery information to upload.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>ApiResponse of InlineResponse202</returns>
        public ApiResponse<InlineResponse202> AvailabilityV1StoreProductDeliveryInformationUsingPOSTWithHttpInfo(List<ProductDeliveryInformationRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }
        /// <summary>
        /// Bulk operation in which delivery information for various SKUs can be uploaded. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Delivery information to upload.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>Task of InlineResponse202</returns>
        public async System.Threading.Tasks.Task<InlineResponse202> AvailabilityV1StoreProductDeliveryInformationUsingPOSTAsync(List<ProductDeliveryInformationRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }

        /// <summary>
        /// Bulk operation in which delivery information for various SKUs can be uploaded. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Delivery information to upload.</param>
        /// <param name="authorization">Bearer access token.</param>
        /// <returns>Task of ApiResponse (InlineResponse202)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<InlineResponse202>> AvailabilityV1StoreProductDeliveryInformationUsingPOSTAsyncWithHttpInfo(List<ProductDeliveryInformationRequestDTOAvailabilityV1> body, string authorization)
        {
            return null;
        }

    }
}
