using System;
using RestSharp;

namespace ElviZa.Connectors.Shipping.DHL.Client
{
    /// <summary>
    /// API client is mainly responsible for making the HTTP call to the API backend.
    /// </summary>
    public class ApiClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class with the given base path.
        /// </summary>
        public ApiClient(string basePath)
        {
            if (string.IsNullOrEmpty(basePath))
                throw new ArgumentException("basePath cannot be empty");

            RestClient = new RestClient(basePath);
        }

        /// <summary>
        /// Gets or sets the RestClient.
        /// </summary>
        public RestClient RestClient { get; set; }

        /// <summary>
        /// The full URI the request would be sent to.
        /// </summary>
        public Uri BuildUri(IRestRequest request)
        {
            return RestClient.BuildUri(request);
        }

        /// <summary>
        /// Makes the HTTP request (Sync).
        /// </summary>
        public IRestResponse CallApi(string path, Method method)
        {
            return RestClient.Execute(new RestRequest(path, method));
        }
    }
}
