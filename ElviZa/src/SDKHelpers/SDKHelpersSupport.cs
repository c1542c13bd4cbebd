using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using eBay.Service.Core.Sdk;
using ElviZa.DAL.DatabaseSpecific;
using log4net;
using Utils;
using Utils.Sys;

namespace ElviZa.SDKHelpers
{
    // Helpers the SDK helpers (eBayPictureUploader, ModifiedItemsContainer) use: paths, database connections
    // and transactions, logging, settings, accounts, the registry, downloads and eBay web-service requests.

    /// <summary>
    /// Paths and database connections of the SDK helpers.
    /// </summary>
    public static class ApplHelper
    {
        /// <summary>
        /// The program's folder under the user's local application data.
        /// </summary>
        public static string LocalApplicationDataPath
        {
            get { return Utilities.GetInstance().GetSupressedLocalInformationFolder(false); }
        }

        [ThreadStatic]
        private static ApplicationContext _Current;

        /// <summary>
        /// The context the current thread's database work uses (SetConnection), or null.
        /// </summary>
        public static ApplicationContext Current { get { return _Current; } }

        /// <summary>
        /// A new context with its own adapter; x_KeepConnectionOpen keeps the connection open until
        /// the context is disposed. x_Name names the work in the log.
        /// </summary>
        public static ApplicationContext AcquireDbConnection(bool x_KeepConnectionOpen, string x_Name)
        {
            return new ApplicationContext(x_KeepConnectionOpen, x_Name);
        }

        public static void SetConnection(ApplicationContext x_Context)
        {
            _Current = x_Context;
        }
    }

    public class ApplicationContext : IDisposable
    {
        public ApplicationContext(bool x_KeepConnectionOpen, string x_Name)
        {
            Name = x_Name;
            Adapter = new DataAccessAdapter(x_KeepConnectionOpen);
        }

        public string Name { get; private set; }

        public DataAccessAdapter Adapter { get; private set; }

        public void Dispose()
        {
            if (ApplHelper.Current == this)
                ApplHelper.SetConnection(null);
            Adapter.Dispose();
        }
    }

    /// <summary>
    /// A transaction on a context's adapter. Disposing it commits when AutoCommit is set and rolls
    /// back otherwise, unless Commit was called.
    /// </summary>
    public class TransactionController : IDisposable
    {
        private readonly ApplicationContext _Context;
        private bool _Finished;

        public TransactionController(ApplicationContext x_Context, string x_Name)
        {
            _Context = x_Context;
            _Context.Adapter.StartTransaction(IsolationLevel.ReadCommitted, "TC" + Math.Abs((x_Name ?? "").GetHashCode()));
            AutoCommit = true;
        }

        public bool AutoCommit { get; set; }

        public void Commit()
        {
            _Finished = true;
            _Context.Adapter.Commit();
        }

        public void Dispose()
        {
            if (_Finished)
                return;
            _Finished = true;
            if (AutoCommit)
                _Context.Adapter.Commit();
            else
                _Context.Adapter.Rollback();
        }
    }

    /// <summary>
    /// Log of the SDK helpers: log4net, and the status publisher helper when one is given. The kinds
    /// (Debug, Error, Picture) are flags that add up.
    /// </summary>
    public static class Log
    {
        public const int Debug = 1;
        public const int Error = 2;
        public const int Picture = 4;

        private static readonly ILog _Log = LogManager.GetLogger("ElviZa.SDKHelpers");

        /// <summary>
        /// Writes x_Message; an error also goes to x_Sph as an error, any other text as information.
        /// </summary>
        public static void Write(string x_Message, int x_Kind = 0, StatusPublisherHelper x_Sph = null)
        {
            if ((x_Kind & Error) != 0)
                _Log.Error(x_Message);
            else if ((x_Kind & Debug) != 0)
                _Log.Debug(x_Message);
            else
                _Log.Info(x_Message);

            if (x_Sph != null)
                x_Sph.UpdateStatus(x_Message, (x_Kind & Error) != 0 ? StatusPublisherResult.Error : StatusPublisherResult.Information);
        }

        public static void WriteVerbose(string x_Message)
        {
            _Log.Debug(x_Message);
        }

        /// <summary>
        /// Appends x_Contents to the file x_File under a header line with the time x_Start, how long
        /// it took since then and x_AdditionalText. A file that can't be written is noted in the log.
        /// </summary>
        public static void WriteToSeparateFile(string x_File, string x_Contents, string x_AdditionalText, DateTime x_Start)
        {
            string header = String.Format("--- {0:yyyy-MM-dd HH:mm:ss.fff} ({1:0} ms) {2}", x_Start, (DateTime.Now - x_Start).TotalMilliseconds, x_AdditionalText);
            try
            {
                File.AppendAllText(x_File, header + Environment.NewLine + x_Contents + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException e)
            {
                _Log.Warn("Log file " + x_File + " not written: " + e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                _Log.Warn("Log file " + x_File + " not written: " + e.Message);
            }
        }
    }

    /// <summary>
    /// The upload settings.
    /// </summary>
    public static class SettingsHelper
    {
        public static Settings LoadSettings()
        {
            return new Settings();
        }

        public class Settings
        {
            public UploadAppSettings AppSettings { get; } = new UploadAppSettings();
        }

        public class UploadAppSettings
        {
            /// <summary>
            /// Largest picture sent to the picture service: the app setting "MaxImageSizeInBytes",
            /// 7000000 when none is stored.
            /// </summary>
            public long MaxImageSizeInBytes
            {
                get
                {
                    long value;
                    return long.TryParse(AppEngine.AppSettings.GetString("MaxImageSizeInBytes"), out value) && value > 0 ? value : 7000000;
                }
            }
        }
    }

    public static class AccountHelper
    {
        /// <summary>
        /// The eBay account in use is the test (sandbox) one: its API context is an eBayApiContext
        /// of the sandbox environment, or its SOAP server is eBay's sandbox.
        /// </summary>
        public static bool IsTestAccount(ApiContext x_ApiContext)
        {
            if (x_ApiContext is ElviZa.Web.eBayWebservice.eBayApiContext ctx && ctx.IsSandboxEnvironment)
                return true;
            return x_ApiContext != null && x_ApiContext.SoapApiServerUrl != null && x_ApiContext.SoapApiServerUrl.IndexOf("sandbox", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>
    /// Per-account values kept in the user's registry, under the program's key and the account's
    /// API name.
    /// </summary>
    public static class RegistryHelper
    {
        public static void SetIntValue(string x_Section, string x_Name, bool x_Value)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ElviZa\" + x_Section))
                key.SetValue(x_Name, x_Value ? 1 : 0, Microsoft.Win32.RegistryValueKind.DWord);
        }
    }

    public static class FileDownloadHelper
    {
        /// <summary>
        /// Downloads x_Url; on failure x_Content is null and x_Error holds the message, and the
        /// error is thrown unless x_IgnoreErrors is set.
        /// </summary>
        public static void DownloadFileAsByteArray(string x_Url, out byte[] x_Content, out string x_Error, bool x_IgnoreErrors)
        {
            x_Content = null;
            x_Error = null;
            try
            {
                using (WebClient wc = new WebClient())
                    x_Content = wc.DownloadData(x_Url);
            }
            catch (Exception e)
            {
                if (!(e is WebException || e is ArgumentException || e is NotSupportedException) || !x_IgnoreErrors)
                    throw;
                x_Error = e.Message;
            }
        }
    }

    /// <summary>
    /// Builds the multipart request of eBay's picture service (UploadSiteHostedPictures): the XML call
    /// with the account's token, then the picture.
    /// </summary>
    public static class eBayWebServiceRequestCreator
    {
        private const string Boundary = "MIME_boundary";

        /// <summary>
        /// x_RequestXml is the XML sent, x_RequestXmlLog the same with the token hidden;
        /// x_ExternalPictureUrl is set only for a picture given by URL (none here: the data goes with
        /// the request).
        /// </summary>
        public static HttpWebRequest CreateEBayUploadRequest(string x_ImageFile, byte[] x_ImageData, string x_Url, ApiContext x_ApiContext,
            out string x_RequestXml, out string x_RequestXmlLog, out string x_ExternalPictureUrl)
        {
            x_ExternalPictureUrl = null;
            string token = x_ApiContext.ApiCredential.eBayToken ?? "";
            string pictureName = Path.GetFileNameWithoutExtension(x_ImageFile ?? "picture");
            string xmlFormat = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<UploadSiteHostedPicturesRequest xmlns=\"urn:ebay:apis:eBLBaseComponents\">" +
                "<RequesterCredentials><eBayAuthToken>{0}</eBayAuthToken></RequesterCredentials>" +
                "<PictureName>{1}</PictureName>" +
                "</UploadSiteHostedPicturesRequest>";
            x_RequestXml = String.Format(xmlFormat, SecurityElementEscape(token), SecurityElementEscape(pictureName));
            x_RequestXmlLog = String.Format(xmlFormat, "***", SecurityElementEscape(pictureName));

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(x_Url);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + Boundary;
            request.Timeout = x_ApiContext.Timeout;
            request.Headers.Add("X-EBAY-API-COMPATIBILITY-LEVEL", x_ApiContext.Version ?? "");
            request.Headers.Add("X-EBAY-API-SITEID", ((int)x_ApiContext.Site).ToString());
            request.Headers.Add("X-EBAY-API-DEV-NAME", x_ApiContext.ApiCredential.ApiAccount.Developer ?? "");
            request.Headers.Add("X-EBAY-API-APP-NAME", x_ApiContext.ApiCredential.ApiAccount.Application ?? "");
            request.Headers.Add("X-EBAY-API-CERT-NAME", x_ApiContext.ApiCredential.ApiAccount.Certificate ?? "");
            request.Headers.Add("X-EBAY-API-CALL-NAME", "UploadSiteHostedPictures");

            using (MemoryStream body = new MemoryStream())
            {
                Write(body, "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"XML Payload\"\r\nContent-Type: text/xml;charset=utf-8\r\n\r\n" + x_RequestXml + "\r\n");
                Write(body, "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + pictureName + "\"; filename=\"" + pictureName + "\"\r\nContent-Transfer-Encoding: binary\r\nContent-Type: application/octet-stream\r\n\r\n");
                body.Write(x_ImageData, 0, x_ImageData.Length);
                Write(body, "\r\n--" + Boundary + "--\r\n");
                request.ContentLength = body.Length;
                using (Stream rs = request.GetRequestStream())
                    body.WriteTo(rs);
            }
            return request;
        }

        private static string SecurityElementEscape(string x_Text)
        {
            return System.Security.SecurityElement.Escape(x_Text);
        }

        private static void Write(Stream x_Stream, string x_Text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(x_Text);
            x_Stream.Write(bytes, 0, bytes.Length);
        }
    }

    public static class eBayWebServiceResponseReader
    {
        /// <summary>
        /// The response body as text; the response is closed.
        /// </summary>
        public static string ReadEbayResponse(WebResponse x_Response)
        {
            using (x_Response)
            using (StreamReader reader = new StreamReader(x_Response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
