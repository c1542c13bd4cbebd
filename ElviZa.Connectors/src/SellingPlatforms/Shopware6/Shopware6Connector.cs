/*
 * Implements ISellingPlatformConnector under the Shopware 6 connector key. The constructor falls
 * back to a fresh default config when given null and builds the extended config from it. It then
 * records the API version detected at the config's URL and creates the three upload commands, each
 * handed this connector. CreateShopware6Client later uses that stored version to choose the client
 * class and points the new client back at this connector. The constructor's order matters: the
 * config must be assigned before the extended config and the version detection read it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Newtonsoft.Json.Linq;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class Shopware6Connector : ISellingPlatformConnector
    {
        /// <summary>
        /// Set once in the constructor from the shop URL, and compared with 3 in
        /// CreateShopware6Client to pick the client class.
        /// </summary>
        private int _ApiVersion;

        /// <param name="x_Config">can be  null, then we use defaults</param>
        public Shopware6Connector(SellingPlatformConnectorConfig x_Config = null)
        {
            // The shop's address and access data come with the config; the API version is the one the
            // factory detects at that address.
            Config = x_Config ?? new SellingPlatformConnectorConfig();
            // Runs after the null fallback above, so it is always handed a non-null config.
            ExtendedConfig = new Shopware6ConnectorExtendedConfig(Config);
            ConnectorKey = SellingPlatformConnector.SELL_PLATF_SHOPWARE6;
            // Reads Config.Url, so Config has to be assigned before this line.
            _ApiVersion = Shopware6ClientFactory.DetectApiVersion(Config.Url);
            CommandUploadModifiedStock = new UploadModifiedStockCommand(this);
            CommandUploadModifiedItems = new UploadModifiedItemsCommand(this);
            CommandUploadOrderState = new UploadModifiedOrderStateCommand(this);
        }

        public string ConnectorKey { get; }

        public bool RequiresFrameworkProxyCommand => true;

        public SellingPlatformConnectorConfig Config { get; set; }

        public Shopware6ConnectorExtendedConfig ExtendedConfig { get; set; }

        public IConnectorUploadModifiedStockCommand CommandUploadModifiedStock { get; }

        public IConnectorUploadModifiedItemsCommand CommandUploadModifiedItems { get; }

        public IConnectorUploadOrderStateCommand CommandUploadOrderState { get; }

        public IConnectorUploadInvoiceCommand CommandUploadInvoice { get; }

        public IFrameworkCommandProxy FrameworkCommandProxy { get; set; }

        public List<SellingPlatformSite> GetSupportedSites()
        {
            return null;
        }


        public string DownloadOrderXML(int x_LastImportedOrderId, DateTime x_LastSyncDate, int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph,
            CancelableObject x_CancelableObject = null, string x_OrderType = "")
        {
            x_TotalPageCount = 0;
            return null;
        }

        public string DownloadProductXML(int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph)
        {
            x_TotalPageCount = 0;
            return null;
        }

        #region oauth

        public OAuthAuthorizationProcessorBase CreateOAuthAuthorizationProcessor()
        {
            return null;
        }

        #endregion


        /// <summary>
        /// Builds a new client on each call. For example, a detected version of 3 yields a
        /// Shopware6ClientV3 whose Connector is this instance, while any other value, such as 2 or
        /// 4, yields null, so callers must check the result before using it.
        /// </summary>
        public Shopware6Client CreateShopware6Client()
        {
            if (_ApiVersion == 3)
            {
                return new Shopware6ClientV3 {Connector = this};
            }
            else
            {
                return null;
            }
        }

        private void InjectPaypalPaymentDetails(JObject x_JsonDoc, Shopware6Client x_Client, StatusPublisherHelper x_Sph)
        {
        }

        private Dictionary<string, SellingPlatformSite> GetSupportedSiteByLanguageID(Shopware6Client x_Client)
        {
            return null;
        }

        private Dictionary<string, string> GetCurrencyCodesByIDs(Shopware6Client x_Client)
        {
            return null;
        }
    }
}
