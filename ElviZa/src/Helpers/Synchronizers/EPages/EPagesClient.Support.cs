using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using ElviZa.Helpers.Synchronizers.Commands;

// The older client base's members EPagesClient calls, over the program's RestClientBase.
// The client has no constructor, address or credentials: its requests go to the
// bare resource paths and fail at runtime.

namespace ElviZa.Helpers.Synchronizers.EPages
{
    public partial class EPagesClient
    {
        /// <summary>The synchronizer that made the client (EPagesSynchronizer.Client).</summary>
        internal EPagesSynchronizer m_Synchronizer;

        private RestCaller RestCall
        {
            get { return new RestCaller(this); }
        }

        /// <summary>The requests of one call, each answered by one reply of the base's SubmitContent.</summary>
        private class RestCaller
        {
            private readonly EPagesClient _Client;

            public RestCaller(EPagesClient x_Client)
            {
                _Client = x_Client;
            }

            public RestCallResult<EPagesClientResponse> Post(string x_Path, string x_Json)
            {
                return new RestCallResult<EPagesClientResponse>(_Client.SubmitContent(_Client.GetUrl(x_Path), x_Json, RestClientMethod.POST));
            }

            public RestCallResult<EPagesClientResponse> Put(string x_Path, string x_Json)
            {
                return new RestCallResult<EPagesClientResponse>(_Client.SubmitContent(_Client.GetUrl(x_Path), x_Json, RestClientMethod.PUT));
            }

            /// <summary>The file's bytes as the request's body, of the given content type.</summary>
            public RestCallResult<EPagesClientResponse> SendFile(string x_Path, HttpSendMethodData x_Data)
            {
                return new RestCallResult<EPagesClientResponse>(_Client.SubmitContent(_Client.GetUrl(x_Path), File.ReadAllBytes(x_Data.FilePath), x_Data.HttpMethod, false, x_Data.ContentType));
            }
        }

        /// <summary>The reply's status and error text, for the client's exception messages.</summary>
        private string GetErrorDetail(RestCallResult<EPagesClientResponse> x_Result)
        {
            return $" Status: {(int)x_Result.LastHttpStatusCode} {x_Result.LastHttpStatusCode}. {x_Result.ClientResponse.ErrorMessage}";
        }

        private string GetSynchronizeResultMessage(RestCallResult<EPagesClientResponse> x_Result)
        {
            return GetErrorDetail(x_Result);
        }

        /// <summary>The reply of a GET of the resource (its entity x_ID, or filtered by filterName=filterValue); empty when it has none.</summary>
        private XmlDocument GetEntityXmlFromUrl(string x_Resource, string x_ID = null, string filterName = null, string filterValue = null)
        {
            string url = filterName == null ? GetUrl(x_Resource, x_ID) : GetUrl(new Dictionary<string, string> { { filterName, filterValue } }, x_Resource, x_ID);
            return GetContent(url).XmlResponse ?? new XmlDocument();
        }

        /// <summary>The id elements of the reply of a GET of the path.</summary>
        private List<string> GetEntityIdsFromUrl(string x_Path)
        {
            XmlElement root = GetEntityXmlFromUrl(x_Path).DocumentElement;
            return root == null ? new List<string>() : root.GetChildNodes("id", true);
        }

        /// <summary>The reply of each entity of the resource by its ID, of those that gave one.</summary>
        public Dictionary<string, string> GetAllEntityXmlFromIds(List<string> x_IDs, string x_Resource)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string id in x_IDs)
            {
                XmlDocument xml = GetEntityXmlFromUrl(x_Resource, id);
                if (xml.DocumentElement != null)
                    result[id] = xml.OuterXml;
            }
            return result;
        }

        private void DeleteEntity(string x_Path)
        {
            DeleteResource(GetUrl(x_Path));
        }

        /// <summary>The orders of the list's reply. No paging query is defined, so the first page is read.</summary>
        private IEnumerable<EPagesClientResponse.OrderIDInfo> GetAllOrdersIDInfos(string x_Url)
        {
            XmlDocument xml = GetContent(x_Url).XmlResponse;
            return xml?.DocumentElement == null ? new List<EPagesClientResponse.OrderIDInfo>() : new EPagesClientResponse.OrdersResponseParser(xml).GetOrderIDInfos();
        }

        /// <summary>The order list. The created-after filter's query name is not defined, so the list is not filtered.</summary>
        private string CreateOrderRequestUrl(DateTime x_CreatedAfter)
        {
            return GetUrl(Resources.Orders);
        }

        /// <summary>No timed price resource is defined: no price schedule is sent.</summary>
        private void ProcessTimedPriceUpdates(UploadItemCommandData x_UploadData, UploadItemCommandSiteData x_UploadSiteData, string x_Url)
        {
        }

        /// <summary>The last sale date is the synchronizer's last sync date.</summary>
        public DateTime GetLastSaleDate()
        {
            return m_Synchronizer.Core.GetLastSyncDate();
        }

        public void UpdateLastSaleDate(DateTime x_Date)
        {
            m_Synchronizer.Core.SaveLastSyncDate(x_Date);
        }
    }

    /// <summary>The reply of a call and its status.</summary>
    public class RestCallResult<T> where T : RestClientResponse
    {
        public RestCallResult(T x_Response)
        {
            ClientResponse = x_Response;
        }

        public T ClientResponse { get; private set; }

        public IEnumerable<HttpStatusCode> HttpStatusCodes
        {
            get { return new[] { ClientResponse.StatusCode }; }
        }

        public HttpStatusCode LastHttpStatusCode
        {
            get { return HttpStatusCodes.Last(); }
        }
    }

    public class HttpSendMethodData
    {
        public RestClientMethod HttpMethod { get; set; }
        public string ContentType { get; set; }
        public string FilePath { get; set; }
    }

    public enum XSLogLevel
    {
        Warn
    }

    /// <summary>The ePages files' log: the application log (log4net).</summary>
    public static class XSLog
    {
        private static readonly log4net.ILog _Log = log4net.LogManager.GetLogger("ElviZa.EPages");

        public static void Message(string x_Text)
        {
            _Log.Info(x_Text);
        }

        public static void Warning(string x_Text)
        {
            _Log.Warn(x_Text);
        }

        public static void Error(string x_Text)
        {
            _Log.Error(x_Text);
        }
    }

    /// <summary>The file and null helpers of the older Utils the ePages files call.</summary>
    internal static class EPagesExtensions
    {
        public static bool IsNull(this object x_Value)
        {
            return x_Value == null;
        }

        public static bool IsNotNull(this object x_Value)
        {
            return x_Value != null;
        }

        public static string RemoveInvalidChars(this string x_FileName)
        {
            return global::Tools.FileUtil.SanitizeFileName(x_FileName);
        }

        public static string GetExtension(this string x_Path)
        {
            return Path.GetExtension(x_Path);
        }

        public static string GetFileName(this string x_Path)
        {
            return Path.GetFileName(x_Path);
        }

        public static void DeleteFile(this string x_Path)
        {
            File.Delete(x_Path);
        }

        public static void WriteToFile(this string x_Path, string x_Text)
        {
            File.WriteAllText(x_Path, x_Text);
        }

        /// <summary>Extracts the zip file into a new temporary folder and gives the extracted files.</summary>
        public static string[] UnZip(this string x_ZipFile)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            new ICSharpCode.SharpZipLib.Zip.FastZip().ExtractZip(x_ZipFile, folder, null);
            return Directory.GetFiles(folder);
        }
    }
}
