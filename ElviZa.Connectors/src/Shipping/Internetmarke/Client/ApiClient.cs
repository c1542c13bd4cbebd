using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using RestSharp;

namespace ElviZa.Connectors.Shipping.Internetmarke.Client
{
    /// <summary>
    /// API client to handle HTTP requests
    /// </summary>
    public class ApiClient
    {
        /// <summary>
        /// Settings for Newtonsoft.Json conversions. Nothing in this class assigns the field, so it
        /// stays null unless set elsewhere in the class.
        /// </summary>
        private JsonSerializerSettings serializerSettings;

        /// <summary>
        /// The default API client.
        /// </summary>
        [Obsolete("ApiClient.Default is deprecated, please use 'Configuration.Default.ApiClient' instead.")]
        public static ApiClient Default;

        /// <summary>
        /// Separate from the public Configuration property, which is an auto-property with its own
        /// storage. Writing one does not change the other.
        /// </summary>
        private IReadableConfiguration _configuration;

        /// <summary>
        /// The RestClient property neither reads nor writes this field.
        /// </summary>
        private RestClient _restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" />
        /// </summary>
        public ApiClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" />
        /// </summary>
        /// <param name="config">An instance of Configuration.</param>
        /// <returns></returns>
        public ApiClient(Configuration config)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" />
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <returns></returns>
        public ApiClient(String basePath="https://api-eu.dhl.com/post/de/shipping/im/v1")
        {
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Gets or sets the RestClient.
        /// </summary>
        /// <value>An instance of the RestClient</value>
        public RestClient RestClient
        {
            // Always returns null, whatever was assigned, so callers must not rely on RestClient
            // to reach the HTTP client.
            get { return null; }
            // Discards the assigned value, so setting RestClient has no effect on the object.
            set { }
        }

        // Creates and sets up a RestRequest prior to a call.
        private RestRequest PrepareRequest(
            String path, RestSharp.Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, Dictionary<String, String> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            // Returns null for every input, so nothing built here carries the path, query, header,
            // form, file or body parameters.
            return null;
        }

        /// <summary>
        /// Makes the HTTP request (Sync).
        /// </summary>
        /// <param name="path">URL path.</param>
        /// <param name="method">HTTP method.</param>
        /// <param name="queryParams">Query parameters.</param>
        /// <param name="postBody">HTTP body (POST request).</param>
        /// <param name="headerParams">Header parameters.</param>
        /// <param name="formParams">Form parameters.</param>
        /// <param name="fileParams">File parameters.</param>
        /// <param name="pathParams">Path parameters.</param>
        /// <param name="contentType">Content Type of the request</param>
        /// <returns>Object</returns>
        public Object CallApi(
            String path, RestSharp.Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, Dictionary<String, String> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            // Returns null for every call, so callers must handle a null result before casting it
            // to a response type.
            return null;
        }

        /// <summary>
        /// Makes the asynchronous HTTP request.
        /// </summary>
        /// <param name="path">URL path.</param>
        /// <param name="method">HTTP method.</param>
        /// <param name="queryParams">Query parameters.</param>
        /// <param name="postBody">HTTP body (POST request).</param>
        /// <param name="headerParams">Header parameters.</param>
        /// <param name="formParams">Form parameters.</param>
        /// <param name="fileParams">File parameters.</param>
        /// <param name="pathParams">Path parameters.</param>
        /// <param name="contentType">Content type.</param>
        /// <returns>The Task instance.</returns>
        public async System.Threading.Tasks.Task<Object> CallApiAsync(
            String path, RestSharp.Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, Dictionary<String, String> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            // Completes with null without awaiting anything. The compiler warns about an async
            // method with no await, and the task is already finished when returned.
            return null;
        }

        /// <summary>
        /// Escape string (url-encoded).
        /// </summary>
        /// <param name="str">String to be escaped.</param>
        /// <returns>Escaped string.</returns>
        public string EscapeString(string str)
        {
            // Returns null even for non-empty input, so concatenating the result into a URL adds
            // nothing for that part.
            return null;
        }

        /// <summary>
        /// Create FileParameter based on Stream.
        /// </summary>
        /// <param name="name">Parameter name.</param>
        /// <param name="stream">Input stream.</param>
        /// <returns>FileParameter.</returns>
        public FileParameter ParameterToFile(string name, System.IO.Stream stream)
        {
            // Returns null, and the stream is neither read nor disposed here, so it remains the
            // caller's to close.
            return null;
        }

        /// <summary>
        /// Create FileParameter based on a byte array.
        /// </summary>
        /// <param name="name">Parameter name.</param>
        /// <param name="stream">Input bytes.</param>
        /// <returns>FileParameter.</returns>
        public FileParameter ParameterToFile(string name, byte[] stream)
        {
            // Returns null whatever bytes are given, including an empty array.
            return null;
        }

        /// <summary>
        /// If parameter is DateTime, output in a formatted string (default ISO 8601), customizable with
        /// Configuration.DateTime.
        /// If parameter is a list, join the list with ",".
        /// Otherwise just return the string.
        /// </summary>
        /// <param name="obj">The parameter (header, path, query, form).</param>
        /// <returns>Formatted string.</returns>
        public string ParameterToString(object obj)
        {
            // Returns null for every input. The DateTime formatting and comma-joining of lists
            // described above do not happen here.
            return null;
        }

        /// <summary>
        /// Deserialize the JSON string into a proper object.
        /// </summary>
        /// <param name="response">The HTTP response.</param>
        /// <param name="type">Object type.</param>
        /// <returns>Object representation of the JSON string.</returns>
        public object Deserialize(RestResponse response, Type type)
        {
            // Returns null whatever the response body or target type, so a value type target
            // produces null, not a default instance.
            return null;
        }

        /// <summary>
        /// Serialize an object into JSON string.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <returns>JSON string.</returns>
        public string Serialize(object obj)
        {
            // Returns null for every object, so a request body built from this result is empty.
            return null;
        }

        /// <summary>
        /// Check if the given MIME is a JSON MIME.
        /// JSON MIME examples:
        ///   application/json
        ///   application/json; charset=UTF8
        ///   APPLICATION/JSON
        ///   application/vnd.company+json
        /// </summary>
        /// <param name="mime">MIME</param>
        /// <returns>Returns True if MIME type is json.</returns>
        public bool IsJsonMime(String mime)
        {
            // Returns true for any input, including null, an empty string and non-JSON types such
            // as text/plain.
            return true;
        }

        /// <summary>
        /// Select the Content-Type header's value from the given content-type array:
        /// if JSON exists in the given array, use it;
        /// otherwise use the first one defined in 'consumes'
        /// </summary>
        /// <param name="contentTypes">The Content-Type array to select from.</param>
        /// <returns>The Content-Type header to use.</returns>
        public String SelectHeaderContentType(String[] contentTypes)
        {
            // Returns null for any array, including one that contains a JSON type, so no
            // Content-Type value comes from here.
            return null;
        }

        /// <summary>
        /// Select the Accept header's value from the given accepts array:
        /// if JSON exists in the given array, use it;
        /// otherwise use all of them (joining into a string)
        /// </summary>
        /// <param name="accepts">The accepts array to select from.</param>
        /// <returns>The Accept header to use.</returns>
        public String SelectHeaderAccept(String[] accepts)
        {
            // Returns null for any array, so no Accept header value comes from here.
            return null;
        }

        /// <summary>
        /// Encode string in base64 format.
        /// </summary>
        /// <param name="text">String to be encoded.</param>
        /// <returns>Encoded string.</returns>
        public static string Base64Encode(string text)
        {
            // Returns null for any text, including the empty string.
            return null;
        }

        /// <summary>
        /// Dynamically cast the object into target type.
        /// Ref: http://stackoverflow.com/questions/4925718/c-dynamic-runtime-cast
        /// </summary>
        /// <param name="fromObject">Object to be casted</param>
        /// <param name="toObject">Target type</param>
        /// <returns>Casted object</returns>
        public static object ConvertType(object fromObject, Type toObject)
        {
            // Returns null whatever the source value and target type.
            return null;
        }

        /// <summary>
        /// Convert stream to byte array
        /// Credit/Ref: http://stackoverflow.com/a/221941/677735
        /// </summary>
        /// <param name="inputStream">Input stream to be converted</param>
        /// <returns>Byte array</returns>
        public static byte[] ReadAsBytes(Stream inputStream)
        {
            // Returns null, and the stream is neither read nor advanced, so its position is
            // unchanged for the caller.
            return null;
        }

        /// <summary>
        /// URL encode a string
        /// Credit/Ref: https://github.com/restsharp/RestSharp/blob/master/RestSharp/Extensions/StringExtensions.cs#L50
        /// </summary>
        /// <param name="input">String to be URL encoded</param>
        /// <returns>Byte array</returns>
        public static string UrlEncode(string input)
        {
            // Returns null even for input without characters that need encoding.
            return null;
        }

        /// <summary>
        /// Sanitize filename by removing the path
        /// </summary>
        /// <param name="filename">Filename</param>
        /// <returns>Filtered filename</returns>
        public static string SanitizeFilename(string filename)
        {
            // Returns null, so no file name, with or without a path, survives this call.
            return null;
        }

        /// <summary>
        /// Convert params to key/value pairs.
        /// Use collectionFormat to properly format lists and collections.
        /// </summary>
        /// <param name="collectionFormat">Collection format</param>
        /// <param name="name">Key name</param>
        /// <param name="value">Value object</param>
        /// <returns>A list of KeyValuePairs</returns>
        public IEnumerable<KeyValuePair<string, string>> ParameterToKeyValuePairs(string collectionFormat, string name, object value)
        {
            // Returns null rather than an empty sequence. A foreach over the result throws
            // NullReferenceException.
            return null;
        }

        /// <summary>
        /// Check if generic object is a collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>true if object is a collection type</returns>
        private static bool IsCollection(object value)
        {
            // Every value counts as a collection, including strings, numbers and null.
            return true;
        }
    }
}
