/*
 * Uploads invoices for Amazon by passing them on to the selling-platform connector's invoice
 * command instead of transferring them itself, so results and progress reporting come from that
 * command.
 */
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Properties;
using MarketplaceWebService;
using MarketplaceWebService.Model;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    public class AmazonUploadInvoiceCommand : UploadInvoiceCommand
    {
        private AmazonMWSConnectionInfo _ConnectionInfo;

        /// <summary>
        /// The invoices through the SP-API connector's invoice command; those it marks transferred are successful.
        /// </summary>
        protected override void UploadInvoices(System.Collections.Generic.List<UploadInvoiceData> x_UploadData, System.Collections.Generic.List<UploadInvoiceData> x_OutSuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // Casts the inherited synchronizer to AmazonSynchronizer, which throws
            // InvalidCastException for any other type, then wraps its connector's invoice command
            // and lets the wrapper fill the success list.
            new SellingPlatformConnectorSynchronizer.SpcUploadInvoiceCommand(((AmazonSynchronizer)_Synchronizer).SpConnector.CommandUploadInvoice)
                .UploadInvoicesThroughConnector(x_UploadData, x_OutSuccessfulTransferred, x_Sph, x_CancelableObject);
        }
	}
}
