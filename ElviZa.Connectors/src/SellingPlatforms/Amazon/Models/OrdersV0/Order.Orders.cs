/*
 * Maps the orders API's JSON fields onto properties: pages of orders and of order items, each with
 * a NextToken, an order's ID, purchase date and buyer info, and an item's IDs, title, quantity and
 * price. Each [DataMember] name equals its property name. EmitDefaultValue = false keeps null or
 * default values out of serialized output.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{
    // What the order download reads of the orders API's answers (OrderDownloader), under the API's JSON names.
    public partial class OrdersList
    {
        [DataMember(Name = "Orders", EmitDefaultValue = false)]
        public List<Order> Orders { get; set; }
        [DataMember(Name = "NextToken", EmitDefaultValue = false)]
        public string NextToken { get; set; }
    }

    public partial class Order
    {
        [DataMember(Name = "AmazonOrderId", EmitDefaultValue = false)]
        public string AmazonOrderId { get; set; }
        /// <summary>
        /// Nullable, so a missing PurchaseDate reads as null instead of DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "PurchaseDate", EmitDefaultValue = false)]
        public System.DateTime? PurchaseDate { get; set; }
        [DataMember(Name = "BuyerInfo", EmitDefaultValue = false)]
        public OrderBuyerInfo BuyerInfo { get; set; }
    }

    public partial class OrderItemsList
    {
        [DataMember(Name = "OrderItems", EmitDefaultValue = false)]
        public List<OrderItem> OrderItems { get; set; }
        [DataMember(Name = "NextToken", EmitDefaultValue = false)]
        public string NextToken { get; set; }
    }

    /// <summary>
    /// One line of an order.
    /// </summary>
    [DataContract]
    public class OrderItem
    {
        [DataMember(Name = "OrderItemId", EmitDefaultValue = false)]
        public string OrderItemId { get; set; }
        [DataMember(Name = "ASIN", EmitDefaultValue = false)]
        public string ASIN { get; set; }
        [DataMember(Name = "SellerSKU", EmitDefaultValue = false)]
        public string SellerSKU { get; set; }
        [DataMember(Name = "Title", EmitDefaultValue = false)]
        public string Title { get; set; }
        /// <summary>
        /// A plain int, so with EmitDefaultValue = false a quantity of 0 is left out when
        /// serializing, and a missing QuantityOrdered reads as 0.
        /// </summary>
        [DataMember(Name = "QuantityOrdered", EmitDefaultValue = false)]
        public int QuantityOrdered { get; set; }
        [DataMember(Name = "ItemPrice", EmitDefaultValue = false)]
        public Money ItemPrice { get; set; }
    }

    public partial class Money
    {
        [DataMember(Name = "CurrencyCode", EmitDefaultValue = false)]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Kept as the API's text rather than a number, so "12.50" stays exactly as sent and
        /// parsing is left to the caller.
        /// </summary>
        [DataMember(Name = "Amount", EmitDefaultValue = false)]
        public string Amount { get; set; }
    }
}
