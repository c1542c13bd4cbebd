using System;
using System.Collections.Generic;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICustomerApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Comma separated list of customer IDs. (optional)</param>
        /// <returns></returns>
        void DeleteCustomers(string customerIds);

        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Comma separated list of customer IDs. (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteCustomersWithHttpInfo(string customerIds);
        /// <summary>
        /// Delete guests customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns></returns>
        void DeleteGuestsCustomers();

        /// <summary>
        /// Delete guests customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteGuestsCustomersWithHttpInfo();
        /// <summary>
        /// Returns your customer record.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <returns>CustomersCustomerResponse</returns>
        CustomersCustomerResponse GetCustomerById(int? customerId);

        /// <summary>
        /// Returns your customer record.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <returns>ApiResponse of CustomersCustomerResponse</returns>
        ApiResponse<CustomersCustomerResponse> GetCustomerByIdWithHttpInfo(int? customerId);
        /// <summary>
        /// Returns your customer records.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)</param>
        /// <param name="page">xx (optional)</param>
        /// <param name="perPage">xx (optional)</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder   (optional)</param>
        /// <returns>CustomersCustomersResponse</returns>
        CustomersCustomersResponse GetCustomers(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Returns your customer records.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)</param>
        /// <param name="page">xx (optional)</param>
        /// <param name="perPage">xx (optional)</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder   (optional)</param>
        /// <returns>ApiResponse of CustomersCustomersResponse</returns>
        ApiResponse<CustomersCustomersResponse> GetCustomersWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customer objects.</param>
        /// <returns></returns>
        void PatchCustomers(List<CustomerspatchCustomersInner> body);

        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customer objects.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> PatchCustomersWithHttpInfo(List<CustomerspatchCustomersInner> body);
        /// <summary>
        /// Register a new customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CustomersCustomerIdsResponse</returns>
        CustomersCustomerIdsResponse RegisterCustomer(List<CustomerregistrationInner> body);

        /// <summary>
        /// Register a new customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of CustomersCustomerIdsResponse</returns>
        ApiResponse<CustomersCustomerIdsResponse> RegisterCustomerWithHttpInfo(List<CustomerregistrationInner> body);
        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns></returns>
        void UpdateCustomer(List<CustomersupdateCustomersInner> body);

        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateCustomerWithHttpInfo(List<CustomersupdateCustomersInner> body);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Comma separated list of customer IDs. (optional)</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteCustomersAsync(string customerIds);

        /// <summary>
        /// Delete customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerIds">Comma separated list of customer IDs. (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteCustomersAsyncWithHttpInfo(string customerIds);
        /// <summary>
        /// Delete guests customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteGuestsCustomersAsync();

        /// <summary>
        /// Delete guests customers
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteGuestsCustomersAsyncWithHttpInfo();
        /// <summary>
        /// Returns your customer record.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <returns>Task of CustomersCustomerResponse</returns>
        System.Threading.Tasks.Task<CustomersCustomerResponse> GetCustomerByIdAsync(int? customerId);

        /// <summary>
        /// Returns your customer record.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <returns>Task of ApiResponse (CustomersCustomerResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomersCustomerResponse>> GetCustomerByIdAsyncWithHttpInfo(int? customerId);
        /// <summary>
        /// Returns your customer records.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)</param>
        /// <param name="page">xx (optional)</param>
        /// <param name="perPage">xx (optional)</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder   (optional)</param>
        /// <returns>Task of CustomersCustomersResponse</returns>
        System.Threading.Tasks.Task<CustomersCustomersResponse> GetCustomersAsync(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Returns your customer records.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.</param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)</param>
        /// <param name="page">xx (optional)</param>
        /// <param name="perPage">xx (optional)</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder   (optional)</param>
        /// <returns>Task of ApiResponse (CustomersCustomersResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomersCustomersResponse>> GetCustomersAsyncWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customer objects.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task PatchCustomersAsync(List<CustomerspatchCustomersInner> body);

        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customer objects.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> PatchCustomersAsyncWithHttpInfo(List<CustomerspatchCustomersInner> body);
        /// <summary>
        /// Register a new customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of CustomersCustomerIdsResponse</returns>
        System.Threading.Tasks.Task<CustomersCustomerIdsResponse> RegisterCustomerAsync(List<CustomerregistrationInner> body);

        /// <summary>
        /// Register a new customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (CustomersCustomerIdsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomersCustomerIdsResponse>> RegisterCustomerAsyncWithHttpInfo(List<CustomerregistrationInner> body);
        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateCustomerAsync(List<CustomersupdateCustomersInner> body);

        /// <summary>
        /// Update one or more customers.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateCustomerAsyncWithHttpInfo(List<CustomersupdateCustomersInner> body);
        #endregion Asynchronous Operations
    }
}
