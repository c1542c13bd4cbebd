// Stand-in for the eBay .NET SDK (Trading API): the listing checks this project calls (VerifyAddItem,
// VerifyAddFixedPriceItem): eBay checks the item as AddItem would and answers its fees without listing it.
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class VerifyAddItemCall : ApiCall
    {
        public VerifyAddItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new VerifyAddItemRequestType(); }
        public VerifyAddItemRequestType ApiRequest { get { return (VerifyAddItemRequestType)AbstractRequest; } }
        public VerifyAddItemResponseType ApiResponse { get { return (VerifyAddItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public FeeTypeCollection VerifyAddItem(ItemType Item) { this.Item = Item; Execute(); return ApiResponse.Fees; }
    }

    public class VerifyAddFixedPriceItemCall : ApiCall
    {
        public VerifyAddFixedPriceItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new VerifyAddFixedPriceItemRequestType(); }
        public VerifyAddFixedPriceItemRequestType ApiRequest { get { return (VerifyAddFixedPriceItemRequestType)AbstractRequest; } }
        public VerifyAddFixedPriceItemResponseType ApiResponse { get { return (VerifyAddFixedPriceItemResponseType)AbstractResponse; } }
        public ItemType Item { get { return ApiRequest.Item; } set { ApiRequest.Item = value; } }
        public FeeTypeCollection VerifyAddFixedPriceItem(ItemType Item) { this.Item = Item; Execute(); return ApiResponse.Fees; }
    }
}
