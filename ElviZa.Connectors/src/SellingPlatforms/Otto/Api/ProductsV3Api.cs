using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ProductsV3Api : IProductsV3Api, IApiAccessor
    {
        /// <summary>
        /// The default factory returns null for every operation name and response, so until a
        /// caller assigns another factory through ExceptionFactory, no exception object is ever
        /// produced from a response.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;
        private Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductsV3Api"/> class
        /// using the given base path
        /// </summary>
        /// <param name="basePath">The base path of the API</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductsV3Api(string basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductsV3Api"/> class
        /// using default Api client
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductsV3Api()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductsV3Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductsV3Api(Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public String GetBasePath()
        {
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _exceptionFactory; }
            // Assigning null here replaces the default factory with no delegate at all, which is
            // not the same as the default that returns null when invoked.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            
        }

        /// <summary>
        /// Creates or updates a  list of product variations Updates a list of existing product variations in the system or creates new ones, if they do not already exist  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 1 RPS / partnerId |   ###### Request timestamp  Every timestamp corresponds to a specific algorithm version, ADA (Auswahl des Algorithmus). If timestamps do not correspond to an existing algorithm version, an HTTP 404 response is given.  | ADA | Description | Timestamp value | | --- | ----------- | -------- | | 1.0 (current production) | Newer product signals and accurate product similarity | none |  ###### Request constraints 1. Request entities must be list type of product variations   2. Maximum number of product variations in the request entity is 50   3. Used category IDs must be supported by Otto Market   4. Used brand IDs must be supported by Otto Market   5. Maximum number of attributes per product variation if 10   6. A unique set of EAN must be used within one request   7. Variations must not contain EANs that are used already for other product variations within same category   8. Used currencies in pricing must be supported, please, refer to corresponding [Supported currencies](#section/Supported-currencies) table for details   9. Used VAT values in pricing must be supported by Otto Market, please, refer to corresponding [Supported VAT values](#section/Supported-VAT-values) table for details  ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response. The processing is triggered asynchronously simultaneously and you can track the progress with the /products/v3/process endpoint.  ###### Test environment behaviour  You must set the value **true** for the header attribute **Mock-Mode (String)**. The endpoint creates or updates new product variations without processing it but returning a **failed** state for every product variation existing in the request body. If no product variations are existing, all provided product variations are returned with a **succeeded** status.   The product variation campaign assignments are only processed in production environment, the test endpoint does not trigger any further processing.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessProgressProductsV3 ProductsV3CreateOrUpdateProductVariations (List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null)
        {
            return null;
        }

        /// <summary>
        /// Creates or updates a  list of product variations Updates a list of existing product variations in the system or creates new ones, if they do not already exist  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 1 RPS / partnerId |   ###### Request timestamp  Every timestamp corresponds to a specific algorithm version, ADA (Auswahl des Algorithmus). If timestamps do not correspond to an existing algorithm version, an HTTP 404 response is given.  | ADA | Description | Timestamp value | | --- | ----------- | -------- | | 1.0 (current production) | Newer product signals and accurate product similarity | none |  ###### Request constraints 1. Request entities must be list type of product variations   2. Maximum number of product variations in the request entity is 50   3. Used category IDs must be supported by Otto Market   4. Used brand IDs must be supported by Otto Market   5. Maximum number of attributes per product variation if 10   6. A unique set of EAN must be used within one request   7. Variations must not contain EANs that are used already for other product variations within same category   8. Used currencies in pricing must be supported, please, refer to corresponding [Supported currencies](#section/Supported-currencies) table for details   9. Used VAT values in pricing must be supported by Otto Market, please, refer to corresponding [Supported VAT values](#section/Supported-VAT-values) table for details  ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response. The processing is triggered asynchronously simultaneously and you can track the progress with the /products/v3/process endpoint.  ###### Test environment behaviour  You must set the value **true** for the header attribute **Mock-Mode (String)**. The endpoint creates or updates new product variations without processing it but returning a **failed** state for every product variation existing in the request body. If no product variations are existing, all provided product variations are returned with a **succeeded** status.   The product variation campaign assignments are only processed in production environment, the test endpoint does not trigger any further processing.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessProgressProductsV3> ProductsV3CreateOrUpdateProductVariationsWithHttpInfo (List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null)
        {
            return null;
        }

        /// <summary>
        /// Creates or updates a  list of product variations Updates a list of existing product variations in the system or creates new ones, if they do not already exist  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 1 RPS / partnerId |   ###### Request timestamp  Every timestamp corresponds to a specific algorithm version, ADA (Auswahl des Algorithmus). If timestamps do not correspond to an existing algorithm version, an HTTP 404 response is given.  | ADA | Description | Timestamp value | | --- | ----------- | -------- | | 1.0 (current production) | Newer product signals and accurate product similarity | none |  ###### Request constraints 1. Request entities must be list type of product variations   2. Maximum number of product variations in the request entity is 50   3. Used category IDs must be supported by Otto Market   4. Used brand IDs must be supported by Otto Market   5. Maximum number of attributes per product variation if 10   6. A unique set of EAN must be used within one request   7. Variations must not contain EANs that are used already for other product variations within same category   8. Used currencies in pricing must be supported, please, refer to corresponding [Supported currencies](#section/Supported-currencies) table for details   9. Used VAT values in pricing must be supported by Otto Market, please, refer to corresponding [Supported VAT values](#section/Supported-VAT-values) table for details  ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response. The processing is triggered asynchronously simultaneously and you can track the progress with the /products/v3/process endpoint.  ###### Test environment behaviour  You must set the value **true** for the header attribute **Mock-Mode (String)**. The endpoint creates or updates new product variations without processing it but returning a **failed** state for every product variation existing in the request body. If no product variations are existing, all provided product variations are returned with a **succeeded** status.   The product variation campaign assignments are only processed in production environment, the test endpoint does not trigger any further processing.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3CreateOrUpdateProductVariationsAsync (List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null)
        {
             return null;
        }

        /// <summary>
        /// Creates or updates a  list of product variations Updates a list of existing product variations in the system or creates new ones, if they do not already exist  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 1 RPS / partnerId |   ###### Request timestamp  Every timestamp corresponds to a specific algorithm version, ADA (Auswahl des Algorithmus). If timestamps do not correspond to an existing algorithm version, an HTTP 404 response is given.  | ADA | Description | Timestamp value | | --- | ----------- | -------- | | 1.0 (current production) | Newer product signals and accurate product similarity | none |  ###### Request constraints 1. Request entities must be list type of product variations   2. Maximum number of product variations in the request entity is 50   3. Used category IDs must be supported by Otto Market   4. Used brand IDs must be supported by Otto Market   5. Maximum number of attributes per product variation if 10   6. A unique set of EAN must be used within one request   7. Variations must not contain EANs that are used already for other product variations within same category   8. Used currencies in pricing must be supported, please, refer to corresponding [Supported currencies](#section/Supported-currencies) table for details   9. Used VAT values in pricing must be supported by Otto Market, please, refer to corresponding [Supported VAT values](#section/Supported-VAT-values) table for details  ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response. The processing is triggered asynchronously simultaneously and you can track the progress with the /products/v3/process endpoint.  ###### Test environment behaviour  You must set the value **true** for the header attribute **Mock-Mode (String)**. The endpoint creates or updates new product variations without processing it but returning a **failed** state for every product variation existing in the request body. If no product variations are existing, all provided product variations are returned with a **succeeded** status.   The product variation campaign assignments are only processed in production environment, the test endpoint does not trigger any further processing.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3CreateOrUpdateProductVariationsAsyncWithHttpInfo (List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null)
        {
            return null;
        }

        /// <summary>
        /// Get details of a specific failed process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been failed to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessResultProductsV3 ProductsV3FailedByProcessId (string processUuid)
        {
            return null;
        }

        /// <summary>
        /// Get details of a specific failed process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been failed to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ApiResponse of ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessResultProductsV3> ProductsV3FailedByProcessIdWithHttpInfo (string processUuid)
        {
            return null;
        }
        /// <summary>
        /// Get details of a specific failed process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been failed to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessResultProductsV3> ProductsV3FailedByProcessIdAsync (string processUuid)
        {
             return null;
        }

        /// <summary>
        /// Get details of a specific failed process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been failed to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessResultProductsV3>> ProductsV3FailedByProcessIdAsyncWithHttpInfo (string processUuid)
        {
            return null;
        }
        /// <summary>
        /// Get status information of given articles Get active information of given variations regarding their marketplace active status in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ActiveStatusListResponseProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ActiveStatusListResponseProductsV3 ProductsV3GetActiveStatus (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
            return null;
        }

        /// <summary>
        /// Get status information of given articles Get active information of given variations regarding their marketplace active status in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ApiResponse of ActiveStatusListResponseProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ActiveStatusListResponseProductsV3> ProductsV3GetActiveStatusWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get status information of given articles Get active information of given variations regarding their marketplace active status in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ActiveStatusListResponseProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ActiveStatusListResponseProductsV3> ProductsV3GetActiveStatusAsync (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }

        /// <summary>
        /// Get status information of given articles Get active information of given variations regarding their marketplace active status in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ApiResponse (ActiveStatusListResponseProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ActiveStatusListResponseProductsV3>> ProductsV3GetActiveStatusAsyncWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get available brands Get brands which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">An array of eTag values to conditionally return the brand list (fast conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifNoneMatch">An array of eTag values to conditionally return the brand list (slow conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifModifiedSince">A timestamp in HTTP_DATE format to conditionally return the brand list  (optional)</param>
        /// <param name="ifUnmodifiedSince">A timestamp in HTTP_DATE format to  conditionally return the brand list  (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>BrandListResponseProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandListResponseProductsV3 ProductsV3GetBrands (string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null)
        {
            return null;
        }

        /// <summary>
        /// Get available brands Get brands which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">An array of eTag values to conditionally return the brand list (fast conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifNoneMatch">An array of eTag values to conditionally return the brand list (slow conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifModifiedSince">A timestamp in HTTP_DATE format to conditionally return the brand list  (optional)</param>
        /// <param name="ifUnmodifiedSince">A timestamp in HTTP_DATE format to  conditionally return the brand list  (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ApiResponse of BrandListResponseProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<BrandListResponseProductsV3> ProductsV3GetBrandsWithHttpInfo (string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null)
        {
            return null;
        }
        /// <summary>
        /// Get available brands Get brands which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">An array of eTag values to conditionally return the brand list (fast conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifNoneMatch">An array of eTag values to conditionally return the brand list (slow conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifModifiedSince">A timestamp in HTTP_DATE format to conditionally return the brand list  (optional)</param>
        /// <param name="ifUnmodifiedSince">A timestamp in HTTP_DATE format to  conditionally return the brand list  (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of BrandListResponseProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<BrandListResponseProductsV3> ProductsV3GetBrandsAsync (string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null)
        {
             return null;
        }

        /// <summary>
        /// Get available brands Get brands which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">An array of eTag values to conditionally return the brand list (fast conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifNoneMatch">An array of eTag values to conditionally return the brand list (slow conditional validation). Multiple  values are join by comma (,) as with http 1.1 specification. (optional)</param>
        /// <param name="ifModifiedSince">A timestamp in HTTP_DATE format to conditionally return the brand list  (optional)</param>
        /// <param name="ifUnmodifiedSince">A timestamp in HTTP_DATE format to  conditionally return the brand list  (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ApiResponse (BrandListResponseProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<BrandListResponseProductsV3>> ProductsV3GetBrandsAsyncWithHttpInfo (string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get available categoryGroups Get category groups, which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="category">Category id for which category groups to be determined. (optional)</param>
        /// <returns>CategoryGroupsProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CategoryGroupsProductsV3 ProductsV3GetCategoryGroups (int? page = null, int? limit = null, string category = null)
        {
            return null;
        }

        /// <summary>
        /// Get available categoryGroups Get category groups, which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="category">Category id for which category groups to be determined. (optional)</param>
        /// <returns>ApiResponse of CategoryGroupsProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CategoryGroupsProductsV3> ProductsV3GetCategoryGroupsWithHttpInfo (int? page = null, int? limit = null, string category = null)
        {
            return null;
        }
        /// <summary>
        /// Get available categoryGroups Get category groups, which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="category">Category id for which category groups to be determined. (optional)</param>
        /// <returns>Task of CategoryGroupsProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<CategoryGroupsProductsV3> ProductsV3GetCategoryGroupsAsync (int? page = null, int? limit = null, string category = null)
        {
             return null;
        }

        /// <summary>
        /// Get available categoryGroups Get category groups, which are supported within the Otto Market catalog.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="category">Category id for which category groups to be determined. (optional)</param>
        /// <returns>Task of ApiResponse (CategoryGroupsProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<CategoryGroupsProductsV3>> ProductsV3GetCategoryGroupsAsyncWithHttpInfo (int? page = null, int? limit = null, string category = null)
        {
             return null;
        }
        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ContentChangesApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContentChangesApiResultProductsV3 ProductsV3GetContentChanges (string sku, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
            return null;
        }

        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ApiResponse of ContentChangesApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ContentChangesApiResultProductsV3> ProductsV3GetContentChangesWithHttpInfo (string sku, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
            return null;
        }
        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ContentChangesApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ContentChangesApiResultProductsV3> ProductsV3GetContentChangesAsync (string sku, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
             return null;
        }

        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ApiResponse (ContentChangesApiResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ContentChangesApiResultProductsV3>> ProductsV3GetContentChangesAsyncWithHttpInfo (string sku, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">List of sku of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ContentChangesApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContentChangesApiResultProductsV3 ProductsV3GetContentChanges2 (List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
            return null;
        }

        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">List of sku of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ApiResponse of ContentChangesApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ContentChangesApiResultProductsV3> ProductsV3GetContentChanges2WithHttpInfo (List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
            return null;
        }
        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">List of sku of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ContentChangesApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ContentChangesApiResultProductsV3> ProductsV3GetContentChanges2Async (List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
             return null;
        }

        /// <summary>
        /// Get content changes Get all content changes in a paginated fashion.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">List of sku of the variation.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ApiResponse (ContentChangesApiResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ContentChangesApiResultProductsV3>> ProductsV3GetContentChanges2AsyncWithHttpInfo (List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get status marketplaceStatus information of a variation Get both content and pricing marketplace status information of a specific variation.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>MarketPlaceStatusProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarketPlaceStatusProductsV3 ProductsV3GetMarketPlaceStatus (string sku)
        {
            return null;
        }

        /// <summary>
        /// Get status marketplaceStatus information of a variation Get both content and pricing marketplace status information of a specific variation.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>ApiResponse of MarketPlaceStatusProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<MarketPlaceStatusProductsV3> ProductsV3GetMarketPlaceStatusWithHttpInfo (string sku)
        {
            return null;
        }
        /// <summary>
        /// Get status marketplaceStatus information of a variation Get both content and pricing marketplace status information of a specific variation.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>Task of MarketPlaceStatusProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<MarketPlaceStatusProductsV3> ProductsV3GetMarketPlaceStatusAsync (string sku)
        {
             return null;
        }

        /// <summary>
        /// Get status marketplaceStatus information of a variation Get both content and pricing marketplace status information of a specific variation.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>Task of ApiResponse (MarketPlaceStatusProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<MarketPlaceStatusProductsV3>> ProductsV3GetMarketPlaceStatusAsyncWithHttpInfo (string sku)
        {
             return null;
        }
        /// <summary>
        /// Get statuses for marketplace statuses of a variation Get content plus pricing and promotion statuses for marketplace for a given set of variations in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="marketPlaceStatus">Status of the marketplace to filter. (optional)</param>
        /// <param name="sortOrder">Order of the listed products. (optional)</param>
        /// <returns>MarketPlaceStatusApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarketPlaceStatusApiResultProductsV3 ProductsV3GetMarketPlaceStatusList (string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null)
        {
            return null;
        }

        /// <summary>
        /// Get statuses for marketplace statuses of a variation Get content plus pricing and promotion statuses for marketplace for a given set of variations in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="marketPlaceStatus">Status of the marketplace to filter. (optional)</param>
        /// <param name="sortOrder">Order of the listed products. (optional)</param>
        /// <returns>ApiResponse of MarketPlaceStatusApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<MarketPlaceStatusApiResultProductsV3> ProductsV3GetMarketPlaceStatusListWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null)
        {
            return null;
        }
        /// <summary>
        /// Get statuses for marketplace statuses of a variation Get content plus pricing and promotion statuses for marketplace for a given set of variations in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="marketPlaceStatus">Status of the marketplace to filter. (optional)</param>
        /// <param name="sortOrder">Order of the listed products. (optional)</param>
        /// <returns>Task of MarketPlaceStatusApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<MarketPlaceStatusApiResultProductsV3> ProductsV3GetMarketPlaceStatusListAsync (string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null)
        {
             return null;
        }

        /// <summary>
        /// Get statuses for marketplace statuses of a variation Get content plus pricing and promotion statuses for marketplace for a given set of variations in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="fromDate">Consider only the last changes from this date. (optional)</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <param name="marketPlaceStatus">Status of the marketplace to filter. (optional)</param>
        /// <param name="sortOrder">Order of the listed products. (optional)</param>
        /// <returns>Task of ApiResponse (MarketPlaceStatusApiResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<MarketPlaceStatusApiResultProductsV3>> ProductsV3GetMarketPlaceStatusListAsyncWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null)
        {
             return null;
        }
        /// <summary>
        /// Get given partner products Return partner products ( product variations which belongs to partner ) in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ProductVariationApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductVariationApiResultProductsV3 ProductsV3GetPartnerProducts (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
            return null;
        }

        /// <summary>
        /// Get given partner products Return partner products ( product variations which belongs to partner ) in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ApiResponse of ProductVariationApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductVariationApiResultProductsV3> ProductsV3GetPartnerProductsWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
            return null;
        }
        /// <summary>
        /// Get given partner products Return partner products ( product variations which belongs to partner ) in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ProductVariationApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductVariationApiResultProductsV3> ProductsV3GetPartnerProductsAsync (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }

        /// <summary>
        /// Get given partner products Return partner products ( product variations which belongs to partner ) in a paginated fashion. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ApiResponse (ProductVariationApiResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariationApiResultProductsV3>> ProductsV3GetPartnerProductsAsyncWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get product variation Return given product by **sku**.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">The user-defined article number of the variation. This SKU must be identical to the one in the catalog. If not, the whole document is rejected by the API.</param>
        /// <returns>ProductVariationProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductVariationProductsV3 ProductsV3GetProductVariation (string sku)
        {
            return null;
        }

        /// <summary>
        /// Get product variation Return given product by **sku**.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">The user-defined article number of the variation. This SKU must be identical to the one in the catalog. If not, the whole document is rejected by the API.</param>
        /// <returns>ApiResponse of ProductVariationProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductVariationProductsV3> ProductsV3GetProductVariationWithHttpInfo (string sku)
        {
            return null;
        }
        /// <summary>
        /// Get product variation Return given product by **sku**.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">The user-defined article number of the variation. This SKU must be identical to the one in the catalog. If not, the whole document is rejected by the API.</param>
        /// <returns>Task of ProductVariationProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductVariationProductsV3> ProductsV3GetProductVariationAsync (string sku)
        {
             return null;
        }

        /// <summary>
        /// Get product variation Return given product by **sku**.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">The user-defined article number of the variation. This SKU must be identical to the one in the catalog. If not, the whole document is rejected by the API.</param>
        /// <returns>Task of ApiResponse (ProductVariationProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariationProductsV3>> ProductsV3GetProductVariationAsyncWithHttpInfo (string sku)
        {
             return null;
        }
        /// <summary>
        /// Get pricing for a variation by SKU Returns the pricing for a variation by SKU. If the sku is empty, a status code 404 will be returned.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>SkuPricingProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SkuPricingProductsV3 ProductsV3GetProductVariationPrice (string sku)
        {
            return null;
        }

        /// <summary>
        /// Get pricing for a variation by SKU Returns the pricing for a variation by SKU. If the sku is empty, a status code 404 will be returned.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>ApiResponse of SkuPricingProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<SkuPricingProductsV3> ProductsV3GetProductVariationPriceWithHttpInfo (string sku)
        {
            return null;
        }
        /// <summary>
        /// Get pricing for a variation by SKU Returns the pricing for a variation by SKU. If the sku is empty, a status code 404 will be returned.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>Task of SkuPricingProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<SkuPricingProductsV3> ProductsV3GetProductVariationPriceAsync (string sku)
        {
             return null;
        }

        /// <summary>
        /// Get pricing for a variation by SKU Returns the pricing for a variation by SKU. If the sku is empty, a status code 404 will be returned.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>Task of ApiResponse (SkuPricingProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<SkuPricingProductsV3>> ProductsV3GetProductVariationPriceAsyncWithHttpInfo (string sku)
        {
             return null;
        }
        /// <summary>
        /// Get pricings for variations Gets the pricings for variations matching the given criteria as a paginated list. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>PriceApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PriceApiResultProductsV3 ProductsV3GetProductVariationPrices (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
            return null;
        }

        /// <summary>
        /// Get pricings for variations Gets the pricings for variations matching the given criteria as a paginated list. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>ApiResponse of PriceApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<PriceApiResultProductsV3> ProductsV3GetProductVariationPricesWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
            return null;
        }
        /// <summary>
        /// Get pricings for variations Gets the pricings for variations matching the given criteria as a paginated list. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of PriceApiResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<PriceApiResultProductsV3> ProductsV3GetProductVariationPricesAsync (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }

        /// <summary>
        /// Get pricings for variations Gets the pricings for variations matching the given criteria as a paginated list. The response could be filtered by sku, productReference, category or brandId.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation to be filtered.</param>
        /// <param name="productReference">Product reference of the variation to be filtered.</param>
        /// <param name="category">Category id of the variation to be filtered.</param>
        /// <param name="brandId">Brand id of the variation to be filtered.</param>
        /// <param name="page">Result page index, the index starts with 0 and defaults to 0. (optional)</param>
        /// <param name="limit">Amount of results to be returned per page. Documents on the last page may be less than the limit, defaults to 25, max is 100. (optional)</param>
        /// <returns>Task of ApiResponse (PriceApiResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<PriceApiResultProductsV3>> ProductsV3GetProductVariationPricesAsyncWithHttpInfo (string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null)
        {
             return null;
        }
        /// <summary>
        /// Get activel status for given variation Get active information of a given variation regarding its marketplace active status.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>ActiveStatusProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ActiveStatusProductsV3 ProductsV3GetVariationActiveStatus (string sku)
        {
            return null;
        }

        /// <summary>
        /// Get activel status for given variation Get active information of a given variation regarding its marketplace active status.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>ApiResponse of ActiveStatusProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ActiveStatusProductsV3> ProductsV3GetVariationActiveStatusWithHttpInfo (string sku)
        {
            return null;
        }
        /// <summary>
        /// Get activel status for given variation Get active information of a given variation regarding its marketplace active status.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>Task of ActiveStatusProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ActiveStatusProductsV3> ProductsV3GetVariationActiveStatusAsync (string sku)
        {
             return null;
        }

        /// <summary>
        /// Get activel status for given variation Get active information of a given variation regarding its marketplace active status.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">Article number of the variation.</param>
        /// <returns>Task of ApiResponse (ActiveStatusProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ActiveStatusProductsV3>> ProductsV3GetVariationActiveStatusAsyncWithHttpInfo (string sku)
        {
             return null;
        }
        /// <summary>
        /// Get progress of a specific process Returning progress information (processed items) of a specific **processUuid** which are generated by all **/products/** operation calls which could return a **202** http code.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessProgressProductsV3 ProductsV3ProgressByProcessId (string processUuid)
        {
            return null;
        }

        /// <summary>
        /// Get progress of a specific process Returning progress information (processed items) of a specific **processUuid** which are generated by all **/products/** operation calls which could return a **202** http code.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessProgressProductsV3> ProductsV3ProgressByProcessIdWithHttpInfo (string processUuid)
        {
            return null;
        }
        /// <summary>
        /// Get progress of a specific process Returning progress information (processed items) of a specific **processUuid** which are generated by all **/products/** operation calls which could return a **202** http code.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3ProgressByProcessIdAsync (string processUuid)
        {
             return null;
        }

        /// <summary>
        /// Get progress of a specific process Returning progress information (processed items) of a specific **processUuid** which are generated by all **/products/** operation calls which could return a **202** http code.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3ProgressByProcessIdAsyncWithHttpInfo (string processUuid)
        {
             return null;
        }
        /// <summary>
        /// Get details of a specific succeeded process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been succeeded to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessResultProductsV3 ProductsV3SucceededByProcessId (string processUuid)
        {
            return null;
        }

        /// <summary>
        /// Get details of a specific succeeded process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been succeeded to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ApiResponse of ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessResultProductsV3> ProductsV3SucceededByProcessIdWithHttpInfo (string processUuid)
        {
            return null;
        }
        /// <summary>
        /// Get details of a specific succeeded process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been succeeded to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessResultProductsV3> ProductsV3SucceededByProcessIdAsync (string processUuid)
        {
             return null;
        }

        /// <summary>
        /// Get details of a specific succeeded process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been succeeded to processed during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessResultProductsV3>> ProductsV3SucceededByProcessIdAsyncWithHttpInfo (string processUuid)
        {
             return null;
        }
        /// <summary>
        /// Get details of a specific unchanged process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been processed without any change during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessResultProductsV3 ProductsV3UnchangedByProcessId (string processUuid)
        {
            return null;
        }

        /// <summary>
        /// Get details of a specific unchanged process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been processed without any change during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>ApiResponse of ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessResultProductsV3> ProductsV3UnchangedByProcessIdWithHttpInfo (string processUuid)
        {
            return null;
        }
        /// <summary>
        /// Get details of a specific unchanged process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been processed without any change during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ProductProcessResultProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessResultProductsV3> ProductsV3UnchangedByProcessIdAsync (string processUuid)
        {
             return null;
        }

        /// <summary>
        /// Get details of a specific unchanged process By providing a specific (processed) **processUuid**, this action returns all product variations (detailed) which have been processed without any change during the maximum process retention period starting from the last process state change.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">Uuid returned from an update process.</param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessResultProductsV3>> ProductsV3UnchangedByProcessIdAsyncWithHttpInfo (string processUuid)
        {
             return null;
        }
        /// <summary>
        /// Set the marketplace activeness of a variation Set the marketplace activeness of a variation by sku named field according to given input data, so the variation could be set as active or inactive.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">This is the body of the request. Max possible SKUs is 10000.</param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessProgressProductsV3 ProductsV3UpdateActiveStatus (ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null)
        {
            return null;
        }

        /// <summary>
        /// Set the marketplace activeness of a variation Set the marketplace activeness of a variation by sku named field according to given input data, so the variation could be set as active or inactive.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">This is the body of the request. Max possible SKUs is 10000.</param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessProgressProductsV3> ProductsV3UpdateActiveStatusWithHttpInfo (ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null)
        {
            return null;
        }
        /// <summary>
        /// Set the marketplace activeness of a variation Set the marketplace activeness of a variation by sku named field according to given input data, so the variation could be set as active or inactive.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">This is the body of the request. Max possible SKUs is 10000.</param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3UpdateActiveStatusAsync (ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null)
        {
             return null;
        }

        /// <summary>
        /// Set the marketplace activeness of a variation Set the marketplace activeness of a variation by sku named field according to given input data, so the variation could be set as active or inactive.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">This is the body of the request. Max possible SKUs is 10000.</param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3UpdateActiveStatusAsyncWithHttpInfo (ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null)
        {
             return null;
        }
        /// <summary>
        /// Create or update a list of product variation pricings Creates or updates a list of product variation pricings. An existing pricing object will be updated or else a new pricing resource will be created. A pricing will only be created if the **ignoreEmpty** flag is unset or false. If ignoreEmpty is set to true creation will be ignored. In any case there is a check if the variation exists for the pricing by sku. If not an error entry will be created for the the pricing update.  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 10 RPS / partnerId |   ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response and provides a unique id within the response body (**processUuid**). This **processUuid** is used to track the progress of the operation with the /products/v3/process/{processUuid}/progress endpoint.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductProcessProgressProductsV3 ProductsV3UpdateProductVariationPrices (List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null)
        {
            return null;
        }

        /// <summary>
        /// Create or update a list of product variation pricings Creates or updates a list of product variation pricings. An existing pricing object will be updated or else a new pricing resource will be created. A pricing will only be created if the **ignoreEmpty** flag is unset or false. If ignoreEmpty is set to true creation will be ignored. In any case there is a check if the variation exists for the pricing by sku. If not an error entry will be created for the the pricing update.  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 10 RPS / partnerId |   ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response and provides a unique id within the response body (**processUuid**). This **processUuid** is used to track the progress of the operation with the /products/v3/process/{processUuid}/progress endpoint.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ProductProcessProgressProductsV3> ProductsV3UpdateProductVariationPricesWithHttpInfo (List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null)
        {
            return null;
        }
        /// <summary>
        /// Create or update a list of product variation pricings Creates or updates a list of product variation pricings. An existing pricing object will be updated or else a new pricing resource will be created. A pricing will only be created if the **ignoreEmpty** flag is unset or false. If ignoreEmpty is set to true creation will be ignored. In any case there is a check if the variation exists for the pricing by sku. If not an error entry will be created for the the pricing update.  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 10 RPS / partnerId |   ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response and provides a unique id within the response body (**processUuid**). This **processUuid** is used to track the progress of the operation with the /products/v3/process/{processUuid}/progress endpoint.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3UpdateProductVariationPricesAsync (List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null)
        {
             return null;
        }

        /// <summary>
        /// Create or update a list of product variation pricings Creates or updates a list of product variation pricings. An existing pricing object will be updated or else a new pricing resource will be created. A pricing will only be created if the **ignoreEmpty** flag is unset or false. If ignoreEmpty is set to true creation will be ignored. In any case there is a check if the variation exists for the pricing by sku. If not an error entry will be created for the the pricing update.  ###### Rate limits If the guaranteed rate limit is exceeded, all requests on API endpoints of this product are rejected with an HTTP 429 response.  | Guaranteed rate limit | |-----------|---------| | 10 RPS / partnerId |   ###### Processing  Once request validation succeeds, the API responds with an HTTP 202 response and provides a unique id within the response body (**processUuid**). This **processUuid** is used to track the progress of the operation with the /products/v3/process/{processUuid}/progress endpoint.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Version of request algorithm used  ADA (Auswahl des Algorithmus) maps the selected version of the Otto Market product API. Optional, defaults to requests, which do not contain the X-Request-Timestamp will be served using the  production algorithm version of this product API. </param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3UpdateProductVariationPricesAsyncWithHttpInfo (List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null)
        {
             return null;
        }
    }
}
