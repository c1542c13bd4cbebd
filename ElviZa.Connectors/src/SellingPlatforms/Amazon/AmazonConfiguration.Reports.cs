using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonConfiguration
    {
        /// <summary>
        /// The reports API over this configuration (ReportsService).
        /// </summary>
        public IReportsApi ReportsApi
        {
            get { return new ReportsApi(this); }
        }
    }
}
