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
    public interface ICustomerAddonValuesApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Create customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>CustomerAddonValuesCustomerAddonValuesIdentifiersResponse</returns>
        CustomerAddonValuesCustomerAddonValuesIdentifiersResponse CreateCustomerAddonValue(List<CustomerAddonValuescustomerAddonValuesInner> body);

        /// <summary>
        /// Create customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of CustomerAddonValuesCustomerAddonValuesIdentifiersResponse</returns>
        ApiResponse<CustomerAddonValuesCustomerAddonValuesIdentifiersResponse> CreateCustomerAddonValueWithHttpInfo(List<CustomerAddonValuescustomerAddonValuesInner> body);
        /// <summary>
        /// Deletes all addon values of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns></returns>
        void DeleteAllCustomerAddonValues(int? customerId);

        /// <summary>
        /// Deletes all addon values of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteAllCustomerAddonValuesWithHttpInfo(int? customerId);
        /// <summary>
        /// Deletes all addon values of a customer based on comma separated addon value keys.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="keys">Comma separated customer attributes we need to be deleted.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns></returns>
        void DeleteCustomerAddonValues(int? customerId, string keys);

        /// <summary>
        /// Deletes all addon values of a customer based on comma separated addon value keys.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="keys">Comma separated customer attributes we need to be deleted.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteCustomerAddonValuesWithHttpInfo(int? customerId, string keys);
        /// <summary>
        /// Returns a addon value of a customer based on the customer ID and value key.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="key">Searched value key.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>CustomerAddonValuesCustomerAddonValueResponse</returns>
        CustomerAddonValuesCustomerAddonValueResponse GetCustomerAddonValue(int? customerId, string key);

        /// <summary>
        /// Returns a addon value of a customer based on the customer ID and value key.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="key">Searched value key.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>ApiResponse of CustomerAddonValuesCustomerAddonValueResponse</returns>
        ApiResponse<CustomerAddonValuesCustomerAddonValueResponse> GetCustomerAddonValueWithHttpInfo(int? customerId, string key);
        /// <summary>
        /// Retrieve a collection of customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>CustomerAddonValuesCustomerAddonValuesResponse</returns>
        CustomerAddonValuesCustomerAddonValuesResponse GetCustomerAddonValues(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Retrieve a collection of customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>ApiResponse of CustomerAddonValuesCustomerAddonValuesResponse</returns>
        ApiResponse<CustomerAddonValuesCustomerAddonValuesResponse> GetCustomerAddonValuesWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Update customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns></returns>
        void UpdateCustomerAddonValue(List<CustomerAddonValuescustomerAddonValuesInner> body);

        /// <summary>
        /// Update customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateCustomerAddonValueWithHttpInfo(List<CustomerAddonValuescustomerAddonValuesInner> body);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Create customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of CustomerAddonValuesCustomerAddonValuesIdentifiersResponse</returns>
        System.Threading.Tasks.Task<CustomerAddonValuesCustomerAddonValuesIdentifiersResponse> CreateCustomerAddonValueAsync(List<CustomerAddonValuescustomerAddonValuesInner> body);

        /// <summary>
        /// Create customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (CustomerAddonValuesCustomerAddonValuesIdentifiersResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomerAddonValuesCustomerAddonValuesIdentifiersResponse>> CreateCustomerAddonValueAsyncWithHttpInfo(List<CustomerAddonValuescustomerAddonValuesInner> body);
        /// <summary>
        /// Deletes all addon values of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteAllCustomerAddonValuesAsync(int? customerId);

        /// <summary>
        /// Deletes all addon values of a customer based on the customer ID.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteAllCustomerAddonValuesAsyncWithHttpInfo(int? customerId);
        /// <summary>
        /// Deletes all addon values of a customer based on comma separated addon value keys.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="keys">Comma separated customer attributes we need to be deleted.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteCustomerAddonValuesAsync(int? customerId, string keys);

        /// <summary>
        /// Deletes all addon values of a customer based on comma separated addon value keys.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="keys">Comma separated customer attributes we need to be deleted.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteCustomerAddonValuesAsyncWithHttpInfo(int? customerId, string keys);
        /// <summary>
        /// Returns a addon value of a customer based on the customer ID and value key.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="key">Searched value key.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of CustomerAddonValuesCustomerAddonValueResponse</returns>
        System.Threading.Tasks.Task<CustomerAddonValuesCustomerAddonValueResponse> GetCustomerAddonValueAsync(int? customerId, string key);

        /// <summary>
        /// Returns a addon value of a customer based on the customer ID and value key.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="key">Searched value key.   minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of ApiResponse (CustomerAddonValuesCustomerAddonValueResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomerAddonValuesCustomerAddonValueResponse>> GetCustomerAddonValueAsyncWithHttpInfo(int? customerId, string key);
        /// <summary>
        /// Retrieve a collection of customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of CustomerAddonValuesCustomerAddonValuesResponse</returns>
        System.Threading.Tasks.Task<CustomerAddonValuesCustomerAddonValuesResponse> GetCustomerAddonValuesAsync(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Retrieve a collection of customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of ApiResponse (CustomerAddonValuesCustomerAddonValuesResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CustomerAddonValuesCustomerAddonValuesResponse>> GetCustomerAddonValuesAsyncWithHttpInfo(int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Update customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateCustomerAddonValueAsync(List<CustomerAddonValuescustomerAddonValuesInner> body);

        /// <summary>
        /// Update customer addon values.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateCustomerAddonValueAsyncWithHttpInfo(List<CustomerAddonValuescustomerAddonValuesInner> body);
        #endregion Asynchronous Operations
    }
}
