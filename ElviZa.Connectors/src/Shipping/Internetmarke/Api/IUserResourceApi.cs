using ElviZa.Connectors.Shipping.Internetmarke.Client;
using ElviZa.Connectors.Shipping.Internetmarke.Model;

namespace ElviZa.Connectors.Shipping.Internetmarke.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IUserResourceApi : IApiAccessor
    {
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
        Authentication200Response Authorization(string grantType, string username, string password, string clientId, string clientSecret);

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
        ApiResponse<Authentication200Response> AuthorizationWithHttpInfo(string grantType, string username, string password, string clientId, string clientSecret);
        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>RetrieveUserDataResponse</returns>
        RetrieveUserDataResponse RetrieveUserData();

        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of RetrieveUserDataResponse</returns>
        ApiResponse<RetrieveUserDataResponse> RetrieveUserDataWithHttpInfo();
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
        System.Threading.Tasks.Task<Authentication200Response> AuthorizationAsync(string grantType, string username, string password, string clientId, string clientSecret);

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
        System.Threading.Tasks.Task<ApiResponse<Authentication200Response>> AuthorizationAsyncWithHttpInfo(string grantType, string username, string password, string clientId, string clientSecret);
        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of RetrieveUserDataResponse</returns>
        System.Threading.Tasks.Task<RetrieveUserDataResponse> RetrieveUserDataAsync();

        /// <summary>
        /// Retrieve user information This method returns user information. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (RetrieveUserDataResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<RetrieveUserDataResponse>> RetrieveUserDataAsyncWithHttpInfo();

    }
}
