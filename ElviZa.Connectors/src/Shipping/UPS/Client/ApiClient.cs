using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using RestSharp;

namespace ElviZa.Connectors.Shipping.UPS.Client
{
    /// <summary>
    /// API client is mainly responsible for making the HTTP call to the API backend.
    /// </summary>
    public class ApiClient
    {
        private readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class
        /// with the given base path.
        /// </summary>
        public ApiClient(string basePath = "https://onlinetools.ups.com/api")
        {
            if (string.IsNullOrEmpty(basePath))
                throw new ArgumentException("basePath cannot be empty");

            BasePath = basePath;
            RestClient = new RestClient(basePath);
        }

        /// <summary>
        /// Gets the base path the requests go to.
        /// </summary>
        public string BasePath { get; private set; }

        /// <summary>
        /// Gets or sets the RestClient.
        /// </summary>
        public RestClient RestClient { get; set; }

        // Creates and sets up a RestRequest prior to a call.
        private RestRequest PrepareRequest(
            string path, Method method, Dictionary<string, string> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams,
            Dictionary<string, FileParameter> fileParams, Dictionary<string, string> pathParams,
            string contentType)
        {
            var request = new RestRequest(path, method);

            // "Body" travels among the path parameters of the generated operations: it is the
            // serialized request body, not part of the path.
            foreach (var param in pathParams)
            {
                if (param.Key == "Body")
                    postBody = postBody ?? param.Value;
                else
                    request.AddParameter(param.Key, param.Value, ParameterType.UrlSegment);
            }

            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);

            foreach (var param in queryParams)
                request.AddQueryParameter(param.Key, param.Value);

            foreach (var param in formParams)
                request.AddParameter(param.Key, param.Value);

            foreach (var param in fileParams)
                request.AddFile(param.Value.Name, param.Value.Writer, param.Value.FileName, param.Value.ContentLength, param.Value.ContentType);

            if (postBody != null)
                request.AddParameter(contentType ?? "application/json", postBody, ParameterType.RequestBody);

            return request;
        }

        /// <summary>
        /// Makes the HTTP request (Sync).
        /// </summary>
        public object CallApi(
            string path, Method method, Dictionary<string, string> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams,
            Dictionary<string, FileParameter> fileParams, Dictionary<string, string> pathParams,
            string contentType, string accept = null, string[] authNames = null)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            return RestClient.Execute(request);
        }

        /// <summary>
        /// Makes the asynchronous HTTP request.
        /// </summary>
        public async System.Threading.Tasks.Task<object> CallApiAsync(
            string path, Method method, Dictionary<string, string> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams,
            Dictionary<string, FileParameter> fileParams, Dictionary<string, string> pathParams,
            string contentType, string[] authNames = null)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            return await RestClient.ExecuteAsync(request);
        }

        /// <summary>
        /// If parameter is DateTime, output in a formatted string (default ISO 8601), if it is a
        /// collection, the items joined with commas; otherwise its ToString.
        /// </summary>
        public string ParameterToString(object obj, string typeName = null)
        {
            if (obj is DateTime dateTime)
                return dateTime.ToString("o");
            if (obj is DateTimeOffset dateTimeOffset)
                return dateTimeOffset.ToString("o");
            if (obj is System.Collections.IList list)
                return string.Join(",", list.Cast<object>());
            return Convert.ToString(obj);
        }

        /// <summary>
        /// Deserialize the JSON string into a proper object.
        /// </summary>
        public object Deserialize(IRestResponse response, Type type)
        {
            if (type == typeof(byte[]))
                return response.RawBytes;

            if (type == typeof(Stream))
                return response.RawBytes == null ? null : new MemoryStream(response.RawBytes);

            if (type == typeof(string) || type.Name.StartsWith("System.Nullable"))
                return Convert.ChangeType(response.Content, type);

            return JsonConvert.DeserializeObject(response.Content, type, serializerSettings);
        }

        /// <summary>
        /// Serialize an input (model) into JSON string
        /// </summary>
        public string Serialize(object obj, string typeName = null)
        {
            return obj != null ? JsonConvert.SerializeObject(obj) : null;
        }

        /// <summary>
        /// Check if the given MIME is a JSON MIME, e.g. application/json, application/json; charset=UTF8,
        /// APPLICATION/JSON, application/vnd.company+json.
        /// </summary>
        public bool IsJsonMime(string mime)
        {
            var jsonRegex = new Regex("(?i)^(application/json|[^;/ \t]+/[^;/ \t]+[+]json)[ \t]*(;.*)?$");
            return mime != null && (jsonRegex.IsMatch(mime) || mime.Equals("application/json-patch+json"));
        }

        /// <summary>
        /// Select the Content-Type header's value from the given content-type array: JSON if it
        /// is in the array, otherwise the first one.
        /// </summary>
        public string SelectHeaderContentType(string[] contentTypes)
        {
            if (contentTypes.Length == 0)
                return "application/json";

            foreach (var contentType in contentTypes)
            {
                if (IsJsonMime(contentType.ToLower()))
                    return contentType;
            }

            return contentTypes[0];
        }

        /// <summary>
        /// Select the Accept header's value from the given accepts array: JSON if it is in the
        /// array, otherwise all of them joined with commas; null for none.
        /// </summary>
        public string SelectHeaderAccept(string[] accepts)
        {
            if (accepts.Length == 0)
                return null;

            if (accepts.Contains("application/json", StringComparer.OrdinalIgnoreCase))
                return "application/json";

            return string.Join(",", accepts);
        }
    }
}
