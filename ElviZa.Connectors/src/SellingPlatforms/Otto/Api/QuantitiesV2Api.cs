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
    public class QuantitiesV2Api : IQuantitiesV2Api, ElviZa.Connectors.SellingPlatforms.Otto.Client.IApiAccessor
    {
        /// <summary>
        /// The default factory maps every operation name and response to null, so no exception
        /// object is produced for any response until another factory is assigned to this field.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory _exceptionFactory = (name, response) => null;
        /// <summary>
        /// Nothing in this class assigns this field; the constructor ignores its argument, so it
        /// keeps its default of null.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantitiesV2Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public QuantitiesV2Api(ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration configuration)
        {

        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Always null, whatever configuration was passed to the constructor, so callers that
            // build URLs from this value must handle null.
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
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration Configuration
        {
            // The getter always returns null, not the _configuration field, so reading this
            // property gives null even right after a set.
            get { return null; }
            // The assigned value is discarded; neither _configuration nor any other state changes.
            set { }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            // Always null, regardless of the _exceptionFactory field or any earlier assignment to
            // this property.
            get { return null; }
            // The assigned value is discarded, so _exceptionFactory keeps its default that returns
            // null for every response.
            set { }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public System.Collections.Generic.IDictionary<String, String> DefaultHeader()
        {
            // Always null rather than an empty dictionary, so callers that enumerate the result
            // must check for null first.
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name</param>
        /// <param name="value">Header field value</param>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {

        }
        /// <summary>
        /// Returns the quantities of all available items GET /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">limit (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="cursor">cursor (optional)</param>
        /// <returns>AvailableQuantityResponseV2QuantitiesV2</returns>
        public AvailableQuantityResponseV2QuantitiesV2 QuantitiesV2GetAvailableQuantities(int? limit = null, int? page = null, string cursor = null)
        {
            // Always null for any limit, page or cursor, including all-null arguments, and no
            // request is sent.
            return null;
        }

        /// <summary>
        /// Returns the quantities of all available items GET /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">limit (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="cursor">cursor (optional)</param>
        /// <returns>ApiResponse of AvailableQuantityResponseV2QuantitiesV2</returns>
        public ApiResponse< AvailableQuantityResponseV2QuantitiesV2 > QuantitiesV2GetAvailableQuantitiesWithHttpInfo(int? limit = null, int? page = null, string cursor = null)
        {
            // Always null instead of an ApiResponse, so the status code and headers cannot be read
            // from the result.
            return null;
        }
        /// <summary>
        /// Returns the quantities of all available items GET /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">limit (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="cursor">cursor (optional)</param>
        /// <returns>Task of AvailableQuantityResponseV2QuantitiesV2</returns>
        public async System.Threading.Tasks.Task<AvailableQuantityResponseV2QuantitiesV2> QuantitiesV2GetAvailableQuantitiesAsync(int? limit = null, int? page = null, string cursor = null)
        {
            // The method has no await, so it runs synchronously and returns an already completed
            // task whose result is null. The compiler warns about an async method that lacks
            // await.
            return null;
        }

        /// <summary>
        /// Returns the quantities of all available items GET /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">limit (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="cursor">cursor (optional)</param>
        /// <returns>Task of ApiResponse (AvailableQuantityResponseV2QuantitiesV2)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<AvailableQuantityResponseV2QuantitiesV2>> QuantitiesV2GetAvailableQuantitiesAsyncWithHttpInfo(int? limit = null, int? page = null, string cursor = null)
        {
            // The task completes at once with a null result, so callers that await it get null,
            // not an ApiResponse.
            return null;
        }
        /// <summary>
        /// Returns the quantities of the items identified by the given sku GET /quantities/v2/{sku}
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">sku</param>
        /// <returns>AvailableQuantitySingleResponseDTOV2QuantitiesV2</returns>
        public AvailableQuantitySingleResponseDTOV2QuantitiesV2 QuantitiesV2GetAvailableQuantityBySku(string sku)
        {
            // Returns null for every sku, including null and empty strings, without checking the
            // argument or sending a request.
            return null;
        }

        /// <summary>
        /// Returns the quantities of the items identified by the given sku GET /quantities/v2/{sku}
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">sku</param>
        /// <returns>ApiResponse of AvailableQuantitySingleResponseDTOV2QuantitiesV2</returns>
        public ApiResponse< AvailableQuantitySingleResponseDTOV2QuantitiesV2 > QuantitiesV2GetAvailableQuantityBySkuWithHttpInfo(string sku)
        {
            // Always null, so a null result does not show whether the sku exists.
            return null;
        }
        /// <summary>
        /// Returns the quantities of the items identified by the given sku GET /quantities/v2/{sku}
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">sku</param>
        /// <returns>Task of AvailableQuantitySingleResponseDTOV2QuantitiesV2</returns>
        public async System.Threading.Tasks.Task<AvailableQuantitySingleResponseDTOV2QuantitiesV2> QuantitiesV2GetAvailableQuantityBySkuAsync(string sku)
        {
            // Completes synchronously with null. Without an await, no exception is thrown for a
            // null sku.
            return null;
        }

        /// <summary>
        /// Returns the quantities of the items identified by the given sku GET /quantities/v2/{sku}
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sku">sku</param>
        /// <returns>Task of ApiResponse (AvailableQuantitySingleResponseDTOV2QuantitiesV2)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<AvailableQuantitySingleResponseDTOV2QuantitiesV2>> QuantitiesV2GetAvailableQuantityBySkuAsyncWithHttpInfo(string sku)
        {
            // Completes at once with null for any sku, so no status code or headers are available.
            return null;
        }
        /// <summary>
        /// Adds a new available quantity or updates an existing one. Returns the stored available quantities POST /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <returns>Object</returns>
        public Object QuantitiesV2StoreAvailableQuantitiesUsingPOST(List<AvailableQuantityRequestDTOV2QuantitiesV2> body)
        {
            // Returns null for any body, including null, an empty list or a list with duplicate
            // entries. Nothing is sent, so no quantity is stored.
            return null;
        }

        /// <summary>
        /// Adds a new available quantity or updates an existing one. Returns the stored available quantities POST /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <returns>ApiResponse of Object</returns>
        public ApiResponse< Object > QuantitiesV2StoreAvailableQuantitiesUsingPOSTWithHttpInfo(List<AvailableQuantityRequestDTOV2QuantitiesV2> body)
        {
            // Always null, so there is no status or header information to tell whether the store
            // succeeded.
            return null;
        }
        /// <summary>
        /// Adds a new available quantity or updates an existing one. Returns the stored available quantities POST /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <returns>Task of Object</returns>
        public async System.Threading.Tasks.Task<Object> QuantitiesV2StoreAvailableQuantitiesUsingPOSTAsync(List<AvailableQuantityRequestDTOV2QuantitiesV2> body)
        {
            // Completes synchronously with null, and the body list is neither read nor changed.
            return null;
        }

        /// <summary>
        /// Adds a new available quantity or updates an existing one. Returns the stored available quantities POST /quantities/v2
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <returns>Task of ApiResponse (Object)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiResponse<Object>> QuantitiesV2StoreAvailableQuantitiesUsingPOSTAsyncWithHttpInfo(List<AvailableQuantityRequestDTOV2QuantitiesV2> body)
        {
            // The task completes at once with null, and the body is neither read nor sent.
            return null;
        }
    }
}
