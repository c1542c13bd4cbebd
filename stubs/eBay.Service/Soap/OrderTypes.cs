// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    /// <summary>The orders created in a time window, for the seller (or buyer) role, page by page.</summary>
    public class GetOrdersRequestType : AbstractRequestType
    {
        public DateTime CreateTimeFrom { get; set; }
        public DateTime CreateTimeTo { get; set; }
        public TradingRoleCodeType OrderRole { get; set; }
        public OrderStatusCodeType OrderStatus { get; set; }
        public PaginationType Pagination { get; set; }
    }
    public class GetOrdersResponseType : AbstractResponseType
    {
        [XmlArrayItem("Order")] public OrderTypeCollection OrderArray { get; set; }
        public bool HasMoreOrders { get; set; }
        public PaginationResultType PaginationResult { get; set; }
    }
    /// <summary>Marks an order line (ItemID + TransactionID, or the OrderID) paid and/or shipped on eBay.</summary>
    public class CompleteSaleRequestType : AbstractRequestType
    {
        public string ItemID { get; set; }
        public string TransactionID { get; set; }
        public string OrderID { get; set; }
        public bool Paid { get; set; }
        [XmlIgnore] public bool PaidSpecified { get; set; }
        public bool Shipped { get; set; }
        [XmlIgnore] public bool ShippedSpecified { get; set; }
    }
    public class CompleteSaleResponseType : AbstractResponseType { }
    /// <summary>What an order of GetOrders carries besides the members in Types.cs.</summary>
    public partial class OrderType
    {
        public string BuyerUserID { get; set; }
        public DateTime PaidTime { get; set; }
        [XmlIgnore] public bool PaidTimeSpecified { get; set; }
        public DateTime ShippedTime { get; set; }
        [XmlIgnore] public bool ShippedTimeSpecified { get; set; }
        public AddressType ShippingAddress { get; set; }
        [XmlArrayItem("Transaction")] public TransactionTypeCollection TransactionArray { get; set; }
    }
}
