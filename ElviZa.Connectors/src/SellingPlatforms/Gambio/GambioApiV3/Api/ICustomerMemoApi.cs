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
    public interface ICustomerMemoApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Create memo for a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customerMemo objects.</param>
        /// <returns>CustomerMemosCustomerMemoIdsResponse</returns>
        CustomerMemosCustomerMemoIdsResponse CreateCustomerMemo(List<CustomerMemoscreateCustomerMemosInner> body);

        /// <summary>
        /// Create memo for a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customerMemo objects.</param>
        /// <returns>ApiResponse of CustomerMemosCustomerMemoIdsResponse</returns>
        ApiResponse<CustomerMemosCustomerMemoIdsResponse> CreateCustomerMemoWithHttpInfo(List<CustomerMemoscreateCustomerMemosInner> body);
        /// <summary>
        /// Deletes all memos of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <returns></returns>
        void DeleteAllCustomerMemos(int? customerId);

        /// <summary>
        /// Deletes all memos of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteAllCustomerMemosWithHttpInfo(int? customerId);
        /// <summary>
        /// Deletes a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoIds">Comma separated list of memo IDs.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns></returns>
        void DeleteCustomerMemos(int? customerId, string memoIds);

        /// <summary>
        /// Deletes a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoIds">Comma separated list of memo IDs.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteCustomerMemosWithHttpInfo(int? customerId, string memoIds);
        /// <summary>
        /// Returns a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoId">Xtc identifier of a memo.
        /// minimum: 1  </param>
        /// <returns>CustomerMemosCustomerMemoResponse</returns>
        CustomerMemosCustomerMemoResponse GetCustomerMemoById(int? customerId, int? memoId);

        /// <summary>
        /// Returns a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoId">Xtc identifier of a memo.
        /// minimum: 1  </param>
        /// <returns>ApiResponse of CustomerMemosCustomerMemoResponse</returns>
        ApiResponse<CustomerMemosCustomerMemoResponse> GetCustomerMemoByIdWithHttpInfo(int? customerId, int? memoId);
        /// <summary>
        /// Retrieve memos associated with a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)</param>
        /// <returns>CustomerMemosCustomerMemosResponse</returns>
        CustomerMemosCustomerMemosResponse GetCustomerMemos(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Retrieve memos associated with a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)</param>
        /// <returns>ApiResponse of CustomerMemosCustomerMemosResponse</returns>
        ApiResponse<CustomerMemosCustomerMemosResponse> GetCustomerMemosWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Update memo for customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns></returns>
        void UpdateCustomerMemo(List<CustomerMemosupdateCustomerMemosInner> body);

        /// <summary>
        /// Update memo for customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateCustomerMemoWithHttpInfo(List<CustomerMemosupdateCustomerMemosInner> body);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Create memo for a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customerMemo objects.</param>
        /// <returns>Task of CustomerMemosCustomerMemoIdsResponse</returns>
        System.Threading.Tasks.Task<CustomerMemosCustomerMemoIdsResponse> CreateCustomerMemoAsync(List<CustomerMemoscreateCustomerMemosInner> body);

        /// <summary>
        /// Create memo for a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request body containing an array of customerMemo objects.</param>
        /// <returns>Task of ApiResponse (CustomerMemosCustomerMemoIdsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomerMemosCustomerMemoIdsResponse>> CreateCustomerMemoAsyncWithHttpInfo(List<CustomerMemoscreateCustomerMemosInner> body);
        /// <summary>
        /// Deletes all memos of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteAllCustomerMemosAsync(int? customerId);

        /// <summary>
        /// Deletes all memos of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteAllCustomerMemosAsyncWithHttpInfo(int? customerId);
        /// <summary>
        /// Deletes a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoIds">Comma separated list of memo IDs.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteCustomerMemosAsync(int? customerId, string memoIds);

        /// <summary>
        /// Deletes a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoIds">Comma separated list of memo IDs.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteCustomerMemosAsyncWithHttpInfo(int? customerId, string memoIds);
        /// <summary>
        /// Returns a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoId">Xtc identifier of a memo.
        /// minimum: 1  </param>
        /// <returns>Task of CustomerMemosCustomerMemoResponse</returns>
        System.Threading.Tasks.Task<CustomerMemosCustomerMemoResponse> GetCustomerMemoByIdAsync(int? customerId, int? memoId);

        /// <summary>
        /// Returns a memo of a customer based on the customer ID and memo ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="memoId">Xtc identifier of a memo.
        /// minimum: 1  </param>
        /// <returns>Task of ApiResponse (CustomerMemosCustomerMemoResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomerMemosCustomerMemoResponse>> GetCustomerMemoByIdAsyncWithHttpInfo(int? customerId, int? memoId);
        /// <summary>
        /// Retrieve memos associated with a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)</param>
        /// <returns>Task of CustomerMemosCustomerMemosResponse</returns>
        System.Threading.Tasks.Task<CustomerMemosCustomerMemosResponse> GetCustomerMemosAsync(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Retrieve memos associated with a customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Xtc identifier of a customer.
        /// minimum: 1  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)</param>
        /// <returns>Task of ApiResponse (CustomerMemosCustomerMemosResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomerMemosCustomerMemosResponse>> GetCustomerMemosAsyncWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Update memo for customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateCustomerMemoAsync(List<CustomerMemosupdateCustomerMemosInner> body);

        /// <summary>
        /// Update memo for customer.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateCustomerMemoAsyncWithHttpInfo(List<CustomerMemosupdateCustomerMemosInner> body);
        #endregion Asynchronous Operations
    }
}
