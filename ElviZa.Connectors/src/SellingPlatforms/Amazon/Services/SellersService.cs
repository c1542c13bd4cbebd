using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Sellers;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    /// <summary>
    /// Seller Service class
    /// </summary>
    public partial class SellersService
    {
        /// <summary>
        /// API Class
        /// </summary>
        private SellersApi sellersApi;
        /// <summary>
        /// SellerAPi property
        /// </summary>
        public SellersApi SellersAPI { get => sellersApi; set => sellersApi = value; }

        /// <summary>
        /// Marketplaces the seller takes part in, once loaded.
        /// </summary>
        private List<string> _marketplaceParticipations;

        /// <summary>
        /// Seller Service Constructor
        /// </summary>
        /// <param name="configuration"></param>
        public SellersService(AmazonConfiguration configuration)
        {
            this.SellersAPI = new SellersApi(configuration);
        }

        /// <summary>
        /// Utility method to get list of marketplace participation attach to the seller
        /// </summary>
        /// <returns></returns>
        public List<string> GetAndCacheMarketplaceParticipations()
        {
            // The list is cached after the first successful load. If the call returns nothing, the
            // cache stays null, null is returned, and the next call asks again.
            if (_marketplaceParticipations == null) {
                GetMarketplaceParticipationsResponse marketplaces = null;
                 marketplaces = SellersAPI.GetMarketplaceParticipations();
            // Only marketplaces flagged as participating are kept. An empty payload leaves the
            // cache null rather than an empty list.
            if(marketplaces !=null  && marketplaces.Payload!=null && marketplaces.Payload.Count>0)
                _marketplaceParticipations = marketplaces.Payload.FindAll(m =>m.MarketplaceParticipation.IsParticipating == true).Select(m => m.MarketplaceParticipation.MarketplaceId).ToList();
            }
            return _marketplaceParticipations;
        }

    }

}
