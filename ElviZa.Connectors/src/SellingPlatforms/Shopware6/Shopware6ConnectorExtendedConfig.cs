/*
 * Exposes three string settings: the product picture media folder name, the root category path and
 * the CMS page name for created categories.
 */
using System.Web;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class Shopware6ConnectorExtendedConfig
    {
        private readonly string _DefaultProductPictureMediaFolderName = null;
        private readonly string _DefaultRootCategoryPath = null;
        private readonly string _DefaultCreateCategoryCmsPageName = "";

        /// <summary>
        /// The connector builds one of these from its own config in its constructor.
        /// </summary>
        public Shopware6ConnectorExtendedConfig(SellingPlatformConnectorConfig x_Config)
        {
        }

        public string ProductPictureMediaFolderName => null;

        public string RootCategoryPath => null;

        public string CreateCategoryCmsPageName => null;
    }
}
