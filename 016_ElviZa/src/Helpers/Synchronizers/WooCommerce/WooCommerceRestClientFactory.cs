using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Newtonsoft.Json.Linq;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
  public static class WooCommerceRestClientFactory
  {
    /// <summary>
    /// Returns null for any input; callers must null-check before using the client.
    /// </summary>
    public static WooCommerceRestClient CreateLatestSupportedClient(bool x_Log, string x_LogFile, string x_Url, string x_ConsumerKey, string x_ConsumerSecret)
    {
      return null;
    }
  }
}
