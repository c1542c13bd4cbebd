// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    /// <summary>The orders (with their transactions and buyers) created between CreateTimeFrom and CreateTimeTo.</summary>
    public class GetOrdersCall : ApiCall
    {
        /// <summary>
        /// Unlike the SDK's class, this stub has no GetOrders method; OrderList and HasMoreOrders
        /// read the answer after Execute and give null and false before it.
        /// </summary>
        public GetOrdersCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetOrdersRequestType(); }
        public GetOrdersRequestType ApiRequest { get { return (GetOrdersRequestType)AbstractRequest; } }
        public GetOrdersResponseType ApiResponse { get { return (GetOrdersResponseType)AbstractResponse; } }
        public DateTime CreateTimeFrom { get { return ApiRequest.CreateTimeFrom; } set { ApiRequest.CreateTimeFrom = value; } }
        public DateTime CreateTimeTo { get { return ApiRequest.CreateTimeTo; } set { ApiRequest.CreateTimeTo = value; } }
        public TradingRoleCodeType OrderRole { get { return ApiRequest.OrderRole; } set { ApiRequest.OrderRole = value; } }
        public OrderStatusCodeType OrderStatus { get { return ApiRequest.OrderStatus; } set { ApiRequest.OrderStatus = value; } }
        public PaginationType Pagination { get { return ApiRequest.Pagination; } set { ApiRequest.Pagination = value; } }
        public OrderTypeCollection OrderList { get { return ApiResponse == null ? null : ApiResponse.OrderArray; } }
        public bool HasMoreOrders { get { return ApiResponse != null && ApiResponse.HasMoreOrders; } }
    }

    /// <summary>Sets the paid and/or shipped state of an order line on eBay.</summary>
    public class CompleteSaleCall : ApiCall
    {
        /// <summary>
        /// Unlike the SDK's class, this stub has no ApiResponse property and no CompleteSale
        /// method.
        /// </summary>
        public CompleteSaleCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new CompleteSaleRequestType(); }
        public CompleteSaleRequestType ApiRequest { get { return (CompleteSaleRequestType)AbstractRequest; } }
        public string ItemID { get { return ApiRequest.ItemID; } set { ApiRequest.ItemID = value; } }
        public string TransactionID { get { return ApiRequest.TransactionID; } set { ApiRequest.TransactionID = value; } }
        public string OrderID { get { return ApiRequest.OrderID; } set { ApiRequest.OrderID = value; } }
        public bool Paid { get { return ApiRequest.Paid; } set { ApiRequest.Paid = value; ApiRequest.PaidSpecified = true; } }
        public bool Shipped { get { return ApiRequest.Shipped; } set { ApiRequest.Shipped = value; ApiRequest.ShippedSpecified = true; } }
    }
}
