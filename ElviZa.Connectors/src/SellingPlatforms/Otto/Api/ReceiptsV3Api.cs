#pragma warning disable 1591

using System;
using System.Collections.Generic;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ReceiptsV3Api : IReceiptsV3Api, ElviZa.Connectors.SellingPlatforms.Otto.Client.IApiAccessor
    {
        /// <summary>
        /// The default factory maps every operation name and response to null, so no exception
        /// object is built from a response unless a caller assigns a different factory.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptsV3Api"/> class
        /// using a base path
        /// </summary>
        /// <param name="basePath">The base path</param>
        public ReceiptsV3Api(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptsV3Api"/> class
        /// </summary>
        public ReceiptsV3Api() : this((String) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptsV3Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public ReceiptsV3Api(ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration configuration)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This always returns null and does not read Configuration, so callers get no base
            // path from here, whatever was passed to a constructor.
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
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // The factory is returned as stored, whether it is the default lambda or a
                // caller's replacement.
                return _exceptionFactory;
            }
            set
            {
                // The value is stored without a null check, and nothing in this class reads it
                // back apart from the getter.
                _exceptionFactory = value;
            }
        }
        
        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // This always returns null rather than an empty dictionary, so callers that enumerate
            // the result must check for null first.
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
    
        /// <summary>
        /// Gets out a single receipt in customer PDF format of scan. Gets out a single receipt in customer PDF format of scan. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        public void ReceiptsV3GetReceiptPdfUsingGET3(string receiptNumber)
        {
        }

        /// <summary>
        /// Gets out a single receipt in customer PDF format of scan. Gets out a single receipt in customer PDF format of scan. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> ReceiptsV3GetReceiptPdfUsingGET3WithHttpInfo(string receiptNumber)
        {
            // The blocking call returns a null ApiResponse, so callers reading StatusCode or
            // Headers from the result must check for null first.
            return null;
        }
        /// <summary>
        /// Gets out a single receipt in customer PDF format of scan. Gets out a single receipt in customer PDF format of scan. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task ReceiptsV3GetReceiptPdfUsingGET3Async(string receiptNumber)
        {

        }

        /// <summary>
        /// Gets out a single receipt in customer PDF format of scan. Gets out a single receipt in customer PDF format of scan. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> ReceiptsV3GetReceiptPdfUsingGET3AsyncWithHttpInfo(string receiptNumber)
        {
            // Because the method is async, returning null completes the task with a null result
            // rather than returning a null Task. Awaiting it is therefore valid, but the awaited
            // value is null. The body has no await, so it runs to completion on the calling thread
            // before the task is handed back.
            return null;
        }
        /// <summary>
        /// Get a ReceiptReceiptsV3 Get a ReceiptReceiptsV3 object using the sales receipt number. This object uniquesly identifies the receipt. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>ReceiptReceiptsV3</returns>
        public ReceiptReceiptsV3 ReceiptsV3GetReceiptUsingGET5(string receiptNumber)
        {
            // The receipt number is not checked or sent anywhere, so any value, including null or
            // an empty string, gives the same null result.
            return null;
        }

        /// <summary>
        /// Get a ReceiptReceiptsV3 Get a ReceiptReceiptsV3 object using the sales receipt number. This object uniquesly identifies the receipt. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>ApiResponse of ReceiptReceiptsV3</returns>
        public ApiResponse<ReceiptReceiptsV3> ReceiptsV3GetReceiptUsingGET5WithHttpInfo(string receiptNumber)
        {
            // This returns null for every receipt number, so no status code or headers can be read
            // from the result.
            return null;
        }
        /// <summary>
        /// Get a ReceiptReceiptsV3 Get a ReceiptReceiptsV3 object using the sales receipt number. This object uniquesly identifies the receipt. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>Task of ReceiptReceiptsV3</returns>
        public async System.Threading.Tasks.Task<ReceiptReceiptsV3> ReceiptsV3GetReceiptUsingGET5Async(string receiptNumber)
        {
            // The async modifier wraps the null in a completed task, so "await" yields null
            // immediately and never throws. Because there is no await inside, the method completes
            // synchronously.
            return null;
        }

        /// <summary>
        /// Get a ReceiptReceiptsV3 Get a ReceiptReceiptsV3 object using the sales receipt number. This object uniquesly identifies the receipt. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="receiptNumber">The unique receipt number</param>
        /// <returns>Task of ApiResponse (ReceiptReceiptsV3)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ReceiptReceiptsV3>> ReceiptsV3GetReceiptUsingGET5AsyncWithHttpInfo(string receiptNumber)
        {
            // The awaited result is a null ApiResponse, not a response object with a null Data
            // property.
            return null;
        }
        /// <summary>
        /// Get a list of receipts Retrieve a list of receipts based upon the supplied filters for type and date ranges. If there are type and date range queries provided the first date range is applied and then the type filter is applied to the result. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">The maximum number of erroring sales to up to return. (optional, default to 50)</param>
        /// <param name="page">The position of the first erroring sales returned in the full list of erroring sales.  (NOT REQUIRED) (optional, default to 1)</param>
        /// <param name="receiptTypes">The receipt type that is to be returned; because this is an array of strings the filter is inclusive; note that null receipt types matches all receipt types, ie results are returned for all providing there are no issues with the pagination settings for the request.  (optional)</param>
        /// <param name="from">A valid date (optional)</param>
        /// <param name="to">a valid date that is after the from date (optional)</param>
        /// <param name="salesOrderId">The sales order id of the associated receipts. (optional)</param>
        /// <param name="next">The value of the next attribute returned as part of a previous request. This will will allow pagination of requests with large result sets. (optional)</param>
        /// <returns>ReceiptsListReceiptsV3</returns>
        public ReceiptsListReceiptsV3 ReceiptsV3GetReceiptsUsingGET5(int? limit = null, int? page = null, List<string> receiptTypes = null, DateTime? from = null, DateTime? to = null, string salesOrderId = null, string next = null)
        {
            // None of the filters are read, so limit, page, receiptTypes, from, to, salesOrderId
            // and next do not affect the result. A null or empty receiptTypes list, or a "to" date
            // earlier than "from", gives the same null as any other input.
            return null;
        }

        /// <summary>
        /// Get a list of receipts Retrieve a list of receipts based upon the supplied filters for type and date ranges. If there are type and date range queries provided the first date range is applied and then the type filter is applied to the result. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">The maximum number of erroring sales to up to return. (optional, default to 50)</param>
        /// <param name="page">The position of the first erroring sales returned in the full list of erroring sales.  (NOT REQUIRED) (optional, default to 1)</param>
        /// <param name="receiptTypes">The receipt type that is to be returned; because this is an array of strings the filter is inclusive; note that null receipt types matches all receipt types, ie results are returned for all providing there are no issues with the pagination settings for the request.  (optional)</param>
        /// <param name="from">A valid date (optional)</param>
        /// <param name="to">a valid date that is after the from date (optional)</param>
        /// <param name="salesOrderId">The sales order id of the associated receipts. (optional)</param>
        /// <param name="next">The value of the next attribute returned as part of a previous request. This will will allow pagination of requests with large result sets. (optional)</param>
        /// <returns>ApiResponse of ReceiptsListReceiptsV3</returns>
        public ApiResponse<ReceiptsListReceiptsV3> ReceiptsV3GetReceiptsUsingGET5WithHttpInfo(int? limit = null, int? page = null, List<string> receiptTypes = null, DateTime? from = null, DateTime? to = null, string salesOrderId = null, string next = null)
        {
            // The result is null for every combination of filters. Code that follows the "next"
            // value across pages must check for null before reading the list, or its paging loop
            // will fail on the first call.
            return null;
        }
        /// <summary>
        /// Get a list of receipts Retrieve a list of receipts based upon the supplied filters for type and date ranges. If there are type and date range queries provided the first date range is applied and then the type filter is applied to the result. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">The maximum number of erroring sales to up to return. (optional, default to 50)</param>
        /// <param name="page">The position of the first erroring sales returned in the full list of erroring sales.  (NOT REQUIRED) (optional, default to 1)</param>
        /// <param name="receiptTypes">The receipt type that is to be returned; because this is an array of strings the filter is inclusive; note that null receipt types matches all receipt types, ie results are returned for all providing there are no issues with the pagination settings for the request.  (optional)</param>
        /// <param name="from">A valid date (optional)</param>
        /// <param name="to">a valid date that is after the from date (optional)</param>
        /// <param name="salesOrderId">The sales order id of the associated receipts. (optional)</param>
        /// <param name="next">The value of the next attribute returned as part of a previous request. This will will allow pagination of requests with large result sets. (optional)</param>
        /// <returns>Task of ReceiptsListReceiptsV3</returns>
        public async System.Threading.Tasks.Task<ReceiptsListReceiptsV3> ReceiptsV3GetReceiptsUsingGET5Async(int? limit = null, int? page = null, List<string> receiptTypes = null, DateTime? from = null, DateTime? to = null, string salesOrderId = null, string next = null)
        {
            // The awaited value is null for all inputs, and the task is already complete when it
            // is returned because the body has no await.
            return null;
        }

        /// <summary>
        /// Get a list of receipts Retrieve a list of receipts based upon the supplied filters for type and date ranges. If there are type and date range queries provided the first date range is applied and then the type filter is applied to the result. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit">The maximum number of erroring sales to up to return. (optional, default to 50)</param>
        /// <param name="page">The position of the first erroring sales returned in the full list of erroring sales.  (NOT REQUIRED) (optional, default to 1)</param>
        /// <param name="receiptTypes">The receipt type that is to be returned; because this is an array of strings the filter is inclusive; note that null receipt types matches all receipt types, ie results are returned for all providing there are no issues with the pagination settings for the request.  (optional)</param>
        /// <param name="from">A valid date (optional)</param>
        /// <param name="to">a valid date that is after the from date (optional)</param>
        /// <param name="salesOrderId">The sales order id of the associated receipts. (optional)</param>
        /// <param name="next">The value of the next attribute returned as part of a previous request. This will will allow pagination of requests with large result sets. (optional)</param>
        /// <returns>Task of ApiResponse (ReceiptsListReceiptsV3)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ReceiptsListReceiptsV3>> ReceiptsV3GetReceiptsUsingGET5AsyncWithHttpInfo(int? limit = null, int? page = null, List<string> receiptTypes = null, DateTime? from = null, DateTime? to = null, string salesOrderId = null, string next = null)
        {
            // As with the other async variants, awaiting the task yields null rather than an
            // ApiResponse, regardless of the paging or date arguments.
            return null;
        }
    }
}
