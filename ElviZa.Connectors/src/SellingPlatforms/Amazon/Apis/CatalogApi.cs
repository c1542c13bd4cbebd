using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Catalog item lookups and searches against the catalog path; the token header comes from
    /// AWSAccessKey, unlike AuthorizationApi which uses GetAWSAccessToken.
    /// </summary>
    public class CatalogApi : ApiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public CatalogApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Returns a new empty dictionary each call; it does not reflect
        /// Configuration.DefaultHeader.
        /// </summary>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public System.Collections.Generic.IDictionary<String, String> DefaultHeader()
        {
            return new System.Collections.Generic.Dictionary<String, String>();
        }

        /// <summary>
        /// Does nothing; headers added here are never sent.
        /// </summary>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {

        }

        /// <summary>
        /// Retrieves details for an item in the Amazon catalog.
        /// </summary>
        /// <param name="asin">Item ASIN</param>
        /// <param name="marketplaceIds">A comma-separated list of marketplace identifiers.</param>
        /// <param name="includedData">A comma-separated list of data sets to include in the response. Default: Summaries.</param>
        /// <param name="locale">Locale for localization, example: en_US.</param>
        /// <returns>Item</returns>
        public Item GetCatalogItem(string asin, System.Collections.Generic.List<string> marketplaceIds, System.Collections.Generic.List<string> includedData = null, string locale = null)
        {
            // Returns only the body; an error status yields whatever Deserialize gives unless the
            // ExceptionFactory throws.
            ApiResponse<Item> localVarResponse = GetCatalogItemWithHttpInfo(asin, marketplaceIds, includedData, locale);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieves details for an item in the Amazon catalog.
        /// </summary>
        /// <param name="asin">Item ASIN</param>
        /// <param name="marketplaceIds">A comma-separated list of marketplace identifiers.</param>
        /// <param name="includedData">A comma-separated list of data sets to include in the response. Default: Summaries.</param>
        /// <param name="locale">Locale for localization, example: en_US.</param>
        /// <returns>ApiResponse of Item</returns>
        public ApiResponse<Item> GetCatalogItemWithHttpInfo(string asin, System.Collections.Generic.List<string> marketplaceIds, System.Collections.Generic.List<string> includedData = null, string locale = null)
        {
            // verify the required parameter 'asin' is set
            if (asin == null)
                throw new AmazonApiException(400, "Missing required parameter 'asin' when calling CatalogApi->GetCatalogItem");
            // verify the required parameter 'marketplaceIds' is set
            if (marketplaceIds == null)
                throw new AmazonApiException(400, "Missing required parameter 'marketplaceIds' when calling CatalogApi->GetCatalogItem");

            // {asin} is filled from the path parameters added below.
            var localVarPath = "/catalog/v0/items/{asin}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // A fresh copy, so per-call Accept and token headers do not leak into the
            // configuration.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // Empty content type list: the client's default is used, and no body is sent for this
            // GET.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
            "application/json"
                    };
            // Only JSON is accepted because the response is deserialized into Item.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            localVarPathParams.Add("format", "json");
            // The asin guard above already ensures this is added; a missing path parameter would
            // leave the placeholder in the URL.
            if (asin != null) localVarPathParams.Add("asin", Configuration.ApiClient.ParameterToString(asin)); // path parameter
            // Lists are handed to ParameterToString as a whole, giving one query entry per name
            // rather than one entry per element.
            if (includedData != null) localVarQueryParams.Add("includedData", Configuration.ApiClient.ParameterToString(includedData)); // query parameter
            // An empty list is not null, so it passes the guard and is still sent.
            if (marketplaceIds != null) localVarQueryParams.Add("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds)); // query parameter
            if (locale != null) localVarQueryParams.Add("locale", Configuration.ApiClient.ParameterToString(locale)); // query parameter

            // authentication (AWSAuthentication) required
            if (!String.IsNullOrEmpty(Configuration.AWSAccessKey))
            {
                // Indexer assignment replaces any token already in the default headers instead of
                // throwing.
                localVarHeaderParams["x-amz-access-token"] = Configuration.AWSAccessKey;
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // Captured before the factory check so it is reported even when no exception is
            // thrown.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // A null factory means error responses come back as ordinary results.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCatalogItem", localVarResponse);
                if (exception != null) throw exception;
            }

            // Duplicate header names would make ToDictionary throw; multi-value headers are
            // comma-joined.
            return new ApiResponse<Item>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (Item)Configuration.ApiClient.Deserialize(localVarResponse, typeof(Item)));
        }

        /// <summary>
        /// Search for and return a list of Amazon catalog items and associated information either by identifier or by keywords. 
        /// </summary>
        /// <param name="marketplaceIds">A comma-separated list of marketplace identifiers.</param>
        /// <param name="options">Options for the Search Catalog output data.</param>
        /// <param name="identifiers">A comma-separated list of identifiers for an item in the Amazon catalog.</param>
        /// <param name="identifiersType">Type of product identifiers that you can use to get information about items in the Amazon catalog.</param>
        /// <param name="pageSize">Determines the maximum number of results to return. If not specified, the operation returns a pageSize of 10. Maximum allowed: 20</param>
        /// <param name="pageToken">Returns the next page of results.</param>
        /// <returns>ItemSearchResults</returns>
        public ItemSearchResults SearchCatalogItems(System.Collections.Generic.List<string> marketplaceIds, SearchCatalogOptions options, System.Collections.Generic.List<string> identifiers = null, string identifiersType = null, int? pageSize = null, string pageToken = null)
        {
            // options must not be null: its members are read here, so null throws a
            // NullReferenceException before any request. Example: CreateDefault() sends images,
            // identifiers, summaries, salesRanks and relationships as includedData.
            ApiResponse<ItemSearchResults> localVarResponse = SearchCatalogItemsWithHttpInfo(marketplaceIds, identifiers, identifiersType, options.IncludedData, options.Locale, options.SellerId, options.Keywords, options.BrandNames, options.ClassificationIds, pageSize, pageToken ?? options.PageToken, options.KeywordsLocale);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Search the catalog for a seller by identifiers of one type; the page comes from options.PageToken.
        /// </summary>
        public ItemSearchResults SearchCatalogItems(string sellerId, List<string> marketplaceIds, List<string> identifiers, IdentifiersType identifiersType, SearchCatalogOptions options)
        {
            options = options ?? new SearchCatalogOptions();
            options.SellerId = sellerId;
            return SearchCatalogItems(marketplaceIds, options, identifiers, identifiersType.ToString());
        }

        /// <summary>
        /// Search the catalog for a seller with the options' filters; the page comes from options.PageToken.
        /// </summary>
        public ItemSearchResults SearchCatalogItems(string sellerId, List<string> marketplaceIds, SearchCatalogOptions options)
        {
            options = options ?? new SearchCatalogOptions();
            options.SellerId = sellerId;
            return SearchCatalogItems(marketplaceIds, options);
        }

        /// <summary>
        /// Search for and return a list of Amazon catalog items and associated information either by identifier or by keywords. 
        /// </summary>
        /// <param name="marketplaceIds">A comma-separated list of marketplace identifiers.</param>
        /// <param name="identifiers">A comma-separated list of identifiers for an item in the Amazon catalog.</param>
        /// <param name="identifiersType">Type of product identifiers that you can use to get information about items in the Amazon catalog.</param>
        /// <param name="includedData">A comma-separated list of data sets to include in the response. Default: Summaries.</param>
        /// <param name="locale">Locale for localization, example: en_US.</param>
        /// <param name="sellerId">Identifies a selling partner, ensuring output is relevant to that seller&#39;s inventory. Relevant sellerId specified by string(14).</param>
        /// <param name="keywords">A comma-separated list of words or phrases to search for in the Amazon catalog. Provide an exact search term, such as a product title, as keywords. Nonexact search terms, such as a product category, might yield a large number of results. Use keyword filters to refine your search. If sellerId is specified, you can optionally search using SKUs.</param>
        /// <param name="brandNames">A comma-delimited list of brand names that you can use to filter results by brand.</param>
        /// <param name="classificationIds">A comma-delimited list of classification identifiers that you can use to filter results by classification, such as product category.</param>
        /// <param name="pageSize">Determines the maximum number of results to return. If not specified, the operation returns a pageSize of 10. Maximum allowed: 20</param>
        /// <param name="pageToken">Returns the next page of results.</param>
        /// <param name="keywordsLocale">Keyword locale for localization, example: en_US.</param>
        /// <returns>ItemSearchResults</returns>
        public ItemSearchResults SearchCatalogItems(System.Collections.Generic.List<string> marketplaceIds, System.Collections.Generic.List<string> identifiers = null, string identifiersType = null, System.Collections.Generic.List<string> includedData = null, string locale = null, string sellerId = null, System.Collections.Generic.List<string> keywords = null, System.Collections.Generic.List<string> brandNames = null, System.Collections.Generic.List<string> classificationIds = null, int? pageSize = null, string pageToken = null, string keywordsLocale = null)
        {
            // Same request as the options overload; only the way arguments are supplied differs.
            ApiResponse<ItemSearchResults> localVarResponse = SearchCatalogItemsWithHttpInfo(marketplaceIds, identifiers, identifiersType, includedData, locale, sellerId, keywords, brandNames, classificationIds, pageSize, pageToken, keywordsLocale);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Search for and return a list of Amazon catalog items and associated information either by identifier or by keywords. 
        /// </summary>
        /// <param name="marketplaceIds">A comma-separated list of marketplace identifiers.</param>
        /// <param name="identifiers">A comma-separated list of identifiers for an item in the Amazon catalog.</param>
        /// <param name="identifiersType">Type of product identifiers that you can use to get information about items in the Amazon catalog.</param>
        /// <param name="includedData">A comma-separated list of data sets to include in the response. Default: Summaries.</param>
        /// <param name="locale">Locale for localization, example: en_US.</param>
        /// <param name="sellerId">Identifies a selling partner, ensuring output is relevant to that seller&#39;s inventory. Relevant sellerId specified by string(14).</param>
        /// <param name="keywords">A comma-separated list of words or phrases to search for in the Amazon catalog. Provide an exact search term, such as a product title, as keywords. Nonexact search terms, such as a product category, might yield a large number of results. Use keyword filters to refine your search. If sellerId is specified, you can optionally search using SKUs.</param>
        /// <param name="brandNames">A comma-delimited list of brand names that you can use to filter results by brand.</param>
        /// <param name="classificationIds">A comma-delimited list of classification identifiers that you can use to filter results by classification, such as product category.</param>
        /// <param name="pageSize">Determines the maximum number of results to return. If not specified, the operation returns a pageSize of 10. Maximum allowed: 20</param>
        /// <param name="pageToken">Returns the next page of results.</param>
        /// <param name="keywordsLocale">Keyword locale for localization, example: en_US.</param>
        /// <returns>ApiResponse of ItemSearchResults</returns>
        public ApiResponse<ItemSearchResults> SearchCatalogItemsWithHttpInfo(System.Collections.Generic.List<string> marketplaceIds, System.Collections.Generic.List<string> identifiers = null, string identifiersType = null, System.Collections.Generic.List<string> includedData = null, string locale = null, string sellerId = null, System.Collections.Generic.List<string> keywords = null, System.Collections.Generic.List<string> brandNames = null, System.Collections.Generic.List<string> classificationIds = null, int? pageSize = null, string pageToken = null, string keywordsLocale = null)
        {
            // verify the required parameter 'marketplaceIds' is set
            if (marketplaceIds == null)
                throw new AmazonApiException(400, "Missing required parameter 'marketplaceIds' when calling CatalogApi->SearchCatalogItems");

            // Only marketplaceIds is required; every other filter is sent only when non-null.
            var localVarPath = "/catalog/v0/items";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Copied so the per-call headers stay local to this request.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // With an empty list the client chooses its default; this GET has no body.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
            "application/json"
                    };
            // JSON only, matching the ItemSearchResults deserialization below.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            localVarPathParams.Add("format", "json");
            // Query entries are added in parameter order; each name appears at most once.
            if (marketplaceIds != null) localVarQueryParams.Add("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds)); // query parameter
            if (identifiers != null) localVarQueryParams.Add("identifiers", Configuration.ApiClient.ParameterToString(identifiers)); // query parameter
            if (identifiersType != null) localVarQueryParams.Add("identifiersType", Configuration.ApiClient.ParameterToString(identifiersType)); // query parameter
            if (includedData != null) localVarQueryParams.Add("includedData", Configuration.ApiClient.ParameterToString(includedData)); // query parameter
            if (locale != null) localVarQueryParams.Add("locale", Configuration.ApiClient.ParameterToString(locale)); // query parameter
            if (sellerId != null) localVarQueryParams.Add("sellerId", Configuration.ApiClient.ParameterToString(sellerId)); // query parameter
            if (keywords != null) localVarQueryParams.Add("keywords", Configuration.ApiClient.ParameterToString(keywords)); // query parameter
            if (brandNames != null) localVarQueryParams.Add("brandNames", Configuration.ApiClient.ParameterToString(brandNames)); // query parameter
            if (classificationIds != null) localVarQueryParams.Add("classificationIds", Configuration.ApiClient.ParameterToString(classificationIds)); // query parameter
            // pageSize is sent as given; no range is enforced here, so out-of-range values reach
            // the service.
            if (pageSize != null) localVarQueryParams.Add("pageSize", Configuration.ApiClient.ParameterToString(pageSize)); // query parameter
            // Pass the token from a previous result to fetch the following page; null asks for the
            // first page.
            if (pageToken != null) localVarQueryParams.Add("pageToken", Configuration.ApiClient.ParameterToString(pageToken)); // query parameter
            if (keywordsLocale != null) localVarQueryParams.Add("keywordsLocale", Configuration.ApiClient.ParameterToString(keywordsLocale)); // query parameter

            // authentication (AWSAuthentication) required
            if (!String.IsNullOrEmpty(Configuration.AWSAccessKey))
            {
                // Indexer replaces a token already present in the default headers rather than
                // adding a duplicate.
                localVarHeaderParams["x-amz-access-token"] = Configuration.AWSAccessKey;
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // Read before the factory so the status survives when no exception is raised.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // Without a factory, error responses are returned as data rather than thrown.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SearchCatalogItems", localVarResponse);
                if (exception != null) throw exception;
            }

            // Multi-value headers are comma-joined; duplicate header names make ToDictionary
            // throw.
            return new ApiResponse<ItemSearchResults>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (ItemSearchResults)Configuration.ApiClient.Deserialize(localVarResponse, typeof(ItemSearchResults)));
        }

        //<summary>
        // Options for the Search Catalog ouput data
        // API reference: https://github.com/amzn/selling-partner-api-docs/blob/main/references/catalog-items-api/catalogItemsV20220401.md#query-parameters
        //</summary>
        public class SearchCatalogOptions
        {
            /// <summary>
            /// A comma-separated list of datasets to include in the response.
            /// Default value: summaries.
            /// List of datasets you can include in the response.
            /// Possible values: attributes, classifications, dimensions, identifiers, images, productTypes, salesRanks, summaries, variations, vendorDetails.
            /// </summary>
            /// <value>A comma-separated list of data sets to include in the response. Default: Summaries.</value>
            public System.Collections.Generic.List<string> IncludedData { get; set; }

            /// <summary>
            /// Locale for localization, example: en_US.
            /// Locale value determines the localization for attribute names and values. For example, if 
            /// you use the it_IT locale, all localizable attribute names and values are translated to 
            /// Italian (where available). The default locale is en_US if a value is not provided. See 
            /// Confluence page for information about making catalog requests in localized languages.
            /// </summary>
            /// <value>Locale for localization, example: en_US.</value>
            public string Locale { get; set; }

            /// <summary>
            /// Identifies a selling partner, ensuring output is relevant to that seller&#39;s inventory.
            /// Relevant sellerId specified by string(14).
            /// </summary>
            public string SellerId { get; set; }

            /// <summary>
            /// A comma-separated list of words or phrases to search for in the Amazon catalog. 
            /// Provide an exact search term, such as a product title, as keywords. 
            /// Nonexact search terms, such as a product category, might yield a large number of results.
            /// Use keyword filters to refine your search.
            /// If sellerId is specified, you can optionally search using SKUs.
            /// </summary>
            public System.Collections.Generic.List<string> Keywords { get; set; }

            /// <summary>
            /// A comma-delimited list of brand names that you can use to filter results by brand.
            /// </summary>
            public System.Collections.Generic.List<string> BrandNames { get; set; }

            /// <summary>
            /// A comma-delimited list of classification identifiers that you can use to filter results by classification, such as product category.
            /// </summary>
            public System.Collections.Generic.List<string> ClassificationIds { get; set; }

            /// <summary>
            /// Keyword locale for localization, example: en_US.
            /// </summary>
            /// <value>Keyword locale for localization, example: en_US.</value>
            public string KeywordsLocale { get; set; }

            /// <summary>
            /// The page to fetch; set by the paging callers from the previous result.
            /// </summary>
            public string PageToken { get; set; }

            //<summary>
            // Search Options constructor 
            //</summary> 
            public SearchCatalogOptions(
                 System.Collections.Generic.List<string> includedData = null, /// <param name="includedData">A comma-separated list of data sets to include in the response. Default: Summaries.</param>
                 string locale = null, /// <param name="locale">Locale for localization, example: en_US.</param>
                 string sellerId = null, /// <param name="sellerId">Identifies a selling partner, ensuring output is relevant to that seller&#39;s inventory. Relevant sellerId specified by string(14).</param>
                 System.Collections.Generic.List<string> keywords = null, /// <param name="keywords">A comma-separated list of words or phrases to search for in the Amazon catalog. Provide an exact search term, such as a product title, as keywords. Nonexact search terms, such as a product category, might yield a large number of results. Use keyword filters to refine your search. If sellerId is specified, you can optionally search using SKUs.</param>
                 System.Collections.Generic.List<string> brandNames = null, /// <param name="brandNames">A comma-delimited list of brand names that you can use to filter results by brand.</param>
                 System.Collections.Generic.List<string> classificationIds = null, /// <param name="classificationIds">A comma-delimited list of classification identifiers that you can use to filter results by classification, such as product category.</param>
                 string keywordsLocale = null /// <param name="keywordsLocale">Keyword locale for localization, example: en_US.</param>
            )
            {
                // Lists are stored by reference, so later changes to the caller's list show up in
                // the request.
                this.IncludedData = includedData;
                this.Locale = locale;
                this.SellerId = sellerId;
                this.Keywords = keywords;
                this.BrandNames = brandNames;
                this.ClassificationIds = classificationIds;
                this.KeywordsLocale = keywordsLocale;
            }

            /// <summary>
            /// Replaces any IncludedData already set; identifiers and summaries are always
            /// included, the other three only when their flag is true. Example: all flags false
            /// gives just identifiers and summaries.
            /// </summary>
            public void SetIncludeData_DefaultDetails(bool x_IncludeImages = true, bool x_SalesRank = true, bool x_IncludeRelationships = true)
            {
                this.IncludedData = new List<string>();
                if(x_IncludeImages == true)
                    this.IncludedData.Add("images");
                IncludedData.Add("identifiers");
                IncludedData.Add("summaries");
                if (x_SalesRank == true)
                    IncludedData.Add("salesRanks");
                if (x_IncludeRelationships == true)
                    IncludedData.Add("relationships");
            }
            /// <summary>
            /// All defaults are on, so the result asks for five datasets and leaves locale, seller
            /// and keyword filters null.
            /// </summary>
            public static SearchCatalogOptions CreateDefault()
            {
                var _SearchOptions = new SearchCatalogOptions();
                _SearchOptions.SetIncludeData_DefaultDetails();
                
                return _SearchOptions;
            }
        }
    }
}
