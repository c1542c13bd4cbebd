using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Threading.Tasks;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CustomerApi : ICustomerApi, ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.IApiAccessor
    {
        /// <summary>
        /// Holds whatever hook was last assigned through ExceptionFactory. Nothing here creates a
        /// default, so it stays null until a caller sets it.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory _exceptionFactory;
        /// <summary>
        /// Backs the Configuration property. It starts as null, and no constructor shown here
        /// assigns it.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerApi"/> class
        /// using a base path
        /// </summary>
        /// <param name="basePath">The base path of the API</param>
        public CustomerApi(string basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerApi"/> class
        /// </summary>
        public CustomerApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public CustomerApi(ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration configuration = null)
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
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration Configuration
        {
            get { return _configuration; }
            // Stores the reference as given, with no null check and no copy. Later changes a
            // caller makes to that Configuration object are therefore seen through this property.
            set { _configuration = value; }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory ExceptionFactory
        {
            get { return _exceptionFactory; }
            // Replaces the hook outright, and null is accepted. Callers that want to chain to an
            // earlier hook must read the old value before they assign a new one.
            set { _exceptionFactory = value; }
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
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Changes the path to &#x60;/customers/delete-guests&#x60; and deletes all guest customers. (optional)</param>
        public void DeleteCustomers(string customerIds)
        {
        }

        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Changes the path to &#x60;/customers/delete-guests&#x60; and deletes all guest customers. (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteCustomersWithHttpInfo(string customerIds)
        {
            return null;
        }
        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Changes the path to &#x60;/customers/delete-guests&#x60; and deletes all guest customers. (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteCustomersAsync(string customerIds)
        {
        }

        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Changes the path to &#x60;/customers/delete-guests&#x60; and deletes all guest customers. (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteCustomersAsyncWithHttpInfo(string customerIds)
        {
            return null;
        }
        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        public void DeleteGuestsCustomers()
        {
        }

        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteGuestsCustomersWithHttpInfo()
        {
            return null;
        }
        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteGuestsCustomersAsync()
        {
        }

        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteGuestsCustomersAsyncWithHttpInfo()
        {
            return null;
        }
        /// <summary>
        /// Gets a single customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <returns>CustomersCustomerResponse</returns>
        public CustomersCustomerResponse GetCustomerById(int? customerId)
        {
            return null;
        }

        /// <summary>
        /// Gets a single customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <returns>ApiResponse of CustomersCustomerResponse</returns>
        public ApiResponse<CustomersCustomerResponse> GetCustomerByIdWithHttpInfo(int? customerId)
        {
            return null;
        }
        /// <summary>
        /// Gets a single customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <returns>Task of CustomersCustomerResponse</returns>
        public async System.Threading.Tasks.Task<CustomersCustomerResponse> GetCustomerByIdAsync(int? customerId)
        {
            return null;
        }

        /// <summary>
        /// Gets a single customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <returns>Task of ApiResponse (CustomersCustomerResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomersCustomerResponse>> GetCustomerByIdAsyncWithHttpInfo(int? customerId)
        {
            return null;
        }
        /// <summary>
        /// Gets all customers or a list of customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <param name="fields">invalidates all not previously specified fields except internal_comment (optional)</param>
        /// <param name="page">page of the resultset (optional, default to 1)</param>
        /// <param name="perPage">amount of items per page (optional, default to 20)</param>
        /// <param name="sort">sorting of result set (optional, default to )</param>
        /// <returns>CustomersCustomersResponse</returns>
        public CustomersCustomersResponse GetCustomers(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// Gets all customers or a list of customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <param name="fields">invalidates all not previously specified fields except internal_comment (optional)</param>
        /// <param name="page">page of the resultset (optional, default to 1)</param>
        /// <param name="perPage">amount of items per page (optional, default to 20)</param>
        /// <param name="sort">sorting of result set (optional, default to )</param>
        /// <returns>ApiResponse of CustomersCustomersResponse</returns>
        public ApiResponse<CustomersCustomersResponse> GetCustomersWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }
        /// <summary>
        /// Gets all customers or a list of customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <param name="fields">invalidates all not previously specified fields except internal_comment (optional)</param>
        /// <param name="page">page of the resultset (optional, default to 1)</param>
        /// <param name="perPage">amount of items per page (optional, default to 20)</param>
        /// <param name="sort">sorting of result set (optional, default to )</param>
        /// <returns>Task of CustomersCustomersResponse</returns>
        public async System.Threading.Tasks.Task<CustomersCustomersResponse> GetCustomersAsync(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// Gets all customers or a list of customers
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId"> (optional, default to 0)</param>
        /// <param name="fields">invalidates all not previously specified fields except internal_comment (optional)</param>
        /// <param name="page">page of the resultset (optional, default to 1)</param>
        /// <param name="perPage">amount of items per page (optional, default to 20)</param>
        /// <param name="sort">sorting of result set (optional, default to )</param>
        /// <returns>Task of ApiResponse (CustomersCustomersResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomersCustomersResponse>> GetCustomersAsyncWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }
        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        public void PatchCustomers(List<CustomerspatchCustomersInner> body)
        {
        }

        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> PatchCustomersWithHttpInfo(List<CustomerspatchCustomersInner> body)
        {
            return null;
        }
        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PatchCustomersAsync(List<CustomerspatchCustomersInner> body)
        {
        }

        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> PatchCustomersAsyncWithHttpInfo(List<CustomerspatchCustomersInner> body)
        {
            return null;
        }
        /// <summary>
        /// Register a new customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CustomersCustomerIdsResponse</returns>
        public CustomersCustomerIdsResponse RegisterCustomer(List<CustomerregistrationInner> body)
        {
            return null;
        }

        /// <summary>
        /// Register a new customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of CustomersCustomerIdsResponse</returns>
        public ApiResponse<CustomersCustomerIdsResponse> RegisterCustomerWithHttpInfo(List<CustomerregistrationInner> body)
        {
            return null;
        }
        /// <summary>
        /// Register a new customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of CustomersCustomerIdsResponse</returns>
        public async System.Threading.Tasks.Task<CustomersCustomerIdsResponse> RegisterCustomerAsync(List<CustomerregistrationInner> body)
        {
            return null;
        }

        /// <summary>
        /// Register a new customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (CustomersCustomerIdsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomersCustomerIdsResponse>> RegisterCustomerAsyncWithHttpInfo(List<CustomerregistrationInner> body)
        {
            return null;
        }
        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        public void UpdateCustomer(List<CustomersupdateCustomersInner> body)
        {
        }

        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateCustomerWithHttpInfo(List<CustomersupdateCustomersInner> body)
        {
            return null;
        }
        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateCustomerAsync(List<CustomersupdateCustomersInner> body)
        {
        }

        /// <summary>
        /// Updates an existing customer
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateCustomerAsyncWithHttpInfo(List<CustomersupdateCustomersInner> body)
        {
            return null;
        }
    }
}
