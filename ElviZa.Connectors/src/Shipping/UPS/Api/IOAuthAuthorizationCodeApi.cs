using System;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.OAuthAuthorizationCode;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IOAuthAuthorizationCodeApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required query parameters 
        /// </summary>
        /// <remarks>
        /// This is a Request that is constructed by any of our partners and sent to the UPS Social Login UI Service(SI).Social Login UI Service(SI) provides 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <param name="redirectUri"></param>
        /// <param name="responseType">Type of response required from the Social Login UI Service(SI) on the successful authentication of the API end user who is accessing the APIs against the Social Login UI Service(SI)Use \&quot;code\&quot; as its received value for Authorization Code grants.</param>
        /// <param name="state">State will be sent back by the Social Login UI Service on authentication(SI) when redirecting back to the Provider Application&#39;s Redirect URI</param>
        /// <param name="scope">Scope the access that you are asking a user about </param>
        /// <returns></returns>
        void AuthorizeClient(string clientId, string redirectUri, string responseType, string state = null, string scope = null);

        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required query parameters 
        /// </summary>
        /// <remarks>
        /// This is a Request that is constructed by any of our partners and sent to the UPS Social Login UI Service(SI).Social Login UI Service(SI) provides 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <param name="redirectUri"></param>
        /// <param name="responseType">Type of response required from the Social Login UI Service(SI) on the successful authentication of the API end user who is accessing the APIs against the Social Login UI Service(SI)Use \&quot;code\&quot; as its received value for Authorization Code grants.</param>
        /// <param name="state">State will be sent back by the Social Login UI Service on authentication(SI) when redirecting back to the Provider Application&#39;s Redirect URI</param>
        /// <param name="scope">Scope the access that you are asking a user about </param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<Object> AuthorizeClientWithHttpInfo(string clientId, string redirectUri, string responseType, string state = null, string scope = null);
        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with
        /// </summary>
        /// <remarks>
        /// This is a back channel Request that can be sent to the Social Login UI Service(SI) from the source application so as to Generate Access Token. Source application should have Application code grants (Client ID which obtained during Application On boarding with UPS) to perform Access Token generation.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;authorization_code\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="code">The Temporary Authorization Code that was provided earlier through the Access Request to this OAuth Generate Token Request for end-users.We will Only accepts \&quot;code\&quot; as its received value for Authorization Code grants. (optional)</param>
        /// <param name="redirectUri">Redirect Url on the Source side where one need to redirects back to with the access code. (optional)</param>
        /// <returns>GenerateTokenSuccessResponse</returns>
        GenerateTokenSuccessResponse GenerateToken(string grantType = null, string code = null, string redirectUri = null);

        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with
        /// </summary>
        /// <remarks>
        /// This is a back channel Request that can be sent to the Social Login UI Service(SI) from the source application so as to Generate Access Token. Source application should have Application code grants (Client ID which obtained during Application On boarding with UPS) to perform Access Token generation.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;authorization_code\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="code">The Temporary Authorization Code that was provided earlier through the Access Request to this OAuth Generate Token Request for end-users.We will Only accepts \&quot;code\&quot; as its received value for Authorization Code grants. (optional)</param>
        /// <param name="redirectUri">Redirect Url on the Source side where one need to redirects back to with the access code. (optional)</param>
        /// <returns>ApiResponse of GenerateTokenSuccessResponse</returns>
        ApiResponse<GenerateTokenSuccessResponse> GenerateTokenWithHttpInfo(string grantType = null, string code = null, string redirectUri = null);
        /// <summary>
        /// This Request is initiated as a back channel Request to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required parameters so as to achieve a valid (AccessToken,RefreshToken) Response
        /// </summary>
        /// <remarks>
        /// Source application can send this Request to the Social Login UI Service(SI) to renew an already expired AccessToken or a invalid AccessToken, if the expiring AccessToken has a valid RefreshToken associated in it
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;refresh_token\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="refreshToken"> A valid non-expired Refresh Token for the application (optional)</param>
        /// <returns>RefreshTokenSuccessResponse</returns>
        RefreshTokenSuccessResponse RefreshToken(string grantType = null, string refreshToken = null);

        /// <summary>
        /// This Request is initiated as a back channel Request to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required parameters so as to achieve a valid (AccessToken,RefreshToken) Response
        /// </summary>
        /// <remarks>
        /// Source application can send this Request to the Social Login UI Service(SI) to renew an already expired AccessToken or a invalid AccessToken, if the expiring AccessToken has a valid RefreshToken associated in it
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;refresh_token\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="refreshToken"> A valid non-expired Refresh Token for the application (optional)</param>
        /// <returns>ApiResponse of RefreshTokenSuccessResponse</returns>
        ApiResponse<RefreshTokenSuccessResponse> RefreshTokenWithHttpInfo(string grantType = null, string refreshToken = null);
        #endregion Synchronous Operations

        #region Asynchronous Operations
        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required query parameters 
        /// </summary>
        /// <remarks>
        /// This is a Request that is constructed by any of our partners and sent to the UPS Social Login UI Service(SI).Social Login UI Service(SI) provides 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <param name="redirectUri"></param>
        /// <param name="responseType">Type of response required from the Social Login UI Service(SI) on the successful authentication of the API end user who is accessing the APIs against the Social Login UI Service(SI)Use \&quot;code\&quot; as its received value for Authorization Code grants.</param>
        /// <param name="state">State will be sent back by the Social Login UI Service on authentication(SI) when redirecting back to the Provider Application&#39;s Redirect URI</param>
        /// <param name="scope">Scope the access that you are asking a user about </param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task AuthorizeClientAsync(string clientId, string redirectUri, string responseType, string state = null, string scope = null);

        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required query parameters 
        /// </summary>
        /// <remarks>
        /// This is a Request that is constructed by any of our partners and sent to the UPS Social Login UI Service(SI).Social Login UI Service(SI) provides 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <param name="redirectUri"></param>
        /// <param name="responseType">Type of response required from the Social Login UI Service(SI) on the successful authentication of the API end user who is accessing the APIs against the Social Login UI Service(SI)Use \&quot;code\&quot; as its received value for Authorization Code grants.</param>
        /// <param name="state">State will be sent back by the Social Login UI Service on authentication(SI) when redirecting back to the Provider Application&#39;s Redirect URI</param>
        /// <param name="scope">Scope the access that you are asking a user about </param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> AuthorizeClientAsyncWithHttpInfo(string clientId, string redirectUri, string responseType, string state = null, string scope = null);
        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with
        /// </summary>
        /// <remarks>
        /// This is a back channel Request that can be sent to the Social Login UI Service(SI) from the source application so as to Generate Access Token. Source application should have Application code grants (Client ID which obtained during Application On boarding with UPS) to perform Access Token generation.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;authorization_code\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="code">The Temporary Authorization Code that was provided earlier through the Access Request to this OAuth Generate Token Request for end-users.We will Only accepts \&quot;code\&quot; as its received value for Authorization Code grants. (optional)</param>
        /// <param name="redirectUri">Redirect Url on the Source side where one need to redirects back to with the access code. (optional)</param>
        /// <returns>Task of GenerateTokenSuccessResponse</returns>
        System.Threading.Tasks.Task<GenerateTokenSuccessResponse> GenerateTokenAsync(string grantType = null, string code = null, string redirectUri = null);

        /// <summary>
        /// This Request is initiated as a browser redirect to \&quot;Social Login UI Service\&quot; along with query parameters combined with
        /// </summary>
        /// <remarks>
        /// This is a back channel Request that can be sent to the Social Login UI Service(SI) from the source application so as to Generate Access Token. Source application should have Application code grants (Client ID which obtained during Application On boarding with UPS) to perform Access Token generation.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;authorization_code\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="code">The Temporary Authorization Code that was provided earlier through the Access Request to this OAuth Generate Token Request for end-users.We will Only accepts \&quot;code\&quot; as its received value for Authorization Code grants. (optional)</param>
        /// <param name="redirectUri">Redirect Url on the Source side where one need to redirects back to with the access code. (optional)</param>
        /// <returns>Task of ApiResponse (GenerateTokenSuccessResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<GenerateTokenSuccessResponse>> GenerateTokenAsyncWithHttpInfo(string grantType = null, string code = null, string redirectUri = null);
        /// <summary>
        /// This Request is initiated as a back channel Request to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required parameters so as to achieve a valid (AccessToken,RefreshToken) Response
        /// </summary>
        /// <remarks>
        /// Source application can send this Request to the Social Login UI Service(SI) to renew an already expired AccessToken or a invalid AccessToken, if the expiring AccessToken has a valid RefreshToken associated in it
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;refresh_token\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="refreshToken"> A valid non-expired Refresh Token for the application (optional)</param>
        /// <returns>Task of RefreshTokenSuccessResponse</returns>
        System.Threading.Tasks.Task<RefreshTokenSuccessResponse> RefreshTokenAsync(string grantType = null, string refreshToken = null);

        /// <summary>
        /// This Request is initiated as a back channel Request to \&quot;Social Login UI Service\&quot; along with query parameters combined with all the required parameters so as to achieve a valid (AccessToken,RefreshToken) Response
        /// </summary>
        /// <remarks>
        /// Source application can send this Request to the Social Login UI Service(SI) to renew an already expired AccessToken or a invalid AccessToken, if the expiring AccessToken has a valid RefreshToken associated in it
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 Grant Type(Use \&quot;refresh_token\&quot; for Authorization Code grants.) (optional)</param>
        /// <param name="refreshToken"> A valid non-expired Refresh Token for the application (optional)</param>
        /// <returns>Task of ApiResponse (RefreshTokenSuccessResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<RefreshTokenSuccessResponse>> RefreshTokenAsyncWithHttpInfo(string grantType = null, string refreshToken = null);
        #endregion Asynchronous Operations
    }
}
