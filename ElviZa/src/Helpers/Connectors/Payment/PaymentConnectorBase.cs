namespace ElviZa.Helpers.Connectors.Payment
{
    /// <summary>
    /// Base of the payment-provider connectors: each imports the payments its provider reports.
    /// </summary>
    public abstract class PaymentConnectorBase
    {
        /// <summary>
        /// Imports the provider's new payments and returns how many were imported.
        /// </summary>
        public abstract int ImportPayments();
    }
}
