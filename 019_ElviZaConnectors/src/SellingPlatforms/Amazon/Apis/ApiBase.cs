using System;
using RestSharp;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    public class ApiBase
    {
        /// <summary>
        /// The default factory returns null for every response, so no call throws on an HTTP error
        /// status unless a real factory is set.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiBase"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public ApiBase(AmazonConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public AmazonConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ExceptionFactory ExceptionFactory
        {
            get { return _exceptionFactory; }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Throws a NullReferenceException if Configuration or its ApiClient is null.
            return this.Configuration.ApiClient.Client.BaseUrl.ToString();
        }
    }
}
