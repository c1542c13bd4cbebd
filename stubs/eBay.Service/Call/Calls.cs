// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    /// <summary>Lists an item (auction or fixed price); the answer holds its ItemID, times and fees.</summary>
    public class AddItemCall : ApiCall
    {
        public AddItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new AddItemRequestType(); }
        public AddItemRequestType ApiRequest { get { return (AddItemRequestType)AbstractRequest; } }
        public AddItemResponseType ApiResponse { get { return (AddItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public FeeTypeCollection AddItem(ItemType Item) { this.Item = Item; Execute(); return ApiResponse.Fees; }
    }

    public class AddFixedPriceItemCall : ApiCall
    {
        public AddFixedPriceItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new AddFixedPriceItemRequestType(); }
        public AddFixedPriceItemRequestType ApiRequest { get { return (AddFixedPriceItemRequestType)AbstractRequest; } }
        public AddFixedPriceItemResponseType ApiResponse { get { return (AddFixedPriceItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public FeeTypeCollection AddFixedPriceItem(ItemType Item) { this.Item = Item; Execute(); return ApiResponse.Fees; }
    }

    /// <summary>Lists an ended item again; DeletedFieldList names the fields to clear.</summary>
    public class RelistItemCall : ApiCall
    {
        public RelistItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new RelistItemRequestType(); }
        public RelistItemRequestType ApiRequest { get { return (RelistItemRequestType)AbstractRequest; } }
        public RelistItemResponseType ApiResponse { get { return (RelistItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public StringCollection DeletedFieldList { get { return ApiRequest.DeletedField; } set { ApiRequest.DeletedField = value; } }
        public FeeTypeCollection RelistItem(ItemType Item) { this.Item = Item; Execute(); ApiResponse.CopyTo(Item); return ApiResponse.Fees; }
    }

    public class RelistFixedPriceItemCall : ApiCall
    {
        public RelistFixedPriceItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new RelistFixedPriceItemRequestType(); }
        public RelistFixedPriceItemRequestType ApiRequest { get { return (RelistFixedPriceItemRequestType)AbstractRequest; } }
        public RelistFixedPriceItemResponseType ApiResponse { get { return (RelistFixedPriceItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public StringCollection DeletedFieldList { get { return ApiRequest.DeletedField; } set { ApiRequest.DeletedField = value; } }
        public FeeTypeCollection RelistFixedPriceItem(ItemType Item) { this.Item = Item; Execute(); ApiResponse.CopyTo(Item); return ApiResponse.Fees; }
    }

    /// <summary>The seller's items of a time window, page by page.</summary>
    public class GetSellerListCall : ApiCall
    {
        public GetSellerListCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetSellerListRequestType(); }
        public GetSellerListRequestType ApiRequest { get { return (GetSellerListRequestType)AbstractRequest; } }
        public GetSellerListResponseType ApiResponse { get { return (GetSellerListResponseType)AbstractResponse; } }
        public ItemTypeCollection GetSellerList() { Execute(); return ApiResponse.ItemArray; }
    }

    /// <summary>The data eBay holds about a user (UserID, or the token's own user when empty).</summary>
    public class GetUserCall : ApiCall
    {
        public GetUserCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetUserRequestType(); }
        public GetUserRequestType ApiRequest { get { return (GetUserRequestType)AbstractRequest; } }
        public GetUserResponseType ApiResponse { get { return (GetUserResponseType)AbstractResponse; } }
        public string UserID { get { return ApiRequest.UserID; } set { ApiRequest.UserID = value; } }
        public UserType User { get { return ApiResponse == null ? null : ApiResponse.User; } }
        public UserType GetUser() { Execute(); return ApiResponse.User; }
    }

    /// <summary>The user token of a sign-in session (SessionID); HardExpirationTime after the call.</summary>
    public class FetchTokenCall : ApiCall
    {
        public FetchTokenCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new FetchTokenRequestType(); }
        public FetchTokenRequestType ApiRequest { get { return (FetchTokenRequestType)AbstractRequest; } }
        public FetchTokenResponseType ApiResponse { get { return (FetchTokenResponseType)AbstractResponse; } }
        public DateTime HardExpirationTime { get { return ApiResponse == null ? DateTime.MinValue : ApiResponse.HardExpirationTime; } }
        /// <summary>
        /// The SDK's FetchToken takes the session ID as its argument; this stub's FetchToken takes
        /// none, and no member of this class sets it.
        /// </summary>
        public string FetchToken() { Execute(); return ApiResponse.eBayAuthToken; }
    }

    /// <summary>Ends a running listing early (ItemID, EndingReason); the answer holds its EndTime.</summary>
    public class EndItemCall : ApiCall
    {
        public EndItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new EndItemRequestType(); }
        public EndItemRequestType ApiRequest { get { return (EndItemRequestType)AbstractRequest; } }
        public EndItemResponseType ApiResponse { get { return (EndItemResponseType)AbstractResponse; } }
        public string ItemID { get { return ApiRequest.ItemID; } set { ApiRequest.ItemID = value; } }
        public EndReasonCodeType EndingReason { get { return ApiRequest.EndingReason; } set { ApiRequest.EndingReason = value; } }
        public DateTime EndTime { get { return ApiResponse == null ? DateTime.MinValue : ApiResponse.EndTime; } }
        public DateTime EndItem(string ItemID, EndReasonCodeType EndingReason) { this.ItemID = ItemID; this.EndingReason = EndingReason; Execute(); return ApiResponse.EndTime; }
    }
}
