/*
 * Holds a MerchantFulfillmentApi built from the Amazon configuration and exposes it through a
 * settable property; the class adds no calls of its own, so callers use the API object directly.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Listing;
using Newtonsoft.Json;
using RestSharp;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    /// <summary>
    /// Merchant Fulfilment Service
    /// </summary>
    public class MerchantFulfillmentService
    {
        /// <summary>
        /// API Class
        /// </summary>
        private MerchantFulfillmentApi merchantFulfillmentApi ;
        /// <summary>
        /// The public setter lets a caller replace the API after construction.
        /// </summary>
        public MerchantFulfillmentApi MerchantFulfillmentApi { get => merchantFulfillmentApi; set => merchantFulfillmentApi = value; }
        /// <summary>
        /// MerchantFulfilledment Constructor
        /// </summary>
        /// <param name="configuration"></param>
        public MerchantFulfillmentService(AmazonConfiguration configuration)
        {
            MerchantFulfillmentApi =new MerchantFulfillmentApi(configuration);
        }
    }
}
