using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using eBay.Service.Core.Soap;
using eBay.Service.Util;

using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;


using Utils;

using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.Linq;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypeClasses;

using eBay.SDK.Model;
using eBay.SDK.Util;

using eBay.Migration;

using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Config.Data.Item;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;
using ElviZa.BLL.Misc.Helpers;

using System.ServiceModel;

namespace ElviZa.BLL.IntegrationLibrary
{
    public class ItemManager
    {
        /// <summary>
        /// Session manager given to the constructor; GetLoadItemsFilter and LoadItem read its
        /// EbayConfig (environment, DbUser, current site), and CreateStockItemsFromItems hands it
        /// to BookStockManager, so it must be set before those are called.
        /// </summary>
        private ElviZa.BLL.Managers.EbaySessionManager _EbaySessionMgr;
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(ItemManager));
        private ElviZa.BLL.Managers.ImageManager _ImageMgr;
        static System.Diagnostics.TraceSwitch _TraceItemMgr = new System.Diagnostics.TraceSwitch("TraceItemMgr", "TraceItemMgr");

        /// <summary>
        /// Row holder pairing an item's database ID with its title and SKU; fields are public and
        /// set only by the constructor shown here.
        /// </summary>
        private class ItemInfo
        {
            public ItemInfo(int x_Id, string x_Title, string x_Sku)
            {
                this.ID = x_Id;
                this.Title = x_Title;
                this.Sku = x_Sku;
            }

            /// <summary>
            /// Database ID of the item, as passed to the constructor.
            /// </summary>
            public int ID;
            public string Title;
            public string Sku;
        }

        /// <summary>
        /// Helper kept per manager instance for mapping shipping services marked as deprecated.
        /// </summary>
        ElviZa.BLL.Misc.Helpers.DeprecatedShippingServiceMappingHelper _DeprecatedShippingServcieMappingHelper;

        /// <summary>
        /// String values written to and compared against the item's return policy fields; changing
        /// a value changes what is stored and matched.
        /// </summary>
        public class Consts
        {
            /// <summary>
            /// Return policy option values: returns accepted or not accepted.
            /// </summary>
            public const string ReturnPolicyOptionString_ReturnsAccepted = "ReturnsAccepted";
            public const string ReturnPolicyOptionString_ReturnsNotAccepted = "ReturnsNotAccepted";

            /// <summary>
            /// Who pays the return shipping, stored as the short words "Seller" or "Buyer".
            /// </summary>
            public const string ReturnPolicyOptionString_ReturnShippingCostsPaidBySeller = "Seller";
            public const string ReturnPolicyOptionString_ReturnShippingCostsPaidByBuyer = "Buyer";
        }

        /// <summary>
        /// Settings for copying items, passed as one object so callers set only the fields they
        /// need.
        /// </summary>
        public class CopyItemOptions
        {
            /// <summary>
            /// Number of copies to create from each source item.
            /// </summary>
            public int Quantity;
            public bool CopyToUploadList;
            public ElviZa.Config.GroupTypeCode GroupType;
            /// <summary>
            /// Group the copies go into, read together with GroupType above.
            /// </summary>
            public int GroupDBID;
            /// <summary>
            /// When true, the copy's title is marked as a copy of the source.
            /// </summary>
            public bool PrependCopyOf;
            public bool OpenDestFolderAfterClone;
            /// <summary>
            /// Folder the source items are copied from.
            /// </summary>
            public ElviZa.Config.AuctionFolders CopyFromFolder;
            /// <summary>
            /// When true, the copies keep the source item's scheduler time plan.
            /// </summary>
            public bool KeepSchedulerTimePlan;
            /// <summary>
            /// The commodity groups (DBIDs) the copies are assigned to (FCopyItem).
            /// </summary>
            public System.Collections.Generic.List<int> ItemCommodityGroups;
            /// <summary>
            /// The destination chosen in FCopyItem: the checked index of its destination option set.
            /// </summary>
            public int DestinationFolder;
            /// <summary>
            /// True when FCopyItem's group list was changed, so the assignment is to be written.
            /// </summary>
            public bool UpdateDatabase;
        }

        /// <summary>
        /// Extra settings for cloning. CreatedItemIds is a list the caller can use to collect the
        /// new item IDs.
        /// </summary>
        public class CloneItemOptions
        {
            /// <summary>
            /// Receives the DBIDs of saved copies: the full CloneItem adds each ID right after that
            /// copy is saved, and CloneItems adds all IDs of a run at once at its end; left null,
            /// no IDs are collected.
            /// </summary>
            public System.Collections.Generic.List<int> CreatedItemIds;
            /// <summary>
            /// When true, the content is refreshed after the clone is made.
            /// </summary>
            public bool RefreshContentAfterclone;
            /// <summary>
            /// Read by the full CloneItem: when false, or when no options object is passed, each
            /// copy gets ScheduleType, ScheduleTime, ListingPlanEnabled and ListingPlan set to
            /// null; CloneItems carries only this flag into the options it passes down.
            /// </summary>
            public bool KeepSchedulerTimePlan;
        }


        /// <summary>
        /// Member names are excluded from renaming, so the enum names stay as written in the
        /// source.
        /// </summary>
        [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true, StripAfterObfuscation = true)]
        public enum ItemScheduleFilter
        {
            /// <summary>
            /// No filter on schedule state.
            /// </summary>
            All = 0,
            /// <summary>
            /// Only items that have a schedule.
            /// </summary>
            OnlyScheduled = 1,
            /// <summary>
            /// Only items without a schedule.
            /// </summary>
            OnlyNotScheduled = 2
        }


        /// <summary>
        /// Only stores the session manager; it opens no database connection, since each method
        /// opens its own DataAccessAdapter or uses the one it is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemManager(ElviZa.BLL.Managers.EbaySessionManager x_EbaySessionMgr)
        {
            _EbaySessionMgr = x_EbaySessionMgr;
        }

        private ElviZa.BLL.Managers.ImageManager ImageMgr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(ElviZa.BLL.Managers.ImageManager);
            }
        }

        /// <summary>
        /// Returns item database IDs that match the status list and schedule filter, optionally
        /// limited to the active database user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetItemDBIDs(System.Collections.ArrayList x_StatusList, ItemManager.ItemScheduleFilter x_ScheduleFilter, bool x_OnlyForActiveDbUser)
        {
            // Builds the status, schedule and user filter with GetLoadItemsFilter and hands it to
            // the filter overload, so the IDs come back in ascending order.
            return GetItemDBIDs(GetLoadItemsFilter(x_StatusList, x_ScheduleFilter, x_OnlyForActiveDbUser));
        }

        /// <summary>
        /// Fetches the matching ItemsEntity rows with every field, with 0 meaning no row limit and
        /// a sort by ID ascending, then keeps only their IDs; nothing matching gives an empty list,
        /// not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetItemDBIDs(RelationPredicateBucket x_Filter)
        {
            EntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity> items = new EntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(items, x_Filter, 0, new SortExpression(ItemsFields.ID | SortOperator.Ascending));
            // The projection keeps the fetch order, so the list stays sorted by ID ascending.
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(items, i => i.ID));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetActiveItemDBIDsWithTilte(int x_UserDBID, int x_SiteID, int x_EnvID, string x_Title, bool x_FixedPriceFormatOnly)
        {
            return default(System.Collections.Generic.List<int>);
        }

        /// <summary>
        /// With x_IgnoreDuplicates set, repeated entries are meant to be dropped from the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<ItemInfo> GetItemInfos(RelationPredicateBucket x_Filter, bool x_IgnoreDuplicates)
        {
            return default(System.Collections.Generic.List<ItemInfo>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<ItemInfo> GetItemInfos(System.Collections.Generic.List<int> x_ItemDBIDs, bool x_IgnoreDuplicates)
        {
            return default(System.Collections.Generic.List<ItemInfo>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<ItemInfo> ConvertItemInfoTableToItemInfoList(System.Data.DataTable x_TblItemInfo, bool x_IgnoreDuplicates)
        {
            return default(System.Collections.Generic.List<ItemInfo>);
        }

        /// <summary>
        /// ItemsFields.ID compared to the list builds an IN condition, and UpdateEntitiesDirectly
        /// writes only the fields changed on the template entity, here just ItemStatus; other
        /// columns of the matched rows are left as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SetItemStatus(System.Collections.ArrayList x_Ids, ItemStatusTypeCode x_ItemStatus)
        {
            // The items' status in one update; the number of items changed.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                return adapter.UpdateEntitiesDirectly(new ElviZa.DAL.EntityClasses.ItemsEntity { ItemStatus = x_ItemStatus }, new RelationPredicateBucket(ItemsFields.ID == x_Ids));
        }
        /// <summary>
        /// x_IntervallMinutes is the gap in minutes between the start times of successive items.
        /// For example, a start of 10:00 with 15 minutes gives 10:00, 10:15, 10:30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SetStartTime(System.Collections.Generic.List<int> x_ItemDBIDs, ItemScheduleType x_ScheduleType, DateTime x_StartDateTime, int x_IntervallMinutes)
        {
            // Each item gets the schedule type and its start time; a scheduled one is in the scheduled state the
            // scheduled listing run takes it from, one to start now is marked for listing. The number of items changed.
            int changed = 0;
            // One adapter serves every item, but each item gets its own UPDATE because each start
            // time differs; the item at list index i gets x_StartDateTime plus i times
            // x_IntervallMinutes, so the order of x_ItemDBIDs decides the order of the times, and
            // an interval of 0 gives every item the same time.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                for (int i = 0; i < x_ItemDBIDs.Count; i++)
                    changed += adapter.UpdateEntitiesDirectly(new ElviZa.DAL.EntityClasses.ItemsEntity { ScheduleType = x_ScheduleType, ScheduleTime = x_StartDateTime.AddMinutes(i * x_IntervallMinutes),
                        ItemStatus = x_ScheduleType == ItemScheduleType.Now ? ItemStatusTypeCode.ItemSelected : ItemStatusTypeCode.ItemScheduled }, new RelationPredicateBucket(ItemsFields.ID == x_ItemDBIDs[i]));
            // Sum of rows affected by the separate updates, so it can be lower than the number of
            // IDs passed.
            return changed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteItemError(int x_Id, bool x_ResetLastTry, bool x_ResetListingPlanErrorCount)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteItemError(System.Collections.ArrayList x_Ids, bool x_ResetLastTry, bool x_ResetListingPlanErrorCount)
        {
            // The items' stored error (eBay's message and its type) taken off; their last listing try and their listing
            // error count too when asked. The number of items saved.
            int changed = 0;
            // The items are loaded and saved one by one rather than updated directly, because
            // LastTry is set to NULL through SetNewFieldValue, which needs a loaded entity.
            EntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity> items = new EntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ID == x_Ids));
                foreach (ElviZa.DAL.EntityClasses.ItemsEntity item in items)
                {
                    // Empty strings, not NULL, mark "no error"; DeleteItemError(bool) finds items
                    // with errors by ErrorMessage != "", which a cleared row no longer matches.
                    item.ErrorMessage = "";
                    item.ErrorType = "";
                    if (x_ResetLastTry)
                        item.SetNewFieldValue((int)ItemsFieldIndex.LastTry, null);
                    if (x_ResetListingPlanErrorCount)
                        item.ListingErrorCount = 0;
                    // Each item is saved on its own, and only saves that report success are
                    // counted.
                    if (adapter.SaveEntity(item))
                        changed++;
                }
            }
            return changed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteItemError(bool x_ResetLastTry)
        {
            // The stored error of every item that has one.
            return DeleteItemError(new System.Collections.ArrayList(GetItemDBIDs(new RelationPredicateBucket(ItemsFields.ErrorMessage != ""))), x_ResetLastTry, false);
        }

        /// <summary>
        /// Takes a CancelableObject so a long cleanup can be stopped. Leaving a mail age as null
        /// means that mailbox is not cleaned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CleanDatabaseAsync(bool x_DeleteOldUnsoldItems, bool x_DeleteOldSoldItems, bool x_DeleteOldItemDescr, int? x_DeleteMailOutboxOlderThanDays, int? x_DeleteMailInboxOlderThanDays, Utils.DataTypes.CancelableObject x_CancelObject)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CleanDatabase(bool x_DeleteOldUnsoldItems, bool x_DeleteOldSoldItems, bool x_DeleteOldItemDescr, int? x_DeleteMailOutboxOlderThanDays, int? x_DeleteMailInboxOlderThanDays)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CloneItem(IIntCollection x_Ids, int x_Quantity, SiteIdEnum x_NewSiteId, bool x_bAppendPrefixToTile, bool x_bSaveAsTemplate, bool x_bListOnEbay, DataAccessAdapterBase x_Adapter)
        {
            return default(int);
        }

        /// <summary>
        /// Copies the IDs from the IIntCollection into a list, lets CloneItems make the copies, and
        /// returns how many copy IDs it gave back; with x_Quantity 2 and three found items that is
        /// 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CloneItem(IIntCollection x_Ids, int x_Quantity, SiteIdEnum x_NewSiteId, bool x_bAppendPrefixToTile, bool x_bSaveAsTemplate, bool x_bListOnEbay, GroupTypeCode x_GroupType, int x_GroupDBID, CloneItemOptions x_Options, Utils.Sys.StatusPublisher x_StatusPublisher, DataAccessAdapterBase x_Adapter)
        {
            // The number of copies made.
            System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
            foreach (int id in x_Ids)
                ids.Add(id);
            return CloneItems(ids, x_Quantity, x_NewSiteId, x_bAppendPrefixToTile, x_bSaveAsTemplate, x_bListOnEbay, x_GroupType, x_GroupDBID, x_Options, x_StatusPublisher, x_Adapter).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> CloneItems(System.Collections.Generic.List<int> x_Ids, int x_Quantity, SiteIdEnum x_NewSiteId, bool x_bAppendPrefixToTile, bool x_bSaveAsTemplate, bool x_bListOnEbay, GroupTypeCode x_GroupType, int x_GroupDBID, CloneItemOptions x_Options, Utils.Sys.StatusPublisher x_StatusPublisher, DataAccessAdapterBase x_Adapter)
        {
            // x_Quantity copies of each item; the DBIDs of the copies (also added to the options' CreatedItemIds when set).
            System.Collections.Generic.List<int> created = new System.Collections.Generic.List<int>();
            // A fresh options object collects this run's IDs into the local list; only
            // KeepSchedulerTimePlan is carried over from the caller, and the caller's
            // CreatedItemIds is filled once at the end, so no ID lands there twice.
            CloneItemOptions options = new CloneItemOptions { CreatedItemIds = created, KeepSchedulerTimePlan = x_Options != null && x_Options.KeepSchedulerTimePlan };
            for (int i = 0; i < x_Ids.Count; i++)
            {
                // The per-item copy count is filled by reference but not read afterwards; the
                // result is taken from the collected IDs instead.
                int count = 0;
                // x_ReturnClonedItem is true so the last copy comes back and its title can be
                // shown as progress; a source item that cannot be fetched gives null.
                Item clone = CloneItem(x_Ids[i], x_Quantity, true, x_NewSiteId, x_bAppendPrefixToTile, x_bSaveAsTemplate, x_bListOnEbay, x_GroupType, x_GroupDBID, options, ref count, x_Adapter);
                // Progress is integer percent of source items done: with 3 items it reports 33, 66
                // and 100; a null clone reports a null title.
                x_StatusPublisher?.UpdateStatus(clone == null ? null : clone.Title, (i + 1) * 100 / x_Ids.Count);
            }
            // The IDs are added to the caller's list only when both the options and their list are
            // set.
            if (x_Options != null && x_Options.CreatedItemIds != null)
                x_Options.CreatedItemIds.AddRange(created);
            return created;
        }

        /// <summary>
        /// Only the returned Item is built; nothing is saved here, and the caller has to save the
        /// item and then its shipping row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item CloneItem(ItemsEntity x_OrgItem, SiteIdEnum x_NewSiteId, ItemStatusTypeCode x_NewStatus, int x_DbUserID, int x_EnvId)
        {
            // A new (unsaved) item with the stored item's fields and a copy of its shipping details, in the given state,
            // user and environment, on the given site (in its currency and country when that is another site); its eBay
            // ItemID, listing details, selling state, bids, fees and errors are not taken over.
            string[] notCloned = { "ItemID", "ListingDetailsDBID", "SellingStatusDBID", "ShippingDetailsDBID", "UUID", "HighBidderUserID", "TimeLeft", "ListingFee", "DetailedFees",
                "ErrorMessage", "ErrorType", "LastTry", "ListingErrorCount", "BD_ConvertedMaxBid", "BD_MaxBid", "BD_QuantityBid", "BD_QuantityWon", "BD_WinningBasevalue",
                "RelistedItemDbId", "RelistedItemId", "WatchCount", "HitCount", "Bidderlist", "SelfListed", "AutoRelisted", "Ts", "LastModified" };
            // Fields are copied by name, skipping the primary key, any field whose value is null,
            // and every name in notCloned; a field not in that list is copied, and a null field
            // keeps the new entity's default.
            Item clone = new Item();
            foreach (IEntityField2 field in x_OrgItem.Fields)
                if (!field.IsPrimaryKey && field.CurrentValue != null && System.Array.IndexOf(notCloned, field.Name) < 0)
                    clone.SetNewFieldValue(field.Name, field.CurrentValue);
            // The site is compared by numeric site ID; when it matches the source, currency and
            // country stay as copied from the source item.
            int siteId = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteID(x_NewSiteId);
            if (siteId != x_OrgItem.SiteID)
            {
                SiteCodeType site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(x_NewSiteId);
                // Moving to another site replaces SiteID, currency and country together, so the
                // copy's price currency and country fit the new site.
                clone.SiteID = siteId;
                clone.Currency = ElviZa.BLL.SdkUtils.CurrencyUtility.GetDefaultCurrencyCodeType(site);
                clone.Country = ElviZa.BLL.SdkUtils.CountryUtility.GetCountryCode(site);
            }
            // These three are set after the field copy, so they replace whatever values were
            // copied from the source.
            clone.ItemStatus = x_NewStatus;
            clone.DbUserID = x_DbUserID;
            clone.EnvironmentID = x_EnvId;
            // Shipping details are copied only when they were fetched with the item and are a
            // stored row (not new); the copy then takes the clone's site ID.
            if (x_OrgItem.Shippingdetails != null && !x_OrgItem.Shippingdetails.IsNew)
            {
                clone.Shippingdetails = CloneShippingDetails(x_OrgItem.Shippingdetails);
                clone.Shippingdetails.SiteID = clone.SiteID;
            }
            return clone;
        }

        /// <summary>
        /// Used by CloneItem(ItemsEntity, ...) to copy a stored shipping row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShippingdetailsEntity CloneShippingDetails(ShippingdetailsEntity x_ShippingDetails)
        {
            // A new (unsaved) row with the shipping details' values, not yet tied to an item.
            ShippingdetailsEntity clone = new ShippingdetailsEntity();
            foreach (IEntityField2 field in x_ShippingDetails.Fields)
                if (!field.IsPrimaryKey && field.CurrentValue != null && field.Name != "ItemDBID" && field.Name != "ItemID")
                    clone.SetNewFieldValue(field.Name, field.CurrentValue);
            return clone;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item CloneItem(ItemsEntity itemOrg)
        {
            return default(Item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item CloneItem(int x_AppItemId, int x_Quantity, bool x_ReturnClonedItem, SiteIdEnum x_NewSiteId, bool x_bAppendPrefixToTitle, bool x_bSaveAsTemplate, bool x_bListOnEbay, GroupTypeCode x_GroupType, int x_GroupDBID, CloneItemOptions x_Options)
        {
            return default(Item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item CloneItem(int x_AppItemId, int x_Quantity, bool x_ReturnClonedItem, SiteIdEnum x_NewSiteId, bool x_bAppendPrefixToTitle, bool x_bSaveAsTemplate, bool x_bListOnEbay, GroupTypeCode x_GroupType, int x_GroupDBID, CloneItemOptions x_Options, ref int x_ClonedItemsCount, DataAccessAdapterBase x_Adapter)
        {
            // x_Quantity stored copies of the item: a template with x_bSaveAsTemplate, else marked for listing with
            // x_bListOnEbay, else a draft; put in the given item group; without the schedule unless the options keep it.
            // The program sets no title prefix, so x_bAppendPrefixToTitle changes nothing. The last copy when asked for.
            ElviZa.DAL.EntityClasses.ItemsEntity orgItem = new ElviZa.DAL.EntityClasses.ItemsEntity(x_AppItemId);
            // Shipping details are prefetched so CloneItem(ItemsEntity, ...) finds them loaded and
            // can copy them.
            PrefetchPath2 path = new PrefetchPath2(EntityType.ItemsEntity);
            path.Add(ElviZa.DAL.EntityClasses.ItemsEntity.PrefetchPathShippingdetails);
            // Fetches on the caller's adapter, so the copies can share the caller's transaction; a
            // missing item returns null and leaves x_ClonedItemsCount unchanged.
            if (!x_Adapter.FetchEntity(orgItem, path))
                return null;
            // Template wins over listing: with both x_bSaveAsTemplate and x_bListOnEbay true the
            // copies become TemplateShow; with neither they become ItemDraft.
            ItemStatusTypeCode status = x_bSaveAsTemplate ? ItemStatusTypeCode.TemplateShow : x_bListOnEbay ? ItemStatusTypeCode.ItemSelected : ItemStatusTypeCode.ItemDraft;
            Item clone = null;
            // The source is fetched once and each copy is built fresh from it; x_Quantity of 0 or
            // less makes no copies, and the method then returns null.
            for (int i = 0; i < x_Quantity; i++)
            {
                clone = CloneItem(orgItem, x_NewSiteId, status, orgItem.DbUserID, orgItem.EnvironmentID);
                // The group type chooses which of the three group columns gets x_GroupDBID; any
                // other group type keeps the group values copied from the source.
                if (x_GroupType == GroupTypeCode.Item_Group1)
                    clone.GroupID = x_GroupDBID;
                else if (x_GroupType == GroupTypeCode.Item_Group2)
                    clone.Group2ID = x_GroupDBID;
                else if (x_GroupType == GroupTypeCode.Item_TemplateGroup)
                    clone.TemplateGroupDBID = x_GroupDBID;
                // A copy of a scheduled item would otherwise carry the source's schedule and
                // listing plan along with it.
                if (x_Options == null || !x_Options.KeepSchedulerTimePlan)
                {
                    clone.SetNewFieldValue((int)ItemsFieldIndex.ScheduleType, null);
                    clone.SetNewFieldValue((int)ItemsFieldIndex.ScheduleTime, null);
                    clone.SetNewFieldValue((int)ItemsFieldIndex.ListingPlanEnabled, null);
                    clone.SetNewFieldValue((int)ItemsFieldIndex.ListingPlan, null);
                }
                // SaveItem is called with refetch true so clone.ID holds the new DBID; a result of
                // 0 means the copy was not saved and no further copies are made.
                if (SaveItem(clone, true, false, null, x_Adapter) == 0)
                    break;
                // Runs only when the shipping row is a stored row after the item save; it writes
                // the new item's DBID into that row and saves it on the same adapter.
                if (!clone.Shippingdetails.IsNew)
                {
                    clone.Shippingdetails.ItemDBID = clone.ID;
                    x_Adapter.SaveEntity(clone.Shippingdetails);
                }
                // Counted only after the item save succeeded; for 3 requested copies that all
                // save, a count entering at 0 leaves at 3.
                x_ClonedItemsCount++;
                if (x_Options != null && x_Options.CreatedItemIds != null)
                    x_Options.CreatedItemIds.Add(clone.ID);
            }
            // When several copies are made, only the last one built comes back.
            return x_ReturnClonedItem ? clone : null;
        }

        /// <summary>
        /// Nullable arguments mean "leave unchanged" when null; the number of created copies is
        /// returned through x_ClonedItemsCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item CloneItemsNew(System.Collections.Generic.List<int> x_ItemDBIDs, int x_Quantity, ItemStatusTypeCode x_ItemStatus, SiteIdEnum? x_NewSiteId, bool x_bAppendPrefixToTitle, ItemScheduleType? x_ScheduleType, DateTime? x_ScheduleTime, bool? x_ListingPlanEnabled, string x_ListingPlan, bool x_ReturnClonedItem, ref int x_ClonedItemsCount, DataAccessAdapterBase x_Adapter)
        {
            // x_Quantity stored copies of each item in the given state, on the new site when one is given; the schedule and
            // listing plan set when given, else as the item has them. The program sets no title prefix, so
            // x_bAppendPrefixToTitle changes nothing. The last copy when asked for.
            Item clone = null;
            // Every source item is fetched on the caller's adapter with its shipping details; an
            // ID with no stored row is skipped.
            foreach (int id in x_ItemDBIDs)
            {
                ElviZa.DAL.EntityClasses.ItemsEntity orgItem = new ElviZa.DAL.EntityClasses.ItemsEntity(id);
                PrefetchPath2 path = new PrefetchPath2(EntityType.ItemsEntity);
                path.Add(ElviZa.DAL.EntityClasses.ItemsEntity.PrefetchPathShippingdetails);
                if (!x_Adapter.FetchEntity(orgItem, path))
                    continue;
                for (int i = 0; i < x_Quantity; i++)
                {
                    // With no new site given, the source's numeric site ID is mapped back to its
                    // SiteIdEnum, so CloneItem sees the same site and keeps the copied currency
                    // and country.
                    clone = CloneItem(orgItem, x_NewSiteId ?? ElviZa.BLL.SdkUtils.SiteUtility.GetSiteIdEnum(orgItem.SiteID), x_ItemStatus, orgItem.DbUserID, orgItem.EnvironmentID);
                    // Unlike the full CloneItem, the schedule and listing plan are not cleared;
                    // each one left null keeps the value copied from the source.
                    if (x_ScheduleType.HasValue)
                        clone.ScheduleType = x_ScheduleType.Value;
                    if (x_ScheduleTime.HasValue)
                        clone.ScheduleTime = x_ScheduleTime.Value;
                    if (x_ListingPlanEnabled.HasValue)
                        clone.ListingPlanEnabled = x_ListingPlanEnabled.Value;
                    if (x_ListingPlan != null)
                        clone.ListingPlan = x_ListingPlan;
                    // A failed save stops the copies of this source item only; the outer loop goes
                    // on with the next source item.
                    if (SaveItem(clone, true, false, null, x_Adapter) == 0)
                        break;
                    if (!clone.Shippingdetails.IsNew)
                    {
                        clone.Shippingdetails.ItemDBID = clone.ID;
                        x_Adapter.SaveEntity(clone.Shippingdetails);
                    }
                    x_ClonedItemsCount++;
                }
            }
            // The last copy built over all source items, when asked for; no group is set and no
            // IDs are collected here.
            return x_ReturnClonedItem ? clone : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsSecondChanceOfferPossible(string x_ItemId, string x_RecipientUserID)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemsEntity CreateSecondChanceOffer(ItemsEntity x_OrgItem, string x_RecipientUserID, bool x_CopyEmail, ListingDurationCodeType x_Duration, bool x_CheckIfPossible)
        {
            return default(ItemsEntity);
        }

        /// <summary>
        /// Each ID goes through the single-item overload, which opens its own adapter, so every
        /// item is saved separately; the result counts the calls that returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ChangeItemFormat(IIntCollection x_Ids, ListingTypeCodeType x_ItemType, bool x_bIsTemplate, bool x_bChangeSite, SiteIdEnum x_SiteId)
        {
            // Each item in turn; the number of items changed.
            int changed = 0;
            foreach (int id in x_Ids)
                if (ChangeItemFormat(id, x_ItemType, x_bIsTemplate, x_bChangeSite, x_SiteId))
                    changed++;
            return changed;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ChangeItemFormat(int x_AppItemId, ListingTypeCodeType x_ItemType, bool x_bIsTemplate, bool x_bChangeSite, SiteIdEnum x_SiteId)
        {
            // The stored item in the new format; made a template when asked; moved to the given site (in its currency and
            // country, as a new item there gets them) when asked.
            ElviZa.DAL.EntityClasses.ItemsEntity item = new ElviZa.DAL.EntityClasses.ItemsEntity(x_AppItemId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // An ID with no stored row gives false and changes nothing.
                if (!adapter.FetchEntity(item))
                    return false;
                item.ListingType = x_ItemType;
                // The flag only turns an item into a template; false leaves the stored status as
                // it is.
                if (x_bIsTemplate)
                    item.ItemStatus = ItemStatusTypeCode.TemplateShow;
                if (x_bChangeSite)
                {
                    SiteCodeType site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(x_SiteId);
                    item.SiteID = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteID(x_SiteId);
                    item.Currency = ElviZa.BLL.SdkUtils.CurrencyUtility.GetDefaultCurrencyCodeType(site);
                    item.Country = ElviZa.BLL.SdkUtils.CountryUtility.GetCountryCode(site);
                }
                // True when the adapter reports the save succeeded.
                return adapter.SaveEntity(item);
            }
        }

        /// <summary>
        /// Nullable schedule and listing plan arguments mean "keep as is" when null; x_Copy chooses
        /// between copying and moving.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ChangeItemFolder(System.Collections.Generic.List<int> x_ItemDBIDs, AuctionFolders x_NewFolder, ItemScheduleType? x_ScheduleType, DateTime? x_ScheduleTime, bool? x_ListingPlanEnabled, string x_ListingPlan, bool x_Copy, int? x_DbUserID)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SupportsReservePrice(ListingTypeCodeType x_ItemType, SiteIdEnum x_SiteId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsEndItemPossible(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsRelistableFormat(ListingTypeCodeType x_ItemType)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsAuctionBasedFormat(ListingTypeCodeType x_ItemType)
        {
            // Chinese is the eBay SDK's code for the auction listing type; every other type counts
            // as not auction based here.
            return x_ItemType == ListingTypeCodeType.Chinese;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsFixedPriceFormat(ListingTypeCodeType x_ItemType)
        {
            // Three listing type codes count as fixed price; InitializeNewItem uses this to pick a
            // GTC duration instead of 7 days.
            return x_ItemType == ListingTypeCodeType.FixedPriceItem || x_ItemType == ListingTypeCodeType.StoresFixedPrice || x_ItemType == ListingTypeCodeType.StoreFixedPrice;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetItemTypeDescription(ListingTypeCodeType x_ItemType)
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<StockItemManager.ItemCategoryInfo> GetItemCategoryInfo()
        {
            return default(System.Collections.Generic.List<StockItemManager.ItemCategoryInfo>);
        }

        /// <summary>
        /// x_IsValid reports whether the returned title can be used; check it before using the
        /// title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetRotatingItemTitleFromListingPlan(ElviZa.BLL.Misc.ListingPlanEntry x_Plan, ElviZa.DAL.EntityClasses.ItemsEntity x_orgItem, out bool x_IsValid)
        {
            x_IsValid = default(bool);
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteItem(RelationPredicateBucket x_Filter)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteItem(int x_ItemDBID)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteItem(System.Collections.Generic.List<int> x_Ids)
        {
            return default(int);
        }

        /// <summary>
        /// Opens an adapter for this call only and disposes it once the delete overload returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteItem(IIntCollection x_Ids)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                return DeleteItem(x_Ids, adapter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteItem(IIntCollection x_Ids, DataAccessAdapterBase x_Adapter)
        {
            // The items with the rows that hang on them by their DB ID (selling state, listing and shipping details,
            // variations, tags, image mappings); their sales and messages stay. Returns the number of items deleted.
            System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
            foreach (int id in x_Ids)
                ids.Add(id);
            // An empty ID list returns 0 before any statement runs, so no delete is issued with an
            // empty IN list.
            if (ids.Count == 0)
                return 0;
            // Rows that point at an item by its DBID are deleted before the items themselves; the
            // caller's adapter decides whether all of these deletes share one transaction.
            x_Adapter.DeleteEntitiesDirectly(typeof(SellingstatusEntity), new RelationPredicateBucket(SellingstatusFields.ItemDBID == ids));
            x_Adapter.DeleteEntitiesDirectly(typeof(ListingdetailsEntity), new RelationPredicateBucket(ListingdetailsFields.ItemDBID == ids));
            x_Adapter.DeleteEntitiesDirectly(typeof(ShippingdetailsEntity), new RelationPredicateBucket(ShippingdetailsFields.ItemDBID == ids));
            x_Adapter.DeleteEntitiesDirectly(typeof(ItemVariationEntity), new RelationPredicateBucket(ItemVariationFields.ItemDBID == ids));
            x_Adapter.DeleteEntitiesDirectly(typeof(TagItemMappingEntity), new RelationPredicateBucket(TagItemMappingFields.ItemDBID == ids));
            // The two image mapping tables are keyed by AppItemId rather than ItemDBID, but match
            // the same item IDs.
            x_Adapter.DeleteEntitiesDirectly(typeof(ApItemImagesMappingEntity), new RelationPredicateBucket(ApItemImagesMappingFields.AppItemId == ids));
            x_Adapter.DeleteEntitiesDirectly(typeof(ApItemdescriptionImagesMappingEntity), new RelationPredicateBucket(ApItemdescriptionImagesMappingFields.AppItemId == ids));
            // Only the number of deleted item rows is returned, not the dependent rows removed
            // above.
            return x_Adapter.DeleteEntitiesDirectly(typeof(ItemsEntity), new RelationPredicateBucket(ItemsFields.ID == ids));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ContainsActiveOrSoldItem(System.Collections.ArrayList x_ItemDbIds, DataAccessAdapterBase x_Adapter)
        {
            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwItemsRow LoadItemRow(int x_ItemDBID)
        {
            return default(VwItemsRow);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwItemsTypedView LoadItemRows(System.Collections.Generic.List<int> x_ItemDBIDs)
        {
            return default(VwItemsTypedView);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item LoadItem(int appItemId, ItemOpenMode mode, ListingTypeCodeType newItemType, LoadItemOptions options, ref int x_FromTemplateDBID)
        {
            // Both edit modes load the stored item by ID with the given options; newItemType is
            // ignored and x_FromTemplateDBID is left unchanged on this path.
            if (mode == ItemOpenMode.EditExisting || mode == ItemOpenMode.EditTemplate)
                return LoadItem(appItemId, options);

            // A new item (or template) of the session's environment, user and site.
            EbayConfiguration config = _EbaySessionMgr.EbayConfig;
            // A new item made from the template of that id: the template's values (CloneItem) on its site, of the session's
            // environment and user.
            if (appItemId > 0)
            {
                // A positive ID in a new mode names the template the new item is made from; it is
                // fetched with its shipping details so CloneItem can copy them.
                ElviZa.DAL.EntityClasses.ItemsEntity template = new ElviZa.DAL.EntityClasses.ItemsEntity(appItemId);
                PrefetchPath2 path = new PrefetchPath2(EntityType.ItemsEntity);
                path.Add(ElviZa.DAL.EntityClasses.ItemsEntity.PrefetchPathShippingdetails);
                // A template that cannot be fetched returns null, with x_FromTemplateDBID not set.
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    if (!adapter.FetchEntity(template, path))
                        return null;
                // Set only when the template was found, so the caller can tell which template the
                // new item came from.
                x_FromTemplateDBID = appItemId;
                // The new item keeps the template's own site; NewItem makes it a draft, any other
                // new mode a template, and a missing DbUser gives user ID 0.
                return CloneItem(template, ElviZa.BLL.SdkUtils.SiteUtility.GetSiteIdEnum(template.SiteID), mode == ItemOpenMode.NewItem ? ItemStatusTypeCode.ItemDraft : ItemStatusTypeCode.TemplateShow,
                    config.DbUser == null ? 0 : config.DbUser.User.ID, config.Environment.ID);
            }
            // With no template ID, the new item gets InitializeNewItem's defaults for the
            // session's current site, environment and user, with seller DBID 0.
            Item item = new Item();
            InitializeNewItem(item, newItemType, config.CurrentSite, config.Environment.ID, config.DbUser == null ? 0 : config.DbUser.User.ID, 0);
            // Any new mode other than NewItem makes the new item a template.
            if (mode != ItemOpenMode.NewItem)
                item.ItemStatus = ItemStatusTypeCode.TemplateShow;
            // -1 tells the caller the item was not made from a template.
            x_FromTemplateDBID = -1;
            return item;
        }

        /// <summary>
        /// Fills only the fields below on the passed entity; everything else keeps its value, and
        /// nothing is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeNewItem(ElviZa.DAL.EntityClasses.ItemsEntity item, ListingTypeCodeType itemType, SiteIdEnum siteId, int appEnvId, int appUserId, int x_SellerEbayUserDBID)
        {
            // A draft of the given format on the site, priced in the site's currency.
            SiteCodeType site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(siteId);
            item.EnvironmentID = appEnvId;
            item.DbUserID = appUserId;
            // The seller is stored by database ID; LoadItem passes 0 when it creates a new item.
            item.SellerDBID = x_SellerEbayUserDBID;
            item.SiteID = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteID(siteId);
            item.ListingType = itemType;
            item.Currency = ElviZa.BLL.SdkUtils.CurrencyUtility.GetDefaultCurrencyCodeType(site);
            item.Country = ElviZa.BLL.SdkUtils.CountryUtility.GetCountryCode(site);
            // Fixed price formats (see IsFixedPriceFormat) get GTC; every other format, auctions
            // included, gets 7 days.
            item.Duration = IsFixedPriceFormat(itemType) ? ListingDurationCodeType.GTC : ListingDurationCodeType.Days_7;
            item.Quantity = 1;
            item.ItemStatus = ItemStatusTypeCode.ItemDraft;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item LoadItem(int appItemId, LoadItemOptions options)
        {
            // Setting the ID lets FetchEntity load the row by its primary key; the related rows
            // come from GetPrefetchPath.
            Item item = new Item();
            item.ID = appItemId;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                return adapter.FetchEntity(item, GetPrefetchPath(options)) ? item : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElviZa.DAL.EntityClasses.ItemsEntity LoadItem(string x_sItemId, LoadItemOptions options)
        {
            // The stored item of the eBay ItemID; null when none is stored.
            EntityCollection items = LoadItems(new System.Collections.Generic.List<string> { x_sItemId }, options);
            // When several stored items carry this ItemID, the first row fetched is returned; the
            // query sets no sort order.
            return items.Count > 0 ? (ElviZa.DAL.EntityClasses.ItemsEntity)items[0] : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElviZa.DAL.EntityClasses.ItemsEntity LoadItemByUUID(string x_UUID, LoadItemOptions options)
        {
            return default(ElviZa.DAL.EntityClasses.ItemsEntity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetItemVariationDBIDs(int x_ItemDBID)
        {
            return default(System.Collections.Generic.List<int>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetItemVariationDBIDs(int x_ItemDBID, DataAccessAdapterBase x_Adapter)
        {
            return default(System.Collections.Generic.List<int>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetItemDBID(string x_ItemID)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<CurrencyCodeType> GetCurrencies(System.Collections.ArrayList x_ItemIds)
        {
            return default(System.Collections.Generic.List<CurrencyCodeType>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbUtilFb.IdenticalFixedPriceItemsByHash GetIdenticalFixedPriceItemsByHashAsync(DbUtilFb.GetIdenticalFixedPriceItemsOptions x_SearchOptions)
        {
            return default(DbUtilFb.IdenticalFixedPriceItemsByHash);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbUtilFb.IdenticalFixedPriceItemsByHash GetIdenticalFixedPriceItemsByHash(DbUtilFb.GetIdenticalFixedPriceItemsOptions x_SearchOptions)
        {
            return default(DbUtilFb.IdenticalFixedPriceItemsByHash);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(eBay.Service.SDK.Integration.ItemDbStatus x_Status, ItemScheduleFilter x_ScheduleFilter, bool x_OnlyForActiveDbUser, LoadItemOptions options)
        {
            return default(EntityCollection);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(System.Collections.ArrayList x_StatusList, ItemScheduleFilter x_ScheduleFilter, bool x_OnlyForActiveDbUser, LoadItemOptions options)
        {
            return default(EntityCollection);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(System.Collections.Generic.List<string> x_ItemIDs, LoadItemOptions options)
        {
            // A null field list loads every field of the items.
            return LoadItems(x_ItemIDs, options, null);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(System.Collections.Generic.List<string> x_ItemIDs, LoadItemOptions options, ExcludeIncludeFieldsList x_ExludeIncludeList)
        {
            // The stored items of these eBay ItemIDs.
            EntityCollection items = new EntityCollection(new ItemsEntityFactory());
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ItemID == x_ItemIDs), 0, null, GetPrefetchPath(options), x_ExludeIncludeList);
            return items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResolveCarPartsCompatibilityData(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResolveCarPartsCompatibilityData(CarPartsCompatibilityData x_CompatibilityData)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReloadItemPrefetchPath(IEntityCollection2 x_Items, LoadItemOptions x_Options, ExcludeIncludeFieldsList x_FieldList)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(DateTime x_EndTimeFrom, DateTime x_EndTimeTo, System.Collections.Generic.List<string> x_ExcludeDurations, int? x_MaxBidCount, LoadItemOptions options)
        {
            return default(EntityCollection);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(RelationPredicateBucket x_Filter, LoadItemOptions x_Options)
        {
            return default(EntityCollection);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetItemsCount(RelationPredicateBucket x_Filter)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetItemsCount(DateTime x_EndTimeFrom, DateTime x_EndTimeTo, System.Collections.Generic.List<string> x_ExcludeDurations, int? x_MaxBidCount, bool x_OnlyForCurrentEbayAccount)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private RelationPredicateBucket GetItemsFilter(DateTime x_EndTimeFrom, DateTime x_EndTimeTo, System.Collections.Generic.List<string> x_ExcludeDurations, int? x_MaxBidCount, bool x_OnlyForCurrentEbayAccount)
        {
            return default(RelationPredicateBucket);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetItemsCount(System.Collections.ArrayList x_StatusList, ItemScheduleFilter x_ScheduleFilter, bool x_OnlyForActiveDbUser)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetItemIds(System.Collections.ArrayList x_StatusList, ItemScheduleFilter x_ScheduleFilter, bool x_OnlyForActiveDbUser)
        {
            return default(System.Collections.Generic.List<int>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<string> GetAllActiveEbayItemIds(bool x_OnlyForActiveDbUser)
        {
            return default(System.Collections.Generic.List<string>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<string> GetItemIds(System.Collections.ArrayList x_StatusList, bool x_OnlyForActiveDbUser)
        {
            return default(System.Collections.Generic.List<string>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(IIntCollection x_Ids, LoadItemOptions options)
        {
            return default(EntityCollection);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(System.Collections.Generic.List<int> x_Ids, LoadItemOptions options)
        {
            // A null field list loads every field of the items.
            return LoadItems(x_Ids, options, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadItems(System.Collections.Generic.List<int> x_ItemIDs, LoadItemOptions options, ExcludeIncludeFieldsList x_ExludeIncludeList)
        {
            EntityCollection items = new EntityCollection(new ItemsEntityFactory());
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ID == x_ItemIDs), 0, null, GetPrefetchPath(options), x_ExludeIncludeList);
            return items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwItemsTypedView LoadItemsView(System.Collections.Generic.List<int> x_Ids)
        {
            return default(VwItemsTypedView);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(LoadItemOptions x_Options)
        {
            // Passes false for the reload flag; the path built does not depend on either argument.
            return GetPrefetchPath(x_Options, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(LoadItemOptions x_Options, bool x_UseReloadMeachanism)
        {
            // The listing's details (start, end) and selling state come with the item.
            PrefetchPath2 path = new PrefetchPath2(EntityType.ItemsEntity);
            // Each prefetch runs as an extra query after the items are fetched and fills the
            // related entity on each item.
            path.Add(ElviZa.DAL.EntityClasses.ItemsEntity.PrefetchPathListingdetails);
            path.Add(ElviZa.DAL.EntityClasses.ItemsEntity.PrefetchPathSellingstatus);
            return path;
        }

        /// <summary>
        /// Builds the extra WHERE condition used when saving with concurrency checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PredicateExpression CreateUpdateRestriction(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return default(PredicateExpression);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item)
        {
            // Saving with refetch on, so the entity holds the stored values after the save.
            return SaveItem(item, true);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item, bool x_Refetch)
        {
            // The listing plan flag defaults to true at this step.
            return SaveItem(item, x_Refetch, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item, bool x_Refetch, bool x_UpdateListingPlan)
        {
            // Concurrency checking defaults to off at this step.
            return SaveItem(item, x_Refetch, x_UpdateListingPlan, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item, bool x_Refetch, bool x_UpdateListingPlan, bool x_UseConcurrency)
        {
            // Variation checking defaults to off at this step.
            return SaveItem(item, x_Refetch, x_UpdateListingPlan, x_UseConcurrency, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item, bool x_Refetch, bool x_UpdateListingPlan, bool x_UseConcurrency, bool x_CheckVariations)
        {
            // Opens an adapter just for this save and uses the adapter-taking overload with no
            // extra update restriction.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                return SaveItem(item, x_Refetch, x_UseConcurrency, null, adapter, x_CheckVariations);
        }

        /// <summary>
        /// x_CustomUpdateRestriction adds to the save's update condition; the caller supplies the
        /// adapter so the save can join its transaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item, bool x_Refetch, bool x_UseConcurrency, PredicateExpression x_CustomUpdateRestriction, DataAccessAdapterBase adapter)
        {
            // Same save with variation checking off.
            return SaveItem(item, x_Refetch, x_UseConcurrency, x_CustomUpdateRestriction, adapter, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(ElviZa.DAL.EntityClasses.ItemsEntity item, bool x_Refetch, bool x_UseConcurrency, PredicateExpression x_CustomUpdateRestriction, DataAccessAdapterBase adapter, bool x_CheckVariation)
        {
            // The item with its listing details and selling state; the answer is the item's DBID (0: not saved).
            item.LastModified = DateTime.Now;
            // The last argument makes the adapter save the related entities in the item's graph
            // along with it; with a failed save the result is 0, so callers test for 0 rather than
            // for an exception.
            return adapter.SaveEntity(item, x_Refetch, x_CustomUpdateRestriction, true) ? item.ID : 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckItemVariationSpecsForDefaultPictureSpec(System.Collections.Generic.List<ItemVariationSpec> x_VariationSpecs)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckItemVariations(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, bool x_CheckStockItems)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckItemVariations(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, bool x_CheckStockItems, DataAccessAdapterBase x_Adapter)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckItemVariationImages(ItemVariationInstance variation)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckItemVariationImages(ElviZa.DAL.EntityClasses.ItemVariationEntity variationEntity, ItemVariationInstance variation)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(eBay.Service.Core.Soap.ItemType x_Item)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(eBay.Service.Core.Soap.ItemType x_Item, StockItemAssignmentManager x_SiaMgr)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(eBay.Service.Core.Soap.ItemType x_Item, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(eBay.Service.Core.Soap.ItemType x_Item, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter, StockItemAssignmentManager x_SiaMgr)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(eBay.Service.Core.Soap.ItemType x_Item, bool x_ResetErrors, ElviZa.BLL.Managers.StockItemAssignmentManager x_SiaMgr, AutoRelistManager x_RelistHelper, out ElviZa.DAL.EntityClasses.ItemsEntity x_ItemEntity)
        {
            x_ItemEntity = default(ElviZa.DAL.EntityClasses.ItemsEntity);
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItem(eBay.Service.Core.Soap.ItemType x_Item, bool x_ResetErrors, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter, ElviZa.BLL.Managers.StockItemAssignmentManager x_SiaMgr, AutoRelistManager x_RelistHelper, out ElviZa.DAL.EntityClasses.ItemsEntity x_ItemEntity)
        {
            x_ItemEntity = default(ElviZa.DAL.EntityClasses.ItemsEntity);
            return default(int);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItems(IEntityCollection2 x_Items, bool x_Refetch)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveItems(IEntityCollection2 x_Items, bool x_Refetch, bool x_CheckItemVariations)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string RemoveUnwantedFooter(string x_ItemDescription)
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string RemoveFooter(string x_ItemDescription)
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AppendFooter(string x_ItemDescription)
        {
            return default(string);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.Dictionary<string, int> LoadStockItemTemplateList(bool x_AlphabeticalSorted)
        {
            return default(System.Collections.Generic.Dictionary<string, int>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public eBay.SDK.Integration.ITemplateCollection LoadItemTemplates()
        {
            return default(eBay.SDK.Integration.ITemplateCollection);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetSiteSpecificItemDetails(ElviZa.DAL.EntityClasses.ItemsEntity x_ItemEx)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReplaceDeprecatedShippingServicesInItems(Utils.Sys.StatusPublisherHelper x_Shp)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReplaceDeprecatedShippingServices(ElviZa.DAL.EntityClasses.ItemsEntity item)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItems(ElviZa.DAL.EntityClasses.ItemsEntity x_ItemValues, System.Collections.ArrayList x_Ids)
        {
            // The values set on x_ItemValues written to the given items in one update; the number of items changed.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                return adapter.UpdateEntitiesDirectly(x_ItemValues, new RelationPredicateBucket(ItemsFields.ID == x_Ids));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemByItemID(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, string x_ItemID)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemByItemID(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, string x_ItemID, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemError(int x_ItemDBID, string x_ErrorMessage)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemError(System.Collections.Generic.List<int> x_ItemDBIDs, string x_ErrorMessage)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemQuantiy(string x_ItemID, int x_Quantity)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateUnsoldItems(DateTime x_CurrentEbayTime, AutoRelistManager x_RelistMgr)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MarkItemsForListingInsteadOfRelisting(System.Collections.Generic.List<int> x_ItemDBIDs)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MarkItemsForListingInsteadOfRelistingOld(System.Collections.Generic.List<int> x_ItemDBIDs)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FixUnsoldItems(DateTime x_CurrentEbayTime)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FixVariationSpecs(ItemVariations x_Variations)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FixSoldItems(DateTime x_CurrentEbayTime)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateSiteSpecificItemDetails(ElviZa.DAL.EntityClasses.ItemsEntity item)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckItemValues(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckItemShippingServices(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillItemDefaultValues(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ShowPreviewItemDescription(int x_ItemDbId)
        {
            return true;
        }

        /// <summary>
        /// Static, so it can map an eBay item to a database status without a manager instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ItemStatusTypeCode DetermineItemDbStatus(ItemType item)
        {
            return default(ItemStatusTypeCode);
        }

        /// <summary>
        /// x_Error is set to the reason when the item cannot be relisted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsItemRelistable(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, ref string x_Error)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsItemActive(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsItemRevisable(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsItemRevisable(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, ref string x_Error)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected RelationPredicateBucket GetLoadItemsFilter(System.Collections.ArrayList x_StatusList, ItemScheduleFilter x_ScheduleFilter, bool x_OnlyForActiveDbUser)
        {
            // Items in one of the states, scheduled (a schedule type other than Now) or not as asked,
            // of the session's environment and DbUser when asked.
            RelationPredicateBucket filter = new RelationPredicateBucket(ItemsFields.DbItemStatus == System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(x_StatusList), status => System.Convert.ToInt32(status))));
            // The SQL test ScheduleType <> Now does not match rows whose ScheduleType is NULL, so
            // OnlyScheduled leaves out items that never got a schedule type.
            if (x_ScheduleFilter == ItemScheduleFilter.OnlyScheduled)
                filter.PredicateExpression.Add(ItemsFields.ScheduleType != (int)ItemScheduleType.Now);
            else if (x_ScheduleFilter == ItemScheduleFilter.OnlyNotScheduled)
                filter.PredicateExpression.Add((ItemsFields.ScheduleType == (int)ItemScheduleType.Now) | (ItemsFields.ScheduleType == DBNull.Value));
            // Limits the result to the session's environment and DbUser; with no DbUser the filter
            // asks for DbUserID 0, which LoadItem also stores for new items made without a DbUser.
            if (x_OnlyForActiveDbUser)
            {
                filter.PredicateExpression.Add(ItemsFields.EnvironmentID == _EbaySessionMgr.EbayConfig.Environment.ID);
                filter.PredicateExpression.Add(ItemsFields.DbUserID == (_EbaySessionMgr.EbayConfig.DbUser == null ? 0 : _EbaySessionMgr.EbayConfig.DbUser.User.ID));
            }
            return filter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool MustRemoveItemFromListingPlan(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool MustRefreshItemInListingPlan(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private ItemStatusTypeCode GetItemStatusForFolder(AuctionFolders x_Folder)
        {
            return default(ItemStatusTypeCode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateStockItemsFromItemsAsync(System.Collections.Generic.List<int> x_ItemDBIDs, bool x_DownloadImages, Utils.Sys.StatusPublisher x_StatusPublisher, int x_LogId)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateStockItemsFromItems(System.Collections.Generic.List<int> x_ItemDBIDs, bool x_DownloadImages, Utils.Sys.StatusPublisher x_StatusPublisher, int x_LogId)
        {
            // Each listing without a stock item is linked to the one stock item of its SKU, else to a new one made of its
            // SKU, title, price, currency and EAN, with its quantity booked as first stock. Returns the number made.
            // The program does not copy listing images into stock images: x_DownloadImages is not used.
            int created = 0;
            // Counter used only for progress; it runs over the items that were fetched, so an ID
            // with no stored row is not counted.
            int i = 0;
            EntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity> items = new EntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // All listings and new stock items use this one adapter.
                adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ID == x_ItemDBIDs));
                foreach (ElviZa.DAL.EntityClasses.ItemsEntity item in items)
                {
                    // Listings already linked to a stock item are left unchanged but still show in
                    // the progress.
                    if (item.StockItemDBID <= 0)
                    {
                        EntityCollection<StockItemEntity> sameSku = new EntityCollection<StockItemEntity>();
                        // A listing without a SKU is never matched and always gets a new stock
                        // item.
                        if (!string.IsNullOrEmpty(item.Sku))
                            adapter.FetchEntityCollection(sameSku, new RelationPredicateBucket(StockItemFields.RefCode == item.Sku), 2);
                        // Only a single match is reused; with two stock items of SKU "X",
                        // sameSku.Count is 2 and a new third stock item is made.
                        StockItemEntity stockItem = sameSku.Count == 1 ? sameSku[0] : null;
                        if (stockItem == null)
                        {
                            // The new stock item takes its environment, SKU, title, start price,
                            // currency and EAN from the listing.
                            stockItem = new StockItemEntity { EnvID = item.EnvironmentID, RefCode = item.Sku, Title = item.Title, SalesPrice = item.StartPrice, CurrencyCode = item.CurrencyBasevalue, EAN = item.EAN };
                            // Saved with refetch so stockItem.ID holds the new DBID before the
                            // stock booking and the link use it.
                            adapter.SaveEntity(stockItem, true);
                            // A listing quantity of 0 books no initial stock; any other quantity
                            // is booked as InitialStock on the same adapter.
                            if (item.Quantity != 0)
                                new ElviZa.BLL.Managers.BookStockManager(_EbaySessionMgr).BookStockChange(stockItem.ID, item.Quantity, 0, new ElviZa.BLL.Managers.BookStockReason(StockItemHistoryEntryType.InitialStock), adapter);
                            // Counts only stock items created here, not listings linked to a stock
                            // item that already existed.
                            created++;
                        }
                        // The listing is linked in both cases, to the matched stock item or to the
                        // new one, and saved without refetch.
                        item.StockItemDBID = stockItem.ID;
                        adapter.SaveEntity(item, false);
                    }
                    // Progress is integer percent of fetched listings: with 4 listings it reports
                    // 25, 50, 75 and 100, passing x_LogId along.
                    x_StatusPublisher?.UpdateStatus(item.Title, ++i * 100 / items.Count, null, x_LogId);
                }
            }
            // The number of new stock items, which can be lower than the number of listings
            // linked.
            return created;
        }

        /// <summary>
        /// Returns the lowest cost among the national shipping options passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetItemMinShippingCostsNational(ShippingServiceOptionsTypeCollection ssos)
        {
            return default(decimal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public String GetItemDescriptionResolved(ElviZa.DAL.EntityClasses.ItemsEntity x_Item)
        {
            return default(string);
        }


        /// <summary>
        /// Adds x_HtmlToAppend to the description, using x_Tag to place it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String AppendHtmlToItemDescription(String x_ItemDescriptionOrg, String x_HtmlToAppend, String x_Tag)
        {
            return default(String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<ListingdetailsEntity> LoadListingdetails(System.Collections.Generic.List<int> x_IDs, ExcludeIncludeFieldsList x_FieldList)
        {
            return default(EntityCollection<ListingdetailsEntity>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<SellingstatusEntity> LoadSellingstatus(System.Collections.Generic.List<int> x_IDs, ExcludeIncludeFieldsList x_FieldList)
        {
            return default(EntityCollection<SellingstatusEntity>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetCurrencyInShippingCostCategoryData(ShippingCostCategoryData x_ShippingCostData, SiteCodeType x_Site)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AssignResolvedShippingCostsFromShippingCostsCategoryToItem(ElviZa.DAL.EntityClasses.ItemsEntity x_Item, int x_ShippingCostCategoryID)
        {
            return true;
        }

        /// <summary>
        /// x_UseWebResources chooses the kind of image source written into the HTML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String ReplaceImageSource(string x_Html, bool x_UseWebResources)
        {
            return default(string);
        }
    }
}
