// Stand-in for the eBay .NET SDK (Trading API): the revise calls this project calls (ReviseItem,
// ReviseFixedPriceItem): the item names its ItemID and carries the fields to change; the answer is that of AddItem.
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class ReviseItemCall : ApiCall
    {
        public ReviseItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new ReviseItemRequestType(); }
        public ReviseItemRequestType ApiRequest { get { return (ReviseItemRequestType)AbstractRequest; } }
        public ReviseItemResponseType ApiResponse { get { return (ReviseItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public FeeTypeCollection ReviseItem(ItemType Item) { this.Item = Item; Execute(); return ApiResponse.Fees; }
    }

    public class ReviseFixedPriceItemCall : ApiCall
    {
        public ReviseFixedPriceItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new ReviseFixedPriceItemRequestType(); }
        public ReviseFixedPriceItemRequestType ApiRequest { get { return (ReviseFixedPriceItemRequestType)AbstractRequest; } }
        public ReviseFixedPriceItemResponseType ApiResponse { get { return (ReviseFixedPriceItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public FeeTypeCollection ReviseFixedPriceItem(ItemType Item) { this.Item = Item; Execute(); return ApiResponse.Fees; }
    }
}
