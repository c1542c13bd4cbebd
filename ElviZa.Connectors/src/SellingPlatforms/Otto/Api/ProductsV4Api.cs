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
    public class ProductsV4Api : IProductsV4Api, ElviZa.Connectors.SellingPlatforms.Otto.Client.IApiAccessor
    {
        /// <summary>
        /// The default factory returns null for every name and response, so no exception is built
        /// from a response unless a caller assigns a different factory.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductsV4Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public ProductsV4Api(Client.Configuration configuration)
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
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.", false)]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration Configuration { get; set; }
        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            get { return _exceptionFactory; }
            // Assigning here replaces the factory for every later call made through this instance.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.", false)]
        public IDictionary<String, String> DefaultHeader()
        {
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
            // do nothing
        }

        /// <summary>
        /// Create a new product with attachment assignment and inventory information. Already existing product data will be overwritten. Available only in Sandbox.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4 ProductsV4CreateOrUpdateProductVariations(List<ProductVariationProductsV4> body = default(List<ProductVariationProductsV4>), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4);
        }

        /// <summary>
        /// Create a new product with attachment assignment and inventory information. Already existing product data will be overwritten. Available only in Sandbox.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4CreateOrUpdateProductVariationsWithHttpInfo(List<ProductVariationProductsV4> body = default(List<ProductVariationProductsV4>), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Create a new product with attachment assignment and inventory information. Already existing product data will be overwritten. Available only in Sandbox.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>Task of ProductProcessProgressProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4CreateOrUpdateProductVariationsAsync(List<ProductVariationProductsV4> body = default(List<ProductVariationProductsV4>), string xRequestTimestamp = default(string))
        {
            // Awaits the WithHttpInfo variant with the same arguments and returns only its Data,
            // so the status code and headers of the response are not passed on to the caller.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> localVarResponse = await ProductsV4CreateOrUpdateProductVariationsAsyncWithHttpInfo(body, xRequestTimestamp);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Create a new product with attachment assignment and inventory information. Already existing product data will be overwritten. Available only in Sandbox.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>> ProductsV4CreateOrUpdateProductVariationsAsyncWithHttpInfo(List<ProductVariationProductsV4> body = default(List<ProductVariationProductsV4>), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Get product import process with state failed
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ProductProcessResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4 ProductsV4FailedByProcessId(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4);
        }

        /// <summary>
        /// Get product import process with state failed
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ApiResponse of ProductProcessResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> ProductsV4FailedByProcessIdWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>);
        }

        /// <summary>
        /// Get product import process with state failed
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ProductProcessResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> ProductsV4FailedByProcessIdAsync(string processUuid)
        {
            // Keeps only Data from the full response, so callers that need the status or headers
            // should call the WithHttpInfo variant.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> localVarResponse = await ProductsV4FailedByProcessIdAsyncWithHttpInfo(processUuid);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get product import process with state failed
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>> ProductsV4FailedByProcessIdAsyncWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>);
        }

        /// <summary>
        /// Get activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x3D;deuba_182-ang-12-grau&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>ActiveStatusListResponseProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4 ProductsV4GetActiveStatus(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4);
        }

        /// <summary>
        /// Get activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x3D;deuba_182-ang-12-grau&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>ApiResponse of ActiveStatusListResponseProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4> ProductsV4GetActiveStatusWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4>);
        }

        /// <summary>
        /// Get activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x3D;deuba_182-ang-12-grau&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of ActiveStatusListResponseProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4> ProductsV4GetActiveStatusAsync(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            // The optional filters, page and limit are forwarded in the same order; changing one
            // signature without the other would mismatch the positional arguments.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4> localVarResponse = await ProductsV4GetActiveStatusAsyncWithHttpInfo(sku, productReference, category, brandId, page, limit);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x3D;deuba_182-ang-12-grau&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of ApiResponse (ActiveStatusListResponseProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4>> ProductsV4GetActiveStatusAsyncWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV4>);
        }

        /// <summary>
        /// Get brand list data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">sets e_tag value is equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifNoneMatch">sets e_tag value is not equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifModifiedSince">sets last_updated time after which response is sent.&lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="ifUnmodifiedSince">sets last_updated time to which response is sent time before or equal &lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>BrandListResponseProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4 ProductsV4GetBrands(string ifMatch = default(string), string ifNoneMatch = default(string), string ifModifiedSince = default(string), string ifUnmodifiedSince = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4);
        }

        /// <summary>
        /// Get brand list data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">sets e_tag value is equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifNoneMatch">sets e_tag value is not equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifModifiedSince">sets last_updated time after which response is sent.&lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="ifUnmodifiedSince">sets last_updated time to which response is sent time before or equal &lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>ApiResponse of BrandListResponseProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4> ProductsV4GetBrandsWithHttpInfo(string ifMatch = default(string), string ifNoneMatch = default(string), string ifModifiedSince = default(string), string ifUnmodifiedSince = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4>);
        }

        /// <summary>
        /// Get brand list data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">sets e_tag value is equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifNoneMatch">sets e_tag value is not equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifModifiedSince">sets last_updated time after which response is sent.&lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="ifUnmodifiedSince">sets last_updated time to which response is sent time before or equal &lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of BrandListResponseProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4> ProductsV4GetBrandsAsync(string ifMatch = default(string), string ifNoneMatch = default(string), string ifModifiedSince = default(string), string ifUnmodifiedSince = default(string), int? page = default(int?), int? limit = default(int?))
        {
            // The four conditional header values are forwarded positionally before page and limit,
            // so their order here must match the WithHttpInfo signature.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4> localVarResponse = await ProductsV4GetBrandsAsyncWithHttpInfo(ifMatch, ifNoneMatch, ifModifiedSince, ifUnmodifiedSince, page, limit);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get brand list data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="ifMatch">sets e_tag value is equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifNoneMatch">sets e_tag value is not equal & returns response otherwise response 412. (optional)</param>
        /// <param name="ifModifiedSince">sets last_updated time after which response is sent.&lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="ifUnmodifiedSince">sets last_updated time to which response is sent time before or equal &lt;/br&gt;Format is tt dd mmm yyyy hh:mm:ss.xx zzz&lt;/br&gt;For example Thu, 01 Jan 1970 00:00:00 GMT. (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of ApiResponse (BrandListResponseProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4>> ProductsV4GetBrandsAsyncWithHttpInfo(string ifMatch = default(string), string ifNoneMatch = default(string), string ifModifiedSince = default(string), string ifUnmodifiedSince = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV4>);
        }

        /// <summary>
        /// Get category groups data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="category">e.g. &#x60;groups&#x3D;ab-gl&#x60; (optional)</param>
        /// <returns>CategoryGroupsProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4 ProductsV4GetCategoryGroups(int? page = default(int?), int? limit = default(int?), string category = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4);
        }

        /// <summary>
        /// Get category groups data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="category">e.g. &#x60;groups&#x3D;ab-gl&#x60; (optional)</param>
        /// <returns>ApiResponse of CategoryGroupsProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4> ProductsV4GetCategoryGroupsWithHttpInfo(int? page = default(int?), int? limit = default(int?), string category = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4>);
        }

        /// <summary>
        /// Get category groups data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="category">e.g. &#x60;groups&#x3D;ab-gl&#x60; (optional)</param>
        /// <returns>Task of CategoryGroupsProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4> ProductsV4GetCategoryGroupsAsync(int? page = default(int?), int? limit = default(int?), string category = default(string))
        {
            // Page, limit and category are forwarded positionally in this order, which differs
            // from the order used by the other list calls.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4> localVarResponse = await ProductsV4GetCategoryGroupsAsyncWithHttpInfo(page, limit, category);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get category groups data
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="category">e.g. &#x60;groups&#x3D;ab-gl&#x60; (optional)</param>
        /// <returns>Task of ApiResponse (CategoryGroupsProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4>> ProductsV4GetCategoryGroupsAsyncWithHttpInfo(int? page = default(int?), int? limit = default(int?), string category = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV4>);
        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60;</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>ContentChangesApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4 ProductsV4GetContentChanges(string sku, DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetContentChanges");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4);
        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60;</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>ApiResponse of ContentChangesApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4> ProductsV4GetContentChangesWithHttpInfo(string sku, DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetContentChanges");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4>);
        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60;</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>Task of ContentChangesApiResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4> ProductsV4GetContentChangesAsync(string sku, DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            // The sku null check lives in the WithHttpInfo variant, so a null sku passed here is
            // rejected there with an ApiException carrying 400.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4> localVarResponse = await ProductsV4GetContentChangesAsyncWithHttpInfo(sku, fromDate, page, limit);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60;</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>Task of ApiResponse (ContentChangesApiResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4>> ProductsV4GetContentChangesAsyncWithHttpInfo(string sku, DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetContentChanges");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4>);
        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60; (optional)</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>ContentChangesApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4 ProductsV4GetContentChanges2(List<string> sku = default(List<string>), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4);
        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60; (optional)</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>ApiResponse of ContentChangesApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4> ProductsV4GetContentChanges2WithHttpInfo(List<string> sku = default(List<string>), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4>);
        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60; (optional)</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>Task of ContentChangesApiResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4> ProductsV4GetContentChanges2Async(List<string> sku = default(List<string>), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            // Unlike the single-sku overload, this one takes a list of skus and has no required
            // argument, so a null list is forwarded unchanged.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4> localVarResponse = await ProductsV4GetContentChanges2AsyncWithHttpInfo(sku, fromDate, page, limit);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get content changes of a product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_127-ang-16-grau&#x60; (optional)</param>
        /// <param name="fromDate">filters dates after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Sets page, default value 1 (optional, default to 1)</param>
        /// <param name="limit">Sets limit per page, default value 100 (optional, default to 100)</param>
        /// <returns>Task of ApiResponse (ContentChangesApiResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4>> ProductsV4GetContentChanges2AsyncWithHttpInfo(List<string> sku = default(List<string>), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV4>);
        }

        /// <summary>
        /// Get marketPlaceStatus of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>MarketPlaceStatusProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4 ProductsV4GetMarketPlaceStatus(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetMarketPlaceStatus");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4);
        }

        /// <summary>
        /// Get marketPlaceStatus of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>ApiResponse of MarketPlaceStatusProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4> ProductsV4GetMarketPlaceStatusWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetMarketPlaceStatus");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4>);
        }

        /// <summary>
        /// Get marketPlaceStatus of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of MarketPlaceStatusProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4> ProductsV4GetMarketPlaceStatusAsync(string sku)
        {
            // A null sku is rejected by the awaited variant with an ApiException carrying 400
            // before Data is read.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4> localVarResponse = await ProductsV4GetMarketPlaceStatusAsyncWithHttpInfo(sku);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get marketPlaceStatus of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of ApiResponse (MarketPlaceStatusProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4>> ProductsV4GetMarketPlaceStatusAsyncWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetMarketPlaceStatus");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV4>);
        }

        /// <summary>
        /// List of product&#39;s marketPlaceStatus
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="fromDate">filters status changed after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="marketPlaceStatus">e.g. &#x60;marketPlaceStatus&#x3D;value1,value2,value3&#x60; (optional)</param>
        /// <param name="sortOrder">sorts the product list. To sort by activated, use *activated:first* or *activated:last |   (optional)</param>
        /// <returns>MarketPlaceStatusApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4 ProductsV4GetMarketPlaceStatusList(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?), List<string> marketPlaceStatus = default(List<string>), string sortOrder = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4);
        }

        /// <summary>
        /// List of product&#39;s marketPlaceStatus
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="fromDate">filters status changed after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="marketPlaceStatus">e.g. &#x60;marketPlaceStatus&#x3D;value1,value2,value3&#x60; (optional)</param>
        /// <param name="sortOrder">sorts the product list. To sort by activated, use *activated:first* or *activated:last |   (optional)</param>
        /// <returns>ApiResponse of MarketPlaceStatusApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4> ProductsV4GetMarketPlaceStatusListWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?), List<string> marketPlaceStatus = default(List<string>), string sortOrder = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4>);
        }

        /// <summary>
        /// List of product&#39;s marketPlaceStatus
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="fromDate">filters status changed after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="marketPlaceStatus">e.g. &#x60;marketPlaceStatus&#x3D;value1,value2,value3&#x60; (optional)</param>
        /// <param name="sortOrder">sorts the product list. To sort by activated, use *activated:first* or *activated:last |   (optional)</param>
        /// <returns>Task of MarketPlaceStatusApiResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4> ProductsV4GetMarketPlaceStatusListAsync(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?), List<string> marketPlaceStatus = default(List<string>), string sortOrder = default(string))
        {
            // All nine arguments are forwarded positionally; marketPlaceStatus and sortOrder come
            // after page and limit, so the order must stay aligned with the WithHttpInfo
            // signature.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4> localVarResponse = await ProductsV4GetMarketPlaceStatusListAsyncWithHttpInfo(sku, productReference, category, brandId, fromDate, page, limit, marketPlaceStatus, sortOrder);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// List of product&#39;s marketPlaceStatus
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="fromDate">filters status changed after specified date(e.g. &#x60;fromDate&#x3D;2016-01-02&#x60;) (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <param name="marketPlaceStatus">e.g. &#x60;marketPlaceStatus&#x3D;value1,value2,value3&#x60; (optional)</param>
        /// <param name="sortOrder">sorts the product list. To sort by activated, use *activated:first* or *activated:last |   (optional)</param>
        /// <returns>Task of ApiResponse (MarketPlaceStatusApiResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4>> ProductsV4GetMarketPlaceStatusListAsyncWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), DateTime? fromDate = default(DateTime?), int? page = default(int?), int? limit = default(int?), List<string> marketPlaceStatus = default(List<string>), string sortOrder = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV4>);
        }

        /// <summary>
        /// List variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>ProductVariationApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4 ProductsV4GetPartnerProducts(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4);
        }

        /// <summary>
        /// List variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>ApiResponse of ProductVariationApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4> ProductsV4GetPartnerProductsWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4>);
        }

        /// <summary>
        /// List variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of ProductVariationApiResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4> ProductsV4GetPartnerProductsAsync(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4> localVarResponse = await ProductsV4GetPartnerProductsAsyncWithHttpInfo(sku, productReference, category, brandId, page, limit);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// List variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of ApiResponse (ProductVariationApiResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4>> ProductsV4GetPartnerProductsAsyncWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV4>);
        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>ProductVariationProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4 ProductsV4GetProductVariation(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetProductVariation");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4);
        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>ApiResponse of ProductVariationProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4> ProductsV4GetProductVariationWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetProductVariation");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4>);
        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of ProductVariationProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4> ProductsV4GetProductVariationAsync(string sku)
        {
            // A null sku is rejected by the awaited variant with an ApiException carrying 400
            // before Data is read.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4> localVarResponse = await ProductsV4GetProductVariationAsyncWithHttpInfo(sku);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of ApiResponse (ProductVariationProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4>> ProductsV4GetProductVariationAsyncWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetProductVariation");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV4>);
        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>SkuPricingProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4 ProductsV4GetProductVariationPrice(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetProductVariationPrice");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4);
        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>ApiResponse of SkuPricingProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4> ProductsV4GetProductVariationPriceWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetProductVariationPrice");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4>);
        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of SkuPricingProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4> ProductsV4GetProductVariationPriceAsync(string sku)
        {
            // A null sku is rejected by the awaited variant with an ApiException carrying 400
            // before Data is read.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4> localVarResponse = await ProductsV4GetProductVariationPriceAsyncWithHttpInfo(sku);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get a product
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of ApiResponse (SkuPricingProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4>> ProductsV4GetProductVariationPriceAsyncWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetProductVariationPrice");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV4>);
        }

        /// <summary>
        /// Get prices for multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>PriceApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4 ProductsV4GetProductVariationPrices(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4);
        }

        /// <summary>
        /// Get prices for multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>ApiResponse of PriceApiResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4> ProductsV4GetProductVariationPricesWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4>);
        }

        /// <summary>
        /// Get prices for multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of PriceApiResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4> ProductsV4GetProductVariationPricesAsync(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4> localVarResponse = await ProductsV4GetProductVariationPricesAsyncWithHttpInfo(sku, productReference, category, brandId, page, limit);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get prices for multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">e.g. &#x60;sku&#x3D;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="productReference">e.g. &#x60;deuba_107-ang-16-sw&#x60; (optional)</param>
        /// <param name="category">e.g. &#x60;ab-gl&#x60; (optional)</param>
        /// <param name="brandId">e.g. *3813* (optional)</param>
        /// <param name="page">Page to return. Starts at 1. Defaults to 1. (optional, default to 1)</param>
        /// <param name="limit">Limit per page. Defaults to 100. (optional, default to 100)</param>
        /// <returns>Task of ApiResponse (PriceApiResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4>> ProductsV4GetProductVariationPricesAsyncWithHttpInfo(string sku = default(string), string productReference = default(string), string category = default(string), string brandId = default(string), int? page = default(int?), int? limit = default(int?))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV4>);
        }

        /// <summary>
        /// Get active status of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>ActiveStatusProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4 ProductsV4GetVariationActiveStatus(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetVariationActiveStatus");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4);
        }

        /// <summary>
        /// Get active status of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>ApiResponse of ActiveStatusProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4> ProductsV4GetVariationActiveStatusWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetVariationActiveStatus");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4>);
        }

        /// <summary>
        /// Get active status of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of ActiveStatusProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4> ProductsV4GetVariationActiveStatusAsync(string sku)
        {
            // A null sku is rejected by the awaited variant with an ApiException carrying 400
            // before Data is read.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4> localVarResponse = await ProductsV4GetVariationActiveStatusAsyncWithHttpInfo(sku);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get active status of product variation
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">SKU of the requested variation</param>
        /// <returns>Task of ApiResponse (ActiveStatusProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4>> ProductsV4GetVariationActiveStatusAsyncWithHttpInfo(string sku)
        {
            // verify the required parameter 'sku' is set
            if (sku == null)
                throw new ApiException(400, "Missing required parameter 'sku' when calling ProductsV4GetVariationActiveStatus");

            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV4>);
        }

        /// <summary>
        /// Get product import progress with state in progress
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4 ProductsV4ProgressByProcessId(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4);
        }

        /// <summary>
        /// Get product import progress with state in progress
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4ProgressByProcessIdWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Get product import progress with state in progress
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ProductProcessProgressProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4ProgressByProcessIdAsync(string processUuid)
        {
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> localVarResponse = await ProductsV4ProgressByProcessIdAsyncWithHttpInfo(processUuid);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get product import progress with state in progress
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>> ProductsV4ProgressByProcessIdAsyncWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Get product import process with state succeeded
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ProductProcessResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4 ProductsV4SucceededByProcessId(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4);
        }

        /// <summary>
        /// Get product import process with state succeeded
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ApiResponse of ProductProcessResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> ProductsV4SucceededByProcessIdWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>);
        }

        /// <summary>
        /// Get product import process with state succeeded
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ProductProcessResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> ProductsV4SucceededByProcessIdAsync(string processUuid)
        {
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> localVarResponse = await ProductsV4SucceededByProcessIdAsyncWithHttpInfo(processUuid);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get product import process with state succeeded
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>> ProductsV4SucceededByProcessIdAsyncWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>);
        }

        /// <summary>
        /// Get product import process with state unchanged
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ProductProcessResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4 ProductsV4UnchangedByProcessId(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4);
        }

        /// <summary>
        /// Get product import process with state unchanged
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>ApiResponse of ProductProcessResultProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> ProductsV4UnchangedByProcessIdWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>);
        }

        /// <summary>
        /// Get product import process with state unchanged
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ProductProcessResultProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> ProductsV4UnchangedByProcessIdAsync(string processUuid)
        {
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4> localVarResponse = await ProductsV4UnchangedByProcessIdAsyncWithHttpInfo(processUuid);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Get product import process with state unchanged
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="processUuid">process UUID returned in the products PUT response e.g. *700f511c-96c3-5d74-9619-19f9a8afa1c2*</param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>> ProductsV4UnchangedByProcessIdAsyncWithHttpInfo(string processUuid)
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV4>);
        }

        /// <summary>
        /// Submit activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4 ProductsV4UpdateActiveStatus(ActiveStatusListRequestProductsV4 body = default(ActiveStatusListRequestProductsV4), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4);
        }

        /// <summary>
        /// Submit activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4UpdateActiveStatusWithHttpInfo(ActiveStatusListRequestProductsV4 body = default(ActiveStatusListRequestProductsV4), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Submit activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>Task of ProductProcessProgressProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4UpdateActiveStatusAsync(ActiveStatusListRequestProductsV4 body = default(ActiveStatusListRequestProductsV4), string xRequestTimestamp = default(string))
        {
            // The body and the optional timestamp are forwarded in the same order as the
            // WithHttpInfo signature expects.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> localVarResponse = await ProductsV4UpdateActiveStatusAsyncWithHttpInfo(body, xRequestTimestamp);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Submit activation status of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>> ProductsV4UpdateActiveStatusAsyncWithHttpInfo(ActiveStatusListRequestProductsV4 body = default(ActiveStatusListRequestProductsV4), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Submit price update of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">required &lt;/br&gt;Array containing the requested skus and the pricing information</param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4 ProductsV4UpdateProductVariationPrices(List<SkuPricingProductsV4> body = default(List<SkuPricingProductsV4>), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4);
        }

        /// <summary>
        /// Submit price update of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">required &lt;/br&gt;Array containing the requested skus and the pricing information</param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV4</returns>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4UpdateProductVariationPricesWithHttpInfo(List<SkuPricingProductsV4> body = default(List<SkuPricingProductsV4>), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

        /// <summary>
        /// Submit price update of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">required &lt;/br&gt;Array containing the requested skus and the pricing information</param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>Task of ProductProcessProgressProductsV4</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> ProductsV4UpdateProductVariationPricesAsync(List<SkuPricingProductsV4> body = default(List<SkuPricingProductsV4>), string xRequestTimestamp = default(string))
        {
            // The body and the optional timestamp are forwarded in the same order as the
            // WithHttpInfo signature expects.
            ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4> localVarResponse = await ProductsV4UpdateProductVariationPricesAsyncWithHttpInfo(body, xRequestTimestamp);
            return localVarResponse?.Data;

        }

        /// <summary>
        /// Submit price update of multiple variations
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">required &lt;/br&gt;Array containing the requested skus and the pricing information</param>
        /// <param name="xRequestTimestamp">Timestamp as string (optional)</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV4)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>> ProductsV4UpdateProductVariationPricesAsyncWithHttpInfo(List<SkuPricingProductsV4> body = default(List<SkuPricingProductsV4>), string xRequestTimestamp = default(string))
        {
            return default(ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV4>);
        }

    }
}
