// Stand-in for the Amazon MWS Feeds/Reports client library (MarketplaceWebService): only the members
// ElviZa calls. The service is retired; the client builds the request URL from its parameters and
// hands it to Invoke, which a subclass overrides.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MarketplaceWebService
{
    public class MarketplaceWebServiceConfig
    {
        public bool UseHttp100 { get; set; }
    }

    public class MarketplaceWebServiceClient
    {
        protected string serviceURL;

        public MarketplaceWebServiceConfig Config { get; set; } = new MarketplaceWebServiceConfig();
        public IWebProxy WebProxy { get; set; }
        public string AssemblyVersion { get; set; }
        public IDictionary<string, string> AdditionalRequestParameters { get; } = new Dictionary<string, string>();

        protected virtual T Invoke<T, K>(IDictionary<string, string> parameters, K clazz)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        protected string GetParametersAsString(IDictionary<string, string> parameters)
        {
            return string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
        }
    }
}

namespace MarketplaceWebService.Model
{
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

namespace MarketplaceWebService.Model
{
    public class ReportInfo
    {
        public string ReportId { get; set; }
        public string ReportRequestId { get; set; }
        public DateTime AvailableDate { get; set; }
    }
}
