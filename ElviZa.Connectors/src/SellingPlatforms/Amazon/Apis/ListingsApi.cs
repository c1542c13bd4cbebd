using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Amazon.Client;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Listing;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class ListingsApi : ApiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListingsApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public ListingsApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // Returns the live dictionary held by Configuration, not a copy, so changes made
            // through it affect every later request built from that configuration.
            return this.Configuration.DefaultHeader;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        /// <returns></returns>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // Forwards to Configuration, so the header is added for all calls that share that
            // configuration, not only this API instance.
            this.Configuration.AddDefaultHeader(key, value);
        }

        /// <summary>
        /// Delete a listings item for a selling partner. **Note:** This operation deletes the listings item without additional confirmation. Make sure that your logic checks the correct SKU before deleting any listings item. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sellerId">A selling partner identifier, such as a merchant account or vendor code.</param>
        /// <param name="sku">A selling partner provided identifier for a particular product. SKU refers to &#x60;sellerSku&#x60; in the Selling Partner API.</param>
        /// <param name="marketplaceIds">The marketplace ID for the marketplace in which the listings item is offered. To find the ID for your marketplace, refer to [Marketplace IDs](https://developer-docs.amazon.com/sp-api/docs/marketplace-ids).</param>
        /// <param name="issueLocale">Locale for issue localizations. When not provided, the default language code of the first marketplace is used. [`issueLocale`](https://developer-docs.amazon.com/sp-api/docs/listings-items-api-v2021-08-01-reference#issuelocale) overrides the `x-amzn-locale` header value.  Examples: &#x60;en_US&#x60;, &#x60;fr_CA&#x60;, &#x60;fr_FR&#x60;. Localized messages default to &#x60;en_US&#x60; when a localization is not available in the specified locale.</param>
        /// <returns>ListingsItemSubmissionResponse</returns>
        public ListingsItemSubmissionResponse DeleteListingsItem(string sellerId, string sku, List<string> marketplaceIds, string issueLocale = default(string))
        {
            // This wrapper keeps only the response body; the call deletes without any confirmation
            // step, so the sku and marketplace list passed here must already be checked by the
            // caller.
            ApiResponse<ListingsItemSubmissionResponse> localVarResponse = DeleteListingsItemWithHttpInfo(sellerId, sku, marketplaceIds, issueLocale);
            // Data can be null if the response carried no body, and this method passes that on
            // without checking.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns details about a listings item for a selling partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sellerId">A selling partner identifier, such as a merchant account or vendor code.</param>
        /// <param name="sku">A selling partner provided identifier for a product.</param>
        /// <param name="marketplaceIds">The marketplace ID for the marketplace in which the listings item is offered. To find the ID for your marketplace, refer to [Marketplace IDs](https://developer-docs.amazon.com/sp-api/docs/marketplace-ids).</param>
        /// <param name="issueLocale">Locale for issue localizations. When not provided, the default language code of the first marketplace is used. [`issueLocale`](https://developer-docs.amazon.com/sp-api/docs/listings-items-api-v2021-08-01-reference#issuelocale) overrides the `x-amzn-locale` header value.  Examples: &#x60;en_US&#x60;, &#x60;fr_CA&#x60;, &#x60;fr_FR&#x60;. Localized messages default to &#x60;en_US&#x60; when a localization is not available in the specified locale.</param>
        /// <param name="includedData">A comma-delimited list of types of information to include in the response. If this value is not provided, the API returns &#x60;summaries&#x60; information.  Examples: &#x60;attributes&#x60;, &#x60;issues&#x60;, &#x60;offers&#x60;, &#x60;fulfillmentAvailability&#x60;, &#x60;procurement&#x60;, &#x60;relationships&#x60;, &#x60;productTypes&#x60;, &#x60;summaries&#x60;.</param>
        /// <returns>Item</returns>
        public Item GetListingsItem(string sellerId, string sku, List<string> marketplaceIds, string issueLocale = default(string), List<string> includedData = default(List<string>))
        {
            // When includedData is null the service decides which data sets are returned, so
            // callers reading attributes, issues or offers from the result must request them
            // explicitly.
            ApiResponse<Item> localVarResponse = GetListingsItemWithHttpInfo(sellerId, sku, marketplaceIds, issueLocale, includedData);
            // The returned Item only carries the data sets that were requested; sections that were
            // not asked for are absent rather than empty.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Partially update (patch) a listings item for a selling partner. **Note:** This operation replaces existing values of patched attributes with new values if the existing and new values are different. If the new value for patched attribute is the same as an existing value, the attribute value is unchanged. Patched values replace existing values in full. You can&#39;t partially patch array or object values. To avoid unexpectedly deleting values for other attributes, we recommend [replacing a listings item](https://developer-docs.amazon.com/sp-api/docs/listings-items-api-v2021-08-01-reference#putlistingsitem). To replace a listings item, given the current state, use &#39;replace&#39; for each attribute or array index you want to change, &#39;add&#39; to add a new object in an array that doesn&#39;t currently exist, and &#39;remove&#39; to delete an existing object in an array. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sellerId">A selling partner identifier, such as a merchant account or vendor code.</param>
        /// <param name="sku">A selling partner provided identifier for a particular product. SKU refers to &#x60;sellerSku&#x60; in the Selling Partner API.</param>
        /// <param name="marketplaceIds">The marketplace ID for the marketplace in which the listings item is offered. To find the ID for your marketplace, refer to [Marketplace IDs](https://developer-docs.amazon.com/sp-api/docs/marketplace-ids).</param>
        /// <param name="body">The request body for the &#x60;patchListingsItem&#x60; operation.</param>
        /// <param name="includedData">A comma-delimited list of data sets to include in the response. Default: &#x60;issues&#x60;.</param>
        /// <param name="mode">The mode of operation for the request. (Default: &#x60;VALIDATION_PREVIEW&#x60;)  **Possible values:**  * &#x60;VALIDATION_PREVIEW&#x60;: Returns validation issues that identify potential problems with the request, without processing the request. * &#x60;LISTING&#x60;: Fully processes the request, updating the listings item. * &#x60;LISTING_OFFER_ONLY&#x60;: Fully processes the request, updating the listings item and filtering out any issues that don&#39;t apply for &#x60;LISTING_OFFER_ONLY&#x60; mode. * &#x60;LISTING_PRODUCT_ONLY&#x60;: Fully processes the request, updating the listings item and filtering out any issues that don&#39;t apply for &#x60;LISTING_PRODUCT_ONLY&#x60; mode.</param>
        /// <param name="issueLocale">Locale for issue localizations. When not provided, the default language code of the first marketplace is used. [&#x60;issueLocale&#x60;](https://developer-docs.amazon.com/sp-api/docs/listings-items-api-v2021-08-01-reference#issuelocale) overrides the &#x60;x-amzn-locale&#x60; header value.  Examples: &#x60;en_US&#x60;, &#x60;fr_CA&#x60;, &#x60;fr_FR&#x60;. Localized messages default to &#x60;en_US&#x60; when a localization is not available in the specified locale.</param>
        /// <returns>ListingsItemSubmissionResponse</returns>
        public ListingsItemSubmissionResponse PatchListingsItem(string sellerId, string sku, List<string> marketplaceIds, ListingsItemPatchRequest body, List<string> includedData = default(List<string>), string mode = default(string), string issueLocale = default(string))
        {
            // When mode is left null the request is sent without it, and the documented default is
            // a validation preview, so nothing is changed on the listing unless a processing mode
            // is passed.
            ApiResponse<ListingsItemSubmissionResponse> localVarResponse = PatchListingsItemWithHttpInfo(sellerId, sku, marketplaceIds, body, includedData, mode, issueLocale);
            // Patched values replace whole arrays and objects, so the body must hold the full
            // value of every attribute it touches.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Creates a new or fully-updates an existing listings item for a selling partner.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sellerId">A selling partner identifier, such as a merchant account or vendor code.</param>
        /// <param name="sku">A selling partner provided identifier for a particular product. SKU refers to &#x60;sellerSku&#x60; in the Selling Partner API.</param>
        /// <param name="marketplaceIds">The marketplace ID for the marketplace in which the listings item is offered. To find the ID for your marketplace, refer to [Marketplace IDs](https://developer-docs.amazon.com/sp-api/docs/marketplace-ids).</param>
        /// <param name="body">The request body for the &#x60;putListingsItem&#x60; operation.</param>
        /// <param name="includedData">A comma-delimited list of data sets to include in the response. Default: &#x60;issues&#x60;.</param>
        /// <param name="mode">The mode of operation for the request. (Default: &#x60;VALIDATION_PREVIEW&#x60;)  **Possible values:**  * &#x60;VALIDATION_PREVIEW&#x60;: Returns validation issues that identify potential problems with the request, without processing the request. * &#x60;LISTING&#x60;: Fully processes the request, updating the listings item. * &#x60;LISTING_OFFER_ONLY&#x60;: Fully processes the request, updating the listings item and filtering out any issues that don&#39;t apply for &#x60;LISTING_OFFER_ONLY&#x60; mode. * &#x60;LISTING_PRODUCT_ONLY&#x60;: Fully processes the request, updating the listings item and filtering out any issues that don&#39;t apply for &#x60;LISTING_PRODUCT_ONLY&#x60; mode.</param>
        /// <param name="issueLocale">Locale for issue localizations. When not provided, the default language code of the first marketplace is used. [&#x60;issueLocale&#x60;](https://developer-docs.amazon.com/sp-api/docs/listings-items-api-v2021-08-01-reference#issuelocale) overrides the &#x60;x-amzn-locale&#x60; header value.  Examples: &#x60;en_US&#x60;, &#x60;fr_CA&#x60;, &#x60;fr_FR&#x60;. Localized messages default to &#x60;en_US&#x60; when a localization is not available in the specified locale.</param>
        /// <returns>ListingsItemSubmissionResponse</returns>
        public ListingsItemSubmissionResponse PutListingsItem(string sellerId, string sku, List<string> marketplaceIds, ListingsItemPutRequest body, List<string> includedData = default(List<string>), string mode = default(string), string issueLocale = default(string))
        {
            // Put replaces the listings item as a whole, so attributes left out of the body are
            // not kept; as with patch, a null mode falls back to validation preview only.
            ApiResponse<ListingsItemSubmissionResponse> localVarResponse = PutListingsItemWithHttpInfo(sellerId, sku, marketplaceIds, body, includedData, mode, issueLocale);
            // The submission response reports the outcome and issues of the request; a successful
            // call does not by itself mean the listing was updated when only previewing.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Search for and return a list of Amazon listings items and their respective details.
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sellerId">A selling partner identifier, such as a merchant account or vendor code.</param>
        /// <param name="marketplaceIds">A comma-delimited list of Amazon marketplace identifiers for the request. Identifies the marketplaces to search.</param>
        /// <param name="identifiers">A comma-delimited list of product, item, or SKU identifiers that are used to filter the response. When used, &#x60;identifiersType&#x60; must also be specified. All values provided in this property must be of the same type as that indicated in the &#x60;identifiersType&#x60; property (for example, if searching by ASIN, all identifiers must be an ASIN).</param>
        /// <param name="identifiersType">The type of value being used for the &#x60;identifiers&#x60; property. When used, &#x60;identifiers&#x60; must also be specified.</param>
        /// <param name="options">The optional filters for the search.</param>
        /// <param name="pageSize">Amount of result which will be returned per page. For listingsitemssearch, min value: 1, max value: 20, default value set to: 10</param>
        /// <param name="pageToken">Indicates the page of results that you want to retrieve when there are nextToken value is not null. Note: Requests with the &#x60;pageToken&#x60; parameter should keep the value of all parameters with the same value as the request that generated the &#x60;pageToken&#x60;. If you are requesting all value then pass "reset" else pass "null" for no effect</param>
        /// <returns>ItemSearchResults</returns>
        public ItemSearchResults SearchListingsItems(string sellerId, List<string> marketplaceIds, List<string> identifiers = default(List<string>), string identifiersType = default(string), SearchListingItemsOptions options = default(SearchListingItemsOptions), int? pageSize = default(int?), string pageToken = default(string), AmazonCallOptions callOptions = default(AmazonCallOptions))
        {
            // A null options object is replaced by an empty one, so every filter below reads as
            // null and is passed on as not set; callers may omit options entirely without a null
            // check failing on the property reads.
            options = options ?? new SearchListingItemsOptions();
            // Named arguments are used because the underlying call takes many adjacent parameters
            // of the same type, such as the four dates and three string lists; passing by position
            // would let a reorder swap filters silently.
            ApiResponse<ItemSearchResults> localVarResponse =
                SearchListingsItemsWithHttpInfo(
                    sellerId: sellerId,
                    marketplaceIds: marketplaceIds,
                    issueLocale: options.IssueLocale,
                    includedData: options.IncludedData,
                    identifiers: identifiers,
                    identifiersType: identifiersType,
                    createdAfter: options.CreatedAfter,
                    createdBefore: options.CreatedBefore,
                    lastUpdatedAfter: options.LastUpdatedAfter,
                    lastUpdatedBefore: options.LastUpdatedBefore,
                    pageSize: pageSize,
                    pageToken: pageToken ?? options.PageToken,
                    withIssueSeverity: options.WithIssueSeverity,
                    withStatus: options.WithStatus,
                    withoutStatus: options.WithoutStatus,
                    sortBy: options.SortBy,
                    sortOrder: options.SortOrder,
                    packageHierarchySku: options.PackageHierarchySku,
                    variationParentSku: options.VariationParentSku,
                    callOptions: callOptions
                );

            // Only the deserialized body is returned; status code and headers from the response
            // are dropped, so callers needing them must use the WithHttpInfo variant directly.
            return localVarResponse.Data;
        }
        /// <summary>
        /// Search listings items by identifiers of one type; the page comes from options.PageToken.
        /// </summary>
        public ItemSearchResults SearchListingsItems(string sellerId, List<string> marketplaceIds, List<string> identifiers, IdentifiersType identifiersType, SearchListingItemsOptions options)
        {
            return SearchListingsItems(sellerId, marketplaceIds, identifiers, identifiersType.ToString(), options);
        }

        /// <summary>
        /// Search all listings items of the seller; the page comes from options.PageToken.
        /// </summary>
        public ItemSearchResults SearchListingsItems(string sellerId, List<string> marketplaceIds, SearchListingItemsOptions options)
        {
            return SearchListingsItems(sellerId, marketplaceIds, identifiers: null, options: options);
        }

        /// <summary>
        /// Delete a listings item for a selling partner.
        /// </summary>
        /// <returns>ApiResponse of ListingsItemSubmissionResponse</returns>
        public ApiResponse<ListingsItemSubmissionResponse> DeleteListingsItemWithHttpInfo(string sellerId, string sku, List<string> marketplaceIds, string issueLocale = default(string))
        {
            var localVarPathParams = ItemPathParams("DeleteListingsItem", sellerId, sku, marketplaceIds);
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            localVarQueryParams.Add(new KeyValuePair<String, String>("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds))); // query parameter
            if (issueLocale != null) localVarQueryParams.Add(new KeyValuePair<String, String>("issueLocale", Configuration.ApiClient.ParameterToString(issueLocale))); // query parameter
            return CallSpApi<ListingsItemSubmissionResponse>("DeleteListingsItem", "/listings/2021-08-01/items/{sellerId}/{sku}", Method.DELETE, localVarPathParams, localVarQueryParams, null);
        }

        /// <summary>
        /// Returns details about a listings item for a selling partner.
        /// </summary>
        /// <returns>ApiResponse of Item</returns>
        public ApiResponse<Item> GetListingsItemWithHttpInfo(string sellerId, string sku, List<string> marketplaceIds, string issueLocale = default(string), List<string> includedData = default(List<string>))
        {
            var localVarPathParams = ItemPathParams("GetListingsItem", sellerId, sku, marketplaceIds);
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            localVarQueryParams.Add(new KeyValuePair<String, String>("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds))); // query parameter
            if (issueLocale != null) localVarQueryParams.Add(new KeyValuePair<String, String>("issueLocale", Configuration.ApiClient.ParameterToString(issueLocale))); // query parameter
            if (includedData != null) localVarQueryParams.Add(new KeyValuePair<String, String>("includedData", Configuration.ApiClient.ParameterToString(includedData))); // query parameter
            return CallSpApi<Item>("GetListingsItem", "/listings/2021-08-01/items/{sellerId}/{sku}", Method.GET, localVarPathParams, localVarQueryParams, null);
        }

        /// <summary>
        /// Partially update (patch) a listings item for a selling partner.
        /// </summary>
        /// <returns>ApiResponse of ListingsItemSubmissionResponse</returns>
        public ApiResponse<ListingsItemSubmissionResponse> PatchListingsItemWithHttpInfo(string sellerId, string sku, List<string> marketplaceIds, ListingsItemPatchRequest body, List<string> includedData = default(List<string>), string mode = default(string), string issueLocale = default(string))
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new AmazonApiException(400, "Missing required parameter 'body' when calling ListingsApi->PatchListingsItem");
            var localVarPathParams = ItemPathParams("PatchListingsItem", sellerId, sku, marketplaceIds);
            var localVarQueryParams = SubmissionQueryParams(marketplaceIds, includedData, mode, issueLocale);
            return CallSpApi<ListingsItemSubmissionResponse>("PatchListingsItem", "/listings/2021-08-01/items/{sellerId}/{sku}", Method.PATCH, localVarPathParams, localVarQueryParams, body);
        }

        /// <summary>
        /// Creates a new or fully-updates an existing listings item for a selling partner.
        /// </summary>
        /// <returns>ApiResponse of ListingsItemSubmissionResponse</returns>
        public ApiResponse<ListingsItemSubmissionResponse> PutListingsItemWithHttpInfo(string sellerId, string sku, List<string> marketplaceIds, ListingsItemPutRequest body, List<string> includedData = default(List<string>), string mode = default(string), string issueLocale = default(string))
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new AmazonApiException(400, "Missing required parameter 'body' when calling ListingsApi->PutListingsItem");
            var localVarPathParams = ItemPathParams("PutListingsItem", sellerId, sku, marketplaceIds);
            var localVarQueryParams = SubmissionQueryParams(marketplaceIds, includedData, mode, issueLocale);
            return CallSpApi<ListingsItemSubmissionResponse>("PutListingsItem", "/listings/2021-08-01/items/{sellerId}/{sku}", Method.PUT, localVarPathParams, localVarQueryParams, body);
        }

        /// <summary>
        /// Search for and return a list of Amazon listings items and their respective details.
        /// </summary>
        /// <returns>ApiResponse of ItemSearchResults</returns>
        public ApiResponse<ItemSearchResults> SearchListingsItemsWithHttpInfo(string sellerId, List<string> marketplaceIds, string issueLocale = default(string), List<string> includedData = default(List<string>), List<string> identifiers = default(List<string>), string identifiersType = default(string), DateTime? createdAfter = default(DateTime?), DateTime? createdBefore = default(DateTime?), DateTime? lastUpdatedAfter = default(DateTime?), DateTime? lastUpdatedBefore = default(DateTime?), int? pageSize = default(int?), string pageToken = default(string), List<string> withIssueSeverity = default(List<string>), List<string> withStatus = default(List<string>), List<string> withoutStatus = default(List<string>), string sortBy = default(string), string sortOrder = default(string), string packageHierarchySku = default(string), string variationParentSku = default(string), AmazonCallOptions callOptions = default(AmazonCallOptions))
        {
            // verify the required parameters 'sellerId' and 'marketplaceIds' are set
            if (sellerId == null)
                throw new AmazonApiException(400, "Missing required parameter 'sellerId' when calling ListingsApi->SearchListingsItems");
            if (marketplaceIds == null)
                throw new AmazonApiException(400, "Missing required parameter 'marketplaceIds' when calling ListingsApi->SearchListingsItems");
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("sellerId", Configuration.ApiClient.ParameterToString(sellerId)); // path parameter
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Query entries in the order of the parameters; each is sent only when set.
            var localVarQuery = new List<KeyValuePair<String, Object>>() {
                new KeyValuePair<String, Object>("marketplaceIds", marketplaceIds),
                new KeyValuePair<String, Object>("issueLocale", issueLocale),
                new KeyValuePair<String, Object>("includedData", includedData),
                new KeyValuePair<String, Object>("identifiers", identifiers),
                new KeyValuePair<String, Object>("identifiersType", identifiersType),
                new KeyValuePair<String, Object>("variationParentSku", variationParentSku),
                new KeyValuePair<String, Object>("packageHierarchySku", packageHierarchySku),
                new KeyValuePair<String, Object>("createdAfter", createdAfter),
                new KeyValuePair<String, Object>("createdBefore", createdBefore),
                new KeyValuePair<String, Object>("lastUpdatedAfter", lastUpdatedAfter),
                new KeyValuePair<String, Object>("lastUpdatedBefore", lastUpdatedBefore),
                new KeyValuePair<String, Object>("withIssueSeverity", withIssueSeverity),
                new KeyValuePair<String, Object>("withStatus", withStatus),
                new KeyValuePair<String, Object>("withoutStatus", withoutStatus),
                new KeyValuePair<String, Object>("sortBy", sortBy),
                new KeyValuePair<String, Object>("sortOrder", sortOrder),
                new KeyValuePair<String, Object>("pageSize", pageSize),
                new KeyValuePair<String, Object>("pageToken", pageToken),
            };
            foreach (var param in localVarQuery)
                if (param.Value != null) localVarQueryParams.Add(new KeyValuePair<String, String>(param.Key, Configuration.ApiClient.ParameterToString(param.Value))); // query parameter
            return CallSpApi<ItemSearchResults>("SearchListingsItems", "/listings/2021-08-01/items/{sellerId}", Method.GET, localVarPathParams, localVarQueryParams, null, callOptions);
        }

        /// <summary>
        /// Checks the parameters every call on a single listings item requires and returns its path parameters.
        /// </summary>
        private Dictionary<String, String> ItemPathParams(string operation, string sellerId, string sku, List<string> marketplaceIds)
        {
            if (sellerId == null)
                throw new AmazonApiException(400, "Missing required parameter 'sellerId' when calling ListingsApi->" + operation);
            if (sku == null)
                throw new AmazonApiException(400, "Missing required parameter 'sku' when calling ListingsApi->" + operation);
            if (marketplaceIds == null)
                throw new AmazonApiException(400, "Missing required parameter 'marketplaceIds' when calling ListingsApi->" + operation);
            var localVarPathParams = new Dictionary<String, String>();
            localVarPathParams.Add("sellerId", Configuration.ApiClient.ParameterToString(sellerId)); // path parameter
            localVarPathParams.Add("sku", Configuration.ApiClient.ParameterToString(sku)); // path parameter
            return localVarPathParams;
        }

        /// <summary>
        /// Query parameters of the put and patch calls.
        /// </summary>
        private List<KeyValuePair<String, String>> SubmissionQueryParams(List<string> marketplaceIds, List<string> includedData, string mode, string issueLocale)
        {
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            localVarQueryParams.Add(new KeyValuePair<String, String>("marketplaceIds", Configuration.ApiClient.ParameterToString(marketplaceIds))); // query parameter
            if (includedData != null) localVarQueryParams.Add(new KeyValuePair<String, String>("includedData", Configuration.ApiClient.ParameterToString(includedData))); // query parameter
            if (mode != null) localVarQueryParams.Add(new KeyValuePair<String, String>("mode", Configuration.ApiClient.ParameterToString(mode))); // query parameter
            if (issueLocale != null) localVarQueryParams.Add(new KeyValuePair<String, String>("issueLocale", Configuration.ApiClient.ParameterToString(issueLocale))); // query parameter
            return localVarQueryParams;
        }
    }
}
