/*
 * Payment providers, distinguished by the values 0 to 3.
 */
namespace ElviZa.Config.Data
{
    public enum PaymentProviderType
    {
        PayPal = 0,
        Moneybookers = 1,
        AmazonPayments = 2,
        eBayPayments = 3
    }
}
