using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Carries invoice uploads for the connector through the IConnectorUploadInvoiceCommand
    /// contract.
    /// </summary>
    public class UploadInvoiceCommand : IConnectorUploadInvoiceCommand
    {
        private AmazonSPConnector _Connector = null;
        public UploadInvoiceCommand(AmazonSPConnector x_Connector)
        {
            _Connector = x_Connector;
        }

        /// <summary>
        /// Each invoice's PDF as an invoice feed (UPLOAD_VAT_INVOICE) of the connector's marketplace for its Amazon order
        /// (the external reference); an invoice counts as transferred when its feed was created. One without a PDF is
        /// not sent.
        /// </summary>
        public void UploadInvoices(IEnumerable<IUploadInvoiceData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            foreach (IUploadInvoiceData invoice in x_UploadData)
            {
                byte[] pdf = invoice.CreateInvoicePDF();
                if (pdf == null)
                    continue;
                invoice.SuccessfulTransferred = new Services.FeedsService(_Connector.AmznConfig)
                    .UploadInvoiceFeed(pdf, invoice.InvoiceNr, invoice.ExternalRefCode, invoice.TotalCost, invoice.VatAmount, _Connector.MarketplaceID)?.Data?.FeedId != null;
            }
        }

    }
}
