// Stand-in for the Amazon MWS Orders client library (MarketplaceWebServiceOrders): only the members
// ElviZa calls. The service is retired; a subclass overrides Invoke to send the request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MarketplaceWebServiceOrders
{
    public class MarketplaceWebServiceOrdersConfig
    {
        public bool UseHttp100 { get; set; }
    }

    public class MarketplaceWebServiceOrdersClient : MarketplaceWebServiceOrders
    {
        protected string serviceURL;

        public MarketplaceWebServiceOrdersClient()
        {
        }

        /// <summary>The connection and the application name and version the calls are sent with.</summary>
        public MarketplaceWebServiceOrdersClient(object x_Connection, string x_ApplicationName, string x_ApplicationVersion)
        {
        }

        public MarketplaceWebServiceOrdersConfig Config { get; set; } = new MarketplaceWebServiceOrdersConfig();
        public IWebProxy WebProxy { get; set; }
        public string AssemblyVersion { get; set; }
        public IDictionary<string, string> AdditionalRequestParameters { get; } = new Dictionary<string, string>();

        protected virtual T Invoke<T>(IDictionary<string, string> parameters)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        protected string GetParametersAsString(IDictionary<string, string> parameters)
        {
            return string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
        }
    }

    public static class RequestParameterExtensions
    {
        /// <summary>Copies every entry of x_Source into x_Target; present keys take the new value.</summary>
        public static void Merge(this IDictionary<string, string> x_Target, IDictionary<string, string> x_Source)
        {
            if (x_Source == null) return;
            foreach (var t_Pair in x_Source)
                x_Target[t_Pair.Key] = t_Pair.Value;
        }
    }
}

namespace MarketplaceWebServiceOrders.Model
{
    public class Order
    {
        public string AmazonOrderId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string OrderStatus { get; set; }
    }

    public class OrderItem
    {
        public string OrderItemId { get; set; }
        public string ASIN { get; set; }
    }

    public class ListOrdersRequest
    {
        public DateTime LastUpdatedAfter { get; set; }
        public string MarketplaceId { get; set; }

        public ListOrdersRequest WithLastUpdatedAfter(DateTime x_Value) { LastUpdatedAfter = x_Value; return this; }
        public ListOrdersRequest WithMarketplaceId(string x_Value) { MarketplaceId = x_Value; return this; }
    }

    public class ListOrdersByNextTokenRequest
    {
        public string NextToken { get; set; }

        public ListOrdersByNextTokenRequest WithNextToken(string x_Value) { NextToken = x_Value; return this; }
    }

    public class ListOrderItemsRequest
    {
        public ListOrderItemsRequest(string x_MarketplaceId, string x_SellerId, string x_AmazonOrderId)
        {
            MarketplaceId = x_MarketplaceId;
            SellerId = x_SellerId;
            AmazonOrderId = x_AmazonOrderId;
        }

        public string MarketplaceId { get; set; }
        public string SellerId { get; set; }
        public string AmazonOrderId { get; set; }
    }

    public class ListOrderItemsByNextTokenRequest
    {
        public string NextToken { get; set; }

        public ListOrderItemsByNextTokenRequest WithNextToken(string x_Value) { NextToken = x_Value; return this; }
    }

    public class ListOrdersResult
    {
        public List<Order> Orders { get; set; }
        public string NextToken { get; set; }
    }

    public class ListOrdersByNextTokenResult
    {
        public List<Order> Orders { get; set; }
        public string NextToken { get; set; }
    }

    public class ListOrderItemsResult
    {
        public List<OrderItem> OrderItems { get; set; }
        public string NextToken { get; set; }
    }

    public class ListOrdersResponse
    {
        public ListOrdersResult ListOrdersResult { get; set; }
    }

    public class ListOrdersByNextTokenResponse
    {
        public ListOrdersByNextTokenResult ListOrdersByNextTokenResult { get; set; }
    }

    public class ListOrderItemsResponse
    {
        public ListOrderItemsResult ListOrderItemsResult { get; set; }
    }

    /// <summary>A further page of an order's items: the same items and token as the first page's result.</summary>
    public class ListOrderItemsByNextTokenResponse
    {
        public ListOrderItemsResult ListOrderItemsByNextTokenResult { get; set; }
    }
}

namespace MarketplaceWebServiceOrders
{
    /// <summary>
    /// This interface is empty in this stub, so the client that implements it offers no operations
    /// through it. The library's interface declares the operations, such as ListOrders,
    /// ListOrdersByNextToken and ListOrderItems.
    /// </summary>
    public interface MarketplaceWebServiceOrders
    {
    }

    public class MarketplaceWebServiceOrdersException : Exception
    {
        public string ErrorCode { get; set; }
    }
}
