using System.Collections.Generic;
using System.Xml;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;
using Utils.Sys;

// What PrestaSynchronizer calls of the older generation (its base's shared upload command, parent
// status info and order import; the program settings' processed-order and interval values; the
// vendor's API-key constants), over this generation's synchronizer base, status helper and settings.

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public partial class PrestaSynchronizer
    {
        private PrestaUploadItemsCommand _UploadModifiedItemsCommand;

        /// <summary>
        /// The older base's shared upload command: this synchronizer's Presta item command, kept here
        /// (the constructor assigns this generation's base none).
        /// </summary>
        protected UploadModifiedItemsCommand UploadModifiedItemsCommand
        {
            get { return _UploadModifiedItemsCommand ??= new PrestaUploadItemsCommand(); }
        }

        /// <summary>
        /// The status info of a parent variation the synchronizer runs under. Nothing in this
        /// generation runs a synchronizer under one: none.
        /// </summary>
        protected VariationStatusInfo GetParentVariationStatusInfo()
        {
            return null;
        }

        /// <summary>
        /// Splits the shop's reply into its orders, one document each: the order elements under
        /// the reply's orders, as PrestaResponse reads them. A reply whose stat is not OK is reported
        /// and gives none.
        /// </summary>
        private List<EbayXmlDoc> DownloadOrders(string x_Xml, SynchronizationTypeFlags x_Type, StatusPublisherHelper x_Sph)
        {
            List<EbayXmlDoc> tmpOrders = new List<EbayXmlDoc>();

            PrestaResponse tmpResponse = new PrestaResponse(x_Xml);
            if (tmpResponse.HasError())
            {
                x_Sph.UpdateStatus(tmpResponse.ErrorCode + ": " + tmpResponse.ErrorMessage, StatusPublisherResult.Error);
                return tmpOrders;
            }

            XmlDocument tmpDoc = new XmlDocument();
            tmpDoc.XmlResolver = null;
            tmpDoc.LoadXml(x_Xml);
            foreach (XmlNode tmpOrderNode in tmpDoc.SelectNodes("prestashop/orders/order"))
                tmpOrders.Add(new EbayXmlDoc(tmpOrderNode.OuterXml));

            return tmpOrders;
        }

        /// <summary>
        /// The older base's import of one downloaded order into the order tables. That import is not
        /// implemented (the shops' XML order imports are empty as well), so the order is not imported
        /// and the last processed order ID stays where it was.
        /// </summary>
        private void ImportOrder(XmlDocument x_Order, SalesRetrievingResult x_Result, StatusPublisherHelper x_Sph)
        {
        }
    }

    /// <summary>
    /// A parent variation's status info: its cancel flags.
    /// </summary>
    public class VariationStatusInfo
    {
        public VariationCancelableObject CancelableObject { get; } = new VariationCancelableObject();
    }

    /// <summary>
    /// A cancel object that can also stop all sub-commands; CancelOperation is its Cancel.
    /// </summary>
    public class VariationCancelableObject : CancelableObject
    {
        public bool CancelAllSubCommands { get; set; }

        public bool CancelOperation
        {
            get { return Cancel; }
            set { Cancel = value; }
        }
    }

    /// <summary>
    /// One order of a downloaded reply as its own XML text.
    /// </summary>
    public class EbayXmlDoc
    {
        private readonly string _Xml;

        public EbayXmlDoc(string x_Xml)
        {
            _Xml = x_Xml;
        }

        /// <summary>
        /// The order as an XML document.
        /// </summary>
        public XmlDocument Convert()
        {
            XmlDocument tmpDoc = new XmlDocument();
            tmpDoc.XmlResolver = null;
            tmpDoc.LoadXml(_Xml);
            return tmpDoc;
        }
    }

    /// <summary>
    /// Which synchronization a download serves.
    /// </summary>
    public enum SynchronizationTypeFlags
    {
        RetrieveSales
    }

    /// <summary>
    /// How a retrieved sale is taken in.
    /// </summary>
    public enum SalesRetrievingResult
    {
        RetrievedSalesProcessed
    }

    /// <summary>
    /// The vendor's web-service account for the shop module. No value is given
    /// for them: blank.
    /// </summary>
    internal static class APIKeyConstants
    {
        public const string gPrestaWebserviceID = "";
        public const string gPrestaApiUserPassword = "";
    }

    internal static class PrestaSynchronizerSupport
    {
        extension(StatusPublisherHelper x_Sph)
        {
            /// <summary>
            /// The helper's cancel state: canceled when the work was aborted through its publisher.
            /// </summary>
            public CancelableObject CancelableObject => new CancelableObject { Cancel = x_Sph.IsAbortedCheckViaException() };
        }

        extension(global::ElviZa.Config.Settings x_Settings)
        {
            /// <summary>
            /// The ID of the last shop order processed, kept under its name (0 while none is kept).
            /// </summary>
            public long ShopConnectorTradingProcessedReceords => System.Convert.ToInt64(x_Settings.GetValue("ShopConnectorTradingProcessedReceords") as string);

            /// <summary>
            /// How many order IDs one download asks for, kept under its name (0 while none is kept).
            /// </summary>
            public int ImportIntervalSize => System.Convert.ToInt32(x_Settings.GetValue("ImportIntervalSize") as string);
        }
    }
}
