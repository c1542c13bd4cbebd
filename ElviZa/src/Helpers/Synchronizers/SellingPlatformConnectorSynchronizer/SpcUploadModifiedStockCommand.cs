/*
 * Adapts the synchronizer's modified-stock upload to a selling-platform connector command. Each
 * IUploadItemStockCommandData in a batch is wrapped in a private proxy that implements the
 * connector's IUploadItemStockData. The proxies' Parent and VariationList links are then rebuilt
 * so they point at other proxies rather than at synchronizer objects. The batch goes to the
 * injected connector command, and every proxy it did not mark as transferred is mapped back and
 * appended to the caller's list of failures. UpdateItemStockThroughConnector lets other code in
 * the assembly run the same path.
 */
using System.Linq;
using Utils.Sys;
using Utils.DataTypes;
using Utils;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms;

using ElviZa.Helpers.Synchronizers.Commands;
namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer {
    public class SpcUploadModifiedStockCommand : UploadModifiedStockCommand {
        /// <summary>
        /// Assigned by the constructor and used for every batch.
        /// </summary>
        IConnectorUploadModifiedStockCommand _ConnectorCommand;

        public SpcUploadModifiedStockCommand(IConnectorUploadModifiedStockCommand x_ConnectorCommand) {
            _ConnectorCommand = x_ConnectorCommand;
        }

        /// <summary>
        /// The upload of one batch through the connector command, for a synchronizer's own stock command that
        /// hands its batches to a connector (AmazonUploadModifiedStockCommand).
        /// </summary>
        internal void UpdateItemStockThroughConnector(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) {
            UpdateItemStock(x_UploadDatas, x_OutUnsuccessfulTransferred, x_Sph, x_CancelableObject);
        }

        /// <summary>
        /// Most properties read the wrapped data on each access, and Sku exposes its RefCode.
        /// Parent and VariationList are not forwarded but are filled in by AssignCrossReferences.
        /// </summary>
        private class SpcUploadItemStockDataProxy : IUploadItemStockData {
            private readonly IUploadItemStockCommandData _SynchronizerData;
            public SpcUploadItemStockDataProxy(IUploadItemStockCommandData x_SynchronizerData) {
                _SynchronizerData = x_SynchronizerData;
            }

            public IUploadItemStockCommandData SynchronizerData { get { return _SynchronizerData; } }
            public int StockItemDBID { get { return SynchronizerData.StockItemDBID; } }
            public string Sku { get { return SynchronizerData.RefCode; } }
            public string EAN { get { return SynchronizerData.EAN; } }
            public int Stock { get { return SynchronizerData.Stock; } }
            public int DeliveryTime { get { return SynchronizerData.DeliveryTime; } }
            public string ExternalItemID { get { return SynchronizerData.ExternalItemID; } }
           

            /// <summary>
            /// Builds a new dictionary on every access, casting each integer site key to
            /// SellingPlatformSite, so a key of 1 becomes (SellingPlatformSite)1 with the same
            /// price.
            /// </summary>
            public Dictionary<SellingPlatformSite, decimal> PriceBySite { get { return SynchronizerData.PriceBySiteId.ToDictionary(kvp => (SellingPlatformSite)kvp.Key, kvp => kvp.Value); } }
            public bool IsVariation { get { return SynchronizerData.IsVariation; } }
            public bool IsCopyWithAlternateData { get { return SynchronizerData.IsCopyWithAlternateData; } }
            public bool IsParentStockItem { get { return SynchronizerData.IsParentStockItem; } }
            public Dictionary<string, string> VariationData { get { return SynchronizerData.VariationData; } }
            public IUploadItemStockData Parent { get; set; }
            public List<IUploadItemStockData> VariationList { get; set; }
            /// <summary>
            /// Defaults to false, so any item the connector leaves unmarked is reported as
            /// unsuccessful.
            /// </summary>
            private bool _SuccessfulTransferred = false;
            public bool SuccessfulTransferred {
                get { return _SuccessfulTransferred; }
                set { _SuccessfulTransferred = value; }
            }
        }
        #region Commands Implementation
        /// <summary>
        /// Cross-references are assigned before the connector call so that it can walk parents and
        /// variations within the proxy set. Failures are collected only after the call, once the
        /// flags have been set.
        /// </summary>
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) {
            var connectorData = CreateConnectorData(x_UploadDatas);
            AssignCrossReferences(connectorData);
            _ConnectorCommand.UpdateItemStock(connectorData, x_Sph, x_CancelableObject);
            UpdateOutUnsuccessfulTransferred(connectorData, x_OutUnsuccessfulTransferred);
        }


        #endregion //Commands Implementation

        #region Helpers
        //Create Connector level data objects from the Synchronizer command data objects
        private static List<SpcUploadItemStockDataProxy> CreateConnectorData(List<IUploadItemStockCommandData> x_UploadData) {
            return x_UploadData.Select(ud => new SpcUploadItemStockDataProxy(ud)).ToList(); 
        }

        /// <summary>
        /// Appends failures and never clears the list. For example, with five items of which three
        /// are marked, the two unmarked originals are added in input order.
        /// </summary>
        private static void UpdateOutUnsuccessfulTransferred(List<SpcUploadItemStockDataProxy> x_ConnectorData, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransferred) {
            x_OutUnsuccessfulTransferred.AddRange(
                            x_ConnectorData.Where(cd => cd.SuccessfulTransferred == false)
                            .Select(cd => cd.SynchronizerData)
                            );
        }

        /// <summary>
        /// ToDictionary throws if the same synchronizer object appears twice in the batch. The
        /// indexer lookup below requires each variation's parent to be in the same batch, or it
        /// throws.
        /// </summary>
        private void AssignCrossReferences(List<SpcUploadItemStockDataProxy> x_ConnectorData) {
            var proxyBySynchronizerData = x_ConnectorData.ToDictionary(cd => cd.SynchronizerData, cd => cd);
            foreach (var cd in x_ConnectorData) {
                if (cd.SynchronizerData.IsVariation) {
                    cd.Parent = proxyBySynchronizerData[cd.SynchronizerData.Parent];
                }
                // Listed variations that are absent from the batch are skipped, so the new list
                // may be empty. If the source list is null, VariationList stays null.
                if (cd.SynchronizerData.VariationList != null) {
                    cd.VariationList = new List<IUploadItemStockData>();
                    foreach (var variation in cd.SynchronizerData.VariationList) {
                        SpcUploadItemStockDataProxy variationProxy;
                        if (proxyBySynchronizerData.TryGetValue(variation, out variationProxy)) {
                            cd.VariationList.Add(variationProxy);
                        }
                    }
                }
            }
        }

        #endregion //Helpers
    }
}
