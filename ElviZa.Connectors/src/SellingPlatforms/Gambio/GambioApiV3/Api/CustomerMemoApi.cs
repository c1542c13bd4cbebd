using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;
using RestSharp;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CustomerMemoApi : ICustomerMemoApi, IApiAccessor
    {
        /// <summary>
        /// No member of this class reads or assigns this field, so a configuration passed to a
        /// constructor or the property is not kept here.
        /// </summary>
        private Configuration _configuration;
        /// <summary>
        /// The default factory returns null for every operation name and response, so it never
        /// supplies an exception object on its own.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemoApi"/> class.
        /// </summary>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public CustomerMemoApi(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemoApi"/> class.
        /// </summary>
        /// <returns></returns>
        public CustomerMemoApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemoApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public CustomerMemoApi(Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Always null, regardless of the base path given to the constructor or to SetBasePath.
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
        public Configuration Configuration
        {
            // The getter always yields null, whatever was assigned through the setter.
            get => default;
            set
            {
            }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory ExceptionFactory
        {
            // The getter always yields null, even though the backing field holds a non-null
            // default factory.
            get => default;
            set
            {
            }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // Always null, even after AddDefaultHeader calls, so callers must handle a null
            // dictionary.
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
        /// Create customer memo Creates one or several customer memos by the given array of attributes.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CustomerMemosCustomerMemoIdsResponse</returns>
        public CustomerMemosCustomerMemoIdsResponse CreateCustomerMemo(List<CustomerMemoscreateCustomerMemosInner> body)
        {
            // The blocking variant returns null rather than an empty response object, so callers
            // must check before reading the created IDs.
            return null;
        }

        /// <summary>
        /// Create customer memo Creates one or several customer memos by the given array of attributes.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of CustomerMemosCustomerMemoIdsResponse</returns>
        public ApiResponse<CustomerMemosCustomerMemoIdsResponse> CreateCustomerMemoWithHttpInfo(List<CustomerMemoscreateCustomerMemosInner> body)
        {
            return null;
        }

        /// <summary>
        /// Create customer memo Creates one or several customer memos by the given array of attributes.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of CustomerMemosCustomerMemoIdsResponse</returns>
        public async System.Threading.Tasks.Task<CustomerMemosCustomerMemoIdsResponse> CreateCustomerMemoAsync(List<CustomerMemoscreateCustomerMemosInner> body)
        {
            // Although declared async, the task completes at once with null, and no request is
            // awaited.
            return null;
        }

        /// <summary>
        /// Create customer memo Creates one or several customer memos by the given array of attributes.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (CustomerMemosCustomerMemoIdsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomerMemosCustomerMemoIdsResponse>> CreateCustomerMemoAsyncWithHttpInfo(List<CustomerMemoscreateCustomerMemosInner> body)
        {
            return null;
        }

        /// <summary>
        /// Delete all customer memos Deletes all customer memos
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <returns></returns>
        public void DeleteAllCustomerMemos(int? customerId)
        {
        }

        /// <summary>
        /// Delete all customer memos Deletes all customer memos
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteAllCustomerMemosWithHttpInfo(int? customerId)
        {
            // The WithHttpInfo variants return null instead of an ApiResponse, so status code and
            // headers are not available to the caller.
            return null;
        }

        /// <summary>
        /// Delete all customer memos Deletes all customer memos
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteAllCustomerMemosAsync(int? customerId)
        {
        }

        /// <summary>
        /// Delete all customer memos Deletes all customer memos
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteAllCustomerMemosAsyncWithHttpInfo(int? customerId)
        {
            return null;
        }

        /// <summary>
        /// Delete customer memos Deletes one or several customer memos by the given array of customer ids.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="memoIds">Comma-separated list of customer memo IDs that should be deleted</param>
        /// <returns></returns>
        public void DeleteCustomerMemos(int? customerId, string memoIds)
        {
        }

        /// <summary>
        /// Delete customer memos Deletes one or several customer memos by the given array of customer ids.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="memoIds">Comma-separated list of customer memo IDs that should be deleted</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteCustomerMemosWithHttpInfo(int? customerId, string memoIds)
        {
            return null;
        }

        /// <summary>
        /// Delete customer memos Deletes one or several customer memos by the given array of customer ids.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="memoIds">Comma-separated list of customer memo IDs that should be deleted</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteCustomerMemosAsync(int? customerId, string memoIds)
        {
        }

        /// <summary>
        /// Delete customer memos Deletes one or several customer memos by the given array of customer ids.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="memoIds">Comma-separated list of customer memo IDs that should be deleted</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteCustomerMemosAsyncWithHttpInfo(int? customerId, string memoIds)
        {
            return null;
        }

        /// <summary>
        /// Get one specific customer memo Returns a specific customer memo for the given customer.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memo is assigned to</param>
        /// <param name="memoId">Identifier of the customer memo that should be returned</param>
        /// <returns>CustomerMemosCustomerMemoResponse</returns>
        public CustomerMemosCustomerMemoResponse GetCustomerMemoById(int? customerId, int? memoId)
        {
            // Returns null for any customer and memo ID, including null IDs. A null result
            // therefore does not mean the memo is missing.
            return null;
        }

        /// <summary>
        /// Get one specific customer memo Returns a specific customer memo for the given customer.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memo is assigned to</param>
        /// <param name="memoId">Identifier of the customer memo that should be returned</param>
        /// <returns>ApiResponse of CustomerMemosCustomerMemoResponse</returns>
        public ApiResponse<CustomerMemosCustomerMemoResponse> GetCustomerMemoByIdWithHttpInfo(int? customerId, int? memoId)
        {
            return null;
        }

        /// <summary>
        /// Get one specific customer memo Returns a specific customer memo for the given customer.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memo is assigned to</param>
        /// <param name="memoId">Identifier of the customer memo that should be returned</param>
        /// <returns>Task of CustomerMemosCustomerMemoResponse</returns>
        public async System.Threading.Tasks.Task<CustomerMemosCustomerMemoResponse> GetCustomerMemoByIdAsync(int? customerId, int? memoId)
        {
            return null;
        }

        /// <summary>
        /// Get one specific customer memo Returns a specific customer memo for the given customer.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memo is assigned to</param>
        /// <param name="memoId">Identifier of the customer memo that should be returned</param>
        /// <returns>Task of ApiResponse (CustomerMemosCustomerMemoResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomerMemosCustomerMemoResponse>> GetCustomerMemoByIdAsyncWithHttpInfo(int? customerId, int? memoId)
        {
            return null;
        }

        /// <summary>
        /// Get all customer memos Returns a list of all the customer memos of a given customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="fields">Limits the amount of returned data. You can pass comma-separated list of fields.</param>
        /// <param name="page">Paging page (optional)</param>
        /// <param name="perPage">Amount of data returned per page (optional)</param>
        /// <param name="sort">Sorting attribute for the result (optional)</param>
        /// <returns>CustomerMemosCustomerMemosResponse</returns>
        public CustomerMemosCustomerMemosResponse GetCustomerMemos(int? customerId, string fields = default(string), int? page = default(int?), int? perPage = default(int?), string sort = default(string))
        {
            // The paging and sorting arguments default to null. The method returns null whatever
            // values are passed, so an empty result cannot be told apart from any other case.
            return null;
        }

        /// <summary>
        /// Get all customer memos Returns a list of all the customer memos of a given customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="fields">Limits the amount of returned data. You can pass comma-separated list of fields.</param>
        /// <param name="page">Paging page (optional)</param>
        /// <param name="perPage">Amount of data returned per page (optional)</param>
        /// <param name="sort">Sorting attribute for the result (optional)</param>
        /// <returns>ApiResponse of CustomerMemosCustomerMemosResponse</returns>
        public ApiResponse<CustomerMemosCustomerMemosResponse> GetCustomerMemosWithHttpInfo(int? customerId, string fields = default(string), int? page = default(int?), int? perPage = default(int?), string sort = default(string))
        {
            return null;
        }

        /// <summary>
        /// Get all customer memos Returns a list of all the customer memos of a given customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="fields">Limits the amount of returned data. You can pass comma-separated list of fields.</param>
        /// <param name="page">Paging page (optional)</param>
        /// <param name="perPage">Amount of data returned per page (optional)</param>
        /// <param name="sort">Sorting attribute for the result (optional)</param>
        /// <returns>Task of CustomerMemosCustomerMemosResponse</returns>
        public async System.Threading.Tasks.Task<CustomerMemosCustomerMemosResponse> GetCustomerMemosAsync(int? customerId, string fields = default(string), int? page = default(int?), int? perPage = default(int?), string sort = default(string))
        {
            return null;
        }

        /// <summary>
        /// Get all customer memos Returns a list of all the customer memos of a given customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">ID of the customer that the memos are being assigned to</param>
        /// <param name="fields">Limits the amount of returned data. You can pass comma-separated list of fields.</param>
        /// <param name="page">Paging page (optional)</param>
        /// <param name="perPage">Amount of data returned per page (optional)</param>
        /// <param name="sort">Sorting attribute for the result (optional)</param>
        /// <returns>Task of ApiResponse (CustomerMemosCustomerMemosResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomerMemosCustomerMemosResponse>> GetCustomerMemosAsyncWithHttpInfo(int? customerId, string fields = default(string), int? page = default(int?), int? perPage = default(int?), string sort = default(string))
        {
            return null;
        }

        /// <summary>
        /// Update customer memo Updates an existing customer memo
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns></returns>
        public void UpdateCustomerMemo(List<CustomerMemosupdateCustomerMemosInner> body)
        {
        }

        /// <summary>
        /// Update customer memo Updates an existing customer memo
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateCustomerMemoWithHttpInfo(List<CustomerMemosupdateCustomerMemosInner> body)
        {
            return null;
        }

        /// <summary>
        /// Update customer memo Updates an existing customer memo
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateCustomerMemoAsync(List<CustomerMemosupdateCustomerMemosInner> body)
        {
        }

        /// <summary>
        /// Update customer memo Updates an existing customer memo
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateCustomerMemoAsyncWithHttpInfo(List<CustomerMemosupdateCustomerMemosInner> body)
        {
            return null;
        }
    }
}
