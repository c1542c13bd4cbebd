/*
 * Declares an internal WooCommerceClientException class with only a parameterless constructor.
 */
namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
  class WooCommerceClientException
  {
    public WooCommerceClientException()
    {
    }
  }
}
