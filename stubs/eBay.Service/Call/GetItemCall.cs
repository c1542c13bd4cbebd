// Stand-in for the eBay .NET SDK (Trading API): GetItem, one listing by its ItemID (request, answer and call).
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Core.Soap
{
    public class GetItemRequestType : AbstractRequestType
    {
        public string ItemID { get; set; }
    }
    public class GetItemResponseType : AbstractResponseType
    {
        public ItemType Item { get; set; }
    }
}

namespace eBay.Service.Call
{
    /// <summary>The listing x_ItemID as eBay holds it now (title, prices, selling state, times).</summary>
    public class GetItemCall : ApiCall
    {
        public GetItemCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetItemRequestType(); }
        public GetItemRequestType ApiRequest { get { return (GetItemRequestType)AbstractRequest; } }
        public GetItemResponseType ApiResponse { get { return (GetItemResponseType)AbstractResponse; } }
        public string ItemID { get { return ApiRequest.ItemID; } set { ApiRequest.ItemID = value; } }
        public ItemType Item { get { return ApiResponse == null ? null : ApiResponse.Item; } }
        public ItemType GetItem(string ItemID) { this.ItemID = ItemID; Execute(); return Item; }
    }
}
