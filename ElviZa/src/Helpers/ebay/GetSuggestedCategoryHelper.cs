/*
 * Looks up suggested eBay category IDs by item title in a dictionary owned by each instance. The
 * constructor takes the synchronizer, its ApiContext cast from the synchronizer, and a log ID.
 */
using ElviZa.Common;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using eBay.Service.Core.Sdk;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace ElviZa.Helpers.ebay
{
    class GetSuggestedCategoryHelper
    {
        private EbaySynchronizer _Es;
        private ApiContext _Ctx;
        private int _LogId;
        private Dictionary<String, String> _htSuggestedCategories;
        internal GetSuggestedCategoryHelper(EbaySynchronizer x_Es, int x_LogId)
        {
            _Es = x_Es;
            _Ctx = (ApiContext)x_Es.ApiContext;
            _LogId = x_LogId;
            _htSuggestedCategories = new Dictionary<string, string>();
        }
        /// <summary>
        /// A null, empty or whitespace title returns null. Otherwise the title is matched exactly
        /// against the dictionary keys, with the default case-sensitive string comparer, and the
        /// stored ID is returned on a hit or null on a miss.
        /// </summary>
        internal string GetSuggestedCategoryID(String x_ItemTitle)
        {
            string result = null;
            if (String.IsNullOrWhiteSpace(x_ItemTitle))
                return result;
            if (_htSuggestedCategories.ContainsKey(x_ItemTitle))
                return _htSuggestedCategories[x_ItemTitle];
            return result;
        }

    }
}
