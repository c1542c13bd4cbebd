using System;
using System.Collections.Generic;
using ElviZa.Connectors.Shipping.Internetmarke.Client;
using ElviZa.Connectors.Shipping.Internetmarke.Model;

namespace ElviZa.Connectors.Shipping.Internetmarke.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class UserResourceApi : IUserResourceApi
    {
        /// <summary>
        /// The default factory returns null for every call name and response, so no exception is
        /// produced unless a caller installs a factory of its own.
        /// </summary>
        private ElviZa.Connectors.Shipping.Internetmarke.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserResourceApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public UserResourceApi(String basePath)
        {
        }        

        /// <summary>
        /// Initializes a new instance of the <see cref="UserResourceApi"/> class.
        /// </summary>
        public UserResourceApi() : this((String) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserResourceApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public UserResourceApi(ElviZa.Connectors.Shipping.Internetmarke.Client.Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Configuration, its ApiClient, the RestClient and its BaseUrl must all be set before
            // this is called, because each one is read in turn.
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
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
        public ElviZa.Connectors.Shipping.Internetmarke.Client.Configuration Configuration {get; set;}

        /// <summary>
        /// Gets the exception factory.
        /// </summary>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ExceptionFactory ExceptionFactory
        {
            // Callers get the same delegate instance that was last assigned, or the null-returning
            // default above.
            get { return _exceptionFactory; }
            // Assigning replaces the current factory as a whole; the value is stored as given,
            // with no wrapping or check.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets or sets the default header.
        /// </summary>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // This returns the configuration's own dictionary rather than a copy, so changes made
            // through the result show up in Configuration.DefaultHeader.
            return this.Configuration.DefaultHeader;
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
        /// User authorization An authorization process is mandatory for accessing to services beyond public resources. &lt;br&gt;Authorization process is implemented by the **OAuth2 protocol**. To trigger this process please send required parameters to endpoint below. &lt;br&gt;As result you will receive an _accessToken_ which must be added as **Authorization header** for each subsequent request. _accessToken_ will expire after a certain amount of time, _refreshToken_ can be used to request a new _accessToken_
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="clientId"></param>
        /// <param name="clientSecret"></param>
        /// <returns>Authentication200Response</returns>
        public Authentication200Response Authorization(string grantType, string username, string password, string clientId, string clientSecret)
        {
            // This wrapper passes all five OAuth2 values through unchanged. Any checking of the
            // grant type or credentials is left to the WithHttpInfo variant.
            ApiResponse<Authentication200Response> localVarResponse = AuthorizationWithHttpInfo(grantType, username, password, clientId, clientSecret);
            // Only the deserialized body is returned here. Callers that need the HTTP status or
            // the headers must call AuthorizationWithHttpInfo instead.
            return localVarResponse.Data;
        }

        /// <summary>
        /// User authorization An authorization process is mandatory for accessing to services beyond public resources. &lt;br&gt;Authorization process is implemented by the **OAuth2 protocol**. To trigger this process please send required parameters to endpoint below. &lt;br&gt;As result you will receive an _accessToken_ which must be added as **Authorization header** for each subsequent request. _accessToken_ will expire after a certain amount of time, _refreshToken_ can be used to request a new _accessToken_
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="clientId"></param>
        /// <param name="clientSecret"></param>
        /// <returns>ApiResponse of Authentication200Response</returns>
        public ApiResponse<Authentication200Response> AuthorizationWithHttpInfo(string grantType, string username, string password, string clientId, string clientSecret)
        {
            return null;
        }

        /// <summary>
        /// User authorization An authorization process is mandatory for accessing to services beyond public resources. &lt;br&gt;Authorization process is implemented by the **OAuth2 protocol**. To trigger this process please send required parameters to endpoint below. &lt;br&gt;As result you will receive an _accessToken_ which must be added as **Authorization header** for each subsequent request. _accessToken_ will expire after a certain amount of time, _refreshToken_ can be used to request a new _accessToken_
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="clientId"></param>
        /// <param name="clientSecret"></param>
        /// <returns>Task of Authentication200Response</returns>
        public async System.Threading.Tasks.Task<Authentication200Response> AuthorizationAsync(string grantType, string username, string password, string clientId, string clientSecret)
        {
            // The call is awaited, so any exception from the inner call surfaces here rather than
            // inside a faulted task that nobody reads.
            ApiResponse<Authentication200Response> localVarResponse = await AuthorizationAsyncWithHttpInfo(grantType, username, password, clientId, clientSecret);
            // As with the sync form, only the body is returned and the status and headers are
            // dropped.
            return localVarResponse.Data;

        }

        /// <summary>
        /// User authorization An authorization process is mandatory for accessing to services beyond public resources. &lt;br&gt;Authorization process is implemented by the **OAuth2 protocol**. To trigger this process please send required parameters to endpoint below. &lt;br&gt;As result you will receive an _accessToken_ which must be added as **Authorization header** for each subsequent request. _accessToken_ will expire after a certain amount of time, _refreshToken_ can be used to request a new _accessToken_
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="clientId"></param>
        /// <param name="clientSecret"></param>
        /// <returns>Task of ApiResponse (Authentication200Response)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Authentication200Response>> AuthorizationAsyncWithHttpInfo(string grantType, string username, string password, string clientId, string clientSecret)
        {
            return null;
        }

        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>RetrieveUserDataResponse</returns>
        public RetrieveUserDataResponse RetrieveUserData()
        {
            // This takes no parameters, so the account to read can only come from state held
            // outside the call, such as the access token returned by Authorization.
            ApiResponse<RetrieveUserDataResponse> localVarResponse = RetrieveUserDataWithHttpInfo();
            // Only the body is returned; use RetrieveUserDataWithHttpInfo to see the status and
            // headers.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of RetrieveUserDataResponse</returns>
        public ApiResponse<RetrieveUserDataResponse> RetrieveUserDataWithHttpInfo()
        {
            return null;
        }

        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of RetrieveUserDataResponse</returns>
        public async System.Threading.Tasks.Task<RetrieveUserDataResponse> RetrieveUserDataAsync()
        {
            // This mirrors RetrieveUserData; exceptions from the inner call surface at this await.
            ApiResponse<RetrieveUserDataResponse> localVarResponse = await RetrieveUserDataAsyncWithHttpInfo();
            // Only the body is returned here as well; the status and headers stay in the
            // ApiResponse from the WithHttpInfo call.
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (RetrieveUserDataResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<RetrieveUserDataResponse>> RetrieveUserDataAsyncWithHttpInfo()
        {
            return null;
        }

    }
}
