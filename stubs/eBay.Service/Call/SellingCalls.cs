// Stand-in for the eBay .NET SDK (Trading API): GetMyeBaySelling, the seller's active, sold and unsold listings.
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    /// <summary>The seller's listings of My eBay: the lists asked for (Include) come back page by page.</summary>
    public class GetMyeBaySellingCall : ApiCall
    {
        public GetMyeBaySellingCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetMyeBaySellingRequestType(); }
        public GetMyeBaySellingRequestType ApiRequest { get { return (GetMyeBaySellingRequestType)AbstractRequest; } }
        public GetMyeBaySellingResponseType ApiResponse { get { return (GetMyeBaySellingResponseType)AbstractResponse; } }
        public ItemListCustomizationType ActiveList { get { return ApiRequest.ActiveList; } set { ApiRequest.ActiveList = value; } }
        public ItemListCustomizationType SoldList { get { return ApiRequest.SoldList; } set { ApiRequest.SoldList = value; } }
        public ItemListCustomizationType UnsoldList { get { return ApiRequest.UnsoldList; } set { ApiRequest.UnsoldList = value; } }
        public PaginatedItemArrayType ActiveListReturn { get { return ApiResponse == null ? null : ApiResponse.ActiveList; } }
        public PaginatedOrderTransactionArrayType SoldListReturn { get { return ApiResponse == null ? null : ApiResponse.SoldList; } }
        public PaginatedItemArrayType UnsoldListReturn { get { return ApiResponse == null ? null : ApiResponse.UnsoldList; } }
        public void GetMyeBaySelling() { Execute(); }
    }

    /// <summary>The relist calls put eBay's answer (the new ItemID, its start and end) into the Item they sent,
    /// where the project's relist wrappers (ElviZa SDKHelpers/ReListItem.cs) read it.</summary>
    internal static class ListingResponseCopy
    {
        public static void CopyTo(this ListingResponseType x_Response, ItemType x_Item)
        {
            x_Item.ItemID = x_Response.ItemID;
            x_Item.StartTime = x_Response.StartTime;
            x_Item.StartTimeSpecified = true;
            x_Item.EndTime = x_Response.EndTime;
            x_Item.EndTimeSpecified = true;
        }
    }

    /// <summary>The entries (fees, credits) eBay booked on the seller's account between BeginDate and EndDate, page by page.</summary>
    public class GetAccountCall : ApiCall
    {
        public GetAccountCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetAccountRequestType(); }
        public GetAccountRequestType ApiRequest { get { return (GetAccountRequestType)AbstractRequest; } }
        public GetAccountResponseType ApiResponse { get { return (GetAccountResponseType)AbstractResponse; } }
        public AccountEntryTypeCollection GetAccount() { Execute(); return ApiResponse.AccountEntries ?? new AccountEntryTypeCollection(); }
    }
}
