using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonConfiguration
    {
        /// <summary>
        /// The feeds API over this configuration (FeedsService).
        /// </summary>
        public IFeedsApi FeedsApi
        {
            get { return new FeedsApi(this); }
        }
    }
}
