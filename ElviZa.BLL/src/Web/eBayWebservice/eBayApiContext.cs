/*
 * Extends the eBay SDK ApiContext with plain settings: product, product metadata and payout
 * service URLs, a sandbox flag and an OAuth refresh token.
 */
using System.Web;
using eBay.Service.Core.Sdk;

namespace ElviZa.Web.eBayWebservice
{
    public class eBayApiContext : ApiContext
    {
        public string ProductServiceUrl
        {
            get; set;
        }

        public string ProductMetadataServiceUrl
        {
            get; set;
        }

        public bool IsSandboxEnvironment
        {
            get; set;
        }

        public string PayoutDetailsServiceUrl
        {
            get; set; 
        }

        public string OAuthRefreshToken
        {
            get; set;
        }
    }
}
