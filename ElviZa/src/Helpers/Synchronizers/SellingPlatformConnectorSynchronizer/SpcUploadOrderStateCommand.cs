/*
 * Uploads paid and shipped order states through a selling-platform connector.
 * UploadPaidAndShippedState wraps each UploadOrderStateData in an SpcUploadOrderStateDataProxy
 * that exposes it through the connector's IUploadOrderStateData interface. It drops orders without
 * transaction lines and passes the rest to the injected IConnectorUploadOrderStateCommand. The
 * list the connector returns is then scanned for proxies whose SuccessfulTransferred flag is still
 * false, and their underlying orders are appended to the caller's unsuccessful list. Each proxy
 * builds its transaction proxies on the first read of Transactions, copying only quantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.Synchronizer2;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public class SpcUploadOrderStateCommand : UploadOrderStateCommand
    {
        /// <summary>
        /// Connector command that performs the platform upload; it is assigned once in the
        /// constructor and used by every call to UploadPaidAndShippedState.
        /// </summary>
        IConnectorUploadOrderStateCommand _ConnectorCommand;

        public SpcUploadOrderStateCommand(IConnectorUploadOrderStateCommand x_ConnectorCommand)
        {
            _ConnectorCommand = x_ConnectorCommand;
        }

        /// <summary>
        /// The upload through the connector command, for a synchronizer's own order-state command that hands its
        /// orders to a connector (AmazonUploadModifiedShippedStateCommand).
        /// </summary>
        internal void UploadPaidAndShippedStateThroughConnector(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
            UploadPaidAndShippedState(x_UploadData, x_OutUnsuccessfulTransferred, x_Sph, x_CancelableObject);
        }

        /// <summary>
        /// Example: three orders with 2, 0 and 1 transaction lines give two proxies. If the
        /// connector returns both and marks only the first successful, the third order is appended
        /// to x_OutUnsuccessfulTransferred. The order with no lines is neither uploaded nor
        /// reported as failed.
        /// </summary>
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
            var connector_data = CreateConnectorData(x_UploadData);

            // When every order was filtered out, the connector is not called and the unsuccessful
            // list is left as it was.
            if (connector_data != null && connector_data.Count > 0)
            {
                // Failure is judged from the list the connector returns, not from connector_data,
                // so only proxies that the connector hands back can be reported.
                UpdateOutUnsuccessfulTransferred(_ConnectorCommand.UploadOrderState(connector_data), x_OutUnsuccessfulTransferred);
            }
        }

        private static List<SpcUploadOrderStateDataProxy> CreateConnectorData(List<UploadOrderStateData> x_UploadData)
        {
            // Proxies keep the input order, and an order is kept only if its TransactionDataList
            // has at least one entry.
            return x_UploadData.Select(d => new SpcUploadOrderStateDataProxy(d))
                .Where(cd => cd.SynchronizerData.TransactionDataList.Count > 0).ToList();
        }

        private static void UpdateOutUnsuccessfulTransferred(List<SpcUploadOrderStateDataProxy> x_ConnectorData, List<UploadOrderStateData> x_OutUnsuccessfulTransferred)
        {
            // Appends without clearing, so entries already in the caller's list remain. Because a
            // proxy's flag starts false, any returned proxy that the connector did not mark
            // successful counts as failed.
            x_ConnectorData.Where(cd => !cd.SuccessfulTransferred).Select(cd => cd.SynchronizerData).ToList().ForEach(d => x_OutUnsuccessfulTransferred.Add(d));
        }

        #region SPC Helper Objects
        /// <summary>
        /// Adapter passed to the connector. Most members read straight through to the wrapped
        /// UploadOrderStateData, while Transactions and SuccessfulTransferred hold the proxy's own
        /// state, which the connector can change through their setters.
        /// </summary>
        private class SpcUploadOrderStateDataProxy : IUploadOrderStateData
        {
            private readonly UploadOrderStateData _synchronizerData;
            private List<IOrderTransactionData> _transactions;
            private bool _successfulTransferred;

            public SpcUploadOrderStateDataProxy(UploadOrderStateData x_SynchronizerData)
            {
                _synchronizerData = x_SynchronizerData;
            }

            /// <summary>
            /// Lets the command map a connector result back to the original order when it collects
            /// failures.
            /// </summary>
            public UploadOrderStateData SynchronizerData
            {
                get { return _synchronizerData; }
            }

            #region IUploadOrderSellingState Members

            public int OrderID
            {
                get { return _synchronizerData.OrderID; }
            }

            public string OrderNr
            {
                get { return _synchronizerData.OrderNr; }
            }

            public DateTime ShippingDate
            {
                get { return _synchronizerData.ShippingDate; }
            }

            public string ExternalRefCode
            {
                get { return _synchronizerData.ExternalRefCode; }
            }

            public string ShippingCarrierUsed
            {
                get { return _synchronizerData.ShippingCarrierUsed; }
            }

            public string[] TrackingNumbers
            {
                get { return _synchronizerData.TrackingNumberList; }
            }

            public string ReturnTrackingCode
            {
                get { return _synchronizerData.ReturnTrackingCode; }
            }

            public bool IsPaid
            {
                // Maps to IsPaid, the flag requesting the paid state, not to PaidStateUploaded.
                get { return _synchronizerData.IsPaid; }
            }

            public bool IsShipped
            {
                // Maps to IsShipped, not to ShippedStateUploaded.
                get { return _synchronizerData.IsShipped; }
            }

            public bool PaidStateUploaded
            {
                get { return _synchronizerData.PaidStateUploaded; }
            }

            public bool ShippedStateUploaded
            {
                get { return _synchronizerData.ShippedStateUploaded; }
            }

            public DateTime PaymentDate
            {
                get { return _synchronizerData.PaymentDate; }
            }

            public string ExternalOrderID
            {
                // The order-state data holds the order's external ID itself.
                get { return _synchronizerData.ExternalOrderID; }
            }

            /// <summary>
            /// Origin country, origin city and buyer e-mail are sent as empty strings, whatever the
            /// wrapped order contains.
            /// </summary>
            public string ShippingOriginCountryCode
            {
                get { return ""; }
            }

            public string ShippingOriginCity
            {
                get { return ""; }
            }

            public string BuyerEmail
            {
                get { return ""; }
            }
            #endregion

            #region IOrderSellingStateData Members
            public string TransactionID
            {
                get { return _synchronizerData.TransactionID; }
            }

            public List<IOrderTransactionData> Transactions
            {
                get 
                {
                    // The list is built on the first read and cached, so later changes to the
                    // wrapped TransactionDataList are not seen. Assigning null through the setter
                    // makes the next read rebuild the list.
                    if (_transactions == null)
                    {
                        // Each source line becomes an SpcOrderTransactionDataProxy that carries
                        // just its purchased quantity.
                        _transactions = _synchronizerData.TransactionDataList.Select(d => (IOrderTransactionData) new SpcOrderTransactionDataProxy(d)).ToList();
                    }
                    return _transactions;
                }
                set { _transactions = value; }
            }
            #endregion

            #region ICollectionTransferableToWeb Members

            /// <summary>
            /// Starts false, so it reads true only if the connector sets it during the upload.
            /// </summary>
            public bool SuccessfulTransferred
            {
                get
                {
                    return _successfulTransferred;
                }
                set
                {
                    _successfulTransferred = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// Only the purchased quantity is copied from the source. TransactionID and Sku stay null
        /// unless the connector assigns them.
        /// </summary>
        private class SpcOrderTransactionDataProxy : IOrderTransactionData
        {
            private int _quantity;
            private string _transactionID;
            private string _sku;

            public SpcOrderTransactionDataProxy(UploadOrderStateTransactionData x_SynchronizerData)
            {
                // The quantity is copied by value, so setting Quantity later changes only the
                // proxy, not the source transaction data.
                _quantity = x_SynchronizerData.QuantityPurchased;
            }

            #region IOrderTransactionData Members

            public int Quantity
            {
                get { return _quantity; }
                set { _quantity = value; }
            }

            public string TransactionID
            {
                get { return _transactionID; }
                set { _transactionID = value; }
            }

            public string Sku
            {
                get { return _sku; }
                set { _sku = value; }
            }
            #endregion
        }
        #endregion
    }
}
