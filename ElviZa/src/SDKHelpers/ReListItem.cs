/*
 * Adapts the eBay SDK's RelistItemCall and RelistFixedPriceItemCall to the shared
 * IReListItemApiCallWrapper interface. Code can then read the same item fields and set
 * DeletedFieldList without knowing which relist call it holds. Every property reads through the
 * wrapped call's Item on each access, so nothing is cached and later changes to the call show up
 * at once.
 */
using System;
using ElviZa.DAL.EntityClasses;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using Utils;
using Utils.Sys;

namespace ElviZa.SDKHelpers
{
    public class ReListItemApiCallWrapper : IReListItemApiCallWrapper
    {
        private readonly RelistItemCall _ApiCall;

        public ReListItemApiCallWrapper(RelistItemCall x_ApiCall)
        {
            _ApiCall = x_ApiCall;
        }
        /// <summary>
        /// The setter assigns the wrapped call's own DeletedFieldList, so callers change the SDK
        /// call directly.
        /// </summary>
        public StringCollection DeletedFieldList { get { return _ApiCall.DeletedFieldList; } set { _ApiCall.DeletedFieldList = value; } }
        public string ItemID { get { return _ApiCall.Item.ItemID; } }
        public string CategoryID { get { return _ApiCall.Item.PrimaryCategory.CategoryID; } }
        /// <summary>
        /// Reading this property requires the item's SecondaryCategory to be set; otherwise the
        /// access throws NullReferenceException. The same holds for the fixed price wrapper.
        /// </summary>
        public string Category2ID { get { return _ApiCall.Item.SecondaryCategory.CategoryID; } }
        public DateTime StartTime { get { return _ApiCall.Item.StartTime; } }
        public DateTime EndTime { get { return _ApiCall.Item.EndTime; } }
        /// <summary>
        /// StartTime and EndTime carry meaning only when the matching Specified flag is true,
        /// following the XML serialization pattern the SDK types use.
        /// </summary>
        public bool EndTimeSpecified { get { return _ApiCall.Item.EndTimeSpecified; } }
        public bool StartTimeSpecified { get { return _ApiCall.Item.StartTimeSpecified; } }
    }

    public class ReListFixedPriceItemApiCallWrapper : IReListItemApiCallWrapper
    {
        private readonly RelistFixedPriceItemCall _ApiCall;

        public ReListFixedPriceItemApiCallWrapper(RelistFixedPriceItemCall x_ApiCall)
        {
            _ApiCall = x_ApiCall;
        }
        public StringCollection DeletedFieldList { get { return _ApiCall.DeletedFieldList; } set { _ApiCall.DeletedFieldList = value; } }
        public string ItemID { get { return _ApiCall.Item.ItemID; } }
        public string CategoryID { get { return _ApiCall.Item.PrimaryCategory.CategoryID; } }
        public string Category2ID { get { return _ApiCall.Item.SecondaryCategory.CategoryID; } }
        public DateTime StartTime { get { return _ApiCall.Item.StartTime; } }
        public DateTime EndTime { get { return _ApiCall.Item.EndTime; } }
        public bool EndTimeSpecified { get { return _ApiCall.Item.EndTimeSpecified; } }
        public bool StartTimeSpecified { get { return _ApiCall.Item.StartTimeSpecified; } }
    }
}
