// Stand-in for the Amazon MWS Orders client library (MarketplaceWebServiceOrders): only the members
// 016 calls. The service is retired; a subclass overrides Invoke to send the request.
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

    public class MarketplaceWebServiceOrdersClient
    {
        protected string serviceURL;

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
    }

    public class OrderItem
    {
    }
}
