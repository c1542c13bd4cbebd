/*
 * One saved shipping connector, written as XML: its ID, display name and carrier type, one
 * settings block for each carrier, and flags for the run. ShippingConnectorFactory.Create switches
 * on Type to pick the connector class, and the list in ShippingConnectorSettings finds a setting
 * by ID. Printer choices are kept in a dictionary keyed by computer name, and
 * PrinterSettingCurrentMachine reads and writes the entry for the running computer. As a result,
 * several computers sharing one saved setting each keep their own printer. The XmlIgnore
 * properties are worked out on each call and are not written to the XML.
 */
using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;
using Utils.DataTypes;
using System.Xml.Serialization;
using ElviZa.Config.Data;

namespace ElviZa.Helpers.Connectors
{
    public partial class ShippingConnectorSetting : SerializeableObject
    {
        #region Private Fields
        private static ShippingConnectorSetting _RuleSettingsInstance;
        #endregion

        #region Public Properties
        public static ShippingConnectorSetting RuleSettingsInstance
        {
            get { return _RuleSettingsInstance; }
        }
        /// <summary>
        /// GetShippingConnector matches on this Guid, and when nothing matches it may build a new
        /// setting under the same ID.
        /// </summary>
        public Guid ID { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Decides which connector class ShippingConnectorFactory.Create builds; the carrier blocks
        /// below all sit side by side in one object.
        /// </summary>
        public ShippingConnectorType Type { get; set; }
        /// <summary>
        /// Each carrier has its own block, and the whole setting goes to the connector's
        /// constructor.
        /// </summary>
        public DhlConnector.DhlUser DhlOnlineFrankierungSettings { get; set; }
        public HermesProPsConnector.HermesProPsSender HermesSettings { get; set; }
        public UPSConnector.UPSSender UpsSettings { get; set; }
        public ShippingConnectorDhlRetoureSettings DhlRetoureSettings { get; set; }
        public IloxxConnector.IloxxSettings IloxxSettings { get; set; }
        public ShippingConnectorDPD.ShippingConnectorDPDSettings DpdSettings { get; set; }
        public ShippingConnectorInternetmarke.InternetmarkeSettings InternetmarkeSettings { get; set; }
        public ShippingConnectorDPDCloudSettings DpdCloudSettings { get; set; }
        public ShippingConnectorDhlGkv.DhlGkvSender DhlGkvSettings { get; set; }
        public ShippingConnectorAmazonMerchantFulfillment.AMFSettings AmfSettings { get; set; }
        public ElviZa.Helpers.Connectors.HermesHSI.HermesHSISettings HermesHSISettings { get; set; }
        public ElviZa.Helpers.Connectors.BRIRODORShipmentApi.BRIRODORSettings BRIRODORSettings { get; set; }
        public ElviZa.Helpers.Connectors.DPInternational.DPIntlSettings DPIntlSettings { get; set; }
        public ShippingConnectorDhlOnlineRetoure.DhlOnlineRetoureSettings DhlOnlineRetoureSettings { get; set; }
        public bool SkipOrdersWithTrackingNumber { get; set; }

        public bool DeleteOldShipments { get; set; }
        public bool MarkAsShipped { get; set; }
        public bool SetShippingDateToTomorrowAfterEnabled { get; set; }

        public DateTime SetShippingDateToTomorrowAfterTime { get; set; }

        public bool SubmitBuyersEmailAddress { get; set; }

        /// <summary>
        /// The saved form of the per-machine printer choice; change it through
        /// PrinterSettingCurrentMachine so the machine key stays right.
        /// </summary>
        public SerializableDictionary<string, PrintSettings> PrinterSettingsByMachineName { get; set; }
        public bool SaveLogs { get; set; }
        /// <summary>
        /// Named extra values the connectors read by key (e.g. the DHL GKV live/test choice).
        /// </summary>
        public ConnectorSetting ConnectorSetting { get; set; } = new ConnectorSetting();
        /// <summary>
        /// The connector's place in the selector's list (FShippingConnectorSelector sorts by it).
        /// </summary>
        public int Pos { get; set; }
        /// <summary>
        /// Whether the selector shows the connector as chosen when it opens.
        /// </summary>
        public bool Selected { get; set; }
        #endregion
        #region Properties (hidden from serializer)
        [XmlIgnore]
        public PrintSettings PrinterSettingCurrentMachine
        {
            get
            {
                // If there is no dictionary, or it has no entry for this machine, the getter falls
                // through to default(PrintSettings). For example, an entry saved on computer "A"
                // is not seen on computer "B".
                if (this.PrinterSettingsByMachineName != null && this.PrinterSettingsByMachineName.TryGetValue(Environment.MachineName, out PrintSettings l_Settings))
                    return l_Settings;
                return default(PrintSettings);
            }
            set
            {
                // Creates the dictionary on first write, because a setting read from XML without
                // this element has none.
                if (this.PrinterSettingsByMachineName == null)
                    this.PrinterSettingsByMachineName = new SerializableDictionary<string, PrintSettings>();
                // The indexer replaces an existing entry for this machine, whereas Add would throw
                // on the duplicate key.
                this.PrinterSettingsByMachineName[Environment.MachineName] = value;
            }
        }
        /// <summary>
        /// The name the selector shows (GeneralHelper.ShippingConnector.Get_DisplayName).
        /// </summary>
        [XmlIgnore]
        public string DisplayText
        {
            // Worked out again on each read from the current values, so it is never out of date.
            get { return GeneralHelper.ShippingConnector.Get_DisplayName(this); }
        }
        #endregion
        #region Public Functions
        public void Check()
        {
        }

        /// <summary>
        /// The caption of a connector type: its name.
        /// </summary>
        public static string GetCaption(ShippingConnectorType x_Target)
        {
            // Enum ToString gives the member name, so ShippingConnectorType.DPD becomes "DPD"; a
            // value with no named member gives its number as text.
            return x_Target.ToString();
        }
        #endregion
    }
}
