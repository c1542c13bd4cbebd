using ElviZa.Connectors.Shipping.UPS.Client;
using System;
using System.Collections.Generic;
using RestSharpMethod = RestSharp.Method;
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class AdressValidationApi : IAdressValidationApi, IApiAccessor
    {
        /// <summary>
        /// The default factory returns null for every operation name and response, so it yields no
        /// exception until another factory is assigned.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;
        private Configuration _configuration;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AdressValidationApi"/> class
        /// using a base path
        /// </summary>
        /// <param name="basePath">The base path</param>
        public AdressValidationApi(String basePath)
        {
        }
        /// <summary>
        /// A call with no arguments binds to this constructor, not to the Configuration overload,
        /// because C# prefers the candidate that needs no omitted optional parameters. A bare null
        /// argument matches both the String and the Configuration constructors, so it needs a cast
        /// to pick one.
        /// </summary>
        public AdressValidationApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdressValidationApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public AdressValidationApi(Configuration configuration = null)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.Shipping.UPS.Client.ExceptionFactory ExceptionFactory
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
        }

        #endregion

        /// <summary>
        /// This operation accepts a single address candidate as input and retrieves the matching domestic or international candidate as response. Responses include indicators and/or lists of high-quality candidates.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <param name="requestoption">requestoption</param>
        /// <param name="version">version</param>
        /// <param name="regionalrequestindicator">regionalrequestindicator (optional)</param>
        /// <param name="maximumcandidatelistsize">maximumcandidatelistsize (optional)</param>
        /// <returns>XAVResponseWrapper</returns>
        public XAVResponseWrapper AddressValidation(ElviZa.Connectors.Shipping.UPS.Model.AdressValidation.XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null)
        {
            return null;
        }

        /// <summary>
        /// This operation accepts a single address candidate as input and retrieves the matching domestic or international candidate as response. Responses include indicators and/or lists of high-quality candidates.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <param name="requestoption">requestoption</param>
        /// <param name="version">version</param>
        /// <param name="regionalrequestindicator">regionalrequestindicator (optional)</param>
        /// <param name="maximumcandidatelistsize">maximumcandidatelistsize (optional)</param>
        /// <returns>ApiResponse of XAVResponseWrapper</returns>
        public ApiResponse<XAVResponseWrapper> AddressValidationWithHttpInfo(ElviZa.Connectors.Shipping.UPS.Model.AdressValidation.XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null)
        {
            return null;
        }
        /// <summary>
        /// This operation accepts a single address candidate as input and retrieves the matching domestic or international candidate as response. Responses include indicators and/or lists of high-quality candidates. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <param name="requestoption">requestoption</param>
        /// <param name="version">version</param>
        /// <param name="regionalrequestindicator">regionalrequestindicator (optional)</param>
        /// <param name="maximumcandidatelistsize">maximumcandidatelistsize (optional)</param>
        /// <returns>Task of XAVResponseWrapper</returns>
        public async System.Threading.Tasks.Task<XAVResponseWrapper> AddressValidationAsync(ElviZa.Connectors.Shipping.UPS.Model.AdressValidation.XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null)
        {
            return null;
        }

        /// <summary>
        /// This operation accepts a single address candidate as input and retrieves the matching domestic or international candidate as response. Responses include indicators and/or lists of high-quality candidates.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">body</param>
        /// <param name="requestoption">requestoption</param>
        /// <param name="version">version</param>
        /// <param name="regionalrequestindicator">regionalrequestindicator (optional)</param>
        /// <param name="maximumcandidatelistsize">maximumcandidatelistsize (optional)</param>
        /// <returns>Task of ApiResponse (XAVResponseWrapper)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<XAVResponseWrapper>> AddressValidationAsyncWithHttpInfo(ElviZa.Connectors.Shipping.UPS.Model.AdressValidation.XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null)
        {
            return null;
        }
    }
}
