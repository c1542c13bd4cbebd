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
        static public SellingPlatformConnectorConfig CreateSellingPlatformConnectorConfig_AmazonSpa(SynchronizerSetting x_Setting, EbaySessionManager x_Esm)
        {
            return null;
        }

        // ==================================================
        static public AmazonSPConnector CreateSellingPlatformConnector_AmazonSpa(SynchronizerSetting x_Setting, EbaySessionManager x_Esm)
        {
            return null;
        }

        // ==================================================
        static public SynchronizerBase Create(SynchronizerSetting x_Setting, EbaySessionManager x_Esm, bool x_ForceAmazonMWS = false)
        {
            return null;
        }
    }
}
