using ElviZa.Connectors.Shipping.Internetmarke.Client;
using ElviZa.Connectors.Shipping.Internetmarke.Model;

namespace ElviZa.Connectors.Shipping.Internetmarke.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IApiVersionResourceApi : IApiAccessor
    {
        /// <summary>
        /// Request API version This method returns current API version. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>InlineResponse200</returns>
        InlineResponse200 ApiVersion();

        /// <summary>
        /// Request API version This method returns current API version. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of InlineResponse200</returns>
        ApiResponse<InlineResponse200> ApiVersionWithHttpInfo();
        /// <summary>
        /// Request API version This method returns current API version. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of InlineResponse200</returns>
        System.Threading.Tasks.Task<InlineResponse200> ApiVersionAsync();

        /// <summary>
        /// Request API version This method returns current API version. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (InlineResponse200)</returns>
        System.Threading.Tasks.Task<ApiResponse<InlineResponse200>> ApiVersionAsyncWithHttpInfo();

    }
}
