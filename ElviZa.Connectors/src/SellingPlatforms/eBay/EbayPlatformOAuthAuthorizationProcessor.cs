/*
 * Stores a framework command proxy and an eBay client given at construction, on top of
 * OAuthAuthorizationProcessorBase.
 */
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    /// <summary>
    /// eBay sign-in of the EbayConnector; the client holds the tokens.
    /// </summary>
    public class EbayPlatformOAuthAuthorizationProcessor : OAuthAuthorizationProcessorBase
    {
        private readonly IFrameworkCommandProxy _FrameworkCommandProxy;
        private readonly EbayClient _Client;

        /// <summary>
        /// Both arguments are kept as given, with no null check.
        /// </summary>
        public EbayPlatformOAuthAuthorizationProcessor(IFrameworkCommandProxy x_FrameworkCommandProxy, EbayClient x_Client)
        {
            _FrameworkCommandProxy = x_FrameworkCommandProxy;
            _Client = x_Client;
        }
    }
}
