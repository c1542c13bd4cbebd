/*
 * Pages through Amazon listing search results via ListingsApi and merges every page into the first
 * one. Each search fetches the first page, then keeps asking for the next page while the last one
 * had items and a nonblank PageToken, appending the items with MergeResults. The identifier
 * overload retries a later page after a 429 error, SearchListingsItemsSafe wraps the whole paging
 * run in a SafeRunner, and the plain overload does neither. All three borrow the caller's options
 * object for the page token and put the starting token back when they return normally.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Listing;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    /// <summary>
    /// Listing Service class
    /// </summary>
    public partial class ListingService
    {
        /// <summary>
        /// API Class
        /// </summary>
        private ListingsApi listingApi;
        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="configuration"></param>
        public ListingService(AmazonConfiguration configuration)
        {
            // The property is public and settable, so callers can replace the API after
            // construction.
            this.ListingAPI = new ListingsApi(configuration);
        }
        /// <summary>
        /// ListingApi property
        /// </summary>
        public ListingsApi ListingAPI { get => listingApi; set => listingApi = value; }

        /// <summary>
        /// Search for listing items
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public ItemSearchResults SearchListingsItems(string sellerId, List<string> marketplaceIds, List<string> identifiers, IdentifiersType identifiersType, ListingsApi.SearchListingItemsOptions options = null)
        {
            ItemSearchResults resultsource;
            ItemSearchResults resulttarget;
            string startPageToken = options?.PageToken;
            // Only the first page is requested with the identifiers; later pages use the overload
            // without them and rely on the page token alone.
            resulttarget = resultsource = ListingAPI.SearchListingsItems(sellerId, marketplaceIds, identifiers, identifiersType, options);
            if (resultsource != null && resultsource.Items != null && resultsource.Items.Count > 0)
            {
                // Continues while the last page had at least one item and a nonblank token.
                // Example: pages of 10, 10 and 0 items stop after the third call.
                while (resultsource.Items.Count > 0 && resultsource.PageToken != null && string.IsNullOrWhiteSpace(resultsource.PageToken) == false)
                {
                    options = options == null ? new ListingsApi.SearchListingItemsOptions() : options;
                    options.PageToken = resultsource.PageToken;
                    // Retries the same page until it succeeds. A 429 response waits one second and
                    // tries again with no retry limit, while any other ApiException leaves the
                    // method with paging unfinished and the options token not restored.
                    while (true)
                    {
                        try
                        {
                            resultsource = ListingAPI.SearchListingsItems(sellerId, marketplaceIds, options);
                            break;
                        }
                        catch (ElviZa.Connectors.SellingPlatforms.Amazon.ApiException apiex)
                        {
                          if ((int)apiex.ErrorCode == 429)
                                System.Threading.Thread.Sleep(1000);
                          else
                                throw;
                        }
                    }                    
                    // The merge also copies the new page's Pagination onto resulttarget.
                    MergeResults(resultsource, resulttarget);
                }
            }
            if (options != null)
                options.PageToken = startPageToken;
            return resulttarget;
        }
        /// <summary>
        /// Search for listing items dealing with TooManyRequests Error
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public ItemSearchResults SearchListingsItemsSafe(string sellerId, List<string> marketplaceIds, List<string> identifiers, IdentifiersType identifiersType, ListingsApi.SearchListingItemsOptions options = null, StatusPublisherHelper sph = null)
        {
        
            // Kept so each run can start from the caller's options object and its first token.
            var startOptions = options;
            string startPageToken = options?.PageToken;
            var sr = new SafeRunner();
            if (sph != null)
                sr.SetStatusPublisher(sph);

            // Runner timing and the retry limit are set before the paging function is attached;
            // the value Run returns is cast to ItemSearchResults.
            sr.SetSleepy(TimeSpan.FromMilliseconds(500));
            sr.SetWaitRetry(TimeSpan.FromMilliseconds(1000));
            sr.SetMaxRetry(15);

            return  (ItemSearchResults) sr
                .SetFunSuperior((reco, reportpublisher) =>
                {
                    // Each run builds a new result from page one, so a rerun never appends to a
                    // partial result left by an earlier run.
                    ItemSearchResults resulttarget = null;
                    ItemSearchResults resultsource;
                    options = startOptions;
                    if (options != null)
                        options.PageToken = startPageToken;

                    // There is no 429 handling inside the function; any exception from a page call
                    // leaves it and goes to the runner.
                    resulttarget = resultsource = ListingAPI.SearchListingsItems(sellerId, marketplaceIds, identifiers, identifiersType, options);
                    if (resultsource != null && resultsource.Items != null && resultsource.Items.Count > 0)
                    {
                        while (resultsource.Items.Count > 0 && resultsource.PageToken != null && string.IsNullOrWhiteSpace(resultsource.PageToken) == false)
                        {
                            // options is captured by the lambda. Its PageToken is reset at the
                            // start of each attempt, so a retry starts again at page one.
                            options = options == null ? new ListingsApi.SearchListingItemsOptions() : options;
                            options.PageToken = resultsource.PageToken;
                            resultsource = ListingAPI.SearchListingsItems(sellerId, marketplaceIds, options);                      
                            MergeResults(resultsource, resulttarget);
                        }
                    }
                    // Restores the caller's token on success; when options was created inside the
                    // function, only that local object carried the token.
                    if (startOptions != null)
                        startOptions.PageToken = startPageToken;
                    return resulttarget;
                })
                .Run();
            
        }

        /// <summary>
        /// Search for listing items
        /// </summary>
        /// <param name="sellerId"></param>
        /// <param name="marketplaceIds"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public ItemSearchResults SearchListingsItems(string sellerId, List<string> marketplaceIds, ListingsApi.SearchListingItemsOptions options = null)
        {
            ItemSearchResults resultsource;
            ItemSearchResults resulttarget;
            string startPageToken = options?.PageToken;
            // Plain paging with no identifiers and no retry, so an ApiException on any page goes
            // straight to the caller.
            resulttarget = resultsource = ListingAPI.SearchListingsItems(sellerId, marketplaceIds, options);
            if (resultsource != null && resultsource.Items!=null && resultsource.Items.Count > 0)
            {
                while (resultsource.Items.Count > 0 && resultsource.PageToken != null && string.IsNullOrWhiteSpace(resultsource.PageToken) == false)
                {
                    options = options == null ? new ListingsApi.SearchListingItemsOptions() : options;
                    options.PageToken = resultsource.PageToken;
                    resultsource = ListingAPI.SearchListingsItems(sellerId, marketplaceIds, options);    
                    MergeResults(resultsource, resulttarget);
                }
            }
            if (options != null)
                options.PageToken = startPageToken;
            return resulttarget;
        }

        /// <summary>
        /// Appends the items of a later page to the first page's result.
        /// </summary>
        private static void MergeResults(ItemSearchResults resultsSource, ItemSearchResults resultsTarget)
        {
            // A page with null Items adds nothing and leaves Pagination as it was.
            if (resultsSource?.Items == null || resultsTarget == null)
                return;
            if (resultsTarget.Items == null)
                resultsTarget.Items = new List<Item>();
            resultsTarget.Items.AddRange(resultsSource.Items);
            // Overwrites Pagination with the latest page's, so after paging the result carries the
            // last page's pagination while its items span all pages.
            resultsTarget.Pagination = resultsSource.Pagination;
        }
    }
}
