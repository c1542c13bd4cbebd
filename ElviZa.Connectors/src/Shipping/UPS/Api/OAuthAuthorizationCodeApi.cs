using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.OAuthAuthorizationCode;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class OAuthAuthorizationCodeApi : IOAuthAuthorizationCodeApi, IApiAccessor
    {
        private ExceptionFactory _exceptionFactory;
        private Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="OAuthAuthorizationCodeApi"/> class
        /// using Configuration object
        /// </summary>
        public OAuthAuthorizationCodeApi(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OAuthAuthorizationCodeApi"/> class
        /// using Configuration object
        /// </summary>
        public OAuthAuthorizationCodeApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OAuthAuthorizationCodeApi"/> class
        /// using Configuration object
        /// </summary>
        public OAuthAuthorizationCodeApi(Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Always returns null, so this getter cannot be used to read back a path passed to a
            // constructor or to SetBasePath.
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
            // The getter always yields null, independent of any value assigned through the setter
            // or passed to a constructor.
            get {return null;}
            // Assigned values are discarded, so reading the property afterwards still gives null.
            set {}
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.Shipping.UPS.Client.ExceptionFactory ExceptionFactory
        {
            // Always yields null, even after a factory has been assigned.
            get {return null;}
            // The assigned factory is not kept; a later read returns null.
            set {}
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // Always returns null rather than an empty dictionary, so enumerating the result needs
            // a null check.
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
        /// This returns an authorization code per requested scope as long as all valid information is provided and the user grants the application permission.&lt;br&gt;&lt;br&gt;There are two main steps to using the authorization endpoint:&lt;/p&gt;&lt;ol&gt;  &lt;li&gt;Constructing and sending the authorization request&lt;/li&gt;  &lt;li&gt;Interpreting the authorization response&lt;/li&gt;&lt;   &lt;p&gt;After the Authorization code is generated, redirect the user back   to the supplied redirect_uri with the corresponding authorization   code and state values as seen in the example above. &lt;/p&gt;&lt;/ol&gt;&lt;p&gt;Endpoint: GET - https://wwwcie.ups.com/security/v1/oauth/authorize&lt;/p&gt;
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">AppId from the UPS Developer Registration Application.</param>
        /// <param name="redirectUri">The client application location where the Authorization code should be sent.</param>
        /// <param name="responseType">Response type is the type of authorization code needed. This should be defined as code.</param>
        /// <param name="state">  (optional)</param>
        /// <param name="scope">Any alpha-numeric (optional)</param>
        public void AuthorizeClient(string clientId, string redirectUri, string responseType, string state = null, string scope = null)
        {
        }

        /// <summary>
        /// This returns an authorization code per requested scope as long as all valid information is provided and the user grants the application permission.&lt;br&gt;&lt;br&gt;There are two main steps to using the authorization endpoint:&lt;/p&gt;&lt;ol&gt;  &lt;li&gt;Constructing and sending the authorization request&lt;/li&gt;  &lt;li&gt;Interpreting the authorization response&lt;/li&gt;&lt;   &lt;p&gt;After the Authorization code is generated, redirect the user back   to the supplied redirect_uri with the corresponding authorization   code and state values as seen in the example above. &lt;/p&gt;&lt;/ol&gt;&lt;p&gt;Endpoint: GET - https://wwwcie.ups.com/security/v1/oauth/authorize&lt;/p&gt;
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">AppId from the UPS Developer Registration Application.</param>
        /// <param name="redirectUri">The client application location where the Authorization code should be sent.</param>
        /// <param name="responseType">Response type is the type of authorization code needed. This should be defined as code.</param>
        /// <param name="state">  (optional)</param>
        /// <param name="scope">Any alpha-numeric (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse< Object > AuthorizeClientWithHttpInfo(string clientId, string redirectUri, string responseType, string state = null, string scope = null)
        {
            // Always returns null, for any clientId, redirectUri, responseType, state or scope, so
            // callers expecting status details receive none.
            return null;
        }
        /// <summary>
        /// This returns an authorization code per requested scope as long as all valid information is provided and the user grants the application permission.&lt;br&gt;&lt;br&gt;There are two main steps to using the authorization endpoint:&lt;/p&gt;&lt;ol&gt;  &lt;li&gt;Constructing and sending the authorization request&lt;/li&gt;  &lt;li&gt;Interpreting the authorization response&lt;/li&gt;&lt;   &lt;p&gt;After the Authorization code is generated, redirect the user back   to the supplied redirect_uri with the corresponding authorization   code and state values as seen in the example above. &lt;/p&gt;&lt;/ol&gt;&lt;p&gt;Endpoint: GET - https://wwwcie.ups.com/security/v1/oauth/authorize&lt;/p&gt;
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">AppId from the UPS Developer Registration Application.</param>
        /// <param name="redirectUri">The client application location where the Authorization code should be sent.</param>
        /// <param name="responseType">Response type is the type of authorization code needed. This should be defined as code.</param>
        /// <param name="state">  (optional)</param>
        /// <param name="scope">:Any alpha-numeric (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AuthorizeClientAsync(string clientId, string redirectUri, string responseType, string state = null, string scope = null)
        {
            // The awaited task carries no value for this void form, so only its completion or an
            // exception reaches the caller.
            await AuthorizeClientAsyncWithHttpInfo(clientId, redirectUri, responseType, state, scope);

        }

        /// <summary>
        /// This returns an authorization code per requested scope as long as all valid information is provided and the user grants the application permission.&lt;br&gt;&lt;br&gt;There are two main steps to using the authorization endpoint:&lt;/p&gt;&lt;ol&gt;  &lt;li&gt;Constructing and sending the authorization request&lt;/li&gt;  &lt;li&gt;Interpreting the authorization response&lt;/li&gt;&lt;   &lt;p&gt;After the Authorization code is generated, redirect the user back   to the supplied redirect_uri with the corresponding authorization   code and state values as seen in the example above. &lt;/p&gt;&lt;/ol&gt;&lt;p&gt;Endpoint: GET - https://wwwcie.ups.com/security/v1/oauth/authorize&lt;/p&gt;
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">AppId from the UPS Developer Registration Application.</param>
        /// <param name="redirectUri">The client application location where the Authorization code should be sent.</param>
        /// <param name="responseType">Response type is the type of authorization code needed. This should be defined as code.</param>
        /// <param name="state">  (optional)</param>
        /// <param name="scope">Any alpha-numeric (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AuthorizeClientAsyncWithHttpInfo(string clientId, string redirectUri, string responseType, string state = null, string scope = null)
        {
            // The wrapped result is always null, so the awaited response object is null for every
            // combination of arguments, including a missing clientId or redirectUri.
            return await System.Threading.Tasks.Task.FromResult<ApiResponse<Object>>(null);
        }
        /// <summary>
        /// Based on the grant_type used, the client application can use the Authorization Code to generate an OAuth 2.0 token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> The tokens returned are of either a JWT (id_token) or Bearer (access token) type based on the requested scope. Additionally, requests can contain a refresh_token that if included, will generate a new (Bearer) access token based on the Refresh token input.  <br/><br/>Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/token
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="code">The Authorization Code returned via the Authorization endpoint is entered in this value. (optional)</param>
        /// <param name="redirectUri">This must be the exact redirect_uri as entered in the original authorization request. (optional)</param>
        /// <returns>GenerateTokenSuccessResponse</returns>
        public GenerateTokenSuccessResponse GenerateToken(string grantType = null, string code = null, string redirectUri = null)
        {
            // Always returns null; every argument, including a null grantType, leads to the same
            // result.
            return null;
        }

        /// <summary>
        /// Based on the grant_type used, the client application can use the Authorization Code to generate an OAuth 2.0 token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> The tokens returned are of either a JWT (id_token) or Bearer (access token) type based on the requested scope. Additionally, requests can contain a refresh_token that if included, will generate a new (Bearer) access token based on the Refresh token input.  <br/><br/>Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/token
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="code">The Authorization Code returned via the Authorization endpoint is entered in this value. (optional)</param>
        /// <param name="redirectUri">This must be the exact redirect_uri as entered in the original authorization request. (optional)</param>
        /// <returns>ApiResponse of GenerateTokenSuccessResponse</returns>
        public ApiResponse< GenerateTokenSuccessResponse > GenerateTokenWithHttpInfo(string grantType = null, string code = null, string redirectUri = null)
        {
            // Always returns null for every input, so no status code or headers are available from
            // this form.
            return null;
        }
        /// <summary>
        /// Based on the grant_type used, the client application can use the Authorization Code to generate an OAuth 2.0 token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> The tokens returned are of either a JWT (id_token) or Bearer (access token) type based on the requested scope. Additionally, requests can contain a refresh_token that if included, will generate a new (Bearer) access token based on the Refresh token input.  <br/><br/>Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/token
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="code">The Authorization Code returned via the Authorization endpoint is entered in this value. (optional)</param>
        /// <param name="redirectUri">This must be the exact redirect_uri as entered in the original authorization request. (optional)</param>
        /// <returns>Task of GenerateTokenSuccessResponse</returns>
        public async System.Threading.Tasks.Task<GenerateTokenSuccessResponse> GenerateTokenAsync(string grantType = null, string code = null, string redirectUri = null)
        {
            // The awaited call still runs first, so its completion (and any exception it throws)
            // surfaces here before the result below is produced; the returned response is not
            // read.
            ApiResponse<GenerateTokenSuccessResponse> localVarResponse = await GenerateTokenAsyncWithHttpInfo(grantType, code, redirectUri);
            // The result is always null regardless of what the call above returned, so callers of
            // GenerateTokenAsync must treat a null token response as a possible outcome.
            return await System.Threading.Tasks.Task.FromResult<GenerateTokenSuccessResponse>(null);
        }

        /// <summary>
        /// Based on the grant_type used, the client application can use the Authorization Code to generate an OAuth 2.0 token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> The tokens returned are of either a JWT (id_token) or Bearer (access token) type based on the requested scope. Additionally, requests can contain a refresh_token that if included, will generate a new (Bearer) access token based on the Refresh token input.  <br/><br/>Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/token
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="code">The Authorization Code returned via the Authorization endpoint is entered in this value. (optional)</param>
        /// <param name="redirectUri">This must be the exact redirect_uri as entered in the original authorization request. (optional)</param>
        /// <returns>Task of ApiResponse (GenerateTokenSuccessResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<GenerateTokenSuccessResponse>> GenerateTokenAsyncWithHttpInfo(string grantType = null, string code = null, string redirectUri = null)
        {
            // Awaiting a completed task finishes synchronously; the response handed back is always
            // null whatever grantType, code or redirectUri were passed.
            return await System.Threading.Tasks.Task.FromResult<ApiResponse<GenerateTokenSuccessResponse>>(null);
        }
        /// <summary>
        /// This operation can be used to request a new access token (Bearer type) using a refresh token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; header with with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/refresh
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">refresh_token</param>
        /// <param name="refreshToken">The refresh token response from the authorization server. (optional)</param>
        /// <returns>RefreshTokenSuccessResponse</returns>
        public RefreshTokenSuccessResponse RefreshToken(string grantType = null, string refreshToken = null)
        {
            // Always returns null; the refresh token passed in does not change the result.
            return null;
        }

        /// <summary>
        /// This operation can be used to request a new access token (Bearer type) using a refresh token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; header with with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/refresh
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">refresh_token</param>
        /// <param name="refreshToken">The refresh token response from the authorization server. (optional)</param>
        /// <returns>ApiResponse of RefreshTokenSuccessResponse</returns>
        public ApiResponse< RefreshTokenSuccessResponse > RefreshTokenWithHttpInfo(string grantType = null, string refreshToken = null)
        {
            // Always returns null whatever grantType and refreshToken hold.
            return null;
        }
        /// <summary>
        /// This operation can be used to request a new access token (Bearer type) using a refresh token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; header with with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/refresh
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">refresh_token</param>
        /// <param name="refreshToken">The refresh token response from the authorization server. (optional)</param>
        /// <returns>Task of RefreshTokenSuccessResponse</returns>
        public async System.Threading.Tasks.Task<RefreshTokenSuccessResponse> RefreshTokenAsync(string grantType = null, string refreshToken = null)
        {
            // Awaiting here keeps the order fixed: the detailed call completes, or throws, before
            // this method returns anything.
            ApiResponse<RefreshTokenSuccessResponse> localVarResponse = await RefreshTokenAsyncWithHttpInfo(grantType, refreshToken);
            // The value handed back is always null and does not depend on the response fetched
            // above, so a caller needs a null check before reading token fields.
            return await System.Threading.Tasks.Task.FromResult<RefreshTokenSuccessResponse>(null);
        }

        /// <summary>
        /// This operation can be used to request a new access token (Bearer type) using a refresh token.<br/><br/> Calls to this API must contain an &#x60;Authorization&#x60; header with with the last value being a Base64 encoded concatenation of the Client ID and Client Secrets in the form of &lt;Client_ID&gt;:&lt;Client_Secret&gt;.<br/><br/> Endpoint: POST - https://wwwcie.ups.com/security/v1/oauth/refresh
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">refresh_token</param>
        /// <param name="refreshToken">The refresh token response from the authorization server. (optional)</param>
        /// <returns>Task of ApiResponse (RefreshTokenSuccessResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<RefreshTokenSuccessResponse>> RefreshTokenAsyncWithHttpInfo(string grantType = null, string refreshToken = null)
        {
            // Completes at once with a null response for every input, so code that reads status or
            // headers from it must guard against null.
            return await System.Threading.Tasks.Task.FromResult<ApiResponse<RefreshTokenSuccessResponse>>(null);
        }
    }
}
