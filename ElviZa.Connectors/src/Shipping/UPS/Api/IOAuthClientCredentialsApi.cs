using System;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.OAuthClientCredentials;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IOAuthClientCredentialsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// OAuth Create Token
        /// </summary>
        /// <remarks>
        /// This API is used by an application to generate a token. See &#x60;Create Token&#x60; &gt; &#x60;How to Invoke&#x60; for more information.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 grant.</param>
        /// <param name="xMerchantId">unique merchant identifier (optional)</param>
        /// <returns>TokenSuccessResponse</returns>
        TokenSuccessResponse CreateToken(string grantType, string xMerchantId = null);

        /// <summary>
        /// OAuth Create Token
        /// </summary>
        /// <remarks>
        /// This API is used by an application to generate a token. See &#x60;Create Token&#x60; &gt; &#x60;How to Invoke&#x60; for more information.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 grant.</param>
        /// <param name="xMerchantId">unique merchant identifier (optional)</param>
        /// <returns>ApiResponse of TokenSuccessResponse</returns>
        ApiResponse<TokenSuccessResponse> CreateTokenWithHttpInfo(string grantType, string xMerchantId = null);
        #endregion Synchronous Operations

        #region Asynchronous Operations
        /// <summary>
        /// OAuth Create Token
        /// </summary>
        /// <remarks>
        /// This API is used by an application to generate a token. See &#x60;Create Token&#x60; &gt; &#x60;How to Invoke&#x60; for more information.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 grant.</param>
        /// <param name="xMerchantId">unique merchant identifier (optional)</param>
        /// <returns>Task of TokenSuccessResponse</returns>
        System.Threading.Tasks.Task<TokenSuccessResponse> CreateTokenAsync(string grantType, string xMerchantId = null);

        /// <summary>
        /// OAuth Create Token
        /// </summary>
        /// <remarks>
        /// This API is used by an application to generate a token. See &#x60;Create Token&#x60; &gt; &#x60;How to Invoke&#x60; for more information.
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="grantType">Type of OAuth 2.0 grant.</param>
        /// <param name="xMerchantId">unique merchant identifier (optional)</param>
        /// <returns>Task of ApiResponse (TokenSuccessResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<TokenSuccessResponse>> CreateTokenAsyncWithHttpInfo(string grantType, string xMerchantId = null);
        #endregion Asynchronous Operations
    }
}
