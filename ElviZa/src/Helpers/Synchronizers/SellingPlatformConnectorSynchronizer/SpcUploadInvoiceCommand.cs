/*
 * Adapts the synchronizer's invoice upload to a selling-platform connector command. Each
 * UploadInvoiceData is wrapped in a private proxy that implements the connector's
 * IUploadInvoiceData, and the list of proxies is passed to the injected connector command.
 * Afterwards, the proxies the connector marked as transferred are mapped back to their original
 * data and appended to the caller's output list. The proxies are the only state the steps share,
 * and the connector reports success by setting SuccessfulTransferred on them.
 * UploadInvoicesThroughConnector lets other code in the assembly run the same path.
 */
using System;
using System.Linq;
using Utils.Sys;
using Utils.DataTypes;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms;

using ElviZa.Helpers.Synchronizers.Commands;
namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer {
    public class SpcUploadInvoiceCommand : UploadInvoiceCommand {
        /// <summary>
        /// Set once by the constructor and used for every upload.
        /// </summary>
        readonly IConnectorUploadInvoiceCommand _ConnectorCommand;

        public SpcUploadInvoiceCommand(IConnectorUploadInvoiceCommand x_ConnectorCommand) {
            _ConnectorCommand = x_ConnectorCommand;
        }

        /// <summary>
        /// The upload through the connector command, for a synchronizer's own invoice command that hands its
        /// invoices to a connector (AmazonUploadInvoiceCommand).
        /// </summary>
        internal void UploadInvoicesThroughConnector(List<UploadInvoiceData> x_UploadData, List<UploadInvoiceData> x_OutSuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) {
            UploadInvoices(x_UploadData, x_OutSuccessfulTransferred, x_Sph, x_CancelableObject);
        }
        /// <summary>
        /// A read-through wrapper: apart from IsOrderApproved and SuccessfulTransferred, every
        /// property reads the wrapped data on each access, so later changes to that data show
        /// through.
        /// </summary>
        private class SpcUploadInvoiceConnectorDataProxy : IUploadInvoiceData {
            private readonly UploadInvoiceData _SynchronizerData;
            public SpcUploadInvoiceConnectorDataProxy(UploadInvoiceData x_SynchronizerData) {
                _SynchronizerData = x_SynchronizerData;
            }
            public UploadInvoiceData SynchronizerData { get { return _SynchronizerData; } }
            public int OrderDBID { get { return SynchronizerData.OrderDBID; } }
            public string OrderNr { get { return SynchronizerData.OrderNr; } }
            public string ExternalRefCode { get { return SynchronizerData.ExternalRefCode; } }
            /// <summary>
            /// Reports every order as approved, whatever the wrapped data holds.
            /// </summary>
            public bool IsOrderApproved { get { return true; } }
            public string InvoiceNr { get { return SynchronizerData.InvoiceNr; } }
            public decimal TotalCost { get { return SynchronizerData.TotalCost; } }
            public decimal VatAmount { get { return SynchronizerData.VatAmount; } }
            public DateTime OrderTime { get { return SynchronizerData.OrderTime; } }
            public string Email { get { return SynchronizerData.Email; } }
            /// <summary>
            /// The PDF of the synchronizer data's invoice.
            /// </summary>
            public byte[] CreateInvoicePDF() {
                return SynchronizerData.CreateInvoicePDF();
            }
            /// <summary>
            /// Starts false, so an invoice counts as transferred only if the connector sets this
            /// during its upload call.
            /// </summary>
            private bool _SuccessfulTransferred = false;
            public bool SuccessfulTransferred {
                get { return _SuccessfulTransferred; }
                set { _SuccessfulTransferred = value; }
            }
        
        }

        #region Commands Implementation
        /// <summary>
        /// The steps must run in this order, because the success flags only exist after the
        /// connector has run. The output list is appended to and never cleared. For example, with
        /// three invoices of which the connector marks two, exactly those two original objects are
        /// added.
        /// </summary>
        protected override void UploadInvoices(List<UploadInvoiceData> x_UploadData, List<UploadInvoiceData> x_OutSuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) {
            var connectorData = CreateConnectorData(x_UploadData);
            _ConnectorCommand.UploadInvoices(connectorData, x_Sph, x_CancelableObject);
            UpdateOutSuccessfulTransferred(connectorData, x_OutSuccessfulTransferred);
         }



        #endregion //Commands Implementation

        #region Helpers
        //Create Connector level data objects from the Synchronizer command data objects
        private List<SpcUploadInvoiceConnectorDataProxy> CreateConnectorData(List<UploadInvoiceData> x_UploadData) {
            return x_UploadData.Select(ud => new SpcUploadInvoiceConnectorDataProxy(ud)).ToList(); 
        }

        /// <summary>
        /// Maps the flagged proxies back to the synchronizer's own objects, keeping the input
        /// order.
        /// </summary>
        private void UpdateOutSuccessfulTransferred(List<SpcUploadInvoiceConnectorDataProxy> x_ProxyObjects, List<UploadInvoiceData> x_OutSuccessfulTransferred) {
            x_OutSuccessfulTransferred.AddRange(
                                x_ProxyObjects.Where(cd => cd.SuccessfulTransferred)
                            .Select(cd => cd.SynchronizerData));

        }

        #endregion //Helpers
    }
}
