using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Properties;
using MarketplaceWebService;
using MarketplaceWebService.Model;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    /// <summary>
    /// Invoice upload command for the marketplace, holding the connection info it needs.
    /// </summary>
    public class AmazonUploadInvoiceCommand : UploadInvoiceCommand
    {
        private AmazonMWSConnectionInfo _ConnectionInfo;

        /// <summary>
        /// Empty, as the first commit leaves this command's upload: no invoice is sent.
        /// </summary>
        protected override void UploadInvoices(System.Collections.Generic.List<UploadInvoiceData> x_UploadData, System.Collections.Generic.List<UploadInvoiceData> x_OutSuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
	}
}
