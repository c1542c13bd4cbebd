using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    /// <summary>
    /// The Amazon MWS account of one synchronizer setting, as the MWS clients are opened with it
    /// (the Amazon synchronizer and the Merchant Fulfillment shipping connector).
    /// </summary>
    public partial class AmazonMWSConnectionInfo
    {
        /// <summary>
        /// The application name and version the MWS clients send with each call.
        /// </summary>
        public static string AppName
        {
            get { return Application.ProductName; }
        }

        public static string AppVersion
        {
            get { return Application.ProductVersion; }
        }

        public AmazonMWSConnectionInfo(SynchronizerSetting x_Settings)
        {
            // The setting's API account fields hold the MWS account: its id is the seller
            // (merchant) id, user name and password are the access key and the secret key.
            this.MerchantId = x_Settings.ApiId;
            this.AWSAccessKeyId = x_Settings.ApiUsername;
            this.SecretKey = x_Settings.ApiPassword;
            this.MarketplaceId = x_Settings.Marketplace;
        }

        public string MerchantId { get; private set; }

        public string MarketplaceId { get; private set; }

        public string AWSAccessKeyId { get; private set; }

        public string SecretKey { get; private set; }

        public string ApplicationName
        {
            get { return AppName; }
        }

        public string ApplicationVersion
        {
            get { return AppVersion; }
        }

        public string GetMerchant()
        {
            return this.MerchantId;
        }
    }

    /// <summary>
    /// The synchronizer settings of this installation that the synchronizer runs use; the MWS
    /// shipping connector walks them for the Amazon account of its marketplace.
    /// </summary>
    public partial class AppendSynchLog
    {
        private static AppendSynchLog _Instance;

        public static AppendSynchLog Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new AppendSynchLog();

                return _Instance;
            }
        }

        public List<SynchronizerSetting> SynchronizerSettings { get; } = new List<SynchronizerSetting>();
    }
}
