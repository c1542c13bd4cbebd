using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    // Constants the connector (AmazonSPConnector) reads. Neither region's
    // country list nor the credential-check log file is given: they stay empty.
    public static partial class AmazonConstants
    {
        /// <summary>
        /// Default country codes a North American seller's marketplaces may have (none given).
        /// </summary>
        public static readonly List<string> COUNTRIES_NORTH_AMERICA = new List<string>();

        /// <summary>
        /// Default country codes the other sellers' marketplaces may have (none given).
        /// </summary>
        public static readonly List<string> COUNTRIES_FAR_EAST = new List<string>();

        public static readonly string CredentialCheckLoggingFilePath = "";
    }
}
