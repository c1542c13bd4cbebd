using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    internal static class InvoiceMessageHelpers
    {
        /// <summary>
        /// The feed options an invoice upload sends with its PDF (FeedsService.UploadInvoiceFeed). No keys are
        /// named: none are set.
        /// </summary>
        public static FeedOptions GetInvoiceMessage(string x_InvoiceNumber, string x_OrderId, decimal x_TotalAmount, decimal x_TotalVat)
        {
            return new FeedOptions();
        }
    }
}
