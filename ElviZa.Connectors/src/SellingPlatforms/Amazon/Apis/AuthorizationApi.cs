using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Authorization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Selling Partner Developer Trusted Application (App ID) vs. Non-Trusted Application (Dev ID)
    /// </summary>
    public class AuthorizationApi : ApiBase, IAuthorizationApi, IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorizationApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public AuthorizationApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Returns an authorization code you embed in a page exchange/create link when you&#39;re working 
        /// with applications built to connect directly to the API. Available as an HTTP GET request 
        /// at the endpoint https://sellingpartnerapi-na.amazon.com/authorization/v1/authorizationCode,
        /// getAuthorizationCode uses an access token rather than a SigV4 authorization header. You can 
        /// retrieve an access token using  the createAKToken function associated with the Appstore Developer Console. 
        /// Only use this function when you&#39;re working with applications built to connect directly to the API. 
        /// </summary>
        /// <exception cref="AmazonApiException">
        /// Thrown when fails to make API call. Regular response 400: Error Response
        /// </exception>
        /// <param name="sellingPartnerId">The seller&#39;s unique identifier, passed as query parameter.  For lookup instructions see the [Seller Central User Guide](https://sellercentral.amazon.com/gp/help/200370910) </param>
        /// <param name="developerId">Your developer ID. This is the identifier you provide to AWS when you register as an Amazon developer.</param>
        /// <param name="mwsAuthToken">The authorization ID associated with the .</param>
        /// <returns>GetAuthorizationCodeResponse</returns>
        public GetAuthorizationCodeResponse GetAuthorizationCode(string sellingPartnerId, string developerId, string mwsAuthToken)
        {
            // Only the deserialized body is returned; status code and headers are dropped, so use
            // the WithHttpInfo variant when those matter.
            ApiResponse<GetAuthorizationCodeResponse> localVarResponse = GetAuthorizationCodeWithHttpInfo(sellingPartnerId, developerId, mwsAuthToken);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns an authorization code you embed in a page exchange/create link when you&#39;re working 
        /// with applications built to connect directly to the API. Available as an HTTP GET request 
        /// at the endpoint https://sellingpartnerapi-na.amazon.com/authorization/v1/authorizationCode,
        /// getAuthorizationCode uses an access token rather than a SigV4 authorization header. You can 
        /// retrieve an access token using  the createAKToken function associated with the Appstore Developer Console. 
        /// Only use this function when you&#39;re working with applications built to connect directly to the API. 
        /// </summary>
        /// <exception cref="AmazonApiException">
        /// Thrown when fails to make API call. Regular response 400: Error Response
        /// </exception>
        /// <param name="sellingPartnerId">The seller&#39;s unique identifier, passed as query parameter.  For lookup instructions see the [Seller Central User Guide](https://sellercentral.amazon.com/gp/help/200370910) </param>
        /// <param name="developerId">Your developer ID. This is the identifier you provide to AWS when you register as an Amazon developer.</param>
        /// <param name="mwsAuthToken">The authorization ID associated with the .</param>
        /// <returns>ApiResponse of GetAuthorizationCodeResponse</returns>
        public ApiResponse<GetAuthorizationCodeResponse> GetAuthorizationCodeWithHttpInfo(string sellingPartnerId, string developerId, string mwsAuthToken)
        {
            // verify the required parameter 'sellingPartnerId' is set
            if (sellingPartnerId == null)
                throw new AmazonApiException(400, "Missing required parameter 'sellingPartnerId' when calling AuthorizationApi->GetAuthorizationCode");
            // verify the required parameter 'developerId' is set
            if (developerId == null)
                throw new AmazonApiException(400, "Missing required parameter 'developerId' when calling AuthorizationApi->GetAuthorizationCode");
            // verify the required parameter 'mwsAuthToken' is set
            if (mwsAuthToken == null)
                throw new AmazonApiException(400, "Missing required parameter 'mwsAuthToken' when calling AuthorizationApi->GetAuthorizationCode");

            // The null checks above throw before any request is built, so the conditional adds
            // below always run for these three values.
            var localVarPath = "/authorization/v1/authorizationCode";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Copies the default headers so that adding Accept or the token here never changes the
            // shared configuration.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // With an empty list the client's own default content type is chosen; this GET sends
            // no body anyway.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
            "application/json"
                    };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            localVarPathParams.Add("format", "json");
            // Null checks repeat the earlier guards; an empty string still passes and is sent as
            // an empty query value.
            if (sellingPartnerId != null) localVarQueryParams.Add("sellingPartnerId", Configuration.ApiClient.ParameterToString(sellingPartnerId)); // query parameter
            if (developerId != null) localVarQueryParams.Add("developerId", Configuration.ApiClient.ParameterToString(developerId)); // query parameter
            if (mwsAuthToken != null) localVarQueryParams.Add("mwsAuthToken", Configuration.ApiClient.ParameterToString(mwsAuthToken)); // query parameter

            // authentication (AWSAuthentication) required
            if (!String.IsNullOrEmpty(Configuration.GetAWSAccessToken()))
            {
                // Indexer assignment rather than Add, so a token already present in the default
                // headers is replaced instead of throwing on a duplicate key.
                localVarHeaderParams["x-amz-access-token"] = Configuration.GetAWSAccessToken();
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // Read before the factory runs so the status is kept even when the factory declines to
            // throw.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // Null is checked because the property setter accepts null, which turns off error
            // mapping entirely.
            if (ExceptionFactory != null)
            {
                // The name passed is the operation name, not the method name, so a factory can
                // tell calls apart.
                Exception exception = ExceptionFactory("GetAuthorizationCode", localVarResponse);
                if (exception != null) throw exception;
            }

            // Repeated headers are joined with commas, and ToDictionary throws if two headers
            // share a name.
            return new ApiResponse<GetAuthorizationCodeResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (GetAuthorizationCodeResponse)Configuration.ApiClient.Deserialize(localVarResponse, typeof(GetAuthorizationCodeResponse)));
        }
    }
}
