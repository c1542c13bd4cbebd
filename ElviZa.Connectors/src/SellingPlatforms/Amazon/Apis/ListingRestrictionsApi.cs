using System;
using RestSharp;
using System.Collections.Generic;
using Utils.Web;
using ElviZa.Connectors.SellingPlatforms.Amazon.Model.ListingRestrictions;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ListingRestrictionsApi : ApiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListingRestrictionsApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public ListingRestrictionsApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Gets default header.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <returns>Dictionary of HTTP headers</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // Always returns the default value, so callers cannot rely on receiving a header
            // dictionary to enumerate.
            return default;
        }

        /// <summary>
        /// Sets the default header.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // do nothing
        }

        /// <summary>
        /// Get the actions and their associated reason links for a given listing
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="asin"></param>
        /// <param name="sellerId"></param>
        /// <param name="marketplaceIds"></param>
        /// <param name="conditionType"> (optional)</param>
        /// <param name="reasonLocale"> (optional)</param>
        /// <returns>RestrictionList</returns>
        public RestrictionList GetListingsRestrictions(string asin, string sellerId, List<string> marketplaceIds, string conditionType = null, string reasonLocale = null)
        {
            // asin, sellerId and marketplaceIds are required by the documentation but are not
            // checked, and an empty marketplace list is accepted. The result is always the default
            // value.
            return default;
        }

        /// <summary>
        /// Get the actions and their associated reason links for a given listing
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Common.Exception.GeneralException">Thrown when fails to make API call</exception>
        /// <param name="asin"></param>
        /// <param name="sellerId"></param>
        /// <param name="marketplaceIds"></param>
        /// <param name="conditionType"> (optional)</param>
        /// <param name="reasonLocale"> (optional)</param>
        /// <returns>ApiResponse of RestrictionList</returns>
        public ApiResponse<RestrictionList> GetListingsRestrictionsWithHttpInfo(string asin, string sellerId, List<string> marketplaceIds, string conditionType = null, string reasonLocale = null)
        {
            // Returns the default value, so there is no status code or RestrictionList to read.
            return default;
        }
    }
}
