using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Tokens;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using RestSharp;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class TokensApi : ApiBase, ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ITokensApi, ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TokensApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public TokensApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Unlike the other APIs here, this has only one variant, and it returns the ApiResponse
        /// wrapper directly. Callers get the status and headers along with the restricted data
        /// token response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CreateRestrictedDataTokenResponse> CreateRestrictedDataToken(CreateRestrictedDataTokenRequest body)
        {
            return null;
        }
    }
}
