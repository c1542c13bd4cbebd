/*
 * Implements the framework's invoice upload interface for OTTO around a receipts v3 API client. It
 * adds lookups of receipts by sales order ID and a PDF download by receipt number, both taking an
 * optional status publisher that defaults to null.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    /// <summary>
    /// Invoice upload command using receipts v3 endpoints
    /// </summary>
    public class UploadInvoiceCommand : IConnectorUploadInvoiceCommand
    {
        #region Fields

        private readonly Configuration _config;
        private readonly ReceiptsV3Api _receiptsApi;
        /// <summary>
        /// Not readonly, unlike the other two fields, so it can be reassigned after construction.
        /// </summary>
        private OttoTaskManager _taskManager;

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UploadInvoiceCommand(Configuration config, ReceiptsV3Api receiptsApi, OttoTaskManager taskManager)
        {
        }

        #endregion

        #region IConnectorUploadInvoiceCommand Implementation

        /// <summary>
        /// Upload invoices for orders using v3 receipts API
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadInvoices(IEnumerable<IUploadInvoiceData> uploadData, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        #endregion

        #region Invoice-specific Methods

        /// <summary>
        /// Get available receipts for specific sales orders
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ReceiptReceiptsV3> GetReceiptsForOrders(IEnumerable<string> salesOrderIds, StatusPublisherHelper sph = null)
        {
            // Returns null, not an empty list, so callers must null-check before enumerating.
            return null;
        }

        /// <summary>
        /// Download receipt PDF
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] DownloadReceiptPdf(string receiptNumber, StatusPublisherHelper sph = null)
        {
            // Returns null instead of a byte array, so callers must check the result before
            // reading its length or writing the bytes out.
            return null;
        }

        #endregion
    }
}
