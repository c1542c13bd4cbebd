using System;
using System.Collections.Generic;
using System.Linq;

using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// This class uploads new items to the shopware shop.
    /// </summary>
    public partial class ShopwareUploadItemCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// Returns null when the synchronizer is not a ShopwareSynchronizer; the uploader and
        /// access-manager calls below rely on it being one.
        /// </summary>
        private ShopwareSynchronizer ResolvedSynchronizer
        {
            get
            {
                return _Synchronizer as ShopwareSynchronizer;
            }
        }


        /// <summary>
        /// Items UploadItemInternal does not report as transferred go into x_OutUnsuccessfulTransfered.
        /// </summary>
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var successful = new List<UploadItemCommandData>();
            UploadItemInternal(x_UploadDatas, successful, x_Sph, x_CancelableObject);
            x_OutUnsuccessfulTransfered.AddRange(x_UploadDatas.FindAll(d => !successful.Contains(d)));
        }


        // in case of shopware, InsertOrUpdate already performs update, because upload
        // can be executed more than once
        private void UploadItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int progress = 0;
            // A second list is kept so items can be removed as they finish; removing from
            // x_UploadDatas itself would break the foreach over it.
            List<UploadItemCommandData> uploadDatas = x_UploadDatas.Where(v => true).ToList(); // to modifyable
            foreach( UploadItemCommandData datum in x_UploadDatas )
            {
                // Cancelling stops the loop at once; items not yet reached are never added to the
                // output list.
                if( x_CancelableObject != null && x_CancelableObject.Cancel )
                    return;
                
                // The divisor is the remaining-items list, which shrinks as items finish, so the
                // percentage is not a straight fraction of the whole batch.
                x_Sph.SetProgress("Hochladen der Artikel " + x_UploadDatas.Count, "Artikel " + datum.StockItemDBID + " wird hochgeladen", (100.0 / uploadDatas.Count) * progress);
                // The conflicting-mapping check runs only for batches of two or more; a single
                // item goes straight to InsertOrUpdate.
                if( x_UploadDatas.Count > 1 )
                {
                    // case where there were existing mappings, or auction studio items switched mapped items
                    string query = "SELECT OldMapping.*" +
                                " FROM ShopConnectorsStockItemMappings OldMapping WITH (UPDLOCK)" +
                                " INNER JOIN ShopConnectorsStockItemMappings Mapping WITH (UPDLOCK) ON OldMapping.ShopConnectorID=Mapping.ShopConnectorID AND OldMapping.StockItemID=Mapping.StockItemID AND OldMapping.AuctionsStockID<>Mapping.AuctionsStockID" +
                                " WHERE Mapping.ShopConnectorID=@PShopConnectorID AND OldMapping.ShopConnectorID=@PShopConnectorID" +
                                " AND ((OldMapping.SKU=@PSKU AND Mapping.SKU=@PSKU" +
                                " AND Mapping.ShopUItemID=@PShopUItemID)" +
                                " OR (Mapping.AuctionsStockID=@PAuctionsStockID" +
                                " AND Mapping.SKU=@PSKU))";

                    // The values are added in the same order as the query parameters: connector
                    // ID, ShopUItemID, SKU, AuctionsStockID.
                    List<object> objList = new List<object>();
                    objList.Add(Synchronizer.Core.Settings.ConnectorID);
                    objList.Add(datum.ExternalItemID);
                    objList.Add(datum.RefCode);
                    objList.Add(datum.StockItemDBID);
                    object[] objects = new object[objList.Count];
                    objList.CopyTo(objects);
                    StockItemMappingsResultSet res = new StockItemMappingsResultSet(query, objects);
                    var outDict = SeparateResultSets(res);
                    // Other mappings for the same stock item and SKU under a different
                    // AuctionsStockID are deleted before the new one is uploaded, so one stock
                    // item never has two live mappings.
                    List<ShopConnectorStockItemMappingsEntity> deletedMappingsList = outDict["deletedMappings"];
                    if( deletedMappingsList.Count > 0 )
                    {
                        // case where there were existing mappings
                        DeleteItems(new EntityCollection<ShopConnectorStockItemMappingsEntity>(deletedMappingsList), null, x_Sph, x_CancelableObject); // delete mappings
                    }
                    else
                    {
                        // case where auction studio items switched mapped items
                        x_Sph.LogDebug("ResultSets.Mappings:\n{0}", res.Mappings); // debug
                        x_Sph.LogDebug("ResultSets.StockItems:\n{0}", res.StockItems); // debug
                        x_Sph.LogDebug("query: {0} -- PShopConnectorID: {1}, PShopUItemID: {2}, PSKU: {3}, PAuctionsStockID: {4}", query, Synchronizer.Core.Settings.ConnectorID, datum.ExternalItemID, datum.RefCode, datum.StockItemDBID); // debug
                        // With no old mapping to remove, the new mapping would overwrite an
                        // existing one, so the item is logged and skipped and is not added to the
                        // success list.
                        _Synchronizer.LogBusinessRuleError("New Mapping tries to modify an existing one! ItemID: " + datum.StockItemDBID + ", AuctionStockID: " + datum.StockItemDBID + ", ShopUItemID: " + datum.ExternalItemID);
                        x_Sph.UpdateItemText(datum.StockItemDBID, "Fehler: Interne Zuordnung weicht ab und wird deshalb ignoriert!");
                        continue;
                    }
                }

                // in case of shopware, InsertOrUpdate already performs update, because upload
                // can be executed more than once
                if( new ShopwareArticleUploader(ResolvedSynchronizer).InsertOrUpdate(datum, x_Sph, x_CancelableObject) )
                {
                    // Only items whose InsertOrUpdate returns true count as transferred; failed
                    // items are simply left out.
                    x_OutSuccessfulTransfered.Add(datum);
                }

                // A skipped item does not reach this point, so it stays in uploadDatas and the
                // progress counter does not advance for it.
                ++progress;
                uploadDatas.Remove(datum);
            }
        }

        /// <summary>
        /// Removes each mapping's record from the shop and marks the mapping Inactive; a failure on
        /// one mapping is logged and the loop goes on.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // An empty collection returns before any progress text is shown.
            if( x_MappingsToDelete.Count == 0 )
                return;

            List<ShopConnectorStockItemMappingsEntity> deletableObjects = new List<ShopConnectorStockItemMappingsEntity>();
            foreach( ShopConnectorStockItemMappingsEntity mapping in x_MappingsToDelete )
            {
                x_Sph.SetProgress("Löschen der Artikel " + x_MappingsToDelete.Count, "Artikel " + mapping.StockItem.ID + " wird gelöscht", null);
                if( x_CancelableObject != null && x_CancelableObject.Cancel )
                    return;
                try
                {
                    // The shop record is keyed by StockItemID as a string, not by ShopUItemID.
                    ResolvedSynchronizer.GetShopUAccessManager().GetShopUAccess().DeleteRecord(mapping.StockItemDBID.ToString());
                    mapping.Inactive = true;
                    deletableObjects.Add(mapping);
                }
                catch( Exception ex )
                {
                    _Synchronizer.LogCommunicationException(ex);
                }
            }
            // The upload step above passes null here because it has no output list to update.
            if( x_OutUnsuccessfulTransfered != null )
                x_OutUnsuccessfulTransfered.RemoveRange(deletableObjects);
        }

        /// <summary>
        /// Sets each mapped article inactive in the shop and marks the mapping Inactive, the same
        /// flag that deletion uses.
        /// </summary>
        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int progress = 0;
            List<ShopConnectorStockItemMappingsEntity> inactivatedObjects = new List<ShopConnectorStockItemMappingsEntity>();
            foreach( ShopConnectorStockItemMappingsEntity mapping in x_MappingsToInactivate )
            {
                x_Sph.SetProgress("Inaktiv schalten der Artikel " + x_MappingsToInactivate.Count, "Artikel " + mapping.StockItem.ID + " wird inaktiv geschaltet", 100.0 / x_MappingsToInactivate.Count * progress);
                if( x_CancelableObject != null && x_CancelableObject.Cancel )
                    return;
                try
                {
                    // If this throws, Inactive stays unset but the loop still moves on and counts
                    // progress.
                    new ShopwareArticleUploader(ResolvedSynchronizer).SetInactive(mapping.StockItemDBID);
                    mapping.Inactive = true;
                    inactivatedObjects.Add(mapping);
                }
                catch( Exception ex )
                {
                    _Synchronizer.LogCommunicationException(ex);
                }
                ++progress;
            }

            // Only the mappings set inactive are removed from the unsuccessful list; those whose
            // call threw stay in it. The list must not be null.
            x_OutUnsuccessfulTransfered.RemoveRange(inactivatedObjects);
        }
    }
}
