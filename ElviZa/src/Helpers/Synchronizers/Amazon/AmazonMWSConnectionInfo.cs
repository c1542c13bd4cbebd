using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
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
    /// shipping connector walks them for the Amazon account of its marketplace. They are kept in the
    /// settings (Config.Settings) under SettingKey.
    /// </summary>
    public partial class AppendSynchLog
    {
        /// <summary>
        /// The setting holding the synchronizer settings: the list as XML of the DataContractSerializer (the
        /// XmlSerializer writes no dictionary, and a setting holds its mappings in two).
        /// </summary>
        public const string SettingKey = "SynchronizerSettings";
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

        private readonly List<SynchronizerSetting> _SynchronizerSettings = new List<SynchronizerSetting>();

        /// <summary>
        /// The text the list was last read from or stored as.
        /// </summary>
        private string _StoredXml;

        /// <summary>
        /// The synchronizer settings as stored (Save); read anew into the same list once the stored text
        /// differs from the one read (the settings of a new session loaded).
        /// </summary>
        public List<SynchronizerSetting> SynchronizerSettings
        {
            get
            {
                string l_Xml = ElviZa.Config.Settings.Default.GetValue(SettingKey) as string;
                lock (_SynchronizerSettings)
                {
                    if (l_Xml != _StoredXml)
                    {
                        _StoredXml = l_Xml;
                        _SynchronizerSettings.Clear();
                        if (!string.IsNullOrEmpty(l_Xml))
                            using (XmlReader l_Reader = XmlReader.Create(new StringReader(l_Xml)))
                                _SynchronizerSettings.AddRange((List<SynchronizerSetting>)new DataContractSerializer(typeof(List<SynchronizerSetting>)).ReadObject(l_Reader));
                    }
                }
                return _SynchronizerSettings;
            }
        }

        /// <summary>
        /// Stores the synchronizer settings as the list holds them now.
        /// </summary>
        public void Save()
        {
            StringBuilder l_Xml = new StringBuilder();
            lock (_SynchronizerSettings)
            {
                using (XmlWriter l_Writer = XmlWriter.Create(l_Xml))
                    new DataContractSerializer(typeof(List<SynchronizerSetting>)).WriteObject(l_Writer, _SynchronizerSettings);
                _StoredXml = l_Xml.ToString();
            }
            ElviZa.Config.Settings.Default.SetValue(SettingKey, l_Xml.ToString());
        }
    }
}
