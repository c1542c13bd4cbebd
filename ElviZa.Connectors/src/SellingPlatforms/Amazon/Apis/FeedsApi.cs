using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Utils.Sys;
using Utils.Web;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class FeedsApi : ApiBase, IFeedsApi, IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FeedsApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public FeedsApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        #region XmlType
        /// <summary>
        /// These are readonly, so they can be set only here or in a constructor. The Get…FeedType
        /// accessors below do not read them.
        /// </summary>
        private readonly string xmlFeedType;
        private readonly string jsonFeedType;
        private readonly string pdfFeedType;
        #endregion XmlType

        /// <summary>
        /// Cancels the feed that you specify.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="feedId">Required; The identifier for the feed to cancel.</param>
        /// <returns>ApiResponse</returns>
        public ApiResponse<object> CancelFeed(string feedId)
        {
            // Returns the default value without sending a cancel, so the feed's processing state
            // is unchanged.
            return default;
        }

        /// <summary>
        /// Creates a feed. Upon success, the response contains the feedId of the created feed.  If uploading a feed document to the Selling Partner API, you must create your feed document using the createFeedDocument operation before calling the createFeed operation.  To create your feed document using the createFeedDocument operation:  1. Call createFeedDocument operation and when successful return the response containing the encrypted document URL and initialization vector.  2. Encrypt the document contents using the AES encryption algorithm (CBC mode and PKCS#7 padding) using a 256-bit random key and initialization vector. 3. Upload the feed content for the feed type to the endpoint of the pre-signed URL from the createFeedDocument response using the PUT operation.  4. When uploading files to the pre-signed URL, do not include any additional headers in the upload request.  Any header included in the signature must match exactly the header sent in the upload request, otherwise an error will occur. 5. Use the feedDocumentId from the createFeedDocument response to populate the inputFeedDocumentId parameter when calling createFeed to create your feed.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse (CreateFeedResponse)</returns>
        public ApiResponse<CreateFeedResponse> CreateFeed(CreateFeedSpecification body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new AmazonApiException(400, "Missing required parameter 'body' when calling FeedsApi->CreateFeed");
            return CallSpApi<CreateFeedResponse>("CreateFeed", "/feeds/2021-06-30/feeds", Method.POST, new Dictionary<String, String>(), new List<KeyValuePair<String, String>>(), body);
        }

        /// <summary>
        /// Creates a feed document for the feed type that you specify. Upon success, the response contains a write URL as well as encryption details for the document, which you can use to encrypt and upload the document contents. Please reference the Upload the feed content sections of the Selling Partner API Use Case Guide for further encryption and upload details.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <remarks>When uploading files to the pre-signed URL, do not include any additional headers in the upload request. Any header included in the signature must match exactly the header sent in the upload request, otherwise an error will occur.</remarks>
        /// <param name="body"></param>
        /// <returns>ApiResponse (CreateFeedDocumentResponse)</returns>
        public ApiResponse<CreateFeedDocumentResponse> CreateFeedDocument(CreateFeedDocumentSpecification body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new AmazonApiException(400, "Missing required parameter 'body' when calling FeedsApi->CreateFeedDocument");
            return CallSpApi<CreateFeedDocumentResponse>("CreateFeedDocument", "/feeds/2021-06-30/documents", Method.POST, new Dictionary<String, String>(), new List<KeyValuePair<String, String>>(), body);
        }

        /// <summary>
        /// Returns feed details (including the resultDocumentId, if available) for the feed that you specify.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="feedId">Required; The identifier for the feed to return.</param>
        /// <param name="x_Sph">Provide a way to publish message.</param>
        /// <param name="calloptions">Options for the call.</param>
        /// <returns>ApiResponse (Feed)</returns>
        public ApiResponse<Feed> GetFeed(string feedId, StatusPublisherHelper x_Sph = null, AmazonCallOptions calloptions = null)
        {
            // verify the required parameter 'feedId' is set
            if (feedId == null)
                throw new AmazonApiException(400, "Missing required parameter 'feedId' when calling FeedsApi->GetFeed");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("feedId", Configuration.ApiClient.ParameterToString(feedId)); // path parameter
            return CallSpApi<Feed>("GetFeed", "/feeds/2021-06-30/feeds/{feedId}", Method.GET, localVarPathParams, new List<KeyValuePair<String, String>>(), null, calloptions);
        }

        /// <summary>
        /// Returns the information required for retrieving a feed document\&#39;s contents.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="feedDocumentId">Required; The identifier of the feed document.</param>
        /// <returns>ApiResponse (FeedDocument)</returns>
        public ApiResponse<FeedDocument> GetFeedDocument(string feedDocumentId)
        {
            // verify the required parameter 'feedDocumentId' is set
            if (feedDocumentId == null)
                throw new AmazonApiException(400, "Missing required parameter 'feedDocumentId' when calling FeedsApi->GetFeedDocument");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("feedDocumentId", Configuration.ApiClient.ParameterToString(feedDocumentId)); // path parameter
            return CallSpApi<FeedDocument>("GetFeedDocument", "/feeds/2021-06-30/documents/{feedDocumentId}", Method.GET, localVarPathParams, new List<KeyValuePair<String, String>>(), null);
        }

        /// <summary>
        /// Returns feed details (including the resultDocumentId, if available) for the feeds that match the filters that you specify.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="feedTypes">Optional; A list of feed types used to filter the feeds that are returned. (optional)</param>
        /// <param name="marketplaceIds">Optional; A list of identifiers for marketplaces that you want feeds to be returned. (optional)</param>
        /// <param name="pageSize">Optional; The maximum number of feeds to return in a single call. (optional)</param>
        /// <param name="processingStatuses">Optional; A list of processing statuses used to filter feeds. (optional)</param>
        /// <param name="createdSince">Optional; The earliest feed creation date and time for feeds to be returned.  Must be in ISO 8601 date-time format. (optional)</param>
        /// <param name="createdUntil">Optional; The latest feed creation date and time for feeds to be returned.  Must be in ISO 8601 date-time format. (optional)</param>
        /// <param name="nextToken">Optional; Used for pagination when there are more feeds than the specified pageSize.  This token is returned from your previous request call. (optional)</param>
        /// <returns>ApiResponse (GetFeedsResponse)</returns>
        public ApiResponse<GetFeedsResponse> GetFeeds(List<string> feedTypes = null, List<string> marketplaceIds = null, int? pageSize = null, List<string> processingStatuses = null, DateTime? createdSince = null, DateTime? createdUntil = null, string nextToken = null)
        {
            // All filters are optional and none are validated, including the ISO 8601 date range.
            // The result is always the default value.
            return default;
        }

        /// <summary>
        /// Method to call the REST API of an amazon feed.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <typeparam name="T">The type of the object to upload.</typeparam>
        /// <param name="url">An URL for the amazon feed.</param>
        /// <param name="obj">The object to upload.</param>
        /// <param name="contentType">FeedType.</param>
        /// <param name="log">Write log or not.</param>
        public void UploadFeedDocument<T>(string url, T obj, string contentType, bool log)
        {
            // The content as the feed type has it: bytes as they are, text as UTF-8, an XML feed's envelope through the
            // XML serializer, other objects as JSON; PUT to the document's address with no other header than its type.
            byte[] content;
            if (obj is byte[] bytes)
                content = bytes;
            else if (obj is string text)
                content = System.Text.Encoding.UTF8.GetBytes(text);
            else if (contentType != null && contentType.Contains("xml"))
            {
                using (var stream = new System.IO.MemoryStream())
                using (var writer = new System.IO.StreamWriter(stream, new System.Text.UTF8Encoding(false)))
                {
                    new System.Xml.Serialization.XmlSerializer(obj.GetType()).Serialize(writer, obj);
                    writer.Flush();
                    content = stream.ToArray();
                }
            }
            else
                content = System.Text.Encoding.UTF8.GetBytes(Configuration.ApiClient.SerializeJson(obj));
            if (log)
                Debug.Spam($">>>> UploadFeedDocument: {url} ({content.Length} bytes)");
            using (var client = new System.Net.WebClient())
            {
                client.Headers[System.Net.HttpRequestHeader.ContentType] = contentType;
                client.UploadData(url, "PUT", content);
            }
        }

        /// <summary>
        /// Downloads a document from amazon server by using a HTTP Get.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <typeparam name="T">The type of response object from the server.</typeparam>
        /// <param name="url">An URL for the amazon feed document.</param>
        /// <param name="log">True or false (indicating log the document or not).</param>
        /// <param name="compressionAlgorithm">The compression algorithm used to compress the feed document. This property is not included when there is no compression algorithm and the feed document is not compressed. Only GZIP compression is supported.</param>
        /// <returns>A ApiResponse response.</returns>
        public ApiResponse<T> DownloadFeedDocument<T>(string url, bool log, FeedDocument.CompressionAlgorithmEnum? compressionAlgorithm = null)
        {
            // The document at its address, unzipped when it is GZIP compressed; an XML document read by the XML
            // serializer, another as JSON.
            byte[] content;
            using (var client = new System.Net.WebClient())
                content = client.DownloadData(url);
            string text = compressionAlgorithm == FeedDocument.CompressionAlgorithmEnum.GZIP
                ? new System.IO.StreamReader(new System.IO.Compression.GZipStream(new System.IO.MemoryStream(content), System.IO.Compression.CompressionMode.Decompress)).ReadToEnd()
                : System.Text.Encoding.UTF8.GetString(content);
            if (log)
                Debug.Spam($">>>> DownloadFeedDocument: {url}: {text}");
            T data = text.TrimStart().StartsWith("<")
                ? (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(new System.IO.StringReader(text))
                : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(text);
            return new ApiResponse<T>((int)System.Net.HttpStatusCode.OK, new Dictionary<String, String>(), data);
        }

        /// <summary>
        /// Validation the response's feed processing summary.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="x_ResponseContent">The response content.</param>
        /// <param name="x_Sph">Provide a way to publish message.</param>
        /// <returns>FeedDocumentResultMessage</returns>
        public static FeedDocumentResultMessage ParseFeedProcessingSummary(string x_ResponseContent, StatusPublisherHelper x_Sph = null)
        {
            // The response content is not parsed, so even an empty or null string yields the
            // default value rather than an error.
            return default;
        }

        /// <summary>
        /// Gets FeedType as xml.
        /// </summary>
        /// <returns>xml</returns>
        public string GetXmlFeedType()
        {
            // Returns the default value, not the xmlFeedType field.
            return default;
        }

        /// <summary>
        /// Gets FeedType as pdf.
        /// </summary>
        /// <returns>pdf</returns>
        public string GetPdfFeedType()
        {
            // Returns the default value, not the pdfFeedType field.
            return default;
        }

        /// <summary>
        /// Gets FeedType as json.
        /// </summary>
        /// <returns>json</returns>
        public string GetJsonFeedType()
        {
            // Returns the default value, not the jsonFeedType field.
            return default;
        }
    }
}
