/*
 * Finds this connector's stock-item mappings whose stock has moved since the last upload and turns
 * each into upload data. It hands that data, batch by batch, to the subclass's UpdateItemStock,
 * which sends it to the shop and reports back the entries that were refused. After each batch, the
 * mappings of the accepted entries are stamped with the quantity sent and the current time. That
 * stamp keeps them out of later runs until the stock changes again.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL.Managers;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    public abstract class UploadModifiedStockCommand : CommandBase
    {
        /// <summary>
        /// Read by Execute once, before the first batch; a value of zero or less is replaced by the
        /// number of pending entries.
        /// </summary>
        protected int ItemsPerUpdateItemStockCall
        {
            get
            {
                return this.itemsPerUpdateItemStockCall;
            }
            set
            {
                this.itemsPerUpdateItemStockCall = value;
            }
        }

        public bool PassVariationsToUploadItemIndividually
        {
            get
            {
                return this.passVariationsToUploadItemIndividually;
            }
            set
            {
                this.passVariationsToUploadItemIndividually = value;
            }
        }

        protected bool NeedsAllItemDataForStockUpload
        {
            get
            {
                return this.needsAllItemDataForStockUpload;
            }
            set
            {
                this.needsAllItemDataForStockUpload = value;
            }
        }

        protected bool UpdateStockItemMappingsAfterExecute
        {
            get
            {
                return this.updateStockItemMappingsAfterExecute;
            }
            set
            {
                this.updateStockItemMappingsAfterExecute = value;
            }
        }

        protected bool NeedsPriceBySiteId
        {
            get
            {
                return this.needsPriceBySiteId;
            }
            set
            {
                this.needsPriceBySiteId = value;
            }
        }

        protected bool LoadAllExistingVariationsFromChangedStockItems
        {
            get
            {
                return this.loadAllExistingVariationsFromChangedStockItems;
            }
            set
            {
                this.loadAllExistingVariationsFromChangedStockItems = value;
            }
        }

        /// <summary>
        /// Sends one batch to the shop and adds each entry that was not accepted to
        /// x_OutUnsuccessfulTransfered. Execute finds those entries with List.Contains, so by
        /// Equals, skips saving their mappings and makes the run report failure.
        /// </summary>
        protected abstract void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Execute(Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
            // The active mappings of this synchronizer (its setting's ConnectorID) whose stock item's stock changed since
            // its last upload (or differs from the quantity uploaded then), in batches of ItemsPerUpdateItemStockCall
            // (0: one batch); each uploaded mapping keeps the quantity and time. False when one was refused.
            var settings = _Synchronizer.Core.Settings;
            var mappings = new EntityCollection<ShopConnectorStockItemMappingsEntity>();
            // Prefetching StockItem loads each mapping's stock item in the same fetch, so the loop
            // below reads map.StockItem without a query per mapping.
            var prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(EntityType.ShopConnectorStockItemMappingsEntity) { ShopConnectorStockItemMappingsEntity.PrefetchPathStockItem };
            var filter = new RelationPredicateBucket(ShopConnectorStockItemMappingsFields.ConnectorID == settings.ConnectorID & ShopConnectorStockItemMappingsFields.Inactive == false);
            using (var adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(mappings, filter, prefetch);

            var uploadDatas = new List<IUploadItemStockCommandData>();
            // One cache instance is shared by every Create call of this run.
            var cache = new ElviZa.Helpers.ManufacturersCache();
            // A mapping qualifies when it has a stock item and an external id, and either its
            // stock changed after LastStockUpdated or its stock differs from the last sent
            // Quantity. For example, Stock 5 against Quantity 3 qualifies even without a newer
            // timestamp. Create's whole result is added, so one mapping can give several entries.
            foreach (var map in mappings)
                if (map.StockItem != null && !string.IsNullOrEmpty(map.ExternalItemID) && (map.StockItem.StockLastModified > map.LastStockUpdated || map.StockItem.Stock != map.Quantity))
                    uploadDatas.AddRange(UploadItemCommandData.Create(map.StockItem, map, null, settings, cache, null, true, false, null));

            var failed = new List<IUploadItemStockCommandData>();
            // Math.Max keeps the step at 1 or more when the setting is unset. For example, a batch
            // size of 3 and 7 entries gives GetRange(0,3), GetRange(3,3) and GetRange(6,1), the
            // last one cut short by Math.Min.
            int batchSize = ItemsPerUpdateItemStockCall > 0 ? ItemsPerUpdateItemStockCall : System.Math.Max(1, uploadDatas.Count);
            for (int i = 0; i < uploadDatas.Count; i += batchSize)
            {
                // Cancellation is checked only between batches. Entries not yet sent are neither
                // saved nor counted as failed, so a cancelled run still returns true if no sent
                // batch had refusals.
                if (x_CancelableObject != null && x_CancelableObject.Cancel) break;
                var batch = uploadDatas.GetRange(i, System.Math.Min(batchSize, uploadDatas.Count - i));
                var batchFailed = new List<IUploadItemStockCommandData>();
                UpdateItemStock(batch, batchFailed, x_Sph, x_CancelableObject);
                failed.AddRange(batchFailed);
                // Each batch saves with its own adapter straight after its upload, so batches
                // already accepted stay recorded if a later batch throws.
                using (var adapter = new DataAccessAdapter())
                    foreach (var data in batch)
                        if (!batchFailed.Contains(data) && data.ItemData.Mapping != null)
                        {
                            // Storing the sent stock and the local time makes both selection
                            // conditions false on the next run, until the stock item is modified
                            // again.
                            data.ItemData.Mapping.Quantity = data.ItemData.Stock;
                            data.ItemData.Mapping.LastStockUpdated = System.DateTime.Now;
                            adapter.SaveEntity(data.ItemData.Mapping);
                        }
            }
            return failed.Count == 0;
        }

        private int itemsPerUpdateItemStockCall;

        private bool passVariationsToUploadItemIndividually;

        private bool needsAllItemDataForStockUpload;

        private bool updateStockItemMappingsAfterExecute;

        private bool needsPriceBySiteId;

        private bool loadAllExistingVariationsFromChangedStockItems;
    }
}
