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
	}
}
