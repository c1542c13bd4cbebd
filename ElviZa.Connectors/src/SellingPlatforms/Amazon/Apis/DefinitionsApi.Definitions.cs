using System;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    // DefinitionsService downloads a product type's schema through this call.
    public partial class DefinitionsApi
    {
        /// <summary>
        /// The content at the schema's address, through the client's download (which returns nothing, as the
        /// source has it).
        /// </summary>
        public string DownloadFromSechemeAPI(string x_Url)
        {
            return Configuration.ApiClient.DownloadFile(new Uri(x_Url), false);
        }
    }
}
