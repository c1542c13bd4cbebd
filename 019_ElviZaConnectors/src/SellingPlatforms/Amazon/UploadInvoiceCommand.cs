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
        /// Receives the invoices together with a status publisher and a cancel object.
        /// </summary>
        public void UploadInvoices(IEnumerable<IUploadInvoiceData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {

        }

    }
}
