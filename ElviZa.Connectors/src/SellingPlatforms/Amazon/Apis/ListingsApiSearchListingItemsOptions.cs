/*
 * Holds the optional filters for a listings search as a type nested in ListingsApi.
 * SearchListingsItems creates an empty instance when it is passed null. It then copies each
 * property into SearchListingsItemsWithHttpInfo, which sends only the non-null values as query
 * parameters, so any property left null is left out of the request. PageToken is read only when
 * the caller gives no explicit pageToken, which lets the overloads without a token argument still
 * request a given page.
 */
using System;
using System.Collections.Generic;


using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Amazon.Client;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Listing;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    public partial class ListingsApi : ApiBase
    {
        public class SearchListingItemsOptions
        {
            /// <summary>
            /// These fields are written only by the constructor and the property setters, and
            /// nothing checks them here, so they reach the query string as given.
            /// </summary>
            private string issueLocale;
            private List<string> includedData;
            private string variationParentSku;
            private string packageHierarchySku;
            /// <summary>
            /// Nullable so that null means no date bound; a null date is dropped from the query
            /// rather than sent as the DateTime default.
            /// </summary>
            private DateTime? createdAfter;
            private DateTime? createdBefore;
            private DateTime? lastUpdatedAfter;
            private DateTime? lastUpdatedBefore;
            /// <summary>
            /// Lists are kept by reference, so changes made to a list after it is assigned show up
            /// in later searches that use this instance.
            /// </summary>
            private List<string> withIssueSeverity;
            private List<string> withStatus;
            private List<string> withoutStatus;
            private string sortBy;
            private string sortOrder;

            public string IssueLocale { get => issueLocale; set => issueLocale = value; }
            public List<string> IncludedData { get => includedData; set => includedData = value; }
            public string VariationParentSku { get => variationParentSku; set => variationParentSku = value; }
            public string PackageHierarchySku { get => packageHierarchySku; set => packageHierarchySku = value; }
            public DateTime? CreatedAfter { get => createdAfter; set => createdAfter = value; }
            public DateTime? CreatedBefore { get => createdBefore; set => createdBefore = value; }
            public DateTime? LastUpdatedAfter { get => lastUpdatedAfter; set => lastUpdatedAfter = value; }
            public DateTime? LastUpdatedBefore { get => lastUpdatedBefore; set => lastUpdatedBefore = value; }
            public List<string> WithIssueSeverity { get => withIssueSeverity; set => withIssueSeverity = value; }
            public List<string> WithStatus { get => withStatus; set => withStatus = value; }
            public List<string> WithoutStatus { get => withoutStatus; set => withoutStatus = value; }
            /// <summary>
            /// Free strings with no check here; a null leaves the sort parameters out of the
            /// request.
            /// </summary>
            public string SortBy { get => sortBy; set => sortBy = value; }
            public string SortOrder { get => sortOrder; set => sortOrder = value; }
            /// <summary>
            /// The page to fetch; set by the paging callers from the previous result.
            /// </summary>
            public string PageToken { get; set; }


            /// <summary>
            /// Optional filter specifying options to query in the search call. Pass null to use default
            /// </summary>
            public SearchListingItemsOptions(string issueLocale = null, List<string> includedData = null, string variationParentSku = null, string packageHierarchySku = null, DateTime? createdAfter = default, DateTime? createdBefore = default, DateTime? lastUpdatedAfter = default, DateTime? lastUpdatedBefore = default, List<string> withIssueSeverity = null, List<string> withStatus = null, List<string> withoutStatus = null, string sortBy = null, string sortOrder = null)
            {
                // PageToken is not a constructor parameter, so every new instance starts with no
                // page and has to be given one afterwards to page.
                this.issueLocale = issueLocale;
                this.includedData = includedData;
                this.variationParentSku = variationParentSku;
                this.packageHierarchySku = packageHierarchySku;
                this.createdAfter = createdAfter;
                this.createdBefore = createdBefore;
                this.lastUpdatedAfter = lastUpdatedAfter;
                this.lastUpdatedBefore = lastUpdatedBefore;
                this.withIssueSeverity = withIssueSeverity;
                this.withStatus = withStatus;
                this.withoutStatus = withoutStatus;
                this.sortBy = sortBy;
                this.sortOrder = sortOrder;
            }

            /// <summary>
            /// Will set IncludeData to all possible options
            /// </summary>
            public void SetIncludeData_All()
            {
                // Replaces any list already set instead of adding to it, so a previous {"issues"}
                // becomes these eight names, which the search sends as its includedData query
                // value.
                IncludedData = new List<string>() {
                    "attributes",
                    "issues",
                    "offers",
                    "fulfillmentAvailability",
                    "procurement",
                    "relationships",
                    "productTypes",
                    "summaries"
                };
            }
        }
    }
}
