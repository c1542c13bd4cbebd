using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Wraps the shop API's product-variant endpoints. Each operation comes in four forms:
    /// blocking, blocking with the HTTP response details, asynchronous, and asynchronous with the
    /// HTTP response details. A change to one form's parameters should be mirrored in the other
    /// three and in IProductVariantsApi.
    /// </summary>
    public class ProductVariantsApi : IProductVariantsApi, IApiAccessor
    {
        private ExceptionFactory _exceptionFactory;
        private Configuration _configuration;
        
        /// <summary>
        /// Calling new ProductVariantsApi(null) does not compile, because null converts equally
        /// well to string and to Configuration. Cast the argument, for example (Configuration)null,
        /// to choose an overload.
        /// </summary>
        public ProductVariantsApi(string basePath)
        {
        }

        /// <summary>
        /// A call with no arguments binds to this constructor, not to the one whose Configuration
        /// parameter is optional. C# prefers the overload that needs no default values filled in.
        /// </summary>
        public ProductVariantsApi()
        {
        }

        /// <summary>
        /// The null default is only used when an argument list is written so that this overload
        /// wins. new ProductVariantsApi() always picks the parameterless constructor.
        /// </summary>
        public ProductVariantsApi(Configuration configuration = null)
        {
        }

        public string GetBasePath()
        {
            return null;
        }


        /// <summary>
        /// This stays for callers of the older API surface. New code should set the base path
        /// through Configuration.ApiClient, as the attribute message says.
        /// </summary>
        [System.Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration
        {
            get {return null;}
            set {}
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Gambio.GambioApiV3.Client.ExceptionFactory ExceptionFactory
        {
            get { return null; }
            set {  }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [System.Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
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
        [System.Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
        }

        /// <summary>
        /// Adds new variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ProductVariantsVariantsCreatedResponse</returns>
        public ProductVariantsVariantsCreatedResponse AddOptions (List<ProductVariantsvariantCombination> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Adds new variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ApiResponse of ProductVariantsVariantsCreatedResponse</returns>
        public ApiResponse<ProductVariantsVariantsCreatedResponse> AddOptionsWithHttpInfo (List<ProductVariantsvariantCombination> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Adds new variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ProductVariantsVariantsCreatedResponse</returns>
        public async System.Threading.Tasks.Task<ProductVariantsVariantsCreatedResponse> AddOptionsAsync (List<ProductVariantsvariantCombination> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Adds new variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ApiResponse (ProductVariantsVariantsCreatedResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariantsVariantsCreatedResponse>> AddOptionsAsyncWithHttpInfo (List<ProductVariantsvariantCombination> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ProductVariantsVariantsCreatedResponse</returns>
        public ProductVariantsVariantsCreatedResponse CreateProductVariant (List<ProductVariantsVariant> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ApiResponse of ProductVariantsVariantsCreatedResponse</returns>
        public ApiResponse<ProductVariantsVariantsCreatedResponse> CreateProductVariantWithHttpInfo (List<ProductVariantsVariant> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ProductVariantsVariantsCreatedResponse</returns>
        public async System.Threading.Tasks.Task<ProductVariantsVariantsCreatedResponse> CreateProductVariantAsync (List<ProductVariantsVariant> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ApiResponse (ProductVariantsVariantsCreatedResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariantsVariantsCreatedResponse>> CreateProductVariantAsyncWithHttpInfo (List<ProductVariantsVariant> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Deletes all variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <returns></returns>
        public void DeleteAllProductVariants (int? productId)
        {
        }

        /// <summary>
        /// Deletes all variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteAllProductVariantsWithHttpInfo (int? productId)
        {
            return null;
        }
        /// <summary>
        /// Deletes all variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteAllProductVariantsAsync (int? productId)
        {
        }

        /// <summary>
        /// Deletes all variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteAllProductVariantsAsyncWithHttpInfo (int? productId)
        {
            return null;
        }
        /// <summary>
        /// Deletes a list of variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="ids">The list of variant ids.</param>
        /// <returns></returns>
        public void DeleteProductVariants (int? productId, int? ids)
        {
        }

        /// <summary>
        /// Deletes a list of variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="ids">The list of variant ids.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteProductVariantsWithHttpInfo (int? productId, int? ids)
        {
            return null;
        }
        /// <summary>
        /// Deletes a list of variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="ids">The list of variant ids.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteProductVariantsAsync (int? productId, int? ids)
        {
        }

        /// <summary>
        /// Deletes a list of variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="ids">The list of variant ids.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteProductVariantsAsyncWithHttpInfo (int? productId, int? ids)
        {
            return null;
        }

        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <param name="limit">Limits number of results. (optional)</param>
        /// <param name="offset">The starting point for the items to be returned. (optional)</param>
        /// <returns>ProductVariantsVariantsCreatedResponse</returns>
        public ProductVariantsVariantsCreatedResponse GenerateProductVariant (List<ProductVariantsvariantCombination> body, int? productId, int? limit = null, int? offset = null)
        {
            return null;
        }

        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <param name="limit">Limits number of results. (optional)</param>
        /// <param name="offset">The starting point for the items to be returned. (optional)</param>
        /// <returns>ApiResponse of ProductVariantsVariantsCreatedResponse</returns>
        public ApiResponse<ProductVariantsVariantsCreatedResponse> GenerateProductVariantWithHttpInfo (List<ProductVariantsvariantCombination> body, int? productId, int? limit = null, int? offset = null)
        {
            return null;
        }
        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <param name="limit">Limits number of results. (optional)</param>
        /// <param name="offset">The starting point for the items to be returned. (optional)</param>
        /// <returns>Task of ProductVariantsVariantsCreatedResponse</returns>
        public async System.Threading.Tasks.Task<ProductVariantsVariantsCreatedResponse> GenerateProductVariantAsync (List<ProductVariantsvariantCombination> body, int? productId, int? limit = null, int? offset = null)
        {
            return null;
        }

        /// <summary>
        /// Adds new combination variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <param name="limit">Limits number of results. (optional)</param>
        /// <param name="offset">The starting point for the items to be returned. (optional)</param>
        /// <returns>Task of ApiResponse (ProductVariantsVariantsCreatedResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariantsVariantsCreatedResponse>> GenerateProductVariantAsyncWithHttpInfo (List<ProductVariantsvariantCombination> body, int? productId, int? limit = null, int? offset = null)
        {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="variantId">The id of the requested variant.</param>
        /// <returns>ProductVariantsVariantResponse</returns>
        public ProductVariantsVariantResponse GetProductVariantById (int? productId, int? variantId)
        {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="variantId">The id of the requested variant.</param>
        /// <returns>ApiResponse of ProductVariantsVariantResponse</returns>
        public ApiResponse<ProductVariantsVariantResponse> GetProductVariantByIdWithHttpInfo (int? productId, int? variantId)
        {
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="variantId">The id of the requested variant.</param>
        /// <returns>Task of ProductVariantsVariantResponse</returns>
        public async System.Threading.Tasks.Task<ProductVariantsVariantResponse> GetProductVariantByIdAsync (int? productId, int? variantId)
        {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="variantId">The id of the requested variant.</param>
        /// <returns>Task of ApiResponse (ProductVariantsVariantResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariantsVariantResponse>> GetProductVariantByIdAsyncWithHttpInfo (int? productId, int? variantId)
        {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="fields">Comma separated list of fields to be included (optional)</param>
        /// <param name="page">The page to return (optional)</param>
        /// <param name="perPage">Items to return per page (optional)</param>
        /// <param name="sort">Sort by given field (prepend - for descending order) (optional)</param>
        /// <returns>ProductVariantsVariantsResponse</returns>
        public ProductVariantsVariantsResponse GetProductVariants (int? productId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="fields">Comma separated list of fields to be included (optional)</param>
        /// <param name="page">The page to return (optional)</param>
        /// <param name="perPage">Items to return per page (optional)</param>
        /// <param name="sort">Sort by given field (prepend - for descending order) (optional)</param>
        /// <returns>ApiResponse of ProductVariantsVariantsResponse</returns>
        public ApiResponse<ProductVariantsVariantsResponse> GetProductVariantsWithHttpInfo (int? productId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="fields">Comma separated list of fields to be included (optional)</param>
        /// <param name="page">The page to return (optional)</param>
        /// <param name="perPage">Items to return per page (optional)</param>
        /// <param name="sort">Sort by given field (prepend - for descending order) (optional)</param>
        /// <returns>Task of ProductVariantsVariantsResponse</returns>
        public async System.Threading.Tasks.Task<ProductVariantsVariantsResponse> GetProductVariantsAsync (int? productId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">The product id.</param>
        /// <param name="fields">Comma separated list of fields to be included (optional)</param>
        /// <param name="page">The page to return (optional)</param>
        /// <param name="perPage">Items to return per page (optional)</param>
        /// <param name="sort">Sort by given field (prepend - for descending order) (optional)</param>
        /// <returns>Task of ApiResponse (ProductVariantsVariantsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductVariantsVariantsResponse>> GetProductVariantsAsyncWithHttpInfo (int? productId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// Patches variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns></returns>
        public void PatchProductVariants (List<ProductVariantspatchInner> body, int? productId)
        {
        }

        /// <summary>
        /// Patches variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> PatchProductVariantsWithHttpInfo (List<ProductVariantspatchInner> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Patches variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PatchProductVariantsAsync (List<ProductVariantspatchInner> body, int? productId)
        {
        }

        /// <summary>
        /// Patches variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> PatchProductVariantsAsyncWithHttpInfo (List<ProductVariantspatchInner> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Removes options 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns></returns>
        public void RemoveOptions (List<ProductVariantsoptionidsoptionvalueidsInner> body, int? productId)
        {
        }

        /// <summary>
        /// Removes options 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> RemoveOptionsWithHttpInfo (List<ProductVariantsoptionidsoptionvalueidsInner> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Removes options 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task RemoveOptionsAsync (List<ProductVariantsoptionidsoptionvalueidsInner> body, int? productId)
        {
        }

        /// <summary>
        /// Removes options 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> RemoveOptionsAsyncWithHttpInfo (List<ProductVariantsoptionidsoptionvalueidsInner> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Update variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns></returns>
        public void UpdateProductVariant (List<ProductVariantsVariant> body, int? productId)
        {
        }

        /// <summary>
        /// Update variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateProductVariantWithHttpInfo (List<ProductVariantsVariant> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Update variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateProductVariantAsync (List<ProductVariantsVariantInner> body, int? productId)
        {
        }

        /// <summary>
        /// Update variants 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">The product id.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateProductVariantAsyncWithHttpInfo (List<ProductVariantsVariantInner> body, int? productId)
        {
            return null;
        }
    }
}
