using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.ProductTypeDefinition;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Product type definition lookup and search; requests send the AWSAccessKey value as the
    /// access token header.
    /// </summary>
    public partial class DefinitionsApi : ApiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionsApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public DefinitionsApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Returns a new empty dictionary each call, unrelated to Configuration.DefaultHeader.
        /// </summary>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public System.Collections.Generic.IDictionary<String, String> DefaultHeader()
        {
            return new System.Collections.Generic.Dictionary<String, String>();
        }

        /// <summary>
        /// Does nothing; headers passed here are never sent.
        /// </summary>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {

        }

        /// <summary>
        /// Retrieve a Product Type Definition.
        /// </summary>
        /// <exception cref="AmazonApiException">Thrown when fails to make API call</exception>
        /// <param name="productType">The Amazon product type of the product type definition to retrieve</param>
        /// <param name="marketplaceIds">A comma-delimited list of Amazon marketplace identifiers for the request.</param>
        /// <param name="sellerId">A seller identifier that will be used to customize the response.</param>
        /// <param name="productTypeVersion">The Amazon product type version of product type definition to retrieve (or &#39;LATEST&#39;). If not provided, a default version, controlled by business rules, will be returned.</param>
        /// <param name="requirements">* &#39;LISTING&#39; - Get a Product Type Definition that returns the required attributes to create minimal viable listings. * &#39;LISTING_OFFER_ONLY&#39; - Get a Product Type Definition that returns the required attributes to create minimal viable listings only for offer-related listings - similar to 'LISTING', but not including Amazon Attributes. * &#39;LISTING_PRODUCT_ONLY&#39; - Get a Product Type Definition that returns the required attributes to create minimal viable catalog-only listings (no Offer information).</param>
        /// <param name="requirementsEnforced">Identifies if the required attributes for a requirements set are enforced by the Product Type Definition schema. Non-enforced requirements enable structural validation to succeed even if the requirements are not met.</param>
        /// <param name="locale">Locale for retrieving display labels and other presentation details.</param>
        /// <returns>ProductTypeDefinition</returns>
        public ProductTypeDefinition GetDefinitionsProductType(string productType, System.Collections.Generic.List<string> marketplaceIds, string sellerId = null, string productTypeVersion = null, string requirements = null, string requirementsEnforced = null, string locale = null)
        {
            // Only the body is returned; use the WithHttpInfo variant for status and headers.
            ApiResponse<ProductTypeDefinition> localVarResponse = GetDefinitionsProductTypeWithHttpInfo(productType, marketplaceIds, sellerId, productTypeVersion, requirements, requirementsEnforced, locale);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve a Product Type Definition.
        /// </summary>
        /// <exception cref="AmazonApiException">Thrown when fails to make API call</exception>
        /// <param name="productType">The Amazon product type of the product type definition to retrieve</param>
        /// <param name="marketplaceIds">A comma-delimited list of Amazon marketplace identifiers for the request.</param>
        /// <param name="sellerId">A seller identifier that will be used to customize the response.</param>
        /// <param name="productTypeVersion">The Amazon product type version of product type definition to retrieve (or &#39;LATEST&#39;). If not provided, a default version, controlled by business rules, will be returned.</param>
        /// <param name="requirements">* &#39;LISTING&#39; - Get a Product Type Definition that returns the required attributes to create minimal viable listings. * &#39;LISTING_OFFER_ONLY&#39; - Get a Product Type Definition that returns the required attributes to create minimal viable listings only for offer-related listings - similar to 'LISTING', but not including Amazon Attributes. * &#39;LISTING_PRODUCT_ONLY&#39; - Get a Product Type Definition that returns the required attributes to create minimal viable catalog-only listings (no Offer information).</param>
        /// <param name="requirementsEnforced">Identifies if the required attributes for a requirements set are enforced by the Product Type Definition schema. Non-enforced requirements enable structural validation to succeed even if the requirements are not met.</param>
        /// <param name="locale">Locale for retrieving display labels and other presentation details.</param>
        /// <returns>ApiResponse of ProductTypeDefinition</returns>
        public ApiResponse<ProductTypeDefinition> GetDefinitionsProductTypeWithHttpInfo(string productType, System.Collections.Generic.List<string> marketplaceIds, string sellerId = null, string productTypeVersion = null, string requirements = null, string requirementsEnforced = null, string locale = null)
        {
            // verify the required parameter 'productType' is set
            if (productType == null)
                throw new AmazonApiException(400, "Missing required parameter 'productType' when calling DefinitionsApi->GetDefinitionsProductType");
            // verify the required parameter 'marketplaceIds' is set
            if (marketplaceIds == null)
                throw new AmazonApiException(400, "Missing required parameter 'marketplaceIds' when calling DefinitionsApi->GetDefinitionsProductType");

            // {productType} is filled from the path parameters; the guard above ensures it is
            // present.
            var localVarPath = "/definitions/2020-09-01/productTypes/{productType}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Copied so that Accept and the token stay specific to this call.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // Empty content type list; the client's default applies and no body is sent.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
            "application/json"
                    };
            // JSON only, matching the ProductTypeDefinition deserialization.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            localVarPathParams.Add("format", "json");
            // Added before the query parameters, but it goes into the path, so the order relative
            // to them does not matter.
            if (productType != null) localVarPathParams.Add("productType", Configuration.ApiClient.ParameterToString(productType)); // path parameter
            if (sellerId != null) localVarQueryParams.Add("sellerId", Configuration.ApiClient.ParameterToString(sellerId)); // query parameter
            // Omitting this lets the service choose the version; the value is passed through as
            // given.
            if (productTypeVersion != null) localVarQueryParams.Add("productTypeVersion", Configuration.ApiClient.ParameterToString(productTypeVersion)); // query parameter
            // The whole list becomes one query entry; an empty but non-null list is still sent.
            if (marketplaceIds != null) localVarQueryParams.Add("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds)); // query parameter
            if (requirements != null) localVarQueryParams.Add("requirements", Configuration.ApiClient.ParameterToString(requirements)); // query parameter
            // Taken as a string and passed through unchanged; no value is checked here.
            if (requirementsEnforced != null) localVarQueryParams.Add("requirementsEnforced", Configuration.ApiClient.ParameterToString(requirementsEnforced)); // query parameter
            if (locale != null) localVarQueryParams.Add("locale", Configuration.ApiClient.ParameterToString(locale)); // query parameter

            // authentication (AWSAuthentication) required
            if (!String.IsNullOrEmpty(Configuration.AWSAccessKey))
            {
                // Indexer assignment replaces any token in the default headers instead of throwing
                // on a duplicate.
                localVarHeaderParams["x-amz-access-token"] = Configuration.AWSAccessKey;
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // Read before the factory check so it is kept when nothing is thrown.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // A null factory turns off error mapping, so failures come back as results.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDefinitionsProductType", localVarResponse);
                if (exception != null) throw exception;
            }

            // Duplicate header names make ToDictionary throw; multi-value headers are
            // comma-joined.
            return new ApiResponse<ProductTypeDefinition>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (ProductTypeDefinition)Configuration.ApiClient.Deserialize(localVarResponse, typeof(ProductTypeDefinition)));
        }

        /// <summary>
        /// Search Amazon&#39;s catalog of Product Type Definitions using keyword search.
        /// </summary>
        /// <exception cref="AmazonApiException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceIds">A comma-delimited list of Amazon marketplace identifiers for the request.</param>
        /// <param name="keywords">A comma-delimited list of keywords to search product types.</param>
        /// <param name="itemName">A string of words (separated by spaces) to search for product types by product name.</param>
        /// <param name="locale">Locale for retrieving display labels and other presentation details.</param>
        /// <param name="searchLocale">Locale to use to match against item names in itemName query parameter.</param>
        /// <returns>ProductTypeList</returns>
        public ProductTypeList SearchDefinitionsProductTypes(System.Collections.Generic.List<string> marketplaceIds, System.Collections.Generic.List<string> keywords = null, string itemName = null, string locale = null, string searchLocale = null)
        {
            // Only the deserialized body is returned; status and headers are dropped.
            ApiResponse<ProductTypeList> localVarResponse = SearchDefinitionsProductTypesWithHttpInfo(marketplaceIds, keywords, itemName, locale, searchLocale);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Search Amazon&#39;s catalog of Product Type Definitions using keyword search.
        /// </summary>
        /// <exception cref="AmazonApiException">Thrown when fails to make API call</exception>
        /// <param name="marketplaceIds">A comma-delimited list of Amazon marketplace identifiers for the request.</param>
        /// <param name="keywords">A comma-delimited list of keywords to search product types.</param>
        /// <param name="itemName">A string of words (separated by spaces) to search for product types by product name.</param>
        /// <param name="locale">Locale for retrieving display labels and other presentation details.</param>
        /// <param name="searchLocale">Locale to use to match against item names in itemName query parameter.</param>
        /// <returns>ApiResponse of ProductTypeList</returns>
        public ApiResponse<ProductTypeList> SearchDefinitionsProductTypesWithHttpInfo(System.Collections.Generic.List<string> marketplaceIds, System.Collections.Generic.List<string> keywords = null, string itemName = null, string locale = null, string searchLocale = null)
        {
            // verify the required parameter 'marketplaceIds' is set
            if (marketplaceIds == null)
                throw new AmazonApiException(400, "Missing required parameter 'marketplaceIds' when calling DefinitionsApi->SearchDefinitionsProductTypes");

            // Only marketplaceIds is required; keywords and itemName are both optional, so a call
            // may send neither.
            var localVarPath = "/definitions/2020-09-01/productTypes";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Copied so per-request headers do not change the shared defaults.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // Empty list: the client's default content type applies to this body-less GET.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
            "application/json"
                    };
            // JSON only, matching the ProductTypeList deserialization.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            localVarPathParams.Add("format", "json");
            if (marketplaceIds != null) localVarQueryParams.Add("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds)); // query parameter
            if (keywords != null) localVarQueryParams.Add("keywords", Configuration.ApiClient.ParameterToString(keywords)); // query parameter
            // Passed as one string, so spaces separate the words rather than commas.
            if (itemName != null) localVarQueryParams.Add("itemName", Configuration.ApiClient.ParameterToString(itemName)); // query parameter
            if (locale != null) localVarQueryParams.Add("locale", Configuration.ApiClient.ParameterToString(locale)); // query parameter
            // Sent independently of itemName, even when itemName is null.
            if (searchLocale != null) localVarQueryParams.Add("searchLocale", Configuration.ApiClient.ParameterToString(searchLocale)); // query parameter

            // authentication (AWSAuthentication) required
            if (!String.IsNullOrEmpty(Configuration.AWSAccessKey))
            {
                // Indexer replaces any existing token header rather than adding a second one.
                localVarHeaderParams["x-amz-access-token"] = Configuration.AWSAccessKey;
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // Captured before the factory so it is reported even without an exception.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // Without a factory, error statuses are not turned into exceptions.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SearchDefinitionsProductTypes", localVarResponse);
                if (exception != null) throw exception;
            }

            // Duplicate header names make ToDictionary throw; multi-value headers are
            // comma-joined.
            return new ApiResponse<ProductTypeList>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (ProductTypeList)Configuration.ApiClient.Deserialize(localVarResponse, typeof(ProductTypeList)));
        }
    }
}
