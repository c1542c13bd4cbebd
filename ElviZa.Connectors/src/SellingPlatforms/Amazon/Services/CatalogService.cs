/*
 * Looks up Amazon catalog items for upload rows and pages through catalog search results via
 * CatalogApi. GetCatalogItemsByIdentifier runs one search per distinct UPC, then one per distinct
 * SKU not matched in that first pass, and keys each found item by the rows' SKU and ASIN values.
 * Both SearchCatalogItems overloads fetch the first page, follow NextToken while pages report
 * results, and append each later page into the first page's object with MergeResults. The caller's
 * options object is borrowed for paging, and its PageToken is put back before returning.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    /// <summary>
    /// Catalog Service class
    /// </summary>
    public class CatalogService
    {
        /// <summary>
        /// API Class
        /// </summary>
        CatalogApi catalogApi;

        /// <summary>
        /// CAtalog Service Constructor
        /// </summary>
        /// <param name="configuration">amazon configuration file</param>
        public CatalogService(AmazonConfiguration configuration)
        {
            // Each service builds its own CatalogApi from the configuration; the property is
            // public and settable, so a caller can replace it afterwards.
            this.CatalogAPI = new CatalogApi(configuration);
        }

        /// <summary>
        /// API Property
        /// </summary>
        public CatalogApi CatalogAPI { get => catalogApi; set => catalogApi = value; }
        /// <summary>
        /// Get Catalog Items by Identifier procedure
        /// </summary>
        /// <param name="listUploadDatas"></param>
        /// <param name="sellerid"></param>
        /// <param name="marketplaceIds"></param>
        /// <returns></returns>
        public Dictionary<string, Item> GetCatalogItemsByIdentifier(List<SellingPlatforms.Interfaces.IUploadItemData> listUploadDatas, string sellerid, List<string> marketplaceIds)
        {
            // Rows with a blank UPC take no part in the first pass, and rows with a blank SKU take
            // no part in the second; a row with both values appears in both groupings.
            var groups = listUploadDatas.Where(ud => !string.IsNullOrWhiteSpace(ud.UPC)).GroupBy(ud => ud.UPC);
            var groupedyBySku = listUploadDatas.Where(ud => !string.IsNullOrWhiteSpace(ud.Sku)).GroupBy(ud => ud.Sku);

            // Collects every SKU and ASIN matched in the UPC pass so the SKU pass can skip them.
            // Example: row A has UPC 1 and SKU s1, row B has only SKU s2; if UPC 1 returns items,
            // s1 is recorded here and only s2 is searched by SKU.
            HashSet<string> skusupcdone = new HashSet<string>();
            // Result map. SKU and ASIN values share one key space, so an ASIN equal to some SKU
            // string maps to whichever item was stored first.
            Dictionary<string, Item> catatlogItems = new Dictionary<string, Item>();
            foreach (var group in groups)
            {
                try
                {
                    // Searches with a single UPC, with all pages merged by the overload below. A
                    // null result or null Items throws inside this try, and the catch skips the
                    // group.
                    var result = SearchCatalogItems(sellerid, marketplaceIds, new List<string> { group.Key }, IdentifiersType.UPC);
                    // When the search returns several items, the ContainsKey checks keep the first
                    // item for each key, and later items only add to skusupcdone. An empty result
                    // leaves the group's SKUs unmarked, so they are retried by SKU below.
                    foreach (var item in result.Items)
                    {
                        var skus = group.Select(g => g.Sku).Distinct();
                        foreach (var sku in skus)
                        {
                            if (!catatlogItems.ContainsKey(sku))
                                catatlogItems[sku] = item;
                            skusupcdone.Add(sku);
                        }

                        // Item codes are taken from the input rows, not from the search result.
                        // Rows without an item code are passed over here.
                        var asins = group.Select(g => g.ASIN).Where(a => a != null).Distinct();
                        foreach (var asin in asins)
                        {
                            if (!catatlogItems.ContainsKey(asin))
                                catatlogItems[asin] = item;
                            skusupcdone.Add(asin);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure for one UPC is swallowed so the other groups still run; keys
                    // already stored for that group stay in the map.
                    continue;
                }
            }

      
            // Second pass: a SKU search for rows the UPC pass did not cover, including rows whose
            // UPC search failed or found nothing.
            foreach (var group in groupedyBySku)
            {
                // Skips the group when its SKU was stored as a SKU or as an ASIN in the first
                // pass.
                if (skusupcdone.Any(s => s == group.Key))
                    continue;
                try
                {
                    // Uses the same first-item-wins rules as the UPC pass, but adds nothing to
                    // skusupcdone, since no later pass reads it.
                    var result = SearchCatalogItems(sellerid, marketplaceIds, new List<string> { group.Key }, IdentifiersType.SKU);
                    foreach (var item in result.Items)
                    {
                        var skus = group.Select(g => g.Sku).Distinct();
                        foreach (var sku in skus)
                        {
                            if (!catatlogItems.ContainsKey(sku))
                                catatlogItems[sku] = item;
                        }

                        var asins = group.Select(g => g.ASIN).Where(a => a != null).Distinct();
                        foreach (var asin in asins)
                        {
                            if (!catatlogItems.ContainsKey(asin))
                                catatlogItems[asin] = item;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure for one SKU is swallowed, and the next group is tried.
                    continue;
                }
            }

            // Rows whose searches failed or matched nothing have no entry, so callers must treat a
            // missing key as not found.
            return catatlogItems;
        }

        /// <summary>
        /// Search for catalog Items
        /// </summary>
        /// <param name="sellerId"></param>
        /// <param name="marketplaceIds"></param>
        /// <param name="identifiers"></param>
        /// <param name="identifiersType"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public ItemSearchResults SearchCatalogItems(string sellerId, List<string> marketplaceIds, List<string> identifiers, IdentifiersType identifiersType, CatalogApi.SearchCatalogOptions options = null)
        {
            ItemSearchResults resultsource;
            ItemSearchResults resulttarget;
            string startPageToken = options?.PageToken;
            // resulttarget keeps the first page object for the whole call and every later page is
            // appended into it, so its Pagination and NumberOfResults stay as the first page sent
            // them.
            resulttarget = resultsource = CatalogAPI.SearchCatalogItems(sellerId, marketplaceIds, identifiers, identifiersType, options);
            if (resultsource != null && resultsource.NumberOfResults > 0)
            {
                // Stops as soon as a page reports no results or has a blank NextToken. Example:
                // pages carrying 20, 20 and 5 items with tokens t1, t2 and none take three API
                // calls and leave 45 items in resulttarget.
                while (resultsource.NumberOfResults > 0 && resultsource.Pagination != null && string.IsNullOrWhiteSpace(resultsource.Pagination.NextToken) == false)
                {
                    // The caller's options object is changed in place; its PageToken is put back
                    // after the last page.
                    options = options == null ? new CatalogApi.SearchCatalogOptions() : options;
                    options.PageToken = resultsource.Pagination.NextToken;
                    resultsource = CatalogAPI.SearchCatalogItems(sellerId, marketplaceIds, identifiers, identifiersType, options);
                    MergeResults(resultsource, resulttarget);                 
                }
            }
            // Restores the token the caller passed, so reusing the same options object starts from
            // the same page; when options was created here, this only resets the local object.
            if (options != null)
                options.PageToken = startPageToken;
            return resulttarget;
        }

        /// <summary>
        /// Search for catalog Items
        /// </summary>
        /// <param name="sellerId"></param>
        /// <param name="marketplaceIds"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public ItemSearchResults SearchCatalogItems(string sellerId, List<string> marketplaceIds, CatalogApi.SearchCatalogOptions options = null)
        {
            ItemSearchResults resultsource;
            ItemSearchResults resulttarget;
            string startPageToken = options?.PageToken;
            // Same paging as the identifier overload, but the search is driven only by options.
            resulttarget = resultsource = CatalogAPI.SearchCatalogItems(sellerId, marketplaceIds, options);
            if (resultsource != null && resultsource.NumberOfResults > 0)
            {
                while (resultsource.NumberOfResults > 0 && resultsource.Pagination != null && string.IsNullOrWhiteSpace(resultsource.Pagination.NextToken) == false)
                {
                    options = options == null ? new CatalogApi.SearchCatalogOptions() : options;
                    options.PageToken = resultsource.Pagination.NextToken;
                    resultsource = CatalogAPI.SearchCatalogItems(sellerId, marketplaceIds, options);
                    MergeResults(resultsource, resulttarget);
                }
            }
            if (options != null)
                options.PageToken = startPageToken;
            return resulttarget;
        }

        /// <summary>
        /// Utility method to merge search result
        /// </summary>
        /// <param name="resultsSource"></param>
        /// <param name="resultsTarget"></param>
        private static void MergeResults(ItemSearchResults resultsSource, ItemSearchResults resultsTarget)
        {
            // A null source or target makes this a no-op. Items and Identifiers are appended in
            // page order, duplicates across pages are kept, and Pagination is not copied.
            if (resultsSource != null && resultsTarget != null)
            {
                if (resultsSource.Items != null)
                {
                    if (resultsTarget.Items == null)
                        resultsTarget.Items = new List<Item>();

                    foreach (var item in resultsSource.Items)
                        resultsTarget.Items.Add(item);
                }
                   
                if (resultsSource.Identifiers != null)
                {
                    if (resultsTarget.Identifiers == null)
                        resultsTarget.Identifiers = new List<ItemIdentifiers>();

                    foreach (var itemIdentifier in resultsSource.Identifiers)
                        resultsTarget.Identifiers.Add(itemIdentifier);
                }
            }
        }
    }
}
