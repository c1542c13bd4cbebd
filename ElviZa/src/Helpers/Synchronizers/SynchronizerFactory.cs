using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using Utils.Sys;
using ElviZa.Connectors;
using ElviZa.Connectors.SellingPlatforms;
using ElviZa.Connectors.SellingPlatforms.Amazon;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// Factory for synchronizers
    /// </summary>
    public class SynchronizerFactory
    {
        /// <summary>
        /// Endpoint and application id that the Amazon SP connector uses for its OAuth
        /// registration.
        /// </summary>
        public static string AmazonSpa_EvretroOAuthUrl => null;
        
        public static int AmazonSpa_EvretroAppID => 0;

        // ==================================================
        /// <summary>
        /// The SP-API connector config of an Amazon setting: the setting's values (CreateSellingPlatformConnectorConfig),
        /// the seller (the setting's ApiId, as the Amazon MWS account holds it), the site of its marketplace and its
        /// refresh token (ApiPassword).
        /// </summary>
        static public SellingPlatformConnectorConfig CreateSellingPlatformConnectorConfig_AmazonSpa(SynchronizerSetting x_Setting, EbaySessionManager x_Esm)
        {
            var config = CreateSellingPlatformConnectorConfig(x_Setting);
            config.ConnectorType = SellingPlatformConnectorType.SellingPlatform;
            config.SellingPlatformID = SellingPlatform.Amazon_Marketplace;
            config.ConnectorConfigKey = AmazonConstants.ConnectorKeyAmazonSpApi;
            config.SellerID = x_Setting.ApiId ?? "";
            config.AuthenticationToken = x_Setting.ApiPassword ?? "";
            var sites = ElviZa.Connectors.SellingPlatforms.Amazon.Helper.MarketplaceMapper.ConvertMarketplaceIDsToSites(new System.Collections.Generic.List<string> { x_Setting.Marketplace });
            if (sites.Count > 0 && sites[0] != null)
                config.SiteID = sites[0].ID;
            return config;
        }

        // ==================================================
        /// <summary>
        /// The SP-API connector of an Amazon setting, its API client sending to the setting's address (the SP-API
        /// endpoint; a setting without one leaves the client's address unset).
        /// </summary>
        static public AmazonSPConnector CreateSellingPlatformConnector_AmazonSpa(SynchronizerSetting x_Setting, EbaySessionManager x_Esm)
        {
            var connector = new AmazonSPConnector(CreateSellingPlatformConnectorConfig_AmazonSpa(x_Setting, x_Esm));
            var client = connector.AmznConfig.CreateApiClient();
            if (!string.IsNullOrEmpty(x_Setting.Url))
            {
                connector.AmznConfig.BasePath = x_Setting.Url;
                client.Client.BaseUrl = new System.Uri(x_Setting.Url);
            }
            return connector;
        }

        // ==================================================
        static public SynchronizerBase Create(SynchronizerSetting x_Setting, EbaySessionManager x_Esm, bool x_ForceAmazonMWS = false)
        {
            // The setting's Format holds the SynchronizerSettingFormatKeys key of its shop or marketplace.
            // Amazon (MWS and offer-file formats) gets the Amazon synchronizer, which uses MWS only when x_ForceAmazonMWS
            // asks for it (no caller does; the service is retired). Shopware 6 gets the connector synchronizer over ElviZa.Connectors's
            // Shopware 6 connector, configured from the setting (address, API user and key). Formats whose synchronizer is
            // out of the build (Gambio) give null; so do Otto (its connector reads seven access values that no
            // setting holds and throws without them; it hands out no command, and its API's requests send nothing), VirtueMart, whose client (its constructor empty in the first
            // commit) makes no services, ePages, whose client has no address or credentials, and Shopware,
            // whose client's addresses are blanked texts: their order download would fail and stop the other shops.
            // ElviZa.Connectors's Kaufland and eBay connectors have no format key: Kaufland's REST format (HitmeisterRest) gets
            // HitmeisterRestSynchronizer over ElviZa.Connectors's KauflandClient; the eBay connector hands out no command and downloads no order.
            SynchronizerBase sync = null;
            string format = x_Setting == null ? null : x_Setting.Format;
            if (string.IsNullOrEmpty(format)) return null;
            if (IsFormat(format, SynchronizerSettingFormatKeys.WooCommerce)) sync = new Synchronizers.WooCommerce.WooCommerceSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Xtc)) sync = new Synchronizers.Xtc.XtcSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Veyton)) sync = new VeytonSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Osc)) sync = new OscSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.MagenotAb1_7)) sync = new Magento_1_7_Synchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.MagentoAb1_9)) sync = new Synchronizers.Magento.Magento_1_9_Synchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.MagentoRest)) sync = new Synchronizers.MagentoREST.MagentoRestSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Hitmeister)) sync = new HitmeisterSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.HitmeisterRest)) sync = new Synchronizers.Hitmeister.HitmeisterRestSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Magento)) sync = new Magento_1_4_Syncronzizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Hood)) sync = new HoodSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.AuktionNg)) sync = new Synchronizers.AuktionNG.AuktionNGSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Yatego)) sync = new Synchronizers.Yatego.YategoSyncronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Ricardo)) sync = new Synchronizers.Ricardo.RicardoSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.ShopToDate)) sync = new ShopToDateSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.EinsUndEinsShop)) sync = new EinsUndEinsShopSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.TradoriaShoppingApi)) sync = new TradoriaShoppingApiSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Auvito)) sync = new AuvitoSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Auxion)) sync = new AuxionSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Custom)) sync = new CustomSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Shopgate)) sync = new Synchronizers.Shopgate.ShopgateSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Presta)) sync = new Synchronizers.Presta.PrestaSynchronizer();
            else if (IsFormat(format, SynchronizerSettingFormatKeys.Shopware6)) sync = new SellingPlatformConnectorSynchronizer.SellingPlatformConnectorSynchronizer(new ElviZa.Connectors.SellingPlatforms.Shopware6.Shopware6Connector(CreateSellingPlatformConnectorConfig(x_Setting)), true);
            else if (IsFormat(format, SynchronizerSettingFormatKeys.AmazonMws) || IsFormat(format, SynchronizerSettingFormatKeys.Amazon)) sync = new Synchronizers.Amazon.AmazonSynchronizer(x_ForceAmazonMWS);
            if (sync != null) sync.Init(x_Setting, x_Esm);
            return sync;
        }

        // ==================================================
        /// <summary>
        /// The synchronizers of the active settings this installation keeps (AppendSynchLog), each made by Create;
        /// a setting whose format has no synchronizer in the build is passed over.
        /// </summary>
        static public System.Collections.Generic.List<SynchronizerBase> CreateActive(EbaySessionManager x_Esm)
        {
            var result = new System.Collections.Generic.List<SynchronizerBase>();
            foreach (SynchronizerSetting setting in Amazon.AppendSynchLog.Instance.SynchronizerSettings.ToArray())
            {
                SynchronizerBase sync = setting.IsActive ? Create(setting, x_Esm) : null;
                if (sync != null) result.Add(sync);
            }
            return result;
        }

        /// <summary>
        /// The connector config of the setting: its address, access data, user, sync state and the setting's other
        /// values (SynchronizerSetting.UpdateSellingPlatformConnectorConfig).
        /// </summary>
        static SellingPlatformConnectorConfig CreateSellingPlatformConnectorConfig(SynchronizerSetting x_Setting)
        {
            var config = new SellingPlatformConnectorConfig();
            x_Setting.UpdateSellingPlatformConnectorConfig(config);
            config.BaseUrl = x_Setting.Url;
            return config;
        }

        // Keys are GUIDs, some stored upper-case (Presta, AuktionNG, VirtueMart, Shopware 6).
        static bool IsFormat(string x_Format, string x_Key)
        {
            return string.Equals(x_Format, x_Key, System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
