using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using ElviZa.Connectors.Shipping.UPS.Model.Void;
using Utils.Sys;

// The older helpers the UPS REST connector (UPSRestConnector) calls.
namespace ElviZa.Helpers.Connectors
{
    public partial class UPSRestConnector
    {
        /// <summary>
        /// A UPS connector of the given setting, as the older UPS connector is made (its UPS part is the sender).
        /// </summary>
        public UPSRestConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "UPS")
        {
        }

        /// <summary>
        /// A label file written locally for the send; none is written here, so it stays null.
        /// </summary>
        private string FileNameLocalPath { get; set; }

        /// <summary>
        /// The log file of the given name in the UPS labels folder (as the older UPS connector keeps UPS.log).
        /// </summary>
        private string GetLogFullPath(string x_Name)
        {
            return Path.Combine(SystemSettings.Default.UPSLabelsPath, x_Name + ".log");
        }
    }

    /// <summary>
    /// A setting of the older installation's external configuration: its text (XD) and its value as a number (NV).
    /// </summary>
    internal sealed class ExternalSetting
    {
        private readonly string _Value;

        public ExternalSetting(string x_Value)
        {
            _Value = x_Value;
        }

        public string XD => _Value;

        public T NV<T>()
        {
            return _Value == null ? default(T) : (T)Convert.ChangeType(_Value, typeof(T));
        }
    }

    /// <summary>
    /// The older installation's external UPS configuration. The UPS REST address and workflow location are not
    /// given (blank); no setting turns the PNG-to-PDF conversion or the threaded sends on.
    /// </summary>
    internal static partial class EXTERNAL
    {
        public static readonly ExternalSetting UPSWS_Address_RestServ = new ExternalSetting(null);
        public static readonly ExternalSetting WorkflowLocationId = new ExternalSetting(null);
        public static bool Convert_UPSLabelPNGtoPDF { get; set; }
        public static bool ProcessUPSSendingsWithThreads { get; set; }
    }

    internal static partial class DataHelper
    {
        public const string ES = "";

        /// <summary>
        /// The older application's data set; the program holds none.
        /// </summary>
        public static readonly object AS = null;

        /// <summary>A value as text; null gives "".</summary>
        public static string CT(object x_Value)
        {
            return Convert.ToString(x_Value) ?? ES;
        }

        /// <summary>A value as text; null gives "".</summary>
        public static string CV(object x_Value)
        {
            return Convert.ToString(x_Value) ?? ES;
        }

        public static int CI(object x_Value)
        {
            return Convert.ToInt32(x_Value);
        }

        /// <summary>The number a text holds, 0 if it holds none.</summary>
        public static int StringToInt(string x_Value)
        {
            return Utils.Data.ValInt(x_Value, 0);
        }

        public static bool IsEmpty(string x_Value)
        {
            return string.IsNullOrEmpty(x_Value);
        }

        /// <summary>The folder of a file path, ending in the separator.</summary>
        public static string Path_RemoveFileName(string x_Path)
        {
            return Path.GetDirectoryName(x_Path) + Path.DirectorySeparatorChar;
        }
    }

    /// <summary>
    /// Files the outcome of a send or void on the shipments the connector hands back (their success, error text,
    /// tracking number and label), which the base saves with their documents.
    /// </summary>
    internal static partial class UpdateHelpers
    {
        /// <summary>
        /// The sender addresses by their position; the program keeps none by position.
        /// </summary>
        public static Dictionary<int, string> GetExistingSenderAdressesPosition()
        {
            return new Dictionary<int, string>();
        }

        public static void SetShippingAsNotDeletedInHistory(ExistingShipment x_Shipment, string x_ErrorText)
        {
            x_Shipment.Success = false;
            x_Shipment.ErrorText = x_ErrorText;
        }

        public static void SetShippingAsDeleteInHistory(ExistingShipment x_Shipment)
        {
            x_Shipment.Success = true;
        }

        /// <summary>
        /// A shipment whose shipping is dropped is not sent; the text is its error. What the two flags and the data
        /// set select is not defined: they are not read.
        /// </summary>
        public static void SetShippingAsDeleteInHistory(Shipment x_Shipment, string x_Text, bool x_Flag1, bool x_Flag2, object x_Data)
        {
            x_Shipment.Success = false;
            x_Shipment.ErrorText = x_Text;
        }

        /// <summary>
        /// A sent shipment takes the tracking number, carrier and label of what it was sent as, under the ID it names.
        /// </summary>
        public static void SetShippingAsSentInHistory(Shipment x_Shipment, OrderExistingShipment x_Sent)
        {
            Guid.TryParse(x_Shipment.ConnectorOrSynchronizerID, out Guid l_ID);
            x_Shipment.AssignShipmentData(l_ID, x_Sent.TrackingNumber, x_Sent.Carrier);
            x_Shipment.AssignShippingLabel(x_Sent.LabelURL);
            x_Shipment.Success = x_Sent.Success;
        }
    }

    internal static partial class UCore
    {
        /// <summary>
        /// Writes (or appends) a text to a file. What the last flag selects is not defined: it is not read.
        /// </summary>
        public static void WriteStringToFile(string x_Path, string x_Text, bool x_Append, bool x_Flag)
        {
            if (x_Append)
                File.AppendAllText(x_Path, x_Text);
            else
                File.WriteAllText(x_Path, x_Text);
        }
    }

    /// <summary>
    /// Locks that sends running in parallel hold per key (seller and document) for a time.
    /// </summary>
    internal static class UThread
    {
        private static readonly Dictionary<string, DateTime> _Locks = new Dictionary<string, DateTime>();

        /// <summary>
        /// Waits while another send holds the key, then holds it for the given time.
        /// </summary>
        public static void SaveParallelLocks(TimeSpan x_Duration, string x_Key)
        {
            while (true)
            {
                lock (_Locks)
                {
                    if (!_Locks.TryGetValue(x_Key, out DateTime l_Until) || l_Until <= DateTime.Now)
                    {
                        _Locks[x_Key] = DateTime.Now + x_Duration;
                        return;
                    }
                }
                Thread.Sleep(50);
            }
        }

        public static void ClearParallelLocks()
        {
            lock (_Locks)
                _Locks.Clear();
        }
    }

    /// <summary>
    /// A trace of a method's run: with tracing on, its start and end go to the debug log.
    /// </summary>
    internal static class UTrace
    {
        public static IDisposable FT(bool x_Enabled)
        {
            var l_Method = new System.Diagnostics.StackFrame(1).GetMethod();
            return new TraceScope(x_Enabled ? l_Method.DeclaringType?.Name + "." + l_Method.Name : null);
        }

        private sealed class TraceScope : IDisposable
        {
            private static readonly log4net.ILog _Log = log4net.LogManager.GetLogger(typeof(UTrace));
            private readonly string _Name;

            public TraceScope(string x_Name)
            {
                _Name = x_Name;
                if (_Name != null)
                    _Log.Debug("Enter " + _Name);
            }

            public void Dispose()
            {
                if (_Name != null)
                    _Log.Debug("Leave " + _Name);
            }
        }
    }

    /// <summary>
    /// Holds a file for one writer of this process until disposed.
    /// </summary>
    internal sealed class ULockFile : IDisposable
    {
        private readonly object _Lock;

        public ULockFile(string x_Path)
        {
            _Lock = string.Intern(x_Path);
            Monitor.Enter(_Lock);
        }

        public void Dispose()
        {
            Monitor.Exit(_Lock);
        }
    }

    internal static class UICulture
    {
        /// <summary>The local time to the millisecond.</summary>
        public static string PreciseLocal => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
    }

    /// <summary>
    /// A tax information mapping (e.g. a US state's name to its code, Identifier "NAMETOCODE").
    /// </summary>
    internal sealed class TaxInformationMapping
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string CountryBaseValue { get; set; }
        public string TypedValue { get; set; }
    }

    internal static class AppResCache
    {
        /// <summary>
        /// The tax information mappings; the program keeps none, so every state or province stays as given.
        /// </summary>
        public static List<TaxInformationMapping> GetTaxInformationMappings()
        {
            return new List<TaxInformationMapping>();
        }
    }

    internal static class ServiceStackUtilities
    {
        /// <summary>
        /// Writes a document's PNG label in the UPS labels folder (x_Args[0]: the document number) as a PDF beside
        /// it; the synchronizer ID and sender name (x_Args[1], x_Args[2]) are not read.
        /// </summary>
        public static void ConvertFromPngToPdf(string[] x_Args)
        {
            string l_Png = Path.Combine(SystemSettings.Default.UPSLabelsPath, x_Args[0] + ".png");
            var l_Image = iTextSharp.text.Image.GetInstance(l_Png);
            using (var l_Stream = new FileStream(Path.ChangeExtension(l_Png, ".pdf"), FileMode.Create))
            {
                var l_Document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(l_Image.Width, l_Image.Height), 0, 0, 0, 0);
                iTextSharp.text.pdf.PdfWriter.GetInstance(l_Document, l_Stream);
                l_Document.Open();
                l_Document.Add(l_Image);
                l_Document.Close();
            }
        }
    }

    /// <summary>
    /// The shipments of one document and synchronizer that go out as one label set.
    /// </summary>
    internal sealed class GroupedShipment : List<Shipment>
    {
    }

    internal static class UPSRestConnectorExtensions
    {
        /// <summary>The value under the key, the type's default when there is none.</summary>
        public static TValue GetValue<TKey, TValue>(this Dictionary<TKey, TValue> x_Dictionary, TKey x_Key)
        {
            x_Dictionary.TryGetValue(x_Key, out TValue l_Value);
            return l_Value;
        }

        /// <summary>The part of the image in the rectangle (outside the image: blank).</summary>
        public static Image Crop(this Image x_Image, Rectangle x_Rectangle)
        {
            var l_Result = new Bitmap(x_Rectangle.Width, x_Rectangle.Height);
            using (var l_Graphics = Graphics.FromImage(l_Result))
                l_Graphics.DrawImage(x_Image, new Rectangle(0, 0, x_Rectangle.Width, x_Rectangle.Height), x_Rectangle, GraphicsUnit.Pixel);
            return l_Result;
        }

        public static TimeSpan Sec(this int x_Seconds)
        {
            return TimeSpan.FromSeconds(x_Seconds);
        }

        public static void PublishWarningStatus(this StatusPublisherHelper x_Sph, string x_Message, bool x_Flag)
        {
            x_Sph.PublishWarning(x_Message);
        }

        /// <summary>
        /// The void calls of the UPS web service in the shape of the REST client's void model.
        /// </summary>
        public static VoidClient CreateInstance(this ElviZa.UPSWebserviceVoid.VoidService x_Service)
        {
            return new VoidClient(x_Service);
        }

        internal sealed class VoidClient
        {
            private readonly ElviZa.UPSWebserviceVoid.VoidService _Service;

            public VoidClient(ElviZa.UPSWebserviceVoid.VoidService x_Service)
            {
                _Service = x_Service;
            }

            /// <summary>
            /// Voids the shipment of the tracking number (as the older UPS connector voids by the shipment ID, its
            /// tracking number) and answers with the service's status code; the service gives no description.
            /// </summary>
            public ShipmentResponse ProcessVoid(VoidShipmentVoidShipmentRequest x_Request)
            {
                var l_Request = new ElviZa.UPSWebserviceVoid.VoidRequest();
                l_Request.ExpandedVoidShipment = new ElviZa.UPSWebserviceVoid.ExpandedVoidShipmentType();
                l_Request.ExpandedVoidShipment.ShipmentIdentificationNumber = x_Request.VoidShipment.TrackingNumber;

                var l_Response = _Service.ProcessVoid(l_Request);

                var l_Result = new ShipmentResponse { InputObject = x_Request };
                if (l_Response?.Response != null)
                {
                    l_Result.VoidShipmentResponse.Response = new ShipmentResponse.ResponseData();
                    if (l_Response.Response.ResponseStatus != null)
                        l_Result.VoidShipmentResponse.Response.ResponseStatus = new ShipmentResponse.ResponseStatusData { Code = l_Response.Response.ResponseStatus.Code };
                }
                return l_Result;
            }
        }
    }
}

namespace ElviZa.Connectors.Shipping.UPS.Model.Void
{
    /// <summary>
    /// A void request of the REST client's older void model: the tracking number of the shipment to void.
    /// </summary>
    public class VoidShipmentVoidShipmentRequest
    {
        public VoidShipmentData VoidShipment { get; set; } = new VoidShipmentData();

        public class VoidShipmentData
        {
            public string TrackingNumber { get; set; }
        }
    }

    /// <summary>
    /// The answer to a void request: the request and the response's status (code "1" is voided), null parts where the
    /// service sent none.
    /// </summary>
    public class ShipmentResponse
    {
        public object InputObject { get; set; }
        public VoidResponseData VoidShipmentResponse { get; set; } = new VoidResponseData();

        public class VoidResponseData
        {
            public ResponseData Response { get; set; }
        }

        public class ResponseData
        {
            public ResponseStatusData ResponseStatus { get; set; }
        }

        public class ResponseStatusData
        {
            public string Code { get; set; }
            public string Description { get; set; }
        }
    }
}
