
/*
 * Payment connector whose MIQ helper returns null and whose ImportPayments returns 0 without doing
 * any work.
 */
namespace ElviZa.Helpers.Connectors.Payment
{
    internal class MoneybookersConnector : PaymentConnectorBase
    {
        private string DoMIQ(System.Collections.Specialized.NameValueCollection vars)
        {
			return null;
        }

        public override int ImportPayments()
        {
			return 0;
        }
    }
}
