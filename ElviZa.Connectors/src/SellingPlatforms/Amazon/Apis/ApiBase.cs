using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    public class ApiBase
    {
        /// <summary>
        /// The default factory turns an HTTP error status (400 and above) into an AmazonApiException, as the calls
        /// document; any other answer gives null and is read as the result.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) =>
            (int)response.StatusCode >= 400 ? new AmazonApiException((int)response.StatusCode, string.Format("Error calling {0}: {1}", name, response.Content)) : null;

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

        /// <summary>
        /// Sends one call of the SP-API as the generated APIs do: JSON in and out, the access token header, the exception factory.
        /// </summary>
        protected ApiResponse<T> CallSpApi<T>(string operation, string localVarPath, Method method, Dictionary<String, String> localVarPathParams, List<KeyValuePair<String, String>> localVarQueryParams, Object localVarPostBody, AmazonCallOptions callOptions = null)
        {
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // authentication (AWSAuthentication) required
            if (!String.IsNullOrEmpty(Configuration.AWSAccessKey))
            {
                localVarHeaderParams["x-amz-access-token"] = Configuration.AWSAccessKey;
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                method, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType, calloptions: callOptions);

            int localVarStatusCode = (int)localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory(operation, localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<T>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (T)Configuration.ApiClient.Deserialize(localVarResponse, typeof(T)));
        }
    }
}
