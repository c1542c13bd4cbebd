using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CustomerAddonValuesApi : ICustomerAddonValuesApi, IApiAccessor
    {
        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory _exceptionFactory;
        private Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAddonValuesApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">ConnectionString String
        /// <returns></returns>
        public CustomerAddonValuesApi(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAddonValuesApi"/> class
        /// using Configuration object
        /// </summary>
        /// <returns></returns>
        public CustomerAddonValuesApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAddonValuesApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public CustomerAddonValuesApi(Configuration configuration = null)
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
        public Configuration Configuration
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Gambio.GambioApiV3.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                return null;
            }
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
        /// Add entity 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Customeraddonvalue to be added</param>
        /// <returns>CustomerAddonValuesCustomerAddonValuesIdentifiersResponse</returns>
        public CustomerAddonValuesCustomerAddonValuesIdentifiersResponse CreateCustomerAddonValue (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
            return null;
        }

        /// <summary>
        /// Add entity 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Customeraddonvalue to be added</param>
        /// <returns>ApiResponse of CustomerAddonValuesCustomerAddonValuesIdentifiersResponse</returns>
        public ApiResponse< CustomerAddonValuesCustomerAddonValuesIdentifiersResponse > CreateCustomerAddonValueWithHttpInfo (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
            return null;
        }
        /// <summary>
        /// Add entity 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Customeraddonvalue to be added</param>
        /// <returns>Task of CustomerAddonValuesCustomerAddonValuesIdentifiersResponse</returns>
        public async System.Threading.Tasks.Task<CustomerAddonValuesCustomerAddonValuesIdentifiersResponse> CreateCustomerAddonValueAsync (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
            return null;
        }

        /// <summary>
        /// Add entity 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Customeraddonvalue to be added</param>
        /// <returns>Task of ApiResponse (CustomerAddonValuesCustomerAddonValuesIdentifiersResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomerAddonValuesCustomerAddonValuesIdentifiersResponse>> CreateCustomerAddonValueAsyncWithHttpInfo (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
            return null;
        }
        /// <summary>
        /// Delete all entities related to a customer 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <returns></returns>
        public void DeleteAllCustomerAddonValues (int? customerId)
        {
        }

        /// <summary>
        /// Delete all entities related to a customer 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteAllCustomerAddonValuesWithHttpInfo (int? customerId)
        {
            return null;
        }
        /// <summary>
        /// Delete all entities related to a customer 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteAllCustomerAddonValuesAsync (int? customerId)
        {
        }

        /// <summary>
        /// Delete all entities related to a customer 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteAllCustomerAddonValuesAsyncWithHttpInfo (int? customerId)
        {
            return null;
        }
        /// <summary>
        /// Delete existing entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <param name="keys">list of keys to be deleted, the list is comma separated, to delete multiple entities the body params keys and value are mandatory</param>
        /// <returns></returns>
        public void DeleteCustomerAddonValues (int? customerId, string keys)
        {
        }

        /// <summary>
        /// Delete existing entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <param name="keys">list of keys to be deleted, the list is comma separated, to delete multiple entities the body params keys and value are mandatory</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteCustomerAddonValuesWithHttpInfo (int? customerId, string keys)
        {
            return null;
        }
        /// <summary>
        /// Delete existing entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <param name="keys">list of keys to be deleted, the list is comma separated, to delete multiple entities the body params keys and value are mandatory</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteCustomerAddonValuesAsync (int? customerId, string keys)
        {
        }

        /// <summary>
        /// Delete existing entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">numeric ID of the customer to delete the addon values for</param>
        /// <param name="keys">list of keys to be deleted, the list is comma separated, to delete multiple entities the body params keys and value are mandatory</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteCustomerAddonValuesAsyncWithHttpInfo (int? customerId, string keys)
        {
            return null;
        }
        /// <summary>
        /// Returns a customer addon value (by key) 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="key">customeraddonvalue key</param>
        /// <returns>CustomerAddonValuesCustomerAddonValueResponse</returns>
        public CustomerAddonValuesCustomerAddonValueResponse GetCustomerAddonValue (int? customerId, string key)
        {
            return null;
        }

        /// <summary>
        /// Returns a customer addon value (by key) 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="key">customeraddonvalue key</param>
        /// <returns>ApiResponse of CustomerAddonValuesCustomerAddonValueResponse</returns>
        public ApiResponse< CustomerAddonValuesCustomerAddonValueResponse > GetCustomerAddonValueWithHttpInfo (int? customerId, string key)
        {
            return null;
        }
        /// <summary>
        /// Returns a customer addon value (by key) 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="key">customeraddonvalue key</param>
        /// <returns>Task of CustomerAddonValuesCustomerAddonValueResponse</returns>
        public async System.Threading.Tasks.Task<CustomerAddonValuesCustomerAddonValueResponse> GetCustomerAddonValueAsync (int? customerId, string key)
        {
            return null;
        }

        /// <summary>
        /// Returns a customer addon value (by key) 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="key">customeraddonvalue key</param>
        /// <returns>Task of ApiResponse (CustomerAddonValuesCustomerAddonValueResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomerAddonValuesCustomerAddonValueResponse>> GetCustomerAddonValueAsyncWithHttpInfo (int? customerId, string key)
        {
            return null;
        }
        /// <summary>
        /// Returns a list of customer addon values 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="fields">fields (comma separated) which should be part of the response (optional)</param>
        /// <param name="page">page number (pagination) (optional)</param>
        /// <param name="perPage">number of results per page (pagination) (optional)</param>
        /// <param name="sort">order criteria for the result (optional)</param>
        /// <returns>CustomerAddonValuesCustomerAddonValuesResponse</returns>
        public CustomerAddonValuesCustomerAddonValuesResponse GetCustomerAddonValues (int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of customer addon values 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="fields">fields (comma separated) which should be part of the response (optional)</param>
        /// <param name="page">page number (pagination) (optional)</param>
        /// <param name="perPage">number of results per page (pagination) (optional)</param>
        /// <param name="sort">order criteria for the result (optional)</param>
        /// <returns>ApiResponse of CustomerAddonValuesCustomerAddonValuesResponse</returns>
        public ApiResponse< CustomerAddonValuesCustomerAddonValuesResponse > GetCustomerAddonValuesWithHttpInfo (int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }
        /// <summary>
        /// Returns a list of customer addon values 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="fields">fields (comma separated) which should be part of the response (optional)</param>
        /// <param name="page">page number (pagination) (optional)</param>
        /// <param name="perPage">number of results per page (pagination) (optional)</param>
        /// <param name="sort">order criteria for the result (optional)</param>
        /// <returns>Task of CustomerAddonValuesCustomerAddonValuesResponse</returns>
        public async System.Threading.Tasks.Task<CustomerAddonValuesCustomerAddonValuesResponse> GetCustomerAddonValuesAsync (int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of customer addon values 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="customerId">customer account ID</param>
        /// <param name="fields">fields (comma separated) which should be part of the response (optional)</param>
        /// <param name="page">page number (pagination) (optional)</param>
        /// <param name="perPage">number of results per page (pagination) (optional)</param>
        /// <param name="sort">order criteria for the result (optional)</param>
        /// <returns>Task of ApiResponse (CustomerAddonValuesCustomerAddonValuesResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CustomerAddonValuesCustomerAddonValuesResponse>> GetCustomerAddonValuesAsyncWithHttpInfo (int? customerId, string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }
        /// <summary>
        /// Update entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">object containing a collection of addon values to update (with key). Keys must be sent with the key of the value as a value.</param>
        /// <returns></returns>
        public void UpdateCustomerAddonValue (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
        }

        /// <summary>
        /// Update entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">object containing a collection of addon values to update (with key). Keys must be sent with the key of the value as a value.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateCustomerAddonValueWithHttpInfo (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
            return null;
        }
        /// <summary>
        /// Update entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">object containing a collection of addon values to update (with key). Keys must be sent with the key of the value as a value.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateCustomerAddonValueAsync (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
        }

        /// <summary>
        /// Update entities 
        /// </summary>
        /// <exception cref="Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">object containing a collection of addon values to update (with key). Keys must be sent with the key of the value as a value.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateCustomerAddonValueAsyncWithHttpInfo (List<CustomerAddonValuescustomerAddonValuesInner> body)
        {
            return null;
        }
    }
}
