using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.SellingPlatforms.Amazon;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Amazon;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataTypes;
using Utils.Sys;
using MfaShipment = ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi.Shipment;

// The other half of the SP-API merchant-fulfillment connector (ShippingConnectorAmazonMerchantFulfillmentSPA) and the
// older helpers it calls: its constructor, the label purchase of one shipment (SendShipment:
// the best service, the label request, the label file, the shipment filed as sent), the account probes, the label
// folder and files, and the stored labels of a shipment (its document's parcels).
namespace ElviZa.Helpers.Connectors
{
    public partial class ShippingConnectorAmazonMerchantFulfillmentSPA
    {
        /// <summary>
        /// A merchant-fulfillment connector of the given setting, made as the older MWS one is.
        /// </summary>
        public ShippingConnectorAmazonMerchantFulfillmentSPA(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "Amazon")
        {
        }

        /// <summary>
        /// Buys the label of one shipment through the synchronizer's Amazon account: the best matching service, the
        /// label request, the label saved under the document number (as the delete expects it), the shipment filed as
        /// sent with the first package's tracking ID. What the split numerator and the cancel object select is not
        /// defined: they are not read.
        /// </summary>
        private void SendShipment(Shipment x_Shipment, ShippingConnectorAmazonMerchantFulfillment.AMFSettings x_AmfSettings, StatusPublisherHelper x_Sph,
            CancelableObject x_CancelObj, string splitNumerator, string synchroID, string documentNr, int packagePosition, ExistingShipmentCollection sentShipmentCollection)
        {
            DateTime sendStart = DateTime.Now;
            AmazonSPConnector connector = CreateAmazonSPAConnector(synchroID, documentNr, packagePosition, x_Sph);
            ShippingService shippingService = FindBestMatchingShippingService(connector, x_Shipment, x_AmfSettings, x_Sph);
            MfaShipment labelShipment = RequestShippingLabel(connector, x_Shipment, shippingService, x_AmfSettings, x_Sph);

            if (labelShipment == null)
                return;

            string labelFile = SaveLabelAsPdf(labelShipment.Label, documentNr, sendStart,
                GetLabelTransformationOptions(shippingService, labelShipment.Label.FileContents.FileType), x_Sph);

            OrderExistingShipment sent = new OrderExistingShipment(labelShipment.Packages[0].TrackingId, labelFile, true);
            sentShipmentCollection.Add(sent);
            x_Shipment.ConnectorOrSynchronizerID = synchroID;
            UpdateHelpers.SetShippingAsSentInHistory(x_Shipment, sent);
        }

        /// <summary>
        /// The first synchronizer whose probe finds the shipment (a non-empty list); null when none does.
        /// </summary>
        private string FindMatchingSynchronizer(List<string> x_SynchronizerIDs, Func<string, List<Shipment>> x_Probe)
        {
            return x_SynchronizerIDs.FirstOrDefault(id => x_Probe(id).Count > 0);
        }

        /// <summary>
        /// The tracking number and shipment ID the shipment's own account found; when it found none, those of the
        /// first other Amazon account that finds one; (null, null) when none does.
        /// </summary>
        private (string trackingNr, string shipmentId) HasShipmentId((string trackingNr, string shipmentId) x_Found,
            Func<string, (string trackingNr, string shipmentId)> x_FindInAccount)
        {
            if (!DataHelper.IsEmpty(x_Found.shipmentId))
                return x_Found;

            foreach (var setting in AppendSynchLog.Instance.SynchronizerSettings.Where(s => s.SellingPlatform == "Amazon"))
            {
                var found = x_FindInAccount(setting.UniqueID.ToString());
                if (!DataHelper.IsEmpty(found.shipmentId))
                    return found;
            }

            return (null, null);
        }

        /// <summary>
        /// The stored labels of a shipment: the parcels of its document (the order history's tracking numbers).
        /// </summary>
        private void GetShippingLabelsForShipment(int x_DocumentID, EntityCollection<ParcelEntity> x_Labels, DataAccessAdapterBase x_Adapter)
        {
            x_Adapter.FetchEntityCollection(x_Labels, new RelationPredicateBucket(ParcelFields.ShippingNoteDBID == x_DocumentID));
        }

        /// <summary>
        /// The folder the labels are saved in: the connector's log folder (no label folder is set).
        /// </summary>
        private string GetLabelDir()
        {
            return Path.GetDirectoryName(_LogFile);
        }

        /// <summary>
        /// The label folder of a synchronizer's labels; no folder per synchronizer is set, so it is the
        /// connector's one.
        /// </summary>
        private string GetLabelDir(string x_ConnectorOrSynchronizerID)
        {
            return GetLabelDir();
        }

        /// <summary>
        /// Creates the log folder.
        /// </summary>
        private void EnsureDirExists()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_LogFile));
        }

        /// <summary>
        /// Saves the label image as PNG, cut to the carrier's crop when one is chosen.
        /// </summary>
        private void TransformLabelImage(Image x_Image, FileInfo x_File, DateTime x_SendStart, AMFLabelTransformationOptions x_Options, StatusPublisherHelper x_Sph)
        {
            Image image = x_Options.CropRect.Width > 0 && x_Options.CropRect.Height > 0 ? x_Image.Crop(x_Options.CropRect) : x_Image;
            image.Save(x_File.FullName, ImageFormat.Png);
        }

        /// <summary>
        /// Writes the label image as a PDF of the frame's size, scaled into it.
        /// </summary>
        private void CreateLabelContainerPDF(Image x_Image, Rectangle x_Frame, string x_ShipmentRefCode, string x_FilePath, DateTime x_SendStart)
        {
            var png = new MemoryStream();
            x_Image.Save(png, ImageFormat.Png);
            var image = iTextSharp.text.Image.GetInstance(png.ToArray());
            image.ScaleToFit(x_Frame.Width, x_Frame.Height);
            using (var stream = new FileStream(x_FilePath, FileMode.Create))
            {
                var document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(x_Frame.Width, x_Frame.Height), 0, 0, 0, 0);
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                document.Add(image);
                document.Close();
            }
        }
    }

    /// <summary>
    /// The shipments a send files as sent.
    /// </summary>
    public class ExistingShipmentCollection : List<ExistingShipment>
    {
    }

    internal static partial class DataHelper
    {
        /// <summary>
        /// The program's app settings (the configuration file's appSettings); the section and flag are not read.
        /// </summary>
        public static readonly AppSettingReader AppSettings = new AppSettingReader();

        internal sealed class AppSettingReader
        {
            public T GetValue<T>(string x_Key, T x_Default, string x_Section, bool x_Flag)
            {
                return x_Key == null ? x_Default : Utils.ICT.Configuration.AppSettings<T>.Get(x_Key, x_Default);
            }
        }

        public static decimal CD(object x_Value)
        {
            return Convert.ToDecimal(x_Value);
        }

        public static bool HasValue(string x_Value)
        {
            return !IsEmpty(x_Value);
        }

        /// <summary>
        /// Null, an empty text, or a tuple whose items are all empty.
        /// </summary>
        public static bool IsEmpty(object x_Value)
        {
            if (x_Value is ITuple tuple)
                return Enumerable.Range(0, tuple.Length).All(i => IsEmpty(tuple[i]));

            return x_Value == null || (x_Value is string text && text.Length == 0);
        }

        public static bool TryParseEnum<T>(string x_Value, out T x_Result) where T : struct
        {
            return Enum.TryParse(x_Value, out x_Result);
        }

        public static T GetEnumFromString<T>(string x_Value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), x_Value);
        }
    }

    internal static partial class UpdateHelpers
    {
        public static void SetShippingAsSentInHistory(Shipment x_Shipment, OrderExistingShipment x_Sent, object x_Data)
        {
            SetShippingAsSentInHistory(x_Shipment, x_Sent);
        }

        /// <summary>A shipment that failed: not sent, the text is its error.</summary>
        public static void SetShippingAsErrorInHistory(Shipment x_Shipment, string x_ErrorText, object x_Data)
        {
            x_Shipment.Success = false;
            x_Shipment.ErrorText = x_ErrorText;
        }

        /// <summary>A shipment that is not sent again: the text is its error.</summary>
        public static void SetShippingAsNotSentInHistory(Shipment x_Shipment, string x_ErrorText, object x_Data)
        {
            x_Shipment.Success = false;
            x_Shipment.ErrorText = x_ErrorText;
        }

        /// <summary>A shipment whose entry under its former account is cancelled: not sent there.</summary>
        public static void SetShippingAsCancelInHistory(Shipment x_Shipment, object x_Data, string x_Text)
        {
            x_Shipment.Success = false;
        }

        public static void SetShippingAsNotDeletedInHistory(ExistingShipment x_Shipment, string x_ErrorText, StatusPublisherHelper x_Sph)
        {
            SetShippingAsNotDeletedInHistory(x_Shipment, x_ErrorText);
        }

        public static void SetShippingAsDeleteInHistory(ExistingShipment x_Shipment, string x_Text)
        {
            SetShippingAsDeleteInHistory(x_Shipment);
        }

        /// <summary>
        /// The shipments of the document number as one group (key 0); by country, one group per receiver country.
        /// </summary>
        public static Dictionary<int, List<Shipment>> GetGroupedShipmentsListBasedOnUnbilledAmazonOrder(List<Shipment> x_Shipments, string x_DocumentNr, bool x_ByCountry = false)
        {
            var ofDocument = x_Shipments.Where(s => s.DocumentNr == x_DocumentNr);
            var groups = x_ByCountry ? ofDocument.GroupBy(s => s.ShippingAddress.Country).Select(g => g.ToList()) : new[] { ofDocument.ToList() };
            return groups.Select((g, i) => new { g, i }).ToDictionary(x => x.i, x => x.g);
        }
    }

    /// <summary>
    /// The older localizer; the program holds no language texts for it, so it gives none.
    /// </summary>
    internal static class ZNLocalizer
    {
        public static LanguageTexts LanguageText { get; } = null;

        public static string GetString(string x_Key, string x_Section)
        {
            return null;
        }

        internal sealed class LanguageTexts
        {
            public LanguageTexts GetLanguage(string x_Name)
            {
                return null;
            }

            public LanguageTexts GetControl(string x_Name)
            {
                return null;
            }

            public string GetStringOrDefault(string x_Key)
            {
                return null;
            }

            public string GetText(string x_Section, string x_Key, string x_Default = null)
            {
                return x_Default;
            }
        }
    }

    /// <summary>
    /// The shipping connectors' process name (their texts' and resources' prefix); none is set.
    /// </summary>
    internal static class ShippingConnectors
    {
        public static readonly string ProcessName = null;
    }

    /// <summary>
    /// The malformed-input message's heading; none is set.
    /// </summary>
    internal static class UMessage
    {
        public static readonly string MalformedInputErrorMessage = null;
    }

    /// <summary>
    /// The older client's exception message window.
    /// </summary>
    internal static class Cl
    {
        public static readonly ExceptionMessageWindow ExceptionMessage = new ExceptionMessageWindow();

        internal sealed class ExceptionMessageWindow
        {
            /// <summary>Shows the message; true when it was shown.</summary>
            public bool Shown(string x_Message)
            {
                System.Windows.Forms.MessageBox.Show(x_Message);
                return true;
            }

            public void Hide()
            {
            }
        }
    }
}
