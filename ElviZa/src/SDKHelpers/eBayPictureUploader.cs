/*
 * Uploads one picture per call to eBay over HTTP and returns the raw response text. Callers pass a
 * file path, raw bytes or a URL to download, and every path reaches UploadPicturesInternal. That
 * method checks the data, builds the request with eBayWebServiceRequestCreator, logs it, raises
 * the static BeforeExecuteCall event and sends it. Certain WebException statuses make it call
 * itself again, with the instance field _RetryInRowTotalCount limiting how deep that goes. Calls
 * on the same instance share that counter and _Url.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using eBay.Service.Core.Sdk;
using Utils;
using Utils.Sys;

namespace ElviZa.SDKHelpers
{
    // This class allow you to upload picture to EPS server following eBay Platform guidelines
    public class eBayPictureUploader
    {
        //HTTP headers field names
        private readonly string _CompatibilyLevel;

        /// <summary>
        /// Both endpoint fields get the same URL in the constructor.
        /// </summary>
        private readonly string _UrlProduction;

        private readonly string _UrlSandbox;

        /// <summary>
        /// Reassigned from the endpoint fields on every upload, before the request is built.
        /// </summary>
        private string _Url;

        private ApiContext _ApiContext;
        /// <summary>
        /// Supplies the credentials, the API account name and the server URL. It is assigned only
        /// inside the class.
        /// </summary>
        public ApiContext ApiContext { get { return _ApiContext; } private set { _ApiContext = value; } }

        private string _PicturePathPrefix;

        public eBayPictureUploader(ApiContext x_ApiContext, StatusPublisherHelper x_Sph)
        {
            ApiContext = x_ApiContext;
            _Sph = x_Sph;
            // Pictures go to the XML API on the host of the context's Trading API server.
            _UrlProduction = _UrlSandbox = new Uri(new Uri(x_ApiContext.SoapApiServerUrl), "/ws/api.dll").ToString();
        }

        /// <summary>
        /// Counts retries across recursive calls and is reset after a successful response, so each
        /// later upload made with the same uploader starts with a full budget.
        /// </summary>
        private int _RetryInRowTotalCount = 0;

        /// <summary>
        /// Fixed to true, so requests are always written to the upload log and uploaded files are
        /// always copied to the Logs folder.
        /// </summary>
        private bool IsLoggingEnabled { get { return true; } }

        /// <summary>
        /// Path of upload_response.xml in an Images folder under the local application data path.
        /// The getter creates the application data folder if it is missing.
        /// </summary>
        private string LogFile
        {
            get
            {
                DirectoryInfo diLocalAppData = new DirectoryInfo(ApplHelper.LocalApplicationDataPath);
                string sLogDir = Path.Combine(diLocalAppData.FullName, "Images");
                if (!diLocalAppData.Exists)
                    diLocalAppData.Create();
                return Path.Combine(sLogDir, "upload_response.xml");
            }
        }

        /// <summary>
        /// Extra attempts allowed for HTTP 500 responses beyond _MaxRetriesInRowTotal; see the
        /// ProtocolError branch.
        /// </summary>
        private readonly int _MaxRetries;

        /// <summary>
        /// Limit on _RetryInRowTotalCount for the general retry of transient network statuses.
        /// </summary>
        private readonly int _MaxRetriesInRowTotal;

        private readonly StatusPublisherHelper _Sph;

        /// <summary>
        /// Passes null bytes, so the image is read from the given file path.
        /// </summary>
        public string UploadPictures(string imagefile, string x_AdditionalLogText = "")
        {
            return UploadPictures(imagefile, null, x_AdditionalLogText);
        }

        public string UploadPictures(string imagefile, byte[] imagedata, string x_AdditionalLogText)
        {
            return UploadPicturesInternal(imagefile, imagedata, x_AdditionalLogText);
        }

        /// <summary>
        /// Downloads the image with errors ignored. If the download gives no bytes, the upload
        /// fails with "No image data", and the log text takes the place of a file name in messages.
        /// </summary>
        public string UploadPictureFromUrl(string imageurl, string x_AdditionalLogText = "")
        {
            byte[] data = DownloadFileAsByteArray(imageurl);
            return UploadPictures(null, data, x_AdditionalLogText);
        }

        private string UploadPicturesInternal(string imagefile, byte[] imagedata, string x_AdditionalLogText)
        {
            // A non-empty path takes precedence: the file's bytes replace any array passed in.
            if (!String.IsNullOrEmpty(imagefile))
            {
                if (!File.Exists(imagefile))
                {
                    throw new Exception("File not found " + imagefile);
                }
                imagedata = File.ReadAllBytes(imagefile);
            }

            if (imagedata == null || imagedata.LongLength == 0)
            {
                throw new Exception("No image data");
            }

            // The limit is read from the settings on every call, retries included.
            long maxSize = SettingsHelper.LoadSettings().AppSettings.MaxImageSizeInBytes;

            if (imagedata.LongLength > maxSize)
            {
                throw new Exception(String.Format("Image file too big File: {0} (Size: {1} > AllowedSize {2})", imagefile ?? x_AdditionalLogText, imagedata.LongLength, maxSize));
            }

            // Taken before the request is built and logged, so the DNS check's 100 ms window also
            // covers that work.
            DateTime dtRequestStart = DateTime.Now;
            string sRequestedApiName = ApiContext.ApiCredential.ApiAccount.APIName;
            string sAdditionalLogText = sRequestedApiName + x_AdditionalLogText;
            // Both endpoints are on the host of the context's server, which is eBay's sandbox for a
            // test account.
            if (AccountHelper.IsTestAccount(ApiContext))
            {
                _Url = _UrlSandbox;
            }
            else
            {
                _Url = _UrlProduction;
            }

            string requestXml;
            string requestXmlLog;
            string externalPictureUrl;
            // Builds the request for the _Url chosen above. requestXmlLog, not requestXml, is the
            // body that LogRequest writes.
            var request = eBayWebServiceRequestCreator.CreateEBayUploadRequest(imagefile, imagedata, _Url, ApiContext, out requestXml, out requestXmlLog, out externalPictureUrl);
            // Logging happens before sending, so a failed request is still logged. LogRequest
            // throws on a body that is not well-formed XML, which stops the upload before any
            // send.
            if (IsLoggingEnabled)
                LogRequest(request, requestXmlLog, sAdditionalLogText, dtRequestStart);

            WebResponse wrWebResponse;
            try
            {
                // Handlers run on every attempt, retries included, just before the request is
                // sent.
                RaiseBeforeExecuteCall(this);

                wrWebResponse = request.GetResponse();
                _RetryInRowTotalCount = 0;
            }
            catch (WebException e)
            {
                // Retry?
                if (_RetryInRowTotalCount < _MaxRetriesInRowTotal && (e.Status == WebExceptionStatus.ProtocolError || e.Status == WebExceptionStatus.ProxyNameResolutionFailure || e.Status == WebExceptionStatus.ConnectFailure || e.Status == WebExceptionStatus.KeepAliveFailure || e.Status == WebExceptionStatus.Timeout))
                {
                    // Closing the error response frees its connection before the next attempt.
                    if (e.Response != null)
                        e.Response.Close();
                    ++_RetryInRowTotalCount;
                    // The inner attempt's result or exception becomes this call's result or
                    // exception.
                    return UploadPicturesInternal(imagefile, imagedata, x_AdditionalLogText);
                }
                // Cannot retry
                // A fast name-resolution failure clears the custom DNS setting.
                if (e.Status == WebExceptionStatus.NameResolutionFailure)
                    CheckEbayDNSErrorOnEPSUpload(dtRequestStart);
                // Reached only when the first gate declined, for example once the counter has
                // reached _MaxRetriesInRowTotal. For an HTTP request in this state, e.Response is
                // an HttpWebResponse.
                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    //Use ProtocolError to get http status code.If this fails, it means that this
                    //is a true protocol error and not only the http error code and rethrow.
                    HttpWebResponse httpWebResponse = (HttpWebResponse)e.Response;
                    switch (httpWebResponse.StatusCode)
                    {
                        case HttpStatusCode.InternalServerError :
                            // HTTP 500 gets more attempts until the counter reaches
                            // _MaxRetriesInRowTotal + _MaxRetries. Example with values 2 and 1:
                            // the counter goes to 1 and 2 through the first gate, then to 3 here,
                            // and the fifth failure is rethrown.
                            if (_RetryInRowTotalCount >= _MaxRetriesInRowTotal + _MaxRetries)
                                throw;
                            httpWebResponse.Close();
                            ++_RetryInRowTotalCount;
                            return UploadPicturesInternal(imagefile, imagedata, x_AdditionalLogText);
                        // throw; rethrows the original WebException with its stack trace intact.
                        default : throw;
                    }
                }
                // Statuses with no retry, including NameResolutionFailure after the DNS check, are
                // rethrown unchanged.
                throw;
            }
            // Read outside the try below, so a failure while reading the response propagates,
            // while failures in the logging block are only logged.
            string sResponse = eBayWebServiceResponseReader.ReadEbayResponse(wrWebResponse);
            try
            {
                if (IsLoggingEnabled)
                {
                    string sLogText;
                    // Without a file path, the log text is used for the display name.
                    string sImageNameToDisplay = Path.GetFileName(imagefile ?? x_AdditionalLogText);
                    if (!String.IsNullOrEmpty(imagefile))
                    {
                        // Only file uploads are copied and logged here; byte and URL uploads skip
                        // this step.
                        CopyImageToLogFolder(imagefile);
                        sLogText = "Uploaded picture " + sImageNameToDisplay + ".";
                        Log.Write(sLogText, Log.Debug, x_Sph: _Sph);
                    }
                }
            }
            catch (Exception ePics)
            {
                // The error is logged and not rethrown, so a successful upload still returns its
                // response.
                Log.Write("Error storing uploaded picture in SHRM:" + ePics.Message, Log.Error + Log.Picture, x_Sph: _Sph);
            }
            return sResponse;
        }

        /// <summary>
        /// Static, so one subscription receives calls from every uploader instance.
        /// </summary>
        public static event EventHandler BeforeExecuteCall;
        protected static void RaiseBeforeExecuteCall(eBayPictureUploader x_Sender)
        {
            // Copying to a local first means a handler removed on another thread between the check
            // and the call cannot cause a NullReferenceException. Handlers receive null as
            // EventArgs.
            EventHandler eh = BeforeExecuteCall;
            if (eh != null) eh(x_Sender, null);
        }

        /// <summary>
        /// Called only for NameResolutionFailure, after the general retry gate has declined.
        /// </summary>
        private void CheckEbayDNSErrorOnEPSUpload(DateTime dtUploadStart)
        {
            // When Upload failed with 
            // System.Net.WebException: The remote name could not be resolved: 'eps.sandbox.ebay.com
            // or eps.only.ebay.com
            // change to default. This helps customers with custom DNS Servers bypass eBay Sandbox DNS issues.
            TimeSpan tsDuration = DateTime.Now.Subtract(dtUploadStart);
            // The registry value is written under the API account name of this uploader's context.
            if (tsDuration.TotalMilliseconds<100) // DNS Errors are nearly instantenous
            {
                string sRequestedApiName = ApiContext.ApiCredential.ApiAccount.APIName;
                RegistryHelper.SetIntValue(sRequestedApiName, "UseCustomDns", false);
            }
        }

        /// <summary>
        /// The helper's error output is discarded; the caller gets only the content.
        /// </summary>
        private static byte[] DownloadFileAsByteArray(string url, bool ignoreErrors = true)
        {
            FileDownloadHelper.DownloadFileAsByteArray(url, out var content, out var error, ignoreErrors);

            return content;
        }

        // Copy an image to Logs
        private string CopyImageToLogFolder(string x_File, bool x_ForceCopy = false)
        {
            // Create log file based on a filename relevant to this file so that the result of each attempt is overwritten
            // but many attemps do not overwrite compleletely different images

            FileInfo fiFile = new FileInfo(x_File);

            // Get Date
            DateTime dt = fiFile.LastWriteTime;
            DateTime dtRequestStart = DateTime.Now;
            TimeSpan tsAppRunDuration = dtRequestStart - dt;
            // The copy is named after the minutes between the file's last write and now. Example:
            // a file last written 90 seconds ago is copied as 1.50_name.jpg in Logs.
            string sMinutes = tsAppRunDuration.TotalMinutes.ToString("0.00");
            // Re-Write to get leading zeroes
            double dTotalMinutes = Convert.ToDouble(Convert.ToDecimal(sMinutes));
            string sTotalMinutes = dTotalMinutes.ToString("0.00");
            if (sTotalMinutes[0] == '.')
                sTotalMinutes = "0" + sTotalMinutes;
            // The ZZZ prefix gives forced copies names distinct from normal ones.
            if (x_ForceCopy)
                sTotalMinutes = "ZZZ" + sTotalMinutes;

            DirectoryInfo diLocalAppData = new DirectoryInfo(ApplHelper.LocalApplicationDataPath);
            string sLogDir = Path.Combine(diLocalAppData.FullName, "Logs");
            if (!diLocalAppData.Exists)
                diLocalAppData.Create();
            DirectoryInfo diLocalAppDataLogDir = new DirectoryInfo(sLogDir);
            if (!diLocalAppDataLogDir.Exists)
                diLocalAppDataLogDir.Create();

            // Copy file only if it's not in log folder
            string sTargetFile = Path.Combine(sLogDir, sTotalMinutes + "_" + fiFile.Name);
            FileInfo fiTargetFile = new FileInfo(sTargetFile);
            // An existing target is never overwritten. If its length differs, only a verbose line
            // is written, and the target's path is returned.
            if (!fiTargetFile.Exists)
            {
                fiFile.CopyTo(sTargetFile);
            }
            else
            {
                if (fiFile.Length != fiTargetFile.Length)
                {
                    // Target file differs from the original one
                    Log.WriteVerbose("TargetFile is newer than original file");
                }
                return fiTargetFile.FullName;
            }
            // After a fresh copy, the source path is returned, not the path of the copy.
            return fiFile.FullName;
        }

        // More log functions just for picture uploads

        private void LogRequest(HttpWebRequest x_Request, string x_Body, string x_AdditionalLogText, DateTime x_RequestStart)
        {
            // Header values whose names contain CERT, TOKEN or AUTH in any letter case are logged
            // as ***. Other headers and the full request URL are written as they are.
            StringBuilder sbHeaders = new StringBuilder();
            foreach (string key in x_Request.Headers.AllKeys)
            {
                bool bSecret = key.IndexOf("CERT", StringComparison.OrdinalIgnoreCase) >= 0 || key.IndexOf("TOKEN", StringComparison.OrdinalIgnoreCase) >= 0 || key.IndexOf("AUTH", StringComparison.OrdinalIgnoreCase) >= 0;
                sbHeaders.AppendLine(key + ": " + (bSecret ? "***" : x_Request.Headers[key]));
            }
            string headers = sbHeaders.ToString();
            XmlDocument xmlBody = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch any external DTD or entity the
            // body refers to.
            xmlBody.XmlResolver = null;
            xmlBody.LoadXml(x_Body);
            StringBuilder sbFormattedBody = new StringBuilder();
            StringWriter swFormattedBody = new StringWriter(sbFormattedBody);
            XmlTextWriter xtwFormattedBody = new XmlTextWriter(swFormattedBody);
            xtwFormattedBody.Formatting = Formatting.Indented;
            xmlBody.WriteTo(xtwFormattedBody);
            string requestContents = "URL: " + x_Request.RequestUri + System.Environment.NewLine + headers + System.Environment.NewLine + sbFormattedBody;
            // Written to upload_response.xml together with the log text prefixed by the API name
            // and the request start time.
            Log.WriteToSeparateFile(LogFile, requestContents, x_AdditionalLogText, x_RequestStart);
        }

        /// <summary>
        /// Formats the body the same way as LogRequest, but writes the headers without masking.
        /// </summary>
        private void LogResponse(HttpWebResponse x_Response, string x_Body, string x_AdditionalLogText, DateTime x_RequestStart)
        {
            string headers = x_Response.Headers.ToString();
            XmlDocument xmlBody = new XmlDocument();
            xmlBody.XmlResolver = null;
            xmlBody.LoadXml(x_Body);
            StringBuilder sbFormattedBody = new StringBuilder();
            StringWriter swFormattedBody = new StringWriter(sbFormattedBody);
            XmlTextWriter xtwFormattedBody = new XmlTextWriter(swFormattedBody);
            xtwFormattedBody.Formatting = Formatting.Indented;
            xmlBody.WriteTo(xtwFormattedBody);
            string requestContents = headers + System.Environment.NewLine + sbFormattedBody;
            Log.WriteToSeparateFile(LogFile, requestContents, x_AdditionalLogText, x_RequestStart);
        }
    }
}
