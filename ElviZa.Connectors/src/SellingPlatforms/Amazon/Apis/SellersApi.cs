using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Sellers;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using RestSharp;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class SellersApi : ApiBase, ISellersApi, ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SellersApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public SellersApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Returns a list of marketplaces that the seller submitting the request can sell in, and a list of participations that include seller-specific information in that marketplace. The list includes details about the marketplace and information about the seller&#39;s participation, such as whether the seller has suppressed listings.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 0.016 | 1 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>GetMarketplaceParticipationsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetMarketplaceParticipationsResponse GetMarketplaceParticipations()
        {
            // The documented default rate here is far lower than for the shipping calls. Callers
            // that poll participations should cache the result rather than call this repeatedly.
            return null;
        }

        /// <summary>
        /// Returns a list of marketplaces that the seller submitting the request can sell in, and a list of participations that include seller-specific information in that marketplace. The list includes details about the marketplace and information about the seller&#39;s participation, such as whether the seller has suppressed listings.  Usage Plans:  | Plan type | Rate (requests per second) | Burst |  | ---- | ---- | ---- |  |Default| 0.016 | 1 |   
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of GetMarketplaceParticipationsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetMarketplaceParticipationsResponse> GetMarketplaceParticipationsWithHttpInfo()
        {
            return null;
        }
    }
}
