using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Newtonsoft.Json.Linq;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
  public static class WooCommerceRestClientFactory
  {
    /// <summary>
    /// The client of the newest REST API version the synchronizer speaks (version 2).
    /// </summary>
    public static WooCommerceRestClient CreateLatestSupportedClient(bool x_Log, string x_LogFile, string x_Url, string x_ConsumerKey, string x_ConsumerSecret)
    {
      // The shop's REST API version 2 below its address.
      return new WooCommerceRestClientV2(x_Log, x_LogFile, (x_Url ?? "").TrimEnd('/') + "/wp-json/wc/v2", x_ConsumerKey, x_ConsumerSecret);
    }
  }
}
