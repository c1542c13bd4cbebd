/*
 * Tracks per-listing stock changes for eBay items and splits a stock item's warehouse quantity
 * among the listings that share it. ModifiedStockDataContainer keeps one ModifiedStockDataBase
 * record per ItemID. AddItems fills it, choosing ModifiedStockDataVariations for multi-variation
 * items and ModifiedStockDataItem otherwise, and the Get methods read it back, counted or filtered
 * by DbUserID, to build terminate lists, inventory status updates and variation revisions. A
 * variation record snapshots each SKU's quantity when it is created, so its later comparisons
 * measure changes made afterwards through the wrapped ItemVariations.
 * SetAvailableStockItemQuantityForItems works directly on the item entities inside a database
 * transaction.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using System.Linq;
using ElviZa.Connectors;
using Utils;
using Utils.Sys;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.SDKHelpers
{
    #region ModifiedStockDataContainer

    /// <summary>
    /// Holds at most one change record per eBay ItemID. The Get methods build new lists,
    /// collections or dictionaries on each call instead of exposing the internal dictionary.
    /// </summary>
    public class ModifiedStockDataContainer
    {
        /// <summary>
        /// Keyed by eBay ItemID. A repeated ItemID passed to AddItems updates the existing record
        /// instead of adding a second one.
        /// </summary>
        readonly Dictionary<string, ModifiedStockDataBase> _UpdateDataByItemID = new Dictionary<string, ModifiedStockDataBase>();

        /// <summary>
        /// Collects distinct DbUserIDs in the dictionary's enumeration order. Example: records for
        /// users 5, 7 and 5 give [5, 7].
        /// </summary>
        public List<int> GetDBUsersID()
        {
            List<int> userID = new List<int>();
            foreach (var ID in _UpdateDataByItemID)
            {
                int itemDBUserId = ID.Value.DbUserID;
                if (!userID.Contains(itemDBUserId))
                    userID.Add(itemDBUserId);
            }
            return userID;
        }

        /// <summary>
        /// Calls GetInventoryStatusToUpdate on every record each time it runs. Simple items return
        /// null, so only variation records with at least one SKU whose quantity rose and that has a
        /// matching variation picture are counted.
        /// </summary>
        public int GetCountItemsToUpdateInventory()
        {
            return _UpdateDataByItemID.Count(kvp => kvp.Value.GetInventoryStatusToUpdate() != null);
        }

        public int GetCountItemsToTerminate()
        {
            // Terminating items that are not marked for ListOnEbay
            return _UpdateDataByItemID.Count(kvp => kvp.Value.ShouldTerminateItem);
        }

        /// <summary>
        /// Counts variation records whose SKU quantities differ from their snapshot;
        /// ModifiedStockDataItem returns null here and never counts.
        /// </summary>
        public int GetCountItemsToReviseVariations()
        {
            return _UpdateDataByItemID.Count(kvp => kvp.Value.GetVariationsToRevise() != null);
        }

        /// <summary>
        /// Returns ItemIDs for one user only, in dictionary order.
        /// </summary>
        public List<String> GetItemIDsToTerminate(int x_DbUserId)
        {
            // Terminating items that are not marked for ListOnEbay
            return _UpdateDataByItemID.Where(kvp => kvp.Value.DbUserID == x_DbUserId && kvp.Value.ShouldTerminateItem).Select(kvp => kvp.Key).ToList();
        }

        /// <summary>
        /// Flattens the statuses of all of the user's records into one collection. When there are
        /// none it returns an empty collection, not null.
        /// </summary>
        public InventoryStatusTypeCollection GetInventoryStatusTypesToUpdate(int x_DbUserId)
        {
            InventoryStatusTypeCollection coll = new InventoryStatusTypeCollection();
            foreach (var kvp in _UpdateDataByItemID)
            {
                if (kvp.Value.DbUserID != x_DbUserId)
                    continue;

                InventoryStatusTypeCollection collInternal = kvp.Value.GetInventoryStatusToUpdate();
                if (collInternal != null)
                    foreach (var type in collInternal)
                    {
                        coll.Add(type);
                    }
            }
            return coll;
        }

        /// <summary>
        /// Maps each ItemID to the ItemVariations object that the record wraps, not a copy, so
        /// edits to a value also change the record's data.
        /// </summary>
        public Dictionary<string, ItemVariations> GetVariationsToRevise(int x_DbUserId)
        {
            Dictionary<string, ItemVariations> dictVariations = new Dictionary<string, ItemVariations>();

            foreach (var kvp in _UpdateDataByItemID)
            {
                if (kvp.Value.DbUserID != x_DbUserId)
                    continue;

                ItemVariations variation = kvp.Value.GetVariationsToRevise();
                if (variation != null)
                    dictVariations[kvp.Key] = variation;
            }

            return dictVariations;
        }

        /// <summary>
        /// Looks only at items of the given stock item. It counts multi-variation items that have
        /// no SKU at all, and non-variation items as fixed price. Variation items that do have SKUs
        /// fall into neither count.
        /// </summary>
        private void GetActiveItemsStatistic(List<ItemsEntity> x_Items, int x_StockItemDBID, out int x_CntVariationItemsWithoutSku, out int x_CntFixedPriceFormatItems, out int x_CntAuctionFormat, StatusPublisherHelper x_Sph)
        {
            int cntVariationItemsWithoutSku = 0;
            int cntFixedPriceFormatItems = 0;
            int cntAuctionFormat = 0;

            // Find out how many items belong to each category
            foreach (ItemsEntity itemEntity in x_Items)
            {
                if (itemEntity.StockItemDBID != x_StockItemDBID)
                    continue;

                // The continue keeps every variation item out of the fixed price count, whether or
                // not it has SKUs.
                if (itemEntity.IsMultiVariationItem())
                {
                    if (!itemEntity.ItemVariationsAsType().HasAnySkus())
                        ++cntVariationItemsWithoutSku;
                    continue;
                }
                ++cntFixedPriceFormatItems;
            }

            x_CntVariationItemsWithoutSku = cntVariationItemsWithoutSku;
            x_CntFixedPriceFormatItems = cntFixedPriceFormatItems;
            x_CntAuctionFormat = cntAuctionFormat;
        }

        ///<summary>
        /// Based on all the items that are listed, correct the available quantity on ItemSimple items and ItemVariation.ItemVariationsOption items
        ///</summary>
        public void SetAvailableStockItemQuantityForItems(StockItemEntity x_StockItem, List<ItemsEntity> x_ItemsThatShareStockItemStock, StatusPublisherHelper x_Sph)
        {
            // x_StockItem must not be null: the connection and transaction names tolerate null,
            // but GetCurrentWarehouseQuantity is called on it below.
            using (ApplicationContext appContext = ApplHelper.AcquireDbConnection(true, "ModifiedStockDataContainer.SetAvailableStockItemQuantityForItems(" + (x_StockItem != null ? x_StockItem.ID.ToString() : "null") + ")"))
            {
                ApplHelper.SetConnection(appContext);

                using (TransactionController transactionScoper = new TransactionController(appContext, "ModifiedStockDataContainer.SetAvailableStockItemQuantityForItems(" + (x_StockItem != null ? x_StockItem.ID.ToString() : "null") + ")"))
                {
                    // Turns AutoCommit off, so the work below is committed by the explicit Commit
                    // call at the end.
                    transactionScoper.AutoCommit = false;

                    int cntVariationItemsWithoutSku;
                    int cntFixedPriceFormatItems;
                    int cntAuctionFormat;

                    // This is the starting pool that the steps below draw down. Variation items
                    // that have SKUs take nothing from it.
                    int iQuantityAvailable = x_StockItem.GetCurrentWarehouseQuantity();
                    GetActiveItemsStatistic(x_ItemsThatShareStockItemStock, x_StockItem.ID, out cntVariationItemsWithoutSku, out cntFixedPriceFormatItems, out cntAuctionFormat, x_Sph);

                    // Give priority to variation itemwith items without sku
                    if (cntVariationItemsWithoutSku > 0)
                    {
                        // Integer division drops the remainder. Example: 10 in stock across 3
                        // variation items without SKUs gives each 3 and leaves 1 for the fixed price items.
                        int quantityForItemVariationWithoutSku = iQuantityAvailable / cntVariationItemsWithoutSku;
                        // Visits every item but writes only to multi-variation items of this stock
                        // item that have no SKUs. Non-variation items pass through untouched in
                        // this loop.
                        foreach (ItemsEntity itemEntity in x_ItemsThatShareStockItemStock)
                        {
                            // Does the item belong to this stockitem
                            if (itemEntity.StockItemDBID != x_StockItem.ID)
                                continue;
                            // Given priority to a multivariation item "old" or with sku number
                            if (itemEntity.IsMultiVariationItem() && itemEntity.ItemVariationsAsType().HasAnySkus())
                                continue;

                            // Set item quantity
                            if (itemEntity.IsMultiVariationItem())
                            {
                                ItemVariations itemVariations = itemEntity.ItemVariationsAsType();
                                int quantityForItemVariation = quantityForItemVariationWithoutSku;
                                itemVariations.SetQuantityAvailableForVariationItem(quantityForItemVariation);
                            }
                        }
                        // Subtracts exactly what was handed out, leaving only the remainder of the
                        // division. Example: 7 across 2 gives each 3 and leaves 7 - 6 = 1.
                        iQuantityAvailable -= quantityForItemVariationWithoutSku * cntVariationItemsWithoutSku;
                    }

                    // If there are already items with a bigger quantity than the warehouse, pretend here that the warehouse has enough for at least one item here.
                    int iQuantityNewAvailable = Math.Max(iQuantityAvailable, (cntFixedPriceFormatItems + cntAuctionFormat) == 0 ? 0 : 1);

                    // Then distribute the stockitem quantity available to fixed price items. Use the remainding items as leftover
                    if (cntFixedPriceFormatItems > 0)
                    {
                        // Only what the variation items without SKUs left is handed out here.
                        int quantityFixedPriceItem = iQuantityNewAvailable / cntFixedPriceFormatItems;
                        foreach (ItemsEntity itemEntity in x_ItemsThatShareStockItemStock)
                        {
                            // Only handle non-variation items here
                            if (itemEntity.IsMultiVariationItem())
                                continue;

                            // Does the item belong to this stockitem
                            if (itemEntity.StockItemDBID != x_StockItem.ID)
                                continue;
                            // Set item quantity
                            ItemSimple itemFixedPriceFormat = itemEntity.ItemSimpleAsType();
                            // Every fixed price item of this stock item gets the same share, and
                            // the remainder is not handed out. Example: 5 over 2 items gives 2
                            // each.
                            itemFixedPriceFormat.SetQuantityAvailableForSingleVariationItem(quantityFixedPriceItem, x_Sph);
                        }
                    }

                    // Clean rest Variations when no fixed price or auction format
                    if ((cntFixedPriceFormatItems + cntAuctionFormat) == 0)
                    {
                        // Runs after the share step above. It sets every multi-variation item of
                        // this stock item to 0, including the ones without SKUs that were just
                        // given a share.
                        foreach (ItemsEntity itemEntity in x_ItemsThatShareStockItemStock)
                        {
                            // Does the item belong to this stockitem
                            if (itemEntity.StockItemDBID != x_StockItem.ID)
                                continue;
                            // Given priority to a multivariation item "old" or with sku number
                            if (itemEntity.IsMultiVariationItem())
                            {
                                ItemVariations itemVariations = itemEntity.ItemVariationsAsType();
                                itemVariations.SetQuantityAvailableForVariationItem(0);
                            }
                        }
                    }
                    // A failed commit is logged with the stock item's title and not rethrown, so
                    // the caller sees no exception.
                    try
                    {
                        transactionScoper.Commit();
                    }
                    catch (Exception e)
                    {
                        Log.Write("SetAvailableStockItemQuantityForItems error: " + x_StockItem.Title + ":" + e, x_Sph: x_Sph);
                    }
                }
            }
        }

        /// <summary>
        /// Returns only the records created by this call. Items that are already present are
        /// updated in place and left out of the list, and items with StockItemDBID 0 are skipped
        /// entirely.
        /// </summary>
        public List<ModifiedStockDataBase> AddItems(List<ItemsEntity> x_Items, bool x_ListOnEbay)
        {
            List<ModifiedStockDataBase> listLogPrices = new List<ModifiedStockDataBase>();
            foreach (ItemsEntity itemEntity in x_Items)
            {
                if (itemEntity.StockItemDBID == 0)
                    continue;

                if (!_UpdateDataByItemID.ContainsKey(itemEntity.ItemID))
                {
                    // In case the item has variations, then set the new values to them instead of the fake itemvariation
                    if (itemEntity.IsMultiVariationItem())
                    {
                        // Wrapping takes the SKU quantity snapshot at this moment, so later
                        // quantity changes made through this ItemVariations are measured against
                        // it.
                        ModifiedStockDataBase modifiedStockData = new ModifiedStockDataVariations(itemEntity.ItemVariationsAsType());
                        modifiedStockData.ItemID = itemEntity.ItemID;
                        modifiedStockData.DbUserID = itemEntity.DbUserID;
                        // Enum.Parse throws when DurationBasevalue does not name a
                        // ListingDurationCodeType value, which stops the rest of the batch.
                        modifiedStockData.ListingDuration = (ListingDurationCodeType)Enum.Parse(typeof(ListingDurationCodeType), itemEntity.DurationBasevalue);
                        modifiedStockData.ListOnEbay = x_ListOnEbay;
                        listLogPrices.Add(modifiedStockData);
                        _UpdateDataByItemID.Add(itemEntity.ItemID, modifiedStockData);
                    }
                    else
                    {
                        // The simple item's current QuantityAvailable becomes the record's
                        // starting quantity.
                        ModifiedStockDataBase modifiedStockData = new ModifiedStockDataItem(itemEntity.ItemSimpleAsType().QuantityAvailable);
                        modifiedStockData.ItemID = itemEntity.ItemID;
                        modifiedStockData.DbUserID = itemEntity.DbUserID;
                        modifiedStockData.ListingDuration = (ListingDurationCodeType)Enum.Parse(typeof(ListingDurationCodeType), itemEntity.DurationBasevalue);
                        modifiedStockData.ListOnEbay = x_ListOnEbay;
                        listLogPrices.Add(modifiedStockData);
                        _UpdateDataByItemID.Add(itemEntity.ItemID, modifiedStockData);
                    }
                }
                else
                {
                    // For an existing record, the type and snapshot from the first call stay.
                    // ListOnEbay can only turn false, and ListingDuration takes the value from the
                    // latest item. Example: calls with true then false give false, and false then
                    // true also give false.
                    ModifiedStockDataBase data = _UpdateDataByItemID[itemEntity.ItemID];
                    if (data != null)
                    {
                        data.ListOnEbay = data.ListOnEbay && x_ListOnEbay; // So that a non-listed item is not listed if at least one other item should not be listed too.
                        data.ListingDuration = (ListingDurationCodeType)Enum.Parse(typeof(ListingDurationCodeType), itemEntity.DurationBasevalue);
                    }
                }
            }
            return listLogPrices;
        }
    }

    #endregion

    #region ModifiedStockDataBase

    /// <summary>
    /// The defaults describe a record with no inventory or variation work: termination is reported,
    /// both Get methods return null, and SetNewQuantity ignores its input.
    /// </summary>
    public class ModifiedStockDataBase
    {
        private string _ItemID;
        private int _DbUserId;
        private ListingDurationCodeType _EbayListingDuration;
        private bool _ListOnEbay;

        public ModifiedStockDataBase()
        {
        }
        public string ItemID { get { return _ItemID; } set { _ItemID = value; } }
        public int DbUserID { get { return _DbUserId; } set { _DbUserId = value; } }
        public ListingDurationCodeType ListingDuration { get { return _EbayListingDuration; } set { _EbayListingDuration = value; } }
        public bool ListOnEbay { get { return _ListOnEbay; } set { _ListOnEbay = value; } }

        public virtual bool ShouldTerminateItem { get { return true; } }
        public virtual bool ShouldReviseVariations { get { return true; } }

        public virtual void SetNewQuantity(int x_Quantity, int x_StockItemDBID)
        {
        }

        public virtual InventoryStatusTypeCollection GetInventoryStatusToUpdate()
        {
            return null;
        }

        public virtual ItemVariations GetVariationsToRevise()
        {
            return null;
        }
        /// <summary>
        /// This property is not virtual and is fixed to true, so subclasses cannot change it.
        /// </summary>
        internal bool ShouldTerminateItemsNotMarkedForListOnEbay { get { return true; } }
    }

    /// <summary>
    /// Record for a non-variation listing that holds only a quantity. Both Get overrides return
    /// null, so it never contributes to inventory updates or variation revisions.
    /// </summary>
    public class ModifiedStockDataItem : ModifiedStockDataBase
    {
        private int _NewQuantityAvailable;

        public ModifiedStockDataItem(int x_NewQuantityAvailable)
        {
            _NewQuantityAvailable = x_NewQuantityAvailable;
        }

        public int NewQuantityAvailable { get { return _NewQuantityAvailable; } set { _NewQuantityAvailable = value; } }

        public override bool ShouldTerminateItem
        {
            get
            {
                return true;
            }
        }
        public override bool ShouldReviseVariations
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Replaces the stored quantity; x_StockItemDBID is not used, and an equal value leaves the
        /// field as it is.
        /// </summary>
        public override void SetNewQuantity(int x_QuantityAvailable, int x_StockItemDBID)
        {
            if (_NewQuantityAvailable != x_QuantityAvailable)
            {
                _NewQuantityAvailable = x_QuantityAvailable;
            }
        }

        public override InventoryStatusTypeCollection GetInventoryStatusToUpdate()
        {
            return null;
        }

        public override ItemVariations GetVariationsToRevise()
        {
            return null;
        }
    }

    /// <summary>
    /// Record for a multi-variation listing. It wraps the listing's ItemVariations and compares the
    /// current SKU quantities with those captured at construction.
    /// </summary>
    public class ModifiedStockDataVariations : ModifiedStockDataBase
    {
        private readonly ItemVariations _Variations;
        /// <summary>
        /// Quantity per SKU at construction time, used as the baseline by
        /// GetInventoryStatusToUpdate and GetVariationsToRevise.
        /// </summary>
        private readonly Dictionary<string, int> _OrgQuantityBySku = new Dictionary<string,int>();

        public ModifiedStockDataVariations(ItemVariations x_Variations)
        {
            _Variations = x_Variations;
            // Variations without a SKU are not tracked. If a SKU occurs twice, the quantity of the
            // last occurrence is kept because the indexer overwrites the earlier one.
            foreach (VariationType variation in _Variations.ItemVariation().Variations)
            {
                if (String.IsNullOrEmpty(variation.SKU))
                    continue;
                _OrgQuantityBySku[variation.SKU] = variation.Quantity;
            }
        }

        public override bool ShouldTerminateItem
        {
            get
            {
                return true;
            }
        }
        public override bool ShouldReviseVariations
        {
            get
            {
                return true;
            }
        }
            
        /// <summary>
        /// Passes the quantity on to the wrapped ItemVariations; x_StockItemDBID is not used.
        /// </summary>
        public override void SetNewQuantity(int x_AvailableQuantity, int x_StockItemDBID)
        {
            _Variations.SetQuantityAvailableForVariationItem(x_AvailableQuantity);
        }

        public override InventoryStatusTypeCollection GetInventoryStatusToUpdate()
        {
            // Stays null until the first status is added, so a record with no qualifying increase
            // returns null rather than an empty collection.
            InventoryStatusTypeCollection coll = null;
            // Treats each option group value as a SKU, looking it up in the snapshot and in the
            // current variation list.
            foreach (StringValue entry in _Variations.ItemVariationOptionGroup().Variations)
            {
                if (_OrgQuantityBySku.ContainsKey((string)entry.Value))
                {
                    int iQuantityNew = _Variations.ItemVariation().GetVariationBySku((string)entry.Value).Quantity;
                    // The remaining quantity to set on eBay is the new quantity minus the quantity
                    // originally stored for the option; all items are ended anyway, so no
                    // diminishing function is necessary.
                    if (iQuantityNew == 0)
                        continue;
                    int iQuantityToUpdateRemainingOnEbay = iQuantityNew - _OrgQuantityBySku[(string)entry.Value];
                    // Example: a snapshot of 3 and a current quantity of 5 give 2, producing a
                    // status with Quantity 2. A snapshot of 5 and a current quantity of 3 give -2,
                    // which is skipped.
                    if (iQuantityToUpdateRemainingOnEbay <= 0)
                        continue;

                    // Adds one status for each variation picture entry whose value matches. A
                    // value with no matching picture produces nothing, and a value with two
                    // matching pictures produces two statuses.
                    foreach (VariationSpecificPictureType pic in _Variations.PictureInformation().VariationSpecificPictureList)
                    {
                        if (pic.VariationSpecificValue == (string)entry.Value)
                        {
                            InventoryStatusType newStatus = new InventoryStatusType();
                            newStatus.Quantity = iQuantityToUpdateRemainingOnEbay;
                            newStatus.SKU = pic.VariationSpecificValue;
                            if (coll == null)
                                coll = new InventoryStatusTypeCollection();
                            coll.Add(newStatus);
                        }
                    }
                }
            }
            return coll;
        }

        /// <summary>
        /// Returns the whole wrapped object when any tracked SKU's quantity differs from its
        /// snapshot, in either direction, and null otherwise. Option values that are not in the
        /// snapshot are ignored.
        /// </summary>
        public override ItemVariations GetVariationsToRevise()
        {
            Boolean bChanged = false;
            foreach (StringValue entry in _Variations.ItemVariationOptionGroup().Variations)
            {
                if (_OrgQuantityBySku.ContainsKey((string)entry.Value))
                {
                    if (_Variations.ItemVariation().GetVariationBySku((string)entry.Value).Quantity != _OrgQuantityBySku[(string)entry.Value])
                        bChanged = true;
                }
            }
            if (bChanged)
                return _Variations;
            return null;
        }
    }

    #endregion

    public class Misc
    {
        public Misc()
        {
        }
    }
}
